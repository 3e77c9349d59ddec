/*
 * Copies one central-unit configuration between the Firebird table LIVING_CENTRALE and the
 * in-memory structure _ram.Centrale, matched by the serial number in NUMEROSERIE. The three load
 * methods run the same parameterized SELECT, take the first returned row and convert each column
 * into a field. LoadCentrale10_20 reads the smallest set of columns, LoadCentrale30 adds the delay
 * and fault columns, and LoadCentrale51 adds four periodic-event slots, the IP connection test
 * settings and NEW_FIELD2. SaveCentrale goes the other way: inside one transaction it can delete
 * an old row, then inserts a fresh row built from every field the loads read. Every method reports
 * a failure in a message box with a hex caption and does not rethrow it.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using static Centrale5.general;

namespace Centrale5
{
    public partial class Load_default
    {
        /// <summary>
        /// Fills only the columns listed below, so any _ram.Centrale field it does not read, such
        /// as ritardo_batt_bassa, keeps whatever value it already had. _ram is passed by ref, so
        /// the writes reach the caller's variable even if Tag_RAM_Globale is a value type.
        /// </summary>
        public void LoadCentrale10_20(long seriale, FbConnection miaConn, ref Tag_RAM_Globale _ram)
        {
            // The DataSet is local to this call and holds only the rows returned for this serial.
            DataSet ds = new DataSet();
            FbDataAdapter miaFbDataAdapter = null;
            try
            {
                // The serial goes in as a parameter rather than as text in the SQL, so its value
                // never changes the query.
                miaFbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                miaFbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                // Fill creates the DataTable under the name LIVING_CENTRALE, and the next line
                // looks it up by that name.
                miaFbDataAdapter.Fill(ds, "LIVING_CENTRALE");
                // Only the first returned row is used. If no row matches the serial, Rows[0]
                // throws, the catch below shows the message, and _ram is left untouched.
                DataRow MioRecord = ds.Tables["LIVING_CENTRALE"].Rows[0];

                // Array index and column suffix are off by one: options[0] comes from EEP_OPTION1
                // and options[9] from EEP_OPTION10, the same mapping SaveCentrale writes back.
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION10"]);
                // OPTIONS is read as a 32-bit value, unlike the byte-sized EEP_OPTION columns
                // above.
                _ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(MioRecord["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(MioRecord["IBUS_BAUDRATE"]);
                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO"]);
                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(MioRecord["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(MioRecord["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(MioRecord["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(MioRecord["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(MioRecord["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_RETE_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(MioRecord["SENSSQUILLI"]);
                // The phone-in volume is stored in the generically named NEW_FIELD1 column, and
                // SaveCentrale writes VolumeINTelefono back to that same column.
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(MioRecord["NEW_FIELD1"]);
                
                miaFbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // Assignments are not rolled back. If a conversion fails partway through, the
                // fields set before it keep their new values and the rest keep their old ones.
                MessageBox.Show(ex.Message, "0x0721");
            }
        }

        /// <summary>
        /// Reads the same columns as LoadCentrale10_20, plus RITARDO_BATT_BASSA, RITARDO_TEL_OFF
        /// and GUASTI_NO_INS. It fails and reports in the same way when the serial has no row.
        /// </summary>
        public void LoadCentrale30(long seriale, FbConnection miaConn, ref Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaFbDataAdapter = null;
            try
            {
                miaFbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                miaFbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miaFbDataAdapter.Fill(ds, "LIVING_CENTRALE");
                // As in the other loads, an empty result makes Rows[0] throw before any field is
                // assigned.
                DataRow MioRecord = ds.Tables["LIVING_CENTRALE"].Rows[0];
 
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION10"]);
                _ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(MioRecord["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(MioRecord["IBUS_BAUDRATE"]);
                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO"]);
                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(MioRecord["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(MioRecord["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(MioRecord["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(MioRecord["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(MioRecord["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_RETE_OFF"]);
                // These two delays are read here and in LoadCentrale51 but not in
                // LoadCentrale10_20.
                _ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(MioRecord["RITARDO_BATT_BASSA"]);
                _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_TEL_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(MioRecord["SENSSQUILLI"]);
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(MioRecord["NEW_FIELD1"]);
                // This is the only field that goes through Convert.ToUInt16 directly instead of a
                // myLib converter, so a DBNull in GUASTI_NO_INS throws InvalidCastException. That
                // ends the load through the catch after every earlier field has been set.
                _ram.Centrale.guasti_non_pronto = Convert.ToUInt16(MioRecord["GUASTI_NO_INS"]); 

                miaFbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // Shows a failure under the caption 0x0722, the same caption LoadCentrale51 uses.
                MessageBox.Show(ex.Message, "0x0722");
            }
        }

        /// <summary>
        /// Reads the full column set: everything LoadCentrale30 reads plus four periodic-event
        /// slots, the IP connection test settings and NEW_FIELD2. Slot 0 uses the unnumbered
        /// DATAORAEP, T_EV_PERIODICO and ALTRO_EV_PERIODICO columns, and slots 1 to 3 use the
        /// columns suffixed 2 to 4.
        /// </summary>
        public void LoadCentrale51(long seriale, FbConnection miaConn, ref Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter miaFbDataAdapter = null;
            try
            {
                miaFbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                miaFbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                miaFbDataAdapter.Fill(ds, "LIVING_CENTRALE");
                DataRow MioRecord = ds.Tables["LIVING_CENTRALE"].Rows[0];
                                
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(MioRecord["EEP_OPTION10"]);
                _ram.Centrale.Opzioni = myLib.general.ConvertiToUInt32(MioRecord["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(MioRecord["IBUS_BAUDRATE"]);
                // DATAORAEP and T_EV_PERIODICO are read twice: into the single DataOraEP and
                // t_ev_periodico fields and into slot 0 of the four-slot arrays. Both copies start
                // out equal.
                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO"]);
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP"]);
                // Each flag is one bit of the ALTRO_EV_PERIODICO byte, turned into 0 or 1 by
                // Convert.ToByte(bool). For example, a stored 2 gives ev_per_continuo 0 and
                // ev_per_in_min 1, and a stored 3 gives 1 and 1. AltroEvPeriodico packs the flags
                // back the same way.
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO"]), 0));
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO"]), 1));
                _ram.Centrale.t_ev_periodico_4[0] = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO"]);

                // Slot 1 reads the columns with suffix 2. Slots 2 and 3 below follow the same
                // pattern with suffixes 3 and 4.
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP2"]);
                _ram.Centrale.t_ev_periodico_4[1] = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO2"]);
				_ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO2"]), 0));
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO2"]), 1));
                
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP3"]);
                _ram.Centrale.t_ev_periodico_4[2] = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO3"]);
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO3"]), 0));
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO3"]), 1));

                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = myLib.general.ConvertiToDateTime(MioRecord["DATAORAEP4"]);
                _ram.Centrale.t_ev_periodico_4[3] = myLib.general.ConvertiToUInt16(MioRecord["T_EV_PERIODICO4"]);
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO4"]), 0));
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(MioRecord["ALTRO_EV_PERIODICO4"]), 1));

                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(MioRecord["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(MioRecord["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(MioRecord["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(MioRecord["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(MioRecord["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_RETE_OFF"]);
                _ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(MioRecord["RITARDO_BATT_BASSA"]); 
                _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(MioRecord["RITARDO_TEL_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(MioRecord["SENSSQUILLI"]);
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(MioRecord["NEW_FIELD1"]);
                // Unlike LoadCentrale30, GUASTI_NO_INS goes through myLib's ConvertiToUInt16 here
                // rather than Convert.ToUInt16.
                _ram.Centrale.guasti_non_pronto = myLib.general.ConvertiToUInt16(MioRecord["GUASTI_NO_INS"]);

                // The IP address is kept as a string.
                _ram.Centrale.TestConnessioneIP.IPAddress = myLib.general.ConvertiToString(MioRecord["TESTCONNESSIONEIP_IPADDRESS"]);
                // Port and attempts use the two-argument ConvertiToUInt16, given 80 and 2 as its
                // second value. The interval on the next line uses the one-argument form.
                _ram.Centrale.TestConnessioneIP.Porta = myLib.general.ConvertiToUInt16(MioRecord["TESTCONNESSIONEIP_PORTA"], Convert.ToUInt16(80));
                _ram.Centrale.TestConnessioneIP.Intervallo = myLib.general.ConvertiToUInt16(MioRecord["TESTCONNESSIONEIP_INTERVALLO"]);
                _ram.Centrale.TestConnessioneIP.Tentativi = myLib.general.ConvertiToUInt16(MioRecord["TESTCONNESSIONEIP_TENTATIVI"], Convert.ToUInt16(2));

                // NEW_FIELD2 is read into t_superv_viaradio, and SaveCentrale writes it back.
                _ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(MioRecord["NEW_FIELD2"]);

                miaFbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // Reports failures under the same caption, 0x0722, as LoadCentrale30.
                MessageBox.Show(ex.Message, "0x0722");
            }
        }

        /// <summary>
        /// seriale1 names a row to delete first, or -1 to delete nothing, and seriale2 is the
        /// serial given to the inserted row. Passing the same serial for both replaces that unit's
        /// row. _ram is only read here, so it is passed by value.
        /// </summary>
        public void SaveCentrale(long seriale1, long seriale2, FbConnection miaConn, Tag_RAM_Globale _ram)
        {
            FbCommand miofbCommand = null;
            DataSet ds = new DataSet();
            FbDataAdapter miaFbDataAdapter = null;
            FbCommandBuilder myCB = null;
            FbTransaction miaTrans = null;
            try
            {
                // The delete and the insert share this transaction, so either both take effect at
                // Commit or the Rollback in the catch undoes both. A failed insert therefore does
                // not lose the deleted row.
                miaTrans = miaConn.BeginTransaction();
                // When seriale1 is -1, no delete runs. A row already stored under seriale2 then
                // stays in the table, and the insert below adds another row next to it.
                if (seriale1 != -1)
                {
                    miofbCommand = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    miofbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miofbCommand.ExecuteNonQuery();
                }

                // Selecting by seriale2 inside the transaction gives the adapter its table schema
                // and lets the command builder derive the INSERT from this SELECT. After a delete
                // of the same serial, this returns no rows.
                miofbCommand = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                miofbCommand.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                miaFbDataAdapter = new FbDataAdapter(miofbCommand);
                // The builder has to exist before Update is called so the adapter can generate the
                // INSERT for the added row. Nothing else uses myCB.
                myCB = new FbCommandBuilder(miaFbDataAdapter);
                // Fill is what creates the LIVING_CENTRALE DataTable and its columns. Without it,
                // the Tables lookup below returns null and NewRow has no columns to assign.
                miaFbDataAdapter.Fill(ds, "LIVING_CENTRALE");

                // Every field read by the load methods is assigned in the new row, including the
                // numbered periodic events, the IP test columns and NEW_FIELD2.
                DataRow MioRecord = ds.Tables["LIVING_CENTRALE"].NewRow();
                // The row is keyed on seriale2, and PROGRESSIVO is always written as 0.
                MioRecord["NUMEROSERIE"] = seriale2;
                MioRecord["PROGRESSIVO"] = 0;

                MioRecord["EEP_OPTION1"] = _ram.Centrale.options[0].option;
                MioRecord["EEP_OPTION2"] = _ram.Centrale.options[1].option;
                MioRecord["EEP_OPTION3"] = _ram.Centrale.options[2].option;
                MioRecord["EEP_OPTION4"] = _ram.Centrale.options[3].option;
                MioRecord["EEP_OPTION5"] = _ram.Centrale.options[4].option;
                MioRecord["EEP_OPTION6"] = _ram.Centrale.options[5].option;
                MioRecord["EEP_OPTION7"] = _ram.Centrale.options[6].option;
                MioRecord["EEP_OPTION8"] = _ram.Centrale.options[7].option;
                MioRecord["EEP_OPTION9"] = _ram.Centrale.options[8].option;
                MioRecord["EEP_OPTION10"] = _ram.Centrale.options[9].option;
                 MioRecord["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
                MioRecord["OPTIONS"] = _ram.Centrale.Opzioni;
                // Slot 0's date and interval are saved from the single DataOraEP and
                // t_ev_periodico fields, not from DataOraEP_4[0] or t_ev_periodico_4[0]. Only slot
                // 0's flags come from the slot itself, through AltroEvPeriodico(_ram, 0).
                MioRecord["DATAORAEP"] = _ram.Centrale.DataOraEP;
                MioRecord["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico;
                MioRecord["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
                MioRecord["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
                MioRecord["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
                MioRecord["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
                MioRecord["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
                MioRecord["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
                MioRecord["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
                MioRecord["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
                MioRecord["RITARDO_BATT_BASSA"] = _ram.Centrale.ritardo_batt_bassa;
                MioRecord["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;
                MioRecord["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;
                MioRecord["ALTRO_EV_PERIODICO"] = AltroEvPeriodico(_ram, 0);
                // Slots 1 to 3 are written from the arrays into the columns with suffixes 2 to 4,
                // mirroring LoadCentrale51.
                MioRecord["DATAORAEP2"] = _ram.Centrale.DataOraEP_4[1].DataOraEP_4;
                MioRecord["T_EV_PERIODICO2"] = _ram.Centrale.t_ev_periodico_4[1];
                MioRecord["ALTRO_EV_PERIODICO2"] = AltroEvPeriodico(_ram, 1);
                MioRecord["DATAORAEP3"] = _ram.Centrale.DataOraEP_4[2].DataOraEP_4;
                MioRecord["T_EV_PERIODICO3"] = _ram.Centrale.t_ev_periodico_4[2];
                MioRecord["ALTRO_EV_PERIODICO3"] = AltroEvPeriodico(_ram, 2);
                MioRecord["DATAORAEP4"] = _ram.Centrale.DataOraEP_4[3].DataOraEP_4;
                MioRecord["T_EV_PERIODICO4"] = _ram.Centrale.t_ev_periodico_4[3];
                MioRecord["ALTRO_EV_PERIODICO4"] = AltroEvPeriodico(_ram, 3);
                MioRecord["TESTCONNESSIONEIP_IPADDRESS"] = _ram.Centrale.TestConnessioneIP.IPAddress;
                MioRecord["TESTCONNESSIONEIP_PORTA"] = _ram.Centrale.TestConnessioneIP.Porta;
                MioRecord["TESTCONNESSIONEIP_INTERVALLO"] = _ram.Centrale.TestConnessioneIP.Intervallo;
                MioRecord["TESTCONNESSIONEIP_TENTATIVI"] = _ram.Centrale.TestConnessioneIP.Tentativi;
                MioRecord["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
                // Adding the row marks it as Added. Update then sends only that insert, and any
                // row Fill returned stays Unchanged and is not written.
                ds.Tables["LIVING_CENTRALE"].Rows.Add(MioRecord);
                miaFbDataAdapter.Update(ds, "LIVING_CENTRALE");
                // Commit makes the delete and the insert durable together, and only after Update
                // has succeeded.
                miaTrans.Commit();
            }
            catch (Exception ex)
            {
                // miaTrans is null only if BeginTransaction itself failed, in which case there is
                // nothing to undo.
                if (miaTrans != null) miaTrans.Rollback();
                MessageBox.Show(ex.Message, "0x0723");
            }
        }

        // Bit 0 holds ev_per_continuo and bit 1 holds ev_per_in_min, as read by LoadCentrale51.
        private static byte AltroEvPeriodico(Tag_RAM_Globale _ram, int slot)
        {
            // Any nonzero flag counts as set. For example, ev_per_continuo 1 with ev_per_in_min 0
            // gives 1, both flags nonzero give 3, and both zero give 0.
            return (byte)((_ram.Centrale.DataOraEP_4[slot].ev_per_continuo != 0 ? 1 : 0) |
                          (_ram.Centrale.DataOraEP_4[slot].ev_per_in_min != 0 ? 2 : 0));
        }
    }
}
