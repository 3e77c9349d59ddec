using System;
using System.Drawing;
using System.Windows.Forms;
using myLib;

namespace Centrale5
{
    /// <summary>
    /// Members of this monitoring form its code calls and no piece declares, as Living_Monitoring
    /// has them (status icons of keypads, readers and expanders, the zone, output and walk-test
    /// grids, the thermostat sliders' labels).
    /// </summary>
    public partial class Living_Monitoring_Lorvivo
    {
        private static int MAX_NUM_EXPANDER { get { return general.MAX_NUM_EXPANDER; } }
        private Infragistics.Win.UltraWinGrid.UltraGrid grdZone, grdUscite;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataZone, ultraDataUscite;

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

        /// <summary>The walk-test grid: zone number, name, status image and time it was seen.</summary>
        private void CreaTabellaZoneWT()
        {
            if (ultraDataZoneWT.Band.Columns.Count > 0) return;
            ultraDataZoneWT.Band.Columns.Add("_ID", typeof(int));
            ultraDataZoneWT.Band.Columns.Add("_DESCRIZIONE", typeof(string));
            ultraDataZoneWT.Band.Columns.Add("_STATO", typeof(Image));
            ultraDataZoneWT.Band.Columns.Add("_ORA", typeof(string));
            grdZoneWT.DataSource = ultraDataZoneWT;
        }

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

        /// <summary>
        /// Adds the disappearance icon next to proximity reader i, where i is zero-based and
        /// control names are one-based, so i = 0 works on "pbPR1" and creates "_pbPR_SC1". If the
        /// icon is already there, nothing changes, so repeated status updates never stack
        /// duplicates.
        /// </summary>
        void AggiungiIMGPRScomparsa(byte i)
        {
            // The search is non-recursive, so only direct children of GrpProxyPER count, both for
            // the duplicate check and for the reference picture. The leading underscore keeps
            // runtime icon names apart from the designer's "pbPR" pictures.
            string temp = "";
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false);

            //creo l'immagine solo se non esiste
            if (c.Length == 0)
            {
                //recupero pic di riferimento
                PictureBox pict = (PictureBox)(GrpProxyPER.Controls.Find("pbPR" + (i + 1).ToString(), false)[0]);

                //variabili di lavoro
                PictureBox img = new PictureBox();
                // The Image object of the template is shared, not copied, so all disappearance
                // icons show the same bitmap instance as pbTX_SC1.
                img.Image = pbTX_SC1.Image;
                img.Name = "_pbPR_SC" + (i + 1).ToString();
                img.Width = pbTX_SC1.Width;
                img.Height = pbTX_SC1.Height;
                img.Top = pict.Top + 5;
                // Works out to pict.Left + 40. The four reader icons sit at +40, +62, +89 and
                // +113, so they never overlap at the template width.
                img.Left = pict.Left + 70 - 10 - 10 - 10;
                // Tag keeps the zero-based index, one less than the number in the control name.
                img.Tag = i;
                // Tooltip text 146 is shared by the reader and expander disappearance icons; 147,
                // 148 and 149 follow for tampering, cloning and activation.
                temp = StringheFunct.CercaStringa(MessaggiRighe.NoEI_TamperMessagges, _DatiGlobali.StringheGlobali, 146, true);
                toolTip1.SetToolTip(img, temp);
                GrpProxyPER.Controls.Add(img);
            }
        }

        /// <summary>
        /// Removes the disappearance icon of proximity reader i if present; calling it when the
        /// icon is absent does nothing.
        /// </summary>
        void TogliIMGPRScomparsa(byte i)
        {
            //confronto stringa
            Control[] c = GrpProxyPER.Controls.Find("_pbPR_SC" + (i + 1).ToString(), false);
            PictureBox pict = null;

            //rimuovo l'immagine solo se esiste
            if (c.Length > 0)
            {
                pict = (PictureBox)c[0];
                // Removal goes by name, which matches the key used for the duplicate check.
                GrpProxyPER.Controls.RemoveByKey(pict.Name);
            }
        }

        /// <summary>After the devices are read: their status icons, from the RAM image.</summary>
        private void AggiornaPeriferiche()
        {
            InizializzaPeriferiche();
        }

        /// <summary>After the sirens are read: their information page.</summary>
        private void AggiornaSirene()
        {
            InizializzaSireneInfo();
        }

        /// <summary>The status bar of the selected device, empty when the device gives no answer.</summary>
        private void PulisciStatusPanel()
        {
            slblNomeDevice.Text = "";
            slblFWDevice.Text = "";
            slblVoltageDevice.Text = "";
        }

    }
}
