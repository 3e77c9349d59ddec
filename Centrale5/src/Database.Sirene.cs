/*
 * Copies siren configuration between the in-memory `general.Tag_RAM_Globale` structure and
 * Firebird tables, where rows are keyed by NUMEROSERIE. Each Save method follows the same steps
 * inside one transaction. It deletes the rows of `seriale1` unless that is -1. It then fills an
 * adapter with `seriale2`'s rows to get the table schema, builds new rows from the arrays and
 * inserts them with `Update`, then commits. On failure it rolls back. Each Load method selects one
 * serial's rows and writes each row into the arrays, at the index held in its NUMSIRENA and
 * PROGRESSIVO columns. Errors are only shown in a message box and are never passed back to the
 * caller.
 */
using System;
using System.Data;
using System.Windows.Forms;

using myLib;

using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Writes the LED and off-event table for `seriale2` as `MAX_NUM_SIRENE` × 5 rows.
        /// `seriale1` only chooses which serial's rows are deleted first. With -1 nothing is
        /// deleted, so the new rows are inserted next to any rows already stored for `seriale2`.
        /// </summary>
        public void SaveSirenaLed(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miaQuery = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myQuery = null;
            FbCommandBuilder myCB = null;
            FbTransaction transaction = null;
            byte max_numsirena;

            try
            {
                // Both the delete and the insert must be bound to this transaction, so that they
                // commit or roll back together. Each `FbCommand` receives the transaction
                // explicitly.
                transaction = (FbTransaction)miaConn.BeginTransaction();

                // -1 is the value that skips the delete step.
                if (seriale1 != -1)
                {
                    miaQuery = new FbCommand("DELETE FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    miaQuery.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaQuery.ExecuteNonQuery();
                }

                // `Fill` creates the `LIVING_SIRENA_ATT_LED` DataTable with the database columns,
                // and `NewRow` below needs those columns. Rows already stored for `seriale2` load
                // in the Unchanged state, so `Update` does not send them again.
                miaQuery = new FbCommand("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                miaQuery.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                myQuery = new FbDataAdapter(miaQuery);
                // The command builder attaches to the adapter and derives the INSERT command from
                // the SELECT. `Update` needs that command to write the added rows, so the builder
                // must exist before `Update` runs.
                myCB = new FbCommandBuilder(myQuery);
                myQuery.Fill(myDataSet, "LIVING_SIRENA_ATT_LED");

                DataRow row;
                // The outer loop walks the siren index and the inner loop walks five steps. For
                // example, siren 2, step 3 gives NUMSIRENA 2, PROGRESSIVO 3, and the
                // `evento_polarita` values of `sirenaled[2]` at index 3. `max_numsirena` is a
                // byte, so this loop needs `MAX_NUM_SIRENE` to be at most 255.
                for (max_numsirena = 0; max_numsirena < general.MAX_NUM_SIRENE; max_numsirena++)
                {
                    for (byte i = 0; i < 5; i++)
                    {
                        row = myDataSet.Tables["LIVING_SIRENA_ATT_LED"].NewRow();
                        row["NUMEROSERIE"] = seriale2;
                        row["NUMSIRENA"] = max_numsirena;
                        row["PROGRESSIVO"] = i;

                        // The three columns hold the red, green and off event values as `ushort`.
                        // `LoadSirenaLed` reads the same columns back into the same cells.
                        row["ROSSO"] = (ushort)_ram.sirenaled[max_numsirena].led_rosso[i].evento_polarita;
                        row["VERDE"] = (ushort)_ram.sirenaled[max_numsirena].led_verde[i].evento_polarita;
                        row["OFF"] = (ushort)_ram.sirenaled[max_numsirena].sirena_off[i].evento_polarita;

                        myDataSet.Tables["LIVING_SIRENA_ATT_LED"].Rows.Add(row);
                    }
                }
                // Only rows in the Added state are inserted, which means only the rows built in
                // the loop above.
                myQuery.Update(myDataSet, "LIVING_SIRENA_ATT_LED");

                // The commit is reached only after the delete and every insert have succeeded.
                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                // `transaction` is still null when `BeginTransaction` itself threw, and in that
                // case there is nothing to roll back.
                if (transaction != null)
                    transaction.Rollback();
                // The method returns normally after the message box, so the caller cannot tell
                // whether the save took place.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Reads every row stored for `seriale` and writes its three values into
        /// `sirenaled[NUMSIRENA]` at step PROGRESSIVO. Cells that have no matching row keep their
        /// current values. No transaction is used here.
        /// </summary>
        public void LoadSirenaLed(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter myQuery = null;
            int numsir;
            byte progr;

            try
            {
                myQuery = new FbDataAdapter("SELECT * FROM LIVING_SIRENA_ATT_LED WHERE NUMEROSERIE = @seriale", miaConn);
                // The serial is added with its long value and no explicit `FbDbType`, unlike the
                // Save methods.
                myQuery.SelectCommand.Parameters.Add("@seriale", seriale);

                myQuery.Fill(myDataSet, "LIVING_SIRENA_ATT_LED");

                DataRow row;
                for (int i = 0; i < myDataSet.Tables["LIVING_SIRENA_ATT_LED"].Rows.Count; i++)
                {
                    row = myDataSet.Tables["LIVING_SIRENA_ATT_LED"].Rows[i];
                    // NUMSIRENA and PROGRESSIVO are used directly as array indexes. A stored value
                    // outside the array bounds throws, the exception is caught below, and the rows
                    // processed before it stay applied.
                    numsir = myLib.general.ConvertiToInt32(row["NUMSIRENA"]);
                    progr = (byte) myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);

                    // For example, a row with NUMSIRENA 1 and PROGRESSIVO 4 sets `led_rosso[4]`,
                    // `led_verde[4]` and `sirena_off[4]` of `sirenaled[1]`.
                    _ram.sirenaled[numsir].led_rosso[progr].evento_polarita = (ushort) myLib.general.ConvertiToUInt16(row["ROSSO"], 0);
                    _ram.sirenaled[numsir].led_verde[progr].evento_polarita = (ushort)myLib.general.ConvertiToUInt16(row["VERDE"], 0);
                    _ram.sirenaled[numsir].sirena_off[progr].evento_polarita = (ushort)myLib.general.ConvertiToUInt16(row["OFF"], 0);
                }
                // `Dispose` is reached only when no exception occurred.
                myQuery.Dispose();
            }
            catch (System.Exception ex)
            {
                // After an error, `_ram` may be partly updated with the rows read before the
                // failure.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Uses the same transaction pattern as `SaveSirenaLed`, applied to `LIVING_PATTERNSIRENA`.
        /// It writes one row per pattern entry, each carrying the seven pattern bytes.
        /// </summary>
        public void SavePatternSirena(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miaQuery = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myQuery = null;
            FbCommandBuilder myCB = null;
            FbTransaction transaction = null;
            byte max_numsirena;

            try
            {
                transaction = (FbTransaction)miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miaQuery = new FbCommand("DELETE FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    miaQuery.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaQuery.ExecuteNonQuery();
                }

                miaQuery = new FbCommand("SELECT * FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                miaQuery.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                myQuery = new FbDataAdapter(miaQuery);
                myCB = new FbCommandBuilder(myQuery);
                myQuery.Fill(myDataSet, "LIVING_PATTERNSIRENA");

                DataRow row;
                // The count is a fixed 10 rather than `MAX_NUM_SIRENE`, so `PatternSirene` must
                // have at least 10 entries. The stored PROGRESSIVO values run from 0 to 9.
                for (max_numsirena = 0; max_numsirena < 10; max_numsirena++)
                {
                    row = myDataSet.Tables["LIVING_PATTERNSIRENA"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    // PROGRESSIVO holds the `PatternSirene` index, and `LoadPatternSirena` uses
                    // that index to put each row back.
                    row["PROGRESSIVO"] = max_numsirena;

                    row["ATT_SEL_SUONO_SIRENA"] = _ram.PatternSirene[max_numsirena].att_sel_suono_sirena;
                    row["ATT_DURATA_SIRENA"] = _ram.PatternSirene[max_numsirena].att_durata_sirena;
                    row["ATT_LIVELLO_SIRENA"] = _ram.PatternSirene[max_numsirena].att_livello_sirena;
                    row["ATT_SEL_LAMP_FLASH"] = _ram.PatternSirene[max_numsirena].att_sel_lamp_flash;
                    row["ATT_DURATA_FLASH"] = _ram.PatternSirene[max_numsirena].att_durata_flash;
                    row["OPZIONI1"] = _ram.PatternSirene[max_numsirena].Opzioni1;
                    row["OPZIONI2"] = _ram.PatternSirene[max_numsirena].Opzioni2;

                    myDataSet.Tables["LIVING_PATTERNSIRENA"].Rows.Add(row);
                }
                // Only the ten rows added above are inserted; rows already stored for `seriale2`
                // are left as they were.
                myQuery.Update(myDataSet, "LIVING_PATTERNSIRENA");

                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                // Rolls back the delete and any inserts when any step fails, if the transaction
                // was opened.
                if (transaction != null)
                    transaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies each row's seven bytes into `PatternSirene[PROGRESSIVO]`. Entries without a row
        /// are left untouched. A PROGRESSIVO value outside the array throws and ends the loop at
        /// the catch.
        /// </summary>
        public void LoadPatternSirena(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter myQuery = null;
            int progr;

            try
            {
                myQuery = new FbDataAdapter("SELECT * FROM LIVING_PATTERNSIRENA WHERE NUMEROSERIE = @seriale", miaConn);
                myQuery.SelectCommand.Parameters.Add("@seriale", seriale);

                myQuery.Fill(myDataSet, "LIVING_PATTERNSIRENA");

                DataRow row;
                for (int i = 0; i < myDataSet.Tables["LIVING_PATTERNSIRENA"].Rows.Count; i++)
                {
                    row = myDataSet.Tables["LIVING_PATTERNSIRENA"].Rows[i];
                    // For example, a row with PROGRESSIVO 7 fills `PatternSirene[7]`.
                    progr = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);

                    _ram.PatternSirene[progr].att_sel_suono_sirena = myLib.general.ConvertiToByte(row["ATT_SEL_SUONO_SIRENA"]);
                    _ram.PatternSirene[progr].att_durata_sirena = myLib.general.ConvertiToByte(row["ATT_DURATA_SIRENA"]);
                    _ram.PatternSirene[progr].att_livello_sirena = myLib.general.ConvertiToByte(row["ATT_LIVELLO_SIRENA"]);
                    _ram.PatternSirene[progr].att_sel_lamp_flash = myLib.general.ConvertiToByte(row["ATT_SEL_LAMP_FLASH"]);
                    _ram.PatternSirene[progr].att_durata_flash = myLib.general.ConvertiToByte(row["ATT_DURATA_FLASH"]);
                    _ram.PatternSirene[progr].Opzioni1 = myLib.general.ConvertiToByte(row["OPZIONI1"]);
                    _ram.PatternSirene[progr].Opzioni2 = myLib.general.ConvertiToByte(row["OPZIONI2"]);
                }
                myQuery.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the 16-byte program `PrgSirena[0..15]` as a single row of `LIVING_PRGSIRENA`.
        /// `SavePrgSirena60` writes to the same table with a multi-row layout, and both delete by
        /// `seriale1` in the same way.
        /// </summary>
        public void SavePrgSirena3051(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miaQuery = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myQuery = null;
            FbCommandBuilder myCB = null;
            FbTransaction transaction = null;

            try
            {
                transaction = (FbTransaction)miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miaQuery = new FbCommand("DELETE FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    miaQuery.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaQuery.ExecuteNonQuery();
                }

                miaQuery = new FbCommand("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                miaQuery.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                myQuery = new FbDataAdapter(miaQuery);
                myCB = new FbCommandBuilder(myQuery);
                myQuery.Fill(myDataSet, "LIVING_PRGSIRENA");

                DataRow row = myDataSet.Tables["LIVING_PRGSIRENA"].NewRow();

                row["NUMEROSERIE"] = seriale2;
                // PROGRESSIVO receives `seriale2` itself rather than 0. `LoadPrgSirena3051` does
                // not use PROGRESSIVO, whereas `LoadPrgSirena60` routes any nonzero value to
                // `PrgSirena_VR[value - 1]`.
                row["PROGRESSIVO"] = seriale2;
                // Columns B0 to B15 map to indexes 0 to 15 in order, so `PrgSirena` must have at
                // least 16 elements.
                row["B0"] = _ram.PrgSirena[0];
                row["B1"] = _ram.PrgSirena[1];
                row["B2"] = _ram.PrgSirena[2];
                row["B3"] = _ram.PrgSirena[3];
                row["B4"] = _ram.PrgSirena[4];
                row["B5"] = _ram.PrgSirena[5];
                row["B6"] = _ram.PrgSirena[6];
                row["B7"] = _ram.PrgSirena[7];
                row["B8"] = _ram.PrgSirena[8];
                row["B9"] = _ram.PrgSirena[9];
                row["B10"] = _ram.PrgSirena[10];
                row["B11"] = _ram.PrgSirena[11];
                row["B12"] = _ram.PrgSirena[12];
                row["B13"] = _ram.PrgSirena[13];
                row["B14"] = _ram.PrgSirena[14];
                row["B15"] = _ram.PrgSirena[15];

                myDataSet.Tables["LIVING_PRGSIRENA"].Rows.Add(row);
                
                // Sends only the single added row, inside the transaction.
                myQuery.Update(myDataSet, "LIVING_PRGSIRENA");

                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                if (transaction != null)
                    transaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes 1 + `MAX_NUM_SIRENE` rows. PROGRESSIVO 0 holds `PrgSirena`, and PROGRESSIVO k
        /// holds `PrgSirena_VR[k - 1].prgsirena`, each as 16 bytes in columns B0 to B15.
        /// </summary>
        public void SavePrgSirena60(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miaQuery = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myQuery = null;
            FbCommandBuilder myCB = null;
            FbTransaction transaction = null;

            try
            {
                transaction = (FbTransaction)miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miaQuery = new FbCommand("DELETE FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                    miaQuery.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miaQuery.ExecuteNonQuery();
                }

                miaQuery = new FbCommand("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn, transaction);
                miaQuery.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                myQuery = new FbDataAdapter(miaQuery);
                myCB = new FbCommandBuilder(myQuery);
                myQuery.Fill(myDataSet, "LIVING_PRGSIRENA");

                DataRow row = myDataSet.Tables["LIVING_PRGSIRENA"].NewRow();

                row["NUMEROSERIE"] = seriale2;
                // PROGRESSIVO 0 is kept for the main program, and `LoadPrgSirena60` sends this row
                // back to `PrgSirena`.
                row["PROGRESSIVO"] = 0;
                row["B0"] = _ram.PrgSirena[0];
                row["B1"] = _ram.PrgSirena[1];
                row["B2"] = _ram.PrgSirena[2];
                row["B3"] = _ram.PrgSirena[3];
                row["B4"] = _ram.PrgSirena[4];
                row["B5"] = _ram.PrgSirena[5];
                row["B6"] = _ram.PrgSirena[6];
                row["B7"] = _ram.PrgSirena[7];
                row["B8"] = _ram.PrgSirena[8];
                row["B9"] = _ram.PrgSirena[9];
                row["B10"] = _ram.PrgSirena[10];
                row["B11"] = _ram.PrgSirena[11];
                row["B12"] = _ram.PrgSirena[12];
                row["B13"] = _ram.PrgSirena[13];
                row["B14"] = _ram.PrgSirena[14];
                row["B15"] = _ram.PrgSirena[15];

                myDataSet.Tables["LIVING_PRGSIRENA"].Rows.Add(row);

                // The offset keeps 0 free for the main row. For example, i = 0 is stored as
                // PROGRESSIVO 1, and the loader subtracts 1 to reach `PrgSirena_VR[0]`.
                for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    row = myDataSet.Tables["LIVING_PRGSIRENA"].NewRow();

                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = i + 1;
                    row["B0"] = _ram.PrgSirena_VR[i].prgsirena[0];
                    row["B1"] = _ram.PrgSirena_VR[i].prgsirena[1];
                    row["B2"] = _ram.PrgSirena_VR[i].prgsirena[2];
                    row["B3"] = _ram.PrgSirena_VR[i].prgsirena[3];
                    row["B4"] = _ram.PrgSirena_VR[i].prgsirena[4];
                    row["B5"] = _ram.PrgSirena_VR[i].prgsirena[5];
                    row["B6"] = _ram.PrgSirena_VR[i].prgsirena[6];
                    row["B7"] = _ram.PrgSirena_VR[i].prgsirena[7];
                    row["B8"] = _ram.PrgSirena_VR[i].prgsirena[8];
                    row["B9"] = _ram.PrgSirena_VR[i].prgsirena[9];
                    row["B10"] = _ram.PrgSirena_VR[i].prgsirena[10];
                    row["B11"] = _ram.PrgSirena_VR[i].prgsirena[11];
                    row["B12"] = _ram.PrgSirena_VR[i].prgsirena[12];
                    row["B13"] = _ram.PrgSirena_VR[i].prgsirena[13];
                    row["B14"] = _ram.PrgSirena_VR[i].prgsirena[14];
                    row["B15"] = _ram.PrgSirena_VR[i].prgsirena[15];

                    myDataSet.Tables["LIVING_PRGSIRENA"].Rows.Add(row);
                }
                // Every row built above, the main one and the per-siren ones, is inserted in this
                // single `Update` call.
                myQuery.Update(myDataSet, "LIVING_PRGSIRENA");

                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                // On failure nothing from this call stays in the table, including the delete of
                // `seriale1`'s rows.
                if (transaction != null)
                    transaction.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Copies the B0 to B15 bytes of every row for `seriale` into `PrgSirena`, whatever its
        /// PROGRESSIVO. When there are several rows, the last one returned decides the result. When
        /// there are none, `PrgSirena` is unchanged.
        /// </summary>
        public void LoadPrgSirena3051(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter myQuery = null;
            int progr;

            try
            {
                myQuery = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn);
                myQuery.SelectCommand.Parameters.Add("@seriale", seriale);

                myQuery.Fill(myDataSet, "LIVING_PRGSIRENA");

                DataRow row;
                for (int i = 0; i < myDataSet.Tables["LIVING_PRGSIRENA"].Rows.Count; i++)
                {
                    row = myDataSet.Tables["LIVING_PRGSIRENA"].Rows[i];
                    progr = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);

                    // Each row overwrites all 16 bytes, so earlier rows leave no trace.
                    _ram.PrgSirena[0] = myLib.general.ConvertiToByte(row["B0"]);
                    _ram.PrgSirena[1] = myLib.general.ConvertiToByte(row["B1"]);
                    _ram.PrgSirena[2] = myLib.general.ConvertiToByte(row["B2"]);
                    _ram.PrgSirena[3] = myLib.general.ConvertiToByte(row["B3"]);
                    _ram.PrgSirena[4] = myLib.general.ConvertiToByte(row["B4"]);
                    _ram.PrgSirena[5] = myLib.general.ConvertiToByte(row["B5"]);
                    _ram.PrgSirena[6] = myLib.general.ConvertiToByte(row["B6"]);
                    _ram.PrgSirena[7] = myLib.general.ConvertiToByte(row["B7"]);
                    _ram.PrgSirena[8] = myLib.general.ConvertiToByte(row["B8"]);
                    _ram.PrgSirena[9] = myLib.general.ConvertiToByte(row["B9"]);
                    _ram.PrgSirena[10] = myLib.general.ConvertiToByte(row["B10"]);
                    _ram.PrgSirena[11] = myLib.general.ConvertiToByte(row["B11"]);
                    _ram.PrgSirena[12] = myLib.general.ConvertiToByte(row["B12"]);
                    _ram.PrgSirena[13] = myLib.general.ConvertiToByte(row["B13"]);
                    _ram.PrgSirena[14] = myLib.general.ConvertiToByte(row["B14"]);
                    _ram.PrgSirena[15] = myLib.general.ConvertiToByte(row["B15"]);
                }
                // `Dispose` is skipped when the loop throws.
                myQuery.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

            /// <summary>
            /// Reverses the row layout of `SavePrgSirena60`, routing each row by PROGRESSIVO to
            /// either the main program or one per-siren program.
            /// </summary>
            public void LoadPrgSirena60(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet myDataSet = new DataSet();
            FbDataAdapter myQuery = null;
            int progr;

            try
            {
                myQuery = new FbDataAdapter("SELECT * FROM LIVING_PRGSIRENA WHERE NUMEROSERIE = @seriale", miaConn);
                myQuery.SelectCommand.Parameters.Add("@seriale", seriale);

                myQuery.Fill(myDataSet, "LIVING_PRGSIRENA");

                DataRow row;
                for (int i = 0; i < myDataSet.Tables["LIVING_PRGSIRENA"].Rows.Count; i++)
                {
                    row = myDataSet.Tables["LIVING_PRGSIRENA"].Rows[i];
                    progr = myLib.general.ConvertiToInt32(row["PROGRESSIVO"]);

                    // For example, PROGRESSIVO 0 fills `PrgSirena`, and PROGRESSIVO 3 fills
                    // `PrgSirena_VR[2]`. A negative or too large value throws and stops at the
                    // catch, with earlier rows already applied.
                    if (progr == 0)
                    {
                        _ram.PrgSirena[0] = myLib.general.ConvertiToByte(row["B0"]);
                        _ram.PrgSirena[1] = myLib.general.ConvertiToByte(row["B1"]);
                        _ram.PrgSirena[2] = myLib.general.ConvertiToByte(row["B2"]);
                        _ram.PrgSirena[3] = myLib.general.ConvertiToByte(row["B3"]);
                        _ram.PrgSirena[4] = myLib.general.ConvertiToByte(row["B4"]);
                        _ram.PrgSirena[5] = myLib.general.ConvertiToByte(row["B5"]);
                        _ram.PrgSirena[6] = myLib.general.ConvertiToByte(row["B6"]);
                        _ram.PrgSirena[7] = myLib.general.ConvertiToByte(row["B7"]);
                        _ram.PrgSirena[8] = myLib.general.ConvertiToByte(row["B8"]);
                        _ram.PrgSirena[9] = myLib.general.ConvertiToByte(row["B9"]);
                        _ram.PrgSirena[10] = myLib.general.ConvertiToByte(row["B10"]);
                        _ram.PrgSirena[11] = myLib.general.ConvertiToByte(row["B11"]);
                        _ram.PrgSirena[12] = myLib.general.ConvertiToByte(row["B12"]);
                        _ram.PrgSirena[13] = myLib.general.ConvertiToByte(row["B13"]);
                        _ram.PrgSirena[14] = myLib.general.ConvertiToByte(row["B14"]);
                        _ram.PrgSirena[15] = myLib.general.ConvertiToByte(row["B15"]);
                    }
                    else
                    {
                        // The `- 1` undoes the `i + 1` offset used when saving.
                        _ram.PrgSirena_VR[progr - 1].prgsirena[0] = myLib.general.ConvertiToByte(row["B0"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[1] = myLib.general.ConvertiToByte(row["B1"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[2] = myLib.general.ConvertiToByte(row["B2"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[3] = myLib.general.ConvertiToByte(row["B3"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[4] = myLib.general.ConvertiToByte(row["B4"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[5] = myLib.general.ConvertiToByte(row["B5"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[6] = myLib.general.ConvertiToByte(row["B6"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[7] = myLib.general.ConvertiToByte(row["B7"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[8] = myLib.general.ConvertiToByte(row["B8"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[9] = myLib.general.ConvertiToByte(row["B9"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[10] = myLib.general.ConvertiToByte(row["B10"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[11] = myLib.general.ConvertiToByte(row["B11"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[12] = myLib.general.ConvertiToByte(row["B12"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[13] = myLib.general.ConvertiToByte(row["B13"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[14] = myLib.general.ConvertiToByte(row["B14"]);
                        _ram.PrgSirena_VR[progr - 1].prgsirena[15] = myLib.general.ConvertiToByte(row["B15"]);
                    }
                }
                // Reached only when every row was applied.
                myQuery.Dispose();
            }
            catch (System.Exception ex)
            {
                // The error is only displayed. `_ram` keeps whatever rows were copied before the
                // failure.
                MessageBox.Show(ex.Message);
            }
        }

    }
}
