/*
 * Copies controller configuration between Firebird tables and the in-memory
 * general.Tag_RAM_Globale structure, with the rows of each table selected by their NUMEROSERIE
 * value. The load methods fill a DataSet from one table and copy each row into the array slot
 * named by one of that row's own index columns. The save methods work the same way on every table.
 * Inside one transaction they first delete the rows stored under seriale1, unless it is -1. They
 * then add one new row per array slot under seriale2 and send those rows to the database through
 * an FbDataAdapter, whose INSERT command comes from an attached FbCommandBuilder. Errors are shown
 * in a MessageBox and are not rethrown. The save methods roll back first, so the caller cannot
 * tell from the call itself whether it worked.
 */
using System;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using myLib;

namespace Centrale7
{
    public partial class Database
    {
        #region CHIAVI51

        /// <summary>
        /// Stores every key slot of _ram.Chiavi under seriale2. When seriale1 is not -1, the rows
        /// of seriale1 are deleted first in the same transaction, so a failure later in the method
        /// also restores them. For example, seriale1 = 5 and seriale2 = 7 removes the rows for 5
        /// and writes fresh rows for 7. With seriale1 = seriale2, the stored keys of that serial
        /// are replaced. The firmware text in cli decides whether the three extra macro columns are
        /// written.
        /// </summary>
        public void SaveChiavi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici cli)
        {
            FbCommand cmdFb = null;
            // Holds the table read by the SELECT below. The rows added to it later are the ones
            // that Update turns into INSERT statements.
            DataSet dataSet = new DataSet();
            FbDataAdapter miaDataAdapter = null;
            FbCommandBuilder miaFbCommandBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                // The DELETE, the SELECT and the generated INSERTs all run on myTrans, so they are
                // committed or rolled back as a single unit.
                myTrans = miaConn.BeginTransaction();
                // The value -1 means there is nothing to delete, and the rows are only added.
                if (seriale1 != -1)
                {
                    //cancello
                    cmdFb = new FbCommand("DELETE FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmdFb.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmdFb.ExecuteNonQuery();
                }
                // This SELECT supplies the column schema that NewRow needs. Rows already stored
                // under seriale2 come back Unchanged, so Update leaves them alone. If those rows
                // were not deleted above, the new rows are added next to them.
                cmdFb = new FbCommand("SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                cmdFb.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miaDataAdapter = new FbDataAdapter(cmdFb);
                // The builder is never used by name. Creating it attaches it to the adapter, so
                // Update can derive the INSERT from the SELECT text.
                miaFbCommandBuilder = new FbCommandBuilder(miaDataAdapter);
                miaDataAdapter.Fill(dataSet, "LIVING_CHIAVI");
                DataRow drow;
                // Writes one row per slot, from 0 to MAX_NUM_CHIAVI - 1. NUMEROCHIAVE and
                // PROGRESSIVO both get the slot index, which is the value a reader would use to
                // put each row back into its slot.
                for (int cnt = 0; cnt < general.MAX_NUM_CHIAVI; cnt++)
                {
                    drow = dataSet.Tables["LIVING_CHIAVI"].NewRow();
                    drow["NUMEROSERIE"] = seriale2;
                    drow["NUMEROCHIAVE"] = cnt;
                    drow["PROGRESSIVO"] = cnt;
                    drow["AREE"] = _ram.Chiavi[cnt].aree;
                    drow["ABILITATO"] = _ram.Chiavi[cnt].abilitato;
                    drow["MACRO"] = _ram.Chiavi[cnt].macro_chiave.tipo;
                    drow["OPZIONI"] = _ram.Chiavi[cnt].opzioni.byte_opzioni;
                    drow["TIMER"] = _ram.Chiavi[cnt].timer;
                    drow["PARAMETRO"] = _ram.Chiavi[cnt].macro_chiave.parametro;
                    // Only the listed firmware prefixes get the PARAMETRO1-3 and TIPO1-3 columns.
                    // The test uses the first three characters, so "2.1.4" matches through "2.1",
                    // while "7.0" does not and those columns keep their default. A Firmware string
                    // shorter than three characters makes Substring throw, and the catch then
                    // rolls back the whole save.
                    if (cli.Firmware.Substring(0, 3) == "2.0" || cli.Firmware.Substring(0, 3) == "2.1" || cli.Firmware.Substring(0, 3) == "3.0" || cli.Firmware.Substring(0, 3) == "4.0" || cli.Firmware.Substring(0, 3) == "5.0" || cli.Firmware.Substring(0, 3) == "5.1" || cli.Firmware.Substring(0, 3) == "6.0")
                    {
                        drow["PARAMETRO1"] = _ram.Chiavi[cnt].macro_chiave1.parametro;
                        drow["PARAMETRO2"] = _ram.Chiavi[cnt].macro_chiave2.parametro;
                        drow["PARAMETRO3"] = _ram.Chiavi[cnt].macro_chiave3.parametro;
                        drow["TIPO1"] = _ram.Chiavi[cnt].macro_chiave1.tipo;
                        drow["TIPO2"] = _ram.Chiavi[cnt].macro_chiave2.tipo;
                        drow["TIPO3"] = _ram.Chiavi[cnt].macro_chiave3.tipo;
                    }
                    dataSet.Tables["LIVING_CHIAVI"].Rows.Add(drow);
                }
                // Sends every Added row as an INSERT inside the transaction. Commit runs only
                // after all of them succeed.
                miaDataAdapter.Update(dataSet, "LIVING_CHIAVI");
                myTrans.Commit();
            }
            catch (Exception eccezione)
            {
                // Rolling back also undoes the DELETE above, so the rows of seriale1 survive a
                // failed save. myTrans is still null only when BeginTransaction itself threw.
                if (myTrans != null) myTrans.Rollback();
                // The exception is reported and then dropped, so the method returns normally even
                // after a rollback.
                MessageBox.Show(eccezione.Message);
            }
            finally
            {
            }
        }
        #endregion


        #region CODICI51

        /// <summary>
        /// Reads the code rows of one serial into _ram.Codici, including the TIPO_COD_UTENTE field.
        /// No transaction is used. Slots that have no row keep whatever they held before the call.
        /// </summary>
        public void LoadCodici51(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter cmdFb = null;
            try
            {
                cmdFb = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
                // Uses the Add(name, value) overload, so the parameter type is taken from the long
                // value. The save methods instead set BigInt explicitly.
                cmdFb.SelectCommand.Parameters.Add("@seriale", seriale);
                cmdFb.Fill(dataSet, "LIVING_CODICI");
                DataRow drow;
                int numeroCodice;
                for (int cnt = 0; cnt < dataSet.Tables["LIVING_CODICI"].Rows.Count; cnt++)
                {
                    drow = dataSet.Tables["LIVING_CODICI"].Rows[cnt];
                    // The array index comes from the NUMEROCODICE column, not from the row
                    // position, so the order of the rows does not matter. A value outside the
                    // bounds of Codici throws, which ends the loop. Rows read before it stay
                    // applied.
                    numeroCodice = myLib.general.ConvertiToInt32(drow["NUMEROCODICE"]);
                    _ram.Codici[numeroCodice].aree = myLib.general.ConvertiToUInt16(drow["AREE"], 0);
                    _ram.Codici[numeroCodice].menu_abilitati = myLib.general.ConvertiToUInt16(drow["MENU_ABILITATI"], 0);
                    _ram.Codici[numeroCodice].opzioni.byte_opzioni = myLib.general.ConvertiToByte(drow["OPZIONI"]);
                    _ram.Codici[numeroCodice].timer = myLib.general.ConvertiToByte(drow["TIMER"]);
                    // This field is read only by the 51 loader. LoadCodici10_50 leaves it
                    // untouched.
                    _ram.Codici[numeroCodice].tipo_cod_utente = myLib.general.ConvertiToByte(drow["TIPO_COD_UTENTE"]);
                    // The loop is bounded by the length of out_enable, and the switch maps index i
                    // to column OUT_ENABLE(i+1): for example, index 0 reads OUT_ENABLE1 and index
                    // 13 reads OUT_ENABLE14. An index above 13 matches no case and is skipped. A
                    // shorter array leaves the higher columns unread.
                    for (int contaoutput = 0; contaoutput < _ram.Codici[numeroCodice].out_enable.Length; contaoutput++)
                    {
                        switch (contaoutput)
                        {
                            case 0: _ram.Codici[numeroCodice].out_enable[0] = myLib.general.ConvertiToByte(drow["OUT_ENABLE1"]); break;
                            case 1: _ram.Codici[numeroCodice].out_enable[1] = myLib.general.ConvertiToByte(drow["OUT_ENABLE2"]); break;
                            case 2: _ram.Codici[numeroCodice].out_enable[2] = myLib.general.ConvertiToByte(drow["OUT_ENABLE3"]); break;
                            case 3: _ram.Codici[numeroCodice].out_enable[3] = myLib.general.ConvertiToByte(drow["OUT_ENABLE4"]); break;
                            case 4: _ram.Codici[numeroCodice].out_enable[4] = myLib.general.ConvertiToByte(drow["OUT_ENABLE5"]); break;
                            case 5: _ram.Codici[numeroCodice].out_enable[5] = myLib.general.ConvertiToByte(drow["OUT_ENABLE6"]); break;
                            case 6: _ram.Codici[numeroCodice].out_enable[6] = myLib.general.ConvertiToByte(drow["OUT_ENABLE7"]); break;
                            case 7: _ram.Codici[numeroCodice].out_enable[7] = myLib.general.ConvertiToByte(drow["OUT_ENABLE8"]); break;
                            case 8: _ram.Codici[numeroCodice].out_enable[8] = myLib.general.ConvertiToByte(drow["OUT_ENABLE9"]); break;
                            case 9: _ram.Codici[numeroCodice].out_enable[9] = myLib.general.ConvertiToByte(drow["OUT_ENABLE10"]); break;
                            case 10: _ram.Codici[numeroCodice].out_enable[10] = myLib.general.ConvertiToByte(drow["OUT_ENABLE11"]); break;
                            case 11: _ram.Codici[numeroCodice].out_enable[11] = myLib.general.ConvertiToByte(drow["OUT_ENABLE12"]); break;
                            case 12: _ram.Codici[numeroCodice].out_enable[12] = myLib.general.ConvertiToByte(drow["OUT_ENABLE13"]); break;
                            case 13: _ram.Codici[numeroCodice].out_enable[13] = myLib.general.ConvertiToByte(drow["OUT_ENABLE14"]); break;
                        }
                    }
                }
                cmdFb.Dispose();
            }
            catch (Exception eccezione)
            {
                // The exception stops the whole load, and any rows copied before it remain in
                // _ram.
                MessageBox.Show(eccezione.Message);
            }
        }


        /// <summary>
        /// Works the same way as LoadCodici51 but does not read TIPO_COD_UTENTE, so that field of
        /// each slot keeps its earlier value.
        /// </summary>
        public void LoadCodici10_50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter cmdFb = null;
            try
            {
                cmdFb = new FbDataAdapter("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn);
                cmdFb.SelectCommand.Parameters.Add("@seriale", seriale);
                cmdFb.Fill(dataSet, "LIVING_CODICI");
                DataRow drow;
                int numeroCodice;
                for (int cnt = 0; cnt < dataSet.Tables["LIVING_CODICI"].Rows.Count; cnt++)
                {
                    drow = dataSet.Tables["LIVING_CODICI"].Rows[cnt];
                    numeroCodice = myLib.general.ConvertiToInt32(drow["NUMEROCODICE"]);
                    // Each slot is addressed by NUMEROCODICE. A missing slot row leaves that code
                    // unchanged, and an index out of range ends the load here.
                    _ram.Codici[numeroCodice].aree = myLib.general.ConvertiToUInt16(drow["AREE"], 0);
                    _ram.Codici[numeroCodice].menu_abilitati = myLib.general.ConvertiToUInt16(drow["MENU_ABILITATI"], 0);
                    _ram.Codici[numeroCodice].opzioni.byte_opzioni = myLib.general.ConvertiToByte(drow["OPZIONI"]);
                    _ram.Codici[numeroCodice].timer = myLib.general.ConvertiToByte(drow["TIMER"]);
                    // Maps out_enable[i] to column OUT_ENABLE(i+1) in the same way as the 51
                    // loader.
                    for (int contaoutput = 0; contaoutput < _ram.Codici[numeroCodice].out_enable.Length; contaoutput++)
                    {
                        switch (contaoutput)
                        {
                            case 0: _ram.Codici[numeroCodice].out_enable[0] = myLib.general.ConvertiToByte(drow["OUT_ENABLE1"]); break;
                            case 1: _ram.Codici[numeroCodice].out_enable[1] = myLib.general.ConvertiToByte(drow["OUT_ENABLE2"]); break;
                            case 2: _ram.Codici[numeroCodice].out_enable[2] = myLib.general.ConvertiToByte(drow["OUT_ENABLE3"]); break;
                            case 3: _ram.Codici[numeroCodice].out_enable[3] = myLib.general.ConvertiToByte(drow["OUT_ENABLE4"]); break;
                            case 4: _ram.Codici[numeroCodice].out_enable[4] = myLib.general.ConvertiToByte(drow["OUT_ENABLE5"]); break;
                            case 5: _ram.Codici[numeroCodice].out_enable[5] = myLib.general.ConvertiToByte(drow["OUT_ENABLE6"]); break;
                            case 6: _ram.Codici[numeroCodice].out_enable[6] = myLib.general.ConvertiToByte(drow["OUT_ENABLE7"]); break;
                            case 7: _ram.Codici[numeroCodice].out_enable[7] = myLib.general.ConvertiToByte(drow["OUT_ENABLE8"]); break;
                            case 8: _ram.Codici[numeroCodice].out_enable[8] = myLib.general.ConvertiToByte(drow["OUT_ENABLE9"]); break;
                            case 9: _ram.Codici[numeroCodice].out_enable[9] = myLib.general.ConvertiToByte(drow["OUT_ENABLE10"]); break;
                            case 10: _ram.Codici[numeroCodice].out_enable[10] = myLib.general.ConvertiToByte(drow["OUT_ENABLE11"]); break;
                            case 11: _ram.Codici[numeroCodice].out_enable[11] = myLib.general.ConvertiToByte(drow["OUT_ENABLE12"]); break;
                            case 12: _ram.Codici[numeroCodice].out_enable[12] = myLib.general.ConvertiToByte(drow["OUT_ENABLE13"]); break;
                            case 13: _ram.Codici[numeroCodice].out_enable[13] = myLib.general.ConvertiToByte(drow["OUT_ENABLE14"]); break;
                        }
                    }
                }
                cmdFb.Dispose();
            }
            catch (Exception eccezione)
            {
                MessageBox.Show(eccezione.Message);
            }
        }

        /// <summary>
        /// Stores every slot of _ram.Codici under seriale2, after an optional delete of seriale1,
        /// in the same way as SaveChiavi. The rows include TIPO_COD_UTENTE. The method writes
        /// MAX_NUM_CODICI rows whatever the serial already held.
        /// </summary>
        public void SaveCodici51(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmdFb = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter miaDataAdapter = null;
            FbCommandBuilder miaFbCommandBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    //cancello
                    cmdFb = new FbCommand("DELETE FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmdFb.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmdFb.ExecuteNonQuery();
                }
                // The SELECT on seriale2 runs inside the transaction, after the DELETE. When
                // seriale1 equals seriale2, the table it returns is empty and carries only the
                // schema.
                cmdFb = new FbCommand("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                cmdFb.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miaDataAdapter = new FbDataAdapter(cmdFb);
                miaFbCommandBuilder = new FbCommandBuilder(miaDataAdapter);
                miaDataAdapter.Fill(dataSet, "LIVING_CODICI");
                DataRow drow;
                // NUMEROCODICE and PROGRESSIVO both get the slot index. This is the index that
                // both code loaders use to put the row back into Codici.
                for (int cnt = 0; cnt < general.MAX_NUM_CODICI; cnt++)
                {
                    drow = dataSet.Tables["LIVING_CODICI"].NewRow();
                    drow["NUMEROSERIE"] = seriale2;
                    drow["NUMEROCODICE"] = cnt;
                    drow["PROGRESSIVO"] = cnt;
                    drow["AREE"] = _ram.Codici[cnt].aree;
                    drow["MENU_ABILITATI"] = _ram.Codici[cnt].menu_abilitati;
                    drow["OPZIONI"] = _ram.Codici[cnt].opzioni.byte_opzioni;
                    drow["TIMER"] = _ram.Codici[cnt].timer;
                    drow["TIPO_COD_UTENTE"] = _ram.Codici[cnt].tipo_cod_utente;
                    // The byte counter walks the out_enable array, and each index i is written to
                    // column OUT_ENABLE(i+1). An index above 13 matches no case, so its value is
                    // not stored.
                    for (byte cnt1 = 0; cnt1 < _ram.Codici[cnt].out_enable.Length; cnt1++)
                    {
                        switch (cnt1)
                        {
                            case 0: drow["OUT_ENABLE1"] = _ram.Codici[cnt].out_enable[0]; break;
                            case 1: drow["OUT_ENABLE2"] = _ram.Codici[cnt].out_enable[1]; break;
                            case 2: drow["OUT_ENABLE3"] = _ram.Codici[cnt].out_enable[2]; break;
                            case 3: drow["OUT_ENABLE4"] = _ram.Codici[cnt].out_enable[3]; break;
                            case 4: drow["OUT_ENABLE5"] = _ram.Codici[cnt].out_enable[4]; break;
                            case 5: drow["OUT_ENABLE6"] = _ram.Codici[cnt].out_enable[5]; break;
                            case 6: drow["OUT_ENABLE7"] = _ram.Codici[cnt].out_enable[6]; break;
                            case 7: drow["OUT_ENABLE8"] = _ram.Codici[cnt].out_enable[7]; break;
                            case 8: drow["OUT_ENABLE9"] = _ram.Codici[cnt].out_enable[8]; break;
                            case 9: drow["OUT_ENABLE10"] = _ram.Codici[cnt].out_enable[9]; break;
                            case 10: drow["OUT_ENABLE11"] = _ram.Codici[cnt].out_enable[10]; break;
                            case 11: drow["OUT_ENABLE12"] = _ram.Codici[cnt].out_enable[11]; break;
                            case 12: drow["OUT_ENABLE13"] = _ram.Codici[cnt].out_enable[12]; break;
                            case 13: drow["OUT_ENABLE14"] = _ram.Codici[cnt].out_enable[13]; break;
                        }
                    }
                    dataSet.Tables["LIVING_CODICI"].Rows.Add(drow);
                }
                // All the added rows go out as INSERTs, and the commit follows only after every
                // insert succeeds.
                miaDataAdapter.Update(dataSet, "LIVING_CODICI");
                myTrans.Commit();
            }
            catch (Exception eccezione)
            {
                // The rollback also restores the rows removed by the DELETE.
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(eccezione.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works the same way as SaveCodici51 but does not write TIPO_COD_UTENTE. That column keeps
        /// its default in the new rows, which is the value LoadCodici51 would later read back.
        /// </summary>
        public void SaveCodici10_50(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmdFb = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter miaDataAdapter = null;
            FbCommandBuilder miaFbCommandBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    //cancello
                    cmdFb = new FbCommand("DELETE FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmdFb.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmdFb.ExecuteNonQuery();
                }
                cmdFb = new FbCommand("SELECT * FROM LIVING_CODICI WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                cmdFb.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miaDataAdapter = new FbDataAdapter(cmdFb);
                miaFbCommandBuilder = new FbCommandBuilder(miaDataAdapter);
                miaDataAdapter.Fill(dataSet, "LIVING_CODICI");
                DataRow drow;
                // Writes one row per code slot, from 0 to MAX_NUM_CODICI - 1, with NUMEROCODICE
                // and PROGRESSIVO set to the slot index.
                for (int cnt = 0; cnt < general.MAX_NUM_CODICI; cnt++)
                {
                    drow = dataSet.Tables["LIVING_CODICI"].NewRow();
                    drow["NUMEROSERIE"] = seriale2;
                    drow["NUMEROCODICE"] = cnt;
                    drow["PROGRESSIVO"] = cnt;
                    drow["AREE"] = _ram.Codici[cnt].aree;
                    drow["MENU_ABILITATI"] = _ram.Codici[cnt].menu_abilitati;
                    drow["OPZIONI"] = _ram.Codici[cnt].opzioni.byte_opzioni;
                    drow["TIMER"] = _ram.Codici[cnt].timer;
                    // This is the same index-to-column mapping as the other code saver, so that
                    // LoadCodici10_50 can read it back.
                    for (byte cnt1 = 0; cnt1 < _ram.Codici[cnt].out_enable.Length; cnt1++)
                    {
                        switch (cnt1)
                        {
                            case 0: drow["OUT_ENABLE1"] = _ram.Codici[cnt].out_enable[0]; break;
                            case 1: drow["OUT_ENABLE2"] = _ram.Codici[cnt].out_enable[1]; break;
                            case 2: drow["OUT_ENABLE3"] = _ram.Codici[cnt].out_enable[2]; break;
                            case 3: drow["OUT_ENABLE4"] = _ram.Codici[cnt].out_enable[3]; break;
                            case 4: drow["OUT_ENABLE5"] = _ram.Codici[cnt].out_enable[4]; break;
                            case 5: drow["OUT_ENABLE6"] = _ram.Codici[cnt].out_enable[5]; break;
                            case 6: drow["OUT_ENABLE7"] = _ram.Codici[cnt].out_enable[6]; break;
                            case 7: drow["OUT_ENABLE8"] = _ram.Codici[cnt].out_enable[7]; break;
                            case 8: drow["OUT_ENABLE9"] = _ram.Codici[cnt].out_enable[8]; break;
                            case 9: drow["OUT_ENABLE10"] = _ram.Codici[cnt].out_enable[9]; break;
                            case 10: drow["OUT_ENABLE11"] = _ram.Codici[cnt].out_enable[10]; break;
                            case 11: drow["OUT_ENABLE12"] = _ram.Codici[cnt].out_enable[11]; break;
                            case 12: drow["OUT_ENABLE13"] = _ram.Codici[cnt].out_enable[12]; break;
                            case 13: drow["OUT_ENABLE14"] = _ram.Codici[cnt].out_enable[13]; break;
                        }
                    }
                    dataSet.Tables["LIVING_CODICI"].Rows.Add(drow);
                }
                miaDataAdapter.Update(dataSet, "LIVING_CODICI");
                myTrans.Commit();
            }
            catch (Exception eccezione)
            {
                // The rollback discards both the DELETE and any inserts already sent.
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(eccezione.Message);
            }
            finally
            {
            }
        }
        #endregion

        #region CODICITASTIFUNZIONE E TASTIGENERICI
        /// <summary>
        /// Reads the key assignments of every code for one serial. Each row gives the code index in
        /// CODICE and the key index in NUMEROTASTO. The FUNZIONE_GENERICO value chooses the array:
        /// 0 selects tasti_funzione, and any other value selects tasti_generici.
        /// </summary>
        public void LoadCodiciTasti(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter cmdFb = null;
            try
            {
                cmdFb = new FbDataAdapter("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn);
                cmdFb.SelectCommand.Parameters.Add("@seriale", seriale);
                cmdFb.Fill(dataSet, "LIVING_TASTI_FG");
                DataRow drow;
                int numeroCodice;
                int numeroTasto;
                for (int cnt = 0; cnt < dataSet.Tables["LIVING_TASTI_FG"].Rows.Count; cnt++)
                {
                    drow = dataSet.Tables["LIVING_TASTI_FG"].Rows[cnt];
                    numeroCodice = myLib.general.ConvertiToInt32(drow["CODICE"]);
                    numeroTasto = myLib.general.ConvertiToInt32(drow["NUMEROTASTO"]);
                    // For example, a row with CODICE 2, NUMEROTASTO 3 and FUNZIONE_GENERICO 1 sets
                    // Codici[2].tasti_generici[3]. An out-of-range index throws and ends the load
                    // at that row.
                    if (myLib.general.ConvertiToByte(drow["FUNZIONE_GENERICO"]) == 0)
                    {
                        //-funzione
                        _ram.Codici[numeroCodice].tasti_funzione[numeroTasto].tipo = myLib.general.ConvertiToByte(drow["TIPO"]);
                        _ram.Codici[numeroCodice].tasti_funzione[numeroTasto].parametro = myLib.general.ConvertiToByte(drow["PARAMETRO"]);
                    }
                    else
                    {
                        //-generico
                        _ram.Codici[numeroCodice].tasti_generici[numeroTasto].tipo = myLib.general.ConvertiToByte(drow["TIPO"]);
                        _ram.Codici[numeroCodice].tasti_generici[numeroTasto].parametro = myLib.general.ConvertiToByte(drow["PARAMETRO"]);
                    }
                }
                // The adapter is disposed only when every row has loaded.
                cmdFb.Dispose();
            }
            catch (Exception eccezione)
            {
                MessageBox.Show(eccezione.Message);
            }
        }

        /// <summary>
        /// For each code, writes MAX_TASTI_FUNZIONE function key rows followed by
        /// MAX_TASTI_GENERICI generic key rows, so the total is MAX_NUM_CODICI times the sum of
        /// those two counts. NUMEROTASTO restarts at 0 in each group, so a key is identified only
        /// by CODICE, NUMEROTASTO and FUNZIONE_GENERICO together.
        /// </summary>
        public void SaveCodiciTasti(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand cmdFb = null;
            DataSet dataSet = new DataSet();
            FbDataAdapter miaDataAdapter = null;
            FbCommandBuilder miaFbCommandBuilder = null;
            FbTransaction myTrans = null;
            try
            {
                myTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    //cancello
                    cmdFb = new FbCommand("DELETE FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    cmdFb.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    cmdFb.ExecuteNonQuery();
                }
                cmdFb = new FbCommand("SELECT * FROM LIVING_TASTI_FG WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                cmdFb.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miaDataAdapter = new FbDataAdapter(cmdFb);
                miaFbCommandBuilder = new FbCommandBuilder(miaDataAdapter);
                miaDataAdapter.Fill(dataSet, "LIVING_TASTI_FG");
                DataRow drow;
                // PROGRESSIVO counts across both groups of one code. If MAX_TASTI_FUNZIONE were 4,
                // the first generic row of each code would get NUMEROTASTO 0 and PROGRESSIVO 4.
                int indice = 0;
                for (int codici = 0; codici < general.MAX_NUM_CODICI; codici++)
                {
                    // The counter restarts for each code, so PROGRESSIVO is unique only within one
                    // code.
                    indice = 0;
                    for (int cnt = 0; cnt < general.MAX_TASTI_FUNZIONE; cnt++)
                    {
                        drow = dataSet.Tables["LIVING_TASTI_FG"].NewRow();
                        drow["NUMEROSERIE"] = seriale2;
                        drow["NUMEROTASTO"] = cnt;
                        drow["PROGRESSIVO"] = indice;
                        drow["CODICE"] = codici;
                        drow["TIPO"] = _ram.Codici[codici].tasti_funzione[cnt].tipo;
                        drow["PARAMETRO"] = _ram.Codici[codici].tasti_funzione[cnt].parametro;
                        // A flag of 0 marks the row as a function key, which is the value
                        // LoadCodiciTasti tests for.
                        drow["FUNZIONE_GENERICO"] = 0;
                        dataSet.Tables["LIVING_TASTI_FG"].Rows.Add(drow);
                        indice++;
                    }

                    for (int cnt = 0; cnt < general.MAX_TASTI_GENERICI; cnt++)
                    {
                        drow = dataSet.Tables["LIVING_TASTI_FG"].NewRow();
                        drow["NUMEROSERIE"] = seriale2;
                        drow["NUMEROTASTO"] = cnt;
                        drow["PROGRESSIVO"] = indice;
                        drow["CODICE"] = codici;
                        drow["TIPO"] = _ram.Codici[codici].tasti_generici[cnt].tipo;
                        drow["PARAMETRO"] = _ram.Codici[codici].tasti_generici[cnt].parametro;
                        // A flag of 1 marks the row as a generic key. The loader sends any
                        // non-zero value to tasti_generici.
                        drow["FUNZIONE_GENERICO"] = 1;
                        dataSet.Tables["LIVING_TASTI_FG"].Rows.Add(drow);
                        indice++;
                    }
                }
                // Inserts every key row of every code inside the transaction, so a failing row
                // leaves none of them stored.
                miaDataAdapter.Update(dataSet, "LIVING_TASTI_FG");
                myTrans.Commit();
            }
            catch (Exception eccezione)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(eccezione.Message);
            }
            finally
            {
            }
        }
        #endregion

        #region EVENTI 10/20

        /// <summary>
        /// Reads the event rows of one serial into _ram.eventi, using NUMEROEVENTO as the array
        /// index. Each row is copied in its own try block. A row whose conversion or index fails is
        /// skipped without any message, and the rows after it are still processed. The outer catch
        /// reports only failures of the query itself.
        /// </summary>
        public void LoadEvento1020(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dataSet = new DataSet();
            FbDataAdapter cmdFb = null;
            try
            {
                // ORDER BY NUMEROEVENTO makes the rows arrive in event order. If two rows share
                // the same number, the later row overwrites the earlier one.
                cmdFb = new FbDataAdapter("SELECT * FROM LIVING_EVENTO WHERE NUMEROSERIE = @seriale ORDER BY NUMEROEVENTO", miaConn);
                cmdFb.SelectCommand.Parameters.Add("@seriale", seriale);
                cmdFb.Fill(dataSet, "LIVING_EVENTO");
                DataRow drow;
                int numeroEvento;
                for (int cnt = 0; cnt < dataSet.Tables["LIVING_EVENTO"].Rows.Count; cnt++)
                {
                    // Fields are assigned one by one. A row that fails partway through leaves the
                    // fields set before the failure in place, and the rest of that slot unchanged.
                    try
                    {
                        drow = dataSet.Tables["LIVING_EVENTO"].Rows[cnt];
                        numeroEvento = myLib.general.ConvertiToInt32(drow["NUMEROEVENTO"]);
                        // The description is copied as text through ToString, so it goes through
                        // none of the myLib numeric conversions used for the other fields.
                        _ram.eventi[numeroEvento].descrizione = drow["DESCRIZIONE"].ToString();
                        _ram.eventi[numeroEvento].numtelOn_classCode = myLib.general.ConvertiToUInt16(drow["NUMTELON_CLASSCODE"], 0);
                        _ram.eventi[numeroEvento].numtelOff_loggable = myLib.general.ConvertiToUInt16(drow["NUMTELOFF_LOGGABLE"], 0);
                        _ram.eventi[numeroEvento].mess_att_rip_auto = myLib.general.ConvertiToByte(drow["MESS_ATT_RIP_AUTO"]);
                        _ram.eventi[numeroEvento].messaggio_tipo = myLib.general.ConvertiToByte(drow["MESSAGGIO_TIPO"]);
                        _ram.eventi[numeroEvento].messaggio_a = myLib.general.ConvertiToByte(drow["MESSAGGIO_A"]);
                        _ram.eventi[numeroEvento].messaggio_b = myLib.general.ConvertiToByte(drow["MESSAGGIO_B"]);
                        _ram.eventi[numeroEvento].uscita_on = myLib.general.ConvertiToByte(drow["USCITA_ON"]);
                        _ram.eventi[numeroEvento].uscita_off = myLib.general.ConvertiToByte(drow["USCITA_OFF"]);
                        _ram.eventi[numeroEvento].event_code_att = myLib.general.ConvertiToByte(drow["EVENT_CODE_ATT"]);
                        _ram.eventi[numeroEvento].event_code_rip = myLib.general.ConvertiToByte(drow["EVENT_CODE_RIP"]);
                        // The column names do not match the field names: NEW_FIELD1 holds
                        // scelta_sia and NEW_FIELD2 holds pattern_sirena. Keep these pairs
                        // together when the mapping is changed.
                        _ram.eventi[numeroEvento].scelta_sia = myLib.general.ConvertiToByte(drow["NEW_FIELD1"]);
                        _ram.eventi[numeroEvento].pattern_sirena = myLib.general.ConvertiToByte(drow["NEW_FIELD2"]);
                    }
                    catch
                    {
                    }
                }
                // This line is reached even when some rows were skipped, because the per-row catch
                // stops their exceptions from reaching the outer handler.
                cmdFb.Dispose();
            }
            catch (Exception eccezione)
            {
                // Only failures of the query, the Fill or the Dispose arrive here. At that point
                // no row from this call has been copied into _ram.
                MessageBox.Show(eccezione.Message);
            }
        }
        #endregion
    }
}
