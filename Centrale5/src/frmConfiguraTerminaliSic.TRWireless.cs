/*
 * Handlers for a wireless terminal configuration form. They remove a sensor from the panel, poll
 * the terminal's battery and signal levels, open a field-analysis dialog, switch controls on and
 * off, accept only digits in text fields, and draw an icon's bit pattern on a panel. Each panel
 * action builds its own Comm object from the shared _ram, _DatiGlobali and _cliente state, and
 * closes it with ChiudiConnessione before returning. timer1 and TimerTRWireless are stopped and
 * restarted together by the real-time checkbox and around the analysis dialog.
 */
using em = Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;
using System.Drawing;
using myLib;
using System.ServiceModel;
using FirebirdSql.Data.FirebirdClient;
using System.Drawing.Design;

using System.ServiceModel.Discovery;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using System.Data.SqlClient;
using System.Security.Cryptography;

namespace Centrale5
{
    /// <summary>
    /// Descrizione di riepilogo per frmConfiguraTerminali.
    /// </summary>
    public partial class frmConfiguraTerminaliSic : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads the firmware revision first, because the first three characters of
        /// _cliente.Firmware choose which removal routine runs. On a successful removal it clears
        /// the type_amp nibble of the logical entry and writes that entry back to the panel.
        /// </summary>
        private void ultraButton5_Click(object sender, System.EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            Comm myComm = null;
            try
            {
                // _cliente is passed by reference here and again to LeggiRevisioneFirmware, which
                // is how the firmware string tested below is refreshed.
                myComm = new Comm(_ram, _DatiGlobali, ref _cliente, (byte)(0), true);//m
                if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware,ref _cliente,_ram.Centrale.CodiceInstallatore,ref _myForm._ActiveTab))
                { 
                    this.Cursor = Cursors.Default;
                    myComm.ChiudiConnessione();
                    return;
                }
                // For example, "5.1.x" gives "5.1" and takes RimuoviSensore30, which also needs
                // _OrdDevice, while "7.0" falls to RimuoviSensore. A firmware string shorter than
                // three characters throws ArgumentOutOfRangeException, which the catch below
                // reports.
                if (_cliente.Firmware.Substring(0, 3)=="3.0" || _cliente.Firmware.Substring(0, 3)=="4.0" || _cliente.Firmware.Substring(0,3)=="5.0" || _cliente.Firmware.Substring(0,3)=="5.1" || _cliente.Firmware.Substring(0,3)=="6.0")
                {
                    //ECO3
                    if (myComm.RimuoviSensore30(ref _ram, _IndiceLogico, _IndiceVettFisici, _OrdDevice))
                    {
                        //070912 han modificato la struct devo x forza mettere a 0 type_amp x evitare che i tre bit siano accesi
                        general.ImpostaNibble(0, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, (byte)(0));//m
                        // Writes only the entry at _IndiceLogico and reports progress on the main
                        // form's progress bar.
                        if (myComm.ScriviWlsPgmData(ref _ram, _IndiceLogico, ref _myForm.toolStripProgressBar1))
                        {
                            // Success and failure show the same string 9450 and differ only by the
                            // caption code. Only the success path reloads the controls through
                            // StructToFormViaradio.
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali, 0, true), "{0x0564}");
                            myComm.ChiudiConnessione();
                            this.Cursor = Cursors.Default;
                            StructToFormViaradio();
                            return;
                        }
                        else
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali, 0, true), "{0x0565}");
                            myComm.ChiudiConnessione();
                            this.Cursor = Cursors.Default;
                            return;//2integrazione
                        }
                    }
                }
                else
                {
                    //ECO4
                    if (myComm.RimuoviSensore(ref _ram, _IndiceLogico, _IndiceVettFisici))
                    {
                        //070912 han modificato la struct devo x forza mettere a 0 type_amp x evitare che i tre bit siano accesi
                        general.ImpostaNibble(0, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, (byte)(0));//m
                        if (myComm.ScriviWlsPgmData(ref _ram, _IndiceLogico, ref _myForm.toolStripProgressBar1))
                        {
                           
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali, 0, true), "{0x0566}");
                            myComm.ChiudiConnessione();
                            this.Cursor = Cursors.Default;
                            StructToFormViaradio();
                            return;
                        }
                        else
                        {
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali, 0, true), "{0x0567}");
                            myComm.ChiudiConnessione();
                            this.Cursor = Cursors.Default;
                            return;//2integrazione
                        }
                    }
                }
                // Reached when the removal routine returns false: the connection is closed and no
                // message is shown.
                myComm.ChiudiConnessione();
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // myComm is still null if the Comm constructor itself threw, hence the null check
                // before closing.
                this.Cursor = Cursors.Default;
                MessageBox.Show(ex.Message);
                if (myComm != null) myComm.ChiudiConnessione();
            }
        }
        /// <summary>
        /// rettangolino bianco della potenza del terminale wireless
        /// </summary>
        private void TimerTRWireless_Tick(object sender, System.EventArgs e)
        {
            // i receives the battery level by reference and is then used directly as the battery
            // image index.
            int i=0;     //v.in caso di errore
            int BatteriaLevel;
            int PotenzaLevel=0;     //v.out
            byte temp = 0;
            bool stop = false;
            // The timer is stopped on entry so that a slow exchange cannot overlap the next tick.
            // It is restarted only on the success path, so a failed firmware read, a non-zero
            // result or an exception ends polling until chkRTOut or the analysis button starts it
            // again.
            TimerTRWireless.Stop();
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, (byte)(0), true);
            try
            {
                if (!myComm.LeggiRevisioneFirmware(_cliente.Firmware,ref _cliente,_ram.Centrale.CodiceInstallatore,ref _myForm._ActiveTab))
                {
                    pbTRBattery.Visible = false;
                    pbTRLevel.Visible = false;
                    btnAnalisiRF.Visible = false;
                    myComm.ChiudiConnessione();
                    return;
                }
                // A non-zero return means the read failed, so the battery, level and analysis
                // controls are hidden.
                temp = myComm.LeggiValoreTRWireless(_IndiceVettFisici, _Device, _OrdDevice, _Terminale, ref i, ref PotenzaLevel);
                if (temp != 0)
                {
                    pbTRBattery.Visible = false;
                    pbTRLevel.Visible = false;
                    btnAnalisiRF.Visible = false;
                }
                else 
                {
                    
                    pbTRBattery.Visible = true;
                    pbTRLevel.Visible = true;
                    btnAnalisiRF.Visible = true;
                    pbTRBattery.ImageIndex = i;
                    // PotenzaLevel, filled by the same call, indexes the signal-level image list
                    // directly.
                    pbTRLevel.ImageIndex = PotenzaLevel;
                    if (!stop) TimerTRWireless.Start();
                    else
                    {
                        pbTRBattery.Enabled = false;
                        pbTRLevel.Enabled = false;
                        btnAnalisiRF.Enabled = false;
                    }
                }
            }
            catch { }
            // Exceptions are swallowed, but the connection is still closed here. The early return
            // above closes it itself.
            myComm.ChiudiConnessione();
        }
        /// <summary>
        /// apro il form per l'analisi di campo
        /// </summary>
        private void btnAnalisiRF_Click(object sender, System.EventArgs e)
        {
            // Firmware 1.0, 2.0 and 2.1 use the panel's default radio interface. Later firmware
            // asks the panel which receiver serves this physical device.
            byte idRadio = 0;
            Comm myComm = new Comm(_ram, _DatiGlobali, ref _cliente, (byte)(0), true);
            if (_cliente.Firmware.Substring(0, 3)=="1.0" || _cliente.Firmware.Substring(0,3)=="2.0" || _cliente.Firmware.Substring(0,3)=="2.1")
                idRadio = _ram.Radiointerface;//imposto il default
            else
                idRadio = myComm.TrovaRicevitore(ref _ram, Convert.ToInt32(_IndiceVettFisici),_OrdDevice); //restituisce 255 se non esiste altrimenti 0 se è il ricevitore 871 o 1 se è il ricevitore 868
            frmAnalisiCampoSic frmAnalisiCampo = new frmAnalisiCampoSic(_IndiceVettFisici, idRadio, _ram, _DatiGlobali, _cliente);
            // Both polling timers stay stopped while the modal dialog is open, so their exchanges
            // do not run alongside the dialog's.
            timer1.Stop();
            TimerTRWireless.Stop();
            frmAnalisiCampo.ShowDialog();
            frmAnalisiCampo.Close();
            frmAnalisiCampo.Dispose();
            frmAnalisiCampo = null;
            // timer1 resumes only while pnlDOUBLE is hidden, but wireless polling always resumes.
            if (!pnlDOUBLE.Visible) timer1.Start();
            TimerTRWireless.Start();
        }
        /// <summary>
        /// abilito/disabilito i cotroli in base a se la casella di controllo è selezionata o meno
        /// </summary>
        private void uceDisInclinazione_CheckedChanged(object sender, System.EventArgs e)
        {
            // When the checkbox is checked, the tilt-time field is disabled and the label switches
            // from entry 100 to entry 104 of string 9829.
            nudInclinazione.Enabled = !uceDisInclinazione.Checked;
            if (uceDisInclinazione.Checked)
                lblTempoInclinazione.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 104, true);
            else
                lblTempoInclinazione.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 100, true);
        }
        private void uceDisTipoInclinazione_CheckedChanged(object sender, System.EventArgs e)
        {
            // Enables the sensitivity field only while uceDisSensInclinazione is unchecked.
            nudSensInclinazione.Enabled = !uceDisSensInclinazione.Checked;
        }
        private void chkRTOut_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checking starts zone polling. Wireless polling and its panel are added only when
            // ultraGroupBox3 is visible.
            if (chkRTOut.Checked)
            {
                timer1.Start();
                if (ultraGroupBox3.Visible)
                {
                    TimerTRWireless.Start();
                    pnlRTWireless.Visible = true;
                    pbTRBattery.Enabled = true;
                    pbTRLevel.Enabled = true;
                    btnAnalisiRF.Enabled = true;
                }
            }
            else
            {
                timer1.Stop();
                // Unchecking also hides the zone indicators, which would otherwise keep showing
                // stale values.
                pbIndiceZone.Visible = false;
                lblIndiceZone.Visible = false;
                if (ultraGroupBox3.Visible)
                {
                    TimerTRWireless.Stop();
                    pnlRTWireless.Visible = false;
                    pbTRBattery.Enabled = false;
                    pbTRLevel.Enabled = false;
                    btnAnalisiRF.Enabled = false;
                }
            }
        }
        private void ultraButton3_Click(object sender, System.EventArgs e)
        {
            // Both combos need a selection, because their indices are passed as bytes to the
            // balancing form, which opens modeless.
            if (cmbBilanciamentoIO.SelectedIndex == -1 || cmbTappIO.SelectedIndex == -1) return;
            frmBilanciamento myBilanciamento = new frmBilanciamento(0, System.Convert.ToByte(cmbBilanciamentoIO.SelectedIndex), System.Convert.ToByte(cmbTappIO.SelectedIndex));
            myBilanciamento.Show();
        }
        //070502 puntimessaggivocali--
        private void txtContactIDD2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Only digit keys get through: the result of ControlloKeyPress, called with 20 and
            // this set, becomes e.Handled and suppresses any rejected key.
            char[] chrs = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };// caratteri accettati
            e.Handled = myLib.general.ControlloKeyPress(20, e, chrs);
        }
        //070502 puntimessaggivocali--
        private void txtContactIDD1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same digit-only filter as the other ContactID fields.
            char[] chrs = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };// caratteri accettati
            e.Handled = myLib.general.ControlloKeyPress(20, e, chrs);
        }
        //070502 puntimessaggivocali--
        private void txtContactIDZona_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same digit-only filter as the other ContactID fields.
            char[] chrs = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };// caratteri accettati
            e.Handled = myLib.general.ControlloKeyPress(20, e, chrs);
        }
        //070502 puntimessaggivocali--
        private void txtContactIDIO_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Same digit-only filter as the other ContactID fields.
            char[] chrs = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };// caratteri accettati
            e.Handled = myLib.general.ControlloKeyPress(20, e, chrs);
        }
        private void cmbIconaIO_ValueChanged(object sender, EventArgs e)
        {

            // Storing the icon index and calling Refresh makes pnlIconaIO_Paint redraw with the
            // new icon.
            _ICONA_IO = Convert.ToByte(cmbIconaIO.Value);
            pnlIconaIO.Refresh();
        }
        /// <summary>
        /// Fills a pixel-origin grid with a pitch of 3: x = 3·w and y = 3·h. For example, row 2,
        /// column 4 gives x = 12, y = 6. Convert.ToByte throws OverflowException once a product
        /// exceeds 255.
        /// </summary>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {
            x[0, 0] = 0; y[0, 0] = 0;

            for (byte h = 0; h < general.MAX_NUM_RIGHE; h++)
                for (byte w = 0; w < general.MAX_NUM_COLONNE; w++)
                {
                    x[h, w] = Convert.ToByte(w * 2 + w);
                    y[h, w] = Convert.ToByte((h * 2 + h));
                }
        }
        /// <summary>
        /// Draws every cell of the icon grid. The value 255 in _ICONA_IO means no icon is drawn.
        /// </summary>
        private void pnlIconaIO_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
           

            byte px = 0, py = 0;
            Rectangle mypixel = new Rectangle();
            Graphics g = e.Graphics;
            if (_ICONA_IO != 255)
            {
                for (byte j = 0; j < general.MAX_NUM_COLONNE; j++)
                    for (byte k = 0; k < general.MAX_NUM_RIGHE; k++)
                    {
                        //070913 corretto l'ultimo pixel quello piccolo nero che non mi veniva "colorato" x tutte e 12 le icone
                        if (verificaCella_IO(k, j, ref px, ref py))
                        {
                            // Set bits become 2×2 black squares and clear bits 1×1 white dots,
                            // offset by one pixel inside the 3-pixel cell.
                            mypixel = new Rectangle(px + 1, py + 1, 2, 2);
                            g.FillRectangle(Brushes.Black, mypixel);
                        }
                        else
                        {
                            mypixel = new Rectangle(px + 1, py + 1, 1, 1);
                            g.FillRectangle(Brushes.White, mypixel);
                        }
                    }
            }
        }
        /// <summary>
        /// Returns whether a cell's bit is set and outputs its drawing origin from the x and y
        /// arrays. The icon data stores column bytes starting at index 2: rows 0–7 use bit riga of
        /// byte colonna+2, and rows from 8 use the next block of MAX_NUM_COLONNE bytes. For
        /// example, row 10, column 3 reads bit 2 of byte 5+MAX_NUM_COLONNE.
        /// </summary>
        private bool verificaCella_IO(byte riga, byte colonna, ref byte px, ref byte py)
        {

            byte r = riga;  /*riga corrente*/
            byte c = colonna; /*colonna corrente*/
            px = x[riga, colonna];
            py = y[riga, colonna];

            if (riga < 8)
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_IO].DatiIco.dati[(colonna + 2)], riga);
            }
            else
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_IO].DatiIco.dati[(colonna + 2) + general.MAX_NUM_COLONNE], (byte)(riga - 8));
            }
        }
        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container before the base Form releases its own
            // resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
