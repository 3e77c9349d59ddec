/*
 * Fetches configuration files from a LAN board, either over FTP through Janus.JanusFTP or through
 * a cloud download with myLib.MyCloud_FTP, and parses them into _ram.SmartLan, the map data and
 * the ONVIF camera list. It also builds an ONVIF camera XML file from _ram. The public entry
 * points choose a transport from _DatiSeriale.TipoComm: 1 uses FTP, 4 uses the cloud, and any
 * other value shows localized string 181 and returns false. Every download lands under the data
 * folder, and a download is always checked before its local copy is read. Each routine drives the
 * ToolStripProgressBar passed by reference, and all of them share the _DatiSeriale and _datiglob
 * fields.
 */
using System;
using System.IO;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using globaldef;
using System.Resources;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Data;
using System.Diagnostics.Eventing.Reader;
using System.Text.RegularExpressions;
using System.Security.Policy;
using myLib;
namespace Centrale5
{
    partial class Comm
    {
        /// <summary>
        /// Reads the board's network, remote-access, web server, mail, DynDNS, NTP, UPnP and Modbus
        /// settings into _ram. It downloads every file first, closes the FTP session, and only then
        /// parses the local copies. Returns false for TipoComm 0, for a failed connection, or when
        /// any of net.eth0, resolv.conf.def, port, key or boa.conf cannot be downloaded. Every
        /// other file is optional: when one is missing, its settings are cleared or set to
        /// defaults.
        /// </summary>
        public bool LeggiSchedaLAN_FTP(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            // Records only whether mailx was downloaded with a result of 0; it decides later
            // whether msmtprc is read.
            bool ritorno = false;
            bool riuscito = true;
            string default_ip;
            int default_port;
            string[] curr_default = _DatiSeriale.IPAddress.Split(new char[] { ':' });
            // riuscitoPort ends true only if both port and sslport were downloaded.
            // riuscitoTimeout tracks only the timeout download, because that download overwrites
            // the value set after sslport.
            bool riuscitoPort = false;
            bool riuscitoTimeout = false;

            default_ip = curr_default[0].Trim();
            if (curr_default.Length > 1)
                default_port = Convert.ToInt32(curr_default[1].Trim());
            else
                default_port = 5004;
            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            progress_bar.Maximum = 11;
            progress_bar.Value = 0;
            // With TipoComm 0 the method stops before any connection is attempted.
            if (_DatiSeriale.TipoComm == 0)
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }
            // Credentials are set before open(). An exception from open() is only shown in a
            // message box, so janus_status below is the real success test.
            Janus.JanusFTP x = new Janus.JanusFTP(default_ip);
            try
            {
                x.janus_user = "root";
                x.janus_pass = _DatiSeriale.PasswordTCP.Trim();
                x.open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            if (x.janus_status)
            {
                // A negative result from getfile is treated as failure throughout this method. For
                // mailx, only a result of exactly 0 counts.
                if (x.getfile("mailx", "/usr/bin", DatiGlobali.path_data + @"/mailx", 0) == 0)
                    ritorno = true;

                // net.eth0 is required because MAC, IP, netmask, gateway and BOOTPROTO are all
                // parsed from it; without it the session is closed and false is returned.
                if (x.getfile("net.eth0", "/etc/conf.d", DatiGlobali.path_data + @"/net.eth0", 0) < 0)
                {
                    x.close();
                    return false;
                }
                progress_bar.Value += 1;
                if (x.getfile("resolv.conf.def", "/etc", DatiGlobali.path_data + @"/resolv.conf.def", 0) < 0)
                {
                    x.close();
                    return false;
                }
                progress_bar.Value += 1;
                // The port file is required, and its success is the first condition for reading
                // sslport later.
                if (x.getfile("port", "/etc/remotize", DatiGlobali.path_data + @"/port", 0) < 0)
                {
                    x.close();
                    return false;
                }

                else
                {
                    riuscitoPort = true;
                }
                // Trace: if port and sslport download but timeout does not, riuscitoPort is true
                // and riuscitoTimeout ends false. SSLPort is then parsed and Timeout becomes "-".
                if (x.getfile("sslport", "/etc/remotize", DatiGlobali.path_data + @"/sslport", 0) < 0)
                {
                    riuscitoPort = false;
                }
                else
                {
                    riuscitoTimeout = true;
                }
                if (x.getfile("timeout", "/etc/remotize", DatiGlobali.path_data + @"/timeout", 0) < 0)
                {
                    riuscitoTimeout = false;
                }
                else
                {
                    riuscitoTimeout = true;
                }
                // The key file holds the remote user name and password, split on spaces further
                // down.
                if (x.getfile("key", "/etc/remotize", DatiGlobali.path_data + @"/key", 0) < 0)
                {
                    x.close();
                    return false;
                }
                // boa.conf supplies WebServerPort; without it the method fails.
                if (x.getfile("boa.conf", "/etc/httpd/conf", DatiGlobali.path_data + @"/boa.conf", 0) < 0)
                {
                    x.close();
                    return false;
                }

                string pattern;
                Match m;
                // The read-back path joins path_data and "upnp.conf" with no separator, so
                // path_data must end in one for it to name the downloaded file. The same holds for
                // the later reads.
                if (x.getfile("upnp.conf", "/etc", DatiGlobali.path_data + @"/upnp.conf", 1) >= 0)
                {
                    pattern = @"enabled=([a-zA-Z]+)";
                    StreamReader sr3 = new StreamReader(new FileStream(DatiGlobali.path_data + @"upnp.conf", FileMode.Open, FileAccess.Read));
                    string stemp = sr3.ReadToEnd();
                    sr3.Close();

                    m = Regex.Match(stemp, pattern);
                    // The match is case-sensitive. "enabled=true" gives true, "enabled=TRUE" gives
                    // false, and no match yields an empty string, which also gives false.
                    _ram.SmartLan.AbilitazioneUPNP = m.ToString().Replace("\"", "").Replace("enabled=", "") == "true";
                }
                else
                {
                    _ram.SmartLan.AbilitazioneUPNP = false;
                }
                progress_bar.Value += 1;
                // When email.xml is missing, the e-mail settings are cleared instead of left from
                // a previous board.
                if (x.getfile("email.xml", "/etc/remotize", DatiGlobali.path_data + @"/email.xml", 1) < 0)
                    PulisciInfoEmailSmartLan();
                else
                    CaricaFileEMAIL(ref _ram,DatiGlobali.path_data + @"email.xml");
                // TIMEOUT E SSL
                progress_bar.Value += 1;
                // msmtprc carries the mail timeout and SSL settings and is read only when mailx
                // was present. Otherwise those settings are cleared.
                if (ritorno)
                {

                    if (x.getfile("msmtprc", "/etc", DatiGlobali.path_data + @"/msmtprc", 1) < 0)
                        PulisciInfoEmailSmartLan_Timeout_SSL();
                    else
                        CaricaFileINFO_MAIL(ref _ram, DatiGlobali, DatiGlobali.path_data + @"msmtprc");
                }
                else
                {
                    PulisciInfoEmailSmartLan_Timeout_SSL();
                }
                progress_bar.Value += 1;
                // inadyn.conf is parsed by CaricaFileDynDns from the data folder, so it must be
                // downloaded first.
                if (x.getfile("inadyn.conf", "/etc", DatiGlobali.path_data + @"/inadyn.conf", 0) < 0)
                    PulisciInfoDynDns();
                else
                    CaricaFileDynDns(DatiGlobali);
                progress_bar.Value += 1;
                // The presence of SLANG_NEWHW alone selects the hardware version: "ATM" when it
                // downloads, "AXS" when it does not.
                if (x.getfile("SLANG_NEWHW", "/etc", DatiGlobali.path_data + @"/SLANG_NEWHW", 0) < 0)
                {
                    _ram.SmartLan.VersioneHW = "AXS";
                }
                else
                {
                    _ram.SmartLan.VersioneHW = "ATM";
                }
                progress_bar.Value += 1;
                if (x.getfile("ntpclient.conf", "/etc", DatiGlobali.path_data + @"/ntpclient.conf", 1) < 0)
                    PulisciInfoNTP();
                else
                    CaricaFileNTP(DatiGlobali);
                progress_bar.Value += 1;
                // Without modbus.conf, Modbus is disabled with port 502 and code 0.
                if (x.getfile("modbus.conf", "/etc", DatiGlobali.path_data + @"/modbus.conf", 1) < 0)
                {
                    _ram.SmartLan.EnabledModbus = false;
                    _ram.SmartLan.PortModbus = 502;
                    _ram.SmartLan.CodeModbus = 0;
                }
                else
                    CaricaFileMODBUS(ref _ram, DatiGlobali);
                // All downloads are done at this point, so the session closes before the local
                // files are parsed.
                x.close();



                // These five files are opened unconditionally; the earlier early returns guarantee
                // that each was downloaded.
                StreamReader sr1 = new StreamReader(new FileStream(DatiGlobali.path_data + @"net.eth0", FileMode.Open, FileAccess.Read));
                string str1 = sr1.ReadToEnd();
                StreamReader sr2 = new StreamReader(new FileStream(DatiGlobali.path_data + @"resolv.conf.def", FileMode.Open, FileAccess.Read));
                string str_2 = sr2.ReadToEnd();
                StreamReader sr21 = new StreamReader(new FileStream(DatiGlobali.path_data + @"port", FileMode.Open, FileAccess.Read));
                string str_21 = sr21.ReadToEnd();
                StreamReader sr22 = new StreamReader(new FileStream(DatiGlobali.path_data + @"key", FileMode.Open, FileAccess.Read));
                string str_22 = sr22.ReadToEnd();
                StreamReader sr23 = new StreamReader(new FileStream(DatiGlobali.path_data + @"boa.conf", FileMode.Open, FileAccess.Read));
                string str_23 = sr23.ReadToEnd();
                StreamReader sr24 = null;
                string str_24 = "";
                StreamReader sr25 = null;

                // sslport and timeout are opened only when their flags show the download worked,
                // so their strings stay "" otherwise.
                if (riuscitoPort)
                {
                    sr24 = new StreamReader(new FileStream(DatiGlobali.path_data + @"sslport", FileMode.Open, FileAccess.Read));
                    str_24 = sr24.ReadToEnd();
                    sr24.Close();
                }


                string str_25 = "";
                if (riuscitoTimeout)
                {
                    sr25 = new StreamReader(new FileStream(DatiGlobali.path_data + @"timeout", FileMode.Open, FileAccess.Read));
                    str_25 = sr25.ReadToEnd();
                    sr25.Close();
                }
                sr1.Close();
                sr2.Close();
                sr21.Close();
                sr22.Close();
                sr23.Close();
                // The character class [a-fA-F0-9] holds hex digits in either case; a MAC that
                // fails to match sets Mac to an empty string.
                pattern = @"MAC=""([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+)""";
                string pattern1 = @"IP=""(\d+).(\d+).(\d+).(\d+)""";
                string pattern2 = @"NETMASK=""(\d+).(\d+).(\d+).(\d+)""";
                string pattern3 = @"GATEWAY=""(\d+).(\d+).(\d+).(\d+)""";
                string pattern4 = @"BOOTPROTO=""([a-zA-Z]+)""";

                string pattern5 = @"nameserver (\d+).(\d+).(\d+).(\d+)";
                // Takes the first run of digits in the file. For a file holding "8080\n" the
                // result is "8080".
                string pattern21 = "([0-9]+)";

                string pattern22 = "Port ([0-9]+)";

                string pattern23 = "([0-9]+)";

                string pattern24 = "([0-9]+)";


                m = Regex.Match(str1, pattern4);
                _ram.SmartLan.BootProto = m.ToString().Replace("\"", "").Replace("BOOTPROTO=", "");
                m = Regex.Match(str1, pattern);
                _ram.SmartLan.Mac = m.ToString().Replace("\"", "").Replace("MAC=", "");
                m = Regex.Match(str1, pattern1);
                _ram.SmartLan.IP = m.ToString().Replace("\"", "").Replace("IP=", "");

                m = Regex.Match(str_21, pattern21);

                try
                {
                    // An empty match or a digit run too large for Int32 throws, and the catch then
                    // stores port 0.
                    _ram.SmartLan.Port = Convert.ToInt32(m.ToString());
                }
                catch
                {
                    _ram.SmartLan.Port = 0;
                }
                m = Regex.Match(str1, pattern2);
                _ram.SmartLan.Netmask = m.ToString().Replace("\"", "").Replace("NETMASK=", "");
                m = Regex.Match(str1, pattern3);
                _ram.SmartLan.Gateway = m.ToString().Replace("\"", "").Replace("GATEWAY=", "");
                m = Regex.Match(str_2, pattern5);
                _ram.SmartLan.DNS = m.ToString().Replace("\"", "").Replace("nameserver ", "");
                // Only an exact lower-case "dhcp" gives Protocollo 1. "static", "DHCP" or a
                // missing BOOTPROTO all give 0.
                m = Regex.Match(str1, pattern4);
                if (m.ToString().Replace("\"", "").Replace("BOOTPROTO=", "") == "dhcp")
                    _ram.SmartLan.Protocollo = 1;
                else
                    _ram.SmartLan.Protocollo = 0;


                // Splits on single spaces after trimming. "admin secret" gives user "admin" and
                // password "secret". "admin" alone gives an empty password. An empty file gives
                // one empty token, so both stay empty. Three or more tokens, including double
                // spaces between two words, clear both.
                string[] param = str_22.Trim().Split(new char[] { ' ' });
                switch (param.Length)
                {
                    case 0:
                        _ram.SmartLan.NomeUtente = "";
                        _ram.SmartLan.Password = "";
                        break;
                    case 1:
                        _ram.SmartLan.NomeUtente = param[0].Trim();
                        _ram.SmartLan.Password = "";
                        break;
                    case 2:
                        _ram.SmartLan.NomeUtente = param[0].Trim();
                        _ram.SmartLan.Password = param[1].Trim();
                        break;
                    default:
                        _ram.SmartLan.NomeUtente = "";
                        _ram.SmartLan.Password = "";
                        break;
                }
                // Takes the first "Port N" anywhere in boa.conf, even inside a longer word, and
                // keeps it as a string. "Port 80" gives "80".
                m = Regex.Match(str_23, pattern22);
                _ram.SmartLan.WebServerPort = m.ToString().Replace("\"", "").Replace("Port ", "");
                // When sslport is unavailable, "443" is stored. Otherwise the first digit run is
                // used, or "" if there is none.
                if (riuscitoPort)
                {
                    m = Regex.Match(str_24, pattern23);
                    _ram.SmartLan.SSLPort = m.ToString();
                }
                else
                {
                    _ram.SmartLan.SSLPort = "443";
                }
                // "-" marks that no timeout file was read.
                if (riuscitoTimeout)
                {
                    m = Regex.Match(str_25, pattern24);
                    _ram.SmartLan.Timeout = m.ToString();
                }
                else
                {
                    _ram.SmartLan.Timeout = "-";
                }
                // The bar is hidden here only on the success path.
                progress_bar.Visible = false;
            }
            else
            {
                // The connection did not open, so the object is closed and false is returned.
                x.close();
                riuscito = false;
            }

            return riuscito;
        }
        /// <summary>
        /// Chooses the maps transport from TipoComm: 1 for FTP, 4 for the cloud, and any other
        /// value reports string 181.
        /// </summary>
        public bool LeggiSchedaLAN_MAPS(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            if (_DatiSeriale.TipoComm == 1)
            {
                return LeggiSchedaLAN_MAPS_FTP(ref _ram,DatiGlobali,ref progress_bar);
            }
            else if (_DatiSeriale.TipoComm == 4)
            {
                return LeggiSchedaLAN_MAPS_CLOUD(ref _ram, DatiGlobali, ref progress_bar);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }
        }
        /// <summary>
        /// Downloads /etc/remotize/maps.xml through the cloud API and loads it. If the cloud
        /// SD-card check returns 0, it also fetches every map and map object. Returns false only
        /// when the maps.xml download call does not return 0.
        /// </summary>
        public bool LeggiSchedaLAN_MAPS_CLOUD(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            bool riuscito = true;
            string default_ip;
            int default_port;
            // default_ip is passed to the map download helpers below; the port is parsed as in the
            // other methods.
            string[] curr_default = _DatiSeriale.IPAddress.Split(new char[] { ':' });
            default_ip = curr_default[0].Trim();
            if (curr_default.Length > 1)
                default_port = Convert.ToInt32(curr_default[1].Trim());
            else
                default_port = 5004;
            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            // Three steps: one done immediately, one after maps.xml, and one at the end.
            progress_bar.Maximum = 3;
            progress_bar.Value = 0;
            progress_bar.Value += 1;
            myLib.MyCloud_FTP ftp_calls_ts = new myLib.MyCloud_FTP();
 
            Personal.personalSettings personalSett = new Personal.personalSettings();
            string[] parti_fixture = new string[1];
            parti_fixture[0] = "/etc/remotize/maps.xml";
            // The token is looked up in TokenCloud by the cloud user name. The file goes to
            // path_data, and a result of 0 means the call succeeded.
            if (ftp_calls_ts.FtpDownloadFile(personalSett.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                parti_fixture, _datiglob.path_data) == 0)
            {
                // The existence check uses _datiglob.path_data while loading uses
                // DatiGlobali.path_data, so both must name the same folder. A call that returns 0
                // without producing the file clears the map info.
                if (!System.IO.File.Exists(_datiglob.path_data + "maps.xml"))
                    PulisciInfoMaps();
                else
                    CaricaFileMAPS(ref _ram, DatiGlobali.path_data + "maps.xml");
                progress_bar.Value += 1;
                // Map images and objects are downloaded only when the SD-card check returns 0.
                if (general.VerifyConnSDCard_Cloud(personalSett.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], 
                    _datiglob.path_data) == 0)
                {

                    general.DownLoadAllMap(_datiglob, ref _ram, default_ip, "root", _DatiSeriale.PasswordTCP.Trim());
                    general.DownLoadAllMapObject(_datiglob, ref _ram, default_ip, "root", _DatiSeriale.PasswordTCP.Trim());
                  
                }
            }
            else
                riuscito = false;
           progress_bar.Value += 1;
           progress_bar.Visible = false;
            return riuscito;
        }
        /// <summary>
        /// Same flow as the cloud variant, but over the Janus FTP session. The bar is shown only
        /// after the connection succeeds, and the session is closed on both paths.
        /// </summary>
        public bool LeggiSchedaLAN_MAPS_FTP(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            string default_ip;
            int default_port;
            string[] curr_default = _DatiSeriale.IPAddress.Split(new char[] { ':' });
            bool riuscito = true;
            default_ip = curr_default[0].Trim();
            if (curr_default.Length > 1)
                default_port = Convert.ToInt32(curr_default[1].Trim());
            else
                default_port = 5004;
            if (_DatiSeriale.TipoComm == 0)
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }
            Janus.JanusFTP x = new Janus.JanusFTP(default_ip);
            try
            {
                x.janus_user = "root";
                x.janus_pass = _DatiSeriale.PasswordTCP.Trim();
                x.open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            if (x.janus_status)
            {
                progress_bar.Visible = true;
                progress_bar.Minimum = 0;
                progress_bar.Maximum = 3;
                progress_bar.Value = 0;
                progress_bar.Value += 1;
                // A failed maps.xml download clears the map info but does not stop the method,
                // which still returns true.
                if (x.getfile("maps.xml", "/etc/remotize", DatiGlobali.path_data + @"/maps.xml", 1) < 0)
                    PulisciInfoMaps();
                else
                    CaricaFileMAPS(ref _ram, DatiGlobali.path_data + @"maps.xml");
                progress_bar.Value += 1;
    
                // VerifySDCard returns a bool, unlike the cloud check, which returns 0 on success.
                if (general.VerifySDCard(default_ip, "root", _DatiSeriale.PasswordTCP.Trim(), _datiglob.path_data))
                {
                 
                    general.DownLoadAllMap(_datiglob, ref _ram, default_ip, "root", _DatiSeriale.PasswordTCP.Trim());
                    general.DownLoadAllMapObject(_datiglob, ref _ram, default_ip, "root", _DatiSeriale.PasswordTCP.Trim());
                }
                progress_bar.Value += 1;
                progress_bar.Visible = false;
            }
            else
                riuscito = false;
            x.close();
            return riuscito;
        }
        /// <summary>
        /// Runs an SD-card connection check first and returns false without any message if it does
        /// not return 0. It then loads maps.xml over FTP and downloads maps through the _SLAN
        /// helpers. Once past the check it returns true in every case except TipoComm 0.
        /// </summary>
        public bool LeggiSchedaLAN_MAPS_SLAN(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            string default_ip;
            int default_port;
            string[] curr_default = _DatiSeriale.IPAddress.Split(new char[] { ':' });
            default_ip = curr_default[0].Trim();
            if (curr_default.Length > 1)
                default_port = Convert.ToInt32(curr_default[1].Trim());
            else
                default_port = 5004;
            // The connection check happens before the progress bar is shown, so a failure leaves
            // the bar untouched.
            if (general.VerifyConnSDCard(default_ip, "root", _DatiSeriale.PasswordTCP.Trim(), _datiglob.path_data) == 0)
            {
                progress_bar.Visible = true;
                progress_bar.Minimum = 0;
                progress_bar.Maximum = 3;
                progress_bar.Value = 0;
                if (_DatiSeriale.TipoComm == 0)
                {
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                    return false;
                }
                Janus.JanusFTP x = new Janus.JanusFTP(default_ip);
                try
                {
                    x.janus_user = "root";
                    x.janus_pass = _DatiSeriale.PasswordTCP.Trim();
                    x.open();
                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                progress_bar.Value += 1;
                if (x.getfile("maps.xml", "/etc/remotize", DatiGlobali.path_data + @"/maps.xml", 1) < 0)
                    PulisciInfoMaps();
                else
                    CaricaFileMAPS(ref _ram, DatiGlobali.path_data + @"maps.xml");
                progress_bar.Value += 1;
                // The _SLAN helpers get the same host, user and password as the non-SLAN ones used
                // by the FTP and cloud paths.
                general.DownLoadAllMap_SLAN(_datiglob, ref _ram, default_ip, "root", _DatiSeriale.PasswordTCP.Trim());
                general.DownLoadAllMapObject_SLAN(_datiglob, ref _ram, default_ip, "root", _DatiSeriale.PasswordTCP.Trim());
                progress_bar.Value += 1;
                x.close();
                progress_bar.Visible = false;
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// Chooses the ONVIF camera transport from TipoComm, with the same 1, 4 and other cases as
        /// the maps dispatcher.
        /// </summary>
        public bool LeggiXmlCamera(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            if (_DatiSeriale.TipoComm == 1)
            {
                return LeggiXmlCamera_FTP(ref _ram, DatiGlobali, ref progress_bar);
            }
            else if (_DatiSeriale.TipoComm == 4)
            {
                return LeggiXmlCamera_CLOUD(ref _ram, DatiGlobali, ref progress_bar);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }
        }

        /// <summary>
        /// Downloads /etc/onvif.xml through the cloud API URL, unlike the maps path, which uses the
        /// data URL. A result of 0 leads to loading the file, or clearing the ONVIF info if the
        /// file is absent. Any other result returns false.
        /// </summary>
        public bool LeggiXmlCamera_CLOUD(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            bool riuscito = true;
            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            progress_bar.Maximum = 2;
            progress_bar.Value = 0;
            myLib.MyCloud_FTP ftp_calls_ts = new myLib.MyCloud_FTP();
            
            Personal.personalSettings personalSett = new Personal.personalSettings();

            progress_bar.Value += 1;
            string[] parti_fixture = new string[1];
            parti_fixture[0] = "/etc/onvif.xml";
            if (ftp_calls_ts.FtpDownloadFile(personalSett.centrale5_Url_Api_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud],
                parti_fixture, _datiglob.path_data) == 0)
            {
                // As with maps, the existence check uses _datiglob.path_data and the load uses
                // DatiGlobali.path_data.
                if (!System.IO.File.Exists(_datiglob.path_data + "onvif.xml"))
                    PulisciInfoOnvif();
                else
                    CaricaFileONVIF(ref _ram, DatiGlobali.path_data + @"onvif.xml");

            }
           else
                riuscito = false;
            progress_bar.Value += 1;
            progress_bar.Visible = false;
            return riuscito;
        }
        /// <summary>
        /// Fetches /etc/onvif.xml over FTP and loads it, or clears the ONVIF info when getfile is
        /// negative. Returns true for every TipoComm other than 0; a failed open only shows a
        /// message box.
        /// </summary>
        public bool LeggiXmlCamera_FTP(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref System.Windows.Forms.ToolStripProgressBar progress_bar)
        {
            string default_ip;
            int default_port;
            string[] curr_default = _DatiSeriale.IPAddress.Split(new char[] { ':' });
            default_ip = curr_default[0].Trim();
            if (curr_default.Length > 1)
                default_port = Convert.ToInt32(curr_default[1].Trim());
            else
                default_port = 5004;
            progress_bar.Visible = true;
            progress_bar.Minimum = 0;
            progress_bar.Maximum = 3;
            progress_bar.Value = 0;
            if (_DatiSeriale.TipoComm == 0)
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }
            Janus.JanusFTP x = new Janus.JanusFTP(default_ip);
            try
            {
                x.janus_user = "root";
                x.janus_pass = _DatiSeriale.PasswordTCP.Trim();
                x.open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            progress_bar.Value += 1;
            if (x.getfile("onvif.xml", "/etc", DatiGlobali.path_data + @"/onvif.xml", 1) < 0)
                PulisciInfoOnvif();
            else
                CaricaFileONVIF(ref _ram, DatiGlobali.path_data + @"onvif.xml");
            // Two increments bring the bar to its Maximum of 3 before it is hidden.
            progress_bar.Value += 1;
            progress_bar.Value += 1;
            x.close();
            progress_bar.Visible = false;
            return true;
        }
        /// <summary>
        /// Writes the cameras in _ram.TelecamereOnvif to FileNameInfo as a DataSet named "onvif"
        /// whose table "camera" has one row per camera. When there are no cameras, because the
        /// array is null or empty, the file is deleted instead. Returns false if any step throws
        /// and true otherwise.
        /// </summary>
        private bool CreaFileOnvif(general.Tag_RAM_Globale _ram, string FileNameInfo)
        {
            try
            {
                System.Data.DataSet dataset = new DataSet("onvif");
                dataset.Tables.Add("camera");
                // All twenty columns are strings; the order in which they are added to the table
                // fixes the positions used in the row arrays below.
                DataColumn colonna = new DataColumn("id", Type.GetType("System.String"));
                DataColumn colonna1 = new DataColumn("ip", Type.GetType("System.String"));
                DataColumn colonna2 = new DataColumn("port", Type.GetType("System.String"));
                DataColumn colonna3 = new DataColumn("user", Type.GetType("System.String"));
                DataColumn colonna4 = new DataColumn("pass", Type.GetType("System.String"));
                DataColumn colonna6 = new DataColumn("ssl", Type.GetType("System.String"));
                DataColumn colonna7 = new DataColumn("freq", Type.GetType("System.String"));
                DataColumn colonna8 = new DataColumn("pre", Type.GetType("System.String"));
                DataColumn colonna9 = new DataColumn("post", Type.GetType("System.String"));
                DataColumn colonna10 = new DataColumn("name", Type.GetType("System.String"));
                DataColumn colonna11 = new DataColumn("profile_token", Type.GetType("System.String"));
                DataColumn colonna12 = new DataColumn("profile", Type.GetType("System.String"));
                DataColumn colonna13 = new DataColumn("snapshot_uri", Type.GetType("System.String"));
                DataColumn colonna14 = new DataColumn("snapshot_uri_nousername", Type.GetType("System.String"));
                DataColumn colonna15 = new DataColumn("stream_uri", Type.GetType("System.String"));
                DataColumn colonna16 = new DataColumn("stream_uri_nousername", Type.GetType("System.String"));
                DataColumn colonna17 = new DataColumn("profililetti", Type.GetType("System.String"));
                DataColumn colonna18 = new DataColumn("ptz", Type.GetType("System.String"));
                DataColumn colonna19 = new DataColumn("preset", Type.GetType("System.String"));
                DataColumn colonna20 = new DataColumn("ptz_d", Type.GetType("System.String"));

                // The position of each column here must match the index written in n[] for that
                // field; inserting a column means shifting every later index.
                dataset.Tables["camera"].Columns.Add(colonna);
                dataset.Tables["camera"].Columns.Add(colonna1);
                dataset.Tables["camera"].Columns.Add(colonna2);
                dataset.Tables["camera"].Columns.Add(colonna3);
                dataset.Tables["camera"].Columns.Add(colonna4);
                dataset.Tables["camera"].Columns.Add(colonna6);
                dataset.Tables["camera"].Columns.Add(colonna7);
                dataset.Tables["camera"].Columns.Add(colonna8);
                dataset.Tables["camera"].Columns.Add(colonna9);
                dataset.Tables["camera"].Columns.Add(colonna10);
                dataset.Tables["camera"].Columns.Add(colonna11);
                dataset.Tables["camera"].Columns.Add(colonna12);
                dataset.Tables["camera"].Columns.Add(colonna13);
                dataset.Tables["camera"].Columns.Add(colonna14);
                dataset.Tables["camera"].Columns.Add(colonna15);
                dataset.Tables["camera"].Columns.Add(colonna16);
                dataset.Tables["camera"].Columns.Add(colonna17);
                dataset.Tables["camera"].Columns.Add(colonna18);
                dataset.Tables["camera"].Columns.Add(colonna19);
                dataset.Tables["camera"].Columns.Add(colonna20);
                if (_ram.TelecamereOnvif != null)
                {
                    for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    {
                        // Twenty slots, one per column. Text fields that are null are written as
                        // "".
                        object[] n = new object[20];

                        n[0] = "";
                        n[0] = _ram.TelecamereOnvif[i].id;
                        n[1] = "";
                        if (_ram.TelecamereOnvif[i].ip != null)
                            n[1] = _ram.TelecamereOnvif[i].ip;
                        n[2] = "";
                        n[2] = _ram.TelecamereOnvif[i].porta.ToString();
                        n[3] = "";
                        if (_ram.TelecamereOnvif[i].username != null)
                            n[3] = _ram.TelecamereOnvif[i].username;
                        n[4] = "";
                        if (_ram.TelecamereOnvif[i].password != null)
                            n[4] = _ram.TelecamereOnvif[i].password;
                        n[5] = "";
                        // SSL is stored as "1" or "0", not as a boolean.
                        n[5] =  _ram.TelecamereOnvif[i].isSSL ? "1":"0";
                        n[6] = "";
                        n[6] = _ram.TelecamereOnvif[i].freq.ToString();
                        n[7] = "";
                        n[7] = _ram.TelecamereOnvif[i].pre.ToString();
                        n[8] = "";
                        n[8] = _ram.TelecamereOnvif[i].post.ToString();
                        n[9] = "";
                        if (_ram.TelecamereOnvif[i].descrizione != null)
                            n[9] = _ram.TelecamereOnvif[i].descrizione;
                        n[10] = "";
                        if (_ram.TelecamereOnvif[i].profile_token != null)
                            n[10] = _ram.TelecamereOnvif[i].profile_token;
                        n[11] = "";
                        if (_ram.TelecamereOnvif[i].profile_name != null)
                            n[11] = _ram.TelecamereOnvif[i].profile_name;
                        // Column 12 holds the snapshot URI rebuilt with the camera's user and
                        // password by AggiungiCredenzialiURL, and column 13 holds the plain URI.
                        // The stream URI follows the same pattern in columns 14 and 15.
                        n[12] = AggiungiCredenzialiURL(_ram.TelecamereOnvif[i].snapshot_uri, _ram.TelecamereOnvif[i].username, _ram.TelecamereOnvif[i].password);
                        n[13] = "";
                        if (_ram.TelecamereOnvif[i].snapshot_uri != null)
                            n[13] = _ram.TelecamereOnvif[i].snapshot_uri;
                        n[14] = AggiungiCredenzialiURL(_ram.TelecamereOnvif[i].stream_uri, _ram.TelecamereOnvif[i].username, _ram.TelecamereOnvif[i].password);
                        n[15] = "";
                        if (_ram.TelecamereOnvif[i].stream_uri != null) n[15] = _ram.TelecamereOnvif[i].stream_uri;
                        n[16] = "";
                        if (_ram.TelecamereOnvif[i].sProfiliLetti != null) n[16] = _ram.TelecamereOnvif[i].sProfiliLetti;
                        n[17] = "";
                        if (_ram.TelecamereOnvif[i].ptz != null) n[17] = _ram.TelecamereOnvif[i].ptz;
                        n[18] = "";
                        // Presets are joined with Separatore2 and the trailing separator is cut
                        // off. With presets "1" and "2" and a separator of ";", "1;2;" becomes
                        // "1;2". With no presets the field stays "".
                        string pr_conc = "";
                        if (_ram.TelecamereOnvif[i].ListaPreset != null)
                        {
                            for (int pr = 0; pr < _ram.TelecamereOnvif[i].ListaPreset.Length; pr++)
                            {
                                pr_conc = pr_conc + _ram.TelecamereOnvif[i].ListaPreset[pr] + Separatore2;
                            }
                        }
                        // The cut happens only when the text is longer than one separator, so a
                        // single empty preset leaves just the separator.
                        if (pr_conc.Length > Separatore2.Length)
                            pr_conc = pr_conc.Substring(0, pr_conc.Length - Separatore2.Length);
                        n[18] = pr_conc;
                        // ptz_d is assigned with no null check, unlike the other text fields.
                        n[19] = _ram.TelecamereOnvif[i].ptz_d;
                        dataset.Tables["camera"].Rows.Add(n);
                    }
                }
                // Writing only when rows exist keeps an empty file from being written; File.Delete
                // does not throw when the file is already absent.
                if (dataset.Tables["camera"].Rows.Count > 0)
                {
                    dataset.WriteXml(FileNameInfo);
                }
                else
                {
                    File.Delete(FileNameInfo);
                }
                return true;

            }
            catch
            {
                // Any failure while building or writing the file, including a failed delete, is
                // reported only as false.
                return false;
            }


        }
    }
}
