/*
 * Moves panel NAC settings, output patterns, extra texts and logger filters between in-memory
 * struct arrays and Firebird tables keyed by a serial number (NUMEROSERIE) and a per-panel index
 * (PROGRESSIVO). Each Save method runs in one transaction. It deletes the rows of a first serial
 * when that serial is not -1, fills a DataSet with the rows of a second serial, and appends new
 * rows for each panel and sub-item it writes. An FbCommandBuilder-backed adapter then inserts
 * those rows before the commit. Load methods select the rows of one serial and copy each column
 * into the array slot picked by the row's index columns, leaving slots with no row untouched.
 * Every method catches any exception, rolls back its transaction where it has one, and shows the
 * message in a MessageBox instead of rethrowing, so callers see no exception.
 */
using System;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Windows.Forms;


namespace Centrale2
{
    public partial class database
    {

        /// <summary>
        /// Reads the NAC rows of one panel (nCent, matched against PROGRESSIVO) and one extended
        /// station into nac, filling the existing array in place. Each row is stored at nac[i] by
        /// its position in the result set, so nac needs at least as many slots as rows; extra rows
        /// raise IndexOutOfRangeException, which the catch turns into a message box.
        /// </summary>
        public void LoadNacStazEst(long seriale,  FbConnection miaConn, ref general.T_NacPrg[] nac, byte StazEst, byte nCent)
        {

            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;

            try
            {
                byte nacIniziale = 0;
                byte nacFinale = 0;
                // calcolo il primo e l'ultimo nac da cercare
                nacIniziale = System.Convert.ToByte((StazEst + 1) + 1 + ((StazEst + 1) * 2) + 26);
                // The range is two consecutive numbers, 3*(StazEst+1)+27 and one more: StazEst 0
                // gives 30..31 and StazEst 1 gives 33..34. The arithmetic runs in int, so
                // Convert.ToByte throws OverflowException once a result passes 255. That first
                // happens at StazEst 75, where nacFinale is 3*76+28 = 256, and the exception lands
                // in the catch.
                nacFinale = System.Convert.ToByte((StazEst + 1) + 2 + ((StazEst + 1) * 2) + 26);
                System.Data.DataRow r;


                // seleziono i nac relativi alla centrale, alla stazione estesa ed al progressivo richiesto
                MyDataAdapter = new FbDataAdapter("SELECT * FROM SP_NACS WHERE NUMEROSERIE = @seriale AND PROGRESSIVO = @progressivo AND (NUMERONAC >= @nacIniziale AND NUMERONAC <= @nacFinale)", miaConn);
                // Parameters are added by name and value only, so the provider takes their types
                // from the long and byte arguments.
                MyDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                MyDataAdapter.SelectCommand.Parameters.Add("@progressivo", nCent);
                MyDataAdapter.SelectCommand.Parameters.Add("@nacIniziale", nacIniziale);
                MyDataAdapter.SelectCommand.Parameters.Add("@nacFinale", nacFinale);

                // Fill opens miaConn itself if it is closed and closes it again afterwards, and
                // leaves an already open connection open.
                MyDataAdapter.Fill(dataSet, "SP_NACS");


                // With zero matching rows the loop does nothing and nac keeps its previous
                // contents.
                for (int i = 0; i < dataSet.Tables["SP_NACS"].Rows.Count; i++)
                {
                    // The target slot is the row's position i; NUMERONAC does not choose the slot.
                    r = dataSet.Tables["SP_NACS"].Rows[i];
                    int prog = myLib.general.ConvertiToInt32(r["PROGRESSIVO"]);
                    int Nac = myLib.general.ConvertiToInt32(r["NUMERONAC"]);
                    nac[i].Descrizione = myLib.general.ConvertiToString(r["DESCRIZIONE"]);
                    nac[i].Endurance = myLib.general.ConvertiToUInt16(r["ENDURANCE"], 0);
                    nac[i].FollowSignal = myLib.general.ConvertiToByte(r["FOLLOWSIGNAL"]);
                    nac[i].Group1 = myLib.general.ConvertiToByte(r["GROUP1"]);
                    nac[i].Group2 = myLib.general.ConvertiToByte(r["GROUP2"]);
                    nac[i].Group3 = myLib.general.ConvertiToByte(r["GROUP3"]);
                    nac[i].GroupPattern = myLib.general.ConvertiToByte(r["GROUPPATTERN"]);
                    nac[i].LoopTrigger = myLib.general.ConvertiToByte(r["LOOPTRIGGER"]);
                    nac[i].MaskPattern = myLib.general.ConvertiToUInt32(r["MASKPATTERN"]);
                    nac[i].OutMaskPanel = myLib.general.ConvertiToUInt16(r["OUTMASKPANEL"], 0);
                    nac[i].OutMaskZona_A = myLib.general.ConvertiToUInt16(r["OUTMASKZONA_A"], 0);
                    nac[i].OutMaskZona_B = myLib.general.ConvertiToUInt16(r["OUTMASKZONA_B"], 0);
                    nac[i].OutputOption = myLib.general.ConvertiToByte(r["OUTPUTOPTION"]);
                    nac[i].PointMask = myLib.general.ConvertiToUInt16(r["POINTMASK"], 0);
                    nac[i].PointTrigger = myLib.general.ConvertiToByte(r["POINTTRIGGER"]);
                    nac[i].Zona_A = myLib.general.ConvertiToByte(r["ZONA_A"]);
                    nac[i].Zona_B = myLib.general.ConvertiToByte(r["ZONA_B"]);
                    nac[i].Zona_C = myLib.general.ConvertiToByte(r["ZONA_C"]);

                }

                MyDataAdapter.Dispose();
            }
            catch (Exception err)
            {
                // The error is shown and swallowed; nac keeps whatever rows were copied before the
                // failure.
                MessageBox.Show(err.Message);

            }

        }


        /// <summary>
        /// Writes the NAC settings of every present panel under seriale2, three NACs (NUMERONAC 0
        /// to 2) per panel. When seriale1 is not -1, its rows with NUMERONAC below 3 are deleted
        /// first in the same transaction. Passing the same serial twice therefore replaces its NAC
        /// rows, while rows with NUMERONAC 3 or above are kept. nac and panelConfiguration need at
        /// least 30 entries and each nac[j].Nac at least 3.
        /// </summary>
        public void SaveNac(long seriale1, long seriale2, FbConnection miaConn, general.T_NacsPrg[] nac, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand MyCommand = null;

            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;
            FbCommandBuilder MyCB = null;
            FbTransaction T = null;

            try
            {
                // BeginTransaction needs miaConn to be open already; the delete and the select are
                // both bound to T.
                T = miaConn.BeginTransaction();
                // Worked case: seriale1 = 5 and seriale2 = 7 removes the NAC rows of serial 5 and
                // writes the current set under serial 7; seriale1 = -1 skips the delete.
                if (seriale1 != -1)
                {
                    // cancello l'installazione di prova
                    MyCommand = new FbCommand("DELETE FROM SP_NACS WHERE NUMEROSERIE = @seriale AND NUMERONAC <" + 3, miaConn, T);
                    // The "<" + 3 concatenation puts the literal text NUMERONAC <3 into the SQL,
                    // limiting the delete to NACs 0 to 2.
                    MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale1;
                    MyCommand.ExecuteNonQuery();
                }

                // carico i nac relativi alla configurazione attuale
                MyCommand = new FbCommand("SELECT * FROM SP_NACS WHERE NUMEROSERIE = @seriale", miaConn, T);
                MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale2;
                // Selecting the seriale2 rows gives the DataSet the table schema that NewRow
                // needs, and gives the builder the select from which it derives its INSERT.
                MyDataAdapter = new FbDataAdapter(MyCommand);
                // FbCommandBuilder generates the insert, update and delete commands that Update
                // needs; without it Update would fail on the added rows for lack of an
                // InsertCommand.
                MyCB = new FbCommandBuilder(MyDataAdapter);

                MyDataAdapter.Fill(dataSet, "SP_NACS");


                // The loop walks 30 panel slots, and only panels flagged IsPresente get rows: with
                // panels 0 and 4 present, 6 rows are added.
                for (int j = 0; j < 30; j++)
                {
                    if (panelConfiguration[j].IsPresente == true)
                    {
                        System.Data.DataRow r;

                        for (int i = 0; i < 3; i++)
                        {
                            // NewRow takes its columns from the schema Fill loaded, so the column
                            // names below must match SP_NACS or the indexer throws
                            // ArgumentException.
                            r = dataSet.Tables["SP_NACS"].NewRow();
                            r["NUMEROSERIE"] = seriale2;
                            // NUMERONAC holds the NAC index within the panel and PROGRESSIVO the
                            // panel index; LoadNac reads them back as array indexes in the same
                            // roles.
                            r["NUMERONAC"] = i;
                            r["PROGRESSIVO"] = j;
                            r["DESCRIZIONE"] = nac[j].Nac[i].Descrizione;
                            r["ENDURANCE"] = nac[j].Nac[i].Endurance;
                            r["FOLLOWSIGNAL"] = nac[j].Nac[i].FollowSignal;
                            r["GROUP1"] = nac[j].Nac[i].Group1;
                            r["GROUP2"] = nac[j].Nac[i].Group2;
                            r["GROUP3"] = nac[j].Nac[i].Group3;
                            r["GROUPPATTERN"] = nac[j].Nac[i].GroupPattern;
                            r["LOOPTRIGGER"] = nac[j].Nac[i].LoopTrigger;
                            r["MASKPATTERN"] = nac[j].Nac[i].MaskPattern;
                            r["OUTMASKPANEL"] = nac[j].Nac[i].OutMaskPanel;
                            r["OUTMASKZONA_A"] = nac[j].Nac[i].OutMaskZona_A;
                            r["OUTMASKZONA_B"] = nac[j].Nac[i].OutMaskZona_B;
                            r["OUTPUTOPTION"] = nac[j].Nac[i].OutputOption;
                            r["POINTMASK"] = nac[j].Nac[i].PointMask;
                            r["POINTTRIGGER"] = nac[j].Nac[i].PointTrigger;
                            r["ZONA_A"] = nac[j].Nac[i].Zona_A;
                            r["ZONA_B"] = nac[j].Nac[i].Zona_B;
                            r["ZONA_C"] = nac[j].Nac[i].Zona_C;

                            dataSet.Tables["SP_NACS"].Rows.Add(r);
                        }
                    }

                }
                // Rows loaded by Fill stay Unchanged, so Update issues INSERTs only for the added
                // rows; if an insert fails, the exception reaches the catch and T is rolled back.
                MyDataAdapter.Update(dataSet, "SP_NACS");
                T.Commit();
            }
            catch (Exception err)
            {
                // T is null only when BeginTransaction itself threw; otherwise the rollback undoes
                // the delete and any inserts already sent.
                if (T != null)
                    T.Rollback();
                MessageBox.Show(err.Message);
            }
        }



        /// <summary>
        /// Reads NACs 0 to 2 of every panel stored under seriale and places each row at
        /// nac[PROGRESSIVO].Nac[NUMERONAC]. Slots with no matching row keep their previous
        /// contents, so a caller that wants defaults must reset the array first. A PROGRESSIVO or
        /// NUMERONAC outside the array bounds throws at that row; earlier rows stay copied and the
        /// error goes to a message box.
        /// </summary>
        public void LoadNac(long seriale, FbConnection miaConn, ref general.T_NacsPrg[] nac)
        {

            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;

            try
            {

                // seleziono i nac relativi alla centrale
                MyDataAdapter = new FbDataAdapter("SELECT * FROM SP_NACS WHERE NUMEROSERIE = @seriale AND NUMERONAC <" + 3, miaConn);
                MyDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);

                MyDataAdapter.Fill(dataSet, "SP_NACS");


                for (int i = 0; i < dataSet.Tables["SP_NACS"].Rows.Count; i++)
                {
                    System.Data.DataRow r = dataSet.Tables["SP_NACS"].Rows[i];
                    int prog = myLib.general.ConvertiToInt32(r["PROGRESSIVO"]);
                    int Nac = myLib.general.ConvertiToInt32(r["NUMERONAC"]);
                    // Example: a row with PROGRESSIVO 4 and NUMERONAC 2 fills nac[4].Nac[2].
                    nac[prog].Nac[Nac].Descrizione = myLib.general.ConvertiToString(r["DESCRIZIONE"]);
                    nac[prog].Nac[Nac].Endurance = myLib.general.ConvertiToUInt16(r["ENDURANCE"], 0);
                    nac[prog].Nac[Nac].FollowSignal = myLib.general.ConvertiToByte(r["FOLLOWSIGNAL"]);
                    nac[prog].Nac[Nac].Group1 = myLib.general.ConvertiToByte(r["GROUP1"]);
                    nac[prog].Nac[Nac].Group2 = myLib.general.ConvertiToByte(r["GROUP2"]);
                    nac[prog].Nac[Nac].Group3 = myLib.general.ConvertiToByte(r["GROUP3"]);
                    nac[prog].Nac[Nac].GroupPattern = myLib.general.ConvertiToByte(r["GROUPPATTERN"]);
                    nac[prog].Nac[Nac].LoopTrigger = myLib.general.ConvertiToByte(r["LOOPTRIGGER"]);
                    nac[prog].Nac[Nac].MaskPattern = myLib.general.ConvertiToUInt32(r["MASKPATTERN"]);
                    nac[prog].Nac[Nac].OutMaskPanel = myLib.general.ConvertiToUInt16(r["OUTMASKPANEL"], 0);
                    nac[prog].Nac[Nac].OutMaskZona_A = myLib.general.ConvertiToUInt16(r["OUTMASKZONA_A"], 0);
                    nac[prog].Nac[Nac].OutMaskZona_B = myLib.general.ConvertiToUInt16(r["OUTMASKZONA_B"], 0);
                    nac[prog].Nac[Nac].OutputOption = myLib.general.ConvertiToByte(r["OUTPUTOPTION"]);
                    nac[prog].Nac[Nac].PointMask = myLib.general.ConvertiToUInt16(r["POINTMASK"], 0);
                    nac[prog].Nac[Nac].PointTrigger = myLib.general.ConvertiToByte(r["POINTTRIGGER"]);
                    nac[prog].Nac[Nac].Zona_A = myLib.general.ConvertiToByte(r["ZONA_A"]);
                    nac[prog].Nac[Nac].Zona_B = myLib.general.ConvertiToByte(r["ZONA_B"]);
                    nac[prog].Nac[Nac].Zona_C = myLib.general.ConvertiToByte(r["ZONA_C"]);

                }

                MyDataAdapter.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);

            }

        }


        /// <summary>
        /// Writes four patterns (NUMEROPATTERN 0 to 3) for each present panel under seriale2.
        /// Unlike SaveNac, the delete for seriale1 removes all of that serial's pattern rows, with
        /// no index filter. patterns and panelConfiguration need 30 entries and each
        /// patterns[i].pattern at least 4.
        /// </summary>
        public void SavePattern(long seriale1, long seriale2, FbConnection miaConn, general.T_Patterns_Prg[] patterns, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand MyCommand = null;
            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;
            FbCommandBuilder MyCB = null;
            FbTransaction T = null;

            try
            {
                T = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    //// cancello l'installazione di prova
                    MyCommand = new FbCommand("DELETE FROM SP_PATTERNS WHERE NUMEROSERIE = @seriale", miaConn, T);
                    MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale1;
                    MyCommand.ExecuteNonQuery();
                }

                //// carico i pattern relativi alla configurazione attuale
                MyCommand = new FbCommand("SELECT * FROM SP_PATTERNS WHERE NUMEROSERIE = @seriale", miaConn, T);
                MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale2;

                MyDataAdapter = new FbDataAdapter(MyCommand);
                MyCB = new FbCommandBuilder(MyDataAdapter);

                MyDataAdapter.Fill(dataSet, "SP_PATTERNS");

                // Here i walks the panels and j the patterns, the reverse of the letters used in
                // SaveNac.
                for (int i = 0; i < 30; i++)
                {
                    if (panelConfiguration[i].IsPresente == true)
                    {
                        System.Data.DataRow r;

                        for (int j = 0; j < 4; j++)
                        {
                            // Besides its three key columns, each pattern row carries only an
                            // Activation word and a Period byte.
                            r = dataSet.Tables["SP_PATTERNS"].NewRow();
                            r["NUMEROSERIE"] = seriale2;
                            r["NUMEROPATTERN"] = j;
                            r["PROGRESSIVO"] = i;
                            r["ACTIVATION"] = patterns[i].pattern[j].Activation;
                            r["PERIOD"] = patterns[i].pattern[j].Period;

                            dataSet.Tables["SP_PATTERNS"].Rows.Add(r);

                        }
                    }
                }
                // As in SaveNac, only the added rows are inserted, and a failure also rolls back
                // the delete.
                MyDataAdapter.Update(dataSet, "SP_PATTERNS");
                T.Commit();
            }
            catch (Exception err)
            {
                if (T != null)
                    T.Rollback();
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Reads patterns for seriale into patterns[PROGRESSIVO].pattern[NUMEROPATTERN]; for
        /// example, PROGRESSIVO 2 and NUMEROPATTERN 3 fill patterns[2].pattern[3]. The select runs
        /// inside a transaction that is committed at the end.
        /// </summary>
        public void LoadPattern(long seriale, FbConnection miaConn, ref general.T_Patterns_Prg[] patterns)
        {
            FbCommand MyCommand = null;
            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;
            FbCommandBuilder MyCB = null;
            FbTransaction T = null;

            try
            {
                T = miaConn.BeginTransaction();


                // SELECT * FROM SP_PATTERNS WHERE NUMEROSERIE = serialeInserita
                MyCommand = new FbCommand("SELECT * FROM SP_PATTERNS WHERE NUMEROSERIE = @seriale", miaConn, T);
                MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale;

                MyDataAdapter = new FbDataAdapter(MyCommand);
                MyCB = new FbCommandBuilder(MyDataAdapter);

                MyDataAdapter.Fill(dataSet, "SP_PATTERNS");


                for (int i = 0; i < dataSet.Tables["SP_PATTERNS"].Rows.Count; i++)
                {
                    System.Data.DataRow r = dataSet.Tables["SP_PATTERNS"].Rows[i];
                    int prog = myLib.general.ConvertiToInt32(r["PROGRESSIVO"]);
                    int inp = myLib.general.ConvertiToInt32(r["NUMEROPATTERN"]);
                    patterns[prog].pattern[inp].Activation = myLib.general.ConvertiToUInt16(r["ACTIVATION"], 0);
                    patterns[prog].pattern[inp].Period = myLib.general.ConvertiToByte(r["PERIOD"]);
                }

                // The loop only reads rows, so the DataSet holds no added, changed or deleted rows
                // and Update sends no commands; Commit then ends the read transaction.
                MyDataAdapter.Update(dataSet, "SP_PATTERNS");
                T.Commit();

            }
            catch (Exception err)
            {
                // On failure, T is rolled back here.
                if (T != null)
                    T.Rollback();
                MessageBox.Show(err.Message);
            }

        }

        /// <summary>
        /// Writes ten texts (NUMEROTESTO 0 to 9) per present panel under seriale2, after deleting
        /// all text rows of seriale1 when it is not -1.
        /// </summary>
        public void SaveTestiAggiunti(long seriale1, long seriale2, FbConnection miaConn, general.T_TestiAggiuntivi[] testi, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand MyCommand = null;

            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;
            FbCommandBuilder MyCB = null;
            FbTransaction T = null;

            try
            {
                T = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // cancello l'installazione di prova
                    MyCommand = new FbCommand("DELETE FROM SP_TESTIAGGIUNTIVI WHERE NUMEROSERIE = @seriale", miaConn, T);
                    MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale1;
                    MyCommand.ExecuteNonQuery();
                }

                // carico i testi aggiuntivi relativi alla configurazione attuale
                MyCommand = new FbCommand("SELECT * FROM SP_TESTIAGGIUNTIVI WHERE NUMEROSERIE = @seriale", miaConn, T);
                MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale2;
                MyDataAdapter = new FbDataAdapter(MyCommand);
                MyCB = new FbCommandBuilder(MyDataAdapter);

                MyDataAdapter.Fill(dataSet, "SP_TESTIAGGIUNTIVI");


                for (int j = 0; j < 30; j++)
                {
                    if (panelConfiguration[j].IsPresente == true)
                    {
                        System.Data.DataRow r;

                        for (int i = 0; i < 10; i++)
                        {
                            r = dataSet.Tables["SP_TESTIAGGIUNTIVI"].NewRow();
                            r["NUMEROSERIE"] = seriale2;
                            r["NUMEROTESTO"] = i;
                            r["PROGRESSIVO"] = j;
                            // Trim strips leading and trailing whitespace before storing; a null
                            // Testo throws NullReferenceException, which rolls back the whole
                            // save, delete included.
                            r["TESTO"] = testi[j].Testo[i].Testo.Trim();

                            dataSet.Tables["SP_TESTIAGGIUNTIVI"].Rows.Add(r);
                        }
                    }

                }
                MyDataAdapter.Update(dataSet, "SP_TESTIAGGIUNTIVI");
                T.Commit();
            }
            catch (Exception err)
            {
                if (T != null)
                    T.Rollback();
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Reads texts into testo[PROGRESSIVO].Testo[NUMEROTESTO] as stored, with no trimming here;
        /// a text entered as "  Exit " comes back as "Exit" only because it was trimmed at save
        /// time.
        /// </summary>
        public void LoadTestiAggiuntivi(long seriale, FbConnection miaConn, ref general.T_TestiAggiuntivi[] testo)
        {
            FbCommand MyCommand = null;
            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;
            FbCommandBuilder MyCB = null;
            FbTransaction T = null;


            try
            {
                T = miaConn.BeginTransaction();


                MyCommand = new FbCommand("SELECT * FROM SP_TESTIAGGIUNTIVI WHERE NUMEROSERIE = @seriale", miaConn, T);
                MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale;

                MyDataAdapter = new FbDataAdapter(MyCommand);
                MyCB = new FbCommandBuilder(MyDataAdapter);

                MyDataAdapter.Fill(dataSet, "SP_TESTIAGGIUNTIVI");


                for (int i = 0; i < dataSet.Tables["SP_TESTIAGGIUNTIVI"].Rows.Count; i++)
                {
                    System.Data.DataRow r = dataSet.Tables["SP_TESTIAGGIUNTIVI"].Rows[i];
                    // Both indexes go through the Int16 helper and are widened to int; they must
                    // fall within the bounds of testo and its Testo arrays.
                    int prog = myLib.general.ConvertiToInt16(r["PROGRESSIVO"]);
                    int inp = myLib.general.ConvertiToInt16(r["NUMEROTESTO"]);
                    testo[prog].Testo[inp].Testo = myLib.general.ConvertiToString(r["TESTO"]);
                }

                // As in LoadPattern, nothing in the DataSet has changed, so Update sends no
                // commands.
                MyDataAdapter.Update(dataSet, "SP_TESTIAGGIUNTIVI");
                T.Commit();

            }
            catch (Exception err)
            {
                if (T != null)
                    T.Rollback();
                MessageBox.Show(err.Message);
            }

        }

        /// <summary>
        /// Writes one logger filter row per present panel under seriale2, holding the node address
        /// and two filter bytes of loggerfilters[j]; seriale1's rows are deleted first unless it is
        /// -1.
        /// </summary>
        public void SaveLoggerFilters(long seriale1, long seriale2, FbConnection miaConn, general.T_Logger_Filter[] loggerfilters, general.T_PanelConfiguration[] panelConfiguration)
        {
            FbCommand MyCommand = null;

            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;
            FbCommandBuilder MyCB = null;
            FbTransaction T = null;

            try
            {
                T = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // cancello l'installazione di prova
                    MyCommand = new FbCommand("DELETE FROM SP_LOGGERFILTERS WHERE NUMEROSERIE = @seriale", miaConn, T);
                    MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale1;
                    MyCommand.ExecuteNonQuery();
                }

                // carico i filtri del logger relativi alla configurazione attuale
                MyCommand = new FbCommand("SELECT * FROM SP_LOGGERFILTERS WHERE NUMEROSERIE = @seriale", miaConn, T);
                MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale2;
                MyDataAdapter = new FbDataAdapter(MyCommand);
                MyCB = new FbCommandBuilder(MyDataAdapter);
                MyDataAdapter.Fill(dataSet, "SP_LOGGERFILTERS");

                for (int j = 0; j < 30; j++)
                {
                    if (panelConfiguration[j].IsPresente == true)
                    {
                        System.Data.DataRow r;

                        // One row per panel, not per item, because each T_Logger_Filter is written
                        // here as single values for its panel.
                        r = dataSet.Tables["SP_LOGGERFILTERS"].NewRow();
                        r["NUMEROSERIE"] = seriale2;
                        r["PROGRESSIVO"] = j;
                        r["NODEINFO_ADDRESS"] = loggerfilters[j].nodeinfo_address;
                        r["LOGGERFILTERFLAGPROG"] = loggerfilters[j].LoggerFilterFlagProg;
                        r["LOGGEROUTPUTFILTER"] = loggerfilters[j].LoggerOutputFilter;
                        dataSet.Tables["SP_LOGGERFILTERS"].Rows.Add(r);
                    }
                }
                MyDataAdapter.Update(dataSet, "SP_LOGGERFILTERS");
                T.Commit();
            }
            catch (Exception err)
            {
                if (T != null)
                    T.Rollback();
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Writes the per-element logger filter rows of one panel, numCentrale, under seriale2:
        /// thirty rows, PROGRESSIVO 0 to 29, each taking element j of three arrays in
        /// loggerfilters[numCentrale]. The delete and the select are both narrowed by CENTRALE, so
        /// other panels' rows for the same serial are left alone.
        /// </summary>
        public void SaveLoggerFiltersElemento(long seriale1, long seriale2, FbConnection miaConn, byte numCentrale, general.T_Logger_Filter[] loggerfilters)
        {
            FbCommand MyCommand = null;

            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;
            FbCommandBuilder MyCB = null;
            FbTransaction T = null;

            try
            {
                T = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    // cancello l'installazione di prova
                    MyCommand = new FbCommand("DELETE FROM SP_LOGGERFILTERSELEMENTO WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, T);
                    MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale1;
                    // numCentrale serves both as the CENTRALE key and as the index into
                    // loggerfilters, so it must be below that array's length.
                    MyCommand.Parameters.Add("@centrale", FbDbType.Numeric).Value = numCentrale;
                    MyCommand.ExecuteNonQuery();
                }

                // carico i filtri per elemento relativi alla configurazione attuale
                MyCommand = new FbCommand("SELECT * FROM SP_LOGGERFILTERSELEMENTO WHERE NUMEROSERIE = @seriale AND CENTRALE = @centrale", miaConn, T);
                MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale2;
                MyCommand.Parameters.Add("@centrale", FbDbType.Numeric).Value = numCentrale;
                MyDataAdapter = new FbDataAdapter(MyCommand);
                MyCB = new FbCommandBuilder(MyDataAdapter);
                MyDataAdapter.Fill(dataSet, "SP_LOGGERFILTERSELEMENTO");

                // Unlike the other save loops, panel presence is not checked: all 30 elements are
                // written. LoggerInputFilter, ResetPanleDaRete and TacitazionePanelDaRete must
                // therefore each hold at least 30 entries.
                for (int j = 0; j < 30; j++)
                {
                    System.Data.DataRow r;

                    r = dataSet.Tables["SP_LOGGERFILTERSELEMENTO"].NewRow();
                    r["NUMEROSERIE"] = seriale2;
                    r["PROGRESSIVO"] = j;
                    r["CENTRALE"] = numCentrale;
                    r["LOGGERINPUTFILTER"] = loggerfilters[numCentrale].LoggerInputFilter[j];
                    r["RESETPANLEDARETE"] = loggerfilters[numCentrale].ResetPanleDaRete[j];
                    r["TACITAZIONEPANELDARETE"] = loggerfilters[numCentrale].TacitazionePanelDaRete[j];
                    dataSet.Tables["SP_LOGGERFILTERSELEMENTO"].Rows.Add(r);
                }
                MyDataAdapter.Update(dataSet, "SP_LOGGERFILTERSELEMENTO");
                T.Commit();
            }
            catch (Exception err)
            {
                if (T != null)
                    T.Rollback();
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Reads the SP_LOGGERFILTERS rows of seriale into loggerfilters[PROGRESSIVO]; the
        /// per-element table written by SaveLoggerFiltersElemento is not read by this method.
        /// </summary>
        public void LoadLoggerFilters(long seriale, FbConnection miaConn, ref general.T_Logger_Filter[] loggerfilters)
        {

            FbCommand MyCommand = null;
            System.Data.DataSet dataSet = new System.Data.DataSet();
            FbDataAdapter MyDataAdapter = null;
            FbCommandBuilder MyCB = null;
            FbTransaction T = null;

            try
            {
                T = miaConn.BeginTransaction();


                MyCommand = new FbCommand("SELECT * FROM SP_LOGGERFILTERS WHERE NUMEROSERIE = @seriale", miaConn, T);
                MyCommand.Parameters.Add("@seriale", FbDbType.Numeric).Value = seriale;

                MyDataAdapter = new FbDataAdapter(MyCommand);
                MyCB = new FbCommandBuilder(MyDataAdapter);

                MyDataAdapter.Fill(dataSet, "SP_LOGGERFILTERS");


                for (int i = 0; i < dataSet.Tables["SP_LOGGERFILTERS"].Rows.Count; i++)
                {
                    System.Data.DataRow r = dataSet.Tables["SP_LOGGERFILTERS"].Rows[i];
                    int prog = myLib.general.ConvertiToInt16(r["PROGRESSIVO"]);

                    // Example: a row with PROGRESSIVO 7 sets loggerfilters[7]; panels with no row
                    // keep their previous filters.
                    loggerfilters[prog].nodeinfo_address = myLib.general.ConvertiToByte(r["NODEINFO_ADDRESS"]);
                    loggerfilters[prog].LoggerFilterFlagProg = myLib.general.ConvertiToByte(r["LOGGERFILTERFLAGPROG"]);
                    loggerfilters[prog].LoggerOutputFilter = myLib.general.ConvertiToByte(r["LOGGEROUTPUTFILTER"]);

                }

                // Update again finds no changes and sends nothing; Commit closes the read
                // transaction, or the catch rolls it back.
                MyDataAdapter.Update(dataSet, "SP_LOGGERFILTERS");
                T.Commit();

            }
            catch (Exception err)
            {
                if (T != null)
                    T.Rollback();
                MessageBox.Show(err.Message);
            }


        }
    }
}
