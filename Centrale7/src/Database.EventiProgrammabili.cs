/*
 * Copies programmable-event settings between the shared Tag_RAM_Globale structure and Firebird
 * tables keyed by NUMEROSERIE. The tables hold counters, timers, programmable events, phone
 * numbers, macros and SMS texts. Each Save method runs in one transaction on the caller's
 * connection. It deletes the rows of seriale1 unless that is -1, fills a DataSet with the rows of
 * seriale2 so an FbCommandBuilder can derive an insert, and adds one new row per array slot. It
 * then lets the adapter insert them and commits. Each Load method reads one serial's rows without
 * a transaction and writes each row into the array slot named by its index column. In both
 * directions a failure is shown in a MessageBox and not thrown to the caller.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    public partial class Database
    {

        /// <summary>
        /// Stores the ten counter configurations of _ram under seriale2. Passing the same serial as
        /// seriale1 replaces the stored set. For example, seriale1 = 5 and seriale2 = 5 deletes
        /// serial 5's rows, then inserts 10 rows with NUMCONTATORE and PROGRESSIVO 0 to 9. With
        /// seriale1 = -1 nothing is deleted first.
        /// </summary>
        public void Saveevprogcontatore(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            String strsql;
            FbCommand fbCommand = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter fbAdapter = null;
            FbCommandBuilder fbBuilder = null;
            // Stays null until BeginTransaction succeeds, so the catch can tell whether there is
            // anything to roll back.
            FbTransaction tran = null;
            int index = 0;
            try
            {
                // BeginTransaction needs miaConn already open. The delete, the select and the
                // inserts all run on tran, so they are committed or undone together.
                tran = miaConn.BeginTransaction();
                // -1 is the value meaning there are no previous rows to remove.
                if (seriale1 != -1)
                {
                    strsql = "DELETE FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale";
                    fbCommand = new FbCommand(strsql, miaConn, tran);
                    fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    fbCommand.ExecuteNonQuery();                    
                }

                // Fills the table with the current rows of seriale2, which gives NewRow its
                // columns and gives the builder the SELECT it derives commands from. Rows loaded
                // here stay Unchanged, so Update sends only the rows added below.
                strsql = "SELECT * FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale";
                fbCommand = new FbCommand(strsql, miaConn, tran);
                fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                fbAdapter = new FbDataAdapter(fbCommand);
                // Constructing the builder attaches it to fbAdapter, which is how Update gets an
                // INSERT command for the Added rows.
                fbBuilder = new FbCommandBuilder(fbAdapter);
                fbAdapter.Fill(dataSet, "LIVING_EV_PROG_CONTATORE");
                DataRow row;
                // The bound 10 is fixed here, so contatori needs at least ten elements and each
                // start and reset array at least four. A shorter array throws, and the catch rolls
                // back, including the delete.
                for (index = 0; index < 10; ++index)
                {
                    row = dataSet.Tables["LIVING_EV_PROG_CONTATORE"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    // NUMCONTATORE is the value Loadevprogcontatore uses to put the row back into
                    // the same slot.
                    row["NUMCONTATORE"] = index;
                    row["PROGRESSIVO"] = index;
                    row["IMPULSI"] = _ram.contatori[index].num_impulsi;
                    row["AUTORESET"] = _ram.contatori[index].tempo_autoreset;
                    row["START1"] = _ram.contatori[index].evento_di_start[0].evento_fronte;
                    row["START2"] = _ram.contatori[index].evento_di_start[1].evento_fronte;
                    row["START3"] = _ram.contatori[index].evento_di_start[2].evento_fronte;
                    row["START4"] = _ram.contatori[index].evento_di_start[3].evento_fronte;
                    row["RESET1"] = _ram.contatori[index].evento_reset[0].evento_fronte;
                    row["RESET2"] = _ram.contatori[index].evento_reset[1].evento_fronte;
                    row["RESET3"] = _ram.contatori[index].evento_reset[2].evento_fronte;
                    row["RESET4"] = _ram.contatori[index].evento_reset[3].evento_fronte;
                    // Of the counter options, only opzioni.free is stored, in OPZIONI.
                    row["OPZIONI"] = _ram.contatori[index].opzioni.free;
                    dataSet.Tables["LIVING_EV_PROG_CONTATORE"].Rows.Add(row);
                }

                // Update inserts every Added row, and its returned count is not used. The commit
                // comes after it, so a failed insert also rolls back the delete above.
                int rowsAffected = fbAdapter.Update(dataSet, "LIVING_EV_PROG_CONTATORE");
                tran.Commit();
            }
            catch (System.Exception ex)
            {
                // After the rollback the message is shown and the method returns normally, so the
                // caller gets no failure signal.
                if (tran != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
            }

        }

      
        /// <summary>
        /// Loads the counter rows of seriale into _ram.contatori. No transaction is used. A slot
        /// with no matching row keeps whatever it held before, and zero rows leave _ram untouched.
        /// </summary>
        public void Loadevprogcontatore(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter fbDataAdapter = null;
            try
            {
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG_CONTATORE WHERE NUMEROSERIE = @seriale", miaConn);
                // The parameter is added by name and value, so its type is taken from the Int64
                // argument and not set explicitly as in the Save methods.
                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(dataSet, "LIVING_EV_PROG_CONTATORE");
                DataRow row;
                // The loop follows the number of rows returned, not the fixed 10 used when saving.
                for (int index = 0; index < dataSet.Tables["LIVING_EV_PROG_CONTATORE"].Rows.Count; ++index)
                {

                    row = dataSet.Tables["LIVING_EV_PROG_CONTATORE"].Rows[index];
                    // The stored NUMCONTATORE chooses the slot, so row order does not matter. A
                    // value outside contatori throws into the catch after earlier rows have
                    // already been written into _ram.
                    Int32 numcontatore = myLib.general.ConvertiToInt32(row["NUMCONTATORE"]);
                    // The fields below mirror Saveevprogcontatore column for column, each 16-bit
                    // value going through ConvertiToUInt16 with 0 as its second argument.
                    _ram.contatori[numcontatore].num_impulsi = myLib.general.ConvertiToUInt16(row["IMPULSI"],0);
                    _ram.contatori[numcontatore].tempo_autoreset = myLib.general.ConvertiToUInt16(row["AUTORESET"],0);
                    _ram.contatori[numcontatore].evento_di_start[0].evento_fronte = myLib.general.ConvertiToUInt16(row["START1"],0);
                    _ram.contatori[numcontatore].evento_di_start[1].evento_fronte = myLib.general.ConvertiToUInt16(row["START2"],0);
                    _ram.contatori[numcontatore].evento_di_start[2].evento_fronte = myLib.general.ConvertiToUInt16(row["START3"],0);
                    _ram.contatori[numcontatore].evento_di_start[3].evento_fronte = myLib.general.ConvertiToUInt16(row["START4"],0);
                    _ram.contatori[numcontatore].evento_reset[0].evento_fronte = myLib.general.ConvertiToUInt16(row["RESET1"],0);
                    _ram.contatori[numcontatore].evento_reset[1].evento_fronte = myLib.general.ConvertiToUInt16(row["RESET2"],0);
                    _ram.contatori[numcontatore].evento_reset[2].evento_fronte = myLib.general.ConvertiToUInt16(row["RESET3"],0);
                    _ram.contatori[numcontatore].evento_reset[3].evento_fronte = myLib.general.ConvertiToUInt16(row["RESET4"],0);
                    // OPZIONI goes back into opzioni.free as a byte.
                    _ram.contatori[numcontatore].opzioni.free = myLib.general.ConvertiToByte(row["OPZIONI"]);

                }
                // Dispose is reached only when every row was applied. The catch path does not
                // reach it.
                fbDataAdapter.Dispose();
             }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Same delete-select-insert pattern as Saveevprogcontatore, for the timers. One row is
        /// written per index up to general.MAX_NUM_TEMPORIZZATORI, and NUMTEMPO identifies the
        /// timer.
        /// </summary>
        public void Saveevprogtempor(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            String strsql;
            FbCommand fbCommand = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter fbAdapter = null;
            FbCommandBuilder fbBuilder = null;
            FbTransaction tran = null;
            int index = 0;
            try
            {
                // The transaction groups the optional delete of seriale1 with the inserts for
                // seriale2, so a failure in either leaves the table as it was.
                tran = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    strsql = "DELETE FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale";
                    fbCommand = new FbCommand(strsql, miaConn, tran);
                    fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    fbCommand.ExecuteNonQuery();                    
                }

                strsql = "SELECT * FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale";
                fbCommand = new FbCommand(strsql, miaConn, tran);
                fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                fbAdapter = new FbDataAdapter(fbCommand);
                fbBuilder = new FbCommandBuilder(fbAdapter);
                // Rows of seriale2 that were not deleted come back Unchanged and are left as they
                // are. Only the new rows are inserted.
                fbAdapter.Fill(dataSet, "LIVING_EV_PROG_TEMPORIZZ");
                DataRow row;
                // temporizzatori and its four-element start and reset arrays must cover every
                // index below MAX_NUM_TEMPORIZZATORI, or the indexing throws and everything rolls
                // back.
                for (index = 0; index < general.MAX_NUM_TEMPORIZZATORI; ++index)
                {
                    row = dataSet.Tables["LIVING_EV_PROG_TEMPORIZZ"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMTEMPO"] = index;
                    row["PROGRESSIVO"] = index;
                    row["TEMPO"] = _ram.temporizzatori[index].tempo;
                    row["START1"] = _ram.temporizzatori[index].evento_di_start[0].evento_fronte;
                    row["START2"] = _ram.temporizzatori[index].evento_di_start[1].evento_fronte;
                    row["START3"] = _ram.temporizzatori[index].evento_di_start[2].evento_fronte;
                    row["START4"] = _ram.temporizzatori[index].evento_di_start[3].evento_fronte;
                    row["RESET1"] = _ram.temporizzatori[index].evento_reset[0].evento_fronte;
                    row["RESET2"] = _ram.temporizzatori[index].evento_reset[1].evento_fronte;
                    row["RESET3"] = _ram.temporizzatori[index].evento_reset[2].evento_fronte;
                    row["RESET4"] = _ram.temporizzatori[index].evento_reset[3].evento_fronte;
                    // OPZIONI holds only opzioni.on_su_conteggio for timers.
                    row["OPZIONI"] = _ram.temporizzatori[index].opzioni.on_su_conteggio;
                    dataSet.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows.Add(row);
                }

                // Inserts the Added rows through the builder's command, before the commit that
                // makes delete and inserts permanent together.
                int rowsAffected = fbAdapter.Update(dataSet, "LIVING_EV_PROG_TEMPORIZZ");
                tran.Commit();
            }
            catch (System.Exception ex)
            {
                // tran is null only if BeginTransaction itself failed, in which case nothing needs
                // undoing.
                if (tran != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
            }

        }


       

        /// <summary>
        /// Loads timer rows of seriale into _ram.temporizzatori. Each row lands in the slot named
        /// by its NUMTEMPO, and slots without a row keep their previous values.
        /// </summary>
        public void Loadevprogtempor(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter fbDataAdapter = null;
            try
            {
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG_TEMPORIZZ WHERE NUMEROSERIE = @seriale", miaConn);
                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(dataSet, "LIVING_EV_PROG_TEMPORIZZ");
                DataRow row;
                for (int index = 0; index < dataSet.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows.Count; ++index)
                {

                    row = dataSet.Tables["LIVING_EV_PROG_TEMPORIZZ"].Rows[index];
                    // An out-of-range NUMTEMPO throws into the catch, leaving the rows already
                    // processed in _ram.
                    Int32 numtempo = myLib.general.ConvertiToInt32(row["NUMTEMPO"]);
                    // TEMPO and the eight event fields mirror Saveevprogtempor and are read back
                    // as 16-bit values.
                    _ram.temporizzatori[numtempo].tempo = myLib.general.ConvertiToUInt16(row["TEMPO"],0);
                    _ram.temporizzatori[numtempo].evento_di_start[0].evento_fronte = myLib.general.ConvertiToUInt16(row["START1"],0);
                    _ram.temporizzatori[numtempo].evento_di_start[1].evento_fronte = myLib.general.ConvertiToUInt16(row["START2"],0);
                    _ram.temporizzatori[numtempo].evento_di_start[2].evento_fronte = myLib.general.ConvertiToUInt16(row["START3"],0);
                    _ram.temporizzatori[numtempo].evento_di_start[3].evento_fronte = myLib.general.ConvertiToUInt16(row["START4"],0);
                    _ram.temporizzatori[numtempo].evento_reset[0].evento_fronte = myLib.general.ConvertiToUInt16(row["RESET1"],0);
                    _ram.temporizzatori[numtempo].evento_reset[1].evento_fronte = myLib.general.ConvertiToUInt16(row["RESET2"],0);
                    _ram.temporizzatori[numtempo].evento_reset[2].evento_fronte = myLib.general.ConvertiToUInt16(row["RESET3"],0);
                    _ram.temporizzatori[numtempo].evento_reset[3].evento_fronte = myLib.general.ConvertiToUInt16(row["RESET4"],0);
                    // OPZIONI returns to opzioni.on_su_conteggio.
                    _ram.temporizzatori[numtempo].opzioni.on_su_conteggio = myLib.general.ConvertiToByte(row["OPZIONI"]);
                }
                fbDataAdapter.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }



        /// <summary>
        /// Stores the text and note of each programmable event for slots 0 up to
        /// general.MAX_NUM_PROGRAMMABILE under seriale2. It uses the same transaction, optional
        /// delete of seriale1, and insert-through-builder sequence as the other Save methods.
        /// </summary>
        public void Saveeventoprogrammabile(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            String strsql;
            FbCommand fbCommand = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter fbAdapter = null;
            FbCommandBuilder fbBuilder = null;
            FbTransaction tran = null;
            int index = 0;
            try
            {

                // Begun before the delete so that a failure while building or inserting rows also
                // restores the deleted rows of seriale1.
                tran = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    strsql = "DELETE FROM LIVING_EV_PROG WHERE NUMEROSERIE = @seriale";
                    fbCommand = new FbCommand(strsql, miaConn, tran);
                    fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    fbCommand.ExecuteNonQuery();
                }

                strsql = "SELECT * FROM LIVING_EV_PROG WHERE NUMEROSERIE = @seriale";
                fbCommand = new FbCommand(strsql, miaConn, tran);
                fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                fbAdapter = new FbDataAdapter(fbCommand);
                fbBuilder = new FbCommandBuilder(fbAdapter);
                // Supplies the LIVING_EV_PROG columns for NewRow and the SELECT from which the
                // builder makes the insert.
                fbAdapter.Fill(dataSet, "LIVING_EV_PROG");
                DataRow row;
                // Bound is MAX_NUM_PROGRAMMABILE, so eventoprogr must have at least that many
                // elements.
                for (index = 0; index < general.MAX_NUM_PROGRAMMABILE; ++index)
                {
                    row = dataSet.Tables["LIVING_EV_PROG"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEVPROG"] = index;
                    row["PROGRESSIVO"] = index;
                 
                    // A null evprog or Nota is replaced by an empty string in the _ram slot itself
                    // before it is copied. The row then gets empty text, and the slot keeps the
                    // replacement.
                    if (_ram.eventoprogr[index].evprog == null) _ram.eventoprogr[index].evprog = "";
                    if (_ram.eventoprogr[index].Nota == null) _ram.eventoprogr[index].Nota = "";

                    row["EVENTO_PROG"] = _ram.eventoprogr[index].evprog;
                    row["NOTA"] = _ram.eventoprogr[index].Nota;
                    dataSet.Tables["LIVING_EV_PROG"].Rows.Add(row);
                }

                // Only the newly added rows are inserted, and the count is not used.
                int rowsAffected = fbAdapter.Update(dataSet, "LIVING_EV_PROG");
                tran.Commit();
            }
            catch (System.Exception ex)
            {
                if (tran != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
            }

        }


        /// <summary>
        /// Loads the programmable-event texts of seriale into _ram.eventoprogr, placing each row by
        /// its NUMEVPROG. Slots with no row are left unchanged.
        /// </summary>
        public void Loadeventoprogrammabile(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter fbDataAdapter = null;
            try
            {
           fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EV_PROG WHERE NUMEROSERIE = @seriale", miaConn);
                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(dataSet, "LIVING_EV_PROG");
                DataRow row;
                for (int index = 0; index < dataSet.Tables["LIVING_EV_PROG"].Rows.Count; ++index)
                {
                    row = dataSet.Tables["LIVING_EV_PROG"].Rows[index];
                    // NUMEVPROG picks the slot. A value outside eventoprogr throws into the catch
                    // after earlier rows were applied.
                    Int32 numeveprog = myLib.general.ConvertiToInt32(row["NUMEVPROG"]);
                    // ToString on a NULL column yields an empty string, since DBNull converts to
                    // empty text, so evprog and Nota are never set to null here.
                    _ram.eventoprogr[numeveprog].evprog = row["EVENTO_PROG"].ToString();
                    _ram.eventoprogr[numeveprog].Nota = row["NOTA"].ToString();                  
                }
                fbDataAdapter.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }
               

        /// <summary>
        /// Stores one row per entry of _ram.NumTelSmartlink under seriale2, converting the numero
        /// byte field to text. It follows the same transactional delete-then-insert sequence as the
        /// other Save methods.
        /// </summary>
        public void SaveNumTelNexus(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            String strsql;
            FbCommand fbCommand = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter fbAdapter = null;
            FbCommandBuilder fbBuilder = null;
            FbTransaction tran = null;
            int index = 0;
            try
            {
                // Opened first so the delete of seriale1 and the inserts succeed or fail together.
                tran = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    strsql = "DELETE FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale";
                    fbCommand = new FbCommand(strsql, miaConn, tran);
                    fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    fbCommand.ExecuteNonQuery();
                }

                strsql = "SELECT * FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale";
                fbCommand = new FbCommand(strsql, miaConn, tran);
                fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                fbAdapter = new FbDataAdapter(fbCommand);
                fbBuilder = new FbCommandBuilder(fbAdapter);
                fbAdapter.Fill(dataSet, "LIVING_NUMTEL_NEXUS");
                DataRow row;
                // Receives the text form of each number through a ref argument.
                String wl = "";
                for (index = 0; index < _ram.NumTelSmartlink.Length; ++index)
                {
                    // Reset for every entry so each conversion starts from an empty string.
                    wl = "";
                    row = dataSet.Tables["LIVING_NUMTEL_NEXUS"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    // The index columns are cast to Int16 here, unlike the other tables, which
                    // store the plain int.
                    row["NUMERO_NUMTEL"] = (Int16)index;
                    row["PROGRESSIVO"] = (Int16)index;
                    row["NOME"] = _ram.NumTelSmartlink[index].nome;
                    // byteToStr reads numero with 0 and 20 as its position arguments and returns
                    // the text through wl.
                    myLib.general.byteToStr(_ram.NumTelSmartlink[index].numero, 0, 20, ref wl);
                    row["NUMERO"] = wl;
                    row["MACRO_INDEX"] = (Int16)_ram.NumTelSmartlink[index].macro_index;
                    row["CODE_INDEX"] = (Int16)_ram.NumTelSmartlink[index].code_index;
                    // Only opzioni.rifiuta is stored, cast to Int16, in OPZIONI.
                    row["OPZIONI"] = (Int16)_ram.NumTelSmartlink[index].opzioni.rifiuta;
                    dataSet.Tables["LIVING_NUMTEL_NEXUS"].Rows.Add(row);
                }

                // Inserts all added rows in one Update call within tran, before Commit.
                int rowsAffected = fbAdapter.Update(dataSet, "LIVING_NUMTEL_NEXUS");
                tran.Commit();
            }
            catch (System.Exception ex)
            {
                if (tran != null)
                    tran.Rollback();                
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Loads phone-number entries of seriale into _ram.NumTelSmartlink by their NUMERO_NUMTEL.
        /// Entries with no row keep their previous contents.
        /// </summary>
        public void LoadNumTelNexus(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter fbDataAdapter = null;
            try
            {
                fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_NUMTEL_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(dataSet, "LIVING_NUMTEL_NEXUS");
                DataRow row;
                for (int index = 0; index < dataSet.Tables["LIVING_NUMTEL_NEXUS"].Rows.Count; ++index)
                {

                    row = dataSet.Tables["LIVING_NUMTEL_NEXUS"].Rows[index];
                    // NUMERO_NUMTEL chooses the entry. A value beyond NumTelSmartlink throws into
                    // the catch.
                    Int32 numero_numtel = myLib.general.ConvertiToInt32(row["NUMERO_NUMTEL"]);
                    _ram.NumTelSmartlink[numero_numtel].nome = row["NOME"].ToString();
                    // StrTobyteNexus writes the NUMERO text back into the numero field through
                    // ref, with 20 as its length argument, mirroring the 20 used by byteToStr on
                    // save.
                    myLib.general.StrTobyteNexus(ref _ram.NumTelSmartlink[numero_numtel].numero, 20, row["NUMERO"].ToString());
                    // The Int16 values saved for MACRO_INDEX, CODE_INDEX and OPZIONI come back as
                    // bytes through ConvertiToByte.
                    _ram.NumTelSmartlink[numero_numtel].macro_index = myLib.general.ConvertiToByte(row["MACRO_INDEX"]);
                    _ram.NumTelSmartlink[numero_numtel].code_index = myLib.general.ConvertiToByte(row["CODE_INDEX"]);
                    _ram.NumTelSmartlink[numero_numtel].opzioni.rifiuta = myLib.general.ConvertiToByte(row["OPZIONI"]);                  
                }
                fbDataAdapter.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Stores each entry of _ram.MacroSmartLink under seriale2: description, two macro types
        /// with four parameters each, event, confirmation and event description. It uses the shared
        /// transactional delete-then-insert sequence.
        /// </summary>
        public void SaveMacroNexus(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            String strsql;
            FbCommand fbCommand = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter fbAdapter = null;
            FbCommandBuilder fbBuilder = null;
            FbTransaction tran = null;
            int index = 0;
            try
            {
                // The whole replacement of the macro rows happens inside this transaction.
                tran = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    strsql = "DELETE FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale";
                    fbCommand = new FbCommand(strsql, miaConn, tran);
                    fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    fbCommand.ExecuteNonQuery();
                }

                strsql = "SELECT * FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale";
                fbCommand = new FbCommand(strsql, miaConn, tran);
                fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                fbAdapter = new FbDataAdapter(fbCommand);
                fbBuilder = new FbCommandBuilder(fbAdapter);
                fbAdapter.Fill(dataSet, "LIVING_MACRO_NEXUS");
                DataRow row;
                // The row count follows MacroSmartLink.Length, and NUMEROMACRO records each
                // entry's position for loading.
                for (index = 0; index < _ram.MacroSmartLink.Length; ++index)
                {
                    row = dataSet.Tables["LIVING_MACRO_NEXUS"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROMACRO"] = index;
                    row["PROGRESSIVO"] = index;
                    row["DESCRIZIONE"] = _ram.MacroSmartLink[index].descrizione;
                    row["TIPO_MACRO"] = _ram.MacroSmartLink[index].tipo_macro;
                    // parametro and paramtro2 are each read at elements 0 to 3 into their four
                    // columns, so each array needs at least four elements.
                    row["PARAMETRO_0"] = _ram.MacroSmartLink[index].parametro[0];
                    row["PARAMETRO_1"] = _ram.MacroSmartLink[index].parametro[1];
                    row["PARAMETRO_2"] = _ram.MacroSmartLink[index].parametro[2];
                    row["PARAMETRO_3"] = _ram.MacroSmartLink[index].parametro[3];
                    row["TIPO_MACRO2"] = _ram.MacroSmartLink[index].tipo_macro2;
                    row["PARAMETRO_2_0"] = _ram.MacroSmartLink[index].paramtro2[0];
                    row["PARAMETRO_2_1"] = _ram.MacroSmartLink[index].paramtro2[1];
                    row["PARAMETRO_2_2"] = _ram.MacroSmartLink[index].paramtro2[2];
                    row["PARAMETRO_2_3"] = _ram.MacroSmartLink[index].paramtro2[3];

                    // EVENTO, CONFERMA and DESCRIZIONEVENTO complete the row. LoadMacroNexus reads
                    // EVENTO back as a 16-bit value.
                    row["EVENTO"] = _ram.MacroSmartLink[index].evento;
                    row["CONFERMA"] = _ram.MacroSmartLink[index].conferma;
                    row["DESCRIZIONEVENTO"] = _ram.MacroSmartLink[index].DescrizioneEvento;
                    dataSet.Tables["LIVING_MACRO_NEXUS"].Rows.Add(row);
                }

                // Inserts the added macro rows, then the commit makes the delete and inserts
                // permanent together.
                int rowsAffected = fbAdapter.Update(dataSet, "LIVING_MACRO_NEXUS");
                tran.Commit();
            }
            catch (System.Exception ex)
            {
                if (tran != null)
                    tran.Rollback();
                MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Loads macro rows of seriale into _ram.MacroSmartLink, each at the index stored in
        /// NUMEROMACRO. Entries without a row keep their previous values.
        /// </summary>
        public void LoadMacroNexus(Int64 seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter fbDataAdapter = null;
            try
            {
           fbDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_MACRO_NEXUS WHERE NUMEROSERIE = @seriale", miaConn);
                fbDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fbDataAdapter.Fill(dataSet, "LIVING_MACRO_NEXUS");
                DataRow row;
                for (int index = 0; index < dataSet.Tables["LIVING_MACRO_NEXUS"].Rows.Count; ++index)
                {

                    row = dataSet.Tables["LIVING_MACRO_NEXUS"].Rows[index];
                    // NUMEROMACRO selects the entry. An out-of-range value throws into the catch,
                    // leaving earlier entries already updated.
                    Int32 indice = myLib.general.ConvertiToInt32(row["NUMEROMACRO"]);
                  
                    _ram.MacroSmartLink[indice].descrizione = row["DESCRIZIONE"].ToString();
                    // The type and parameter columns are read back as bytes into the same members
                    // the save wrote them from.
                    _ram.MacroSmartLink[indice].tipo_macro = myLib.general.ConvertiToByte(row["TIPO_MACRO"]);
                    _ram.MacroSmartLink[indice].parametro[0] = myLib.general.ConvertiToByte(row["PARAMETRO_0"]);
                    _ram.MacroSmartLink[indice].parametro[1] = myLib.general.ConvertiToByte(row["PARAMETRO_1"]);
                    _ram.MacroSmartLink[indice].parametro[2] = myLib.general.ConvertiToByte(row["PARAMETRO_2"]);
                    _ram.MacroSmartLink[indice].parametro[3] = myLib.general.ConvertiToByte(row["PARAMETRO_3"]);
                    _ram.MacroSmartLink[indice].tipo_macro2 = myLib.general.ConvertiToByte(row["TIPO_MACRO2"]);
                    _ram.MacroSmartLink[indice].paramtro2[0] = myLib.general.ConvertiToByte(row["PARAMETRO_2_0"]);
                    _ram.MacroSmartLink[indice].paramtro2[1] = myLib.general.ConvertiToByte(row["PARAMETRO_2_1"]);
                    _ram.MacroSmartLink[indice].paramtro2[2] = myLib.general.ConvertiToByte(row["PARAMETRO_2_2"]);
                    _ram.MacroSmartLink[indice].paramtro2[3] = myLib.general.ConvertiToByte(row["PARAMETRO_2_3"]);                  
                    // EVENTO is the only 16-bit field of a macro.
                    _ram.MacroSmartLink[indice].evento = myLib.general.ConvertiToUInt16(row["EVENTO"],0);
                    _ram.MacroSmartLink[indice].conferma = myLib.general.ConvertiToByte(row["CONFERMA"]);  
                    // As with DESCRIZIONE, a NULL column becomes an empty string through ToString.
                    _ram.MacroSmartLink[indice].DescrizioneEvento = row["DESCRIZIONEVENTO"].ToString();
                }
                fbDataAdapter.Dispose();
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Stores the text of each entry of _ram.smsSmartLink under seriale2, one row per entry
        /// with NUMEROSMS and PROGRESSIVO equal to its index. It uses the same transaction,
        /// optional delete of seriale1, and builder-driven insert as the other Save methods.
        /// </summary>
        public void SaveSmsNexus(Int64 seriale1, Int64 seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            String strsql;
            FbCommand fbCommand = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter fbAdapter = null;
            FbCommandBuilder fbBuilder = null;
            FbTransaction tran = null;
            int index = 0;
            try
            {
                // Groups the optional delete and the inserts so that either both take effect or
                // neither does.
                tran = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    strsql = "DELETE FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale";
                    fbCommand = new FbCommand(strsql, miaConn, tran);
                    fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    fbCommand.ExecuteNonQuery();
                }

                strsql = "SELECT * FROM LIVING_SMS_NEXUS WHERE NUMEROSERIE = @seriale";
                fbCommand = new FbCommand(strsql, miaConn, tran);
                fbCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                fbAdapter = new FbDataAdapter(fbCommand);
                fbBuilder = new FbCommandBuilder(fbAdapter);
                fbAdapter.Fill(dataSet, "LIVING_SMS_NEXUS");
                DataRow row;
                // One row per element of smsSmartLink, so the number of stored texts follows the
                // array length.
                for (index = 0; index < _ram.smsSmartLink.Length; ++index)
                {
                    row = dataSet.Tables["LIVING_SMS_NEXUS"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROSMS"] = index;
                    row["PROGRESSIVO"] = index;
                    row["SMS"] = _ram.smsSmartLink[index].sms;
                 
                    dataSet.Tables["LIVING_SMS_NEXUS"].Rows.Add(row);
                }

                // Inserts the added SMS rows inside tran. Commit follows only if this succeeds.
                int rowsAffected = fbAdapter.Update(dataSet, "LIVING_SMS_NEXUS");
                tran.Commit();
            }
            catch (System.Exception ex)
            {
                // The rollback restores any rows of seriale1 deleted above, and the error is then
                // only shown to the user.
                if (tran != null)
                    tran.Rollback();              
                MessageBox.Show(ex.Message);
            }

        }
    }
}
