/*
 * Saves and reloads three groups of programmable logic in the RAM image: counters, timers and
 * programmable events, each in its own Firebird table keyed by NUMEROSERIE. Every Save method runs
 * inside one transaction. It optionally deletes the rows of a first serial number, then reads the
 * rows of a second serial number to get the table layout. It then adds one new row per RAM entry,
 * inserts them all through a command builder and commits, rolling back on any error. Each Load
 * method reads the rows of one serial number and writes them back into the RAM slot named by the
 * row's index column. A table saved by a Save method is read back by the matching Load method.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO.Ports;
using FirebirdSql.Data.FirebirdClient;
using myLib;


namespace Centrale5
{
    public partial class Database
    {

        /// <summary>
        /// seriale1 selects the rows to delete first, and -1 skips the delete. seriale2 is the
        /// serial number the new rows are written under. Exactly ten counters (indices 0 to 9) are
        /// written, whatever the size of contatori.
        /// </summary>
        public void Saveevprogcontatore(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;
            FbCommandBuilder databaseCommandBuilder = null;
            FbTransaction miaTransazione = null;

            try
            {
                // The delete, the select and the inserts share this transaction, so a failure in
                // any of them is undone by the rollback below.
                miaTransazione = miaConn.BeginTransaction();

                // -1 is the value that means nothing to delete. For example,
                // Saveevprogcontatore(-1, 100, …) only inserts, while (100, 100, …) first removes
                // the old rows of unit 100 and then writes the new set.
                if (seriale1 != -1)
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }
                // The select fills the DataSet with the table's columns and any rows already
                // stored for seriale2. Those rows stay in the Unchanged state, so Update leaves
                // them alone; only the rows added below are written.
                miocomando = new FbCommand("SELECT * FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                databaseDataAdapter = new FbDataAdapter(miocomando);
                // The builder is never read again, but creating it attaches it to the adapter.
                // This gives Update the INSERT command it needs for the added rows.
                databaseCommandBuilder = new FbCommandBuilder(databaseDataAdapter);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_EV_PROG_CONTATORE");
                DataRow datatableRow;
                // Both NUMCONTATORE and PROGRESSIVO get the loop index, which is the key
                // Loadevprogcontatore later uses to find the RAM slot.
                for (int i = 0; i < 10; i++)
                {
                    datatableRow = databaseDataset.Tables["LIVING_EV_PROG_CONTATORE"].NewRow();
                    datatableRow["NUMEROSERIE"] = seriale2;
                    datatableRow["NUMCONTATORE"] = i;
                    datatableRow["PROGRESSIVO"] = i;
                    datatableRow["IMPULSI"] = _ram.contatori[i].num_impulsi;
                    datatableRow["AUTORESET"] = _ram.contatori[i].tempo_autoreset;
                    datatableRow["START1"] = _ram.contatori[i].evento_di_start[0].evento_fronte;
                    datatableRow["START2"] = _ram.contatori[i].evento_di_start[1].evento_fronte;
                    datatableRow["START3"] = _ram.contatori[i].evento_di_start[2].evento_fronte;
                    datatableRow["START4"] = _ram.contatori[i].evento_di_start[3].evento_fronte;
                    datatableRow["RESET1"] = _ram.contatori[i].evento_reset[0].evento_fronte;
                    datatableRow["RESET2"] = _ram.contatori[i].evento_reset[1].evento_fronte;
                    datatableRow["RESET3"] = _ram.contatori[i].evento_reset[2].evento_fronte;
                    datatableRow["RESET4"] = _ram.contatori[i].evento_reset[3].evento_fronte;
                    datatableRow["OPZIONI"] = _ram.contatori[i].opzioni.free;
                    databaseDataset.Tables["LIVING_EV_PROG_CONTATORE"].Rows.Add(datatableRow);
                }
                // All the new rows are sent in one Update call, and the commit after it makes the
                // delete and the inserts visible together.
                databaseDataAdapter.Update(databaseDataset, "LIVING_EV_PROG_CONTATORE");
                miaTransazione.Commit();
            }
            catch (Exception ex)
            {
                // The null check covers a failure in BeginTransaction itself, when there is no
                // transaction to roll back.
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Fills contatori from the rows of one serial number. A counter with no row keeps its
        /// current values, and the method never clears entries first.
        /// </summary>
        public void Loadevprogcontatore(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;

            try
            {
                databaseDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn);
                databaseDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_EV_PROG_CONTATORE");
                DataRow datatableRow;
                for (int i = 0; i < databaseDataset.Tables["LIVING_EV_PROG_CONTATORE"].Rows.Count; i++)
                {
                    datatableRow = databaseDataset.Tables["LIVING_EV_PROG_CONTATORE"].Rows[i];
                    // NUMCONTATORE picks the counter slot, so a row written with index 4 by
                    // Saveevprogcontatore returns to contatori[4].
                    int indice = myLib.general.ConvertiToInt32(datatableRow["NUMCONTATORE"]);
                    // Pulse count, auto-reset time and the four start and four reset events are
                    // each converted to UInt16, mirroring the columns written on save.
                    _ram.contatori[indice].num_impulsi = myLib.general.ConvertiToUInt16(datatableRow["IMPULSI"], 0);
                    _ram.contatori[indice].tempo_autoreset = myLib.general.ConvertiToUInt16(datatableRow["AUTORESET"], 0);
                    _ram.contatori[indice].evento_di_start[0].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["START1"], 0);
                    _ram.contatori[indice].evento_di_start[1].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["START2"], 0);
                    _ram.contatori[indice].evento_di_start[2].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["START3"], 0);
                    _ram.contatori[indice].evento_di_start[3].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["START4"], 0);
                    _ram.contatori[indice].evento_reset[0].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["RESET1"], 0);
                    _ram.contatori[indice].evento_reset[1].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["RESET2"], 0);
                    _ram.contatori[indice].evento_reset[2].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["RESET3"], 0);
                    _ram.contatori[indice].evento_reset[3].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["RESET4"], 0);
                    // The OPZIONI column carries only the free byte of the options, the same field
                    // Saveevprogcontatore stores.
                    _ram.contatori[indice].opzioni.free = myLib.general.ConvertiToByte(datatableRow["OPZIONI"]);
                }
                databaseDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                // A failure stops the loop, so counters read before the failing row keep their new
                // values.
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Same delete, select, insert and commit sequence as Saveevprogcontatore, for the timers
        /// table. The number of rows comes from general.MAX_NUM_TEMPORIZZATORI instead of a fixed
        /// count.
        /// </summary>
        public void Saveevprogtempor(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;
            FbCommandBuilder databaseCommandBuilder = null;
            FbTransaction miaTransazione = null;

            try
            {
                miaTransazione = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }
                miocomando = new FbCommand("SELECT * FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                databaseDataAdapter = new FbDataAdapter(miocomando);
                databaseCommandBuilder = new FbCommandBuilder(databaseDataAdapter);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_EV_PROG_TEMPORIZZ");
                DataRow datatableRow;
                // One row per timer, each keyed by the loop index in both NUMTEMPO and
                // PROGRESSIVO.
                for (int i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
                {
                    datatableRow = databaseDataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].NewRow();
                    datatableRow["NUMEROSERIE"] = seriale2;
                    datatableRow["NUMTEMPO"] = i;
                    datatableRow["PROGRESSIVO"] = i;
                    datatableRow["TEMPO"] = _ram.temporizzatori[i].tempo;
                    datatableRow["START1"] = _ram.temporizzatori[i].evento_di_start[0].evento_fronte;
                    datatableRow["START2"] = _ram.temporizzatori[i].evento_di_start[1].evento_fronte;
                    datatableRow["START3"] = _ram.temporizzatori[i].evento_di_start[2].evento_fronte;
                    datatableRow["START4"] = _ram.temporizzatori[i].evento_di_start[3].evento_fronte;
                    datatableRow["RESET1"] = _ram.temporizzatori[i].evento_reset[0].evento_fronte;
                    datatableRow["RESET2"] = _ram.temporizzatori[i].evento_reset[1].evento_fronte;
                    datatableRow["RESET3"] = _ram.temporizzatori[i].evento_reset[2].evento_fronte;
                    datatableRow["RESET4"] = _ram.temporizzatori[i].evento_reset[3].evento_fronte;
                    // Only on_su_conteggio of the timer options is stored in OPZIONI.
                    datatableRow["OPZIONI"] = _ram.temporizzatori[i].opzioni.on_su_conteggio;
                    databaseDataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows.Add(datatableRow);
                }
                databaseDataAdapter.Update(databaseDataset, "LIVING_EV_PROG_TEMPORIZZ");
                miaTransazione.Commit();
            }
            catch (Exception ex)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Fills temporizzatori from the rows of one serial number, using NUMTEMPO as the slot.
        /// Timers without a row are left unchanged.
        /// </summary>
        public void Loadevprogtempor(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;

            try
            {
                databaseDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale", miaConn);
                databaseDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_EV_PROG_TEMPORIZZ");
                DataRow datatableRow;
                for (int i = 0; i < databaseDataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows.Count; i++)
                {
                    datatableRow = databaseDataset.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows[i];
                    // NUMTEMPO must lie within temporizzatori; otherwise the exception ends the
                    // load at this row.
                    int indice = myLib.general.ConvertiToInt32(datatableRow["NUMTEMPO"]);
                    _ram.temporizzatori[indice].tempo = myLib.general.ConvertiToUInt16(datatableRow["TEMPO"], 0);
                    _ram.temporizzatori[indice].evento_di_start[0].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["START1"], 0);
                    _ram.temporizzatori[indice].evento_di_start[1].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["START2"], 0);
                    _ram.temporizzatori[indice].evento_di_start[2].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["START3"], 0);
                    _ram.temporizzatori[indice].evento_di_start[3].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["START4"], 0);
                    _ram.temporizzatori[indice].evento_reset[0].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["RESET1"], 0);
                    _ram.temporizzatori[indice].evento_reset[1].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["RESET2"], 0);
                    _ram.temporizzatori[indice].evento_reset[2].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["RESET3"], 0);
                    _ram.temporizzatori[indice].evento_reset[3].evento_fronte = myLib.general.ConvertiToUInt16(datatableRow["RESET4"], 0);
                    _ram.temporizzatori[indice].opzioni.on_su_conteggio = myLib.general.ConvertiToByte(datatableRow["OPZIONI"]);
                }
                databaseDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Same transactional delete-then-insert pattern for programmable events. It writes
        /// general.MAX_NUM_PROGRAMMABILE rows, each holding the event text and its note.
        /// </summary>
        public void Saveeventoprogrammabile(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;
            FbCommandBuilder databaseCommandBuilder = null;
            FbTransaction miaTransazione = null;

            try
            {
                miaTransazione = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_EV_PROG WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                    miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }
                miocomando = new FbCommand("SELECT * FROM LIVING_EV_PROG WHERE NUMEROSERIE = @seriale", miaConn, miaTransazione);
                miocomando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                databaseDataAdapter = new FbDataAdapter(miocomando);
                databaseCommandBuilder = new FbCommandBuilder(databaseDataAdapter);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_EV_PROG");
                DataRow datatableRow;
                // The loop index becomes NUMEVPROG, the key Loadeventoprogrammabile reads back.
                for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
                {
                    datatableRow = databaseDataset.Tables["LIVING_EV_PROG"].NewRow();
                    datatableRow["NUMEROSERIE"] = seriale2;
                    datatableRow["NUMEVPROG"] = i;
                    datatableRow["PROGRESSIVO"] = i;
                    // Null strings are replaced with empty ones so each row receives a text value.
                    // The replacement is written into the RAM entry as well, not only into the
                    // row.
                    if (_ram.eventoprogr[i].evprog == null) _ram.eventoprogr[i].evprog = "";
                    if (_ram.eventoprogr[i].Nota == null) _ram.eventoprogr[i].Nota = "";
                    datatableRow["EVENTO_PROG"] = _ram.eventoprogr[i].evprog;
                    datatableRow["NOTA"] = _ram.eventoprogr[i].Nota;
                    databaseDataset.Tables["LIVING_EV_PROG"].Rows.Add(datatableRow);
                }
                databaseDataAdapter.Update(databaseDataset, "LIVING_EV_PROG");
                miaTransazione.Commit();
            }
            catch (Exception ex)
            {
                if (miaTransazione != null) miaTransazione.Rollback();
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Restores event text and note for each row of the serial number, with NUMEVPROG as the
        /// slot in eventoprogr.
        /// </summary>
        public void Loadeventoprogrammabile(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet databaseDataset = new DataSet();
            FbDataAdapter databaseDataAdapter = null;

            try
            {
                databaseDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG WHERE NUMEROSERIE = @seriale", miaConn);
                databaseDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                databaseDataAdapter.Fill(databaseDataset, "LIVING_EV_PROG");
                DataRow datatableRow;
                for (int i = 0; i < databaseDataset.Tables["LIVING_EV_PROG"].Rows.Count; i++)
                {
                    datatableRow = databaseDataset.Tables["LIVING_EV_PROG"].Rows[i];
                    int indice = myLib.general.ConvertiToInt32(datatableRow["NUMEVPROG"]);
                    // A NULL column comes back as an empty string, because DBNull.ToString returns
                    // an empty string.
                    _ram.eventoprogr[indice].evprog = datatableRow["EVENTO_PROG"].ToString();
                    _ram.eventoprogr[indice].Nota = datatableRow["NOTA"].ToString();
                }
                databaseDataAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
