/*
 * Copies the settings of one control unit between the LIVING_CENTRALE table, keyed by NUMEROSERIE,
 * and the Centrale, User_Code_Enable and User_Key_Enable parts of a Tag_RAM_Globale. Three loaders
 * read the matching row into the structure passed by ref. Each later loader reads every column of
 * the one before and adds more: four periodic-event slots, a split description and IP connection
 * test values, and in LoadCentrale60 a cloud mode and two SIA IP test periods. SaveCentrale10
 * works the other way inside one transaction: it can delete a row, then inserts a fresh one built
 * from the structure. The user enable arrays are stored as '#'-separated number strings, written
 * by the save and parsed back by each loader, and an exception in any method is shown in a message
 * box rather than rethrown.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Fills _ram from the LIVING_CENTRALE row whose NUMEROSERIE equals seriale. Values go
        /// straight into the caller's structure, so a failure partway through leaves the earlier
        /// fields updated and the later ones as they were. This loader reads only the base columns:
        /// ten option bytes, timings, phone settings, the whole description and the two enable
        /// strings.
        /// </summary>
        public void LoadCentrale40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet _tabella = new DataSet();
            FbDataAdapter _comm = null;
            string[] user_code_en;
            String app;
            String user_key_app;

            try
            {
                // The serial is passed as a parameter, not pasted into the SQL text. Fill opens
                // the connection for the query if it is closed and returns it to the state it
                // found.
                _comm = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                _comm.SelectCommand.Parameters.Add("@seriale", seriale);
                _comm.Fill(_tabella, "LIVING_CENTRALE");

                // Only the first matching row is used. If no row matches, Rows[0] throws before
                // anything is assigned, and the catch below shows the message.
                DataRow _riga = _tabella.Tables["LIVING_CENTRALE"].Rows[0];

                // EEP_OPTION1..EEP_OPTION10 go to options[0]..options[9], so the column number is
                // one more than the array index. The options array must hold at least ten entries.
                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION10"]);
                
                // Convert.ToUInt64 throws on a DBNull value, unlike the myLib helpers used for the
                // other columns. A null OPTIONS column therefore ends the load here, and every
                // field below keeps its previous value.
                _ram.Centrale.Opzioni = Convert.ToUInt64(_riga["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(_riga["IBUS_BAUDRATE"]);

                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(_riga["DATAORAEP"]);
                
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO"], 0);
                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(_riga["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(_riga["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(_riga["TEL_TENTATIVI"]); 
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(_riga["TEL_RIPETIZIONE"]); 
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(_riga["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(_riga["RITARDO_RETE_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(_riga["SENSSQUILLI"]);
                
                // The generically named columns NEW_FIELD1 and NEW_FIELD2 carry VolumeINTelefono
                // and t_superv_viaradio. SaveCentrale10 writes the same mapping, so both sides
                // must change together.
                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(_riga["NEW_FIELD1"]);
                _ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(_riga["NEW_FIELD2"]);

                _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(_riga["RITARDO_TEL_OFF"]);
                _ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(_riga["RITARDO_BATT_BASSA"]);
                // A database null reads as 0, as in the other loaders.
                _ram.Centrale.guasti_non_pronto = myLib.general.ConvertiToUInt16(_riga["GUASTI_NO_INS"], 0);
                // In this loader the description is taken whole, with no split into description
                // and serial. A database null becomes an empty string through DBNull.ToString.
                _ram.Centrale.Descrizione = _riga["DESCRIZIONE"].ToString();
                app = myLib.general.ConvertiToString(_riga["NEW_FIELD_STR1"]);
                // An empty string skips the parse and leaves User_Code_Enable exactly as the
                // caller passed it.
                if (app != "")
                {
                    // SaveCentrale10 ends every value with '#', so the split yields one extra
                    // empty element. For example "1#0#1#" gives "1", "0", "1" and "". Slots 0 to 2
                    // become 1, 0 and 1, and the empty fourth element fails to convert.
                    user_code_en = app.Split(new String[] { "#" }, StringSplitOptions.None);
                    for (int i = 0; i < user_code_en.Length; i++)
                    {
                        try
                        {
                            // Each element is converted on its own. A bad number such as "abc" or
                            // "300", or an index past the end of the array, is swallowed, and that
                            // slot keeps its previous value while the loop goes on.
                            _ram.User_Code_Enable[i] = Convert.ToByte(user_code_en[i]);
                        }
                        catch { }
                    }
                }
                // The key enable array is parsed the same way as the code array, from the second
                // text column.
                user_key_app = myLib.general.ConvertiToString(_riga["NEW_FIELD_STR2"]);
                if (user_key_app != "")
                {
                    user_code_en = user_key_app.Split(new String[] { "#" }, StringSplitOptions.None);
                    for (int i = 0; i < user_code_en.Length; i++)
                    {
                        try
                        {
                            _ram.User_Key_Enable[i] = Convert.ToByte(user_code_en[i]);
                        }
                        catch { }
                    }
                }
                _comm.Dispose();
            }
            catch (Exception _err)
            {
                // The caller gets no return value or exception, only this message. Whatever was
                // assigned before the failure stays in _ram.
                MessageBox.Show(_err.Message);
            }
        }

        /// <summary>
        /// Loads the same base columns as LoadCentrale40 and adds four periodic-event slots. It
        /// also splits DESCRIZIONE into a description and a serial number and reads the IP
        /// connection test settings, writing everything into _ram in place.
        /// </summary>
        public void LoadCentrale51(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet _tabella = new DataSet();
            FbDataAdapter _comm = null;
            string[] a_stringa;
            string[] user_code_en;
            String app;
            String app2;
            String user_key_app;

            try
            {
                _comm = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                _comm.SelectCommand.Parameters.Add("@seriale", seriale);
                _comm.Fill(_tabella, "LIVING_CENTRALE");

                DataRow _riga = _tabella.Tables["LIVING_CENTRALE"].Rows[0];

                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION10"]);

                _ram.Centrale.Opzioni = Convert.ToUInt64(_riga["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(_riga["IBUS_BAUDRATE"]);

                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(_riga["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO"], 0);

                // Slot 0 reads DATAORAEP and T_EV_PERIODICO, the same columns just stored in
                // DataOraEP and t_ev_periodico, so after loading it always matches those two
                // fields. Slots 1 to 3 read the columns suffixed 2 to 4.
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = myLib.general.ConvertiToDateTime(_riga["DATAORAEP"]);
                // Two flags come from positions 0 and 1 of the same ALTRO_EV_PERIODICO byte. Each
                // is converted to a byte and stored in its own field of the slot.
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO"]), 0));
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO"]), 1));
                _ram.Centrale.t_ev_periodico_4[0] = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO"], 0);

                // Second slot: DATAORAEP2, ALTRO_EV_PERIODICO2 and T_EV_PERIODICO2, decoded the
                // same way as slot 0.
                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = myLib.general.ConvertiToDateTime(_riga["DATAORAEP2"]);
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO2"]), 0));
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO2"]), 1));
                _ram.Centrale.t_ev_periodico_4[1] = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO2"], 0);

                // Third slot, read from the columns with suffix 3.
                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = myLib.general.ConvertiToDateTime(_riga["DATAORAEP3"]);
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO3"]), 0));
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO3"]), 1));
                _ram.Centrale.t_ev_periodico_4[2] = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO3"], 0);

                // Fourth and last slot, read from the columns with suffix 4. The DataOraEP_4 and
                // t_ev_periodico_4 arrays need at least four entries.
                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = myLib.general.ConvertiToDateTime(_riga["DATAORAEP4"]);
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO4"]), 0));
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO4"]), 1));
                _ram.Centrale.t_ev_periodico_4[3] = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO4"], 0);

                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(_riga["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(_riga["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(_riga["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(_riga["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(_riga["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(_riga["RITARDO_RETE_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(_riga["SENSSQUILLI"]);

                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(_riga["NEW_FIELD1"]);
                _ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(_riga["NEW_FIELD2"]);

                _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(_riga["RITARDO_TEL_OFF"]);
                _ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(_riga["RITARDO_BATT_BASSA"]);
                _ram.Centrale.guasti_non_pronto = myLib.general.ConvertiToUInt16(_riga["GUASTI_NO_INS"], 0);

                // DESCRIZIONE holds the description and the serial number joined by "@#@". For
                // example "Home @#@ AB12" becomes Descrizione "Home" and SerialNumber "AB12", both
                // trimmed.
                app = _riga["DESCRIZIONE"].ToString();
                a_stringa = app.Split(new String[] { "@#@" }, StringSplitOptions.None);
                if (a_stringa != null)
                {
                    // With no separator the whole text is the description and the serial is
                    // cleared. A null column reads as "", which splits into one empty part, so
                    // both fields end up empty.
                    if (a_stringa.Length == 2)
                    {
                        _ram.Centrale.Descrizione = a_stringa[0].Trim();
                        _ram.Centrale.SerialNumber = (a_stringa[1].Trim());
                    }
                    else if (a_stringa.Length == 1)
                    {
                        _ram.Centrale.Descrizione = a_stringa[0].Trim();
                        _ram.Centrale.SerialNumber = ("");
                    }
                    else
                    {
                        // A split always returns at least one part, so this branch is reached only
                        // when the separator appears two or more times. In that case both fields
                        // are cleared and the text is dropped.
                        _ram.Centrale.Descrizione = ("");
                        _ram.Centrale.SerialNumber = ("");
                    }
                }

                // The second argument of ConvertiToUInt16 is the value used when the column is
                // null. A missing port becomes 80, a missing interval 0 and a missing attempt
                // count 2.
                _ram.Centrale.TestConnessioneIP.IPAddress = myLib.general.ConvertiToString(_riga["TESTCONNESSIONEIP_IPADDRESS"]);
                _ram.Centrale.TestConnessioneIP.Porta = myLib.general.ConvertiToUInt16(_riga["TESTCONNESSIONEIP_PORTA"], 80);
                _ram.Centrale.TestConnessioneIP.Intervallo = myLib.general.ConvertiToUInt16(_riga["TESTCONNESSIONEIP_INTERVALLO"], 0);
                _ram.Centrale.TestConnessioneIP.Tentativi = myLib.general.ConvertiToUInt16(_riga["TESTCONNESSIONEIP_TENTATIVI"], 2);

                // Same '#' parse as in LoadCentrale40. The trailing empty element and any bad or
                // surplus entries are skipped silently.
                app = myLib.general.ConvertiToString(_riga["NEW_FIELD_STR1"]);
                if (app != "")
                {
                    user_code_en = app.Split(new String[] { "#" }, StringSplitOptions.None);
                    for (int i = 0; i < user_code_en.Length; i++)
                    {
                        try
                        {
                            _ram.User_Code_Enable[i] = Convert.ToByte(user_code_en[i]);
                        }
                        catch { }
                    }
                }
                // The key enable array is only touched when NEW_FIELD_STR2 is non-empty. Otherwise
                // the caller's values stay.
                app2 = myLib.general.ConvertiToString(_riga["NEW_FIELD_STR2"]);
                if (app2 != "")
                {
                    user_key_app = myLib.general.ConvertiToString(_riga["NEW_FIELD_STR2"]);
                    if (user_key_app != "")
                    {
                        user_code_en = user_key_app.Split(new String[] { "#" }, StringSplitOptions.None);
                        for (int i = 0; i < user_code_en.Length; i++)
                        {
                            try
                            {
                                _ram.User_Key_Enable[i] = Convert.ToByte(user_code_en[i]);
                            }
                            catch { }
                        }
                    }
                }

                _comm.Dispose();
            }
            catch (Exception _err)
            {
                MessageBox.Show(_err.Message);
            }
        }

        /// <summary>
        /// Loads everything LoadCentrale51 reads and adds the cloud mode and two SIA IP test
        /// periods. Several of these come from generically named columns, and they land in the same
        /// _ram structure.
        /// </summary>
        public void LoadCentrale60(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet _tabella = new DataSet();
            FbDataAdapter _comm = null;
            string[] a_stringa;
            string[] user_code_en;
            String app;
            String app2;
            String user_key_app;

            try
            {
                _comm = new FbDataAdapter("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn);
                _comm.SelectCommand.Parameters.Add("@seriale", seriale);
                _comm.Fill(_tabella, "LIVING_CENTRALE");

                DataRow _riga = _tabella.Tables["LIVING_CENTRALE"].Rows[0];

                _ram.Centrale.options[0].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION1"]);
                _ram.Centrale.options[1].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION2"]);
                _ram.Centrale.options[2].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION3"]);
                _ram.Centrale.options[3].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION4"]);
                _ram.Centrale.options[4].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION5"]);
                _ram.Centrale.options[5].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION6"]);
                _ram.Centrale.options[6].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION7"]);
                _ram.Centrale.options[7].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION8"]);
                _ram.Centrale.options[8].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION9"]);
                _ram.Centrale.options[9].option = myLib.general.ConvertiToByte(_riga["EEP_OPTION10"]);

                _ram.Centrale.Opzioni = Convert.ToUInt64(_riga["OPTIONS"]);
                _ram.Centrale.ibus_baudrate = myLib.general.ConvertiToByte(_riga["IBUS_BAUDRATE"]);

                _ram.Centrale.DataOraEP = myLib.general.ConvertiToDateTime(_riga["DATAORAEP"]);
                _ram.Centrale.t_ev_periodico = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO"], 0);

                // As in LoadCentrale51, slot 0 repeats DATAORAEP and T_EV_PERIODICO, while slots 1
                // to 3 use the suffixed columns.
                _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = myLib.general.ConvertiToDateTime(_riga["DATAORAEP"]);
                _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO"]), 0));
                _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO"]), 1));
                _ram.Centrale.t_ev_periodico_4[0] = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO"], 0);

                _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = myLib.general.ConvertiToDateTime(_riga["DATAORAEP2"]);
                _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO2"]), 0));
                _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO2"]), 1));
                _ram.Centrale.t_ev_periodico_4[1] = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO2"], 0);

                _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = myLib.general.ConvertiToDateTime(_riga["DATAORAEP3"]);
                _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO3"]), 0));
                _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO3"]), 1));
                _ram.Centrale.t_ev_periodico_4[2] = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO3"], 0);

                _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = myLib.general.ConvertiToDateTime(_riga["DATAORAEP4"]);
                _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO4"]), 0));
                _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(_riga["ALTRO_EV_PERIODICO4"]), 1));
                _ram.Centrale.t_ev_periodico_4[3] = myLib.general.ConvertiToUInt16(_riga["T_EV_PERIODICO4"], 0);

                _ram.Centrale.t_mess_locale = myLib.general.ConvertiToByte(_riga["T_MESS_LOCALE"]);
                _ram.Centrale.TelSquilli = myLib.general.ConvertiToByte(_riga["TEL_SQUILLI"]);
                _ram.Centrale.TelTentativi = myLib.general.ConvertiToByte(_riga["TEL_TENTATIVI"]);
                _ram.Centrale.TelRipetizione = myLib.general.ConvertiToByte(_riga["TEL_RIPETIZIONE"]);
                _ram.Centrale.VolumeTelefono = myLib.general.ConvertiToByte(_riga["VOLUMETELEFONO"]);
                _ram.Centrale.ritardo_rete_OFF = myLib.general.ConvertiToByte(_riga["RITARDO_RETE_OFF"]);
                _ram.Centrale.SensSquilli = myLib.general.ConvertiToByte(_riga["SENSSQUILLI"]);

                _ram.Centrale.VolumeINTelefono = myLib.general.ConvertiToByte(_riga["NEW_FIELD1"]);
                _ram.Centrale.t_superv_viaradio = myLib.general.ConvertiToByte(_riga["NEW_FIELD2"]);
                // NEW_FIELD3 carries ModalitaCloud. SaveCentrale10 does not write this column.
                _ram.Centrale.ModalitaCloud = myLib.general.ConvertiToByte(_riga["NEW_FIELD3"]);

                _ram.Centrale.ritardo_tel_OFF = myLib.general.ConvertiToByte(_riga["RITARDO_TEL_OFF"]);
                _ram.Centrale.ritardo_batt_bassa = myLib.general.ConvertiToByte(_riga["RITARDO_BATT_BASSA"]);
                _ram.Centrale.guasti_non_pronto = myLib.general.ConvertiToUInt16(_riga["GUASTI_NO_INS"], 0);

                // Description and serial are split on "@#@" with the same three outcomes as in
                // LoadCentrale51.
                app = _riga["DESCRIZIONE"].ToString();
                a_stringa = app.Split(new String[] { "@#@" }, StringSplitOptions.None);
                if (a_stringa != null)
                {
                    if (a_stringa.Length == 2)
                    {
                        _ram.Centrale.Descrizione = a_stringa[0].Trim();
                        _ram.Centrale.SerialNumber = (a_stringa[1].Trim());
                    }
                    else if (a_stringa.Length == 1)
                    {
                        _ram.Centrale.Descrizione = a_stringa[0].Trim();
                        _ram.Centrale.SerialNumber = ("");
                    }
                    else
                    {
                        _ram.Centrale.Descrizione = ("");
                        _ram.Centrale.SerialNumber = ("");
                    }
                }

                // Null fallbacks are port 80, interval 0 and attempts 2, as in LoadCentrale51.
                _ram.Centrale.TestConnessioneIP.IPAddress = myLib.general.ConvertiToString(_riga["TESTCONNESSIONEIP_IPADDRESS"]);
                _ram.Centrale.TestConnessioneIP.Porta = myLib.general.ConvertiToUInt16(_riga["TESTCONNESSIONEIP_PORTA"], 80);
                _ram.Centrale.TestConnessioneIP.Intervallo = myLib.general.ConvertiToUInt16(_riga["TESTCONNESSIONEIP_INTERVALLO"], 0);
                _ram.Centrale.TestConnessioneIP.Tentativi = myLib.general.ConvertiToUInt16(_riga["TESTCONNESSIONEIP_TENTATIVI"], 2);

                // Code enable parse, with the same per-element skipping of bad, empty or surplus
                // entries.
                app = myLib.general.ConvertiToString(_riga["NEW_FIELD_STR1"]);
                if (app != "")
                {
                    user_code_en = app.Split(new String[] { "#" }, StringSplitOptions.None);
                    for (int i = 0; i < user_code_en.Length; i++)
                    {
                        try
                        {
                            _ram.User_Code_Enable[i] = Convert.ToByte(user_code_en[i]);
                        }
                        catch { }
                    }
                }
                // Key enable parse, run only for a non-empty NEW_FIELD_STR2.
                app2 = myLib.general.ConvertiToString(_riga["NEW_FIELD_STR2"]);
                if (app2 != "")
                {
                    user_key_app = myLib.general.ConvertiToString(_riga["NEW_FIELD_STR2"]);
                    if (user_key_app != "")
                    {
                        user_code_en = user_key_app.Split(new String[] { "#" }, StringSplitOptions.None);
                        for (int i = 0; i < user_code_en.Length; i++)
                        {
                            try
                            {
                                _ram.User_Key_Enable[i] = Convert.ToByte(user_code_en[i]);
                            }
                            catch { }
                        }
                    }
                }

                // The two SIA IP test periods are stored in the text columns NEW_FIELD_STR3 and
                // NEW_FIELD_STR4 and converted here to 32-bit unsigned numbers.
                _ram.Centrale.PeriodoTestSiaIP_1 = myLib.general.ConvertiToUInt32(_riga["NEW_FIELD_STR3"]);
                _ram.Centrale.PeriodoTestSiaIP_2 = myLib.general.ConvertiToUInt32(_riga["NEW_FIELD_STR4"]);
                _comm.Dispose();
            }
            catch (Exception _err)
            {
                // Any exception above, such as no matching row or a null OPTIONS, ends here. The
                // fields loaded before it remain in _ram.
                MessageBox.Show(_err.Message);
            }
        }

        /// <summary>
        /// Writes a new LIVING_CENTRALE row for seriale2 from _ram, and first deletes the row for
        /// seriale1 unless seriale1 is -1. The delete and the insert share one transaction, so both
        /// take effect or neither does. It writes fewer columns than LoadCentrale51 and
        /// LoadCentrale60 read; for example the delays, the extra periodic slots and the IP test
        /// values are not set here.
        /// </summary>
        public void SaveCentrale10(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand _comm;
            DataSet miotag = new DataSet();
            FbDataAdapter _comm_insert = null;
            FbCommandBuilder _cb = null;
            FbTransaction myTransaction = null;
            String app;
            String app2;

            try
            {
                // Start local transaction
                myTransaction = miaConn.BeginTransaction();

                // -1 means "nothing to delete". Any other value removes that serial's row first.
                // For example seriale1 = 5 and seriale2 = 7 deletes row 5 and inserts row 7, while
                // seriale1 = -1 only inserts row 7.
                if (seriale1 != -1)
                {
                    _comm = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, myTransaction);
                    _comm.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    _comm.ExecuteNonQuery();
                }

                // This query runs inside the same transaction as the delete. It gives the adapter
                // the table's columns and a SELECT from which the command builder derives the
                // INSERT. Rows it returns come back Unchanged, so Update does not send them again.
                _comm = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale",
                    miaConn, myTransaction);
                _comm.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                _comm_insert = new FbDataAdapter(_comm);

                // The builder must be attached to the adapter before Update is called, because it
                // supplies the generated insert command at that point.
                _cb = new FbCommandBuilder(_comm_insert);
                _comm_insert.Fill(miotag, "LIVING_CENTRALE");

                // NewRow builds a row with the table's columns. PROGRESSIVO is always saved as 0.
                DataRow _riga = miotag.Tables["LIVING_CENTRALE"].NewRow();
                _riga["NUMEROSERIE"] = seriale2;
                _riga["PROGRESSIVO"] = 0;
                // options[0]..options[9] go to EEP_OPTION1..EEP_OPTION10, the reverse of the
                // loaders' mapping.
                _riga["EEP_OPTION1"] = _ram.Centrale.options[0].option;
                _riga["EEP_OPTION2"] = _ram.Centrale.options[1].option;
                _riga["EEP_OPTION3"] = _ram.Centrale.options[2].option;
                _riga["EEP_OPTION4"] = _ram.Centrale.options[3].option;
                _riga["EEP_OPTION5"] = _ram.Centrale.options[4].option;
                _riga["EEP_OPTION6"] = _ram.Centrale.options[5].option;
                _riga["EEP_OPTION7"] = _ram.Centrale.options[6].option;
                _riga["EEP_OPTION8"] = _ram.Centrale.options[7].option;
                _riga["EEP_OPTION9"] = _ram.Centrale.options[8].option;
                _riga["EEP_OPTION10"] = _ram.Centrale.options[9].option;

                _riga["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;

                _riga["OPTIONS"] = _ram.Centrale.Opzioni;
                _riga["DATAORAEP"] = _ram.Centrale.DataOraEP;
                _riga["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico;
                _riga["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
                _riga["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
                _riga["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
                _riga["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
                _riga["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;

                _riga["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
                _riga["SENSSQUILLI"] = _ram.Centrale.SensSquilli;

                // Same generic-column mapping the loaders read back: NEW_FIELD1 holds
                // VolumeINTelefono and NEW_FIELD2 holds t_superv_viaradio.
                _riga["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
                _riga["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;

                // The description is saved empty. LoadCentrale51 and LoadCentrale60 therefore read
                // back an empty Descrizione and SerialNumber.
                _riga["DESCRIZIONE"] = "";

                // Every value is followed by '#'. For example {1, 0, 1} becomes "1#0#1#", which
                // the loaders split back with one trailing empty element. An empty array gives "",
                // which the loaders skip.
                app = "";
                for (int i = 0; i < _ram.User_Code_Enable.Length; i++)
                    app += _ram.User_Code_Enable[i].ToString() + "#";
                app2 = "";
                for (int i = 0; i < _ram.User_Key_Enable.Length; i++)
                    app2 += _ram.User_Key_Enable[i].ToString() + "#";
                _riga["NEW_FIELD_STR1"] = app;
                _riga["NEW_FIELD_STR2"] = app2;
                // Adding the row marks it Added. Update then sends it as the single INSERT within
                // the transaction, and the commit makes both the delete and the insert permanent.
                miotag.Tables["LIVING_CENTRALE"].Rows.Add(_riga);

                //Esegue Insert
                _comm_insert.Update(miotag, "LIVING_CENTRALE");

                // Commit changes
                myTransaction.Commit();
            }
            catch (Exception errore)
            {
                // Rollback changes
                if (myTransaction != null)
                    myTransaction.Rollback();
                // Before this message the transaction is rolled back, which also undoes the
                // delete. A failed insert therefore leaves the seriale1 row in place.
                MessageBox.Show(errore.Message);
            }
        }
    }
}
