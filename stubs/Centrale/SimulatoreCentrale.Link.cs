// Stand-in for the alarm panel (continued): the panels of Centrale5, Centrale6 and Centrale7, reached through the
// native link stand-ins (stubs/native: transfer, panel_com, the LAN link, mut_api). Their reads and writes name a
// memory device (EEPROM, flash, RAM...) and a device number beside the address; each panel type keeps its own
// memories, so a programming written in one connection reads back the same in a later one. The frames are those
// of Channel (same header and sum), with the commands below. The GPRS link: the panel calls the program's GPRS
// server (ChiamaServerGprs), tells its IMEI and then answers the server's frames on that connection. A video sensor
// on the bus serves the image it holds page by page (LeggiVideo).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Stubs
{
    public partial class SimulatoreCentrale
    {
        /// <summary>Lettura: pannello = numero del dispositivo; dati = dispositivo, numero di byte (2).</summary>
        public const byte CMD_LEGGI_LINK = 0x30;
        /// <summary>Scrittura: pannello = numero del dispositivo; dati = dispositivo, byte da scrivere.</summary>
        public const byte CMD_SCRIVI_LINK = 0x31;
        /// <summary>Indirizzo del reset del bus (kResetBus delle mappe di Centrale5 e Centrale7).</summary>
        private const uint RESET_BUS = 0x4005;
        /// <summary>Comando del PC alla centrale (dati = comando): la centrale lo tiene in UltimoComandoPc.</summary>
        public const byte CMD_COMANDO_PC = 0x32;

        /// <summary>Famiglia delle trame dei collegamenti nativi: 0 = il tipo di centrale impostato in TipoCentraleLink.</summary>
        public const byte FAMIGLIA_LINK = 0;
        public const byte CENTRALE5 = 5;
        public const byte CENTRALE6 = 6;
        public const byte CENTRALE7 = 7;

        /// <summary>Tipo di centrale (5, 6 o 7) che risponde alle trame di famiglia 0 (transfer, panel_com, rete LAN).</summary>
        public byte TipoCentraleLink = CENTRALE5;
        /// <summary>IMEI del modulo GSM che la centrale comunica al server GPRS quando lo chiama.</summary>
        public string Imei = "000000000000000";
        /// <summary>Ultimo comando ricevuto dal PC (send_pc_command_sl), 255 se nessuno.</summary>
        public byte UltimoComandoPc = 255;

        /// <summary>Legge la memoria di un dispositivo di una centrale (tipo 5, 6 o 7).</summary>
        public byte[] LeggiLink(byte tipoCentrale, byte dispositivo, byte numDispositivo, uint indirizzo, int len)
        {
            lock (blocco)
            {
                Dictionary<uint, byte[]> m = MemoriaLink(tipoCentrale, dispositivo, numDispositivo);
                byte[] dati = new byte[len];
                for (int i = 0; i < len; i++)
                    dati[i] = Pagina(m, indirizzo + (uint)i)[(indirizzo + (uint)i) % PAGINA];
                return dati;
            }
        }

        /// <summary>Scrive la memoria di un dispositivo di una centrale (tipo 5, 6 o 7).</summary>
        public void ScriviLink(byte tipoCentrale, byte dispositivo, byte numDispositivo, uint indirizzo, byte[] dati)
        {
            lock (blocco)
            {
                Dictionary<uint, byte[]> m = MemoriaLink(tipoCentrale, dispositivo, numDispositivo);
                for (int i = 0; i < dati.Length; i++)
                    Pagina(m, indirizzo + (uint)i)[(indirizzo + (uint)i) % PAGINA] = dati[i];
            }
        }

        /// <summary>La centrale chiama il server GPRS del programma su 127.0.0.1:porta, dice il suo IMEI e
        /// risponde alle trame che il server le manda.</summary>
        public void ChiamaServerGprs(int porta)
        {
            TcpClient c = new TcpClient();
            c.Connect(IPAddress.Loopback, porta);
            c.NoDelay = true;
            byte[] imei = Encoding.ASCII.GetBytes(Imei.PadRight(15).Substring(0, 15));
            c.GetStream().Write(imei, 0, imei.Length);
            lock (blocco)
                clienti.Add(c);
            Thread t = new Thread(Servi);
            t.IsBackground = true;
            t.Start(c);
        }

        /// <summary>Sensore video sul bus (dispositivo 9, numero del dispositivo = sensore), come lo leggono Comm di
        /// Centrale5 (read_image_sensore_video, LeggiBuffer) e il collegamento LAN nativo: la lettura dell'indirizzo 1
        /// chiede un'immagine, quella del 2 dà l'intestazione JPEG (8 byte di testa, il primo 64, poi i primi 686 byte
        /// dell'immagine), ogni lettura del 3 o del 4 la pagina seguente (8 byte di testa: 16, la lunghezza del flusso
        /// in 3-4; poi fino a 1024 byte). Il flusso: i 2 byte d'inizio dell'immagine, poi quanto segue l'intestazione.
        /// Le impostazioni della ripresa (dispositivo 8, 0x0120) restano nella memoria.</summary>
        public const byte DISPOSITIVO_VIDEO = 9;
        public const int INTESTAZIONE_VIDEO = 686;
        private readonly Dictionary<int, byte[]> immaginiVideo = new Dictionary<int, byte[]>();
        private readonly Dictionary<int, int> inviatoVideo = new Dictionary<int, int>();

        /// <summary>L'immagine (JPEG) che il sensore video riprende.</summary>
        public void ImmagineVideo(byte tipoCentrale, byte sensore, byte[] immagine)
        {
            lock (blocco)
                immaginiVideo[(tipoCentrale << 8) | sensore] = immagine;
        }

        private byte[] LeggiVideo(byte tipo, byte sensore, uint indirizzo, int len)
        {
            byte[] immagine, r = new byte[len];
            int chiave = (tipo << 8) | sensore, inviato;
            if (indirizzo < 1 || indirizzo > 4 || !immaginiVideo.TryGetValue(chiave, out immagine))
                return null;
            int testa = Math.Min(INTESTAZIONE_VIDEO, immagine.Length);
            if (indirizzo == 1)
                inviatoVideo[chiave] = 0;
            else if (indirizzo == 2)
            {
                r[0] = 64;
                Array.Copy(immagine, 0, r, 8, Math.Min(testa, len - 8));
            }
            else
            {
                byte[] flusso = new byte[2 + immagine.Length - testa];
                Array.Copy(immagine, flusso, 2);
                Array.Copy(immagine, testa, flusso, 2, immagine.Length - testa);
                inviatoVideo.TryGetValue(chiave, out inviato);
                int n = Math.Max(0, Math.Min(Math.Min(len - 8, 1024), flusso.Length - inviato));
                r[0] = 16;
                r[3] = (byte)(flusso.Length >> 8);
                r[4] = (byte)flusso.Length;
                Array.Copy(flusso, inviato, r, 8, n);
                inviatoVideo[chiave] = inviato + n;
            }
            return r;
        }

        /// <summary>Memorie dei tipi 5, 6 e 7: chiavi oltre quelle delle famiglie di Channel (famiglia << 8 | pannello).</summary>
        private Dictionary<uint, byte[]> MemoriaLink(byte tipoCentrale, byte dispositivo, byte numDispositivo)
        {
            int chiave = (tipoCentrale << 16) | (dispositivo << 8) | numDispositivo;
            Dictionary<uint, byte[]> m;
            if (!memorie.TryGetValue(chiave, out m))
            {
                m = new Dictionary<uint, byte[]>();
                memorie[chiave] = m;
            }
            return m;
        }

        private byte EseguiLink(TcpClient c, byte famiglia, byte comando, byte pannello, uint indirizzo, byte[] dati, ref byte[] risposta)
        {
            byte tipo = famiglia == FAMIGLIA_LINK ? TipoCentraleLink : famiglia;
            switch (comando)
            {
                case CMD_LEGGI_LINK:
                    risposta = (dati[0] == DISPOSITIVO_VIDEO ? LeggiVideo(tipo, pannello, indirizzo, (dati[1] << 8) | dati[2]) : null)
                        ?? LeggiLink(tipo, dati[0], pannello, indirizzo, (dati[1] << 8) | dati[2]);
                    return (byte)Channel_codes.COMM_OK;
                case CMD_SCRIVI_LINK:
                    // the panel's bus reset (two bytes at 0x4005 of the panel itself, Comm.ResetBus of types 5 and 7)
                    // is run, not kept: the revision record at 0x4000 stays as the panel keeps it
                    if (tipo != CENTRALE6 && dati[0] == 0 && indirizzo == RESET_BUS)
                        return (byte)Channel_codes.COMM_OK;
                    byte[] valori = new byte[dati.Length - 1];
                    Array.Copy(dati, 1, valori, 0, valori.Length);
                    ScriviLink(tipo, dati[0], pannello, indirizzo, valori);
                    return (byte)Channel_codes.COMM_OK;
                case CMD_COMANDO_PC:
                    UltimoComandoPc = dati[0];
                    return (byte)Channel_codes.COMM_OK;
                default:
                    return (byte)Channel_codes.ERR_GENERALE_GENERICO;
            }
        }
    }
}
