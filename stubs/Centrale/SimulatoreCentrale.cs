// Stand-in for the alarm panel itself (the device at the other end of Channel): a plain TCP server on 127.0.0.1
// that keeps each panel's memory (per panel family and panel byte) and answers the frames Channel sends
// (frame and commands: Centrale2/src/Channel.Protocollo.cs, compiled here as a link). What is written
// reads back the same; a loop command of Centrale3 completes at once, its result being what the memory
// holds. The hardware signature it reports is that of a panel of the installed brand
// (the defaults of Personal.personalSettings: BR_Centrale2/BR_Centrale3 "Talmenex", BR_Centrale4 0,
// Tipo_Centrale4 0x80). Start it in-process (new SimulatoreCentrale(porta).Avvia()) or as a process
// (stubs/SimulatoreCentraleExe).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public partial class SimulatoreCentrale
    {
        /// <summary>Indirizzi della firma hardware per famiglia: 0 Centrale2, 1 Centrale3, 2 Centrale4, 3 Centrale1.</summary>
        public static readonly uint[] IndirizzoFirma = { 0x200000, 0xFEB2, 0xFED2, 0x0000 };

        /// <summary>Release del firmware riportata nella firma ("2.00").</summary>
        public string Release = "2.00";
        /// <summary>Marchio delle famiglie 0 e 1 (come Personal.personalSettings.BR_Centrale2/BR_Centrale3).</summary>
        public string Marchio = "Talmenex";
        /// <summary>Marchio e tipo della famiglia 2 (come Personal.personalSettings.BR_Centrale4/Tipo_Centrale4).</summary>
        public byte MarchioCentrale4 = 0;
        public byte TipoCentrale4 = 0x80;
        /// <summary>Primo byte della firma della famiglia 1: protocolli di loop (bit 0..2) e tipo (bit 4).</summary>
        public byte TipoCentrale3 = 0x07;

        /// <summary>Centrale3 (release 2): flag dello scheduler del loop in RAM (pannello 0); il bit 2 chiede
        /// l'esecuzione del comando scritto nel buffer del loop.</summary>
        private const uint SCHEDULER_LOOP_CENTRALE3 = 0x420;

        private const int PAGINA = 256;
        private readonly object blocco = new object();
        private readonly Dictionary<int, Dictionary<uint, byte[]>> memorie = new Dictionary<int, Dictionary<uint, byte[]>>();
        private readonly Dictionary<int, object> token = new Dictionary<int, object>();
        private readonly List<TcpClient> clienti = new List<TcpClient>();
        private TcpListener server;
        private int porta;

        public SimulatoreCentrale(int porta)
        {
            this.porta = porta;
        }

        /// <summary>Porta TCP in ascolto (quella scelta dal sistema se costruito con 0).</summary>
        public int Porta
        {
            get { return server != null ? ((IPEndPoint)server.LocalEndpoint).Port : porta; }
        }

        public void Avvia()
        {
            server = new TcpListener(IPAddress.Loopback, porta);
            server.Start();
            Thread t = new Thread(Accetta);
            t.IsBackground = true;
            t.Start();
        }

        public void Ferma()
        {
            server.Stop();
            lock (blocco)
            {
                foreach (TcpClient c in clienti)
                    c.Close();
                clienti.Clear();
            }
        }

        /// <summary>Legge la memoria di un pannello.</summary>
        public byte[] Leggi(int famiglia, byte pannello, uint indirizzo, int len)
        {
            lock (blocco)
            {
                Dictionary<uint, byte[]> m = Memoria(famiglia, pannello);
                byte[] dati = new byte[len];
                for (int i = 0; i < len; i++)
                    dati[i] = Pagina(m, indirizzo + (uint)i)[(indirizzo + (uint)i) % PAGINA];
                return dati;
            }
        }

        /// <summary>Scrive la memoria di un pannello.</summary>
        public void Scrivi(int famiglia, byte pannello, uint indirizzo, byte[] dati)
        {
            lock (blocco)
            {
                Dictionary<uint, byte[]> m = Memoria(famiglia, pannello);
                for (int i = 0; i < dati.Length; i++)
                    Pagina(m, indirizzo + (uint)i)[(indirizzo + (uint)i) % PAGINA] = dati[i];
            }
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
                c.NoDelay = true;
                lock (blocco)
                    clienti.Add(c);
                Thread t = new Thread(Servi);
                t.IsBackground = true;
                t.Start(c);
            }
        }

        private void Servi(object o)
        {
            TcpClient c = (TcpClient)o;
            try
            {
                NetworkStream s = c.GetStream();
                byte[] testa = new byte[Channel_protocollo.LEN_TESTA];
                while (Ricevi(s, testa, testa.Length))
                {
                    int n = Channel_protocollo.Lunghezza(testa);
                    byte[] resto = new byte[n + 1];
                    if (!Ricevi(s, resto, resto.Length))
                        break;
                    // Una trama guasta non ha risposta: Channel ritenta allo scadere del timeout.
                    if (testa[0] != Channel_protocollo.STX
                        || (byte)(Channel_protocollo.Somma(testa, 1, testa.Length) + Channel_protocollo.Somma(resto, 0, n)) != resto[n])
                        continue;
                    byte[] dati = new byte[n];
                    Array.Copy(resto, dati, n);
                    byte[] risposta = new byte[0];
                    byte esito;
                    lock (blocco)
                        esito = Esegui(c, testa[1], testa[2], testa[3], Channel_protocollo.Indirizzo(testa), dati, ref risposta);
                    byte[] trama = Channel_protocollo.Componi(testa[1], testa[2], esito, Channel_protocollo.Indirizzo(testa), risposta, 0, risposta.Length);
                    s.Write(trama, 0, trama.Length);
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                lock (blocco)
                {
                    // Il token preso da una connessione chiusa torna libero.
                    foreach (int k in new List<int>(token.Keys))
                        if (token[k] == c)
                            token.Remove(k);
                    clienti.Remove(c);
                }
                c.Close();
            }
        }

        private static bool Ricevi(NetworkStream s, byte[] buf, int quanti)
        {
            int da = 0;
            while (da < quanti)
            {
                int letti = s.Read(buf, da, quanti - da);
                if (letti <= 0)
                    return false;
                da += letti;
            }
            return true;
        }

        private byte Esegui(TcpClient c, byte famiglia, byte comando, byte pannello, uint indirizzo, byte[] dati, ref byte[] risposta)
        {
            int chiave = (famiglia << 8) | pannello;
            switch (comando)
            {
                case Channel_protocollo.CMD_LEGGI:
                    risposta = Leggi(famiglia, pannello, indirizzo, (dati[0] << 8) | dati[1]);
                    return (byte)Channel_codes.COMM_OK;
                case Channel_protocollo.CMD_SCRIVI:
                    Scrivi(famiglia, pannello, indirizzo, dati);
                    // Centrale3: il comando di loop chiesto e' eseguito subito e il bit torna a zero; il suo
                    // risultato e' quello che la memoria tiene dove il programma lo legge.
                    if (famiglia == 1 && pannello == 0 && indirizzo == SCHEDULER_LOOP_CENTRALE3)
                        Scrivi(famiglia, pannello, indirizzo, new byte[] { (byte)(dati[0] & ~0x04) });
                    // Richiesta di lettura/scrittura di un loop (Comm.LoopCanRW/LoopCanRW2): il loop è subito pronto.
                    if (famiglia == 0 && dati.Length == 1 && RichiestaLoop(indirizzo))
                        Scrivi(famiglia, pannello, indirizzo, new byte[1]);
                    // Comando passante a un dispositivo di loop (Comm.ScriviPassingCmd, release 2.00): il dispositivo
                    // risponde subito (stato bit 1) dai suoi registri (RispostaPassante) o con la sua Misura.
                    if (famiglia == 0 && dati.Length == 10 && dati[9] == 1 && indirizzo >= 2532058 + 2 * 4338 && (indirizzo - (2532058 + 2 * 4338)) % 8724 == 0)
                        Scrivi(famiglia, pannello, indirizzo + 5, RispostaPassante(pannello, (indirizzo - (2532058 + 2 * 4338)) / 8724, dati));
                    // Lettura dello stato di un dispositivo (comando passante 128, FormGuastiLoop): i quattro byte
                    // vengono dalla memoria, dal record in tempo reale del dispositivo (i 241 record di 36 byte che
                    // precedono il blocco dei comandi passanti del loop: _LoopsRt + loop * 8724 + dispositivo * 36).
                    if (famiglia == 0 && dati.Length == 10 && dati[9] == 1 && dati[0] == 128 && indirizzo >= 2532058 + 2 * 4338 && (indirizzo - (2532058 + 2 * 4338)) % 8724 == 0)
                        Scrivi(famiglia, pannello, indirizzo + 5, Leggi(famiglia, pannello, indirizzo - 2 * 4338 + dati[1] * 36u, 4));
                    return (byte)Channel_codes.COMM_OK;
                case Channel_protocollo.CMD_BLOCCO_TOKEN:
                case Channel_protocollo.CMD_BLOCCO_TOKEN_NOCODE:
                    // Il token è di una sola connessione alla volta: preso da un'altra, la centrale è in blocco.
                    if (token.ContainsKey(chiave) && token[chiave] != c)
                        return (byte)Channel_codes.ERR_SOFTLOCK_SET;
                    token[chiave] = c;
                    return (byte)Channel_codes.COMM_OK;
                case Channel_protocollo.CMD_SBLOCCO_TOKEN:
                    if (token.ContainsKey(chiave) && token[chiave] == c)
                        token.Remove(chiave);
                    return (byte)Channel_codes.COMM_OK;
                case Channel_protocollo.CMD_GO_PROG:
                    return token.ContainsKey(chiave) && token[chiave] == c ? (byte)Channel_codes.COMM_OK : (byte)Channel_codes.ERR_GENERALE_GENERICO;
                case Channel_protocollo.CMD_FINE_PROG:
                    if (dati.Length > 1 && dati[1] != 0 && token.ContainsKey(chiave) && token[chiave] == c)
                        token.Remove(chiave);
                    return (byte)Channel_codes.COMM_OK;
                case Channel_protocollo.CMD_SET_NET_ADDRESS:
                    // Il pannello passa al nuovo indirizzo con la sua memoria.
                    Dictionary<uint, byte[]> m = Memoria(famiglia, pannello);
                    memorie.Remove(chiave);
                    memorie[(famiglia << 8) | dati[0]] = m;
                    if (famiglia == 0)
                        NodoInRete(dati[0]);
                    return (byte)Channel_codes.COMM_OK;
                case Channel_protocollo.CMD_COMANDO:
                case Channel_protocollo.CMD_COMANDO_INFO:
                    // Comando eseguito (byte 2 = 0); seguono i valori chiesti: 20 gli stati delle zone dati[4]
                    // dalla dati[3] (parole dal byte 12, dai record in tempo reale delle zone in memoria), 33 i
                    // valori in tempo reale del dispositivo dati[3] del loop dati[2] (ValoriRt); gli altri, zero.
                    risposta = comando == Channel_protocollo.CMD_COMANDO_INFO && dati[0] == 33 ? (byte[])ValoriRt(pannello, dati[2], dati[3]).Clone() : new byte[254];
                    for (int z = 0; comando == Channel_protocollo.CMD_COMANDO_INFO && dati[0] == 20 && z < dati[4]; z++)
                        Array.Copy(Leggi(famiglia, pannello, ZONERT_CENTRALE2 + 26u * (uint)(dati[3] + z), 2), 0, risposta, 12 + 2 * z, 2);
                    risposta[2] = 0;
                    risposta[0] = dati[0];
                    risposta[1] = dati[1];
                    return (byte)Channel_codes.COMM_OK;
                case Channel_protocollo.CMD_INVIA_COMANDO:
                    return (byte)Channel_codes.COMM_OK;
                default:
                    return EseguiLink(c, famiglia, comando, pannello, indirizzo, dati, ref risposta);
            }
        }

        /// <summary>Informazioni di nodo di Centrale2 (release 2.00, Comm.RamMap.cs _nodeinfo).</summary>
        private const uint NODEINFO_CENTRALE2 = 2523834;

        /// <summary>Centrale2 passata all'indirizzo di rete indirizzo (Comm.CambiaIndirizzo): il nodo lo tiene
        /// nelle sue informazioni (byte 1, letto da Comm.LeggiHornet) e il pannello collegato (0) vede la rete
        /// riconfigurata (byte 2 e 3 del nodo, stato 2 al byte 1300) se l'indirizzo non e' 0.</summary>
        private void NodoInRete(byte indirizzo)
        {
            Scrivi(0, indirizzo, NODEINFO_CENTRALE2 + 1, new byte[] { indirizzo });
            if (indirizzo == 0) return;
            Scrivi(0, 0, NODEINFO_CENTRALE2 + 2, new byte[] { indirizzo, indirizzo });
            Scrivi(0, 0, NODEINFO_CENTRALE2 + 1300, new byte[] { 2 });
        }

        /// <summary>Record in tempo reale delle zone di Centrale2 (release 2.00, Comm.RamMap.cs _ZoneRt): la zona z
        /// (da 0) al record z + 1 di 26 byte, parola di stato ai byte 0 e 1 (Comm.LeggiZoneRt).</summary>
        private const uint ZONERT_CENTRALE2 = 2517560;

        /// <summary>Stato dei dispositivi di loop di Centrale2, per pannello, loop e indirizzo.</summary>
        private readonly Dictionary<string, byte[]> registri = new Dictionary<string, byte[]>();
        private readonly Dictionary<string, byte> puntatori = new Dictionary<string, byte>();

        private byte[] Stato(string k, int len)
        {
            byte[] r;
            if (!registri.TryGetValue(k, out r))
            {
                r = new byte[len];
                registri[k] = r;
            }
            return r;
        }

        /// <summary>Registro di un dispositivo di loop di Centrale2 (4: indirizzo logico, 16: gruppo).</summary>
        public byte[] Registri(byte pannello, uint loop, uint fisico)
        {
            return Stato(pannello + "/" + loop + "/" + fisico, 256);
        }

        /// <summary>Risposta (4 byte) di un dispositivo (indirizzo come nel comando: fisico, o logico seguito da
        /// FF FF FF) al comando passante di misura comando (129 sporcamento, 16/18 tensione, 6, 7, ...).</summary>
        public byte[] Misura(byte pannello, uint loop, uint fisico, byte comando)
        {
            return Stato(pannello + "/" + loop + "/" + fisico + "/" + comando, 4);
        }

        /// <summary>Valori in tempo reale di un dispositivo (comando 33, FormRealTime): la risposta dal byte 3
        /// (testo del valore ai byte 10..12, unita' di misura ai byte 13..17).</summary>
        public byte[] ValoriRt(byte pannello, uint loop, uint dispositivo)
        {
            return Stato(pannello + "/" + loop + "/" + dispositivo + "/rt", 254);
        }

        /// <summary>Risposta (4 byte e stato) di un dispositivo a un comando passante (FormRepair, FormDirtyChambers):
        /// 15 sceglie il registro, 17 lo legge, 19 lo scrive, 1 scrive l'indirizzo logico (registro 4);
        /// gli altri comandi rispondono con la Misura del dispositivo.</summary>
        private byte[] RispostaPassante(byte pannello, uint loop, byte[] dati)
        {
            uint fisico = (uint)((dati[1] << 24) | (dati[2] << 16) | (dati[3] << 8) | dati[4]);
            string k = pannello + "/" + loop + "/" + fisico;
            byte[] r = Registri(pannello, loop, fisico);
            byte p;
            puntatori.TryGetValue(k, out p);
            switch (dati[0])
            {
                case 15: puntatori[k] = dati[5]; return new byte[] { dati[5], dati[6], dati[7], dati[8], 0x02 };
                case 17: return new byte[] { r[p], 0, 0, 0, 0x02 };
                case 19: r[p] = dati[5]; return new byte[] { dati[5], 0, 0, 0, 0x02 };
                case 1: r[4] = dati[5]; return new byte[] { dati[5], 0, 0, 0, 0x02 };
                default: byte[] m = Misura(pannello, loop, fisico, dati[0]); return new byte[] { m[0], m[1], m[2], m[3], 0x02 };
            }
        }

        /// <summary>Byte di richiesta di un loop di Centrale2 (Comm.Loop.cs; _LoopsRt da Comm.RamMap.cs): release 1.00 e 2.00.</summary>
        private static bool RichiestaLoop(uint indirizzo)
        {
            for (uint q = 0; q < 8; q++)
                if (indirizzo == 2497956 + q * 8716 + 8682 || indirizzo == 2532058 + q * 8724 + 8701)
                    return true;
            return false;
        }

        private Dictionary<uint, byte[]> Memoria(int famiglia, byte pannello)
        {
            int chiave = (famiglia << 8) | pannello;
            Dictionary<uint, byte[]> m;
            if (!memorie.TryGetValue(chiave, out m))
            {
                m = new Dictionary<uint, byte[]>();
                memorie[chiave] = m;
                byte[] firma = Firma(famiglia);
                for (int i = 0; i < firma.Length; i++)
                    Pagina(m, IndirizzoFirma[famiglia] + (uint)i)[(IndirizzoFirma[famiglia] + (uint)i) % PAGINA] = firma[i];
            }
            return m;
        }

        private static byte[] Pagina(Dictionary<uint, byte[]> m, uint indirizzo)
        {
            byte[] p;
            if (!m.TryGetValue(indirizzo / PAGINA, out p))
            {
                p = new byte[PAGINA];
                m[indirizzo / PAGINA] = p;
            }
            return p;
        }

        /// <summary>Firma hardware di un pannello della famiglia, del marchio installato e della release impostata.</summary>
        private byte[] Firma(int famiglia)
        {
            string[] rel = Release.Split('.');
            byte releaseByte = (byte)((int.Parse(rel[0]) << 4) | (int.Parse(rel[1]) & 0x0F));
            switch (famiglia)
            {
                case 0:
                    // Testo della release ai byte 4..7, marchio ai byte 39..46, lingua al byte 47.
                    byte[] f = new byte[50];
                    Encoding.ASCII.GetBytes(Release.PadRight(4).Substring(0, 4), 0, 4, f, 4);
                    Encoding.ASCII.GetBytes(Marchio.PadRight(8).Substring(0, 8), 0, 8, f, 39);
                    return f;
                case 1:
                    // Codici del marchio: 0 Talmenex, 1 Lince, 2 Guard, 3 Feel, 4 Brahms.
                    byte marchio = (byte)Array.IndexOf(new string[] { "Talmenex", "Lince", "Guard", "Feel", "Brahms" }, Marchio);
                    return new byte[] { TipoCentrale3, releaseByte, 0, marchio };
                case 3:
                    // Testo della release ai byte 0..3.
                    return Encoding.ASCII.GetBytes(Release.PadRight(4).Substring(0, 4));
                default:
                    return new byte[] { TipoCentrale4, releaseByte, 0, MarchioCentrale4 };
            }
        }
    }
}
