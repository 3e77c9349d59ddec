/*
 * Moves per-serial configuration between Firebird tables and the in-memory image passed as _ram.
 * Key assignments go both ways. LoadCodiciTasti reads them into the Codici arrays, and
 * SaveCodiciTasti writes the whole array set back. The event methods only read: the full loaders
 * fill eventi from LIVING_EVENTO and evento4 from LIVING_EVENTO_4. The restore-default and
 * single-event methods copy only some fields or bits and leave the rest of _ram as it was. Every
 * method catches any exception inside its try block, shows the message in a MessageBox captioned
 * with a fixed tag and returns normally, so writes already made to _ram stay in place.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using System.Net.Mail;
using Talmenex.Linear;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System.Xml.Serialization;
using TALMENEX.Multislider;
using System.Data;
using Talmenex.LinearLR;
using Talmenex.Display;


namespace Centrale5
{
    public partial class Load_default
    {


        // Carica i TASTI codici
        public void LoadCodiciTasti(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            try
            {

                // The query returns every key row of one serial number. Their order does not
                // matter, because each row carries its own code and key indexes.
                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale",
                    miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_TASTI_FG");
                // ==========================================
                int index;
                byte Flag_FUNZIONE_GENERICO;
                int indiceCodice;
                int indiceTasto;
                for (index = 0; index < dataSet.Tables["LIVING_TASTI_FG"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_TASTI_FG"].Rows[index];

                    // CODICE picks the code slot and NUMEROTASTO the key inside it. A value
                    // outside either array's bounds throws and ends the loop, and the rows applied
                    // before it stay in _ram.
                    indiceCodice = myLib.general.ConvertiToInt32(row["CODICE"]);
                    indiceTasto = myLib.general.ConvertiToInt32(row["NUMEROTASTO"]);

                    Flag_FUNZIONE_GENERICO = myLib.general.ConvertiToByte(row["FUNZIONE_GENERICO"]);
                    // Only 0 selects the function-key array. Any other value, such as 1 or 7, goes
                    // to the generic keys. SaveCodiciTasti writes 0 for function keys and 1 for
                    // generic keys, so its rows come back into the same arrays.
                    if (Flag_FUNZIONE_GENERICO == 0)    // FUNZIONE
                    {
                        _ram.Codici[indiceCodice].tasti_funzione[indiceTasto].tipo = myLib.general.ConvertiToByte(row["TIPO"]);
                        _ram.Codici[indiceCodice].tasti_funzione[indiceTasto].parametro = myLib.general.ConvertiToByte(row["PARAMETRO"]);
                    }
                    else  // GENERICO
                    {
                        _ram.Codici[indiceCodice].tasti_generici[indiceTasto].tipo = myLib.general.ConvertiToByte(row["TIPO"]);
                        _ram.Codici[indiceCodice].tasti_generici[indiceTasto].parametro = myLib.general.ConvertiToByte(row["PARAMETRO"]);
                    }
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                // The caption 0x0678 is the tag of this method. The caller gets no return value or
                // exception, so a failed load looks like a partial or empty one.
                MessageBox.Show(mioErr.Message, "0x0678");
            }
        }

        // Salva i TASTI codici
        public void SaveCodiciTasti(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // OPERAZIONE  ==============================
            FbCommand Qry1 = null;
            // _ram is taken by value here because the method only reads the key arrays. The
            // DataSet is a staging table: it gets the LIVING_TASTI_FG schema from the SELECT and
            // then the new rows.
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;
            FbCommandBuilder commandBuilder = null;
            // The delete and the inserts share one transaction. Either both reach the database on
            // Commit, or the Rollback in the catch undoes both.
            FbTransaction myT = null;


            // The transaction is begun first, so the connection must already be open. If
            // BeginTransaction fails, myT stays null and the catch skips the rollback.
            try
            {
                // Salvo il BackUp su DATABASE; =====================
                myT = miaConn.BeginTransaction();
                // CANCELLO LA TABELLA ! ==============================

                if (seriale1 != -1)
                {
                    // A seriale1 of -1 skips the delete, and rows are only added. Otherwise every
                    // row stored under seriale1 is removed first. When seriale1 equals seriale2,
                    // this makes the save a full replace, because the next SELECT runs in the same
                    // transaction and no longer sees the deleted rows.
                    Qry1 = new FbCommand("DELETE FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, myT);
                    Qry1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    Qry1.ExecuteNonQuery();
                }



                // The SELECT supplies the table schema for NewRow. It also gives FbCommandBuilder
                // a single-table query from which it derives the INSERT that Update uses.
                Qry1 = new FbCommand(@"SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, myT);

                Qry1.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;

                // ==========================================
                // HEADER ===================================
                dataAdapter = new FbDataAdapter(Qry1);
                // The builder attaches to the adapter when created, so it must exist before Update
                // is called. Without it, Update has no insert command for the added rows.
                commandBuilder = new FbCommandBuilder(dataAdapter);
                // Rows already stored under seriale2 are loaded here unchanged, for example when
                // the delete was skipped or hit a different serial. Update sends nothing for them;
                // only the rows added below are inserted.
                dataAdapter.Fill(dataSet, "LIVING_TASTI_FG");
                // ==========================================

                DataRow row;
                // PROGRESSIVO restarts at 0 for each code and runs on through both inner loops.
                // Generic keys therefore continue the numbering of the function keys. With 3
                // function keys, function keys 0..2 get 0..2, generic key 0 gets 3 and generic key
                // 1 gets 4.
                int Progressivo = 0;
                // Every code slot from 0 to MAX_NUM_CODICI-1 is written, whatever it holds. One
                // save adds MAX_NUM_CODICI × (MAX_TASTI_FUNZIONE + MAX_TASTI_GENERICI) rows.
                for(int codice = 0; codice < general.MAX_NUM_CODICI; codice ++)
                {
                    Progressivo = 0;
                    for(int tasto = 0; tasto < general.MAX_TASTI_FUNZIONE; tasto ++)
                    {
                        row = dataSet.Tables["LIVING_TASTI_FG"].NewRow();
                        row["NUMEROSERIE"] = seriale2;
                        row["NUMEROTASTO"] = tasto;
                        row["PROGRESSIVO"] = Progressivo;
                        row["CODICE"] = codice;
                        row["TIPO"] = _ram.Codici[codice].tasti_funzione[tasto].tipo;
                        row["PARAMETRO"] = _ram.Codici[codice].tasti_funzione[tasto].parametro;
                        // 0 marks a function key, the value LoadCodiciTasti tests for when routing
                        // a row back to tasti_funzione.
                        row["FUNZIONE_GENERICO"] = 0;
                        dataSet.Tables["LIVING_TASTI_FG"].Rows.Add(row);
                        Progressivo++;
                    }
                    for(int tasto = 0; tasto < general.MAX_TASTI_GENERICI; tasto ++)
                    {
                        row = dataSet.Tables["LIVING_TASTI_FG"].NewRow();
                        row["NUMEROSERIE"] = seriale2;
                        row["NUMEROTASTO"] = tasto;
                        row["PROGRESSIVO"] = Progressivo;
                        row["CODICE"] = codice;
                        row["TIPO"] = _ram.Codici[codice].tasti_generici[tasto].tipo;
                        row["PARAMETRO"] = _ram.Codici[codice].tasti_generici[tasto].parametro;
                        // 1 marks a generic key. LoadCodiciTasti sends any non-zero value to
                        // tasti_generici.
                        row["FUNZIONE_GENERICO"] = 1;
                        dataSet.Tables["LIVING_TASTI_FG"].Rows.Add(row);
                        Progressivo++;
                    }
                }


                // Update issues one INSERT per added row inside the transaction. Other connections
                // see none of them until Commit.
                dataAdapter.Update(dataSet, "LIVING_TASTI_FG");
                myT.Commit();


            }
            catch (Exception mioErr)
            {
                // The rollback runs before the message box, so the transaction is closed whether
                // or not the user reads the message. The database keeps the state it had before
                // the call.
                if (myT != null)
                    myT.Rollback();
                MessageBox.Show(mioErr.Message, "0x0679");
            }

        }




        // Carica gli eventi generici===============================
        public void LoadEvento40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            try
            {

                // ORDER BY only fixes the processing order. Each row is placed by its own
                // NUMEROEVENTO, so a number missing from the table leaves that evento4 slot
                // untouched.
                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO_4");
                // ==========================================
                int index;

                // The loop is bounded only by the row count, with no MAX_NUM_EVENTI cap. A
                // NUMEROEVENTO beyond the length of evento4 throws, and the rows placed before it
                // are kept.
                for (index = 0; index < dataSet.Tables["LIVING_EVENTO_4"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO_4"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    // The three 16-bit columns go into the num and opzioni members of nested
                    // values. Every other column is converted to a single byte.
                    _ram.evento4[indice].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"], 0);
                    _ram.evento4[indice].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"], 0);
                    _ram.evento4[indice].ev_opt.opzioni = myLib.general.ConvertiToUInt16(row["EV_OPT"], 0);
                    _ram.evento4[indice].ev_data.data = myLib.general.ConvertiToByte(row["EV_DATA"]);
                    _ram.evento4[indice].mess_tipo = myLib.general.ConvertiToByte(row["MESS_TIPO"]);
                    _ram.evento4[indice].mess_a = myLib.general.ConvertiToByte(row["MESS_A"]);
                    _ram.evento4[indice].mess_b = myLib.general.ConvertiToByte(row["MESS_B"]);
                    _ram.evento4[indice].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.evento4[indice].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.evento4[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                    _ram.evento4[indice].output_added_on = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_ON"]);
                    _ram.evento4[indice].output_added_off = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_OFF"]);
                    _ram.evento4[indice].scelta_sia = myLib.general.ConvertiToByte(row["SCELTA_SIA"]);
                    // EV_SMS is stored in the index member of ev_sms. It is a byte like the plain
                    // fields, not a 16-bit value.
                    _ram.evento4[indice].ev_sms.index =   myLib.general.ConvertiToByte(row["EV_SMS"]);

                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                // Tag 0x0680 is shared with the _40 and _50 restore methods, so the caption alone
                // does not say which of them failed.
                MessageBox.Show(mioErr.Message, "0x0680");
            }

        }


        // Carica gli eventi==============================
        public void LoadEvento(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
                {
                    // The loop stops after MAX_NUM_EVENTI rows or at the end of the table,
                    // whichever comes first. The cap counts rows, not event numbers; the
                    // destination slot still comes from NUMEROEVENTO.
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    // Unlike LIVING_EVENTO_4, this table keeps the flags as whole 16-bit words in
                    // the eventi fields themselves, with no nested members.
                    _ram.eventi[indice].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);
                    _ram.eventi[indice].numtelOff_loggable = myLib.general.ConvertiToUInt16(row["NUMTELOFF_LOGGABLE"], 0);
                    _ram.eventi[indice].mess_att_rip_auto = myLib.general.ConvertiToByte(row["MESS_ATT_RIP_AUTO"]);

                    _ram.eventi[indice].messaggio_tipo = myLib.general.ConvertiToByte(row["MESSAGGIO_TIPO"]);
                    _ram.eventi[indice].messaggio_a = myLib.general.ConvertiToByte(row["MESSAGGIO_A"]);
                    _ram.eventi[indice].messaggio_b = myLib.general.ConvertiToByte(row["MESSAGGIO_B"]);

                    _ram.eventi[indice].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.eventi[indice].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);

                    _ram.eventi[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    // With ISVALROTRASOFTWARE set, both loggable bits are forced on after
                    // numtelOff_loggable was read from the row. Whatever the table holds for those
                    // two bits is overridden. This must follow the NUMTELOFF_LOGGABLE assignment,
                    // or the raw column value would replace the forced bits.
                    if (general.ISVALROTRASOFTWARE)
                    {
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, true);
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, true);
                    }

                    // The columns NEW_FIELD1 and NEW_FIELD2 carry scelta_sia and pattern_sirena.
                    _ram.eventi[indice].scelta_sia = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.eventi[indice].pattern_sirena = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }
        }

        /// <summary>
        /// Reloads all LIVING_EVENTO fields of one event of a serial into eventi[IDEvento],
        /// applying the same loggable-bit rule as LoadEvento. The other slots stay untouched.
        /// </summary>
        public void LoadEventoSingolo_1_2_3(int IDEvento, long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale AND NUMEROEVENTO = @idevento ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                // The second filter narrows the query to the requested event, so at most the rows
                // of that number come back.
                dataAdapter.SelectCommand.Parameters.Add("@idevento", IDEvento);

                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================
                if (dataSet.Tables["LIVING_EVENTO"].Rows.Count == 1)
                {
                    // A row is applied only when exactly one matches. No row, or more than one,
                    // leaves eventi[IDEvento] as it was, with no message.
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[0];
                    // IDEvento is used as the index directly, which is equivalent to reading
                    // NUMEROEVENTO because the WHERE clause matched on it. An IDEvento beyond the
                    // array bounds throws into the catch.
                    _ram.eventi[IDEvento].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);
                    _ram.eventi[IDEvento].numtelOff_loggable = myLib.general.ConvertiToUInt16(row["NUMTELOFF_LOGGABLE"], 0);
                    _ram.eventi[IDEvento].mess_att_rip_auto = myLib.general.ConvertiToByte(row["MESS_ATT_RIP_AUTO"]);
                    _ram.eventi[IDEvento].messaggio_tipo = myLib.general.ConvertiToByte(row["MESSAGGIO_TIPO"]);
                    _ram.eventi[IDEvento].messaggio_a = myLib.general.ConvertiToByte(row["MESSAGGIO_A"]);
                    _ram.eventi[IDEvento].messaggio_b = myLib.general.ConvertiToByte(row["MESSAGGIO_B"]);
                    _ram.eventi[IDEvento].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.eventi[IDEvento].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.eventi[IDEvento].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[IDEvento].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    // This is the same override as in LoadEvento: the two loggable bits are forced
                    // on after the column value is stored.
                    if (general.ISVALROTRASOFTWARE)
                    {
                        _ram.eventi[IDEvento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[IDEvento].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, true);
                        _ram.eventi[IDEvento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[IDEvento].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, true);
                    }

                    _ram.eventi[IDEvento].scelta_sia = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);
                    _ram.eventi[IDEvento].pattern_sirena = myLib.general.ConvertiToByte(row["NEW_FIELD2"]);
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                // Tag 0x0681 is shared by many methods in this class, so the caption alone does
                // not identify this one.
                MessageBox.Show(mioErr.Message, "0x0681");
            }
        }

        /// <summary>
        /// Reloads every LIVING_EVENTO_4 field of one event into evento4[IDEvento]. It follows the
        /// exactly-one-row rule of LoadEventoSingolo_1_2_3.
        /// </summary>
        public void LoadEventoSingolo_4(int IDEvento, long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale AND NUMEROEVENTO = @idevento ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.SelectCommand.Parameters.Add("@idevento", IDEvento);
                // The DataSet table is named LIVING_EVENTO even though the rows come from
                // LIVING_EVENTO_4. The name is local to the DataSet and only has to match the
                // lookups below.
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================

                if (dataSet.Tables["LIVING_EVENTO"].Rows.Count == 1)
                {
                    // Only a single matching row is copied. Otherwise the slot keeps its current
                    // values.
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[0];

                    _ram.evento4[IDEvento].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"], 0);
                    _ram.evento4[IDEvento].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"], 0);
                    _ram.evento4[IDEvento].ev_opt.opzioni = myLib.general.ConvertiToUInt16(row["EV_OPT"], 0);
                    _ram.evento4[IDEvento].ev_data.data = myLib.general.ConvertiToByte(row["EV_DATA"]);
                    _ram.evento4[IDEvento].mess_tipo = myLib.general.ConvertiToByte(row["MESS_TIPO"]);
                    _ram.evento4[IDEvento].mess_a = myLib.general.ConvertiToByte(row["MESS_A"]);
                    _ram.evento4[IDEvento].mess_b = myLib.general.ConvertiToByte(row["MESS_B"]);
                    _ram.evento4[IDEvento].uscita_on = myLib.general.ConvertiToByte(row["USCITA_ON"]);
                    _ram.evento4[IDEvento].uscita_off = myLib.general.ConvertiToByte(row["USCITA_OFF"]);
                    _ram.evento4[IDEvento].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[IDEvento].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);
                    _ram.evento4[IDEvento].output_added_on = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_ON"]);
                    _ram.evento4[IDEvento].output_added_off = myLib.general.ConvertiToByte(row["OUTPUT_ADDED_OFF"]);
                    _ram.evento4[IDEvento].scelta_sia = myLib.general.ConvertiToByte(row["SCELTA_SIA"]);
                    _ram.evento4[IDEvento].ev_sms.index = myLib.general.ConvertiToByte(row["EV_SMS"]);
                }

                dataAdapter.Dispose();
            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }
        }

        // Ripristina i default dell'avvisatore digitale, eventi 1 e 2
        public void LoadDefaultRipristinaDefaultAvvisatoreDigitale_1_2(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                // Only numtelOn_classCode and the two event codes are reloaded. Messages, outputs,
                // numtelOff_loggable, scelta_sia and pattern_sirena keep their in-memory values.
                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    // As in LoadEvento, the slot comes from NUMEROEVENTO, while the loop counts at
                    // most MAX_NUM_EVENTI rows.
                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.eventi[indice].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);

                    _ram.eventi[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    // numtelOff_loggable is not read from the table here. With the flag set, only
                    // the two loggable bits are turned on in the current value; without the flag
                    // the field stays unchanged.
                    if (general.ISVALROTRASOFTWARE)
                    {
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, true);
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, true);
                    }



                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }

        }

        /// <summary>
        /// Has the same body as LoadDefaultRipristinaDefaultAvvisatoreDigitale_1_2. It reloads the
        /// same three fields for every LIVING_EVENTO row of the serial.
        /// </summary>
        public void LoadDefaultRipristinaDefaultAvvisatoreDigitale_3(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.eventi[indice].numtelOn_classCode = myLib.general.ConvertiToUInt16(row["NUMTELON_CLASSCODE"], 0);

                    _ram.eventi[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.eventi[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);

                    // The flag only adds the two loggable bits to the in-memory value, since this
                    // method does not reload numtelOff_loggable.
                    if (general.ISVALROTRASOFTWARE)
                    {
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, true);
                        _ram.eventi[indice].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[indice].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, true);
                    }



                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }

        }
        /// <summary>
        /// Restores numtel_on, numtel_off, ev_data and both event codes for each evento4 slot found
        /// in the table. ev_opt, messages, outputs, scelta_sia and ev_sms keep their current
        /// values.
        /// </summary>
        public void LoadEventoRipristinaDefaultAvvisatoreDigitale_40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO_4");
                // ==========================================
                int index = 0;

                // As in LoadEvento40, the row count alone bounds the loop. An out-of-range
                // NUMEROEVENTO throws into the catch after earlier rows were applied.
                for (index = 0; index < dataSet.Tables["LIVING_EVENTO_4"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO_4"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.evento4[indice].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"], 0);
                    _ram.evento4[indice].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"], 0);
                    _ram.evento4[indice].ev_data.data = myLib.general.ConvertiToByte(row["EV_DATA"]);
                    _ram.evento4[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);


                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0680");
            }

        }
        /// <summary>
        /// Like the _40 restore, but ev_data is merged. The low four bits come from the table and
        /// the high four bits are kept from memory.
        /// </summary>
        public void LoadEventoRipristinaDefaultAvvisatoreDigitale_50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            // These hold the two halves of ev_data and are overwritten for each row before use.
            byte ev_data1 = 0;
            byte ev_data2 = 0;

            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO_4");
                // ==========================================
                int index = 0;

                for (index = 0; index < dataSet.Tables["LIVING_EVENTO_4"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO_4"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    _ram.evento4[indice].numtel_on.num = myLib.general.ConvertiToUInt16(row["NUMTELON"], 0);
                    _ram.evento4[indice].numtel_off.num = myLib.general.ConvertiToUInt16(row["NUMTELOFF"], 0);

                    // Example: a table value of 0x3A and a RAM value of 0xC5 give 0x0A | 0xC0 =
                    // 0xCA. The masks keep each half within 0..255, so the Convert.ToByte calls
                    // cannot overflow.
                    ev_data1 = Convert.ToByte(myLib.general.ConvertiToByte(row["EV_DATA"]) & 0x0f);
                    ev_data2 = Convert.ToByte(_ram.evento4[indice].ev_data.data & 0xf0);
                    _ram.evento4[indice].ev_data.data = Convert.ToByte(ev_data1 | ev_data2);

                    _ram.evento4[indice].event_code_att = myLib.general.ConvertiToByte(row["EVENT_CODE_ATT"]);
                    _ram.evento4[indice].event_code_rip = myLib.general.ConvertiToByte(row["EVENT_CODE_RIP"]);


                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0680");
            }

        }

        // per default telefono 12
        public void LoadDefaultRipristinaDefaultTelefono12_Cloud(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            try
            {

                // Only bit 11 of numtel_on and numtel_off is taken from the table. Every other bit
                // of those words and every other field stay as they are in memory.
                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO_4");
                // ==========================================
                int index = 0;

                for (index = 0; index < dataSet.Tables["LIVING_EVENTO_4"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO_4"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    // Bit 11 of the column value replaces bit 11 in RAM. A RAM value of 0x0003
                    // with a column value of 0x0800 gives 0x0803; with bit 11 clear in the column,
                    // 0x0803 becomes 0x0003. The column is converted with Convert.ToUInt16: a null
                    // column or a value outside 0..65535 throws, and the loop ends in the catch.
                    _ram.evento4[indice].numtel_on.num = myLib.general.SetBit16(_ram.evento4[indice].numtel_on.num, 11, myLib.general.IsBitSet16(Convert.ToUInt16(row["NUMTELON"]), 11));
                    _ram.evento4[indice].numtel_off.num = myLib.general.SetBit16(_ram.evento4[indice].numtel_off.num, 11, myLib.general.IsBitSet16(Convert.ToUInt16(row["NUMTELOFF"]), 11));

                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }

        }


        // default per evento SIA CID 10 e 30
        public void LoadDefaultRipristinaDefaultSIA10_30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                // Reads the same LIVING_EVENTO rows as LoadEvento but restores only scelta_sia.
                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
                {
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    // NEW_FIELD1 is the column LoadEvento also uses for scelta_sia, so this
                    // matches a full reload for that field alone.
                    _ram.eventi[indice].scelta_sia = myLib.general.ConvertiToByte(row["NEW_FIELD1"]);                 // SIA CID ev. 1,2,3
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }

        }
        /// <summary>
        /// Restores only scelta_sia of evento4. The loop length comes from the row count.
        /// </summary>
        public void LoadDefaultRipristinaDefaultSIA40(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            //
            // HEADER ===================================
            DataSet dataSet = new DataSet();
            FbDataAdapter dataAdapter = null;

            int index = 0;
            try
            {

                dataAdapter = new FbDataAdapter("SELECT * FROM LIVING_EVENTO_4 WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);

                dataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                // The rows come from LIVING_EVENTO_4 but are stored under the local DataSet name
                // LIVING_EVENTO, which the loop below looks up.
                dataAdapter.Fill(dataSet, "LIVING_EVENTO");
                // ==========================================


                for (index = 0; index < general.MAX_NUM_EVENTI && index < dataSet.Tables["LIVING_EVENTO"].Rows.Count; index++)
                {
                    // The loop also stops after MAX_NUM_EVENTI rows, the cap the LIVING_EVENTO
                    // loaders use, even when LIVING_EVENTO_4 holds more rows for this serial.
                    DataRow row = dataSet.Tables["LIVING_EVENTO"].Rows[index];

                    int indice = myLib.general.ConvertiToInt32(row["NUMEROEVENTO"]);

                    // Only scelta_sia is copied into the slot named by NUMEROEVENTO. Every other
                    // evento4 field keeps its in-memory value.
                    _ram.evento4[indice].scelta_sia = myLib.general.ConvertiToByte(row["SCELTA_SIA"]);
                }

                dataAdapter.Dispose();


            }
            catch (Exception mioErr)
            {
                MessageBox.Show(mioErr.Message, "0x0681");
            }

        }

    }
}
