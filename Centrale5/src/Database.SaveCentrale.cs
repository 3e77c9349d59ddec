/*
 * Saves a control-panel configuration held in a Tag_RAM_Globale into the Firebird table
 * LIVING_CENTRALE, with one save method per column layout, and moves the per-terminal wireless
 * settings between LIVING_WLSPGMDATA and the same structure. Each save method works in one
 * transaction on the caller's connection. It deletes the rows of seriale1 unless that is -1, fills
 * the rows of seriale2 to get a DataTable with the table's schema, and appends freshly built rows.
 * A command builder then supplies the INSERT that the adapter's Update runs. Any exception rolls
 * the transaction back and is shown in a message box rather than rethrown, so callers get no
 * failure signal. LoadWlsPgmData reverses SaveWlsPgmData, using NUMEROTERMINALE as the array
 * index.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Windows.Forms;
using System.Data;
using myLib;


namespace Centrale5
{
    public partial class Database
    {
        #region versione 3.0
        /// <summary>
        /// Builds one LIVING_CENTRALE row for seriale2 from _ram.Centrale and the two user enable
        /// arrays, after removing the rows of seriale1 when it is not -1. Passing the same serial
        /// twice replaces that panel's row; passing -1 as seriale1 only adds a row.
        /// </summary>
        public void SaveCentrale30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand FbCmd = null;
            DataSet MyDataSet = new DataSet();
            FbDataAdapter FbDA = null;
            FbCommandBuilder FbCB = null;
            // Stays null until BeginTransaction succeeds, and the catch block relies on that null
            // to skip Rollback when no transaction was opened; that is why it is declared outside
            // the try.
            FbTransaction miaTransazione = null;
            string dati1, dati2;


            try
            {
                // The delete, the fill and the adapter insert all run on this transaction, so the
                // old row disappears only if the new one is committed with it. BeginTransaction
                // requires the connection to be open already.
                miaTransazione = miaConn.BeginTransaction();
                // -1 means there is no earlier row to remove; any other value is bound as an
                // Integer parameter.
                if (seriale1 != -1)
                {
                    FbCmd = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    FbCmd.ExecuteNonQuery();
                }


                // This SELECT is run mainly for its schema. Fill creates the LIVING_CENTRALE
                // DataTable with the database columns, which NewRow needs, and gives the command
                // builder a single-table query from which to derive its INSERT.
                FbCmd = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDA = new FbDataAdapter(FbCmd);
                // The builder is not read again, but constructing it attaches it to FbDA. That
                // attachment is what supplies the insert command used by Update below.
                FbCB = new FbCommandBuilder(FbDA);
                // Fill runs inside the transaction set on FbCmd, so it sees the delete above: when
                // seriale1 equals seriale2 it loads no rows. Rows already stored under a different
                // seriale2 load as Unchanged, and Update leaves them as they are.
                FbDA.Fill(MyDataSet, "LIVING_CENTRALE");

                DataRow MyCentrale;


                // The row stays detached until Rows.Add, and any column not assigned below keeps
                // the column default, DBNull for a filled table.
                MyCentrale = MyDataSet.Tables["LIVING_CENTRALE"].NewRow(); ;
                MyCentrale["NUMEROSERIE"] = seriale2;
                // PROGRESSIVO is fixed at 0 because the panel gets a single row per serial.
                MyCentrale["PROGRESSIVO"] = 0;
                // The ten EEP_OPTION columns take options[0] to options[9] in order. With fewer
                // than ten entries an index exception is thrown and the whole save is rolled back.
                MyCentrale["EEP_OPTION1"] = _ram.Centrale.options[0].option;
                MyCentrale["EEP_OPTION2"] = _ram.Centrale.options[1].option;
                MyCentrale["EEP_OPTION3"] = _ram.Centrale.options[2].option;
                MyCentrale["EEP_OPTION4"] = _ram.Centrale.options[3].option;
                MyCentrale["EEP_OPTION5"] = _ram.Centrale.options[4].option;
                MyCentrale["EEP_OPTION6"] = _ram.Centrale.options[5].option;
                MyCentrale["EEP_OPTION7"] = _ram.Centrale.options[6].option;
                MyCentrale["EEP_OPTION8"] = _ram.Centrale.options[7].option;
                MyCentrale["EEP_OPTION9"] = _ram.Centrale.options[8].option;
                MyCentrale["EEP_OPTION10"] = _ram.Centrale.options[9].option;
                MyCentrale["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
                MyCentrale["OPTIONS"] = _ram.Centrale.Opzioni;
                MyCentrale["DATAORAEP"] = _ram.Centrale.DataOraEP;
                MyCentrale["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico;
                MyCentrale["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
                MyCentrale["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
                MyCentrale["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
                MyCentrale["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
                MyCentrale["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
                MyCentrale["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
                MyCentrale["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
                // NEW_FIELD1 and NEW_FIELD2 are generic columns carrying VolumeINTelefono and
                // t_superv_viaradio, so anything reading the row back finds those values under
                // these names.
                MyCentrale["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
                MyCentrale["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
                MyCentrale["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;
                MyCentrale["RITARDO_BATT_BASSA"] = _ram.Centrale.ritardo_batt_bassa;
                MyCentrale["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;
                // This method stores an empty description; SaveCentrale40 and the later methods
                // fill it from _ram.Centrale.
                MyCentrale["DESCRIZIONE"] = "";
                // Each enable value is written followed by '#', so a three-element array {1, 0, 1}
                // becomes "1#0#1#" with a trailing separator. Each element's text comes from
                // ToString of its type.
                dati1 = "";
                for (int i = 0; i < _ram.User_Code_Enable.Length; i++)
                    dati1 += _ram.User_Code_Enable[i].ToString() + "#";
                dati2 = "";
                for (int i = 0; i < _ram.User_Key_Enable.Length; i++)
                    dati2 += _ram.User_Key_Enable[i].ToString() + "#";
                // The two '#'-joined strings go into the generic text columns: codes in
                // NEW_FIELD_STR1, keys in NEW_FIELD_STR2.
                MyCentrale["NEW_FIELD_STR1"] = dati1;
                MyCentrale["NEW_FIELD_STR2"] = dati2;
                MyDataSet.Tables["LIVING_CENTRALE"].Rows.Add(MyCentrale);

                // Update sends only rows in the Added state, so this issues one INSERT inside the
                // transaction. The commit follows, so the delete and the insert take effect
                // together.
                FbDA.Update(MyDataSet, "LIVING_CENTRALE");
                miaTransazione.Commit();
            }
            catch (Exception err)
            {
                // Rollback also undoes the delete, so a failed save leaves the stored row of
                // seriale1 in place.
                if (miaTransazione != null)
                    miaTransazione.Rollback();
                // The error is only displayed and the method returns normally, so callers cannot
                // tell a failed save from a successful one.
                MessageBox.Show(err.Message);
            }
        }


        #endregion

        #region versione 4.0 - Nuovo Evento Periodico
        /// <summary>
        /// Same flow and columns as SaveCentrale30; the one difference is that DESCRIZIONE takes
        /// _ram.Centrale.Descrizione instead of staying empty.
        /// </summary>
        public void SaveCentrale40(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand FbCmd = null;
            DataSet MyDataSet = new DataSet();
            FbDataAdapter FbDA = null;
            FbCommandBuilder FbCB = null;
            FbTransaction miaTransazione = null;
            string dati1, dati2;


            try
            {
                // Every command below, including the adapter's generated INSERT, is bound to this
                // transaction.
                miaTransazione = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCmd = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    FbCmd.ExecuteNonQuery();
                }


                // Fill supplies the table schema and the source query for the command builder;
                // only the row added below is sent by Update.
                FbCmd = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDA = new FbDataAdapter(FbCmd);
                FbCB = new FbCommandBuilder(FbDA);
                FbDA.Fill(MyDataSet, "LIVING_CENTRALE");

                DataRow MyCentrale;


                MyCentrale = MyDataSet.Tables["LIVING_CENTRALE"].NewRow(); ;
                MyCentrale["NUMEROSERIE"] = seriale2;
                MyCentrale["PROGRESSIVO"] = 0;
                MyCentrale["EEP_OPTION1"] = _ram.Centrale.options[0].option;
                MyCentrale["EEP_OPTION2"] = _ram.Centrale.options[1].option;
                MyCentrale["EEP_OPTION3"] = _ram.Centrale.options[2].option;
                MyCentrale["EEP_OPTION4"] = _ram.Centrale.options[3].option;
                MyCentrale["EEP_OPTION5"] = _ram.Centrale.options[4].option;
                MyCentrale["EEP_OPTION6"] = _ram.Centrale.options[5].option;
                MyCentrale["EEP_OPTION7"] = _ram.Centrale.options[6].option;
                MyCentrale["EEP_OPTION8"] = _ram.Centrale.options[7].option;
                MyCentrale["EEP_OPTION9"] = _ram.Centrale.options[8].option;
                MyCentrale["EEP_OPTION10"] = _ram.Centrale.options[9].option;
                MyCentrale["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
                MyCentrale["OPTIONS"] = _ram.Centrale.Opzioni;
                MyCentrale["DATAORAEP"] = _ram.Centrale.DataOraEP;
                MyCentrale["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico;
                MyCentrale["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
                MyCentrale["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
                MyCentrale["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
                MyCentrale["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
                MyCentrale["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
                MyCentrale["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
                MyCentrale["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
                MyCentrale["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
                MyCentrale["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
                MyCentrale["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;
                MyCentrale["RITARDO_BATT_BASSA"] = _ram.Centrale.ritardo_batt_bassa;
                MyCentrale["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;
                // This is the only column whose source differs from SaveCentrale30: the panel's
                // own description is stored.
                MyCentrale["DESCRIZIONE"] = _ram.Centrale.Descrizione;
                dati1 = "";
                for (int i = 0; i < _ram.User_Code_Enable.Length; i++)
                    dati1 += _ram.User_Code_Enable[i].ToString() + "#";
                dati2 = "";
                for (int i = 0; i < _ram.User_Key_Enable.Length; i++)
                    dati2 += _ram.User_Key_Enable[i].ToString() + "#";
                MyCentrale["NEW_FIELD_STR1"] = dati1;
                MyCentrale["NEW_FIELD_STR2"] = dati2;
                // Rows.Add marks the row Added, which is what makes Update insert it.
                MyDataSet.Tables["LIVING_CENTRALE"].Rows.Add(MyCentrale);

                FbDA.Update(MyDataSet, "LIVING_CENTRALE");
                miaTransazione.Commit();
            }
            catch (Exception err)
            {
                if (miaTransazione != null)
                    miaTransazione.Rollback();
                MessageBox.Show(err.Message);
            }
        }


        #endregion

        #region versione 5.1 - nuova mod.IP + nuovo ev.periodico
        /// <summary>
        /// Salvo seriale 1 = sereale centrale precedente.
        /// salvo seriale 2 = seriale nuova centrale
        /// </summary>
        public void SaveCentrale51(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Same transaction and insert flow as the earlier save methods. The single
            // periodic-event setting becomes four, each spread over a date column, a flag column
            // and a period column, and IP connection-test fields are added.
            FbCommand FbCmd = null;
            DataSet MyDataSet = new DataSet();
            FbDataAdapter FbDA = null;
            FbCommandBuilder FbCB = null;
            FbTransaction miaTransazione = null;
            string dati1, dati2;
            uint u;


            try
            {
                // The delete of seriale1 and the insert for seriale2 share this transaction.
                miaTransazione = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCmd = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    FbCmd.ExecuteNonQuery();
                }


                FbCmd = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDA = new FbDataAdapter(FbCmd);
                FbCB = new FbCommandBuilder(FbDA);
                FbDA.Fill(MyDataSet, "LIVING_CENTRALE");

                DataRow MyCentrale;


                MyCentrale = MyDataSet.Tables["LIVING_CENTRALE"].NewRow(); ;
                MyCentrale["NUMEROSERIE"] = seriale2;
                MyCentrale["PROGRESSIVO"] = 0;
                MyCentrale["EEP_OPTION1"] = _ram.Centrale.options[0].option;
                MyCentrale["EEP_OPTION2"] = _ram.Centrale.options[1].option;
                MyCentrale["EEP_OPTION3"] = _ram.Centrale.options[2].option;
                MyCentrale["EEP_OPTION4"] = _ram.Centrale.options[3].option;
                MyCentrale["EEP_OPTION5"] = _ram.Centrale.options[4].option;
                MyCentrale["EEP_OPTION6"] = _ram.Centrale.options[5].option;
                MyCentrale["EEP_OPTION7"] = _ram.Centrale.options[6].option;
                MyCentrale["EEP_OPTION8"] = _ram.Centrale.options[7].option;
                MyCentrale["EEP_OPTION9"] = _ram.Centrale.options[8].option;
                MyCentrale["EEP_OPTION10"] = _ram.Centrale.options[9].option;
                MyCentrale["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
                MyCentrale["OPTIONS"] = _ram.Centrale.Opzioni;
                // Slot 0 of DataOraEP_4 goes to the unsuffixed columns DATAORAEP,
                // ALTRO_EV_PERIODICO and T_EV_PERIODICO, and slots 1 to 3 go to the columns
                // suffixed 2 to 4. DataOraEP_4 and t_ev_periodico_4 must each hold at least four
                // entries.
                MyCentrale["DATAORAEP"] = _ram.Centrale.DataOraEP_4[0].DataOraEP_4;
                // Both flags of the slot are packed into one unsigned value, with bit 0 for
                // ev_per_continuo equal to 1 and bit 1 for ev_per_in_min equal to 1. u is reset to
                // 0 first so bits from a previous slot never carry over. With continuo 1 and
                // in_min 0 the column gets 1, with both set it gets 3, and any flag value other
                // than 1 counts as clear.
                u = 0; u = myLib.general.SetBit32(u, 0, (_ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1));
                u = myLib.general.SetBit32(u, 1, (_ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1));
                MyCentrale["ALTRO_EV_PERIODICO"] = u;
                MyCentrale["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico_4[0];
                MyCentrale["DATAORAEP2"] = _ram.Centrale.DataOraEP_4[1].DataOraEP_4;
                // Same packing for slot 1, again starting from zero.
                u = 0; u = myLib.general.SetBit32(u, 0, (_ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1));
                u = myLib.general.SetBit32(u, 1, (_ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1));
                MyCentrale["ALTRO_EV_PERIODICO2"] = u;
                MyCentrale["T_EV_PERIODICO2"] = _ram.Centrale.t_ev_periodico_4[1];
                MyCentrale["DATAORAEP3"] = _ram.Centrale.DataOraEP_4[2].DataOraEP_4;
                u = 0; u = myLib.general.SetBit32(u, 0, (_ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1));
                u = myLib.general.SetBit32(u, 1, (_ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1));
                MyCentrale["ALTRO_EV_PERIODICO3"] = u;
                MyCentrale["T_EV_PERIODICO3"] = _ram.Centrale.t_ev_periodico_4[2];
                MyCentrale["DATAORAEP4"] = _ram.Centrale.DataOraEP_4[3].DataOraEP_4;
                u = 0; u = myLib.general.SetBit32(u, 0, (_ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1));
                u = myLib.general.SetBit32(u, 1, (_ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1));
                MyCentrale["ALTRO_EV_PERIODICO4"] = u;
                MyCentrale["T_EV_PERIODICO4"] = _ram.Centrale.t_ev_periodico_4[3];
                MyCentrale["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
                MyCentrale["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
                MyCentrale["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
                MyCentrale["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
                MyCentrale["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
                MyCentrale["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
                MyCentrale["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
                MyCentrale["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
                MyCentrale["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
                MyCentrale["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;
                MyCentrale["RITARDO_BATT_BASSA"] = _ram.Centrale.ritardo_batt_bassa;
                MyCentrale["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;
                // Description and SerialNumber share one column, joined by the "@#@" marker; for
                // example "Casa" and "1234" are stored as "Casa@#@1234". Reading the row back
                // means splitting on that marker.
                MyCentrale["DESCRIZIONE"] = _ram.Centrale.Descrizione + "@#@" + _ram.Centrale.SerialNumber;
                // The four TESTCONNESSIONEIP columns copy the IP connection-test settings field by
                // field.
                MyCentrale["TESTCONNESSIONEIP_IPADDRESS"] = _ram.Centrale.TestConnessioneIP.IPAddress;
                MyCentrale["TESTCONNESSIONEIP_PORTA"] = _ram.Centrale.TestConnessioneIP.Porta;
                MyCentrale["TESTCONNESSIONEIP_INTERVALLO"] = _ram.Centrale.TestConnessioneIP.Intervallo;
                MyCentrale["TESTCONNESSIONEIP_TENTATIVI"] = _ram.Centrale.TestConnessioneIP.Tentativi;
                dati1 = "";
                for (int i = 0; i < _ram.User_Code_Enable.Length; i++)
                    dati1 += _ram.User_Code_Enable[i].ToString() + "#";
                dati2 = "";
                for (int i = 0; i < _ram.User_Key_Enable.Length; i++)
                    dati2 += _ram.User_Key_Enable[i].ToString() + "#";
                MyCentrale["NEW_FIELD_STR1"] = dati1;
                MyCentrale["NEW_FIELD_STR2"] = dati2;
                MyDataSet.Tables["LIVING_CENTRALE"].Rows.Add(MyCentrale);

                // One INSERT for the built row, then the commit that also makes the delete
                // permanent.
                FbDA.Update(MyDataSet, "LIVING_CENTRALE");
                miaTransazione.Commit();
            }
            catch (Exception err)
            {
                if (miaTransazione != null)
                    miaTransazione.Rollback();
                MessageBox.Show(err.Message);
            }
        }



        #endregion

        #region versione 6.0
        /// <summary>
        /// Salvo seriale 1 = serial centrale precedente.
        /// salvo seriale 2 = seriale nuova centrale
        /// </summary>
        public void SaveCentrale60(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // SaveCentrale60 repeats SaveCentrale51 and adds three values: ModalitaCloud in
            // NEW_FIELD3, and the two PeriodoTestSiaIP values in NEW_FIELD_STR3 and
            // NEW_FIELD_STR4.
            FbCommand FbCmd = null;
            DataSet MyDataSet = new DataSet();
            FbDataAdapter FbDA = null;
            FbCommandBuilder FbCB = null;
            FbTransaction miaTransazione = null;
            string dati1, dati2;
            uint u;


            try
            {
                miaTransazione = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCmd = new FbCommand("DELETE FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    FbCmd.ExecuteNonQuery();
                }


                FbCmd = new FbCommand("SELECT * FROM LIVING_CENTRALE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDA = new FbDataAdapter(FbCmd);
                FbCB = new FbCommandBuilder(FbDA);
                FbDA.Fill(MyDataSet, "LIVING_CENTRALE");

                DataRow MyCentrale;


                MyCentrale = MyDataSet.Tables["LIVING_CENTRALE"].NewRow(); ;
                MyCentrale["NUMEROSERIE"] = seriale2;
                MyCentrale["PROGRESSIVO"] = 0;
                MyCentrale["EEP_OPTION1"] = _ram.Centrale.options[0].option;
                MyCentrale["EEP_OPTION2"] = _ram.Centrale.options[1].option;
                MyCentrale["EEP_OPTION3"] = _ram.Centrale.options[2].option;
                MyCentrale["EEP_OPTION4"] = _ram.Centrale.options[3].option;
                MyCentrale["EEP_OPTION5"] = _ram.Centrale.options[4].option;
                MyCentrale["EEP_OPTION6"] = _ram.Centrale.options[5].option;
                MyCentrale["EEP_OPTION7"] = _ram.Centrale.options[6].option;
                MyCentrale["EEP_OPTION8"] = _ram.Centrale.options[7].option;
                MyCentrale["EEP_OPTION9"] = _ram.Centrale.options[8].option;
                MyCentrale["EEP_OPTION10"] = _ram.Centrale.options[9].option;
                MyCentrale["IBUS_BAUDRATE"] = _ram.Centrale.ibus_baudrate;
                MyCentrale["OPTIONS"] = _ram.Centrale.Opzioni;

                // Same four-slot layout as SaveCentrale51: slot 0 goes to the unsuffixed columns,
                // slots 1 to 3 to the columns suffixed 2 to 4.
                MyCentrale["DATAORAEP"] = _ram.Centrale.DataOraEP_4[0].DataOraEP_4;
                // Reset to 0, then bit 0 is set when continuo equals 1 and bit 1 when in_min
                // equals 1; continuo 0 with in_min 1 gives 2.
                u = 0; u = myLib.general.SetBit32(u, 0, (_ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1));
                u = myLib.general.SetBit32(u, 1, (_ram.Centrale.DataOraEP_4[0].ev_per_in_min == 1));
                MyCentrale["ALTRO_EV_PERIODICO"] = u;
                MyCentrale["T_EV_PERIODICO"] = _ram.Centrale.t_ev_periodico_4[0];
                MyCentrale["DATAORAEP2"] = _ram.Centrale.DataOraEP_4[1].DataOraEP_4;
                u = 0; u = myLib.general.SetBit32(u, 0, (_ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1));
                u = myLib.general.SetBit32(u, 1, (_ram.Centrale.DataOraEP_4[1].ev_per_in_min == 1));
                MyCentrale["ALTRO_EV_PERIODICO2"] = u;
                MyCentrale["T_EV_PERIODICO2"] = _ram.Centrale.t_ev_periodico_4[1];
                MyCentrale["DATAORAEP3"] = _ram.Centrale.DataOraEP_4[2].DataOraEP_4;
                u = 0; u = myLib.general.SetBit32(u, 0, (_ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1));
                u = myLib.general.SetBit32(u, 1, (_ram.Centrale.DataOraEP_4[2].ev_per_in_min == 1));
                MyCentrale["ALTRO_EV_PERIODICO3"] = u;
                MyCentrale["T_EV_PERIODICO3"] = _ram.Centrale.t_ev_periodico_4[2];
                MyCentrale["DATAORAEP4"] = _ram.Centrale.DataOraEP_4[3].DataOraEP_4;
                u = 0; u = myLib.general.SetBit32(u, 0, (_ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1));
                u = myLib.general.SetBit32(u, 1, (_ram.Centrale.DataOraEP_4[3].ev_per_in_min == 1));
                MyCentrale["ALTRO_EV_PERIODICO4"] = u;
                MyCentrale["T_EV_PERIODICO4"] = _ram.Centrale.t_ev_periodico_4[3];

                MyCentrale["TEL_SQUILLI"] = _ram.Centrale.TelSquilli;
                MyCentrale["TEL_TENTATIVI"] = _ram.Centrale.TelTentativi;
                MyCentrale["TEL_RIPETIZIONE"] = _ram.Centrale.TelRipetizione;
                MyCentrale["VOLUMETELEFONO"] = _ram.Centrale.VolumeTelefono;
                MyCentrale["RITARDO_RETE_OFF"] = _ram.Centrale.ritardo_rete_OFF;
                MyCentrale["T_MESS_LOCALE"] = _ram.Centrale.t_mess_locale;
                MyCentrale["SENSSQUILLI"] = _ram.Centrale.SensSquilli;
                MyCentrale["NEW_FIELD1"] = _ram.Centrale.VolumeINTelefono;
                MyCentrale["NEW_FIELD2"] = _ram.Centrale.t_superv_viaradio;
                // ModalitaCloud goes in the generic NEW_FIELD3 column, the only numeric column
                // this method adds over SaveCentrale51.
                MyCentrale["NEW_FIELD3"] = _ram.Centrale.ModalitaCloud;
                MyCentrale["RITARDO_TEL_OFF"] = _ram.Centrale.ritardo_tel_OFF;
                MyCentrale["RITARDO_BATT_BASSA"] = _ram.Centrale.ritardo_batt_bassa;
                MyCentrale["GUASTI_NO_INS"] = _ram.Centrale.guasti_non_pronto;
                MyCentrale["DESCRIZIONE"] = _ram.Centrale.Descrizione + "@#@" + _ram.Centrale.SerialNumber;
                MyCentrale["TESTCONNESSIONEIP_IPADDRESS"] = _ram.Centrale.TestConnessioneIP.IPAddress;
                MyCentrale["TESTCONNESSIONEIP_PORTA"] = _ram.Centrale.TestConnessioneIP.Porta;
                MyCentrale["TESTCONNESSIONEIP_INTERVALLO"] = _ram.Centrale.TestConnessioneIP.Intervallo;
                MyCentrale["TESTCONNESSIONEIP_TENTATIVI"] = _ram.Centrale.TestConnessioneIP.Tentativi;
                dati1 = "";
                for (int i = 0; i < _ram.User_Code_Enable.Length; i++)
                    dati1 += _ram.User_Code_Enable[i].ToString() + "#";
                dati2 = "";
                for (int i = 0; i < _ram.User_Key_Enable.Length; i++)
                    dati2 += _ram.User_Key_Enable[i].ToString() + "#";
                MyCentrale["NEW_FIELD_STR1"] = dati1;
                MyCentrale["NEW_FIELD_STR2"] = dati2;

                // PeriodoTestSiaIP_1 and PeriodoTestSiaIP_2 are stored as text via ToString, so
                // whatever reads them back must parse the strings.
                MyCentrale["NEW_FIELD_STR3"] = _ram.Centrale.PeriodoTestSiaIP_1.ToString();
                MyCentrale["NEW_FIELD_STR4"] = _ram.Centrale.PeriodoTestSiaIP_2.ToString();

                MyDataSet.Tables["LIVING_CENTRALE"].Rows.Add(MyCentrale);

                // Update issues the single INSERT, and the commit makes it and the earlier delete
                // permanent together.
                FbDA.Update(MyDataSet, "LIVING_CENTRALE");
                miaTransazione.Commit();
            }
            catch (Exception err)
            {
                // As in the other save methods, rollback also undoes the delete of seriale1, and
                // the error is only shown.
                if (miaTransazione != null)
                    miaTransazione.Rollback();
                MessageBox.Show(err.Message);
            }
        }
        #endregion

        //*****************************************************
        // SETTING DATI
        //*****************************************************
        #region carico/salvo LIVING_WLSPGMDATA
        /// <summary>
        /// load the LIVING_WLSPGMDATA providing the serial number
        /// </summary>
        /// <param name="seriale">central serial number</param>
        /// <param name="miaConn">connessione db</param>
        /// <param name="_ram">ram with data to fill</param>
        public void LoadWlsPgmData(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Read-only path with no transaction; the DataAdapter's Fill opens and closes the
            // connection itself if it is closed.
            DataSet MyDataSet_LIVING_WLSPGMDATA = new DataSet();
            FbDataAdapter FbDA = null;
            try
            {
                FbDA = new FbDataAdapter("SELECT * FROM LIVING_WLSPGMDATA WHERE NUMEROSERIE = @seriale", miaConn);
                // The parameter type is inferred from the long value, whereas the save methods
                // force FbDbType.Integer.
                FbDA.SelectCommand.Parameters.Add("@seriale", seriale);
                FbDA.Fill(MyDataSet_LIVING_WLSPGMDATA, "LIVING_WLSPGMDATA");
                DataRow Mytags;
                // Rows are applied in the order returned. Entries of wls_pgm_data with no matching
                // row keep what _ram already held, and if two rows share a terminal number the
                // later one wins.
                for (int i = 0; i < MyDataSet_LIVING_WLSPGMDATA.Tables["LIVING_WLSPGMDATA"].Rows.Count; i++)
                {
                    Mytags = MyDataSet_LIVING_WLSPGMDATA.Tables["LIVING_WLSPGMDATA"].Rows[i];
                    // NUMEROTERMINALE is used directly as the array index, matching
                    // SaveWlsPgmData, which writes row i with NUMEROTERMINALE i; a row saved for
                    // terminal 5 lands in wls_pgm_data[5]. A number outside the array's range
                    // throws, and the rows handled before it stay applied.
                    int termLog = myLib.general.ConvertiToInt32(Mytags["NUMEROTERMINALE"]);
                    // SENSOR_DATA feeds type_amp, the same field SaveWlsPgmData writes into that
                    // column.
                    _ram.wls_pgm_data[termLog].sensitivity = myLib.general.ConvertiToByte(Mytags["SENSITIVITY"]);
                    _ram.wls_pgm_data[termLog].type_amp = myLib.general.ConvertiToByte(Mytags["SENSOR_DATA"]);

                }
                FbDA.Dispose();
            }
            catch (Exception err)
                    {
                        // The error is only displayed; _ram keeps any rows applied before the
                        // failure.
                        MessageBox.Show(err.Message);
                    }
        }

        /// <summary>
        /// Replaces a panel's wireless settings. It deletes the rows of seriale1 unless that is -1,
        /// then inserts one row per logical terminal for seriale2, all in one transaction and with
        /// the same fill-then-insert pattern as the LIVING_CENTRALE save methods.
        /// </summary>
        public void SaveWlsPgmData(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand FbCmd = null;
            DataSet MyDataSet = new DataSet();
            FbDataAdapter FbDA = null;
            FbCommandBuilder FbCB = null;
            FbTransaction miaTransazione = null;
            DataRow MyTabella;


            try
            {
                // One transaction covers the delete and every insert, so a failure on any terminal
                // leaves the table as it was.
                miaTransazione = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    FbCmd = new FbCommand("DELETE FROM LIVING_WLSPGMDATA WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    FbCmd.ExecuteNonQuery();
                }


                // The SELECT supplies the schema for NewRow and the source query for the command
                // builder's INSERT; rows already stored under a different seriale2 load as
                // Unchanged and are left as they are.
                FbCmd = new FbCommand("SELECT * FROM LIVING_WLSPGMDATA WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                FbCmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                FbDA = new FbDataAdapter(FbCmd);
                FbCB = new FbCommandBuilder(FbDA);
                FbDA.Fill(MyDataSet, "LIVING_WLSPGMDATA");

                // Writes MAX_NUM_TERMINALI_LOGICI rows, from index 0 upward, so wls_pgm_data must
                // have at least that many entries or an index exception rolls everything back.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                {
                    MyTabella = MyDataSet.Tables["LIVING_WLSPGMDATA"].NewRow(); ;
                    MyTabella["NUMEROSERIE"] = seriale2;
                    // NUMEROTERMINALE and PROGRESSIVO both take the loop index, and LoadWlsPgmData
                    // uses NUMEROTERMINALE to find the same array slot again.
                    MyTabella["NUMEROTERMINALE"] = i;
                    MyTabella["PROGRESSIVO"] = i;
                    MyTabella["SENSITIVITY"] = _ram.wls_pgm_data[i].sensitivity;
                    MyTabella["SENSOR_DATA"] = _ram.wls_pgm_data[i].type_amp;
                    MyDataSet.Tables["LIVING_WLSPGMDATA"].Rows.Add(MyTabella);
                }

                // Update sends one INSERT per added row, MAX_NUM_TERMINALI_LOGICI in all, before
                // the commit.
                FbDA.Update(MyDataSet, "LIVING_WLSPGMDATA");
                miaTransazione.Commit();
            }
            catch (Exception err)
            {
                // Rollback undoes the delete and any inserts already sent, and the error is only
                // shown, not rethrown.
                if (miaTransazione != null)
                    miaTransazione.Rollback();
                MessageBox.Show(err.Message);
            }
        }
        #endregion



    }
}
