/*
 * Stores and restores the SmartLan network and mail settings, the map list, the map objects and
 * the address book of the in-memory state record in LIVING_SMARTLAN tables, keyed by serial
 * number. Each Save method follows one pattern inside a transaction. It can first delete the rows
 * of an older serial, fills a data adapter for the new serial to get the table schema, and adds
 * new rows. Update then inserts them using a command builder's generated INSERT. The Load methods
 * fill a DataSet and copy columns into _ram, converting flags and packed mail options back to
 * "on"/"off" strings. Errors are shown in a message box and not rethrown.
 */
using System;
using myLib;
using FirebirdSql.Data.FirebirdClient;
using System.Data;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class Database
    {
        /// <summary>
        /// Writes one LIVING_SMARTLAN row for seriale2 from _ram.SmartLan. The row is removed under
        /// seriale1 first unless that is -1. Some fields are stored in columns whose names do not
        /// match them: DynDNSType goes to NEW_FIELD1, Timeout to NEW_FIELD2, MailTLSSSL to
        /// NEW_FIELD3, and the packed STARTTLS and authentication options to NEW_FIELD4.
        /// </summary>
        public void SaveSmartLan(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet dsStatoImp = new DataSet();
            FbDataAdapter daStatoImp = null;
            FbCommandBuilder cbStatoImp = null;
            FbTransaction trans = null;

            try
            {
                // The delete and the insert share this transaction, so a failure anywhere,
                // including a bad Timeout string, rolls both back.
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocomando.ExecuteNonQuery();                
                }

                // Existing rows under seriale2 are loaded only for the schema and stay as they
                // are. The new row is added beside them.
                miocomando = new FbCommand("SELECT * FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, trans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                daStatoImp = new FbDataAdapter(miocomando);
                // Generates the INSERT that the Update call uses for the added row.
                cbStatoImp = new FbCommandBuilder(daStatoImp);
                daStatoImp.Fill(dsStatoImp, "LIVING_SMARTLAN");

                System.Data.DataRow row = dsStatoImp.Tables["LIVING_SMARTLAN"].NewRow();
                row["NUMEROSERIE"] = seriale2;
                // PROGRESSIVO gets the serial number too.
                row["PROGRESSIVO"] = seriale2;

                row["MAC"] = _ram.SmartLan.Mac;
                row["BOOTPROTO"] = _ram.SmartLan.BootProto;
                row["PROTOCOLLO"] = _ram.SmartLan.Protocollo;               
                row["MEDIA"] = _ram.SmartLan.Media;
                row["IP"] = _ram.SmartLan.IP;
                row["NETMASK"] = _ram.SmartLan.Netmask;
                row["BROADCAST"] = _ram.SmartLan.Broadcast;
                row["GATEWAY"] = _ram.SmartLan.Gateway;
                row["DNS"] = _ram.SmartLan.DNS;
                row["SERVER"] = _ram.SmartLan.Server;
                row["TXTFROM"] = _ram.SmartLan.From;
                row["PORT"] = _ram.SmartLan.Port;
                row["NOMEUTENTE"] = _ram.SmartLan.NomeUtente;
                row["PASS"] = _ram.SmartLan.Password;
                row["OBJECTEMAILMESSAGE"] = _ram.SmartLan.ObjectEmailMessage;
                row["MAILSENDER"] = _ram.SmartLan.MailSender;
                row["MAILSERVERADDRESS"] = _ram.SmartLan.MailServerAddress;
                row["MAILSERVERPORT"] = _ram.SmartLan.MailServerPort;
                row["MAILSERVERNOMEUTENTE"] = _ram.SmartLan.MailServerNomeUtente;
                row["MAILSERVERPASSWORD"] = _ram.SmartLan.MailServerPassword;
                row["NEW_FIELD1"] = _ram.SmartLan.DynDNSType;
                row["DYNDNSDOMAINNAME"] = _ram.SmartLan.DynDNSDomainName;
                row["DYNDNSPASSWORD"] = _ram.SmartLan.DynDNSPassword;
                row["DYNDNSREFRESH"] = _ram.SmartLan.DynDNSRefresh;
                row["DYNDNSUSERNAME"] = _ram.SmartLan.DynDNSUsername;
                row["WEBSERVERPORT"] = _ram.SmartLan.WebServerPort;

                // A blank Timeout is stored as 350. Any other text must parse as an integer. For
                // example, "abc" makes Convert.ToInt32 throw, and the catch below rolls everything
                // back. A null Timeout also throws, at Trim.
                if (_ram.SmartLan.Timeout.Trim() == "") row["NEW_FIELD2"] = 350;
                else row["NEW_FIELD2"] = Convert.ToInt32(_ram.SmartLan.Timeout);

                // Only the exact, case-sensitive string "on" stores 1. Blank, "off" or any other
                // text stores 0.
                if (_ram.SmartLan.MailTLSSSL.Trim() == "") row["NEW_FIELD3"] = 0;
                else
                {
                    if (_ram.SmartLan.MailTLSSSL == "on") row["NEW_FIELD3"] = 1;
                    else row["NEW_FIELD3"] = 0;
                }

                // The mail options are packed into one integer. Bit 0 holds STARTTLS, and bits 1
                // and 2 together hold the authentication mode. The mask starts at zero, so
                // branches that pass false leave those bits clear.
                uint mail = 0;
                // STARTTLS "on" sets bit 0. Blank, "off" and any unrecognised value leave it
                // clear.
                if (_ram.SmartLan.MailSTARTTLS.Trim() == "")  mail = 0;
                else if (_ram.SmartLan.MailSTARTTLS == "on") mail = general.SetBit32(mail, 0, true);
                else if (_ram.SmartLan.MailSTARTTLS == "off") mail = general.SetBit32(mail, 0, false);

                // Authentication maps to bits 1 and 2: "on" sets both, "plain" sets only bit 1,
                // "login" sets only bit 2, and "off" or blank sets neither. An unrecognised value
                // also leaves both clear. For example, STARTTLS "on" with "login" sets bits 0 and
                // 2.
                if (_ram.SmartLan.MailChkAuth.Trim() == "")
                {    
                    mail = general.SetBit32(mail, 1, false);
                    mail = general.SetBit32(mail, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "on")
                {
                    mail = general.SetBit32(mail, 1, true);
                    mail = general.SetBit32(mail, 2, true);
                }
                else if (_ram.SmartLan.MailChkAuth == "off")
                {
                    mail = general.SetBit32(mail, 1, false);
                    mail = general.SetBit32(mail, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "plain")
                {
                    mail = general.SetBit32(mail, 1, true);
                    mail = general.SetBit32(mail, 2, false);                
                }
                else if (_ram.SmartLan.MailChkAuth == "login")
                {
                    mail = general.SetBit32(mail, 1, false);
                    mail = general.SetBit32(mail,2, true);
                }
                

                // LoadSmartLan decodes this value with the same bit positions.
                row["NEW_FIELD4"] = mail;


                dsStatoImp.Tables["LIVING_SMARTLAN"].Rows.Add(row);


                // Sends the single added row as an INSERT within the transaction.
                daStatoImp.Update(dsStatoImp, "LIVING_SMARTLAN");


                trans.Commit();
            }
            catch (Exception err)
            {
                // trans is null only if BeginTransaction failed.
                if (trans != null) trans.Rollback();
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Reads the LIVING_SMARTLAN row of one serial into _ram.SmartLan, which is passed by ref.
        /// Each matching row overwrites every field, so the last one wins. With no rows, nothing is
        /// changed. The stored flags come back as strings, so a blank MailTLSSSL or MailChkAuth
        /// that was saved returns as "off".
        /// </summary>
        public void LoadSmartLan(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsStatoImp = new DataSet();
            FbDataAdapter daStatoImp = null;

            try
            {
                daStatoImp = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn);
                daStatoImp.SelectCommand.Parameters.Add("@seriale", seriale);
                daStatoImp.Fill(dsStatoImp, "LIVING_SMARTLAN");

                for (int i = 0; i < dsStatoImp.Tables["LIVING_SMARTLAN"].Rows.Count; i++)
                {
                    DataRow miaRiga = dsStatoImp.Tables["LIVING_SMARTLAN"].Rows[i];

                    _ram.SmartLan.Mac = general.ConvertiToString(miaRiga["MAC"]);
                    _ram.SmartLan.BootProto = general.ConvertiToString(miaRiga["BOOTPROTO"]);
                    _ram.SmartLan.Protocollo = general.ConvertiToInt32(miaRiga["PROTOCOLLO"]);                    
                    _ram.SmartLan.Media = general.ConvertiToString(miaRiga["MEDIA"]);                   
                    _ram.SmartLan.IP = general.ConvertiToString(miaRiga["IP"]);                                        
                    _ram.SmartLan.Netmask = general.ConvertiToString(miaRiga["NETMASK"]);
                    _ram.SmartLan.Broadcast = general.ConvertiToString(miaRiga["BROADCAST"]);
                    _ram.SmartLan.Gateway = general.ConvertiToString(miaRiga["GATEWAY"]);
                    _ram.SmartLan.DNS = general.ConvertiToString(miaRiga["DNS"]);
                    _ram.SmartLan.Server = general.ConvertiToString(miaRiga["SERVER"]);
                    _ram.SmartLan.From = general.ConvertiToString(miaRiga["TXTFROM"]);                  
                    _ram.SmartLan.Port = general.ConvertiToInt32(miaRiga["PORT"]);
                    _ram.SmartLan.NomeUtente = general.ConvertiToString(miaRiga["NOMEUTENTE"]);
                    _ram.SmartLan.Password = general.ConvertiToString(miaRiga["PASS"]);
                    _ram.SmartLan.ObjectEmailMessage = general.ConvertiToString(miaRiga["OBJECTEMAILMESSAGE"]);
                    _ram.SmartLan.MailSender = general.ConvertiToString(miaRiga["MAILSENDER"]);
                    _ram.SmartLan.MailServerAddress = general.ConvertiToString(miaRiga["MAILSERVERADDRESS"]);
                    _ram.SmartLan.MailServerPort = general.ConvertiToString(miaRiga["MAILSERVERPORT"]);
                    _ram.SmartLan.MailServerNomeUtente = general.ConvertiToString(miaRiga["MAILSERVERNOMEUTENTE"]);
                    _ram.SmartLan.MailServerPassword = general.ConvertiToString(miaRiga["MAILSERVERPASSWORD"]);
                    // NEW_FIELD1 holds DynDNSType, as written by SaveSmartLan.
                    _ram.SmartLan.DynDNSType = general.ConvertiToByte(miaRiga["NEW_FIELD1"]);
                    _ram.SmartLan.DynDNSDomainName = general.ConvertiToString(miaRiga["DYNDNSDOMAINNAME"]);
                    _ram.SmartLan.DynDNSPassword = general.ConvertiToString(miaRiga["DYNDNSPASSWORD"]);
                    _ram.SmartLan.DynDNSRefresh = general.ConvertiToString(miaRiga["DYNDNSREFRESH"]);
                    _ram.SmartLan.DynDNSUsername = general.ConvertiToString(miaRiga["DYNDNSUSERNAME"]);
                    _ram.SmartLan.WebServerPort = general.ConvertiToString(miaRiga["WEBSERVERPORT"]);
                    // NEW_FIELD2 holds Timeout as an integer and is turned back into text here.
                    _ram.SmartLan.Timeout = Convert.ToString(general.ConvertiToInt32(miaRiga["NEW_FIELD2"]));
                    

                    // Any nonzero value in NEW_FIELD3 reads back as "on".
                    if (general.ConvertiToInt32(miaRiga["NEW_FIELD3"]) == 0)
                        _ram.SmartLan.MailTLSSSL = "off";
                    else
                        _ram.SmartLan.MailTLSSSL= "on";
                    
                    // A packed value of zero means STARTTLS and authentication are both off, so no
                    // bit tests are needed.
                    if (general.ConvertiToInt32(miaRiga["NEW_FIELD4"])==0)
                    {
                        _ram.SmartLan.MailChkAuth = "off";
                        _ram.SmartLan.MailSTARTTLS = "off";
                    }
                    else
                    {
                        // Bit 0 is the STARTTLS flag set by SaveSmartLan.
                        if (general.IsBitSet32(general.ConvertiToUInt32(miaRiga["NEW_FIELD4"]), 0))
                        {
                            _ram.SmartLan.MailSTARTTLS = "on";
                        }
                        else
                        {
                            _ram.SmartLan.MailSTARTTLS = "off";
                        }

                        // The four branches cover every combination of bits 1 and 2, so
                        // MailChkAuth is always assigned. For example, only bit 2 set gives
                        // "login".
                        if (general.IsBitSet32(general.ConvertiToUInt32(miaRiga["NEW_FIELD4"]), 1) && general.IsBitSet32(general.ConvertiToUInt32(miaRiga["NEW_FIELD4"]), 2))
                        {
                            _ram.SmartLan.MailChkAuth = "on";
                        }
                        else if (!general.IsBitSet32(general.ConvertiToUInt32(miaRiga["NEW_FIELD4"]), 1) && !general.IsBitSet32(general.ConvertiToUInt32(miaRiga["NEW_FIELD4"]), 2))
                        {
                            _ram.SmartLan.MailChkAuth = "off";
                        }
                        else if (general.IsBitSet32(general.ConvertiToUInt32(miaRiga["NEW_FIELD4"]), 1) && !general.IsBitSet32(general.ConvertiToUInt32(miaRiga["NEW_FIELD4"]), 2))
                        {
                            _ram.SmartLan.MailChkAuth = "plain";
                        }
                        else if (!general.IsBitSet32(general.ConvertiToUInt32(miaRiga["NEW_FIELD4"]), 1) && general.IsBitSet32(general.ConvertiToUInt32(miaRiga["NEW_FIELD4"]), 2))
                        {
                            _ram.SmartLan.MailChkAuth = "login";
                        }                                               
                    }
                    if (_ram.SmartLan.Timeout.Trim()== "") _ram.SmartLan.Timeout = "350";

                }

                // The adapter is disposed only on the success path.
                daStatoImp.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Writes one LIVING_SMARTLAN_MAPS row per element of _ram.Map under seriale2, with
        /// PROGRESSIVO set to the array index starting at 0. Rows under seriale1 are deleted first
        /// unless it is -1. Everything runs in one transaction.
        /// </summary>
        public void SaveSmartLanMaps(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet dsStatoImp = new DataSet();
            FbDataAdapter daStatoImp = null;
            FbCommandBuilder cbStatoImp = null;
            FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }

                // Existing rows for seriale2 are loaded only for the schema. The builder below
                // supplies the INSERT for the added rows.
                miocomando = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, trans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                daStatoImp = new FbDataAdapter(miocomando);
                cbStatoImp = new FbCommandBuilder(daStatoImp);
                daStatoImp.Fill(dsStatoImp, "LIVING_SMARTLAN_MAPS");

                                
                for (int i = 0; i < _ram.Map.Length;i++)
                {       
                    System.Data.DataRow row = dsStatoImp.Tables["LIVING_SMARTLAN_MAPS"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = i;

                    // The boolean Presente is stored as 1 or 0, and LoadSmartLanMaps reads 1 back
                    // as true.
                    if (_ram.Map[i].Presente)
                        row["PRESENTE"] = 1;
                    else
                        row["PRESENTE"] = 0;

                    row["IDMAP"] = _ram.Map[i].IDMap;
                    row["IMG"] = _ram.Map[i].Img;                             
                    row["FILE_I"] = null;
                    row["FILENAME"] = _ram.Map[i].FileName;

                    dsStatoImp.Tables["LIVING_SMARTLAN_MAPS"].Rows.Add(row);
                   
                }

                // One Update after the loop inserts all the added rows within the transaction.
                daStatoImp.Update(dsStatoImp, "LIVING_SMARTLAN_MAPS");

                trans.Commit();
            }
            catch (Exception err)
            {
                if (trans != null) trans.Rollback();
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Fills _ram.Map from LIVING_SMARTLAN_MAPS for one serial. Row i goes to Map[i] in the
        /// order the query returns the rows, and PROGRESSIVO is not read. Entries beyond the row
        /// count keep their values. If there are more rows than Map has entries, an exception is
        /// shown after the earlier entries have already been overwritten.
        /// </summary>
        public void LoadSmartLanMaps(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsStatoImp = new DataSet();
            FbDataAdapter daStatoImp = null;            

            try
            {
                daStatoImp = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn);
                daStatoImp.SelectCommand.Parameters.Add("@seriale", seriale);
                daStatoImp.Fill(dsStatoImp, "LIVING_SMARTLAN_MAPS");

                for (int i = 0; i < dsStatoImp.Tables["LIVING_SMARTLAN_MAPS"].Rows.Count; i++)
                {
                    DataRow miaRiga = dsStatoImp.Tables["LIVING_SMARTLAN_MAPS"].Rows[i];

                    // Only a stored 1 counts as present. Any other number reads as false.
                    _ram.Map[i].Presente = general.ConvertiToInt32(miaRiga["PRESENTE"]) == 1;
                    _ram.Map[i].IDMap = general.ConvertiToInt32(miaRiga["IDMAP"]);                    
                    _ram.Map[i].Img = general.ConvertiToString(miaRiga["IMG"]);

                    // FILE_I is read as a byte array when it holds data. A database NULL clears
                    // File.
                    if (!DBNull.Value.Equals(miaRiga["FILE_I"]))
                        _ram.Map[i].File = (byte[])miaRiga["FILE_I"];
                    else
                        _ram.Map[i].File = null;
                    _ram.Map[i].FileName = general.ConvertiToString(miaRiga["FILENAME"]);
                }

                daStatoImp.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Writes the map objects of _ram.MapObject to LIVING_SMARTLAN_MAPOBJECT under seriale2,
        /// one row per index, with PROGRESSIVO set to the index. Rows under seriale1 are deleted
        /// first unless it is -1. All of this runs in one transaction.
        /// </summary>
        public void SaveSmartLanMapObject(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand miocomando = null;
            DataSet dsStatoImp = new DataSet();
            FbDataAdapter daStatoImp = null;
            FbCommandBuilder cbStatoImp = null;
            FbTransaction trans = null;

            try
            {
                trans = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    miocomando = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, trans);
                    miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale1;
                    miocomando.ExecuteNonQuery();
                }

                // Existing rows for seriale2 are loaded only for the schema. The builder supplies
                // the INSERT used by Update.
                miocomando = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, trans);
                miocomando.Parameters.Add("@seriale", FbDbType.Integer).Value = seriale2;
                daStatoImp = new FbDataAdapter(miocomando);
                cbStatoImp = new FbCommandBuilder(daStatoImp);
                daStatoImp.Fill(dsStatoImp, "LIVING_SMARTLAN_MAPOBJECT");


                for (int i = 0; i < _ram.Map.Length; i++)
                {
                    System.Data.DataRow row = dsStatoImp.Tables["LIVING_SMARTLAN_MAPOBJECT"].NewRow();
                    row["NUMEROSERIE"] = seriale2;
                    row["PROGRESSIVO"] = i;

                    // Presente is stored as 1 or 0, matching the check in LoadSmartLanMapObject.
                    if (_ram.MapObject[i].Presente)
                        row["PRESENTE"] = 1;
                    else
                        row["PRESENTE"] = 0;

                    row["IDMAP"] = _ram.MapObject[i].IDMap;
                    row["TYPE_O"] = _ram.MapObject[i].Type;
                    row["IMG"] = _ram.MapObject[i].Img;

                    row["POSX"] = _ram.MapObject[i].PosX;
                    row["POSY"] = _ram.MapObject[i].PosY;
                    row["SIZEH"] = _ram.MapObject[i].SizeH;
                    row["SIZEW"] = _ram.MapObject[i].SizeW;
                    row["LINK_O"] = _ram.MapObject[i].Link;
                    row["PANEL"] = _ram.MapObject[i].Panel;
                    row["AGENT"] = _ram.MapObject[i].Agent;
                    row["FILE_I"] = null;
                    row["FILENAME"] = _ram.MapObject[i].FileName;

                    dsStatoImp.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows.Add(row);
                    // Each Update inserts the rows added so far. The adapter then marks them
                    // unchanged, so the later Update calls do not insert them again.
                    daStatoImp.Update(dsStatoImp, "LIVING_SMARTLAN_MAPOBJECT");
                }

                daStatoImp.Update(dsStatoImp, "LIVING_SMARTLAN_MAPOBJECT");

                // The commit makes every insert from the loop permanent at once.
                trans.Commit();
            }
            catch (Exception err)
            {
                if (trans != null) trans.Rollback();
                MessageBox.Show(err.Message);
            }
        }
        /// <summary>
        /// Fills _ram.MapObject from LIVING_SMARTLAN_MAPOBJECT for one serial, with row i going to
        /// MapObject[i] in query order. PROGRESSIVO is not read. Entries past the row count are
        /// left as they were.
        /// </summary>
        public void LoadSmartLanMapObject(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsStatoImp = new DataSet();
            FbDataAdapter daStatoImp = null;

            try
            {
                daStatoImp = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn);
                daStatoImp.SelectCommand.Parameters.Add("@seriale", seriale);
                daStatoImp.Fill(dsStatoImp, "LIVING_SMARTLAN_MAPOBJECT");

                for (int i = 0; i < dsStatoImp.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows.Count; i++)
                {
                    DataRow miaRiga = dsStatoImp.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows[i];

                    _ram.MapObject[i].Presente = (general.ConvertiToInt32(miaRiga["PRESENTE"]) == 1);
                    _ram.MapObject[i].IDMap = general.ConvertiToInt32(miaRiga["IDMAP"]);
                    _ram.MapObject[i].Type = general.ConvertiToString(miaRiga["TYPE_O"]);
                    _ram.MapObject[i].Img = general.ConvertiToString(miaRiga["IMG"]);
                    _ram.MapObject[i].PosX = general.ConvertiToInt32(miaRiga["POSX"]);
                    _ram.MapObject[i].PosY = general.ConvertiToInt32(miaRiga["POSY"]);
                    _ram.MapObject[i].SizeH = general.ConvertiToInt32(miaRiga["SIZEH"]);
                    _ram.MapObject[i].SizeW = general.ConvertiToInt32(miaRiga["SIZEW"]);
                    _ram.MapObject[i].Link = general.ConvertiToInt32(miaRiga["LINK_O"]);
                    _ram.MapObject[i].Panel = general.ConvertiToInt32(miaRiga["PANEL"]);
                    _ram.MapObject[i].Agent = general.ConvertiToInt32(miaRiga["AGENT"]);
                    // File is always cleared here. Only FileName is restored from the row.
                    _ram.MapObject[i].File = null;
                    _ram.MapObject[i].FileName = general.ConvertiToString(miaRiga["FILENAME"]);
                }

                daStatoImp.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }

        /// <summary>
        /// Fills _ram.SmartLan.AddressBook for one serial. Each row is placed by its NUMERODEV
        /// column, not by row order. For example, a row with NUMERODEV 3 writes AddressBook[3].
        /// Entries with no row keep their values. A NUMERODEV outside the array raises an
        /// exception, which is shown in a message box.
        /// </summary>
        public void LoadSmartLanAddressBook(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet dsStatoImp = new DataSet();
            FbDataAdapter daStatoImp = null;

            try
            {
                daStatoImp = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn);
                daStatoImp.SelectCommand.Parameters.Add("@seriale", seriale);
                daStatoImp.Fill(dsStatoImp, "LIVING_SMARTLAN_AB");

                for (int i = 0; i < dsStatoImp.Tables["LIVING_SMARTLAN_AB"].Rows.Count; i++)
                {
                    DataRow miaRiga = dsStatoImp.Tables["LIVING_SMARTLAN_AB"].Rows[i];

                    int numeroDevice = general.ConvertiToInt32(miaRiga["NUMERODEV"]);
                    _ram.SmartLan.AddressBook[numeroDevice].EMail = general.ConvertiToString(miaRiga["EMAIL"]);
                    _ram.SmartLan.AddressBook[numeroDevice].ID = general.ConvertiToInt32(miaRiga["ID"]);
                    _ram.SmartLan.AddressBook[numeroDevice].Nome = general.ConvertiToString(miaRiga["NOME"]);
                }

                daStatoImp.Dispose();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
        }
    }
}
