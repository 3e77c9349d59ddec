/*
 * Copies event settings from an in-memory RAM image into Firebird tables and loads keypad settings
 * back into that image. The three save methods follow one sequence inside a single transaction.
 * They optionally delete the rows of a previous serial, then select the rows of the target serial
 * so the adapter knows the table layout. Next they append one new row per event index, push the
 * added rows with Update and commit. SaveEvento40 and SaveEvento60 both write LIVING_EVENTO_4,
 * with SaveEvento60 filling four extra columns. LoadTastiere reads LIVING_TASTIERE rows for one
 * serial and writes them into the caller's RAM image, slot by slot, keyed by each row's keypad
 * number.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class Database
	{
		/// <summary>
		/// Writes the MAX_NUM_EVENTI entries of _ram.eventi into LIVING_EVENTO under serial
		/// seriale2. Passing -1 as seriale1 skips the delete. Passing the same serial twice first
		/// clears that serial's rows, so the select then finds none. Rows already stored for
		/// seriale2 that are not deleted stay as loaded, and only the newly built rows are
		/// inserted. The connection must already be open, since BeginTransaction is called on it
		/// directly.
		/// </summary>
		public void SaveEvento30(System.Int64 seriale1, System.Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand cmd = null;
			DataSet DS1;
			DS1 = new DataSet();
			FbDataAdapter miodataAdapter = null;
			FbCommandBuilder sqlCb = null;

			FbTransaction transaction = null;

			try
			{
				// Delete and insert share this transaction, so a failure while inserting also
				// undoes the delete and the old rows survive.
				transaction = miaConn.BeginTransaction();
				//try to delete last setting
				if (seriale1 != -1)
				{
					string q = "DELETE FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale";
					cmd = new FbCommand(q, miaConn, transaction);
					// The serial is bound as a BigInt parameter to match the Int64 argument.
					cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;

					cmd.ExecuteNonQuery();
				}

				//Query
				cmd = new FbCommand("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, transaction);
				// The select serves mainly to give the adapter a command to load the table schema
				// from, so NewRow below returns a row with every column of LIVING_EVENTO.
				cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miodataAdapter = new FbDataAdapter(cmd);
				// Creating the builder attaches it to the adapter, which lets Update generate the
				// INSERT statement from the SELECT. Without this line Update has no insert command
				// for the added rows.
				sqlCb = new FbCommandBuilder(miodataAdapter);

				// Filling under the name "LIVING_EVENTO" creates the DataTable that every later
				// lookup by that name depends on.
				miodataAdapter.Fill(DS1, "LIVING_EVENTO");
				DataRow myRow;

				// One row per event index, so _ram.eventi must hold at least MAX_NUM_EVENTI
				// entries. NUMEROEVENTO and PROGRESSIVO both get the index: i = 0 yields a row
				// with NUMEROEVENTO 0 and PROGRESSIVO 0.
				for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
				{
					myRow = DS1.Tables["LIVING_EVENTO"].NewRow();
					myRow["NUMEROSERIE"] = seriale2;
					myRow["NUMEROEVENTO"] = i;
					myRow["PROGRESSIVO"] = i;
					myRow["DESCRIZIONE"] = _ram.eventi[i].descrizione;
					myRow["NUMTELON_CLASSCODE"] = _ram.eventi[i].numtelOn_classCode;
					myRow["NUMTELOFF_LOGGABLE"] = _ram.eventi[i].numtelOff_loggable;
					myRow["MESS_ATT_RIP_AUTO"] = _ram.eventi[i].mess_att_rip_auto;
					myRow["MESSAGGIO_TIPO"] = _ram.eventi[i].messaggio_tipo;
					myRow["MESSAGGIO_A"] = _ram.eventi[i].messaggio_a;
					myRow["MESSAGGIO_B"] = _ram.eventi[i].messaggio_b;
					myRow["USCITA_ON"] = _ram.eventi[i].uscita_on;
					myRow["USCITA_OFF"] = _ram.eventi[i].uscita_off;
					myRow["EVENT_CODE_ATT"] = _ram.eventi[i].event_code_att;
					myRow["EVENT_CODE_RIP"] = _ram.eventi[i].event_code_rip;
					// Here the column names differ from the field names: NEW_FIELD1 receives
					// scelta_sia and NEW_FIELD2 receives pattern_sirena, and loading code must
					// read them back the same way.
					myRow["NEW_FIELD1"] = _ram.eventi[i].scelta_sia;
					myRow["NEW_FIELD2"] = _ram.eventi[i].pattern_sirena;
					myRow["OUTPUT_ADDED_ON"] = _ram.eventi[i].output_added_on;
					myRow["OUTPUT_ADDED_OFF"] = _ram.eventi[i].output_added_off;
					DS1.Tables["LIVING_EVENTO"].Rows.Add(myRow);
				}
				// Update sends only rows in the Added state, i.e. the rows built in the loop; rows
				// returned by Fill are left as they are.
				miodataAdapter.Update(DS1, "LIVING_EVENTO");
				transaction.Commit();
			}
			catch (Exception ex)
			{
				// Rolling back also restores rows removed by the delete. The error is only shown
				// in a message box and not rethrown, so the caller cannot tell a failed save from
				// a successful one.
				if (transaction != null) transaction.Rollback();
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Same delete, select, append, update and commit sequence as SaveEvento30, but it targets
		/// LIVING_EVENTO_4 and reads from _ram.evento4, which must also hold at least
		/// MAX_NUM_EVENTI entries.
		/// </summary>
		public void SaveEvento40(System.Int64 seriale1, System.Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand cmd = null;
			DataSet DS1;
			DS1 = new DataSet();
			FbDataAdapter miodataAdapter = null;
			FbCommandBuilder sqlCb = null;

			FbTransaction transaction = null;

			try
			{
				// The transaction keeps the delete and the inserts atomic, as in SaveEvento30.
				transaction = miaConn.BeginTransaction();
				//try to delete last setting
				if (seriale1 != -1)
				{
					string q = "DELETE FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale";
					cmd = new FbCommand(q, miaConn, transaction);
					cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;

					cmd.ExecuteNonQuery();
				}

				//Query
				cmd = new FbCommand("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale", miaConn, transaction);
				cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miodataAdapter = new FbDataAdapter(cmd);
				// As in SaveEvento30, the builder supplies the INSERT command that Update needs.
				sqlCb = new FbCommandBuilder(miodataAdapter);

				miodataAdapter.Fill(DS1, "LIVING_EVENTO_4");
				DataRow myRow;

				for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
				{
					myRow = DS1.Tables["LIVING_EVENTO_4"].NewRow();
					myRow["NUMEROSERIE"] = seriale2;
					myRow["NUMEROEVENTO"] = i;
					myRow["PROGRESSIVO"] = i;
					// Several values come from a member of a nested field (.num, .opzioni, .data
					// and .index below) rather than from the field itself, so the column gets that
					// inner value.
					myRow["NUMTELON"] = _ram.evento4[i].numtel_on.num;
					myRow["NUMTELOFF"] = _ram.evento4[i].numtel_off.num;
					myRow["EV_OPT"] = _ram.evento4[i].ev_opt.opzioni;
					myRow["EV_DATA"] = _ram.evento4[i].ev_data.data;
					myRow["MESS_TIPO"] = _ram.evento4[i].mess_tipo;
					myRow["MESS_A"] = _ram.evento4[i].mess_a;
					myRow["MESS_B"] = _ram.evento4[i].mess_b;
					myRow["USCITA_ON"] = _ram.evento4[i].uscita_on;
					myRow["USCITA_OFF"] = _ram.evento4[i].uscita_off;
					myRow["EVENT_CODE_ATT"] = _ram.evento4[i].event_code_att;
					myRow["EVENT_CODE_RIP"] = _ram.evento4[i].event_code_rip;
					myRow["OUTPUT_ADDED_ON"] = _ram.evento4[i].output_added_on;
					myRow["OUTPUT_ADDED_OFF"] = _ram.evento4[i].output_added_off;
					myRow["SCELTA_SIA"] = _ram.evento4[i].scelta_sia;
					myRow["EV_SMS"] = _ram.evento4[i].ev_sms.index;

					DS1.Tables["LIVING_EVENTO_4"].Rows.Add(myRow);
				}
				// Only the rows added in the loop are inserted.
				miodataAdapter.Update(DS1, "LIVING_EVENTO_4");
				transaction.Commit();
			}
			catch (Exception ex)
			{
				// Rollback restores any deleted rows; the message box is the only sign of failure.
				if (transaction != null) transaction.Rollback();
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Writes the same table, LIVING_EVENTO_4, as SaveEvento40 with the same columns, plus
		/// USCITA_ON_DIMMER, USCITA_OFF_DIMMER, MACRO_TYPE and MACRO_PARAM. If the table lacks any
		/// of these columns, the DataRow indexer throws ArgumentException. That exception is caught
		/// below, the transaction is rolled back and nothing is saved.
		/// </summary>
		public void SaveEvento60(System.Int64 seriale1, System.Int64 seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand cmd = null;
			DataSet DS1;
			DS1 = new DataSet();
			FbDataAdapter miodataAdapter = null;
			FbCommandBuilder sqlCb = null;

			FbTransaction transaction = null;

			try
			{
				transaction = miaConn.BeginTransaction();
				//try to delete last setting
				if (seriale1 != -1)
				{
					// Deletes from LIVING_EVENTO_4, the same table SaveEvento40 clears, so either
					// method replaces rows written by the other for that serial.
					string q = "DELETE FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale";
					cmd = new FbCommand(q, miaConn, transaction);
					cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;

					cmd.ExecuteNonQuery();
				}

				//Query
				cmd = new FbCommand("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale", miaConn, transaction);
				cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

				miodataAdapter = new FbDataAdapter(cmd);
				// The builder lets Update generate the INSERT for the added rows.
				sqlCb = new FbCommandBuilder(miodataAdapter);

				miodataAdapter.Fill(DS1, "LIVING_EVENTO_4");
				DataRow myRow;

				// Each pass reads _ram.evento4[i], so that array must hold at least MAX_NUM_EVENTI
				// entries.
				for (int i = 0; i < general.MAX_NUM_EVENTI; i++)
				{
					myRow = DS1.Tables["LIVING_EVENTO_4"].NewRow();
					myRow["NUMEROSERIE"] = seriale2;
					myRow["NUMEROEVENTO"] = i;
					myRow["PROGRESSIVO"] = i;
					myRow["NUMTELON"] = _ram.evento4[i].numtel_on.num;
					myRow["NUMTELOFF"] = _ram.evento4[i].numtel_off.num;
					myRow["EV_OPT"] = _ram.evento4[i].ev_opt.opzioni;
					myRow["EV_DATA"] = _ram.evento4[i].ev_data.data;
					myRow["MESS_TIPO"] = _ram.evento4[i].mess_tipo;
					myRow["MESS_A"] = _ram.evento4[i].mess_a;
					myRow["MESS_B"] = _ram.evento4[i].mess_b;
					myRow["USCITA_ON"] = _ram.evento4[i].uscita_on;
					myRow["USCITA_OFF"] = _ram.evento4[i].uscita_off;
					myRow["EVENT_CODE_ATT"] = _ram.evento4[i].event_code_att;
					myRow["EVENT_CODE_RIP"] = _ram.evento4[i].event_code_rip;
					myRow["OUTPUT_ADDED_ON"] = _ram.evento4[i].output_added_on;
					myRow["OUTPUT_ADDED_OFF"] = _ram.evento4[i].output_added_off;
					myRow["SCELTA_SIA"] = _ram.evento4[i].scelta_sia;
					myRow["EV_SMS"] = _ram.evento4[i].ev_sms.index;
					// These four assignments are the only difference from SaveEvento40's row
					// layout.
					myRow["USCITA_ON_DIMMER"] = _ram.evento4[i].uscita_on_dimmer;
					myRow["USCITA_OFF_DIMMER"] = _ram.evento4[i].uscita_off_dimmer;
					myRow["MACRO_TYPE"] = _ram.evento4[i].macro_type;
					myRow["MACRO_PARAM"] = _ram.evento4[i].macro_param;

					DS1.Tables["LIVING_EVENTO_4"].Rows.Add(myRow);
				}
				// Update and Commit run only if every row was built, so a missing column or value
				// leaves the table as it was before the call.
				miodataAdapter.Update(DS1, "LIVING_EVENTO_4");
				transaction.Commit();
			}
			catch (Exception ex)
			{
				if (transaction != null) transaction.Rollback();
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Reads keypad settings for one serial into _ram, which is passed by ref so the writes
		/// reach the caller's variable even if Tag_RAM_Globale is a value type. Keypads with no row
		/// keep whatever values _ram already held. No transaction is used because nothing is
		/// written to the database.
		/// </summary>
		public void LoadTastiere(Int64 seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet DS1;
			DS1 = new DataSet();
			FirebirdSql.Data.FirebirdClient.FbDataAdapter myAdapter = null;

			try
			{
				// DataAdapter.Fill opens the connection itself if it is closed and closes it again
				// afterwards, so this method works with either state.
				myAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_TASTIERE WHERE NUMEROSERIE = @seriale", miaConn);
				// This Add overload infers the parameter type from the Int64 value.
				myAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

				myAdapter.Fill(DS1, "LIVING_TASTIERE");
				DataRow myRow;

				// An empty result leaves _ram untouched; rows are applied in the order they are
				// returned.
				for (int i = 0; i < DS1.Tables["LIVING_TASTIERE"].Rows.Count; i++)
				{
					myRow = DS1.Tables["LIVING_TASTIERE"].Rows[i];

					// k is used directly as an index into tastiere, VettoreIsteresi and
					// TastiereViaRadio. A value outside those arrays throws and is caught below,
					// and changes made for earlier rows stay in _ram.
					int k = myLib.general.ConvertiToInt32(myRow["NUMEROTASTIERA"]);
					_ram.tastiere[k].aree = myLib.general.ConvertiToUInt16(myRow["AREE"],0);
					_ram.tastiere[k].flags = myLib.general.ConvertiToByte(myRow["FLAGS"]);

					// A NULL in NEW_FIELD1 means keypad type 0; otherwise the value must fit in a
					// byte or Convert.ToByte throws OverflowException.
					if (System.DBNull.Value.Equals(myRow["NEW_FIELD1"]))
						_ram.tastiere[k].TipoTastiera = 0;
					else
						_ram.tastiere[k].TipoTastiera = Convert.ToByte(myRow["NEW_FIELD1"]);

					// A NULL in NEW_FIELD2 gives 0 for this keypad's VettoreIsteresi entry.
					if (System.DBNull.Value.Equals(myRow["NEW_FIELD2"]))
						_ram.VettoreIsteresi[k] = 0;
					else
						_ram.VettoreIsteresi[k] = Convert.ToByte(myRow["NEW_FIELD2"]);

					//Tastiere Via Radio
					//Lettore Attraverso il quale è associata la tastiera secondaria via radio
					if (System.DBNull.Value.Equals(myRow["NEW_FIELD3"]))
					{
						_ram.TastiereViaRadio[k].is_wireless = false;
						_ram.TastiereViaRadio[k].lettore = 0;
					}
					else
					{
						// The stored byte packs two values: the low seven bits give lettore, so
						// 0x85 & 0x7F = 5.
						_ram.TastiereViaRadio[k].lettore = Convert.ToByte(Convert.ToByte(myRow["NEW_FIELD3"]) & 0x7F);
						// Bit 7 (0x80) of the same byte is checked through IsBitSet to set
						// is_wireless. A NULL column instead sets is_wireless to false and lettore
						// to 0.
						_ram.TastiereViaRadio[k].is_wireless = myLib.general.IsBitSet(Convert.ToByte(myRow["NEW_FIELD3"]), 7);
					}
					// skin is read through the library helper rather than with a DBNull check.
					_ram.tastiere[k].skin = myLib.general.ConvertiToInt32(myRow["SKIN"]);

					// Six image groups (S1 to S3, then G1 to G3) each have nine slots, numbered 0
					// to 8, filled from columns IMG_ALIEN_<group>_<slot>. A NULL column sets the
					// slot to null, so an image loaded earlier into that slot does not linger. A
					// non-NULL value must be binary data, or the byte[] cast throws.
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S1_0"])) _ram.tastiere[k].img_alien_S_1[0].img = (byte[])myRow["IMG_ALIEN_S1_0"]; else _ram.tastiere[k].img_alien_S_1[0].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S1_1"])) _ram.tastiere[k].img_alien_S_1[1].img = (byte[])myRow["IMG_ALIEN_S1_1"]; else _ram.tastiere[k].img_alien_S_1[1].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S1_2"])) _ram.tastiere[k].img_alien_S_1[2].img = (byte[])myRow["IMG_ALIEN_S1_2"]; else _ram.tastiere[k].img_alien_S_1[2].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S1_3"])) _ram.tastiere[k].img_alien_S_1[3].img = (byte[])myRow["IMG_ALIEN_S1_3"]; else _ram.tastiere[k].img_alien_S_1[3].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S1_4"])) _ram.tastiere[k].img_alien_S_1[4].img = (byte[])myRow["IMG_ALIEN_S1_4"]; else _ram.tastiere[k].img_alien_S_1[4].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S1_5"])) _ram.tastiere[k].img_alien_S_1[5].img = (byte[])myRow["IMG_ALIEN_S1_5"]; else _ram.tastiere[k].img_alien_S_1[5].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S1_6"])) _ram.tastiere[k].img_alien_S_1[6].img = (byte[])myRow["IMG_ALIEN_S1_6"]; else _ram.tastiere[k].img_alien_S_1[6].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S1_7"])) _ram.tastiere[k].img_alien_S_1[7].img = (byte[])myRow["IMG_ALIEN_S1_7"]; else _ram.tastiere[k].img_alien_S_1[7].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S1_8"])) _ram.tastiere[k].img_alien_S_1[8].img = (byte[])myRow["IMG_ALIEN_S1_8"]; else _ram.tastiere[k].img_alien_S_1[8].img = null;

					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S2_0"])) _ram.tastiere[k].img_alien_S_2[0].img = (byte[])myRow["IMG_ALIEN_S2_0"]; else _ram.tastiere[k].img_alien_S_2[0].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S2_1"])) _ram.tastiere[k].img_alien_S_2[1].img = (byte[])myRow["IMG_ALIEN_S2_1"]; else _ram.tastiere[k].img_alien_S_2[1].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S2_2"])) _ram.tastiere[k].img_alien_S_2[2].img = (byte[])myRow["IMG_ALIEN_S2_2"]; else _ram.tastiere[k].img_alien_S_2[2].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S2_3"])) _ram.tastiere[k].img_alien_S_2[3].img = (byte[])myRow["IMG_ALIEN_S2_3"]; else _ram.tastiere[k].img_alien_S_2[3].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S2_4"])) _ram.tastiere[k].img_alien_S_2[4].img = (byte[])myRow["IMG_ALIEN_S2_4"]; else _ram.tastiere[k].img_alien_S_2[4].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S2_5"])) _ram.tastiere[k].img_alien_S_2[5].img = (byte[])myRow["IMG_ALIEN_S2_5"]; else _ram.tastiere[k].img_alien_S_2[5].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S2_6"])) _ram.tastiere[k].img_alien_S_2[6].img = (byte[])myRow["IMG_ALIEN_S2_6"]; else _ram.tastiere[k].img_alien_S_2[6].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S2_7"])) _ram.tastiere[k].img_alien_S_2[7].img = (byte[])myRow["IMG_ALIEN_S2_7"]; else _ram.tastiere[k].img_alien_S_2[7].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S2_8"])) _ram.tastiere[k].img_alien_S_2[8].img = (byte[])myRow["IMG_ALIEN_S2_8"]; else _ram.tastiere[k].img_alien_S_2[8].img = null;

					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S3_0"])) _ram.tastiere[k].img_alien_S_3[0].img = (byte[])myRow["IMG_ALIEN_S3_0"]; else _ram.tastiere[k].img_alien_S_3[0].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S3_1"])) _ram.tastiere[k].img_alien_S_3[1].img = (byte[])myRow["IMG_ALIEN_S3_1"]; else _ram.tastiere[k].img_alien_S_3[1].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S3_2"])) _ram.tastiere[k].img_alien_S_3[2].img = (byte[])myRow["IMG_ALIEN_S3_2"]; else _ram.tastiere[k].img_alien_S_3[2].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S3_3"])) _ram.tastiere[k].img_alien_S_3[3].img = (byte[])myRow["IMG_ALIEN_S3_3"]; else _ram.tastiere[k].img_alien_S_3[3].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S3_4"])) _ram.tastiere[k].img_alien_S_3[4].img = (byte[])myRow["IMG_ALIEN_S3_4"]; else _ram.tastiere[k].img_alien_S_3[4].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S3_5"])) _ram.tastiere[k].img_alien_S_3[5].img = (byte[])myRow["IMG_ALIEN_S3_5"]; else _ram.tastiere[k].img_alien_S_3[5].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S3_6"])) _ram.tastiere[k].img_alien_S_3[6].img = (byte[])myRow["IMG_ALIEN_S3_6"]; else _ram.tastiere[k].img_alien_S_3[6].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S3_7"])) _ram.tastiere[k].img_alien_S_3[7].img = (byte[])myRow["IMG_ALIEN_S3_7"]; else _ram.tastiere[k].img_alien_S_3[7].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_S3_8"])) _ram.tastiere[k].img_alien_S_3[8].img = (byte[])myRow["IMG_ALIEN_S3_8"]; else _ram.tastiere[k].img_alien_S_3[8].img = null;

					// The G groups follow exactly the same column-to-slot rule as the S groups
					// above.
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G1_0"])) _ram.tastiere[k].img_alien_G_1[0].img = (byte[])myRow["IMG_ALIEN_G1_0"]; else _ram.tastiere[k].img_alien_G_1[0].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G1_1"])) _ram.tastiere[k].img_alien_G_1[1].img = (byte[])myRow["IMG_ALIEN_G1_1"]; else _ram.tastiere[k].img_alien_G_1[1].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G1_2"])) _ram.tastiere[k].img_alien_G_1[2].img = (byte[])myRow["IMG_ALIEN_G1_2"]; else _ram.tastiere[k].img_alien_G_1[2].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G1_3"])) _ram.tastiere[k].img_alien_G_1[3].img = (byte[])myRow["IMG_ALIEN_G1_3"]; else _ram.tastiere[k].img_alien_G_1[3].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G1_4"])) _ram.tastiere[k].img_alien_G_1[4].img = (byte[])myRow["IMG_ALIEN_G1_4"]; else _ram.tastiere[k].img_alien_G_1[4].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G1_5"])) _ram.tastiere[k].img_alien_G_1[5].img = (byte[])myRow["IMG_ALIEN_G1_5"]; else _ram.tastiere[k].img_alien_G_1[5].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G1_6"])) _ram.tastiere[k].img_alien_G_1[6].img = (byte[])myRow["IMG_ALIEN_G1_6"]; else _ram.tastiere[k].img_alien_G_1[6].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G1_7"])) _ram.tastiere[k].img_alien_G_1[7].img = (byte[])myRow["IMG_ALIEN_G1_7"]; else _ram.tastiere[k].img_alien_G_1[7].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G1_8"])) _ram.tastiere[k].img_alien_G_1[8].img = (byte[])myRow["IMG_ALIEN_G1_8"]; else _ram.tastiere[k].img_alien_G_1[8].img = null;

					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G2_0"])) _ram.tastiere[k].img_alien_G_2[0].img = (byte[])myRow["IMG_ALIEN_G2_0"]; else _ram.tastiere[k].img_alien_G_2[0].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G2_1"])) _ram.tastiere[k].img_alien_G_2[1].img = (byte[])myRow["IMG_ALIEN_G2_1"]; else _ram.tastiere[k].img_alien_G_2[1].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G2_2"])) _ram.tastiere[k].img_alien_G_2[2].img = (byte[])myRow["IMG_ALIEN_G2_2"]; else _ram.tastiere[k].img_alien_G_2[2].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G2_3"])) _ram.tastiere[k].img_alien_G_2[3].img = (byte[])myRow["IMG_ALIEN_G2_3"]; else _ram.tastiere[k].img_alien_G_2[3].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G2_4"])) _ram.tastiere[k].img_alien_G_2[4].img = (byte[])myRow["IMG_ALIEN_G2_4"]; else _ram.tastiere[k].img_alien_G_2[4].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G2_5"])) _ram.tastiere[k].img_alien_G_2[5].img = (byte[])myRow["IMG_ALIEN_G2_5"]; else _ram.tastiere[k].img_alien_G_2[5].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G2_6"])) _ram.tastiere[k].img_alien_G_2[6].img = (byte[])myRow["IMG_ALIEN_G2_6"]; else _ram.tastiere[k].img_alien_G_2[6].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G2_7"])) _ram.tastiere[k].img_alien_G_2[7].img = (byte[])myRow["IMG_ALIEN_G2_7"]; else _ram.tastiere[k].img_alien_G_2[7].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G2_8"])) _ram.tastiere[k].img_alien_G_2[8].img = (byte[])myRow["IMG_ALIEN_G2_8"]; else _ram.tastiere[k].img_alien_G_2[8].img = null;

					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G3_0"])) _ram.tastiere[k].img_alien_G_3[0].img = (byte[])myRow["IMG_ALIEN_G3_0"]; else _ram.tastiere[k].img_alien_G_3[0].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G3_1"])) _ram.tastiere[k].img_alien_G_3[1].img = (byte[])myRow["IMG_ALIEN_G3_1"]; else _ram.tastiere[k].img_alien_G_3[1].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G3_2"])) _ram.tastiere[k].img_alien_G_3[2].img = (byte[])myRow["IMG_ALIEN_G3_2"]; else _ram.tastiere[k].img_alien_G_3[2].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G3_3"])) _ram.tastiere[k].img_alien_G_3[3].img = (byte[])myRow["IMG_ALIEN_G3_3"]; else _ram.tastiere[k].img_alien_G_3[3].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G3_4"])) _ram.tastiere[k].img_alien_G_3[4].img = (byte[])myRow["IMG_ALIEN_G3_4"]; else _ram.tastiere[k].img_alien_G_3[4].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G3_5"])) _ram.tastiere[k].img_alien_G_3[5].img = (byte[])myRow["IMG_ALIEN_G3_5"]; else _ram.tastiere[k].img_alien_G_3[5].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G3_6"])) _ram.tastiere[k].img_alien_G_3[6].img = (byte[])myRow["IMG_ALIEN_G3_6"]; else _ram.tastiere[k].img_alien_G_3[6].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G3_7"])) _ram.tastiere[k].img_alien_G_3[7].img = (byte[])myRow["IMG_ALIEN_G3_7"]; else _ram.tastiere[k].img_alien_G_3[7].img = null;
					if (!Convert.IsDBNull(myRow["IMG_ALIEN_G3_8"])) _ram.tastiere[k].img_alien_G_3[8].img = (byte[])myRow["IMG_ALIEN_G3_8"]; else _ram.tastiere[k].img_alien_G_3[8].img = null;
				}

				// By this point every row has already been copied into _ram, so only the adapter
				// is released.
				myAdapter.Dispose();
			}
			catch (Exception ex)
			{

				// The error is shown but not rethrown, so _ram may be left with only part of the
				// rows applied.
				MessageBox.Show(ex.Message);
			}
		}

	}
}
