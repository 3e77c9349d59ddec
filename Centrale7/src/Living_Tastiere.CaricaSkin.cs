/*
 * Lets the user load a JPG or GIF file into one of nine image sections of the keyboard selected by
 * _TASTIERE[0], for skin variant 0, 1 or 2 chosen in cmbSkin. The PictureBox double-click handlers
 * read the section index from the control's Tag and call CaricaFile with a ref to the matching
 * byte array in _ram. CaricaFile opens a file dialog, checks the decoded image with
 * VerificaDimensioniFile, previews it through CaricaImmagine, and writes the new bytes back only
 * on success. A true result marks the section in MonitorSezioni_S or MonitorSezioni_G.
 * VerificaRisposta reads a device reply through ClassComUSB, either a fixed 242-byte block or a
 * two-byte acknowledge word.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;

namespace Centrale7
{
	public partial class Living_Tastiere : System.Windows.Forms.Form
	{
		//esegue verifiche
		private bool CaricaFile(int Contesto, ref byte[] imgSelect)
		{
			// _Res starts false and is set true in one place only, after the size check and the
			// preview both succeed, so every other path returns false.
			bool _Res = false;
			int Dimensione = 0;
			// Filled by VerificaDimensioniFile when it rejects the image, then shown to the user
			// as the reason.
			string stringaErrore = "";

			System.IO.FileStream _inStream = null;
			OpenFileDialog _OpenFileDialog = new OpenFileDialog();

			// Contesto picks the file filter. Any value up to 8, negatives included, offers JPG,
			// and anything above 8 offers GIF. The handlers below only pass 0 to 8, so from them
			// the dialog always asks for JPG.
			if (Contesto <= 7)
			{
				_OpenFileDialog.Filter = "File immagine (*.JPG)|*.JPG";
				Dimensione = 15000;
			}
			else if (Contesto == 8)
			{
				_OpenFileDialog.Filter = "File immagine (*.JPG)|*.JPG";
				Dimensione = 120000;
			}
			else
			{
				_OpenFileDialog.Filter = "File immagine (*.GIF)|*.GIF";
				Dimensione = 15000;
			}

			_OpenFileDialog.FilterIndex = 2;
			// Puts the process's current directory back after the dialog closes, so browsing to
			// another folder does not change relative paths used elsewhere.
			_OpenFileDialog.RestoreDirectory = true;

			// If the user cancels the dialog, the method returns false without a message, and the
			// caller's array is left as it was.
			if (_OpenFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// OpenFile opens the chosen file for reading, and the result is cast to
					// FileStream so its Position can be rewound later.
					if ((_inStream = (System.IO.FileStream)_OpenFileDialog.OpenFile()) != null)
					{
						// Throws if the file is not a decodable image. That exception is caught
						// below, shown in a message box, and turned into a false result.
						System.Drawing.Image im = System.Drawing.Image.FromStream(_inStream);
						// imgSelect is replaced only once the file is accepted and previewed, so
						// a rejected file leaves the caller's bytes.
						byte[] imgTmp = (byte[])new System.Drawing.ImageConverter().ConvertTo(im, typeof(byte[]));

						// The size limit is applied to the length of the byte array produced by
						// ImageConverter, not to the file's size on disk. VerificaDimensioniFile
						// makes the decision from Contesto and that length.
						if (VerificaDimensioniFile(Contesto, imgTmp.Length, ref stringaErrore))
						{
							// The same stream that was already decoded is rewound and handed to
							// CaricaImmagine.
							_inStream.Position = 0;
							CaricaImmagine(Contesto, _inStream);
							// Because imgSelect is a ref parameter, this assignment replaces the
							// array slot in _ram that the handler passed in, not a local copy.
							imgSelect = imgTmp;
							_Res = true;
						}
						else
						{
							// The rejected image is neither previewed nor stored.
							System.Windows.Forms.MessageBox.Show(stringaErrore);
							_Res = false;
						}
					}
					else
						_Res = false;
				}
				catch (Exception ex)
				{
					// Catches failures from opening, decoding, converting, size checking or
					// CaricaImmagine. In all of these, imgSelect has not yet been assigned, so the
					// stored image stays unchanged.
					_Res = false;
					System.Windows.Forms.MessageBox.Show("Error: " + ex.Message);
				}
			}
			else
				_Res = false;

			return _Res;
		}

		/// <summary>
		/// Double-click handler for the S-side image boxes. Tag "0" to "8" gives the section index,
		/// which is used both as Contesto and as the array index, and cmbSkin values 0, 1 and 2
		/// select img_alien_S_1, _2 or _3. Example: Tag "8" with skin 1 calls CaricaFile(8, ref
		/// ...img_alien_S_2[8].img), which offers JPG, and on success sets MonitorSezioni_S[8]. A
		/// Tag or skin value outside these cases does nothing.
		/// </summary>
		private void pb_DblClick_S(object sender, System.EventArgs e)
		{
			PictureBox s = (PictureBox)sender;

			// The Tag must be exactly one of the strings "0" to "8". Any other text matches no
			// case and is ignored.
			switch (s.Tag.ToString())
			{
				case "0":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							// The flag is only ever set to true here, never cleared, so a failed
							// or cancelled load keeps whatever earlier state the section had.
							if (CaricaFile(0, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[0].img))
								MonitorSezioni_S[0] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(0, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[0].img))
								MonitorSezioni_S[0] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(0, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[0].img))
								MonitorSezioni_S[0] = true;
						}
						break;
					}
				case "1":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(1, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[1].img))
								MonitorSezioni_S[1] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(1, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[1].img))
								MonitorSezioni_S[1] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(1, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[1].img))
								MonitorSezioni_S[1] = true;
						}
						break;
					}
				case "2":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(2, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[2].img))
								MonitorSezioni_S[2] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(2, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[2].img))
								MonitorSezioni_S[2] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(2, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[2].img))
								MonitorSezioni_S[2] = true;
						}
						break;
					}
				case "3":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(3, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[3].img))
								MonitorSezioni_S[3] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(3, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[3].img))
								MonitorSezioni_S[3] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(3, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[3].img))
								MonitorSezioni_S[3] = true;
						}
						break;
					}
				case "4":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(4, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[4].img))
								MonitorSezioni_S[4] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(4, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[4].img))
								MonitorSezioni_S[4] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(4, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[4].img))
								MonitorSezioni_S[4] = true;
						}
						break;
					}
				case "5":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(5, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[5].img))
								MonitorSezioni_S[5] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(5, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[5].img))
								MonitorSezioni_S[5] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(5, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[5].img))
								MonitorSezioni_S[5] = true;
						}
						break;
					}
				case "6":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(6, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[6].img))
								MonitorSezioni_S[6] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(6, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[6].img))
								MonitorSezioni_S[6] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(6, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[6].img))
								MonitorSezioni_S[6] = true;
						}
						break;
					}
				case "7":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(7, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[7].img))
								MonitorSezioni_S[7] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(7, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[7].img))
								MonitorSezioni_S[7] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(7, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[7].img))
								MonitorSezioni_S[7] = true;
						}
						break;
					}
				// Section 8 is the only one that reaches the Contesto == 8 branch in CaricaFile.
				case "8":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(8, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_1[8].img))
								MonitorSezioni_S[8] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(8, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_2[8].img))
								MonitorSezioni_S[8] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(8, ref _ram.tastiere[_TASTIERE[0]].img_alien_S_3[8].img))
								MonitorSezioni_S[8] = true;
						}
						break;
					}
			}
		}

		/// <summary>
		/// Same routing as pb_DblClick_S, but it writes into the img_alien_G_1, _2 and _3 arrays
		/// and marks MonitorSezioni_G. The S and G sides use the same Contesto values and therefore
		/// the same file filters.
		/// </summary>
		private void pb_DblClick_G(object sender, System.EventArgs e)
		{
			// The sender is cast to PictureBox, so this handler is only meant to be attached to
			// PictureBox controls.
			PictureBox g = (PictureBox)sender;

			switch (g.Tag.ToString())
			{
				case "0":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(0, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[0].img))
								MonitorSezioni_G[0] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(0, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[0].img))
								MonitorSezioni_G[0] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(0, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[0].img))
								MonitorSezioni_G[0] = true;
						}
						break;
					}
				case "1":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(1, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[1].img))
								MonitorSezioni_G[1] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(1, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[1].img))
								MonitorSezioni_G[1] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(1, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[1].img))
								MonitorSezioni_G[1] = true;
						}
						break;
					}
				case "2":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(2, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[2].img))
								MonitorSezioni_G[2] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(2, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[2].img))
								MonitorSezioni_G[2] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(2, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[2].img))
								MonitorSezioni_G[2] = true;
						}
						break;
					}
				case "3":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(3, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[3].img))
								MonitorSezioni_G[3] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(3, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[3].img))
								MonitorSezioni_G[3] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(3, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[3].img))
								MonitorSezioni_G[3] = true;
						}
						break;
					}
				case "4":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(4, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[4].img))
								MonitorSezioni_G[4] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(4, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[4].img))
								MonitorSezioni_G[4] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(4, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[4].img))
								MonitorSezioni_G[4] = true;
						}
						break;
					}
				case "5":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(5, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[5].img))
								MonitorSezioni_G[5] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(5, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[5].img))
								MonitorSezioni_G[5] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(5, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[5].img))
								MonitorSezioni_G[5] = true;
						}
						break;
					}
				case "6":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(6, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[6].img))
								MonitorSezioni_G[6] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(6, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[6].img))
								MonitorSezioni_G[6] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(6, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[6].img))
								MonitorSezioni_G[6] = true;
						}
						break;
					}
				case "7":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(7, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[7].img))
								MonitorSezioni_G[7] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(7, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[7].img))
								MonitorSezioni_G[7] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(7, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[7].img))
								MonitorSezioni_G[7] = true;
						}
						break;
					}
				// Tag "8" on the G side also passes Contesto 8, so it gets the same JPG filter as
				// S section 8.
				case "8":
					{
						if (Convert.ToInt32(cmbSkin.Value) == 0)
						{
							if (CaricaFile(8, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_1[8].img))
								MonitorSezioni_G[8] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 1)
						{
							if (CaricaFile(8, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_2[8].img))
								MonitorSezioni_G[8] = true;
						}
						else if (Convert.ToInt32(cmbSkin.Value) == 2)
						{
							if (CaricaFile(8, ref _ram.tastiere[_TASTIERE[0]].img_alien_G_3[8].img))
								MonitorSezioni_G[8] = true;
						}
						break;
					}
			}
		}

		private bool LeggiVersioneTastiera(ClassComUSB ClassUsb)
		{
			bool tRes = false;

			return tRes;
		}

		/// <summary>
		/// Reads one reply from the device and reports whether it is the one expected for the page
		/// code passed in Contesto. Both reads use 500 as their first argument. The result is true
		/// only when Read succeeds and returns exactly the expected number of bytes, with the
		/// content check applied on the acknowledge path.
		/// </summary>
		private bool VerificaRisposta(ClassComUSB ClassUsb, int Contesto, ref byte[] BuffRes)
		{
			bool Esito = false;
			// Holds the two-byte reply on the default path. It is sized pktLen, but only its first
			// two bytes are read and examined.
			byte[] bDati = new byte[pktLen];
			int NumDati = 0, j;


			j = 0;
			int PagUsb = Contesto;

			switch (PagUsb)
			{
				// For this page code the full 242-byte answer is the reply. BuffRes is
				// reallocated, which replaces the caller's array through ref, and it is filled
				// with whatever Read returns even when the count turns out short.
				case Living_Tastiere.USBCOM_WRITE_GIF_TALMENEX_SKIN_2:
					BuffRes = new byte[242];
					if (ClassUsb.Read(500, 242, ref BuffRes, ref NumDati))
					{
						// A read of fewer than 242 bytes counts as failure, even though BuffRes
						// already holds the partial data.
						if (NumDati == 242) Esito = true; else Esito = false;
					}
					break;
				default:

					// For all other page codes, only a two-byte reply is read into bDati, and
					// BuffRes is not touched.
					if (ClassUsb.Read(500, 2, ref bDati, ref NumDati))
					{
						if (NumDati == 2)
						{
							// The two bytes are combined little-endian, low byte first. Example:
							// bDati[0] = 0x34 and bDati[1] = 0x12 give j = 0x1234, which is then
							// compared with USBCOM_ACK.
							j = (int)((bDati[1] << 8) + bDati[0]);
							if (j == USBCOM_ACK) Esito = true;
						}
					}
					break;
			}
			// Esito stays false when Read fails, when the byte count does not match, or when the
			// word differs from USBCOM_ACK.
			return Esito;
		}
	}

}
