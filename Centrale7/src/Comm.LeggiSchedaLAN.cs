/*
 * Reads the network board's configuration over FTP into the shared _ram structure, and writes the
 * ONVIF camera, map and msmtprc mail files from it. LeggiSchedaLAN, LeggiSchedaLAN_MAPS and
 * LeggiXmlCamera share one sequence. Each takes the host and root password from _DatiSeriale,
 * opens a JanusFTP session and copies remote files into the DatiGlobali.path_data folder. It
 * closes the session, then parses or loads the local copies, or calls a Pulisci method to clear
 * the matching settings when a copy cannot be fetched. CreaFileINFO_MAIL and CaricaFileINFO_MAIL
 * are paired: the reader's patterns expect the line layout and Environment.NewLine endings that
 * the writer produces.
 */
namespace Centrale7
{
    using myLib;
    using System;
    using System.Data;
    using System.IO;
    using System.Text.RegularExpressions;
    using Janus;

    internal partial class Comm
    {
        /// <summary>
        /// Scarica il file di configurazione della scheda LAN
        /// </summary>
        public bool LeggiSchedaLAN(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            // Required files are net.eth0, resolv.conf.def, port, key and boa.conf; if any of them
            // cannot be fetched the session is closed and the method returns false. Optional files
            // either fill their settings or trigger the matching cleanup call. Parsing into
            // _ram.SmartLan starts only after the session is closed. smtp records whether mailx
            // could be fetched and later decides whether msmtprc is read.
            bool smtp = false;
            string host = _DatiSeriale.IPAddress;
            // The address may be in host:port form. Only the text before the first colon is used
            // as the FTP host, and tmp gets the port, or 5004 when there is none. A non-numeric
            // port part makes Convert.ToInt32 throw before any transfer starts.
            string[] hosttmp = host.Split(new char[] { ':' });
            // escludi becomes true only when sslport is fetched and secondo_exit only when timeout
            // is fetched. Both flags gate the later reads of those local files and choose between
            // parsed values and defaults.
            bool escludi = false;
            bool secondo_exit = false;
            string ipfinale = hosttmp[0].Trim();
            int tmp;

            if (hosttmp.Length > 1)
                tmp = Convert.ToInt32(hosttmp[1].Trim());
            else
                tmp = 5004;

            // The bar runs from 0 to 11 and is advanced after each group of transfers below.
            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            progress_bar.Maximum = 11;
            progress_bar.Value = 0;

            // TipoComm 0 shows a message looked up by code in StringheGlobali and returns false
            // without touching the network.
            if (this._DatiSeriale.TipoComm == 0)
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(0xb5, DatiGlobali.StringheGlobali));
                return false;
            }
            else
            {
                JanusFTP jftp = new JanusFTP(ipfinale);
                // A failure while setting credentials or opening is only shown in a message box,
                // and execution goes on to the transfers.
                try
                {

                    jftp.janus_user = "root";
                    jftp.janus_pass = _DatiSeriale.PasswordTCP.Trim();

                    jftp.open();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.ToString());
                }

                // smtp is set only when getfile returns exactly 0; any other result leaves it
                // false.
                if (jftp.getfile("mailx", "/usr/bin", DatiGlobali.path_data + "/mailx", 0) == 0)
                    smtp = true;

                // Required downloads are nested so that each failure closes the session before
                // returning false.
                if (jftp.getfile("net.eth0", "/etc/conf.d", DatiGlobali.path_data + "/net.eth0", 0) < 0)
                {
                    jftp.close();
                    return false;
                }              
                else
                {
                    progress_bar.Value = progress_bar.Value + 1;
                    if (jftp.getfile("resolv.conf.def", "/etc", DatiGlobali.path_data + "/resolv.conf.def", 0) < 0)
                    {
                        jftp.close();
                        return false;
                    }
                    else
                    {
                        progress_bar.Value = progress_bar.Value + 1;
                        if (jftp.getfile("port", "/etc/remotize", DatiGlobali.path_data + "/port", 0) < 0)
                        {
                            jftp.close();
                            return false;
                        }
                        else
                        {
                            // sslport is optional, so the flag is raised first and cleared only if
                            // the download fails; timeout below follows the same pattern.
                            escludi = true;

                            if (jftp.getfile("sslport", "/etc/remotize", DatiGlobali.path_data + "/sslport", 0) < 0)
                            {
                                escludi = false;
                            }

                            secondo_exit = true;

                            if (jftp.getfile("timeout", "/etc/remotize", DatiGlobali.path_data + "/timeout", 0) < 0)
                            {
                                secondo_exit = false;
                            }
                            

                            // key and boa.conf are required again, like the first three files.
                            if (jftp.getfile("key", "/etc/remotize", DatiGlobali.path_data + "/key", 0) < 0)
                            {
                                jftp.close();
                                return false;
                            }
                            else
                            {
                                if (jftp.getfile("boa.conf", "/etc/httpd/conf", DatiGlobali.path_data + "/boa.conf", 0) < 0)
                                {
                                    jftp.close();
                                    return false;
                                }
                                else
                                {
                                    // upnp.conf is optional; when it cannot be fetched, UPnP is
                                    // reported as disabled.
                                    if (!(jftp.getfile("upnp.conf", "/etc", DatiGlobali.path_data + "/upnp.conf", 1) < 0))
                                    {
                                        string stringa = "enabled=([a-zA-Z]+)";
                                        StreamReader sd = new StreamReader(new FileStream(DatiGlobali.path_data + "upnp.conf", FileMode.Open, FileAccess.Read));
                                        string dati = sd.ReadToEnd();
                                        sd.Close();

                                        // The first "enabled=word" is taken, and quotes and the
                                        // prefix are stripped. Only an exact, case-sensitive
                                        // "true" enables UPnP, so "enabled=True", any other word,
                                        // or no such line gives false.
                                        Match bit1 = Regex.Match(dati, stringa);
                                        _ram.SmartLan.AbilitazioneUPNP = (bit1.ToString().Replace("\"", "").Replace("enabled=", "") == "true");
                                    }
                                    else _ram.SmartLan.AbilitazioneUPNP = false;

                                    progress_bar.Value = progress_bar.Value + 1;
                                    // email.xml, when present, is loaded into _ram by
                                    // CaricaFileEMAIL; otherwise the email settings are cleared.
                                    if (jftp.getfile("email.xml", "/etc/remotize", DatiGlobali.path_data + "/email.xml", 1) < 0)
                                    {
                                        this.PulisciInfoEmailSmartLan();
                                    }
                                    else
                                    {
                                        this.CaricaFileEMAIL(ref _ram, DatiGlobali.path_data + "email.xml");
                                    }

                                    progress_bar.Value = progress_bar.Value + 1;
               

                                    // The first else pairs with the inner getfile test and the
                                    // second with if(smtp). With mailx present, msmtprc is loaded,
                                    // or the settings are cleared if it cannot be fetched. Without
                                    // mailx the settings are cleared and msmtprc is not requested.
                                    if(smtp)
                                    if (jftp.getfile("msmtprc", "/etc", DatiGlobali.path_data + "/msmtprc", 1) < 0)
                                    {
                                        this.PulisciInfoEmailSmartLan_Timeout_SSL();
                                    }
                                    else
                                    {
                                        this.CaricaFileINFO_MAIL(ref _ram, DatiGlobali);
                                    }
                                    else
                                        this.PulisciInfoEmailSmartLan_Timeout_SSL();


                                    progress_bar.Value = progress_bar.Value + 1;
                                    // inadyn.conf is loaded by CaricaFileDynDns, or the dynamic
                                    // DNS settings are cleared.
                                    if (jftp.getfile("inadyn.conf", "/etc", DatiGlobali.path_data + "/inadyn.conf", 0) < 0)
                                    {
                                        this.PulisciInfoDynDns();
                                    }
                                    else
                                    {
                                        this.CaricaFileDynDns(DatiGlobali);
                                    }

                                    progress_bar.Value = progress_bar.Value + 1;
                                    // Only the presence of SLANG_NEWHW matters; its contents are
                                    // never read. Present gives "ATM", absent gives "AXS".
                                    if (jftp.getfile("SLANG_NEWHW", "/etc", DatiGlobali.path_data + "/SLANG_NEWHW", 0) < 0)
                                    {
                                        _ram.SmartLan.VersioneHW="AXS";
                                    }
                                    else
                                    {
                                        _ram.SmartLan.VersioneHW = "ATM";
                                    }

                                    progress_bar.Value = progress_bar.Value + 1;
                                    // ntpclient.conf, TZ and TZ_Desc are each handled on their
                                    // own: a failure on one clears only its own settings and does
                                    // not stop the others.
                                    if (jftp.getfile("ntpclient.conf", "/etc", DatiGlobali.path_data + "/ntpclient.conf", 1) < 0)
                                    {
                                        this.PulisciInfoNTP();
                                    }
                                    else
                                    {
                                        this.CaricaFileNTP(DatiGlobali);
                                    }

                                    progress_bar.Value = progress_bar.Value + 1;
                                    if (jftp.getfile("TZ", "/etc", DatiGlobali.path_data + "/TZ", 1) < 0)
                                    {
                                        this.PulisciInfoTimeZoneNTP();
                                    }
                                    else
                                    {
                                        this.CaricaFileTimeZoneNTP(DatiGlobali);
                                    }

                                    if (jftp.getfile("TZ_Desc", "/etc", DatiGlobali.path_data + "/TZ_Desc", 1) < 0)
                                    {
                                        this.PulisciInfoTimeZoneDescNTP();
                                    }
                                    else
                                    {
                                        this.CaricaFileTimeZoneDescNTP(DatiGlobali);
                                    }
                                }
                            }
                        }
                    }
                }
                // From here on, all work uses the local copies, so the session is closed before
                // parsing.
                jftp.close();

                // The five required files are reopened from path_data. Their readers are closed
                // together after sslport and timeout have been read.
                StreamReader net_eth0 = new StreamReader(new FileStream(DatiGlobali.path_data + "net.eth0", FileMode.Open, FileAccess.Read));
                string str_net_eth0 = net_eth0.ReadToEnd();

                StreamReader resolv_conf = new StreamReader(new FileStream(DatiGlobali.path_data + "resolv.conf.def", FileMode.Open, FileAccess.Read));
                string str_resolv_conf = resolv_conf.ReadToEnd();

                StreamReader port = new StreamReader(new FileStream(DatiGlobali.path_data + "port", FileMode.Open, FileAccess.Read));
                string str_port = port.ReadToEnd();

                StreamReader key = new StreamReader(new FileStream(DatiGlobali.path_data + "key", FileMode.Open, FileAccess.Read));
                string str_key = key.ReadToEnd();

                StreamReader boa_conf = new StreamReader(new FileStream(DatiGlobali.path_data + "boa.conf", FileMode.Open, FileAccess.Read));
                string str_boa_conf = boa_conf.ReadToEnd();

                string str_sslport = "";
                // sslport and timeout are read only when their downloads succeeded; otherwise
                // their strings stay empty and defaults are applied further down.
                if (escludi)
                {
                    StreamReader sslport = new StreamReader(new FileStream(DatiGlobali.path_data + "sslport", FileMode.Open, FileAccess.Read));
                    str_sslport = sslport.ReadToEnd();
                    sslport.Close();
                }

                string str_timeout = "";
                if (secondo_exit)
                {
                    StreamReader timeout = new StreamReader(new FileStream(DatiGlobali.path_data + "timeout", FileMode.Open, FileAccess.Read));
                    str_timeout = timeout.ReadToEnd();
                    timeout.Close();
                }

                net_eth0.Close();
                resolv_conf.Close();
                port.Close();
                key.Close();
                boa_conf.Close();

                // Each pattern finds one quoted key in net.eth0, such as IP="…". The value is
                // recovered by taking the whole match and removing the quotes and the key prefix,
                // not by reading the capture groups.
                string mac_p = "MAC=\"([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+)\"";
                string ip_p = "IP=\"(\\d+).(\\d+).(\\d+).(\\d+)\"";
                string netmask_p = "NETMASK=\"(\\d+).(\\d+).(\\d+).(\\d+)\"";
                string gateway_p = "GATEWAY=\"(\\d+).(\\d+).(\\d+).(\\d+)\"";
                string bootproto_p = "BOOTPROTO=\"([a-zA-Z]+)\"";

                string nameserver_p = "nameserver (\\d+).(\\d+).(\\d+).(\\d+)";
                string port_p = "([0-9]+)";
                string webport_p = "Port ([0-9]+)";
                string ssl_p = "([0-9]+)";
                string timeout_p = "([0-9]+)";
                //occorrenze
                Match mat;

                // Regex.Match returns the first occurrence. When nothing matches, mat.ToString()
                // is empty, so the field becomes an empty string rather than null.
                mat = Regex.Match(str_net_eth0, mac_p);
                _ram.SmartLan.Mac = mat.ToString().Replace("\"", "").Replace("MAC=", "");

                mat = Regex.Match(str_net_eth0, ip_p);
                _ram.SmartLan.IP = mat.ToString().Replace("\"", "").Replace("IP=", "");

                // The first run of digits in the port file is taken. No digits leaves an empty
                // string; Convert.ToInt32 then throws and Port falls back to 0.
                mat = Regex.Match(str_port, port_p);

                try
                {
                    _ram.SmartLan.Port = Convert.ToInt32(mat.ToString());
                }
                catch
                {
                    _ram.SmartLan.Port = 0;
                }


                mat = Regex.Match(str_net_eth0, netmask_p);
                _ram.SmartLan.Netmask = mat.ToString().Replace("\"", "").Replace("NETMASK=", "");

                mat = Regex.Match(str_net_eth0, gateway_p);
                _ram.SmartLan.Gateway = mat.ToString().Replace("\"", "").Replace("GATEWAY=", "");

                // Only the first nameserver line of resolv.conf.def is kept in DNS.
                mat = Regex.Match(str_resolv_conf, nameserver_p);
                _ram.SmartLan.DNS = mat.ToString().Replace("\"", "").Replace("nameserver ", "");

                // "dhcp" gives Protocollo 1; any other value, or no BOOTPROTO line at all, gives
                // 0.
                mat = Regex.Match(str_net_eth0, bootproto_p);
                if (mat.ToString().Replace("\"", "").Replace("BOOTPROTO=", "") == "dhcp")
                    _ram.SmartLan.Protocollo = 1;
                else
                    _ram.SmartLan.Protocollo = 0;

                // The key file holds the user name and password separated by one space, for
                // example "user pass", which splits into two elements.
                string pass_key = str_key.Trim();

                string[] pass_key_to = pass_key.Split(new char[] { ' ' });

                // An empty file trims to "", and splitting that yields one empty element, so both
                // fields end up empty. Three or more pieces, which includes a double space between
                // the two words, fall to default and clear both fields.
                switch (pass_key_to.Length)
                {
                    case 0: _ram.SmartLan.NomeUtente = "";
                        _ram.SmartLan.Password = "";
                        break;
                    case 1: _ram.SmartLan.NomeUtente = pass_key_to[0].Trim();
                        _ram.SmartLan.Password = "";
                        break;
                    case 2: _ram.SmartLan.NomeUtente = pass_key_to[0].Trim();
                        _ram.SmartLan.Password = pass_key_to[1].Trim();
                        break;
                    default: _ram.SmartLan.NomeUtente = "";
                        _ram.SmartLan.Password = "";
                        break;
                }


                // WebServerPort stays a string: the number after the first "Port " in boa.conf, or
                // empty if there is none.
                mat = Regex.Match(str_boa_conf, webport_p);
                _ram.SmartLan.WebServerPort = mat.ToString().Replace("\"", "").Replace("Port ", "");


                // Without a fetched sslport file, the SSL port defaults to "443".
                if (escludi)
                {
                    mat = Regex.Match(str_sslport, ssl_p);
                    _ram.SmartLan.SSLPort = mat.ToString();
                }
                else
                {
                    _ram.SmartLan.SSLPort = "443";
                }

                // Without a fetched timeout file, Timeout is set to "-" rather than a number.
                if (secondo_exit)
                {
                    mat = Regex.Match(str_timeout, timeout_p);
                    _ram.SmartLan.Timeout = mat.ToString();
                }
                else
                {
                    _ram.SmartLan.Timeout = "-";
                }

                progress_bar.Visible = false;
                return true;
            }
        }

        /// <summary>
        /// Follows the same host parsing, TipoComm check and root login as LeggiSchedaLAN, but
        /// fetches only maps.xml and then the map content stored on the board's SD card. The bar's
        /// maximum of 3 matches the three increments below.
        /// </summary>
        public bool LeggiSchedaLAN_MAPS(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {

            string host = _DatiSeriale.IPAddress;
            string[] hosttmp = host.Split(new char[] { ':' });
            string ipfinale = hosttmp[0].Trim();
            int tmp;

            if (hosttmp.Length > 1)
                tmp = Convert.ToInt32(hosttmp[1].Trim());
            else
                tmp = 5004;

            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            progress_bar.Maximum = 3;
            progress_bar.Value = 0;

            if (this._DatiSeriale.TipoComm == 0)
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(0xb5, DatiGlobali.StringheGlobali));
                return false;
            }
            else
            {

                JanusFTP jftp = new JanusFTP(ipfinale);
                try
                {
                    jftp.janus_user = "root";
                    jftp.janus_pass = _DatiSeriale.PasswordTCP.Trim();

                    jftp.open();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.ToString());
                }

                progress_bar.Value = progress_bar.Value + 1;
                // maps.xml is loaded by CaricaFileMAPS when fetched; otherwise the map settings
                // are cleared with PulisciInfoMaps.
                if (jftp.getfile("maps.xml", "/etc/remotize", DatiGlobali.path_data + "/maps.xml", 1) < 0)
                {
                    this.PulisciInfoMaps();
                }
                else
                {
                    this.CaricaFileMAPS(ref _ram, DatiGlobali.path_data + "maps.xml");
                }

                progress_bar.Value = progress_bar.Value + 1;

                // Map images and objects are downloaded only when VerifySDCard succeeds. These
                // general methods get the address and root credentials directly rather than the
                // open jftp session.
                if (general.VerifySDCard(ipfinale, "root", this._DatiSeriale.PasswordTCP.Trim() ))
                {
                    general.DownLoadAllMap(this._datiglob, ref _ram, ipfinale, "root", this._DatiSeriale.PasswordTCP.Trim() );
                    general.DownLoadAllMapObject(this._datiglob, ref _ram, ipfinale, "root", this._DatiSeriale.PasswordTCP.Trim() );
                }
                progress_bar.Value = progress_bar.Value + 1;

                // The session stays open through the SD card step and is closed only afterwards.
                jftp.close();

                progress_bar.Visible = false;
                return true;
            }
        }

        /// <summary>
        /// Same structure as LeggiSchedaLAN_MAPS, for onvif.xml from /etc. The file is loaded by
        /// CaricaFileONVIF, and a failed download calls PulisciInfoMaps, the same cleanup the map
        /// reader uses. The last two increments bring the bar to its maximum of 3.
        /// </summary>
        public bool LeggiXmlCamera(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            string host = _DatiSeriale.IPAddress;
            string[] hosttmp = host.Split(new char[] { ':' });
            string ipfinale = hosttmp[0].Trim();
            int tmp;

            if (hosttmp.Length > 1)
                tmp = Convert.ToInt32(hosttmp[1].Trim());
            else
                tmp = 5004;

            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            progress_bar.Maximum = 3;
            progress_bar.Value = 0;

            if (this._DatiSeriale.TipoComm == 0)
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(0xb5, DatiGlobali.StringheGlobali));
                return false;
            }
            else
            {

                JanusFTP jftp = new JanusFTP(ipfinale);
                try
                {
                    jftp.janus_user = "root";
                    jftp.janus_pass = _DatiSeriale.PasswordTCP.Trim();

                    jftp.open();
                }
                catch (Exception exc)
                {
                    System.Windows.Forms.MessageBox.Show(exc.ToString());
                }

                progress_bar.Value = progress_bar.Value + 1;
                if (jftp.getfile("onvif.xml", "/etc", DatiGlobali.path_data + "/onvif.xml", 1) < 0)
                {
                    this.PulisciInfoMaps();
                }
                else
                {
                    this.CaricaFileONVIF(ref _ram, DatiGlobali.path_data + "onvif.xml");
                }

                progress_bar.Value = progress_bar.Value + 1;

                progress_bar.Value = progress_bar.Value + 1;

                jftp.close();

                progress_bar.Visible = false;
                return true;
            }

        }

        /// <summary>
        /// Prepara il file onvif.xml
        /// </summary>
        private bool CreaFileOnvif(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            // Writes one row per ONVIF camera from _ram.TelecamereOnvif into an XML file. Any
            // exception, including a failure while writing, makes the method return false.
            try
            {
                // The DataSet name "onvif" becomes the XML root element, and each row is written
                // as a "camera" element. All 18 columns are strings, so numbers and flags are
                // converted before they are stored.
                DataSet ds = new DataSet("onvif");
                ds.Tables.Add("camera");


                DataColumn _id = new DataColumn("id", Type.GetType("System.String"));
                DataColumn _ip = new DataColumn("ip", Type.GetType("System.String"));
                DataColumn _port = new DataColumn("port", Type.GetType("System.String"));
                DataColumn _user = new DataColumn("user", Type.GetType("System.String"));
                DataColumn _pass = new DataColumn("pass", Type.GetType("System.String"));
                DataColumn _ssl = new DataColumn("ssl", Type.GetType("System.String"));
                DataColumn _freq = new DataColumn("freq", Type.GetType("System.String"));
                DataColumn _pre = new DataColumn("pre", Type.GetType("System.String"));
                DataColumn _post = new DataColumn("post", Type.GetType("System.String"));
                DataColumn _name = new DataColumn("name", Type.GetType("System.String"));
                DataColumn _profile_token = new DataColumn("profile_token", Type.GetType("System.String"));
                DataColumn _profile = new DataColumn("profile", Type.GetType("System.String"));
                DataColumn _snapshot_uri = new DataColumn("snapshot_uri", Type.GetType("System.String"));
                DataColumn _snapshot_uri_nousername = new DataColumn("snapshot_uri_nousername", Type.GetType("System.String"));
                DataColumn _stream_uri = new DataColumn("stream_uri", Type.GetType("System.String"));
                DataColumn _stream_uri_nousername = new DataColumn("stream_uri_nousername", Type.GetType("System.String"));
                DataColumn _profililetti = new DataColumn("profililetti", Type.GetType("System.String"));
                DataColumn _ptz = new DataColumn("ptz", Type.GetType("System.String"));


                // The columns must be added in this order, because row_params below is filled by
                // position: index 0 is id and index 17 is ptz.
                ds.Tables["camera"].Columns.Add(_id);
                ds.Tables["camera"].Columns.Add(_ip);
                ds.Tables["camera"].Columns.Add(_port);
                ds.Tables["camera"].Columns.Add(_user);
                ds.Tables["camera"].Columns.Add(_pass);
                ds.Tables["camera"].Columns.Add(_ssl);
                ds.Tables["camera"].Columns.Add(_freq);
                ds.Tables["camera"].Columns.Add(_pre);
                ds.Tables["camera"].Columns.Add(_post);
                ds.Tables["camera"].Columns.Add(_name);
                ds.Tables["camera"].Columns.Add(_profile_token);
                ds.Tables["camera"].Columns.Add(_profile);
                ds.Tables["camera"].Columns.Add(_snapshot_uri);
                ds.Tables["camera"].Columns.Add(_snapshot_uri_nousername);
                ds.Tables["camera"].Columns.Add(_stream_uri);
                ds.Tables["camera"].Columns.Add(_stream_uri_nousername);
                ds.Tables["camera"].Columns.Add(_profililetti);
                ds.Tables["camera"].Columns.Add(_ptz);

                // With a null camera array the file is still written, with an empty camera table.
                if (_ram.TelecamereOnvif != null)
                {
                    for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    {

                        object[] row_params = new object[18];

                        row_params[0] = _ram.TelecamereOnvif[i].id;
                        row_params[1] = _ram.TelecamereOnvif[i].ip;
                        row_params[2] = _ram.TelecamereOnvif[i].porta.ToString();
                        row_params[3] = _ram.TelecamereOnvif[i].username;
                        row_params[4] = _ram.TelecamereOnvif[i].password;
                        // The SSL flag is stored as "1" or "0". Port, freq, pre and post are
                        // written as their ToString() text.
                        row_params[5] = _ram.TelecamereOnvif[i].isSSL ? "1" : "0";
                        row_params[6] = _ram.TelecamereOnvif[i].freq.ToString();
                        row_params[7] = _ram.TelecamereOnvif[i].pre.ToString();
                        row_params[8] = _ram.TelecamereOnvif[i].post.ToString();
                        row_params[9] = _ram.TelecamereOnvif[i].descrizione;
                        row_params[10] = _ram.TelecamereOnvif[i].profile_token;
                        row_params[11] = _ram.TelecamereOnvif[i].profile_name;
                        // Each URI is stored twice. Indexes 12 and 14 hold the result of
                        // AggiungiCredenzialiURL, called with the camera's username and password;
                        // indexes 13 and 15 hold the URI exactly as stored in _ram.
                        row_params[12] = AggiungiCredenzialiURL(_ram.TelecamereOnvif[i].snapshot_uri, _ram.TelecamereOnvif[i].username, _ram.TelecamereOnvif[i].password);
                        row_params[13] = _ram.TelecamereOnvif[i].snapshot_uri;
                        row_params[14] = AggiungiCredenzialiURL(_ram.TelecamereOnvif[i].stream_uri, _ram.TelecamereOnvif[i].username, _ram.TelecamereOnvif[i].password);
                        row_params[15] = _ram.TelecamereOnvif[i].stream_uri;
                        row_params[16] = _ram.TelecamereOnvif[i].sProfiliLetti;
                        row_params[17] = _ram.TelecamereOnvif[i].ptz;

                        ds.Tables["camera"].Rows.Add(row_params);
                    }
                }

                // WriteXml creates or replaces the file at FileNameInfo.
                ds.WriteXml(FileNameInfo);
                return true;
            }
            catch
            {
                return false;
            }
        }



        /// <summary>
        /// Prepara il file maps.xml
        /// </summary>
        private bool CreaFileMAPS(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            // Writes the maps and their objects into one XML file with a "map" table and a
            // "mapobject" table. Only entries marked Presente are included. Any exception, such as
            // a null Map or MapObject array, returns false.
            try
            {
                // No name is given to this DataSet, so the root element takes the default
                // DataSetName, "NewDataSet".
                global::System.Data.DataSet dataSet = new DataSet();
                dataSet.Tables.Add("map");
                DataColumn _id = new DataColumn("id", Type.GetType("System.String"));
                DataColumn _img = new DataColumn("img", Type.GetType("System.String"));


                dataSet.Tables["map"].Columns.Add(_id);
                dataSet.Tables["map"].Columns.Add(_img);

                dataSet.Tables.Add("mapobject");
                DataColumn _idmo = new DataColumn("id", Type.GetType("System.String"));
                DataColumn _idmapmo = new DataColumn("mapid", Type.GetType("System.String"));
                DataColumn _type = new DataColumn("type", Type.GetType("System.String"));
                DataColumn _imgmo = new DataColumn("img", Type.GetType("System.String"));
                DataColumn _pos = new DataColumn("pos", Type.GetType("System.String"));
                DataColumn _size = new DataColumn("size", Type.GetType("System.String"));
                DataColumn _link = new DataColumn("link", Type.GetType("System.String"));
                DataColumn _panel = new DataColumn("panel", Type.GetType("System.String"));
                DataColumn _agent = new DataColumn("agent", Type.GetType("System.String"));

                dataSet.Tables["mapobject"].Columns.Add(_idmo);
                dataSet.Tables["mapobject"].Columns.Add(_idmapmo);
                dataSet.Tables["mapobject"].Columns.Add(_type);
                dataSet.Tables["mapobject"].Columns.Add(_imgmo);
                dataSet.Tables["mapobject"].Columns.Add(_pos);
                dataSet.Tables["mapobject"].Columns.Add(_size);
                dataSet.Tables["mapobject"].Columns.Add(_link);
                dataSet.Tables["mapobject"].Columns.Add(_panel);
                dataSet.Tables["mapobject"].Columns.Add(_agent);


                // aggiungo le mappe presenti
                for (int i = 0; i < _ram.Map.Length; i++)
                {
                    // Image paths are rewritten from the SD card folder to the web folder, for
                    // example "/mnt/card/maps/a.png" becomes "/img/maps/custom/a.png". Paths
                    // without that prefix are kept as they are.
                    if (_ram.Map[i].Presente)
                    {
                        object[] row_params = new object[2];

                        row_params[0] = _ram.Map[i].IDMap;
                        row_params[1] = _ram.Map[i].Img.Replace("/mnt/card/maps/", "/img/maps/custom/");
                        dataSet.Tables["map"].Rows.Add(row_params);
                    }
                }
                // aggiungo gli oggetti delle mappe presenti
                for (int i = 0; i < _ram.MapObject.Length; i++)
                {
                    if (_ram.MapObject[i].Presente)
                    {
                        object[] row_params = new object[9];

                        // The object id is the array index, not a stored field. An object in slot
                        // 3 is written with id "3" even when earlier slots are skipped.
                        row_params[0] = i.ToString();
                        row_params[1] = _ram.MapObject[i].IDMap;
                        row_params[2] = _ram.MapObject[i].Type;
                        row_params[3] = _ram.MapObject[i].Img.Replace("/mnt/card/maps/", "/img/maps/custom/");
                        // Position and size are joined as "x,y" and "w,h". For example, PosX 10
                        // and PosY 20 give "10,20".
                        row_params[4] = _ram.MapObject[i].PosX.ToString() + "," + _ram.MapObject[i].PosY.ToString();
                        row_params[5] = _ram.MapObject[i].SizeW.ToString() + "," + _ram.MapObject[i].SizeH.ToString();
                        row_params[6] = _ram.MapObject[i].Link;
                        row_params[7] = _ram.MapObject[i].Panel;
                        row_params[8] = _ram.MapObject[i].Agent;

                        dataSet.Tables["mapobject"].Rows.Add(row_params);
                    }
                }


                // The file is created or replaced by WriteXml; true means both tables were
                // written.
                dataSet.WriteXml(FileNameInfo);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Prepara il file msmtprc
        /// </summary>
        private bool CreaFileINFO_MAIL(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            // Writes the msmtprc text from _ram.SmartLan to FileNameInfo, returning false on any
            // exception. Every line ends with Environment.NewLine, which CaricaFileINFO_MAIL
            // relies on to find line starts and line ends.
            try
            {
                // FileMode.Create truncates an existing file, so no earlier settings survive.
                StreamWriter _file = new StreamWriter(new FileStream(FileNameInfo, FileMode.Create, FileAccess.Write));
                // "account default" is always the first line. Because of this, every optional key
                // below starts after a line break, as the reader's anchored patterns require.
                _file.Write("account default" + Environment.NewLine);
                _file.Write("timeout " + _ram.SmartLan.MailTimeout + Environment.NewLine);
                _file.Write("tls_certcheck on" + Environment.NewLine);

                // Optional keys are written only when their value is not blank after trimming, but
                // the untrimmed value is what gets written.
                if (_ram.SmartLan.MailServerAddress.Trim() != "")
                    _file.Write("host " + _ram.SmartLan.MailServerAddress + Environment.NewLine);
                if (_ram.SmartLan.MailSender.Trim() != "")
                    _file.Write("from " + _ram.SmartLan.MailSender + Environment.NewLine);
                if (_ram.SmartLan.MailServerPort.Trim() != "")
                    _file.Write("port " + _ram.SmartLan.MailServerPort + Environment.NewLine);
                if (_ram.SmartLan.MailServerNomeUtente.Trim() != "")
                    _file.Write("user " + _ram.SmartLan.MailServerNomeUtente + Environment.NewLine);
                if (_ram.SmartLan.MailServerPassword.Trim() != "")
                    _file.Write("password " + _ram.SmartLan.MailServerPassword + Environment.NewLine);

                // auth, tls_starttls and tls are always written, even when their values are empty.
                _file.Write("auth " + _ram.SmartLan.MailChkAuth + Environment.NewLine);
                _file.Write("tls_starttls " + _ram.SmartLan.MailSTARTTLS + Environment.NewLine);
                _file.Write("tls " + _ram.SmartLan.MailTLSSSL + Environment.NewLine);

                _file.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Carica il file msmtprc
        /// </summary>
        private bool CaricaFileINFO_MAIL(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali)
        {
            // Parses the local msmtprc copy fetched by LeggiSchedaLAN back into the mail fields of
            // _ram.SmartLan. It returns false if the file cannot be opened or parsing throws;
            // fields assigned before the exception keep their new values.
            try
            {
                StreamReader _file = new StreamReader(new FileStream(DatiGlobali.path_data + "msmtprc", FileMode.Open, FileAccess.Read));
                string str_msmtprc = _file.ReadToEnd();


                string timeout_re = "timeout ([0-9]+)";
                // Prefixing Environment.NewLine anchors the key at the start of a line. Without
                // it, "tls_starttls on" would satisfy the tls pattern, because its tail reads "tls
                // on".
                string tls_re = Environment.NewLine.ToString() + "tls ([a-zA-Z]+)";
                string auth_re = "auth ([a-zA-Z]+)";
                string tls_starttls_re = "tls_starttls ([a-zA-Z]+)";
                // [\x01-\xFF]+ is greedy and runs to the end of the text, so the match carries
                // every following line. The Substring calls below cut the value at its first line
                // break.
                string host_re = Environment.NewLine.ToString() + "host ([\\x01-\\xFF]+)";
                string from_re = Environment.NewLine.ToString() + "from ([\\x01-\\xFF]+)";
                string port_re = "port ([0-9]+)";
                string user_re = Environment.NewLine.ToString() + "user ([\\x01-\\xFF]+)";
                string password_re = Environment.NewLine.ToString() + "password ([\\x01-\\xFF]+)";


                Match mat;

                // Removing the key word and trimming leaves only the value. For example, "timeout
                // 30" gives "30", and a missing key gives an empty string.
                mat = Regex.Match(str_msmtprc, timeout_re);
                _ram.SmartLan.MailTimeout = mat.ToString().Replace("timeout", "").Trim();

                // The leading line break and the key are stripped, so a matched "tls on" line
                // gives "on".
                mat = Regex.Match(str_msmtprc, tls_re);
                _ram.SmartLan.MailTLSSSL = mat.ToString().Replace("tls", "").Trim();

                mat = Regex.Match(str_msmtprc, auth_re);
                _ram.SmartLan.MailChkAuth = mat.ToString().Replace("auth", "").Trim();

                mat = Regex.Match(str_msmtprc, tls_starttls_re);
                _ram.SmartLan.MailSTARTTLS = mat.ToString().Replace("tls_starttls", "").Trim();

                mat = Regex.Match(str_msmtprc, host_re);
                _ram.SmartLan.MailServerAddress = mat.ToString().Replace("host", "").Trim();
                // Worked case: a match of a line break, then "host srv", then further lines,
                // becomes "srv" plus the rest of the file after Replace and Trim. Substring up to
                // the first line break then leaves "srv". The empty check skips this step when the
                // key is absent.
                if (_ram.SmartLan.MailServerAddress != "")
                    _ram.SmartLan.MailServerAddress = _ram.SmartLan.MailServerAddress.Substring(0, _ram.SmartLan.MailServerAddress.IndexOf(Environment.NewLine.ToString()));

                mat = Regex.Match(str_msmtprc, from_re);
                _ram.SmartLan.MailSender = mat.ToString().Replace("from", "").Trim();
                if (_ram.SmartLan.MailSender != "")
                    _ram.SmartLan.MailSender = _ram.SmartLan.MailSender.Substring(0, _ram.SmartLan.MailSender.IndexOf(Environment.NewLine.ToString()));

                // The port pattern is not anchored, so it takes the first "port " followed by
                // digits anywhere in the file.
                mat = Regex.Match(str_msmtprc, port_re);
                _ram.SmartLan.MailServerPort = mat.ToString().Replace("port", "").Trim();

                mat = Regex.Match(str_msmtprc, user_re);
                _ram.SmartLan.MailServerNomeUtente = mat.ToString().Replace("user", "").Trim();
                if (_ram.SmartLan.MailServerNomeUtente != "")
                    _ram.SmartLan.MailServerNomeUtente = _ram.SmartLan.MailServerNomeUtente.Substring(0, _ram.SmartLan.MailServerNomeUtente.IndexOf(Environment.NewLine.ToString()));

                mat = Regex.Match(str_msmtprc, password_re);
                _ram.SmartLan.MailServerPassword = mat.ToString().Replace("password", "").Trim();
                if (_ram.SmartLan.MailServerPassword != "")
                    _ram.SmartLan.MailServerPassword = _ram.SmartLan.MailServerPassword.Substring(0, _ram.SmartLan.MailServerPassword.IndexOf(Environment.NewLine.ToString()));

                // Reaching this point means every mail field has been assigned, with an empty
                // string for each key that was not found.
                return true;
            }
            catch
            {
                return false;
            }



        }



    }
}
