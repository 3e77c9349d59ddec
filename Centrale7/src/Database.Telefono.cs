/*
 * Copies per-serial panel settings between Firebird tables and the in-memory Tag_RAM_Globale:
 * phone numbers, insertion modes, macros and keys. Each load method selects every row stored under
 * one serial number and writes its fields into the array slot named by the row's numbering column.
 * Each save method runs in one transaction. It can first delete the rows of one serial, then adds
 * one new row per array slot under a second serial and sends them through an adapter whose INSERT
 * comes from a command builder. The first three characters of the client's firmware string decide
 * whether the USCITA column and the extra key macro columns are read or written. Failures are
 * shown in a message box and not rethrown; the save methods roll back before showing the message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using System.Net.Sockets;
using myLib;



namespace Centrale7
{
    public partial class Database
    {
        /// <summary>
        /// Loads the phone table for one serial, including the encryption type and key that
        /// LoadTelefono10_50 skips. _ram is passed by ref so that the slot assignments reach the
        /// caller's value even if the type is a struct. Slots with no matching row keep whatever
        /// they held before. A row whose NUMEROTELEFONO falls outside NumeriTel's bounds throws
        /// mid-loop. The catch then shows the message, and the slots already copied stay changed.
        /// </summary>
        public void LoadTelefono51(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet sqltable = new DataSet();
            FbDataAdapter da = null;
            try
            {
                string sql;
                // The serial is bound as a parameter rather than concatenated into the SQL text.
                sql = "SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale";
                da = new FbDataAdapter(sql, miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(sqltable, "LIVING_NUMTEL");
                DataRow drw;
                for (int i = 0; i < sqltable.Tables["LIVING_NUMTEL"].Rows.Count; i++)
                {
                    drw = sqltable.Tables["LIVING_NUMTEL"].Rows[i];
                    // The slot comes from the stored NUMEROTELEFONO, not from the loop counter, so
                    // row order in the result set does not matter. The save methods write
                    // NUMEROTELEFONO as the slot index, so a saved table loads back into the same
                    // slots.
                    int j = myLib.general.ConvertiToInt32(drw["NUMEROTELEFONO"]);
                    _ram.NumeriTel[j].data.codice_cliente = myLib.general.ConvertiToString(drw["CODICE_CLIENTE"]);
                    _ram.NumeriTel[j].data.listen_time = myLib.general.ConvertiToByte(drw["LISTEN_TIME"]);
                    // NUMTELDATA is one byte holding eight flags: bit 0 goes to ascolto, bit 1 to
                    // listening, and bits 2 to 7 go to free1 to free6. For example, a stored value
                    // of 3 has bits 0 and 1 set, so only ascolto and listening come back set.
                    // SaveTelefono51 packs the bits in the same positions, so both mappings must
                    // change together.
                    _ram.NumeriTel[j].data.opzioni.ascolto = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 0));
                    _ram.NumeriTel[j].data.opzioni.listening = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 1));
                    _ram.NumeriTel[j].data.opzioni.free1 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 2));
                    _ram.NumeriTel[j].data.opzioni.free2 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 3));
                    _ram.NumeriTel[j].data.opzioni.free3 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 4));
                    _ram.NumeriTel[j].data.opzioni.free4 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 5));
                    _ram.NumeriTel[j].data.opzioni.free5 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 6));
                    _ram.NumeriTel[j].data.opzioni.free6 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 7));
                    _ram.NumeriTel[j].numero = myLib.general.ConvertiToString(drw["NUMERO"]);
                    _ram.NumeriTel[j].data.tipo = myLib.general.ConvertiToByte(drw["TIPO"]);
                    // The area mask lives in the column NEW_FIELD1, and both save methods write
                    // aree back to that same column.
                    _ram.NumeriTel[j].aree = myLib.general.ConvertiToUInt16(drw["NEW_FIELD1"]);
                    // Esa is cleared on every loaded slot. SaveTelefono51 runs the key through
                    // Comm.HexToAscii only when Esa is set, so a key loaded here is written back
                    // exactly as stored unless other code sets Esa in between.
                    _ram.NumeriTel[j].data.Esa = false;
                    _ram.NumeriTel[j].data.criptazione = myLib.general.ConvertiToByte(drw["CRIPTAZIONE"]);
                    _ram.NumeriTel[j].data.chiave = myLib.general.ConvertiToString(drw["CHIAVE_CRIPT"]);   
                }
                da.Dispose();
            }
            catch (Exception e)
            {
                // The exception is swallowed after the message, so the caller continues with a
                // partly or wholly unloaded _ram and has no return value to check.
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Same row-to-slot copy as LoadTelefono51, but CRIPTAZIONE and CHIAVE_CRIPT are not read
        /// and Esa is not touched. Those fields in each slot keep their previous values.
        /// </summary>
        public void LoadTelefono10_50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet sqltable = new DataSet();
            FbDataAdapter da = null;
            try
            {
                string sql;
                sql = "SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale";
                da = new FbDataAdapter(sql, miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(sqltable, "LIVING_NUMTEL");
                DataRow drw;
                for (int i = 0; i < sqltable.Tables["LIVING_NUMTEL"].Rows.Count; i++)
                {
                    drw = sqltable.Tables["LIVING_NUMTEL"].Rows[i];
                    int j = myLib.general.ConvertiToInt32(drw["NUMEROTELEFONO"]);
                    _ram.NumeriTel[j].data.codice_cliente = myLib.general.ConvertiToString(drw["CODICE_CLIENTE"]);
                    _ram.NumeriTel[j].data.listen_time = myLib.general.ConvertiToByte(drw["LISTEN_TIME"]);
                    _ram.NumeriTel[j].data.opzioni.ascolto = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 0));
                    _ram.NumeriTel[j].data.opzioni.listening = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 1));
                    _ram.NumeriTel[j].data.opzioni.free1 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 2));
                    _ram.NumeriTel[j].data.opzioni.free2 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 3));
                    _ram.NumeriTel[j].data.opzioni.free3 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 4));
                    _ram.NumeriTel[j].data.opzioni.free4 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 5));
                    _ram.NumeriTel[j].data.opzioni.free5 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 6));
                    _ram.NumeriTel[j].data.opzioni.free6 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(drw["NUMTELDATA"]), 7));
                    _ram.NumeriTel[j].numero = myLib.general.ConvertiToString(drw["NUMERO"]);
                    _ram.NumeriTel[j].data.tipo = myLib.general.ConvertiToByte(drw["TIPO"]);
                    _ram.NumeriTel[j].aree = myLib.general.ConvertiToUInt16(drw["NEW_FIELD1"]); 
                }
                da.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Rewrites the phone table in one transaction. When seriale1 is not -1, the rows of
        /// seriale1 are deleted first. Then MAX_NUM_TELEFONO new rows are inserted under seriale2.
        /// With seriale1 equal to seriale2, say 42, the serial's phones are replaced in place. With
        /// seriale1 = -1, nothing is deleted and the rows are only added under seriale2. _ram is
        /// only read here.
        /// </summary>
        public void SaveTelefono51(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand com = null;
            DataSet table = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTrans = null;
            try
            {
                // Delete and inserts share this transaction, so a failure on any insert rolls back
                // the delete too and the old rows survive.
                miaTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    com = new FbCommand("DELETE FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    com.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    com.ExecuteNonQuery();
                }

                // The SELECT runs under the same transaction and gives the adapter the table's
                // column schema. Rows already stored under seriale2 are filled but left unchanged,
                // so Update sends INSERTs only for the rows added below.
                com = new FbCommand("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                com.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(com);
                // Creating the builder attaches it to da, which lets Update generate the INSERT
                // statement from the SELECT; the variable itself is not read again.
                cb = new FbCommandBuilder(da);

                da.Fill(table, "LIVING_NUMTEL");

                DataRow row;
                byte Tmp = 0;
                // Every slot from 0 to MAX_NUM_TELEFONO - 1 is written, whether or not it was
                // filled by a load. NUMEROTELEFONO and PROGRESSIVO both get the slot index.
                for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    row = table.Tables["LIVING_NUMTEL"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROTELEFONO"] = i;
                    row["PROGRESSIVO"] = i;
                    // The customer code is cut to its first 10 characters; a 12-character
                    // "ABCDEFGHIJKL" is stored as "ABCDEFGHIJ". A null codice_cliente throws on
                    // Length, and the whole save rolls back.
                    if (_ram.NumeriTel[i].data.codice_cliente.Length > 10)
                        row["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente.Substring(0, 10);
                    else
                        row["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente;
                    row["LISTEN_TIME"] = _ram.NumeriTel[i].data.listen_time;
                    //NUMTELDATA
                    Tmp = 0;
                    // Tmp is zeroed for each phone so flags from the previous slot cannot carry
                    // over. Each option then sets the bit LoadTelefono51 reads it from. For
                    // example, ascolto and free6 set with the rest clear give bits 0 and 7, which
                    // is 129.
                    Tmp = myLib.general.SetBit(Tmp, 0, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    Tmp = myLib.general.SetBit(Tmp, 1, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    Tmp = myLib.general.SetBit(Tmp, 2, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free1));
                    Tmp = myLib.general.SetBit(Tmp, 3, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    Tmp = myLib.general.SetBit(Tmp, 4, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    Tmp = myLib.general.SetBit(Tmp, 5, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    Tmp = myLib.general.SetBit(Tmp, 6, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    Tmp = myLib.general.SetBit(Tmp, 7, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    row["NUMTELDATA"] = Tmp;
                    row["NUMERO"] = _ram.NumeriTel[i].numero;
                    row["TIPO"] = _ram.NumeriTel[i].data.tipo;
                    row["CRIPTAZIONE"] = _ram.NumeriTel[i].data.criptazione;
                    // Esa selects how the key is stored: set means chiave is passed through
                    // Comm.HexToAscii, clear means the string is stored unchanged.
                    if(_ram.NumeriTel[i].data.Esa)
                        row["CHIAVE_CRIPT"] = Comm.HexToAscii(_ram.NumeriTel[i].data.chiave);
                    else
                        row["CHIAVE_CRIPT"] = _ram.NumeriTel[i].data.chiave;
                    row["NEW_FIELD1"] = _ram.NumeriTel[i].aree;



                    table.Tables["LIVING_NUMTEL"].Rows.Add(row);
                }
                // Update sends the added rows through the builder's INSERT on miaTrans. Commit
                // runs only after every row has gone through, so a partial set of phones is never
                // committed.
                da.Update(table, "LIVING_NUMTEL");
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                // miaTrans is still null when BeginTransaction itself threw, so there is nothing
                // to roll back in that case.
                if (miaTrans != null)
                    miaTrans.Rollback();
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Same delete-then-insert as SaveTelefono51, inside one transaction, but CRIPTAZIONE and
        /// CHIAVE_CRIPT are never assigned. Those columns stay at the new row's defaults, and the
        /// Esa flag plays no part.
        /// </summary>
        public void SaveTelefono10_50(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand com = null;
            DataSet table = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTrans = null;
            try
            {
                miaTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    com = new FbCommand("DELETE FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    com.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    com.ExecuteNonQuery();
                }

                com = new FbCommand("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                com.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(com);
                cb = new FbCommandBuilder(da);

                da.Fill(table, "LIVING_NUMTEL");

                DataRow row;
                byte Tmp = 0;
                for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    row = table.Tables["LIVING_NUMTEL"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROTELEFONO"] = i;
                    row["PROGRESSIVO"] = i;
                    if (_ram.NumeriTel[i].data.codice_cliente.Length > 10)
                        row["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente.Substring(0, 10);
                    else
                        row["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente;
                    row["LISTEN_TIME"] = _ram.NumeriTel[i].data.listen_time;
                    //NUMTELDATA
                    Tmp = 0;
                    Tmp = myLib.general.SetBit(Tmp, 0, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    Tmp = myLib.general.SetBit(Tmp, 1, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    Tmp = myLib.general.SetBit(Tmp, 2, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free1));
                    Tmp = myLib.general.SetBit(Tmp, 3, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    Tmp = myLib.general.SetBit(Tmp, 4, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    Tmp = myLib.general.SetBit(Tmp, 5, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    Tmp = myLib.general.SetBit(Tmp, 6, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    Tmp = myLib.general.SetBit(Tmp, 7, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    row["NUMTELDATA"] = Tmp;
                    row["NUMERO"] = _ram.NumeriTel[i].numero;
                    row["TIPO"] = _ram.NumeriTel[i].data.tipo;
                    row["NEW_FIELD1"] = _ram.NumeriTel[i].aree;
                    table.Tables["LIVING_NUMTEL"].Rows.Add(row);
                }
                da.Update(table, "LIVING_NUMTEL");
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                if (miaTrans != null)
                    miaTrans.Rollback();
                MessageBox.Show(e.Message);
            }
        }
 
        /// <summary>
        /// Loads insertion modes for one serial into the ModoIns slot named by NUMEROMODO. cli is
        /// read only for its Firmware string, which gates the USCITA column.
        /// </summary>
        public void LoadModiInserimento(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici cli)
        {
            DataSet sqltable = new DataSet();
            FbDataAdapter da = null;
            try
            {
                string sql;
                sql = "SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale";
                da = new FbDataAdapter(sql, miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(sqltable, "LIVING_MODI_INSERIMENTO");
                DataRow drw;
                for (int i = 0; i < sqltable.Tables["LIVING_MODI_INSERIMENTO"].Rows.Count; i++)
                {
                    drw = sqltable.Tables["LIVING_MODI_INSERIMENTO"].Rows[i];
                    int j = myLib.general.ConvertiToInt32(drw["NUMEROMODO"]);
                    _ram.ModoIns[j].icona = myLib.general.ConvertiToByte(drw["ICONA"]);
                    // The loop runs once per element of the slot's modo array, and the switch maps
                    // index k to column MODOk. A six-element array therefore reads MODO0 to MODO5
                    // and ignores MODO6 and MODO7. Indices from 8 upward match no case and stay
                    // untouched.
                    for (byte Tmp=0; Tmp< _ram.ModoIns[j].modo.Length; Tmp++)
                    {
                        switch (Tmp)
                        {
                            case 0:
                                _ram.ModoIns[j].modo[0] = myLib.general.ConvertiToByte(drw["MODO0"]);
                                break;
                            case 1:
                                _ram.ModoIns[j].modo[1] = myLib.general.ConvertiToByte(drw["MODO1"]);
                                break;
                            case 2:
                                _ram.ModoIns[j].modo[2] = myLib.general.ConvertiToByte(drw["MODO2"]);
                                break;
                            case 3:
                                _ram.ModoIns[j].modo[3] = myLib.general.ConvertiToByte(drw["MODO3"]);
                                break;
                            case 4:
                                _ram.ModoIns[j].modo[4] = myLib.general.ConvertiToByte(drw["MODO4"]);
                                break;
                            case 5:
                                _ram.ModoIns[j].modo[5] = myLib.general.ConvertiToByte(drw["MODO5"]);
                                break;
                            case 6:
                                _ram.ModoIns[j].modo[6] = myLib.general.ConvertiToByte(drw["MODO6"]);
                                break;
                            case 7:
                                _ram.ModoIns[j].modo[7] = myLib.general.ConvertiToByte(drw["MODO7"]);
                                break;
                        }                     
                    }
                    // USCITA is read only when the first three firmware characters are one of the
                    // listed prefixes; for any other firmware, uscita keeps its previous value. A
                    // Firmware string shorter than three characters makes Substring throw, which
                    // ends the load through the catch.
                    if(cli.Firmware.Substring(0,3) == "2.0" ||
                        cli.Firmware.Substring(0,3) == "2.1" ||
                        cli.Firmware.Substring(0,3) == "3.0" ||
                        cli.Firmware.Substring(0,3) == "4.0" ||
                        cli.Firmware.Substring(0, 3) == "5.0" ||
                        cli.Firmware.Substring(0, 3) == "5.1" ||
                        cli.Firmware.Substring(0, 3) == "6.0")
                        _ram.ModoIns[j].uscita = myLib.general.ConvertiToByte(drw["USCITA"]);
                }
                da.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Rewrites the insertion-mode table with the same delete-then-insert transaction as the
        /// phone saves. It adds one row for each of the MAX_NUM_MODI_INS slots under seriale2.
        /// </summary>
        public void SaveModiInserimento(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici cli)
        {
            FbCommand com = null;
            DataSet table = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTrans = null;
            try
            {
                miaTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    com = new FbCommand("DELETE FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    com.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    com.ExecuteNonQuery();
                }

                com = new FbCommand("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                com.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(com);
                cb = new FbCommandBuilder(da);

                da.Fill(table, "LIVING_MODI_INSERIMENTO");

                DataRow row;
                for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    row = table.Tables["LIVING_MODI_INSERIMENTO"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROMODO"] = i;
                    row["PROGRESSIVO"] = i;
                    row["ICONA"] = _ram.ModoIns[i].icona;
                    // Only modo lengths of 3, 6 and 8 are written, each filling MODO0 up to
                    // MODO(length-1). For example, length 6 fills MODO0 to MODO5 and leaves MODO6
                    // and MODO7 unassigned. Any other length assigns no MODO column at all.
                    if (_ram.ModoIns[i].modo.Length == 3)
                    {
                        row["MODO0"] = _ram.ModoIns[i].modo[0];
                        row["MODO1"] = _ram.ModoIns[i].modo[1];
                        row["MODO2"] = _ram.ModoIns[i].modo[2];
                    }
                    if (_ram.ModoIns[i].modo.Length == 6)
                    {
                        row["MODO0"] = _ram.ModoIns[i].modo[0];
                        row["MODO1"] = _ram.ModoIns[i].modo[1];
                        row["MODO2"] = _ram.ModoIns[i].modo[2];
                        row["MODO3"] = _ram.ModoIns[i].modo[3];
                        row["MODO4"] = _ram.ModoIns[i].modo[4];
                        row["MODO5"] = _ram.ModoIns[i].modo[5];
                    }
                    if (_ram.ModoIns[i].modo.Length == 8)
                    {
                        row["MODO0"] = _ram.ModoIns[i].modo[0];
                        row["MODO1"] = _ram.ModoIns[i].modo[1];
                        row["MODO2"] = _ram.ModoIns[i].modo[2];
                        row["MODO3"] = _ram.ModoIns[i].modo[3];
                        row["MODO4"] = _ram.ModoIns[i].modo[4];
                        row["MODO5"] = _ram.ModoIns[i].modo[5];
                        row["MODO6"] = _ram.ModoIns[i].modo[6];
                        row["MODO7"] = _ram.ModoIns[i].modo[7];
                    }
                    // Same firmware prefix list as LoadModiInserimento, so USCITA is written
                    // exactly when it would be read back.
                    if (cli.Firmware.Substring(0, 3) == "2.0" ||
                        cli.Firmware.Substring(0, 3) == "2.1" ||
                        cli.Firmware.Substring(0, 3) == "3.0" ||
                        cli.Firmware.Substring(0, 3) == "4.0" ||
                        cli.Firmware.Substring(0, 3) == "5.0" ||
                        cli.Firmware.Substring(0, 3) == "5.1" ||
                        cli.Firmware.Substring(0, 3) == "6.0")
                        row["USCITA"] = _ram.ModoIns[i].uscita;
                    // The new row is only staged here; nothing reaches the database until the
                    // Update and Commit below succeed.
                    table.Tables["LIVING_MODI_INSERIMENTO"].Rows.Add(row);
                }
                da.Update(table, "LIVING_MODI_INSERIMENTO");
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                if (miaTrans != null)
                    miaTrans.Rollback();
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Loads only the ICONA of each stored macro into the Macro slot named by NUMEROMACRO;
        /// slots without a row are left as they were.
        /// </summary>
        public void LoadMacro(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet sqltable = new DataSet();
            FbDataAdapter da = null;
            try
            {
                string sql;
                sql = "SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale";
                da = new FbDataAdapter(sql, miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(sqltable, "LIVING_MACRO");
                DataRow drw;
                for (int i = 0; i < sqltable.Tables["LIVING_MACRO"].Rows.Count; i++)
                {
                    drw = sqltable.Tables["LIVING_MACRO"].Rows[i];
                    int j = myLib.general.ConvertiToInt32(drw["NUMEROMACRO"]);
                    _ram.Macro[j].icona = myLib.general.ConvertiToByte(drw["ICONA"]);
                }
                da.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Rewrites the macro table in one transaction: an optional delete for seriale1, then
        /// MAX_NUM_MACRO new rows under seriale2, each carrying only its index and icon.
        /// </summary>
        public void SaveMacro(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand com = null;
            DataSet table = new DataSet();
            FbDataAdapter da = null;
            FbCommandBuilder cb = null;
            FbTransaction miaTrans = null;
            try
            {
                miaTrans = miaConn.BeginTransaction();
                if (seriale1 != -1)
                {
                    com = new FbCommand("DELETE FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                    com.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    com.ExecuteNonQuery();
                }

                com = new FbCommand("SELECT * FROM LIVING_MACRO WHERE NUMEROSERIE = @seriale", miaConn, miaTrans);
                com.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FbDataAdapter(com);
                cb = new FbCommandBuilder(da);

                da.Fill(table, "LIVING_MACRO");

                DataRow row;
                for (int i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                    row = table.Tables["LIVING_MACRO"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["NUMEROMACRO"] = i;
                    row["PROGRESSIVO"] = i;
                    row["ICONA"] = _ram.Macro[i].icona;
                    table.Tables["LIVING_MACRO"].Rows.Add(row);
                }
                da.Update(table, "LIVING_MACRO");
                miaTrans.Commit();
            }
            catch (Exception e)
            {
                if (miaTrans != null)
                    miaTrans.Rollback();
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Loads key settings for one serial into the Chiavi slot named by NUMEROCHIAVE. The MACRO
        /// and PARAMETRO columns fill the first macro, macro_chiave. The OPZIONI byte is copied
        /// whole into byte_opzioni, not split into single flags.
        /// </summary>
        public void LoadChiavi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici cli)
        {
            DataSet sqltable = new DataSet();
            FbDataAdapter da = null;
            try
            {
                string sql;
                sql = "SELECT * FROM LIVING_CHIAVI WHERE NUMEROSERIE = @seriale";
                da = new FbDataAdapter(sql, miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(sqltable, "LIVING_CHIAVI");
                DataRow drw;
                for (int i = 0; i < sqltable.Tables["LIVING_CHIAVI"].Rows.Count; i++)
                {
                    drw = sqltable.Tables["LIVING_CHIAVI"].Rows[i];
                    int j = myLib.general.ConvertiToInt32(drw["NUMEROCHIAVE"]);
                    _ram.Chiavi[j].aree = myLib.general.ConvertiToUInt16(drw["AREE"]);
                    _ram.Chiavi[j].abilitato = myLib.general.ConvertiToBoolean(drw["ABILITATO"]);
                    _ram.Chiavi[j].macro_chiave.tipo = myLib.general.ConvertiToByte(drw["MACRO"]);
                    _ram.Chiavi[j].opzioni.byte_opzioni = myLib.general.ConvertiToByte(drw["OPZIONI"]);
                    _ram.Chiavi[j].timer = myLib.general.ConvertiToByte(drw["TIMER"]);
                    _ram.Chiavi[j].macro_chiave.parametro = myLib.general.ConvertiToByte(drw["PARAMETRO"]);
                    // On the listed firmware prefixes, three more macros per key are read from
                    // PARAMETRO1 to PARAMETRO3 and TIPO1 to TIPO3. On other firmware,
                    // macro_chiave1 to macro_chiave3 keep their previous values.
                    if (cli.Firmware.Substring(0, 3) == "2.0" ||
                        cli.Firmware.Substring(0, 3) == "2.1" ||
                        cli.Firmware.Substring(0, 3) == "3.0" ||
                        cli.Firmware.Substring(0, 3) == "4.0" ||
                        cli.Firmware.Substring(0, 3) == "5.0" ||
                        cli.Firmware.Substring(0, 3) == "5.1" ||
                        cli.Firmware.Substring(0, 3) == "6.0")
                    {
                        _ram.Chiavi[j].macro_chiave1.parametro = myLib.general.ConvertiToByte(drw["PARAMETRO1"]);
                        _ram.Chiavi[j].macro_chiave2.parametro = myLib.general.ConvertiToByte(drw["PARAMETRO2"]);
                        _ram.Chiavi[j].macro_chiave3.parametro = myLib.general.ConvertiToByte(drw["PARAMETRO3"]);

                        _ram.Chiavi[j].macro_chiave1.tipo = myLib.general.ConvertiToByte(drw["TIPO1"]);
                        _ram.Chiavi[j].macro_chiave2.tipo = myLib.general.ConvertiToByte(drw["TIPO2"]);
                        _ram.Chiavi[j].macro_chiave3.tipo = myLib.general.ConvertiToByte(drw["TIPO3"]);                    
                    }
                }
                // The adapter is disposed only on the success path; when an exception is thrown,
                // control goes straight to the catch.
                da.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
      
    }
}
