/*
 * Moves timer, holiday, logger-filter and LED board settings between arrays of `general` types and
 * Firebird tables keyed by `NUMEROSERIE`. Each method opens its own transaction on the caller's
 * connection, which must already be open. On any exception a method rolls that transaction back
 * and shows the message in a `MessageBox` instead of rethrowing, so callers get no failure signal.
 * Save methods delete the rows of `seriale1` unless it is -1, then fill a `DataTable` from a
 * `SELECT` on `seriale2` so it carries the table's columns, add one new row per stored entry and
 * write them through the adapter's generated commands on `Update`. Apart from the logger filters,
 * load methods put each row into the array slot named by its index columns and leave slots with no
 * row untouched.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;
using myLib;

namespace Centrale2
{
    public partial class database
    {
        /// <summary>
        /// Copies the filter bytes of one central, `numCentrale`, from `SP_LOGGERFILTERSELEMENTO`
        /// into `loggerfilters[numCentrale]`. The row's position in the result picks the slot, not
        /// a column, so the third returned row fills index 2 of all three arrays. `numCentrale`
        /// serves both as the `CENTRALE` filter value and as the array index.
        /// </summary>
        public void LoadLoggerFiltersElemento(long seriale, FbConnection miaConn, byte numCentrale, ref general.T_Logger_Filter[] loggerfilters)
        {
            // Starts as null so the catch can tell whether a transaction was ever opened and needs
            // rolling back.
            FbTransaction trans = null;
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;

            try
            {
                trans = miaConn.BeginTransaction();

                // The query has no `ORDER BY`, so which slot each row lands in follows the order
                // in which the server returns the rows.
                mioCmd = new FbCommand("SELECT * FROM SP_LOGGERFILTERSELEMENTO WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                mioCmd.Parameters.Add("@centrale", FbDbType.BigInt).Value = numCentrale;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                // Attaching the builder gives the adapter insert, update and delete commands
                // derived from the `SELECT`, which `Update` uses for any changed rows in the
                // `DataSet`.
                customCmdBuilder = new FbCommandBuilder(miodata);

                // `Fill` creates the named table inside `dsDati` with the query's columns; an
                // empty result skips the loop and leaves `loggerfilters` as it was.
                miodata.Fill(dsDati, "SP_LOGGERFILTERSELEMENTO");
                DataRow dtrow;
                for (int i = 0; i < dsDati.Tables["SP_LOGGERFILTERSELEMENTO"].Rows.Count; i++)
                {
                    dtrow = dsDati.Tables["SP_LOGGERFILTERSELEMENTO"].Rows[i];
                    
                    // If more rows come back than an array holds, this index throws; the catch
                    // rolls back the database work, but the slots already written in
                    // `loggerfilters` keep their new values.
                    loggerfilters[numCentrale].LoggerInputFilter[i] = general.ConvertiToByte(dtrow["LOGGERINPUTFILTER"]);
                    loggerfilters[numCentrale].ResetPanleDaRete[i] = general.ConvertiToByte(dtrow["RESETPANLEDARETE"]);
                    loggerfilters[numCentrale].TacitazionePanelDaRete[i] = general.ConvertiToByte(dtrow["TACITAZIONEPANELDARETE"]);
                }

                // Rows loaded by `Fill` are marked unchanged and are only read here, so `Update`
                // finds nothing to send; the commit just closes the read transaction.
                miodata.Update(dsDati, "SP_LOGGERFILTERSELEMENTO");
                trans.Commit();
            }
            catch (Exception e)
            {
                // A null `trans` means `BeginTransaction` itself threw. In every case the
                // exception is shown and swallowed, so the caller cannot tell a failed load from
                // an empty one.
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Writes all 32 timers of each present panel among the first 30 as `SP_TIMERS` rows under
        /// `seriale2`, with `PROGRESSIVO` holding the panel index and `NUMEROTIMER` the timer
        /// index; three present panels give 96 new rows. `timers` and `panelConfiguration` need at
        /// least 30 entries and each `Timers` at least 32, or the indexing throws and the whole
        /// save is rolled back.
        /// </summary>
        public void SaveTimers(long seriale1, long seriale2, FbConnection miaConn, general.T_Timers[] timers, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;
            FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                // -1 means no old rows are removed; otherwise every `SP_TIMERS` row of `seriale1`
                // is deleted inside the same transaction, so a later failure restores them.
                if (seriale1 != -1)
                {
                    mioCmd = new FbCommand("DELETE FROM SP_TIMERS WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioCmd.ExecuteNonQuery();
                }
                // Filling from `seriale2` gives the `DataTable` the columns that `NewRow` needs.
                // When `seriale2` equals `seriale1`, the delete above already ran in this
                // transaction, so the fill comes back empty. Any rows that are filled stay
                // unchanged and `Update` leaves them alone.
                mioCmd = new FbCommand("SELECT * FROM SP_TIMERS WHERE NUMEROSERIE = @seriale", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                customCmdBuilder = new FbCommandBuilder(miodata);

                miodata.Fill(dsDati, "SP_TIMERS");
                DataRow dtrow;
                for (int k = 0; k < 30; k++)
                {
                    // centrale o repeater non presente
                    if (panelConfiguration[k].IsPresente)
                    {
                        for (int i = 0; i < 32; i++)
                        {
                            // The row takes its schema from the filled table, so each column name
                            // assigned below must exist in `SP_TIMERS` or the assignment throws.
                            dtrow = dsDati.Tables["SP_TIMERS"].NewRow();
                            dtrow["NUMEROSERIE"] = seriale2;
                            dtrow["NUMEROTIMER"] = i;
                            dtrow["PROGRESSIVO"] = k;

                            dtrow["LABEL"] = timers[k].Timers[i].Label;

                            dtrow["FASCIA1_ORASTART"] = timers[k].Timers[i].Fascia1.OraStart;
                            dtrow["FASCIA1_MINSTART"] = timers[k].Timers[i].Fascia1.MinStart;
                            dtrow["FASCIA1_ORASTOP"] = timers[k].Timers[i].Fascia1.OraStop;
                            dtrow["FASCIA1_MINSTOP"] = timers[k].Timers[i].Fascia1.MinStop;
                            dtrow["FASCIA2_ORASTART"] = timers[k].Timers[i].Fascia2.OraStart;
                            dtrow["FASCIA2_MINSTART"] = timers[k].Timers[i].Fascia2.MinStart;
                            dtrow["FASCIA2_ORASTOP"] = timers[k].Timers[i].Fascia2.OraStop;
                            dtrow["FASCIA2_MINSTOP"] = timers[k].Timers[i].Fascia2.MinStop;
                            // Flags and the two function fields are stored from their inner raw
                            // members, `flags` and `funz`, not from the wrapping structures.
                            dtrow["FLAGS"] = timers[k].Timers[i].Flags.flags;
                            dtrow["GIORNO"] = timers[k].Timers[i].Giorno;
                            dtrow["MESE"] = timers[k].Timers[i].Mese;
                            dtrow["ANNO"] = timers[k].Timers[i].Anno;
                            dtrow["FUNZSUATTIVAZIONE"] = timers[k].Timers[i].FunzSuAttivazione.funz;
                            dtrow["FUNZSUDISATTIVAZIONE"] = timers[k].Timers[i].FunzSuDisattivazione.funz;

                            dsDati.Tables["SP_TIMERS"].Rows.Add(dtrow);
                        }
                    }
                }
                // `Update` sends one generated `INSERT` per added row; the commit makes the
                // earlier delete and these inserts take effect together.
                miodata.Update(dsDati, "SP_TIMERS");
                trans.Commit();
            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Restores timers from the `SP_TIMERS` rows of `seriale`, putting each row at
        /// `timers[PROGRESSIVO].Timers[NUMEROTIMER]`; a row with `PROGRESSIVO` 2 and `NUMEROTIMER`
        /// 5 fills `timers[2].Timers[5]`. Slots with no matching row keep whatever they held before
        /// the call.
        /// </summary>
        public void LoadTimers(long seriale, FbConnection miaConn, ref general.T_Timers[] timers)
        {
            FbTransaction trans = null;
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;

            try
            {
                trans = miaConn.BeginTransaction();

                mioCmd = new FbCommand("SELECT * FROM SP_TIMERS WHERE NUMEROSERIE = @seriale", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                customCmdBuilder = new FbCommandBuilder(miodata);

                miodata.Fill(dsDati, "SP_TIMERS");
                DataRow dtrow;
                for (int i = 0; i < dsDati.Tables["SP_TIMERS"].Rows.Count; i++)
                {
                    dtrow = dsDati.Tables["SP_TIMERS"].Rows[i];
                    // Both index columns must fall inside the array bounds; an out-of-range value
                    // throws and ends the load, with the slots filled so far already overwritten.
                    int progressivo = general.ConvertiToInt16(dtrow["PROGRESSIVO"]);
                    int numero = general.ConvertiToInt16(dtrow["NUMEROTIMER"]);

                    timers[progressivo].Timers[numero].Label = general.ConvertiToString(dtrow["LABEL"]);
                    timers[progressivo].Timers[numero].Fascia1.OraStart = general.ConvertiToByte(dtrow["FASCIA1_ORASTART"]);
                    timers[progressivo].Timers[numero].Fascia1.MinStart = general.ConvertiToByte(dtrow["FASCIA1_MINSTART"]);
                    timers[progressivo].Timers[numero].Fascia1.OraStop = general.ConvertiToByte(dtrow["FASCIA1_ORASTOP"]);
                    timers[progressivo].Timers[numero].Fascia1.MinStop = general.ConvertiToByte(dtrow["FASCIA1_MINSTOP"]);
                    timers[progressivo].Timers[numero].Fascia2.OraStart = general.ConvertiToByte(dtrow["FASCIA2_ORASTART"]);
                    timers[progressivo].Timers[numero].Fascia2.MinStart = general.ConvertiToByte(dtrow["FASCIA2_MINSTART"]);
                    timers[progressivo].Timers[numero].Fascia2.OraStop = general.ConvertiToByte(dtrow["FASCIA2_ORASTOP"]);
                    timers[progressivo].Timers[numero].Fascia2.MinStop = general.ConvertiToByte(dtrow["FASCIA2_MINSTOP"]);
                    timers[progressivo].Timers[numero].Flags.flags = general.ConvertiToUInt16(dtrow["FLAGS"], 0);
                    timers[progressivo].Timers[numero].Giorno = general.ConvertiToByte(dtrow["GIORNO"]);
                    timers[progressivo].Timers[numero].Mese = general.ConvertiToByte(dtrow["MESE"]);
                    timers[progressivo].Timers[numero].Anno = general.ConvertiToByte(dtrow["ANNO"]);
                    timers[progressivo].Timers[numero].FunzSuAttivazione.funz = general.ConvertiToUInt16(dtrow["FUNZSUATTIVAZIONE"], 0);
                    timers[progressivo].Timers[numero].FunzSuDisattivazione.funz = general.ConvertiToUInt16(dtrow["FUNZSUDISATTIVAZIONE"], 0);
                }

                // The filled rows were only read, so nothing is written back before the commit.
                miodata.Update(dsDati, "SP_TIMERS");
                trans.Commit();
            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Stores up to 32 holiday entries from `fest` in `SP_FESTIVITA` under `seriale2`, with
        /// `FESTIVITA` holding the entry's array index. Entries that match either skip pattern
        /// below are left out, so three real entries among 32 give three rows. `fest` needs at
        /// least 32 elements.
        /// </summary>
        public void SaveFestività(long seriale1, long seriale2, FbConnection miaConn, general.T_lista_giorni_festivi[] fest)
        {
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;
            FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                // Same rule as the other saves: -1 keeps existing rows, any other value clears
                // that serial's holidays within this transaction.
                if (seriale1 != -1)
                {
                    mioCmd = new FbCommand("DELETE FROM SP_FESTIVITA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioCmd.ExecuteNonQuery();
                }
                mioCmd = new FbCommand("SELECT * FROM SP_FESTIVITA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                customCmdBuilder = new FbCommandBuilder(miodata);

                miodata.Fill(dsDati, "SP_FESTIVITA");
                DataRow dtrow;
                for (int i = 0; i < 32; i++)
                {
                    // An entry with `Anno`, `GiornoSettimana`, `GiornoMese` and `Mese` all 255 and
                    // `Durata` 0 is not stored. After a reload its slot keeps whatever `fest` held
                    // before, since `LoadFestivita` only writes slots that have rows.
                    if ((fest[i].Anno == 255) && (fest[i].Durata == 0) && (fest[i].GiornoSettimana == 255) && (fest[i].GiornoMese == 255) && (fest[i].Mese == 255))
                     continue;

                    // Also skipped when `Anno`, `Durata` and `GiornoMese` are all 0, whatever
                    // `Mese` and `GiornoSettimana` hold; for example `Anno` 0, `Mese` 5,
                    // `GiornoMese` 0, `Durata` 0 is dropped.
                    if ((fest[i].Anno == 0) && (fest[i].Durata == 0) && (fest[i].GiornoMese == 0))
                     continue;

                    dtrow = dsDati.Tables["SP_FESTIVITA"].NewRow();
                    dtrow["NUMEROSERIE"] = seriale2;
                    // The array index is saved so that `LoadFestivita` can put the entry back in
                    // the same slot even when earlier entries were skipped.
                    dtrow["FESTIVITA"] = i;
                    dtrow["ANNO"] = fest[i].Anno;
                    dtrow["MESE"] = fest[i].Mese;
                    dtrow["GIORNOMESE"] = fest[i].GiornoMese;
                    dtrow["GIORNOWEEK"] = fest[i].GiornoSettimana;
                    dtrow["DURATA"] = fest[i].Durata;

                    dsDati.Tables["SP_FESTIVITA"].Rows.Add(dtrow);
                }
                miodata.Update(dsDati, "SP_FESTIVITA");
                trans.Commit();
            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Reads the `SP_FESTIVITA` rows of `seriale` into `fest` at the index stored in
        /// `FESTIVITA`; a row with `FESTIVITA` 7 fills `fest[7]`. The `ORDER BY` only fixes the
        /// order of the writes, since placement comes from the column value.
        /// </summary>
        public void LoadFestivita(long seriale, FbConnection miaConn, ref general.T_lista_giorni_festivi[] fest)
        {
            FbTransaction trans = null;
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;

            try
            {
                trans = miaConn.BeginTransaction();

                mioCmd = new FbCommand("SELECT * FROM SP_FESTIVITA WHERE NUMEROSERIE = @seriale ORDER BY FESTIVITA", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                customCmdBuilder = new FbCommandBuilder(miodata);

                miodata.Fill(dsDati, "SP_FESTIVITA");
                DataRow dtrow;
                for (int i = 0; i < dsDati.Tables["SP_FESTIVITA"].Rows.Count; i++)
                {
                    dtrow = dsDati.Tables["SP_FESTIVITA"].Rows[i];
                    // A `FESTIVITA` value outside `fest`'s bounds throws, which rolls back and
                    // stops the loop with the earlier slots already filled.
                    int progressivo = general.ConvertiToInt16(dtrow["FESTIVITA"]);

                    fest[progressivo].Anno = general.ConvertiToByte(dtrow["ANNO"]);
                    fest[progressivo].Mese = general.ConvertiToByte(dtrow["MESE"]);
                    fest[progressivo].GiornoMese = general.ConvertiToByte(dtrow["GIORNOMESE"]);
                    fest[progressivo].GiornoSettimana = general.ConvertiToByte(dtrow["GIORNOWEEK"]);
                    fest[progressivo].Durata = general.ConvertiToByte(dtrow["DURATA"]);
                }
                miodata.Update(dsDati, "SP_FESTIVITA");
                trans.Commit();
            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Writes at most one `SP_LOGDATA` row per panel among the first 30, under `seriale2`, with
        /// `PROGRESSIVO` as the panel index. A panel is stored only if it is present in
        /// `panelConfiguration` and its own `isPresente` converts to true.
        /// </summary>
        public void SaveLogData(long seriale1, long seriale2, FbConnection miaConn, general.T_logdata_su_printer_prg[] logdata, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;
            FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    mioCmd = new FbCommand("DELETE FROM SP_LOGDATA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioCmd.ExecuteNonQuery();
                }
                mioCmd = new FbCommand("SELECT * FROM SP_LOGDATA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                customCmdBuilder = new FbCommandBuilder(miodata);

                miodata.Fill(dsDati, "SP_LOGDATA");
                DataRow dtrow;
                for (int k = 0; k < 30; k++)
                {
                    // centrale o repeater non presente
                    if (!panelConfiguration[k].IsPresente)
                        continue;

                    // `isPresente` is tested here but is not written to the table, so
                    // `LoadLogData` has no column to restore it from.
                    if (!general.ConvertiToBoolean(logdata[k].isPresente))
                        continue;

                    dtrow = dsDati.Tables["SP_LOGDATA"].NewRow();
                    dtrow["NUMEROSERIE"] = seriale2;
                    dtrow["PROGRESSIVO"] = k;

                    dtrow["DATA1"] = logdata[k].data1;
                    dtrow["DATA2"] = logdata[k].data2;
                    dtrow["LOGGERFILTER"] = logdata[k].LoggerFilter;
                    dsDati.Tables["SP_LOGDATA"].Rows.Add(dtrow);
                }
                // Only the rows added in the loop are inserted; when no panel passes both checks,
                // nothing is written, but the delete of `seriale1` still commits.
                miodata.Update(dsDati, "SP_LOGDATA");
                trans.Commit();
            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Restores `data1`, `data2` and `LoggerFilter` of `logdata[PROGRESSIVO]` from each
        /// `SP_LOGDATA` row of `seriale`; `isPresente` and panels with no row are left unchanged.
        /// </summary>
        public void LoadLogData(long seriale, FbConnection miaConn, ref general.T_logdata_su_printer_prg[] logdata)
        {
            FbTransaction trans = null;
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;

            try
            {
                trans = miaConn.BeginTransaction();

                mioCmd = new FbCommand("SELECT * FROM SP_LOGDATA WHERE NUMEROSERIE = @seriale", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                customCmdBuilder = new FbCommandBuilder(miodata);

                miodata.Fill(dsDati, "SP_LOGDATA");
                DataRow dtrow;
                for (int i = 0; i < dsDati.Tables["SP_LOGDATA"].Rows.Count; i++)
                {
                    dtrow = dsDati.Tables["SP_LOGDATA"].Rows[i];
                    int progressivo = general.ConvertiToInt16(dtrow["PROGRESSIVO"]);
                    logdata[progressivo].data1 = general.ConvertiToByte(dtrow["DATA1"]);
                    logdata[progressivo].data2 = general.ConvertiToByte(dtrow["DATA2"]);
                    logdata[progressivo].LoggerFilter = general.ConvertiToByte(dtrow["LOGGERFILTER"]);
                }
                miodata.Update(dsDati, "SP_LOGDATA");
                trans.Commit();
            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Stores the header data of each LED board, up to 15 per present panel among the first 30,
        /// in `SP_LED_VM` under `seriale2`, with `NUMEROREPEATER` holding the board index and
        /// `PROGRESSIVO` the panel index. Per-LED rows are written separately by
        /// `SaveLed_Dettaglio`, one board per call.
        /// </summary>
        public void SaveLed(long seriale1, long seriale2, FbConnection miaConn, general.T_SchedeLed[] led, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;
            FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    mioCmd = new FbCommand("DELETE FROM SP_LED_VM WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioCmd.ExecuteNonQuery();
                }
                mioCmd = new FbCommand("SELECT * FROM SP_LED_VM WHERE NUMEROSERIE = @seriale", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                customCmdBuilder = new FbCommandBuilder(miodata);

                miodata.Fill(dsDati, "SP_LED_VM");
                DataRow dtrow;
                for (int k = 0; k < 30; k++)
                {
                    // centrale o repeater non presente
                    if (!panelConfiguration[k].IsPresente)
                        continue;

                    for (int i = 0; i < 15; i++)
                    {
                        // Only boards for which `IsBitSet` reports bit 7 of `Enrolled` are stored;
                        // with two such boards on each of three present panels, six rows are
                        // added.
                        if (!general.IsBitSet(led[k].SchedeLed[i].Enrolled, 7))
                            continue;

                        dtrow = dsDati.Tables["SP_LED_VM"].NewRow();
                        dtrow["NUMEROSERIE"] = seriale2;
                        dtrow["NUMEROREPEATER"] = i;
                        dtrow["PROGRESSIVO"] = k;

                        dtrow["VIEWMONITOR"] = led[k].SchedeLed[i].ViewMonitor;
                        dtrow["DESCRIZIONE"] = led[k].SchedeLed[i].Description;
                        // The whole `Enrolled` byte goes into `NEW_FIELD_1`; `LoadLed` does not
                        // read this column back.
                        dtrow["NEW_FIELD_1"] = led[k].SchedeLed[i].Enrolled;

                        dsDati.Tables["SP_LED_VM"].Rows.Add(dtrow);
                    }
                }
                miodata.Update(dsDati, "SP_LED_VM");
                trans.Commit();
            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Replaces the per-LED `SP_LED` rows of a single board, identified by panel `numCent` and
        /// board `numrep`. Unlike the other save methods, it deletes only that board's rows under
        /// `seriale1` rather than the whole serial. `panelConfiguration` is not consulted.
        /// </summary>
        public void SaveLed_Dettaglio(long seriale1, long seriale2, FbConnection miaConn, general.T_SchedeLed[] led, byte numCent, byte numrep, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;
            FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // Narrowed by `PROGRESSIVO` and `NUMEROREPEATER` so that other boards of the
                    // same serial keep their rows.
                    mioCmd = new FbCommand("DELETE FROM SP_LED WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @numCent AND NUMEROREPEATER = @numrep", miaConn, trans);
                    mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioCmd.Parameters.Add("@numCent", FbDbType.BigInt).Value = numCent;
                    mioCmd.Parameters.Add("@numrep", FbDbType.BigInt).Value = numrep;
                    mioCmd.ExecuteNonQuery();
                }
                mioCmd = new FbCommand("SELECT * FROM SP_LED WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @numCent AND NUMEROREPEATER = @numRep", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                mioCmd.Parameters.Add("@numCent", FbDbType.BigInt).Value = numCent;
                mioCmd.Parameters.Add("@numrep", FbDbType.BigInt).Value = numrep;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                customCmdBuilder = new FbCommandBuilder(miodata);

                miodata.Fill(dsDati, "SP_LED");
                DataRow dtrow;

                // Slots 0 to 50 are visited: bit 6 of `Enrolled` enables slots 0–47 and bit 7
                // enables slots 48–50. With both bits set, 51 rows are added; with only bit 6, 48;
                // with only bit 7, three (48, 49, 50); with neither, none. `SchedaLed` must be
                // long enough for every enabled slot.
                for (int i = 0; i < 51; i++)
                {
                    if ((general.IsBitSet(led[numCent].SchedeLed[numrep].Enrolled, 6)) && i < 48)
                    {
                        dtrow = dsDati.Tables["SP_LED"].NewRow();
                        dtrow["NUMEROSERIE"] = seriale2;
                        dtrow["NUMEROLED"] = i;
                        dtrow["NUMEROREPEATER"] = numrep;
                        dtrow["PROGRESSIVO"] = numCent;

                        dtrow["MASK"] = led[numCent].SchedeLed[numrep].SchedaLed[i].Mask;
                        dtrow["TYPE"] = led[numCent].SchedeLed[numrep].SchedaLed[i].Point;
                        dtrow["POINT"] = led[numCent].SchedeLed[numrep].SchedaLed[i].Type;

                        dsDati.Tables["SP_LED"].Rows.Add(dtrow);
                    }
                    else if ((general.IsBitSet(led[numCent].SchedeLed[numrep].Enrolled, 7)) && i > 47)
                    {
                        dtrow = dsDati.Tables["SP_LED"].NewRow();
                        dtrow["NUMEROSERIE"] = seriale2;
                        dtrow["NUMEROLED"] = i;
                        dtrow["NUMEROREPEATER"] = numrep;
                        dtrow["PROGRESSIVO"] = numCent;

                        dtrow["MASK"] = led[numCent].SchedeLed[numrep].SchedaLed[i].Mask;
                        dtrow["TYPE"] = led[numCent].SchedeLed[numrep].SchedaLed[i].Point;
                        dtrow["POINT"] = led[numCent].SchedeLed[numrep].SchedaLed[i].Type;
                        dsDati.Tables["SP_LED"].Rows.Add(dtrow);
                    }
                }
                // Inserts the rows added above and commits them together with the narrowed delete.
                miodata.Update(dsDati, "SP_LED");
                trans.Commit();
            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Restores `ViewMonitor` and `Description` of `led[PROGRESSIVO].SchedeLed[NUMEROREPEATER]`
        /// from the `SP_LED_VM` rows of `seriale`. `Enrolled` and the per-LED `SP_LED` rows are not
        /// read here, and boards with no row keep their current values.
        /// </summary>
        public void LoadLed(long seriale, FbConnection miaConn, ref general.T_SchedeLed[] led)
        {
            FbTransaction trans = null;
            FbCommand mioCmd = null;
            DataSet dsDati = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter miodata = null;
            FbCommandBuilder customCmdBuilder = null;

            try
            {
                trans = miaConn.BeginTransaction();

                mioCmd = new FbCommand("SELECT * FROM SP_LED_VM WHERE NUMEROSERIE = @seriale", miaConn, trans);
                mioCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale;
                miodata = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(mioCmd);
                customCmdBuilder = new FbCommandBuilder(miodata);

                miodata.Fill(dsDati, "SP_LED_VM");
                DataRow dtrow;
                for (int i = 0; i < dsDati.Tables["SP_LED_VM"].Rows.Count; i++)
                {
                    dtrow = dsDati.Tables["SP_LED_VM"].Rows[i];
                    int progressivo = general.ConvertiToInt16(dtrow["PROGRESSIVO"]);
                    // Both indexes come from the row, so a value beyond the `led` or `SchedeLed`
                    // bounds throws and stops the load, leaving the boards already read updated.
                    int numeroRepeater = general.ConvertiToInt16(dtrow["NUMEROREPEATER"]);

                    led[progressivo].SchedeLed[numeroRepeater].ViewMonitor = general.ConvertiToByte(dtrow["VIEWMONITOR"]);
                    led[progressivo].SchedeLed[numeroRepeater].Description = general.ConvertiToString(dtrow["DESCRIZIONE"]);
                }

                // As in the other loads, the filled rows are unchanged, so `Update` writes nothing
                // before the commit.
                miodata.Update(dsDati, "SP_LED_VM");
                trans.Commit();
            }
            catch (Exception e)
            {
                if (trans != null)
                    trans.Rollback();

                MessageBox.Show(e.Message);
            }
        }
    }
}
