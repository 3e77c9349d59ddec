/*
 * Moves a control panel's settings and event history between the shared _ram structure and
 * Firebird tables, each keyed by a panel serial number. It covers expander presence and options,
 * key serials with their enable and acquired bits, PIN codes with their enable bit, and the event
 * log. SaveExpander, Savekey and SavePin each run in one transaction: they first delete the rows
 * of seriale1 (skipped when it is -1), then insert a complete new set under seriale2. SaveLogger
 * instead appends only newer events. Load methods copy rows back into _ram, keys and PINs through
 * general.Decrypt with the same parameters their save counterparts pass to general.Encrypt. Each
 * method catches exceptions at its outer level, shows the message in a message box and returns
 * normally.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Resources;



namespace Centrale5
{
    public partial class Database
    {
        /// <summary>
        /// Reads the LIVING_EXPANDER rows of one serial without a transaction. If several rows
        /// match, each one overwrites the same _ram fields, so the last row read wins. Rows whose
        /// PRESENTE is null change nothing.
        /// </summary>
        public void LoadExpander(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            string opzioni = "";

            try
            {
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn);
                fireAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fireAdapter.Fill(mioDataSet, "LIVING_EXPANDER");

                // A serial with no rows leaves _ram.expander, DevPresenti and the options array
                // exactly as they were.
                for (int i = 0; i < mioDataSet.Tables["LIVING_EXPANDER"].Rows.Count; i++)
                {
                    DataRow myRow = mioDataSet.Tables["LIVING_EXPANDER"].Rows[i];

                    if (myRow["PRESENTE"] != System.DBNull.Value)
                    {
                        // The same presence mask is written to two places in _ram, so both stay in
                        // step after a load.
                        _ram.expander.presenti = Convert.ToUInt64(myRow["PRESENTE"]);
                        _ram.DevPresenti.Expander = Convert.ToUInt64(myRow["PRESENTE"]);
                        opzioni = myRow["OPZIONI_EXP"].ToString();
                        // OPZIONI_EXP holds one byte per option, joined with '-' by SaveExpander.
                        // For example, "3-0-12" splits into three parts.
                        string[] words = opzioni.Split('-');
                        // Options are applied only when the part count equals the array length. A
                        // string written for a different array size is ignored, and the previous
                        // options stay.
                        if (words.Length == _ram.VettoreOpzioniEspansioni.Length)
                        {
                            for (int h = 0; h < words.Length; h++)
                            {
                                // A part that is not a number from 0 to 255 throws here. That
                                // jumps to the outer catch, so any options before it have already
                                // been overwritten and the rest keep their old values.
                                _ram.VettoreOpzioniEspansioni[h] = Convert.ToByte(words[h]);
                            }
                        }
                    }
                }
                fireAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// seriale1 is the serial whose expander row is removed (-1 means none), and seriale2 is
        /// the serial the current _ram values are saved under. Passing the same serial twice
        /// rewrites it in place. Rows already stored under a different seriale2 are not deleted, so
        /// the new row is added beside them.
        /// </summary>
        public void SaveExpander(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand sqlComm = null;
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder fireBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction myTrans = null;
            string opzioni = "";

            try
            {
                // The delete and the insert share this transaction, so a failure in either leaves
                // the table as it was.
                myTrans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    sqlComm.ExecuteNonQuery();
                }

                // This select mainly gives the DataSet the table schema, so NewRow has the right
                // columns and the command builder can produce an INSERT. Fetched rows stay
                // unchanged, so Update does not write them back.
                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_EXPANDER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlComm);
                // Building the FbCommandBuilder attaches it to the adapter, which is what lets
                // Update insert the added row. Removing this line makes Update fail.
                fireBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(fireAdapter);
                fireAdapter.Fill(mioDataSet, "LIVING_EXPANDER");

                DataRow myRow = mioDataSet.Tables["LIVING_EXPANDER"].NewRow();
                myRow["NUMEROSERIE"] = seriale2;
                myRow["PRESENTE"] = _ram.expander.presenti;
                // Expander data is always stored as a single row with PROGRESSIVO 0.
                myRow["PROGRESSIVO"] = 0;

                for (int i = 0; i < _ram.VettoreOpzioniEspansioni.Length; i++)
                {
                    // Each option is followed by a dash. For example, [3, 0, 12] builds "3-0-12-",
                    // and the Substring below cuts the trailing dash to give "3-0-12", the format
                    // LoadExpander splits.
                    opzioni = opzioni + _ram.VettoreOpzioniEspansioni[i].ToString() + "-";
                }
                // With an empty options array, opzioni is still empty here and Substring(0, -1)
                // throws. The transaction is then rolled back and nothing is saved.
                opzioni = opzioni.Substring(0, opzioni.Length - 1);
                myRow["OPZIONI_EXP"] = opzioni;

                mioDataSet.Tables["LIVING_EXPANDER"].Rows.Add(myRow);

                fireAdapter.Update(mioDataSet, "LIVING_EXPANDER");

                myTrans.Commit();

            }
            catch (Exception ex)
            {
                // myTrans is null only if BeginTransaction itself failed, and then there is
                // nothing to roll back.
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every PIN row of the serial in its own transaction, leaving _ram untouched. The
        /// PIN table names its serial column NUMEROSERIALE, while the key, expander and logger
        /// tables use NUMEROSERIE.
        /// </summary>
        public void EliminaPin(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand sqlComm = null;
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder fireBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_SERV_P WHERE NUMEROSERIALE = @seriale", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;
                sqlComm.ExecuteNonQuery();

                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Deletes every key row of the serial in its own transaction. The in-memory key data in
        /// _ram is not cleared.
        /// </summary>
        public void EliminaKey(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand sqlComm = null;
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder fireBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction myTrans = null;

            try
            {
                myTrans = miaConn.BeginTransaction();

                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_SERV_K WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;
                sqlComm.ExecuteNonQuery();

                myTrans.Commit();
            }
            catch (Exception ex)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// The six values below must match those in LoadKey, or stored DATACRYPT values will not
        /// decrypt there.
        /// </summary>
        public void Savekey(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {

            string passPhrase = "PASSPHRASE_HERE";
            string saltValue = "SALT_VALUE_HERE";
            string hashAlgorithm = "SHA1";
            int passwordIterations = 2;
            string initVector = "INIT_VECTOR_HERE";
            int keySize = 256;

            FirebirdSql.Data.FirebirdClient.FbCommand sqlComm = null;
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder fireBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction myTrans = null;
            try
            {

                myTrans = miaConn.BeginTransaction();

                // When seriale1 equals seriale2, this delete clears the old set first, so the loop
                // below does not add a second set of rows with the same PROGRESSIVO values.
                if (seriale1 != -1)
                {
                    sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_SERV_K WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                    sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    sqlComm.ExecuteNonQuery();
                }

                // This select only supplies the schema and lets the command builder create the
                // INSERT used by Update.
                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_SERV_K WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlComm);
                fireBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(fireAdapter);
                fireAdapter.Fill(mioDataSet, "LIVING_SERV_K");

                // Exactly MAX_NUM_CHIAVI rows are written, one per key slot, with PROGRESSIVO
                // equal to the slot index that LoadKey uses to put each row back.
                for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    DataRow myRow = mioDataSet.Tables["LIVING_SERV_K"].NewRow();

                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["PROGRESSIVO"] = i;
                    // The four key bytes are joined with dashes, for example 12-0-255-7, before
                    // encryption. LoadKey splits the decrypted text on the same dash and expects
                    // exactly four parts.
                    string mystring = _ram.keyserial[i].data0.ToString() + "-" + _ram.keyserial[i].data1.ToString() + "-" + _ram.keyserial[i].data2.ToString() + "-" + _ram.keyserial[i].data3.ToString();
                    myRow["DATACRYPT"] = general.Encrypt(mystring, passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
                    // Flags are packed eight to a byte. For slot i = 11 the flag is bit 3 of
                    // User_Key_Enable[1], and it is stored as 0 or 1 in NEW_FIELD1.
                    bool myEnable = myLib.general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                    myRow["NEW_FIELD1"] = Convert.ToInt32(myEnable);
                    // The acquired flag uses the same byte and bit layout and is stored in
                    // NEW_FIELD2.
                    bool myAcquisite = myLib.general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8));
                    myRow["NEW_FIELD2"] = Convert.ToInt32(myAcquisite);
                    mioDataSet.Tables["LIVING_SERV_K"].Rows.Add(myRow);
                }
                // Unlike SavePin, there is no per-row catch. An exception from any slot, for
                // example in Encrypt, rolls back the delete as well, so the old rows survive.
                fireAdapter.Update(mioDataSet, "LIVING_SERV_K");

                myTrans.Commit();

            }
            catch (Exception ex)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Slots with no matching row keep whatever key bytes and flags they already had in _ram,
        /// because the array is not reset before reading.
        /// </summary>
        public void LoadKey(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            string passPhrase = "PASSPHRASE_HERE";
            string saltValue = "SALT_VALUE_HERE";
            string hashAlgorithm = "SHA1";
            int passwordIterations = 2;
            string initVector = "INIT_VECTOR_HERE";
            int keySize = 256;

            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;

            try
            {
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_SERV_K WHERE NUMEROSERIE = @seriale", miaConn);
                // Here the parameter type is inferred from the long value instead of being set to
                // BigInt as in the save methods.
                fireAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fireAdapter.Fill(mioDataSet, "LIVING_SERV_K");

                for (int i = 0; i < mioDataSet.Tables["LIVING_SERV_K"].Rows.Count; i++)
                {
                    DataRow myRow = mioDataSet.Tables["LIVING_SERV_K"].Rows[i];
                    // PROGRESSIVO is used directly as the index into keyserial and as the flag bit
                    // position, so its range must fit those arrays.
                    int myRow_PROGRESSIVO = myLib.general.ConvertiToInt32(myRow["PROGRESSIVO"]);

                    try
                    {
                        // Plain DATA0 to DATA3 columns are read first if present. A non-null
                        // DATACRYPT below then overwrites all four bytes, so the encrypted form
                        // takes priority.
                        if (myRow["DATA0"] != DBNull.Value) _ram.keyserial[myRow_PROGRESSIVO].data0 = Convert.ToByte(myRow["DATA0"]);
                        if (myRow["DATA1"] != DBNull.Value) _ram.keyserial[myRow_PROGRESSIVO].data1 = Convert.ToByte(myRow["DATA1"]);
                        if (myRow["DATA2"] != DBNull.Value) _ram.keyserial[myRow_PROGRESSIVO].data2 = Convert.ToByte(myRow["DATA2"]);
                        if (myRow["DATA3"] != DBNull.Value) _ram.keyserial[myRow_PROGRESSIVO].data3 = Convert.ToByte(myRow["DATA3"]);
                        if (myRow["DATACRYPT"] != DBNull.Value)
                        {
                            string myValue = general.Decrypt(Convert.ToString(myRow["DATACRYPT"]), passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
                            // Fewer than four dash-separated parts, or a part outside 0 to 255,
                            // throws and lands in the per-row catch.
                            string[] words = myValue.Split('-');
                            _ram.keyserial[myRow_PROGRESSIVO].data0 = Convert.ToByte(words[0]);
                            _ram.keyserial[myRow_PROGRESSIVO].data1 = Convert.ToByte(words[1]);
                            _ram.keyserial[myRow_PROGRESSIVO].data2 = Convert.ToByte(words[2]);
                            _ram.keyserial[myRow_PROGRESSIVO].data3 = Convert.ToByte(words[3]);
                        }

                        // NEW_FIELD1 holds the 0 or 1 written by Savekey. It is turned back into
                        // the bit at PROGRESSIVO % 8 of byte PROGRESSIVO / 8, for example
                        // PROGRESSIVO 11 gives bit 3 of byte 1.
                        if (myRow["NEW_FIELD1"] != DBNull.Value)
                        {
                            bool myValue = Convert.ToBoolean(myRow["NEW_FIELD1"]);
                            _ram.User_Key_Enable[myRow_PROGRESSIVO / 8] = myLib.general.SetBit(_ram.User_Key_Enable[myRow_PROGRESSIVO / 8], Convert.ToByte(myRow_PROGRESSIVO % 8), myValue);
                        }

                        if (myRow["NEW_FIELD2"] != DBNull.Value)
                        {
                            bool myValue = Convert.ToBoolean(myRow["NEW_FIELD2"]);
                            _ram.User_Key_Acquisite[myRow_PROGRESSIVO / 8] = myLib.general.SetBit(_ram.User_Key_Acquisite[myRow_PROGRESSIVO / 8], Convert.ToByte(myRow_PROGRESSIVO % 8), myValue);
                        }
                    }
                    catch
                    {
                        //errore nella lettura del dato allora azzero il corripondente slot dell'oggetto chiave
                        _ram.keyserial[myRow_PROGRESSIVO].data0 = 0;
                        // Only the four key bytes are reset. Enable and acquired bits already
                        // applied from this row, or from earlier state, are kept. This catch
                        // indexes keyserial again, so a PROGRESSIVO outside the array throws here
                        // and ends the whole load through the outer catch.
                        _ram.keyserial[myRow_PROGRESSIVO].data1 = 0;
                        _ram.keyserial[myRow_PROGRESSIVO].data2 = 0;
                        _ram.keyserial[myRow_PROGRESSIVO].data3 = 0;
                    }

                }
                // Reached only after every row is processed. An exception that escapes to the
                // outer catch skips the remaining rows.
                fireAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// The six values below must match those in LoadPin, or the stored SERVIZIO values will not
        /// decrypt there.
        /// </summary>
        public void SavePin(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            string passPhrase = "PASSPHRASE_HERE";
            string saltValue = "SALT_VALUE_HERE";
            string hashAlgorithm = "SHA1";
            int passwordIterations = 2;
            string initVector = "INIT_VECTOR_HERE";
            int keySize = 256;

            FirebirdSql.Data.FirebirdClient.FbCommand sqlComm = null;
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder fireBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction myTrans = null;
            try
            {

                myTrans = miaConn.BeginTransaction();

                // As in Savekey, passing the same serial twice replaces the stored set instead of
                // duplicating it.
                if (seriale1 != -1)
                {
                    sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_SERV_P WHERE NUMEROSERIALE = @seriale", miaConn, myTrans);
                    sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale1;
                    sqlComm.ExecuteNonQuery();
                }

                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_SERV_P WHERE NUMEROSERIALE = @seriale", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlComm);
                fireBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(fireAdapter);
                fireAdapter.Fill(mioDataSet, "LIVING_SERV_P");

                // Exactly MAX_NUM_CODICI rows are written, one per PIN slot, and PROGRESSIVO is
                // the slot index.
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    DataRow myRow = mioDataSet.Tables["LIVING_SERV_P"].NewRow();

                    myRow["NUMEROSERIALE"] = seriale2;
                    myRow["PROGRESSIVO"] = i;
                    try
                    {
                        // The PIN text is encrypted into SERVIZIO. The enable flag comes from bit
                        // i % 8 of User_Code_Enable[i / 8], for example slot 9 reads bit 1 of byte
                        // 1.
                        myRow["SERVIZIO"] = general.Encrypt(_ram.Codici[i].pin.ToString(), passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);
                        bool myEnable = myLib.general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8));
                        myRow["NEW_FIELD1"] = Convert.ToInt32(myEnable);
                    }
                    catch
                    {
                        // A slot that fails to encrypt is still saved, with an empty SERVIZIO and
                        // a null flag, so the row count stays at MAX_NUM_CODICI and one bad PIN
                        // does not cancel the whole save.
                        myRow["SERVIZIO"] = "";
                        myRow["NEW_FIELD1"] = System.DBNull.Value;
                    }
                    mioDataSet.Tables["LIVING_SERV_P"].Rows.Add(myRow);
                }
                fireAdapter.Update(mioDataSet, "LIVING_SERV_P");

                myTrans.Commit();

            }
            catch (Exception ex)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// PIN slots with no matching row keep their current value and enable bit.
        /// </summary>
        public void LoadPin(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            string passPhrase = "PASSPHRASE_HERE";
            string saltValue = "SALT_VALUE_HERE";
            string hashAlgorithm = "SHA1";
            int passwordIterations = 2;
            string initVector = "INIT_VECTOR_HERE";
            int keySize = 256;

            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;

            try
            {
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter("SELECT * FROM LIVING_SERV_P WHERE NUMEROSERIALE = @seriale", miaConn);
                fireAdapter.SelectCommand.Parameters.Add("@seriale", seriale);
                fireAdapter.Fill(mioDataSet, "LIVING_SERV_P");

                for (int i = 0; i < mioDataSet.Tables["LIVING_SERV_P"].Rows.Count; i++)
                {
                    DataRow myRow = mioDataSet.Tables["LIVING_SERV_P"].Rows[i];
                    int myRow_PROGRESSIVO = myLib.general.ConvertiToInt32(myRow["PROGRESSIVO"]);
                    try
                    {
                        // A failure to decrypt, including for the empty SERVIZIO SavePin writes on
                        // error, sends the row to the catch below.
                        _ram.Codici[myRow_PROGRESSIVO].pin = general.Decrypt(myRow["SERVIZIO"].ToString(), passPhrase, saltValue, hashAlgorithm, passwordIterations, initVector, keySize);

                        // A null NEW_FIELD1, as SavePin writes for a failed slot, leaves the
                        // enable bit unchanged.
                        if (myRow["NEW_FIELD1"] != DBNull.Value)
                        {
                            bool myValue = Convert.ToBoolean(myRow["NEW_FIELD1"]);
                            _ram.User_Code_Enable[myRow_PROGRESSIVO / 8] = myLib.general.SetBit(_ram.User_Code_Enable[myRow_PROGRESSIVO / 8], Convert.ToByte(myRow_PROGRESSIVO % 8), myValue);
                        }

                    }
                    catch
                    {
                        // On failure only the PIN text is cleared. The enable bit is not touched,
                        // and if Decrypt was the step that failed, the bit was never read.
                        _ram.Codici[myRow_PROGRESSIVO].pin = "";
                    }

                }
                fireAdapter.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// seriale1 plays no part here. Events are only appended under seriale2, and nothing is
        /// deleted.
        /// </summary>
        public void SaveLogger(long seriale1, long seriale2, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FirebirdSql.Data.FirebirdClient.FbCommand sqlComm = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction myTrans = null;
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder fireBuilder = null;
            try
            {

                myTrans = miaConn.BeginTransaction();

                 // The newest stored EVENT_TIME is the cutoff: only entries strictly newer than it
                 // are inserted below.
                 sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT MAX(EVENT_TIME) FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlComm);
                fireBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(fireAdapter);
                fireAdapter.Fill(mioDataSet, "LIVING_LOGGER");
                uint maxData = 0;
                if (mioDataSet.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    maxData = myLib.general.ConvertiToUInt32(mioDataSet.Tables["LIVING_LOGGER"].Rows[0][0]);
                }
                // A fresh DataSet lets the next Fill create a new LIVING_LOGGER table instead of
                // adding to the one-column result just read.
                mioDataSet = new DataSet();


                // Numbering continues from the highest stored PROGRESSIVO. For example, a stored
                // maximum of 41 makes the first new event 42.
                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT MAX(PROGRESSIVO) FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlComm);
                fireBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(fireAdapter);
                fireAdapter.Fill(mioDataSet, "LIVING_LOGGER");
                // An aggregate query returns one row, holding NULL when the serial has no events,
                // and that NULL is passed to ConvertiToUInt32.
                uint iniziale = myLib.general.ConvertiToUInt32(mioDataSet.Tables["LIVING_LOGGER"].Rows[0][0]);
                iniziale++;

                mioDataSet = new DataSet();

                // This third select supplies the full table schema and lets the command builder
                // produce the INSERT used by Update.
                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale2;
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlComm);
                fireBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(fireAdapter);
                fireAdapter.Fill(mioDataSet, "LIVING_LOGGER");

                for (int i = 0; i < _ram.logger.Length; i++)
                {
                    // Events with a time equal to the stored maximum are skipped as already saved.
                    // For example, with a cutoff of 1000 and entries at times 990, 1000, 1005 and
                    // 1010, only the last two are inserted, as 42 and 43 when the stored maximum
                    // PROGRESSIVO is 41.
                    if (_ram.logger[i].event_time > maxData)
                    {
                        DataRow myRow = mioDataSet.Tables["LIVING_LOGGER"].NewRow();

                        myRow["NUMEROSERIE"] = seriale2;
                        // NUMEROEVENTO and PROGRESSIVO always get the same value. It increases in
                        // the order of _ram.logger, not in time order.
                        myRow["NUMEROEVENTO"] = iniziale;
                        myRow["PROGRESSIVO"] = iniziale;
                        myRow["EVENT_TIME"] = _ram.logger[i].event_time;
                        myRow["MASK"] = _ram.logger[i].mask;
                        myRow["AGENTE"] = _ram.logger[i].agente;
                        myRow["LOCAZIONE"] = _ram.logger[i].locazione;
                        myRow["LOGGER_TYPE"] = _ram.logger[i].logger_type.data;
                        iniziale++;
                        mioDataSet.Tables["LIVING_LOGGER"].Rows.Add(myRow);
                    }
                }
                // The three reads and the inserts share one transaction, so another writer using
                // the same serial cannot slip rows between the MAX reads and the insert inside it.
                fireAdapter.Update(mioDataSet, "LIVING_LOGGER");


                myTrans.Commit();

            }
            catch (Exception ex)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Loads the events of one panel whose EVENT_TIME lies in the inclusive range from
        /// datainizio to datafine, oldest first. Both dates go through the same DateTimeToSeconds
        /// conversion as the values stored by SaveLogger. When no row matches, _ram.logger is
        /// emptied.
        /// </summary>
        public void LoadLogger(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {

            // The read runs inside a transaction that is committed at the end. No rows are
            // changed.
            FirebirdSql.Data.FirebirdClient.FbCommand sqlComm = null;
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder fireBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction myTrans = null;
            try
            {

                myTrans = miaConn.BeginTransaction();

                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine) ORDER BY EVENT_TIME", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;
                // Both bounds are converted with the same DateTimeToSeconds call used by
                // EliminaLogger, so a range given to both selects the same events.
                sqlComm.Parameters.Add("@datainizio", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds(1, datainizio);
                sqlComm.Parameters.Add("@datafine", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds(1, datafine);
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlComm);
                fireBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(fireAdapter);
                fireAdapter.Fill(mioDataSet, "LIVING_LOGGER");

                if (mioDataSet.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    // The array is replaced with one of exactly the matched size, and each slot
                    // gets its own t_logger before its fields are set.
                    _ram.logger = new general.t_logger[mioDataSet.Tables["LIVING_LOGGER"].Rows.Count];
                    for (int k = 0; k < mioDataSet.Tables["LIVING_LOGGER"].Rows.Count; k++)
                        _ram.logger[k] = new general.t_logger();
                }
                else
                    _ram.logger = new general.t_logger[0];

                for (int count = 0; count < mioDataSet.Tables["LIVING_LOGGER"].Rows.Count; count++)
                {
                    // Each entry starts with logger_type 255, the value EliminaLogger writes into
                    // removed entries. Every matched row then overwrites it below.
                    _ram.logger[count].logger_type.data = 255;
                }
                for (int i = 0; i < mioDataSet.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    DataRow myRow = mioDataSet.Tables["LIVING_LOGGER"].Rows[i];
                    // Rows arrive in EVENT_TIME order because of the ORDER BY, so index 0 is the
                    // oldest event in the range.
                    _ram.logger[i].event_time = myLib.general.ConvertiToUInt32(myRow["EVENT_TIME"]);
                    _ram.logger[i].agente = myLib.general.ConvertiToByte(myRow["AGENTE"]);
                    _ram.logger[i].mask = myLib.general.ConvertiToUInt16(myRow["MASK"]);
                    _ram.logger[i].locazione = myLib.general.ConvertiToByte(myRow["LOCAZIONE"]);
                    _ram.logger[i].logger_type.data = myLib.general.ConvertiToByte(myRow["LOGGER_TYPE"]);

                }

                // Fill leaves every row unchanged, so this Update has nothing to write.
                fireAdapter.Update(mioDataSet, "LIVING_LOGGER");

                myTrans.Commit();


            }
            catch (Exception ex)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Same as the ranged overload but with no time filter, so _ram.logger ends up holding
        /// every stored event of the serial, oldest first.
        /// </summary>
        public void LoadLogger(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram)    //sovrallocca la funzione LoadLogger senza gli argomenti dataInizio e dataFine
        {


            FirebirdSql.Data.FirebirdClient.FbCommand sqlComm = null;
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder fireBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction myTrans = null;
            try
            {

                myTrans = miaConn.BeginTransaction();

                // Without a range the whole history of the serial is loaded into memory in one
                // array.
                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("SELECT * FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale ORDER BY EVENT_TIME", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;
                fireAdapter = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(sqlComm);
                fireBuilder = new FirebirdSql.Data.FirebirdClient.FbCommandBuilder(fireAdapter);
                fireAdapter.Fill(mioDataSet, "LIVING_LOGGER");

                if (mioDataSet.Tables["LIVING_LOGGER"].Rows.Count > 0)
                {
                    _ram.logger = new general.t_logger[mioDataSet.Tables["LIVING_LOGGER"].Rows.Count];
                    for (int k = 0; k < mioDataSet.Tables["LIVING_LOGGER"].Rows.Count; k++)
                        _ram.logger[k] = new general.t_logger();
                }
                else
                    _ram.logger = new general.t_logger[0];

                // The 255 preset matches the ranged overload and is overwritten by each row's
                // LOGGER_TYPE below.
                for (int count = 0; count < mioDataSet.Tables["LIVING_LOGGER"].Rows.Count; count++)
                {
                    _ram.logger[count].logger_type.data = 255;
                }
                for (int i = 0; i < mioDataSet.Tables["LIVING_LOGGER"].Rows.Count; i++)
                {
                    DataRow myRow = mioDataSet.Tables["LIVING_LOGGER"].Rows[i];
                    _ram.logger[i].event_time = myLib.general.ConvertiToUInt32(myRow["EVENT_TIME"]);
                    _ram.logger[i].agente = myLib.general.ConvertiToByte(myRow["AGENTE"]);
                    _ram.logger[i].mask = myLib.general.ConvertiToUInt16(myRow["MASK"]);
                    _ram.logger[i].locazione = myLib.general.ConvertiToByte(myRow["LOCAZIONE"]);
                    _ram.logger[i].logger_type.data = myLib.general.ConvertiToByte(myRow["LOGGER_TYPE"]);
                }

                // Rows are unchanged after Fill, so nothing is written back.
                fireAdapter.Update(mioDataSet, "LIVING_LOGGER");

                myTrans.Commit();


            }
            catch (Exception ex)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Deletes the events of one serial in the inclusive time range, then marks the same range
        /// in memory instead of shrinking the array.
        /// </summary>
        public void EliminaLogger(long seriale, FirebirdSql.Data.FirebirdClient.FbConnection miaConn, ref general.Tag_RAM_Globale _ram, DateTime datainizio, DateTime datafine)
        {

            FirebirdSql.Data.FirebirdClient.FbCommand sqlComm = null;
            System.Data.DataSet mioDataSet = new DataSet();
            FirebirdSql.Data.FirebirdClient.FbDataAdapter fireAdapter = null;
            FirebirdSql.Data.FirebirdClient.FbCommandBuilder fireBuilder = null;
            FirebirdSql.Data.FirebirdClient.FbTransaction myTrans = null;
            try
            {

                myTrans = miaConn.BeginTransaction();


                sqlComm = new FirebirdSql.Data.FirebirdClient.FbCommand("DELETE FROM LIVING_LOGGER WHERE NUMEROSERIE = @seriale AND (EVENT_TIME >= @datainizio AND EVENT_TIME <= @datafine)", miaConn, myTrans);
                sqlComm.Parameters.Add("@seriale", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = seriale;
                sqlComm.Parameters.Add("@datainizio", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds(1, datainizio);
                sqlComm.Parameters.Add("@datafine", FirebirdSql.Data.FirebirdClient.FbDbType.BigInt).Value = myLib.general.DateTimeToSeconds(1, datafine);
                sqlComm.ExecuteNonQuery();
                // The delete is committed before _ram is touched. An exception in the loop below
                // therefore cannot undo the database change.
                myTrans.Commit();

                // Matching entries keep their place, so _ram.logger keeps its length and indexes,
                // and only their logger_type becomes 255. Both bounds are converted again on every
                // iteration with the same call used for the delete.
                for (int count = 0; count < _ram.logger.Length; count++)
                {
                    if (_ram.logger[count].event_time >= myLib.general.DateTimeToSeconds(1, datainizio) && _ram.logger[count].event_time <= myLib.general.DateTimeToSeconds(1, datafine))
                        _ram.logger[count].logger_type.data = 255;
                }
                
            }
            catch (Exception ex)
            {
                if (myTrans != null) myTrans.Rollback();
                MessageBox.Show(ex.Message);
            }
        }
    }
}
