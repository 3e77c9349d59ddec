/*
 * Adapts the Living_Tastiere keypad form to the chosen keypad type and uploads skin images, fonts
 * and a language file through InviaFile. ucTipoTastiera_ValueChanged shows or hides tabs, checks,
 * the radio enrol and remove buttons and, when MyPers.isLorvivo, the extra macro rows, then
 * reloads the macro combos. The toolstrip handlers fill the MonitorSezioni_S and MonitorSezioni_G
 * flag arrays, which decide the sections InviaSkin_S and InviaSkin_G send later. The skin number
 * is always cmbSkin.Value + 1, and sends are spaced by Thread.Sleep(Sleep_File) on the calling
 * thread. Each upload routine ends by sending a zeroed 512-byte buffer with
 * USBCOM_WRITE_GIF_BUTTON_7_SKIN_2 and a false fourth argument.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using Personal;

namespace Centrale5
{
    public partial class Living_Tastiere : Form
    {

		#region EventoCambio

		/// <summary>
		/// Picks one of three layouts from the numeric value of ucTipoTastiera; a value matching
		/// none of the three types leaves every control as it was.
		/// </summary>
		private void ucTipoTastiera_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToInt32(ucTipoTastiera.Value) == (int)TIPO_TASTIERE.TASTIERA_ALIEN)
            {
				//Skin Alien Comunu
				tabAlien.Tabs[tabGraficaAlien.Tab.Index].Visible = true;
                // Unlike the fixed flags beside it, the maps tab follows the isVisibleMapsMan
                // field, so it can stay hidden even for an Alien keypad.
                tabAlien.Tabs[TabMappeAlien.Tab.Index].Visible = isVisibleMapsMan;
                tabAlien.Tabs[TabMonitoraggioWireless.Tab.Index].Visible = false;
                chkEscludiSupervisione.Visible = false;
                chkEscludiSabotaggio.Visible = false;
                chkNoTemperatura.Visible = false;
                btnArruolaViaRadio.Visible = false;
                btnRimuoviViaRadio.Visible = false;

                //Diagnostico
                CaricaMacroSuCombo(true);

                // For isLorvivo only the Alien type shows the macro rows 5 to 10, with their
                // labels and both partial combos. Rows 11 and 12 stay hidden for every type.
                if (MyPers.isLorvivo)
                {
                    //Tipo Label
                    ultraLabel10.Visible = true;
                    ultraLabel11.Visible = true;
                    ultraLabel12.Visible = true;
                    ultraLabel13.Visible = true;
                    ultraLabel14.Visible = true;
                    ultraLabel15.Visible = true;
                    ultraLabel16.Visible = false;
                    ultraLabel17.Visible = false;

                    //Macro
                    ucmacro5.Visible = true;
                    ucmacro6.Visible = true;
                    ucmacro7.Visible = true;
                    ucmacro8.Visible = true;
                    ucmacro9.Visible = true;
                    ucmacro10.Visible = true;
                    ucmacro11.Visible = false;
                    ucmacro12.Visible = false;

                    //Parziale 1
                    ucpar5.Visible = true;
                    ucpar6.Visible = true;
                    ucpar7.Visible = true;
                    ucpar8.Visible = true;
                    ucpar9.Visible = true;
                    ucpar10.Visible = true;
                    ucpar11.Visible = false;
                    ucpar12.Visible = false;

                    //Parziale 2
                    ucaut5.Visible = true;
                    ucaut6.Visible = true;
                    ucaut7.Visible = true;
                    ucaut8.Visible = true;
                    ucaut9.Visible = true;
                    ucaut10.Visible = true;
                    ucaut11.Visible = false;
                    ucaut12.Visible = false;
                }
            }

            else if (Convert.ToInt32(ucTipoTastiera.Value) == (int)TIPO_TASTIERE.TASTIERA_NORMALE)
            {
                // The Normal keypad hides all three Alien tabs and both enrol buttons, and shows
                // only the no-temperature check among the three checks.
                tabAlien.Tabs[tabGraficaAlien.Tab.Index].Visible = false;
                tabAlien.Tabs[TabMappeAlien.Tab.Index].Visible = false;
                tabAlien.Tabs[TabMonitoraggioWireless.Tab.Index].Visible = false;
                chkEscludiSupervisione.Visible = false;
                chkEscludiSabotaggio.Visible = false;
                chkNoTemperatura.Visible = true;
                btnArruolaViaRadio.Visible = false;
                btnRimuoviViaRadio.Visible = false;

                //Diagnostico
                CaricaMacroSuCombo(false);

                
                // For isLorvivo, every label, macro and partial combo from row 5 to row 12 is
                // hidden, so switching from Alien back to Normal removes the rows Alien showed.
                if (MyPers.isLorvivo)
                {
                    //Tipo Label
                    ultraLabel10.Visible = false;
                    ultraLabel11.Visible = false;
                    ultraLabel12.Visible = false;
                    ultraLabel13.Visible = false;
                    ultraLabel14.Visible = false;
                    ultraLabel15.Visible = false;
                    ultraLabel16.Visible = false;
                    ultraLabel17.Visible = false;

                    //Macro
                    ucmacro5.Visible = false;
                    ucmacro6.Visible = false;
                    ucmacro7.Visible = false;
                    ucmacro8.Visible = false;
                    ucmacro9.Visible = false;
                    ucmacro10.Visible = false;
                    ucmacro11.Visible = false;
                    ucmacro12.Visible = false;

                    //Parziale 1
                    ucpar5.Visible = false;
                    ucpar6.Visible = false;
                    ucpar7.Visible = false;
                    ucpar8.Visible = false;
                    ucpar9.Visible = false;
                    ucpar10.Visible = false;
                    ucpar11.Visible = false;
                    ucpar12.Visible = false;

                    //Parziale 2
                    ucaut5.Visible = false;
                    ucaut6.Visible = false;
                    ucaut7.Visible = false;
                    ucaut8.Visible = false;
                    ucaut9.Visible = false;
                    ucaut10.Visible = false;
                    ucaut11.Visible = false;
                    ucaut12.Visible = false;
                }
            }

            else if (Convert.ToInt32(ucTipoTastiera.Value) == (int)TIPO_TASTIERE.TASTIERA_SATELLITE_RADIO)
            {
                // The satellite radio keypad shows only the wireless monitoring tab, plus the
                // supervision and tamper exclusion checks.
                tabAlien.Tabs[tabGraficaAlien.Tab.Index].Visible = false;
                tabAlien.Tabs[TabMappeAlien.Tab.Index].Visible = false;
                tabAlien.Tabs[TabMonitoraggioWireless.Tab.Index].Visible = true;
                chkEscludiSupervisione.Visible = true;
                chkEscludiSabotaggio.Visible = true;
                chkNoTemperatura.Visible = false;
                // Only the first entry of _TASTIERE is looked up in _ram.TastiereViaRadio; exactly
                // one of the two buttons ends up visible, remove when that keypad is already
                // wireless and enrol otherwise.
                if (_ram.TastiereViaRadio[_TASTIERE[0]].is_wireless)
                {
                    btnArruolaViaRadio.Visible = false;
                    btnRimuoviViaRadio.Visible = true;
                }
                else
                {
                    btnArruolaViaRadio.Visible = true;
                    btnRimuoviViaRadio.Visible = false;
                }

                //Diagnostico
                CaricaMacroSuCombo(false);

                // Same hiding of rows 5 to 12 as the Normal branch.
                if (MyPers.isLorvivo)
                {
                    //Tipo Label
                    ultraLabel10.Visible = false;
                    ultraLabel11.Visible = false;
                    ultraLabel12.Visible = false;
                    ultraLabel13.Visible = false;
                    ultraLabel14.Visible = false;
                    ultraLabel15.Visible = false;
                    ultraLabel16.Visible = false;
                    ultraLabel17.Visible = false;

                    //Macro
                    ucmacro5.Visible = false;
                    ucmacro6.Visible = false;
                    ucmacro7.Visible = false;
                    ucmacro8.Visible = false;
                    ucmacro9.Visible = false;
                    ucmacro10.Visible = false;
                    ucmacro11.Visible = false;
                    ucmacro12.Visible = false;

                    //Parziale 1
                    ucpar5.Visible = false;
                    ucpar6.Visible = false;
                    ucpar7.Visible = false;
                    ucpar8.Visible = false;
                    ucpar9.Visible = false;
                    ucpar10.Visible = false;
                    ucpar11.Visible = false;
                    ucpar12.Visible = false;

                    //Parziale 2
                    ucaut5.Visible = false;
                    ucaut6.Visible = false;
                    ucaut7.Visible = false;
                    ucaut8.Visible = false;
                    ucaut9.Visible = false;
                    ucaut10.Visible = false;
                    ucaut11.Visible = false;
                    ucaut12.Visible = false;

                    // These two checks are already shown above, and here they are set visible
                    // again for isLorvivo.
                    chkEscludiSupervisione.Visible = true;
                    chkEscludiSabotaggio.Visible = true;
                }

            }
        }
		#endregion

		#region EventoToolStrip

		#region Sfondo_G_Ini

		/// <summary>
		/// Clears every G section flag and then sets only index 8, so the next InviaSkin_G sends
		/// just that section; the array must hold at least nine entries or the assignment throws.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MonitorSezioni_G.Length; i++)
                MonitorSezioni_G[i] = false;

            MonitorSezioni_G[8] = true;

            pbSfondo_G.BringToFront();
        }

        /// <summary>
        /// Setting every flag makes the next InviaSkin_G send all G sections.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MonitorSezioni_G.Length; i++)
                MonitorSezioni_G[i] = true;

            pbSfondo_G.SendToBack();
        }

        /// <summary>
        /// After flagging every G section, default images for skin cmbSkin.Value + 1 are loaded
        /// with a second argument of 2, where the S counterpart passes 1, and FormToStructAlien
        /// then runs on the form state.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MonitorSezioni_G.Length; i++)
                MonitorSezioni_G[i] = true;

            pbSfondo.SendToBack();
            CaricaImmaginiDefault(Convert.ToInt32(cmbSkin.Value) + 1, 2);
            FormToStructAlien();
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
        }
		#endregion

		#region Stazoni?
		/// <summary>
		/// S counterpart of the single-section button: only index 8 stays flagged for InviaSkin_S,
		/// which again needs at least nine entries.
		/// </summary>
		private void toolStripButton9_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MonitorSezioni_S.Length; i++)
                MonitorSezioni_S[i] = false;

            MonitorSezioni_S[8] = true;

            pbSfondo.BringToFront();
        }

        /// <summary>
        /// Flags every S section so InviaSkin_S sends them all.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MonitorSezioni_S.Length; i++)
                MonitorSezioni_S[i] = true;

            pbSfondo.SendToBack();
        }

        /// <summary>
        /// Flags every S section, loads default images for skin cmbSkin.Value + 1 with a second
        /// argument of 1, then runs FormToStructAlien.
        /// </summary>
        private void toolStripButton11_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < MonitorSezioni_S.Length; i++)
                MonitorSezioni_S[i] = true;

            pbSfondo.SendToBack();
            CaricaImmaginiDefault(Convert.ToInt32(cmbSkin.Value) + 1, 1);
            FormToStructAlien();
        }

        private void toolStripButton12_Click(object sender, EventArgs e)
        {
        }
		#endregion

		#endregion

		#region Comandi File
		/// <summary>
		/// Sends each flagged S section as an image at slot i and a GIF at slot i + 9, stopping at
		/// the first failure and returning false. Only when every flagged section went through does
		/// it send the skin's 1_sd.gif. The closing zero buffer is sent on both paths.
		/// </summary>
		private bool InviaSkin_S()
        {
            bool fatto = false;
            bool fattoGif = false;
            bool ret = true;
            byte[] dummyBuf = null;
            byte[] fileToSend = null;

            // The maximum counts two steps per section plus one, while the loop adds one per
            // section and the final file one more; with nine sections the maximum is 19 and Value
            // reaches at most 10.
            progressBar2.Maximum = (MonitorSezioni_S.Length * 2) + 1;
            progressBar2.Value = 0;
            progressBar2.Visible = true;
                

            // Unflagged sections are skipped but still advance progressBar2, while InviaFile
            // reports per-file progress through progressBar1.
            for (int i = 0; i < MonitorSezioni_S.Length; i++)
            {
                if (MonitorSezioni_S[i])
                {
                    // The image bytes come from ArrayImmagine with the skin number and the "S"
                    // tag, and the section index itself is the slot.
                    fatto = InviaFile(i, ArrayImmagine(i, Convert.ToInt32(cmbSkin.Value) + 1, "S"), ref progressBar1, true, ref dummyBuf);
                    Thread.Sleep(Sleep_File);

                    // The GIF is sent only if its image went through. Otherwise fattoGif keeps its
                    // earlier value, but the check below breaks anyway because fatto is false.
                    if (fatto)
                        fattoGif = InviaFile(i + 9, ArrayImmagine_GIF(i, Convert.ToInt32(cmbSkin.Value) + 1), ref progressBar1, true, ref dummyBuf);
                    Thread.Sleep(Sleep_File);

                    // Breaking leaves ret false, so the 1_sd.gif send is skipped but the zero
                    // buffer below is still sent.
                    if (!fatto || !fattoGif)
                    {
                        progressBar2.Visible = false;
                        ret = false;
                        break;
                    }
                }
                progressBar2.Value++;
            }

            if (ret)
            {
                // Skin numbers 1 to 3 pick the matching folder; any other value leaves fileToSend
                // null when it is passed to InviaFile, and a missing file makes ReadAllBytes
                // throw.
                switch (Convert.ToInt32(cmbSkin.Value) + 1)
                {
                    case 1: fileToSend = File.ReadAllBytes(startPath + "\\Skins\\Skin1\\1_sd.gif"); break;
                    case 2: fileToSend = File.ReadAllBytes(startPath + "\\Skins\\Skin2\\2_sd.gif"); break;
                    case 3: fileToSend = File.ReadAllBytes(startPath + "\\Skins\\Skin3\\3_sd.gif"); break;
                }
                
                // The result lands in fatto but does not change ret, so a failure here still
                // returns true.
                fatto = InviaFile(USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1, fileToSend, ref progressBar1, true, ref dummyBuf);
                progressBar2.Value++;
                Thread.Sleep(Sleep_File);
                progressBar2.Visible = false;
            }

            // Runs after both success and failure, and is the only send in this method whose
            // fourth argument is false.
            fileToSend = new byte[512];
            InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, fileToSend, ref progressBar1, false, ref dummyBuf);
            return ret;
        }

        /// <summary>
        /// Same sequence as InviaSkin_S, but driven by MonitorSezioni_G, the "G" image tag,
        /// ArrayImmagine_GIF_G and the Skin*_G folders.
        /// </summary>
        private bool InviaSkin_G()
        {
            bool fatto = false;
            bool fattoGif = false;
            bool ret = true;
            byte[] dummyBuf = null;
            byte[] fileToSend = null;

            progressBar2.Maximum = (MonitorSezioni_G.Length * 2) + 1;
            progressBar2.Value = 0;
            progressBar2.Visible = true;

            for (int i = 0; i < MonitorSezioni_G.Length; i++)
            {
                if (MonitorSezioni_G[i])
                {
                    fatto = InviaFile(i, ArrayImmagine(i, Convert.ToInt32(cmbSkin.Value) + 1, "G"), ref progressBar1, true, ref dummyBuf);
                    Thread.Sleep(Sleep_File);

                    // The GIF goes only after its image succeeded; if the image fails, the check
                    // below breaks because fatto is false.
                    if (fatto)
                        fattoGif = InviaFile(i + 9, ArrayImmagine_GIF_G(i, Convert.ToInt32(cmbSkin.Value) + 1), ref progressBar1, true, ref dummyBuf);
                    Thread.Sleep(Sleep_File);

                    if (!fatto || !fattoGif)
                    {
                        progressBar2.Visible = false;
                        ret = false;
                        break;
                    }
                }
                progressBar2.Value++;
            }

            if (ret)
            {
                switch (Convert.ToInt32(cmbSkin.Value) + 1)
                {
                    case 1: fileToSend = File.ReadAllBytes(startPath + "\\Skins\\Skin1_G\\1_sd.gif"); break;
                    case 2: fileToSend = File.ReadAllBytes(startPath + "\\Skins\\Skin2_G\\2_sd.gif"); break;
                    case 3: fileToSend = File.ReadAllBytes(startPath + "\\Skins\\Skin3_G\\3_sd.gif"); break;
                }

                fatto = InviaFile(USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1, fileToSend, ref progressBar1, true, ref dummyBuf);
                progressBar2.Value++;
                Thread.Sleep(Sleep_File);
                progressBar2.Visible = false;
            }

            fileToSend = new byte[512];
            InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, fileToSend, ref progressBar1, false, ref dummyBuf);
            return ret;
        } 

        /// <summary>
        /// Reads two font files, eu then gr, and sends each under its own command with a pause
        /// between them, then sends the zero buffer. The gr file is read only after the eu send, so
        /// if it is missing the eu font has already gone out.
        /// </summary>
        private void btnFont1_Click(object sender, EventArgs e)
        {
            byte[] fileToSend = File.ReadAllBytes(startPath + "\\Font\\f1_eu.sif");
            byte[] dummyBuf = null;
            InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_0, fileToSend, ref progressBar1, true, ref dummyBuf);
            Thread.Sleep(Sleep_File);
            fileToSend = File.ReadAllBytes(startPath + "\\Font\\f1_gr.sif");
            InviaFile(USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1, fileToSend, ref progressBar1, true, ref dummyBuf);

            fileToSend = new byte[512];
            InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, fileToSend, ref progressBar1, false, ref dummyBuf);
        }

        /// <summary>
        /// Same two-font pattern for the f2 files, with their own pair of commands.
        /// </summary>
        private void btnFont2_Click(object sender, EventArgs e)
        {
            byte[] fileToSend = File.ReadAllBytes(startPath + "\\Font\\f2_eu.sif");
            byte[] dummyBuf = null;
            InviaFile(USBCOM_WRITE_GIF_TALMENEX_SKIN_0, fileToSend, ref progressBar1, true, ref dummyBuf);
            Thread.Sleep(Sleep_File);
            fileToSend = File.ReadAllBytes(startPath + "\\Font\\f2_gr.sif");
            InviaFile(USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1, fileToSend, ref progressBar1, true, ref dummyBuf);

            fileToSend = new byte[512];
            InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, fileToSend, ref progressBar1, false, ref dummyBuf);
        }

        /// <summary>
        /// Same two-font pattern for the f3 files; as in the other font buttons, there is no pause
        /// between the second font and the zero buffer.
        /// </summary>
        private void btnFont3_Click(object sender, EventArgs e)
        {
            byte[] fileToSend = File.ReadAllBytes(startPath + "\\Font\\f3_eu.sif");
            byte[] dummyBuf = null;
            InviaFile(USBCOM_WRITE_GIF_SDCARD_SKIN_0, fileToSend, ref progressBar1, true, ref dummyBuf);
            Thread.Sleep(Sleep_File);
            fileToSend = File.ReadAllBytes(startPath + "\\Font\\f3_gr.sif");
            InviaFile(USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1, fileToSend, ref progressBar1, true, ref dummyBuf);

            fileToSend = new byte[512];
            InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, fileToSend, ref progressBar1, false, ref dummyBuf);
        }

        /// <summary>
        /// Sends lingue.csv after zeroing, in place, every byte that equals either of two command
        /// constants, then sends the zero buffer.
        /// </summary>
        private void btnLingua_Click(object sender, EventArgs e)
        {
            byte[] dummyBuf = null; 
            // The bar is set to 3 steps but is advanced twice and then hidden, so it never reaches
            // its maximum.
            progressBar2.Maximum = 3;
            progressBar2.Value = 0;
            progressBar2.Visible = true;

            byte[] fileToSend = File.ReadAllBytes(startPath + "\\Lingue\\lingue.csv");
            // Each byte is checked against the first constant, then against the second, so a byte
            // equal to either becomes 0x00; all other bytes are sent unchanged.
            for (int i = 0; i < fileToSend.Length; i++)
            {
                if (fileToSend[i] == USBCOM_WRITE_GIF_BUTTON_4_SKIN_1) fileToSend[i] = 0x00;
                if (fileToSend[i] == USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2) fileToSend[i] = 0x00;
            }
            // The buffer sent is the one changed in place above, not the raw file contents.
            InviaFile(USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1, fileToSend, ref progressBar1, true, ref dummyBuf);

            fileToSend = new byte[512];
            InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, fileToSend, ref progressBar1, false, ref dummyBuf);

            progressBar2.Value++;
            progressBar2.Value++;
            progressBar2.Visible = false;
        }

		#endregion

	}
}
