/*
 * Shows a live status window for one panel. A private Comm reads the monitoring data into
 * _Monitoring, and Aggiorna lists line states, outputs, GSM level and fault bits in two columns. A
 * 2-second timer drives the reads, the first read runs when the form is shown, and closing the
 * form stops the timer.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using Infragistics.Win.UltraWinStatusBar;

namespace Centrale1
{
    /// <summary>Stato in tempo reale della centrale: linee, uscite, livello GSM e guasti, riletti ogni 2 secondi.</summary>
    public class Monitoring : Form
    {
        private globaldatatype _DatiGlobali;
        private general.Tag_RAM_Globale _RamGlobale;
        private general.Tag_Monitoring _Monitoring;
        private globaldatatype.DatiAnagrafici _Cliente;
        private Comm _Comm;
        private ListView lvStato = new ListView();
        private Timer timer1 = new Timer();

        public Monitoring(ref globaldatatype DatiGlobali, ref general.Tag_RAM_Globale RamGlobale, ref general.Tag_Monitoring GestMonitoring, UltraStatusPanel Stato, globaldatatype.DatiAnagrafici Cliente)
        {
            _DatiGlobali = DatiGlobali;
            _RamGlobale = RamGlobale;
            _Monitoring = GestMonitoring;
            _Cliente = Cliente;
            _Comm = new Comm(DatiGlobali, RamGlobale, Stato, true, false);

            lvStato.Dock = DockStyle.Fill;
            lvStato.View = View.Details;
            lvStato.Columns.Add("", 200);
            lvStato.Columns.Add(StringheFunct.CercaStringa(3124, _DatiGlobali.StringheGlobali, 0, true), 200);
            Controls.Add(lvStato);
            ClientSize = new System.Drawing.Size(420, 320);
            StartPosition = FormStartPosition.CenterParent;
            Text = _Cliente.Nome;
            timer1.Interval = 2000;
            timer1.Tick += (s, e) => Aggiorna();
            Shown += (s, e) => { Aggiorna(); timer1.Start(); };
            FormClosing += (s, e) => timer1.Stop();
        }

        /// <summary>Rilegge lo stato dalla centrale e lo mostra; se la centrale non risponde la lista si svuota.</summary>
        private void Aggiorna()
        {
            // The timer is stopped for the read and restarted only after a successful one. After a
            // failure the list stays empty and no more reads happen while the form stays open.
            timer1.Stop();
            lvStato.Items.Clear();
            // A return of zero counts as success.
            if (_Comm.LeggiStato(ref _Cliente, 255, ref _Monitoring) == 0)
            {
                // Testi dello stato linea come nella tabella eventi: 3126 riposo, 3125 allarme, 3128 sabotaggio, 3127 corto.
                int[] testi = { 3126, 3125, 3128, 3127 };
                // A line state of 0 to 3 picks its text from the array. Any other value is shown
                // as the bare number, so 7 shows "7".
                for (int i = 0; i < general.MAX_NUM_LINEE; i++)
                    lvStato.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(),
                        _Monitoring.StatoLinee[i] < testi.Length ? StringheFunct.CercaStringa(testi[_Monitoring.StatoLinee[i]], _DatiGlobali.StringheGlobali, 0, true) : _Monitoring.StatoLinee[i].ToString() }));
                // Output i shows ON when bit i of StatoUscite is set, next to its description from
                // the RAM.
                for (int i = 0; i < general.MAX_NUM_USCITE; i++)
                    lvStato.Items.Add(new ListViewItem(new string[] { _RamGlobale.Descrizioni.Uscita[i], myLib.general.IsBitSet(_Monitoring.StatoUscite, i) ? "ON" : "OFF" }));
                lvStato.Items.Add(new ListViewItem(new string[] { "GSM", _Monitoring.LivelloGSM.ToString() }));
                // Guasti is shown in binary, padded to at least three digits: 5 shows "101" and 2
                // shows "010".
                lvStato.Items.Add(new ListViewItem(new string[] { "", Convert.ToString(_Monitoring.Guasti, 2).PadLeft(3, '0') }));
                timer1.Start();
            }
        }
    }
}
