/*
 * Copies per-device configuration between tables of a Firebird database and the in-memory
 * configuration structure `_ram`, one Load/Save pair per table keyed by the `NUMEROSERIE` column.
 * Each Load method selects the rows for one serial number and writes their values into `_ram`,
 * which it receives by `ref` so the caller sees the changes. Each Save method works inside one
 * transaction. It optionally deletes the rows of a first serial number, fills a `DataTable` with
 * the rows of a second serial number, appends new rows built from `_ram`, pushes them through an
 * `FbDataAdapter` whose insert command comes from an `FbCommandBuilder`, and commits. All methods
 * catch every exception and show its message in a `MessageBox` instead of rethrowing it, and each
 * Save rolls back on failure.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    public partial class Database
    {
        /// <summary>
        /// Fills the `sms` text of `_ram.smsSmartLink` entries from `LIVING_SMS_NEXUS` rows with
        /// the given serial number; entries whose number has no row keep their current text.
        /// </summary>
        public void LoadSmsNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;

            try
            {

                adapter = new FbDataAdapter("SELECT * FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                // The parameter is bound by name to the `@seriale` placeholder, so the serial
                // number travels as a value and not as SQL text.
                adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                // `Fill` creates the `DataTable` named `LIVING_SMS_NEXUS` inside `dset`, which is
                // the name every later lookup in this method uses.
                adapter.Fill(dset, "LIVING_SMS_NEXUS");

                for (int I = 0; I < dset.Tables["LIVING_SMS_NEXUS"].Rows.Count; I++)
                {

                    DataRow row = dset.Tables["LIVING_SMS_NEXUS"].Rows[I];
                    // The array slot comes from the row's `NUMEROSMS` column, not from the loop
                    // counter, so row order does not matter: a row with `NUMEROSMS` 3 always lands
                    // in `smsSmartLink[3]`. A number outside the array throws into the catch, and
                    // the entries already written before it stay written.
                    int numsms = general.ConvertiToInt32(row["NUMEROSMS"]);
                    _ram.smsSmartLink[numsms].sms = row["SMS"].ToString();

                }
                // `Dispose` is reached only when nothing above threw.
                adapter.Dispose();
            }
            catch (Exception errore)
            {

                // The exception is not rethrown, so the caller carries on as if the load had
                // completed, with `_ram` holding whatever was copied before the failure.
                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Writes the `altripar` settings of `_ram` as one row for `seriale2` in
        /// `LIVING_ALTRIPAR_NEXUS`, first deleting the rows of `seriale1` unless it is -1. Passing
        /// the same serial number twice replaces that device's row. Passing -1 as `seriale1` only
        /// adds a row, alongside whatever rows `seriale2` already has.
        /// </summary>
        public void SaveAltriparNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder cmd2 = null;
            FbTransaction mioTrans = null;

            byte pp = 0;
            try
            {
                // The delete, the select and the inserts all run on this transaction, so either
                // all of them take effect at the commit or none do after the rollback in the
                // catch.
                mioTrans = miaConn.BeginTransaction();
                // -1 means "delete nothing". Any other value removes every row of that serial
                // number before the new row is written.
                if (seriale1 != (-1))
                {
                    cmd = new FbCommand("DELETE FROM LIVING_ALTRIPAR_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();

                }

                // The select runs in the same transaction as the delete, so it already sees the
                // deletion. With `seriale1` = `seriale2` = 1234, the table filled below is empty
                // and only the new row ends up stored for 1234.
                cmd = new FbCommand("SELECT * FROM LIVING_ALTRIPAR_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adapter = new FbDataAdapter(cmd);
                // `cmd2` is never read again, but building it attaches it to `adapter`, and that
                // is what lets `adapter.Update` generate the INSERT for the added row from the
                // select's columns.
                cmd2 = new FbCommandBuilder(adapter);
                // `Fill` here supplies the table schema for `NewRow`. Rows it loads are in the
                // Unchanged state, so `Update` will not write them again.
                adapter.Fill(dset, "LIVING_ALTRIPAR_NEXUS");

                DataRow row = dset.Tables["LIVING_ALTRIPAR_NEXUS"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                // This table holds a single settings record per device, so its progressive number
                // is fixed at 0, matching `LoadAltriparNexus`, which reads only the first row.
                row["PROGRESSIVO"] = 0;
                row["LIMITECREDITO"] = _ram.altripar.LimiteCredito;
                row["INTERVALLORICHCRE"] = _ram.altripar.intervallorichcre;
                row["TEMPRITEMERGENCY"] = _ram.altripar.tempritemergency;
                row["OPZIONI_GENERICHE"] = _ram.altripar.opzioni_generiche;
                row["RICEVI_DEVIATI"] = _ram.altripar.ricevi_deviati;

                dset.Tables["LIVING_ALTRIPAR_NEXUS"].Rows.Add(row);

                // `Update` sends only rows in the Added, Modified or Deleted state, so this
                // inserts just the new row.
                adapter.Update(dset, "LIVING_ALTRIPAR_NEXUS");

                mioTrans.Commit();

            }
            catch (Exception errore)
            {
                // Rollback also undoes the delete of `seriale1`'s rows, so a failed save leaves
                // the old rows in place. `mioTrans` is null only if `BeginTransaction` itself
                // failed.
                if (mioTrans != null) mioTrans.Rollback();
                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Reads the `altripar` settings of one serial number from `LIVING_ALTRIPAR_NEXUS` into
        /// `_ram`, converting each column with `general.ConvertiToByte`.
        /// </summary>
        public void LoadAltriparNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;

            try
            {

                adapter = new FbDataAdapter("SELECT * FROM LIVING_ALTRIPAR_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                adapter.Fill(dset, "LIVING_ALTRIPAR_NEXUS");

                // With no row for the serial number, `_ram.altripar` is left untouched. With
                // several rows, only the first returned is used.
                if (dset.Tables["LIVING_ALTRIPAR_NEXUS"].Rows.Count > 0)
                {
                    DataRow row = dset.Tables["LIVING_ALTRIPAR_NEXUS"].Rows[0];
                    _ram.altripar.LimiteCredito = general.ConvertiToByte(row["LIMITECREDITO"]);
                    _ram.altripar.intervallorichcre = general.ConvertiToByte(row["INTERVALLORICHCRE"]);
                    _ram.altripar.tempritemergency = general.ConvertiToByte(row["TEMPRITEMERGENCY"]);
                    _ram.altripar.opzioni_generiche = general.ConvertiToByte(row["OPZIONI_GENERICHE"]);
                    _ram.altripar.ricevi_deviati = general.ConvertiToByte(row["RICEVI_DEVIATI"]);

                }
                adapter.Dispose();
            }
            catch (Exception errore)
            {

                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Writes one `LIVING_CREDITCHECK_NEXUS` row per element of `_ram.controllocredito` for
        /// `seriale2`, with `PROGRESSIVO` equal to the element index, after the same optional
        /// delete of `seriale1` as the other Save methods.
        /// </summary>
        public void SaveCreditCheckNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder cmd2 = null;
            FbTransaction mioTrans = null;

            byte pp = 0;
            try
            {
                mioTrans = miaConn.BeginTransaction();
                if (seriale1 != (-1))
                {
                    cmd = new FbCommand("DELETE FROM LIVING_CREDITCHECK_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();

                }

                cmd = new FbCommand("SELECT * FROM LIVING_CREDITCHECK_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adapter = new FbDataAdapter(cmd);
                cmd2 = new FbCommandBuilder(adapter);
                adapter.Fill(dset, "LIVING_CREDITCHECK_NEXUS");

                DataRow row;
                // `string1` is passed by `ref` to `byteToStrNexus`, and it is reset to empty
                // before each conversion so every column starts from an empty string.
                string string1 = "";

                // The row count follows the array length: an array of 4 elements produces rows
                // with `PROGRESSIVO` 0 to 3, and an empty array produces no rows, leaving only the
                // delete.
                for (int I = 0; I < _ram.controllocredito.Length; I++)
                {
                    string1 = "";
                    row = dset.Tables["LIVING_CREDITCHECK_NEXUS"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = I;
                    row["CREDITBYTE"] = _ram.controllocredito[I].credit_byte;
                    // Each byte buffer is converted from offset 0 for a fixed length: 40 here, 20
                    // for the reply number and 30 for the reply message. `LoadCreditCheckNexus`
                    // converts back with the same three lengths.
                    general.byteToStrNexus(_ram.controllocredito[I].num_e_mess_richiesta, 0, 40, ref string1);
                    row["NUMEMESSRICHIESTA"] = string1;

                    string1 = "";
                    general.byteToStrNexus(_ram.controllocredito[I].numero_risposta, 0, 20, ref string1);
                    row["NUMERORISPOSTA"] = string1;

                    string1 = "";
                    general.byteToStrNexus(_ram.controllocredito[I].messaggio_risposta, 0, 30, ref string1);
                    row["MESSRISPOSTA"] = string1;

                    dset.Tables["LIVING_CREDITCHECK_NEXUS"].Rows.Add(row);
                }

                // One `Update` sends all the added rows inside the transaction, so a failure on
                // any row rolls back the whole set together with the delete.
                adapter.Update(dset, "LIVING_CREDITCHECK_NEXUS");

                mioTrans.Commit();

            }
            catch (Exception errore)
            {
                if (mioTrans != null) mioTrans.Rollback();
                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Rebuilds `_ram.controllocredito` entries from `LIVING_CREDITCHECK_NEXUS`, placing each
        /// row at the index stored in its `PROGRESSIVO` column.
        /// </summary>
        public void LoadCreditCheckNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;

            try
            {

                adapter = new FbDataAdapter("SELECT * FROM LIVING_CREDITCHECK_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                adapter.Fill(dset, "LIVING_CREDITCHECK_NEXUS");

                for (int I = 0; I < dset.Tables["LIVING_CREDITCHECK_NEXUS"].Rows.Count; I++)
                {

                    DataRow row = dset.Tables["LIVING_CREDITCHECK_NEXUS"].Rows[I];
                    // Using `PROGRESSIVO` as the index makes the result independent of row order.
                    // A value beyond the array length throws into the catch after earlier rows
                    // were applied.
                    int prog = general.ConvertiToInt32(row["PROGRESSIVO"]);

                    _ram.controllocredito[prog].credit_byte = general.ConvertiToByte(row["CREDITBYTE"]);

                    // The strings are turned back into the byte buffers with lengths 40, 20 and
                    // 30, mirroring the lengths used by `SaveCreditCheckNexus`.
                    general.StrTobyte(ref _ram.controllocredito[prog].num_e_mess_richiesta, 40,row["NUMEMESSRICHIESTA"].ToString());
                    general.StrTobyte(ref _ram.controllocredito[prog].numero_risposta, 20,row["NUMERORISPOSTA"].ToString());
                    general.StrTobyte(ref _ram.controllocredito[prog].messaggio_risposta, 30, row["MESSRISPOSTA"].ToString());


                }
                adapter.Dispose();
            }
            catch (Exception errore)
            {

                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Stores one `LIVING_VOLUME_OPT_NEXUS` row for `seriale2` that combines three
        /// `_ram.smartlinkvolume` values with `_ram.smartlinkopzioni.option_req_credit`, after the
        /// usual optional delete of `seriale1`.
        /// </summary>
        public void SaveVolumeNexus(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder cmd2 = null;
            FbTransaction mioTrans = null;

            byte pp = 0;
            try
            {
                mioTrans = miaConn.BeginTransaction();
                if (seriale1 != (-1))
                {
                    cmd = new FbCommand("DELETE FROM LIVING_VOLUME_OPT_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();

                }

                cmd = new FbCommand("SELECT * FROM LIVING_VOLUME_OPT_NEXUS WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adapter = new FbDataAdapter(cmd);
                cmd2 = new FbCommandBuilder(adapter);
                adapter.Fill(dset, "LIVING_VOLUME_OPT_NEXUS");

                DataRow row = dset.Tables["LIVING_VOLUME_OPT_NEXUS"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                row["PROGRESSIVO"] = 0;
                row["BILANCIAMENTO"] = _ram.smartlinkvolume.bilanciamento;
                row["INGRESSO"] = _ram.smartlinkvolume.ingresso;
                row["USCITA"] = _ram.smartlinkvolume.uscita;
                // The credit-request option lives in a different part of `_ram` but is kept in
                // this same row, and `LoadVolumeNexus` reads it back from here.
                row["OPT_REQ_CREDIT"] = _ram.smartlinkopzioni.option_req_credit;
                dset.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows.Add(row);
                               

                adapter.Update(dset, "LIVING_VOLUME_OPT_NEXUS");

                mioTrans.Commit();

            }
            catch (Exception errore)
            {
                if (mioTrans != null) mioTrans.Rollback();
                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Reads the volume values and the credit-request option for one serial number into `_ram`,
        /// from the first matching row only.
        /// </summary>
        public void LoadVolumeNexus(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;

            try
            {

                adapter = new FbDataAdapter("SELECT * FROM LIVING_VOLUME_OPT_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                adapter.Fill(dset, "LIVING_VOLUME_OPT_NEXUS");

                // With no stored row, the volume and option values already in `_ram` are kept.
                if ( dset.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows.Count > 0)
                {
                    DataRow row = dset.Tables["LIVING_VOLUME_OPT_NEXUS"].Rows[0];
                    _ram.smartlinkvolume.bilanciamento = general.ConvertiToByte(row["BILANCIAMENTO"]);
                    _ram.smartlinkvolume.ingresso = general.ConvertiToByte(row["INGRESSO"]);
                    _ram.smartlinkvolume.uscita = general.ConvertiToByte(row["USCITA"]);
                    _ram.smartlinkopzioni.option_req_credit = general.ConvertiToByte(row["OPT_REQ_CREDIT"]);
                }
                
                adapter.Dispose();
            }
            catch (Exception errore)
            {

                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Stores the `_ram.gprs` strings as one `LIVING_GPRS` row for `seriale2`, with
        /// `PROGRESSIVO` and `NUMERO_GPRS` both fixed at 0, after the usual optional delete of
        /// `seriale1`.
        /// </summary>
        public void SaveGPRS(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder cmd2 = null;
            FbTransaction mioTrans = null;

            byte pp = 0;
            try
            {
                mioTrans = miaConn.BeginTransaction();
                if (seriale1 != (-1))
                {
                    cmd = new FbCommand("DELETE FROM LIVING_GPRS WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();

                }

                cmd = new FbCommand("SELECT * FROM LIVING_GPRS WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adapter = new FbDataAdapter(cmd);
                cmd2 = new FbCommandBuilder(adapter);
                adapter.Fill(dset, "LIVING_GPRS");

                DataRow row = dset.Tables["LIVING_GPRS"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                row["PROGRESSIVO"] = 0;
                // `NUMERO_GPRS` is always written as 0, and `LoadGPRS` does not read it back.
                row["NUMERO_GPRS"] = 0;
                row["APN_NAME"] = _ram.gprs.APN_NAME;
                row["USER_APN"] = _ram.gprs.USER_APN;
                row["PASS_APN"] = _ram.gprs.PASS_APN;
                row["PORT"] = _ram.gprs.PORT;
                row["DOMAIN_NAME"] = _ram.gprs.DOMAIN_NAME;
                row["USER_NAME"] = _ram.gprs.USER_NAME;
               
                dset.Tables["LIVING_GPRS"].Rows.Add(row);

                adapter.Update(dset, "LIVING_GPRS");

                mioTrans.Commit();

            }
            catch (Exception errore)
            {
                if (mioTrans != null) mioTrans.Rollback();
                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Copies the GPRS strings for one serial number from the first `LIVING_GPRS` row into
        /// `_ram.gprs`, leaving them unchanged when no row exists.
        /// </summary>
        public void LoadGPRS(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;

            try
            {

                adapter = new FbDataAdapter("SELECT * FROM LIVING_GPRS WHERE NUMEROSERIE = @seriale", miaConn);
                adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                adapter.Fill(dset, "LIVING_GPRS");

                if (dset.Tables["LIVING_GPRS"].Rows.Count > 0)
                {
                    DataRow row = dset.Tables["LIVING_GPRS"].Rows[0];
                    // `ToString` on a database NULL (`DBNull.Value`) yields an empty string, so a
                    // NULL column becomes "" rather than null.
                    _ram.gprs.APN_NAME = row["APN_NAME"].ToString();
                    _ram.gprs.DOMAIN_NAME = row["DOMAIN_NAME"].ToString();
                    _ram.gprs.PASS_APN = row["PASS_APN"].ToString();
                    _ram.gprs.PORT = row["PORT"].ToString();
                    _ram.gprs.USER_APN = row["USER_APN"].ToString();
                    _ram.gprs.USER_NAME = row["USER_NAME"].ToString();

                    
                }

                adapter.Dispose();
            }
            catch (Exception errore)
            {

                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Writes the LED and siren-off settings of every siren for `seriale2` into
        /// `LIVING_SIRENA_ATT_LED`, one row per siren and slot, after the usual optional delete of
        /// `seriale1`.
        /// </summary>
        public void SaveSirenaLed(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder cmd2 = null;
            FbTransaction mioTrans = null;

            byte pp = 0;
            try
            {
                mioTrans = miaConn.BeginTransaction();
                if (seriale1 != (-1))
                {
                    cmd = new FbCommand("DELETE FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();

                }

                cmd = new FbCommand("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adapter = new FbDataAdapter(cmd);
                cmd2 = new FbCommandBuilder(adapter);
                adapter.Fill(dset, "LIVING_SIRENA_ATT_LED");

                DataRow row;

                // Produces `general.MAX_NUM_SIRENE` × 5 rows. For example, the values at
                // `sirenaled[2]` slot 3 go into the row with `NUMSIRENA` 2 and `PROGRESSIVO` 3.
                for (int I = 0; I < general.MAX_NUM_SIRENE; I++)
                {
                    for (int J = 0; J < 5; J++)
                    {
                        row = dset.Tables["LIVING_SIRENA_ATT_LED"].NewRow();
                        row["NUMEROSERIE"] = seriale2;
                        row["NUMSIRENA"] = I;
                        row["PROGRESSIVO"] = J;
                        // Each row carries the same slot `J` of three parallel arrays: red LED,
                        // green LED and siren off.
                        row["ROSSO"] = _ram.sirenaled[I].led_rosso[J].evento_polarita;
                        row["VERDE"] = _ram.sirenaled[I].led_verde[J].evento_polarita;
                        row["OFF"] = _ram.sirenaled[I].sirena_off[J].evento_polarita;
                        dset.Tables["LIVING_SIRENA_ATT_LED"].Rows.Add(row);
                    }
                }

                adapter.Update(dset, "LIVING_SIRENA_ATT_LED");

                mioTrans.Commit();

            }
            catch (Exception errore)
            {
                if (mioTrans != null) mioTrans.Rollback();
                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Restores `_ram.sirenaled` from `LIVING_SIRENA_ATT_LED`, using each row's `NUMSIRENA` and
        /// `PROGRESSIVO` as the two indices.
        /// </summary>
        public void LoadSirenaLed(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;

            try
            {

                adapter = new FbDataAdapter("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn);
                adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                adapter.Fill(dset, "LIVING_SIRENA_ATT_LED");

                for (int I = 0; I < dset.Tables["LIVING_SIRENA_ATT_LED"].Rows.Count; I++)
                {

                    DataRow row = dset.Tables["LIVING_SIRENA_ATT_LED"].Rows[I];
                    int numsir = general.ConvertiToInt32(row["NUMSIRENA"]);
                    // Both indices come from the row itself, so rows can arrive in any order. A
                    // siren or slot index outside the arrays throws into the catch after the
                    // earlier rows were applied.
                    int prog = general.ConvertiToInt32(row["PROGRESSIVO"]);

                    _ram.sirenaled[numsir].led_rosso[prog].evento_polarita = general.ConvertiToUInt16(row["ROSSO"],0);
                    _ram.sirenaled[numsir].led_verde[prog].evento_polarita = general.ConvertiToUInt16(row["VERDE"],0);
                    _ram.sirenaled[numsir].sirena_off[prog].evento_polarita = general.ConvertiToUInt16(row["OFF"],0);


                }
                adapter.Dispose();
            }
            catch (Exception errore)
            {

                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Writes the first 10 entries of `_ram.PatternSirene` for `seriale2` into
        /// `LIVING_PATTERNSIRENA`, one row each with `PROGRESSIVO` 0 to 9, after the usual optional
        /// delete of `seriale1`.
        /// </summary>
        public void SavePatternSirena(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmd = null;
            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;
            FbCommandBuilder cmd2 = null;
            FbTransaction mioTrans = null;

            byte pp = 0;
            try
            {
                mioTrans = miaConn.BeginTransaction();
                if (seriale1 != (-1))
                {
                    cmd = new FbCommand("DELETE FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();

                }

                cmd = new FbCommand("SELECT * FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale", miaConn, mioTrans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                adapter = new FbDataAdapter(cmd);
                cmd2 = new FbCommandBuilder(adapter);
                adapter.Fill(dset, "LIVING_PATTERNSIRENA");

                DataRow row;

                // The count is fixed at 10 instead of being taken from the array length, so
                // `PatternSirene` must have at least 10 elements or the loop throws into the catch
                // and the whole save rolls back.
                for (int I = 0; I < 10; I++)
                {
                    row = dset.Tables["LIVING_PATTERNSIRENA"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = I;
                    row["ATT_SEL_SUONO_SIRENA"] = _ram.PatternSirene[I].att_sel_suono_sirena;
                    row["ATT_DURATA_SIRENA"] = _ram.PatternSirene[I].att_durata_sirena;
                    row["ATT_LIVELLO_SIRENA"] = _ram.PatternSirene[I].att_livello_sirena;
                    row["ATT_SEL_LAMP_FLASH"] = _ram.PatternSirene[I].att_sel_lamp_flash;
                    row["ATT_DURATA_FLASH"] = _ram.PatternSirene[I].att_durata_flash;
                    row["OPZIONI1"] = _ram.PatternSirene[I].Opzioni1;
                    row["OPZIONI2"] = _ram.PatternSirene[I].Opzioni2;
                    dset.Tables["LIVING_PATTERNSIRENA"].Rows.Add(row);
                }

                adapter.Update(dset, "LIVING_PATTERNSIRENA");

                mioTrans.Commit();

            }
            catch (Exception errore)
            {
                if (mioTrans != null) mioTrans.Rollback();
                MessageBox.Show(errore.Message);
            }
        }
        /// <summary>
        /// Restores `_ram.PatternSirene` entries from `LIVING_PATTERNSIRENA`, placing each row at
        /// the index in its `PROGRESSIVO` column and converting every column with
        /// `general.ConvertiToByte`.
        /// </summary>
        public void LoadPatternSirena(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {

            DataSet dset = new DataSet();
            FbDataAdapter adapter = null;

            try
            {

                adapter = new FbDataAdapter("SELECT * FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale", miaConn);
                adapter.SelectCommand.Parameters.Add("@seriale", seriale);

                adapter.Fill(dset, "LIVING_PATTERNSIRENA");

                for (int I = 0; I < dset.Tables["LIVING_PATTERNSIRENA"].Rows.Count; I++)
                {

                    DataRow row = dset.Tables["LIVING_PATTERNSIRENA"].Rows[I];
                    // Entries without a stored row keep their current values. A `PROGRESSIVO`
                    // beyond the array length throws into the catch, and entries already written
                    // stay changed.
                    int prog = general.ConvertiToInt32(row["PROGRESSIVO"]);
                    _ram.PatternSirene[prog].att_sel_suono_sirena = general.ConvertiToByte(row["ATT_SEL_SUONO_SIRENA"]);
                    _ram.PatternSirene[prog].att_durata_sirena = general.ConvertiToByte(row["ATT_DURATA_SIRENA"]);
                    _ram.PatternSirene[prog].att_livello_sirena = general.ConvertiToByte(row["ATT_LIVELLO_SIRENA"]);
                    _ram.PatternSirene[prog].att_sel_lamp_flash = general.ConvertiToByte(row["ATT_SEL_LAMP_FLASH"]);
                    _ram.PatternSirene[prog].att_durata_flash = general.ConvertiToByte(row["ATT_DURATA_FLASH"]);
                    _ram.PatternSirene[prog].Opzioni1 = general.ConvertiToByte(row["OPZIONI1"]);
                    _ram.PatternSirene[prog].Opzioni2 = general.ConvertiToByte(row["OPZIONI2"]);


                }
                adapter.Dispose();
            }
            catch (Exception errore)
            {

                MessageBox.Show(errore.Message);
            }
        }
        
    }
}
