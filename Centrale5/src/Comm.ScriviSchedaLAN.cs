/*
 * Loads the ONVIF camera list from an XML file into the shared RAM structure, and builds and sends
 * a LAN board's network setup: DNS, address and broadcast, remote ports, key, timeout, dynamic
 * DNS, NTP, UPnP, e-mail and Modbus files. ScriviSchedaLAN picks the route from
 * _DatiSeriale.TipoComm, and both routes first write every file under DatiGlobali.path_data. The
 * FTP route then uploads the files one by one to fixed board folders, while the cloud route zips
 * them with their board folder and uploads one archive. On the FTP route the board's boa.conf and
 * mac are downloaded, patched locally by ModificaPortaWebServer and ModificaMACAddress, and sent
 * back, so those helpers depend on the download having just happened. The net_sl link helpers
 * share the class fields vettapp, ipaddress, porta and fd between the open, the read or write, and
 * the close calls.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Text;
using System.Data;
using Janus;
using Infragistics.Win.UltraWinEditors;
using System.ServiceModel.Discovery;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net;
using TALMENEX.Multislider;
using System.Text.RegularExpressions;
using System.ServiceModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using Infragistics.Win.UltraWinTree;
using System.Data.SqlClient;
using FirebirdSql.Data.FirebirdClient;
using System.Media;
using CrystalDecisions.Windows.Forms;
using Microsoft.Win32;
using System.Management;

namespace Centrale5
{
    partial class Comm
    {

        /// <summary>
        /// Fills _ram.TelecamereOnvif with one entry per row of the XML "camera" table and returns
        /// true; any exception returns false. Fields are copied column by column, the address
        /// decides Tipo, and presets come from the "preset" column or, when that column cannot be
        /// read, are built from the e-mail alarm entries that point at the camera. A missing
        /// "camera" table leaves the array null and still returns true.
        /// </summary>
        private bool CaricaFileONVIF(ref general.Tag_RAM_Globale _ram, string xmlFilename)
        {

            try {

                // Holds the split preset list; it is set back to null for each camera so the
                // automatic preset step below runs only when this camera's own "preset" read
                // failed.
                string[] vettappPreset = null;

                // Cleared before reading, so a file without cameras leaves no old list behind; a
                // failure partway through leaves a partly filled array and returns false.
                _ram.TelecamereOnvif = null;

                DataSet ds = new DataSet();
                // ReadXml infers tables from the element names, so each camera element becomes a
                // row of the "camera" table and each child element a column.
                ds.ReadXml(xmlFilename);

                if (ds.Tables["camera"] != null) {
                    // One slot per row; the loop writes each slot by index, so the array length
                    // always matches the row count.
                    _ram.TelecamereOnvif = new general.t_telecamere_onvif[ds.Tables["camera"].Rows.Count];

                    for (int i = 0; i <= ds.Tables["camera"].Rows.Count - 1; i++) {
                        vettappPreset = null;
                        // Convert.ToInt32 throws on a missing or non-numeric id, which ends the
                        // whole load with false rather than skipping the camera; port, freq, pre
                        // and post behave the same way.
                        int iDID = Convert.ToInt32(ds.Tables["camera"].Rows[i]["id"]);
                        _ram.TelecamereOnvif[i].id = iDID;
                        _ram.TelecamereOnvif[i].descrizione = ds.Tables["camera"].Rows[i]["name"].ToString();
                        // The address is trimmed because the bracket test below checks its first
                        // and last characters.
                        _ram.TelecamereOnvif[i].ip = ds.Tables["camera"].Rows[i]["ip"].ToString().Trim();
                        _ram.TelecamereOnvif[i].porta = Convert.ToInt32(ds.Tables["camera"].Rows[i]["port"]);
                        _ram.TelecamereOnvif[i].username = ds.Tables["camera"].Rows[i]["user"].ToString();
                        _ram.TelecamereOnvif[i].password = ds.Tables["camera"].Rows[i]["pass"].ToString();
                        _ram.TelecamereOnvif[i].profile_token = ds.Tables["camera"].Rows[i]["profile_token"].ToString();
                        _ram.TelecamereOnvif[i].profile_name = ds.Tables["camera"].Rows[i]["profile"].ToString();
                        _ram.TelecamereOnvif[i].freq = Convert.ToInt32(ds.Tables["camera"].Rows[i]["freq"]);
                        _ram.TelecamereOnvif[i].pre = Convert.ToInt32(ds.Tables["camera"].Rows[i]["pre"]);
                        _ram.TelecamereOnvif[i].post = Convert.ToInt32(ds.Tables["camera"].Rows[i]["post"]);
                        _ram.TelecamereOnvif[i].snapshot_uri = ds.Tables["camera"].Rows[i]["snapshot_uri_nousername"].ToString();
                        _ram.TelecamereOnvif[i].stream_uri = ds.Tables["camera"].Rows[i]["stream_uri_nousername"].ToString();
                        // Only the exact text "1" turns SSL on; "true", " 1" or an empty value all
                        // give false.
                        _ram.TelecamereOnvif[i].isSSL = ds.Tables["camera"].Rows[i]["ssl"].ToString() == "1" ? true : false;
                        _ram.TelecamereOnvif[i].ptz = ds.Tables["camera"].Rows[i]["ptz"].ToString();
                        _ram.TelecamereOnvif[i].sProfiliLetti = ds.Tables["camera"].Rows[i]["profililetti"].ToString();
                        if (_ram.TelecamereOnvif[i].ip.Length > 1) {
                            if (_ram.TelecamereOnvif[i].ip.Substring(0, 1) == "[" & _ram.TelecamereOnvif[i].ip.Substring(_ram.TelecamereOnvif[i].ip.Length - 1, 1) == "]") {
                                _ram.TelecamereOnvif[i].Tipo = 1;  // UTILIZZO DDNS
                            } else {
                                _ram.TelecamereOnvif[i].Tipo = 0;
                            }
                        } else {
                            _ram.TelecamereOnvif[i].Tipo = 0;
                        }
                        try {
                            // Split keeps empty pieces, so "a<S2><S2>b" gives three entries with
                            // an empty middle one. When the column is missing the indexer throws,
                            // the catch leaves vettappPreset null, and the automatic step below
                            // takes over.
                            vettappPreset = ds.Tables["camera"].Rows[i]["preset"].ToString().Split(new string[] { Separatore2 }, StringSplitOptions.None);
                            if (vettappPreset != null) {
                                // Copies the split pieces one by one into a new array owned by
                                // this camera entry.
                                _ram.TelecamereOnvif[i].ListaPreset = new string[vettappPreset.Length];
                                for (int J = 0; J <= vettappPreset.Length - 1; J++) {
                                    {
                                        _ram.TelecamereOnvif[i].ListaPreset[J] = vettappPreset[J];
                                    }
                                }
                            }
                        } catch {
                        }
                        // ptz_d is optional: a missing or non-numeric column falls back to 0
                        // instead of failing the load.
                        try {
                            _ram.TelecamereOnvif[i].ptz_d = Convert.ToInt32(ds.Tables["camera"].Rows[i]["ptz_d"]);
                        } catch {
                            _ram.TelecamereOnvif[i].ptz_d = 0;
                        }
                        // Reached only when the "preset" column could not be read. A preset list
                        // is then made from Preset1 and Preset2 of every EMailA and EMailR entry
                        // whose IDWebCam matches this camera's id.
                        if (vettappPreset == null) {
                            // SCRITTURA AUTOMATICA DEI PRESET
                            string sNewPreset = "";

                            // IDWebCam is compared as text with id.ToString(), so an id of 7
                            // matches "7" but not "07".
                            for (int j = 0; j <= _ram.SmartLan.EMailA.Length - 1; j++) {
                                if (_ram.SmartLan.EMailA[j].IDWebCam == _ram.TelecamereOnvif[i].id.ToString()) {
                                    // Each preset is added as the preset number, Separatore1, a
                                    // looked-up label, ": ", the number again and Separatore2; the
                                    // Contains check keeps a preset named by several alarms from
                                    // being listed twice.
                                    if (_ram.SmartLan.EMailA[j].Preset1 != "")
                                        if (!sNewPreset.Contains(_ram.SmartLan.EMailA[j].Preset1 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[j].Preset1 + Separatore2))
                                            sNewPreset = sNewPreset + _ram.SmartLan.EMailA[j].Preset1 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[j].Preset1 + Separatore2;

                                    if (_ram.SmartLan.EMailA[j].Preset2 != "")
                                        if (!sNewPreset.Contains(_ram.SmartLan.EMailA[j].Preset2 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[j].Preset2 + Separatore2))
                                            sNewPreset = sNewPreset + _ram.SmartLan.EMailA[j].Preset2 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailA[j].Preset2 + Separatore2;
                                }
                            }
                            // Same build over the EMailR entries, appending to the list already
                            // made from EMailA, so a preset found in both lists appears once.
                            for (int j = 0; j <= _ram.SmartLan.EMailR.Length - 1; j++) {
                                if (_ram.SmartLan.EMailR[j].IDWebCam == _ram.TelecamereOnvif[i].id.ToString()) {
                                    if (_ram.SmartLan.EMailR[j].Preset1 != "")
                                        if (!sNewPreset.Contains(_ram.SmartLan.EMailR[j].Preset1 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[j].Preset1 + Separatore2))
                                            sNewPreset = sNewPreset + _ram.SmartLan.EMailR[j].Preset1 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[j].Preset1 + Separatore2;

                                    if (_ram.SmartLan.EMailR[j].Preset2 != "")
                                        if (!sNewPreset.Contains(_ram.SmartLan.EMailR[j].Preset2 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[j].Preset2 + Separatore2))
                                            sNewPreset = sNewPreset + _ram.SmartLan.EMailR[j].Preset2 + Separatore1 + myLib.StringheFunct.CercaStringa(9867, _datiglob.StringheGlobali, 127, true) + ": " + _ram.SmartLan.EMailR[j].Preset2 + Separatore2;
                                }
                            }

                            // Every entry ends with Separatore2, so the split leaves one empty
                            // last piece. With presets 3 and 5 the text "3<S1>L: 3<S2>5<S1>L:
                            // 5<S2>" splits into "3<S1>L: 3", "5<S1>L: 5" and "". With no matching
                            // alarms the list is one empty string.
                            vettappPreset = sNewPreset.Split(new string[] { Separatore2 }, StringSplitOptions.None);
                            // The camera gets its own copy of the split array rather than the
                            // local one.
                            _ram.TelecamereOnvif[i].ListaPreset = (string[])vettappPreset.Clone();
                        }
                        // FINE SCRITTURA AUTOMATICA DEI PRESET
                    }
                }
                // Reached after all rows are copied, or directly when there is no "camera" table.
                return true;
            } catch {
                //Errore
                return false;
            }
        }

        #region SCRITTURA SCHEDA LAN
        /// <summary>
        /// Checks the local copy of the board's mac file and rewrites it with _ram.SmartLan.Mac
        /// only when it holds no valid MAC line. It returns true when it rewrote the file, and the
        /// FTP write then uploads it; a file that already has a MAC is left as it is and not sent
        /// back.
        /// </summary>
        private bool ModificaMACAddress(bool isFromCloud)
        {
            bool ritorno = false;
            bool bScrivo = false;

            System.IO.StreamReader stream;
            System.IO.StreamWriter stream2;

            // Matches MAC="..." with six colon-separated groups of one or more hex digits, in
            // either case, anywhere in the file: MAC="00:1a:2B:3c:4D:5e" matches, while MAC="" or
            // a five-group value does not.
            string rgxString = "MAC=\"([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+)\"";

            // The file is opened with FileMode.Open, so it must already exist; the FTP write calls
            // this only after getfile has downloaded it. Both branches read the same path, and I/O
            // errors are not caught here.
            if (isFromCloud) stream = new System.IO.StreamReader(new System.IO.FileStream(_datiglob.path_data + "mac", System.IO.FileMode.Open, System.IO.FileAccess.Read));
            else stream = new System.IO.StreamReader(new System.IO.FileStream(_datiglob.path_data + "mac", System.IO.FileMode.Open, System.IO.FileAccess.Read));
            string sStringa = stream.ReadToEnd();
            stream.Close();

            // Se la stringa è vuota va di default
            if (sStringa.Trim() == "") {
                bScrivo = true;
            } else {
                // Match.ToString() returns the matched text, or "" when nothing matched, so an
                // empty result means no valid MAC line was found.
                Match matchMAC = Regex.Match(sStringa, rgxString);
                if (matchMAC.ToString() == "") {
                    bScrivo = true;
                }
            }

            if (bScrivo) {

                // RITORNO TRUE SE DEVO RISCRIVERE
                stream2 = new System.IO.StreamWriter(new System.IO.FileStream(_datiglob.path_data + "mac", System.IO.FileMode.Create, System.IO.FileAccess.Write)); ;
                stream2.Write("MAC=\"" + _ram.SmartLan.Mac + "\"");
                stream2.Close();
                ritorno = true;
            }

            // False means the board's MAC stays untouched and the caller skips the upload.
            return ritorno;
        }

        /// <summary>
        /// Sets the web server port in the local boa.conf, which the FTP write has just downloaded.
        /// An empty file is replaced with a full default configuration; otherwise only the port
        /// lines change. The result is written back for the caller to upload.
        /// </summary>
        private void ModificaPortaWebServer(bool isFromCloud)
        {

            // Case-sensitive and unanchored: it matches "Port" followed by one space and digits
            // anywhere in the text.
            string rgxString = "Port ([0-9]+)";

            System.IO.StreamReader stream;
            System.IO.StreamWriter stream2;

            // FileMode.Open requires the downloaded file to be present; a missing file throws to
            // the caller.
            stream = new System.IO.StreamReader(new System.IO.FileStream(_datiglob.path_data + "boa.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read));
            string sStringa = stream.ReadToEnd();
            stream.Close();

            // An empty or "0" port is stored back into the class's _ram as "80", so the written
            // file always names a port, and the setting stays "80" after the write.
            if (_ram.SmartLan.WebServerPort.Trim() == "" | _ram.SmartLan.WebServerPort.Trim() == "0") _ram.SmartLan.WebServerPort = "80";

            // Se la stringa è vuota va di default
            if (sStringa.Trim() == "") {
                // The default configuration puts the chosen port on the first line, followed by
                // the fixed server settings, redirects and the cgi-bin alias.
                sStringa = "Port " + _ram.SmartLan.WebServerPort + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "User root" + System.Environment.NewLine;
                sStringa += "Group root" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "ErrorLog /dev/null" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "AccessLog /dev/null" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "ServerName smartlang" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "DocumentRoot /www" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "DirectoryIndex index.html" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "KeepAliveMax 1000" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "KeepAliveTimeout 10" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "MimeTypes /etc/mime.types" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "DefaultType text/plain" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "Redirect /mobile/ /cgi-bin/mobile.cgi" + System.Environment.NewLine;
                sStringa += "Redirect /mobile /cgi-bin/mobile.cgi" + System.Environment.NewLine;
                sStringa += "Redirect /pc/ /cgi-bin/index2.cgi" + System.Environment.NewLine;
                sStringa += "Redirect /pc /cgi-bin/index2.cgi" + System.Environment.NewLine;
                sStringa += System.Environment.NewLine;
                sStringa += "ScriptAlias /cgi-bin/ /www/cgi-bin/" + System.Environment.NewLine;
            } else {
                // Every match is replaced: "Port 8080" with WebServerPort "81" becomes "Port 81".
                // A non-empty file with no such line is written back unchanged.
                sStringa = Regex.Replace(sStringa, rgxString, "Port " + _ram.SmartLan.WebServerPort);
            }

            // FileMode.Create truncates the old file, so a shorter result leaves no old bytes
            // behind.
            stream2 = new System.IO.StreamWriter(new System.IO.FileStream(_datiglob.path_data + "boa.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write)); ;
            stream2.Write(sStringa);
            stream2.Close();

        }

        /// <summary>
        /// Writes the Modbus settings as three key=value lines: enabled, port and code. The boolean
        /// is lowered, so the file holds "enabled=true" or "enabled=false". Returns false if any
        /// step throws.
        /// </summary>
        private bool CreaFileMODBUS(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            try {
                System.IO.StreamWriter info = default(System.IO.StreamWriter);

                // FileMode.Create replaces any earlier modbus.conf at this path.
                info = new System.IO.StreamWriter(new System.IO.FileStream(FileNameInfo, System.IO.FileMode.Create, System.IO.FileAccess.Write));
                info.Write("enabled=" + _ram.SmartLan.EnabledModbus.ToString().ToLower() + System.Environment.NewLine);
                info.Write("port=" + _ram.SmartLan.PortModbus + System.Environment.NewLine);
                info.Write("code=" + _ram.SmartLan.CodeModbus + System.Environment.NewLine);

                info.Close();

                return true;
            } catch {
                return false;
            }
        }


        /// <summary>
        /// Opens the net_sl link to the board in _DatiSeriale.IPAddress, reads 20 bytes from
        /// location 8442, the same location where ScriviSchedaLAN_FTP writes a new password, closes
        /// the link and returns those bytes as ASCII text.
        /// </summary>
        public string LeggiPasswordFTPSmartLan (general.Tag_RAM_Globale _ram)
        {
            Personal.personalSettings MyPers = default(Personal.personalSettings);
            MyPers = new Personal.personalSettings();

            int lung = 0;
            // The whole 20-byte buffer is converted at the end, so a shorter password comes back
            // followed by the rest of the buffer, which starts out as NUL characters.
            var RAM = new byte[20];
            string sPassword = "";

            // INP002
            System.Text.Encoding ecd = new ASCIIEncoding();
            vettapp = _DatiSeriale.IPAddress.Split(Convert.ToChar(":"));
            ipaddress = ecd.GetBytes(vettapp[0].Trim());
            if (vettapp.Length > 1) porta = Convert.ToInt32(vettapp[1].Trim());
            else porta = 5004;
            // The personal-settings flags pick which open routine is used, and the last flag
            // shares the routine of the one before it. Each authenticated open gets the TCP user
            // name and password, each padded with NUL to 16 characters before encoding.
            if (MyPers.isLorvivo) {
                fd = net_sl_open_lorvivo(ipaddress, porta, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
            } else if (MyPers.isBriraRen) {
                fd = net_sl_open_briraren(ipaddress, porta, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
            } else if (MyPers.isBrirolix) {
                fd = net_sl_open_brirolix(ipaddress, porta, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
            } else if (MyPers.isBrirolix2) {
                fd = net_sl_open_brirolix(ipaddress, porta, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
            } else {
                // With none of the flags set, the open call takes only the address and port,
                // without credentials.
                fd = net_sl_open(ipaddress, porta);
            }            
            // The same padded credentials are passed again to the read together with the handle
            // fd; the returned length is kept in lung and does not limit the conversion below.
            lung = net_sl_read(RAM, 8442, RAM.Length, 250, 0, ipaddress, porta, fd, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));

            // The link is closed before the bytes are turned into text, so the handle is freed
            // whatever the buffer holds.
            net_sl_close(fd);
            sPassword = System.Text.Encoding.ASCII.GetString(RAM);
            
            return sPassword;
        }

        /// <summary>
        /// Picks the write route from _DatiSeriale.TipoComm: 1 goes through FTP and 4 through the
        /// cloud. Any other value shows the message looked up as entry 181 and returns false
        /// without writing anything.
        /// </summary>
        public bool ScriviSchedaLAN(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
        {
            bool ret = false;
            if (_DatiSeriale.TipoComm == 1) {
                ret = ScriviSchedaLAN_FTP(ref _ram, DatiGlobali, ref progress_bar, Resetta);
            } else if (_DatiSeriale.TipoComm == 4) {
                ret = ScriviSchedaLAN_CLOUD(ref _ram, DatiGlobali, ref progress_bar, Resetta);
            } else {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Builds every network file in DatiGlobali.path_data, logs in to the board over FTP as
        /// root with the current TCP password, and uploads each file to its board folder. If a new
        /// board password is set, it then writes it at location 8442 over the net_sl link,
        /// reconnects with it and, when Resetta is set, sends the reset file. It returns false as
        /// soon as an upload returns a negative value.
        /// </summary>
        public bool ScriviSchedaLAN_FTP(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
        {
            Personal.personalSettings MyPers = default(Personal.personalSettings);
            MyPers = new Personal.personalSettings();
            int lung = 0, ret = 0;
            string ipa;
            int port;
            bool bsettoemail = false;

            Janus.JanusFTP janus_ftp;

            // Toglie la porta dalla stringa dell'indirizzo IP
            var vett = _DatiSeriale.IPAddress.Split(Convert.ToChar(":"));
            // The port part of the address is parsed here but only the host is used for FTP; the
            // password step below parses the address again into the class fields.
            ipa = vett[0].Trim();
            if (vett.Length > 1) port = Convert.ToInt32(vett[1].Trim());
            else port = 5004;

            

            // Metto barra di progresso
            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            // Eleven steps are counted below, one after each group of uploads, so the bar reaches
            // 11 just before the second connection.
            progress_bar.Maximum = 11;
            progress_bar.Value = 0;

            // DNS
            string sDNSServer = "nameserver " + _ram.SmartLan.DNS + System.Environment.NewLine;
            #region DNS SCRITTURA
            // The same nameserver line goes into two files, resolv.conf and resolv.conf.def, which
            // are uploaded to different board folders.
            System.IO.StreamWriter dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "resolv.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sDNSServer);
            dns.Close();
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "resolv.conf.def", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sDNSServer);
            dns.Close();
            #endregion

            // Dati rete LAN
            string sBootProto;
            string brd = "";
            string[] vetip = new string[4];
            string[] vetmask = new string[4];
            // Only "dhcp", in any case, selects DHCP; every other value, including empty, writes
            // "none" and the static address lines apply.
            if (_ram.SmartLan.BootProto.ToLower() == "dhcp") sBootProto = "dhcp";
            else sBootProto = "none";

            #region CALCOLO BRD
            // Both strings must have four dot-separated parts; fewer makes the loop below throw
            // IndexOutOfRangeException, which this method does not catch.
            vetip = _ram.SmartLan.IP.Split(Convert.ToChar("."));
            vetmask = _ram.SmartLan.Netmask.Split(Convert.ToChar("."));
            for (int i = 0; i <= 3; i++) {
                if (vetmask[i] == "0") {
                    if (brd == "") brd = "255"; else brd += ".255";
                } else {
                    if (brd == "") brd = vetip[i]; else brd = brd + "." + vetip[i];
                }
            }
            #endregion

            // The interface file keeps its fixed comment lines and quotes every value; the MAC
            // written here comes from _ram.SmartLan.Mac, as in the separate mac file.
            string sNetEth0 = "# Uncomment the following line to override the generic hardware address" + System.Environment.NewLine + "# (usually the serial number) for this interface only." + System.Environment.NewLine + "MAC=\"" + _ram.SmartLan.Mac + "\"" + System.Environment.NewLine + System.Environment.NewLine + "# Valid boot protocols are \"dhcp\" and \"none\" (anything other than \"dhcp\" works)." + System.Environment.NewLine + "BOOTPROTO=\"" + sBootProto + "\"" + System.Environment.NewLine + "DHCP_CLIENT=\"/sbin/udhcpc -i eth0\"" + System.Environment.NewLine + System.Environment.NewLine + "# Valid media types are \"auto\", \"10baseT-HD\", \"10baseT-FD\", \"100baseTX-HD\"," + System.Environment.NewLine + "# \"100baseTX-FD\" and \"\" (nothing)." + System.Environment.NewLine + "MEDIA=\"auto\"" + System.Environment.NewLine + System.Environment.NewLine + "# If you are using DHCP the following variables will not be used." + System.Environment.NewLine + "IP=\"" + _ram.SmartLan.IP + "\"" + System.Environment.NewLine + "NETMASK=\"" + _ram.SmartLan.Netmask + "\"" + System.Environment.NewLine + "BROADCAST=\"" + brd + "\"" + System.Environment.NewLine + "GATEWAY=\"" + _ram.SmartLan.Gateway + "\"" + System.Environment.NewLine;
            #region RETE LAN SCRITTURA
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "net.eth0", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sNetEth0);
            dns.Close();
            #endregion

            // Porta Remotize
            string sPorta = _ram.SmartLan.Port.ToString() + System.Environment.NewLine;
            #region PORTA SCRITTURA
            // Each Remotize value gets its own one-line file ending in a newline, later sent to
            // /etc/remotize.
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "port", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sPorta);
            dns.Close();
            #endregion

            // Chiave
            string sChiave = _ram.SmartLan.NomeUtente.Trim() + " " + _ram.SmartLan.Password.Trim() + System.Environment.NewLine;
            #region CHIAVE SCRITTURA
            // The key file is the trimmed user name, one space and the trimmed password, so a name
            // containing spaces cannot be told apart from the password.
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "key", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sChiave);
            dns.Close();
            #endregion

            // Porta SSL/TLS Remotize
            string sSSLPorta = _ram.SmartLan.SSLPort.ToString() + System.Environment.NewLine;
            #region PORTA SSL/TLS SCRITTURA
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "sslport", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sSSLPorta);
            dns.Close();
            #endregion

            // Timeout
            bool bNoTimeout = false;
            // "-" means no timeout file. bNoTimeout becomes true when the file is written, and it
            // later decides whether the file is uploaded or put in the cloud archive.
            if (_ram.SmartLan.Timeout != "-") {
                bNoTimeout = true;
                string sTimeout = _ram.SmartLan.Timeout.ToString() + System.Environment.NewLine;
                #region TIMEOUT SCRITTURA
                System.IO.StreamWriter stime = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "timeout", System.IO.FileMode.Create, System.IO.FileAccess.Write));
                stime.Write(sTimeout);
                stime.Close();
                #endregion
            }

            // DNS DINAMICO
            if (_ram.SmartLan.DynDNSDomainName.Trim() != "") {
                string sProtocolli = "";
                // DynDNSType picks the provider line; any value outside 0 to 5 falls to the
                // default line.
                switch (_ram.SmartLan.DynDNSType) {
                    case 0:
                        sProtocolli = "dyndns_system";
                        break;
                    case 1:
                        sProtocolli = "dyndns_system default@dyndns.org";
                        break;
                    case 2:
                        sProtocolli = "dyndns_system default@freedns.afraid.org";
                        break;
                    case 3:
                        sProtocolli = "dyndns_system default@no-ip.com";
                        break;
                    case 4:
                        sProtocolli = "dyndns_system custom@http_svr_basic_auth";
                        break;
                    case 5:
                        sProtocolli = "system custom@http_srv_basic_auth";
                        break;
                    default:
                        sProtocolli = "dyndns_system dyndns@dyndns.org";
                        break;
                }

                // Refresh is written as both update_period_sec and period, and spaces in the
                // password are escaped with a backslash, so "my pass" becomes "my\ pass" on a
                // single config line.
                string sInadyn = "update_period_sec " + _ram.SmartLan.DynDNSRefresh + System.Environment.NewLine + "period " + _ram.SmartLan.DynDNSRefresh + System.Environment.NewLine + System.Environment.NewLine + "username " + _ram.SmartLan.DynDNSUsername + System.Environment.NewLine + "password " + _ram.SmartLan.DynDNSPassword.Replace(" ", "\\ ") + System.Environment.NewLine + System.Environment.NewLine + sProtocolli + System.Environment.NewLine + "alias " + _ram.SmartLan.DynDNSDomainName + System.Environment.NewLine;
                // Type 4 adds a fixed server name and an update URL carrying the domain name and
                // the fixed address 0.0.0.0.
                if (_ram.SmartLan.DynDNSType == 4) {
                    sInadyn += "dyndns_server_name www.ddns-provider.example";
                    sInadyn += System.Environment.NewLine;
                    sInadyn += "dyndns_server_url /update.php?hostname=" + _ram.SmartLan.DynDNSDomainName + "&myip=0.0.0.0";
                    sInadyn += System.Environment.NewLine;
                } else if (_ram.SmartLan.DynDNSType == 5) {
                    // Type 5 adds check-IP, server-name and server-url lines whose host is chosen
                    // by the class-level _MyPers flags, not by the MyPers object made at the start
                    // of this method.
                    if (_MyPers.isLorvivo) {
                        sInadyn += "checkip-url dns.cloud-one.example /ip" + System.Environment.NewLine;
                        sInadyn += "server-name dns.cloud-one.example" + System.Environment.NewLine;
                        sInadyn += "server-url /nic/update?hostname=" + System.Environment.NewLine;
                    } else if (_MyPers.isBrirolix) {
                        sInadyn += "checkip-url dns.cloud-two.example /ip" + System.Environment.NewLine;
                        sInadyn += "server-name dns.cloud-two.example" + System.Environment.NewLine;
                        sInadyn += "server-url /nic/update?hostname=" + System.Environment.NewLine;
                    }
                    else if (_MyPers.isBrirolix2) {
                        sInadyn += "checkip-url dns.cloud-two.example /ip" + System.Environment.NewLine;
                        sInadyn += "server-name dns.cloud-two.example" + System.Environment.NewLine;
                        sInadyn += "server-url /nic/update?hostname=" + System.Environment.NewLine;
                    } else {
                        sInadyn += "checkip-url dns.cloud-main.example /ip" + System.Environment.NewLine;
                        sInadyn += "server-name dns.cloud-main.example" + System.Environment.NewLine;
                        sInadyn += "server-url /nic/update?hostname=" + System.Environment.NewLine;
                    }
                    sInadyn += System.Environment.NewLine;
                }
                dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "inadyn.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write));
                dns.Write(sInadyn);
                dns.Close();
            }
            // FINE DNS DINAMICO

            // NTP CLIENT
            string sNTPServer = "";
            // With no NTP server set, the file is still written, empty, and uploaded; this
            // replaces any earlier settings on the board.
            if (_ram.SmartLan.ServerNTP != "") {
                // sync is written as 1 or 0 from SyncNTP, and time and server are trimmed before
                // writing.
                sNTPServer = "sync=" + (_ram.SmartLan.SyncNTP ? "1" : "0") + System.Environment.NewLine;
                sNTPServer += "time=" + _ram.SmartLan.TimeNTP.Trim() + System.Environment.NewLine;
                sNTPServer += "server=" + _ram.SmartLan.ServerNTP.Trim();
            }
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "ntpclient.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sNTPServer);
            dns.Close();

            // UPNP
            string sUPnP = _ram.SmartLan.AbilitazioneUPNP ? "enabled=true" : "enabled=false";
            // UPnP is a single line, enabled=true or enabled=false, with no newline.
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "upnp.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sUPnP);
            dns.Close();

            // The first login uses the board's current TCP password, because any new password is
            // only written later over the net_sl link.
            janus_ftp = new Janus.JanusFTP(ipa);
            try {
                janus_ftp.janus_user = "root";
                janus_ftp.janus_pass = _DatiSeriale.PasswordTCP.Trim();
                janus_ftp.open();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }

            #region EMAIL
            // email.xml is always created and uploaded, while msmtprc is created only when the
            // mailx download below succeeds.
            CreaFileEMAIL(_ram, DatiGlobali.path_data + "email.xml");
            // Downloading /usr/bin/mailx serves only as a check: a return of 0 sets bsettoemail,
            // which makes the msmtprc file and its upload happen.
            ret = janus_ftp.getfile("mailx", "/usr/bin", DatiGlobali.path_data + "/mailx", 0);
            if (ret == 0) {
                bsettoemail = true;
                CreaFileINFO_MAIL(_ram, DatiGlobali.path_data + "msmtprc");
            }
            #endregion

            #region PORTA WEB SERVER
            // The board's boa.conf is fetched first so ModificaPortaWebServer can edit the real
            // file; if the download fails, the web server port is left as it is.
            ret = janus_ftp.getfile("boa.conf", "/etc/httpd/conf", DatiGlobali.path_data + "/boa.conf", 0);
            if (ret == 0) {
                ModificaPortaWebServer(false);
                ret = janus_ftp.sendfile(DatiGlobali.path_data + "boa.conf", "/etc/httpd/conf", 0);
                // A failed upload ends the write here with false; the progress bar stays shown and
                // the FTP link stays open.
                if (ret < 0) return false;
            }
            #endregion

            #region MAC ADDRESS
            // When /etc/conf.d/mac exists, it is downloaded and sent back only if
            // ModificaMACAddress had to rewrite it, so a valid MAC already on the board is kept.
            if (general.VerifyFTPFile("/etc/conf.d/mac", ipa, janus_ftp.janus_user, janus_ftp.janus_pass, 1)) {
                ret = janus_ftp.getfile("mac", "/etc/conf.d", DatiGlobali.path_data + "/mac", 1);
                if (ret == 0) {
                    if (ModificaMACAddress(false)) {
                        ret = janus_ftp.sendfile(DatiGlobali.path_data + "mac", "/etc/conf.d", 1);
                        if (ret < 0) return false;
                    }
                }
            } else {
                // With no mac file on the board, a local one is written with the configured MAC
                // and uploaded. This branch uses _datiglob.path_data for the local file and
                // DatiGlobali.path_data for the upload.
                System.IO.StreamWriter stream = new System.IO.StreamWriter(new System.IO.FileStream(_datiglob.path_data + "mac", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write));
                stream.Write("MAC=\"" + _ram.SmartLan.Mac + "\"");
                stream.Close();
                ret = janus_ftp.sendfile(DatiGlobali.path_data + "mac", "/etc/conf.d", 1);
                if (ret < 0) return false;
            }
            #endregion

            // The upload order follows the files built above, and each negative result returns
            // false at once, so files later in the order are not sent.
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "net.eth0", "/etc/conf.d", 0);
            if (ret < 0) return false;
            progress_bar.Value++;
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "resolv.conf", "/var/lib", 0);
            if (ret < 0) return false;
            progress_bar.Value++;
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "resolv.conf.def", "/etc", 0);
            if (ret < 0) return false;
            progress_bar.Value++;
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "port", "/etc/remotize", 0);
            if (ret < 0) return false;
            progress_bar.Value++;
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "sslport", "/etc/remotize", 0);
            if (ret < 0) return false;
            progress_bar.Value++;
            // The timeout file goes up only when it was written above.
            if (bNoTimeout) {
                ret = janus_ftp.sendfile(DatiGlobali.path_data + "timeout", "/etc/remotize", 0);
                if (ret < 0) return false;
            }
            // The bar advances here whether or not a timeout was sent, so the step count stays at
            // eleven.
            progress_bar.Value++;
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "key", "/etc/remotize", 0);
            if (ret < 0) return false;
            progress_bar.Value++;
            // email.xml and the files below use the last getfile/sendfile argument 1, unlike the
            // interface and Remotize files, which use 0.
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "email.xml", "/etc/remotize", 1);
            if (ret < 0) return false;
            if (bsettoemail) {
                ret = janus_ftp.sendfile(DatiGlobali.path_data + "msmtprc", "/etc", 1);
                if (ret < 0) return false;
            }

            // modbus.conf is rebuilt and sent on every write; the CreaFileMODBUS result is not
            // checked, so a failed build sends whatever file is already on disk.
            CreaFileMODBUS(_ram, DatiGlobali.path_data + "modbus.conf");
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "modbus.conf", "/etc", 1);
            if (ret < 0) return false;

            progress_bar.Value++;
            // Without a domain name the board's inadyn.conf is deleted, and errors are ignored, so
            // a board that never had the file does not stop the write.
            if (_ram.SmartLan.DynDNSDomainName.Trim() != "") {
                ret = janus_ftp.sendfile(DatiGlobali.path_data + "inadyn.conf", "/etc", 0);
                if (ret < 0) return false;
            } else {
                try {
                    janus_ftp.DeleteFile("/etc/inadyn.conf");
                } catch {
                }
            }
            progress_bar.Value++;
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "ntpclient.conf", "/etc", 1);
            if (ret < 0) return false;
            progress_bar.Value++;
            ret = janus_ftp.sendfile(DatiGlobali.path_data + "upnp.conf", "/etc", 1);
            if (ret < 0) return false;
            progress_bar.Value++;

            // The first FTP session ends before the password write, because after that step the
            // board may expect a different password.
            janus_ftp.close();

            // A new password is written only when _ram.SmartLan.Password is not empty; otherwise
            // the reconnect below keeps using the current TCP password.
            if (_ram.SmartLan.Password.Trim() != "") {
                //INP002
                System.Text.Encoding ecd = new ASCIIEncoding();
                // The address is parsed again into the shared class fields, with 5004 as the
                // default port, as in LeggiPasswordFTPSmartLan.
                vettapp = _DatiSeriale.IPAddress.Split(Convert.ToChar(":"));
                ipaddress = ecd.GetBytes(vettapp[0].Trim());
                if (vettapp.Length > 1) porta = Convert.ToInt32(vettapp[1].Trim());
                else porta = 5004;
                // The same flag choice as LeggiPasswordFTPSmartLan decides the open routine and
                // whether credentials are sent.
                if (MyPers.isLorvivo) {
                    fd = net_sl_open_lorvivo(ipaddress, porta, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
                } else if (MyPers.isBriraRen) {

                    fd = net_sl_open_briraren(ipaddress, porta, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
                } else if (MyPers.isBrirolix) {
                    fd = net_sl_open_brirolix(ipaddress, porta, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
                } else if (MyPers.isBrirolix2) {
                    fd = net_sl_open_brirolix(ipaddress, porta, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
                } else {
                    fd = net_sl_open(ipaddress, porta);
                }
                // The trimmed password is written at location 8442 with its own length as the byte
                // count, so "abc" writes three bytes without a terminator, and the login still
                // uses the old TCP credentials.
                lung = net_sl_write(ecd.GetBytes(_ram.SmartLan.Password.Trim()), 8442, _ram.SmartLan.Password.Trim().Length, 250, 0, ipaddress, porta, fd, ecd.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ecd.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
                net_sl_close(fd);
                // A password the board did not take fails the write: the reconnect and reset below,
                // and the caller's link settings, would use a password the board never got.
                if (lung < 0) return false;
            }

            // A new FTP session is opened for the reset step.
            janus_ftp = new Janus.JanusFTP(ipa);
            try {
                janus_ftp.janus_user = "root";
                // The login password matches what was just written: the new password when one was
                // set, otherwise the unchanged TCP password.
                janus_ftp.janus_pass = _ram.SmartLan.Password.Trim() != "" ? _ram.SmartLan.Password.Trim() : _DatiSeriale.PasswordTCP.Trim();
                janus_ftp.open();
            } catch (Exception ex) {
                MessageBox.Show(ex.ToString());
            }

            // The reset file holds "RESET" and is dropped into /tmp only when the caller asked for
            // a reset.
            if (Resetta) {
                System.IO.StreamWriter dns2 = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "reset", System.IO.FileMode.Create, System.IO.FileAccess.Write));
                dns2.Write("RESET" + System.Environment.NewLine);
                dns2.Close();
                // The result of this upload is not checked, so the method returns true even if the
                // reset file was not sent.
                janus_ftp.sendfile(DatiGlobali.path_data + "reset", "/tmp", 0);
            }
            janus_ftp.close();

            progress_bar.Visible = false;
            // True means every checked upload succeeded; the bar is hidden only on this path.
            return true;
        }

        // Scrittura della scheda LAN attraverso il cloud: gli stessi file della scrittura via FTP (ScriviSchedaLAN_FTP),
        // mandati in un archivio con la loro cartella sulla scheda, come ScriviXmlCamera_CLOUD manda onvif.xml.
        public bool ScriviSchedaLAN_CLOUD(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
        {
            // The local MyPers is used only for the cloud API URL below, while the type 5 dynamic
            // DNS lines read the class-level _MyPers.
            Personal.personalSettings MyPers = new Personal.personalSettings();

            // Metto barra di progresso
            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            // The bar is set up for eleven steps as on the FTP route, but this method advances it
            // only once, before the archive is built.
            progress_bar.Maximum = 11;
            progress_bar.Value = 0;

            // DNS
            string sDNSServer = "nameserver " + _ram.SmartLan.DNS + System.Environment.NewLine;
            #region DNS SCRITTURA
            // The files from here down to upnp.conf are built exactly as in ScriviSchedaLAN_FTP,
            // with the same broadcast rule and the same timeout, dynamic DNS and NTP conditions.
            System.IO.StreamWriter dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "resolv.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sDNSServer);
            dns.Close();
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "resolv.conf.def", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sDNSServer);
            dns.Close();
            #endregion

            // Dati rete LAN
            string sBootProto;
            string brd = "";
            string[] vetip = new string[4];
            string[] vetmask = new string[4];
            if (_ram.SmartLan.BootProto.ToLower() == "dhcp") sBootProto = "dhcp";
            else sBootProto = "none";

            #region CALCOLO BRD
            vetip = _ram.SmartLan.IP.Split(Convert.ToChar("."));
            vetmask = _ram.SmartLan.Netmask.Split(Convert.ToChar("."));
            for (int i = 0; i <= 3; i++) {
                if (vetmask[i] == "0") {
                    if (brd == "") brd = "255"; else brd += ".255";
                } else {
                    if (brd == "") brd = vetip[i]; else brd = brd + "." + vetip[i];
                }
            }
            #endregion

            string sNetEth0 = "# Uncomment the following line to override the generic hardware address" + System.Environment.NewLine + "# (usually the serial number) for this interface only." + System.Environment.NewLine + "MAC=\"" + _ram.SmartLan.Mac + "\"" + System.Environment.NewLine + System.Environment.NewLine + "# Valid boot protocols are \"dhcp\" and \"none\" (anything other than \"dhcp\" works)." + System.Environment.NewLine + "BOOTPROTO=\"" + sBootProto + "\"" + System.Environment.NewLine + "DHCP_CLIENT=\"/sbin/udhcpc -i eth0\"" + System.Environment.NewLine + System.Environment.NewLine + "# Valid media types are \"auto\", \"10baseT-HD\", \"10baseT-FD\", \"100baseTX-HD\"," + System.Environment.NewLine + "# \"100baseTX-FD\" and \"\" (nothing)." + System.Environment.NewLine + "MEDIA=\"auto\"" + System.Environment.NewLine + System.Environment.NewLine + "# If you are using DHCP the following variables will not be used." + System.Environment.NewLine + "IP=\"" + _ram.SmartLan.IP + "\"" + System.Environment.NewLine + "NETMASK=\"" + _ram.SmartLan.Netmask + "\"" + System.Environment.NewLine + "BROADCAST=\"" + brd + "\"" + System.Environment.NewLine + "GATEWAY=\"" + _ram.SmartLan.Gateway + "\"" + System.Environment.NewLine;
            #region RETE LAN SCRITTURA
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "net.eth0", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sNetEth0);
            dns.Close();
            #endregion

            // Porta Remotize
            string sPorta = _ram.SmartLan.Port.ToString() + System.Environment.NewLine;
            #region PORTA SCRITTURA
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "port", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sPorta);
            dns.Close();
            #endregion

            // Chiave
            string sChiave = _ram.SmartLan.NomeUtente.Trim() + " " + _ram.SmartLan.Password.Trim() + System.Environment.NewLine;
            #region CHIAVE SCRITTURA
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "key", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sChiave);
            dns.Close();
            #endregion

            // Porta SSL/TLS Remotize
            string sSSLPorta = _ram.SmartLan.SSLPort.ToString() + System.Environment.NewLine;
            #region PORTA SSL/TLS SCRITTURA
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "sslport", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sSSLPorta);
            dns.Close();
            #endregion

            // Timeout
            bool bNoTimeout = false;
            if (_ram.SmartLan.Timeout != "-") {
                bNoTimeout = true;
                string sTimeout = _ram.SmartLan.Timeout.ToString() + System.Environment.NewLine;
                #region TIMEOUT SCRITTURA
                System.IO.StreamWriter stime = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "timeout", System.IO.FileMode.Create, System.IO.FileAccess.Write));
                stime.Write(sTimeout);
                stime.Close();
                #endregion
            }

            // DNS DINAMICO
            if (_ram.SmartLan.DynDNSDomainName.Trim() != "") {
                string sProtocolli = "";
                switch (_ram.SmartLan.DynDNSType) {
                    case 0:
                        sProtocolli = "dyndns_system";
                        break;
                    case 1:
                        sProtocolli = "dyndns_system default@dyndns.org";
                        break;
                    case 2:
                        sProtocolli = "dyndns_system default@freedns.afraid.org";
                        break;
                    case 3:
                        sProtocolli = "dyndns_system default@no-ip.com";
                        break;
                    case 4:
                        sProtocolli = "dyndns_system custom@http_svr_basic_auth";
                        break;
                    case 5:
                        sProtocolli = "system custom@http_srv_basic_auth";
                        break;
                    default:
                        sProtocolli = "dyndns_system dyndns@dyndns.org";
                        break;
                }

                string sInadyn = "update_period_sec " + _ram.SmartLan.DynDNSRefresh + System.Environment.NewLine + "period " + _ram.SmartLan.DynDNSRefresh + System.Environment.NewLine + System.Environment.NewLine + "username " + _ram.SmartLan.DynDNSUsername + System.Environment.NewLine + "password " + _ram.SmartLan.DynDNSPassword.Replace(" ", "\\ ") + System.Environment.NewLine + System.Environment.NewLine + sProtocolli + System.Environment.NewLine + "alias " + _ram.SmartLan.DynDNSDomainName + System.Environment.NewLine;
                if (_ram.SmartLan.DynDNSType == 4) {
                    sInadyn += "dyndns_server_name www.ddns-provider.example";
                    sInadyn += System.Environment.NewLine;
                    sInadyn += "dyndns_server_url /update.php?hostname=" + _ram.SmartLan.DynDNSDomainName + "&myip=0.0.0.0";
                    sInadyn += System.Environment.NewLine;
                } else if (_ram.SmartLan.DynDNSType == 5) {
                    if (_MyPers.isLorvivo) {
                        sInadyn += "checkip-url dns.cloud-one.example /ip" + System.Environment.NewLine;
                        sInadyn += "server-name dns.cloud-one.example" + System.Environment.NewLine;
                        sInadyn += "server-url /nic/update?hostname=" + System.Environment.NewLine;
                    } else if (_MyPers.isBrirolix) {
                        sInadyn += "checkip-url dns.cloud-two.example /ip" + System.Environment.NewLine;
                        sInadyn += "server-name dns.cloud-two.example" + System.Environment.NewLine;
                        sInadyn += "server-url /nic/update?hostname=" + System.Environment.NewLine;
                    }
                    else if (_MyPers.isBrirolix2) {
                        sInadyn += "checkip-url dns.cloud-two.example /ip" + System.Environment.NewLine;
                        sInadyn += "server-name dns.cloud-two.example" + System.Environment.NewLine;
                        sInadyn += "server-url /nic/update?hostname=" + System.Environment.NewLine;
                    } else {
                        sInadyn += "checkip-url dns.cloud-main.example /ip" + System.Environment.NewLine;
                        sInadyn += "server-name dns.cloud-main.example" + System.Environment.NewLine;
                        sInadyn += "server-url /nic/update?hostname=" + System.Environment.NewLine;
                    }
                    sInadyn += System.Environment.NewLine;
                }
                dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "inadyn.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write));
                dns.Write(sInadyn);
                dns.Close();
            }
            // FINE DNS DINAMICO

            // NTP CLIENT
            string sNTPServer = "";
            if (_ram.SmartLan.ServerNTP != "") {
                sNTPServer = "sync=" + (_ram.SmartLan.SyncNTP ? "1" : "0") + System.Environment.NewLine;
                sNTPServer += "time=" + _ram.SmartLan.TimeNTP.Trim() + System.Environment.NewLine;
                sNTPServer += "server=" + _ram.SmartLan.ServerNTP.Trim();
            }
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "ntpclient.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sNTPServer);
            dns.Close();

            // UPNP
            string sUPnP = _ram.SmartLan.AbilitazioneUPNP ? "enabled=true" : "enabled=false";
            dns = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "upnp.conf", System.IO.FileMode.Create, System.IO.FileAccess.Write));
            dns.Write(sUPnP);
            dns.Close();

            // Without a board connection there is no mailx check, so msmtprc is always built and
            // always goes in the archive.
            CreaFileEMAIL(_ram, DatiGlobali.path_data + "email.xml");
            CreaFileINFO_MAIL(_ram, DatiGlobali.path_data + "msmtprc");
            CreaFileMODBUS(_ram, DatiGlobali.path_data + "modbus.conf");
            // The reset file is created only when requested; an old reset file from an earlier
            // write is left on disk, but the loop below leaves it out unless Resetta is set.
            if (Resetta)
            {
                System.IO.StreamWriter dns2 = new System.IO.StreamWriter(new System.IO.FileStream(DatiGlobali.path_data + "reset", System.IO.FileMode.Create, System.IO.FileAccess.Write));
                dns2.Write("RESET" + System.Environment.NewLine);
                dns2.Close();
            }

            // Each row pairs a file name in path_data with the board folder it belongs in, written
            // with backslashes; the boa.conf and mac files handled on the FTP route are not in
            // this table.
            string[,] file = {
                { "net.eth0", "\\etc\\conf.d" }, { "resolv.conf", "\\var\\lib" }, { "resolv.conf.def", "\\etc" },
                { "port", "\\etc\\remotize" }, { "sslport", "\\etc\\remotize" }, { "timeout", "\\etc\\remotize" },
                { "key", "\\etc\\remotize" }, { "email.xml", "\\etc\\remotize" }, { "msmtprc", "\\etc" },
                { "modbus.conf", "\\etc" }, { "inadyn.conf", "\\etc" }, { "ntpclient.conf", "\\etc" },
                { "upnp.conf", "\\etc" }, { "reset", "\\tmp" } };
            // File2Zip carries the full local path in NomeFile and the board folder in RelPath for
            // the archiver.
            System.Collections.Generic.List<general.File2Zip> daInviare = new System.Collections.Generic.List<general.File2Zip>();
            // The loop goes over the rows in table order, so the archive lists the files in the
            // same order as the FTP uploads.
            for (int i = 0; i < file.GetLength(0); i++)
            {
                // timeout, inadyn.conf and reset are written only when set, as the FTP write sends them
                if ((file[i, 0] == "timeout" && !bNoTimeout) || (file[i, 0] == "inadyn.conf" && _ram.SmartLan.DynDNSDomainName.Trim() == "") || (file[i, 0] == "reset" && !Resetta))
                    continue;
                general.File2Zip f = new general.File2Zip();
                f.NomeFile = DatiGlobali.path_data + file[i, 0];
                f.RelPath = file[i, 1];
                daInviare.Add(f);
            }
            // The single progress step marks that the file list is ready.
            progress_bar.Value++;

            // Files are read from DatiGlobali.path_data, while the archive folder and zip are
            // placed under _datiglob.path_data.
            general.ComprimiFileSuArchivio(daInviare.ToArray(), _datiglob.path_data + @"\MyArchive", _datiglob.path_data + @"\MyArchive.zip");
            myLib.MyCloud_FTP FtpConnection = new myLib.MyCloud_FTP();
            // The upload takes the cloud API URL, the board's cloud id, the client id, the token
            // stored for the cloud user name, the zip path and the number of files. The write
            // counts as done when FtpUploadFile returns anything other than 1.
            bool ok = FtpConnection.FtpUploadFile(MyPers.centrale5_Url_Api_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                                                 _datiglob.path_data + @"\MyArchive.zip", daInviare.Count) != 1;
            // The bar is hidden on both results, since this method has no early return.
            progress_bar.Visible = false;
            return ok;
        }
        #endregion
    }
}
