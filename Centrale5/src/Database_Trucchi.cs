/*
 * Copies per-serial-number description texts and a message buffer between the Firebird tables
 * LIVING_DESCRIZIONI and LIVING_MESSAGGI_BUFF and the in-memory structure general.Tag_RAM_Globale.
 * Both save methods open a transaction on the given connection. They delete rows for one serial if
 * asked, fill an adapter for a second serial, append new rows and let a command builder generate
 * the inserts, then commit. Both load methods read every row for one serial and route each by its
 * TIPO code into the matching description array slot, indexed by PROGRESSIVO. Each description is
 * stored twice, as plain text and as '#'-separated UTF-16 byte values; loading prefers decoding
 * the byte form. Failures are shown in a message box and are not rethrown to the caller.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;

using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Stores _ram.MessaggiVocali.buffmsg as one new row keyed by seriale2. If seriale1 is -1
        /// nothing is deleted, so any rows already under seriale2 stay and another row is appended.
        /// Passing the same serial to both parameters replaces that serial's row.
        /// </summary>
        public void SaveMessaggiBuff(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand mioCommand = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder myBuilder = null;
            FbTransaction miaTransaction = null;

            try
            {
                // The delete, the select and the adapter's generated insert all run under this one
                // transaction, so a failure at any step also undoes the delete.
                miaTransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    // The serial is bound as a BigInt parameter rather than concatenated into the
                    // SQL text.
                    mioCommand = new FbCommand("DELETE FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, miaTransaction);
                    mioCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioCommand.ExecuteNonQuery();
                }

                // The select is needed for its schema, so that NewRow gets the table's columns.
                // Rows it returns stay Unchanged, so Update does not write them back.
                mioCommand = new FbCommand("SELECT * FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, miaTransaction);
                mioCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myDataAdapter = new FbDataAdapter(mioCommand);
                // Creating the builder attaches it to the adapter, which derives the INSERT from
                // the SELECT. Update needs this command to insert the added row.
                myBuilder = new FbCommandBuilder(myDataAdapter);
                myDataAdapter.Fill(myDataSet, "LIVING_MESSAGGI_BUFF");

                DataRow myDataRow = myDataSet.Tables["LIVING_MESSAGGI_BUFF"].NewRow();
                myDataRow["NUMEROSERIE"] = seriale2;
                myDataRow["BUFF"] = _ram.MessaggiVocali.buffmsg;
                myDataSet.Tables["LIVING_MESSAGGI_BUFF"].Rows.Add(myDataRow);
                // Update sends only rows in the Added state, which here is the single row built
                // above.
                myDataAdapter.Update(myDataSet, "LIVING_MESSAGGI_BUFF");

                miaTransaction.Commit();

            }
            catch (Exception ex)
            {
                // If BeginTransaction itself failed, miaTransaction is still null and there is
                // nothing to roll back. In every case the caller gets no exception, only the
                // message box.
                if (miaTransaction != null)
                    miaTransaction.Rollback();

                MessageBox.Show(ex.Message);
            }
        }

        // ----------------------------------------------------
        public void LoadDescrizioni10_51(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // _ram is passed by ref so the assignments reach the caller's variable even if
            // Tag_RAM_Globale is a value type.
            DataSet myDataSet = new DataSet();
            FbDataAdapter myDataAdapter = null;

            try
            {
                // No transaction is given, so this read is separate from the transactional save
                // methods.
                myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn);
                // This Add overload takes the value directly, and the parameter type follows from
                // the long argument.
                myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myDataAdapter.Fill(myDataSet, "LIVING_DESCRIZIONI");

                DataRow myDataRow;
                string myString = "";
                for (int i = 0; i < myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Count; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].Rows[i];
                    int tipo = myLib.general.ConvertiToInt32(myDataRow["TIPO"]);
                    // The decoded byte form wins only when VETT_DESCRIZIONE is non-empty, is not
                    // "0" and contains '#'. Example: "65#0#66#0#" becomes the bytes 65,0,66,0,
                    // which decode as UTF-16 to "AB". Otherwise DESCRIZIONE is used, and a DBNull
                    // there yields "".
                    if (myDataRow["VETT_DESCRIZIONE"].ToString() != "" && myDataRow["VETT_DESCRIZIONE"].ToString().Trim() != "0" &&
                       myDataRow["VETT_DESCRIZIONE"].ToString().Contains("#"))
                        myString = CodificaDescrizione(myDataRow["VETT_DESCRIZIONE"].ToString());
                    else myString = myDataRow["DESCRIZIONE"].ToString();
                    // Each TIPO code here matches the code written by SaveDescrizioni10_51, so the
                    // two lists must change together. Rows with an unlisted code are skipped. Rows
                    // are applied in fetch order, so if a serial holds duplicate TIPO/PROGRESSIVO
                    // pairs, the last one fetched wins.
                    switch (tipo)
                    {
                        case 1:
                            // PROGRESSIVO is used directly as the array index. An index past an
                            // array's length throws, and the outer catch then ends the loop,
                            // leaving earlier rows already assigned.
                            _ram.Descrizioni.aree[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 7:
                            _ram.Descrizioni.timers[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 9:
                            _ram.Descrizioni.telefono[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 2:
                            _ram.Descrizioni.modins[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 6:
                            _ram.Descrizioni.chiavi[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 5:
                            _ram.Descrizioni.codici[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 11:
                            _ram.Descrizioni.zone[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 32:
                            _ram.Descrizioni.fisici[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 33:
                            _ram.Descrizioni.logici[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            // Logical-terminal texts are also mirrored into _ram.descrizioni_par
                            // at the same index, so both places hold the same string after
                            // loading.
                            _ram.descrizioni_par[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])] = myString;
                            break;
                        case 16:
                            _ram.Descrizioni.tastiere[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 17:
                            _ram.Descrizioni.proxi[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 18:
                            _ram.Descrizioni.expander[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 34:
                            _ram.Descrizioni.superkeys[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 35:
                            _ram.Descrizioni.uscitefisse[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 36:
                            _ram.Descrizioni.sirene[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                    }
                }
                // The adapter is disposed only on the success path.
                myDataAdapter.Dispose();

            }
            catch (Exception ex)
            {
                // A failure part-way leaves _ram with whatever rows were assigned before it.
                MessageBox.Show(ex.Message);
            }
        }

        // ----------------------------------------------------
        public void SaveDescrizioni10_51(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Writes one row per slot of every description category for seriale2, in both plain
            // and byte-encoded form. Deletion of seriale1 follows the same -1 rule as
            // SaveMessaggiBuff: with -1, existing rows for seriale2 remain and this save adds a
            // second full set.
            FbCommand mioCommand = null;
            DataSet myDataSet = new DataSet();
            FbDataAdapter myDataAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder myBuilder = null;
            FbTransaction miaTransaction = null;

            try
            {
                miaTransaction = miaConn.BeginTransaction();

                // The delete and the later inserts share miaTransaction, so a failed insert
                // restores the deleted rows on rollback.
                if (seriale1 != -1)
                {
                    mioCommand = new FbCommand("DELETE FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, miaTransaction);
                    mioCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioCommand.ExecuteNonQuery();
                }

                // The select returns the existing rows for seriale2 only to provide the table
                // schema. Those rows are left Unchanged and are not rewritten.
                mioCommand = new FbCommand("SELECT * FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, miaTransaction);
                mioCommand.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                myDataAdapter = new FbDataAdapter(mioCommand);
                myBuilder = new FbCommandBuilder(myDataAdapter);
                myDataAdapter.Fill(myDataSet, "LIVING_DESCRIZIONI");

                DataRow myDataRow;
                // Each loop writes PROGRESSIVO 0 to count-1 for one category, with the TIPO code
                // the load switch expects. Each source array must hold at least that many entries,
                // or indexing throws and the whole save rolls back.
                for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 1;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.aree[i].descrizione;
                    // VETT_DESCRIZIONE gets the '#'-separated UTF-16 bytes, which the load methods
                    // decode in preference to DESCRIZIONE. A null description produces "" here,
                    // and the load then falls back to DESCRIZIONE.
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.aree[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 7;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.timers[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.timers[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 9;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.telefono[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.telefono[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 2;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.modins[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.modins[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 6;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.chiavi[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.chiavi[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 5;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.codici[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.codici[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_TERMINALI; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 11;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.zone[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.zone[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 32;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.fisici[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.fisici[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                // Logical terminals get twice MAX_NUM_TERMINALI_LOGICI rows, so
                // _ram.Descrizioni.logici must be at least that long.
                for (int i = 0; i < (general.MAX_NUM_TERMINALI_LOGICI * 2); i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 33;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.logici[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.logici[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 16;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.tastiere[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.tastiere[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 17;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.proxi[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.proxi[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 18;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.expander[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.expander[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                // Superkeys use a fixed count of 3 rather than a general constant.
                for (int i = 0; i < 3; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 34;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.superkeys[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.superkeys[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                // Type 37 has no loop in this method, so only LoadDescrizioni60 reads it and only
                // rows written elsewhere supply it.
                for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 35;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.uscitefisse[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.uscitefisse[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].NewRow();
                    myDataRow["NUMEROSERIE"] = seriale2;
                    myDataRow["TIPO"] = 36;
                    myDataRow["PROGRESSIVO"] = i;
                    myDataRow["DESCRIZIONE"] = _ram.Descrizioni.sirene[i].descrizione;
                    myDataRow["VETT_DESCRIZIONE"] = Vettore_Stringa(_ram.Descrizioni.sirene[i].descrizione);
                    myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Add(myDataRow);
                }
                // Update inserts every added row in one call, still inside the transaction, and
                // the commit then makes the delete and the inserts visible together.
                myDataAdapter.Update(myDataSet, "LIVING_DESCRIZIONI");
                miaTransaction.Commit();

            }
            catch (Exception ex)
            {
                // Any exception from a loop or from Update lands here, so either all rows for this
                // save are stored or none are.
                if (miaTransaction != null)
                    miaTransaction.Rollback();

                MessageBox.Show(ex.Message);
            }
        }

        // ---------------------------------------------------------------------------------------
        private string CodificaDescrizione(string MyVettApp)
        {
            // Converts a '#'-separated list of decimal byte values back into a string by decoding
            // it as UTF-16. On any failure the catch leaves MyApp as "", so callers receive an
            // empty description rather than an exception.
            string MyApp = "";
            string[] MyVettApp1 = null;
            byte[] MyVettApp2 = null;
            int Qta = 0;

            try
            {
                // Encoding.Unicode is UTF-16 little-endian, the same encoding Vettore_Stringa
                // uses, so two bytes make one character.
                System.Text.Encoding MyEnc = System.Text.Encoding.Unicode;
                // The trailing '#' written by Vettore_Stringa leaves one empty last piece.
                // Example: "65#0#" splits into "65", "0" and "", so Qta becomes 2.
                MyVettApp1 = MyVettApp.Split('#');
                for (int i = 0; i < MyVettApp1.Length; i++)
                {
                    if (MyVettApp1[i].Trim() != "") Qta++;
                }
                MyVettApp2 = new byte[Qta];

                // Only the first Qta pieces are converted, which is correct when the empty pieces
                // are all at the end. A piece that is not a number from 0 to 255 makes
                // Convert.ToByte throw, and the method returns "".
                for (int i = 0; i < Qta; i++) MyVettApp2[i] = Convert.ToByte(MyVettApp1[i]);

                MyApp = MyEnc.GetString(MyVettApp2);
            }
            catch { }

            return MyApp;
        }

        // ----------------------------------------------------
        public void LoadDescrizioni60(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Same flow as LoadDescrizioni10_51, with one more TIPO code, 37, routed to
            // eventiprogrammabili.
            DataSet myDataSet = new DataSet();
            FbDataAdapter myDataAdapter = null;

            try
            {
                myDataAdapter = new FbDataAdapter("SELECT * FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn);
                myDataAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                myDataAdapter.Fill(myDataSet, "LIVING_DESCRIZIONI");

                DataRow myDataRow;
                string myString = "";
                for (int i = 0; i < myDataSet.Tables["LIVING_DESCRIZIONI"].Rows.Count; i++)
                {
                    myDataRow = myDataSet.Tables["LIVING_DESCRIZIONI"].Rows[i];
                    int tipo = myLib.general.ConvertiToInt32(myDataRow["TIPO"]);
                    if (myDataRow["VETT_DESCRIZIONE"].ToString() != "" && myDataRow["VETT_DESCRIZIONE"].ToString().Trim() != "0" &&
                       myDataRow["VETT_DESCRIZIONE"].ToString().Contains("#"))
                        myString = CodificaDescrizione(myDataRow["VETT_DESCRIZIONE"].ToString());
                    else myString = myDataRow["DESCRIZIONE"].ToString();
                    switch (tipo)
                    {
                        case 1:
                            _ram.Descrizioni.aree[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 7:
                            _ram.Descrizioni.timers[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 9:
                            _ram.Descrizioni.telefono[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 2:
                            _ram.Descrizioni.modins[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 6:
                            _ram.Descrizioni.chiavi[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 5:
                            _ram.Descrizioni.codici[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 11:
                            _ram.Descrizioni.zone[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 32:
                            _ram.Descrizioni.fisici[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 33:
                            _ram.Descrizioni.logici[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            // As in the other load method, logical-terminal texts are also written
                            // into descrizioni_par.
                            _ram.descrizioni_par[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])] = myString;
                            break;
                        case 16:
                            _ram.Descrizioni.tastiere[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 17:
                            _ram.Descrizioni.proxi[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 18:
                            _ram.Descrizioni.expander[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 34:
                            _ram.Descrizioni.superkeys[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 35:
                            _ram.Descrizioni.uscitefisse[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 36:
                            _ram.Descrizioni.sirene[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                        case 37:
                            // Code 37 is the only case in this method that LoadDescrizioni10_51
                            // lacks. Rows of that type are ignored by the other loader.
                            _ram.Descrizioni.eventiprogrammabili[myLib.general.ConvertiToByte(myDataRow["PROGRESSIVO"])].descrizione = myString;
                            break;
                    }
                }
                myDataAdapter.Dispose();

            }
            catch (Exception ex)
            {
                // On error the loop stops and _ram keeps the entries assigned so far; the adapter
                // is not disposed on this path.
                MessageBox.Show(ex.Message);
            }
        }

        // ---------------------------------------------------------------------------------------
        private string Vettore_Stringa(string Descrizione)
        {
            // Encodes a description as the decimal value of each UTF-16 byte, each followed by
            // '#'. Example: "Ab" gives the bytes 65,0,98,0 and the text "65#0#98#0#". Null and
            // empty input both return "".
            Byte[] MyVett;
            string MyApp = "";

            try
            {
                if (Descrizione != null)
                {
                    System.Text.Encoding MyEnc = System.Text.Encoding.Unicode;
                    MyVett = MyEnc.GetBytes(Descrizione);
                    MyApp = "";
                    // Every byte, including zero high bytes, is written with its own '#', so the
                    // output always ends in '#' when non-empty. CodificaDescrizione relies on that
                    // layout to count and convert the pieces.
                    for (int i = 0; i < MyVett.Length; i++) MyApp = MyApp + Convert.ToString(MyVett[i]) + "#";
                }
            }
            catch { MyApp = ""; }
            return MyApp;
        }

    }
}
