/*
 * Sends a fixed series of icon files from the Icons folder under startPath to the keyboard through
 * InviaFile, one numeric code per file, stopping at the first failed transfer. progressBar2 counts
 * finished files while progressBar1 is handed to each transfer. The toolbar handlers check the
 * model letter in InfoAlien.G_S after calling VerificaInfoTastiera, and expect a different letter
 * when MyPers.isLorvivo is set, before they run this upload or a skin upload. Other handlers clear
 * the preview picture boxes, keep the model panels and skin images in step with the combo boxes,
 * and copy the port choice into gsPort. Opening the maps tab sets the stored keyboard type, and
 * Dispose releases the designer components.
 */
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using static Centrale7.general;
using globaldef;
using Infragistics;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using myLib;
using System.Media;

namespace Centrale7
{
	public partial class Living_Tastiere : System.Windows.Forms.Form
	{
		/// <summary>
        /// Invio altre icone e caricamento sequenziale percentuale
		/// </summary>
		bool InviaAltreIcone()
		{
		    try
		    {
		        // One flag per InviaFile call holds that transfer's result. A failed transfer
		        // returns at once, so later flags are only reached after every earlier one has
		        // come back true.
		        bool bytesecho = false;
                bool bytesecho1 = false;
                bool bytesecho2 = false;
                bool bytesecho3 = false;
                bool bytesecho4 = false;
                bool bytesecho5 = false;
                bool bytesecho6 = false;
                bool bytesecho7 = false;
                bool bytesecho8 = false;
                bool bytesecho9 = false;
                bool bytesecho10 = false;
                bool bytesecho11 = false;
                bool bytesecho12 = false;
                bool bytesecho13 = false;
                bool bytesecho14 = false;
                bool bytesecho15 = false;
                bool bytesecho16 = false;
                bool bytesecho17 = false;
                bool bytesecho18 = false;
                bool bytesecho19 = false;
                bool bytesecho20 = false;
                bool bytesecho21 = false;
                bool bytesecho22 = false;
                bool bytesecho23 = false;
                bool bytesecho24 = false;
                bool bytesecho25 = false;
                bool bytesecho26 = false;
                bool bytesecho27 = false;
                bool bytesecho28 = false;
                bool bytesecho29 = false;
                bool bytesecho30 = false;
                bool bytesecho31 = false;
                bool bytesecho32 = false;
                // One buffer is reused for each file's bytes and is replaced by the next
                // ReadAllBytes call.
                byte[] caldaia;
                // Passed by ref to every InviaFile call but never read in this method.
                byte[] bytes_rx = null;
                // A fixed "." separator makes the version parse below independent of the machine's
                // culture. For example, "1.10" reads as 1.1 even where the system separator is a
                // comma.
                System.Globalization.NumberFormatInfo provider = new System.Globalization.NumberFormatInfo();
                provider.NumberDecimalSeparator = ".";
                double num;
                // The bar advances once per file: 27 files always, plus 6 more that are either
                // sent one by one or skipped in a single step of 6.
                progressBar2.Maximum = 0x22;
                progressBar2.Value = 0;
                progressBar2.Visible = true;
                // Runs before any transfer, and InfoAlien.Version is read only after this call.
                VerificaInfoTastiera();
                // The three GIF files go with codes 0x35, 0x36 and 0x37. A missing or unreadable
                // file throws, and the catch block turns that into a message box and a false
                // result.
                caldaia = File.ReadAllBytes(startPath + @"\Icons\caldaia.gif");
                // The first argument picks the code for the file being sent. Every icon upload
                // here passes true as the fourth argument, and only the closing send passes false.
                bytesecho = InviaFile(0x35, caldaia, ref progressBar1, true, ref bytes_rx);
                // The pause runs on the calling thread. Because the callers are click handlers,
                // the form stops responding for Sleep_File on each file.
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                // Same pattern after every send: hide the overall bar and stop, so later files are
                // not sent.
                if (!bytesecho)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\riscald.gif");
                bytesecho1 = InviaFile(0x36, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho1)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\raffres.gif");
                bytesecho2 = InviaFile(0x37, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho2)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                // The 24 numbered BMP files use consecutive codes 0x1c plus their file number. For
                // example, 01 gives 0x1d, 12 gives 0x28 (written as 40), 22 gives 0x32 (written as
                // 50) and 24 gives 0x34.
                caldaia = File.ReadAllBytes(startPath + @"\Icons\01_rispondi.bmp");
                bytesecho3 = InviaFile(0x1d, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho3)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\02_teleassi.bmp");
                bytesecho4 = InviaFile(0x1e, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho4)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\03_antennag.bmp");
                bytesecho5 = InviaFile(0x1f, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho5)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\04_chiavefa.bmp");
                bytesecho6 = InviaFile(0x20, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho6)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\05_lintelef.bmp");
                bytesecho7 = InviaFile(0x21, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho7)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\06_sabcentr.bmp");
                bytesecho8 = InviaFile(0x22, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho8)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\07_sabperif.bmp");
                bytesecho9 = InviaFile(0x23, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho9)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\08_scompper.bmp");
                bytesecho10 = InviaFile(0x24, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho10)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\09_ledmains.bmp");
                bytesecho11 = InviaFile(0x25, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho11)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\10_ledzones.bmp");
                bytesecho12 = InviaFile(0x26, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho12)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\11_ledguast.bmp");
                bytesecho13 = InviaFile(0x27, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho13)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\12_ledinser.bmp");
                bytesecho14 = InviaFile(40, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho14)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                // Files 13 to 24 carry the same names as 01 to 12 with a _blnk suffix, and take
                // codes 0x29 to 0x34.
                caldaia = File.ReadAllBytes(startPath + @"\Icons\13_rispondi_blnk.bmp");
                bytesecho15 = InviaFile(0x29, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho15)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\14_teleassi_blnk.bmp");
                bytesecho16 = InviaFile(0x2a, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho16)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\15_antennag_blnk.bmp");
                bytesecho17 = InviaFile(0x2b, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho17)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\16_chiavefa_blnk.bmp");
                bytesecho18 = InviaFile(0x2c, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho18)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\17_lintelef_blnk.bmp");
                bytesecho19 = InviaFile(0x2d, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho19)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\18_sabcentr_blnk.bmp");
                bytesecho20 = InviaFile(0x2e, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho20)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\19_sabperif_blnk.bmp");
                bytesecho21 = InviaFile(0x2f, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho21)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\20_scompper_blnk.bmp");
                bytesecho22 = InviaFile(0x30, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho22)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\21_ledmains_blnk.bmp");
                bytesecho23 = InviaFile(0x31, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho23)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\22_ledzones_blnk.bmp");
                bytesecho24 = InviaFile(50, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho24)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\23_ledguast_blnk.bmp");
                bytesecho25 = InviaFile(0x33, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho25)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                caldaia = File.ReadAllBytes(startPath + @"\Icons\24_ledinser_blnk.bmp");
                bytesecho26 = InviaFile(0x34, caldaia, ref progressBar1, true, ref bytes_rx);
                Thread.Sleep(Sleep_File);
                progressBar2.Value += 1;
                if (!bytesecho26)
                {
                    progressBar2.Visible = false;
                    return false;
                }
                // The six extra files depend on the version string. A non-empty version has its
                // first four characters parsed, so "1.20" gives 1.2 and the extra files are sent.
                // A version shorter than four characters makes Substring throw, and the catch
                // turns that into a false result.
                if (InfoAlien.Version != "")
                {
                    num = double.Parse(InfoAlien.Version.Substring(0, 4), provider);
                    if (num >= 1.1)
                    {
                        // The extra codes are 0x3a and 0x3b for the two GIFs, then 60 (0x3c)
                        // through 0x3f for BMP files 25 to 28.
                        caldaia = File.ReadAllBytes(startPath + @"\Icons\tast_lock.gif");
                        bytesecho27 = InviaFile(0x3a, caldaia, ref progressBar1, true, ref bytes_rx);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!bytesecho27)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        caldaia = File.ReadAllBytes(startPath + @"\Icons\proxi_lock.gif");
                        bytesecho28 = InviaFile(0x3b, caldaia, ref progressBar1, true, ref bytes_rx);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!bytesecho28)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        caldaia = File.ReadAllBytes(startPath + @"\Icons\25_siaip_nexus.bmp");
                        bytesecho29 = InviaFile(60, caldaia, ref progressBar1, true, ref bytes_rx);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!bytesecho29)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        caldaia = File.ReadAllBytes(startPath + @"\Icons\26_sms_outgoing.bmp");
                        bytesecho30 = InviaFile(0x3d, caldaia, ref progressBar1, true, ref bytes_rx);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!bytesecho30)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        caldaia = File.ReadAllBytes(startPath + @"\Icons\27_chiamata_su_nexus.bmp");
                        bytesecho31 = InviaFile(0x3e, caldaia, ref progressBar1, true, ref bytes_rx);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!bytesecho31)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                        caldaia = File.ReadAllBytes(startPath + @"\Icons\28_chiamata_su_lan.bmp");
                        bytesecho32 = InviaFile(0x3f, caldaia, ref progressBar1, true, ref bytes_rx);
                        Thread.Sleep(Sleep_File);
                        progressBar2.Value += 1;
                        if (!bytesecho32)
                        {
                            progressBar2.Visible = false;
                            return false;
                        }
                    }
                }
                else
                {
                    // An empty version skips the six extra files. The bar moves by 6 so its count
                    // matches the sent case, and the six flags are set true so the final check
                    // still passes.
                    progressBar2.Value += 6;
                    bytesecho32 = true;
                    bytesecho31 = bytesecho32;
                    bytesecho30 = bytesecho31;
                    bytesecho29 = bytesecho30;
                    bytesecho28 = bytesecho29;
                    bytesecho27 = bytesecho28;
                }
                // The bar is hidden before the closing send, which has no progress step of its
                // own.
                progressBar2.Visible = false;
                // 0x200 gives a 512-byte buffer, all zeros as created, which is sent with code
                // 0x38. Its result is not stored, so it cannot change the value returned.
                byte[] sourceArray = new byte[0x200];
                InviaFile(0x38, sourceArray, ref progressBar1, false, ref bytes_rx);
                // Returns true only when all 33 flags are true; any false flag gives false.
                return (!bytesecho || !bytesecho1 || !bytesecho2 || !bytesecho3 || !bytesecho4 || !bytesecho5 || !bytesecho6 || !bytesecho7 || !bytesecho8 || !bytesecho9 || !bytesecho10 || !bytesecho11 || !bytesecho12 || !bytesecho13 || !bytesecho14 || !bytesecho15 || !bytesecho16 || !bytesecho17 || !bytesecho18 || !bytesecho19 || !bytesecho20 || !bytesecho21 || !bytesecho22 || !bytesecho23 || !bytesecho24 || !bytesecho25 || !bytesecho26 || !bytesecho27 || !bytesecho28 || !bytesecho29 || !bytesecho30 || !bytesecho31) ? false : bytesecho32;
		    }
		    catch (Exception exception)
		    {
                // Any exception from file reading, parsing or sending ends up here as a message
                // box, and the method returns false.
                MessageBox.Show(exception.Message);
		        return false;
		    }
		}

        //-------------------------------  INVIA ALTRE ICONE
        private void toolStripButton19_Click(object sender, EventArgs e)
		{
		    // Only assigned from InviaAltreIcone, never read.
		    bool flag;
		    // Called before InfoAlien.G_S is read, so the check below uses whatever this call
		    // leaves in it.
		    VerificaInfoTastiera();
		    // An empty model letter skips the model check entirely and uploads straight away.
		    if (InfoAlien.G_S != "")
		    {
		        // In this mode the G model is identified by "7" instead of "G". The early return
		        // keeps the non-Lorvivo check below from running.
		        if (MyPers.isLorvivo)
		        {
		            if (InfoAlien.G_S.ToUpper() == "7")
		                flag = InviaAltreIcone();
		            else
		                MessageBox.Show(
		                    StringheFunct.CercaStringa(0x2657, _DatiGlobali.StringheGlobali, 198, true));
		            return;
		        }
		        // Outside that mode only "G" uploads; any other letter shows the message found by
		        // CercaStringa for code 0x2657.
		        if (InfoAlien.G_S.ToUpper() == "G")
		            flag = InviaAltreIcone();
		        else
		            MessageBox.Show(StringheFunct.CercaStringa(0x2657, _DatiGlobali.StringheGlobali, 198, true));
		    }
		    else
		        flag = InviaAltreIcone();
		}
		
		/// <summary>
		/// Uses the same model check as the icon upload, but sends the G skin with InviaSkin_G. An
		/// else-if chain keeps the Lorvivo and standard checks apart, so no early return is needed.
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
		                MessageBox.Show(
		                    StringheFunct.CercaStringa(0x2657, _DatiGlobali.StringheGlobali, 198, true));
		        }
		        else if (InfoAlien.G_S.ToUpper() == "G")
		            InviaSkin_G();
		        else
		            MessageBox.Show(StringheFunct.CercaStringa(0x2657, _DatiGlobali.StringheGlobali, 198, true));
		    }
            else InviaSkin_G();
		}

        /// <summary>
        /// The S-model counterpart of the icon upload. Outside Lorvivo mode it needs "S"; in that
        /// mode it compares against a single space.
        /// </summary>
        private void toolStripButton18_Click(object sender, EventArgs e)
		{
		    bool flag;
		    VerificaInfoTastiera();
		    if (InfoAlien.G_S != "")
		    {
		        if (MyPers.isLorvivo)
		        {
		            // ToUpper leaves a space unchanged, so only a letter that is exactly " "
		            // passes here.
		            if (InfoAlien.G_S.ToUpper() == " ")
		                flag = InviaAltreIcone();
		            else
		                MessageBox.Show(
		                    StringheFunct.CercaStringa(0x2657, _DatiGlobali.StringheGlobali, 198, true));
		            // The return stops the "S" check below from also running in this mode.
		            return;
		        }
		        if (InfoAlien.G_S.ToUpper() == "S")
		            flag = InviaAltreIcone();
		        else
		            MessageBox.Show(StringheFunct.CercaStringa(0x2657, _DatiGlobali.StringheGlobali, 198, true));
		    }
		    else
		        flag = InviaAltreIcone();
		}
		
		/// <summary>
		/// The same model check as toolStripButton18, but it sends the S skin.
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
		                // On every path that sends, FormToStructAlien runs before InviaSkin_S.
		                FormToStructAlien();
		                InviaSkin_S();
		            }
		            else
		                MessageBox.Show(
		                    StringheFunct.CercaStringa(0x2657, _DatiGlobali.StringheGlobali, 198, true));
		        }
		        else if (InfoAlien.G_S.ToUpper() == "S")
		        {
		            FormToStructAlien();
		            InviaSkin_S();
		        }
		        else
		            MessageBox.Show(StringheFunct.CercaStringa(0x2657, _DatiGlobali.StringheGlobali, 198, true));
		    }
		    else
		    {
		        FormToStructAlien();
		        InviaSkin_S();
		    }
		}
	    
        /// <summary>
        /// Resets the S preview: every MonitorSezioni_S flag goes false, the background box goes to
        /// the back and is emptied, and the eight button boxes pbB0 to pbB7 lose their images.
        /// </summary>
        private void toolStripButton7_Click_1(object sender, EventArgs e)
		{
            for (int i = 0; i < MonitorSezioni_S.Length; i++) MonitorSezioni_S[i] = false;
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
        /// The G-model twin of the reset above, working on MonitorSezioni_G and the _G picture
        /// boxes.
        /// </summary>
        private void toolStripButton12_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < MonitorSezioni_G.Length; i++) MonitorSezioni_G[i] = false;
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
	    
	    //--------------------------------------  COMPARSA -  AUTORIZZAZIONI
        private void ucpar_ValueChanged(object sender, EventArgs e)
		{
		    // Each parameter combo has a partner authorisation combo named "ucaut" plus the part
		    // of its own name from index 5 on. For example, "ucpar3" pairs with "ucaut3".
		    UltraComboEditor ucObj = (UltraComboEditor) sender;
		    // Find searches child controls too. If no control has that name, indexing [0] throws.
		    UltraComboEditor ucAut =
		        (UltraComboEditor)
		        ultraExpandableGroupBoxPanel1.Controls.Find("ucaut" + ucObj.Name.Substring(5), true)[0];
		    // Disabled entries are shown only when the keyboard type value is 1.
		    bool showDisable = Convert.ToInt32(ucTipoTastiera.Value) == 1;
            // The partner combo is reloaded with 0 as the second argument every time the parameter
            // changes.
            caricaComboAutorizzazioni(ref ucAut, 0, showDisable);
		}

        private void cbPorte_ValueChanged(object sender, EventArgs e)
		{
		    gsPort = Convert.ToString(cbPorte.Value);
		}
		
        /// <summary>
        /// Model index 0 shows the S panel and hides the G one; any other index does the reverse.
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

		    // The skin images are reloaded for the newly chosen model. The skin value is shifted
		    // by one, so skin 0 loads set 1, and the second argument is 1 for S and 2 for G.
		    if (cmbModello.SelectedIndex == 0)		    
                CaricaImmaginiStruttura(Convert.ToInt32(this.cmbSkin.Value) + 1, 1);		    
		    else		    
                CaricaImmaginiStruttura(Convert.ToInt32(this.cmbSkin.Value) + 1, 2);		    
		}

        /// <summary>
        /// Uses the same loading rule as the model change, so changing either combo refreshes the
        /// preview.
        /// </summary>
        private void cmbSkin_ValueChanged(object sender, EventArgs e)
		{
            if (cmbModello.SelectedIndex == 0)
                CaricaImmaginiStruttura(Convert.ToInt32(this.cmbSkin.Value) + 1, 1);
            else
                CaricaImmaginiStruttura(Convert.ToInt32(this.cmbSkin.Value) + 1, 2);		    
		}
		
	    //--------------------------------------  MAPPE
		private void tabAlien_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
		{
		    // Only acts when tab index 2 is selected, the maps manager is visible, and
		    // TabMappeAlien already holds a control.
		    if ((tabAlien).ActiveTab.Index == 2)
		    {
		        if (isVisibleMapsMan)
		        {
		            if ((TabMappeAlien).Controls.Count > 0)
		            {
		                // The form values go to _TASTIERE[0] first, and only then is its
		                // TipoTastiera adjusted, so the value set here is the one that stays.
		                formToStruct(_TASTIERE[0]);
		                switch (Convert.ToInt32(ucTipoTastiera.Value))
		                {
		                    case (int) TipoTastierePerMappe.VIKINGCOM:
		                        // A stored built-in touch type also shows as 0 and is kept.
		                        if (_ram.tastiere[_TASTIERE[0]].TipoTastiera != (byte)Tastiera.TipoTastiera.touch_builtIn_verde &&
		                            _ram.tastiere[_TASTIERE[0]].TipoTastiera != (byte)Tastiera.TipoTastiera.touch_builtIn_bianca)
		                            _ram.tastiere[_TASTIERE[0]].TipoTastiera = (int) TipoTastierePerMappe.VIKINGCOM;
		                        break;
		                    // The combined Alien type is split by model: index 0 stores ALIEN_S
		                    // and index 1 stores ALIEN_G. Any other index leaves the stored type
		                    // as formToStruct set it.
		                    case (int) TipoTastierePerMappe.ALIENCS:
		                        if (cmbModello.SelectedIndex == 0)
                                     _ram.tastiere[_TASTIERE[0]].TipoTastiera = (int)(TipoTastierePerMappe.ALIEN_S);
                                else if (cmbModello.SelectedIndex == 1) _ram.tastiere[_TASTIERE[0]].TipoTastiera = (int)(TipoTastierePerMappe.ALIEN_G);
		                        break;
		                }
                        // The first control on the maps tab is cast to ucConfMaps_ALIEN; a control
                        // of another type would throw InvalidCastException here.
                        ucConfMaps_ALIEN tabMapsGestTel = (ucConfMaps_ALIEN)TabMappeAlien.Controls[0];
		                tabMapsGestTel.RidimensionaPannelloMonitor();
		            }
		        }
		    }
		}

        /// <summary>
        /// Designer components are disposed only on an explicit dispose, not during finalization,
        /// before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
