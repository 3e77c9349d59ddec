using System;
using System.Windows.Forms;
using static Centrale2.general;

namespace Centrale2
{
    /// <summary>
    /// Schede della centrale nella lettura/scrittura (presenza delle schede LAN, PSTN, espansione I/O e
    /// stampante; la scheda LAN via FTP), lettura del logger eventi e pagina zone in tempo reale.
    /// </summary>
    public partial class SP_Main2
    {
        /// <summary>
        /// Firmware 2.00 e successivi: scheda LAN con LeggiSchedaLAN_200/ScriviSchedaLAN_200.
        /// </summary>
        private bool Firmware200()
        {
            return IndiceReleseFirmLetta(_Cliente.Firmware) == 1;
        }

        /// <summary>
        /// Scrive la presenza delle schede LAN, PSTN ed espansione I/O della centrale n e, se presente,
        /// la configurazione della scheda LAN. La presenza della stampante va con ScriviRS232Printer
        /// (stesso byte), quella di loop, stazioni e ripetitori con i loro dati.
        /// </summary>
        private bool ScriviSchede(Comm Comunica, byte n, byte panel)
        {
            bool ok = Comunica.ScriviPresenzaSchedaLAN(panel, _SP_RAMGlobale.SchedeEthernet[n].isPresente) != 0xff;
            ok = ok && Comunica.ScriviPresenzaSchedaPSTN(panel, _SP_RAMGlobale.SchedaTelefonica[n].isPresente) != 0xff;
            ok = ok && Comunica.ScriviPresenzaSchedaIO(panel, (byte)(_SP_RAMGlobale.ExpansionIO[n].Enrolled ? 0x80 : 0)) != 0xff;
            if (ok && _SP_RAMGlobale.SchedeEthernet[n].isPresente == 1)
                ok = Firmware200() ? Comunica.ScriviSchedaLAN_200(ref _SP_RAMGlobale, n, _DatiGlobali, true)
                    : Comunica.ScriviSchedaLAN(ref _SP_RAMGlobale, n, _DatiGlobali, true);
            return ok;
        }

        /// <summary>
        /// Legge la presenza delle schede LAN, PSTN, espansione I/O e stampante (bit 7 presente, bit 6
        /// tipo) della centrale n e, se la scheda LAN c'e', la sua configurazione.
        /// </summary>
        private bool LeggiSchede(Comm Comunica, byte n, byte panel)
        {
            byte tipo = 0;
            byte lan = Comunica.LeggiPresenzaSchedaLAN(panel);
            byte pstn = Comunica.LeggiPresenzaSchedaPSTN(panel);
            byte io = Comunica.LeggiPresenzaSchedaIO(panel);
            byte stampante = Comunica.LeggiPresenzaStampante(panel, ref tipo);
            if (lan == 0xff || pstn == 0xff || io == 0xff || stampante == 0xff)
                return false;
            _SP_RAMGlobale.SchedeEthernet[n].isPresente = (byte)(lan == 0 ? 1 : 0);
            _SP_RAMGlobale.SchedaTelefonica[n].isPresente = (byte)(pstn == 0 ? 1 : 0);
            _SP_RAMGlobale.ExpansionIO[n].Enrolled = io == 0;
            _SP_RAMGlobale.Printer[n].isPresente = (byte)(stampante == 0 ? 0x80 | (tipo << 6) : 0);
            if (lan != 0)
                return true;
            return Firmware200() ? Comunica.LeggiSchedaLAN_200(ref _SP_RAMGlobale, n, _DatiGlobali, ref Dns)
                : Comunica.LeggiSchedaLAN(ref _SP_RAMGlobale, n, _DatiGlobali);
        }

        /// <summary>
        /// Legge il logger eventi della centrale n nella RAM (Logger[n], salvato con la soluzione).
        /// Restituisce l'esito di init_com_rw (0 riuscito) o 1 se la lettura e' fallita.
        /// </summary>
        public int LeggiLoggerCentrale(byte n)
        {
            return Sessione(n, 0, tsbLogger.Text, (Comunica, panel) => Comunica.LeggiLogger(panel, ref _SP_RAMGlobale.Logger[n].Events));
        }

        /// <summary>
        /// Apre la pagina zone della centrale selezionata in tempo reale (ZonaRt; FormZone legge lo stato
        /// delle zone dalla centrale finche' resta aperta e rimette ZonaRt a false alla chiusura).
        /// </summary>
        private void tsbZoneRt_Click(object sender, EventArgs e)
        {
            byte n = CentraleSelezionata();
            TreeNode[] zone = tvSmartLoop.Nodes.Find("_SP_ZONE&" + n, true);
            if (zone.Length == 0) return;
            ChiudiPagina();
            ZonaRt[n] = true;
            if (tvSmartLoop.SelectedNode == zone[0])
                ApriPagina(zone[0]);
            else
                tvSmartLoop.SelectedNode = zone[0];
        }

        private void tsbLogger_Click(object sender, EventArgs e)
        {
            int ret = LeggiLoggerCentrale(CentraleSelezionata());
            if (ret != 0)
                MessageBox.Show(lblWriteRead.Text + " (" + ret + ")", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
