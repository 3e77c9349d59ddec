// Stand-in for the maker's cloud service as myLib.MyCloud and myLib.MyCloud_CFG call it (the API and data addresses
// of personalSettings, "...?req={0}", the request JSON in the query string, the reply JSON {Status, ErrMsg, ts, Data}).
// A plain HTTP server on 127.0.0.1 that keeps, in memory, per user: the sign-in tokens, the panels bound to the
// account, and the saved configurations (solution archives) with their quota. It answers only the methods the
// program sends for sign-in and configurations: RegisterClient, GetDevices, GetConfigurationQuotaUsage,
// ListConfigurations, GetConfiguration (the archive itself), SaveConfiguration (the archive posted as
// multipart/form-data, as WebClient.UploadFile sends it), DeleteConfiguration, test. Accounts are those added with
// AggiungiUtente; a wrong user or password is refused. The program reaches it through the registry values
// Url_Api_Cloud / Url_Data_Cloud (personalSettings), e.g. "http://127.0.0.1:PORT/?req={0}".
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading;

namespace Stubs
{
    public class ServerCloud
    {
        public class Configurazione
        {
            public int Id;
            public string Nome, Info;
            public byte[] Dati;
            public DateTime Creata, Modificata;
        }

        public class Centrale
        {
            public int Id;
            public string Nome, ModelFamily, ModelNumber, FwMajor, FwMinor;
        }

        private class Utente
        {
            public string Password;
            public List<Configurazione> Configurazioni = new List<Configurazione>();
            public List<Centrale> Centrali = new List<Centrale>();
        }

        [DataContract]
        private class Richiesta
        {
            [DataMember] public string Method = "";
            [DataMember] public string Token;
            [DataMember] public Parametri Params;
        }

        [DataContract]
        private class Parametri
        {
            [DataMember] public string Username, Password, Search, Name, Info;
            [DataMember] public int Id;
        }

        private readonly int portaRichiesta;
        private TcpListener server;
        private readonly Dictionary<string, Utente> utenti = new Dictionary<string, Utente>();
        private readonly Dictionary<string, Utente> token = new Dictionary<string, Utente>();
        private int ultimoId;

        /// <summary>Quota di ogni utente in MB (quella che GetConfigurationQuotaUsage riporta come QuotaAssigned).</summary>
        public int QuotaMB = 100;

        /// <summary>Porta 0: una porta libera, letta poi da Porta.</summary>
        public ServerCloud(int porta)
        {
            portaRichiesta = porta;
        }

        public int Porta { get { return ((IPEndPoint)server.LocalEndpoint).Port; } }

        /// <summary>L'indirizzo da dare alle impostazioni: "http://127.0.0.1:PORTA/?req={0}".</summary>
        public string Url { get { return "http://127.0.0.1:" + Porta + "/?req={0}"; } }

        public void AggiungiUtente(string nome, string password)
        {
            lock (utenti) utenti[nome] = new Utente { Password = password };
        }

        public void AggiungiCentrale(string utente, Centrale centrale)
        {
            lock (utenti) utenti[utente].Centrali.Add(centrale);
        }

        public List<Configurazione> Configurazioni(string utente)
        {
            lock (utenti) return utenti[utente].Configurazioni.ToList();
        }

        public void Avvia()
        {
            server = new TcpListener(IPAddress.Loopback, portaRichiesta);
            server.Start();
            Thread t = new Thread(Accetta);
            t.IsBackground = true;
            t.Start();
        }

        public void Ferma()
        {
            server.Stop();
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
                Thread t = new Thread(() => Servi(c));
                t.IsBackground = true;
                t.Start();
            }
        }

        // Un byte per carattere: intestazioni e corpo multipart si cercano come testo senza alterare i dati.
        private static readonly Encoding Latin1 = Encoding.GetEncoding(28591);

        private void Servi(TcpClient c)
        {
            using (c)
            {
                try
                {
                    NetworkStream s = c.GetStream();
                    string testa = LeggiFinoA(s, "\r\n\r\n");
                    string[] righe = testa.Split(new[] { "\r\n" }, StringSplitOptions.None);
                    string[] primo = righe[0].Split(' ');
                    Dictionary<string, string> intest = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                    foreach (string r in righe.Skip(1))
                    {
                        int p = r.IndexOf(':');
                        if (p > 0) intest[r.Substring(0, p).Trim()] = r.Substring(p + 1).Trim();
                    }
                    byte[] corpo = new byte[0];
                    string v;
                    if (intest.TryGetValue("Expect", out v) && v.ToLower().StartsWith("100"))
                        Scrivi(s, Latin1.GetBytes("HTTP/1.1 100 Continue\r\n\r\n"));
                    if (intest.TryGetValue("Content-Length", out v))
                        corpo = LeggiByte(s, int.Parse(v));

                    string query = primo[1].Contains("?") ? primo[1].Substring(primo[1].IndexOf('?') + 1) : "";
                    string req = query.StartsWith("req=") ? query.Substring(4) : "";
                    Richiesta ric = (Richiesta)new DataContractJsonSerializer(typeof(Richiesta)).ReadObject(
                        new MemoryStream(Encoding.UTF8.GetBytes(Uri.UnescapeDataString(req))));
                    string tipo = intest.TryGetValue("Content-Type", out v) ? v : "";
                    byte[] risposta;
                    string contentType = "application/json";
                    lock (utenti) risposta = Esegui(ric, tipo, corpo, ref contentType);
                    if (risposta == null)
                        Scrivi(s, Latin1.GetBytes("HTTP/1.1 404 Not Found\r\nContent-Length: 0\r\nConnection: close\r\n\r\n"));
                    else
                    {
                        Scrivi(s, Latin1.GetBytes("HTTP/1.1 200 OK\r\nContent-Type: " + contentType + "\r\nContent-Length: " + risposta.Length + "\r\nConnection: close\r\n\r\n"));
                        Scrivi(s, risposta);
                    }
                }
                catch
                {
                }
            }
        }

        private byte[] Esegui(Richiesta ric, string contentType, byte[] corpo, ref string tipoRisposta)
        {
            Parametri par = ric.Params ?? new Parametri();
            Utente u = null;
            if (ric.Method == "test")
                return Json(0, "", "\"OK\"");
            if (ric.Method == "RegisterClient")
            {
                // MyCloud.Login codifica utente e password come un URL dentro il JSON
                string nome = Decodifica(par.Username);
                if (!utenti.TryGetValue(nome, out u) || u.Password != Decodifica(par.Password))
                    return Json(2, "Invalid username or password", "null");
                string t = Guid.NewGuid().ToString("N");
                token[t] = u;
                return Json(0, "", "{\"Token\":" + Testo(t) + ",\"Firstname\":" + Testo(nome) + ",\"Lastname\":\"\",\"Company\":\"\",\"Email\":\"\",\"Language\":\"\",\"Role\":\"2\"}");
            }
            if (ric.Token == null || !token.TryGetValue(ric.Token, out u))
                return Json(3, "Invalid token", "null");
            switch (ric.Method)
            {
                case "GetDevices":
                    return Json(0, "", "[" + string.Join(",", u.Centrali.Select(x => "{\"Id\":" + x.Id + ",\"Name\":" + Testo(x.Nome) +
                        ",\"ModelFamily\":" + Testo(x.ModelFamily) + ",\"ModelNumber\":" + Testo(x.ModelNumber) +
                        ",\"FirmwareVersionMajor\":" + Testo(x.FwMajor) + ",\"FirmwareVersionMinor\":" + Testo(x.FwMinor) + "}")) + "]");
                case "GetConfigurationQuotaUsage":
                    long usati = u.Configurazioni.Sum(x => (long)x.Dati.Length);
                    return Json(0, "", "{\"QuotaAssigned\":" + QuotaMB + ",\"QuotaUsed\":" + (usati + 999999) / 1000000 + "}");
                case "ListConfigurations":
                    string cerca = par.Search ?? "";
                    return Json(0, "", "[" + string.Join(",", u.Configurazioni.Where(x => x.Nome.IndexOf(cerca, StringComparison.OrdinalIgnoreCase) >= 0)
                        .Select(x => "{\"Id\":" + x.Id + ",\"CreatedAt\":" + Testo(x.Creata.ToString("s")) + ",\"ModifiedAt\":" + Testo(x.Modificata.ToString("s")) +
                        ",\"Name\":" + Testo(x.Nome) + ",\"Info\":" + Testo(x.Info) + ",\"DataLength\":" + x.Dati.Length + "}")) + "]");
                case "GetConfiguration":
                    Configurazione cfg = u.Configurazioni.FirstOrDefault(x => x.Id == par.Id);
                    if (cfg == null) return null;
                    tipoRisposta = "application/octet-stream";
                    return cfg.Dati;
                case "SaveConfiguration":
                    byte[] dati = FileMultipart(contentType, corpo);
                    if (dati == null)
                        return Json(4, "No file", "null");
                    DateTime ora = DateTime.Now;
                    u.Configurazioni.Add(new Configurazione { Id = ++ultimoId, Nome = par.Name ?? "", Info = par.Info ?? "", Dati = dati, Creata = ora, Modificata = ora });
                    return Json(0, "", "\"OK\"");
                case "DeleteConfiguration":
                    if (u.Configurazioni.RemoveAll(x => x.Id == par.Id) == 0)
                        return Json(5, "Configuration not found", "null");
                    return Json(0, "", "\"OK\"");
            }
            return Json(1, "Unknown method " + ric.Method, "null");
        }

        /// <summary>Il contenuto della prima parte di un corpo multipart/form-data.</summary>
        private static byte[] FileMultipart(string contentType, byte[] corpo)
        {
            int b = contentType.IndexOf("boundary=");
            if (b < 0) return null;
            string confine = "--" + contentType.Substring(b + 9).Trim('"');
            string testo = Latin1.GetString(corpo);
            int inizio = testo.IndexOf(confine);
            if (inizio < 0) return null;
            int dati = testo.IndexOf("\r\n\r\n", inizio);
            int fine = testo.IndexOf("\r\n" + confine, dati);
            if (dati < 0 || fine < 0) return null;
            dati += 4;
            return corpo.Skip(dati).Take(fine - dati).ToArray();
        }

        private static string Decodifica(string s)
        {
            return s == null ? "" : Uri.UnescapeDataString(s.Replace('+', ' '));
        }

        private static byte[] Json(int stato, string errore, string dati)
        {
            return Encoding.UTF8.GetBytes("{\"Status\":" + stato + ",\"ErrMsg\":" + Testo(errore) + ",\"ts\":" + Testo(DateTime.Now.ToString("s")) + ",\"Data\":" + dati + "}");
        }

        private static string Testo(string s)
        {
            if (s == null) return "null";
            StringBuilder sb = new StringBuilder("\"");
            foreach (char ch in s)
            {
                if (ch == '"' || ch == '\\') sb.Append('\\').Append(ch);
                else if (ch < ' ') sb.Append("\\u").Append(((int)ch).ToString("x4"));
                else sb.Append(ch);
            }
            return sb.Append('"').ToString();
        }

        private static string LeggiFinoA(Stream s, string fine)
        {
            StringBuilder sb = new StringBuilder();
            while (!sb.ToString().EndsWith(fine))
            {
                int b = s.ReadByte();
                if (b < 0) throw new IOException("connection closed");
                sb.Append((char)b);
            }
            return sb.ToString();
        }

        private static byte[] LeggiByte(Stream s, int n)
        {
            byte[] buf = new byte[n];
            int letti = 0;
            while (letti < n)
            {
                int r = s.Read(buf, letti, n - letti);
                if (r <= 0) throw new IOException("connection closed");
                letti += r;
            }
            return buf;
        }

        private static void Scrivi(Stream s, byte[] dati)
        {
            s.Write(dati, 0, dati.Length);
            s.Flush();
        }
    }
}
