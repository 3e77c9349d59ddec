/*
 * Checks an image's byte length against a limit chosen by context, then sends the image over a COM
 * link opened on gsPort as a chain of fixed-size blocks. Each block carries a command, a CRC and a
 * reply check, and a progress bar shows how far the transfer has got. The size check runs before
 * the port is opened, so an oversized file never starts a transfer. Both InviaFile overloads
 * follow the same steps and differ only in the progress-bar type they update. Two helpers return
 * stored image bytes from _ram for a context and a skin number, using skin 1 when the number is
 * not 1–3.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using globaldef;
using static Centrale7.general;
using myLib;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinEditors;

namespace Centrale7
{
	public partial class Living_Tastiere : Form
	{
		#region CARICAMENTO IMMAGINI
		#region SKIN 0
		/// <summary>
		/// Clears msg first, so a passing call leaves it empty, and returns false only when FileLen
		/// is strictly greater than the limit for Contesto; a length equal to the limit passes.
		/// Contexts 21, 22, 27 and 28, and any value outside 0–55, hit no test and always return
		/// true. On failure msg joins the shared entry 142 with an entry chosen by context:
		/// Contesto + 143 for 0–20, Contesto + 141 for 23–26, and Contesto + 139 for 29–55.
		/// </summary>
		bool VerificaDimensioniFile(int Contesto, int FileLen, ref string msg)
		{
			bool bRet = true;
			msg = "";

			// verifica lunghezza file
			switch (Contesto)
			{
					// Contexts 0–7 share the 12284-byte limit and differ only in the second
					// message entry, 143 to 150.
					case 0:
						if (FileLen > 12284)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 143, true);
						}
						break;
					case 1:
						if (FileLen > 12284)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 144, true);
						}
						break;
					case 2:
						if (FileLen > 12284)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 145, true);
						}
						break;
					case 3:
						if (FileLen > 12284)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 146, true);
						}
						break;
					case 4:
						if (FileLen > 12284)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 147, true);
						}
						break;
					case 5:
						if (FileLen > 12284)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 148, true);
						}
						break;
					case 6:
						if (FileLen > 12284)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 149, true);
						}
						break;
					case 7:
						if (FileLen > 12284)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 150, true);
						}
						break;
					// Context 8 has its own, much larger limit of 122876 bytes.
					case 8:
						if (FileLen > 122876)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 151, true);
						}
						break;
					// Contexts 9–17 share an 8188-byte limit, with message entries 152 to 160.
					case 9:
						if (FileLen > 8188)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 152, true);
						}
						break;
					case 10:
						if (FileLen > 8188)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 153, true);
						}
						break;
					case 11:
						if (FileLen > 8188)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 154, true);
						}
						break;
					case 12:
						if (FileLen > 8188)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 155, true);
						}
						break;
					case 13:
						if (FileLen > 8188)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 156, true);
						}
						break;
					case 14:
						if (FileLen > 8188)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 157, true);
						}
						break;
					case 15:
						if (FileLen > 8188)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 158, true);
						}
						break;
					case 16:
						if (FileLen > 8188)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 159, true);
						}
						break;
					case 17:
						if (FileLen > 8188)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 160, true);
						}
						break;
					// Contexts 18, 19 and 20 each have a separate limit: 102396, 245756 and 327676
					// bytes.
					case 18:
						if (FileLen > 102396)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 161, true);
						}
						break;
					case 19:
						if (FileLen > 245756)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 162, true);
						}
						break;
					case 20:
						if (FileLen > 327676)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 163, true);
						}
						break;
					// Contexts 21 and 22 have no length test, so any size passes and msg stays
					// empty.
					case 21:
						break;
					case 22:
						break;
					case 23:
						// From here the second message entry restarts at 164 and no longer follows
						// Contesto + 143, because 21 and 22 took no entries.
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 164, true);
						}
						break;
					// Contexts 24, 25 and 26 have the separate limits 40956, 102396 and 491516
					// bytes.
					case 24:
						if (FileLen > 40956)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 165, true);
						}
						break;
					case 25:
						if (FileLen > 102396)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 166, true);
						}
						break;
					case 26:
						if (FileLen > 491516)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 167, true);
						}
						break;
					// Contexts 27 and 28 also pass unchecked.
					case 27:
						break;
					case 28:
						break;
					case 29:
						// Every context from 29 to 55 uses the same 4092-byte limit. For example,
						// context 40 with 5000 bytes fails and gets entries 142 and 179.
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 168, true);
						}
						break;
					case 30:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 169, true);
						}
						break;
					case 31:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 170, true);
						}
						break;
					case 32:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 171, true);
						}
						break;
					case 33:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 172, true);
						}
						break;
					case 34:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 173, true);
						}
						break;
					case 35:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 174, true);
						}
						break;
					case 36:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 175, true);
						}
						break;
					case 37:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 176, true);
						}
						break;
					case 38:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 177, true);
						}
						break;
					case 39:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 178, true);
						}
						break;
					case 40:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 179, true);
						}
						break;
					case 41:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 180, true);
						}
						break;
					case 42:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 181, true);
						}
						break;
					case 43:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 182, true);
						}
						break;
					case 44:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 183, true);
						}
						break;
					case 45:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 184, true);
						}
						break;
					case 46:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 185, true);
						}
						break;
					case 47:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 186, true);
						}
						break;
					case 48:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 187, true);
						}
						break;
					case 49:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 188, true);
						}
						break;
					case 50:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 189, true);
						}
						break;
					case 51:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 190, true);
						}
						break;
					case 52:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 191, true);
						}
						break;
					case 53:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 192, true);
						}
						break;
					case 54:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 193, true);
						}
						break;
					case 55:
						if (FileLen > 4092)
						{
							bRet = false;
							msg = myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 142, true) +
								myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 194, true);
						}
						break;
			}

			return bRet;
		}

		/// <summary>
		/// Sends imgSelect to the device and returns true only if the reply to the last block sent
		/// passed VerificaRisposta. BuffRes receives the replies, so after the call it holds
		/// whatever the final VerificaRisposta call left there. A failure closes the port and
		/// returns false. The message boxes for a failed reply, a failed open and an exception
		/// appear only when bMessage is true. The message for a failed size check appears
		/// regardless of bMessage.
		/// </summary>
		public bool InviaFile(int Contesto, byte[] imgSelect, ref ProgressBar progressBar1, bool bMessage, ref Byte[] BuffRes)
		{
			bool bRet = false;
			bool resTmp = false;
			bool smartCardOpened = false;
			ClassComUSB pd = null;
			
			try
			{
				// The bytes are copied before anything else. A null imgSelect throws here and ends
				// up in the catch block with the port still unopened.
				byte[] tmpBuff = new byte[imgSelect.Length];
				string msg = "";

				imgSelect.CopyTo(tmpBuff, 0);

				// On a failed size check the port is never opened and bRet keeps its initial
				// false.
				if (VerificaDimensioniFile(Contesto, imgSelect.Length, ref msg))
				{
					if (tmpBuff != null)
					{
						// pd is declared outside the try so the catch block can close a port that
						// was opened before an exception.
						pd = new ClassComUSB("COM");

						smartCardOpened = pd.Open(gsPort);

						if (smartCardOpened)
						{
							if (progressBar1 != null)
							{
								progressBar1.Value = 0;
								progressBar1.Visible = true;
							}
							// sendBuff is reused for every block and is cleared at the top of each
							// pass.
							byte[] sendBuff = new byte[pktLen];// il primo pacchetto di dati è riservato alla lunghezza dell'immagine

							// A file shorter than pktLen skips the whole transfer. resTmp stays
							// false, so the method closes the port and returns false without
							// showing a message.
							if (tmpBuff.Length >= pktLen)
							{
								int totBlocchi = 0;
                                // In the TALMENEX skin-2 context only the first block is ever
                                // sent, whatever the file size.
                                if (Contesto == USBCOM_WRITE_GIF_TALMENEX_SKIN_2)
                                    totBlocchi = 1;
                                else
                                {
                                    // The block count is the total length plus the 4 length bytes,
                                    // divided by 500 and rounded up. For example, 1000 bytes gives
                                    // 1004 / 500 = 2 with remainder 4, so 3 blocks; 996 bytes
                                    // gives exactly 1000, so 2 blocks.
                                    if ((tmpBuff.Length + 4) % 500 == 0)
                                    {
                                        totBlocchi = ((tmpBuff.Length + 4) / 500);
                                    }
                                    else
                                    {
                                        totBlocchi = ((tmpBuff.Length + 4) / 500) + 1;
                                    }
                                }
								if (progressBar1 != null)
									progressBar1.Maximum = totBlocchi;
								uint lenTemp = 0;
								uint startTemp = 0;
								// lenTemp counts the bytes still to send, including the 4-byte
								// length that rides in the first block. startTemp is the read
								// offset into tmpBuff.
								lenTemp = (uint)(tmpBuff.Length + 4);

								for (int i = 0; i < totBlocchi; i++)
								{
									uint lenPkl = 0;
									for (int j = 0; j < sendBuff.Length; j++)
										sendBuff[j] = 0;
									int CMDPkl = 0;
									if (i == 0)
									{
										// The command for the first block depends on both the
										// context and the skin combo value plus one. Later blocks
										// use only the generic continue or terminate commands.
										CMDPkl = CodificaComando(Contesto, Convert.ToInt32(cmbSkin.Value) + 1);
										lenPkl = 500;
										// The first block's header always declares 500 bytes.
										// lenPkl is then reused to hold the file length, which is
										// lenTemp minus the 4 length bytes.
										riempiBufferCMD(ref sendBuff, CMDPkl, lenPkl);
										lenPkl = lenTemp - 4;
										// Writes the file length into four bytes, the three lower
										// ones from shifts of 16, 8 and 0 and the top one from the
										// shift given by the constant. The indexes also come from
										// constants.
										sendBuff[USBCOM_WRITE_GIF_BUTTON_4_SKIN_0] = (byte)(lenPkl >> USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
										sendBuff[USBCOM_WRITE_GIF_BUTTON_3_SKIN_0] = (byte)(lenPkl >> 16);
										sendBuff[USBCOM_WRITE_GIF_BUTTON_2_SKIN_0] = (byte)(lenPkl >> 8);
										sendBuff[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0] = (byte)(lenPkl);
										// Payload is copied from the start of the file into
										// sendBuff from offset 16 to its end, which is why tmpBuff
										// must hold at least pktLen bytes.
										for (int j = 16; j < sendBuff.Length; j++)
										{
											sendBuff[j] = tmpBuff[j - 16];
										}
										// The first block counts as 500 bytes sent but advances
										// the file offset by only 496, because 4 of those bytes
										// were the length. In the 1000-byte example, lenTemp drops
										// to 504 and startTemp becomes 496.
										lenTemp -= 500;
										startTemp += 496;
									}
									else
									{
										// The test is greater-than rather than greater-or-equal,
										// so a final block of exactly 500 bytes is still sent with
										// the terminate command. In the 996-byte example, the
										// second block has lenTemp 500 and is marked terminated.
										if (lenTemp > 500)
										{
											lenPkl = 500;
											CMDPkl = USBCOM_CONTINUE;
										}
										else
										{
											// In the 1000-byte example, the third block finds
											// lenTemp at 4 and sends those last 4 bytes, from
											// offset 996, as the terminating block.
											lenPkl = lenTemp;
											CMDPkl = USBCOM_TERMINATED;
										}
										riempiBufferCMD(ref sendBuff, CMDPkl, lenPkl);
										// Data for later blocks starts at the buffer index named
										// by the constant and is read from tmpBuff from startTemp
										// onward. The loop bound is lenPkl plus 12.
										for (int j = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0; j < (lenPkl + 12); j++)
										{
											sendBuff[j] = tmpBuff[startTemp + (j - USBCOM_WRITE_GIF_BUTTON_1_SKIN_0)];
										}
										lenTemp -= 500;
										// Later blocks carry no length prefix, so the offset
										// advances by the full 500.
										startTemp += 500;
									}
									// The CRC is added only after the command and data are in
									// place in sendBuff.
									riempiBufferCRC(ref sendBuff);
									pd.Write(sendBuff);
									resTmp = VerificaRisposta(pd, Contesto, ref BuffRes);

									// The loop stops at the first failed reply whether or not
									// messages are enabled.
									if (!resTmp)
									{
										if (bMessage)
											MessageBox.Show("Communication failure.");
										break;
									}
									// The pause runs only after a block is accepted, before the
									// next Write.
									System.Threading.Thread.Sleep(Sleep_Blocchi);
								
									if (progressBar1 != null)
									{
										progressBar1.Value += 1;
										// Refresh makes the new value appear at once; the loop
										// keeps running on the UI thread, so normal painting would
										// wait until the loop ends.
										progressBar1.Refresh();
									}
								}
								
								// The bar is hidden after the loop, whether it finished or stopped
								// at a failed reply.
								if (progressBar1 != null)
									progressBar1.Visible = false;
							}

							// The port is closed on every path that opened it without an
							// exception. bRet takes the result of the last reply checked.
							pd.Close();
							pd = null;
							bRet = resTmp;
						}
						else
						{
							// Entry 127 is the message shown when the port cannot be opened.
							if (bMessage)
								MessageBox.Show(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 127, true));
							bRet = false;
						}
					}
					else
						bRet = false;
				}
				else
				{
					MessageBox.Show(msg);
				}

			}
			catch (Exception ex)
			{
				// Any exception from copying, the port or the progress bar lands here and the
				// method returns false.
				if (bMessage)
					MessageBox.Show(ex.Message);
				bRet = false;

				// The progress bar is hidden here only when the port object was created; an
				// earlier exception leaves the bar as it was.
				if (pd != null)
				{
					pd.Close();
					pd = null;
					
					if (progressBar1 != null)
						progressBar1.Visible = false;
				}
			}

			return bRet;
		}

		/// <summary>
		/// Metodo per l'invio di file contenente immagini
		/// </summary>
		public bool InviaFile(int Contesto, byte[] imgSelect, ref ToolStripProgressBar progressBar1, bool bMessage, ref Byte[] BuffRes)
		{
			// Same protocol, block layout and result rules as the ProgressBar overload, but it
			// updates a ToolStripProgressBar.
			bool bRet = false;
			bool resTmp = false;
			bool smartCardOpened = false;
			ClassComUSB pd = null;
			
			try
			{
				byte[] tmpBuff = new byte[imgSelect.Length];
				string msg = "";

				imgSelect.CopyTo(tmpBuff, 0);

				if (VerificaDimensioniFile(Contesto, imgSelect.Length, ref msg))
				{
					if (tmpBuff != null)
					{
						pd = new ClassComUSB("COM");

						smartCardOpened = pd.Open(gsPort);

						if (smartCardOpened)
						{
							if (progressBar1 != null)
							{
								progressBar1.Value = 0;
								progressBar1.Visible = true;
							}
							// sendBuff is reused for every block and is cleared at the top of each
							// pass, as in the other overload.
							byte[] sendBuff = new byte[pktLen];// il primo pacchetto di dati è riservato alla lunghezza dell'immagine

							if (tmpBuff.Length >= pktLen)
							{
								int totBlocchi = 0;
                                if (Contesto == USBCOM_WRITE_GIF_TALMENEX_SKIN_2)
                                    totBlocchi = 1;
                                else
                                {
                                    // Same rounded-up count of 500-byte blocks over the length
                                    // plus 4; the TALMENEX skin-2 context sends one block.
                                    if ((tmpBuff.Length + 4) % 500 == 0)
                                    {
                                        totBlocchi = ((tmpBuff.Length + 4) / 500);
                                    }
                                    else
                                    {
                                        totBlocchi = ((tmpBuff.Length + 4) / 500) + 1;
                                    }
                                }

								if (progressBar1 != null)
									progressBar1.Maximum = totBlocchi;
								uint lenTemp = 0;
								uint startTemp = 0;
								lenTemp = (uint)(tmpBuff.Length + 4);

								for (int i = 0; i < totBlocchi; i++)
								{
									uint lenPkl = 0;
									for (int j = 0; j < sendBuff.Length; j++)
										sendBuff[j] = 0;
									int CMDPkl = 0;
									if (i == 0)
									{
										CMDPkl = CodificaComando(Contesto, Convert.ToInt32(cmbSkin.Value) + 1);
										lenPkl = 500;
										riempiBufferCMD(ref sendBuff, CMDPkl, lenPkl);
										// The file length replaces the 500 that was just written
										// into the header. It is stored in four bytes at the
										// constant positions.
										lenPkl = lenTemp - 4;
										sendBuff[USBCOM_WRITE_GIF_BUTTON_4_SKIN_0] = (byte)(lenPkl >> USBCOM_WRITE_MAIN_BUTTON_3_SKIN_1);
										sendBuff[USBCOM_WRITE_GIF_BUTTON_3_SKIN_0] = (byte)(lenPkl >> 16);
										sendBuff[USBCOM_WRITE_GIF_BUTTON_2_SKIN_0] = (byte)(lenPkl >> 8);
										sendBuff[USBCOM_WRITE_GIF_BUTTON_1_SKIN_0] = (byte)(lenPkl);
										for (int j = 16; j < sendBuff.Length; j++)
										{
											sendBuff[j] = tmpBuff[j - 16];
										}
										lenTemp -= 500;
										// The first block advances the file offset by 496, leaving
										// room for the 4 length bytes in the declared 500.
										startTemp += 496;
									}
									else
									{
										// As in the other overload, only a block with more than
										// 500 bytes left uses the continue command; otherwise the
										// block terminates the transfer.
										if (lenTemp > 500)
										{
											lenPkl = 500;
											CMDPkl = USBCOM_CONTINUE;
										}
										else
										{
											lenPkl = lenTemp;
											CMDPkl = USBCOM_TERMINATED;
										}
										riempiBufferCMD(ref sendBuff, CMDPkl, lenPkl);
										for (int j = USBCOM_WRITE_GIF_BUTTON_1_SKIN_0; j < (lenPkl + 12); j++)
										{
											sendBuff[j] = tmpBuff[startTemp + (j - USBCOM_WRITE_GIF_BUTTON_1_SKIN_0)];
										}
										lenTemp -= 500;
										startTemp += 500;
									}
									riempiBufferCRC(ref sendBuff);
									pd.Write(sendBuff);
									// A rejected reply ends the loop, and bRet then takes that
									// false result.
									resTmp = VerificaRisposta(pd, Contesto, ref BuffRes);

									if (!resTmp)
									{
										if (bMessage)
											MessageBox.Show("Communication failure.");
										break;
									}
									System.Threading.Thread.Sleep(Sleep_Blocchi);
								
									if (progressBar1 != null)
									{
										// This overload only increments Value and does not force a
										// repaint.
										progressBar1.Value += 1;
									}
								}
								if (progressBar1 != null)
									progressBar1.Visible = false;
							}

							// The port is closed and the last reply decides the result, exactly as
							// in the ProgressBar overload.
							pd.Close();
							pd = null;
							bRet = resTmp;
						}
						else
						{
							if (bMessage)
								MessageBox.Show(myLib.StringheFunct.CercaStringa(9815, _DatiGlobali.StringheGlobali, 127, true));
							bRet = false;
						}
					}
					else
						bRet = false;
				}
				else
				{
					// The size message is shown even when bMessage is false.
					MessageBox.Show(msg);
				}

			}
			catch (Exception ex)
			{
				if (bMessage)
					MessageBox.Show(ex.Message);
				bRet = false;

				// As in the other overload, the bar is hidden only when the port object exists.
				if (pd != null)
				{
					pd.Close();
					pd = null;
					
					if (progressBar1 != null)
						progressBar1.Visible = false;
				}
			}

			return bRet;
		}
		#endregion

		#region IMMAGINI - Estrazione byte
		
		/// <summary>
		/// Metodo che seleziona il byte immagine in base alla skin selezionata
		/// </summary>
		private byte[] ArrayImmagine(int Contesto, int skin, string Tipo)
		{
			// Reads from the keyboard entry whose key is _TASTIERE[0]. Tipo "S" picks the
			// img_alien_S_ set and any other value, null included, picks the img_alien_G_ set.
			// Contesto indexes the image array inside that set.
			if (Tipo == "S")
				switch (skin)
				{
					case 1: return _ram.tastiere[_TASTIERE[0]].img_alien_S_1[Contesto].img;
					case 2: return _ram.tastiere[_TASTIERE[0]].img_alien_S_2[Contesto].img;
					case 3: return _ram.tastiere[_TASTIERE[0]].img_alien_S_3[Contesto].img;
					// A skin number other than 1, 2 or 3 falls back to the skin-1 array rather
					// than failing.
					default: return _ram.tastiere[_TASTIERE[0]].img_alien_S_1[Contesto].img;
				}
			else
				switch (skin)
				{
					case 1: return _ram.tastiere[_TASTIERE[0]].img_alien_G_1[Contesto].img;
					case 2: return _ram.tastiere[_TASTIERE[0]].img_alien_G_2[Contesto].img;
					case 3: return _ram.tastiere[_TASTIERE[0]].img_alien_G_3[Contesto].img;
					default: return _ram.tastiere[_TASTIERE[0]].img_alien_G_1[Contesto].img;
				}
				
		}

		/// <summary>
		/// Returns a stored GIF from _ram.GraficaAlien for contexts 0–8 and skins 1–3. For example,
		/// context 4 with skin 2 returns Skin2_4_S_GIF. Any other context is treated as context 0,
		/// and any other skin as skin 1.
		/// </summary>
		private byte[] ArrayImmagine_GIF(int Contesto, int skin)
		{
			switch (Contesto)
			{
				case 0:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_0_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_0_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_0_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_0_S_GIF;
					}
				case 1:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_1_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_1_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_1_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_1_S_GIF;
					}
				case 2:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_2_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_2_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_2_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_2_S_GIF;
					}
				case 3:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_3_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_3_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_3_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_3_S_GIF;
					}
				case 4:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_4_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_4_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_4_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_4_S_GIF;
					}
				case 5:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_5_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_5_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_5_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_5_S_GIF;
					}
				case 6:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_6_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_6_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_6_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_6_S_GIF;
					}
				case 7:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_7_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_7_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_7_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_7_S_GIF;
					}
				case 8:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_8_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_8_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_8_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_8_S_GIF;
					}
				// A context outside 0–8 returns the context-0 image for the requested skin, so
				// context 12 with skin 3 yields Skin3_0_S_GIF.
				default:
					switch (skin)
					{
						case 1:		return _ram.GraficaAlien.Skin1_0_S_GIF;
						case 2:		return _ram.GraficaAlien.Skin2_0_S_GIF;
						case 3:		return _ram.GraficaAlien.Skin3_0_S_GIF;
						default:	return _ram.GraficaAlien.Skin1_0_S_GIF;
					}
			}
		}
		#endregion
		#endregion
    }
}
