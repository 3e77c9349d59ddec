/*
 * Copies a network module's settings, map list, map objects and address book between Firebird
 * tables keyed by NUMEROSERIE and the in-memory structure `_ram`. Each Load method fills a data
 * set with the rows for one serial and copies every column into `_ram`, converting through the
 * myLib.general helpers. Each Save method runs in one transaction on the caller's connection. It
 * first deletes the rows under one serial, unless that serial is -1, then inserts fresh rows under
 * a second serial and commits, or rolls back on any exception. Errors in every method are shown in
 * a message box and not rethrown, so callers cannot tell a failed call from a successful one.
 */
using FirebirdSql.Data.FirebirdClient;
using System;
using System.Data;
using System.Windows.Forms;

namespace Centrale5
{
    #region "DataBase"
    public partial class Database
    {
        /// <summary>
        /// Reads the LIVING_SMARTLAN rows for `seriale` into `_ram.SmartLan`. Every row writes to
        /// the same fields, so with several rows the last one read wins, and with no rows
        /// `_ram.SmartLan` keeps whatever it held before. The mail flag columns are decoded here
        /// with the same encoding that SaveSmartLan writes.
        /// </summary>
        public void LoadSmartLan(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mioDS = new DataSet();
            FbDataAdapter mioDA = null;

            try
            {
                // The serial is bound as a parameter rather than concatenated into the SQL text.
                mioDA = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn);
                mioDA.SelectCommand.Parameters.Add("@seriale", seriale);
                mioDA.Fill(mioDS, "LIVING_SMARTLAN");
                for (int i = 0; i < mioDS.Tables["LIVING_SMARTLAN"].Rows.Count; i++)
                {
                    DataRow myRow;
                    myRow = mioDS.Tables["LIVING_SMARTLAN"].Rows[i];

                    // Columns from here to WEBSERVERPORT are converted unconditionally; what a
                    // null column becomes depends on the ConvertiTo helpers.
                    _ram.SmartLan.Mac = myLib.general.ConvertiToString(myRow["MAC"]);
                    _ram.SmartLan.BootProto = myLib.general.ConvertiToString(myRow["BOOTPROTO"]);
                    _ram.SmartLan.Protocollo = myLib.general.ConvertiToInt32(myRow["PROTOCOLLO"]);
                    _ram.SmartLan.Media = myLib.general.ConvertiToString(myRow["MEDIA"]);
                    _ram.SmartLan.IP = myLib.general.ConvertiToString(myRow["IP"]);
                    _ram.SmartLan.Netmask = myLib.general.ConvertiToString(myRow["NETMASK"]);
                    _ram.SmartLan.Broadcast = myLib.general.ConvertiToString(myRow["BROADCAST"]);
                    _ram.SmartLan.Gateway = myLib.general.ConvertiToString(myRow["GATEWAY"]);
                    _ram.SmartLan.DNS = myLib.general.ConvertiToString(myRow["DNS"]);
                    _ram.SmartLan.Server = myLib.general.ConvertiToString(myRow["SERVER"]);
                    _ram.SmartLan.From = myLib.general.ConvertiToString(myRow["TXTFROM"]);
                    _ram.SmartLan.Port = myLib.general.ConvertiToInt32(myRow["PORT"]);
                    _ram.SmartLan.NomeUtente = myLib.general.ConvertiToString(myRow["NOMEUTENTE"]);
                    _ram.SmartLan.Password = myLib.general.ConvertiToString(myRow["PASS"]);
                    _ram.SmartLan.ObjectEmailMessage = myLib.general.ConvertiToString(myRow["OBJECTEMAILMESSAGE"]);
                    _ram.SmartLan.MailSender = myLib.general.ConvertiToString(myRow["MAILSENDER"]);
                    _ram.SmartLan.MailServerAddress = myLib.general.ConvertiToString(myRow["MAILSERVERADDRESS"]);
                    _ram.SmartLan.MailServerPort = myLib.general.ConvertiToString(myRow["MAILSERVERPORT"]);
                    _ram.SmartLan.MailServerNomeUtente = myLib.general.ConvertiToString(myRow["MAILSERVERNOMEUTENTE"]);
                    _ram.SmartLan.MailServerPassword = myLib.general.ConvertiToString(myRow["MAILSERVERPASSWORD"]);
                    // The DynDNS type lives in the generic column NEW_FIELD1, and SaveSmartLan
                    // writes it back to the same column.
                    _ram.SmartLan.DynDNSType = myLib.general.ConvertiToByte(myRow["NEW_FIELD1"]);
                    _ram.SmartLan.DynDNSDomainName = myLib.general.ConvertiToString(myRow["DYNDNSDOMAINNAME"]);
                    _ram.SmartLan.DynDNSPassword = myLib.general.ConvertiToString(myRow["DYNDNSPASSWORD"]);
                    _ram.SmartLan.DynDNSRefresh = myLib.general.ConvertiToString(myRow["DYNDNSREFRESH"]);
                    _ram.SmartLan.DynDNSUsername = myLib.general.ConvertiToString(myRow["DYNDNSUSERNAME"]);
                    _ram.SmartLan.WebServerPort = myLib.general.ConvertiToString(myRow["WEBSERVERPORT"]);
                    // From here to SSLPPORT each column is checked for DBNull first, so a null
                    // column leaves the field with its earlier value instead of converting it.
                    // Flags are stored as integers, and any nonzero value becomes true.
                    if (myRow["ENABLEDMODBUS"] != DBNull.Value)
                        _ram.SmartLan.EnabledModbus = Convert.ToBoolean(myLib.general.ConvertiToInt32(myRow["ENABLEDMODBUS"]));
                    if (myRow["PORTMODBUS"] != DBNull.Value)
                        _ram.SmartLan.PortModbus = Convert.ToInt32(myLib.general.ConvertiToInt32(myRow["PORTMODBUS"]));
                    if (myRow["CODEMODBUS"] != DBNull.Value)
                        _ram.SmartLan.CodeModbus = Convert.ToInt32(myLib.general.ConvertiToInt32(myRow["CODEMODBUS"]));
                    if (myRow["SYNC_NTP"] != DBNull.Value)
                        _ram.SmartLan.SyncNTP = Convert.ToBoolean(myLib.general.ConvertiToInt32(myRow["SYNC_NTP"]));
                    if (myRow["SERVER_NTP"] != DBNull.Value)
                        _ram.SmartLan.ServerNTP = myLib.general.ConvertiToString(myRow["SERVER_NTP"]);
                    if (myRow["TIME_NTP"] != DBNull.Value)
                        _ram.SmartLan.TimeNTP = myLib.general.ConvertiToString(myRow["TIME_NTP"]);
                    if (myRow["ABILITAZIONEUPNP"] != DBNull.Value)
                        _ram.SmartLan.AbilitazioneUPNP = Convert.ToBoolean(myLib.general.ConvertiToInt32(myRow["ABILITAZIONEUPNP"]));
                    // Timeout and SSLPort are held as strings: the integer column is turned into
                    // text here, and SaveSmartLan parses it back with Convert.ToInt32.
                    if (myRow["TIMEOUT"] != DBNull.Value)
                        _ram.SmartLan.Timeout = Convert.ToString(myLib.general.ConvertiToInt32(myRow["TIMEOUT"]));
                    if (myRow["SSLPPORT"] != DBNull.Value)
                        _ram.SmartLan.SSLPort = Convert.ToString(myLib.general.ConvertiToInt32(myRow["SSLPPORT"]));

                    // NEW_FIELD2 holds the mail timeout as an integer. SaveSmartLan stores 60 when
                    // the text is blank.
                    _ram.SmartLan.MailTimeout = Convert.ToString(myLib.general.ConvertiToInt32(myRow["NEW_FIELD2"]));
                    // NEW_FIELD3 encodes MailTLSSSL: 0 gives "off" and any other value gives "on".
                    if(myLib.general.ConvertiToInt32(myRow["NEW_FIELD3"]) == 0)
                        _ram.SmartLan.MailTLSSSL = "off";
                    else
                        _ram.SmartLan.MailTLSSSL = "on";
                    // NEW_FIELD4 is a bitmask. Bit 0 is STARTTLS and bits 1 and 2 together select
                    // the auth mode. Zero means both settings are "off".
                    if (myLib.general.ConvertiToInt32(myRow["NEW_FIELD4"]) == 0)
                    {
                        _ram.SmartLan.MailChkAuth = "off";
                        _ram.SmartLan.MailSTARTTLS = "off";
                    }
                    else
                    {
                        // Only bit 0 decides STARTTLS. For example, 5 (binary 101) gives "on" and
                        // 6 (binary 110) gives "off".
                        if(myLib.general.IsBitSet32(myLib.general.ConvertiToUInt32(myRow["NEW_FIELD4"]), 0))
                        {
                            _ram.SmartLan.MailSTARTTLS = "on";
                        }
                        else
                        {
                            _ram.SmartLan.MailSTARTTLS = "off";
                        }

                        // The four branches cover every combination of bits 1 and 2, so
                        // MailChkAuth is always set: both set gives "on", neither gives "off", bit
                        // 1 alone gives "plain", bit 2 alone gives "login". For example, 3 (binary
                        // 011) decodes as STARTTLS "on" with auth "plain", and 6 (binary 110) as
                        // STARTTLS "off" with auth "on".
                        if (myLib.general.IsBitSet32(myLib.general.ConvertiToUInt32(myRow["NEW_FIELD4"]), 1) && myLib.general.IsBitSet32(myLib.general.ConvertiToUInt32(myRow["NEW_FIELD4"]), 2))
                        {
                            _ram.SmartLan.MailChkAuth = "on";
                        }
                        else if(!myLib.general.IsBitSet32(myLib.general.ConvertiToUInt32(myRow["NEW_FIELD4"]), 1) && !myLib.general.IsBitSet32(myLib.general.ConvertiToUInt32(myRow["NEW_FIELD4"]), 2))
                        {
                            _ram.SmartLan.MailChkAuth = "off";
                        }
                        else if(myLib.general.IsBitSet32(myLib.general.ConvertiToUInt32(myRow["NEW_FIELD4"]), 1) && !myLib.general.IsBitSet32(myLib.general.ConvertiToUInt32(myRow["NEW_FIELD4"]), 2))
                        {
                            _ram.SmartLan.MailChkAuth = "plain";
                        }
                        else if(!myLib.general.IsBitSet32(myLib.general.ConvertiToUInt32(myRow["NEW_FIELD4"]), 1) && myLib.general.IsBitSet32(myLib.general.ConvertiToUInt32(myRow["NEW_FIELD4"]), 2))
                        {
                            _ram.SmartLan.MailChkAuth = "login";
                        }
                    }
                    // A blank Timeout, including one left blank because TIMEOUT was null, falls
                    // back to "350" after each row.
                    if (_ram.SmartLan.Timeout.Trim() == "")
                        _ram.SmartLan.Timeout = "350";
                }
                mioDA.Dispose();
            }
            catch (Exception ax)
            {
                MessageBox.Show(ax.Message);
            }
        }

        /// <summary>
        /// Replaces the stored settings with one row built from `_ram.SmartLan` under `seriale2`.
        /// If both serials are equal, the old row is overwritten. If they differ, the settings move
        /// from `seriale1` to `seriale2`. With -1, the row is inserted without any delete. The
        /// delete and the insert share one transaction, so on error neither is kept.
        /// </summary>
        public void SaveSmartLan(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand mioComando = null;
            DataSet mioDS = new DataSet();
            FbDataAdapter mioDA = null;
            FbCommandBuilder mioDC = null;
            FbTransaction mytransaction = null;
            byte onoffzone = 0;

            try
            {
                // BeginTransaction needs an already open connection. Every command below is bound
                // to this transaction so that it sees the delete and commits with it.
                mytransaction = miaConn.BeginTransaction();

                // Passing -1 as `seriale1` skips the delete entirely.
                if (seriale1 != -1)
                {
                    mioComando = new FbCommand("DELETE FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                    mioComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioComando.ExecuteNonQuery();
                }

                // This select fills the data set with the table's schema, which NewRow needs. The
                // command builder attached to the adapter generates the INSERT that Update will
                // run.
                mioComando = new FbCommand("SELECT * FROM LIVING_SMARTLAN WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                mioComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                mioDA = new FbDataAdapter(mioComando);
                mioDC = new FbCommandBuilder(mioDA);
                mioDA.Fill(mioDS, "LIVING_SMARTLAN");

                DataRow myRow;
                // NewRow gives a detached row with the columns of the filled table. It is only
                // inserted once added to Rows and sent by Update.
                myRow = mioDS.Tables["LIVING_SMARTLAN"].NewRow();

                myRow["NUMEROSERIE"] = seriale2;
                // PROGRESSIVO gets the serial too, since this table holds one row per serial.
                myRow["PROGRESSIVO"] = seriale2;

                myRow["MAC"] = _ram.SmartLan.Mac;
                myRow["BOOTPROTO"] = _ram.SmartLan.BootProto;
                myRow["PROTOCOLLO"] = _ram.SmartLan.Protocollo;
                myRow["MEDIA"] = _ram.SmartLan.Media;
                myRow["IP"] = _ram.SmartLan.IP;
                myRow["NETMASK"] = _ram.SmartLan.Netmask;
                myRow["BROADCAST"] = _ram.SmartLan.Broadcast;
                myRow["GATEWAY"] = _ram.SmartLan.Gateway;
                myRow["DNS"] = _ram.SmartLan.DNS;
                myRow["SERVER"] = _ram.SmartLan.Server;
                myRow["TXTFROM"] = _ram.SmartLan.From;
                myRow["PORT"] = _ram.SmartLan.Port;
                myRow["NOMEUTENTE"] = _ram.SmartLan.NomeUtente;
                myRow["PASS"] = _ram.SmartLan.Password;
                myRow["OBJECTEMAILMESSAGE"] = _ram.SmartLan.ObjectEmailMessage;
                myRow["MAILSENDER"] = _ram.SmartLan.MailSender;
                myRow["MAILSERVERADDRESS"] = _ram.SmartLan.MailServerAddress;
                myRow["MAILSERVERPORT"] = _ram.SmartLan.MailServerPort;
                myRow["MAILSERVERNOMEUTENTE"] = _ram.SmartLan.MailServerNomeUtente;
                myRow["MAILSERVERPASSWORD"] = _ram.SmartLan.MailServerPassword;
                myRow["NEW_FIELD1"] = _ram.SmartLan.DynDNSType;
                myRow["DYNDNSDOMAINNAME"] = _ram.SmartLan.DynDNSDomainName;
                myRow["DYNDNSPASSWORD"] = _ram.SmartLan.DynDNSPassword;
                myRow["DYNDNSREFRESH"] = _ram.SmartLan.DynDNSRefresh;
                myRow["DYNDNSUSERNAME"] = _ram.SmartLan.DynDNSUsername;
                myRow["WEBSERVERPORT"] = _ram.SmartLan.WebServerPort;
                // Booleans are stored as the bytes 0 and 1, and LoadSmartLan reads any nonzero
                // value back as true.
                myRow["ENABLEDMODBUS"] = Convert.ToByte(_ram.SmartLan.EnabledModbus);
                myRow["PORTMODBUS"] = _ram.SmartLan.PortModbus;
                myRow["CODEMODBUS"] = _ram.SmartLan.CodeModbus;
                myRow["SYNC_NTP"] = Convert.ToByte(_ram.SmartLan.SyncNTP);
                myRow["SERVER_NTP"] = _ram.SmartLan.ServerNTP;
                myRow["TIME_NTP"] = _ram.SmartLan.TimeNTP;
                myRow["ABILITAZIONEUPNP"] = Convert.ToByte(_ram.SmartLan.AbilitazioneUPNP);
                // Non-numeric Timeout or SSLPort text makes Convert.ToInt32 throw. The catch then
                // rolls back, which also restores the row removed by the delete.
                myRow["TIMEOUT"] = Convert.ToInt32(_ram.SmartLan.Timeout);
                myRow["SSLPPORT"] = Convert.ToInt32(_ram.SmartLan.SSLPort);

                // A blank mail timeout is saved as 60. Any other text must parse as an integer or
                // the whole save is rolled back.
                if (_ram.SmartLan.MailTimeout.Trim() == "")
                    myRow["NEW_FIELD2"] = 60;
                else
                    myRow["NEW_FIELD2"] = Convert.ToInt32(_ram.SmartLan.MailTimeout);
                // NEW_FIELD3 is 1 only for the exact text "on". Blank or any other text stores 0,
                // which LoadSmartLan reads back as "off".
                if (_ram.SmartLan.MailTLSSSL.Trim() == "")
                    myRow["NEW_FIELD3"] = 0;
                else
                {
                    if (_ram.SmartLan.MailTLSSSL == "on")
                        myRow["NEW_FIELD3"] = 1;
                    else
                        myRow["NEW_FIELD3"] = 0;
                }
                // The mask starts at 0, so any STARTTLS value other than "on", blank or not,
                // leaves bit 0 clear.
                uint NEW_FIELD4 = 0;
                if (_ram.SmartLan.MailSTARTTLS.Trim() == "")
                    NEW_FIELD4 = 0;
                else if (_ram.SmartLan.MailSTARTTLS == "on")
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 0, true);
                else if (_ram.SmartLan.MailSTARTTLS == "off")
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 0, false);
                // The auth mode goes into bits 1 and 2, mirroring LoadSmartLan's decoding.
                // Unrecognised text leaves both bits clear, the same as "off". For example,
                // STARTTLS "on" with "login" gives 1 + 4 = 5, which loads back as "on" and
                // "login".
                if (_ram.SmartLan.MailChkAuth.Trim() == "")
                {
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 1, false);
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "on")
                {
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 1, true);
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 2, true);
                }
                else if (_ram.SmartLan.MailChkAuth == "off")
                {
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 1, false);
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 2, false);
                }
                else if(_ram.SmartLan.MailChkAuth == "plain")
                {
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 1, true);
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 2, false);
                }
                else if (_ram.SmartLan.MailChkAuth == "login")
                {
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 1, false);
                    NEW_FIELD4 = myLib.general.SetBit32(NEW_FIELD4, 2, true);
                }

                myRow["NEW_FIELD4"] = NEW_FIELD4;

                // Adding the row marks it as Added, so Update sends it as an INSERT inside the
                // transaction before the commit.
                mioDS.Tables["LIVING_SMARTLAN"].Rows.Add(myRow);
                mioDA.Update(mioDS, "LIVING_SMARTLAN");
                mytransaction.Commit();
            }
            catch (Exception ax)
            {
                // Rolling back undoes the delete as well, so the previously stored row survives a
                // failed save.
                if (mytransaction != null)
                    mytransaction.Rollback();
                MessageBox.Show(ax.Message);
            }
        }

        /// <summary>
        /// Copies each LIVING_SMARTLAN_MAPS row into `_ram.Map` by its position in the result. The
        /// query has no ORDER BY, so the database decides which row lands in which slot. Entries
        /// past the row count keep their earlier values. If there are more rows than entries, the
        /// index exception is caught and shown, leaving the earlier slots filled.
        /// </summary>
        public void LoadSmartLanMaps(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mioDS = new DataSet();
            FbDataAdapter mioDA = null;

            try
            {
                mioDA = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn);
                mioDA.SelectCommand.Parameters.Add("@seriale", seriale);
                mioDA.Fill(mioDS, "LIVING_SMARTLAN_MAPS");
                for (int i = 0; i < mioDS.Tables["LIVING_SMARTLAN_MAPS"].Rows.Count; i++)
                {
                    DataRow myRow;
                    myRow = mioDS.Tables["LIVING_SMARTLAN_MAPS"].Rows[i];

                    // Only the value 1 counts as present; any other value, including 0, gives
                    // false.
                    _ram.Map[i].Presente = myLib.general.ConvertiToInt32(myRow["PRESENTE"]) == 1;
                    _ram.Map[i].IDMap = myLib.general.ConvertiToInt32(myRow["IDMAP"]);
                    _ram.Map[i].Img = myLib.general.ConvertiToString(myRow["IMG"]);
                    // The FILE_I blob is copied as a byte array when present, and a null column
                    // clears File to null.
                    if (!DBNull.Value.Equals(myRow["FILE_I"]))
                        _ram.Map[i].File = (byte[])myRow["FILE_I"];
                    else
                        _ram.Map[i].File = null;
                    _ram.Map[i].FileName = myLib.general.ConvertiToString(myRow["FILENAME"]);
                }
                mioDA.Dispose();
            }
            catch (Exception ax)
            {
                MessageBox.Show(ax.Message);
            }
        }

        /// <summary>
        /// Writes one row per `_ram.Map` entry under `seriale2`, with PROGRESSIVO set to the array
        /// index. The delete, transaction and rollback behave as in SaveSmartLan.
        /// </summary>
        public void SaveSmartLanMaps(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand mioComando = null;
            DataSet mioDS = new DataSet();
            FbDataAdapter mioDA = null;
            FbCommandBuilder mioDC = null;
            FbTransaction mytransaction = null;

            try
            {
                mytransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    mioComando = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                    mioComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioComando.ExecuteNonQuery();
                }

                mioComando = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAPS WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                mioComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                mioDA = new FbDataAdapter(mioComando);
                mioDC = new FbCommandBuilder(mioDA);
                mioDA.Fill(mioDS, "LIVING_SMARTLAN_MAPS");

                DataRow myRow;

                for (int i = 0; i < _ram.Map.Length; i++)
                {

                    myRow = mioDS.Tables["LIVING_SMARTLAN_MAPS"].NewRow();

                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["PROGRESSIVO"] = i;

                    if (_ram.Map[i].Presente)
                        myRow["PRESENTE"] = 1;
                    else
                        myRow["PRESENTE"] = 0;
                    myRow["IDMAP"] = _ram.Map[i].IDMap;
                    myRow["IMG"] = _ram.Map[i].Img;
                    // FILE_I is written as null for every entry, so File bytes loaded by
                    // LoadSmartLanMaps are not stored back. Reloading after a save gives File as
                    // null.
                    myRow["FILE_I"] = DBNull.Value;  // a DataRow takes DBNull, not null, for an empty field
                    myRow["FILENAME"] = _ram.Map[i].FileName;

                    mioDS.Tables["LIVING_SMARTLAN_MAPS"].Rows.Add(myRow);
                }

                // One Update sends all the added rows as INSERTs within the transaction.
                mioDA.Update(mioDS, "LIVING_SMARTLAN_MAPS");
                mytransaction.Commit();
            }
            catch (Exception ax)
            {
                if (mytransaction != null)
                    mytransaction.Rollback();
                MessageBox.Show(ax.Message);
            }
        }

        /// <summary>
        /// Copies each LIVING_SMARTLAN_MAPOBJECT row into `_ram.MapObject` by result position, with
        /// the same ordering and bounds behaviour as LoadSmartLanMaps. File is always set to null
        /// here whatever FILE_I holds.
        /// </summary>
        public void LoadSmartLanMapObject(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mioDS = new DataSet();
            FbDataAdapter mioDA = null;

            try
            {
                mioDA = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn);
                mioDA.SelectCommand.Parameters.Add("@seriale", seriale);
                mioDA.Fill(mioDS, "LIVING_SMARTLAN_MAPOBJECT");
                for (int i = 0; i < mioDS.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows.Count; i++)
                {
                    DataRow myRow;
                    myRow = mioDS.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows[i];

                    _ram.MapObject[i].Presente = myLib.general.ConvertiToInt32(myRow["PRESENTE"]) == 1;
                    _ram.MapObject[i].IDMap = myLib.general.ConvertiToInt32(myRow["IDMAP"]);
                    _ram.MapObject[i].Type = myLib.general.ConvertiToString(myRow["TYPE_O"]);
                    _ram.MapObject[i].Img = myLib.general.ConvertiToString(myRow["IMG"]);
                    _ram.MapObject[i].PosX = myLib.general.ConvertiToInt32(myRow["POSX"]);
                    _ram.MapObject[i].PosY = myLib.general.ConvertiToInt32(myRow["POSY"]);
                    _ram.MapObject[i].SizeH = myLib.general.ConvertiToInt32(myRow["SIZEH"]);
                    _ram.MapObject[i].SizeW = myLib.general.ConvertiToInt32(myRow["SIZEW"]);
                    _ram.MapObject[i].Link = myLib.general.ConvertiToInt32(myRow["LINK_O"]);
                    // sLink comes from the generic text column SFIELD1, separate from the integer
                    // Link column LINK_O.
                    _ram.MapObject[i].sLink = myLib.general.ConvertiToString(myRow["SFIELD1"]);
                    _ram.MapObject[i].Panel = myLib.general.ConvertiToInt32(myRow["PANEL"]);
                    _ram.MapObject[i].Agent = myLib.general.ConvertiToInt32(myRow["AGENT"]);
                    _ram.MapObject[i].File = null;
                    _ram.MapObject[i].FileName = myLib.general.ConvertiToString(myRow["FILENAME"]);
                }
                mioDA.Dispose();
            }
            catch (Exception ax)
            {
                MessageBox.Show(ax.Message);
            }
        }

        /// <summary>
        /// Writes one row per `_ram.MapObject` entry under `seriale2`, with PROGRESSIVO set to the
        /// index. FILE_I is always stored as null. The delete, transaction and rollback follow the
        /// other Save methods.
        /// </summary>
        public void SaveSmartLanMapObject(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand mioComando = null;
            DataSet mioDS = new DataSet();
            FbDataAdapter mioDA = null;
            FbCommandBuilder mioDC = null;
            FbTransaction mytransaction = null;

            try
            {
                mytransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    mioComando = new FbCommand("DELETE FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                    mioComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioComando.ExecuteNonQuery();
                }

                mioComando = new FbCommand("SELECT * FROM LIVING_SMARTLAN_MAPOBJECT WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                mioComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                mioDA = new FbDataAdapter(mioComando);
                mioDC = new FbCommandBuilder(mioDA);
                mioDA.Fill(mioDS, "LIVING_SMARTLAN_MAPOBJECT");

                DataRow myRow;

                for (int i = 0; i < _ram.MapObject.Length; i++)
                {
                    myRow = mioDS.Tables["LIVING_SMARTLAN_MAPOBJECT"].NewRow();

                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["PROGRESSIVO"] = i;

                    if (_ram.MapObject[i].Presente)
                        myRow["PRESENTE"] = 1;
                    else
                        myRow["PRESENTE"] = 0;
                    myRow["IDMAP"] = _ram.MapObject[i].IDMap;
                    myRow["TYPE_O"] = _ram.MapObject[i].Type;
                    myRow["IMG"] = _ram.MapObject[i].Img;
                    myRow["POSX"] = _ram.MapObject[i].PosX;
                    myRow["POSY"] = _ram.MapObject[i].PosY;
                    myRow["SIZEH"] = _ram.MapObject[i].SizeH;
                    myRow["SIZEW"] = _ram.MapObject[i].SizeW;
                    myRow["LINK_O"] = _ram.MapObject[i].Link;
                    myRow["SFIELD1"] = _ram.MapObject[i].sLink;
                    myRow["PANEL"] = _ram.MapObject[i].Panel;
                    myRow["AGENT"] = _ram.MapObject[i].Agent;
                    myRow["FILE_I"] = DBNull.Value;  // a DataRow takes DBNull, not null, for an empty field
                    myRow["FILENAME"] = _ram.MapObject[i].FileName;

                    mioDS.Tables["LIVING_SMARTLAN_MAPOBJECT"].Rows.Add(myRow);

                    // Update sends the rows added since the last call, and each sent row becomes
                    // Unchanged. So each pass inserts only the row just added, and the call after
                    // the loop finds nothing pending unless the array is empty.
                    mioDA.Update(mioDS, "LIVING_SMARTLAN_MAPOBJECT");
                }
                mioDA.Update(mioDS, "LIVING_SMARTLAN_MAPOBJECT");
                mytransaction.Commit();
            }
            catch (Exception ax)
            {
                if (mytransaction != null)
                    mytransaction.Rollback();
                MessageBox.Show(ax.Message);
            }
        }

        /// <summary>
        /// Unlike the map loaders, this places each row by its NUMERODEV column rather than its
        /// position, so row order does not matter. A NUMERODEV outside `AddressBook`'s bounds
        /// throws, and the error is caught and shown after the earlier rows have been copied.
        /// </summary>
        public void LoadSmartLanAddressBook(long seriale, FbConnection miaConn, ref general.Tag_RAM_Globale _ram)
        {
            DataSet mioDS = new DataSet();
            FbDataAdapter mioDA = null;

            try
            {
                mioDA = new FbDataAdapter("SELECT * FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn);
                mioDA.SelectCommand.Parameters.Add("@seriale", seriale);
                mioDA.Fill(mioDS, "LIVING_SMARTLAN_AB");
                for (int i = 0; i < mioDS.Tables["LIVING_SMARTLAN_AB"].Rows.Count; i++)
                {
                    DataRow myRow;
                    myRow = mioDS.Tables["LIVING_SMARTLAN_AB"].Rows[i];

                    int index = myLib.general.ConvertiToInt32(myRow["NUMERODEV"]);

                    _ram.SmartLan.AddressBook[index].EMail = myLib.general.ConvertiToString(myRow["EMAIL"]);
                    _ram.SmartLan.AddressBook[index].ID = myLib.general.ConvertiToInt32(myRow["ID"]);
                    _ram.SmartLan.AddressBook[index].Nome = myLib.general.ConvertiToString(myRow["NOME"]);
                }
                mioDA.Dispose();
            }
            catch (Exception ax)
            {
                MessageBox.Show(ax.Message);
            }
        }

        /// <summary>
        /// Always writes exactly 20 address book entries, indices 0 to 19, each with NUMERODEV and
        /// PROGRESSIVO set to its index. This matches the NUMERODEV lookup in
        /// LoadSmartLanAddressBook. An `AddressBook` shorter than 20 throws and the whole save is
        /// rolled back.
        /// </summary>
        public void SaveSmartLanAddressBook(long seriale1, long seriale2, FbConnection miaConn, general.Tag_RAM_Globale _ram)
        {
            FbCommand mioComando = null;
            DataSet mioDS = new DataSet();
            FbDataAdapter mioDA = null;
            FbCommandBuilder mioDC = null;
            FbTransaction mytransaction = null;
            byte onoffzone = 0;

            try
            {
                mytransaction = miaConn.BeginTransaction();

                if (seriale1 != -1)
                {
                    mioComando = new FbCommand("DELETE FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                    mioComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale1;
                    mioComando.ExecuteNonQuery();
                }

                mioComando = new FbCommand("SELECT * FROM LIVING_SMARTLAN_AB WHERE NUMEROSERIE = @seriale", miaConn, mytransaction);
                mioComando.Parameters.Add("@seriale", FbDbType.BigInt).Value = seriale2;
                mioDA = new FbDataAdapter(mioComando);
                mioDC = new FbCommandBuilder(mioDA);
                mioDA.Fill(mioDS, "LIVING_SMARTLAN_AB");

                DataRow myRow;

                // The count is fixed at 20 rather than taken from `AddressBook.Length`, so entries
                // past index 19 are never saved.
                for (int i = 0; i < 20; i++)
                {
                    myRow = mioDS.Tables["LIVING_SMARTLAN_AB"].NewRow();

                    myRow["NUMEROSERIE"] = seriale2;
                    myRow["NUMERODEV"] = i;
                    myRow["PROGRESSIVO"] = i;
                    
                    myRow["ID"] = _ram.SmartLan.AddressBook[i].ID;
                    myRow["EMAIL"] = _ram.SmartLan.AddressBook[i].EMail;
                    myRow["NOME"] = _ram.SmartLan.AddressBook[i].Nome;
                    
                    mioDS.Tables["LIVING_SMARTLAN_AB"].Rows.Add(myRow);
                }

                // All 20 rows are inserted by one Update before the commit.
                mioDA.Update(mioDS, "LIVING_SMARTLAN_AB");
                mytransaction.Commit();
            }
            catch (Exception ax)
            {
                if (mytransaction != null)
                    mytransaction.Rollback();
                MessageBox.Show(ax.Message);
            }
        }
    }
    #endregion
}
