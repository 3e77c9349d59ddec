/*
 * Reads one Ethernet board's network, dynamic-DNS, mail, NTP and destination settings over FTP and
 * loads them into _SP_RAM.SchedeEthernet[panel]. LeggiSchedaLAN_200 downloads each file into
 * DatiGlobali.path_data and closes the session. It then parses the local copies with regular
 * expressions or an INI reader. Finally it reopens the session to fetch up to 50 mail body files
 * while filling the per-action and per-destination tables. CaricaFileINFO_MAIL parses the
 * downloaded msmtprc into the same board record, and the progress bar set up by init_pb advances
 * after each stage and each mail action.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;






namespace Centrale2
{
    public partial class Comm
    {

        #region Smart Lan


        /// <summary>
        /// Returns false when TipoComm is 0 or when net.eth0 or resolv.conf.def can't be
        /// downloaded, otherwise true. Dns is set to 1 only once both of those downloads succeed,
        /// so on an early false it keeps the caller's value. Fields of the board record that aren't
        /// matched in the files are left as they were or set to defaults, case by case below.
        /// </summary>
        public bool LeggiSchedaLAN_200(ref general.Tag_RAM_Globale _SP_RAM, byte panel, globaldef.globaldatatype DatiGlobali, ref int Dns)
        {
            // With TipoComm 0 the method stops before any FTP connection, after showing string 181
            // of the global string table.
            if (_DatiSeriale.TipoComm == 0)
            {
                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(181, DatiGlobali.StringheGlobali));
                return false;
            }

            Janus.JanusFTP myFTP = new Janus.JanusFTP(_DatiSeriale.IPAddress);


            // An open failure is only shown; execution still goes on to the first download, whose
            // result decides whether the method continues.
            try
            {
                myFTP.open();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }


            init_pb(54, 0, 0);

            // The first two downloads are required: if either returns a negative result, the
            // session is closed and nothing in _SP_RAM has yet been changed.
            if (myFTP.getfile("net.eth0", "/etc/conf.d", DatiGlobali.path_data + "/net.eth0", 0) < 0)
            {
                myFTP.close();
                return false;
            }
            // Either a form progress bar or a status-strip one is in use. Without an early return,
            // the method advances it three times before the mailer loop and once per loop pass, 53
            // steps in all.
            if (progress_bar != null)
            {
                progress_bar.Value++; progress_bar.Refresh();
            }
            else
            {
                progress_barSt.Value++;
                progress_barSt.ProgressBar.Refresh();
            }
            if (myFTP.getfile("resolv.conf.def", "/etc", DatiGlobali.path_data + "/resolv.conf.def", 0) < 0)
            {
                myFTP.close();
                return false;
            }

            Dns = 1;

            Match mt;

            // A missing inadyn.conf resets the dynamic-DNS fields. Type 0 is also what an unknown
            // or first-listed dyndns_system yields below, so type 0 alone doesn't show whether the
            // file existed.
            if (myFTP.getfile("inadyn.conf", "/etc", DatiGlobali.path_data + "/inadyn.conf", 0) < 0)
            {
                _SP_RAM.SchedeEthernet[panel].DynDNSType = 0; //Nessuno
                _SP_RAM.SchedeEthernet[panel].DynDNSDomainName = "";
                _SP_RAM.SchedeEthernet[panel].DynDNSUsername = "";
                _SP_RAM.SchedeEthernet[panel].DynDNSPassword = "";
                _SP_RAM.SchedeEthernet[panel].DynDNSRefresh = "";
            }
            else
            {
                System.IO.FileStream fs = new System.IO.FileStream(DatiGlobali.path_data + "inadyn.conf", System.IO.FileMode.Open, System.IO.FileAccess.Read);

                System.IO.StreamReader sr = new System.IO.StreamReader(fs);

                string alltext = sr.ReadToEnd();

                sr.Close();
                // Each pattern is run with Regex.Match, which takes the first occurrence in the
                // file. A failed match gives an empty string, so the matching field becomes "".
                string strupdate_period_sec = "update_period_sec ([0-9]+)";
                string strusername = "username ([\\w\\d:#@%/;$()~_?\\+-=\\\\\\.,&]+)";
                string strpassword = "password (\\S+)";
                string strtype = "dyndns_system ([a-zA-Z0-9\\@\\.-]+)";
                string straliasname = "alias ([\\w\\d:#@%/;$()~_?\\+-=\\\\\\.,&]+)";
                string strserver_name = "server-name ([\\w\\d:#@%/;$()~_?\\+-=\\\\\\.,&]+)";

                mt = Regex.Match(alltext, strupdate_period_sec);
                // The key prefix and any quotes are stripped from the whole match, e.g.
                // update_period_sec 600 gives "600".
                _SP_RAM.SchedeEthernet[panel].DynDNSRefresh = mt.ToString().Replace("\"", "").Replace("update_period_sec ", "");

                mt = Regex.Match(alltext, strusername);
                _SP_RAM.SchedeEthernet[panel].DynDNSUsername = mt.ToString().Replace("\"", "").Replace("username ", "");

                mt = Regex.Match(alltext, strpassword);
                // \S+ stops at the first whitespace, so password "abc" yields "abc" once the
                // quotes are removed, and a password containing spaces keeps only its first word.
                _SP_RAM.SchedeEthernet[panel].DynDNSPassword = mt.ToString().Replace("\"", "").Replace("password ", "");

                mt = Regex.Match(alltext, strserver_name);
                // The server-name test takes precedence: when it equals this exact line, type 4 is
                // set and dyndns_system is not examined at all.
                if (mt.ToString().Replace("\"", "") == "server-name dns.panelcloud.example")
                    _SP_RAM.SchedeEthernet[panel].DynDNSType = 4; //cloud
                else
                {
                    mt = Regex.Match(alltext, strtype);
                    // Only these four exact dyndns_system lines map to types 0 to 3; any other
                    // value, or no match, falls to type 0.
                    switch (mt.ToString().Replace("\"", ""))
                    {
                        case "dyndns_system dyndns@dyndns.org":
                            _SP_RAM.SchedeEthernet[panel].DynDNSType = 0;
                            break;
                        case "dyndns_system default@freedns.afraid.org":
                            _SP_RAM.SchedeEthernet[panel].DynDNSType = 1;
                            break;
                        case "dyndns_system default@no-ip.com":
                            _SP_RAM.SchedeEthernet[panel].DynDNSType = 2;
                            break;
                        case "dyndns_system custom@http_svr_basic_auth":
                            _SP_RAM.SchedeEthernet[panel].DynDNSType = 3;
                            break;
                        default:
                            _SP_RAM.SchedeEthernet[panel].DynDNSType = 0;
                            break;
                    }
                }
                mt = Regex.Match(alltext, straliasname);
                _SP_RAM.SchedeEthernet[panel].DynDNSDomainName = mt.ToString().Replace("\"", "").Replace("alias ", "");

            }
            if (progress_bar != null)
            {
                progress_bar.Value++; progress_bar.Refresh();
            }
            else
            {
                progress_barSt.Value++;
                progress_barSt.ProgressBar.Refresh();
            }
            // Failures of the smist.ini and msmtprc downloads are ignored; the parsers that follow
            // read whatever local copies are present.
            if (myFTP.getfile("smist.ini", "/etc/mailer", DatiGlobali.path_data + "/smist.ini", 0) < 0)
            {
            }
            if (myFTP.getfile("msmtprc", "/etc", DatiGlobali.path_data + "/msmtprc", 0) < 0)
            {

            }
            // The boolean result is not used here. If msmtprc can't be opened or its timeout
            // doesn't parse, the mail fields keep their previous values.
            CaricaFileINFO_MAIL(ref _SP_RAM.SchedeEthernet[panel], DatiGlobali);
            // Without ntpclient.conf the NTP fields are cleared instead of parsed.
            if (myFTP.getfile("ntpclient.conf", "/etc", DatiGlobali.path_data + "/ntpclient.conf", 1) < 0)
            {
                PulisciInfoNTP(ref _SP_RAM, panel);
            }
            else
                CaricaFileNTP(ref _SP_RAM, panel, DatiGlobali);

            if (progress_bar != null)
            {
                progress_bar.Value++; progress_bar.Refresh();
            }
            else
            {
                progress_barSt.Value++;
                progress_barSt.ProgressBar.Refresh();
            }
            // The session is closed before parsing and reopened later only for the mail body
            // files.
            myFTP.close();

            // Caricamento dati su RAM ricevuti da file
            // net.eth0
            System.IO.FileStream fsnet0 = new System.IO.FileStream(DatiGlobali.path_data + "net.eth0", System.IO.FileMode.Open, System.IO.FileAccess.Read);

            System.IO.StreamReader srnet0 = new System.IO.StreamReader(fsnet0);

            string alltextnet0 = srnet0.ReadToEnd();

            System.IO.FileStream fsresolv = new System.IO.FileStream(DatiGlobali.path_data + "resolv.conf.def", System.IO.FileMode.Open, System.IO.FileAccess.Read);

            System.IO.StreamReader srresolv = new System.IO.StreamReader(fsresolv);

            string alltextresolv = srresolv.ReadToEnd();
            fsnet0.Close();
            fsresolv.Close();

            string strip = "IP=\"(\\d+).(\\d+).(\\d+).(\\d+)\"";
            string strnetmask = "NETMASK=\"(\\d+).(\\d+).(\\d+).(\\d+)\"";
            string strgateway = "GATEWAY=\"(\\d+).(\\d+).(\\d+).(\\d+)\"";
            string strprotocol = "BOOTPROTO=\"([a-zA-Z]+)\"";
            string strdns = "nameserver (\\d+).(\\d+).(\\d+).(\\d+)";

            mt = Regex.Match(alltextnet0, strip);
            _SP_RAM.SchedeEthernet[panel].IP_Address = mt.ToString().Replace("\"", "").Replace("IP=", "");

            mt = Regex.Match(alltextnet0, strnetmask);
            _SP_RAM.SchedeEthernet[panel].NetMask = mt.ToString().Replace("\"", "").Replace("NETMASK=", "");

            mt = Regex.Match(alltextnet0, strgateway);
            _SP_RAM.SchedeEthernet[panel].Gateway = mt.ToString().Replace("\"", "").Replace("GATEWAY=", "");

            mt = Regex.Match(alltextresolv, strdns);
            _SP_RAM.SchedeEthernet[panel].DNS = mt.ToString().Replace("\"", "").Replace("nameserver ", "");

            // Only the exact value dhcp selects Protocollo 1; static, other values or no BOOTPROTO
            // line give 0.
            mt = Regex.Match(alltextnet0, strprotocol);
            if (mt.ToString().Replace("\"", "").Replace("BOOTPROTO=", "") == "dhcp")
                _SP_RAM.SchedeEthernet[panel].Protocollo = 1;
            else
                _SP_RAM.SchedeEthernet[panel].Protocollo = 0;


            // file smist.ini
            Janus.IniFile ini = new Janus.IniFile(DatiGlobali.path_data + "/smist.ini");
            // A non-numeric port makes Convert.ToInt32 throw, so the catch clears server, port and
            // from. User and password are then never read and keep their earlier values.
            try
            {
                _SP_RAM.SchedeEthernet[panel].server = ini.IniReadValue("connection", "server");
                _SP_RAM.SchedeEthernet[panel].port = Convert.ToInt32(ini.IniReadValue("connection", "port"));
                _SP_RAM.SchedeEthernet[panel].from = ini.IniReadValue("connection", "from");
                _SP_RAM.SchedeEthernet[panel].MailServerNomeUtente = ini.IniReadValue("connection", "user");
                _SP_RAM.SchedeEthernet[panel].MailServerPassword = ini.IniReadValue("connection", "pass");
            }
            catch
            {
                _SP_RAM.SchedeEthernet[panel].server = "";
                _SP_RAM.SchedeEthernet[panel].port = 0;
                _SP_RAM.SchedeEthernet[panel].from = "";
            }
            myFTP.open();

            string[] recepient;

            // Each pass i covers one mail action, numbered with two digits: i = 7 gives "07", i =
            // 23 gives "23". The same suffix names the body file and the emailNN and comNN INI
            // sections.
            for (int i = 0; i < 50; i++)
            {
                string strnumber = "";

                if (i < 10)
                    strnumber += "0" + i.ToString();
                else
                    strnumber += i.ToString();

                // The body text is stored only when the download returns exactly 0; otherwise
                // AzioniPrg[i].obj is left unchanged.
                if (myFTP.getfile("body" + strnumber, "/etc/mailer", DatiGlobali.path_data + "/body" + strnumber, 1) == 0)
                {
                    System.IO.FileStream fscomline = new System.IO.FileStream(DatiGlobali.path_data + "body" + strnumber, System.IO.FileMode.Open, System.IO.FileAccess.Read);

                    System.IO.StreamReader srcomline = new System.IO.StreamReader(fscomline);

                    _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].obj = srcomline.ReadToEnd();
                    srcomline.Close();
                }

                if (progress_bar != null)
                {
                    progress_bar.Value++; progress_bar.Refresh();
                }
                else
                {
                    progress_barSt.Value++;
                    progress_barSt.ProgressBar.Refresh();
                }
                _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].file = ini.IniReadValue("email" + strnumber, "file");
                string strtemp = ini.IniReadValue("email" + strnumber, "addr");
                // Addresses are comma-separated and trimmed, e.g. "a@x, b@y" fills emails[0] and
                // emails[1]. An empty value still fills emails[0] with "". Slots past the last
                // address keep old contents, and emails must have at least as many slots as there
                // are addresses.
                recepient = strtemp.Split(',');

                for (int j = 0; j < recepient.Length; j++)
                {
                    _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].emails[j] = recepient[j].Trim();

                }
                _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].subj = ini.IniReadValue("email" + strnumber, "subj");

                // The siaip_parameter keys don't depend on i, so every pass writes the same flags.
                // These comparisons are case-sensitive: only lowercase yes gives 1.
                strtemp = ini.IniReadValue("siaip_parameter", "event_label");
                if (strtemp == "yes")
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_EventLabel = 1;
                else
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_EventLabel = 0;

                strtemp = ini.IniReadValue("siaip_parameter", "panel_label");
                if (strtemp == "yes")
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_PanelLabel = 1;
                else
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_PanelLabel = 0;

                strtemp = ini.IniReadValue("siaip_parameter", "zone_label");
                if (strtemp == "yes")
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_ZoneLabel = 1;
                else
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_ZoneLabel = 0;

                strtemp = ini.IniReadValue("siaip_parameter", "point_label");
                if (strtemp == "yes")
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_PointLabel = 1;
                else
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_PointLabel = 0;

                strtemp = ini.IniReadValue("siaip_parameter", "point_set");
                if (strtemp == "yes")
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_PointSet = 1;
                else
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_PointSet = 0;

                strtemp = ini.IniReadValue("siaip_parameter", "block_set");
                if (strtemp == "yes")
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_BlockSet = 1;
                else
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_BlockSet = 0;

                strtemp = ini.IniReadValue("siaip_parameter", "ip2rx_compatible");
                if (strtemp == "yes")
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_IP2RX_compatible = 1;
                else
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_IP2RX_compatible = 0;

                strtemp = ini.IniReadValue("siaip_parameter", "sia_zoneset");
                if (strtemp == "yes")
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_ZoneSet = 1;
                else
                    _SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_ZoneSet = 0;

                strtemp = ini.IniReadValue("siaip_parameter", "period_ka");
                int intstrtemp = 0;
                // TryParse leaves intstrtemp at 0 on failure, so a missing or non-numeric
                // period_ka stores 0.
                if (int.TryParse(strtemp, out intstrtemp))
                {
                    _SP_RAM.SchedeEthernet[panel].period_ka = Convert.ToInt32(intstrtemp);
                }
                else
                    _SP_RAM.SchedeEthernet[panel].period_ka = Convert.ToInt32(intstrtemp);

                // Destinations ip00 to ip19 are re-read on each pass of the outer loop. The SIA-IP
                // fields are reset to defaults first, so only siaip entries keep an account code,
                // crypt, key and serial number.
                for (int j = 0; j < 20; j++)
                {
                    string strnumberip = "";

                    if (j < 10)
                        strnumberip += "0" + j.ToString();
                    else
                        strnumberip += j.ToString();
                    _SP_RAM.SchedeEthernet[panel].ip[j] = ini.IniReadValue("ip" + strnumberip, "addr");
                    _SP_RAM.SchedeEthernet[panel].SIA_IP[j].AccountCode = "";
                    _SP_RAM.SchedeEthernet[panel].SIA_IP[j].Crypt = "0";
                    _SP_RAM.SchedeEthernet[panel].SIA_IP[j].Key = "";
                    _SP_RAM.SchedeEthernet[panel].SIA_IP[j].SerialNumber = "";

                    // The protocol is compared lower-cased: UDP gives 1, tcp gives 0, SIAIP gives
                    // 2. Any other value leaves protocollo[j] unchanged.
                    if (ini.IniReadValue("ip" + strnumberip, "proto").ToLower() == "udp")
                        _SP_RAM.SchedeEthernet[panel].protocollo[j] = 1;
                    else if (ini.IniReadValue("ip" + strnumberip, "proto").ToLower() == "tcp")
                        _SP_RAM.SchedeEthernet[panel].protocollo[j] = 0;
                    else if (ini.IniReadValue("ip" + strnumberip, "proto").ToLower() == "siaip")
                    {
                        _SP_RAM.SchedeEthernet[panel].protocollo[j] = 2;
                        _SP_RAM.SchedeEthernet[panel].SIA_IP[j].AccountCode = ini.IniReadValue("ip" + strnumberip, "cl_co");
                        _SP_RAM.SchedeEthernet[panel].SIA_IP[j].Crypt = ini.IniReadValue("ip" + strnumberip, "crypt");
                        _SP_RAM.SchedeEthernet[panel].SIA_IP[j].Key = ini.IniReadValue("ip" + strnumberip, "key");
                        _SP_RAM.SchedeEthernet[panel].SIA_IP[j].SerialNumber = ini.IniReadValue("ip" + strnumberip, "ser_num");
                    }

                    // A missing or non-numeric port is stored as 0.
                    try
                    {
                        _SP_RAM.SchedeEthernet[panel].porta[j] = Convert.ToInt32(ini.IniReadValue("ip" + strnumberip, "port"));
                    }
                    catch
                    {
                        _SP_RAM.SchedeEthernet[panel].porta[j] = 0;
                    }

                }

                // For action i, the keys ip00 to ip19 of section comNN set a 0/1 flag per
                // destination. The case-insensitive test accepts YES as well as yes.
                for (int j = 0; j < 20; j++)
                {
                    string strnumberip = "";

                    if (j < 10)
                        strnumberip += "0" + j.ToString();
                    else
                        strnumberip += j.ToString();
                    string str = ini.IniReadValue("com" + strnumber, "ip" + strnumberip);
                    if (str.ToLower() == "yes")
                        _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].ip[j] = 1;
                    else
                        _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].ip[j] = 0;
                }
                _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].CUSEV = ini.IniReadValue("com" + strnumber, "CUSEV");
            }
            // Closes the session opened for the body files before returning true.
            myFTP.close();

            return true;
        }

        /// <summary>
        /// Returns true when msmtprc was read and its timeout parsed, and false on any exception,
        /// such as a missing file or a timeout that isn't numeric. Because timeout is parsed first,
        /// a failure there leaves all four mail fields unchanged.
        /// </summary>
        private bool CaricaFileINFO_MAIL(ref general.T_SchedaEthernet SmartLan, globaldef.globaldatatype DatiGlobali)
        {
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(DatiGlobali.path_data + "msmtprc", System.IO.FileMode.Open, System.IO.FileAccess.Read);

                System.IO.StreamReader sr = new System.IO.StreamReader(fs);

                string alltext = sr.ReadToEnd();

                sr.Close();

                string strtimeout = "timeout ([0-9]+)";
                
                // The TLS pattern must follow a line break. The match therefore includes that
                // break, e.g. a line tls on gives the break plus "tls on", and Replace plus Trim
                // reduce it to "on".
                string strtls = Environment.NewLine.ToString() + "tls ([a-zA-Z]+)";
                string strauth = "auth ([a-zA-Z]+)";
                string strtls_starttls = "tls_starttls ([a-zA-Z]+)";

                Match mt;

                

                mt = Regex.Match(alltext, strtimeout);
                // No timeout line gives an empty string, and Convert.ToInt32 then throws into the
                // catch below.
                SmartLan.MailTimeout = Convert.ToInt32(mt.ToString().Replace("timeout", "").Trim());

                mt = Regex.Match(alltext, strtls);
                SmartLan.MailTLSSSL = mt.ToString().Replace("tls", "").Trim();

                mt = Regex.Match(alltext, strauth);
                // A missing auth or tls_starttls line stores "", since a failed Match yields an
                // empty string.
                SmartLan.MailChkAuth = mt.ToString().Replace("auth", "").Trim();

                mt = Regex.Match(alltext, strtls_starttls);
                SmartLan.MailSTARTTLS = mt.ToString().Replace("tls_starttls", "").Trim();

                return true;

            }
            catch
            {
                return false;
            }


        }
        
        #endregion









    }


}
