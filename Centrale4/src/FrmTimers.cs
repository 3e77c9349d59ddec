using System;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;

namespace Centrale4
{
    /// <summary>
    /// form per il settaggio dei timer
    /// </summary>
    public partial class FrmTimers : System.Windows.Forms.Form
    {
        /// <summary>
        /// imposta i dati della ram globale e i dati globali
        /// e inizializza le componenti necessarie
        /// </summary>
        /// <param name="RamGlobale">dati della ram della centrale</param>
        /// <param name="DatiGlob">dati globali</param>
        /// <param name="Cliente">dati del cliente</param>
        public FrmTimers(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // The data must be stored before InitializeComponent, because handlers wired there
            // read these fields.
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }

        /// <summary>
        /// All'apertura del form carico la lingua e assegno la griglia
        /// ai timer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTimers_Load(object sender, System.EventArgs e)
        {
            // The order matters. Captions need the designer columns, and Inizializza adds the
            // eight rows that StructToForm then fills by index.
            CaricaLingua();
            Inizializza();
            StructToForm();
        }

        /// <summary>
        /// salvo la struttura al tag della memoria ram
        /// quando jo chiudo il form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmTimers_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form copies grid edits back into the RAM tag, so they persist without a
            // write to the panel.
            FormToStruct();
        }

        /// <summary>
        /// al click sulla descrizione delle zone apro la griglia con le check
        /// per poter eseguire le selezioni
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void griglia_ClickCellButton(object sender, CellEventArgs e)
        {
            // lblIndex must be set before the panel is shown, because hiding the panel later reads
            // it to choose which timer receives the zone bits.
            lblIndex.Text = Convert.ToString(e.Cell.Row.Index);
            ImpostaPannelloZone(e.Cell.Row.Index);
        }

        /// <summary>
        /// gestione nascondimento del pnlZone
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void griglia_Click(object sender, EventArgs e)
        {
            pnlZone.Visible = false;
        }

        /// <summary>
        /// chiude il pannello zone
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            pnlZone.Visible = false;
        }

        /// <summary>
        /// This runs on every hide, whether from the close picture or griglia_Click. It writes the
        /// checkboxes into the timer whose index lblIndex holds.
        /// </summary>
        private void pnlZone_VisibleChanged(object sender, EventArgs e)
        {
            //al settaggio di spento devo passare i dati al tag
            if (pnlZone.Visible == false)
                FormToStructZoneTimers();
        }

        /// <summary>
        /// leggo i timers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The button stays disabled while the blocking link operation runs, so a second click
            // cannot start an overlapping session.
            toolStripButton1.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FromCom();
                // Runs after the read so the grid shows what the panel returned.
                StructToForm();
            }
            toolStripButton1.Enabled = true;
        }

        /// <summary>
        /// scrivo i timers
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // Grid values are copied into _Tag_Ram.Timers first, so the write sends the user's
                // current edits rather than the last values read.
                FormToStruct();
                ToCom();
            }
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Leggo dalla comunicazione il Blocco
        /// </summary>

        public int VerificaBloccoRW()
        {
            String _read;
            int _errore = -1;
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            if (com.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                // The same open and init sequence is repeated in FromCom and ToCom, so every
                // operation opens and closes its own link.
                int res = com.init_com_rw(1, true, _Cliente.Modello);
                if (!general.err_manager(res, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    com.close();
                    return res;
                }
                _read = com.LeggiBlocco();
                com.close();
                // Block code "0000" from the panel is accepted without comparison; any other value
                // must match the stored Blocco, otherwise -6 is returned. If the port fails to
                // open, -1 is returned unchanged.
                if (_read == "0000")
                {
                    _errore = 0;
                }
                else if (_read == _Tag_Ram.Centrale.Blocco)
                {
                    _errore = 0;
                }
                else
                {
                    _errore = -6;
                }
            }
            return _errore;
        }

        /// <summary>
        /// metodo per la lettura dei timers
        /// </summary>
        private void FromCom()
        {
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            this.Cursor = Cursors.WaitCursor;

            if ((com.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali)) != -1)
            {
                int res = com.init_com_rw(1, true, _Cliente.Modello);
                bool bResult = false;
                if (!general.err_manager(res, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    com.close();
                    return;
                }
                // This fills _Tag_Ram.Timers in place. The grid shows the new values only after
                // the caller runs StructToForm.
                bResult = com.LeggiTimers(0, ref _Tag_Ram.Timers, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                com.close();
                if (!bResult)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174,
                        _DatiGlobali.StringheGlobali, 0));
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Scrittura dei timer
        /// </summary>
        private void ToCom()
        {
            bool Err = false;
            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            this.Cursor = Cursors.WaitCursor;

            if ((com.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali)) != -1)
            {
                int res = com.init_com_rw(1, true, _Cliente.Modello);
                bool bResult = false;
                if (!general.err_manager(res, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    com.close();
                    return;
                }
                // On link type 2 the timer write is bracketed by command 6 before it and command 7
                // after it; other link types send the timers alone.
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    Err = com.InviaComando(6, 0, 0);


                bResult = com.ScriviTimers(0, _Tag_Ram.Timers, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);

                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    Err = com.InviaComando(7, 0, 0);

                com.close();
                if (!bResult)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174,
                        _DatiGlobali.StringheGlobali, 0));
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// stampe
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // The grid is committed first, so the printout includes edits that have not been
            // written to the panel.
            FormToStruct();
            FrmStampe stampe = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "timers");
            stampe.ShowDialog();
        }
    }
}
