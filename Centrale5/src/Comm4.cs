/*
 * Moves phone-book entries and calling settings between the in-memory Tag_RAM_Globale image and
 * the connected unit's memory over the serial port, and sets the unit's clock and time zone from
 * the PC. Writers pack each entry into a fixed-size record of MAX_NUM_DATI_TELEFONO bytes at
 * mappaRam.eep_phone_number plus index times that size, then send it with write_d_d. Readers fetch
 * the same records with read_d_d and unpack them into _ram.NumeriTel. Every transfer method first
 * requires PortaSeriale to differ from 0xFF, treats a zero status as success, and otherwise
 * reports through MessaggioErrore. LeggiTelefono and ScriviInfoTelefono pick a layout-specific
 * method from the first three characters of _cliente.Firmware.
 */
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using myLib;
using static Centrale5.general;
using static myLib.general;
using System;

namespace Centrale5
{
	partial class Comm
	{
        #region Rubrica v 1
        //*******************************************************
        // SCRIVI TELEFONO
        //*******************************************************
        public bool ScriviTelefono_30(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			// Packs entry quale, or the whole table when quale is 0xFFFF, in the layout with a
			// six-byte customer code and a 16-bit area mask, and writes it with a single write_d_d
			// call. It returns false without a message when no port is open, and false after an
			// error message when the write fails. _ram is passed by ref because the customer codes
			// are padded in place.
			byte result = 0xFF;

			// test collegamento locale / remoto
			if (PortaSeriale == 0xFF)
				return false;

			// tutti?
			if (quale == 0xFFFF)
			{
				// The whole table is built in one buffer, and record t starts at t *
				// MAX_NUM_DATI_TELEFONO, so for t = 2 every offset below is shifted by twice the
				// record size. Bytes that are not set explicitly stay 0 from the array allocation.
				byte[] buf = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];

				// The bar has three states: 0 before packing, 1 before the write and 2 after it.
				// It is hidden again before the method returns.
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				// The digit area is filled with 0xFF first, so a number shorter than
				// MAX_NUM_CIFRE_TELEFONO ends in 0xFF bytes, which is where the readers stop
				// collecting characters. numero must not be longer than MAX_NUM_CIFRE_TELEFONO
				// characters, or its tail lands on the fields that follow. Convert.ToByte throws
				// for any character above 255.
				for (byte t = 0; t < MAX_NUM_TELEFONO; t++)
				{
					// inizializzo a 0xff
					for (byte i = 0; i < MAX_NUM_CIFRE_TELEFONO; i++)
						buf[t * MAX_NUM_DATI_TELEFONO + i] = 0xff;

					// nr telefono
					for (byte i = 0; i < _ram.NumeriTel[t].numero.Length; i++)
						buf[t * MAX_NUM_DATI_TELEFONO + i] = Convert.ToByte(_ram.NumeriTel[t].numero[i]);

					// tipo
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[t].data.tipo;

					// listen time
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[t].data.listen_time;

					// codice cliente contact ID
					if (_ram.NumeriTel[t].data.tipo == 8 || _ram.NumeriTel[t].data.tipo == 11)
						_ram.NumeriTel[t].data.codice_cliente = _ram.NumeriTel[t].data.codice_cliente.PadLeft(6, '0');
					else
						_ram.NumeriTel[t].data.codice_cliente = _ram.NumeriTel[t].data.codice_cliente.PadRight(6, '0');

					// Type 8 or 11 pads the customer code on the left and any other type pads it
					// on the right, so "123" becomes "000123" or "123000". Padding never shortens
					// a string, so only the first six characters are sent. Each character becomes
					// one byte through ConvertAny2Any with bases 16 and 10, and LeggiTelefono_60
					// reverses this with 10 and 16.
					for (byte i = 0; i < 6; i++)
                    {
						buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 2 + i] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[t].data.codice_cliente[i].ToString(), 16, 10));
					}

					// opzioni
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 6 + 2] = 0x00;
					// The options byte is cleared, then bit 0 takes opzioni.ascolto and bit 1
					// takes opzioni.listening. Any nonzero field value sets its bit, and the other
					// six bits stay 0.
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 6 + 2] = SetBit(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 6 + 2], 0, Convert.ToBoolean(_ram.NumeriTel[t].data.opzioni.ascolto));
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 6 + 2] = SetBit(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 6 + 2], 1, Convert.ToBoolean(_ram.NumeriTel[t].data.opzioni.listening));

					// The 16-bit area mask is stored low byte first, right after the options byte,
					// so aree 0x0203 is written as 0x03 then 0x02.
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[t].aree & 0xff);
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[t].aree & 0xff00) >> 8);
				}

				pb1.Value = 1;
				// The table is sent as one block of mappaRam.MAX_NUM_STRUCT_TELEFONO bytes
				// starting at eep_phone_number. The buffer size, the length and the final size
				// argument all use that same constant, so they must change together.
				result = write_d_d(buf, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0x00, PortaSeriale);
				pb1.Value = 2;
				pb1.Visible = false;
				// A zero status means success. Any other value goes to MessaggioErrore with the
				// whole-table write code, and by then the bar is already hidden.
				if (result == 0)
				{
					return true;
				}
				else
				{
					MessaggioErrore("{0x0213}", result, 1);
					return false;
				}
			}
			else
			{
				// Single-entry path: it uses the same field offsets as above, but relative to a
				// one-record buffer. quale must be a valid index into NumeriTel, or the array
				// access throws.
				byte[] buf = new byte[MAX_NUM_DATI_TELEFONO];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				// inizializzo a 0xff
				for (byte i = 0; i < MAX_NUM_CIFRE_TELEFONO; i++)
					buf[i] = 0xff;

				// nr telefono
				for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++)
					buf[i] = Convert.ToByte(_ram.NumeriTel[quale].numero[i]);

				// tipo
				buf[MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;

				// listen time
				buf[MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;

				// codice cliente contact ID
				if (_ram.NumeriTel[quale].data.tipo == 8 || _ram.NumeriTel[quale].data.tipo == 11)
					_ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
				else
					_ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadRight(6, '0');

				// This applies the same padding rule and per-character conversion as the table
				// path. The padded code stays stored in _ram.NumeriTel[quale].
				for (byte i = 0; i < 6; i++)
				{
					buf[MAX_NUM_CIFRE_TELEFONO + 2 + i] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[i].ToString(), 16, 10));
				}

				// opzioni
				buf[MAX_NUM_CIFRE_TELEFONO + 6 + 2] = 0x00;
				buf[MAX_NUM_CIFRE_TELEFONO + 6 + 2] = SetBit(buf[MAX_NUM_CIFRE_TELEFONO + 6 + 2], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
				buf[MAX_NUM_CIFRE_TELEFONO + 6 + 2] = SetBit(buf[MAX_NUM_CIFRE_TELEFONO + 6 + 2], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));

				// The area mask is stored low byte first, as in the table path.
				buf[MAX_NUM_CIFRE_TELEFONO + 8 + 1] = (byte)(_ram.NumeriTel[quale].aree & 0xff);
				buf[MAX_NUM_CIFRE_TELEFONO + 8 + 2] = (byte)((_ram.NumeriTel[quale].aree & 0xff00) >> 8);

				pb1.Value = 1;
				// Only this record's address range, eep_phone_number + quale *
				// MAX_NUM_DATI_TELEFONO, is written, so the other entries in the unit are left as
				// they were.
				result = write_d_d(buf, MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * MAX_NUM_DATI_TELEFONO, MAX_NUM_DATI_TELEFONO, 0xff, 0x00, PortaSeriale);
				pb1.Value = 2;
				pb1.Visible = false;

				if (result == 0)
				{
					return true;
				}
				else
				{
					// A failed single-entry write reports its own code, distinct from the one used
					// for the table write.
					MessaggioErrore("{0x0214}", result, 1);
					return false;
				}
			}
		}
		#endregion Rubrica v 1

		#region Rubrica v 2

		//*******************************************************
		// SCRIVI TELEFONO
		//*******************************************************
		public bool ScriviTelefono10_20(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			// Packs entries in the layout with a four-byte customer code and no area mask.
			// Otherwise it follows the same flow, progress steps and port check as
			// ScriviTelefono_30.
			byte result = 0xFF;

			// test collegamento locale / remoto
			if (PortaSeriale == 0xFF)
				return false;

			// tutti?
			if (quale == 0xFFFF)
			{
				// Record t starts at t * MAX_NUM_DATI_TELEFONO. Bytes +6 and +7 after the digit
				// area, and every byte after the options byte, stay 0.
				byte[] buf = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				for (byte t = 0; t < MAX_NUM_TELEFONO; t++)
				{
					// inizializzo a 0xff
					for (byte i = 0; i < MAX_NUM_CIFRE_TELEFONO; i++)
						buf[t * MAX_NUM_DATI_TELEFONO + i] = 0xff;

					// nr telefono
					for (byte i = 0; i < _ram.NumeriTel[t].numero.Length; i++)
						buf[t * MAX_NUM_DATI_TELEFONO + i] = Convert.ToByte(_ram.NumeriTel[t].numero[i]);

					// tipo
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[t].data.tipo;

					// listen time
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[t].data.listen_time;

					// codice cliente contact ID
					_ram.NumeriTel[t].data.codice_cliente = _ram.NumeriTel[t].data.codice_cliente.PadLeft(4, '0');

					// The code is always padded on the left to four characters, whatever tipo is,
					// so "12" becomes "0012". Only the first four characters are converted, into
					// offsets +2 to +5 after the digit area.
					for (byte i = 0; i < 4; i++)
						buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 2 + i] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[t].data.codice_cliente[i].ToString(), 16, 10));

					// opzioni
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;
					// In this layout the options byte sits at offset +8 after the digit area, with
					// bits 0 and 1 set as in the six-digit layout.
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8] = SetBit(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[t].data.opzioni.ascolto));
					buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8] = SetBit(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[t].data.opzioni.listening));
				}

				pb1.Value = 1;
				// The whole table goes out as one block at eep_phone_number.
				result = write_d_d(buf, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0x00, PortaSeriale);
				pb1.Value = 2;
				pb1.Visible = false;
				if (result == 0)
				{
					return true;
				}
				else
				{
					MessaggioErrore("{0x0211}", result, 1);
					return false;
				}
			}
			else
			{
				// Single-entry path: it uses a one-record buffer with the same offsets as the
				// table path.
				byte[] buf = new byte[MAX_NUM_DATI_TELEFONO];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				// inizializzo a 0xff
				for (byte i = 0; i < MAX_NUM_CIFRE_TELEFONO; i++)
					buf[i] = 0xff;

				// nr telefono
				for (byte i = 0; i < _ram.NumeriTel[quale].numero.Length; i++)
					buf[i] = Convert.ToByte(_ram.NumeriTel[quale].numero[i]);

				// tipo
				buf[MAX_NUM_CIFRE_TELEFONO] = _ram.NumeriTel[quale].data.tipo;

				// listen time
				buf[MAX_NUM_CIFRE_TELEFONO + 1] = _ram.NumeriTel[quale].data.listen_time;

				// codice cliente contact ID
				_ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4, '0');

				// The same four-character left padding applies, and the padded code is stored back
				// into _ram before conversion.
				for (byte i = 0; i < 4; i++)
					buf[MAX_NUM_CIFRE_TELEFONO + 2 + i] = Convert.ToByte(myLib.general.ConvertAny2Any(_ram.NumeriTel[quale].data.codice_cliente[i].ToString(), 16, 10));

				// opzioni
				buf[MAX_NUM_CIFRE_TELEFONO + 8] = 0x00;
				buf[MAX_NUM_CIFRE_TELEFONO + 8] = SetBit(buf[MAX_NUM_CIFRE_TELEFONO + 8], 0, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.ascolto));
				buf[MAX_NUM_CIFRE_TELEFONO + 8] = SetBit(buf[MAX_NUM_CIFRE_TELEFONO + 8], 1, Convert.ToBoolean(_ram.NumeriTel[quale].data.opzioni.listening));

				pb1.Value = 1;
				// Only this entry's record is written, at eep_phone_number + quale *
				// MAX_NUM_DATI_TELEFONO.
				result = write_d_d(buf, MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * MAX_NUM_DATI_TELEFONO, MAX_NUM_DATI_TELEFONO, 0xff, 0x00, PortaSeriale);
				pb1.Value = 2;
				pb1.Visible = false;

				if (result == 0)
				{
					return true;
				}
				else
				{
					MessaggioErrore("{0x0212}", result, 1);
					return false;
				}
			}
		}

		#endregion Rubrica v 2

		//*******************************************************
		// LEGGI TELEFONO
		//*******************************************************
		public bool LeggiTelefono_60(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
        {
			// Reads entry quale, or every entry when quale is 0xFFFF, together with its encryption
			// key and port number, and fills _ram.NumeriTel and _ram.portaNexus. Three separate
			// read_d_d calls fetch the records, the key area and the two-byte port values before
			// anything is unpacked.
			byte result = 0xFF;
			byte result_cipher = 0xFF;
			byte result_portaNexus = 0xFF;

			// Variabile per gestione decodifica chiavi
			System.Text.ASCIIEncoding ASCIIEncoding = new System.Text.ASCIIEncoding();
			// This is the number of key bytes decoded for an entry. It is chosen from the entry's
			// encryption type just before the key is decoded.
			int keyLength = 0;

			if (PortaSeriale == 0xFF)
				return false;

			// tutti?
			if (quale == 0xFFFF)
			{
				// These buffers hold all records, the whole key area, and two bytes of port number
				// per entry.
				byte[] buf = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
				byte[] buf_cipher = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
				byte[] buf_portaNexus = new byte[(2 * MAX_NUM_TELEFONO)];

				pb1.Visible = true;
				pb1.Minimum = 0;
				// In the whole-table read the bar advances once per entry instead of in three
				// fixed steps.
				pb1.Maximum = MAX_NUM_TELEFONO;
				pb1.Value = 0;

				result = read_d_d(ref buf, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff, 0x00, PortaSeriale);
				result_cipher = read_d_d(ref buf_cipher, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, 0xff, 0x00, PortaSeriale);
				result_portaNexus = read_d_d(ref buf_portaNexus, (2* MAX_NUM_TELEFONO), mappaRam.eep_porta_nexus_sia_ip, (2 * MAX_NUM_TELEFONO), 0xff, 0x00, PortaSeriale);
				// Unpacking starts only when the record read and the key read both return 0. On
				// failure nothing in _ram is changed, and the record read's status is reported.
				if (result == 0 && result_cipher == 0)
				{
					for (byte t = 0; t < MAX_NUM_TELEFONO; t++)
					{
						// numero
						_ram.NumeriTel[t].numero = "";
						// Characters are collected until the first 0xFF, which marks the end left
						// by the writers' 0xFF fill. 0x00 bytes are skipped rather than ending the
						// number, and the result is trimmed of surrounding white space.
						for (byte j = 0; j < MAX_NUM_CIFRE_TELEFONO; j++)
						{
							if (buf[t * MAX_NUM_DATI_TELEFONO + j] == 0xff)
							{
								break;
							}
							else if ((buf[t * MAX_NUM_DATI_TELEFONO + j] != 0xff) && (buf[t * MAX_NUM_DATI_TELEFONO + j] != 0x00))
								_ram.NumeriTel[t].numero += Convert.ToChar(buf[t * MAX_NUM_DATI_TELEFONO + j]);
						}
						_ram.NumeriTel[t].numero = _ram.NumeriTel[t].numero.Trim();

						// tipo
						_ram.NumeriTel[t].data.tipo = buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO];

						// listen time
						_ram.NumeriTel[t].data.listen_time = buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 1];

						// codice cliente contact ID
						_ram.NumeriTel[t].data.codice_cliente = "";
						// Six bytes are converted with ConvertAny2Any(…, 10, 16) and concatenated.
						// In this path the result is only trimmed, while the single-entry path
						// pads it on the left to six characters.
						for (byte j = 0; j < 6; j++)
							_ram.NumeriTel[t].data.codice_cliente += myLib.general.ConvertAny2Any(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
						_ram.NumeriTel[t].data.codice_cliente = _ram.NumeriTel[t].data.codice_cliente.Trim();

						// opzioni
						_ram.NumeriTel[t].data.opzioni.ascolto = Convert.ToByte(IsBitSet(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 0));
						// Each of the eight option bits is copied into its own field as 0 or 1,
						// with bits 2 to 7 going to free1 to free6. The writers above pack only
						// bits 0 and 1.
						_ram.NumeriTel[t].data.opzioni.listening = Convert.ToByte(IsBitSet(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 1));
						_ram.NumeriTel[t].data.opzioni.free1 = Convert.ToByte(IsBitSet(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 2));
						_ram.NumeriTel[t].data.opzioni.free2 = Convert.ToByte(IsBitSet(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 3));
						_ram.NumeriTel[t].data.opzioni.free3 = Convert.ToByte(IsBitSet(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 4));
						_ram.NumeriTel[t].data.opzioni.free4 = Convert.ToByte(IsBitSet(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 5));
						_ram.NumeriTel[t].data.opzioni.free5 = Convert.ToByte(IsBitSet(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 6));
						_ram.NumeriTel[t].data.opzioni.free6 = Convert.ToByte(IsBitSet(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8], 7));

						// Criptazione
						_ram.NumeriTel[t].data.criptazione = buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8 + 1];

						// Key length follows the encryption type. Any other value reads no key.
						switch (_ram.NumeriTel[t].data.criptazione)
                        {
							case (byte)Enums.SIA_Type_Of_Crypt.NO:
								keyLength = 0;
								break;
							case (byte)Enums.SIA_Type_Of_Crypt.AES_128:
								keyLength = 16;
								break;
							case (byte)Enums.SIA_Type_Of_Crypt.AES_192:
								keyLength = 24;
								break;
							case (byte)Enums.SIA_Type_Of_Crypt.AES_256:
								keyLength = 32;
								break;
							default:
								keyLength = 0;
								break;
						}
						// Keys sit in 32-byte slots, so entry t's key starts at t * 32 in
						// buf_cipher. For example, entry 3 with AES_192 decodes bytes 96 to 119 as
						// ASCII, and a keyLength of 0 gives an empty string.
						_ram.NumeriTel[t].data.chiave = ASCIIEncoding.GetString(buf_cipher, (t * 32), keyLength);

						// Reset key flag
						_ram.NumeriTel[t].data.Esa = false;
						// For the area mask, offset +10 is the low byte and +11 the high byte, so
						// the bytes 0x03 and 0x02 give 0x0203.
						_ram.NumeriTel[t].aree = (ushort)(buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8 + 2] + (buf[t * MAX_NUM_DATI_TELEFONO + MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));

						// Entry t's port number is the two bytes at t * 2, low byte first; the
						// bytes 0x90 and 0x1F give 0x1F90, which is 8080.
						_ram.portaNexus[t].portaNexus = (ushort)(buf_portaNexus[t*2] + (buf_portaNexus[(t*2)+1] << 8));
						pb1.Value++;
					}
				}
				else
				{
					// The bar is hidden before returning false, and the record read's status is
					// the one passed to MessaggioErrore.
					MessaggioErrore("{0x0205}", result, 0);
					pb1.Visible = false;
					return false;
				}

				pb1.Visible = false;
			}
			else
			{
				// This path reads one record, one key slot of MAX_NUM_DATI_CHIAVI_CRIPT bytes and
				// two port bytes, each at an address offset by quale. buf_cipher is sized for the
				// whole key area, but only its start is filled.
				byte[] buf = new byte[MAX_NUM_DATI_TELEFONO];
				//Array per memorizzare le chiavi di cifratura in formato ASCII
				byte[] buf_cipher = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
				byte[] buf_portaNexus = new byte[2];

				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				result = read_d_d(ref buf, MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * MAX_NUM_DATI_TELEFONO, MAX_NUM_DATI_TELEFONO, 0xff, 0x00, PortaSeriale);
				result_cipher = read_d_d(ref buf_cipher, MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * MAX_NUM_DATI_CHIAVI_CRIPT, MAX_NUM_DATI_CHIAVI_CRIPT, 0xFF, 0x00, PortaSeriale);
				result_portaNexus = read_d_d(ref buf_portaNexus, 2, mappaRam.eep_porta_nexus_sia_ip + quale * 2, 2, 0xff, 0x00, PortaSeriale);
				pb1.Value = 1;

				// All three reads must return 0 before any field of the entry is changed.
				if (result == 0 && result_cipher == 0 && result_portaNexus == 0)
				{
					// numero
					_ram.NumeriTel[quale].numero = "";
					// The digit rule is the same as in the table path: stop at 0xFF, skip 0x00,
					// then trim.
					for (byte i = 0; i < MAX_NUM_CIFRE_TELEFONO; i++)
					{
						if (buf[i] == 0xff)
						{
							break;
						}
						else if ((buf[i] != 0xff) && (buf[i] != 0x00))
							_ram.NumeriTel[quale].numero += Convert.ToChar(buf[i]);
					}
					_ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();

					// tipo
					_ram.NumeriTel[quale].data.tipo = buf[MAX_NUM_CIFRE_TELEFONO];

					// listen time
					_ram.NumeriTel[quale].data.listen_time = buf[MAX_NUM_CIFRE_TELEFONO + 1];

					// codice cliente contact ID
					_ram.NumeriTel[quale].data.codice_cliente = "";
					for (byte j = 0; j < 6; j++)
						_ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(buf[MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
					// Here the six converted bytes are padded on the left with '0' to at least six
					// characters instead of being trimmed.
					_ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');

					// opzioni
					_ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(IsBitSet(buf[MAX_NUM_CIFRE_TELEFONO + 8], 0));
					_ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(IsBitSet(buf[MAX_NUM_CIFRE_TELEFONO + 8], 1));
					_ram.NumeriTel[quale].data.opzioni.free1 = Convert.ToByte(IsBitSet(buf[MAX_NUM_CIFRE_TELEFONO + 8], 2));
					_ram.NumeriTel[quale].data.opzioni.free2 = Convert.ToByte(IsBitSet(buf[MAX_NUM_CIFRE_TELEFONO + 8], 3));
					_ram.NumeriTel[quale].data.opzioni.free3 = Convert.ToByte(IsBitSet(buf[MAX_NUM_CIFRE_TELEFONO + 8], 4));
					_ram.NumeriTel[quale].data.opzioni.free4 = Convert.ToByte(IsBitSet(buf[MAX_NUM_CIFRE_TELEFONO + 8], 5));
					_ram.NumeriTel[quale].data.opzioni.free5 = Convert.ToByte(IsBitSet(buf[MAX_NUM_CIFRE_TELEFONO + 8], 6));
					_ram.NumeriTel[quale].data.opzioni.free6 = Convert.ToByte(IsBitSet(buf[MAX_NUM_CIFRE_TELEFONO + 8], 7));

					// The encryption type is read from offset +9 after the digit area.
					_ram.NumeriTel[quale].data.criptazione = buf[MAX_NUM_CIFRE_TELEFONO + 8 + 1];

					// This switch has no default branch, so an unlisted type leaves keyLength at
					// its initial 0 and the key comes out empty.
					switch (_ram.NumeriTel[quale].data.criptazione)
					{
						case (byte)Enums.SIA_Type_Of_Crypt.NO:
							keyLength = 0;
							break;
						case (byte)Enums.SIA_Type_Of_Crypt.AES_128:
							keyLength = 16;
							break;
						case (byte)Enums.SIA_Type_Of_Crypt.AES_192:
							keyLength = 24;
							break;
						case (byte)Enums.SIA_Type_Of_Crypt.AES_256:
							keyLength = 32;
							break;
					}
					// The key slot was read on its own, so decoding starts at index 0 rather than
					// at quale * 32.
					_ram.NumeriTel[quale].data.chiave = ASCIIEncoding.GetString(buf_cipher, 0, keyLength);

					_ram.NumeriTel[quale].data.Esa = false;
					// The area mask is stored low byte first, as in the table path.
					_ram.NumeriTel[quale].aree = (ushort)(buf[MAX_NUM_CIFRE_TELEFONO + 8 + 2] + (buf[MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));

					// The port number is stored low byte first.
					_ram.portaNexus[quale].portaNexus = (ushort)(buf_portaNexus[0] + (buf_portaNexus[1] << 8));

					pb1.Value = 2;
				}
				else
				{
					MessaggioErrore("{0x0206}", result, 0);
					pb1.Visible = false;
					return false;
				}

				pb1.Visible = false;
			}

			// Both paths reach this point only after all their checked reads succeeded.
			return true;
		}

		//*******************************************************
		// LEGGI TELEFONO IN BASE ALLA VERSIONE FIRMWARE
		//*******************************************************
		public bool LeggiTelefono(ref Tag_RAM_Globale _ram, int quale, ref ToolStripProgressBar pb1)
		{
			// Picks the reader from the first three characters of _cliente.Firmware. 1.0, 2.0 and
			// 2.1 use LeggiTelefono10_20; 3.0 to 5.0 use LeggiTelefono_30; 5.1 and any unlisted
			// version use LeggiTelefono_51; and 6.0 uses LeggiTelefono_60. Firmware needs at least
			// three characters, or Substring throws.
			bool result = false;
			switch (_cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
				result = LeggiTelefono10_20(ref _ram, quale, ref pb1);
				break;
				case "3.0":
				case "4.0":
				case "5.0":
				result = LeggiTelefono_30(ref _ram, quale, ref pb1);
				break;
				case "5.1":
				result = LeggiTelefono_51(ref _ram, quale, ref pb1);
				break;
				case "6.0":
				result = LeggiTelefono_60(ref _ram, quale, ref pb1);
				break;
				default:
				result = LeggiTelefono_51(ref _ram, quale, ref pb1);
				break;
			}
			return result;
        }

		//*******************************************************
		// SINCRONIZZA OROLOGIO CENTRALE
		//*******************************************************
		/// <summary>
		/// La funzione permette di sincronizzare data e ora della centrale con quelle del PC di programmazione
		/// </summary>
		/// <param name="_ram">Registro ram globale gestito da Centrale5</param>
		/// <param name="Firmware">Versione firmware della centrale</param>
		/// <param name="pb1">Progress bar di aggiornamento</param>
		public bool SincronizzaOrologioCentrale(ref Tag_RAM_Globale _ram, string Firmware, ref ToolStripProgressBar pb1)
		{
			//0.00 hex --> 0 dec -->  0 minuti / 00 ore --> 00:00
			//0.25 hex --> 1 dec --> 15 minuti / 00 ore --> 00:15
			//0.50 hex --> 2 dec --> 30 minuti / 00 ore --> 00:30
			//0.75 hex --> 3 dec --> 45 minuti / 00 ore --> 00:45

			//1.00 hex --> 4  dec  --> 00 minuti / 01 ore --> 01:00
			//1.25 hex --> 5  dec  --> 15 minuti / 01 ore --> 01:15
			//1.50 hex --> 6  dec  --> 30 minuti / 01 ore --> 01:30
			//1.75 hex --> 7  dec  --> 45 minuti / 01 ore --> 01:45

			//2.00 hex --> 8  dec  --> 00 minuti / 02 ore --> 02:00
			//2.25 hex --> 9  dec  --> 15 minuti / 02 ore --> 02:15
			//2.50 hex --> 10 dec  --> 30 minuti / 02 ore --> 02:30
			//2.75 hex --> 11 dec  --> 45 minuti / 02 ore --> 02:45

			//Le centrali memorizzano il fuso orario in complemento a 256.
			// I valori negativi corrispondono ad uno slot che va da 128 a 256 esempio fuso di 20 ore ovest
			// --> 20 * 4(slot da 15 minuti per avere le ore intere) = 80. -80 = 256-80 = 176 complemento a 256
			//Il valore positivo va da 0 a 128 esempio fuso di 2 ore est
			// --> 2 * 4(slot da 15 minuti per avere le ore intere) = 8.

			bool fusoisNeg = false;
			// orologio and fuso start true, so when the time zone is not written the result
			// depends only on the clock write.
			bool orologio = true;
			bool fuso = true;

			byte OreTmp = 0;
			byte MinutiTmp = 0;

			// The PC's current local time is stored in _ram.Centrale.DataOra before ScriviDataOra
			// is called with that _ram.
			_ram.Centrale.DataOra = DateTime.Now;

			// BaseUtcOffset is the zone's standard offset, so daylight saving time does not change
			// the stored value. The sign is judged on the whole hours only.
			fusoisNeg = TimeZoneInfo.FindSystemTimeZoneById(TimeZoneInfo.Local.Id).BaseUtcOffset.Hours < 0;

			if (fusoisNeg)
            {
				// A negative offset is turned into a count of 15-minute slots and stored as 256
				// minus that count. UTC-5:00 gives 20 slots and stores 236; UTC-3:30 gives 12 + 2
				// = 14 slots and stores 242.
				OreTmp = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(TimeZoneInfo.Local.Id).BaseUtcOffset.Hours * -1 * 4);
				MinutiTmp = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(TimeZoneInfo.Local.Id).BaseUtcOffset.Minutes * -1 / 15);

				//Applico il complemento a 256 per gli slot negativi
				_ram.Centrale.fusoOrario = Convert.ToByte(256 - (OreTmp + MinutiTmp));
			}
			else
			{
				// A positive offset stores the slot count directly: UTC+1:00 gives 4, UTC+5:30
				// gives 20 + 2 = 22, and UTC+5:45 gives 20 + 3 = 23.
				OreTmp = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(TimeZoneInfo.Local.Id).BaseUtcOffset.Hours * 4);
				MinutiTmp = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(TimeZoneInfo.Local.Id).BaseUtcOffset.Minutes / 15);

				//Recupero lo slot corrispondente alla zona oraria
				_ram.Centrale.fusoOrario = Convert.ToByte(OreTmp + MinutiTmp);
            }

			// The clock is written for every firmware, but the time zone is written only when the
			// Firmware argument begins with 6.0.
			orologio = ScriviDataOra(ref _ram, ref pb1);

			if (Firmware.Substring(0, 3) == "6.0") 
				fuso = ScriviFusoOrario(ref _ram, ref pb1);

			if (orologio && fuso)		//Se le singole funzioni hanno funzionato ok
				return true;
			else                        //Almeno una delle funzioni non ha funzionato
				return false;
		}

		//*******************************************************
		// INFO -> SCRIVI NR SQUILLI - TENTATIVI - RIPETIZIONI
		//******************************************************* 
		public bool ScriviInfoTelefono30(Tag_RAM_Globale _ram)
		{
			// Writes rings, attempts and repetitions as one three-byte block at eep_n_squilli, so
			// in this layout the three values are contiguous and in that order.
			byte result = 0xFF;
			byte[] buf = new byte[3];

			// test collegamento locale / remoto
			if (PortaSeriale == 0xFF)
				return false;

			// The current three bytes are read first, but all three are then replaced, so the
			// return value depends only on the write that follows.
			result = read_d_d(ref buf, 3, mappaRam.eep_n_squilli, 3, 0xff, 0x00, PortaSeriale);

			buf[0] = _ram.Centrale.TelSquilli;
			buf[1] = _ram.Centrale.TelTentativi;
			buf[2] = _ram.Centrale.TelRipetizione;

			result = write_d_d(buf, 3, mappaRam.eep_n_squilli, 3, 0xff, 0x00, PortaSeriale);
			if (result == 0)
				return true;
			else
			{
				MessaggioErrore("{0x0207}", result, 1);
				return false;
			}
		}

		//*******************************************************
		// INFO -> SCRIVI NR SQUILLI
		//******************************************************* 
		public bool ScriviInfoTelefono60(Tag_RAM_Globale _ram)
		{
			// Writes rings, attempts and repetitions to three separate addresses, each only if the
			// previous write returned 0, and then writes the two test-period values.
			byte result = 0xFF;
			byte result2 = 0xFF;

			byte[] buf = new byte[1];
			byte[] buffPeriodoTestIP = new byte[8];

			// test collegamento locale / remoto
			if (PortaSeriale == 0xFF)
				return false;

			buf[0] = _ram.Centrale.TelSquilli;

			result = write_d_d(buf, 1, mappaRam.eep_n_squilli, 1, 0xff, 0x00, PortaSeriale);

			if (result == 0)
			{
				buf[0] = _ram.Centrale.TelTentativi;

				result = write_d_d(buf, 1, mappaRam.eep_n_attempts, 1, 0xff, 0x00, PortaSeriale);

				if (result == 0)
				{
					buf[0] = _ram.Centrale.TelRipetizione;

					result = write_d_d(buf, 1, mappaRam.eep_n_messages, 1, 0xff, 0x00, PortaSeriale);

					//Trasformo ogni intero little endian in un'array di 4 byte
					buffPeriodoTestIP[3] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 24);
					buffPeriodoTestIP[2] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 16);
					buffPeriodoTestIP[1] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1 >> 8);
					buffPeriodoTestIP[0] = (byte)(_ram.Centrale.PeriodoTestSiaIP_1);

					buffPeriodoTestIP[7] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 24);
					buffPeriodoTestIP[6] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 16);
					buffPeriodoTestIP[5] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2 >> 8);
					buffPeriodoTestIP[4] = (byte)(_ram.Centrale.PeriodoTestSiaIP_2);

					// Each period takes four bytes, low byte first: the first value goes in bytes
					// 0 to 3 and the second in bytes 4 to 7. For example, 3600 (0x0E10) becomes
					// 0x10, 0x0E, 0x00, 0x00. Both periods go out in one eight-byte write, sent
					// whatever status the repetitions write returned.
					result2 = write_d_d(buffPeriodoTestIP, 8, mappaRam.eep_periodo_test_sia_ip, 8, 0xff, 0x00, PortaSeriale);

					// Success needs both the repetitions write and the period write to return 0.
					if (result == 0 && result2 == 0)
						return true;
					else
					{
						MessaggioErrore("{0x0208}", result, 1);
						return false;
					}
				}
				else
				{
					// A failed attempts write stops the chain; the rings value already written
					// stays in the unit.
					MessaggioErrore("{0x0209}", result, 1);
					return false;
				}
			}
			else
			{
				// When the first write fails, nothing else is sent.
				MessaggioErrore("{0x0210}", result, 1);
				return false;
			}
		}

		//*******************************************************
		// INFO -> SCRIVI NR SQUILLI - TENTATIVI - RIPETIZIONI
		//******************************************************* 
		public bool ScriviInfoTelefono40(Tag_RAM_Globale _ram)
		{
			// Performs the same three chained single-byte writes as ScriviInfoTelefono60, without
			// the test periods. A failure stops the chain and leaves the earlier writes in place.
			byte result = 0xFF;
			byte[] buf = new byte[1];

			// test collegamento locale / remoto
			if (PortaSeriale == 0xFF)
				return false;
			
			buf[0] = _ram.Centrale.TelSquilli;

			result = write_d_d(buf, 1, mappaRam.eep_n_squilli, 1, 0xff, 0x00, PortaSeriale);

			if (result == 0)
			{
				buf[0] = _ram.Centrale.TelTentativi;

				result = write_d_d(buf, 1, mappaRam.eep_n_attempts, 1, 0xff, 0x00, PortaSeriale);

				if (result == 0)
				{
					buf[0] = _ram.Centrale.TelRipetizione;

					result = write_d_d(buf, 1, mappaRam.eep_n_messages, 1, 0xff, 0x00, PortaSeriale);

					if (result == 0)
						return true;
					else
					{
						MessaggioErrore("{0x0208}", result, 1);
						return false;
					}
				}
				else
				{
					MessaggioErrore("{0x0209}", result, 1);
					return false;
				}
			}
			else
			{
				MessaggioErrore("{0x0210}", result, 1);
				return false;
			}
			
		}
		//*******************************************************
		// INFO -> SCRIVI NR SQUILLI - TENTATIVI - RIPETIZIONI
		//******************************************************* 
		public bool ScriviInfoTelefono(Tag_RAM_Globale _ram)
		{
			// Firmware 1.0 to 3.0 uses the three-byte block write, and 4.0 to 5.1 uses the chained
			// writes. 6.0 and any unlisted version also send the test periods. Firmware must have
			// at least three characters.
			bool result = false;

			switch (_cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
				case "3.0":
				result = ScriviInfoTelefono30(_ram);
				break;
				case "4.0":
				case "5.0":
				case "5.1":
				result = ScriviInfoTelefono40(_ram);
				break;
				case "6.0":
				result = ScriviInfoTelefono60(_ram);
				break;
				default:
				result = ScriviInfoTelefono60(_ram);
				break;
			}

			return result;
		}
	}
}
