/*
 * Writes groups of settings from the in-memory panel image (_ram.Centrale) into the device's
 * EEPROM map over the serial port, with one method per settings area and firmware generation.
 * Packed option flags are read, modified and written back: the bytes at mappaRam.eep_options are
 * read, only the bits that area owns are copied from the 64-bit Opzioni value, and the bytes are
 * written back so flags set by the other methods survive. Single-value settings are written
 * directly without a read. The two dispatchers choose a variant from the first three characters of
 * _cliente.Firmware. Each worker method moves pb1 through 0, 1 and 2, treats a 0 result from
 * read_d_d or write_d_d as success, and reports failures through MessaggioErrore before returning
 * false.
 */
using System;
using global::System.Text;

namespace Centrale7
{
	internal partial class Comm
	{
		/// <summary>
		/// Copies Opzioni bits 0–6, 8, 9, 14, 16, 17 and 29–31 into the first four option bytes,
		/// then writes ring sensitivity and the eep_ritardo_mancanza_linea byte. Bit n of Opzioni
		/// lands in byte n/8 at bit n%8, so bit 14 goes to opzioni[1] bit 6 and bit 29 goes to
		/// opzioni[3] bit 5.
		/// </summary>
		public bool ScriviParametriTelefono40(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte esitoOpzioni = 255;
			byte esitoSquilli = 255;
			byte esitoLinea = 255;
			byte[] opzioni = new byte[4];
			byte[] sensSquilli = new byte[1];
			byte[] ritardoLinea = new byte[1];
			// A PortaSeriale of 255 is taken as no usable port, so the method returns false before
			// showing the progress bar and without any error message.
			if (PortaSeriale == 255)
				return false;
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			// The bar goes to 0 and then straight to 1 to mark the transfer as started, and it
			// reaches 2 only on the success path.
			pb1.Value = 0;
			pb1.Value = 1;
			// Reading first keeps every bit this method does not set, such as byte 0 bit 7, which
			// the Centrale methods set. If the read fails, none of the three writes is attempted.
			esitoOpzioni = read_d_d(opzioni, 4, mappaRam.eep_options, 4, 255, 0, PortaSeriale, 0);
			if (esitoOpzioni == 0)
			{
				// Byte 1 bits 2–5 and 7 are left as read, because the reader, keypad and Centrale
				// methods set those bits.
				opzioni[0] = myLib.general.SetBit(opzioni[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 0));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 1));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 2));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 3));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 4));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 5));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 6));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 8));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 9));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 14));
				opzioni[2] = myLib.general.SetBit(opzioni[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 16));
				opzioni[2] = myLib.general.SetBit(opzioni[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 17));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 29));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 30));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 31));
				// All three writes are attempted even if an earlier one fails, and the combined
				// check below decides the result.
				esitoOpzioni = write_d_d(opzioni, 4, mappaRam.eep_options, 4, 255, 0, PortaSeriale, 0);
				sensSquilli[0] = _ram.Centrale.SensSquilli;
				esitoSquilli = write_d_d(sensSquilli, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
				ritardoLinea[0] = _ram.Centrale.ritardo_tel_OFF;
				esitoLinea = write_d_d(ritardoLinea, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);
				if ((esitoOpzioni == 0 & esitoSquilli == 0) & esitoLinea == 0)
				{
					pb1.Value = 2;
					pb1.Visible = false;
					return true;
				}
				else
				{
					pb1.Visible = false;
					MessaggioErrore("{0x0147}", esitoOpzioni, 1);
					return false;
				}
			}
			else
			{
				// This branch is reached only when the read fails, and no write has been sent at
				// that point.
				pb1.Visible = false;
				MessaggioErrore("{0x0148}", esitoOpzioni, 1);
				return false;
			}
		}
		/// <summary>
		/// Follows the same flow as ScriviParametriTelefono40 but on six option bytes, and also
		/// copies Opzioni bits 40, 42 and 43 into opzioni[5] bits 0, 2 and 3 (40/8 = 5 and 40%8 =
		/// 0).
		/// </summary>
		public bool ScriviParametriTelefono51(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte esitoOpzioni = 255;
			byte esitoSquilli = 255;
			byte esitoLinea = 255;
			byte[] opzioni = new byte[6];
			byte[] sensSquilli = new byte[1];
			byte[] ritardoLinea = new byte[1];
			if (PortaSeriale == 255)
				return false;
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;
			pb1.Value = 1;
			// All six bytes must be read so that opzioni[4], which this method never modifies, is
			// written back with its current value and not with zero.
			esitoOpzioni = read_d_d(opzioni, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
			if (esitoOpzioni == 0)
			{
				opzioni[0] = myLib.general.SetBit(opzioni[0], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 0));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 1));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 2));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 3));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 4));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 5));
				opzioni[0] = myLib.general.SetBit(opzioni[0], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 6));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 8));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 9));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 14));
				opzioni[2] = myLib.general.SetBit(opzioni[2], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 16));
				opzioni[2] = myLib.general.SetBit(opzioni[2], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 17));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 29));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 30));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 31));
				opzioni[5] = myLib.general.SetBit(opzioni[5], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 40));
				opzioni[5] = myLib.general.SetBit(opzioni[5], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 42));
				opzioni[5] = myLib.general.SetBit(opzioni[5], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 43));
				esitoOpzioni = write_d_d(opzioni, 6, mappaRam.eep_options, 6, 255, 0, PortaSeriale, 0);
				sensSquilli[0] = _ram.Centrale.SensSquilli;
				esitoSquilli = write_d_d(sensSquilli, 1, mappaRam.eep_sensib_squillo, 1, 255, 0, PortaSeriale, 0);
				ritardoLinea[0] = _ram.Centrale.ritardo_tel_OFF;
				esitoLinea = write_d_d(ritardoLinea, 1, mappaRam.eep_ritardo_mancanza_linea, 1, 255, 0, PortaSeriale, 0);
				if ((esitoOpzioni == 0 & esitoSquilli == 0) & esitoLinea == 0)
				{
					pb1.Value = 2;
					pb1.Visible = false;
					return true;
				}
				else
				{
					pb1.Visible = false;
					MessaggioErrore("{0x0147}", esitoOpzioni, 1);
					return false;
				}
			}
			else
			{
				pb1.Visible = false;
				MessaggioErrore("{0x0148}", esitoOpzioni, 1);
				return false;
			}
		}
		/// <summary>
		/// Firmware must hold at least three characters, or Substring throws. For example, "5.0.3"
		/// gives "5.0" and selects the 4.0 routine. Any prefix not listed, including later
		/// versions, falls through to the 5.1 routine.
		/// </summary>
		public bool ScriviParametriTelefono(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			bool functionReturnValue;
			switch (_cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
					functionReturnValue = ScriviParametriTelefono10_20(ref _ram, ref pb1);
					break;
				case "3.0":
					functionReturnValue = ScriviParametriTelefono30(ref _ram, ref pb1);
					break;
				case "4.0":
				case "5.0":
					functionReturnValue = ScriviParametriTelefono40(ref _ram, ref pb1);
					break;
				case "5.1":
				case "6.0":
					functionReturnValue = ScriviParametriTelefono51(ref _ram, ref pb1);
					break;
				default:
					functionReturnValue = ScriviParametriTelefono51(ref _ram, ref pb1);
					break;
			}
			return functionReturnValue;
		}
		/// <summary>
		/// This split differs from the telephone dispatcher, because 5.0 already uses the five-byte
		/// keypad variant. Unknown prefixes go to ScriviParametriTastiera50.
		/// </summary>
		public bool ScriviParametriTastiera(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			bool functionReturnValue = false;
			switch (_cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
				case "3.0":
				case "4.0":
					functionReturnValue = ScriviParametriTastiera10_40(ref _ram, ref pb1);
					break;
				case "5.0":
				case "5.1":
				case "6.0":
					functionReturnValue = ScriviParametriTastiera50(ref _ram, ref pb1);
					break;
				default:
					functionReturnValue = ScriviParametriTastiera50(ref _ram, ref pb1);
					break;
			}
			return functionReturnValue;
		}
		/// <summary>
		/// Copies Opzioni bits 11 and 12 into opzioni[1] bits 3 and 4 (11 = 8 + 3). The bar is
		/// finished and hidden on both paths. A failed read skips the write, so its code reaches
		/// the error branch below.
		/// </summary>
		public bool ScriviParametriTastiera10_40(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte esito = 255;
			byte[] opzioni = new byte[3];
			if (PortaSeriale == 255)
				return false;
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;
			pb1.Value = 1;
			esito = read_d_d(opzioni, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
			if (esito == 0)
			{
				opzioni[1] = myLib.general.SetBit(opzioni[1], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 11));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 12));
				esito = write_d_d(opzioni, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
			}
			pb1.Value = 2;
			pb1.Visible = false;
			if (esito == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0151}", esito, 1);
				return false;
			}
		}
		/// <summary>
		/// Five-byte keypad variant that copies bits 11 and 12 as above and also copies Opzioni bit
		/// 34 into opzioni[4] bit 2 (34/8 = 4 and 34%8 = 2). Bytes 0, 2 and 3 go back as read.
		/// </summary>
		public bool ScriviParametriTastiera50(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte esito = 255;
			byte[] opzioni = new byte[5];
			if (PortaSeriale == 255)
				return false;
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;
			pb1.Value = 1;
			esito = read_d_d(opzioni, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
			if (esito == 0)
			{
				opzioni[1] = myLib.general.SetBit(opzioni[1], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 11));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 12));
				opzioni[4] = myLib.general.SetBit(opzioni[4], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 34));
				esito = write_d_d(opzioni, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
			}
			pb1.Value = 2;
			pb1.Visible = false;
			if (esito == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0151}", esito, 1);
				return false;
			}
		}
		/// <summary>
		/// Copies Opzioni bit 10 into opzioni[1] bit 2 (10 = 8 + 2) and writes the first three
		/// option bytes back. The other bits keep their read values, and the error handling matches
		/// the keypad methods but uses its own message code.
		/// </summary>
		public bool ScriviParametriLettore(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte esito = 255;
			byte[] opzioni = new byte[3];
			if (PortaSeriale == 255)
				return false;
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;
			pb1.Value = 1;
			esito = read_d_d(opzioni, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
			if (esito == 0)
			{
				opzioni[1] = myLib.general.SetBit(opzioni[1], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 10));
				esito = write_d_d(opzioni, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
			}
			pb1.Value = 2;
			pb1.Visible = false;
			if (esito == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0152}", esito, 1);
				return false;
			}
		}
		/// <summary>
		/// Writes t_mess_locale as one byte to eep_time_mess_on_kbd. No read is needed because this
		/// value fills a whole byte rather than sharing one with other flags.
		/// </summary>
		public bool ScriviMessTast(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte esito = 255;
			byte[] tempoMess = new byte[1];
			if (PortaSeriale == 255)
				return false;
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;
			pb1.Value = 1;
			tempoMess[0] = _ram.Centrale.t_mess_locale;
			esito = write_d_d(tempoMess, 1, mappaRam.eep_time_mess_on_kbd, 1, 255, 0, PortaSeriale, 0);
			pb1.Value = 2;
			pb1.Visible = false;
			if (esito == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0153}", esito, 1);
				return false;
			}
		}
		/// <summary>
		/// Copies option bits 7, 13 and 15 for every firmware, adds bit 18 on 2.0 and 2.1, and adds
		/// bits 20–22 on 2.1 only. It then writes baud rate, ritardo_rete_OFF, t_ev_periodico and
		/// voice volume, plus gain and wireless supervision on 2.x.
		/// </summary>
		public bool ScriviParametriCentrale10_20(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			System.TimeSpan differenza;
			// Each result starts at 255, a nonzero value, so any result that is never assigned
			// counts as a failure in the final check.
			byte esitoOpzioni = 255;
			byte esitoBaudrate = 255;
			byte esitoRitardoRete = 255;
			byte esitoPeriodicita = 255;
			byte esitoVolume = 255;
			byte esitoGuadagno = 255;
			byte esitoSupervisione = 255;
			byte[] opzioni = new byte[3];
			byte[] baudrate = new byte[1];
			byte[] ritardoRete = new byte[1];
			byte[] dataOra = new byte[4];
			byte[] dataOraEP = new byte[4];
			byte[] periodicita = new byte[2];
			byte[] volume = new byte[1];
			byte[] guadagno = new byte[1];
			byte[] supervisione = new byte[1];
			if (PortaSeriale == 255)
				return false;
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;
			pb1.Value = 1;
			// Unlike the telephone methods, a failed read here only skips the option writes. The
			// other writes after the update block are still sent.
			esitoOpzioni = read_d_d(opzioni, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
			if (esitoOpzioni == 0)
			{
				opzioni[0] = myLib.general.SetBit(opzioni[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));
				// Bit 18 maps to opzioni[2] bit 2 (18 = 16 + 2). On 1.0 this byte goes back
				// exactly as it was read.
				if (_cliente.Firmware.Substring(0, 3) == "2.0" || _cliente.Firmware.Substring(0, 3) == "2.1")
					opzioni[2] = myLib.general.SetBit(opzioni[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
				if (_cliente.Firmware.Substring(0, 3) == "2.1")
				{
					opzioni[2] = myLib.general.SetBit(opzioni[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
					opzioni[2] = myLib.general.SetBit(opzioni[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
					opzioni[2] = myLib.general.SetBit(opzioni[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
				}
				esitoOpzioni = write_d_d(opzioni, 3, mappaRam.eep_options, 3, 255, 0, PortaSeriale, 0);
			}
			baudrate[0] = _ram.Centrale.ibus_baudrate;
			ritardoRete[0] = _ram.Centrale.ritardo_rete_OFF;
			// The seconds since midnight on 1 January 2000 are split into four bytes, lowest byte
			// first. For example, 86400 seconds (one day, 0x00015180) gives 0x80, 0x51, 0x01,
			// 0x00.
			differenza = _ram.Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
			dataOra[3] = (byte)((uint)differenza.TotalSeconds >> 24);
			dataOra[2] = (byte)((uint)differenza.TotalSeconds >> 16);
			dataOra[1] = (byte)((uint)differenza.TotalSeconds >> 8);
			dataOra[0] = (byte)(uint)differenza.TotalSeconds;
			differenza = _ram.Centrale.DataOraEP.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
			dataOraEP[3] = (byte)((uint)differenza.TotalSeconds >> 24);
			dataOraEP[2] = (byte)((uint)differenza.TotalSeconds >> 16);
			dataOraEP[1] = (byte)((uint)differenza.TotalSeconds >> 8);
			dataOraEP[0] = (byte)(uint)differenza.TotalSeconds;
			// BitConverter returns the bytes in the machine's byte order, and the array is passed
			// to write_d_d with a length of 2.
			periodicita = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);
			// This write runs only while esitoOpzioni is still 0, so an earlier read or write
			// failure keeps its code for the final check.
			if (esitoOpzioni == 0) esitoOpzioni = write_d_d(opzioni, 2, mappaRam.eep_options, 2, 255, 0, PortaSeriale, 0);
			esitoBaudrate = write_d_d(baudrate, 1, mappaRam.eep_bus_baudrate, 1, 255, 0, PortaSeriale, 0);
			esitoRitardoRete = write_d_d(ritardoRete, 1, mappaRam.eep_delay_fault_ac, 1, 255, 0, PortaSeriale, 0);
			esitoPeriodicita = write_d_d(periodicita, 2, mappaRam.eep_periodicita, 2, 255, 0, PortaSeriale, 0);
			volume[0] = _ram.Centrale.VolumeTelefono;
			esitoVolume = write_d_d(volume, 1, mappaRam.eep_voice_vol, 1, 255, 0, PortaSeriale, 0);
			pb1.Value = 2;
			// Gain starts at success so that firmware without a gain register does not block the
			// result. esitoSupervisione gets no such reset: for any prefix other than 1.0, 2.0 or
			// 2.1 it stays 255 and the method returns false.
			esitoGuadagno = 0;
			switch (_cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
					esitoGuadagno = 0;
					esitoSupervisione = 0;
					break;
				case "2.0":
				case "2.1":
					guadagno[0] = _ram.Centrale.VolumeINTelefono;
					esitoGuadagno = write_d_d(guadagno, 1, mappaRam.eep_guadagno_telefonico, 1, 255, 0, PortaSeriale, 0);
					supervisione[0] = _ram.Centrale.t_superv_viaradio;
					esitoSupervisione = write_d_d(supervisione, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, 0);
					break;
			}

			pb1.Visible = false;
			// Every write result counts, so a single nonzero code makes the whole call fail even
			// though the remaining writes were already sent.
			if ((((esitoOpzioni == 0 & esitoBaudrate == 0) & esitoRitardoRete == 0) & esitoPeriodicita == 0) & esitoVolume == 0 & esitoGuadagno == 0 & esitoSupervisione == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0154}", esitoOpzioni, 1);
				return false;
			}
		}

		/// <summary>
		/// Five-byte variant that copies option bits 7, 13, 15, 18, 20–28, 32 and 33 (bit 32 goes
		/// to opzioni[4] bit 0). It always writes gain and supervision, and also writes
		/// ritardo_batt_bassa and the two-byte guasti_non_pronto value.
		/// </summary>
		public bool ScriviParametriCentrale30(ref general.Tag_RAM_Globale _ram, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			System.TimeSpan differenza;
			byte esitoOpzioni = 255;
			byte esitoBaudrate = 255;
			byte esitoRitardoRete = 255;
			byte esitoPeriodicita = 255;
			byte esitoVolume = 255;
			byte esitoGuadagno = 255;
			byte esitoSupervisione = 255;
			byte esitoBattBassa = 255;
			byte esitoGuasti = 255;
			byte[] opzioni = new byte[5];
			byte[] baudrate = new byte[1];
			byte[] ritardoRete = new byte[1];
			byte[] dataOra = new byte[4];
			byte[] dataOraEP = new byte[4];
			byte[] periodicita = new byte[2];
			byte[] volume = new byte[1];
			byte[] guadagno = new byte[1];
			byte[] supervisione = new byte[1];
			byte[] battBassa = new byte[1];
			byte[] guastiNonPronto = new byte[2];
			if (PortaSeriale == 255)
				return false;
			pb1.Visible = true;
			pb1.Minimum = 0;
			pb1.Maximum = 2;
			pb1.Value = 0;
			pb1.Value = 1;
			// The read result only decides whether the option bytes are written. The other settings
			// below are written either way.
			esitoOpzioni = read_d_d(opzioni, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
			if (esitoOpzioni == 0)
			{
				opzioni[0] = myLib.general.SetBit(opzioni[0], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 7));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 13));
				opzioni[1] = myLib.general.SetBit(opzioni[1], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 15));
				opzioni[2] = myLib.general.SetBit(opzioni[2], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 18));
				opzioni[2] = myLib.general.SetBit(opzioni[2], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 20));
				opzioni[2] = myLib.general.SetBit(opzioni[2], 5, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 21));
				opzioni[2] = myLib.general.SetBit(opzioni[2], 6, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 22));
				opzioni[2] = myLib.general.SetBit(opzioni[2], 7, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 23));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 24));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 25));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 2, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 26));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 3, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 27));
				opzioni[3] = myLib.general.SetBit(opzioni[3], 4, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 28));
				opzioni[4] = myLib.general.SetBit(opzioni[4], 0, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 32));
				opzioni[4] = myLib.general.SetBit(opzioni[4], 1, myLib.general.IsBitSet64(_ram.Centrale.Opzioni, 33));
				esitoOpzioni = write_d_d(opzioni, 5, mappaRam.eep_options, 5, 255, 0, PortaSeriale, 0);
			}
			baudrate[0] = _ram.Centrale.ibus_baudrate;
			ritardoRete[0] = _ram.Centrale.ritardo_rete_OFF;
			differenza = _ram.Centrale.DataOra.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
			dataOra[3] = (byte)((uint)differenza.TotalSeconds >> 24);
			dataOra[2] = (byte)((uint)differenza.TotalSeconds >> 16);
			dataOra[1] = (byte)((uint)differenza.TotalSeconds >> 8);
			dataOra[0] = (byte)(uint)differenza.TotalSeconds;
			differenza = _ram.Centrale.DataOraEP.Subtract(Microsoft.VisualBasic.DateAndTime.DateSerial(2000, 1, 1));
			dataOraEP[3] = (byte)((uint)differenza.TotalSeconds >> 24);
			dataOraEP[2] = (byte)((uint)differenza.TotalSeconds >> 16);
			dataOraEP[1] = (byte)((uint)differenza.TotalSeconds >> 8);
			dataOraEP[0] = (byte)(uint)differenza.TotalSeconds;
			periodicita = System.BitConverter.GetBytes(_ram.Centrale.t_ev_periodico);
			volume[0] = _ram.Centrale.VolumeTelefono;
			guadagno[0] = _ram.Centrale.VolumeINTelefono;
			supervisione[0] = _ram.Centrale.t_superv_viaradio;
			battBassa[0] = _ram.Centrale.ritardo_batt_bassa;
			// As in the 10_20 variant, this write is skipped once esitoOpzioni is nonzero, so the
			// first failure code is kept.
			if (esitoOpzioni == 0) esitoOpzioni = write_d_d(opzioni, 2, mappaRam.eep_options, 2, 255, 0, PortaSeriale, 0);
			esitoBaudrate = write_d_d(baudrate, 1, mappaRam.eep_bus_baudrate, 1, 255, 0, PortaSeriale, 0);
			esitoRitardoRete = write_d_d(ritardoRete, 1, mappaRam.eep_delay_fault_ac, 1, 255, 0, PortaSeriale, 0);
			esitoPeriodicita = write_d_d(periodicita, 2, mappaRam.eep_periodicita, 2, 255, 0, PortaSeriale, 0);
			esitoVolume = write_d_d(volume, 1, mappaRam.eep_voice_vol, 1, 255, 0, PortaSeriale, 0);
			// The bar reaches 2 before the last four writes, and it stays at 2 until it is hidden.
			pb1.Value = 2;
			esitoGuadagno = write_d_d(guadagno, 1, mappaRam.eep_guadagno_telefonico, 1, 255, 0, PortaSeriale, 0);
			esitoSupervisione = write_d_d(supervisione, 1, mappaRam.eep_supervisione_wls, 1, 255, 0, PortaSeriale, 0);
			esitoBattBassa = write_d_d(battBassa, 1, mappaRam.eep_ritardo_batt_bassa, 1, 255, 0, PortaSeriale, 0);
			// This value goes through BitConverter like periodicita and is written as two bytes.
			guastiNonPronto = System.BitConverter.GetBytes(_ram.Centrale.guasti_non_pronto);
			esitoGuasti = write_d_d(guastiNonPronto, 2, mappaRam.eep_guasti_non_pronto, 2, 255, 0, PortaSeriale, 0);
			pb1.Visible = false;
			// All nine results must be 0 for the call to return true.
			if (((((((((esitoOpzioni == 0 & esitoBaudrate == 0) & esitoRitardoRete == 0) & esitoPeriodicita == 0) & esitoVolume == 0) & esitoGuadagno == 0) & esitoSupervisione == 0) & esitoBattBassa == 0) & esitoGuasti == 0))
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0155}", esitoOpzioni, 1);
				return false;
			}
		}
	}
}
