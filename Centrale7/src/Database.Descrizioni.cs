/*
 * Copies one panel's configuration between an in-memory global RAM structure and Firebird tables
 * keyed by NUMEROSERIE. The tables hold voice messages, a message blob, descriptions and
 * device-presence values. Each Load method fills a DataSet from a parameterised SELECT and writes
 * the values into the structure passed by ref. Each Save method works inside one transaction: it
 * optionally deletes the rows of seriale1, then fills the target table for seriale2 so the adapter
 * has its schema. It then adds fresh rows from the RAM data, lets a command builder generate the
 * INSERTs through Update, and commits. Failures in any method are shown in a message box, and the
 * Save methods roll back.
 */
using System;
using myLib;
using System.Windows.Forms;
using System.Data;
using FirebirdSql.Data.FirebirdClient;
using System.Data.OleDb;

namespace Centrale7
{
    public partial class Database
    {
        /// <summary>
        /// Writes MAX_NUM_MESSAGGI rows to LIVING_MESSAGGI under seriale2, one per voice message,
        /// after optionally clearing the rows stored under seriale1. The connection must already be
        /// open, because BeginTransaction is called on it directly. Errors never reach the caller:
        /// the method returns normally after showing the message.
        /// </summary>
        public void SaveMessaggi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand comando = null;
            DataSet MyDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder MyCB = null;
            FbTransaction myT = null;

            try
            {

                // The delete, the select and the inserts all share this transaction, so a failure
                // anywhere makes the rollback below restore the deleted rows as well.
                myT = miaConn.BeginTransaction();

                // A seriale1 of -1 means there is nothing to remove first, for example on a first
                // save. Any other value deletes every row of that serial, whether or not it equals
                // seriale2.
                if (seriale1 != -1)
                {
                    comando = new FbCommand("DELETE FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn, myT);
                    comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    comando.ExecuteNonQuery();

                }

                // This select mainly gives the DataTable its columns, so that NewRow below has
                // NUMEROSERIE, NUMEROMESS and the rest. Rows already stored under seriale2 are
                // loaded as unchanged rows and produce no commands on Update.
                comando = new FbCommand("SELECT * FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn, myT);
                comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;


                myDA = new FbDataAdapter(comando);
                // The command builder derives the INSERT command from the select. It must exist
                // before Update is called, or the adapter has no command for the added rows.
                MyCB = new FbCommandBuilder(myDA);

                myDA.Fill(MyDS, "LIVING_MESSAGGI");

                DataRow newRow;

                // NUMEROMESS and PROGRESSIVO both take the loop index, so message i is stored with
                // 0-based numbers. With three messages, the rows would carry 0, 1 and 2 in both
                // columns.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    newRow = MyDS.Tables["LIVING_MESSAGGI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["NUMEROMESS"] = i;
                    newRow["PROGRESSIVO"] = i;

                    newRow["NMSG"] = _ram.MessaggiVocali.messaggi[i].NMsg;

                    newRow["DESCRIZIONE"] = _ram.MessaggiVocali.messaggi[i].Descrizione;
                    newRow["TIPOCODIFICA"] = _ram.MessaggiVocali.messaggi[i].TipoCodifica;
                    newRow["NOTE"] = _ram.MessaggiVocali.messaggi[i].Note;
                    newRow["TTS"] = _ram.MessaggiVocali.messaggi[i].TTS;

                    MyDS.Tables["LIVING_MESSAGGI"].Rows.Add(newRow);

                }

                // Only the rows added in the loop are in the Added state, so Update issues exactly
                // MAX_NUM_MESSAGGI inserts. Commit then makes the delete and the inserts visible
                // together.
                myDA.Update(MyDS, "LIVING_MESSAGGI");
                myT.Commit();



            }
            catch (Exception e)
            {
                // myT stays null when BeginTransaction itself throws, so the check avoids calling
                // Rollback on a transaction that never started.
                if (myT != null)
                    myT.Rollback();


                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Loads the raw message buffer for one serial into _ram.MessaggiVocali.buffmsg. When no
        /// row exists, buffmsg keeps whatever value it already had.
        /// </summary>
        public void LoadMessaggiBuff(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet MyDS = new DataSet();
            FbDataAdapter myDA = null;
            try
            {
                myDA = new FbDataAdapter("SELECT * FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn);

                myDA.SelectCommand.Parameters.Add("@seriale", seriale);

                myDA.Fill(MyDS, "LIVING_MESSAGGI_BUFF");

                // Only the first returned row is used. SaveMessaggiBuff writes a single row per
                // serial, so normally there is just one.
                if (MyDS.Tables["LIVING_MESSAGGI_BUFF"].Rows.Count > 0)
                {
                    DataRow currentRow = MyDS.Tables["LIVING_MESSAGGI_BUFF"].Rows[0];
                    // The direct cast needs the BUFF column to hold a byte array. A database null
                    // arrives as DBNull, so the cast throws and the catch reports it.
                    _ram.MessaggiVocali.buffmsg = (byte[])currentRow["BUFF"];
                }
                myDA.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Same delete-then-insert sequence as SaveMessaggi, but it stores the whole buffmsg array
        /// as a single BUFF blob row for seriale2.
        /// </summary>
        public void SaveMessaggiBuff(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand comando = null;
            DataSet MyDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder MyCB = null;
            FbTransaction myT = null;

            try
            {

                myT = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    comando = new FbCommand("DELETE FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, myT);
                    comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    comando.ExecuteNonQuery();

                }
                
                comando = new FbCommand("SELECT * FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, myT);
                comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;


                myDA = new FbDataAdapter(comando);
                MyCB = new FbCommandBuilder(myDA);

                myDA.Fill(MyDS, "LIVING_MESSAGGI_BUFF");

                DataRow newRow;


                // Exactly one row is added, so a successful Update inserts one blob for seriale2.
                newRow = MyDS.Tables["LIVING_MESSAGGI_BUFF"].NewRow();
                newRow["NUMEROSERIE"] = seriale2;
                newRow["BUFF"] = _ram.MessaggiVocali.buffmsg;

                
                MyDS.Tables["LIVING_MESSAGGI_BUFF"].Rows.Add(newRow);

                
                myDA.Update(MyDS, "LIVING_MESSAGGI_BUFF");
                myT.Commit();
            }
            catch (Exception e)
            {
                if (myT != null)
                    myT.Rollback();

                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Loads all description rows of one serial and spreads them over the _ram.Descrizioni
        /// arrays. TIPO chooses the array and PROGRESSIVO the index within it. The type codes match
        /// the ones written by SaveDescrizioni, so a save followed by a load puts each text back in
        /// the same slot.
        /// </summary>
        public void LoadDescrizioni(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet MyDS = new DataSet();
            FbDataAdapter myDA = null;

            try
            {
                myDA = new FbDataAdapter("SELECT * FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn);

                myDA.SelectCommand.Parameters.Add("@seriale", seriale);

                myDA.Fill(MyDS, "LIVING_DESCRIZIONI");

                DataRow currentRow;
                for (int i = 0; i < MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Count; i++)
                {
                    currentRow = MyDS.Tables["LIVING_DESCRIZIONI"].Rows[i];

                    // Example: a row with TIPO 9, PROGRESSIVO 4 and DESCRIZIONE "Casa" sets
                    // _ram.Descrizioni.telefono[4].descrizione to "Casa". A TIPO with no case here
                    // is skipped without error.
                    switch (myLib.general.ConvertiToInt32(currentRow["TIPO"]))
                    {
                        case 1:
                            // PROGRESSIVO is converted to a byte here, so this branch and the
                            // others like it can only address indexes 0 to 255. An index past the
                            // array length throws, and the catch ends the whole load at that row.
                            _ram.Descrizioni.aree[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 7:
                            _ram.Descrizioni.timers[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 9:
                            _ram.Descrizioni.telefono[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 2:
                            _ram.Descrizioni.modins[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 6:
                            _ram.Descrizioni.chiavi[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        // Codes are the only category indexed through a UInt16 conversion, so
                        // their PROGRESSIVO may go above 255.
                        case 5:
                            _ram.Descrizioni.codici[myLib.general.ConvertiToUInt16(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 11:
                            _ram.Descrizioni.zone[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 32:
                            _ram.Descrizioni.fisici[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        // Logical terminal descriptions are stored twice: in the logici array and
                        // in _ram.descrizioni_par at the same index.
                        case 33:
                            _ram.Descrizioni.logici[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            _ram.descrizioni_par[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])] = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 16:
                            _ram.Descrizioni.tastiere[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 17:
                            _ram.Descrizioni.proxi[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 18:
                            _ram.Descrizioni.expander[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 34:
                            _ram.Descrizioni.superkeys[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 35:
                            _ram.Descrizioni.uscitefisse[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        case 36:
                            _ram.Descrizioni.sirene[myLib.general.ConvertiToByte(currentRow["PROGRESSIVO"])].descrizione = currentRow["DESCRIZIONE"].ToString();
                            break;
                        // These type codes are matched explicitly but load nothing.
                        // SaveDescrizioni never writes them either.
                        case 3:
                            break;
                        case 4:
                            break;
                        case 8:
                            break;
                        case 10:
                            break;
                        case 12:
                            break;
                        case 13:
                            break;
                        case 14:
                            break;
                        case 15:
                            break;

                    }


                }
                // The adapter is disposed only on the success path. If an exception occurs,
                // control jumps straight to the catch.
                myDA.Dispose();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Rebuilds every description of seriale2 from the RAM structure, one row per slot of each
        /// category. Each category uses the fixed TIPO code that LoadDescrizioni's switch expects.
        /// The transaction, delete and Update pattern is the same as in SaveMessaggi.
        /// </summary>
        public void SaveDescrizioni(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand comando = null;
            DataSet MyDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder MyCB = null;
            FbTransaction myT = null;

            try
            {

                myT = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    comando = new FbCommand("DELETE FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, myT);
                    comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    comando.ExecuteNonQuery();

                }

                comando = new FbCommand("SELECT * FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, myT);
                comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;


                myDA = new FbDataAdapter(comando);
                MyCB = new FbCommandBuilder(myDA);

                myDA.Fill(MyDS, "LIVING_DESCRIZIONI");

                DataRow newRow;

                // Every slot is written, including empty descriptions. The row count per category
                // is therefore always the array bound, not the number of slots in use.
                for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)1;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.aree[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)7;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.timers[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)9;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.telefono[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)2;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.modins[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)6;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.chiavi[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)5;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.codici[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                // Zone descriptions are saved with TIPO 11, which LoadDescrizioni maps back to the
                // zone array. Their count comes from MAX_NUM_TERMINALI.
                for (int i = 0; i < general.MAX_NUM_TERMINALI; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)11;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.zone[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                // TIPO is assigned as an int here and as a byte in the earlier loops. Either way
                // the DataRow converts it to the column's type.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = 32;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.fisici[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                // The logici loop runs to twice MAX_NUM_TERMINALI_LOGICI, so the logici array must
                // hold at least that many entries. Otherwise indexing it throws and the whole save
                // is rolled back.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = 33;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.logici[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)16;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.tastiere[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)17;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.proxi[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = (byte)18;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.expander[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                // Superkeys have a fixed count of three, so rows with TIPO 34 and PROGRESSIVO 0, 1
                // and 2 are written.
                for (int i = 0; i < 3; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = 34;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.superkeys[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = 35;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.uscitefisse[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    newRow = MyDS.Tables["LIVING_DESCRIZIONI"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["TIPO"] = 36;
                    newRow["PROGRESSIVO"] = i;
                    newRow["DESCRIZIONE"] = _ram.Descrizioni.sirene[i].descrizione;
                    MyDS.Tables["LIVING_DESCRIZIONI"].Rows.Add(newRow);
                }

                // All added rows of every category are inserted here in one Update call and
                // committed together. The total row count is the sum of all the loop bounds above.
                myDA.Update(MyDS, "LIVING_DESCRIZIONI");
                myT.Commit();



            }
            catch (Exception e)
            {
                if (myT != null)
                    myT.Rollback();


                MessageBox.Show(e.Message);
            }

        }

        /// <summary>
        /// Reads the device-presence rows of one serial. TIPODEVICE 0 fills Tastiere and TIPODEVICE
        /// 1 fills Proxi. Rows with other TIPODEVICE values, such as the 2 written by
        /// SaveDispositivi30, are ignored here.
        /// </summary>
        public void LoadDispositivi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet MyDS = new DataSet();
            FbDataAdapter myDA = null;

            try
            {
                myDA = new FbDataAdapter("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn);

                myDA.SelectCommand.Parameters.Add("@seriale", seriale);

                myDA.Fill(MyDS, "LIVING_DEV_PRESENTI");

                DataRow currentRow;
                for (int i = 0; i < MyDS.Tables["LIVING_DEV_PRESENTI"].Rows.Count; i++)
                {
                    currentRow = MyDS.Tables["LIVING_DEV_PRESENTI"].Rows[i];

                    // If several rows share a TIPODEVICE, the last one read overwrites the earlier
                    // ones.
                    if (myLib.general.ConvertiToByte(currentRow["TIPODEVICE"]) == 0)
                    {
                        // A null PRESENTE leaves the current value in RAM untouched. A value
                        // outside the UInt16 range makes Convert throw, and the catch reports it.
                        if (currentRow["PRESENTE"] != System.DBNull.Value)
                            _ram.DevPresenti.Tastiere = Convert.ToUInt16(currentRow["PRESENTE"]);
                    }

                    if (myLib.general.ConvertiToByte(currentRow["TIPODEVICE"]) == 1)
                    {
                        if (currentRow["PRESENTE"] != System.DBNull.Value)
                            _ram.DevPresenti.Proxi = Convert.ToUInt64(currentRow["PRESENTE"]);
                    }
                }
                myDA.Dispose();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        

        /// <summary>
        /// Saves Tastiere and Proxi for seriale2 as two rows, TIPODEVICE 0 and 1, both with
        /// PROGRESSIVO 0. The delete on seriale1 removes every row of that serial, including a
        /// TIPODEVICE 2 row, and this method writes no row of that type back.
        /// </summary>
        public void SaveDispositivi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand comando = null;
            DataSet MyDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder MyCB = null;
            FbTransaction myT = null;

            try
            {

                myT = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    comando = new FbCommand("DELETE FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, myT);
                    comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    comando.ExecuteNonQuery();

                }

                comando = new FbCommand("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, myT);
                comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;


                myDA = new FbDataAdapter(comando);
                MyCB = new FbCommandBuilder(myDA);

                myDA.Fill(MyDS, "LIVING_DEV_PRESENTI");

                DataRow newRow;


                // Tastiere goes into PRESENTE as its numeric value, the same column that
                // LoadDispositivi reads back with Convert.ToUInt16.
                newRow = MyDS.Tables["LIVING_DEV_PRESENTI"].NewRow();
                newRow["NUMEROSERIE"] = seriale2;
                newRow["PRESENTE"] = _ram.DevPresenti.Tastiere;
                newRow["TIPODEVICE"] = 0;
                newRow["PROGRESSIVO"] = 0;

                MyDS.Tables["LIVING_DEV_PRESENTI"].Rows.Add(newRow);
                
                // Proxi shares the PRESENTE column but is read back as UInt64, so the column must
                // be wide enough for it.
                newRow = MyDS.Tables["LIVING_DEV_PRESENTI"].NewRow();
                newRow["NUMEROSERIE"] = seriale2;
                newRow["PRESENTE"] = _ram.DevPresenti.Proxi;
                newRow["TIPODEVICE"] = 1;
                newRow["PROGRESSIVO"] = 0;

                MyDS.Tables["LIVING_DEV_PRESENTI"].Rows.Add(newRow);

                myDA.Update(MyDS, "LIVING_DEV_PRESENTI");
                myT.Commit();



            }
            catch (Exception e)
            {
                if (myT != null)
                    myT.Rollback();


                MessageBox.Show(e.Message);
            }

        }

        #region 3.0

        /// <summary>
        /// Same as LoadDispositivi, plus TIPODEVICE 2, which fills Sirene. It reads the same
        /// LIVING_DEV_PRESENTI table, so it also loads rows written by SaveDispositivi.
        /// </summary>
        public void LoadDispositivi30(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet MyDS = new DataSet();
            FbDataAdapter myDA = null;

            try
            {
                myDA = new FbDataAdapter("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn);

                myDA.SelectCommand.Parameters.Add("@seriale", seriale);

                myDA.Fill(MyDS, "LIVING_DEV_PRESENTI");

                DataRow currentRow;
                for (int i = 0; i < MyDS.Tables["LIVING_DEV_PRESENTI"].Rows.Count; i++)
                {
                    currentRow = MyDS.Tables["LIVING_DEV_PRESENTI"].Rows[i];

                    if (myLib.general.ConvertiToByte(currentRow["TIPODEVICE"]) == 0)
                    {
                        if (currentRow["PRESENTE"] != System.DBNull.Value)
                            _ram.DevPresenti.Tastiere = Convert.ToUInt16(currentRow["PRESENTE"]);
                    }

                    if (myLib.general.ConvertiToByte(currentRow["TIPODEVICE"]) == 1)
                    {
                        if (currentRow["PRESENTE"] != System.DBNull.Value)
                            _ram.DevPresenti.Proxi = Convert.ToUInt64(currentRow["PRESENTE"]);
                    }

                    // Sirenes use the same rules as keyboards: the value is converted to UInt16,
                    // and a null leaves the RAM value untouched.
                    if (myLib.general.ConvertiToByte(currentRow["TIPODEVICE"]) == 2)
                    {
                        if (currentRow["PRESENTE"] != System.DBNull.Value)
                            _ram.DevPresenti.Sirene = Convert.ToUInt16(currentRow["PRESENTE"]);
                    }
                }
                myDA.Dispose();

            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }


        /// <summary>
        /// Extended save that writes three rows for seriale2, TIPODEVICE 0, 1 and 2, each with
        /// PROGRESSIVO 0. The rows hold Tastiere, Proxi and Sirene, so LoadDispositivi30 can
        /// restore all three.
        /// </summary>
        public void SaveDispositivi30(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand comando = null;
            DataSet MyDS = new DataSet();
            FbDataAdapter myDA = null;
            FbCommandBuilder MyCB = null;
            FbTransaction myT = null;

            try
            {

                myT = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    comando = new FbCommand("DELETE FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, myT);
                    comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    comando.ExecuteNonQuery();

                }

                comando = new FbCommand("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, myT);
                comando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;


                myDA = new FbDataAdapter(comando);
                MyCB = new FbCommandBuilder(myDA);

                myDA.Fill(MyDS, "LIVING_DEV_PRESENTI");

                DataRow newRow;


                newRow = MyDS.Tables["LIVING_DEV_PRESENTI"].NewRow();
                newRow["NUMEROSERIE"] = seriale2;
                newRow["PRESENTE"] = _ram.DevPresenti.Tastiere;
                newRow["TIPODEVICE"] = 0;
                newRow["PROGRESSIVO"] = 0;

                MyDS.Tables["LIVING_DEV_PRESENTI"].Rows.Add(newRow);

                #region per sicurezza

                // The Proxi row is written here too, so data saved by this method can still be
                // read by LoadDispositivi, which looks only at types 0 and 1.
                newRow = MyDS.Tables["LIVING_DEV_PRESENTI"].NewRow();
                newRow["NUMEROSERIE"] = seriale2;
                newRow["PRESENTE"] = _ram.DevPresenti.Proxi;
                newRow["TIPODEVICE"] = 1;
                newRow["PROGRESSIVO"] = 0;

                MyDS.Tables["LIVING_DEV_PRESENTI"].Rows.Add(newRow);

                #endregion

                // The Sirene row uses TIPODEVICE 2, the only code that LoadDispositivi30 adds over
                // LoadDispositivi.
                newRow = MyDS.Tables["LIVING_DEV_PRESENTI"].NewRow();
                newRow["NUMEROSERIE"] = seriale2;
                newRow["PRESENTE"] = _ram.DevPresenti.Sirene;
                newRow["TIPODEVICE"] = 2;
                newRow["PROGRESSIVO"] = 0;

                MyDS.Tables["LIVING_DEV_PRESENTI"].Rows.Add(newRow);


                // The three added rows are inserted in one Update and committed together with the
                // earlier delete. If anything fails, the catch rolls back all of them.
                myDA.Update(MyDS, "LIVING_DEV_PRESENTI");
                myT.Commit();



            }
            catch (Exception e)
            {
                if (myT != null)
                    myT.Rollback();


                MessageBox.Show(e.Message);
            }

        }

        #endregion



    }
}
