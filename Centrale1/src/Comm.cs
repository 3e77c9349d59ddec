using System;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using globaldef;
using Infragistics.Win.UltraWinStatusBar;

namespace Centrale1
{
    /// <summary>
    /// Lettura e invio della programmazione delle centrali TalmenexGSM attraverso Channel (famiglia 3),
    /// con le impostazioni di comunicazione del tipo di centrale del cliente.
    /// </summary>
    public class Comm
    {
        public const int FAMIGLIA = 3;
        public const byte MODE_READ = 0;
        public const byte MODE_WRITE = 1;

        private globaldatatype _DatiGlobali;
        private general.Tag_RAM_Globale _RamGlobale;
        private UltraStatusPanel _Stato;
        /// <summary>Senza messaggi all'utente: l'esito resta nel valore di ritorno.</summary>
        private bool _Silenzioso;
        private Channel channel;
        private globaldatatype.SerialTCPSettings _Impostazioni;

        /// <param name="Riservato">false da tutti i chiamanti; non cambia nulla in questa famiglia.</param>
        public Comm(globaldatatype DatiGlobali, general.Tag_RAM_Globale RamGlobale, UltraStatusPanel Stato, bool Silenzioso, bool Riservato)
        {
            _DatiGlobali = DatiGlobali;
            _RamGlobale = RamGlobale;
            _Stato = Stato;
            _Silenzioso = Silenzioso;
        }

        /// <summary>
        /// Legge la programmazione del pannello panel nella RAM e la release del firmware nel cliente.
        /// Ritorna 0 se riuscita, altrimenti un Channel_codes (o 0xFF se la centrale non risponde).
        /// </summary>
        public byte LoadFromPanel(ref globaldatatype.DatiAnagrafici Cliente, byte panel, string codice, bool mantieniToken)
        {
            byte esito = Apri(ref Cliente, panel, MODE_READ);
            if (esito == 0)
            {
                byte[] buf = new byte[general.LEN_PROGRAMMAZIONE];
                esito = Esito(Leggi(ref buf, general.IND_PARAMETRI, panel));
                if (esito == 0)
                {
                    general.BytesToRam(buf, ref _RamGlobale);
                    _RamGlobale.Firmware = Cliente.Firmware;
                }
                Chiudi(panel, MODE_READ, !mantieniToken);
            }
            return Fine(esito);
        }

        /// <summary>Scrive nel pannello panel la programmazione della RAM. Ritorna 0 se riuscito.</summary>
        public byte SendToPanel(ref globaldatatype.DatiAnagrafici Cliente, byte panel, string codice, bool mantieniToken)
        {
            byte esito = Apri(ref Cliente, panel, MODE_WRITE);
            if (esito == 0)
            {
                byte[] buf = general.RamToBytes(_RamGlobale);
                int len = buf.Length;
                int n = channel.write(ref buf, ref len, general.IND_PARAMETRI, panel, _Impostazioni.TimeOut, 0);
                esito = Esito(n);
                Chiudi(panel, MODE_WRITE, !mantieniToken);
            }
            return Fine(esito);
        }

        /// <summary>Legge lo stato in tempo reale del pannello panel. Ritorna 0 se riuscito.</summary>
        public byte LeggiStato(ref globaldatatype.DatiAnagrafici Cliente, byte panel, ref general.Tag_Monitoring Monitoring)
        {
            byte esito = Apri(ref Cliente, panel, MODE_READ);
            if (esito == 0)
            {
                byte[] buf = new byte[general.LEN_STATO];
                esito = Esito(Leggi(ref buf, general.IND_STATO, panel));
                if (esito == 0)
                {
                    Monitoring.StatoLinee = new byte[general.MAX_NUM_LINEE];
                    Array.Copy(buf, Monitoring.StatoLinee, general.MAX_NUM_LINEE);
                    Monitoring.StatoUscite = buf[5];
                    Monitoring.LivelloGSM = buf[6];
                    Monitoring.Guasti = buf[7];
                }
                Chiudi(panel, MODE_READ, true);
            }
            return Fine(esito);
        }

        /// <summary>Apre il canale, prende il token, entra in programmazione e legge la release del firmware.</summary>
        private byte Apri(ref globaldatatype.DatiAnagrafici Cliente, byte panel, byte mode)
        {
            globaldatatype.SerialTCPSettings s = _DatiGlobali.CommSettings[Cliente.TipoCentrale];
            _Impostazioni = s;
            SerialPort porta = new SerialPort();
            porta.BaudRate = s.SerialeLocale.BaudRate > 0 ? s.SerialeLocale.BaudRate : 19200;
            porta.Parity = s.SerialeLocale.Parity;
            porta.StopBits = s.SerialeLocale.StopBit == StopBits.None ? StopBits.One : s.SerialeLocale.StopBit;
            porta.DataBits = s.SerialeLocale.DataBits > 0 ? s.SerialeLocale.DataBits : 8;
            channel = new Channel(porta, FAMIGLIA, _DatiGlobali);
            Stato("0%");
            if (channel.open(s.TipoComm == 0 ? 0 : 1, s.TipoComm == 0 ? s.SerialeLocale.NumPorta : s.IPAddress, s.MaxTent, (byte)s.LenFrame) < 0)
                return 0xFF;
            int esito = channel.__blocco_token(panel);
            if (esito == 0) esito = channel.go_prog(panel);
            if (esito == 0)
            {
                byte[] firma = new byte[4];
                esito = Esito(Leggi(ref firma, general.IND_FIRMA, panel));
                if (esito == 0) Cliente.Firmware = Encoding.ASCII.GetString(firma).Trim();
            }
            if (esito != 0)
            {
                channel.finish_com_rw(panel, mode, true);
                channel.close();
            }
            return (byte)esito;
        }

        private int Leggi(ref byte[] buf, uint indirizzo, byte panel)
        {
            int len = buf.Length;
            return channel.read(ref buf, ref len, indirizzo, panel, _Impostazioni.TimeOut, 0);
        }

        private void Chiudi(byte panel, byte mode, bool sblocca)
        {
            channel.finish_com_rw(panel, mode, sblocca);
            channel.close();
        }

        /// <summary>Esito di read/write: 0 se riuscito, altrimenti il Channel_codes.</summary>
        private static byte Esito(int n)
        {
            return n < 0 ? (byte)(-n) : (byte)0;
        }

        private void Stato(string testo)
        {
            if (_Stato != null) _Stato.Text = testo;
            Application.DoEvents();
        }

        /// <summary>Riporta l'esito nel pannello di stato e, se non silenzioso, lo segnala all'utente in caso di errore.</summary>
        private byte Fine(byte esito)
        {
            string testo = esito == 0 ? "100%" : (esito == 0xFF ? "-" : ((Channel_codes)esito).ToString());
            Stato(testo);
            if (esito != 0 && !_Silenzioso)
                MessageBox.Show(testo, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return esito;
        }
    }
}
