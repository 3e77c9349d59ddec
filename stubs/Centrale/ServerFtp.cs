// Stand-in for the FTP server of the panel's LAN board (the board Janus.JanusFTP reaches through
// FTPClient.FTPConnection: its configuration files under /etc, /etc/conf.d, /etc/mailer, /var/lib, /var/tmp).
// A plain FTP server on 127.0.0.1 that serves a local folder as the board's file system: it answers only the
// commands FTPConnection sends (USER, PASS, TYPE, PASV, CWD, RETR, STOR, DELE, MKD, NLST, LIST, QUIT), one
// client at a time per connection thread, passive data connections only. Any user and password are accepted.
// The board's folders always exist: CWD to a folder creates it under the served folder.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class ServerFtp
    {
        private readonly string radice;
        private readonly int porta;
        private TcpListener server;

        /// <summary>Serve la cartella radice (il file system della scheda) sulla porta data di 127.0.0.1.</summary>
        public ServerFtp(string radice, int porta)
        {
            this.radice = radice;
            this.porta = porta;
        }

        public void Avvia()
        {
            server = new TcpListener(IPAddress.Loopback, porta);
            server.Start();
            Thread t = new Thread(Accetta);
            t.IsBackground = true;
            t.Start();
        }

        /// <summary>La porta su cui ascolta (quella data, o quella scelta dal sistema per la porta 0).</summary>
        public int Porta
        {
            get { return ((IPEndPoint)server.LocalEndpoint).Port; }
        }

        public void Ferma()
        {
            server.Stop();
        }

        /// <summary>Percorso locale di un file della scheda ("/etc/conf.d/net.eth0").</summary>
        public string Percorso(string remoto)
        {
            return Path.Combine(radice, remoto.TrimStart('/'));
        }

        private void Accetta()
        {
            while (true)
            {
                TcpClient c;
                try
                {
                    c = server.AcceptTcpClient();
                }
                catch
                {
                    return;
                }
                Thread t = new Thread(Servi);
                t.IsBackground = true;
                t.Start(c);
            }
        }

        private void Servi(object o)
        {
            TcpClient c = (TcpClient)o;
            string cartella = "/";
            TcpListener passivo = null;
            try
            {
                NetworkStream s = c.GetStream();
                StreamReader lettore = new StreamReader(s, Encoding.UTF8);
                Rispondi(s, "220 pronto");
                string riga;
                while ((riga = lettore.ReadLine()) != null)
                {
                    int sp = riga.IndexOf(' ');
                    string cmd = (sp < 0 ? riga : riga.Substring(0, sp)).ToUpperInvariant();
                    string arg = sp < 0 ? "" : riga.Substring(sp + 1);
                    string remoto = arg.StartsWith("/") ? arg : cartella.TrimEnd('/') + "/" + arg;
                    switch (cmd)
                    {
                        case "USER": Rispondi(s, "331 password"); break;
                        case "PASS": Rispondi(s, "230 entrato"); break;
                        case "TYPE": Rispondi(s, "200 tipo " + arg); break;
                        case "CWD":
                            cartella = remoto;
                            Directory.CreateDirectory(Percorso(cartella));
                            Rispondi(s, "250 " + cartella);
                            break;
                        case "MKD":
                            Directory.CreateDirectory(Percorso(remoto));
                            Rispondi(s, "257 \"" + remoto + "\"");
                            break;
                        case "DELE":
                            if (!File.Exists(Percorso(remoto))) { Rispondi(s, "550 " + arg); break; }
                            File.Delete(Percorso(remoto));
                            Rispondi(s, "250 eliminato");
                            break;
                        case "PASV":
                            if (passivo != null) passivo.Stop();
                            passivo = new TcpListener(IPAddress.Loopback, 0);
                            passivo.Start();
                            int p = ((IPEndPoint)passivo.LocalEndpoint).Port;
                            Rispondi(s, "227 passivo (127,0,0,1," + (p / 256) + "," + (p % 256) + ")");
                            break;
                        case "RETR":
                            if (passivo == null || !File.Exists(Percorso(remoto))) { Rispondi(s, "550 " + arg); break; }
                            Trasferisci(s, ref passivo, dati => { using (FileStream f = File.OpenRead(Percorso(remoto))) f.CopyTo(dati); });
                            break;
                        case "STOR":
                            if (passivo == null) { Rispondi(s, "425 nessuna connessione dati"); break; }
                            Directory.CreateDirectory(Path.GetDirectoryName(Percorso(remoto)));
                            Trasferisci(s, ref passivo, dati => { using (FileStream f = File.Create(Percorso(remoto))) dati.CopyTo(f); });
                            break;
                        case "NLST":
                        case "LIST":
                            if (passivo == null) { Rispondi(s, "425 nessuna connessione dati"); break; }
                            string dir = Percorso(cartella);
                            Trasferisci(s, ref passivo, dati =>
                            {
                                StringBuilder elenco = new StringBuilder();
                                foreach (string f in Directory.GetFileSystemEntries(dir))
                                    elenco.Append(cmd == "NLST" ? Path.GetFileName(f)
                                        : (Directory.Exists(f) ? "d" : "-") + "rw-r--r-- 1 root root " + (File.Exists(f) ? new FileInfo(f).Length : 0) + " Jan 1 00:00 " + Path.GetFileName(f)).Append("\r\n");
                                byte[] b = Encoding.UTF8.GetBytes(elenco.ToString());
                                dati.Write(b, 0, b.Length);
                            });
                            break;
                        case "QUIT":
                            Rispondi(s, "221 arrivederci");
                            return;
                        default:
                            Rispondi(s, "502 " + cmd);
                            break;
                    }
                }
            }
            catch (IOException)
            {
            }
            finally
            {
                if (passivo != null) passivo.Stop();
                c.Close();
            }
        }

        /// <summary>150, la connessione dati (chiusa al termine), 226.</summary>
        private static void Trasferisci(NetworkStream s, ref TcpListener passivo, Action<NetworkStream> azione)
        {
            Rispondi(s, "150 apertura connessione dati");
            using (TcpClient dati = passivo.AcceptTcpClient())
            using (NetworkStream flusso = dati.GetStream())
                azione(flusso);
            passivo.Stop();
            passivo = null;
            Rispondi(s, "226 trasferimento completato");
        }

        private static void Rispondi(NetworkStream s, string testo)
        {
            byte[] b = Encoding.UTF8.GetBytes(testo + "\r\n");
            s.Write(b, 0, b.Length);
        }
    }
}
