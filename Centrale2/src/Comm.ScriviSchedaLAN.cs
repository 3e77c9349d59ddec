/*
 * Builds a LAN board's configuration files from one `SchedeEthernet` entry of the RAM image and
 * uploads them over FTP to the address in `_DatiSeriale`. `ScriviSchedaLAN_200` and
 * `ScriviSchedaLAN` follow the same path. Each renders settings into files under
 * `DatiGlobali.path_data`, then opens a `JanusFTP` session and sends the files one by one while
 * stepping whichever progress bar is set. The settings are network, DNS, mailer and the 50
 * actions, plus SIA-IP, dynamic DNS and NTP in the first. Both call `CreaFileINFO_MAIL` to render
 * msmtprc just before it is sent. A file holding RESET can be uploaded after everything else, and
 * `resetSchedalan` sends only that file.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.IO;
using myLib;
using Janus;
using globaldef;

namespace Centrale2
{
    public partial class Comm
    {
        /// <summary>
        /// Write iin RAM e file per Scheda LAN 2.00
        /// </summary>
        /// <param name="_SP_RAM"></param>
        /// <param name="panel"></param>
        /// <param name="DatiGlobali"></param>
        /// <param name="resetta"></param>
        /// <returns></returns>
        public bool ScriviSchedaLAN_200(ref general.Tag_RAM_Globale _SP_RAM, byte panel, globaldef.globaldatatype DatiGlobali, bool resetta)
        {
            // Renders `SchedeEthernet[panel]` into local files, then uploads them. It returns
            // false as soon as a checked send reports a negative result, and true after the
            // session is closed. The 50 body uploads are not checked, so a failed body send does
            // not stop the method. `_SP_RAM` is only read here.
            string nameservers_tmp;

            // ---- nameserver DNS
            nameservers_tmp = "nameserver " + _SP_RAM.SchedeEthernet[panel].DNS + "\n";

            // ---- create resolv.conf
            StreamWriter sw_etcresolvconf = new StreamWriter(new FileStream(DatiGlobali.path_data + "resolv.conf", FileMode.Create, FileAccess.Write));
            // The same single nameserver line goes into resolv.conf and resolv.conf.def. The two
            // copies are later sent to different remote folders.
            sw_etcresolvconf.Write(nameservers_tmp);   // scrivi resolv.conf [NAMESERVERS]
            sw_etcresolvconf.Close();

            // ---- create resolv.conf.def
            StreamWriter sw_etcresolvconf_def = new StreamWriter(new FileStream(DatiGlobali.path_data + "resolv.conf.def", FileMode.Create, FileAccess.Write));
            sw_etcresolvconf_def.Write(nameservers_tmp);   // scrivi resolv.conf [NAMESERVERS]
            sw_etcresolvconf_def.Close();

            // ---- create net.eth0
            // ---- variabili locali
            string IpBroadcast = "";
            // Split below replaces these arrays, so their length is not guaranteed. An address or
            // mask with fewer than four parts makes the indexing in the loop throw.
            string[] nums1 = new string[4];
            string[] nums2 = new string[4];

            // ---- fillup BOOTPROTO
            string tmpProtocollo;
            // Only `Protocollo == 1` selects DHCP; 0 and every other value write a static setup
            // using the IP, mask and gateway below.
            if (_SP_RAM.SchedeEthernet[panel].Protocollo == 1)
                tmpProtocollo = "dhcp";
            else
                tmpProtocollo = "none";

            // ---- fillup IP address
            string tmpIpAddress = _SP_RAM.SchedeEthernet[panel].IP_Address;

            // ---- calcolo BROADCAST
            nums1 = tmpIpAddress.Split('.');
            string tmpNetMask = _SP_RAM.SchedeEthernet[panel].NetMask; ;
            nums2 = tmpNetMask.Split('.');
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    if (IpBroadcast == "")
                        IpBroadcast = ((byte)(Convert.ToUInt32(nums1[i]) | ~Convert.ToUInt32(nums2[i]))).ToString();
                    else
                        IpBroadcast += "." + ((byte)(Convert.ToUInt32(nums1[i]) | ~Convert.ToUInt32(nums2[i]))).ToString();
                }
            }
            catch (Exception)
            {
                // Reached when a part is not a number or one of the two strings has fewer than
                // four parts, so a bad address never aborts the file; BROADCAST becomes 0.0.0.0.
                IpBroadcast = "0.0.0.0";
            }

            // ---- calcola MAC ADDRESS (DEPRECATO)
            string Hex_terzo = "";
            string Hex_quarto = "";
            string Hex_quinto = "";
            string MACAdress = "00:40:8C:";

            // The last three bytes of MAC come from the address, so an empty address falls through
            // to the fixed suffix instead.
            if (_SP_RAM.SchedeEthernet[panel].IP_Address != "")
            {
                string[] nums0 = _SP_RAM.SchedeEthernet[panel].IP_Address.Split('.');
                // Only an address with exactly four dot-separated parts is used. Anything else,
                // such as "10.0.1", also gets the fixed suffix.
                if (nums0.Length == 4)
                {
                    Hex_terzo = myLib.general.ConvertAny2Any(nums0[1], 10, 16);
                    Hex_quarto = myLib.general.ConvertAny2Any(nums0[2], 10, 16);
                    Hex_quinto = myLib.general.ConvertAny2Any(nums0[3], 10, 16);
                    MACAdress = MACAdress + Hex_terzo + ":" + Hex_quarto + ":" + Hex_quinto;
                }
                else
                    MACAdress = "00:40:8C:" + "CD:00:5C";
            }
            else
                MACAdress = "00:40:8C:" + "CD:00:5C";

            // ---- crea net.eth0 in RAM
            string StrNetEth0 =
"MAC=\"" + MACAdress + "\"" + Environment.NewLine +
"BOOTPROTO=\"" + tmpProtocollo + "\"\n" +
"DHCP_CLIENT=\"/sbin/udhcpc -i eth0\"\n" +
"MEDIA=\"auto\"\n" +
"IP=\"" + _SP_RAM.SchedeEthernet[panel].IP_Address + "\"\n" +
"NETMASK=\"" + _SP_RAM.SchedeEthernet[panel].NetMask + "\"\n" +
"BROADCAST=\"" + IpBroadcast + "\"\n" +
"GATEWAY=\"" + _SP_RAM.SchedeEthernet[panel].Gateway + "\"\n";

            // ---- create net.eth0
            StreamWriter sw_etcnet = new StreamWriter(new FileStream(DatiGlobali.path_data + "net.eth0", FileMode.Create, FileAccess.Write));
            // net.eth0 holds KEY="value" lines. BOOTPROTO, IP, NETMASK, BROADCAST and GATEWAY come
            // from the values computed above, while DHCP_CLIENT and MEDIA are fixed.
            sw_etcnet.Write(StrNetEth0);    // net.eth0
            sw_etcnet.Close();

            // ---- create smist.ini
            try
            {
                // smist.ini is deleted first so that sections and keys left from an earlier call,
                // such as emailNN sections of actions now without addresses, do not survive. A
                // failed delete is ignored and writing continues over the old file.
                if (File.Exists(DatiGlobali.path_data + "/smist.ini"))
                    File.Delete(DatiGlobali.path_data + "/smist.ini");
            }
            catch (Exception)
            {

            }

            IniFile smist = new IniFile(DatiGlobali.path_data + "/smist.ini");
            smist.IniWriteValue("connection", "server", _SP_RAM.SchedeEthernet[panel].server);
            smist.IniWriteValue("connection", "port", _SP_RAM.SchedeEthernet[panel].port.ToString());
            smist.IniWriteValue("connection", "from", _SP_RAM.SchedeEthernet[panel].from);

            // User and password are written as a pair, and only when a user name is set. An empty
            // user name leaves both keys out even if a password exists.
            if (_SP_RAM.SchedeEthernet[panel].MailServerNomeUtente != "")
            {
                smist.IniWriteValue("connection", "user", _SP_RAM.SchedeEthernet[panel].MailServerNomeUtente);
                smist.IniWriteValue("connection", "pass", _SP_RAM.SchedeEthernet[panel].MailServerPassword);
            }

            // ---- SIA_IP
            string FlagSIPI;

            // event_label
            if (_SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_EventLabel > 0) FlagSIPI = "yes"; else FlagSIPI = "no";
            // Each SIA-IP flag is a number stored as "yes" when greater than zero and "no"
            // otherwise. The same rule is repeated for the seven flags below.
            smist.IniWriteValue("siaip_parameter", "event_label", FlagSIPI);

            // panel_label
            if (_SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_PanelLabel > 0) FlagSIPI = "yes"; else FlagSIPI = "no";
            smist.IniWriteValue("siaip_parameter", "panel_label", FlagSIPI);

            // zone_label
            if (_SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_ZoneLabel > 0) FlagSIPI = "yes"; else FlagSIPI = "no";
            smist.IniWriteValue("siaip_parameter", "zone_label", FlagSIPI);

            // point_label
            if (_SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_PointLabel > 0) FlagSIPI = "yes"; else FlagSIPI = "no";
            smist.IniWriteValue("siaip_parameter", "point_label", FlagSIPI);

            // point_set
            if (_SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_PointSet > 0) FlagSIPI = "yes"; else FlagSIPI = "no";
            smist.IniWriteValue("siaip_parameter", "point_set", FlagSIPI);

            // block_set
            if (_SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_BlockSet > 0) FlagSIPI = "yes"; else FlagSIPI = "no";
            smist.IniWriteValue("siaip_parameter", "block_set", FlagSIPI);

            // ip2rx_compatible
            if (_SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_IP2RX_compatible > 0) FlagSIPI = "yes"; else FlagSIPI = "no";
            smist.IniWriteValue("siaip_parameter", "ip2rx_compatible", FlagSIPI);

            // sia_zoneset
            if (_SP_RAM.SchedeEthernet[panel].SIA_IP_FLAGS.SIA_ZoneSet > 0) FlagSIPI = "yes"; else FlagSIPI = "no";
            smist.IniWriteValue("siaip_parameter", "sia_zoneset", FlagSIPI);

            // period_ka
            smist.IniWriteValue("siaip_parameter", "period_ka", _SP_RAM.SchedeEthernet[panel].period_ka.ToString());

            // ---- canali IP
            for (int i = 0; i < 20; i++)
            {
                string strperiferica = "";

                // Indices are zero-padded to two digits, so the 20 channels become sections ip00
                // to ip19 and sort in order.
                if (i < 10)
                    strperiferica = strperiferica + "0" + i.ToString();
                else
                    strperiferica = strperiferica + i.ToString();

                // Address and port are written for all 20 channels, even unused ones, so every
                // section exists in the file.
                smist.IniWriteValue("ip" + strperiferica, "addr", _SP_RAM.SchedeEthernet[panel].ip[i]);
                smist.IniWriteValue("ip" + strperiferica, "port", _SP_RAM.SchedeEthernet[panel].porta[i].ToString());

                // `protocollo` 0 maps to tcp, 1 to udp and 2 to siaip. Any other value writes no
                // proto key at all for that channel.
                if (_SP_RAM.SchedeEthernet[panel].protocollo[i] == 0)
                    smist.IniWriteValue("ip" + strperiferica, "proto", "tcp");
                else
                    if (_SP_RAM.SchedeEthernet[panel].protocollo[i] == 1)
                        smist.IniWriteValue("ip" + strperiferica, "proto", "udp");
                    else
                        if (_SP_RAM.SchedeEthernet[panel].protocollo[i] == 2)
                        {
                            // Only a siaip channel gets the account code, crypt, key and serial
                            // number keys from the matching `SIA_IP[i]` entry.
                            smist.IniWriteValue("ip" + strperiferica, "proto", "siaip");
                            smist.IniWriteValue("ip" + strperiferica, "cl_co", _SP_RAM.SchedeEthernet[panel].SIA_IP[i].AccountCode);
                            smist.IniWriteValue("ip" + strperiferica, "crypt", _SP_RAM.SchedeEthernet[panel].SIA_IP[i].Crypt);
                            smist.IniWriteValue("ip" + strperiferica, "key", _SP_RAM.SchedeEthernet[panel].SIA_IP[i].Key);
                            smist.IniWriteValue("ip" + strperiferica, "ser_num", _SP_RAM.SchedeEthernet[panel].SIA_IP[i].SerialNumber);
                        }
            }

            // ---- scrive 50 azioni
            for (int i = 0; i < 50; i++)
            {
                // create stringa progressiva Azione
                // scrive l'Azione i-esima
                string strazione = "";

                if (i < 10)
                    strazione = strazione + "0" + i.ToString();
                else
                    strazione = strazione + i.ToString();

                // scrive 50 indirizzi E-mail [ADDR]
                string ee_mail = "";
                // Builds a comma-separated list of the action's non-blank addresses, each trimmed.
                // Example: "a@x", " " and "b@y " become "a@x, b@y, " before the trailing separator
                // is removed.
                for (int j = 0; j < _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].emails.Length; j++)
                {
                    if (_SP_RAM.SchedeEthernet[panel].AzioniPrg[i].emails[j].Trim().Length > 0)
                        ee_mail = ee_mail + _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].emails[j].Trim() + ", ";
                }
                // An empty list is "", so the emailNN section is left out entirely for actions
                // without addresses. A single address of two or more characters already exceeds
                // the threshold.
                if (ee_mail.Length > 3)
                {
                    // Removes the final ", " so the list ends with the last address.
                    ee_mail = ee_mail.Remove(ee_mail.Length - 2, 2);
                    smist.IniWriteValue("email" + strazione, "addr", ee_mail);
					// file is written only when non-empty, while subj is always written once the
					// action has addresses.
					if (_SP_RAM.SchedeEthernet[panel].AzioniPrg[i].file.Length>0)
						smist.IniWriteValue("email" + strazione, "file", _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].file);
                    smist.IniWriteValue("email" + strazione, "subj", _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].subj);

                }

                // scrive il numero di IP associati ad ogni Azione [IP00...IP19]
                for (int j = 0; j < 20; j++)
                {
                    string strperiferica = "";

                    if (j < 10)
                        strperiferica = strperiferica + "0" + j.ToString();
                    else
                        strperiferica = strperiferica + j.ToString();

                    // Each action gets a comNN section with keys ip00 to ip19. Only a value of
                    // exactly 1 enables that channel; 0, 2 or any other value writes "no".
                    if (_SP_RAM.SchedeEthernet[panel].AzioniPrg[i].ip[j] == 1)
                        smist.IniWriteValue("com" + strazione, "ip" + strperiferica, "yes");
                    else
                        smist.IniWriteValue("com" + strazione, "ip" + strperiferica, "no");
                }

                // CUSEV is written for every action; `ScriviSchedaLAN` does not write this key.
                smist.IniWriteValue("com" + strazione, "CUSEV", _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].CUSEV);

                // body\xx
                StreamWriter sw_body = new StreamWriter(new FileStream(DatiGlobali.path_data + "body" + strazione, FileMode.Create, FileAccess.Write));
                // A bodyNN file is created for all 50 actions, including those without addresses,
                // because the upload loop below sends all 50 names.
                sw_body.Write(_SP_RAM.SchedeEthernet[panel].AzioniPrg[i].obj);
                sw_body.Close();
            }

            // ---- inadyn.conf
            if (_SP_RAM.SchedeEthernet[panel].DynDNSDomainName.Trim() != "")
            {
                string strsys = "";
                // `DynDNSType` chooses the provider line. Type 3 and any unlisted value fall to
                // the same line as type 0.
                switch (_SP_RAM.SchedeEthernet[panel].DynDNSType)
                {
                    case 0: strsys = "dyndns_system dyndns@dyndns.org"; break;
                    case 1: strsys = "dyndns_system default@freedns.afraid.org"; break;
                    case 2: strsys = "dyndns_system default@no-ip.com"; break;
					case 4: strsys = "system custom@http_srv_basic_auth"; break;
					
                    default: strsys = "dyndns_system dyndns@dyndns.org"; break;
                }

                // `update_period_sec`, username, password and alias are taken as stored, and blank
                // lines separate the groups.
                string intext =
"update_period_sec " + _SP_RAM.SchedeEthernet[panel].DynDNSRefresh + Environment.NewLine +
Environment.NewLine +
"username " + _SP_RAM.SchedeEthernet[panel].DynDNSUsername + Environment.NewLine +
"password " + _SP_RAM.SchedeEthernet[panel].DynDNSPassword + Environment.NewLine +
Environment.NewLine +
strsys + Environment.NewLine +
"alias " + _SP_RAM.SchedeEthernet[panel].DynDNSDomainName + Environment.NewLine;
			
				
				// Type 4 needs the check and update endpoints spelled out, so those three lines
				// are added only for it.
				if (_SP_RAM.SchedeEthernet[panel].DynDNSType==4)
				{
					intext+= "checkip-url dns.panelcloud.example /ip" + Environment.NewLine;
                	intext+= "server-name dns.panelcloud.example" + Environment.NewLine;
                	intext+= "server-url /nic/update?hostname=" + Environment.NewLine;
					intext+= Environment.NewLine;
				}
				
                // inadyn.conf is written only inside this block, matching the condition under
                // which it is sent later.
                StreamWriter sw_inadyn = new StreamWriter(new FileStream(DatiGlobali.path_data + "inadyn.conf", FileMode.Create, FileAccess.Write));
                sw_inadyn.Write(intext);
                sw_inadyn.Close();
            }

            // ---- ntpclient.conf
            string StrNtpClient = "";
            // With no NTP server the file is still created but left empty. It is always uploaded
            // below, so the board receives an empty configuration.
            if (_SP_RAM.SchedeEthernet[panel].ServerNTP != "")
            {
                // sync is 1 or 0 from `SyncNTP`, and time and server are trimmed before writing.
                StrNtpClient = "sync=" + (_SP_RAM.SchedeEthernet[panel].SyncNTP ? "1" : "0") + Environment.NewLine;
                StrNtpClient = StrNtpClient + "time=" + _SP_RAM.SchedeEthernet[panel].TimeNTP.Trim() + Environment.NewLine;
                StrNtpClient = StrNtpClient + "server=" + _SP_RAM.SchedeEthernet[panel].ServerNTP.Trim();
            }

            StreamWriter sw_ntp = new StreamWriter(new FileStream(DatiGlobali.path_data + "ntpclient.conf", FileMode.Create, FileAccess.Write));
            sw_ntp.Write(StrNtpClient);
            sw_ntp.Close();

            // ---- invia file alla Scheda
            JanusFTP Ftp_scheda = new JanusFTP(_DatiSeriale.IPAddress);
            // A failure to open is shown in a message box and execution continues to the uploads
            // instead of returning.
            try
            {
                Ftp_scheda.open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // 54 equals the progress steps taken below. There are three for the network and DNS
            // files, one after the mail and DNS files, and one for each of the 50 bodies.
            init_pb(54, 0, 0);

            // The sends follow a fixed order. Each checked send that returns a negative value ends
            // the method with false before the session is closed.
            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "net.eth0", "/etc/conf.d", 0) < 0) return false;
            // Progress goes to `progress_bar` when it is set and otherwise to `progress_barSt`,
            // whose inner `ProgressBar` is refreshed. One of the two must be non-null here.
            if (progress_bar != null)
            {
                progress_bar.Value += 1; progress_bar.Refresh();
            }
            else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }

            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "resolv.conf", "/var/lib", 0) < 0) return false;
            if (progress_bar != null)
            {
                progress_bar.Value += 1; progress_bar.Refresh();
            }
            else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }

            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "resolv.conf.def", "/etc", 0) < 0) return false;
            if (progress_bar != null)
            {
                progress_bar.Value += 1; progress_bar.Refresh();
            }
            else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }

            // This is the only send that passes 1 as the third argument; every other file passes
            // 0.
            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "ntpclient.conf", "/etc", 1) < 0) return false;

            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "smist.ini", "/etc/mailer", 0) < 0) return false;

            // msmtprc is rendered from the same `SchedeEthernet` entry just before upload. The
            // result of `CreaFileINFO_MAIL` is ignored and only the send is checked.
            CreaFileINFO_MAIL(_SP_RAM.SchedeEthernet[panel], DatiGlobali.path_data + "msmtprc");

            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "msmtprc", "/etc", 0) < 0) return false;

            if (_SP_RAM.SchedeEthernet[panel].DynDNSDomainName.Trim() != "")
            {
                // The domain test matches the one used when inadyn.conf was written, so the file
                // is sent only when it was just rendered.
                if (Ftp_scheda.sendfile(DatiGlobali.path_data + "inadyn.conf", "/etc", 0) < 0) return false;
            }

            if (progress_bar != null)
            {
                progress_bar.Value += 1; progress_bar.Refresh();
            }
            else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }

            for (int i = 0; i < 50; i++)
            {
                string strazione = "";

                if (i < 10)
                    strazione = strazione + "0" + i.ToString();
                else
                    strazione = strazione + i.ToString();

                // The body names are rebuilt with the same two-digit numbering used when they were
                // written, so bodyNN here matches the file created for action NN.
                Ftp_scheda.sendfile(DatiGlobali.path_data + "body" + strazione, "/etc/mailer", 0);

                if (progress_bar != null)
                {
                    progress_bar.Value += 1; progress_bar.Refresh();
                }
                else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }
            }

            // The reset file goes last so that the board receives it only after every
            // configuration file has been sent.
            if (resetta)
            {
                StreamWriter sw_reset = new StreamWriter(new FileStream(DatiGlobali.path_data + "reset", FileMode.Create, FileAccess.Write));
                sw_reset.Write("RESET");
                sw_reset.Close();
                if (Ftp_scheda.sendfile(DatiGlobali.path_data + "reset", "/var/tmp", 0) < 0) return false;
            }

            // The session is closed only on this success path.
            Ftp_scheda.close();
            return true;

        }

        /// <summary>
        /// Write iin RAM e file per Scheda LAN 1.xx
        /// </summary>
        /// <param name="_SP_RAM"></param>
        /// <param name="panel"></param>
        /// <param name="DatiGlobali"></param>
        /// <param name="resetta"></param>
        /// <returns></returns>
        public bool ScriviSchedaLAN(ref general.Tag_RAM_Globale _SP_RAM, byte panel, globaldef.globaldatatype DatiGlobali, bool resetta)
        {
            // Same steps as `ScriviSchedaLAN_200`, but without SIA-IP, CUSEV, inadyn.conf and
            // ntpclient.conf. Protocol values other than 0 are written as udp, and the msmtprc
            // send is not checked.
            string nameservers_tmp;

            // ---- nameserver DNS
            nameservers_tmp = "nameserver " + _SP_RAM.SchedeEthernet[panel].DNS + "\n";

            // ---- create resolv.conf
            StreamWriter sw_etcresolvconf = new StreamWriter(new FileStream(DatiGlobali.path_data + "resolv.conf", FileMode.Create, FileAccess.Write));
            sw_etcresolvconf.Write(nameservers_tmp);   // scrivi resolv.conf [NAMESERVERS]
            sw_etcresolvconf.Close();

            // ---- create resolv.conf.def
            StreamWriter sw_etcresolvconf_def = new StreamWriter(new FileStream(DatiGlobali.path_data + "resolv.conf.def", FileMode.Create, FileAccess.Write));
            sw_etcresolvconf_def.Write(nameservers_tmp);   // scrivi resolv.conf [NAMESERVERS]
            sw_etcresolvconf_def.Close();


            // ---- create net.eth0
            // ---- variabili locali
            string IpBroadcast = "";
            string[] nums1 = new string[4];
            string[] nums2 = new string[4];

            // ---- fillup BOOTPROTO
            string tmpProtocollo;
            // As in the other writer, only 1 selects DHCP.
            if (_SP_RAM.SchedeEthernet[panel].Protocollo == 1)
                tmpProtocollo = "dhcp";
            else
                tmpProtocollo = "none";

            // ---- fillup IP address
            string tmpIpAddress = _SP_RAM.SchedeEthernet[panel].IP_Address;

            // ---- calcolo BROADCAST
            nums1 = tmpIpAddress.Split('.');
            string tmpNetMask = _SP_RAM.SchedeEthernet[panel].NetMask; ;
            nums2 = tmpNetMask.Split('.');
            try
            {
                for (int i = 0; i < 4; i++)
                {
                    if (IpBroadcast == "")
                        IpBroadcast = ((byte)(Convert.ToUInt32(nums1[i]) | ~Convert.ToUInt32(nums2[i]))).ToString();
                    else
                        IpBroadcast += "." + ((byte)(Convert.ToUInt32(nums1[i]) | ~Convert.ToUInt32(nums2[i]))).ToString();
                }
            }
            catch (Exception)
            {
                // Fewer than four parts or a non-numeric part leaves BROADCAST at 0.0.0.0.
                IpBroadcast = "0.0.0.0";
            }

            // ---- calcola MAC ADDRESS (DEPRECATO)
            string Hex_terzo = "";
            string Hex_quarto = "";
            string Hex_quinto = "";
            string MACAdress = "00:40:8C:";

            if (_SP_RAM.SchedeEthernet[panel].IP_Address != "")
            {
                string[] nums0 = _SP_RAM.SchedeEthernet[panel].IP_Address.Split('.');
                // Four parts give a MAC built from the last three octets; otherwise the fixed
                // suffix is used.
                if (nums0.Length == 4)
                {
                    Hex_terzo = myLib.general.ConvertAny2Any(nums0[1], 10, 16);
                    Hex_quarto = myLib.general.ConvertAny2Any(nums0[2], 10, 16);
                    Hex_quinto = myLib.general.ConvertAny2Any(nums0[3], 10, 16);
                    MACAdress = MACAdress + Hex_terzo + ":" + Hex_quarto + ":" + Hex_quinto;
                }
                else
                    MACAdress = "00:40:8C:" + "CD:00:5C";
            }
            else
                MACAdress = "00:40:8C:" + "CD:00:5C";

            // ---- crea net.eth0 in RAM
            string StrNetEth0 =
"MAC=\"" + MACAdress + "\"" + Environment.NewLine +
"BOOTPROTO=\"" + tmpProtocollo + "\"\n" +
"DHCP_CLIENT=\"/sbin/udhcpc -i eth0\"\n" +
"MEDIA=\"auto\"\n" +
"IP=\"" + _SP_RAM.SchedeEthernet[panel].IP_Address + "\"\n" +
"NETMASK=\"" + _SP_RAM.SchedeEthernet[panel].NetMask + "\"\n" +
"BROADCAST=\"" + IpBroadcast + "\"\n" +
"GATEWAY=\"" + _SP_RAM.SchedeEthernet[panel].Gateway + "\"\n";

            // ---- create net.eth0
            StreamWriter sw_etcnet = new StreamWriter(new FileStream(DatiGlobali.path_data + "net.eth0", FileMode.Create, FileAccess.Write));
            sw_etcnet.Write(StrNetEth0);    // net.eth0
            sw_etcnet.Close();

            // ---- create smist.ini
            try
            {
                // Deleting first keeps stale sections out of the new smist.ini; a failed delete is
                // ignored.
                if (File.Exists(DatiGlobali.path_data + "/smist.ini"))
                    File.Delete(DatiGlobali.path_data + "/smist.ini");
            }
            catch (Exception)
            {

            }

            IniFile smist = new IniFile(DatiGlobali.path_data + "/smist.ini");
            smist.IniWriteValue("connection", "server", _SP_RAM.SchedeEthernet[panel].server);
            smist.IniWriteValue("connection", "port", _SP_RAM.SchedeEthernet[panel].port.ToString());
            smist.IniWriteValue("connection", "from", _SP_RAM.SchedeEthernet[panel].from);

            // User and password keys are written only together and only with a user name.
            if (_SP_RAM.SchedeEthernet[panel].MailServerNomeUtente!="")
            {
                smist.IniWriteValue("connection", "user", _SP_RAM.SchedeEthernet[panel].MailServerNomeUtente);
                smist.IniWriteValue("connection", "pass", _SP_RAM.SchedeEthernet[panel].MailServerPassword);
            }

            for (int i = 0; i < 20; i++)
            {
                string strperiferica = "";

                if (i < 10)
                    strperiferica = strperiferica + "0" + i.ToString();
                else
                    strperiferica = strperiferica + i.ToString();

                smist.IniWriteValue("ip" + strperiferica, "addr", _SP_RAM.SchedeEthernet[panel].ip[i]);
                smist.IniWriteValue("ip" + strperiferica, "port", _SP_RAM.SchedeEthernet[panel].porta[i].ToString());

                // Here every value other than 0 becomes udp, so a channel stored as 2 is sent as
                // udp.
                if (_SP_RAM.SchedeEthernet[panel].protocollo[i] == 0)
                    smist.IniWriteValue("ip" + strperiferica, "proto", "tcp");
                else
                    smist.IniWriteValue("ip" + strperiferica, "proto", "udp");
            }

            // ---- scrive 50 azioni
            for (int i = 0; i < 50; i++)
            {
                // create stringa progressiva Azione
                // scrive l'Azione i-esima
                string strazione = "";

                if (i < 10)
                    strazione = strazione + "0" + i.ToString();
                else
                    strazione = strazione + i.ToString();

                // scrive 50 indirizzi E-mail [ADDR]
                string ee_mail = "";
                for (int j = 0; j < _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].emails.Length; j++)
                {
                    if (_SP_RAM.SchedeEthernet[panel].AzioniPrg[i].emails[j].Trim().Length > 0)
                        ee_mail = ee_mail + _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].emails[j].Trim() + ", ";
                }
                // Actions with no usable address get no emailNN section; the comNN keys and body
                // file are still written.
                if (ee_mail.Length > 3)
                {
                    ee_mail = ee_mail.Remove(ee_mail.Length - 2, 2);
                    smist.IniWriteValue("email" + strazione, "addr", ee_mail);
					
					if (_SP_RAM.SchedeEthernet[panel].AzioniPrg[i].file.Length>0)
						smist.IniWriteValue("email" + strazione, "file", _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].file);

                    smist.IniWriteValue("email" + strazione, "subj", _SP_RAM.SchedeEthernet[panel].AzioniPrg[i].subj);
                }

                // scrive il numero di IP associati ad ogni Azione [IP00...IP19]
                for (int j = 0; j < 20; j++)
                {
                    string strperiferica = "";

                    if (j < 10)
                        strperiferica = strperiferica + "0" + j.ToString();
                    else
                        strperiferica = strperiferica + j.ToString();

                    // Only an exact 1 writes "yes" for the channel.
                    if (_SP_RAM.SchedeEthernet[panel].AzioniPrg[i].ip[j] == 1)
                        smist.IniWriteValue("com" + strazione, "ip" + strperiferica, "yes");
                    else
                        smist.IniWriteValue("com" + strazione, "ip" + strperiferica, "no");

                }

                // body\xx
                StreamWriter sw_body = new StreamWriter(new FileStream(DatiGlobali.path_data + "body" + strazione, FileMode.Create, FileAccess.Write));
                sw_body.Write(_SP_RAM.SchedeEthernet[panel].AzioniPrg[i].obj);
                sw_body.Close();
            }

            // ---- invia file alla Scheda
            JanusFTP Ftp_scheda = new JanusFTP(_DatiSeriale.IPAddress);
            try
            {
                Ftp_scheda.open();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }

            // 54 again matches the steps below: four after the first four files and one for each
            // of the 50 bodies.
            init_pb(54, 0, 0);

            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "net.eth0", "/etc/conf.d", 0) < 0) return false;
            if (progress_bar != null)
            {
                progress_bar.Value += 1; progress_bar.Refresh();
            }
            else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }
            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "resolv.conf", "/var/lib", 0) < 0) return false;
            if (progress_bar != null)
            {
                progress_bar.Value += 1; progress_bar.Refresh();
            }
            else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }
            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "resolv.conf.def", "/etc", 0) < 0) return false;
            if (progress_bar != null)
            {
                progress_bar.Value += 1; progress_bar.Refresh();
            }
            else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }
            // smist.ini has its own progress step here, which keeps the total at 54 without an NTP
            // or dynamic DNS step.
            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "smist.ini", "/etc/mailer", 0) < 0) return false;
            if (progress_bar != null)
            {
                progress_bar.Value += 1; progress_bar.Refresh();
            }
            else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }

            CreaFileINFO_MAIL(_SP_RAM.SchedeEthernet[panel], DatiGlobali.path_data + "msmtprc");
            // The msmtprc send result is not checked, so the method continues to the body files
            // whatever it returns.
            Ftp_scheda.sendfile(DatiGlobali.path_data + "msmtprc", "/etc", 0);

            for (int i = 0; i < 50; i++)
            {
                string strazione = "";

                if (i < 10)
                    strazione = strazione + "0" + i.ToString();
                else
                    strazione = strazione + i.ToString();

                // Body send results are not checked; each still advances progress by one.
                Ftp_scheda.sendfile(DatiGlobali.path_data + "body" + strazione, "/etc/mailer", 0);
                if (progress_bar != null)
                {
                    progress_bar.Value += 1; progress_bar.Refresh();
                }
                else { progress_barSt.Value += 1; progress_barSt.ProgressBar.Refresh(); }
            }

            if (resetta)
            {
                StreamWriter sw_reset = new StreamWriter(new FileStream(DatiGlobali.path_data + "reset", FileMode.Create, FileAccess.Write));
                sw_reset.Write("RESET");
                sw_reset.Close();
                // A failed reset send returns false before the session is closed.
                if (Ftp_scheda.sendfile(DatiGlobali.path_data + "reset", "/var/tmp", 0) < 0) return false;
            }

            Ftp_scheda.close();
            return true;

        }
        /// <summary>
        /// Writes an msmtprc-style file with one "key value" per line from the mail fields of
        /// `SmartLan`. It returns false if any exception occurs while creating or writing the file,
        /// and true otherwise.
        /// </summary>
        private bool CreaFileINFO_MAIL(general.T_SchedaEthernet SmartLan, string FileNameInfo)
        {
            // crea file di configurao msmtprc
            try
            {
                // `FileMode.Create` replaces any existing file, so no lines from an earlier call
                // remain.
                StreamWriter sw_etcmsmsmtprc = new StreamWriter(new FileStream(FileNameInfo, FileMode.Create, FileAccess.Write));
                sw_etcmsmsmtprc.Write("account default" + Environment.NewLine); //Write first line
                // `MailTimeout` is written as stored, with no check that it is set.
                sw_etcmsmsmtprc.Write("timeout " + SmartLan.MailTimeout + Environment.NewLine); //Write timeout parameter

                sw_etcmsmsmtprc.Write("tls_certcheck on" + Environment.NewLine);   // fixed

                // host is written only when the server is not blank. The stored value is written
                // untrimmed; trimming is used only for the test.
                if (SmartLan.server.Trim() != "")
                    sw_etcmsmsmtprc.Write("host " + SmartLan.server + Environment.NewLine);       //Write the smart server address

                if (SmartLan.from.Trim() != "")
                    sw_etcmsmsmtprc.Write("from " + SmartLan.from + Environment.NewLine);       //Write the from email address

                // A port of 0 omits the line.
                if (SmartLan.port != 0)
                    sw_etcmsmsmtprc.Write("port " + SmartLan.port + Environment.NewLine);      //Write the smart server port

                // password is nested under user, so a password without a user name is never
                // written.
                if (SmartLan.MailServerNomeUtente.Trim() != "")
                {
                    sw_etcmsmsmtprc.Write("user " + SmartLan.MailServerNomeUtente + Environment.NewLine);     //Write the smart server user
                    if (SmartLan.MailServerPassword.Trim() != "")
                        sw_etcmsmsmtprc.Write("password " + SmartLan.MailServerPassword + Environment.NewLine); //Write the smart server user password
                }
				
				// auth, tls_starttls and tls are always written, with whatever `MailChkAuth`,
				// `MailSTARTTLS` and `MailTLSSSL` hold.
				sw_etcmsmsmtprc.Write("auth "+SmartLan.MailChkAuth + Environment.NewLine);
				sw_etcmsmsmtprc.Write("tls_starttls " + SmartLan.MailSTARTTLS + Environment.NewLine); 
				sw_etcmsmsmtprc.Write("tls " + SmartLan.MailTLSSSL + Environment.NewLine); 
				

                sw_etcmsmsmtprc.Close();

                return true;
            }
            catch
            {
                // Any exception from opening or writing the file ends up here and becomes false.
                return false;
            }
        }


        /// <summary>
        /// Send reset file to SmartLAN
        /// </summary>
        /// <param name="DatiGlobali"></param>
        /// <returns></returns>
        public bool resetSchedalan(globaldef.globaldatatype DatiGlobali)
        {
            // Sends only a reset file to /var/tmp on the board at the `_DatiSeriale` address. It
            // returns false when that send reports a negative result.
            JanusFTP Ftp_scheda = new JanusFTP(_DatiSeriale.IPAddress);
            try
            {
                Ftp_scheda.open();
            }
            catch (Exception ex)
            {
                // An open failure is only shown, and the method goes on to write and send the
                // reset file.
                MessageBox.Show(ex.ToString());
            }
            // The local reset file is rewritten on every call with the text RESET before upload.
            StreamWriter sw_reset = new StreamWriter(new FileStream(DatiGlobali.path_data + "reset", FileMode.Create, FileAccess.Write));
            sw_reset.Write("RESET");
            sw_reset.Close();
            if (Ftp_scheda.sendfile(DatiGlobali.path_data + "reset", "/var/tmp", 0) < 0) return false;

            // Reached when the send did not report a negative result.
            return true;
        }
    }
}
