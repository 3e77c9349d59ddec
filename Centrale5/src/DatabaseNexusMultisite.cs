/*
 * Moves Nexus configuration sections of a general.Tag_RAM_Globale between memory and Firebird
 * tables whose rows are keyed by the serial column NUMEROSERIE. Each section has a Load method
 * that selects one serial's rows and writes their columns into the matching _ram fields. Save
 * methods, present for every section but the macros, run one transaction that can delete an old
 * serial's rows and then insert a fresh row set for a new serial, built from _ram. Saves need
 * miaConn already open because they begin a transaction on it. Every method catches all exceptions
 * and shows only the message, so callers get no failure signal.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale5
{
    public partial class Database
    {
        #region MacroSmartLINK

        /// <summary>
        /// Fills _ram.MacroSmartLink from each LIVING_MACRO_NEXUS row of the serial, using the
        /// row's NUMEROMACRO as the slot index, so row order does not matter and slots with no row
        /// keep their earlier values. _ram is passed by ref so the assignments reach the caller's
        /// variable. A NUMEROMACRO outside the array bounds throws inside the loop; the catch shows
        /// the message, and rows handled before it stay applied.
        /// </summary>
        public void LoadMacroNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //macro
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;
            tabella = new DataSet();
            try
            {
                // No transaction here: a data adapter's Fill opens a closed connection itself and
                // closes it again afterwards, so this load works whether or not miaConn is already
                // open.
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);

                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(tabella, "LIVING_MACRO_NEXUS");

                for (int i = 0; i < tabella.Tables["LIVING_MACRO_NEXUS"].Rows.Count; i++)
                {
                    DataRow row = tabella.Tables["LIVING_MACRO_NEXUS"].Rows[i];

                    int j= general.ConvertiToInt32(row["NUMEROMACRO"]);

                    // ToString turns a database NULL into an empty string, so the text fields
                    // never receive null from here.
                    _ram.MacroSmartLink[j].descrizione = row["DESCRIZIONE"].ToString();
                    _ram.MacroSmartLink[j].tipo_macro = general.ConvertiToByte(row["TIPO_MACRO"]);
                    // The four PARAMETRO_n columns map one to one onto parametro[0..3], and the
                    // PARAMETRO_2_n columns onto paramtro2[0..3]; each value is narrowed to a byte
                    // by general.ConvertiToByte.
                    _ram.MacroSmartLink[j].parametro[0] = general.ConvertiToByte(row["PARAMETRO_0"]);
                    _ram.MacroSmartLink[j].parametro[1] = general.ConvertiToByte(row["PARAMETRO_1"]);
                    _ram.MacroSmartLink[j].parametro[2] = general.ConvertiToByte(row["PARAMETRO_2"]);
                    _ram.MacroSmartLink[j].parametro[3] = general.ConvertiToByte(row["PARAMETRO_3"]);
                    _ram.MacroSmartLink[j].tipo_macro2 = general.ConvertiToByte(row["TIPO_MACRO2"]);
                    _ram.MacroSmartLink[j].paramtro2[0] = general.ConvertiToByte(row["PARAMETRO_2_0"]);
                    _ram.MacroSmartLink[j].paramtro2[1] = general.ConvertiToByte(row["PARAMETRO_2_1"]);
                    _ram.MacroSmartLink[j].paramtro2[2] = general.ConvertiToByte(row["PARAMETRO_2_2"]);
                    _ram.MacroSmartLink[j].paramtro2[3] = general.ConvertiToByte(row["PARAMETRO_2_3"]);
                    // EVENTO is the only numeric column in this row read as a 16-bit value instead
                    // of a byte.
                    _ram.MacroSmartLink[j].evento = general.ConvertiToUInt16(row["EVENTO"],0);
                    _ram.MacroSmartLink[j].conferma = general.ConvertiToByte(row["CONFERMA"]);
                    _ram.MacroSmartLink[j].DescrizioneEvento = row["DESCRIZIONEVENTO"].ToString();
                }
                fbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // The error is only shown to the user; the method then returns normally, with
                // whatever slots were filled before the failure.
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Sms e telefonate
        //SMS E TELEFONATE
        public void SaveSmsNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand command = null;
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;

            FbCommandBuilder fbCommandBuilder = null;
            FbTransaction fbTrans = null;

            byte err = 0;

            try
            {
                // Everything below runs in this transaction, so the DELETE of the old serial and
                // the INSERTs for the new one become visible together, and a failure anywhere also
                // rolls back the DELETE, leaving the old rows in place.
                fbTrans = miaConn.BeginTransaction();

                // -1 means there is no previous serial to clear, as on a first save; passing the
                // same value for seriale1 and seriale2 replaces that serial's rows outright.
                if (seriale1 != -1)
                {
                    command = new FbCommand("DELETE FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    command.ExecuteNonQuery();
                }

                // The SELECT gives the DataTable its columns and lets FbCommandBuilder derive the
                // INSERT used by Update; it is bound to fbTrans like the DELETE. When seriale2
                // differs from seriale1, rows already stored under seriale2 are loaded too but
                // left unchanged, so the new rows are added beside them.
                command = new FbCommand("SELECT * FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                fbDataAdapter = new FbDataAdapter(command);
                fbCommandBuilder = new FbCommandBuilder(fbDataAdapter);

                tabella = new DataSet();
                fbDataAdapter.Fill(tabella, "LIVING_SMS_NEXUS");

                DataRow row;

                // One row per smsSmartLink slot, empty ones included, so the table mirrors the
                // whole array; NUMEROSMS and PROGRESSIVO both get the slot index, e.g. slot 3
                // gives NUMEROSMS 3, and LoadSmsNexus reads the index back from NUMEROSMS.
                for (int i = 0; i < _ram.smsSmartLink.Length; i++)
                {
                    row = tabella.Tables["LIVING_SMS_NEXUS"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROSMS"] = i;
                    
                    row["PROGRESSIVO"] = i;
                    row["SMS"] = _ram.smsSmartLink[i].sms;
                    tabella.Tables["LIVING_SMS_NEXUS"].Rows.Add(row); 
                }
                // Update sends only rows in the Added state, that is the rows just built, as
                // INSERTs through the builder's command; Commit follows only if all of them
                // succeed.
                fbDataAdapter.Update(tabella, "LIVING_SMS_NEXUS");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                // fbTrans is still null only when BeginTransaction itself failed, and then there
                // is nothing to roll back.
                if(fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes each LIVING_SMS_NEXUS row's SMS text into the smsSmartLink slot named by
        /// NUMEROSMS. Slots without a row keep their values, and an index beyond the array throws,
        /// ending the loop with the earlier rows already applied.
        /// </summary>
        public void LoadSmsNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //SMS
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;
            tabella = new DataSet();
            try
            {
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);

                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(tabella, "LIVING_SMS_NEXUS");

                for (int i = 0; i < tabella.Tables["LIVING_SMS_NEXUS"].Rows.Count; i++)
                {
                    DataRow row = tabella.Tables["LIVING_SMS_NEXUS"].Rows[i];

                    int j = general.ConvertiToInt32(row["NUMEROSMS"]);
                    _ram.smsSmartLink[j].sms = row["SMS"].ToString();
                }
                fbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region altripar
        /// <summary>
        /// Saves _ram.altripar as a single row, with the same optional delete and insert inside one
        /// transaction as SaveSmsNexus.
        /// </summary>
        public void SaveAltriparNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand command = null;
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;

            FbCommandBuilder fbCommandBuilder = null;
            FbTransaction fbTrans = null;

            byte err = 0;

            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    command = new FbCommand("DELETE FROM LIVING_ALTRIPAR_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    command.ExecuteNonQuery();
                }

                command = new FbCommand("SELECT * FROM LIVING_ALTRIPAR_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                fbDataAdapter = new FbDataAdapter(command);
                fbCommandBuilder = new FbCommandBuilder(fbDataAdapter);

                tabella = new DataSet();
                fbDataAdapter.Fill(tabella, "LIVING_ALTRIPAR_NEXUS");

                DataRow row;

                // Only one row is built, with PROGRESSIVO fixed at 0, matching LoadAltriparNexus,
                // which reads nothing but Rows[0].
                row = tabella.Tables["LIVING_ALTRIPAR_NEXUS"].NewRow();
                row["NUMEROSERIE"] = seriale2;

                row["PROGRESSIVO"] = 0;
                row["LIMITECREDITO"] = _ram.altripar.LimiteCredito;
                row["INTERVALLORICHCRE"] = _ram.altripar.intervallorichcre;
                row["TEMPRITEMERGENCY"] = _ram.altripar.tempritemergency;
                row["OPZIONI_GENERICHE"] = _ram.altripar.opzioni_generiche;
                row["RICEVI_DEVIATI"] = _ram.altripar.ricevi_deviati;

                tabella.Tables["LIVING_ALTRIPAR_NEXUS"].Rows.Add(row); 

                fbDataAdapter.Update(tabella, "LIVING_ALTRIPAR_NEXUS");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads only the first row for the serial and converts each of its five columns to a byte;
        /// when the serial has no row, _ram.altripar is left as it was.
        /// </summary>
        public void LoadAltriparNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //Altri parametri
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;
            tabella = new DataSet();
            try
            {
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_ALTRIPAR_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);

                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(tabella, "LIVING_ALTRIPAR_NEXUS");

                // The count check guards Rows[0], which would throw on an empty table and reach
                // the message box instead of leaving the fields untouched.
                if(tabella.Tables["LIVING_ALTRIPAR_NEXUS"].Rows.Count > 0)
                {
                    DataRow row = tabella.Tables["LIVING_ALTRIPAR_NEXUS"].Rows[0];

                    _ram.altripar.LimiteCredito = general.ConvertiToByte(row["LIMITECREDITO"]);
                    _ram.altripar.intervallorichcre = general.ConvertiToByte(row["INTERVALLORICHCRE"]);
                    _ram.altripar.tempritemergency = general.ConvertiToByte(row["TEMPRITEMERGENCY"]);
                    _ram.altripar.opzioni_generiche = general.ConvertiToByte(row["OPZIONI_GENERICHE"]);
                    _ram.altripar.ricevi_deviati = general.ConvertiToByte(row["RICEVI_DEVIATI"]);
                }
                fbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region CreditCheckNexus
        /// <summary>
        /// Writes one row per controllocredito entry, PROGRESSIVO holding the entry index, with the
        /// entry's three byte arrays stored as text columns.
        /// </summary>
        public void SaveCreditCheckNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand command = null;
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;

            FbCommandBuilder fbCommandBuilder = null;
            FbTransaction fbTrans = null;

            byte err = 0;

            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    command = new FbCommand("DELETE FROM LIVING_CREDITCHECK_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    command.ExecuteNonQuery();
                }

                command = new FbCommand("SELECT * FROM LIVING_CREDITCHECK_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                fbDataAdapter = new FbDataAdapter(command);
                fbCommandBuilder = new FbCommandBuilder(fbDataAdapter);

                tabella = new DataSet();
                fbDataAdapter.Fill(tabella, "LIVING_CREDITCHECK_NEXUS");

                DataRow row;
                string stringa;

                for (int i = 0; i < _ram.controllocredito.Length; i++)
                {
                    // stringa is reset before each conversion because it is passed by ref, so one
                    // field's text is not carried into the next call.
                    stringa = "";
                    row = tabella.Tables["LIVING_CREDITCHECK_NEXUS"].NewRow();
                    row["NUMEROSERIE"] = seriale2;

                    row["PROGRESSIVO"] = i;
                    row["CREDITBYTE"] = _ram.controllocredito[i].credit_byte;

                    // The widths 40, 20 and 30 used here match those LoadCreditCheckNexus passes
                    // to StrTobyte for the same columns; changing one side alone makes saved and
                    // reloaded fields differ in size.
                    general.byteToStrNexus(_ram.controllocredito[i].num_e_mess_richiesta, 0, 40, ref stringa);
                    row["NUMEMESSRICHIESTA"] = stringa;
                    stringa = "";
                    general.byteToStrNexus(_ram.controllocredito[i].numero_risposta, 0, 20,ref stringa);
                    row["NUMERORISPOSTA"] = stringa;
                    stringa = "";
                    general.byteToStrNexus(_ram.controllocredito[i].messaggio_risposta, 0, 30,ref stringa);
                    row["MESSRISPOSTA"] = stringa;

                    tabella.Tables["LIVING_CREDITCHECK_NEXUS"].Rows.Add(row);
                }

                fbDataAdapter.Update(tabella, "LIVING_CREDITCHECK_NEXUS");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses PROGRESSIVO as the controllocredito index, so entries return to the slots they were
        /// saved from whatever order the rows arrive in; an index beyond the array throws and stops
        /// the loop.
        /// </summary>
        public void LoadCreditCheckNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //Credit Check
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;
            tabella = new DataSet();
            try
            {
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_CREDITCHECK_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);

                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(tabella, "LIVING_CREDITCHECK_NEXUS");

                for (int i = 0; i < tabella.Tables["LIVING_CREDITCHECK_NEXUS"].Rows.Count; i++)
                {
                    DataRow row = tabella.Tables["LIVING_CREDITCHECK_NEXUS"].Rows[i];

                    int j = general.ConvertiToInt32(row["PROGRESSIVO"]);
                    _ram.controllocredito[j].credit_byte = general.ConvertiToByte(row["CREDITBYTE"]);

                    // StrTobyte writes back into the entry's own array through ref, using the same
                    // width as the save for this column.
                    general.StrTobyte(ref _ram.controllocredito[j].num_e_mess_richiesta, 40, row["NUMEMESSRICHIESTA"].ToString());

                    general.StrTobyte(ref _ram.controllocredito[j].numero_risposta, 20, row["NUMERORISPOSTA"].ToString());

                    general.StrTobyte(ref _ram.controllocredito[j].messaggio_risposta, 30, row["MESSRISPOSTA"].ToString());
                }
                fbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Volume Nexus
        /// <summary>
        /// Stores two _ram sections, smartlinkvolume and smartlinkopzioni, together in one
        /// LIVING_VOLUME_OPT_NEXUS row with PROGRESSIVO 0, inside the same delete and insert
        /// transaction as the other saves.
        /// </summary>
        public void SaveVolumeNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand command = null;
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;

            FbCommandBuilder fbCommandBuilder = null;
            FbTransaction fbTrans = null;

            byte err = 0;

            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    command = new FbCommand("DELETE FROM LIVING_VOLUME_OPT_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    command.ExecuteNonQuery();
                }

                command = new FbCommand("SELECT * FROM LIVING_VOLUME_OPT_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                fbDataAdapter = new FbDataAdapter(command);
                fbCommandBuilder = new FbCommandBuilder(fbDataAdapter);

                tabella = new DataSet();
                fbDataAdapter.Fill(tabella, "LIVING_VOLUME_OPT_NEXUS");

                DataRow row;

                row = tabella.Tables["LIVING_VOLUME_OPT_NEXUS"].NewRow();
                row["NUMEROSERIE"] = seriale2;

                row["PROGRESSIVO"] = 0;

                row["BILANCIAMENTO"] = _ram.smartlinkvolume.bilanciamento;
                row["INGRESSO"] = _ram.smartlinkvolume.ingresso;
                row["USCITA"] = _ram.smartlinkvolume.uscita;

                // OPT_REQ_CREDIT comes from smartlinkopzioni, not smartlinkvolume; LoadVolumeNexus
                // writes it back to the same place.
                row["OPT_REQ_CREDIT"] = _ram.smartlinkopzioni.option_req_credit;

                tabella.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows.Add(row);

                fbDataAdapter.Update(tabella, "LIVING_VOLUME_OPT_NEXUS");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the first row only and splits it back into smartlinkvolume and smartlinkopzioni;
        /// without a row both sections stay unchanged.
        /// </summary>
        public void LoadVolumeNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //Volume
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;
            tabella = new DataSet();
            try
            {
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_VOLUME_OPT_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);

                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(tabella, "LIVING_VOLUME_OPT_NEXUS");

                if (tabella.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows.Count > 0)
                {
                    DataRow row = tabella.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows[0];

                    _ram.smartlinkvolume.bilanciamento = general.ConvertiToByte(row["BILANCIAMENTO"]);
                    _ram.smartlinkvolume.ingresso = general.ConvertiToByte(row["INGRESSO"]);
                    _ram.smartlinkvolume.uscita = general.ConvertiToByte(row["USCITA"]);

                    _ram.smartlinkopzioni.option_req_credit = general.ConvertiToByte(row["OPT_REQ_CREDIT"]);
                }
                fbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region GPRS
        /// <summary>
        /// Saves _ram.gprs as one LIVING_GPRS row; PROGRESSIVO and NUMERO_GPRS are fixed at 0, so
        /// each save writes a single GPRS entry for the serial.
        /// </summary>
        public void SaveGPRS(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand command = null;
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;

            FbCommandBuilder fbCommandBuilder = null;
            FbTransaction fbTrans = null;

            byte err = 0;

            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    command = new FbCommand("DELETE FROM LIVING_GPRS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    command.ExecuteNonQuery();
                }

                command = new FbCommand("SELECT * FROM LIVING_GPRS WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                fbDataAdapter = new FbDataAdapter(command);
                fbCommandBuilder = new FbCommandBuilder(fbDataAdapter);

                tabella = new DataSet();
                fbDataAdapter.Fill(tabella, "LIVING_GPRS");

                DataRow row;

                row = tabella.Tables["LIVING_GPRS"].NewRow();
                row["NUMEROSERIE"] = seriale2;

                row["PROGRESSIVO"] = 0;
                row["NUMERO_GPRS"] = 0;

                row["APN_NAME"] = _ram.gprs.APN_NAME;
                row["DOMAIN_NAME"] = _ram.gprs.DOMAIN_NAME;
                row["USER_NAME"] = _ram.gprs.USER_NAME;
                // PORT is written as whatever _ram.gprs.PORT holds; LoadGPRS reads it back with
                // ToString, as it does every GPRS column.
                row["PORT"] = _ram.gprs.PORT;
                row["USER_APN"] = _ram.gprs.USER_APN;
                row["PASS_APN"] = _ram.gprs.PASS_APN;

                tabella.Tables["LIVING_GPRS"].Rows.Add(row);

                fbDataAdapter.Update(tabella, "LIVING_GPRS");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the first LIVING_GPRS row only; each column becomes a string, a NULL becoming an
        /// empty string, and without a row _ram.gprs is left as it was.
        /// </summary>
        public void LoadGPRS(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //GPRS
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;
            tabella = new DataSet();
            try
            {
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_GPRS WHERE NUMEROSERIE = @seriale", miaConn);

                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(tabella, "LIVING_GPRS");

                if (tabella.Tables["LIVING_GPRS"].Rows.Count > 0)
                {
                    DataRow row = tabella.Tables["LIVING_GPRS"].Rows[0];

                    _ram.gprs.APN_NAME = row["APN_NAME"].ToString();
                    _ram.gprs.DOMAIN_NAME = row["DOMAIN_NAME"].ToString();
                    _ram.gprs.USER_NAME = row["USER_NAME"].ToString();
                    _ram.gprs.PORT = row["PORT"].ToString();
                    _ram.gprs.USER_APN = row["USER_APN"].ToString();
                    _ram.gprs.PASS_APN = row["PASS_APN"].ToString();
                }
                fbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region Sirene Via Radio
        /// <summary>
        /// Writes general.MAX_NUM_SIRENE rows, one per slot with PROGRESSIVO set to the index,
        /// under the same delete and insert transaction as the other saves.
        /// </summary>
        public void SaveSireneViaRadio(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand command = null;
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;

            FbCommandBuilder fbCommandBuilder = null;
            FbTransaction fbTrans = null;

            try
            {
                fbTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    command = new FbCommand("DELETE FROM LIVING_SIRENE_VIA_RADIO  WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                    command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    command.ExecuteNonQuery();
                }

                command = new FbCommand("SELECT * FROM LIVING_SIRENE_VIA_RADIO  WHERE NUMEROSERIE = @seriale", miaConn, fbTrans);
                command.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                fbDataAdapter = new FbDataAdapter(command);
                fbCommandBuilder = new FbCommandBuilder(fbDataAdapter);

                tabella = new DataSet();
                fbDataAdapter.Fill(tabella, "LIVING_SIRENE_VIA_RADIO");

                DataRow row;

                // The bound is MAX_NUM_SIRENE, not SireneViaRadio.Length, so the array needs at
                // least that many entries; a shorter one throws and the transaction rolls back.
                for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    row = tabella.Tables["LIVING_SIRENE_VIA_RADIO"].NewRow();
                    row["NUMEROSERIE"] = seriale2;

                    row["PROGRESSIVO"] = i;

                    row["LETTORE"] = _ram.SireneViaRadio[i].lettore;
                    // The flag is stored as 1 or 0; LoadSireneViaRadio turns only 1 back into
                    // true.
                    row["ISWIRELESS"] = _ram.SireneViaRadio[i].is_wireless ? 1 : 0;

                    tabella.Tables["LIVING_SIRENE_VIA_RADIO"].Rows.Add(row);
                }
                fbDataAdapter.Update(tabella, "LIVING_SIRENE_VIA_RADIO");
                fbTrans.Commit();
            }
            catch (Exception ex)
            {
                if (fbTrans != null)
                    fbTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        public void LoadSireneViaRadio(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet tabella;
            FbDataAdapter fbDataAdapter = null;
            tabella = new DataSet();
            try
            {
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_SIRENE_VIA_RADIO WHERE NUMEROSERIE = @seriale ORDER BY PROGRESSIVO", miaConn);

                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(tabella, "LIVING_SIRENE_VIA_RADIO");

                for (int i = 0; i < tabella.Tables["LIVING_SIRENE_VIA_RADIO"].Rows.Count; i++)
                {
                    DataRow row = tabella.Tables["LIVING_SIRENE_VIA_RADIO"].Rows[i];

                    // Rows are applied in the order the query returns them, which the SELECT
                    // sorts by PROGRESSIVO, so slot i gets the i-th row in that order;
                    // more rows than SireneViaRadio holds throws and only the earlier slots are
                    // set.
                    _ram.SireneViaRadio[i].lettore = general.ConvertiToByte(row["LETTORE"]);
                    // Any stored value other than 1 gives false, so the flag always reloads as a
                    // plain boolean.
                    _ram.SireneViaRadio[i].is_wireless = (general.ConvertiToByte(row["ISWIRELESS"]) == 1 ? true : false);
                }

                fbDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion
    }
}
