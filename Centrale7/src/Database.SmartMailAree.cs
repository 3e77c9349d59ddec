/*
 * Copies panel configuration between the shared _ram structure and Firebird tables, with one set
 * of rows per panel serial number: the SmartLan address book and e-mail lists, ONVIF camera
 * settings, and area timings and options in two option-byte layouts. Each Save method runs in one
 * transaction on an already open connection. It deletes the rows of seriale1 unless that is -1,
 * then reads the rows of seriale2 only to obtain the table schema and an adapter. It then appends
 * one new row per in-memory entry and lets the command builder's INSERT write them before
 * committing. Each Load method fills a DataSet without a transaction and copies each row into the
 * _ram array slot named by a number column in that row. Exceptions inside each try block are shown
 * in a message box and not rethrown, so callers get no failure signal.
 */
using System;

using Microsoft.Win32;

using FirebirdSql.Data.FirebirdClient;
using System.Data;

using System.Windows.Forms;
using System.Text;

namespace Centrale7
{
    public partial class Database
    {
        /// <summary>
        /// Writes exactly 20 address-book entries for seriale2, so _ram.SmartLan.AddressBook must
        /// hold at least 20 elements. With fewer, indexing throws inside the try, the transaction
        /// is rolled back and nothing is saved. Entry i goes into a row whose NUMERODEV and
        /// PROGRESSIVO are both i.
        /// </summary>
        public void SaveSmartLanAddressBook(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand sqlCmd = null;
            DataSet miodsType = new DataSet();
            FbDataAdapter miodaType = null;
            FbCommandBuilder micbType = null;
            FbTransaction tr = null;

            int i = 0;

            try
            {
                // The connection must already be open to start a transaction. The delete and the
                // inserts below then commit or roll back together, so a failure halfway leaves the
                // old rows in place.
                tr = miaConn.BeginTransaction();

                // A seriale1 of -1 skips the delete. Otherwise every row of seriale1 is removed
                // first, and when seriale1 equals seriale2 the table ends up holding only the 20
                // entries written below.
                if (seriale1 != -1)
                {
                    sqlCmd = new FbCommand("DELETE FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn, tr);
                    sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    sqlCmd.ExecuteNonQuery();
                }


                // The select runs inside the same transaction, so it no longer sees rows deleted
                // above. It supplies the DataTable's column schema and the select command from
                // which the builder derives its INSERT.
                sqlCmd = new FbCommand("SELECT * FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn, tr);
                sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miodaType = new FbDataAdapter(sqlCmd);
                // The builder attaches itself to the adapter and generates the INSERT that Update
                // needs. Without it, Update would throw on the added rows.
                micbType = new FbCommandBuilder(miodaType);
                // Rows still stored for seriale2 are loaded here in the Unchanged state and Update
                // sends nothing for them. Only the rows added in the loop are inserted.
                miodaType.Fill(miodsType, "LIVING_SMARTLAN_AB");

                DataRow newRow;
                for (i = 0; i < 20; i++)
                {
                    newRow = miodsType.Tables["LIVING_SMARTLAN_AB"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["NUMERODEV"] = i;
                    newRow["PROGRESSIVO"] = i;
                    // ID, EMAIL and NOME come from slot i of the address book, while NUMERODEV and
                    // PROGRESSIVO both repeat the slot number.
                    newRow["ID"] = _ram.SmartLan.AddressBook[i].ID;
                    newRow["EMAIL"] = _ram.SmartLan.AddressBook[i].EMail;
                    newRow["NOME"] = _ram.SmartLan.AddressBook[i].Nome;

                    miodsType.Tables["LIVING_SMARTLAN_AB"].Rows.Add(newRow);
                }

                // One INSERT is issued per row in the Added state, which here means the 20 new
                // rows.
                miodaType.Update(miodsType, "LIVING_SMARTLAN_AB");

                tr.Commit();
            }
            catch (Exception ex)
            {
                // tr is null only when BeginTransaction itself threw. Rolling back undoes the
                // delete as well, so a failed save does not leave the serial's rows removed. The
                // method then shows the message and returns normally.
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Rows whose AR is 0 fill EMailA and rows whose AR is 1 fill EMailR, while any other AR
        /// value is skipped. PROGRESSIVO picks the slot, so a row with AR 1 and PROGRESSIVO 4
        /// overwrites only EMailR[4]. Slots without a row keep their previous values. A PROGRESSIVO
        /// outside the array throws, and the catch leaves the rows handled before it already
        /// copied.
        /// </summary>
        public void LoadSmartMail(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodsType = new DataSet();
            FbDataAdapter miodaType = null;

            try
            {
                // There is no transaction here, so the read sees whatever this connection can see
                // at that moment.
                miodaType = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAIL WHERE NUMEROSERIE = @seriale", miaConn);
                miodaType.SelectCommand.Parameters.Add("@seriale", seriale);
                miodaType.Fill(miodsType, "LIVING_SMARTLAN_MAIL");

                for (int i = 0; i < miodsType.Tables["LIVING_SMARTLAN_MAIL"].Rows.Count; i++)
                {
                    DataRow r = miodsType.Tables["LIVING_SMARTLAN_MAIL"].Rows[i];

                    int progressivo = myLib.general.ConvertiToInt32(r["PROGRESSIVO"]);

                    // AR is converted as a byte and then widened to Int32 for the switch.
                    Int32 AR = myLib.general.ConvertiToByte(r["AR"]);

                    switch (AR)
                    {
                        case 0:
                            {
                                _ram.SmartLan.EMailA[progressivo].Address = myLib.general.ConvertiToInt32(r["ADDRESS"]);
                                _ram.SmartLan.EMailA[progressivo].Attachment = myLib.general.ConvertiToString(r["ATTACHMENT"]);
                                _ram.SmartLan.EMailA[progressivo].Body = myLib.general.ConvertiToString(r["BODY"]);
                                _ram.SmartLan.EMailA[progressivo].ID = myLib.general.ConvertiToInt16(r["ID"]);
                                _ram.SmartLan.EMailA[progressivo].InsLog = myLib.general.ConvertiToBoolean(r["INSLOG"]);
                                _ram.SmartLan.EMailA[progressivo].Mode = myLib.general.ConvertiToByte(r["MODE"]);
                                _ram.SmartLan.EMailA[progressivo].Sel = myLib.general.ConvertiToBoolean(r["SEL"]);
                            }
                            break;
                        case 1:
                            {
                                _ram.SmartLan.EMailR[progressivo].Address = myLib.general.ConvertiToInt32(r["ADDRESS"]);
                                _ram.SmartLan.EMailR[progressivo].Attachment = myLib.general.ConvertiToString(r["ATTACHMENT"]);
                                _ram.SmartLan.EMailR[progressivo].Body = myLib.general.ConvertiToString(r["BODY"]);
                                _ram.SmartLan.EMailR[progressivo].ID = myLib.general.ConvertiToInt16(r["ID"]);
                                _ram.SmartLan.EMailR[progressivo].InsLog = myLib.general.ConvertiToBoolean(r["INSLOG"]);
                                _ram.SmartLan.EMailR[progressivo].Mode = myLib.general.ConvertiToByte(r["MODE"]);
                                _ram.SmartLan.EMailR[progressivo].Sel = myLib.general.ConvertiToBoolean(r["SEL"]);
                            }
                            break;
                    }




                }

                miodaType.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes 2 × MAX_NUM_EVENTI rows for seriale2: first every EMailA entry with AR 0, then
        /// every EMailR entry with AR 1, each pass numbering PROGRESSIVO from 0 to MAX_NUM_EVENTI -
        /// 1. Both arrays must therefore hold at least MAX_NUM_EVENTI entries. LoadSmartMail uses
        /// the AR and PROGRESSIVO pair to put each row back in its slot.
        /// </summary>
        public void SaveSmartMail(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand sqlCmd = null;
            DataSet miodsType = new DataSet();
            FbDataAdapter miodaType = null;
            FbCommandBuilder micbType = null;
            FbTransaction tr = null;

            int i = 0;

            try
            {
                tr = miaConn.BeginTransaction();

                // As in the other Save methods, -1 skips the delete. Otherwise the rows of
                // seriale1 are removed inside the same transaction as the inserts.
                if (seriale1 != -1)
                {
                    sqlCmd = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAIL WHERE NUMEROSERIE = @seriale", miaConn, tr);
                    sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    sqlCmd.ExecuteNonQuery();
                }


                sqlCmd = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAIL WHERE NUMEROSERIE = @seriale", miaConn, tr);
                sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miodaType = new FbDataAdapter(sqlCmd);
                // The builder supplies the INSERT that Update runs for the new rows.
                micbType = new FbCommandBuilder(miodaType);
                miodaType.Fill(miodsType, "LIVING_SMARTLAN_MAIL");

                DataRow newRow;

                for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    newRow = miodsType.Tables["LIVING_SMARTLAN_MAIL"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["PROGRESSIVO"] = i;
                    // AR 0 marks this row as an EMailA entry for LoadSmartMail.
                    newRow["AR"] = 0;
                    newRow["ID"] = _ram.SmartLan.EMailA[i].ID;
                    newRow["SEL"] = _ram.SmartLan.EMailA[i].Sel;
                    newRow["MODE"] = _ram.SmartLan.EMailA[i].Mode;
                    newRow["ADDRESS"] = _ram.SmartLan.EMailA[i].Address;
                    newRow["BODY"] = _ram.SmartLan.EMailA[i].Body;
                    newRow["INSLOG"] = _ram.SmartLan.EMailA[i].InsLog;
                    newRow["ATTACHMENT"] = _ram.SmartLan.EMailA[i].Attachment;

                    miodsType.Tables["LIVING_SMARTLAN_MAIL"].Rows.Add(newRow);
                }

                // The second pass reuses PROGRESSIVO values from 0, so a row is told apart from
                // its EMailA counterpart only by AR being 1.
                for (i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    newRow = miodsType.Tables["LIVING_SMARTLAN_MAIL"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["PROGRESSIVO"] = i;
                    newRow["AR"] = 1;
                    newRow["ID"] = _ram.SmartLan.EMailR[i].ID;
                    newRow["SEL"] = _ram.SmartLan.EMailR[i].Sel;
                    newRow["MODE"] = _ram.SmartLan.EMailR[i].Mode;
                    newRow["ADDRESS"] = _ram.SmartLan.EMailR[i].Address;
                    newRow["BODY"] = _ram.SmartLan.EMailR[i].Body;
                    newRow["INSLOG"] = _ram.SmartLan.EMailR[i].InsLog;
                    newRow["ATTACHMENT"] = _ram.SmartLan.EMailR[i].Attachment;

                    miodsType.Tables["LIVING_SMARTLAN_MAIL"].Rows.Add(newRow);
                }

                // Both passes are sent together, so either all 2 × MAX_NUM_EVENTI rows are
                // inserted or the rollback below discards them along with the delete.
                miodaType.Update(miodsType, "LIVING_SMARTLAN_MAIL");

                tr.Commit();
            }
            catch (Exception ex)
            {
                // Rollback also restores rows removed by the delete before the error.
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Replaces _ram.TelecamereOnvif with a new array sized to the row count, then stores each
        /// row at the index given by its PROGRESSIVO. This relies on PROGRESSIVO running from 0 to
        /// count - 1, as SaveSmartLanOnvif writes it. For example, three rows numbered 0, 1 and 5
        /// make index 5 throw, which leaves earlier rows filled and the others at default values.
        /// _ram is taken by ref, so every write, including the new array, lands in the caller's
        /// variable.
        /// </summary>
        public void LoadSmartLanOnvif(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            DataSet miodsType = new DataSet();
            FbDataAdapter miodaType = null;
            String temp = "";
            Byte[] buffer = null;
            try
            {
                miodaType = new FbDataAdapter("SELECT * FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn);
                miodaType.SelectCommand.Parameters.Add("@seriale", seriale);
                miodaType.Fill(miodsType, "LIVING_TELECAMERE_ONVIF");

                // With no rows the array is empty, not null. It is replaced before any row is
                // read, so the previous camera list is lost even if the loop later fails.
                _ram.TelecamereOnvif = new general.t_telecamere_onvif[miodsType.Tables["LIVING_TELECAMERE_ONVIF"].Rows.Count];

                for (int i = 0; i < miodsType.Tables["LIVING_TELECAMERE_ONVIF"].Rows.Count; i++)
                {
                    DataRow r = miodsType.Tables["LIVING_TELECAMERE_ONVIF"].Rows[i];
                    int progressivo = myLib.general.ConvertiToInt32(r["PROGRESSIVO"]);

                    _ram.TelecamereOnvif[progressivo].id = myLib.general.ConvertiToInt32(r["IDENTIFICATORE"]);
                    _ram.TelecamereOnvif[progressivo].descrizione = myLib.general.ConvertiToString(r["DESCRIZIONE"]);
                    _ram.TelecamereOnvif[progressivo].ip = myLib.general.ConvertiToString(r["IP"]);
                    _ram.TelecamereOnvif[progressivo].porta = myLib.general.ConvertiToInt32(r["PORTA"]);
                    _ram.TelecamereOnvif[progressivo].username = myLib.general.ConvertiToString(r["USERNAME"]);
                    _ram.TelecamereOnvif[progressivo].password = myLib.general.ConvertiToString(r["PASSWORD"]);
                    _ram.TelecamereOnvif[progressivo].profile_token = myLib.general.ConvertiToString(r["PROFILETOKEN"]);
                    _ram.TelecamereOnvif[progressivo].profile_name = myLib.general.ConvertiToString(r["PROFILENAME"]);
                    _ram.TelecamereOnvif[progressivo].idprofilo = myLib.general.ConvertiToInt32(r["IDPROFILO"]);
                    _ram.TelecamereOnvif[progressivo].freq = myLib.general.ConvertiToInt32(r["FREQ"]);
                    _ram.TelecamereOnvif[progressivo].pre = myLib.general.ConvertiToInt32(r["PRE"]);
                    _ram.TelecamereOnvif[progressivo].post = myLib.general.ConvertiToInt32(r["POST"]);
                    _ram.TelecamereOnvif[progressivo].snapshot_uri = myLib.general.ConvertiToString(r["SNAPSHOTURI"]);
                    _ram.TelecamereOnvif[progressivo].stream_uri = myLib.general.ConvertiToString(r["STREAMURI"]);
                    // Only a stored 1 gives true; 0 and any other value give false.
                    // SaveSmartLanOnvif writes 1 or 0.
                    _ram.TelecamereOnvif[progressivo].isSSL = (myLib.general.ConvertiToByte(r["ISSSL"]) == 1 ? true : false);
                    _ram.TelecamereOnvif[progressivo].ptz = myLib.general.ConvertiToString(r["PTZ"]);

                    // The blob is read as a byte array, and a null column becomes an empty array
                    // and hence an empty string. ASCII decoding turns any byte above 127 into '?'.
                    if (r["PROFILILETTI"] != DBNull.Value) buffer = (Byte[])r["PROFILILETTI"]; else buffer = new Byte[0];
                    _ram.TelecamereOnvif[progressivo].sProfiliLetti = encoding.GetString(buffer);

                    if (r["LISTAPRESET"] != DBNull.Value) buffer = (Byte[])r["LISTAPRESET"]; else buffer = new Byte[0];
                    temp = encoding.GetString(buffer);
                    // A stored "Home@Door@" splits into {"Home", "Door", ""} with a trailing empty
                    // item. An empty or null blob gives {""}, so ListaPreset is never null after a
                    // load.
                    _ram.TelecamereOnvif[progressivo].ListaPreset = temp.Split('@');
                }

                miodaType.Dispose();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes one row per element of _ram.TelecamereOnvif, with NUMEROCAMERA and PROGRESSIVO
        /// both set to the element's index. This is the contiguous numbering LoadSmartLanOnvif
        /// needs. When the array is null, the delete still runs and the transaction commits with no
        /// new rows, so the cameras of seriale1 are cleared.
        /// </summary>
        public void SaveSmartLanOnvif(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            ASCIIEncoding encoding = new ASCIIEncoding();
            FbCommand sqlCmd = null;
            DataSet miodsType = new DataSet();
            FbDataAdapter miodaType = null;
            FbCommandBuilder micbType = null;
            FbTransaction tr = null;

            String temp = "";

            try
            {
                tr = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    sqlCmd = new FbCommand("DELETE FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn, tr);
                    sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    sqlCmd.ExecuteNonQuery();
                }

                sqlCmd = new FbCommand("SELECT * FROM LIVING_TELECAMERE_ONVIF WHERE NUMEROSERIE = @seriale", miaConn, tr);
                sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miodaType = new FbDataAdapter(sqlCmd);
                // The builder supplies the INSERT that Update runs for the added camera rows.
                micbType = new FbCommandBuilder(miodaType);
                miodaType.Fill(miodsType, "LIVING_TELECAMERE_ONVIF");

                if (_ram.TelecamereOnvif != null)
                {
                    DataRow newRow;
                    for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    {
                        newRow = miodsType.Tables["LIVING_TELECAMERE_ONVIF"].NewRow();

                        newRow["NUMEROSERIE"] = seriale2;
                        newRow["NUMEROCAMERA"] = i;
                        newRow["PROGRESSIVO"] = i;
                        newRow["IDENTIFICATORE"] = _ram.TelecamereOnvif[i].id;
                        newRow["DESCRIZIONE"] = _ram.TelecamereOnvif[i].descrizione;
                        newRow["IP"] = _ram.TelecamereOnvif[i].ip;
                        newRow["PORTA"] = _ram.TelecamereOnvif[i].porta;
                        newRow["USERNAME"] = _ram.TelecamereOnvif[i].username;
                        newRow["PASSWORD"] = _ram.TelecamereOnvif[i].password;
                        newRow["PROFILETOKEN"] = _ram.TelecamereOnvif[i].profile_token;
                        newRow["PROFILENAME"] = _ram.TelecamereOnvif[i].profile_name;
                        newRow["IDPROFILO"] = _ram.TelecamereOnvif[i].idprofilo;
                        newRow["FREQ"] = _ram.TelecamereOnvif[i].freq;
                        newRow["PRE"] = _ram.TelecamereOnvif[i].pre;
                        newRow["POST"] = _ram.TelecamereOnvif[i].post;
                        newRow["SNAPSHOTURI"] = _ram.TelecamereOnvif[i].snapshot_uri;
                        newRow["STREAMURI"] = _ram.TelecamereOnvif[i].stream_uri;
                        // The flag is stored as 1 or 0, which LoadSmartLanOnvif maps back to true
                        // only for 1.
                        newRow["ISSSL"] = _ram.TelecamereOnvif[i].isSSL ? 1 : 0;
                        newRow["PTZ"] = _ram.TelecamereOnvif[i].ptz;
                        // Encoding a null sProfiliLetti throws ArgumentNullException, which rolls
                        // back the whole save. Characters outside ASCII are stored as '?' and do
                        // not come back as written.
                        newRow["PROFILILETTI"] = encoding.GetBytes(_ram.TelecamereOnvif[i].sProfiliLetti);

                        // temp is reset for each camera so presets from the previous camera do not
                        // carry over. A null ListaPreset gives an empty blob, which loads back as
                        // {""}.
                        temp = "";
                        if (_ram.TelecamereOnvif[i].ListaPreset != null)
                        {
                            // Each preset gets a '@' terminator; a trailing empty item (the load's
                            // extra one) is dropped. A preset name that contains '@' is split into
                            // two presets when loaded.
                            for (int j = 0; j < _ram.TelecamereOnvif[i].ListaPreset.Length; j++)
                                if (j < _ram.TelecamereOnvif[i].ListaPreset.Length - 1 || _ram.TelecamereOnvif[i].ListaPreset[j] != "") temp += _ram.TelecamereOnvif[i].ListaPreset[j] + "@";
                        }

                        // {"Home", "Door", ""} is stored as "Home@Door@", so it loads back the
                        // same. An empty item in the middle is kept: {"Home", "", "Door"} becomes
                        // "Home@@Door@" and loads as {"Home", "", "Door", ""}.
                        newRow["LISTAPRESET"] = encoding.GetBytes(temp);

                        miodsType.Tables["LIVING_TELECAMERE_ONVIF"].Rows.Add(newRow);
                    }
                }


                // If no rows were added, Update sends nothing and the commit only makes the delete
                // permanent.
                miodaType.Update(miodsType, "LIVING_TELECAMERE_ONVIF");

                tr.Commit();
            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Reads the older option layout: the low four bits of OPT_AREA give the timer, bit 6 gives
        /// autoreset and bit 7 gives self_arm, with bit numbers as SetBit and IsBitSet count them.
        /// reset_tel and tempo_ingresso2 are not touched, so they keep prior values. NUMERODEV
        /// chooses the slot in _ram.Aree, and a value outside the array throws and stops the load
        /// at that row.
        /// </summary>
        public void LoadAree10(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodsType = new DataSet();
            FbDataAdapter miodaType = null;

            try
            {
                miodaType = new FbDataAdapter("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn);
                miodaType.SelectCommand.Parameters.Add("@seriale", seriale);
                miodaType.Fill(miodsType, "LIVING_AREE");

                for (int i = 0; i < miodsType.Tables["LIVING_AREE"].Rows.Count; i++)
                {
                    DataRow r = miodsType.Tables["LIVING_AREE"].Rows[i];
                    int progr = myLib.general.ConvertiToInt32(r["NUMERODEV"]);

                    _ram.Aree[progr].tempo_uscita = myLib.general.ConvertiToByte(r["TEMPO_USCITA"]);
                    _ram.Aree[progr].tempo_ingresso = myLib.general.ConvertiToByte(r["TEMPO_INGRESSO"]);
                    _ram.Aree[progr].tempo_preavviso = myLib.general.ConvertiToByte(r["TEMPO_PREAVVISO"]);
                    _ram.Aree[progr].tempo_and = myLib.general.ConvertiToByte(r["TEMPO_AND"]);
                    _ram.Aree[progr].tempo_ronda = myLib.general.ConvertiToByte(r["TEMPO_RONDA"]);

                    // The mask keeps only the low four bits, so an OPT_AREA whose low bits are
                    // 1011 gives a timer of 11 whatever the flag bits hold.
                    _ram.Aree[progr].opzioni.timer = myLib.general.ConvertiToByte((myLib.general.ConvertiToByte(r["OPT_AREA"])) & 0x0f);

                    // Flags are stored in _ram as 1 or 0, which is also the test the Save methods
                    // apply.
                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(r["OPT_AREA"]), 6)) _ram.Aree[progr].opzioni.autoreset = 1;
                    else _ram.Aree[progr].opzioni.autoreset = 0;

                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(r["OPT_AREA"]), 7)) _ram.Aree[progr].opzioni.self_arm = 1;
                    else _ram.Aree[progr].opzioni.self_arm = 0;

                }

                miodaType.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Reads the newer layout, in which each flag sits one bit lower than in LoadAree10: bit 5
        /// is autoreset, bit 6 self_arm and bit 7 reset_tel. NEW_FIELD1 is also read into
        /// tempo_ingresso2. It must be paired with SaveAree20, because a byte written by SaveAree10
        /// with self_arm set would load here as reset_tel.
        /// </summary>
        public void LoadAree20(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet miodsType = new DataSet();
            FbDataAdapter miodaType = null;

            try
            {
                miodaType = new FbDataAdapter("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn);
                miodaType.SelectCommand.Parameters.Add("@seriale", seriale);
                miodaType.Fill(miodsType, "LIVING_AREE");

                for (int i = 0; i < miodsType.Tables["LIVING_AREE"].Rows.Count; i++)
                {
                    DataRow r = miodsType.Tables["LIVING_AREE"].Rows[i];
                    int progr = myLib.general.ConvertiToInt32(r["NUMERODEV"]);

                    _ram.Aree[progr].tempo_uscita = myLib.general.ConvertiToByte(r["TEMPO_USCITA"]);
                    _ram.Aree[progr].tempo_ingresso = myLib.general.ConvertiToByte(r["TEMPO_INGRESSO"]);
                    _ram.Aree[progr].tempo_preavviso = myLib.general.ConvertiToByte(r["TEMPO_PREAVVISO"]);
                    _ram.Aree[progr].tempo_and = myLib.general.ConvertiToByte(r["TEMPO_AND"]);
                    _ram.Aree[progr].tempo_ronda = myLib.general.ConvertiToByte(r["TEMPO_RONDA"]);

                    // As in LoadAree10, only the low four bits of OPT_AREA form the timer.
                    _ram.Aree[progr].opzioni.timer = myLib.general.ConvertiToByte((myLib.general.ConvertiToByte(r["OPT_AREA"])) & 0x0f);
                    // NEW_FIELD1 is read only in this layout and is written only by SaveAree20.
                    _ram.Aree[progr].tempo_ingresso2 = myLib.general.ConvertiToByte(r["NEW_FIELD1"]);

                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(r["OPT_AREA"]), 5)) _ram.Aree[progr].opzioni.autoreset = 1;
                    else _ram.Aree[progr].opzioni.autoreset = 0;

                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(r["OPT_AREA"]), 6)) _ram.Aree[progr].opzioni.self_arm = 1;
                    else _ram.Aree[progr].opzioni.self_arm = 0;

                    if (myLib.general.IsBitSet(myLib.general.ConvertiToByte(r["OPT_AREA"]), 7)) _ram.Aree[progr].opzioni.reset_tel = 1;
                    else _ram.Aree[progr].opzioni.reset_tel = 0;
                }

                miodaType.Dispose();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// Writes MAX_NUM_PARTIZIONI rows in the newer layout, so _ram.Aree must hold that many
        /// elements. For example, timer 3 with autoreset 1, self_arm 0 and reset_tel 1 stores a low
        /// nibble of 3 with bits 5 and 7 set. LoadAree20 returns the same values, while LoadAree10
        /// would read autoreset 0 and self_arm 1.
        /// </summary>
        public void SaveAree20(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand sqlCmd = null;
            DataSet miodsType = new DataSet();
            FbDataAdapter miodaType = null;
            FbCommandBuilder micbType = null;
            FbTransaction tr = null;

            Byte temp = 0;
            int i = 0;

            try
            {
                tr = miaConn.BeginTransaction();

                // -1 skips the delete of seriale1's area rows. Otherwise that delete and the
                // inserts share one transaction.
                if (seriale1 != -1)
                {
                    sqlCmd = new FbCommand("DELETE FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, tr);
                    sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    sqlCmd.ExecuteNonQuery();
                }


                sqlCmd = new FbCommand("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, tr);
                sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miodaType = new FbDataAdapter(sqlCmd);
                // The builder supplies the INSERT that Update runs for the new area rows.
                micbType = new FbCommandBuilder(miodaType);
                miodaType.Fill(miodsType, "LIVING_AREE");

                DataRow newRow;
                for (i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    newRow = miodsType.Tables["LIVING_AREE"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["NUMERODEV"] = i;
                    newRow["PROGRESSIVO"] = i;

                    newRow["TEMPO_USCITA"] = _ram.Aree[i].tempo_uscita;
                    newRow["TEMPO_INGRESSO"] = _ram.Aree[i].tempo_ingresso;
                    newRow["TEMPO_PREAVVISO"] = _ram.Aree[i].tempo_preavviso;
                    newRow["TEMPO_AND"] = _ram.Aree[i].tempo_and;
                    newRow["TEMPO_RONDA"] = _ram.Aree[i].tempo_ronda;

                    // The mask keeps the timer out of the flag bits, so a timer of 18 is stored as
                    // 2.
                    temp = myLib.general.ConvertiToByte(_ram.Aree[i].opzioni.timer & 15);
                    // Only a flag equal to 1 sets its bit; any other value, 2 for example, leaves
                    // it cleared.
                    if (_ram.Aree[i].opzioni.autoreset == 1) temp = myLib.general.SetBit(temp, 5, true);
                    else temp = myLib.general.SetBit(temp, 5, false);

                    if (_ram.Aree[i].opzioni.self_arm == 1) temp = myLib.general.SetBit(temp, 6, true);
                    else temp = myLib.general.SetBit(temp, 6, false);

                    if (_ram.Aree[i].opzioni.reset_tel == 1) temp = myLib.general.SetBit(temp, 7, true);
                    else temp = myLib.general.SetBit(temp, 7, false);

                    newRow["OPT_AREA"] = temp;
                    // tempo_ingresso2 goes into NEW_FIELD1, which LoadAree20 reads back.
                    newRow["NEW_FIELD1"] = _ram.Aree[i].tempo_ingresso2;

                    miodsType.Tables["LIVING_AREE"].Rows.Add(newRow);
                }

                // All MAX_NUM_PARTIZIONI rows are inserted together, so either every area is saved
                // or the rollback keeps the old rows.
                miodaType.Update(miodsType, "LIVING_AREE");

                tr.Commit();
            }
            catch (Exception ex)
            {
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Writes MAX_NUM_PARTIZIONI rows in the older layout, with autoreset in bit 6 and self_arm
        /// in bit 7 above the four timer bits. reset_tel and tempo_ingresso2 are not written. Rows
        /// saved here must be read back with LoadAree10, since LoadAree20 expects the flags one bit
        /// lower.
        /// </summary>
        public void SaveAree10(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand sqlCmd = null;
            DataSet miodsType = new DataSet();
            FbDataAdapter miodaType = null;
            FbCommandBuilder micbType = null;
            FbTransaction tr = null;

            Byte temp = 0;
            int i = 0;

            try
            {
                tr = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    sqlCmd = new FbCommand("DELETE FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, tr);
                    sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    sqlCmd.ExecuteNonQuery();
                }


                sqlCmd = new FbCommand("SELECT * FROM LIVING_AREE WHERE NUMEROSERIE = @seriale", miaConn, tr);
                sqlCmd.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                miodaType = new FbDataAdapter(sqlCmd);
                micbType = new FbCommandBuilder(miodaType);
                miodaType.Fill(miodsType, "LIVING_AREE");

                DataRow newRow;
                for (i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
                {
                    newRow = miodsType.Tables["LIVING_AREE"].NewRow();
                    newRow["NUMEROSERIE"] = seriale2;
                    newRow["NUMERODEV"] = i;
                    newRow["PROGRESSIVO"] = i;

                    newRow["TEMPO_USCITA"] = _ram.Aree[i].tempo_uscita;
                    newRow["TEMPO_INGRESSO"] = _ram.Aree[i].tempo_ingresso;
                    newRow["TEMPO_PREAVVISO"] = _ram.Aree[i].tempo_preavviso;
                    newRow["TEMPO_AND"] = _ram.Aree[i].tempo_and;
                    newRow["TEMPO_RONDA"] = _ram.Aree[i].tempo_ronda;

                    // As in SaveAree20, masking with 15 keeps only the timer's low four bits, so a
                    // timer of 18 is stored as 2.
                    temp = myLib.general.ConvertiToByte(_ram.Aree[i].opzioni.timer & 15);
                    if (_ram.Aree[i].opzioni.autoreset == 1) temp = myLib.general.SetBit(temp, 6, true);
                    else temp = myLib.general.SetBit(temp, 6, false);

                    if (_ram.Aree[i].opzioni.self_arm == 1) temp = myLib.general.SetBit(temp, 7, true);
                    else temp = myLib.general.SetBit(temp, 7, false);
                    // NEW_FIELD1 is not set in this layout, and LoadAree10 does not read it.
                    newRow["OPT_AREA"] = temp;

                    miodsType.Tables["LIVING_AREE"].Rows.Add(newRow);
                }

                miodaType.Update(miodsType, "LIVING_AREE");

                tr.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes the delete of seriale1's rows as well as any rows already
                // inserted.
                if (tr != null) tr.Rollback();
                MessageBox.Show(ex.Message);
            }
        }



    }
}
