/*
 * Handles part of the keypad configuration form: uploading extra icons and skins, keeping preview
 * panes and combos in step, and wireless enrollment and sensor tests. The toolbar handlers call
 * VerificaInfoTastiera to refresh the reported keypad type in InfoAlien.G_S. Each handler then
 * starts an upload only when that type matches the chosen model and the isLorvivo variant.
 * InviaAltreIcone streams files from the Icons folder under startPath through InviaFile, one
 * device slot at a time, showing overall progress on progressBar2 and per-file progress on
 * progressBar1. Other handlers share _ram, _TASTIERE[0] and the Comm helpers to read or write the
 * panel state for the current keypad.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.IO.Ports;
using System.Runtime.Remoting;
using System.Threading;
using System.Windows.Forms;
using Centrale5;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using myLib;
using System.Globalization;
using Microsoft.Win32;

namespace Centrale5
{
    public partial class Living_Tastiere : Form
    {
        /// <summary>
        /// Uploads the extra icon and image set to the keypad in a fixed order. Each file goes to
        /// its own USBCOM_WRITE_* slot, and the slot does not follow the file name (each ok* result
        /// is named by its file). The run stops at the first failed upload, hides the overall
        /// progress bar and returns false.
        /// It returns true only when every upload that was attempted succeeded.
        /// </summary>
        private bool InviaAltreIcone()
        {
            // One flag per upload, all starting false; the final result is the bitwise AND of all
            // 37, so any flag left false makes the method return false.
            bool okCaldaia = false;
            bool okRiscald = false;
            bool okRaffres = false;
            bool okRispondi = false;
            bool okTeleassi = false;
            bool okAntennag = false;
            bool okChiavefa = false;
            bool okLintelef = false;
            bool okSabcentr = false;
            bool okSabperif = false;
            bool okScompper = false;
            bool okLedmains = false;
            bool okLedzones = false;
            bool okLedguast = false;
            bool okLedinser = false;
            bool okRispondiBlnk = false;
            bool okTeleassiBlnk = false;
            bool okAntennagBlnk = false;
            bool okChiavefaBlnk = false;
            bool okLintelefBlnk = false;
            bool okSabcentrBlnk = false;
            bool okSabperifBlnk = false;
            bool okScompperBlnk = false;
            bool okLedmainsBlnk = false;
            bool okLedzonesBlnk = false;
            bool okLedguastBlnk = false;
            bool okLedinserBlnk = false;
            bool okTastLock = false;
            bool okProxiLock = false;
            bool okSiaipNexus = false;
            bool okSmsOutgoing = false;
            bool okChiamataSuNexus = false;
            bool okChiamataSuLan = false;
            bool okMacchinaFoto = false;
            bool okNotaMusicale = false;
            bool okSelezionato = false;
            bool okAnnullato = false;
            // buffer is reused for every file and ackBuf is passed by reference to every InviaFile
            // call, so each call sees what the previous one left there.
            byte[] buffer = null;
            byte[] ackBuf = null;
            // A fixed "." decimal separator makes the firmware version parse the same way whatever
            // the user's regional settings are; with a culture that uses "," a string like "1.10"
            // would not parse as 1.1.
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            double iVers = 0;
            try
            {
                // progressBar2 tracks the whole run and goes up by one after each file, while
                // progressBar1 is handed to InviaFile for the progress of the file being sent.
                progressBar2.Maximum = USBCOM_WRITE_GIF_TALMENEX_SKIN_1;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                // Called before any file is sent, because InfoAlien.Version is read further down
                // to decide which optional groups of icons are uploaded.
                VerificaInfoTastiera();
                // Every upload below follows the same five steps: read the whole file, send it to
                // a fixed slot with the per-file bar, pause for Sleep_File, advance the overall
                // bar, and stop with false if the send failed. A missing or unreadable file makes
                // ReadAllBytes throw, which lands in the catch at the end.
                buffer = File.ReadAllBytes(startPath + "\\Icons\\caldaia.gif");
                okCaldaia = InviaFile(USBCOM_WRITE_GIF_BUTTON_4_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                // The pause comes after every send, whether it succeeded or not, and before the
                // result is checked.
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                // Hiding the overall bar on the early exit keeps it from staying on screen after a
                // failed run; the later uploads are not attempted.
                if (!okCaldaia)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\riscald.gif");
                okRiscald = InviaFile(USBCOM_WRITE_GIF_BUTTON_5_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okRiscald)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\raffres.gif");
                okRaffres = InviaFile(USBCOM_WRITE_GIF_BUTTON_6_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okRaffres)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                // From here on the bitmaps are numbered 01 to 24 and go into slots that do not
                // follow that numbering, so the file-to-slot pairs must be kept exactly as written
                // when reordering or adding entries.
                buffer = File.ReadAllBytes(startPath + "\\Icons\\01_rispondi.bmp");
                okRispondi = InviaFile(USBCOM_WRITE_DESKTOP_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okRispondi)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\02_teleassi.bmp");
                okTeleassi = InviaFile(USBCOM_WRITE_GIF_BUTTON_0_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okTeleassi)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\03_antennag.bmp");
                okAntennag = InviaFile(USBCOM_WRITE_GIF_BUTTON_1_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okAntennag)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\04_chiavefa.bmp");
                okChiavefa = InviaFile(USBCOM_WRITE_GIF_BUTTON_2_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okChiavefa)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\05_lintelef.bmp");
                okLintelef = InviaFile(USBCOM_WRITE_GIF_BUTTON_3_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLintelef)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\06_sabcentr.bmp");
                okSabcentr = InviaFile(USBCOM_WRITE_GIF_BUTTON_4_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okSabcentr)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\07_sabperif.bmp");
                okSabperif = InviaFile(USBCOM_WRITE_GIF_BUTTON_5_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okSabperif)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\08_scompper.bmp");
                okScompper = InviaFile(USBCOM_WRITE_GIF_BUTTON_6_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okScompper)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\09_ledmains.bmp");
                okLedmains = InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLedmains)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\10_ledzones.bmp");
                okLedzones = InviaFile(USBCOM_WRITE_GIF_TALMENEX_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLedzones)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\11_ledguast.bmp");
                okLedguast = InviaFile(USBCOM_WRITE_GIF_SDCARD_SKIN_1, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLedguast)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\12_ledinser.bmp");
                okLedinser = InviaFile(USBCOM_WRITE_MAIN_BUTTON_0_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLedinser)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                // Files 13 to 24 are the blinking variants of files 01 to 12, in the same order.
                buffer = File.ReadAllBytes(startPath + "\\Icons\\13_rispondi_blnk.bmp");
                okRispondiBlnk = InviaFile(USBCOM_WRITE_MAIN_BUTTON_1_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okRispondiBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\14_teleassi_blnk.bmp");
                okTeleassiBlnk = InviaFile(USBCOM_WRITE_MAIN_BUTTON_2_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okTeleassiBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\15_antennag_blnk.bmp");
                okAntennagBlnk = InviaFile(USBCOM_WRITE_MAIN_BUTTON_3_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okAntennagBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\16_chiavefa_blnk.bmp");
                okChiavefaBlnk = InviaFile(USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okChiavefaBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\17_lintelef_blnk.bmp");
                okLintelefBlnk = InviaFile(USBCOM_WRITE_MAIN_BUTTON_5_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLintelefBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\18_sabcentr_blnk.bmp");
                okSabcentrBlnk = InviaFile(USBCOM_WRITE_MAIN_BUTTON_6_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okSabcentrBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\19_sabperif_blnk.bmp");
                okSabperifBlnk = InviaFile(USBCOM_WRITE_MAIN_BUTTON_7_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okSabperifBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\20_scompper_blnk.bmp");
                okScompperBlnk = InviaFile(USBCOM_WRITE_DESKTOP_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okScompperBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\21_ledmains_blnk.bmp");
                okLedmainsBlnk = InviaFile(USBCOM_WRITE_GIF_BUTTON_0_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLedmainsBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\22_ledzones_blnk.bmp");
                okLedzonesBlnk = InviaFile(USBCOM_WRITE_GIF_BUTTON_1_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLedzonesBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\23_ledguast_blnk.bmp");
                okLedguastBlnk = InviaFile(USBCOM_WRITE_GIF_BUTTON_2_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLedguastBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                buffer = File.ReadAllBytes(startPath + "\\Icons\\24_ledinser_blnk.bmp");
                okLedinserBlnk = InviaFile(USBCOM_WRITE_GIF_BUTTON_3_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!okLedinserBlnk)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                // A non-empty version string gates the optional icon groups; an empty one skips
                // both groups and goes to the else branch.
                if (InfoAlien.Version != "")
                {
                    // Only the first four characters are parsed, for example "2.10" gives 2.1 and
                    // "1.05" gives 1.05. A string shorter than four characters makes Substring
                    // throw, and text that is not a number makes Parse throw; both end in the
                    // catch.
                    iVers = Double.Parse(InfoAlien.Version.Substring(0, 4), provider);
                    // Traced: 1.05 runs neither group, 1.5 runs only these six uploads, and 2.1
                    // runs these six and then the four in the next group, since any value of at
                    // least 2.0 also passes this test.
                    if (iVers >= 1.1)
                    {
                        // The two GIF lock icons and the four numbered bitmaps 25 to 28 go into
                        // SDCARD and FONT slots here, again regardless of what the slot names
                        // suggest.
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\tast_lock.gif");
                        okTastLock = InviaFile(USBCOM_WRITE_GIF_SDCARD_SKIN_2, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okTastLock)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\proxi_lock.gif");
                        okProxiLock = InviaFile(USBCOM_WRITE_FONT_1, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okProxiLock)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\25_siaip_nexus.bmp");
                        okSiaipNexus = InviaFile(USBCOM_WRITE_FONT_2, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okSiaipNexus)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\26_sms_outgoing.bmp");
                        okSmsOutgoing = InviaFile(USBCOM_WRITE_FONT_3, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okSmsOutgoing)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\27_chiamata_su_nexus.bmp");
                        okChiamataSuNexus = InviaFile(USBCOM_WRITE_FONT_1_GREEK, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okChiamataSuNexus)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\28_chiamata_su_lan.bmp");
                        okChiamataSuLan = InviaFile(USBCOM_WRITE_FONT_2_GREEK, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okChiamataSuLan)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                    }
                    // This test is separate from the one above and is checked in sequence after
                    // it, so the 2.0 group always runs after the 1.1 group has finished.
                    if (iVers >= 2.0)
                    {
                        // The numbered GIFs 29 to 32 go into the CALDO, CLIMA_FREDDO and BMP slots
                        // named below.
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\29_macchina_foto.gif");
                        okMacchinaFoto = InviaFile(USBCOM_WRITE_CALDO, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okMacchinaFoto)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\30_nota_musicale.gif");
                        okNotaMusicale = InviaFile(USBCOM_WRITE_CLIMA_FREDDO, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okNotaMusicale)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\31_selezionato.gif");
                        okSelezionato = InviaFile(USBCOM_WRITE_BMP_RISPONDIT, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okSelezionato)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        buffer = File.ReadAllBytes(startPath + "\\Icons\\32_annullato.gif");
                        okAnnullato = InviaFile(USBCOM_WRITE_BMP_TELEASS, buffer, ref progressBar1, true, ref ackBuf);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!okAnnullato)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                    }
                }
                else
                {
                    // The overall bar is advanced by a constant at once here, in place of the
                    // steps of the skipped optional groups.
                    progressBar2.Value += USBCOM_WRITE_DESKTOP_SKIN_0;
                    // The ten optional flags are set to true so that skipping their uploads, when
                    // no version is known, does not make the combined result false.
                    okAnnullato = okSelezionato = okNotaMusicale = okMacchinaFoto = okChiamataSuLan = okChiamataSuNexus = okSmsOutgoing = okSiaipNexus = okProxiLock = okTastLock = true;
                }
                // Reached only when no upload failed: the bar is hidden here on the normal path,
                // while the early exits hide it themselves.
                progressBar2.Visible = false;
                //CANCELLO IL BUFFER DEI GIF
                byte[] buf_canc = new byte[pktLen];
                // The clearing packet is pktLen bytes long, left all zero by the array allocation,
                // and is sent without the per-file progress flag; its result is not checked and
                // does not affect the value returned.
                InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, buf_canc, ref progressBar1, false, ref ackBuf);
                // The single & operators evaluate every flag with no short-circuit, which is
                // harmless here since they are plain locals.
                return (okCaldaia & okRiscald & okRaffres & okRispondi & okTeleassi & okAntennag & okChiavefa & okLintelef & okSabcentr & okSabperif & okScompper & okLedmains & okLedzones & okLedguast & okLedinser & okRispondiBlnk & okTeleassiBlnk & okAntennagBlnk & okChiavefaBlnk & okLintelefBlnk & okSabcentrBlnk & okSabperifBlnk & okScompperBlnk & okLedmainsBlnk & okLedzonesBlnk & okLedguastBlnk & okLedinserBlnk & okTastLock & okProxiLock & okSiaipNexus & okSmsOutgoing & okChiamataSuNexus & okChiamataSuLan & okMacchinaFoto & okNotaMusicale & okSelezionato & okAnnullato);
            }
            catch (Exception ex)
            {
                // Any exception from file reading, version parsing or the transfer is shown as a
                // plain message and reported as failure; the overall bar keeps whatever visibility
                // it had when the exception was thrown.
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Sends the extra icons only when the connected keypad type in G_S matches this panel's
        /// variant. The variant uses "7" when isLorvivo is set and "G" otherwise. An empty G_S
        /// means the type is unknown, and the upload goes ahead anyway.
        /// </summary>
        private void toolStripButton19_Click(object sender, EventArgs e)
        {
            bool ok = false;

            // Refreshes the keypad information before G_S is read, so the test below uses what the
            // device reports now.
            VerificaInfoTastiera();
            // The type check is skipped when G_S is empty, so a keypad that does not report its
            // type is still sent the icons.
            if (InfoAlien.G_S != "")
            {
                if (MyPers.isLorvivo)
                {
                    // The comparison is against the upper-cased value, so a lower-case type letter
                    // from the device also matches.
                    if (InfoAlien.G_S.ToUpper() == "7")
                        ok = InviaAltreIcone();
                    else
                        MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                }
                else
                {
                    if (InfoAlien.G_S.ToUpper() == "G")
                        ok = InviaAltreIcone();
                    else
                        MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                }
            }
            else
                ok = InviaAltreIcone();
        }

        /// <summary>
        /// Sends the G skin after the same type check as the icon upload: "7" for the isLorvivo
        /// variant and "G" otherwise, with an empty G_S letting the upload through. A mismatch
        /// shows string 9815 and sends nothing.
        /// </summary>
        private void toolStripButton8_Click(object sender, EventArgs e)
        {
            VerificaInfoTastiera();
            if (InfoAlien.G_S != "")
            {
                if (MyPers.isLorvivo)
                {
                    if (InfoAlien.G_S.ToUpper() == "7")
                        InviaSkin_G();
                    else
                        MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                }
                else
                {
                    if (InfoAlien.G_S.ToUpper() == "G")
                        InviaSkin_G();
                    else
                        MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                }
            }
            else
                InviaSkin_G();
        }

        /// <summary>
        /// Sends the extra icons when the reported type matches the S model test for the current
        /// variant. Like the G handler, an empty G_S skips the check, and any other value shows
        /// string 9815 instead of uploading.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
        {
            bool ok = false;
            
            VerificaInfoTastiera();
            if (InfoAlien.G_S != "")
            {
                if (MyPers.isLorvivo)
                {
                    if (InfoAlien.G_S.ToUpper() == " ")
                        ok = InviaAltreIcone();
                    else
                        MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                }
                else
                {
                    if (InfoAlien.G_S.ToUpper() == "S")
                        ok = InviaAltreIcone();
                    else
                        MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                }
            }
            else
                ok = InviaAltreIcone();
        }

        /// <summary>
        /// Sends the S skin after the same type check used for the S icon upload; an empty G_S
        /// skips the check.
        /// </summary>
        private void toolStripButton13_Click(object sender, EventArgs e)
        {
            VerificaInfoTastiera();
            if (InfoAlien.G_S != "")
            {
                if (MyPers.isLorvivo)
                {
                    if (InfoAlien.G_S.ToUpper() == " ")
                    {
                        // The form values are copied into the Alien structure first, so that
                        // InviaSkin_S works from what is on screen and not from older structure
                        // contents.
                        FormToStructAlien();
                        InviaSkin_S();
                    }
                    else
                        MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                }
                else
                {
                    if (InfoAlien.G_S.ToUpper() == "S")
                    {
                        FormToStructAlien();
                        InviaSkin_S();
                    }
                    else
                        MessageBox.Show(StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 198, true));
                }
            }
            else
            {
                FormToStructAlien();
                InviaSkin_S();
            }
        }


        /// <summary>
        /// Clears the S model preview. Every entry of MonitorSezioni_S is reset to false, and the
        /// background and the eight button images pbB0 to pbB7 are emptied.
        /// </summary>
        private void toolStripButton7_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < MonitorSezioni_S.Length; i++)
                MonitorSezioni_S[i] = false;
            // The background is sent to the back before its image is dropped, so the button
            // picture boxes stay drawn above it.
            pbSfondo.SendToBack();
            pbSfondo.Image = null;
            pbB0.Image = null;
            pbB1.Image = null;
            pbB2.Image = null;
            pbB3.Image = null;
            pbB4.Image = null;
            pbB5.Image = null;
            pbB6.Image = null;
            pbB7.Image = null;
        }

        /// <summary>
        /// Does the same reset for the G model preview, using MonitorSezioni_G and the _G picture
        /// boxes.
        /// </summary>
        private void toolStripButton12_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < MonitorSezioni_G.Length; i++)
                MonitorSezioni_G[i] = false;
            pbSfondo_G.SendToBack();
            pbSfondo_G.Image = null;
            pbB0_G.Image = null;
            pbB1_G.Image = null;
            pbB2_G.Image = null;
            pbB3_G.Image = null;
            pbB4_G.Image = null;
            pbB5_G.Image = null;
            pbB6_G.Image = null;
            pbB7_G.Image = null;
        }

        /// <summary>
        /// Reloads the companion authorization combo whenever a "ucpar" combo changes.
        /// </summary>
        private void ucpar_ValueChanged(object sender, EventArgs e)
        {
            UltraComboEditor ucpar = (UltraComboEditor)sender;
            // The companion is found by name: the first five characters of the sender's name are
            // replaced with "ucaut", so "ucpar3" looks up "ucaut3". The search includes child
            // controls, and indexing [0] throws if no control has that name.
            UltraComboEditor ucaut = (UltraComboEditor)ultraExpandableGroupBoxPanel1.Controls.Find("ucaut" + ucpar.Name.Substring(5), true)[0];
            // The keypad type combo decides which authorization list is loaded: true only when its
            // value converts to 1.
            bool type = Convert.ToInt32(ucTipoTastiera.Value) == 1;
            caricaComboAutorizzazioni(ref ucaut, 0, type);
        }

        private void cbPorte_ValueChanged(object sender, EventArgs e)
        {
            // Keeps gsPort in step with the selected port, converting the combo value with
            // Convert.ToString.
            gsPort = Convert.ToString(cbPorte.Value);
        }

        /// <summary>
        /// Model index 0 shows the S panel and any other index shows the G panel. The structure
        /// images are then reloaded for the new model.
        /// </summary>
        private void cmbModello_ValueChanged(object sender, EventArgs e)
        {
            if (cmbModello.SelectedIndex == 0)
            {
                pnlAlien_G.Visible = false;
                pnlAlien_S.Visible = true;
            }
            else
            {
                pnlAlien_G.Visible = true;
                pnlAlien_S.Visible = false;
            }
            // The skin value is zero-based in the combo and one-based for CaricaImmaginiStruttura,
            // and the second argument is 1 for model 0 and 2 otherwise. For example, skin 0 on
            // model 1 loads structure 1 of kind 2.
            if (cmbModello.SelectedIndex == 0)
                CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 1);
            else
                CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 2);
        }
        
        /// <summary>
        /// Reloads the structure images for the new skin, using the same mapping as the model
        /// handler so the preview matches both combos.
        /// </summary>
        private void cmbSkin_ValueChanged(object sender, EventArgs e)
        {
            if (cmbModello.SelectedIndex == 0)
                CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 1);
            else
                CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 2);
        }

        /// <summary>
        /// Work happens only when the tab at index 2 is selected, the maps manager is visible and
        /// the maps tab already holds a control.
        /// </summary>
        private void tabAlien_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (tabAlien.ActiveTab.Index == 2)
            {
                if (isVisibleMapsMan)
                {
                    if (TabMappeAlien.Controls.Count > 0)
                    {
                        // The form is copied into the keypad structure before the type is derived,
                        // so the map control reads current values.
                        formToStruct(_TASTIERE[0]);
                        // The stored type is derived from the UI as follows. UI type 0 stores 0,
                        // except that stored types 1, 2 and 6, which also show as 0, are kept.
                        // UI type 1 with model 0 stores 3, and with model 1 stores 4. Any other
                        // model index leaves the stored type unchanged.
                        switch (Convert.ToInt32(ucTipoTastiera.Value))
                        {
                            case 0:
                                if (_ram.tastiere[_TASTIERE[0]].TipoTastiera != 1 && _ram.tastiere[_TASTIERE[0]].TipoTastiera != 2 && _ram.tastiere[_TASTIERE[0]].TipoTastiera != 6)
                                    _ram.tastiere[_TASTIERE[0]].TipoTastiera = 0;
                                break;
                            case 1:
                                if (cmbModello.SelectedIndex == 0)
                                    _ram.tastiere[_TASTIERE[0]].TipoTastiera = 3;
                                else
                                    if (cmbModello.SelectedIndex == 1)
                                        _ram.tastiere[_TASTIERE[0]].TipoTastiera = 4;
                                break;
                        }
                        // The first control on the maps tab is cast to ucConfMaps_ALIEN; the cast
                        // throws if another kind of control sits at index 0.
                        ucConfMaps_ALIEN newMap = (ucConfMaps_ALIEN)TabMappeAlien.Controls[0];
                        newMap.RidimensionaPannelloMonitor();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the radio enrollment dialog modally, passing _ram by reference so the dialog can
        /// change the wireless entry for this keypad.
        /// </summary>
        private void btnArruolaViaRadio_Click(object sender, EventArgs e)
        {
            frmArruolaViaradio_Tastiera frm = new frmArruolaViaradio_Tastiera(ref _ram, _DatiGlobali, _Cliente, _TASTIERE[0]);
            frm.ShowDialog();

            // After the dialog closes, is_wireless decides which button is shown, so only one of
            // enroll and remove is offered at any time.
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
        }

        /// <summary>
        /// Asks for confirmation before removing the keypad's radio enrollment; any answer other
        /// than Yes leaves everything untouched.
        /// </summary>
        private void btnRimuoviViaRadio_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, USBCOM_WRITE_GIF_SELEZIONATO, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                Comm myComm = null;
                try
                {
                    // A new connection is opened for this operation and is closed on every path
                    // out of the try block, including the catch.
                    myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
                    // When the firmware revision cannot be read, the removal is not attempted and
                    // the connection is closed at once.
                    if (!myComm.LeggiRevisioneFirmwareNoMsg(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore))
                    {
                        this.Cursor = System.Windows.Forms.Cursors.Default;
                        myComm.ChiudiConnessione();
                        return;
                    }
                    // The device-side deletion uses the reader stored for this keypad, so it must
                    // run before that reader is cleared below.
                    if (myComm.CancellaTastieraArruolata(ref _ram, _TASTIERE[0], _ram.TastiereViaRadio[_TASTIERE[0]].lettore))
                    {
                        // The wireless flag and reader are cleared in _ram before
                        // ScriviWLSDevice_TASTIERE writes the table, so the panel receives the
                        // entry already removed.
                        _ram.TastiereViaRadio[_TASTIERE[0]].is_wireless = false;
                        _ram.TastiereViaRadio[_TASTIERE[0]].lettore = 0;
                        
                        if (myComm.ScriviWLSDevice_TASTIERE(ref _ram))
                        {
                            // Only on a full success is the bus reset, string 9450 shown and the
                            // form refreshed from the structure. Any failed step falls through to
                            // close the connection with no message.
                            myComm.ResetBus();
                            MessageBox.Show(StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali, 0, true));
                            myComm.ChiudiConnessione();
                            this.Cursor = System.Windows.Forms.Cursors.Default;
                            structToForm();
                            return;
                        }
                    }
                    myComm.ChiudiConnessione();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
                catch(Exception ex)
                {
                    if (myComm != null)
                        myComm.ChiudiConnessione();
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Looks for the first PrgMap entry whose PrgArray[1] equals the keypad index and whose
        /// PrgArray[2] is 254, and returns its position. For example, with index 2, an entry at
        /// position 3 holding 2 and 254 returns 3. The result is 255 when no entry matches.
        /// </summary>
        private byte TrovaWhoDaTastiera(byte indiceTastiera)
        {
            byte ris = 255;
            for (byte i = 0; i < PrgMap.Length; i++)
            {
                if (PrgMap[i].PrgArray[1] == indiceTastiera)
                {
                    if (PrgMap[i].PrgArray[2] == 254)
                    {
                        ris = i;
                        break;
                    }
                }
            }
            return ris;
        }

        private void btnStart_CheckedChanged(object sender, EventArgs e)
        {
            byte idxWho=0;
            byte ris = 0;
            // The wait cursor covers the connection setup, the WHO structure load and the test
            // command, and is reset before the button text changes.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // The connection in myComm1 is created once and then reused by later toggles.
            if (myComm1 == null)
                myComm1 = new Comm(_ram, _DatiGlobali, ref _Cliente, 2, true); 
            // The WHO structure is loaded on each toggle until a load returns 0; after that
            // bFirstTime is true and loading is skipped.
            if (!bFirstTime)
            {
                ris = myComm1.CaricaStrutturaWHO(ref PrgMap, _ram.TastiereViaRadio[_TASTIERE[0]].lettore);
                bFirstTime = (ris == 0);
            }
            idxWho=TrovaWhoDaTastiera(_TASTIERE[0]);
            // The sensor test command goes to the keypad's reader with bSecondiTest and 0xff on
            // both checking and unchecking the button.
            myComm1.AbilitaModalitaTestSensore(_ram.TastiereViaRadio[_TASTIERE[0]].lettore, bSecondiTest, 0xff);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            // Checking the button shows string 9877 with entry 110 and enables timer1. Unchecking
            // shows the other entry of 9877 and stops and disables the timer.
            if (btnStart.Checked)
            {
                btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, 110, true);
                timer1.Enabled = true;
            }
            else
            {
                btnStart.Text = StringheFunct.CercaStringa(9877, _DatiGlobali.StringheGlobali, USBCOM_WRITE_MAPPE_MAPS4ME, true);
                timer1.Stop();
                timer1.Enabled = false;
            }
        }

        /// <summary>
        /// Builds an in-memory table named "Valori" with a fixed number of double columns named
        /// "Dato0", "Dato1" and so on, then adds one row per element of Data.
        /// </summary>
        private static DataTable getTable(object[] Data)
        {
            DataTable dtInMemory = null;
            dtInMemory = new DataTable("Valori");

            DataColumn MyColumn = null;

            for (int f = 0; f < USBCOM_WRITE_GIF_BUTTON_1_SKIN_2; f++)
            {
                MyColumn = new DataColumn("Dato" + f.ToString(), typeof(double));
                dtInMemory.Columns.Add(MyColumn);
            }

            for (int i = 0; i < Data.Length; i++)
            {
                DataRow MyDataRow;
                MyDataRow = dtInMemory.NewRow();
                // Each element of Data must itself be an object array. Its values are set into the
                // row in column order and must convert to double. An array longer than the column
                // count makes ItemArray throw, and an empty Data gives a table with columns but no
                // rows.
                MyDataRow.ItemArray = (object[])Data[i];
                dtInMemory.Rows.Add(MyDataRow);
            }

            return dtInMemory;
        }
    }
}
