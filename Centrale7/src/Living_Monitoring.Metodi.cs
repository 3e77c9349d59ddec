using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    /// <summary>
    /// Members of the monitoring form its code calls and no piece declares: the keypad status
    /// icons (as the reader and expander ones in Living_Monitoring.AggiungiTogliIMG), the keypad chosen for the
    /// display, the labels of the thermostat sliders and the panel's command errors.
    /// </summary>
    public partial class Living_Monitoring
    {
        /// <summary>Keypads of the model (the "ADD" combo and the keypad slots).</summary>
        private static int MAX_NUM_TTX { get { return general.MAX_NUM_TASTIERE; } }

        /// <summary>Keypad whose display and keys the form reads and sends (btnTT_Click).</summary>
        private byte TTY;

        void AggiungiIMGTXScomparsa(byte i) { AggiungiIMGTX(i, "SC", pbTX_SC1, 46, 146); }
        void AggiungiIMGTXSabotaggio(byte i) { AggiungiIMGTX(i, "SA", pbTX_SA1, 46 + 22, 147); }
        void AggiungiIMGTXClonazione(byte i) { AggiungiIMGTX(i, "CL", pbTX_CL1, 46 + 43, 148); }
        void AggiungiIMGTXAttivazione(byte i) { AggiungiIMGTX(i, "AT", pbTX_AT1, 70 + 22 + 21, 149); }
        void TogliIMGTXScomparsa(byte i) { TogliIMGTX(i, "SC"); }
        void TogliIMGTXSabotaggio(byte i) { TogliIMGTX(i, "SA"); }
        void TogliIMGTXClonazione(byte i) { TogliIMGTX(i, "CL"); }
        void TogliIMGTXAttivazione(byte i) { TogliIMGTX(i, "AT"); }

        /// <summary>
        /// Puts the status icon "_pbTX_" + tipo + n beside the picture of keypad i, once, with the
        /// template's image and the tooltip of the status.
        /// </summary>
        private void AggiungiIMGTX(byte i, string tipo, PictureBox modello, int dx, int testo)
        {
            if (GrpTastierePER.Controls.Find("_pbTX_" + tipo + (i + 1).ToString(), false).Length > 0) return;
            PictureBox pict = (PictureBox)(GrpTastierePER.Controls.Find("pbTX" + (i + 1).ToString(), false)[0]);
            PictureBox img = new PictureBox();
            img.Image = modello.Image;
            img.Name = "_pbTX_" + tipo + (i + 1).ToString();
            img.Width = modello.Width;
            img.Height = modello.Height;
            img.Top = pict.Top + 5;
            img.Left = pict.Left + dx;
            img.Tag = i;
            toolTip1.SetToolTip(img, StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, testo, true));
            GrpTastierePER.Controls.Add(img);
        }

        private void TogliIMGTX(byte i, string tipo)
        {
            Control[] c = GrpTastierePER.Controls.Find("_pbTX_" + tipo + (i + 1).ToString(), false);
            if (c.Length > 0) GrpTastierePER.Controls.RemoveByKey(c[0].Name);
        }

        /// <summary>A keypad button picks the keypad shown: its Tag is "index#type".</summary>
        private void btnTT_Click(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            TTY = Convert.ToByte(Convert.ToString(btn.Tag).Split('#')[0]);
            btnDefaultTastiera = btn;
            MostraTastiera();
        }

        /// <summary>The slider's tooltip shows its temperature (the slider holds the value + 100).</summary>
        private void tb_Scroll(object sender, EventArgs e)
        {
            TrackBar tb = (TrackBar)sender;
            toolTip1.SetToolTip(tb, (tb.Value - 100).ToString());
        }

        /// <summary>
        /// Tells a command the panel refused: the result byte of EseguiComando (0xFF when the
        /// link failed) with the command type.
        /// </summary>
        private void CodificaErroreComando(byte comando, byte errore)
        {
            MessageBox.Show(comando.ToString() + ": 0x" + errore.ToString("X2"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Clears the DAC page: the line voltage and each output's values.</summary>
        private void PulisciDAC()
        {
            foreach (Talmenex.Display.Display1 d in new Talmenex.Display.Display1[] { dspTensione_DAC,
                dspPotenza_DAC_OUT1, dspPotenza_DAC_OUT2, dspPotenza_DAC_OUT3, dspPotenza_DAC_OUT4, dspPotenza_DAC_OUT5,
                dspValore_DAC_OUT1, dspValore_DAC_OUT2, dspValore_DAC_OUT3, dspValore_DAC_OUT4, dspValore_DAC_OUT5 })
            {
                d.Numero = "0";
                d.RefreshDisplay();
            }
        }

        /// <summary>Grids of the zones, of the outputs and of the walk test, with their data.</summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid grdZone, grdUscite, grdZoneWT;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataZone, ultraDataUscite, ultraDataZoneWT;

        /// <summary>The zone grid: number, name and status image of each zone.</summary>
        private void CreaTabellaZone()
        {
            CreaTabella(ref ultraDataZone, ref grdZone, tabPages.TabPages.Count > 0 ? (Control)tabPages.TabPages[0] : this, "_ID", "_DESCRIZIONE", "_STATO");
        }

        /// <summary>The output grid: number, name and status image of each output.</summary>
        private void CreaTabellaUscite()
        {
            CreaTabella(ref ultraDataUscite, ref grdUscite, tabPages.TabPages.Count > 1 ? (Control)tabPages.TabPages[1] : this, "_ID", "_DESCRIZIONE", "_STATO");
        }

        /// <summary>The walk-test grid: zone number, name, status image and time it was seen.</summary>
        private void CreaTabellaZoneWT()
        {
            CreaTabella(ref ultraDataZoneWT, ref grdZoneWT, tabPageWalkTest, "_ID", "_DESCRIZIONE", "_STATO", "_ORA");
        }

        private static void CreaTabella(ref Infragistics.Win.UltraWinDataSource.UltraDataSource dati, ref Infragistics.Win.UltraWinGrid.UltraGrid griglia, Control pagina, params string[] colonne)
        {
            if (dati != null) return;
            dati = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            foreach (string c in colonne)
                dati.Band.Columns.Add(c, c == "_STATO" ? typeof(Image) : c == "_ID" ? typeof(int) : typeof(string));
            griglia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            griglia.Dock = DockStyle.Fill;
            griglia.DataSource = dati;
            pagina.Controls.Add(griglia);
        }
    }
}
