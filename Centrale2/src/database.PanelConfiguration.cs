/*
 * Copies fire-panel settings between Firebird tables and in-memory arrays indexed by slot number:
 * panel configuration and hardware signature per panel, and, for one panel, its 500 trigger
 * programs and 240 zones. The load methods read rows for a serial number and write each row into
 * the array element named by its index column, so only stored slots are overwritten. The save
 * methods run inside one transaction: they optionally delete the old rows, fill a DataSet from a
 * SELECT so its table has the table's columns, add one new row per slot, and let a command builder
 * generate the INSERTs. Errors are shown in a message box instead of being thrown, and a failed
 * save is rolled back.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;

using myLib;

namespace Centrale2
{
	public partial class database
	{
		/// <summary>
		/// Fills the caller's arrays from the SP_PANELCONFIGURATION rows stored under one serial
		/// number. Both arrays must already be allocated and long enough for every stored
		/// PROGRESSIVO. Elements are changed in place and the array references are never
		/// reassigned, so a slot with no row keeps whatever it held before the call.
		/// </summary>
		public void LoadPanelConfiguration(long seriale, FbConnection miaConn, ref general.T_PanelConfiguration[] panelConfiguration,ref general.T_FirmaHardware[] firmaHardware)
		{
			DataSet myDataSet = new DataSet();
			FbDataAdapter myCommand = null;

			try
			{
				// The serial number is bound as a parameter instead of being concatenated into the
				// SQL text.
				myCommand = new FbDataAdapter("SELECT * FROM SP_PANELCONFIGURATION WHERE NUMEROSERIE = @seriale", miaConn);
				myCommand.SelectCommand.Parameters.Add("@seriale", seriale);

				myCommand.Fill(myDataSet, "SP_PANELCONFIGURATION");
				DataRow myRow;

				for (int i = 0; i < myDataSet.Tables["SP_PANELCONFIGURATION"].Rows.Count; i++)
				{
					myRow = myDataSet.Tables["SP_PANELCONFIGURATION"].Rows[i];

					// PROGRESSIVO is the panel slot and is used directly as the array index. A row
					// with PROGRESSIVO 3 fills panelConfiguration[3] and firmaHardware[3]; a value
					// outside the arrays throws and ends the loop at that row.
					int progressivo = myLib.general.ConvertiToInt32( myRow["PROGRESSIVO"]);				
					panelConfiguration[progressivo].IsPresente = myLib.general.ConvertiToBoolean(myRow["ISPRESENTE"]);
					panelConfiguration[progressivo].Label = myLib.general.ConvertiToString(myRow["LABEL"]);
					panelConfiguration[progressivo].Tipocentrale = myLib.general.ConvertiToByte(myRow["TIPOCENTRALE"]);

					panelConfiguration[progressivo].MaxLoopbase = myLib.general.ConvertiToByte(myRow["MAXLOOPBASE"]);
					panelConfiguration[progressivo].LockSilenceTime = myLib.general.ConvertiToUInt16(myRow["LOCKSILENCETIME"],0);
					panelConfiguration[progressivo].AutoSilenceTime = myLib.general.ConvertiToUInt16(myRow["AUTOSILENCETIME"],0);
					panelConfiguration[progressivo].ClearSilenceTime = myLib.general.ConvertiToUInt16(myRow["CLEARSILENCETIME"],0);
					panelConfiguration[progressivo].DelayMissingMain = myLib.general.ConvertiToUInt16(myRow["DELAYMISSINGTIME"],0);
					// Convert.ToChar on a string needs exactly one character after trimming, so a
					// longer INIMCODE value throws and aborts the rest of the load; an empty one is
					// read back as a space.
					panelConfiguration[progressivo].TalmenexCode = Convert.ToChar(myRow["INIMCODE"].ToString().Trim().PadRight(1) );
					// From here on the fields use Convert instead of the myLib helpers, and
					// Convert.ToInt32, ToByte, ToUInt16 and ToUInt32 throw InvalidCastException on
					// DBNull. A NULL in any of these columns stops the load at that row, and the
					// rows already processed stay applied.
					panelConfiguration[progressivo].DelayedBatteryTest =Convert.ToInt32( myRow["DELAYEDBATTERYTEST"]);				

					panelConfiguration[progressivo].TestoAggiuntivoOnLogger.TestoONAlarm = Convert.ToByte( myRow["TESTONALARM"]);
					panelConfiguration[progressivo].TestoAggiuntivoOnLogger.TestoONEarlyWarning = Convert.ToByte( myRow["TESTONEARLYWARNING"]);
					panelConfiguration[progressivo].TestoAggiuntivoOnLogger.TestoONEvacuate = Convert.ToByte(myRow["TESTONEVACUATE"]);
					panelConfiguration[progressivo].TestoAggiuntivoOnLogger.TestoONFault = Convert.ToByte( myRow["TESTONFAULT"]);
					panelConfiguration[progressivo].TestoAggiuntivoOnLogger.TestoONPrealarm = Convert.ToByte(myRow["TESTONPREALARM"]);
					panelConfiguration[progressivo].TestoAggiuntivoOnLogger.TestoONSupervisory = Convert.ToByte( myRow["TESTONSUPERVISORY"]);
					panelConfiguration[progressivo].TestoAggiuntivoOnLogger.TestoONWaterflow = Convert.ToByte(myRow["TESTONWATERFLOW"]);

					panelConfiguration[progressivo].Sw_Alim.sw_add_allarme = Convert.ToInt32( myRow["SW_ADD_ALLARME"]);
					panelConfiguration[progressivo].Sw_Alim.sw_add_standby = Convert.ToInt32( myRow["SW_ADD_STANDBY"]);
					panelConfiguration[progressivo].Sw_Alim.sw_autonomia_allarme = Convert.ToInt32(myRow["SW_AUTONOMIA_ALLARME"]);
					panelConfiguration[progressivo].Sw_Alim.sw_autonomia_standby = Convert.ToInt32(myRow["SW_AUTONOMIA_STANDBY"]);
					panelConfiguration[progressivo].Sw_Alim.sw_fattoreefficienza = Convert.ToByte(myRow["SW_FATTOREEFFICENZA"]);
                    panelConfiguration[progressivo].PanelOptions = Convert.ToByte(myRow["PANELOPTIONS"]);
                    panelConfiguration[progressivo].panel_viewed = Convert.ToUInt32(myRow["PANEL_VIEWED"]);
                    panelConfiguration[progressivo].EnaBroadcastGroupStatus = Convert.ToByte(myRow["ENABROADCAST"]);
                    panelConfiguration[progressivo].PostResetQuietTime = Convert.ToUInt16(myRow["POSTRESETQUIETTIME"]);
                    
					// Convert.ToString returns an empty string for DBNull, so the signature fields
					// never throw on NULL.
					firmaHardware[progressivo].BR = Convert.ToString( myRow["BR"]);
					firmaHardware[progressivo].FW= Convert.ToString(myRow["FW"]);
					firmaHardware[progressivo].ID = Convert.ToString(myRow["ID"]);
					firmaHardware[progressivo].L = Convert.ToString(myRow["L"]);
					firmaHardware[progressivo].PROT = Convert.ToString(myRow["PROT"]);

					// The sound mask columns are the only ones checked for NULL. A NULL one leaves
					// the element's current value untouched instead of writing zero.
					if (!myRow["SNDFIRE"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndFire = Convert.ToByte(myRow["SNDFIRE"]);
					if (!myRow["SNDDOUBLEFIRE"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndDoubleFire = Convert.ToByte(myRow["SNDDOUBLEFIRE"]);
					if (!myRow["SNDEVACUATE"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndEvacuate = Convert.ToByte(myRow["SNDEVACUATE"]);
					if (!myRow["SNDEXTINCTION"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndExtinction = Convert.ToByte(myRow["SNDEXTINCTION"]);
					if (!myRow["SNDINHIBIT"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndInhibit = Convert.ToByte(myRow["SNDINHIBIT"]);
					if (!myRow["SNDRELEASE"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndRelease = Convert.ToByte(myRow["SNDRELEASE"]);
					if (!myRow["SNDPREALARM"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndPreAlarm = Convert.ToByte(myRow["SNDPREALARM"]);
					if (!myRow["SNDWATERFLOW"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndWaterFlow = Convert.ToByte(myRow["SNDWATERFLOW"]);
					if (!myRow["SNDEARLYWARNING"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndEarlyWarning = Convert.ToByte(myRow["SNDEARLYWARNING"]);
					if (!myRow["SNDFAULT"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndFault = Convert.ToByte(myRow["SNDFAULT"]);
					if (!myRow["SNDSUPERVISORY"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndSupervisory = Convert.ToByte(myRow["SNDSUPERVISORY"]);
					if (!myRow["SNDMONITOR"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndMonitor = Convert.ToByte(myRow["SNDMONITOR"]);
					if (!myRow["SNDDRILL"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndDrill = Convert.ToByte(myRow["SNDDRILL"]);
					if (!myRow["SNDVOICE"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndVoice = Convert.ToByte(myRow["SNDVOICE"]);
					if (!myRow["SNDDISABLE"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndDisable = Convert.ToByte(myRow["SNDDISABLE"]);
					if (!myRow["SNDTEST"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndTest = Convert.ToByte(myRow["SNDTEST"]);
					if (!myRow["SNDGROUP"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndGroup = Convert.ToByte(myRow["SNDGROUP"]);
					if (!myRow["SNDSIGNAL"].Equals(DBNull.Value)) panelConfiguration[progressivo].MaskSoundPrg.SndSignal = Convert.ToByte(myRow["SNDSIGNAL"]);				
				}
				// Releases the adapter only after every row has been copied.
				myCommand.Dispose();
			}
			catch (Exception myerror)
			{
                // Reports the failure without rethrowing, so the caller cannot tell a partial load
                // from a complete one.
                MessageBox.Show(myerror.Message);
			}
		}

        /// <summary>
        /// Writes the present panels of a configuration under seriale2, optionally removing the
        /// rows of seriale1 first. Both steps run in one transaction. For example, with seriale1 =
        /// seriale2 = 42 the old configuration of 42 is replaced. With seriale1 = -1 nothing is
        /// deleted and the rows are only added.
        /// </summary>
        public void SavePanelConfiguration(long seriale1, long seriale2, FbConnection miaConn, general.T_PanelConfiguration[] panelConfiguration, general.T_FirmaHardware[] firmaHardware)
		{
			FbCommand myCommand = null;
			DataSet myDataSet = new DataSet();
			FbDataAdapter dtAdapter = null;
			FbCommandBuilder comBuilder = null;
			FbTransaction myTran = null;
			
			try
			{
				// The DELETE, the SELECT used for the schema and the INSERTs below all pass this
				// transaction, so they commit or roll back together.
				myTran = miaConn.BeginTransaction();

				// -1 means there is no earlier serial whose rows must be removed.
				if (seriale1 != -1)
				{
					myCommand = new FbCommand("DELETE FROM SP_PANELCONFIGURATION WHERE NUMEROSERIE = @seriale", miaConn, myTran);
					myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value =seriale1;

					myCommand.ExecuteNonQuery();
				}

				// The SELECT runs in the same transaction, so rows deleted above are not returned.
				// Its main use is to give the DataTable the table's columns so NewRow and the
				// generated INSERT match them.
				myCommand = new FbCommand("SELECT * FROM SP_PANELCONFIGURATION WHERE NUMEROSERIE = @seriale", miaConn, myTran);
				myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
				
				dtAdapter = new FbDataAdapter(myCommand);
				// Creating the builder attaches it to the adapter, so Update can generate the
				// INSERT for added rows even though no InsertCommand is set here.
				comBuilder = new FbCommandBuilder(dtAdapter);

				dtAdapter.Fill(myDataSet, "SP_PANELCONFIGURATION");
				DataRow myRow;

				// Reads slots 0 to 29 of both arrays, so each array needs at least 30 elements; a
				// shorter one throws and the whole save is rolled back.
				for (int i = 0; i < 30; i++)
				{
					// Absent panels get no row. A later load therefore leaves their slots as they
					// were in memory.
					if (panelConfiguration[i].IsPresente == true)
					{
						myRow = myDataSet.Tables["SP_PANELCONFIGURATION"].NewRow();

						myRow["NUMEROSERIE"] = seriale2;
						// The slot index is stored as PROGRESSIVO, which LoadPanelConfiguration
						// uses as the array index.
						myRow["PROGRESSIVO"] = i;

						myRow["ISPRESENTE"] = panelConfiguration[i].IsPresente;
						myRow["LABEL"] = panelConfiguration[i].Label;
						myRow["TIPOCENTRALE"] = panelConfiguration[i].Tipocentrale;
						
						myRow["MAXLOOPBASE"] = panelConfiguration[i].MaxLoopbase;
						myRow["LOCKSILENCETIME"] = panelConfiguration[i].LockSilenceTime;
						myRow["AUTOSILENCETIME"] = panelConfiguration[i].AutoSilenceTime;
						myRow["CLEARSILENCETIME"] = panelConfiguration[i].ClearSilenceTime;
						myRow["DELAYMISSINGTIME"] = panelConfiguration[i].DelayMissingMain;
						myRow["INIMCODE"] = panelConfiguration[i].TalmenexCode;
						myRow["DELAYEDBATTERYTEST"] = panelConfiguration[i].DelayedBatteryTest;

						myRow["TESTONALARM"] = panelConfiguration[i].TestoAggiuntivoOnLogger.TestoONAlarm;
						myRow["TESTONEARLYWARNING"] = panelConfiguration[i].TestoAggiuntivoOnLogger.TestoONEarlyWarning;
						myRow["TESTONEVACUATE"] = panelConfiguration[i].TestoAggiuntivoOnLogger.TestoONEvacuate;
						myRow["TESTONFAULT"] = panelConfiguration[i].TestoAggiuntivoOnLogger.TestoONFault;
						myRow["TESTONPREALARM"] = panelConfiguration[i].TestoAggiuntivoOnLogger.TestoONPrealarm;
						myRow["TESTONSUPERVISORY"] = panelConfiguration[i].TestoAggiuntivoOnLogger.TestoONSupervisory;
						myRow["TESTONWATERFLOW"] = panelConfiguration[i].TestoAggiuntivoOnLogger.TestoONWaterflow;

						myRow["SW_ADD_ALLARME"] = panelConfiguration[i].Sw_Alim.sw_add_allarme;
						myRow["SW_ADD_STANDBY"] = panelConfiguration[i].Sw_Alim.sw_add_standby;
						myRow["SW_AUTONOMIA_ALLARME"] = panelConfiguration[i].Sw_Alim.sw_autonomia_allarme;
						myRow["SW_AUTONOMIA_STANDBY"] = panelConfiguration[i].Sw_Alim.sw_autonomia_standby;
						myRow["SW_FATTOREEFFICENZA"] = panelConfiguration[i].Sw_Alim.sw_fattoreefficienza;

                        myRow["PANELOPTIONS"] = panelConfiguration[i].PanelOptions;
                        myRow["PANEL_VIEWED"] = panelConfiguration[i].panel_viewed;
                        myRow["ENABROADCAST"] = panelConfiguration[i].EnaBroadcastGroupStatus;
                        myRow["POSTRESETQUIETTIME"] = panelConfiguration[i].PostResetQuietTime;

						myRow["BR"] =firmaHardware[i].BR;
						myRow["FW"] = firmaHardware[i].FW;
						myRow["ID"] =firmaHardware[i].ID;
						myRow["L"] = firmaHardware[i].L;
						myRow["PROT"] = firmaHardware[i].PROT;
						
						myRow["SNDFIRE"] = panelConfiguration[i].MaskSoundPrg.SndFire;
						myRow["SNDDOUBLEFIRE"] = panelConfiguration[i].MaskSoundPrg.SndDoubleFire;
						myRow["SNDEVACUATE"] = panelConfiguration[i].MaskSoundPrg.SndEvacuate;
						myRow["SNDEXTINCTION"] = panelConfiguration[i].MaskSoundPrg.SndExtinction;
						myRow["SNDINHIBIT"] = panelConfiguration[i].MaskSoundPrg.SndInhibit;
						myRow["SNDRELEASE"] = panelConfiguration[i].MaskSoundPrg.SndRelease;
						myRow["SNDPREALARM"] = panelConfiguration[i].MaskSoundPrg.SndPreAlarm;
						myRow["SNDWATERFLOW"] = panelConfiguration[i].MaskSoundPrg.SndWaterFlow;
						myRow["SNDEARLYWARNING"] = panelConfiguration[i].MaskSoundPrg.SndEarlyWarning;
						myRow["SNDFAULT"] = panelConfiguration[i].MaskSoundPrg.SndFault;
						myRow["SNDSUPERVISORY"] = panelConfiguration[i].MaskSoundPrg.SndSupervisory;
						myRow["SNDMONITOR"] = panelConfiguration[i].MaskSoundPrg.SndMonitor;
						myRow["SNDDRILL"] = panelConfiguration[i].MaskSoundPrg.SndDrill;
						myRow["SNDVOICE"] = panelConfiguration[i].MaskSoundPrg.SndVoice;
						myRow["SNDDISABLE"] = panelConfiguration[i].MaskSoundPrg.SndDisable;
						myRow["SNDTEST"] = panelConfiguration[i].MaskSoundPrg.SndTest;
						myRow["SNDGROUP"] = panelConfiguration[i].MaskSoundPrg.SndGroup;
						myRow["SNDSIGNAL"] = panelConfiguration[i].MaskSoundPrg.SndSignal;
						

						myDataSet.Tables["SP_PANELCONFIGURATION"].Rows.Add(myRow);
					}
				}

				// Rows returned by Fill stay Unchanged and are skipped. Only the rows added in the
				// loop are sent, each as one INSERT.
				dtAdapter.Update(myDataSet, "SP_PANELCONFIGURATION");
				myTran.Commit();
			}
			catch (Exception myerror)
			{
				// Undoes the DELETE together with any INSERTs already sent, so the stored
				// configuration stays as it was before the call.
				if (myTran != null) myTran.Rollback();
				MessageBox.Show(myerror.Message);
			}
		}

		/// <summary>
		/// Stores the 500 trigger programs of panel numcentrale under seriale2 in one transaction.
		/// It first deletes that panel's rows for seriale1 unless seriale1 is -1.
		/// </summary>
		public void SaveTrigger(long seriale1, long seriale2, FbConnection miaConn, general.T_TriggerPrg Trigger,general.T_PanelConfiguration[] panelConfiguration,byte numcentrale)
		{
			FbCommand myCommand = null;
			DataSet myDataSet = new DataSet();
			FbDataAdapter dtAdapter = null;
			FbCommandBuilder comBuilder = null;
			FbTransaction myTran = null;

			try
			{
				myTran = miaConn.BeginTransaction();

				if (seriale1 !=-1)
				{
					// The delete is limited to one panel, so the triggers of other panels with the
					// same serial are kept.
					myCommand = new FbCommand("DELETE FROM SP_TRIGGER WHERE NUMEROSERIE = @seriale AND NUMCENTRALE = @numcentrale", miaConn, myTran);
					myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
					myCommand.Parameters.Add("@numcentrale", FbDbType.BigInt).Value = numcentrale;

					myCommand.ExecuteNonQuery();
				}

				// This SELECT filters only by serial, so it may return the rows of every panel for
				// that serial. They remain Unchanged and are not written back by Update.
				myCommand = new FbCommand("SELECT * FROM SP_TRIGGER WHERE NUMEROSERIE = @seriale", miaConn, myTran);
				myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value =seriale2;
				myCommand.Parameters.Add("@numcentrale", FbDbType.BigInt).Value = numcentrale;

				dtAdapter = new FbDataAdapter(myCommand);
				comBuilder = new FbCommandBuilder(dtAdapter);

				dtAdapter.Fill(myDataSet, "SP_TRIGGER");
				DataRow myRow;

				// Every one of the 500 slots is written, whether or not it is in use.
				// Trigger.Trigger must therefore hold at least 500 elements, and each save stores
				// a complete set of rows for the panel.
				for (int i = 0; i < 500; i++)
				{
					myRow = myDataSet.Tables["SP_TRIGGER"].NewRow();

					myRow["NUMEROSERIE"] = seriale2;
					// NUMTRIGGER keeps the slot index that LoadTrigger uses to put the row back
					// into the same element.
					myRow["NUMTRIGGER"] = i;
					myRow["NUMCENTRALE"] = numcentrale;

					myRow["LABEL"] = Trigger.Trigger[i].Label;
					myRow["OUT_ADDRESS"] = Trigger.Trigger[i].Uscita.address;
					myRow["OUT_LOOP"] = Trigger.Trigger[i].Uscita.loop;
					myRow["OPTIONS"] = Trigger.Trigger[i].Option;
					myRow["EVENT_START"] = Trigger.Trigger[i].Event_start;
					myRow["EVENT_STOP"] = Trigger.Trigger[i].Event_stop;
					myRow["EVENT_CENTRALE"] = Trigger.Trigger[i].Panel;
					myRow["EVENT_ZONA_START"] = Trigger.Trigger[i].Zona.Start;
					myRow["EVENT_ZONA_END"] = Trigger.Trigger[i].Zona.End;
					myRow["EVENT_LOOP"] = Trigger.Trigger[i].Punto.Loop;
					myRow["EVENT_POINT_START"] = Trigger.Trigger[i].Punto.Address.Start;
					myRow["EVENT_POINT_END"] = Trigger.Trigger[i].Punto.Address.End;

					myDataSet.Tables["SP_TRIGGER"].Rows.Add(myRow);
				}

				// Sends one INSERT for each of the 500 added rows, then commits them together with
				// the delete.
				dtAdapter.Update(myDataSet, "SP_TRIGGER");
				myTran.Commit();
			}
			catch (Exception myerror)
			{
				if (myTran != null) myTran.Rollback();
				MessageBox.Show(myerror.Message);
			}
		}

        /// <summary>
        /// Reads the triggers of one panel under one serial into Trigger.Trigger, using NUMTRIGGER
        /// as the element index. Elements with no stored row keep their current values.
        /// </summary>
        public void LoadTrigger(long seriale, FbConnection miaConn, byte numCentrale, ref general.T_TriggerPrg Trigger)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter myCommand = null;

            try
            {
                myCommand = new FbDataAdapter("SELECT * FROM SP_TRIGGER WHERE NUMEROSERIE = @seriale AND NUMCENTRALE = @numcentrale", miaConn);
                myCommand.SelectCommand.Parameters.Add("@seriale", seriale);
                myCommand.SelectCommand.Parameters.Add("@numcentrale", numCentrale);

                myCommand.Fill(myDataSet, "SP_TRIGGER");
                DataRow myRow;

                for (int i = 0; i < myDataSet.Tables["SP_TRIGGER"].Rows.Count; i++)
                {
                    myRow = myDataSet.Tables["SP_TRIGGER"].Rows[i];

                    // An index outside the Trigger.Trigger array throws, and the catch below
                    // reports it; rows read before that one stay applied.
                    int numtrigger = myLib.general.ConvertiToInt32(myRow["NUMTRIGGER"]);

                    Trigger.Trigger[numtrigger].Label = myLib.general.ConvertiToString(myRow["LABEL"]);
                    Trigger.Trigger[numtrigger].Uscita.address = myLib.general.ConvertiToByte(myRow["OUT_ADDRESS"]);
                    Trigger.Trigger[numtrigger].Uscita.loop = myLib.general.ConvertiToByte(myRow["OUT_LOOP"]);
                    Trigger.Trigger[numtrigger].Option = myLib.general.ConvertiToByte(myRow["OPTIONS"]);
                    Trigger.Trigger[numtrigger].Event_start = myLib.general.ConvertiToByte(myRow["EVENT_START"]);
                    Trigger.Trigger[numtrigger].Event_stop = myLib.general.ConvertiToByte(myRow["EVENT_STOP"]);
                    Trigger.Trigger[numtrigger].Panel = myLib.general.ConvertiToByte(myRow["EVENT_CENTRALE"]);
                    Trigger.Trigger[numtrigger].Zona.Start = myLib.general.ConvertiToByte(myRow["EVENT_ZONA_START"]);
                    Trigger.Trigger[numtrigger].Zona.End = myLib.general.ConvertiToByte(myRow["EVENT_ZONA_END"]);
                    Trigger.Trigger[numtrigger].Punto.Loop = myLib.general.ConvertiToByte(myRow["EVENT_LOOP"]);
                    Trigger.Trigger[numtrigger].Punto.Address.Start = myLib.general.ConvertiToByte(myRow["EVENT_POINT_START"]);
                    Trigger.Trigger[numtrigger].Punto.Address.End = myLib.general.ConvertiToByte(myRow["EVENT_POINT_END"]);
                }
                // Reached only when every row converted; on an exception the message box is the
                // only feedback.
                myCommand.Dispose();
            }
            catch (Exception myerror)
            {
                MessageBox.Show(myerror.Message);
            }
        }
		
		/// <summary>
		/// Stores the 240 zones of panel numcentrale under seriale2, replacing that panel's rows
		/// for seriale1 unless seriale1 is -1. It uses the same transaction, schema fill and
		/// command builder sequence as SavePanelConfiguration.
		/// </summary>
		public void SaveZone(long seriale1, long seriale2, FbConnection miaConn, general.T_Zoneprg zone,general.T_PanelConfiguration[] panelConfiguration,byte numcentrale)
		{
			FbCommand myCommand = null;
			DataSet myDataSet = new DataSet();
			FbDataAdapter dtAdapter = null;
			FbCommandBuilder comBuilder = null;
			FbTransaction myTran = null;

			try
			{
				myTran = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					// In SP_ZONE the panel number is kept in the PROGRESSIVO column, so this
					// delete removes only the zones of panel numcentrale.
					myCommand = new FbCommand("DELETE FROM SP_ZONE WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @numcentrale", miaConn, myTran);
					myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value =seriale1;
					myCommand.Parameters.Add("@numcentrale", FbDbType.BigInt).Value = numcentrale;

					myCommand.ExecuteNonQuery();
				}

				myCommand = new FbCommand("SELECT * FROM SP_ZONE WHERE NUMEROSERIE = @seriale", miaConn, myTran);
				myCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value =seriale2;
				myCommand.Parameters.Add("@numcentrale", FbDbType.BigInt).Value = numcentrale;

				dtAdapter = new FbDataAdapter(myCommand);
				comBuilder = new FbCommandBuilder(dtAdapter);

				dtAdapter.Fill(myDataSet, "SP_ZONE");
				DataRow myRow;

				// All 240 zone slots are written unconditionally, so zone.Zona needs at least 240
				// elements. With numcentrale 2 this adds 240 rows with PROGRESSIVO 2 and
				// NUMEROZONA 0 to 239.
				for (int i = 0; i < 240; i++)
				{
					myRow = myDataSet.Tables["SP_ZONE"].NewRow();

					myRow["NUMEROSERIE"] = seriale2;
					// NUMEROZONA holds the zone index and PROGRESSIVO the panel, which together
					// identify the row removed by the delete above.
					myRow["NUMEROZONA"] = i;
					myRow["PROGRESSIVO"] = numcentrale;
					myRow["LABEL"] = zone.Zona[i].Label;
					myRow["OUTGROUPMASK1"] = zone.Zona[i].OutGroupMask1;
					myRow["OUTGROUPMASK2"] = zone.Zona[i].OutGroupMask2;
					myRow["OUTGROUPMASK3"] = zone.Zona[i].OutGroupMask3;
					myRow["GROUPCONDMASKINHIBIT"] = zone.Zona[i].GroupCondMaskInhibit;
					myRow["GROUPCONDMASKACTIVATE"] = zone.Zona[i].GroupCondMaskActivate;

					myRow["PREALARMTIME"] = zone.Zona[i].PreAlarmTime;
					myRow["VERIFYTIME"] = zone.Zona[i].VerifyTime;
					myRow["IGNORETIME"] = zone.Zona[i].IgnoreTime;
					myRow["RECOGNIZETIME"] = zone.Zona[i].RecognizeTime;
					myRow["DOUBLEALARMWINDOW"] = zone.Zona[i].DoubleAlarmWindow;
					myRow["DAYEVACUATEDELAY"] = zone.Zona[i].DayEvacuateDelay;
					myRow["NIGHTEVACUATEDELAY"] = zone.Zona[i].NightEvacuateDelay;
					myRow["EXTINGUISHDELAY"] = zone.Zona[i].ExtinguishDelay;
					myRow["ZONARULES"] = zone.Zona[i].ZonaRules;
					myRow["GROUP1"] = zone.Zona[i].Group1;
					myRow["GROUP2"] = zone.Zona[i].Group2;
					myRow["GROUP3"] = zone.Zona[i].Group3;
					myRow["GROUPCONDITION"] = zone.Zona[i].GroupCondition;
					myRow["INHIBITMODE"] = zone.Zona[i].InhibitMode;
                    myRow["TESTO_SU_ALLARME"] = zone.Zona[i].testo_su_allarme;
                    myRow["TESTO_SU_GUASTO"] = zone.Zona[i].testo_su_guasto;

					myDataSet.Tables["SP_ZONE"].Rows.Add(myRow);
				}
				// Sends INSERTs only for the rows added in the loop; rows returned by the SELECT
				// are left as they are.
				dtAdapter.Update(myDataSet, "SP_ZONE");
				myTran.Commit();
			}
			catch (Exception myerror)
			{
				// A failure on any zone rolls back the delete as well, so the panel keeps its
				// previous zones.
				if (myTran != null) myTran.Rollback();
				MessageBox.Show(myerror.Message);
			}
		}
	}
}
