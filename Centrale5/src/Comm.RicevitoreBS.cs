/*
 * Copies a radio receiver's programming between the shared RAM image
 * (_ram.Ricevitore_viaradio[quale]) and the device over this.PortaSeriale, one block at a time.
 * The BS200 reader pulls three blocks (keys, sensors, extra) through read_d_d and unpacks them
 * into the image. ScriviRicevitore picks a writer from VerificaTipoRicevitore and records the
 * receiver type. The BS100 writer packs four blocks (keys, terminal associations, sensors, extra)
 * and sends them through write_d_d_rec. Each transfer waits one second first, any nonzero status
 * stops the sequence with an error code, and a ToolStripProgressBar is shown while the work runs
 * and hidden on every exit path.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.IO.Ports;
namespace Centrale5
{
	internal partial class Comm
	{
		
		#region "Ricevitore BS200"
		
		//Legge Programmazione BS200 ricevitore
		public bool LeggiRicevitore_BS200(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
		{
			// Reads the keys block first, then the sensors block, then the extra block. Each step
			// runs only if the previous read returned 0, so the first failing block decides which
			// error code is shown. Because _ram is passed by ref, the unpacked values reach the
			// caller's variable whether Tag_RAM_Globale is a struct or a class. Returns true only
			// when all three reads succeed.
			try
			{
				byte Errore = 255;
				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar's range is the key block size plus 33 plus the extra block size. The
				// loops below add 4 per key, 30 per sensor and 7 for the extra fields.
				pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200 + 33 + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200;
				pb1.Value = 0;
				// Records are read at fixed strides: 32 bytes per key and 64 per sensor. So the
				// buffers must cover the last record's highest offset, not just the record count
				// times the fields used.
				byte[] Buffer_PROGOUT = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200];
				byte[] Buffer_PROGINPUT = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200];
				byte[] ric_dati_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200];
				
				// Cleared before any traffic, so a read that fails or throws leaves the receiver
				// marked as having no data. It is set back to true only at the very end.
				_ram.Ricevitore_viaradio[quale].dati = false;
				//disattivo flag che indica che ci sono dati presenti
				System.Threading.Thread.Sleep(1000);
				
				
				// The block length is passed twice, with the keys address, 1, the receiver index
				// and the port. A return of 0 is treated as success and anything else as an error
				// code for MessaggioErrore.
				Errore = read_d_d(ref Buffer_PROGOUT, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, mappaRam.prg_chiavi_ricevitore_BS200, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS200, 1, quale, this.PortaSeriale, 0);
				if (Errore == 0)
				{
					// Only the first 4 bytes of each 32-byte key record are used. For key jj = 2
					// that is SN1..SN3 at bytes 64, 65 and 66, and Mode at byte 67.
					for (int jj = 0; jj < (general.MAX_NUM_CHIAVI_BS100_BS200); jj++)
					{
						pb1.Value = pb1.Value + 1;
						_ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[jj].SN1 = Buffer_PROGOUT[(jj * 32) + 0];
						pb1.Value = pb1.Value + 1;
						_ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[jj].SN2 = Buffer_PROGOUT[(jj * 32) + 1];
						pb1.Value = pb1.Value + 1;
						_ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[jj].SN3 = Buffer_PROGOUT[(jj * 32) + 2];
						pb1.Value = pb1.Value + 1;
						_ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[jj].Mode = Buffer_PROGOUT[(jj * 32) + 3];
					}

					// Waits one second between the keys read and the sensors read, so consecutive
					// transfers are spaced by at least that much.
					System.Threading.Thread.Sleep(1000);
					// Same call pattern as the keys read, aimed at the sensors address with the
					// sensors block length.
					Errore = read_d_d(ref Buffer_PROGINPUT, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, mappaRam.prg_sensori_ricevitore_BS200, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS200, 1, quale, this.PortaSeriale, 0);
					if (Errore == 0)
					{
						// Each sensor owns a 64-byte record. Bytes 0..29 go to data1..data30,
						// bytes 50..53 go to ValutaIndicazioneFirmware, and bytes 56..58 are the
						// three terminal associations. For jj = 1 the data is at 64..93, the
						// firmware bytes at 114..117 and the terminals at 120..122. The bar only
						// advances for the 30 data bytes.
						for (int jj = 0; jj < general.MAX_NUM_SENSORI_RICEVITORE; jj++)
						{
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data1 = Buffer_PROGINPUT[(jj * 64) + 0];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data2 = Buffer_PROGINPUT[(jj * 64) + 1];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data3 = Buffer_PROGINPUT[(jj * 64) + 2];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data4 = Buffer_PROGINPUT[(jj * 64) + 3];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data5 = Buffer_PROGINPUT[(jj * 64) + 4];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data6 = Buffer_PROGINPUT[(jj * 64) + 5];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data7 = Buffer_PROGINPUT[(jj * 64) + 6];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data8 = Buffer_PROGINPUT[(jj * 64) + 7];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data9 = Buffer_PROGINPUT[(jj * 64) + 8];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data10 = Buffer_PROGINPUT[(jj * 64) + 9];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data11 = Buffer_PROGINPUT[(jj * 64) + 10];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data12 = Buffer_PROGINPUT[(jj * 64) + 11];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data13 = Buffer_PROGINPUT[(jj * 64) + 12];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data14 = Buffer_PROGINPUT[(jj * 64) + 13];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data15 = Buffer_PROGINPUT[(jj * 64) + 14];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data16 = Buffer_PROGINPUT[(jj * 64) + 15];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data17 = Buffer_PROGINPUT[(jj * 64) + 16];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data18 = Buffer_PROGINPUT[(jj * 64) + 17];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data19 = Buffer_PROGINPUT[(jj * 64) + 18];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data20 = Buffer_PROGINPUT[(jj * 64) + 19];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data21 = Buffer_PROGINPUT[(jj * 64) + 20];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data22 = Buffer_PROGINPUT[(jj * 64) + 21];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data23 = Buffer_PROGINPUT[(jj * 64) + 22];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data24 = Buffer_PROGINPUT[(jj * 64) + 23];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data25 = Buffer_PROGINPUT[(jj * 64) + 24];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data26 = Buffer_PROGINPUT[(jj * 64) + 25];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data27 = Buffer_PROGINPUT[(jj * 64) + 26];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data28 = Buffer_PROGINPUT[(jj * 64) + 27];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data29 = Buffer_PROGINPUT[(jj * 64) + 28];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data30 = Buffer_PROGINPUT[(jj * 64) + 29];
							pb1.Value = pb1.Value + 1;

							//associazioni terminali
							_ram.Ricevitore_viaradio[quale].associazioni_terminali[jj].Terminale1 = Buffer_PROGINPUT[(jj * 64) + 56];
							_ram.Ricevitore_viaradio[quale].associazioni_terminali[jj].Terminale2 = Buffer_PROGINPUT[(jj * 64) + 57];
							_ram.Ricevitore_viaradio[quale].associazioni_terminali[jj].Terminale3 = Buffer_PROGINPUT[(jj * 64) + 58];

							//release firmware
							_ram.Ricevitore_viaradio[quale].release_firmware[jj] = ValutaIndicazioneFirmware(Buffer_PROGINPUT[(jj * 64) + 50], Buffer_PROGINPUT[(jj * 64) + 51], Buffer_PROGINPUT[(jj * 64) + 52], Buffer_PROGINPUT[(jj * 64) + 53]);
						}
						// Another one-second wait before the third transfer.
						System.Threading.Thread.Sleep(1000);
						
						
						
						//Legge la tabella dati extra del ricevitore
						Errore = read_d_d(ref ric_dati_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, mappaRam.prg_extra_ricevitore_BS200, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS200, 1, quale, this.PortaSeriale, 0);
						// Only seven bytes of the extra block are used, in two groups: bytes 0..3
						// become data1..data4, and bytes 32..34 become data5..data7. The BS100
						// writer below packs the same seven fields contiguously at 0..6.
						if (Errore == 0)
						{
							_ram.Ricevitore_viaradio[quale].ric_dati_extra.data1 = ric_dati_extra[0];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].ric_dati_extra.data2 = ric_dati_extra[1];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].ric_dati_extra.data3 = ric_dati_extra[2];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].ric_dati_extra.data4 = ric_dati_extra[3];
							pb1.Value = pb1.Value + 1;

							_ram.Ricevitore_viaradio[quale].ric_dati_extra.data5 = ric_dati_extra[32];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].ric_dati_extra.data6 = ric_dati_extra[33];
							pb1.Value = pb1.Value + 1;
							_ram.Ricevitore_viaradio[quale].ric_dati_extra.data7 = ric_dati_extra[34];
							pb1.Value = pb1.Value + 1;
							
							// This is the only path that sets dati back to true, so the flag means
							// all three blocks were read in this call.
							pb1.Visible = false;
							_ram.Ricevitore_viaradio[quale].dati = true;
							return true;
						}
						else
						{
							// Each stage has its own code: 0x0107 for the extra block, 0x0109 for
							// sensors, 0x0110 for keys. The failing status byte is passed along
							// with it.
							MessaggioErrore("{0x0107}", Errore);
							pb1.Visible = false;
							return false;
						}
					}
					else
					{
						MessaggioErrore("{0x0109}", Errore);
						pb1.Visible = false;
						return false;
					}
				}
				else
				{
					MessaggioErrore("{0x0110}", Errore);
					pb1.Visible = false;
					return false;
				}
			}
			catch
			{
				// Any exception inside the try lands here, whether from the serial exchange or
				// from the progress bar. It is reported with an empty code and status 1, and the
				// method returns false.
				MessaggioErrore("", 1);
				pb1.Visible = false;
				return false;
			}
		}

		//Scrive il ricevitore IDR518 o IDR SHOP
		public bool ScriviRicevitore(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
		{
			// Stays false when the type check returns anything other than 0 or 1. In that case no
			// switch case runs, nothing is written, and TipoRicevitore is not changed.
			bool esito = false;

			// VerificaTipoRicevitore(quale) picks the writer. 0 sends the BS100 layout and 1 calls
			// ScriviRicevitore_BS200.
			switch (VerificaTipoRicevitore(quale)) {
				case 0:
					// vecchio ricevitore fisso
					esito = ScriviRicevitore_BS100(ref _ram, quale, ref pb1);
					// TipoRicevitore is recorded right after the write call whatever its result,
					// so a failed write still stores the detected type.
					_ram.Ricevitore_viaradio[quale].TipoRicevitore = 0;
					break;
				case 1:
					// vecchio ricevitore fisso SHOP
					esito = ScriviRicevitore_BS200(ref _ram, quale, ref pb1);
					_ram.Ricevitore_viaradio[quale].TipoRicevitore = 1;
					break;
			}
			// Returns the chosen writer's result. It is false for an unrecognized type.
			return esito;
		}

		//Scrive Ricevitore BS100
		public bool ScriviRicevitore_BS100(ref general.Tag_RAM_Globale _ram, byte quale, ref ToolStripProgressBar pb1)
		{
			// Writes the blocks in a fixed order: keys, terminal associations, sensors, extra.
			// Each buffer is filled from the RAM image just before its write, and the next block
			// is attempted only if the previous write returned 0. A failure part-way leaves the
			// blocks already sent written on the device. The dati flag is never touched here.
			try
			{
				byte Errore = 255;
				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar's range is the sum of the four block sizes. The loops add 4 per key, 3
				// per sensor for associations, 30 per sensor for data, and 7 for extra.
				pb1.Maximum = mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100 + mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS100 + mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE + mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100;
				pb1.Value = 0;
				byte[] Buffer_PROGOUT = new byte[mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100];
				byte[] Buffer_PROGINPUT = new byte[mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS100];
				//Associazioni Terminali
				byte[] Prg_Associazioni_Terminali = new byte[mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE];
				// Unlike the BS200 read layout, these buffers are packed with no gaps between
				// records. The key block uses 4 bytes per key, associations 3 per sensor, sensors
				// 30 per sensor, and extra 7 bytes.
				byte[] ric_dati_extra = new byte[mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100];


				//Scrive la tabella delle chiavi del ricevitore BS100
				for (int jj = 0; jj < general.MAX_NUM_CHIAVI_BS100_BS200; jj++)
				{
					// Packs key jj at jj*4. For jj = 2, SN1, SN2, SN3 and Mode go to bytes 8, 9,
					// 10 and 11.
					pb1.Value = pb1.Value + 1;
					Buffer_PROGOUT[(jj * 4) + 0] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[jj].SN1;
					pb1.Value = pb1.Value + 1;
					Buffer_PROGOUT[(jj * 4) + 1] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[jj].SN2;
					pb1.Value = pb1.Value + 1;
					Buffer_PROGOUT[(jj * 4) + 2] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[jj].SN3;
					pb1.Value = pb1.Value + 1;
					Buffer_PROGOUT[(jj * 4) + 3] = _ram.Ricevitore_viaradio[quale].prg_chiavi_ricevitore[jj].Mode;
				}

				// After the one-second wait, write_d_d_rec gets the packed buffer, its length
				// twice, the BS100 keys address, 1, the receiver index and the port. A return of 0
				// is success.
				System.Threading.Thread.Sleep(1000);
				Errore = write_d_d_rec(Buffer_PROGOUT, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100, mappaRam.prg_chiavi_ricevitore_BS100, mappaRam.MAX_NUM_PRG_CHIAVI_RICEVITORE_BS100, 1, quale, this.PortaSeriale, 0);
				if (Errore == 0)
				{
					for (int jj = 0; jj < general.MAX_NUM_SENSORI_RICEVITORE; jj++)
					{
						// Three terminal bytes per sensor, packed back to back. For jj = 2 they
						// land at bytes 6, 7 and 8.
						Prg_Associazioni_Terminali[(jj * 3) + 0] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[jj].Terminale1;
						pb1.Value = pb1.Value + 1;
						Prg_Associazioni_Terminali[(jj * 3) + 1] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[jj].Terminale2;
						pb1.Value = pb1.Value + 1;
						Prg_Associazioni_Terminali[(jj * 3) + 2] = _ram.Ricevitore_viaradio[quale].associazioni_terminali[jj].Terminale3;
						pb1.Value = pb1.Value + 1;
					}
					System.Threading.Thread.Sleep(1000);
					// Sends the associations as a block of their own, at a separate address from
					// the sensors. The BS200 reader instead finds them inside each 64-byte sensor
					// record.
					Errore = write_d_d_rec(Prg_Associazioni_Terminali, mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE, mappaRam.prg_associazioni_terminali_ricevitore, mappaRam.MAX_NUM_PRG_ASSOCIAZIONI_TERMINALI_RICEVITORE, 1, quale, this.PortaSeriale, 0);
					if (Errore == 0)
					{
						for (int jj = 0; jj < general.MAX_NUM_SENSORI_RICEVITORE; jj++)
						{
							// Packs data1..data30 at jj*30. For jj = 2 they land at bytes 60..89.
							Buffer_PROGINPUT[(jj * 30) + 0] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data1;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 1] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data2;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 2] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data3;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 3] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data4;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 4] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data5;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 5] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data6;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 6] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data7;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 7] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data8;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 8] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data9;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 9] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data10;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 10] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data11;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 11] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data12;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 12] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data13;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 13] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data14;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 14] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data15;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 15] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data16;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 16] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data17;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 17] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data18;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 18] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data19;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 19] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data20;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 20] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data21;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 21] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data22;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 22] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data23;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 23] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data24;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 24] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data25;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 25] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data26;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 26] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data27;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 27] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data28;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 28] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data29;
							pb1.Value = pb1.Value + 1;
							Buffer_PROGINPUT[(jj * 30) + 29] = _ram.Ricevitore_viaradio[quale].prg_sensori_ricevitore[jj].data30;
							pb1.Value = pb1.Value + 1;
						}
						System.Threading.Thread.Sleep(1000);
						// Runs only after the keys and associations writes have returned 0.
						Errore = write_d_d_rec(Buffer_PROGINPUT, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS100, mappaRam.prg_sensori_ricevitore_BS100, mappaRam.MAX_NUM_PRG_SENSORI_RICEVITORE_BS100, 1, quale, this.PortaSeriale, 0);
						// On success, the seven extra fields are packed at bytes 0..6 with no gap.
						// The BS200 reader takes them from 0..3 and 32..34.
						if (Errore == 0)
						{
							//Scrive la tabella dati extra del ricevitore
							ric_dati_extra[0] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data1;
							pb1.Value = pb1.Value + 1;
							ric_dati_extra[1] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data2;
							pb1.Value = pb1.Value + 1;
							ric_dati_extra[2] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data3;
							pb1.Value = pb1.Value + 1;
							ric_dati_extra[3] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data4;
							pb1.Value = pb1.Value + 1;
							ric_dati_extra[4] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data5;
							pb1.Value = pb1.Value + 1;
							ric_dati_extra[5] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data6;
							pb1.Value = pb1.Value + 1;
							ric_dati_extra[6] = _ram.Ricevitore_viaradio[quale].ric_dati_extra.data7;
							pb1.Value = pb1.Value + 1;
							System.Threading.Thread.Sleep(1000);
							// Last transfer in the sequence. It returns 0 only if every earlier
							// write also did.
							Errore = write_d_d_rec(ric_dati_extra, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, mappaRam.prg_extra_ricevitore_BS100, mappaRam.MAX_NUM_PRG_EXTRA_RICEVITORE_BS100, 1, quale, this.PortaSeriale, 0);
							if (Errore == 0)
							{
								// Success hides the bar and returns true. It does not set dati,
								// which only the reader sets.
								pb1.Visible = false;
								return true;
							}
							else
							{
								// Each stage has its own code: 0x0111 for extra, 0x0112 for
								// sensors, 0x0113 for associations, 0x0114 for keys.
								MessaggioErrore("{0x0111}", Errore);
								pb1.Visible = false;
								return false;
							}
						}
						else
						{
							MessaggioErrore("{0x0112}", Errore);
							pb1.Visible = false;
							return false;
						}
					}
					else
					{
						MessaggioErrore("{0x0113}", Errore);
						pb1.Visible = false;
						return false;
					}
				}
				else
				{
					MessaggioErrore("{0x0114}", Errore);
					pb1.Visible = false;
					return false;
				}
			}
			catch
			{
				// Any exception during packing or transfer is reported with an empty code and
				// status 1, the bar is hidden, and the method returns false.
				MessaggioErrore("", 1);
				pb1.Visible = false;
				return false;
			}
		}
		#endregion
	}
}
