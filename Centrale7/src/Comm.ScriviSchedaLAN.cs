/*
 * Pushes network and service settings to a LAN interface board, and reads or writes siren and
 * keypad data over the serial link. ScriviSchedaLAN builds text configuration files under
 * DatiGlobali.path_data and uploads them through a JanusFTP session logged in as root. It can then
 * change the board password through the net_sl_* calls and request a reset by uploading a one-line
 * file. ScriviSchedaLAN_MAPS and ScriviXmlCamera follow the same open, build, upload and optional
 * reset path for a single XML file. The public siren and thermostat-program methods return false
 * at once when PortaSeriale is 255. Otherwise they exchange bytes at fixed device addresses
 * through read_d_d/write_d_d and their Fast variants, where a zero result means success.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.Threading;
using System.Xml.Serialization;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using myLib;

namespace Centrale7
{
  partial class Comm
    {
      /*******************************************************************************
      ********************************************************************************
      *******************************************************************************/
      public bool ScriviSchedaLAN(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
      {
          // Only read at the password-change step, where isLorvivo picks which connection call
          // opens the link.
          Personal.personalSettings personal = new Personal.personalSettings();
          int ret;
          string IPFTP;
          int PortaFTP;
          string mask;
          string[] ipradd = new string[4];
          string[] maska = new string[4];
          string dhcp;
          bool inviato = false;
          bool _mailx_settato = false;
          IPFTP = _DatiSeriale.IPAddress;
          string[] split;

          // IPAddress holds either "host" or "host:port". The port part is optional and defaults
          // to 5004, and a non-numeric port makes Convert.ToInt32 throw before anything is
          // written.
          split = IPFTP.Split(':');
          IPFTP = split[0].Trim();

          if (split.Length > 1) PortaFTP = Convert.ToInt32(split[1].Trim());
          else PortaFTP = 5004;

          progress_bar.Visible = true;
          progress_bar.Minimum = 0;
          // Twelve steps match the increments below up to the final one after the reset.
          progress_bar.Maximum = 12;
          progress_bar.Value = 0;

          #region DNS
          // resolv.conf gets a single nameserver line. The same text goes into resolv.conf.def,
          // and the two files are later uploaded to /var/lib and /etc respectively.
          string MyFileDnS = "nameserver " + _ram.SmartLan.DNS + Environment.NewLine;
          // FileMode.Create truncates any copy left from an earlier run, so every local file holds
          // only this run's settings.
          StreamWriter swdns = new StreamWriter(new FileStream(DatiGlobali.path_data + "resolv.conf", FileMode.Create, FileAccess.Write));
          swdns.Write(MyFileDnS);
          swdns.Close();
          StreamWriter swdnsdef = new StreamWriter(new FileStream(DatiGlobali.path_data + "resolv.conf.def", FileMode.Create, FileAccess.Write));
          swdnsdef.Write(MyFileDnS);
          swdnsdef.Close();
          #endregion

          #region net.eth0
          mask = "";

          // Only Protocollo 1 selects DHCP. Any other value writes "none", and the board then uses
          // the static IP, netmask and gateway written below.
          if (_ram.SmartLan.Protocollo == 1)
              dhcp = "dhcp";
          else
              dhcp = "none";

          // Both strings must split into at least four parts, or the loop below throws an index
          // error.
          ipradd = _ram.SmartLan.IP.Split('.');
          maska = _ram.SmartLan.Netmask.Split('.');

          for (int i = 0; i < 4; i++)
          {
              if (maska[i] == "0") //azzero_broad
              {
                  if (mask == "") mask = "255";
                  else mask += ".255";
              }
              else
              {
                  if (mask == "") mask = ipradd[i]; //usa_broad
                  else mask = mask + "." + ipradd[i];
              }
          }
          
          // The net.eth0 file for the board's first interface carries the MAC, boot protocol,
          // fixed DHCP client command, auto media, and the static addressing lines including the
          // broadcast computed above.
          string smartoption = "# Uncomment the following line to override the generic hardware address" + Environment.NewLine +
                                "# (usually the serial number) for this interface only." + Environment.NewLine +
                                "MAC=\"" + _ram.SmartLan.Mac + "\"" + Environment.NewLine + Environment.NewLine +
                                "# Valid boot protocols are \"dhcp\" and \"none\" (anything other than \"dhcp\" works)." + Environment.NewLine +
                                "BOOTPROTO=\"" + dhcp + "\"" + Environment.NewLine +
                                "DHCP_CLIENT=\"/sbin/udhcpc -i eth0\"" + Environment.NewLine + Environment.NewLine +
                                "# Valid media types are \"auto\", \"10baseT-HD\", \"10baseT-FD\", \"100baseTX-HD\"," + Environment.NewLine +
                                "# \"100baseTX-FD\" and \"\" (nothing)." + Environment.NewLine +
                                "MEDIA=\"auto\"" + Environment.NewLine + Environment.NewLine +
                                "# If you are using DHCP the following variables will not be used." + Environment.NewLine +
                                "IP=\"" + _ram.SmartLan.IP + "\"" + Environment.NewLine +
                                "NETMASK=\"" + _ram.SmartLan.Netmask + "\"" + Environment.NewLine +
                                "BROADCAST=\"" + mask + "\"" + Environment.NewLine +
                                "GATEWAY=\"" + _ram.SmartLan.Gateway + "\"" + Environment.NewLine;

          StreamWriter swSmartlanSetup = new StreamWriter(new FileStream(DatiGlobali.path_data + "net.eth0", FileMode.Create, FileAccess.Write));
          swSmartlanSetup.Write(smartoption);
          swSmartlanSetup.Close();
          #endregion

          #region port
          // The port and sslport files each hold one number followed by a newline. They are
          // uploaded to /etc/remotize.
          string porttcp = _ram.SmartLan.Port.ToString() + Environment.NewLine;

          StreamWriter swport = new StreamWriter(new FileStream(DatiGlobali.path_data + "port", FileMode.Create, FileAccess.Write));
          swport.Write(porttcp);
          swport.Close();
          #endregion
          #region key
          string keytcp;
          // The key file is one line: the trimmed user name, a single space, then the trimmed
          // password.
          keytcp  = _ram.SmartLan.NomeUtente.Trim() + " " + _ram.SmartLan.Password.Trim() + Environment.NewLine;
          StreamWriter swkey = new StreamWriter(new FileStream(DatiGlobali.path_data + "key", FileMode.Create, FileAccess.Write));
          swkey.Write(keytcp);
          swkey.Close();
          #endregion
          #region SSLPort

          string SSLporttcp = _ram.SmartLan.SSLPort.ToString() + Environment.NewLine;

          StreamWriter swsslport = new StreamWriter(new FileStream(DatiGlobali.path_data + "sslport", FileMode.Create, FileAccess.Write));
          swsslport.Write(SSLporttcp);
          swsslport.Close();
          #endregion

          #region timeout

          bool _timeout_impostato = false;
          // The value "-" means no timeout. In that case no timeout file is written and none is
          // uploaded, though the progress bar still advances at that step.
          if (_ram.SmartLan.Timeout != "-")
          {
              _timeout_impostato = true;
              string TimeoutSet = _ram.SmartLan.Timeout.ToString() + Environment.NewLine;

              StreamWriter swtimeout = new StreamWriter(new FileStream(DatiGlobali.path_data + "timeout", FileMode.Create, FileAccess.Write));
              swtimeout.Write(TimeoutSet);
              swtimeout.Close();
          }
          #endregion

          #region dyndns
          // A blank or whitespace-only domain name skips inadyn.conf here. Later in the method the
          // board's own /etc/inadyn.conf is deleted instead.
          if (_ram.SmartLan.DynDNSDomainName.Trim() != "")
          {
              string dyndnstot;
              string strdynserver = "";

              // DynDNSType picks the provider line. Type 0 and any value outside 0–3 produce the
              // same line.
              switch (_ram.SmartLan.DynDNSType)
              {
                  case 0:
                      strdynserver = "dyndns_system dyndns@dyndns.org";
                      break;
                  case 1:
                      strdynserver = "dyndns_system default@freedns.afraid.org";
                      break;
                  case 2:
                      strdynserver = "dyndns_system default@no-ip.com";
                      break;
                  case 3:
                      strdynserver = "dyndns_system custom@http_svr_basic_auth";
                      break;
                  default:
                      strdynserver = "dyndns_system dyndns@dyndns.org";
                      break;
              }
              // The inadyn.conf layout is the update period, a blank line, the credentials, a
              // blank line, the provider line and the alias set to the domain name.
              dyndnstot = "update_period_sec " + _ram.SmartLan.DynDNSRefresh + Environment.NewLine + Environment.NewLine +
                          "username " + _ram.SmartLan.DynDNSUsername + Environment.NewLine +
                          "password " + _ram.SmartLan.DynDNSPassword + Environment.NewLine + Environment.NewLine +
                          strdynserver + Environment.NewLine +
                          "alias " + _ram.SmartLan.DynDNSDomainName + Environment.NewLine;
              
              // Only type 3 adds an explicit server name and an update path carrying the domain
              // name. The last appended line has no trailing newline.
              if (_ram.SmartLan.DynDNSType == 3)
              {
                  dyndnstot = dyndnstot + "dyndns_server_name www.ddns-server.example"; dyndnstot = dyndnstot + Environment.NewLine;
                  dyndnstot = dyndnstot + "dyndns_server_url /update.php?hostname=" + _ram.SmartLan.DynDNSDomainName + "&myip=0.0.0.0";
              }

              StreamWriter swdyndns = new StreamWriter(new FileStream(DatiGlobali.path_data + "inadyn.conf", FileMode.Create, FileAccess.Write));
              swdyndns.Write(dyndnstot);
              swdyndns.Close();
          }
          #endregion
          #region ntp

          string ntptot = "";

          // With no NTP server the file is still created, empty, and uploaded to /etc, replacing
          // the board's ntpclient.conf.
          if (_ram.SmartLan.ServerNTP != "")
          {
              ntptot = "time=" + _ram.SmartLan.TimeNTP.Trim() + Environment.NewLine;
              ntptot = ntptot + "server=" + _ram.SmartLan.ServerNTP.Trim();
          }

          StreamWriter swntp = new StreamWriter(new FileStream(DatiGlobali.path_data + "ntpclient.conf", FileMode.Create, FileAccess.Write));
          swntp.Write(ntptot);
          swntp.Close();
          #endregion
          #region upnp

          string upnptot = "";

          // upnp.conf is a single "enabled=" line with no trailing newline.
          if (_ram.SmartLan.AbilitazioneUPNP) upnptot = "enabled=true";
          else upnptot = "enabled=false";

          StreamWriter swupnp = new StreamWriter(new FileStream(DatiGlobali.path_data + "upnp.conf", FileMode.Create, FileAccess.Write));
          swupnp.Write(upnptot);
          swupnp.Close();
          #endregion

          // This session, logged in with the current TCP password, carries every download and
          // upload up to the close before the password change.
          Janus.JanusFTP janus_ftp = new Janus.JanusFTP(IPFTP);

          try
          {
              janus_ftp.janus_user = "root";
              janus_ftp.janus_pass = _DatiSeriale.PasswordTCP.Trim();
              janus_ftp.open();
          }
          catch (Exception ex)
          {
              // A failed open is only shown to the user. The method carries on, and the return
              // values of the transfers below decide the result.
              MessageBox.Show(ex.ToString());
          }
          
          // email.xml is always built. msmtprc is built only when mailx can be fetched from the
          // board's /usr/bin, and getfile returns 0 on success.
          CreaFileEMAIL(_ram, DatiGlobali.path_data + "email.xml");

          // lettura mailx
          if (janus_ftp.getfile("mailx", "/usr/bin", DatiGlobali.path_data + "/mailx", 0) == 0)
          {
              // This flag gates the msmtprc upload to /etc further down.
              _mailx_settato = true;
              CreaFileINFO_MAIL(_ram, DatiGlobali.path_data + "msmtprc");
          }

            //lettura porta HTTP
          if (janus_ftp.getfile("boa.conf", "/etc/httpd/conf", DatiGlobali.path_data + "/boa.conf", 0) == 0)
          {
                // After ModificaPortaWebServer runs, the local boa.conf is uploaded back to
                // /etc/httpd/conf. If the download failed, this whole step is skipped without
                // error, but a failed upload ends the method with false.
                ModificaPortaWebServer();
              
              if (janus_ftp.sendfile(DatiGlobali.path_data + "boa.conf", "/etc/httpd/conf", 0) < 0)
              {
                  return false;  
              }
          }

          // The uploads run in a fixed order. The first one that returns a negative value makes
          // the method return false, so every later upload, the password change and the reset are
          // skipped.
          if (janus_ftp.sendfile(DatiGlobali.path_data + "net.eth0", "/etc/conf.d", 0) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;
          if (janus_ftp.sendfile(DatiGlobali.path_data + "resolv.conf", "/var/lib", 0) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;
          if (janus_ftp.sendfile(DatiGlobali.path_data + "resolv.conf.def", "/etc", 0) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;
          if (janus_ftp.sendfile(DatiGlobali.path_data + "port", "/etc/remotize", 0) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;
          if (janus_ftp.sendfile(DatiGlobali.path_data + "sslport", "/etc/remotize", 0) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;

          if (_timeout_impostato)
          {
              if (janus_ftp.sendfile(DatiGlobali.path_data + "timeout", "/etc/remotize", 0) < 0)
              {
                  return false;
              }
          }
          progress_bar.Value = progress_bar.Value + 1;

          if (janus_ftp.sendfile(DatiGlobali.path_data + "key", "/etc/remotize", 0) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;

          if (janus_ftp.sendfile(DatiGlobali.path_data + "email.xml", "/etc/remotize", 1) < 0)
          {
              return false;
          }
          if (_mailx_settato)
              if (janus_ftp.sendfile(DatiGlobali.path_data + "msmtprc", "/etc", 1) < 0)
                  return false;
          progress_bar.Value = progress_bar.Value + 1;

          if (_ram.SmartLan.DynDNSDomainName.Trim() != "")
          {
              if (janus_ftp.sendfile(DatiGlobali.path_data + "inadyn.conf", "/etc", 0) < 0)
              {
                  return false;
              }
          }
          else
          {
              try
              {
                  // Removes a dynamic DNS configuration left on the board. Any failure, for
                  // example a file that is not there, is swallowed.
                  janus_ftp.DeleteFile("/etc/inadyn.conf");
              }
              catch { }
          }
          progress_bar.Value = progress_bar.Value + 1;

          if (janus_ftp.sendfile(DatiGlobali.path_data + "ntpclient.conf", "/etc", 1) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;

          if (janus_ftp.sendfile(DatiGlobali.path_data + "upnp.conf", "/etc", 1) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;

          // The session is closed here so that the reset login further down can be made with the
          // password written in the next step.
          janus_ftp.close();

          #region Resetta

          // The board password is changed only when a new one is configured. Otherwise the reset
          // login reuses the current TCP password.
          if (_ram.SmartLan.Password.Trim() != "")
          {
              System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
              string IPTCP = _DatiSeriale.IPAddress;
              split = IPTCP.Split(':');
              // ipaddress, porta and fd are class fields shared with the net_sl_* calls. The host
              // part is passed as ASCII bytes, and the port is parsed as above with 5004 as
              // default.
              ipaddress = ascii.GetBytes(split[0].Trim());
              if (split.Length > 1) porta = Convert.ToInt32(split[1].Trim());
              else porta = 5004;

              // The Lorvivo variant opens the link with credentials. User name and password are
              // padded with NULs up to 16 bytes; PadRight leaves longer values at their full
              // length.
              if (personal.isLorvivo)
                  fd = net_sl_open_lorvivo(ipaddress, porta, ascii.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ascii.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
              else
                  fd = net_sl_open(ipaddress, porta);
              
              // The trimmed password bytes are written to device address 8442, with the byte count
              // equal to their length. The same padded credentials are passed again with the
              // write.
              ret = net_sl_write(ascii.GetBytes(_ram.SmartLan.Password.Trim()), 8442, _ram.SmartLan.Password.Trim().Length, 250, 0, ipaddress, porta, fd, ascii.GetBytes(_DatiSeriale.UserNameTCP.Trim().PadRight(16, '\0')), ascii.GetBytes(_DatiSeriale.PasswordTCP.Trim().PadRight(16, '\0')));
              net_sl_close(fd);
              // A password the board did not take: the reconnect and reset below would log in with
              // a password it never got, so the write fails here.
              if (ret < 0) return false;
          }

          janus_ftp = new Janus.JanusFTP(IPFTP);

          try
          {
              janus_ftp.janus_user = "root";
              // Logs in with the newly written password when one was set, otherwise with the
              // unchanged TCP password.
              janus_ftp.janus_pass = _ram.SmartLan.Password.Trim() != "" ? _ram.SmartLan.Password.Trim() : _DatiSeriale.PasswordTCP.Trim();
              janus_ftp.open();
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.ToString());
          }
          
          // A reset is requested by uploading a file holding "RESET" to /var/tmp. Its return value
          // is ignored, so the method's result does not depend on this upload.
          if (Resetta)
          {
              StreamWriter sw = new StreamWriter(new FileStream(DatiGlobali.path_data + "reset", FileMode.Create, FileAccess.Write));
              sw.Write("RESET" + Environment.NewLine);
              sw.Close();
              janus_ftp.sendfile(DatiGlobali.path_data + "reset", "/var/tmp", 0);
          }
          
          janus_ftp.close();
          #endregion

          // This is the twelfth and last progress step; the bar is hidden once the reset session
          // is closed.
          progress_bar.Value = progress_bar.Value + 1;
          progress_bar.Visible = false;
          
          return true;
      }

      public bool ScriviSchedaLAN_MAPS(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
      {
          // The host is parsed the same way as in ScriviSchedaLAN, with 5004 as the default port.
          string IPFTP = _DatiSeriale.IPAddress;
          string[] split;
          int PortaFTP;
          split = IPFTP.Split(':');
          IPFTP = split[0].Trim();
          if (split.Length > 1) PortaFTP = Convert.ToInt32(split[1].Trim());
          else PortaFTP = 5004;
          
          progress_bar.Visible = true;
          progress_bar.Minimum = 0;
          progress_bar.Maximum = 10;
          progress_bar.Value = 0;
          
          // As in ScriviSchedaLAN, a failed open is only shown, and the upload result decides
          // whether the method returns false.
          Janus.JanusFTP janus_ftp = new Janus.JanusFTP(IPFTP);

          try
          {
              janus_ftp.janus_user = "root";
              janus_ftp.janus_pass = _DatiSeriale.PasswordTCP.Trim();
              janus_ftp.open();
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.ToString());
          }

          // maps.xml is built locally by CreaFileMAPS and uploaded to /etc/remotize. A failed
          // upload returns false before any reset is attempted.
          CreaFileMAPS(_ram, DatiGlobali.path_data + "maps.xml");

          if (janus_ftp.sendfile(DatiGlobali.path_data + "maps.xml", "/etc/remotize", 1) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;

          // The optional reset upload below goes over this same session.

          #region Resetta

          if (Resetta)
          {
              StreamWriter sw = new StreamWriter(new FileStream(DatiGlobali.path_data + "reset", FileMode.Create, FileAccess.Write));
              sw.Write("RESET" + Environment.NewLine);
              sw.Close();
              janus_ftp.sendfile(DatiGlobali.path_data + "reset", "/var/tmp", 0);
          }

          #endregion
          
          janus_ftp.close();

          progress_bar.Value = progress_bar.Value + 1;
          progress_bar.Visible = false;
          return true;
      }

      #region SetupDispositivi

      /*************************************************************************
      * FUNZIONE PER AGGIUNGERE AD UNA URL CREDENZIALI (chiocciola)
      *************************************************************************/
      private string AggiungiCredenzialiURL(string uri, string username, string password)
      {
          // ret starts as the input, so an empty URI or one without "://" is returned unchanged.
          string ret = uri;
          string prot = uri;
          string[] _myidx;

          _myidx = prot.Split(new string[] { "://" }, StringSplitOptions.None);

          // Only the first two parts of the split are rejoined, so any text after a second "://"
          // is dropped from the result.
          if (uri != "")
              if (_myidx.Length > 1)
                  ret = _myidx[0] + "://" + username + ":" + password + "@" + _myidx[1];

          return ret;
      }

      /*************************************************************************
      * FUNZIONE per scrivere il file onvif.xml e inviarlo alla scheda
      *************************************************************************/
      public bool ScriviXmlCamera(ref general.Tag_RAM_Globale _ram, globaldef.globaldatatype DatiGlobali, ref ToolStripProgressBar progress_bar, bool Resetta)
      {
          string IPFTP = _DatiSeriale.IPAddress;
          string[] split;
          int PortaFTP;
          split = IPFTP.Split(':');
          IPFTP = split[0].Trim();
          if (split.Length > 1) PortaFTP = Convert.ToInt32(split[1].Trim());
          else PortaFTP = 5004;

          progress_bar.Visible = true;
          progress_bar.Minimum = 0;
          progress_bar.Maximum = 10;
          progress_bar.Value = 0;

          // Same session pattern as ScriviSchedaLAN_MAPS: a failed open is only shown, and the
          // upload result decides the return value.
          Janus.JanusFTP janus_ftp = new Janus.JanusFTP(IPFTP);

          try
          {
              janus_ftp.janus_user = "root";
              janus_ftp.janus_pass = _DatiSeriale.PasswordTCP.Trim();
              janus_ftp.open();
          }
          catch (Exception ex)
          {
              MessageBox.Show(ex.ToString());
          }

          // CreaFileOnvif writes onvif.xml locally, and the file is uploaded to the board's /etc.
          CreaFileOnvif(_ram, DatiGlobali.path_data + "onvif" + ".xml");

          if (janus_ftp.sendfile(DatiGlobali.path_data + "onvif" + ".xml", "/etc", 1) < 0)
          {
              return false;
          }
          progress_bar.Value = progress_bar.Value + 1;

          #region Resetta

          if (Resetta)
          {
              StreamWriter sw = new StreamWriter(new FileStream(DatiGlobali.path_data + "reset", FileMode.Create, FileAccess.Write));
              sw.Write("RESET" + Environment.NewLine);
              sw.Close();
              janus_ftp.sendfile(DatiGlobali.path_data + "reset", "/var/tmp", 0);
          }

          #endregion

          janus_ftp.close();

          progress_bar.Value = progress_bar.Value + 1;
          progress_bar.Visible = false;
          return true;
      }

      public bool ProvaPatternSuSirena(ref byte[] buffer_tx, byte addrSirena)
      {

          byte err = 0;

          // PortaSeriale 255 means no serial port is open, so nothing is sent.
          if (PortaSeriale == 255) return false;

          // Sends the first 6 bytes of buffer_tx to mappaRam.prova_pattern_sirena on the siren at
          // addrSirena. A nonzero err is the device error code.
          err = write_d_d_Fast(buffer_tx, 6, mappaRam.prova_pattern_sirena, 6, 5, addrSirena, PortaSeriale, 0);

          if (err == 0) // OK
          {

              return true;
          }
          else
          {
              // The error code, err and the last flag are passed to MessaggioErrore, which reports
              // the failure.
              MessaggioErrore("{0x0411}", err, 1);   //Errore Prova Pattern su sirena - memoria
              return false;
          }
      }

      /*************************************************************************
      * FUNZIONE per leggere un programma Sirena.
      *************************************************************************/
      public bool LeggiPrgSirena(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
      {
          byte err = 0xff;
          byte[] msg = new byte[16];

          // The progress bar is shown before the port check, and the bar moves one step after the
          // read and one after the copy.
          pb1.Visible = true;
          pb1.Minimum = 0;
          pb1.Maximum = 2;
          pb1.Value = 0;
          
          if (PortaSeriale == 255) return false;

          // Reads the 16-byte siren program from address 240 of siren quale.
          err = read_d_d_Fast(msg, 16, 240, 16, 5, quale, PortaSeriale, 0);
          pb1.Value = 1;
          if (err == 0) // OK
          {
               for (byte i = 0; i < 16; i++)
               {
                    // Copies all 16 bytes into _ram.PrgSirena, which must hold at least 16
                    // entries. On a read error the array is left unchanged.
                    _ram.PrgSirena[i] = msg[i];
               }
               pb1.Value = 2;
               pb1.Visible = false;
          }
          else
          {
              MessaggioErrore("{0x0412}", err, 0); //Errore Lettura programma sirena
              pb1.Visible = false;
              return false;
          }
          return true;
      }

      /*************************************************************************
      * FUNZIONE per scrivere un programma sulla sirena.
      *************************************************************************/
      public bool ScriviPrgSirena(general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
      {
          byte err = 0xff;
          byte err1 = 0xff;
          byte err2 = 0xff;

          byte[] msg = new byte[16];
          byte[] dato1= new byte[1];
          byte[] dato2= new byte[1];

          if (PortaSeriale == 255) return false;

          pb1.Visible = true;
          pb1.Minimum = 0;
          pb1.Maximum = 2;
          pb1.Value = 1;

      
          // A one-byte read at address 255 works as a reachability check. Only its error code is
          // used, and the value read is discarded.
          err1 = read_d_d_Fast(dato1, 1, 255, 1, 5, quale, PortaSeriale, 0);

          if (err1 == 0)
          {
              for (byte i = 0; i < 16; i++) msg[i] = _ram.PrgSirena[i];
            
              // The 16-byte program goes to address 240, the same block LeggiPrgSirena reads.
              err = write_d_d(msg, 16, 240, 16, 5, quale, PortaSeriale, 0);
              pb1.Value = 2;

              if (err == 0)
              {
                  // After the program is written, 0xAA goes to address 285. Each of the three
                  // steps reports its own error code: 0x0415 for the check, 0x0414 for the program
                  // and 0x0413 for this marker.
                  dato2[0] = 0xAA;
                  err2 = write_d_d(dato2, 1, 285, 1, 5, quale, PortaSeriale, 0);
                  if (err2 == 0)
                  {
                      pb1.Visible = false;
                      return true;
                  }
                  else
                  {
                      MessaggioErrore("{0x0413}", err2, 1);   //Errore Scrittura programma sirena
                      pb1.Visible = false;
                      return false;
                  }
              }
              else
              {
                  MessaggioErrore("{0x0414}", err, 1);   //Errore Scrittura programma sirena
                  pb1.Visible = false;
                  return false;
              }
          }
          else
          {
              MessaggioErrore("{0x0415}", err1, 1);   //Errore Scrittura programma sirena
              pb1.Visible = false;
              return false;
          }


      }

      private string ValutaTempSirena(double TVal1, byte Vers, byte quale)
      {
          byte err = 0xFF;
          byte Temp2 = 0;
          int offst = 0;
          byte[] readbuffer = new byte[1];
          string tmp = "";
          // Vers takes the version from the top two bits of the siren's version byte. Versions 0,
          // 1 and 3 apply the stored offset; version 2 divides the raw value by 10.
          switch (Vers) 
          {
              case 0x00:	//IVY2.3b
              case 0x01:	//IVY2.3d
              case 0x03:	//IVY2.4
                  err = read_d_d(readbuffer, 1, 286, 1, 5, quale, PortaSeriale, 0);
                  if (err == 0) 
                  {
                      Temp2 = readbuffer[0];
                      int tmpint = Convert.ToInt32(Temp2);
                      if (tmpint < 0) tmpint = 0;
                      if (tmpint > 255) tmpint = 255;
                      offst = MyConvertMICRO_ToInt(Convert.ToByte(tmpint));
                      // Example: TVal1 = 200 gives 2000000/4482 = 446.2, truncated to 446, minus
                      // 300 = 146. A stored offset byte of 0xFE is -2, so 144 becomes "14.40". A
                      // failed offset read gives "----.--".
                      int tmpval2 = (int)((TVal1 * 10000) / 4482) - 300;
                
                      // The "#.00" format drops the leading zero, so 0.5 shows as ".50".
                      tmp = ((tmpval2 + offst) / 10.0).ToString("#.00");
                  }
                  else 
                      tmp = "----.--";
                  break;
              case 0x02:	//IVY1.1
                  // scheda sirena ivy1.1
                  tmp = (TVal1 / 10).ToString("#.00");
                  break;
          }
           return tmp;
      }
       /// <summary>
       /// Reads a byte as a signed 8-bit value. 0–127 are kept, and 128–255 map to -128…-1; for
       /// example 0xFE gives -2.
       /// </summary>
       private int MyConvertMICRO_ToInt(byte MyValByte)
      {
      
          int retval=0;
          
          if (MyValByte <= 127) 
               {     
               retval = Convert.ToInt32(MyValByte);
               }
          else
               {
               retval = (MyValByte - 256);
               }
          return retval;
       }

      /// <summary>
      /// The inverse of MyConvertMICRO_ToInt: -2 gives 254. Inputs must lie between -256 and 255,
      /// or Convert.ToByte throws; CompensaTemperaturaSirena clamps to -128…127 first.
      /// </summary>
      private byte MyConvertMICRO_ToByte(int MyValInt)
      {
          byte retval=0;
          
            if (MyValInt >= 0)
               {     
                    retval = Convert.ToByte(MyValInt);
               }
            else
               {
                    retval = Convert.ToByte(MyValInt +256);
               }
          return retval;
      }
      /* Questa funzione è una copia di ValutaTempSirena ma ritorna un INTERO e non un string con decimale */
      private int ValutaTempSirenaINT(double TVal1, byte Vers, byte quale, int TempImpostata)
      {
          // Returns the reading as an integer in the same units as ValutaTempSirena before
          // division. Versions 0, 1 and 3 return the uncorrected tenths, while version 2 subtracts
          // the stored offset from the raw value.
          byte err = 0xFF;
          byte[] readbuffer = new byte[1];
          int tmpval2 = 0;
          byte Temp2 = 0;
          int offst = 0;

          switch (Vers) 
          {
              case 0x00:	//IVY2.3b
              case 0x01:	//IVY2.3d
              case 0x03:	//IVY2.4
                  // This uses the same formula as ValutaTempSirena but without adding the offset,
                  // so the compensation step works from the uncorrected reading.
                  tmpval2 = (int)((TVal1 * 10000) / 4482) - 300;
                  break;
              case 0x02:	//IVY1.1
                  tmpval2 = Convert.ToInt32(TVal1);

                  // scheda sirena ivy1.1
                  err = read_d_d(readbuffer, 1, 286, 1, 5, quale, PortaSeriale, 0);
                  // If the offset read fails, the raw version-2 value is returned without
                  // correction.
                  if (err == 0) 
                  {
                      Temp2 = readbuffer[0];
                      int tmpint = Convert.ToInt32(Temp2);
                      if (tmpint < 0) tmpint = 0;
                      if (tmpint > 255) tmpint = 255;

                      offst = MyConvertMICRO_ToInt(Convert.ToByte(tmpint));

                      tmpval2 -= offst;

                  }
                  break;
          }
          return tmpval2;
      }
      public bool CompensaTemperaturaSirena(byte quale, int TempImpostata)
      {
           byte err = 0xff;
           byte err1 = 0xff;
           byte err2 = 0xff;
           byte err_Off = 0xff;

           byte[] dato = new byte[16];
           byte[] Vers = new byte[2];

           byte[] dato1 = new byte[1];
           byte[] dato2 = new byte[1];

           double Temp = 0;
           byte versione = 0;
           byte off_tmp = 0;
           int Temperat = 0;
           int Current_Offset_Temp = 0;

           if (PortaSeriale == 255) return false;
           // The 15 status bytes from address 262 are read first. The version bytes at 0x8080 are
           // read only after that succeeds; otherwise err1 keeps 0xff and the combined check
           // fails.
           err = read_d_d_Fast(dato, 15, 262, 15, 5, quale, PortaSeriale, 0);
           if (err == 0)
           {
               err1 = read_d_d_Fast(Vers, 2, 0x8080, 2, 5, quale, PortaSeriale, 0);
           }
           if ((err == 0) && (err1 == 0)) // OK
           {
               // Example: Vers[0] = 0x85 masked with 0xC0 gives 0x80, and shifting by 6 gives
               // version 2.
               versione = Convert.ToByte((Vers[0] & Convert.ToByte(0xc0)) >> 6);

               // The raw temperature combines status bytes 8 and 9. Example: 50 and 3 give 50*4 +
               // 3 = 203.
               Temp = (dato[8] * 4) + dato[9];

               Temperat = ValutaTempSirenaINT(Temp, versione, quale, TempImpostata);

               // TempImpostata must be in the units ValutaTempSirenaINT returns for this version.
               // Example: setpoint 250 and reading 235 give +15, and setpoint 200 with reading 215
               // gives -15, stored as 241.
               Current_Offset_Temp = TempImpostata - Temperat;  //TEMP IMPOSTATA - TEMP LETTA

               // Clamping keeps the offset in signed-byte range, so it fits the single byte at
               // address 286.
               if (Current_Offset_Temp < -128) Current_Offset_Temp = -128;
               if (Current_Offset_Temp > 127) Current_Offset_Temp = 127;

               off_tmp = MyConvertMICRO_ToByte(Current_Offset_Temp);       //Conversione in formato hardware


               // Salvo il valore offset elaborato in memoria per questa sirena
               dato1[0] = off_tmp;
               // The offset goes to address 286, the byte that ValutaTempSirena and
               // ValutaTempSirenaINT read back. If this write fails, the method returns false
               // before the marker write.
               err_Off = write_d_d(dato1, 1, 286, 1, 5, quale, PortaSeriale, 0);
               if (err_Off != 0) return false;
               // Value 171 is written to address 285 after the offset; ScriviPrgSirena writes 0xAA
               // (170) there instead. The result of this write is not checked.
               dato2[0] = 171;
               err2 = write_d_d(dato2, 1, 285, 1, 5, quale, PortaSeriale, 0);
               
               

           }
           else // Errore lettura
           {
               return false;
           }
           return true;

      }
      /*************************************************************************
      * FUNZIONE per leggere i dati di stato sirena
      * (tensione batteria, tensione linea, tamper, foam e temperatura)
      *************************************************************************/
      public bool LeggiTRSirena(ref Living_Sirene.T_TRSirena TRSirena, byte quale)
      {
          byte err = 0xff;
          byte err1 = 0xff;

          byte[] dato = new byte[16];
          byte[] Vers = new byte[2];
          byte versione = 0xff;

          double temp = 0;

          if (PortaSeriale == 255) return false;
          // Reads the same 15 status bytes and version bytes as CompensaTemperaturaSirena, with
          // the same order and the same gating of the second read.
          err = read_d_d_Fast(dato, 15, 262, 15, 5, quale, PortaSeriale, 0);
          if (err == 0)
          {
               err1 = read_d_d_Fast(Vers, 2, 0x8080, 2, 5, quale, PortaSeriale, 0);
          }
          if ((err == 0) && (err1 == 0)) // OK
          {
              // A line-voltage byte of 0xFF is treated as no valid data. The user sees message
              // 9647, every field is cleared and the method returns false.
              if (dato[1] != 0xff)
              {
                   versione = Convert.ToByte((Vers[0] & Convert.ToByte(0xc0)) >> 6);
                   // Both voltages scale the raw byte by the same factor. Example: 200 gives
                   // 13.0078…, shown as "13.01".
                   TRSirena.VBatt =  (0.0650390625 * dato[0]).ToString("#.00");
                   TRSirena.VLine =  (0.0650390625 * dato[1]).ToString("#.00");
                   // Each of these three values is the difference of a byte pair, so it can be
                   // negative.
                   TRSirena.Tamper = Convert.ToDouble(dato[3] - dato[2]);
                   TRSirena.FoamSX = Convert.ToDouble(dato[5] - dato[4]);
                   TRSirena.FoamDX = Convert.ToDouble(dato[7] - dato[6]);
                   temp = (dato[8] * 4) + dato[9];
                   TRSirena.Temp = ValutaTempSirena(temp, versione, quale);
              }
              else
              {
                  System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9647, _datiglob.StringheGlobali, 0, true));
                  TRSirena.VBatt = "";
                  TRSirena.VLine = "";
                  TRSirena.Tamper = 0;
                  TRSirena.FoamSX = 0;
                  TRSirena.FoamDX = 0;
                  TRSirena.Temp = "";
                  return false;    
              }
          }
          else
          {
              // When the first read fails, err1 still holds 0xff, so both error codes are
              // reported.
              if (err != 0) MessaggioErrore("{0x0416}", err, 0);   //Errore Lettura tensioni sirena
              if (err1 != 0) MessaggioErrore("{0x0417}", err1, 0);   //Errore Lettura tensioni sirena
              TRSirena.VBatt = "";
              TRSirena.VLine = "";
              TRSirena.Tamper = 0;
              TRSirena.FoamSX = 0;
              TRSirena.FoamDX = 0;
              TRSirena.Temp = "";
              return false;
          }
          return true;
      }

     public bool LeggiTRSirena1(ref general.T_StatoSirena[] StatoSirena)
      {
          byte err = 0xff;
          byte[] dato = null;

          double temp = 0;

          if (PortaSeriale == 255) return false;
          // This polls siren slots 0–9, so StatoSirena must have at least 10 entries. Bit i of the
          // class-level _ram masks tells whether a siren is present and not reported missing.
          for (byte i = 0; i < 10; i++)
          {
               if ((myLib.general.IsBitSet16(_ram.DevPresenti.Sirene, i))
              && (!myLib.general.IsBitSet16(_ram.DevScomparsi.Sirene, i)))
               {
                    try
                    {
                         dato = new byte[2];
                         // Reads two status bytes from address 273 of siren i.
                         err = read_d_d_Fast(dato, 2, 273, 2, 5, i, PortaSeriale, 0);
                         if (err == 0)
                         {
                              StatoSirena[i].Byte1 = dato[0];
                              StatoSirena[i].Byte2 = dato[1];
                         }
                         else
                         {
                              StatoSirena[i].Byte1 = 0;
                              StatoSirena[i].Byte2 = 0;
                         }
                    }
                    catch
                    {
                         // Any exception during the read is swallowed, and the slot is zeroed as
                         // if the siren were absent.
                         StatoSirena[i].Byte1 = 0;
                         StatoSirena[i].Byte2 = 0;
                    }
               }
               else
               {
                    StatoSirena[i].Byte1 = 0;
                    StatoSirena[i].Byte2 = 0;
               }
          }
          // The method returns true whenever a port is open. Failed or skipped sirens show up only
          // as zeroed bytes.
          return true;
      }

      /*************************************************************************
      * FUNZIONE per leggere la temperatura di una tastiera.
      * MyTemp: unsigned short
      *************************************************************************/
      public bool LeggiTemperaturaTastiera(ref UInt16 MyTemp, byte TTY)
      {
        
          byte[] dato;
          byte err = 0;
          bool ret = false;
          
          dato = new byte[2];

          // Reads two bytes from mappaRam.d_temperatura of keypad TTY.
          err = read_d_d(dato, 2, mappaRam.d_temperatura, 2, 2, TTY, PortaSeriale, 0);
          if (err == 0)
          {
               // BitConverter uses the machine's byte order, which is little-endian on x86
               // Windows. There the bytes {0x10, 0x01} give 0x0110 = 272.
               MyTemp = System.BitConverter.ToUInt16(dato, 0);
               ret = true;
          }
          else
          {
               MyTemp = 0;
               ret = false;
          }
          return ret;
      
      }

#region Versione TS1.3

      public bool LeggiPRGTermostato(ref Living_Monitoring_Lorvivo.termostato TastTerm, byte TTY)
      {

          byte[] dato;
          byte err = 0;
          bool ret = false;
         
          dato = new byte[general.MAX_NUM_DATI_TERMOSTATO];
          
          if (PortaSeriale == 255) return false;

          // Each keypad has its own block of MAX_NUM_DATI_TERMOSTATO bytes starting at
          // eep_prg_termostato. For example, TTY 2 starts two blocks in.
          err = read_d_d(dato, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 0xff, 0, PortaSeriale, 0); 
          if (err == 0)
          {
              TastTerm.tipo_regolazione   = dato[0];
              TastTerm.estate_inverno     = dato[1];
              TastTerm.temp_manuale       = dato[2];

              // Bytes 3–26 hold the 24 hourly daily temperatures.
              for (byte i = 0; i < 24; i++) TastTerm.temp_giornaliera[i] = dato[3 + i];

              for (byte i = 0; i < 24; i++)
              {
                  // Bytes from 27 onward hold the weekly table, hour-major with 7 days per hour.
                  // Hour 1, day 2 sits at 27 + 7 + 2 = 36, so the block needs at least 195 bytes.
                  for (byte j = 0; j < 7; j++) TastTerm.temp_settimanale[j, i] = dato[27 + (i * 7) + j];
              }
              ret = true;
          }
          else
          {
              // On a read error, TastTerm keeps whatever it held before the call.
              ret = false;
          }
          return ret;
      }

      /// <summary>
      /// This overload applies the same read and the same byte layout to the
      /// Living_Monitoring.termostato type.
      /// </summary>
      public bool LeggiPRGTermostato(ref Living_Monitoring.termostato TastTerm, byte TTY)
      {

          byte[] dato;
          byte err = 0;
          bool ret = false;
         
          dato = new byte[general.MAX_NUM_DATI_TERMOSTATO];
          
          if (PortaSeriale == 255) return false;

          err = read_d_d(dato, general.MAX_NUM_DATI_TERMOSTATO, mappaRam.eep_prg_termostato + (general.MAX_NUM_DATI_TERMOSTATO * TTY), general.MAX_NUM_DATI_TERMOSTATO, 0xff, 0, PortaSeriale, 0); 
          if (err == 0)
          {
              TastTerm.tipo_regolazione   = dato[0];
              TastTerm.estate_inverno     = dato[1];
              TastTerm.temp_manuale       = dato[2];

              for (byte i = 0; i < 24; i++) TastTerm.temp_giornaliera[i] = dato[3 + i];

              for (byte i = 0; i < 24; i++)
              {
                  for (byte j = 0; j < 7; j++) TastTerm.temp_settimanale[j, i] = dato[27 + (i * 7) + j];
              }
              ret = true;
          }
          else
          {
              ret = false;
          }
          return ret;
      }

      #endregion Versione TS1.3

      #endregion

    }//CLass
}//namespace
