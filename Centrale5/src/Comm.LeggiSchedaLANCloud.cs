/*
 * Loads the LAN board's settings from a device over the cloud into the shared _ram structure, and
 * holds helpers that reset parts of that structure to defaults. LeggiSchedaLAN picks the FTP or
 * the cloud reader from the connection type. The cloud reader downloads a fixed list of remote
 * configuration files into path_data, checks which ones arrived with File.Exists, and parses each
 * one with regular expressions. Five files are required, and the read returns false when any of
 * them is absent; the others are optional and either feed a parser such as CaricaFileDynDns or
 * CaricaFileMODBUS or trigger a Pulisci reset that writes defaults. Parsers take the whole regex
 * match, keyword included, then strip the keyword and quotes with Replace, so a missing key yields
 * an empty string.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using myLib;
using Personal;
using globaldef;
using static Centrale5.general;



namespace Centrale5
{
    internal partial class Comm
    {
        //CARICAMENTO DATI DYNDNS LETTI DA FILE
        private void CaricaFileDynDns(globaldatatype DatiGlobali)
        {
            // Parses the downloaded DynDNS configuration text into the DynDNS fields of the class
            // field _ram. An I/O failure here propagates to the caller, whose catch turns it into
            // a false result. The single Match is reused for every key, and each key is read from
            // its first occurrence only.
            Match m;

            // The file is read whole into testo so that every pattern below scans the same text;
            // the reader is closed before any parsing.
            System.IO.StreamReader sr = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "inadyn.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read));
            string testo = sr.ReadToEnd();
            sr.Close();

            string updatetimer = "update_period_sec ([0-9]+)";
            // The character class does not include whitespace, so the value ends at the first
            // space or line break after the keyword.
            string username = @"username ([\w\d:#@%/;$()~_?\+-=\\\.,&]+)";
            // Any run of non-whitespace characters after the keyword.
            string password = @"password (\S+)";
            string dyndns_method = @"dyndns_system ([a-zA-Z0-9\@\.-_\-]+)";
            string domainname = @"alias ([\w\d:#@%/;$()~_?\+-=\\\.,&]+)";
            string server_name = @"server-name ([\w\d:#@%/;$()~_?\+-=\\\.,&]+)";

            // Backslash-escaped spaces become plain spaces before any pattern runs, so every later
            // match sees the unescaped text.
            testo = testo.Replace("\\ ", " ");

            m = Regex.Match(testo, updatetimer);
            // The match text includes the keyword, so the keyword and any quotes are stripped to
            // leave the value. For update_period_sec 600 the result is 600. With no such line the
            // match is empty and the field becomes an empty string.
            _ram.SmartLan.DynDNSRefresh = m.ToString().Replace("\"", "").Replace("update_period_sec ", "");

            m = Regex.Match(testo, username);
            _ram.SmartLan.DynDNSUsername = m.ToString().Replace("\"", "").Replace("username ", "");

            m = Regex.Match(testo, password);
            // Every double quote is removed wherever it appears in the match, not just at the
            // ends.
            _ram.SmartLan.DynDNSPassword = m.ToString().Replace("\"", "").Replace("password ", "");

            // The server-name line is matched once here and then tested in whichever
            // personalization branch applies below.
            m = Regex.Match(testo, server_name);
            // The four branches share the same provider mapping and differ only in the server-name
            // line that selects customTalmenex. The isBrirolix and isBrirolix2 branches compare
            // against the same line.
            if (_MyPers.isLorvivo)
            {
                // The whole match, with quotes removed, must equal the fixed server-name line
                // exactly. A hit selects customTalmenex and skips the dyndns_system lookup.
                if (m.ToString().Replace("\"", "") == "server-name dns.hesacloud.com") _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.customTalmenex;
                else
                {
                    // The dyndns_system line is read only when the server-name test fails. m is
                    // overwritten here, so it no longer holds the server-name match.
                    m = Regex.Match(testo, dyndns_method);

                    // Each case is the full matched line with quotes removed; the listed lines map
                    // to provider types. Any other text, including an empty match, sets type 0.
                    switch (m.ToString().Replace("\"", ""))
                    {
                        case "dyndns_system dyndns@dyndns.org":
                        case "dyndns_system default@dyndns.org":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.dyndns;
                            break;

                        case "dyndns_system default@freedns.afraid.org":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.freedns;
                            break;

                        case "dyndns_system default@no-ip.com":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.noip;
                            break;

                        case "dyndns_system custom@http_svr_basic_auth":
                        case "system custom@http_srv_basic_auth":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.custom;
                            break;

                        default:
                            _ram.SmartLan.DynDNSType = 0;
                            break;
                    }
                }
            }
            else if (_MyPers.isBrirolix)
            {
                // Same test as the first branch, against this personalization's server-name line.
                if (m.ToString().Replace("\"", "") == "server-name dns.brirolixcloud.it") _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.customTalmenex;
                else
                {
                    m = Regex.Match(testo, dyndns_method);

                    switch (m.ToString().Replace("\"", ""))
                    {
                        case "dyndns_system dyndns@dyndns.org":
                        case "dyndns_system default@dyndns.org":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.dyndns;
                            break;

                        case "dyndns_system default@freedns.afraid.org":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.freedns;
                            break;

                        case "dyndns_system default@no-ip.com":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.noip;
                            break;

                        case "dyndns_system custom@http_svr_basic_auth":
                        case "system custom@http_srv_basic_auth":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.custom;
                            break;

                        default:
                            _ram.SmartLan.DynDNSType = 0;
                            break;
                    }
                }
            }
            else if (_MyPers.isBrirolix2)
            {
                // Same server-name line as the previous branch, so both personalizations classify
                // identically.
                if (m.ToString().Replace("\"", "") == "server-name dns.brirolixcloud.it") _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.customTalmenex;
                else
                {
                    m = Regex.Match(testo, dyndns_method);

                    switch (m.ToString().Replace("\"", ""))
                    {
                        case "dyndns_system dyndns@dyndns.org":
                        case "dyndns_system default@dyndns.org":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.dyndns;
                            break;

                        case "dyndns_system default@freedns.afraid.org":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.freedns;
                            break;

                        case "dyndns_system default@no-ip.com":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.noip;
                            break;

                        case "dyndns_system custom@http_svr_basic_auth":
                        case "system custom@http_srv_basic_auth":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.custom;
                            break;

                        default:
                            _ram.SmartLan.DynDNSType = 0;
                            break;
                    }
                }
            }
            else
            {
                // The branch used when no personalization flag is set.
                if (m.ToString().Replace("\"", "") == "server-name dns.panelcloud.example") _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.customTalmenex;
                else
                {
                    m = Regex.Match(testo, dyndns_method);

                    switch (m.ToString().Replace("\"", ""))
                    {
                        case "dyndns_system dyndns@dyndns.org":
                        case "dyndns_system default@dyndns.org":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.dyndns;
                            break;

                        case "dyndns_system default@freedns.afraid.org":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.freedns;
                            break;

                        case "dyndns_system default@no-ip.com":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.noip;
                            break;

                        case "dyndns_system custom@http_svr_basic_auth":
                        case "system custom@http_srv_basic_auth":
                            _ram.SmartLan.DynDNSType = (int)personalSettings.enumDynDnsList.custom;
                            break;

                        default:
                            _ram.SmartLan.DynDNSType = 0;
                            break;
                    }
                }
            }

            // The alias value becomes the domain name. Only the first alias line is read, so any
            // further aliases are ignored.
            m = Regex.Match(testo, domainname);
            _ram.SmartLan.DynDNSDomainName = m.ToString().Replace("\"", "").Replace("alias ", "");
        }

        /// <summary>
        /// Fallback mail settings that the cloud reader uses when the mail client file or its
        /// configuration is absent. The timeout becomes 60 and TLS, STARTTLS and authentication are
        /// switched off, each stored as text.
        /// </summary>
        private void PulisciInfoEmailSmartLan_Timeout_SSL()
        {
            _ram.SmartLan.MailTimeout = "60";
            _ram.SmartLan.MailTLSSSL = "off";
            _ram.SmartLan.MailSTARTTLS = "off";
            _ram.SmartLan.MailChkAuth = "off";
        }

        //ROUTINE PER PULIZIA DATI MAPS
        private void PulisciInfoMaps()
        {
            // Marks every map slot absent. Here -1 stands for no solution and no map id, and the
            // file contents are dropped by setting them to null.
            for (int i = 0; i < general.MAX_MAPS; i++)
            {
                _ram.Map[i].Presente = false;
                _ram.Map[i].IDSoluzione = -1;
                _ram.Map[i].Img = "";
                _ram.Map[i].IDMap = -1;
                _ram.Map[i].File = null;
                _ram.Map[i].FileName = "";
            }

            // Applies the same reset to every map object slot. Ids, agent, panel and link go to
            // -1, position and size go to 0, and all ten file fields go to null.
            for (int i = 0; i < general.MAX_MAP_OBJECTS; i++)
            {
                _ram.MapObject[i].Presente = false;
                _ram.MapObject[i].IDSoluzione = -1;
                _ram.MapObject[i].Img = "";
                _ram.MapObject[i].IDMap = -1;
                _ram.MapObject[i].Type = "";
                _ram.MapObject[i].Agent = -1;
                _ram.MapObject[i].Panel = -1;
                _ram.MapObject[i].Link = -1;
                _ram.MapObject[i].PosX = 0;
                _ram.MapObject[i].PosY = 0;
                _ram.MapObject[i].SizeH = 0;
                _ram.MapObject[i].SizeW = 0;
                _ram.MapObject[i].File = null;
                _ram.MapObject[i].File2 = null;
                _ram.MapObject[i].File3 = null;
                _ram.MapObject[i].File4 = null;
                _ram.MapObject[i].File5 = null;
                _ram.MapObject[i].File6 = null;
                _ram.MapObject[i].File7 = null;
                _ram.MapObject[i].File8 = null;
                _ram.MapObject[i].File9 = null;
                _ram.MapObject[i].File10 = null;
                _ram.MapObject[i].FileName = "";
            }
        }
        //PULIZIA INFORMAZIONI EMAIL ENTRY PANEL
        private void PulisciInfoEmailSmartLan()
        {
            // Clears the mail server data, the address book and the per-event mail records that
            // CaricaFileEMAIL would otherwise fill. The cloud reader calls it when email.xml is
            // absent.
            int i;
            _ram.SmartLan.ObjectEmailMessage = "";
            _ram.SmartLan.MailServerAddress = "";
            _ram.SmartLan.MailServerPort = "";
            _ram.SmartLan.MailSender = "";
            // The address book has 20 entries. Each entry keeps its 1-based ID, so entry i still
            // shows as i+1 after the reset; only the name and address are cleared.
            for (i = 0; i < 20; i++)
            {
                _ram.SmartLan.AddressBook[i].ID = (short)(i + 1);
                _ram.SmartLan.AddressBook[i].Nome = "";
                _ram.SmartLan.AddressBook[i].EMail = "";
            }
            // There is one EMailA and one EMailR record per event index, both with 1-based IDs.
            // The two arrays are told apart by Mode, 0 for EMailA and 1 for EMailR. The reset
            // restores those modes and clears selection, address, body, log flag and attachment.
            for (i = 0; i < general.MAX_NUM_EVENTI; i++)
            {
                _ram.SmartLan.EMailA[i].ID = i + 1;
                _ram.SmartLan.EMailA[i].Sel = false;
                _ram.SmartLan.EMailA[i].Mode = 0;
                _ram.SmartLan.EMailA[i].Address = 0;
                _ram.SmartLan.EMailA[i].Body = "";
                _ram.SmartLan.EMailA[i].InsLog = false;
                _ram.SmartLan.EMailA[i].Attachment = "";

                _ram.SmartLan.EMailR[i].ID = i + 1;
                _ram.SmartLan.EMailR[i].Sel = false;
                _ram.SmartLan.EMailR[i].Mode = 1;
                _ram.SmartLan.EMailR[i].Address = 0;
                _ram.SmartLan.EMailR[i].Body = "";
                _ram.SmartLan.EMailR[i].InsLog = false;
                _ram.SmartLan.EMailR[i].Attachment = "";
            }
        }

        //PULIZIA DATI VIDEO
        private void PulisciInfoOnvif()
        {
            // With no camera array nothing is reset. Otherwise each existing element is cleared in
            // place, and the array keeps its length.
            if (_ram.TelecamereOnvif != null)
            {
                for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                {
                    _ram.TelecamereOnvif[i].id = 0;
                    _ram.TelecamereOnvif[i].descrizione = "";
                    _ram.TelecamereOnvif[i].ip = "";
                    _ram.TelecamereOnvif[i].porta = 0;
                    _ram.TelecamereOnvif[i].username = "";
                    _ram.TelecamereOnvif[i].password = "";
                    _ram.TelecamereOnvif[i].profile_token = "";
                    _ram.TelecamereOnvif[i].profile_name = "";
                    _ram.TelecamereOnvif[i].freq = 0;
                    _ram.TelecamereOnvif[i].pre = 0;
                    _ram.TelecamereOnvif[i].post = 0;
                    _ram.TelecamereOnvif[i].snapshot_uri = "";
                    _ram.TelecamereOnvif[i].stream_uri = "";
                    _ram.TelecamereOnvif[i].isSSL = false;
                    _ram.TelecamereOnvif[i].sProfiliLetti = "";
                }
            }
        }

        //CARICAMENTO DATI MODBUS
        private bool CaricaFileMODBUS(ref Tag_RAM_Globale _ram, globaldatatype DatiGlobali)
        {
            // Any failure returns false, including a missing file or a port that cannot be parsed
            // even by the fallback. Values parsed before the failure stay in _ram.
            try
            {
                //****CARICAMENTO IMPOSTAZIONI MODBUS**********

                System.IO.StreamReader sr = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "modbus.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                // Writes in this method go to the ref parameter _ram, which hides the class field
                // of the same name.
                string testo = sr.ReadToEnd();
                sr.Close();

                // Each pattern takes the first key=value occurrence. The match still includes the
                // key, which the parses below strip.
                string sEnabled = "enabled=([a-zA-Z]+)";
                string sPorta = "port=([0-9]+)";
                string sCode = "code=([0-9]+)";

                Match m = Regex.Match(testo, sEnabled);
                // Convert.ToBoolean accepts true or false in any letter case. Other text or an
                // empty match throws; the exception is swallowed, so EnabledModbus keeps its
                // previous value.
                try
                {
                    _ram.SmartLan.EnabledModbus = Convert.ToBoolean(m.ToString().Replace("enabled=", "").Trim());
                }
                catch { }

                m = Regex.Match(testo, sPorta);
                try
                {
                    _ram.SmartLan.PortModbus = Convert.ToInt32(m.ToString().Replace("port=", "").Trim());
                }
                catch
                {
                    // Fallback for when the digits after port= do not parse, for example when none
                    // follow the key. The pattern now needs a line break before port= and takes
                    // every character from code 1 to 255 up to the end of the text, then cuts at
                    // the next line break. For example, port=abc followed by code=1 gives abc,
                    // which then fails to convert.
                    sPorta = Environment.NewLine.ToString() + "port=([\x1-\xFF]+)";
                    m = Regex.Match(testo, sPorta);
                    string ritorno = m.ToString().Replace("port=", "").Trim();
                    // An empty result skips the cut, but Convert.ToInt32 of an empty string
                    // throws, so the method then returns false through the outer catch.
                    if (ritorno != "") ritorno = ritorno.Substring(0, ritorno.IndexOf(Environment.NewLine.ToString()));
                    _ram.SmartLan.PortModbus = Convert.ToInt32(ritorno);
                }

                m = Regex.Match(testo, sCode);
                try
                {
                    _ram.SmartLan.CodeModbus = Convert.ToInt32(m.ToString().Replace("code=", "").Trim());
                }
                catch
                {
                    // Same fallback for code, except that an empty result leaves CodeModbus
                    // unchanged instead of failing.
                    sCode = Environment.NewLine.ToString() + "code=([\x1-\xFF]+)";
                    m = Regex.Match(testo, sCode);
                    string ritorno = m.ToString().Replace("code=", "").Trim();
                    if (ritorno != "") _ram.SmartLan.CodeModbus = Convert.ToInt32(ritorno);
                }
                // The cloud reader calls this method without looking at the returned value.
                return true;
            }
            catch
            {
                return false;
            }
        }

        //CARICAMENTO DATI CENTRALE
        public bool LeggiSchedaLAN(ref Tag_RAM_Globale _ram, globaldatatype DatiGlobali, ref ToolStripProgressBar  progress_bar)
        {
            // TipoComm on _DatiSeriale selects the reader. Both readers receive the same ref
            // arguments, so whichever runs fills the caller's structure and moves its progress
            // bar.
            if (_DatiSeriale.TipoComm == (int)globaldatatype.type_connessione.FTP) return LeggiSchedaLAN_FTP(ref _ram, DatiGlobali, ref progress_bar);
            else if (_DatiSeriale.TipoComm == (int)globaldatatype.type_connessione.CLOUD) return LeggiSchedaLAN_CLOUD(ref _ram, DatiGlobali, ref progress_bar);
            else
            {
                // Any other connection type shows entry 181 of the global string table and reports
                // failure without reading anything.
                MessageBox.Show(StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali, 0, true));
                return false;
            }
        }

        //ROUTINE PER PULIZIA FILE
        public void PulisciFileLocaliSmartLan()
        {

            //IMPOSTAZIONI INTERFACCIA DI RETE
            System.IO.File.Delete(_datiglob.path_data + "mailx");
            // Deletes the local copies under the plain file names the cloud download uses.
            // File.Delete does not throw when a file does not exist, so each line runs whatever a
            // previous read left behind.
            System.IO.File.Delete(_datiglob.path_data + "net.eth0");
            System.IO.File.Delete(_datiglob.path_data + "conf.def");
            System.IO.File.Delete(_datiglob.path_data + "port");
            System.IO.File.Delete(_datiglob.path_data + "sslport");
            System.IO.File.Delete(_datiglob.path_data + "timeout");
            System.IO.File.Delete(_datiglob.path_data + "key");
            System.IO.File.Delete(_datiglob.path_data + "boa.conf");
            System.IO.File.Delete(_datiglob.path_data + "upnp.conf");
            //FILE RUBRICA + EMAIL
            System.IO.File.Delete(_datiglob.path_data + "email.xml");
            System.IO.File.Delete(_datiglob.path_data + "msmtprc");
            //File DynDNS
            System.IO.File.Delete(_datiglob.path_data + "inadyn.conf");
            //File VersioneHW
            System.IO.File.Delete(_datiglob.path_data + "SLANG_NEWHW");
            //File NTP
            System.IO.File.Delete(_datiglob.path_data + "ntpclient.conf");
            //File MODBUS
            System.IO.File.Delete(_datiglob.path_data + "modbus.conf");
            //File ONVIF CAMERE
            System.IO.File.Delete(_datiglob.path_data + "onvif.xml");
            //File DATI MAPS
            System.IO.File.Delete(_datiglob.path_data + "maps.xml");
        }

        //CARICAMENTO IMPOSTAZIONI SMART LAN
        public bool LeggiSchedaLAN_CLOUD(ref Tag_RAM_Globale _ram, globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar)
        {
            // The result stays true only if the download succeeds and nothing throws. The early
            // returns for missing required files bypass it and return false directly.
            bool risposta = true;

            // These presence flags come from File.Exists: mailok follows the mail client file,
            // sslok the sslport file, and autenticazione the timeout file. Below, they decide
            // which files are read and which defaults are used.
            Boolean autenticazione = false,
                sslok = false,
                mailok = false;

            try
            {
                progress_bar.Visible = true;
                progress_bar.Minimum = 0;
                // The bar counts from 0 to 11 and is advanced after each stage of the read.
                progress_bar.Maximum = 11;
                progress_bar.Value = 0;

                // The first step is counted before the download starts.
                progress_bar.Value += 1;

                Match m;
                // The download helper and the settings object that supplies the cloud data URL
                // exist only for this call.
                MyCloud_FTP MyFTP = new MyCloud_FTP();
                personalSettings pr = new personalSettings();

                // These remote paths are fetched in one request. The checks below expect each file
                // under its name alone in path_data, for example /etc/conf.d/net.eth0 as net.eth0.
                // PulisciFileLocaliSmartLan deletes these same names.
                string[] nomi = new string[15];
                nomi[0] = "/usr/bin/mailx";
                nomi[1] = "/etc/conf.d/net.eth0";
                nomi[2] = "/etc/resolv.conf.def";
                nomi[3] = "/etc/remotize/port";
                nomi[4] = "/etc/remotize/sslport";
                nomi[5] = "/etc/remotize/timeout";
                nomi[6] = "/etc/remotize/key";
                nomi[7] = "/etc/httpd/conf/boa.conf";
                nomi[8] = "/etc/upnp.conf";
                nomi[9] = "/etc/remotize/email.xml";
                nomi[10] = "/etc/msmtprc";
                nomi[11] = "/etc/inadyn.conf";
                nomi[12] = "/etc/SLANG_NEWHW";
                nomi[13] = "/etc/ntpclient.conf";
                nomi[14] = "/etc/modbus.conf";

                // The device is addressed by IDCentraleCloud, and the request carries the client
                // id and the token stored for this connection's cloud user. Only a result of 0
                // continues; any other value sets the result to false.
                if (MyFTP.FtpDownloadFile(pr.centrale5_Url_Data_Cloud, _DatiSeriale.IDCentraleCloud, _datiglob.ClientIDCloud, _datiglob.TokenCloud[_DatiSeriale.UserNameCloud], nomi, _datiglob.path_data) == 0)
                {
                    // From here on, net.eth0, resolv.conf.def, port, key and boa.conf are
                    // required, and a missing one returns false at once. Every other file is
                    // optional and replaced by defaults when absent. The mail client file is only
                    // tested for presence and never read.
                    if (System.IO.File.Exists(_datiglob.path_data + "mailx")) mailok = true;

                    //FILE INFO ETHERNET
                    if (!System.IO.File.Exists(_datiglob.path_data + "net.eth0"))
                        return false;
                    progress_bar.Value += 1;

                    //FILE INFO DNS
                    if (!System.IO.File.Exists(_datiglob.path_data + "resolv.conf.def"))
                        return false;
                    progress_bar.Value += 1;

                    //FILE INFO PORTA REMOTEL
                    if (!System.IO.File.Exists(_datiglob.path_data + "port"))
                        return false;
                    else sslok = true;
                    //FILE INFO PORTA SSL REMOTEL
                    if (!System.IO.File.Exists(_datiglob.path_data + "sslport")) sslok = false;

                    //FILE INFO TIMEOUT REMOTEL
                    if (!System.IO.File.Exists(_datiglob.path_data + "timeout")) autenticazione = false;
                    else autenticazione = true;
                    //FILE INFO PASSWORD REMOTEL
                    if (!System.IO.File.Exists(_datiglob.path_data + "key"))
                        return false;

                    //FILE INFO PORTA WEB REMOTEL
                    if (!System.IO.File.Exists(_datiglob.path_data + "boa.conf"))
                        return false;

                    //FILE INFO UPNP
                    if (System.IO.File.Exists(_datiglob.path_data + "upnp.conf"))
                    {
                        // Only the first enabled= value counts. UPnP is on only when that value,
                        // with quotes stripped, is exactly lowercase true; any other text leaves
                        // it off.
                        string enabled_upnp = "enabled=([a-zA-Z]+)";
                        System.IO.StreamReader srUpnp = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "upnp.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                        string testoUpnp = srUpnp.ReadToEnd();
                        srUpnp.Close();
                        m = Regex.Match(testoUpnp, enabled_upnp);
                        _ram.SmartLan.AbilitazioneUPNP = m.ToString().Replace("\"", "").Replace("enabled=", "") == "true";
                    }
                    else _ram.SmartLan.AbilitazioneUPNP = false;

                    progress_bar.Value += 1;

                    //FILE INFO EMAIL E RUBRICA
                    if (!System.IO.File.Exists(_datiglob.path_data + "email.xml"))
                        PulisciInfoEmailSmartLan();
                    else CaricaFileEMAIL(ref _ram, DatiGlobali.path_data + "email.xml");

                    // In the next block, mail settings load from msmtprc only when the mail client
                    // file also exists. Without the client the defaults apply, even if msmtprc was
                    // downloaded.
                    progress_bar.Value += 1;

                    //FILE INFO EMAIL
                    if (mailok)
                        if (!System.IO.File.Exists(_datiglob.path_data + "msmtprc"))
                            PulisciInfoEmailSmartLan_Timeout_SSL();
                        else CaricaFileINFO_MAIL(ref _ram, DatiGlobali, DatiGlobali.path_data + "msmtprc");
                    else
                        PulisciInfoEmailSmartLan_Timeout_SSL();

                    progress_bar.Value += 1;
                    //FILE INFO DYNDNS
                    if (!System.IO.File.Exists(_datiglob.path_data + "inadyn.conf"))
                        PulisciInfoDynDns();
                    else CaricaFileDynDns(DatiGlobali);

                    progress_bar.Value += 1;

                    //FILE VERSHW
                    if (!System.IO.File.Exists(_datiglob.path_data + "SLANG_NEWHW"))
                    {
                        // No SLANG_NEWHW file means AXS; the else branch sets ATM when the file
                        // exists. Only the file's presence matters; its content is never read.
                        _ram.SmartLan.VersioneHW = "AXS";
                    }
                    else
                    {
                        _ram.SmartLan.VersioneHW = "ATM";
                    }
                    progress_bar.Value += 1;

                    //NTP
                    if (!System.IO.File.Exists(_datiglob.path_data + "ntpclient.conf"))
                        PulisciInfoNTP();
                    else
                        CaricaFileNTP(DatiGlobali);

                    progress_bar.Value += 1;

                    //Modbus
                    if (!System.IO.File.Exists(_datiglob.path_data + "modbus.conf"))
                    {
                        // Without modbus.conf, Modbus is off on port 502, the standard Modbus TCP
                        // port, with code 0.
                        _ram.SmartLan.EnabledModbus = false;
                        _ram.SmartLan.PortModbus = 502;
                        _ram.SmartLan.CodeModbus = 0;
                    }
                    else CaricaFileMODBUS(ref _ram, DatiGlobali);

                    //****CARICAMENTO IMPOSTAZIONI ETHERNET E MAC**********
                    System.IO.StreamReader sr;
                    // The five required files are opened here and closed only after the optional
                    // sslport and timeout files are read. Parsing starts once all readers are
                    // closed.
                    System.IO.StreamReader sr01 = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "net.eth0", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                    string testo01 = sr01.ReadToEnd();

                    System.IO.StreamReader sr02 = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "resolv.conf.def", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                    string testo02 = sr02.ReadToEnd();

                    System.IO.StreamReader sr03 = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "port", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                    string testo03 = sr03.ReadToEnd();

                    System.IO.StreamReader sr05 = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "key", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                    string testo05 = sr05.ReadToEnd();

                    System.IO.StreamReader sr06 = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "boa.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                    string testo06 = sr06.ReadToEnd();

                    StreamReader sr04 = null;
                    string testo04 = "";
                    //****CARICAMENTO IMPOSTAZIONI SSLPORT**********
                    if (sslok)
                    {
                        // sslport and timeout are read only when their presence flags are set, so
                        // testo04 and testo07 stay empty otherwise.
                        sr04 = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "sslport", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                        testo04 = sr04.ReadToEnd();
                        sr04.Close();
                    }

                    //****CARICAMENTO IMPOSTAZIONI TIMEOUT***************
                    string testo07 = "";
                    if (autenticazione)
                    {
                        sr = new System.IO.StreamReader(new System.IO.FileStream(DatiGlobali.path_data + "timeout", System.IO.FileMode.Open, System.IO.FileAccess.Read));
                        testo07 = sr.ReadToEnd();
                        sr.Close();
                    }


                    sr01.Close();
                    sr02.Close();
                    sr03.Close();
                    sr05.Close();
                    sr06.Close();



                    string macadd = "MAC=\"([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+):([a-fA-F0-9]+)\"";
                    string ind_ip = "IP=\"(\\d+).(\\d+).(\\d+).(\\d+)\"";
                    string mask = "NETMASK=\"(\\d+).(\\d+).(\\d+).(\\d+)\"";
                    string gate_ip = "GATEWAY=\"(\\d+).(\\d+).(\\d+).(\\d+)\"";
                    string boot_p = "BOOTPROTO=\"([a-zA-Z]+)\"";
                    string dns_ip = "nameserver (\\d+).(\\d+).(\\d+).(\\d+)";
                    // The port, sslport and timeout files each give their first run of digits,
                    // wherever in the file it appears.
                    string port = "([0-9]+)";
                    string wport = "Port ([0-9]+)";
                    string sslport = "([0-9]+)";
                    string timeout = "([0-9]+)";



                    m = Regex.Match(testo01, boot_p);
                    // BootProto keeps the raw mode text, while Protocollo below reduces it to 1
                    // for dhcp and 0 for anything else, including no match.
                    _ram.SmartLan.BootProto = m.ToString().Replace("\"", "").Replace("BOOTPROTO=", "");


                    m = Regex.Match(testo01, macadd);
                    _ram.SmartLan.Mac = m.ToString().Replace("\"", "").Replace("MAC=", "");

                    m = Regex.Match(testo01, ind_ip);
                    _ram.SmartLan.IP = m.ToString().Replace("\"", "").Replace("IP=", "");

                    // A port file without digits gives an empty match, which Convert.ToInt32
                    // rejects, so Port falls back to 0.
                    m = Regex.Match(testo03, port);
                    try
                    {
                        _ram.SmartLan.Port = Convert.ToInt32(m.ToString());
                    }
                    catch
                    {
                        _ram.SmartLan.Port = 0;
                    }
                    m = Regex.Match(testo01, mask);
                    _ram.SmartLan.Netmask = m.ToString().Replace("\"", "").Replace("NETMASK=", "");

                    m = Regex.Match(testo01, gate_ip);
                    _ram.SmartLan.Gateway = m.ToString().Replace("\"", "").Replace("GATEWAY=", "");

                    m = Regex.Match(testo02, dns_ip);
                    // Only the first nameserver line is kept.
                    _ram.SmartLan.DNS = m.ToString().Replace("\"", "").Replace("nameserver ", "");

                    m = Regex.Match(testo01, boot_p);
                    if (m.ToString().Replace("\"", "").Replace("BOOTPROTO=", "") == "dhcp")
                        _ram.SmartLan.Protocollo = 1;
                    else _ram.SmartLan.Protocollo = 0;


                    //******IMPOSTAZIONI UTENTE

                    vettapp = testo05.Trim().Split(' ');
                    // The key file holds a user name and a password separated by a single space.
                    // For example, admin 1234 gives user admin and password 1234, a single word
                    // gives a user with no password, and three or more parts clear both. Because
                    // the split is on a single space, two spaces in a row create an empty middle
                    // part and so count as three parts.
                    switch (vettapp.Length)
                    {
                        case 0:
                            _ram.SmartLan.NomeUtente = "";
                            _ram.SmartLan.Password = "";
                            break;
                        case 1:
                            _ram.SmartLan.NomeUtente = vettapp[0].Trim();
                            _ram.SmartLan.Password = "";
                            break;
                        case 2:
                            _ram.SmartLan.NomeUtente = vettapp[0].Trim();
                            _ram.SmartLan.Password = vettapp[1].Trim();
                            break;
                        default:
                            _ram.SmartLan.NomeUtente = "";
                            _ram.SmartLan.Password = "";
                            break;
                    }


                    //******IMPOSTAZIONI PORTA WEB SERVER
                    m = Regex.Match(testo06, wport);
                    // The web server port stays text, so a Port 80 line in boa.conf gives 80. With
                    // no Port line the value is empty.
                    _ram.SmartLan.WebServerPort = m.ToString().Replace("\"", "").Replace("Port ", "");


                    //******IMPOSTAZIONI SSLPORT
                    if (sslok)
                    {
                        m = Regex.Match(testo04, sslport);
                        // SSLPort is the first digit run of the sslport file, kept as text and
                        // empty if there are none. Without the file it defaults to 443.
                        _ram.SmartLan.SSLPort = m.ToString();
                    }
                    else
                    {
                        _ram.SmartLan.SSLPort = "443";
                    }

                    //******IMPOSTAZIONI TIMEOUT
                    if (autenticazione)
                    {
                        m = Regex.Match(testo07, timeout);
                        // Timeout works the same way; a dash marks that no timeout file was
                        // downloaded.
                        _ram.SmartLan.Timeout = m.ToString();
                    }
                    else
                    {
                        _ram.SmartLan.Timeout = "-";
                    }
                }
                else risposta = false;
            }
            catch
            {
                // Any exception from reading or parsing, including one propagated from
                // CaricaFileDynDns, makes the whole read report false. Values already written to
                // _ram stay.
                risposta = false;
            }
            // The bar is hidden on the paths that reach this line: success, a failed download and
            // a caught exception.
            progress_bar.Visible = false;
            return risposta;
        }
    }
}
