/*
 * Copies parts of a general.Tag_RAM_Globale (user codes, the function and generic keys of each
 * code, and event tables) to and from Firebird tables whose rows are keyed by NUMEROSERIE. Each
 * Save method opens a transaction on the caller's connection, deletes the rows of seriale1 unless
 * it is -1, fills a DataTable for seriale2 to get the column layout, appends one new row per array
 * entry and lets an adapter Update, with an FbCommandBuilder attached, insert them before
 * committing. Each Load method reads the rows of one serial without a transaction and writes each
 * row into the array slot named by its number column, so slots with no stored row keep their
 * previous contents. Errors are shown in a MessageBox and not rethrown, and a failed save rolls
 * back everything it did. BeginTransaction needs the caller's connection to be open before any
 * Save method is called.
 */
using System;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;
using Centrale5;
using myLib;

namespace Centrale5
{
    public partial class Database
    {
        #region salva e carica codici

        //prima versione (serie 30)
        public void SaveCodici51(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            // cmdCustoms is used twice: first for the DELETE, then replaced by the SELECT that
            // feeds the adapter.
            FbCommand cmdCustoms=null;
            DataSet dsProduct = new DataSet();
            FbDataAdapter daProduct=null;
            // The builder is never read after creation; attaching it to the adapter is what lets
            // Update derive the INSERT command from the SELECT.
            FbCommandBuilder cmdBuild=null;
            // trans stays null until BeginTransaction returns, and the catch block relies on that
            // to skip Rollback when the transaction was never opened.
            FbTransaction trans = null;



            #region codici
            try
            {
                // The delete, the select and the inserts all run in this one transaction, so they
                // are committed or undone together.
                trans = miaConn.BeginTransaction();
                // -1 means there is no old serial to clear; any other value removes every code row
                // stored under it, and passing the same value as seriale2 overwrites that serial
                // in place.
                if (seriale1 != -1)
                {
                    cmdCustoms = new FbCommand("DELETE FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale",miaConn,trans);
                    cmdCustoms.Parameters.Add("@seriale",FbDbType.Integer).Value = seriale1;
                    cmdCustoms.ExecuteNonQuery();
                }
                
                // The fill below gives the DataTable its columns, so NewRow produces rows with the
                // table's layout; rows it loads are left unchanged and Update sends only the rows
                // added in the loop.
                cmdCustoms = new FbCommand("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, trans);
                cmdCustoms.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                daProduct = new FbDataAdapter(cmdCustoms);
                // Must exist before Update runs, because the adapter has no InsertCommand of its
                // own.
                cmdBuild = new FbCommandBuilder(daProduct);

                // Fill the DataSet.
                daProduct.Fill(dsProduct, "LIVING_CODICI");
                DataRow row;

                // One row per code slot from 0 to MAX_NUM_CODICI - 1; NUMEROCODICE and PROGRESSIVO
                // both take k, so slot 5 is stored with both columns set to 5.
                for (int k = 0; k < general.MAX_NUM_CODICI; k++)
                {
                    row = dsProduct.Tables["LIVING_CODICI"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROCODICE"] = k;
                    row["PROGRESSIVO"] = k;
                    row["AREE"] = _ram.Codici[k].aree;
                    row["MENU_ABILITATI"] = _ram.Codici[k].menu_abilitati;
                    // Options go into a single column as the packed byte_opzioni value rather than
                    // as separate columns.
                    row["OPZIONI"] = _ram.Codici[k].opzioni.byte_opzioni;
                    row["TIMER"] = _ram.Codici[k].timer;
                    // TIPO_COD_UTENTE is written only here; SaveCodici10_50 leaves that column at
                    // its default.
                    row["TIPO_COD_UTENTE"] = _ram.Codici[k].tipo_cod_utente;

                    // The switch maps array index i to column OUT_ENABLE(i+1), e.g. index 0 to
                    // OUT_ENABLE1 and index 13 to OUT_ENABLE14. Indexes above 13 match no case and
                    // are skipped; if the array has fewer than 14 entries, the remaining
                    // OUT_ENABLE columns keep their default value.
                    for(byte i=0;i<_ram.Codici[k].out_enable.Length;i++)
                    {
                        switch (i)
                        {
                            case 0: row["OUT_ENABLE1"] = _ram.Codici[k].out_enable[0]; break;
                            case 1: row["OUT_ENABLE2"] = _ram.Codici[k].out_enable[1]; break;
                            case 2: row["OUT_ENABLE3"] = _ram.Codici[k].out_enable[2]; break;
                            case 3: row["OUT_ENABLE4"] = _ram.Codici[k].out_enable[3]; break;
                            case 4: row["OUT_ENABLE5"] = _ram.Codici[k].out_enable[4]; break;
                            case 5: row["OUT_ENABLE6"] = _ram.Codici[k].out_enable[5]; break;
                            case 6: row["OUT_ENABLE7"] = _ram.Codici[k].out_enable[6]; break;
                            case 7: row["OUT_ENABLE8"] = _ram.Codici[k].out_enable[7]; break;
                            case 8: row["OUT_ENABLE9"] = _ram.Codici[k].out_enable[8]; break;
                            case 9: row["OUT_ENABLE10"] = _ram.Codici[k].out_enable[9]; break;
                            case 10: row["OUT_ENABLE11"] = _ram.Codici[k].out_enable[10]; break;
                            case 11: row["OUT_ENABLE12"] = _ram.Codici[k].out_enable[11]; break;
                            case 12: row["OUT_ENABLE13"] = _ram.Codici[k].out_enable[12]; break;
                            case 13: row["OUT_ENABLE14"] = _ram.Codici[k].out_enable[13]; break;

                        }
                    }

                    // Rows.Add marks the row as Added, which is what makes Update send an INSERT
                    // for it.
                    dsProduct.Tables["LIVING_CODICI"].Rows.Add(row);
                }
                // Sends every Added row as an INSERT inside the transaction; an error here jumps
                // to the catch before Commit runs.
                daProduct.Update(dsProduct, "LIVING_CODICI");
                trans.Commit();

            }
            catch (Exception ex)
            {
                // Rollback also undoes the DELETE, so the old rows of seriale1 survive a failed
                // save; the error is only shown to the user and the caller gets no return value or
                // exception to detect it.
                if (trans != null)trans.Rollback();
                MessageBox.Show(ex.Message);
            }
            #endregion
        }


        //salva codici serie 10
        public void SaveCodici10_50(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand cmdCustoms=null;
            DataSet dsProduct = new DataSet();
            FbDataAdapter daProduct=null;
            FbCommandBuilder cmdBuild=null;
            FbTransaction trans = null;


            #region codici
            try
            {
                // Same flow as SaveCodici51: one transaction spans the delete of seriale1 and the
                // inserts for seriale2.
                trans = miaConn.BeginTransaction();
                // -1 skips the delete; any other serial loses all its LIVING_CODICI rows before
                // the new ones are inserted.
                if (seriale1 != -1)
                {
                    cmdCustoms = new FbCommand("DELETE FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale",miaConn,trans);
                    cmdCustoms.Parameters.Add("@seriale",FbDbType.Integer).Value = seriale1;
                    cmdCustoms.ExecuteNonQuery();
                }

                
                cmdCustoms = new FbCommand("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, trans);
                cmdCustoms.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                daProduct = new FbDataAdapter(cmdCustoms);
                // Needed so Update can build the INSERT statement from the SELECT on
                // LIVING_CODICI.
                cmdBuild = new FbCommandBuilder(daProduct);

                // Fill the DataSet.
                daProduct.Fill(dsProduct, "LIVING_CODICI");
                DataRow row;

                // Writes one row per code slot with NUMEROCODICE and PROGRESSIVO both equal to the
                // slot index k.
                for (int k = 0; k < general.MAX_NUM_CODICI; k++)
                {
                    row = dsProduct.Tables["LIVING_CODICI"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROCODICE"] = k;
                    row["PROGRESSIVO"] = k;
                    row["AREE"] = _ram.Codici[k].aree;
                    row["MENU_ABILITATI"] = _ram.Codici[k].menu_abilitati;
                    row["OPZIONI"] = _ram.Codici[k].opzioni.byte_opzioni;
                    // Unlike SaveCodici51, no TIPO_COD_UTENTE value is set, so that column gets
                    // whatever default the table supplies.
                    row["TIMER"] = _ram.Codici[k].timer;
                    

                    // Same index-to-column mapping as SaveCodici51: index i goes to
                    // OUT_ENABLE(i+1), and indexes above 13 are ignored.
                    for(byte i=0;i<_ram.Codici[k].out_enable.Length;i++)
                    {
                        switch (i)
                        {
                            case 0: row["OUT_ENABLE1"] = _ram.Codici[k].out_enable[0]; break;
                            case 1: row["OUT_ENABLE2"] = _ram.Codici[k].out_enable[1]; break;
                            case 2: row["OUT_ENABLE3"] = _ram.Codici[k].out_enable[2]; break;
                            case 3: row["OUT_ENABLE4"] = _ram.Codici[k].out_enable[3]; break;
                            case 4: row["OUT_ENABLE5"] = _ram.Codici[k].out_enable[4]; break;
                            case 5: row["OUT_ENABLE6"] = _ram.Codici[k].out_enable[5]; break;
                            case 6: row["OUT_ENABLE7"] = _ram.Codici[k].out_enable[6]; break;
                            case 7: row["OUT_ENABLE8"] = _ram.Codici[k].out_enable[7]; break;
                            case 8: row["OUT_ENABLE9"] = _ram.Codici[k].out_enable[8]; break;
                            case 9: row["OUT_ENABLE10"] = _ram.Codici[k].out_enable[9]; break;
                            case 10: row["OUT_ENABLE11"] = _ram.Codici[k].out_enable[10]; break;
                            case 11: row["OUT_ENABLE12"] = _ram.Codici[k].out_enable[11]; break;
                            case 12: row["OUT_ENABLE13"] = _ram.Codici[k].out_enable[12]; break;
                            case 13: row["OUT_ENABLE14"] = _ram.Codici[k].out_enable[13]; break;

                        }
                    }

                    dsProduct.Tables["LIVING_CODICI"].Rows.Add(row);
                }
                // Inserts all added rows; a failure here leaves Commit unreached and sends control
                // to the rollback.
                daProduct.Update(dsProduct, "LIVING_CODICI");
                trans.Commit();

            }
            catch (Exception ex)
            {
                // Undoes both the delete and any inserts already sent, then reports the error
                // without rethrowing.
                if (trans != null)trans.Rollback();
                MessageBox.Show(ex.Message);
            }
            #endregion
        }


        //carica codici tasti (serie 10,30,50)
        public void LoadCodiciTasti(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

           
            try
            {
                //recupero dalla tabella!
                da = new FbDataAdapter("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn);
                // This overload takes a name and a value, so the provider infers the parameter
                // type from the long serial.
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                // Runs outside any transaction; Fill opens a closed connection itself and closes
                // it again afterwards.
                da.Fill(ds, "LIVING_TASTI_FG");
                DataRow row;

                // Only keys that have a stored row are touched; keys of _ram with no row for this
                // serial keep their current tipo and parametro.
                for (int k = 0; k < ds.Tables["LIVING_TASTI_FG"].Rows.Count; k++)
                {
                    row = ds.Tables["LIVING_TASTI_FG"].Rows[k];
                    // CODICE and NUMEROTASTO are used directly as array indexes; a value outside
                    // the Codici or key arrays throws, and the outer catch then stops the loop, so
                    // rows already copied stay applied and later rows are not loaded.
                    int _cod =myLib.general.ConvertiToInt32(row["CODICE"]);
                    int _num =myLib.general.ConvertiToInt32(row["NUMEROTASTO"]);
                    
                    // FUNZIONE_GENERICO 0 selects the function-key array and any other value the
                    // generic-key array, matching the 0 and 1 that SaveCodiciTasti writes.
                    if (myLib.general.ConvertiToByte(row["FUNZIONE_GENERICO"]) == 0)
                    {
                        _ram.Codici[_cod].tasti_funzione[_num].tipo =myLib.general.ConvertiToByte(row["TIPO"]);
                        _ram.Codici[_cod].tasti_funzione[_num].parametro = myLib.general.ConvertiToByte(row["PARAMETRO"]);
                    }
                    else
                    {
                        _ram.Codici[_cod].tasti_generici[_num].tipo = myLib.general.ConvertiToByte(row["TIPO"]);
                        _ram.Codici[_cod].tasti_generici[_num].parametro = myLib.general.ConvertiToByte(row["PARAMETRO"]);
                        
                    }

                }

              

                da.Dispose();

            }
            catch (Exception ex)
            {
                // Errors are shown and swallowed, so the caller cannot tell a partial load from a
                // complete one.
                MessageBox.Show(ex.Message);

            }







        }


        //salva codici tasti (series 30, 50)
        public void SaveCodiciTasti(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand cmdCustoms=null;
            DataSet dsProduct = new DataSet();
            FbDataAdapter daProduct=null;
            FbCommandBuilder cmdBuild=null;
            FbTransaction trans = null;

            #region funzione tasti e generici
            try
            {
                // Delete and inserts share this transaction, so a failure anywhere restores the
                // previous key rows.
                trans = miaConn.BeginTransaction();
                //cancella i vecchi codici tasti
                if (seriale1 != -1)
                {
                    // Removes every key row of the old serial, both function and generic keys,
                    // since they share the LIVING_TASTI_FG table.
                    cmdCustoms = new FbCommand("DELETE FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale",miaConn,trans);
                    cmdCustoms.Parameters.Add("@seriale",FbDbType.Integer).Value = seriale1;
                    cmdCustoms.ExecuteNonQuery();
                }
                
                // The fill supplies the column layout for NewRow; only the rows added below are
                // sent by Update.
                cmdCustoms = new FbCommand("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, trans);
                cmdCustoms.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                daProduct = new FbDataAdapter(cmdCustoms);
                cmdBuild = new FbCommandBuilder(daProduct);

                daProduct.Fill(dsProduct, "LIVING_TASTI_FG");
                DataRow row;

                // indice is a byte, so PROGRESSIVO wraps back to 0 after 255 if one code has more
                // than 256 keys in total.
                byte indice = 0;
                //prima carica i tasti funzione

                for (int k = 0; k < general.MAX_NUM_CODICI; k++)
                {
                    // PROGRESSIVO restarts at 0 for each code, while NUMEROTASTO restarts at 0 for
                    // each key kind.
                    indice = 0;
                    for (int j = 0; j < general.MAX_TASTI_FUNZIONE; j++)
                    {
                        row = dsProduct.Tables["LIVING_TASTI_FG"].NewRow();
                        row["NUMEROSERIE"] = seriale2;
                        row["NUMEROTASTO"] = j;
                        // With, say, 4 function keys and 3 generic keys, a code gets PROGRESSIVO 0
                        // to 3 for its function keys and 4 to 6 for its generic keys, while
                        // NUMEROTASTO runs 0 to 3 and then 0 to 2.
                        row["PROGRESSIVO"] = indice;
                        row["CODICE"] = k;
                        row["TIPO"] = _ram.Codici[k].tasti_funzione[j].tipo;
                        row["PARAMETRO"] = _ram.Codici[k].tasti_funzione[j].parametro;
                        // 0 marks a function key; LoadCodiciTasti uses this flag to choose which
                        // array NUMEROTASTO indexes.
                        row["FUNZIONE_GENERICO"] = 0;

                        dsProduct.Tables["LIVING_TASTI_FG"].Rows.Add(row);
                        indice++;

                    }

                    //poi carica i tasti generici
                    for (int j = 0; j < general.MAX_TASTI_GENERICI; j++)
                    {
                        // Generic keys are appended after all function keys of the same code,
                        // continuing the same PROGRESSIVO counter.
                        row = dsProduct.Tables["LIVING_TASTI_FG"].NewRow();
                        row["NUMEROSERIE"] = seriale2;
                        row["NUMEROTASTO"] = j;
                        row["PROGRESSIVO"] = indice;
                        row["CODICE"] = k;
                        row["TIPO"] = _ram.Codici[k].tasti_generici[j].tipo;
                        row["PARAMETRO"] = _ram.Codici[k].tasti_generici[j].parametro;
                        // 1 marks a generic key; any non-zero value is read back as generic.
                        row["FUNZIONE_GENERICO"] = 1;

                        dsProduct.Tables["LIVING_TASTI_FG"].Rows.Add(row);
                        indice++;

                    }

                }

                
                // Inserts MAX_NUM_CODICI * (MAX_TASTI_FUNZIONE + MAX_TASTI_GENERICI) rows in one
                // call.
                daProduct.Update(dsProduct, "LIVING_TASTI_FG");
                trans.Commit();

            }
            catch (Exception ex)
            {
                // Rolls back the delete as well, then shows the error without rethrowing.
                if (trans != null)trans.Rollback();
                MessageBox.Show(ex.Message);
            }
            #endregion
        }


        //carica 256 eventi (serie 10,20)
        public void LoadEvento1020(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            

            try
            {
                // ORDER BY NUMEROEVENTO fixes the processing order, so when two rows share a
                // number the later one overwrites the earlier in _ram.eventi.
                da = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_EVENTO");
                DataRow row;

                for (int k = 0; k < ds.Tables["LIVING_EVENTO"].Rows.Count; k++)
                {
                    // Each row has its own empty catch, so a row with a bad number or an
                    // unconvertible value is skipped silently and the loop goes on; fields
                    // assigned before the failing one in that row remain set.
                    try
                    {
                        row = ds.Tables["LIVING_EVENTO"].Rows[k];
                        int _num = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                        // NUMEROEVENTO is the array index into _ram.eventi; events with no stored
                        // row keep their previous values.
                        _ram.eventi[_num].descrizione = row["DESCRIZIONE"].ToString();
                        _ram.eventi[_num].numtelOn_classCode =myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"],0);
                        _ram.eventi[_num].numtelOff_loggable = myLib.general.ConvertiToUInt16(row["NUMTELOFF_LOGGABLE"],0);
                        _ram.eventi[_num].mess_att_rip_auto =myLib.general.ConvertiToByte(row["MESS_ATT_RIP_AUTO"]);
                        _ram.eventi[_num].messaggio_tipo =myLib.general.ConvertiToByte(row["MESSAGGIO_TIPO"]);
                        _ram.eventi[_num].messaggio_a =myLib.general.ConvertiToByte(row["MESSAGGIO_A"]);
                        _ram.eventi[_num].messaggio_b =myLib.general.ConvertiToByte(row["MESSAGGIO_B"]);
                        _ram.eventi[_num].uscita_on =myLib.general.ConvertiToByte(row["USCITA_ON"]);
                        _ram.eventi[_num].uscita_off =myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                        _ram.eventi[_num].event_code_att =myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                        _ram.eventi[_num].event_code_rip =myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                        // NEW_FIELD1 holds scelta_sia and NEW_FIELD2 holds pattern_sirena, the
                        // same mapping SaveEvento1020 writes.
                        _ram.eventi[_num].scelta_sia =myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                        _ram.eventi[_num].pattern_sirena =myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                    }
                    catch { }
                }


               

                // Reached only when Fill and the loop both return without throwing.
                da.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
              
            }


        }


        //carica 256 eventi (serie 30)
        public void LoadEvento30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;

            try
            {
                da = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);
                // The serial is bound by value so the provider infers its type.
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_EVENTO");
                DataRow row;

                // Unlike LoadEvento1020, there is no per-row catch: the first bad row ends the
                // loop through the outer catch, leaving earlier rows applied and later rows
                // unread.
                for (int k = 0; k < ds.Tables["LIVING_EVENTO"].Rows.Count; k++)
                {
                    row = ds.Tables["LIVING_EVENTO"].Rows[k];
                    // The event number selects the slot in _ram.eventi; slots without a row keep
                    // their previous values.
                    int _num = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.eventi[_num].descrizione = row["DESCRIZIONE"].ToString();
                    _ram.eventi[_num].numtelOn_classCode =myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"],0);
                    _ram.eventi[_num].numtelOff_loggable =myLib.general.ConvertiToUInt16(row["NUMTELOFF_LOGGABLE"],0);
                    _ram.eventi[_num].mess_att_rip_auto =myLib.general.ConvertiToByte(row["MESS_ATT_RIP_AUTO"]);
                    _ram.eventi[_num].messaggio_tipo =myLib.general.ConvertiToByte(row["MESSAGGIO_TIPO"]);
                    _ram.eventi[_num].messaggio_a =myLib.general.ConvertiToByte(row["MESSAGGIO_A"]);
                    _ram.eventi[_num].messaggio_b =myLib.general.ConvertiToByte(row["MESSAGGIO_B"]);
                    _ram.eventi[_num].uscita_on =myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.eventi[_num].uscita_off =myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.eventi[_num].event_code_att =myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[_num].event_code_rip =myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                    _ram.eventi[_num].scelta_sia =myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.eventi[_num].pattern_sirena = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                    // OUTPUT_ADDED_OFF and OUTPUT_ADDED_ON are read only here among the
                    // LIVING_EVENTO loaders; OUTPUT_ADDED_ON is converted as a 16-bit value,
                    // OUTPUT_ADDED_OFF as a byte.
                    _ram.eventi[_num].output_added_off = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_OFF"]);
                    _ram.eventi[_num].output_added_on = myLib.general.ConvertiToUInt16(row["OUTPUT_ADDED_ON"],0);
                    

                }






                da.Dispose();

            }
            catch (Exception ex)
            {
                // Reports the error without rethrowing, so a partial load is invisible to the
                // caller.
                MessageBox.Show(ex.Message);


            }


        }


        //load evento 40
        public void LoadEvento40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            // _num is declared outside the loop but is reassigned from each row before use.
            int _num = 0;
           
            try
            {
                // Reads the LIVING_EVENTO_4 table, which fills the _ram.evento4 array instead of
                // _ram.eventi.
                da = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_EVENTO_4");
                DataRow row;

                for (int k = 0; k < ds.Tables["LIVING_EVENTO_4"].Rows.Count; k++)
                {
                    row = ds.Tables["LIVING_EVENTO_4"].Rows[k];
                    // NUMEROEVENTO indexes _ram.evento4; a number outside the array throws and
                    // ends the whole loop through the outer catch.
                    _num = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);
                    // Phone numbers and options are stored in nested members (num, opzioni, data,
                    // index) of each evento4 entry.
                    _ram.evento4[_num].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"],0);
                    _ram.evento4[_num].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"],0);
                    // EV_OPT is read as a 16-bit value while EV_DATA is read as a byte.
                    _ram.evento4[_num].ev_opt.opzioni = myLib.general.ConvertiToUInt16(row["EV_OPT"],0);
                    _ram.evento4[_num].ev_data.data = myLib.general.ConvertiToByte(row["EV_DATA"]);
                    _ram.evento4[_num].mess_tipo = myLib.general.ConvertiToByte(row["MESS_TIPO"]);
                    _ram.evento4[_num].mess_a = myLib.general.ConvertiToByte(row["MESS_A"]);
                    _ram.evento4[_num].mess_b = myLib.general.ConvertiToByte(row["MESS_B"]);
                    _ram.evento4[_num].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.evento4[_num].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.evento4[_num].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[_num].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                    _ram.evento4[_num].output_added_on = myLib.general.ConvertiToUInt16(row["OUTPUT_ADDED_ON"],0);
                    _ram.evento4[_num].output_added_off = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_OFF"]);
                    _ram.evento4[_num].scelta_sia = myLib.general.ConvertiToByte(row["SCELTA_SIA"]);
                    // EV_SMS fills the index member of ev_sms.
                    _ram.evento4[_num].ev_sms.index = myLib.general.ConvertiToByte(row["EV_SMS"]);
                }

                da.Dispose();

            }
            catch (Exception ex)
            {
                // Errors are only displayed; rows copied before the failure stay in _ram.
                MessageBox.Show(ex.Message);


            }


        }


        //load evento 60
        public void LoadEvento60(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FbDataAdapter da = null;
            int _num = 0;

            try
            {
                // Same table and column handling as LoadEvento40, plus four further columns read
                // at the end of each row.
                da = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_EVENTO_4");
                DataRow row;

                for (int k = 0; k < ds.Tables["LIVING_EVENTO_4"].Rows.Count; k++)
                {
                    row = ds.Tables["LIVING_EVENTO_4"].Rows[k];
                    // The event number indexes _ram.evento4; an out-of-range value aborts the
                    // remaining rows through the outer catch.
                    _num = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);
                    _ram.evento4[_num].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"],0);
                    _ram.evento4[_num].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"],0);
                    _ram.evento4[_num].ev_opt.opzioni = myLib.general.ConvertiToUInt16(row["EV_OPT"],0);
                    _ram.evento4[_num].ev_data.data = myLib.general.ConvertiToByte(row["EV_DATA"]);
                    _ram.evento4[_num].mess_tipo = myLib.general.ConvertiToByte(row["MESS_TIPO"]);
                    _ram.evento4[_num].mess_a = myLib.general.ConvertiToByte(row["MESS_A"]);
                    _ram.evento4[_num].mess_b = myLib.general.ConvertiToByte(row["MESS_B"]);
                    _ram.evento4[_num].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.evento4[_num].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.evento4[_num].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[_num].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                    _ram.evento4[_num].output_added_on = myLib.general.ConvertiToUInt16(row["OUTPUT_ADDED_ON"],0);
                    _ram.evento4[_num].output_added_off = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_OFF"]);
                    _ram.evento4[_num].scelta_sia = myLib.general.ConvertiToByte(row["SCELTA_SIA"]);
                    _ram.evento4[_num].ev_sms.index = myLib.general.ConvertiToByte(row["EV_SMS"]);
                    // The dimmer output and macro columns are read only by this loader, not by
                    // LoadEvento40.
                    _ram.evento4[_num].uscita_on_dimmer = myLib.general.ConvertiToByte(row["USCITA_ON_DIMMER"]);
                    _ram.evento4[_num].uscita_off_dimmer = myLib.general.ConvertiToByte(row["USCITA_OFF_DIMMER"]);
                    _ram.evento4[_num].macro_type = myLib.general.ConvertiToByte(row["MACRO_TYPE"]);
                    _ram.evento4[_num].macro_param = myLib.general.ConvertiToByte(row["MACRO_PARAM"]);
                }

                // Reached only when every row was copied without an exception.
                da.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);


            }


        }


        //salva 256 eventi (serie 10,20)
        public void SaveEvento1020(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            FbCommand cmdCustoms=null;
            DataSet dsProduct = new DataSet();
            FbDataAdapter daProduct=null;
            FbCommandBuilder cmdBuild=null;
            FbTransaction trans = null;


            #region eventi
            try
            {
                // The delete and the inserts of the event rows share this transaction.
                trans = miaConn.BeginTransaction();
                //cancella i vecchi eventi
                if (seriale1 != -1)
                {
                    // Clears all event rows of the old serial unless seriale1 is -1.
                    cmdCustoms = new FbCommand("DELETE FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale",miaConn,trans);
                    cmdCustoms.Parameters.Add("@seriale",FbDbType.Integer).Value = seriale1;
                    cmdCustoms.ExecuteNonQuery();
                }
                
                cmdCustoms = new FbCommand("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale", miaConn, trans);
                cmdCustoms.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                daProduct = new FbDataAdapter(cmdCustoms);
                // Gives the adapter the INSERT command that Update uses for the added rows.
                cmdBuild = new FbCommandBuilder(daProduct);

                daProduct.Fill(dsProduct, "LIVING_EVENTO");
                DataRow row;

                // Writes MAX_NUM_EVENTI rows, one per slot of _ram.eventi, with NUMEROEVENTO and
                // PROGRESSIVO both equal to the slot index k.
                for (int k = 0; k < general.MAX_NUM_EVENTI; k++)
                {
                    row = dsProduct.Tables["LIVING_EVENTO"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROEVENTO"] = k;
                    row["PROGRESSIVO"] = k;
                    // These column names match the ones LoadEvento1020 reads, so these fields can
                    // be read back by that method.
                    row["DESCRIZIONE"] = _ram.eventi[k].descrizione;
                    row["NUMTELON_CLASSCODE"] = _ram.eventi[k].numtelOn_classCode;
                    row["NUMTELOFF_LOGGABLE"] = _ram.eventi[k].numtelOff_loggable;
                    row["MESS_ATT_RIP_AUTO"] = _ram.eventi[k].mess_att_rip_auto;
                    row["MESSAGGIO_TIPO"] = _ram.eventi[k].messaggio_tipo;
                    row["MESSAGGIO_A"] = _ram.eventi[k].messaggio_a;
                    row["MESSAGGIO_B"] = _ram.eventi[k].messaggio_b;
                    row["USCITA_ON"] = _ram.eventi[k].uscita_on;
                    row["USCITA_OFF"] = _ram.eventi[k].uscita_off;
                    row["EVENT_CODE_ATT"] = _ram.eventi[k].event_code_att;
                    row["EVENT_CODE_RIP"] = _ram.eventi[k].event_code_rip;
                    // scelta_sia and pattern_sirena are stored in NEW_FIELD1 and NEW_FIELD2, the
                    // columns LoadEvento1020 reads them from.
                    row["NEW_FIELD1"] = _ram.eventi[k].scelta_sia;
                    row["NEW_FIELD2"] = _ram.eventi[k].pattern_sirena;

                    dsProduct.Tables["LIVING_EVENTO"].Rows.Add(row);
                }
                // Sends all added rows as INSERTs; any failure skips Commit and goes to the
                // rollback.
                daProduct.Update(dsProduct, "LIVING_EVENTO");
                trans.Commit();

            }
            catch (Exception ex)
            {
                // Undoes both the delete and the inserts, then shows the error without rethrowing.
                if (trans != null)trans.Rollback();
                MessageBox.Show(ex.Message);
            }
            #endregion
        }


        #endregion
    }
}
