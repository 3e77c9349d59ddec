/*
 * Moves phone-number entries and rows of LIVING_MODI_INSERIMENTO between a Firebird database and
 * the in-memory Tag_RAM_Globale structure. The three LoadTelefono variants read every
 * LIVING_NUMTEL row for one serial and write each row into the NumeriTel slot named by its
 * NUMEROTELEFONO column. They differ only in which extra columns they copy: the 51 and 60 variants
 * add the encryption fields for type 11 entries, and the 60 variant also fills portaNexus. The
 * three SaveTelefono variants work inside one transaction: they delete the rows of one serial
 * unless it is -1, then insert one row per slot under a second serial, packing eight option flags
 * into the single byte that the loads unpack by the same bit positions. Each method reports
 * failure only through a message box and then returns normally.
 */
using System;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using System.Data;

namespace Centrale5
{
    public partial class Database
    {
        
        /// <summary>
        /// Fills _ram.NumeriTel from every LIVING_NUMTEL row whose NUMEROSERIE equals seriale.
        /// Slots with no matching row keep the values they already had, so loading into a structure
        /// that held another serial can leave old entries in place.
        /// </summary>
        public void LoadTelefono51(long seriale,FbConnection miaConn,ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da = null;
            try
            {
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                // Fill names the result table LIVING_NUMTEL inside ds, and the loop reads it back
                // under that key. Fill opens miaConn for the call if it is closed and closes it
                // again afterward.
                da.Fill(ds, "LIVING_NUMTEL");
                DataRow dr;
                for (int k = 0; k < ds.Tables["LIVING_NUMTEL"].Rows.Count; ++k)
                {
                    dr = ds.Tables["LIVING_NUMTEL"].Rows[k];               
                    // The slot index comes from the row's NUMEROTELEFONO, not from k, so the order
                    // of rows in the result does not matter. If two rows share a NUMEROTELEFONO,
                    // the later one overwrites the earlier. An index outside NumeriTel throws into
                    // the catch block: rows already copied stay in _ram, and the remaining rows
                    // are skipped.
                    int i = myLib.general.ConvertiToInt32(dr["NUMEROTELEFONO"]);
                    _ram.NumeriTel[i].data.codice_cliente = myLib.general.ConvertiToString(dr["CODICE_CLIENTE"]);                   
                    _ram.NumeriTel[i].data.listen_time = myLib.general.ConvertiToByte(dr["LISTEN_TIME"]);
                    // NUMTELDATA packs the eight option flags into one byte, with bit n going to
                    // the nth field in the order ascolto, listening, free1 to free6. For example,
                    // a byte with only bits 0 and 2 set gives ascolto and free1 the converted true
                    // value and the other six the converted false value. SaveTelefono51 rebuilds
                    // the byte with SetBit at the same positions.
                    _ram.NumeriTel[i].data.opzioni.ascolto = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 0));
                    _ram.NumeriTel[i].data.opzioni.listening = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 1));
                    _ram.NumeriTel[i].data.opzioni.free1 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 2));
                    _ram.NumeriTel[i].data.opzioni.free2 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 3));
                    _ram.NumeriTel[i].data.opzioni.free3 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 4));
                    _ram.NumeriTel[i].data.opzioni.free4 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 5));
                    _ram.NumeriTel[i].data.opzioni.free5 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 6));
                    _ram.NumeriTel[i].data.opzioni.free6 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 7));
                    _ram.NumeriTel[i].numero = myLib.general.ConvertiToString(dr["NUMERO"]);
                    _ram.NumeriTel[i].data.tipo = myLib.general.ConvertiToByte(dr["TIPO"]);
                    _ram.NumeriTel[i].aree = myLib.general.ConvertiToUInt16(dr["NEW_FIELD1"], 0);

                    // The three encryption fields are cleared before the type test. This way an
                    // entry that is not type 11 never keeps a key, Esa flag or encryption byte
                    // left over from an earlier load into the same slot.
                    _ram.NumeriTel[i].data.Esa = false;
                    _ram.NumeriTel[i].data.criptazione = 0;
                    _ram.NumeriTel[i].data.chiave = "";
                    if (_ram.NumeriTel[i].data.tipo == 11)
                    {
                        // For type 11 entries, Esa is derived from the stored CHIAVE_CRIPT text by
                        // VerificaSeEsa, and the same text is kept unchanged in chiave. The save
                        // writes chiave back unchanged when Esa is set and passes it through
                        // Comm.AsciiToHex otherwise.
                        _ram.NumeriTel[i].data.Esa = VerificaSeEsa(myLib.general.ConvertiToString(dr["CHIAVE_CRIPT"]));
                        _ram.NumeriTel[i].data.criptazione = myLib.general.ConvertiToByte(dr["CRIPTAZIONE"]);
                        _ram.NumeriTel[i].data.chiave = myLib.general.ConvertiToString(dr["CHIAVE_CRIPT"]);
                    }
                    
                    
                }
                da.Dispose();
            }
            catch (Exception e)
            {
                // Any failure, from the query or from a conversion or index inside the loop, is
                // shown to the user and swallowed. The caller therefore cannot tell a failed load
                // from a serial with no rows.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }            
        }

        /// <summary>
        /// Performs the same load as LoadTelefono51 with one addition: NEW_FIELD2 goes into
        /// _ram.portaNexus at the same index i used for NumeriTel. portaNexus must therefore cover
        /// every NUMEROTELEFONO stored for the serial, or that row throws into the catch block and
        /// the rows after it are skipped.
        /// </summary>
        public void LoadTelefono60(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da = null;
            try
            {
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_NUMTEL");
                DataRow dr;
                for (int k = 0; k < ds.Tables["LIVING_NUMTEL"].Rows.Count; ++k)
                {
                    dr = ds.Tables["LIVING_NUMTEL"].Rows[k];               
                    int i = myLib.general.ConvertiToInt32(dr["NUMEROTELEFONO"]);
                    _ram.NumeriTel[i].data.codice_cliente = myLib.general.ConvertiToString(dr["CODICE_CLIENTE"]);                   
                    _ram.NumeriTel[i].data.listen_time = myLib.general.ConvertiToByte(dr["LISTEN_TIME"]);
                    _ram.NumeriTel[i].data.opzioni.ascolto = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 0));
                    _ram.NumeriTel[i].data.opzioni.listening = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 1));
                    _ram.NumeriTel[i].data.opzioni.free1 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 2));
                    _ram.NumeriTel[i].data.opzioni.free2 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 3));
                    _ram.NumeriTel[i].data.opzioni.free3 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 4));
                    _ram.NumeriTel[i].data.opzioni.free4 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 5));
                    _ram.NumeriTel[i].data.opzioni.free5 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 6));
                    _ram.NumeriTel[i].data.opzioni.free6 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 7));
                    _ram.NumeriTel[i].numero = myLib.general.ConvertiToString(dr["NUMERO"]);
                    _ram.NumeriTel[i].data.tipo = myLib.general.ConvertiToByte(dr["TIPO"]);
                    _ram.NumeriTel[i].aree = myLib.general.ConvertiToUInt16(dr["NEW_FIELD1"], 0);
                    // portaNexus is a separate array from NumeriTel but shares its indexing.
                    // SaveTelefono60 writes it back to NEW_FIELD2 slot by slot, and LoadTelefono51
                    // and LoadTelefono10_50 never touch it.
                    _ram.portaNexus[i].portaNexus = myLib.general.ConvertiToUInt16(dr["NEW_FIELD2"], 0);

                    // Clearing the fields before the type test again keeps entries that are not
                    // type 11 free of stale encryption data from a previous load.
                    _ram.NumeriTel[i].data.Esa = false;
                    _ram.NumeriTel[i].data.criptazione = 0;
                    _ram.NumeriTel[i].data.chiave = "";
                    if (_ram.NumeriTel[i].data.tipo == 11)
                    {
                        _ram.NumeriTel[i].data.Esa = VerificaSeEsa(myLib.general.ConvertiToString(dr["CHIAVE_CRIPT"]));
                        _ram.NumeriTel[i].data.criptazione = myLib.general.ConvertiToByte(dr["CRIPTAZIONE"]);
                        _ram.NumeriTel[i].data.chiave = myLib.general.ConvertiToString(dr["CHIAVE_CRIPT"]);
                    }

                }
                da.Dispose();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }            
        }

        /// <summary>
        /// Copies the same base columns as LoadTelefono51, but never touches Esa, criptazione,
        /// chiave or portaNexus. Those keep whatever values _ram already held for each slot, so a
        /// caller that needs them reset must do it separately.
        /// </summary>
        public void LoadTelefono10_50(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet ds = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da = null;
            try
            {
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_NUMTEL");
                DataRow dr;
                for (int k = 0; k < ds.Tables["LIVING_NUMTEL"].Rows.Count; ++k)
                {
                    dr = ds.Tables["LIVING_NUMTEL"].Rows[k];               
                    int i = myLib.general.ConvertiToInt32(dr["NUMEROTELEFONO"]);
                    _ram.NumeriTel[i].data.codice_cliente = myLib.general.ConvertiToString(dr["CODICE_CLIENTE"]);                   
                    _ram.NumeriTel[i].data.listen_time = myLib.general.ConvertiToByte(dr["LISTEN_TIME"]);
                    _ram.NumeriTel[i].data.opzioni.ascolto = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 0));
                    _ram.NumeriTel[i].data.opzioni.listening = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 1));
                    _ram.NumeriTel[i].data.opzioni.free1 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 2));
                    _ram.NumeriTel[i].data.opzioni.free2 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 3));
                    _ram.NumeriTel[i].data.opzioni.free3 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 4));
                    _ram.NumeriTel[i].data.opzioni.free4 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 5));
                    _ram.NumeriTel[i].data.opzioni.free5 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 6));
                    _ram.NumeriTel[i].data.opzioni.free6 = myLib.general.ConvertiToByte(myLib.general.IsBitSet(myLib.general.ConvertiToByte(dr["NUMTELDATA"]), 7));
                    _ram.NumeriTel[i].numero = myLib.general.ConvertiToString(dr["NUMERO"]);
                    _ram.NumeriTel[i].data.tipo = myLib.general.ConvertiToByte(dr["TIPO"]);
                    _ram.NumeriTel[i].aree = myLib.general.ConvertiToUInt16(dr["NEW_FIELD1"], 0);

                }
                da.Dispose();
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.Message);
            }            
        }

        /// <summary>
        /// Replaces the stored phone table in one transaction. The rows of seriale1 are deleted
        /// unless seriale1 is -1, and then one row for each slot from 0 to MAX_NUM_TELEFONO - 1 is
        /// inserted under seriale2. Passing the same serial twice rewrites it in place, while
        /// passing -1 as seriale1 only inserts. The delete and the inserts either commit together
        /// or roll back together.
        /// </summary>
        public void SaveTelefono51(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            //Prima devo cancellare eventuali serie vecchie, ed inserire una serie nuova 
            //nella tabella rubrica


            FirebirdSql.Data.FirebirdClient.FbCommand cmd = null;
            DataSet ds = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder cb = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;
            try
            {
                // BeginTransaction needs miaConn to be open already; unlike Fill, it does not open
                // the connection itself. Every command below is bound to this transaction so that
                // the rollback covers all of them.
                trans = miaConn.BeginTransaction();
                //cancellazione
                if (seriale1 != -1)
                {
                    // When seriale1 is -1, this delete is skipped and the method goes straight to
                    // inserting rows under seriale2.
                    cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                // The select runs inside the same transaction, so it does not see the rows just
                // deleted. Its main job is to give ds the LIVING_NUMTEL column layout that NewRow
                // needs. Rows still stored under seriale2 are loaded as unchanged, and Update does
                // not send them again.
                cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, trans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                // Creating the command builder on da gives Update an INSERT command derived from
                // this select. Without it, Update would have no command for the rows added below.
                cb = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da);

                da.Fill(ds, "LIVING_NUMTEL");
                DataRow dr;

                Byte opzioni = 0;

                // One row is built for every slot whatever its content, so a successful save
                // stores MAX_NUM_TELEFONO rows for seriale2. NUMEROTELEFONO and PROGRESSIVO both
                // equal the slot index, and the loads use NUMEROTELEFONO to return each row to the
                // same slot.
                for (int i = 0; i < general.MAX_NUM_TELEFONO; ++i)
                {
                    dr = ds.Tables["LIVING_NUMTEL"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROTELEFONO"] = i;
                    dr["PROGRESSIVO"] = i;
                    // Customer codes longer than 10 characters are cut to their first 10; for
                    // example, the 12-character "AB12345678CD" becomes "AB12345678". Shorter codes
                    // are stored unchanged. A null codice_cliente throws here and rolls back the
                    // whole save, including the delete.
                    if (_ram.NumeriTel[i].data.codice_cliente.Length > 10)
                        dr["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente.Substring(0, 10);
                    else
                        dr["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente;

                    dr["LISTEN_TIME"] = _ram.NumeriTel[i].data.listen_time;
                    // opzioni is cleared for every slot so that bits set for the previous slot do
                    // not carry over. Each option byte is then turned into a boolean and set at
                    // the same bit position the loads read.
                    opzioni = 0;
                    opzioni = myLib.general.SetBit(opzioni, 0, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    opzioni = myLib.general.SetBit(opzioni, 1, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    opzioni = myLib.general.SetBit(opzioni, 2, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free1));
                    opzioni = myLib.general.SetBit(opzioni, 3, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    opzioni = myLib.general.SetBit(opzioni, 4, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    opzioni = myLib.general.SetBit(opzioni, 5, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    opzioni = myLib.general.SetBit(opzioni, 6, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    opzioni = myLib.general.SetBit(opzioni, 7, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    dr["NUMTELDATA"] = opzioni;
                    dr["NUMERO"] = _ram.NumeriTel[i].numero;
                    dr["TIPO"] = _ram.NumeriTel[i].data.tipo;
                    // CRIPTAZIONE is written for every slot whatever its type, while the loads
                    // read it back only for type 11 entries. CHIAVE_CRIPT holds chiave unchanged
                    // when Esa is set and otherwise the result of Comm.AsciiToHex on it.
                    dr["CRIPTAZIONE"] = _ram.NumeriTel[i].data.criptazione;
                    if (_ram.NumeriTel[i].data.Esa)                    
                        dr["CHIAVE_CRIPT"] = _ram.NumeriTel[i].data.chiave;
                    else
                        dr["CHIAVE_CRIPT"] = Comm.AsciiToHex(_ram.NumeriTel[i].data.chiave);
                    dr["NEW_FIELD1"] = _ram.NumeriTel[i].aree;
                    ds.Tables["LIVING_NUMTEL"].Rows.Add(dr);
                }
                // Update sends only the rows added in the loop, as inserts inside trans. Commit
                // then makes the delete and the inserts visible together.
                da.Update(ds, "LIVING_NUMTEL");
                trans.Commit();
            }
            catch (Exception e)
            {
                // Rolling back undoes the delete as well, so a failed insert does not leave
                // seriale1 without its rows. trans is null only when BeginTransaction itself
                // failed, and then nothing was written. The error is shown and swallowed, so the
                // caller gets no signal beyond the message box.
                if (trans != null)
                    trans.Rollback();
                MessageBox.Show(e.Message);
            }            
        }

        /// <summary>
        /// Performs the same delete-then-insert save as SaveTelefono51, except that each row also
        /// stores _ram.portaNexus[i].portaNexus in NEW_FIELD2. portaNexus must therefore have at
        /// least MAX_NUM_TELEFONO entries, or the save throws and rolls back.
        /// </summary>
        public void SaveTelefono60(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            //Prima devo cancellare eventuali serie vecchie, ed inserire una serie nuova 
            //nella tabella rubrica


            FirebirdSql.Data.FirebirdClient.FbCommand cmd = null;
            DataSet ds = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder cb = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;
            try
            {
                trans = miaConn.BeginTransaction();
                //cancellazione
                if (seriale1 != -1)
                {
                    cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, trans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                cb = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da);

                da.Fill(ds, "LIVING_NUMTEL");
                DataRow dr;

                Byte opzioni = 0;

                for (int i = 0; i < general.MAX_NUM_TELEFONO; ++i)
                {
                    dr = ds.Tables["LIVING_NUMTEL"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROTELEFONO"] = i;
                    dr["PROGRESSIVO"] = i;
                    if (_ram.NumeriTel[i].data.codice_cliente.Length > 10)
                        dr["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente.Substring(0, 10);
                    else
                        dr["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente;

                    dr["LISTEN_TIME"] = _ram.NumeriTel[i].data.listen_time;
                    opzioni = 0;
                    opzioni = myLib.general.SetBit(opzioni, 0, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    opzioni = myLib.general.SetBit(opzioni, 1, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    opzioni = myLib.general.SetBit(opzioni, 2, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free1));
                    opzioni = myLib.general.SetBit(opzioni, 3, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    opzioni = myLib.general.SetBit(opzioni, 4, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    opzioni = myLib.general.SetBit(opzioni, 5, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    opzioni = myLib.general.SetBit(opzioni, 6, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    opzioni = myLib.general.SetBit(opzioni, 7, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    dr["NUMTELDATA"] = opzioni;
                    dr["NUMERO"] = _ram.NumeriTel[i].numero;
                    dr["TIPO"] = _ram.NumeriTel[i].data.tipo;
                    dr["CRIPTAZIONE"] = _ram.NumeriTel[i].data.criptazione;
                    if (_ram.NumeriTel[i].data.Esa)                    
                        dr["CHIAVE_CRIPT"] = _ram.NumeriTel[i].data.chiave;
                    else
                        dr["CHIAVE_CRIPT"] = Comm.AsciiToHex(_ram.NumeriTel[i].data.chiave);
                    dr["NEW_FIELD1"] = _ram.NumeriTel[i].aree;
                    // NEW_FIELD2 carries the portaNexus value, which LoadTelefono60 reads back
                    // into the same index.
                    dr["NEW_FIELD2"] = _ram.portaNexus[i].portaNexus;
                    ds.Tables["LIVING_NUMTEL"].Rows.Add(dr);
                }
                da.Update(ds, "LIVING_NUMTEL");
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
        /// Performs the same delete-then-insert save as SaveTelefono51, but never assigns
        /// CRIPTAZIONE, CHIAVE_CRIPT or NEW_FIELD2 in the new rows. It pairs with
        /// LoadTelefono10_50, which reads none of those columns back.
        /// </summary>
        public void SaveTelefono10_50(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            //Prima devo cancellare eventuali serie vecchie, ed inserire una serie nuova 
            //nella tabella rubrica


            FirebirdSql.Data.FirebirdClient.FbCommand cmd = null;
            DataSet ds = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder cb = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction trans = null;
            try
            {
                trans = miaConn.BeginTransaction();
                //cancellazione
                if (seriale1 != -1)
                {
                    cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    cmd.ExecuteNonQuery();
                }

                cmd = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_NUMTEL WHERE NUMEROSERIE = @seriale", miaConn, trans);
                cmd.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(cmd);
                cb = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(da);

                da.Fill(ds, "LIVING_NUMTEL");
                DataRow dr;

                Byte opzioni = 0;

                for (int i = 0; i < general.MAX_NUM_TELEFONO; ++i)
                {
                    dr = ds.Tables["LIVING_NUMTEL"].NewRow();
                    dr["NUMEROSERIE"] = seriale2;
                    dr["NUMEROTELEFONO"] = i;
                    dr["PROGRESSIVO"] = i;
                    if (_ram.NumeriTel[i].data.codice_cliente.Length > 10)
                        dr["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente.Substring(0, 10);
                    else
                        dr["CODICE_CLIENTE"] = _ram.NumeriTel[i].data.codice_cliente;

                    dr["LISTEN_TIME"] = _ram.NumeriTel[i].data.listen_time;
                    opzioni = 0;
                    opzioni = myLib.general.SetBit(opzioni, 0, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.ascolto));
                    opzioni = myLib.general.SetBit(opzioni, 1, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.listening));
                    opzioni = myLib.general.SetBit(opzioni, 2, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free1));
                    opzioni = myLib.general.SetBit(opzioni, 3, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free2));
                    opzioni = myLib.general.SetBit(opzioni, 4, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free3));
                    opzioni = myLib.general.SetBit(opzioni, 5, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free4));
                    opzioni = myLib.general.SetBit(opzioni, 6, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free5));
                    opzioni = myLib.general.SetBit(opzioni, 7, myLib.general.ConvertiToBoolean(_ram.NumeriTel[i].data.opzioni.free6));
                    dr["NUMTELDATA"] = opzioni;
                    dr["NUMERO"] = _ram.NumeriTel[i].numero;
                    dr["TIPO"] = _ram.NumeriTel[i].data.tipo;
                    dr["NEW_FIELD1"] = _ram.NumeriTel[i].aree;
                    ds.Tables["LIVING_NUMTEL"].Rows.Add(dr);
                }
                da.Update(ds, "LIVING_NUMTEL");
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
        /// Reads the LIVING_MODI_INSERIMENTO rows for seriale into _ram.ModoIns, using NUMEROMODO
        /// as the index in the same row-to-slot way as the phone loads. Entries with no matching
        /// row keep their old values, and a later row with the same NUMEROMODO overwrites an
        /// earlier one. cli is consulted only to decide whether USCITA is copied.
        /// </summary>
        public void LoadModiInserimento(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype.DatiAnagrafici cli)
        {
            DataSet ds = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter da = null;
            try
            {                
                da = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_MODI_INSERIMENTO WHERE NUMEROSERIE = @seriale", miaConn);
                da.SelectCommand.Parameters.Add("@seriale", seriale);
                da.Fill(ds, "LIVING_MODI_INSERIMENTO");
                DataRow dr;
                for (int k = 0; k < ds.Tables["LIVING_MODI_INSERIMENTO"].Rows.Count; ++k)
                {
                    dr = ds.Tables["LIVING_MODI_INSERIMENTO"].Rows[k];
                    int i = myLib.general.ConvertiToInt32(dr["NUMEROMODO"]);
                    _ram.ModoIns[i].icona = myLib.general.ConvertiToByte(dr["ICONA"]);
                    // The loop runs over the length of each modo array and maps index j to column
                    // MODOj through the switch, which covers 0 to 7. With a longer array the extra
                    // entries keep their previous values; with a shorter one the higher MODO
                    // columns are not read.
                    for (Byte j= 0; j < _ram.ModoIns[i].modo.Length; ++j)
                    {
                        switch (j)
                        {
                            case 0:
                                _ram.ModoIns[i].modo[0] = myLib.general.ConvertiToByte(dr["MODO0"]);
                                break;
                            case 1:
                                _ram.ModoIns[i].modo[1] = myLib.general.ConvertiToByte(dr["MODO1"]);
                                break;
                            case 2:
                                _ram.ModoIns[i].modo[2] = myLib.general.ConvertiToByte(dr["MODO2"]);
                                break;
                            case 3:
                                _ram.ModoIns[i].modo[3] = myLib.general.ConvertiToByte(dr["MODO3"]);
                                break;
                            case 4:
                                _ram.ModoIns[i].modo[4] = myLib.general.ConvertiToByte(dr["MODO4"]);
                                break;
                            case 5:
                                _ram.ModoIns[i].modo[5] = myLib.general.ConvertiToByte(dr["MODO5"]);
                                break;
                            case 6:
                                _ram.ModoIns[i].modo[6] = myLib.general.ConvertiToByte(dr["MODO6"]);
                                break;
                            case 7:
                                _ram.ModoIns[i].modo[7] = myLib.general.ConvertiToByte(dr["MODO7"]);
                                break;
                        }
                    }
                    
                    // USCITA is copied only when the first three characters of cli.Firmware equal
                    // one of the seven listed strings; for any other prefix, uscita keeps its
                    // previous value. A Firmware string shorter than three characters makes
                    // Substring throw. That ends the load in the catch block after the current
                    // row's icona and modo values have already been set.
                    if (cli.Firmware.Substring(0, 3) == "2.0" ||
                        cli.Firmware.Substring(0, 3) == "2.1" ||
                        cli.Firmware.Substring(0, 3) == "3.0" ||
                        cli.Firmware.Substring(0, 3) == "4.0" ||
                        cli.Firmware.Substring(0, 3) == "5.0" ||
                        cli.Firmware.Substring(0, 3) == "5.1" ||
                        cli.Firmware.Substring(0, 3) == "6.0"
                        )
                        _ram.ModoIns[i].uscita = myLib.general.ConvertiToByte(dr["USCITA"]);
                }
                da.Dispose();
            }
            catch (Exception e)
            {
                // As in the phone loads, an error is shown and swallowed. Entries filled from rows
                // before the failing one remain in _ram.
                System.Windows.Forms.MessageBox.Show(e.Message);
            }            
        }

    }
}
