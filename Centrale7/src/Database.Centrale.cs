/*
 * Copies one LIVING_CENTRALE row, chosen by serial number, into the Centrale part of a
 * caller-owned RAM image, and writes such an image back as a new row. The four Load methods follow
 * one pattern: fill a DataSet with a parameterised SELECT, take Rows[0], then convert the row
 * column by column into _ram.Centrale. They differ mainly in which columns they read, and 51 reads
 * the most. The two Save methods work inside one transaction: they can delete the old serial's
 * row, fetch the target serial's rows to get the table schema, and append one row built from _ram,
 * which a command builder turns into an INSERT before the commit. Every method catches its own
 * exceptions and shows them with MessageBox.Show, so the return gives the caller no sign of
 * success or failure.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using myLib;


namespace Centrale7
{
	public partial class Database
	{

		/// <summary>
		/// Fills _ram.Centrale from the row for seriale, including the four periodic-event slots
		/// and the IP connection test settings. Fields are assigned in the order they are read
		/// through the ref parameter. If a conversion throws partway through, the fields already
		/// assigned stay changed in the caller's value and the rest keep their earlier contents.
		/// </summary>
		public void LoadCentrale51(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter DA_impianto = null;
			try
			{

				// The serial is bound as a parameter, not spliced into the SQL text. Because of
				// SELECT *, Fill creates the LIVING_CENTRALE table in ds with every column the
				// database table has.
				DA_impianto = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
				DA_impianto.SelectCommand.Parameters.Add("@seriale", seriale);
				DA_impianto.Fill(ds, "LIVING_CENTRALE");

				// Only the first returned row is used. If no row matches seriale, Rows[0] throws
				// IndexOutOfRangeException before any field is set. The loop that follows maps i =
				// 0..9 to EEP_OPTION1..EEP_OPTION10, so i = 0 reads EEP_OPTION1 into options[0]
				// and i = 9 reads EEP_OPTION10 into options[9].
				DataRow riga1 = ds.Tables["LIVING_CENTRALE"].Rows[0];
				//carico eeprom
				for (int i = 0; i < 10; i++) _ram.Centrale.options[i].option = myLib.general.ConvertiToByte(riga1["EEP_OPTION" + (i + 1).ToString()]);


				// OPTIONS goes through Convert.ToUInt64 rather than a myLib helper. A DBNull value
				// throws InvalidCastException and a negative value throws OverflowException, which
				// stops the load after the ten EEP options.
				_ram.Centrale.Opzioni = Convert.ToUInt64(riga1["OPTIONS"]);
				_ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(riga1["IBUS_BAUDRATE"]);

                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(riga1["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(riga1["T_EV_PERIODICO"]);


                // Slot 0 reads the same DATAORAEP and T_EV_PERIODICO columns as the single
                // DataOraEP and t_ev_periodico fields above, so after a full load slot 0 mirrors
                // them. Slots 1 to 3 read the columns with the suffixes 2, 3 and 4.
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = myLib.general.ConvertiToDateTime(riga1["DATAORAEP"]);                
                // Two flags come from one ALTRO_EV_PERIODICO column: bit 0 feeds ev_per_continuo
                // and bit 1 feeds ev_per_in_min. Convert.ToByte on the bool result stores each
                // flag as 1 or 0.
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga1["ALTRO_EV_PERIODICO"]), 0));
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga1["ALTRO_EV_PERIODICO"]), 1));
                _ram.Centrale.t_ev_periodico_4[0] = myLib.general.ConvertiToUInt16(riga1["T_EV_PERIODICO"]);

                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = myLib.general.ConvertiToDateTime(riga1["DATAORAEP2"]);
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga1["ALTRO_EV_PERIODICO2"]), 0));
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga1["ALTRO_EV_PERIODICO2"]), 1));
                

                // Each slot's interval goes into t_ev_periodico_4 at the same index as its
                // DataOraEP_4 entry, and both are read from columns with the same suffix.
                _ram.Centrale.t_ev_periodico_4[1] = myLib.general.ConvertiToUInt16(riga1["T_EV_PERIODICO2"]);

                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = myLib.general.ConvertiToDateTime(riga1["DATAORAEP3"]);
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga1["ALTRO_EV_PERIODICO3"]), 0));
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga1["ALTRO_EV_PERIODICO3"]), 1));

                _ram.Centrale.t_ev_periodico_4[2] = myLib.general.ConvertiToUInt16(riga1["T_EV_PERIODICO3"]);

                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = myLib.general.ConvertiToDateTime(riga1["DATAORAEP4"]);
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga1["ALTRO_EV_PERIODICO4"]), 0));
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(riga1["ALTRO_EV_PERIODICO4"]), 1));

                _ram.Centrale.t_ev_periodico_4[3] = myLib.general.ConvertiToUInt16(riga1["T_EV_PERIODICO4"]);


                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(riga1["T_MESS_LOCALE"]);
				_ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(riga1["TEL_SQUILLI"]);
				_ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(riga1["TEL_TENTATIVI"]);
				_ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(riga1["TEL_RIPETIZIONE"]);
				_ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(riga1["VOLUMETELEFONO"]);
				_ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(riga1["RITARDO_RETE_OFF"]);
				_ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(riga1["SENSSQUILLI"]);
				// VolumeINTelefono and t_superv_viaradio come from columns named NEW_FIELD1 and
				// NEW_FIELD2. Both Save methods write them back to those same columns, so the
				// pairing has to match on both sides.
				_ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(riga1["NEW_FIELD1"]);
				_ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(riga1["NEW_FIELD2"]);
				_ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(riga1["RITARDO_TEL_OFF"]);
				_ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(riga1["RITARDO_BATT_BASSA"]);
                _ram.Centrale.guasti_non_pronto = myLib.general.ConvertiToUInt16(riga1["GUASTI_NO_INS"]);

                // DESCRIZIONE is read with ToString instead of a myLib converter. A DBNull value
                // therefore becomes an empty string, because DBNull.ToString returns String.Empty.
                _ram.Centrale.Descrizione = riga1["DESCRIZIONE"].ToString();

                // Only this loader reads the IP connection test settings, and neither Save method
                // writes them. The ConvertiToUInt16 calls for Porta and Tentativi pass an extra
                // argument, 80 and 2, which the other calls in this file do not.
                _ram.Centrale.TestConnessioneIP.IPAddress = myLib.general.ConvertiToString(riga1["TESTCONNESSIONEIP_IPADDRESS"]);
                _ram.Centrale.TestConnessioneIP.Porta = myLib.general.ConvertiToUInt16(riga1["TESTCONNESSIONEIP_PORTA"], 80);
                _ram.Centrale.TestConnessioneIP.Intervallo = myLib.general.ConvertiToUInt16(riga1["TESTCONNESSIONEIP_INTERVALLO"]);
                _ram.Centrale.TestConnessioneIP.Tentativi = myLib.general.ConvertiToUInt16(riga1["TESTCONNESSIONEIP_TENTATIVI"], 2);
                

                DA_impianto.Dispose();
			}
			catch (Exception error)
			{
				MessageBox.Show(error.Message);
			}
		}





		/// <summary>
		/// Same flow as LoadCentrale51 but without the four periodic-event slots and the IP test
		/// settings, so those parts of _ram.Centrale keep whatever they held before the call.
		/// OPTIONS is again read with Convert.ToUInt64 and throws on DBNull.
		/// </summary>
		public void LoadCentrale40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter DA_impianto = null;
			try
			{

				DA_impianto = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
				DA_impianto.SelectCommand.Parameters.Add("@seriale", seriale);
				DA_impianto.Fill(ds, "LIVING_CENTRALE");

				// As in every loader here, an empty result makes Rows[0] throw before the EEP loop
				// assigns anything.
				DataRow riga1 = ds.Tables["LIVING_CENTRALE"].Rows[0];
				//carico eeprom
				for (int i = 0; i < 10; i++) _ram.Centrale.options[i].option = myLib.general.ConvertiToByte(riga1["EEP_OPTION" + (i + 1).ToString()]);


				_ram.Centrale.Opzioni = Convert.ToUInt64(riga1["OPTIONS"]);
				_ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(riga1["IBUS_BAUDRATE"]);

				_ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(riga1["DATAORAEP"]);
				_ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(riga1["T_EV_PERIODICO"]);
				_ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(riga1["T_MESS_LOCALE"]);
				_ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(riga1["TEL_SQUILLI"]);
				_ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(riga1["TEL_TENTATIVI"]);
				_ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(riga1["TEL_RIPETIZIONE"]);
				_ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(riga1["VOLUMETELEFONO"]);
				_ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(riga1["RITARDO_RETE_OFF"]);
				_ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(riga1["SENSSQUILLI"]);
				_ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(riga1["NEW_FIELD1"]);
				_ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(riga1["NEW_FIELD2"]);
				_ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(riga1["RITARDO_TEL_OFF"]);
				_ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(riga1["RITARDO_BATT_BASSA"]);

				// A DBNull GUASTI_NO_INS reads as 0, as in the generation 51 loader.
				_ram.Centrale.guasti_non_pronto = myLib.general.ConvertiToUInt16(riga1["GUASTI_NO_INS"]);

				// Only the 40 and 51 loaders read DESCRIZIONE. Both Save methods write an empty
				// string to that column instead of this value.
				_ram.Centrale.Descrizione = riga1["DESCRIZIONE"].ToString();

				DA_impianto.Dispose();
			}
			catch (Exception error)
			{
				MessageBox.Show(error.Message);
			}
		}


		/// <summary>
		/// Reads the same fields as LoadCentrale40 except DESCRIZIONE. It reads OPTIONS through
		/// myLib's ConvertiToUInt32 instead of Convert.ToUInt64.
		/// </summary>
		public void LoadCentrale30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter DA_impianto = null;
			try
			{

				DA_impianto = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
				DA_impianto.SelectCommand.Parameters.Add("@seriale", seriale);
				DA_impianto.Fill(ds, "LIVING_CENTRALE");

				DataRow riga1 = ds.Tables["LIVING_CENTRALE"].Rows[0];
				//carico eeprom
				for (int i = 0; i < 10; i++) _ram.Centrale.options[i].option = myLib.general.ConvertiToByte(riga1["EEP_OPTION" + (i + 1).ToString()]);


				_ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(riga1["OPTIONS"]);
				_ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(riga1["IBUS_BAUDRATE"]);

				_ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(riga1["DATAORAEP"]);
				_ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(riga1["T_EV_PERIODICO"]);
				_ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(riga1["T_MESS_LOCALE"]);
				_ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(riga1["TEL_SQUILLI"]);
				_ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(riga1["TEL_TENTATIVI"]);
				_ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(riga1["TEL_RIPETIZIONE"]);
				_ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(riga1["VOLUMETELEFONO"]);
				_ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(riga1["RITARDO_RETE_OFF"]);
				_ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(riga1["SENSSQUILLI"]);
				_ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(riga1["NEW_FIELD1"]);
				_ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(riga1["NEW_FIELD2"]);
				_ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(riga1["RITARDO_TEL_OFF"]);
				_ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(riga1["RITARDO_BATT_BASSA"]);

				// Unlike the other loaders, GUASTI_NO_INS is read with Convert.ToUInt16. That
				// throws InvalidCastException on DBNull and OverflowException outside 0 to 65535.
				// It is the last field read, so every earlier field is already set when either
				// exception happens.
				_ram.Centrale.guasti_non_pronto = Convert.ToUInt16(riga1["GUASTI_NO_INS"]);

				DA_impianto.Dispose();
			}
			catch (Exception error)
			{
				MessageBox.Show(error.Message);
			}
		}

		/// <summary>
		/// Reads the smallest set of fields, the EEP options through NEW_FIELD2, which are the same
		/// data columns SaveCentrale10 writes. RITARDO_TEL_OFF, RITARDO_BATT_BASSA, GUASTI_NO_INS
		/// and DESCRIZIONE are not read, so those _ram fields keep their previous values.
		/// </summary>
		public void LoadCentrale10(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
		{
			DataSet ds = new DataSet();
			FbDataAdapter DA_impianto = null;
			try
			{

				DA_impianto = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
				DA_impianto.SelectCommand.Parameters.Add("@seriale", seriale);
				DA_impianto.Fill(ds, "LIVING_CENTRALE");

				DataRow riga1 = ds.Tables["LIVING_CENTRALE"].Rows[0];
				//carico eeprom
				for (int i = 0; i < 10; i++) _ram.Centrale.options[i].option = myLib.general.ConvertiToByte(riga1["EEP_OPTION" + (i + 1).ToString()]);


				_ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(riga1["OPTIONS"]);
				_ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(riga1["IBUS_BAUDRATE"]);

				_ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(riga1["DATAORAEP"]);
				_ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(riga1["T_EV_PERIODICO"]);
				_ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(riga1["T_MESS_LOCALE"]);
				_ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(riga1["TEL_SQUILLI"]);
				_ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(riga1["TEL_TENTATIVI"]);
				_ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(riga1["TEL_RIPETIZIONE"]);
				_ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(riga1["VOLUMETELEFONO"]);
				_ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(riga1["RITARDO_RETE_OFF"]);
				_ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(riga1["SENSSQUILLI"]);
				_ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(riga1["NEW_FIELD1"]);
				_ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(riga1["NEW_FIELD2"]);

				DA_impianto.Dispose();
			}
			catch (Exception error)
			{
				MessageBox.Show(error.Message);
			}
		}


		/// <summary>
		/// Replaces the row of seriale1 with a new row for seriale2 built from _ram, all inside one
		/// transaction, and passing -1 as seriale1 skips the delete. For example, with seriale1 =
		/// seriale2 = 1234 the old 1234 row is deleted. The SELECT that follows runs in the same
		/// transaction, sees no rows, and only the new row is inserted.
		/// </summary>
		public void SaveCentrale10(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand cmd = null;
			DataSet ds = new DataSet();
			FbDataAdapter DA_impianto = null;
			FbCommandBuilder CB_impianto = null;
			FbTransaction MiaTransazione = null;
			try
			{
				// miaConn must already be open, or BeginTransaction throws and the catch finds
				// MiaTransazione still null. The delete and the select are both bound to this
				// transaction.
				MiaTransazione = miaConn.BeginTransaction();
				if (seriale1 != -1)
				{
					cmd = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, MiaTransazione);
					cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
					cmd.ExecuteNonQuery();
				}
				// This SELECT gives the DataSet the table's columns and gives the command builder
				// a query to derive its INSERT from. Any rows it returns are loaded as Unchanged,
				// so Update sends only the row added below.
				cmd = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, MiaTransazione);
				cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
				DA_impianto = new FbDataAdapter(cmd);
				// The builder attaches itself to the adapter when it is constructed. Without it
				// the adapter has no InsertCommand and Update throws, even though CB_impianto is
				// never read afterwards.
				CB_impianto = new FbCommandBuilder(DA_impianto);
				DA_impianto.Fill(ds, "LIVING_CENTRALE");
				// NewRow takes its schema from the filled table. Columns not assigned below, such
				// as RITARDO_TEL_OFF, RITARDO_BATT_BASSA and GUASTI_NO_INS, stay DBNull in the new
				// row.
				DataRow riga1 = ds.Tables["LIVING_CENTRALE"].NewRow();
				riga1["NUMEROSERIE"] = seriale2;
				riga1["PROGRESSIVO"] = 0;
				riga1["EEP_OPTION1"] = _ram.Centrale.options[0].option;
				riga1["EEP_OPTION2"] = _ram.Centrale.options[1].option;
				riga1["EEP_OPTION3"] = _ram.Centrale.options[2].option;
				riga1["EEP_OPTION4"] = _ram.Centrale.options[3].option;
				riga1["EEP_OPTION5"] = _ram.Centrale.options[4].option;
				riga1["EEP_OPTION6"] = _ram.Centrale.options[5].option;
				riga1["EEP_OPTION7"] = _ram.Centrale.options[6].option;
				riga1["EEP_OPTION8"] = _ram.Centrale.options[7].option;
				riga1["EEP_OPTION9"] = _ram.Centrale.options[8].option;
				riga1["EEP_OPTION10"] = _ram.Centrale.options[9].option;
				riga1["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
				riga1["OPTIONS"] = _ram.Centrale.Opzioni;
				riga1["DATAORAEP"] = _ram.Centrale.DataOraEP;
				riga1["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico;
				riga1["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
				riga1["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
				riga1["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
				riga1["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
				riga1["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
				riga1["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
				riga1["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
				riga1["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
				riga1["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
				// DESCRIZIONE is always saved empty, whatever LoadCentrale40 or LoadCentrale51 put
				// into _ram.Centrale.Descrizione.
				riga1["DESCRIZIONE"] = "";
				ds.Tables["LIVING_CENTRALE"].Rows.Add(riga1);
				// Update runs the generated INSERT for the single row in the Added state. The
				// commit then makes the delete and the insert permanent together.
				DA_impianto.Update(ds, "LIVING_CENTRALE");
				MiaTransazione.Commit();
			}
			catch (Exception error)
			{
				// Rollback also undoes the delete, so a failed insert leaves the old seriale1 row
				// in place. If BeginTransaction itself failed, MiaTransazione is null and there is
				// nothing to undo.
				if (MiaTransazione != null) MiaTransazione.Rollback();
				MessageBox.Show(error.Message);
			}
		}



		/// <summary>
		/// Same steps as SaveCentrale10, plus RITARDO_TEL_OFF, RITARDO_BATT_BASSA and
		/// GUASTI_NO_INS, so every field LoadCentrale30 reads is written back. The periodic-event
		/// slots and the IP test settings are not saved by either method.
		/// </summary>
		public void SaveCentrale30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
		{
			FbCommand cmd = null;
			DataSet ds = new DataSet();
			FbDataAdapter DA_impianto = null;
			FbCommandBuilder CB_impianto = null;
			FbTransaction MiaTransazione = null;
			try
			{
				MiaTransazione = miaConn.BeginTransaction();
				// As in SaveCentrale10, -1 means there is no existing row to delete.
				if (seriale1 != -1)
				{
					cmd = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, MiaTransazione);
					cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
					cmd.ExecuteNonQuery();
				}
				cmd = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, MiaTransazione);
				cmd.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
				DA_impianto = new FbDataAdapter(cmd);
				CB_impianto = new FbCommandBuilder(DA_impianto);
				DA_impianto.Fill(ds, "LIVING_CENTRALE");
				DataRow riga1 = ds.Tables["LIVING_CENTRALE"].NewRow();
				riga1["NUMEROSERIE"] = seriale2;
				riga1["PROGRESSIVO"] = 0;
				riga1["EEP_OPTION1"] = _ram.Centrale.options[0].option;
				riga1["EEP_OPTION2"] = _ram.Centrale.options[1].option;
				riga1["EEP_OPTION3"] = _ram.Centrale.options[2].option;
				riga1["EEP_OPTION4"] = _ram.Centrale.options[3].option;
				riga1["EEP_OPTION5"] = _ram.Centrale.options[4].option;
				riga1["EEP_OPTION6"] = _ram.Centrale.options[5].option;
				riga1["EEP_OPTION7"] = _ram.Centrale.options[6].option;
				riga1["EEP_OPTION8"] = _ram.Centrale.options[7].option;
				riga1["EEP_OPTION9"] = _ram.Centrale.options[8].option;
				riga1["EEP_OPTION10"] = _ram.Centrale.options[9].option;
				riga1["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
				riga1["OPTIONS"] = _ram.Centrale.Opzioni;
				riga1["DATAORAEP"] = _ram.Centrale.DataOraEP;
				riga1["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico;
				riga1["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
				riga1["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
				riga1["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
				riga1["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
				riga1["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
				riga1["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
				riga1["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
				riga1["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
				riga1["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
				riga1["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;
				riga1["RITARDO_BATT_BASSA"] = _ram.Centrale.ritardo_batt_bassa;
				riga1["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;
				// Saved empty, as in SaveCentrale10.
				riga1["DESCRIZIONE"] = "";
				ds.Tables["LIVING_CENTRALE"].Rows.Add(riga1);
				DA_impianto.Update(ds, "LIVING_CENTRALE");
				MiaTransazione.Commit();
			}
			catch (Exception error)
			{
				if (MiaTransazione != null) MiaTransazione.Rollback();
				MessageBox.Show(error.Message);
			}
		}

	}
}
