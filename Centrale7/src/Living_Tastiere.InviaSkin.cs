/*
 * Uploads skin pictures, fonts and a language table to a device through InviaFile, and switches
 * the editor controls when the keyboard type changes. Toolbar handlers set the MonitorSezioni_S
 * and MonitorSezioni_G flag arrays, and InviaSkin_S and InviaSkin_G then send only the flagged
 * sections. Skin numbers are the cmbSkin index plus one, so index 0 picks skin 1. Every upload
 * sequence shown ends by sending a zeroed buffer of pktLen bytes under
 * USBCOM_WRITE_GIF_BUTTON_7_SKIN_2 with the fourth argument false, after the real payloads.
 */
#region Using directives

using System;
using System.IO;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using static Centrale7.general;
using File = System.IO.File;
using Infragistics;
using Personal;
using Infragistics.Win.UltraWinEditors;

#endregion

namespace Centrale7
{
	public partial class Living_Tastiere : System.Windows.Forms.Form
	{

		#region Procedure private

		/// <summary>
		/// Picks the G-variant GIF bytes for one section (Contesto 0..8) and skin (1..3) from
		/// _ram.GraficaAlien. An out-of-range skin falls back to skin 1 of the same section, and an
		/// out-of-range Contesto falls back to section 0. For example, Contesto 4 with skin 2
		/// returns Skin2_4_G_GIF, while Contesto 12 with skin 5 returns Skin1_0_G_GIF.
		/// </summary>
		private byte[] ArrayImmagine_GIF_G(int Contesto, int skin)
		{
			switch (Contesto)
			{
				case 0:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_0_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_0_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_0_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_0_G_GIF;
					}
				case 1:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_1_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_1_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_1_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_1_G_GIF;
					}
				case 2:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_2_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_2_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_2_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_2_G_GIF;
					}
				case 3:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_3_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_3_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_3_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_3_G_GIF;
					}
				case 4:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_4_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_4_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_4_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_4_G_GIF;
					}
				case 5:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_5_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_5_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_5_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_5_G_GIF;
					}
				case 6:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_6_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_6_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_6_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_6_G_GIF;
					}
				case 7:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_7_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_7_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_7_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_7_G_GIF;
					}
				case 8:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_8_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_8_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_8_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_8_G_GIF;
					}
				// Any section number outside 0..8 is served with the section 0 pictures, applying
				// the same skin fallback.
				default:
					switch (skin)
					{
						case 1:
							return _ram.GraficaAlien.Skin1_0_G_GIF;
						case 2:
							return _ram.GraficaAlien.Skin2_0_G_GIF;
						case 3:
							return _ram.GraficaAlien.Skin3_0_G_GIF;
						default:
							return _ram.GraficaAlien.Skin1_0_G_GIF;
					}
			}
		}
		#endregion



		#region Procedure private degli eventi

		/// <summary>
		/// Only type 1 shows the graphics tab, and its maps tab follows isVisibleMapsMan. Any other
		/// type hides both tabs. The macro combos are reloaded with a flag that matches the chosen
		/// branch.
		/// </summary>
		private void ucTipoTastiera_ValueChanged(object sender, System.EventArgs e)
		{
			if (Convert.ToInt32(ucTipoTastiera.Value) == 1)
			{
				tabAlien.Tabs[tabGraficaAlien.Tab.Index].Visible = true;
				tabAlien.Tabs[TabMappeAlien.Tab.Index].Visible = isVisibleMapsMan;

				// The true argument marks the type 1 case. The else branch passes false.
				CaricaMacroSuCombo(true);
				// With isLorvivo, type 1 shows rows 5..10 of labels, macros, parameters and
				// outputs. Rows 11 and 12 stay hidden for every type.
				if (MyPers.isLorvivo)
				{
					ultraLabel10.Visible   = true;
					ultraLabel11.Visible   = true;
					ultraLabel12.Visible   = true;
					ultraLabel13.Visible   = true;
					ultraLabel14.Visible   = true;
					ultraLabel15.Visible   = true;
					ultraLabel16.Visible   = false;
					ultraLabel17.Visible   = false;

					ucmacro5.Visible       = true;
					ucmacro6.Visible       = true;
					ucmacro7.Visible       = true;
					ucmacro8.Visible       = true;
					ucmacro9.Visible       = true;
					ucmacro10.Visible      = true;
					ucmacro11.Visible      = false;
					ucmacro12.Visible      = false;

					ucpar5.Visible         = true;
					ucpar6.Visible         = true;
					ucpar7.Visible         = true;
					ucpar8.Visible         = true;
					ucpar9.Visible         = true;
					ucpar10.Visible        = true;
					ucpar11.Visible        = false;
					ucpar12.Visible        = false;

					ucaut5.Visible         = true;
					ucaut6.Visible         = true;
					ucaut7.Visible         = true;
					ucaut8.Visible         = true;
					ucaut9.Visible         = true;
					ucaut10.Visible        = true;
					ucaut11.Visible        = false;
					ucaut12.Visible        = false;
				}
			}
			else
			{
				// For any type other than 1, both tabs are hidden no matter what isVisibleMapsMan
				// says.
				tabAlien.Tabs[tabGraficaAlien.Tab.Index].Visible = false;
				tabAlien.Tabs[TabMappeAlien.Tab.Index].Visible = false;
				CaricaMacroSuCombo(false);
				// With isLorvivo, every row from 5 to 12 is hidden, which undoes what type 1
				// showed.
				if (MyPers.isLorvivo)
				{
					ultraLabel10.Visible   = false;
					ultraLabel11.Visible   = false;
					ultraLabel12.Visible   = false;
					ultraLabel13.Visible   = false;
					ultraLabel14.Visible   = false;
					ultraLabel15.Visible   = false;
					ultraLabel16.Visible   = false;
					ultraLabel17.Visible   = false;

					ucmacro5.Visible       = false;
					ucmacro6.Visible       = false;
					ucmacro7.Visible       = false;
					ucmacro8.Visible       = false;
					ucmacro9.Visible       = false;
					ucmacro10.Visible      = false;
					ucmacro11.Visible      = false;
					ucmacro12.Visible      = false;

					ucpar5.Visible         = false;
					ucpar6.Visible         = false;
					ucpar7.Visible         = false;
					ucpar8.Visible         = false;
					ucpar9.Visible         = false;
					ucpar10.Visible        = false;
					ucpar11.Visible        = false;
					ucpar12.Visible        = false;

					ucaut5.Visible         = false;
					ucaut6.Visible         = false;
					ucaut7.Visible         = false;
					ucaut8.Visible         = false;
					ucaut9.Visible         = false;
					ucaut10.Visible        = false;
					ucaut11.Visible        = false;
					ucaut12.Visible        = false;	
				}
			}
		}

		// Sfondo
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			// Clears every G flag and then sets only index 8, so the next InviaSkin_G sends just
			// that one section. The picture box is raised so that it can be seen.
			for (int i = 0; i < MonitorSezioni_G.Length; i++) MonitorSezioni_G[i] = false;
			MonitorSezioni_G[8] = true;
			pbSfondo_G.BringToFront();
		}
		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			// Flags every G section for sending again and pushes the background box behind the
			// other controls.
			for (int i = 0; i < MonitorSezioni_G.Length; i++) MonitorSezioni_G[i] = true;
			pbSfondo_G.SendToBack();
		}

		private void toolStripButton6_Click(object sender, System.EventArgs e)
		{
			// Flags every section, reloads the default pictures for the chosen skin with context
			// 2, and then runs FormToStructAlien after the reload.
			for (int i = 0; i < MonitorSezioni_G.Length; i++) MonitorSezioni_G[i] = true;
			pbSfondo.SendToBack();
			CaricaImmaginiDefault(Convert.ToInt32(cmbSkin.Value) + 1, 2);
			FormToStructAlien();
		}

		private void toolStripButton7_Click(object sender, System.EventArgs e)
		{
		}


		private void toolStripButton9_Click(object sender, System.EventArgs e)
		{
			// Does for the S flags what toolStripButton4 does for the G flags: only index 8 stays
			// selected.
			for (int i = 0; i < MonitorSezioni_S.Length; i++) MonitorSezioni_S[i] = false;
			MonitorSezioni_S[8] = true;
			pbSfondo.BringToFront();
		}

		private void toolStripButton10_Click(object sender, System.EventArgs e)
		{
			// Reselects all S sections and sends the background box behind the other controls.
			for (int i = 0; i < MonitorSezioni_S.Length; i++) MonitorSezioni_S[i] = true;
			pbSfondo.SendToBack();
		}

		private void toolStripButton11_Click(object sender, System.EventArgs e)
		{
			// Same as toolStripButton6, but for the S flags and with context 1 for
			// CaricaImmaginiDefault.
			for (int i = 0; i < MonitorSezioni_S.Length; i++) MonitorSezioni_S[i] = true;
			pbSfondo.SendToBack();
			CaricaImmaginiDefault(Convert.ToInt32(cmbSkin.Value) + 1, 1);
			FormToStructAlien();
		}

		private void toolStripButton12_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Sends each flagged S section as a pair of files: the picture under id m and its GIF
		/// under id m + 9. After that comes one skin-wide file. It returns false as soon as either
		/// file of a pair fails, and true otherwise.
		/// </summary>
		private bool InviaSkin_S()
		{
			bool r = false;
			bool r1 = false;
			bool ret = true;
			byte[] risposta = null;
			byte[] tmp = null;
			byte[] msg;

			// Sizes the outer bar at two steps per section plus one. For example, 9 flags give a
			// maximum of 19.
			progressBar2.Maximum = MonitorSezioni_S.Length * 2 + 1;
			progressBar2.Value = 0;
			progressBar2.Visible = true;

			for (int m = 0; m < MonitorSezioni_S.Length; m++)
			{
				if (MonitorSezioni_S[m])
				{
					// progressBar1 is passed by ref, so InviaFile can report progress on the
					// single-file transfer while progressBar2 tracks the sections.
					r = InviaFile(m, ArrayImmagine(m, Convert.ToInt32(cmbSkin.Value) + 1, "S"), ref progressBar1, true, ref risposta);
					System.Threading.Thread.Sleep(Sleep_File);

					// The GIF is sent only when the picture succeeded. If the picture fails, the
					// check below still stops the loop through !r.
					if (r) r1 = InviaFile(m + 9, ArrayImmagine_GIF(m, Convert.ToInt32(cmbSkin.Value) + 1), ref progressBar1, true, ref risposta);
					System.Threading.Thread.Sleep(Sleep_File);

					// A failure hides the outer bar and leaves the loop at once, which also skips
					// the skin-wide file below.
					if (!r || !r1)
					{
						progressBar2.Visible = false;
						ret = false;
						break;
					}
				}
				// Unflagged sections still advance the outer bar, so the bar counts sections that
				// were visited as well as those that were sent.
				progressBar2.Value++;
			}

			if (ret == true)
			{
				// The file name and folder follow the skin number. For example, skin 2 reads
				// Skins\Skin2\2_sd.gif under startPath.
				switch (Convert.ToInt32(cmbSkin.Value) + 1)
				{
					case 1:
                        tmp = System.IO.File.ReadAllBytes(startPath + @"\Skins\Skin1\1_sd.gif");
						break;
					case 2:
                        tmp = System.IO.File.ReadAllBytes(startPath + @"\Skins\Skin2\2_sd.gif");
						break;
					case 3:
                        tmp = System.IO.File.ReadAllBytes(startPath + @"\Skins\Skin3\3_sd.gif");
						break;
				}

				r = InviaFile(USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1, tmp, ref progressBar1, true, ref risposta);
				progressBar2.Value++;
				System.Threading.Thread.Sleep(Sleep_File);
				progressBar2.Visible = false;
			}

			// The zeroed closing packet goes out on both the success path and the failure path.
			msg = new byte[pktLen];
			InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, msg, ref progressBar1, false, ref risposta);
			return ret;
		}

		/// <summary>
		/// Mirrors InviaSkin_S for the G set. It uses the MonitorSezioni_G flags, the "G" variant
		/// from ArrayImmagine, ArrayImmagine_GIF_G, and the SkinN_G folders.
		/// </summary>
		private bool InviaSkin_G()
		{
			bool r = false;
			bool r1 = false;
			bool ret = true;
			byte[] risposta = null;
			byte[] tmp = null;
			byte[] msg;

			progressBar2.Maximum = MonitorSezioni_G.Length * 2 + 1;
			progressBar2.Value = 0;
			progressBar2.Visible = true;

			for (int m = 0; m < MonitorSezioni_G.Length; m++)
			{
				if (MonitorSezioni_G[m])
				{
                    r = InviaFile(m, ArrayImmagine(m, Convert.ToInt32(cmbSkin.Value) + 1, "G"), ref progressBar1, true, ref risposta);
					System.Threading.Thread.Sleep(Sleep_File);

					// The GIF id is again the section number plus 9, and it is sent only after the
					// picture succeeded.
					if (r) r1 = InviaFile(m + 9, ArrayImmagine_GIF_G(m, Convert.ToInt32(cmbSkin.Value) + 1), ref progressBar1, true, ref risposta);
					System.Threading.Thread.Sleep(Sleep_File);

					if (!r || !r1)
					{
						progressBar2.Visible = false;
						ret = false;
						break;
					}
				}
				progressBar2.Value++;
			}

			if (ret == true)
			{
				// Reads from the SkinN_G folders, where InviaSkin_S reads from the plain SkinN
				// folders.
				switch (Convert.ToInt32(cmbSkin.Value) + 1)
				{
					case 1:
						tmp = System.IO.File.ReadAllBytes(startPath + @"\Skins\Skin1_G\1_sd.gif");
						break;
					case 2:
						tmp = System.IO.File.ReadAllBytes(startPath + @"\Skins\Skin2_G\2_sd.gif");
						break;
					case 3:
						tmp = System.IO.File.ReadAllBytes(startPath + @"\Skins\Skin3_G\3_sd.gif");
						break;
				}

				r = InviaFile(USBCOM_WRITE_MAIN_BUTTON_2_SKIN_1, tmp, ref progressBar1, true, ref risposta);
				progressBar2.Value++;
				System.Threading.Thread.Sleep(Sleep_File);
				progressBar2.Visible = false;
			}

			// Sent whether the loop finished or broke off early.
			msg = new byte[pktLen];
			InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, msg, ref progressBar1, false, ref risposta);
			return ret;
		}


		/// <summary>
		/// Uploads font set 1 as two files, the _eu file and then the _gr file, each under its own
		/// id, and then sends the zeroed closing packet.
		/// </summary>
		private void btnFont1_Click(object sender, System.EventArgs e)
		{
            byte[] msg = System.IO.File.ReadAllBytes(startPath + @"\Font\f1_eu.sif");
			byte[] risposta = null;

			// The Sleep_File pause after each payload matches the spacing used by the skin
			// uploads.
			InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_0, msg, ref progressBar1, true, ref risposta);
			System.Threading.Thread.Sleep(Sleep_File);
            msg = System.IO.File.ReadAllBytes(startPath + @"\Font\f1_gr.sif");
			InviaFile(USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1, msg, ref progressBar1, true, ref risposta);
			msg = new byte[pktLen];
			InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, msg, ref progressBar1, false, ref risposta);
		}

		/// <summary>
		/// Same sequence as btnFont1_Click, using the f2 files and their own pair of ids.
		/// </summary>
		private void btnFont2_Click(object sender, System.EventArgs e)
		{
            byte[] msg = System.IO.File.ReadAllBytes(startPath + @"\Font\f2_eu.sif");
			byte[] risposta = null;

			InviaFile(USBCOM_WRITE_GIF_TALMENEX_SKIN_0, msg, ref progressBar1, true, ref risposta);
			System.Threading.Thread.Sleep(Sleep_File);
            msg = System.IO.File.ReadAllBytes(startPath + @"\Font\f2_gr.sif");
			InviaFile(USBCOM_WRITE_MAIN_BUTTON_4_SKIN_1, msg, ref progressBar1, true, ref risposta);
			msg = new byte[pktLen];
			InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, msg, ref progressBar1, false, ref risposta);
		}

		/// <summary>
		/// Same sequence as btnFont1_Click, using the f3 files and their own pair of ids.
		/// </summary>
		private void btnFont3_Click(object sender, System.EventArgs e)
		{
            byte[] msg = System.IO.File.ReadAllBytes(startPath + @"\Font\f3_eu.sif");
			byte[] risposta = null;

			InviaFile(USBCOM_WRITE_GIF_SDCARD_SKIN_0, msg, ref progressBar1, true, ref risposta);
			System.Threading.Thread.Sleep(Sleep_File);
            msg = System.IO.File.ReadAllBytes(startPath + @"\Font\f3_gr.sif");
			InviaFile(USBCOM_WRITE_MAIN_BUTTON_5_SKIN_1, msg, ref progressBar1, true, ref risposta);
			msg = new byte[pktLen];
			InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, msg, ref progressBar1, false, ref risposta);
		}

		/// <summary>
		/// Sends the language table as one file, then the zeroed closing packet. progressBar2 is
		/// shown with a maximum of 3 for the length of the transfer.
		/// </summary>
		private void btnLingua_Click(object sender, System.EventArgs e)
		{
			byte[] msg = null;
            
			progressBar2.Maximum = 3;
			progressBar2.Value = 0;
			progressBar2.Visible = true;
            byte[] bytMessages = System.IO.File.ReadAllBytes(startPath + @"\Lingue\lingue.csv");
            // Every byte equal to either constant is replaced with 0 before the upload, and the
            // file on disk is left unchanged. The second test sees the byte after the first test
            // may already have set it to 0.
            for (int b = 0; b < bytMessages.Length; b++)
            {
                if (bytMessages[b] == USBCOM_WRITE_GIF_BUTTON_4_SKIN_1) bytMessages[b] = (byte)0;
                if (bytMessages[b] == USBCOM_WRITE_MAIN_BUTTON_4_SKIN_2) bytMessages[b] = (byte)0;
			}
            // msg starts as null and receives the reply. The same variable is then reused for the
            // reply to the closing packet.
            InviaFile(USBCOM_WRITE_MAIN_BUTTON_0_SKIN_1, bytMessages, ref progressBar1, true, ref msg);
			byte[] buffer = new byte[pktLen];
			InviaFile(USBCOM_WRITE_GIF_BUTTON_7_SKIN_2, buffer, ref progressBar1, false, ref msg);
			progressBar2.Value++;

			progressBar2.Value++;
			progressBar2.Visible = false;
		}
		
		#endregion

	}
}
