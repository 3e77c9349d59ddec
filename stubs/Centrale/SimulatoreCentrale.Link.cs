// Stand-in for the alarm panel (continued): the panels of Centrale5, Centrale6 and Centrale7, reached through the
// native link stand-ins (stubs/native: transfer, panel_com, the LAN link, mut_api). Their reads and writes name a
// memory device (EEPROM, flash, RAM...) and a device number beside the address; each panel type keeps its own
// memories, so a programming written in one connection reads back the same in a later one. The frames are those
// of Channel (same header and sum), with the commands below. The GPRS link: the panel calls the program's GPRS
// server (ChiamaServerGprs), tells its IMEI and then answers the server's frames on that connection.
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
                    risposta = LeggiLink(tipo, dati[0], pannello, indirizzo, (dati[1] << 8) | dati[2]);
                    return (byte)Channel_codes.COMM_OK;
                case CMD_SCRIVI_LINK:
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
