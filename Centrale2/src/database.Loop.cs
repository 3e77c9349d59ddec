/*
 * Stores and restores per-serial panel configuration in Firebird tables: zone settings (read
 * only), loops, the devices on one loop, and the bell map. Load methods fill a DataSet from a
 * parameterised SELECT and copy each row into the caller's array slot chosen by the row's key
 * columns. Save methods run in one transaction on the given connection: they optionally delete the
 * rows of seriale1, fill SP_* for seriale2 to get the table schema, add a new row per item worth
 * storing, push them with an adapter whose insert command comes from FbCommandBuilder, and then
 * commit or roll back. No method rethrows. Each one catches every exception and shows its message
 * in a MessageBox, so the caller cannot tell a failed load or save from a successful one. The save
 * methods need miaConn already open, because BeginTransaction runs before any adapter could open
 * it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale2
{
	public partial class database
	{
		/// <summary>
		/// Overwrites only the Zone.Zona entries that have a row for this serial and panel number.
		/// Zones with no row keep whatever values the caller passed in.
		/// </summary>
		public void LoadZone(long seriale, FbConnection miaConn, byte numCentrale, ref general.T_Zoneprg Zone)
		{
			DataSet miods = new DataSet();
			FbDataAdapter miodiCmd = null;
			string miaStringa;

			try
			{
				// PROGRESSIVO is matched against the panel number, so one call loads the zones of
				// a single panel. LoadLoop and LoadBellMap load every panel at once.
				miaStringa = "SELECT * FROM SP_ZONE WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @numcentrale";
				miodiCmd = new FbDataAdapter(miaStringa, miaConn);
				miodiCmd.SelectCommand.Parameters.Add("@seriale", seriale);
				miodiCmd.SelectCommand.Parameters.Add("@numcentrale", numCentrale);
				miodiCmd.Fill(miods, "SP_ZONE");

				DataRow myrow;
				for (int i = 0; i < miods.Tables["SP_ZONE"].Rows.Count; i++)
				{
					myrow = miods.Tables["SP_ZONE"].Rows[i];
					// NUMEROZONA is used directly as the array index. A value outside Zone.Zona
					// throws, and rows already copied stay applied, so the load can end partly
					// done.
					int miaZona = myLib.general.ConvertiToInt32(myrow["NUMEROZONA"]);
					Zone.Zona[miaZona].Label = myLib.general.ConvertiToString(myrow["LABEL"]);
					Zone.Zona[miaZona].OutGroupMask1 = myLib.general.ConvertiToUInt16(myrow["OUTGROUPMASK1"], 0);
					Zone.Zona[miaZona].OutGroupMask2 = myLib.general.ConvertiToUInt16(myrow["OUTGROUPMASK2"], 0);
					Zone.Zona[miaZona].OutGroupMask3 = myLib.general.ConvertiToUInt16(myrow["OUTGROUPMASK3"], 0);
					Zone.Zona[miaZona].GroupCondMaskInhibit = myLib.general.ConvertiToUInt16(myrow["GROUPCONDMASKINHIBIT"], 0);
					Zone.Zona[miaZona].GroupCondMaskActivate = myLib.general.ConvertiToUInt16(myrow["GROUPCONDMASKACTIVATE"], 0);
					Zone.Zona[miaZona].PreAlarmTime = myLib.general.ConvertiToUInt32(myrow["PREALARMTIME"]);
					Zone.Zona[miaZona].VerifyTime = myLib.general.ConvertiToUInt32(myrow["VERIFYTIME"]);
					Zone.Zona[miaZona].IgnoreTime = myLib.general.ConvertiToUInt32(myrow["IGNORETIME"]);
					Zone.Zona[miaZona].RecognizeTime = myLib.general.ConvertiToUInt32(myrow["RECOGNIZETIME"]);
					Zone.Zona[miaZona].DoubleAlarmWindow = myLib.general.ConvertiToUInt32(myrow["DOUBLEALARMWINDOW"]);
					Zone.Zona[miaZona].DayEvacuateDelay = myLib.general.ConvertiToUInt32(myrow["DAYEVACUATEDELAY"]);
					Zone.Zona[miaZona].NightEvacuateDelay = myLib.general.ConvertiToUInt32(myrow["NIGHTEVACUATEDELAY"]);
					Zone.Zona[miaZona].ExtinguishDelay = myLib.general.ConvertiToUInt32(myrow["EXTINGUISHDELAY"]);
					Zone.Zona[miaZona].ZonaRules = myLib.general.ConvertiToByte(myrow["ZONARULES"]);
					Zone.Zona[miaZona].Group1 = myLib.general.ConvertiToUInt32(myrow["GROUP1"]);
					Zone.Zona[miaZona].Group2 = myLib.general.ConvertiToUInt32(myrow["GROUP2"]);
					Zone.Zona[miaZona].Group3 = myLib.general.ConvertiToUInt32(myrow["GROUP3"]);
					Zone.Zona[miaZona].GroupCondition = myLib.general.ConvertiToUInt32(myrow["GROUPCONDITION"]);
					Zone.Zona[miaZona].InhibitMode = myLib.general.ConvertiToUInt32(myrow["INHIBITMODE"]);
					Zone.Zona[miaZona].testo_su_allarme = myLib.general.ConvertiToByte(myrow["TESTO_SU_ALLARME"]);
					Zone.Zona[miaZona].testo_su_guasto = myLib.general.ConvertiToByte(myrow["TESTO_SU_GUASTO"]);
				}

				miodiCmd.Dispose();
			}
			catch (Exception ex2)
			{
				// The exception is swallowed here. Execution returns to the caller with Zone
				// holding whatever was copied before the failure.
				MessageBox.Show(ex2.Message);
			}
		}

		/// <summary>
		/// Writes the loop settings of every present panel under seriale2. If seriale1 equals
		/// seriale2, the stored rows are replaced. If seriale1 is -1, nothing is deleted and the
		/// new rows are added beside any that already exist for seriale2.
		/// </summary>
		public void SaveLoop(long seriale1, long seriale2, FbConnection miaConn, general.T_LoopPrg[] loop, general.T_PanelConfiguration[] panelConfiguration)
		{
			FbCommand miodiCmd = null;
			DataSet miods = new DataSet();
			FbDataAdapter miodiAdapter = null;
			FbCommandBuilder miodiCmdBuilder = null;
			FbTransaction miotrans = null;

			try
			{
				// Begin Transaction
				miotrans = miaConn.BeginTransaction();

				// Delete
				if (seriale1 != -1)
				{
					// The delete runs inside the transaction, so a later failure rolls it back and
					// the previously stored loops survive.
					miodiCmd = new FbCommand("DELETE FROM SP_LOOP WHERE NUMEROSERIE = @seriale", miaConn, miotrans);
					miodiCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					miodiCmd.ExecuteNonQuery();
				}
				// This SELECT runs after the delete in the same transaction, so when seriale1
				// equals seriale2 it returns no rows. Its main use is to give the DataTable the
				// SP_LOOP schema that NewRow needs.
				miodiCmd = new FbCommand("SELECT * FROM SP_LOOP WHERE NUMEROSERIE = @seriale", miaConn, miotrans);
				miodiCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
				miodiAdapter = new FbDataAdapter(miodiCmd);
				// The builder attaches itself to the adapter and generates the INSERT used by
				// Update. Without it, Update has no command for the added rows and throws.
				miodiCmdBuilder = new FbCommandBuilder(miodiAdapter);
				miodiAdapter.Fill(miods, "SP_LOOP");

				DataRow myrow;

				// The loop assumes panelConfiguration and loop hold at least 30 entries, and each
				// Loop at least 8. A shorter array throws, and the whole save rolls back.
				for (int numCentrale = 0; numCentrale < 30; numCentrale++)
				{
                    if (panelConfiguration[numCentrale].IsPresente)
                    {
                        for (int numLoop = 0; numLoop < 8; numLoop++)
                        {
                            // Only enrolled loops on present panels get a row. Loops without a row
                            // are not touched by LoadLoop, so unenrolled state is not stored.
                            if (loop[numCentrale].Loop[numLoop].Status.Enrolled)
                            {
                                myrow = miods.Tables["SP_LOOP"].NewRow();
                                myrow["NUMEROSERIE"] = seriale2;
                                myrow["NUMEROLOOP"] = numLoop;
                                myrow["PROGRESSIVO"] = numCentrale;
                                myrow["LABEL"] = loop[numCentrale].Loop[numLoop].Label;
                                myrow["STATUS_ENABLED"] = loop[numCentrale].Loop[numLoop].Status.Enabled;
                                myrow["STATUS_ENROLLED"] = loop[numCentrale].Loop[numLoop].Status.Enrolled;
                                myrow["TYPE"] = loop[numCentrale].Loop[numLoop].Type;
                                myrow["BOARDOPTIONS"] = loop[numCentrale].Loop[numLoop].BoardOptions;
                                myrow["FIRMWARE"] = loop[numCentrale].Loop[numLoop].Firmware;
                                myrow["MAXNUMLEDON"] = loop[numCentrale].Loop[numLoop].MaxNumLedOn;
                                myrow["MAXNUMREMOTEON"] = loop[numCentrale].Loop[numLoop].MaxNumRemoteOn;
                                myrow["MAXLENGTHCABLE"] = loop[numCentrale].Loop[numLoop].MaxLengthCable;
                                miods.Tables["SP_LOOP"].Rows.Add(myrow);
                            }
                        }
                    }
				}
				// Only rows added in the loop are in the Added state and get inserted. Rows loaded
				// by Fill are Unchanged and are not sent again.
				miodiAdapter.Update(miods, "SP_LOOP");

				// Commit Transaction
				miotrans.Commit();
			}
			catch (Exception ex2)
			{
				// miotrans is null only when BeginTransaction itself failed, so there is nothing
				// to roll back. Otherwise the rollback also undoes the delete.
				if (miotrans != null)
				{
					// Rollback transaction
					miotrans.Rollback();
				}
				MessageBox.Show(ex2.Message);
			}
		}

		/// <summary>
		/// Same delete-then-insert pattern as SaveLoop, narrowed to one loop (numLoop) of one panel
		/// (numCentrale). emergencyConf is indexed in parallel with device, one byte per device
		/// position.
		/// </summary>
		public void SaveLoopDevice(long seriale1, long seriale2, FbConnection miaConn, byte numLoop, byte numCentrale, general.T_LoopDevPrg[] device, byte[] emergencyConf)
		{
			FbCommand miodiCmd = null;
			DataSet miods = new DataSet();
			FbDataAdapter miodiAdapter = null;
			FbCommandBuilder miodiCmdBuilder = null;
			FbTransaction miotrans = null;

			try
			{
				// Begin Transaction
				miotrans = miaConn.BeginTransaction();

				// Delete
				if (seriale1 != -1)
				{
					// The delete is filtered by loop and panel as well as serial, so the devices
					// of other loops under the same serial are kept.
					miodiCmd = new FbCommand("DELETE FROM SP_LOOPDEVICE WHERE NUMEROSERIE = @seriale AND NUMLOOP = @numloop AND NUMCENTRALE = @numcentrale", miaConn, miotrans);
					miodiCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					miodiCmd.Parameters.Add("@numloop", FbDbType.Integer).Value = numLoop;
					miodiCmd.Parameters.Add("@numcentrale", FbDbType.Integer).Value = numCentrale;
					miodiCmd.ExecuteNonQuery();
				}
				miodiCmd = new FbCommand("SELECT * FROM SP_LOOPDEVICE WHERE NUMEROSERIE = @seriale AND NUMLOOP = @numloop AND NUMCENTRALE = @numcentrale", miaConn, miotrans);
				miodiCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
				miodiCmd.Parameters.Add("@numloop", FbDbType.Integer).Value = numLoop;
				miodiCmd.Parameters.Add("@numcentrale", FbDbType.Integer).Value = numCentrale;
				miodiAdapter = new FbDataAdapter(miodiCmd);
				miodiCmdBuilder = new FbCommandBuilder(miodiAdapter);
				miodiAdapter.Fill(miods, "SP_LOOPDEVICE");

				DataRow myrow;
				// Positions run from 0 to 240, so device and emergencyConf must each hold at least
				// 241 entries.
				for (int numLoopDev = 0; numLoopDev < 241; numLoopDev++)        // Loop Delle Posizioni Device
				{
                    // A row is created for every position but added to the table only when the
                    // device is enrolled. Rows that are never added are simply dropped and not
                    // inserted.
                    myrow = miods.Tables["SP_LOOPDEVICE"].NewRow();
					if (device[numLoopDev].Status.Enrolled)
					{
						myrow["NUMEROSERIE"] = seriale2;
						myrow["NUMEROLOOPDEV"] = numLoopDev;
						myrow["NUMLOOP"] = numLoop;
						myrow["NUMCENTRALE"] = numCentrale;
						myrow["DEVICE_DESCRIZIONE"] = device[numLoopDev].Descrizione;
						myrow["DEVICE_MASKPANEL"] = device[numLoopDev].MaskPanel;
						myrow["DEVICE_MASKZONA_A"] = device[numLoopDev].MaskZona_A;
						myrow["DEVICE_MASKZONA_B"] = device[numLoopDev].MaskZona_B;
						myrow["DEVICE_ALLZONES"] = device[numLoopDev].AllZones;
						myrow["DEVICE_MASKGROUP1"] = device[numLoopDev].MaskGroup1;
						myrow["DEVICE_MASKGROUP2"] = device[numLoopDev].MaskGroup2;
						myrow["DEVICE_MASKGROUP3"] = device[numLoopDev].MaskGroup3;
						myrow["DEVICE_OUTMASKPANEL"] = device[numLoopDev].OutMaskPanel;
						myrow["DEVICE_OUTMASKZONA_A"] = device[numLoopDev].OutMaskZona_A;
						myrow["DEVICE_OUTMASKZONA_B"] = device[numLoopDev].OutMaskZona_B;
						myrow["DEVICE_POINTMASK"] = device[numLoopDev].PointMask;
						myrow["DEVICE_ENDURANCE"] = device[numLoopDev].Endurance;
						myrow["DEVICE_OUTPUTOPTION"] = device[numLoopDev].OutputOption;
						myrow["DEVICE_INPUTOPTION"] = device[numLoopDev].InputOption;
						myrow["DEVICE_SPECIALACTION"] = device[numLoopDev].SpecialAction;
						myrow["DEVICE_FOLLOWSIGNAL"] = device[numLoopDev].FollowSignal;
						// Typology lives in Status. LoadLoopDevice reads it back from here and
						// derives Status.MoreInfo from it, so MoreInfo itself is not stored.
						myrow["DEVICE_TYPOLOGY"] = device[numLoopDev].Status.Typology;
						myrow["DEVICE_TYPE"] = device[numLoopDev].Type;
						myrow["DEVICE_DAYSENSITIVITY"] = device[numLoopDev].DaySensitivity;
						myrow["DEVICE_NIGHTSENSITIVITY"] = device[numLoopDev].NightSensitivity;
						myrow["DEVICE_EWSENSITIVITY"] = device[numLoopDev].EWSensitivity;
						myrow["DEVICE_ZONA_A"] = device[numLoopDev].Zona_A;
						myrow["DEVICE_ZONA_B"] = device[numLoopDev].Zona_B;
						myrow["DEVICE_ZONA_C"] = device[numLoopDev].Zona_C;
						myrow["DEVICE_GROUP1"] = device[numLoopDev].Group1;
						myrow["DEVICE_GROUP2"] = device[numLoopDev].Group2;
						myrow["DEVICE_GROUP3"] = device[numLoopDev].Group3;
						myrow["DEVICE_POINTTRIGGER"] = device[numLoopDev].PointTrigger;
						myrow["DEVICE_LOOPTRIGGER"] = device[numLoopDev].LoopTrigger;
						myrow["DEVICE_SW_TYPE"] = device[numLoopDev].sw_type;
						myrow["DEVICE_SW_BASE"] = device[numLoopDev].sw_base;
						myrow["DEVICE_SW_LED"] = device[numLoopDev].sw_led;
						myrow["DEVICE_PHYADDRESS"] = device[numLoopDev].PhyAddress;
						myrow["DEVICE_GROUP"] = device[numLoopDev].Group;
						myrow["DEVICE_FATHER"] = device[numLoopDev].Father;
						myrow["DEVICE_EWSENSITIVITY2"] = device[numLoopDev].EW2Sensitivity;
						myrow["DEVICE_POINTMODE"] = device[numLoopDev].PointMode;
						// The emergency byte is saved in the same row as its device. A byte for a
						// non-enrolled position is therefore lost on save.
						myrow["DEVICE_EMERGENCY_CONFIG"] = emergencyConf[numLoopDev];
						miods.Tables["SP_LOOPDEVICE"].Rows.Add(myrow);
					}
				}
				miodiAdapter.Update(miods, "SP_LOOPDEVICE");

				// Commit Transaction
				miotrans.Commit();
			}
			catch (Exception ex2)
			{
				if (miotrans != null)
				{
					// Rollback transaction
					miotrans.Rollback();
				}
				MessageBox.Show(ex2.Message);
			}
		}

		/// <summary>
		/// Loads all panels' loops for the serial in one query and overwrites only the slots that
		/// have a row.
		/// </summary>
		public void LoadLoop(long seriale, FbConnection miaConn, ref general.T_LoopPrg[] loop)
		{
			DataSet miods = new DataSet();
			FbDataAdapter miodiCmd = null;

			try
			{
				// There is no panel filter here, unlike LoadZone. PROGRESSIVO in each row decides
				// which element of loop is written.
				miodiCmd = new FbDataAdapter("SELECT * FROM SP_LOOP WHERE NUMEROSERIE = @seriale", miaConn);
				miodiCmd.SelectCommand.Parameters.Add("@seriale", seriale);
				miodiCmd.Fill(miods, "SP_LOOP");

				DataRow myrow;
				int numCentrale;
				int numLoopDev;
				for (int i = 0; i < miods.Tables["SP_LOOP"].Rows.Count; i++)
				{
					myrow = miods.Tables["SP_LOOP"].Rows[i];
					numCentrale = myLib.general.ConvertiToInt32(myrow["PROGRESSIVO"]);
					// numLoopDev holds the loop number taken from NUMEROLOOP, and it is the index
					// into Loop.
					numLoopDev = myLib.general.ConvertiToInt32(myrow["NUMEROLOOP"]);
					loop[numCentrale].Loop[numLoopDev].Label = myLib.general.ConvertiToString(myrow["LABEL"]);
					// Enrolled comes from the stored column. SaveLoop writes only enrolled loops,
					// so rows it produced read back with Enrolled true.
					loop[numCentrale].Loop[numLoopDev].Status.Enrolled = myLib.general.ConvertiToBoolean(myrow["STATUS_ENROLLED"]);
					loop[numCentrale].Loop[numLoopDev].Status.Enabled = myLib.general.ConvertiToBoolean(myrow["STATUS_ENABLED"]);
					loop[numCentrale].Loop[numLoopDev].Type = myLib.general.ConvertiToByte(myrow["TYPE"]);
					loop[numCentrale].Loop[numLoopDev].BoardOptions = myLib.general.ConvertiToByte(myrow["BOARDOPTIONS"]);
					loop[numCentrale].Loop[numLoopDev].Firmware = myLib.general.ConvertiToByte(myrow["FIRMWARE"]);
					loop[numCentrale].Loop[numLoopDev].MaxNumLedOn = myLib.general.ConvertiToByte(myrow["MAXNUMLEDON"]);
					loop[numCentrale].Loop[numLoopDev].MaxNumRemoteOn = myLib.general.ConvertiToByte(myrow["MAXNUMREMOTEON"]);
					loop[numCentrale].Loop[numLoopDev].MaxLengthCable = myLib.general.ConvertiToUInt16(myrow["MAXLENGTHCABLE"], 0);
				}

				miodiCmd.Dispose();
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
			}
		}

		/// <summary>
		/// Fills the device slots of one loop of one panel from SP_LOOPDEVICE. Positions without a
		/// row keep the caller's values and are not reset to unenrolled.
		/// </summary>
		public void LoadLoopDevice(long seriale, FbConnection miaConn, byte numLoop, byte numCentrale, ref general.T_LoopDevPrg[] device, ref byte[] emergencyConf)
		{
			DataSet miods = new DataSet();
			FbDataAdapter miodiCmd = null;
			string miaStringa;

			try
			{
				miaStringa = "SELECT * FROM SP_LOOPDEVICE WHERE NUMEROSERIE = @seriale AND NUMLOOP = @numloop AND NUMCENTRALE = @numcentrale";
				miodiCmd = new FbDataAdapter(miaStringa, miaConn);
				miodiCmd.SelectCommand.Parameters.Add("@seriale", seriale);
				miodiCmd.SelectCommand.Parameters.Add("@numloop", numLoop);
				miodiCmd.SelectCommand.Parameters.Add("@numcentrale", numCentrale);
				miodiCmd.Fill(miods, "SP_LOOPDEVICE");

				DataRow myrow;
				for (int i = 0; i < miods.Tables["SP_LOOPDEVICE"].Rows.Count; i++)
				{
					myrow = miods.Tables["SP_LOOPDEVICE"].Rows[i];
					// The stored position index (0 to 240 from SaveLoopDevice) selects both the
					// device slot and the matching emergencyConf byte.
					byte numLoopDev = myLib.general.ConvertiToByte(myrow["NUMEROLOOPDEV"]);
					device[numLoopDev].Descrizione = myLib.general.ConvertiToString(myrow["DEVICE_DESCRIZIONE"]);
					device[numLoopDev].MaskPanel = myLib.general.ConvertiToUInt16(myrow["DEVICE_MASKPANEL"], 0);
					device[numLoopDev].MaskZona_A = myLib.general.ConvertiToUInt16(myrow["DEVICE_MASKZONA_A"], 0);
					device[numLoopDev].MaskZona_B = myLib.general.ConvertiToUInt16(myrow["DEVICE_MASKZONA_B"], 0);
					device[numLoopDev].AllZones = myLib.general.ConvertiToUInt16(myrow["DEVICE_ALLZONES"], 0);
					device[numLoopDev].MaskGroup1 = myLib.general.ConvertiToUInt16(myrow["DEVICE_MASKGROUP1"], 0);
					device[numLoopDev].MaskGroup2 = myLib.general.ConvertiToUInt16(myrow["DEVICE_MASKGROUP2"], 0);
					device[numLoopDev].MaskGroup3 = myLib.general.ConvertiToUInt16(myrow["DEVICE_MASKGROUP3"], 0);
					device[numLoopDev].OutMaskPanel = myLib.general.ConvertiToUInt16(myrow["DEVICE_OUTMASKPANEL"], 0);
					device[numLoopDev].OutMaskZona_A = myLib.general.ConvertiToUInt16(myrow["DEVICE_OUTMASKZONA_A"], 0);
					device[numLoopDev].OutMaskZona_B = myLib.general.ConvertiToUInt16(myrow["DEVICE_OUTMASKZONA_B"], 0);
					device[numLoopDev].PointMask = myLib.general.ConvertiToUInt16(myrow["DEVICE_POINTMASK"], 0);
					device[numLoopDev].Endurance = myLib.general.ConvertiToUInt16(myrow["DEVICE_ENDURANCE"], 0);
					device[numLoopDev].OutputOption = myLib.general.ConvertiToByte(myrow["DEVICE_OUTPUTOPTION"]);
					device[numLoopDev].InputOption = myLib.general.ConvertiToByte(myrow["DEVICE_INPUTOPTION"]);
					device[numLoopDev].SpecialAction = myLib.general.ConvertiToByte(myrow["DEVICE_SPECIALACTION"]);
					device[numLoopDev].FollowSignal = myLib.general.ConvertiToByte(myrow["DEVICE_FOLLOWSIGNAL"]);
					device[numLoopDev].Status.Typology = myLib.general.ConvertiToByte(myrow["DEVICE_TYPOLOGY"]);
					device[numLoopDev].Type = myLib.general.ConvertiToByte(myrow["DEVICE_TYPE"]);
					// MoreInfo is built from the two bits that IsBitSet reports at positions 2 and
					// 1 of Typology. Position 2 adds 2 and position 1 adds 1, giving a value from
					// 0 to 3. For example, position 2 set and position 1 clear gives 2. The four
					// branches cover every combination, so MoreInfo is always assigned.
					if (myLib.general.IsBitSet(device[numLoopDev].Status.Typology, 2) && myLib.general.IsBitSet(device[numLoopDev].Status.Typology, 1))
					{
						device[numLoopDev].Status.MoreInfo = 3;
					}
					else if (myLib.general.IsBitSet(device[numLoopDev].Status.Typology, 2) && !myLib.general.IsBitSet(device[numLoopDev].Status.Typology, 1))
					{
						device[numLoopDev].Status.MoreInfo = 2;
					}
					else if (!myLib.general.IsBitSet(device[numLoopDev].Status.Typology, 2) && myLib.general.IsBitSet(device[numLoopDev].Status.Typology, 1))
					{
						device[numLoopDev].Status.MoreInfo = 1;
					}
					else if (!myLib.general.IsBitSet(device[numLoopDev].Status.Typology, 2) && !myLib.general.IsBitSet(device[numLoopDev].Status.Typology, 1))
					{
						device[numLoopDev].Status.MoreInfo = 0;
					}
					device[numLoopDev].DaySensitivity = myLib.general.ConvertiToByte(myrow["DEVICE_DAYSENSITIVITY"]);
					device[numLoopDev].NightSensitivity = myLib.general.ConvertiToByte(myrow["DEVICE_NIGHTSENSITIVITY"]);
					device[numLoopDev].EWSensitivity = myLib.general.ConvertiToByte(myrow["DEVICE_EWSENSITIVITY"]);
					device[numLoopDev].Zona_A = myLib.general.ConvertiToByte(myrow["DEVICE_ZONA_A"]);
					device[numLoopDev].Zona_B = myLib.general.ConvertiToByte(myrow["DEVICE_ZONA_B"]);
					device[numLoopDev].Zona_C = myLib.general.ConvertiToByte(myrow["DEVICE_ZONA_C"]);
					device[numLoopDev].Group1 = myLib.general.ConvertiToByte(myrow["DEVICE_GROUP1"]);
					device[numLoopDev].Group2 = myLib.general.ConvertiToByte(myrow["DEVICE_GROUP2"]);
					device[numLoopDev].Group3 = myLib.general.ConvertiToByte(myrow["DEVICE_GROUP3"]);
					device[numLoopDev].PointTrigger = myLib.general.ConvertiToByte(myrow["DEVICE_POINTTRIGGER"]);
					device[numLoopDev].LoopTrigger = myLib.general.ConvertiToByte(myrow["DEVICE_LOOPTRIGGER"]);
					device[numLoopDev].sw_type = myLib.general.ConvertiToByte(myrow["DEVICE_SW_TYPE"]);
					device[numLoopDev].sw_base = myLib.general.ConvertiToByte(myrow["DEVICE_SW_BASE"]);
					device[numLoopDev].sw_led = myLib.general.ConvertiToBoolean(myrow["DEVICE_SW_LED"]);
					device[numLoopDev].PhyAddress = myLib.general.ConvertiToUInt32(myrow["DEVICE_PHYADDRESS"]);
					device[numLoopDev].Group = myLib.general.ConvertiToByte(myrow["DEVICE_GROUP"]);
					device[numLoopDev].Father = myLib.general.ConvertiToByte(myrow["DEVICE_FATHER"]);
					device[numLoopDev].EW2Sensitivity = myLib.general.ConvertiToByte(myrow["DEVICE_EWSENSITIVITY2"]);
					device[numLoopDev].PointMode = myLib.general.ConvertiToByte(myrow["DEVICE_POINTMODE"]);
					// Read from the same row as the device, mirroring SaveLoopDevice, which stores
					// the byte beside its device.
					emergencyConf[numLoopDev] = myLib.general.ConvertiToByte(myrow["DEVICE_EMERGENCY_CONFIG"]);
					// There is no enrolled column in this table. Being present in it means the
					// device was enrolled when saved, so the flag is set to true here.
					device[numLoopDev].Status.Enrolled = true;
				}

				miodiCmd.Dispose();
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
			}
		}

		/// <summary>
		/// Stores the nonzero ForcedZones entries of every present panel under seriale2, using the
		/// same delete-then-insert transaction as SaveLoop. Zero entries get no row, so they are
		/// implied by the row being absent.
		/// </summary>
		public void SaveBellMap(long seriale1, long seriale2, FbConnection miaConn, general.T_bell_map[] bellmap, general.T_PanelConfiguration[] panelConfiguration)
		{
			FbCommand miodiCmd = null;
			DataSet miods = new DataSet();
			FbDataAdapter miodiAdapter = null;
			FbCommandBuilder miodiCmdBuilder = null;
			FbTransaction miotrans = null;

			try
			{
                DataRow myrow;
				
				// Begin Transaction
				miotrans = miaConn.BeginTransaction();

				// Delete
				if (seriale1 != -1)
				{
					miodiCmd = new FbCommand("DELETE FROM SP_BELLMAP WHERE NUMEROSERIE = @seriale", miaConn, miotrans);
					miodiCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
					miodiCmd.ExecuteNonQuery();
				}
				miodiCmd = new FbCommand("SELECT * FROM SP_BELLMAP WHERE NUMEROSERIE = @seriale", miaConn, miotrans);
				miodiCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
				miodiAdapter = new FbDataAdapter(miodiCmd);
				miodiCmdBuilder = new FbCommandBuilder(miodiAdapter);
				miodiAdapter.Fill(miods, "SP_BELLMAP");

                // numLoop indexes the panel here: it is checked against panelConfiguration and
                // stored as PROGRESSIVO. bellmap and panelConfiguration need at least 30 entries,
                // BellMap at least 240, and ForcedZones at least 120.
                for (int numLoop = 0; numLoop < 30; numLoop++)
                {
                    if (panelConfiguration[numLoop].IsPresente)
                    {
                        for (int numLoopDev = 0; numLoopDev < 240; numLoopDev++)
                        {
                            for (int numSirene = 0; numSirene < 120; numSirene++)
                            {
                                // Each present panel costs 240 × 120 = 28,800 checks. Only nonzero
                                // bytes become rows, which keeps the table small.
                                if (bellmap[numLoop].BellMap[numLoopDev].ForcedZones[numSirene] != 0)
                                {
                                    // Key mapping worked through: panel 3, BellMap index 10,
                                    // element 5 holding 7 becomes a row with PROGRESSIVO 3,
                                    // NUMEROZONA 10, NUMEROELEMENTO 5 and FORCEDZONES 7.
                                    myrow = miods.Tables["SP_BELLMAP"].NewRow();
                                    myrow["NUMEROSERIE"] = seriale2;
                                    myrow["NUMEROELEMENTO"] = numSirene;
                                    myrow["NUMEROZONA"] = numLoopDev;
                                    myrow["PROGRESSIVO"] = numLoop;
                                    myrow["FORCEDZONES"] = bellmap[numLoop].BellMap[numLoopDev].ForcedZones[numSirene];
                                    miods.Tables["SP_BELLMAP"].Rows.Add(myrow);
                                }
                            }
                        }
                    }
                }
				// A single Update sends every added row. Any failure up to the commit lands in the
				// catch, and the delete is rolled back with it.
				miodiAdapter.Update(miods, "SP_BELLMAP");
				
				// Commit Transaction
				miotrans.Commit();
			}
			catch (Exception ex2)
			{
				if (miotrans != null)
				{
					// Rollback transaction
					miotrans.Rollback();
				}
				MessageBox.Show(ex2.Message);
			}
		}

		/// <summary>
		/// Rebuilds bellmap from SP_BELLMAP using the reverse of the key mapping in SaveBellMap.
		/// Entries with no row are not reset, so the zeros that the save skipped only read back as
		/// zero if the array already holds zero there.
		/// </summary>
		public void LoadBellMap(long seriale, FbConnection miaConn, ref general.T_bell_map[] bellmap)
		{
			DataSet miods = new DataSet();
			FbDataAdapter miodiCmd = null;

			try
			{
				// No panel filter here: every panel's entries for the serial come back in one
				// query.
				miodiCmd = new FbDataAdapter("SELECT * FROM SP_BELLMAP WHERE NUMEROSERIE = @seriale", miaConn);
				miodiCmd.SelectCommand.Parameters.Add("@seriale", seriale);
				miodiCmd.Fill(miods, "SP_BELLMAP");

				DataRow myrow;
				int numLoop, numSirena;
				int numLoopDev;
				for (int i = 0; i < miods.Tables["SP_BELLMAP"].Rows.Count; i++)
				{
					myrow = miods.Tables["SP_BELLMAP"].Rows[i];
					numLoop = myLib.general.ConvertiToInt32(myrow["PROGRESSIVO"]);
					numLoopDev = myLib.general.ConvertiToInt32(myrow["NUMEROZONA"]);
					numSirena = myLib.general.ConvertiToInt32(myrow["NUMEROELEMENTO"]);
					// The three key columns index the array directly. A value outside its bounds
					// throws and stops the load, leaving earlier rows applied.
					bellmap[numLoop].BellMap[numLoopDev].ForcedZones[numSirena] = myLib.general.ConvertiToByte(myrow["FORCEDZONES"]);
				}

				miodiCmd.Dispose();
			}
			catch (Exception ex2)
			{
				MessageBox.Show(ex2.Message);
			}
		}
	}
}
