/*
 * Copies one control unit's configuration between Firebird tables and the in-memory
 * general.Tag_RAM_Globale, keyed by the NUMEROSERIE column: the physical-terminal vector, voice
 * messages, the message buffer, descriptions and present devices. Each Load method selects the
 * rows for one serial and writes their values into matching slots of the passed structure. Each
 * Save method does the reverse inside a single transaction: it deletes the rows under seriale1
 * unless that is -1, then inserts a full set built from the structure under seriale2 through an
 * adapter whose INSERT comes from an FbCommandBuilder. Failures are shown in a message box with a
 * hex caption and never rethrown, so callers cannot tell success from failure.
 */
using myLib;
using System;
using System.Data;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale5
{
    /// <summary>
    /// Classe per il caricamento dei dati di default quando viene
    /// inserita una nuova centrale
    /// </summary>
    public partial class Load_default
    {
        /// <summary>
        /// Carica il vettore dei terminali
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadVettoreTerm(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Reads every LIVING_VETTORE_TERMINALI row for the serial and stores DATO at the index
            // given by NUMEROTERM. Slots with no row keep whatever _ram already held. _ram is
            // passed by ref so that, if the structure is a value type, the writes reach the
            // caller's variable rather than a copy.
            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            try
            {
                daRecords = new FbDataAdapter("SELECT * FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn);

                // The parameter is added with only a value, so its database type is inferred from
                // the long argument.
                daRecords.SelectCommand.Parameters.Add("@seriale", seriale);

                // If miaConn is closed, Fill opens it for the query and closes it again
                // afterwards, so this method does not need an already open connection.
                daRecords.Fill(ds, "LIVING_VETTORE_TERMINALI");

                DataRow toAdd;

                for (int i = 0; i < ds.Tables["LIVING_VETTORE_TERMINALI"].Rows.Count; i++)
                {
                    toAdd = ds.Tables["LIVING_VETTORE_TERMINALI"].Rows[i];

                    // NUMEROTERM is the array index. For example, a row with NUMEROTERM 5 and DATO
                    // 12 sets VettoreTerminaliFisici[5] to 12. An index outside the array throws,
                    // the catch below shows the message, and rows after that one are not loaded
                    // while earlier ones stay written.
                    int progr = myLib.general.ConvertiToInt32(toAdd["NUMEROTERM"]);

                    _ram.VettoreTerminaliFisici[progr] = myLib.general.ConvertiToByte(toAdd["DATO"]);
                }

                daRecords.Dispose();
            }
            catch (Exception e)
            {
                // Errors are only displayed and the method returns normally, so _ram can be partly
                // filled when this runs.
                MessageBox.Show(e.Message, "0x0711");
            }
        }

        /// <summary>
        /// Salva vettore terminali
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void SaveVettoreTerm(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Writes all MAX_NUM_TERMINALI_FISICI slots of VettoreTerminaliFisici as new rows
            // under seriale2, after removing the rows under seriale1. Both steps run in one
            // transaction, so either both are stored or neither is.
            FbCommand cmd = null;

            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            FbCommandBuilder custCB = null;

            FbTransaction Tran = null;

            try
            {
                // BeginTransaction needs an open connection. On a closed one it throws, Tran stays
                // null, and the catch skips the rollback.
                Tran = miaConn.BeginTransaction();

                // -1 means nothing is deleted. Passing the same value for seriale1 and seriale2
                // empties the target first, so the inserts below replace the old set rather than
                // add to it.
                if (seriale1 != -1)
                {
                    cmd = new FbCommand("DELETE FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;

                    cmd.ExecuteNonQuery();
                }

                // The SELECT runs in the same transaction, after the delete. It gives the DataSet
                // its column schema and is what the command builder derives the INSERT from. Rows
                // still stored under seriale2 are loaded unchanged, so they are neither updated
                // nor removed by the later Update.
                cmd = new FbCommand("SELECT * FROM LIVING_VETTORE_TERMINALI WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                daRecords = new FbDataAdapter(cmd);

                // custCB is never read, but constructing it attaches the builder to daRecords, and
                // that supplies the INSERT command that Update needs for the added rows.
                custCB = new FbCommandBuilder(daRecords);

                daRecords.Fill(ds, "LIVING_VETTORE_TERMINALI");

                DataRow toAdd;

                // Every slot from 0 to MAX_NUM_TERMINALI_FISICI - 1 gets one row, whatever its
                // value. With a maximum of 4, for example, four rows are added with NUMEROTERM and
                // PROGRESSIVO 0 to 3.
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    toAdd = ds.Tables["LIVING_VETTORE_TERMINALI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["NUMEROTERM"] = i;
                    // PROGRESSIVO always equals NUMEROTERM here. LoadVettoreTerm reads only
                    // NUMEROTERM back.
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DATO"] = _ram.VettoreTerminaliFisici[i];

                    ds.Tables["LIVING_VETTORE_TERMINALI"].Rows.Add(toAdd);
                }

                // Only rows in Added state exist as changes, so Update sends one INSERT per new
                // row and nothing else.
                daRecords.Update(ds, "LIVING_VETTORE_TERMINALI");

                Tran.Commit();
            }
            catch (Exception ex)
            {
                // Rolling back undoes the delete as well, so a failed insert leaves the rows under
                // seriale1 in place.
                if (Tran != null) Tran.Rollback();

                MessageBox.Show(ex.Message, "0x0712");
            }
        }

        /// <summary>
        /// Carica i messaggi
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadMessaggi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Fills MessaggiVocali.messaggi from LIVING_MESSAGGI, one row per message. NUMEROMESS
            // selects the array slot, and messages with no row keep their previous fields.
            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            try
            {
                daRecords = new FbDataAdapter("SELECT * FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn);

                daRecords.SelectCommand.Parameters.Add("@seriale", seriale);

                daRecords.Fill(ds, "LIVING_MESSAGGI");

                DataRow toAdd;

                for (int i = 0; i < ds.Tables["LIVING_MESSAGGI"].Rows.Count; i++)
                {
                    toAdd = ds.Tables["LIVING_MESSAGGI"].Rows[i];

                    // For example, a row with NUMEROMESS 3 updates messaggi[3]. An out-of-range
                    // value throws into the catch and stops the loop at that row.
                    int progr = myLib.general.ConvertiToInt32(toAdd["NUMEROMESS"]);

                    _ram.MessaggiVocali.messaggi[progr].NMsg = myLib.general.ConvertiToByte(toAdd["NMSG"]);
                    _ram.MessaggiVocali.messaggi[progr].TipoCodifica = myLib.general.ConvertiToByte(toAdd["TIPOCODIFICA"]);
                    // Only NMSG, TIPOCODIFICA, NOTE and TTS are read here. DESCRIZIONE, which
                    // SaveMessaggi writes, is not copied into the structure by this method.
                    _ram.MessaggiVocali.messaggi[progr].Note = myLib.general.ConvertiToString(toAdd["NOTE"]);
                    _ram.MessaggiVocali.messaggi[progr].TTS = myLib.general.ConvertiToString(toAdd["TTS"]);
                }

                daRecords.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "0x0713");
            }
        }

        /// <summary>
        /// salva i messaggi
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void SaveMessaggi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Same transaction pattern as SaveVettoreTerm, writing one LIVING_MESSAGGI row per
            // message slot under seriale2.
            FbCommand cmd = null;

            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            FbCommandBuilder custCB = null;

            FbTransaction Tran = null;

            try
            {
                Tran = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    cmd = new FbCommand("DELETE FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;

                    cmd.ExecuteNonQuery();
                }

                cmd = new FbCommand("SELECT * FROM LIVING_MESSAGGI WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                daRecords = new FbDataAdapter(cmd);

                custCB = new FbCommandBuilder(daRecords);

                daRecords.Fill(ds, "LIVING_MESSAGGI");

                DataRow toAdd;

                // All MAX_NUM_MESSAGGI slots are written, from 0 to MAX_NUM_MESSAGGI - 1, with
                // NUMEROMESS and PROGRESSIVO both set to the slot index.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                {
                    toAdd = ds.Tables["LIVING_MESSAGGI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["NUMEROMESS"] = i;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["NMSG"] = _ram.MessaggiVocali.messaggi[i].NMsg;
                    // Each field is copied from the structure as is. A null string in the
                    // structure is assigned to the column unchanged.
                    toAdd["DESCRIZIONE"] = _ram.MessaggiVocali.messaggi[i].Descrizione;
                    toAdd["TIPOCODIFICA"] = _ram.MessaggiVocali.messaggi[i].TipoCodifica;
                    toAdd["NOTE"] = _ram.MessaggiVocali.messaggi[i].Note;
                    toAdd["TTS"] = _ram.MessaggiVocali.messaggi[i].TTS;

                    ds.Tables["LIVING_MESSAGGI"].Rows.Add(toAdd);
                }

                daRecords.Update(ds, "LIVING_MESSAGGI");

                Tran.Commit();
            }
            catch (Exception ex)
            {
                if (Tran != null) Tran.Rollback();

                // Like the other Save methods, the transaction has already been rolled back when
                // this message appears.
                MessageBox.Show(ex.Message, "0x0714");
            }
        }

        /// <summary>
        /// Carica il buffer messaggi
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadMessaggiBuff(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // LIVING_MESSAGGI_BUFF holds a single row per serial, whose BUFF column is the whole
            // message buffer.
            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            try
            {
                daRecords = new FbDataAdapter("SELECT * FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn);

                daRecords.SelectCommand.Parameters.Add("@seriale", seriale);

                daRecords.Fill(ds, "LIVING_MESSAGGI_BUFF");

                // Only the first returned row is used. With no row for the serial, Rows[0] throws,
                // the catch shows the error, and buffmsg keeps its earlier value.
                DataRow toAdd = ds.Tables["LIVING_MESSAGGI_BUFF"].Rows[0];

                // The cast requires BUFF to come back as a byte array. A NULL column arrives as
                // DBNull, and the cast then throws into the catch.
                _ram.MessaggiVocali.buffmsg = (byte[])toAdd["BUFF"];

                daRecords.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "0x0715");
            }
        }

        /// <summary>
        /// salva Messaggi Buff
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void SaveMessaggiBuff(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Replaces the buffer row: it deletes under seriale1 unless that is -1, then inserts
            // one row with the current buffmsg under seriale2, all in one transaction.
            FbCommand cmd = null;

            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            FbCommandBuilder custCB = null;

            FbTransaction Tran = null;

            try
            {
                Tran = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    cmd = new FbCommand("DELETE FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;

                    cmd.ExecuteNonQuery();
                }

                cmd = new FbCommand("SELECT * FROM LIVING_MESSAGGI_BUFF WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                daRecords = new FbDataAdapter(cmd);

                custCB = new FbCommandBuilder(daRecords);

                daRecords.Fill(ds, "LIVING_MESSAGGI_BUFF");

                // Unlike the other Save methods, exactly one row is added here, matching
                // LoadMessaggiBuff, which reads only the first row.
                DataRow toAdd = ds.Tables["LIVING_MESSAGGI_BUFF"].NewRow();

                toAdd["NUMEROSERIE"] = seriale2;
                // The byte array from the structure is stored as the BUFF value of the new row.
                toAdd["BUFF"] = _ram.MessaggiVocali.buffmsg;

                ds.Tables["LIVING_MESSAGGI_BUFF"].Rows.Add(toAdd);

                daRecords.Update(ds, "LIVING_MESSAGGI_BUFF");

                Tran.Commit();
            }
            catch (Exception ex)
            {
                if (Tran != null) Tran.Rollback();

                MessageBox.Show(ex.Message, "0x0716");
            }
        }

        /// <summary>
        /// Carica le descrizioni
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadDescrizioni(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Each LIVING_DESCRIZIONI row carries a TIPO that picks which description array to
            // write, and a PROGRESSIVO that picks the slot within it. One table holds the
            // descriptions of every object kind.
            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            try
            {
                daRecords = new FbDataAdapter("SELECT * FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn);

                daRecords.SelectCommand.Parameters.Add("@seriale", seriale);

                daRecords.Fill(ds, "LIVING_DESCRIZIONI");

                DataRow toAdd;

                for (int i = 0; i < ds.Tables["LIVING_DESCRIZIONI"].Rows.Count; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].Rows[i];

                    // TIPO is compared against the Types enum values, the same ones
                    // SaveDescrizioni stores, so a row saved under a given kind is loaded back
                    // into the same array.
                    switch (myLib.general.ConvertiToInt32(toAdd["TIPO"]))
                    {
                        case (int)Types.DESCR_AREA:
                            // For example, a row with TIPO DESCR_TIMER and PROGRESSIVO 2 is
                            // handled by the next case and sets timers[2].descrizione. Here TIPO
                            // is DESCR_AREA, so aree is the target.
                            _ram.Descrizioni.aree[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_TIMER:
                            _ram.Descrizioni.timers[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_TEL:
                            _ram.Descrizioni.telefono[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_INS:
                            _ram.Descrizioni.modins[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_MACRO:
                            _ram.Descrizioni.macro[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_KEY:
                            _ram.Descrizioni.chiavi[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_COD:
                            _ram.Descrizioni.codici[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_TERM_LOG:
                            _ram.Descrizioni.zone[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_TERM_FISICI:
                            _ram.Descrizioni.fisici[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_TERM_LOGICI:
                            _ram.Descrizioni.logici[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_TAST_RADIO:
                            _ram.Descrizioni.tastiere[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_PROXI:
                            _ram.Descrizioni.proxi[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_EXP:
                            _ram.Descrizioni.expander[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_SUPERKEY:
                            _ram.Descrizioni.superkeys[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        case (int)Types.DESCR_USC_FIS:
                            _ram.Descrizioni.uscitefisse[myLib.general.ConvertiToByte(toAdd["PROGRESSIVO"])].descrizione = toAdd["DESCRIZIONE"].ToString();
                            break;
                        // Rows whose TIPO matches no case are skipped without error.
                        default:
                            break;
                    }
                }

                daRecords.Dispose();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "0x0717");
            }
        }

        /// <summary>
        /// Salva tutte le descrizioni di default
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void SaveDescrizioni(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Writes every description group from the structure under seriale2, one row per slot,
            // each group tagged with its own TIPO. The rows under seriale1 are deleted first in
            // the same transaction.
            FbCommand cmd = null;

            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            FbCommandBuilder custCB = null;

            FbTransaction Tran = null;

            try
            {
                Tran = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    cmd = new FbCommand("DELETE FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;

                    cmd.ExecuteNonQuery();
                }

                cmd = new FbCommand("SELECT * FROM LIVING_DESCRIZIONI WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                daRecords = new FbDataAdapter(cmd);

                custCB = new FbCommandBuilder(daRecords);

                daRecords.Fill(ds, "LIVING_DESCRIZIONI");

                // Each block below writes one group from slot 0 up to its maximum, setting
                // PROGRESSIVO to the slot index. The order of the groups only sets the insertion
                // order, since LoadDescrizioni selects the target array by TIPO.
                DataRow toAdd;

                // AREE
                for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    // TIPO is cast to byte here, and to int in some later blocks. Either way the
                    // stored number is the enum value that LoadDescrizioni's switch compares
                    // against.
                    toAdd["TIPO"] = (byte)Types.DESCR_AREA;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.aree[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // TIMERS
                for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_TIMER;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.timers[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // TELEFONI
                for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_TEL;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.telefono[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // MODI DI INSERIMENTO
                for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_INS;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.modins[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // MACRO
                for (int i = 0; i < general.MAX_NUM_MACRO; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_MACRO;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.macro[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // CHIAVI
                for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_KEY;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.chiavi[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // CODICI
                for (int i = 0; i < general.MAX_NUM_CODICI; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_COD;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.codici[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // TERMINALI NORMALI
                for (int i = 0; i < general.MAX_NUM_TERMINALI; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_TERM_LOG;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.zone[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // TERMINALI FISICI
                for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    // The number of rows written for each group equals the length used for that
                    // array. Slots past a group's maximum are not saved.
                    toAdd["TIPO"] = (int)Types.DESCR_TERM_FISICI;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.fisici[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // TERMINALI LOGICI
                for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI * 2; i++)
                {
                    // This group writes twice MAX_NUM_TERMINALI_LOGICI rows, so the logici array
                    // is indexed up to 2 * MAX_NUM_TERMINALI_LOGICI - 1.
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (int)Types.DESCR_TERM_LOGICI;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.logici[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // TASTIERE
                for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_TAST_RADIO;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.tastiere[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // PROXI
                for (int i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_PROXI;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.proxi[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // EXPANDER
                for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (byte)Types.DESCR_EXP;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.expander[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // SUPERKEY
                for (int i = 0; i < 3; i++)
                {
                    // The superkey group has a fixed count of three, so only superkeys[0] to
                    // superkeys[2] are saved.
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (int)Types.DESCR_SUPERKEY;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.superkeys[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // USCITE FISSE
                for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
                {
                    toAdd = ds.Tables["LIVING_DESCRIZIONI"].NewRow();

                    toAdd["NUMEROSERIE"] = seriale2;
                    toAdd["TIPO"] = (int)Types.DESCR_USC_FIS;
                    toAdd["PROGRESSIVO"] = i;
                    toAdd["DESCRIZIONE"] = _ram.Descrizioni.uscitefisse[i].descrizione;

                    ds.Tables["LIVING_DESCRIZIONI"].Rows.Add(toAdd);
                }

                // All groups are inserted in one Update and committed together, so a failure in
                // any group rolls back every row, including the delete under seriale1.
                daRecords.Update(ds, "LIVING_DESCRIZIONI");

                Tran.Commit();
            }
            catch (Exception ex)
            {
                if (Tran != null) Tran.Rollback();

                // The hex caption tells this failure apart from the other load and save errors in
                // this class.
                MessageBox.Show(ex.Message, "0x0718");
            }
        }

        /// <summary>
        /// Carica i dispositivi presenti
        /// </summary>
        /// <param name="seriale"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void LoadDispositivi(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            // Reads the present-device masks. A row with TIPODEVICE 0 sets Tastiere and a row with
            // TIPODEVICE 1 sets Proxi, and PROGRESSIVO is not consulted.
            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            try
            {
                daRecords = new FbDataAdapter("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn);

                daRecords.SelectCommand.Parameters.Add("@seriale", seriale);

                daRecords.Fill(ds, "LIVING_DEV_PRESENTI");

                DataRow toAdd;

                for (int i = 0; i < ds.Tables["LIVING_DEV_PRESENTI"].Rows.Count; i++)
                {
                    toAdd = ds.Tables["LIVING_DEV_PRESENTI"].Rows[i];

                    // TIPODEVICE is converted again for each check. Any value other than 0 or 1
                    // leaves both fields untouched.
                    if (myLib.general.ConvertiToByte(toAdd["TIPODEVICE"]) == 0)
                    {
                        // A NULL PRESENTE is skipped, so Tastiere keeps its previous value. A
                        // value too large for UInt16 makes Convert.ToUInt16 throw, and the catch
                        // below handles it.
                        if (!(toAdd["PRESENTE"] is DBNull))
                            _ram.DevPresenti.Tastiere = Convert.ToUInt16(toAdd["PRESENTE"]);
                    }

                    // Proxi is read as a 64-bit unsigned value. For example, a PRESENTE of 5 sets
                    // Proxi to 5.
                    if (myLib.general.ConvertiToByte(toAdd["TIPODEVICE"]) == 1)
                    {
                        if (!(toAdd["PRESENTE"] is DBNull))
                            _ram.DevPresenti.Proxi = Convert.ToUInt64(toAdd["PRESENTE"]);
                    }
                }

                daRecords.Dispose();
            }
            catch (Exception ex)
            {
                // If several rows share a TIPODEVICE, the last one read wins, because each row
                // overwrites the same field.
                MessageBox.Show(ex.Message, "0x0719");
            }
        }

        /// <summary>
        /// Salva i dispositivi presenti di default
        /// </summary>
        /// <param name="seriale1"></param>
        /// <param name="seriale2"></param>
        /// <param name="miaConn"></param>
        /// <param name="_ram"></param>
        public void SaveDispositivi(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            // Writes exactly two rows under seriale2, one per device kind, after deleting under
            // seriale1 unless that is -1, all within one transaction.
            FbCommand cmd = null;

            DataSet ds = new DataSet();

            FbDataAdapter daRecords = null;

            FbCommandBuilder custCB = null;

            FbTransaction Tran = null;

            try
            {
                Tran = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    cmd = new FbCommand("DELETE FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                    cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;

                    cmd.ExecuteNonQuery();
                }

                cmd = new FbCommand("SELECT * FROM LIVING_DEV_PRESENTI WHERE NUMEROSERIE = @seriale", miaConn, Tran);

                cmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;

                daRecords = new FbDataAdapter(cmd);

                custCB = new FbCommandBuilder(daRecords);

                daRecords.Fill(ds, "LIVING_DEV_PRESENTI");

                DataRow toAdd;

                // TASTIERE
                toAdd = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();

                toAdd["NUMEROSERIE"] = seriale2;
                toAdd["PRESENTE"] = _ram.DevPresenti.Tastiere;
                // TIPODEVICE 0 marks the keypad mask and 1 marks the Proxi mask, the same codes
                // LoadDispositivi tests.
                toAdd["TIPODEVICE"] = 0;
                // PROGRESSIVO is always 0 in both rows, since each device kind has a single row.
                toAdd["PROGRESSIVO"] = 0;

                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(toAdd);

                // PROXI
                toAdd = ds.Tables["LIVING_DEV_PRESENTI"].NewRow();

                toAdd["NUMEROSERIE"] = seriale2;
                toAdd["PRESENTE"] = _ram.DevPresenti.Proxi;
                toAdd["TIPODEVICE"] = 1;
                toAdd["PROGRESSIVO"] = 0;

                ds.Tables["LIVING_DEV_PRESENTI"].Rows.Add(toAdd);

                // Inserts the two new rows. Rows already under seriale2 that were not deleted stay
                // next to them, and LoadDispositivi would then apply whichever row it reads last.
                daRecords.Update(ds, "LIVING_DEV_PRESENTI");

                Tran.Commit();
            }
            catch (Exception ex)
            {
                if (Tran != null) Tran.Rollback();

                // After the rollback, neither the delete nor the inserts are kept, and the caller
                // only sees this message.
                MessageBox.Show(ex.Message, "0x0720");
            }
        }
    }
}
