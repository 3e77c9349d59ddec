/*
 * Reads phone-number records through read_d_d from the addresses in mappaRam and decodes each
 * fixed-size record into _ram.NumeriTel. LeggiTelefono is the entry point and picks the byte
 * layout from the start of _Firmware. Each reader here handles either every record, when quale is
 * 0xffff, or only the record at index quale. Each reader issues all of its block reads first and
 * writes into _ram only after every read has returned 0, so a false return leaves _ram as it was.
 * Later layouts add an encryption-key block and, in _60, a table of two-byte Nexus ports, one per
 * phone.
 */
using System;
using System.Data;
using myLib;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class MemoryCopy
	{
		/// <summary>
		/// Decodes records laid out as digits, tipo, listen_time, six client-code bytes, one
		/// options byte, then a two-byte aree value at MAX_NUM_CIFRE_TELEFONO + 9 and + 10; returns
		/// false as soon as the read reports a non-zero status.
		/// </summary>
		public bool LeggiTelefono_30(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Holds the read_d_d status; only 0 counts as success, and the 0xff start value is
			// always overwritten by the read in either branch.
			byte e = 0xff;

			//leggo i numeri telefonici
			if (quale == 0xffff)
			{
				// Covers the whole phone table in one read; record j starts at j *
				// MAX_NUM_DATI_TELEFONO, so the buffer must hold MAX_NUM_TELEFONO such strides or
				// the indexing below throws.
				byte[] b = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
				e = read_d_d(ref b, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
				if (e == 0)
				{
					for (byte j = 0; j < general.MAX_NUM_TELEFONO; j++)
					{
						_ram.NumeriTel[j].numero = "";
						for (byte k = 0; k < general.MAX_NUM_CIFRE_TELEFONO; k++)
						{
							// Digits stop at the first 0xff byte, and a 0 byte is skipped while
							// scanning goes on, so the bytes '3', 0, '4', 0xff give "34"; a record
							// that starts with 0xff gives an empty number.
							if (b[j*general.MAX_NUM_DATI_TELEFONO + k] == 0xff)
							{
								break;
							}
							else if (b[j*general.MAX_NUM_DATI_TELEFONO + k] != 0xff && b[j*general.MAX_NUM_DATI_TELEFONO + k] != 0)
								_ram.NumeriTel[j].numero += Convert.ToChar(b[j*general.MAX_NUM_DATI_TELEFONO + k]).ToString();
						}
						// Trim drops any leading or trailing whitespace picked up from the raw
						// bytes.
						_ram.NumeriTel[j].numero = _ram.NumeriTel[j].numero.Trim();
						// tipo and listen_time sit right after the digit area, at offsets
						// MAX_NUM_CIFRE_TELEFONO and MAX_NUM_CIFRE_TELEFONO + 1 of the record.
						_ram.NumeriTel[j].data.tipo = b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
						_ram.NumeriTel[j].data.listen_time = b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];

						_ram.NumeriTel[j].data.codice_cliente = "";
						// The next six bytes form the client code; each byte's decimal text is
						// passed to ConvertAny2Any with bases 10 and 16, and the pieces are joined
						// in address order.
						for (byte k = 0; k < 6; k++)
							_ram.NumeriTel[j].data.codice_cliente += myLib.general.ConvertAny2Any(b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + k].ToString(),10,16);
						_ram.NumeriTel[j].data.codice_cliente = _ram.NumeriTel[j].data.codice_cliente.Trim();

						// The options byte at MAX_NUM_CIFRE_TELEFONO + 8 packs flags; bit index 0
						// goes to ascolto and bit index 1 to listening, each stored as a byte.
						_ram.NumeriTel[j].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
						_ram.NumeriTel[j].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));

						// aree is little-endian, with the low byte at + 9 and the high byte at +
						// 10, so 0x34 then 0x12 give 0x1234.
						_ram.NumeriTel[j].aree = (ushort)(b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] + (b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));
                    }
				}
                else
                {
                    // No field of _ram has been written yet, because the status is checked before
                    // any decoding.
                    return false;
                }
            }
			else
			{
				// Reads only one record, MAX_NUM_DATI_TELEFONO bytes from eep_phone_number + quale
				// * MAX_NUM_DATI_TELEFONO, so the offsets below start at 0 rather than at a record
				// stride; with quale 2 the read begins two strides in.
				byte[] b = new byte[general.MAX_NUM_DATI_TELEFONO];
				e = read_d_d(ref b, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO, general.MAX_NUM_DATI_TELEFONO, 0xff);
				if (e == 0)
				{
					// Same field layout as the table branch, only indexed from the start of the
					// single record.
					_ram.NumeriTel[quale].numero = "";
					for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
					{
						if (b[j] == 0xff)
						{
							break;
						}
						else if (b[j] != 0xff && b[j] != 0)
							_ram.NumeriTel[quale].numero += Convert.ToChar(b[j]).ToString();
					}
					_ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
					_ram.NumeriTel[quale].data.tipo = b[general.MAX_NUM_CIFRE_TELEFONO];
					_ram.NumeriTel[quale].data.listen_time = b[general.MAX_NUM_CIFRE_TELEFONO + 1];

					_ram.NumeriTel[quale].data.codice_cliente = "";
					for (byte j = 0; j < 6; j++)
						_ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(b[general.MAX_NUM_CIFRE_TELEFONO+2+j].ToString(), 10, 16);
					
					_ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
					_ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));

					_ram.NumeriTel[quale].aree = (ushort)(b[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1] + (b[ general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] << 8));
				}
                else
                {
                    return false;
                }
            }
			// Reached only when the read succeeded and the selected records have been decoded.
			return true;
		}

		/// <summary>
		/// Decodes digits, tipo, listen_time and client code like _30, but byte + 9 now holds
		/// criptazione and aree moves to + 10 and + 11; it also reads the key block and turns part
		/// of it into a key string whose length follows criptazione.
		/// </summary>
		public bool LeggiTelefono_51(ref general.Tag_RAM_Globale _ram, int quale)
		{
			byte e = 0xff;
			byte f = 0xff;
			// ASCIIEncoding decodes one character per key byte; bytes above 0x7F become '?' under
			// the default fallback.
			System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
			// chrs is set by the switch in each branch; in the single-record branch that switch
			// has no default, so a criptazione above 3 leaves chrs at this 0.
			int chrs=0;
			//leggo i numeri telefonici
			if (quale == 0xffff)
			{
				byte[] b = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
				byte[] key = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
				
				e = read_d_d(ref b, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
				// Both reads are issued before either status is checked; the key table keeps 32
				// bytes per phone, as the j * 32 offset below relies on.
				f = read_d_d(ref key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT
					, 0xff);
				// Both statuses must be 0, so a failed key read discards a good phone read too.
				if (e == 0 && f == 0)
				{
					for (byte j = 0; j < general.MAX_NUM_TELEFONO; j++)
					{
						_ram.NumeriTel[j].numero = "";
						for (byte k = 0; k < general.MAX_NUM_CIFRE_TELEFONO; k++)
						{
							if (b[j * general.MAX_NUM_DATI_TELEFONO + k] == 0xff)
							{
								break;
							}
							else if (b[j * general.MAX_NUM_DATI_TELEFONO + k] != 0xff 
								&& b[j * general.MAX_NUM_DATI_TELEFONO + k] != 0)
								_ram.NumeriTel[j].numero += Convert.ToChar(b[j * general.MAX_NUM_DATI_TELEFONO + k]).ToString();
						}
						_ram.NumeriTel[j].numero = _ram.NumeriTel[j].numero.Trim();
						_ram.NumeriTel[j].data.tipo = b[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
						_ram.NumeriTel[j].data.listen_time 
							= b[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];

						_ram.NumeriTel[j].data.codice_cliente = "";
						for (byte k = 0; k < 6; k++)
							_ram.NumeriTel[j].data.codice_cliente += myLib.general.ConvertAny2Any(b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + k].ToString(),10,16);
						_ram.NumeriTel[j].data.codice_cliente = _ram.NumeriTel[j].data.codice_cliente.Trim();

						_ram.NumeriTel[j].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 0));

						_ram.NumeriTel[j].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 1));

						// Bits 2 to 7 of the options byte fill free1 to free6 in order.
						_ram.NumeriTel[j].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 2));

						_ram.NumeriTel[j].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 3));

						_ram.NumeriTel[j].data.opzioni.free3= Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 4));

						_ram.NumeriTel[j].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 5));

						_ram.NumeriTel[j].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 6));

						_ram.NumeriTel[j].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 7));

						// criptazione is the key-length code stored right after the options byte.
						_ram.NumeriTel[j].data.criptazione = b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];

						// Maps the code to a character count: 1 gives 16, 2 gives 24, 3 gives 32,
						// while 0 and any other value give an empty key.
						switch (_ram.NumeriTel[j].data.criptazione)
						{
							case 0:
								chrs = 0;
								break;
							case 1:
								chrs = 16;
								break;
							case 2:
								chrs = 24;
								break;
							case 3:
								chrs = 32;
								break;
							default:
								chrs = 0;
								break;
						}
						// Takes chrs characters from the 32-byte slot of phone j; for j = 3 and
						// criptazione 2 that is key bytes 96 to 119, and GetString throws if the
						// slot runs past the end of the buffer.
						_ram.NumeriTel[j].data.chiave = enc.GetString(key, j * 32, chrs);
						// Esa is reset to false on every read.
						_ram.NumeriTel[j].data.Esa = false;
						
						// Little-endian like _30, but shifted one byte later to make room for
						// criptazione.
						_ram.NumeriTel[j].aree = (ushort)(b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO 
							+ 8 + 2] + (b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));
						
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				byte[] b = new byte[general.MAX_NUM_DATI_TELEFONO];
				byte[] key = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
				
				e = read_d_d(ref b, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO
					, general.MAX_NUM_DATI_TELEFONO, 0xff);
				
				// Reads only this phone's MAX_NUM_DATI_CHIAVI_CRIPT-byte key slot into the start
				// of the larger buffer, which is why the key is taken from offset 0 below.
				f = read_d_d(ref key, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT
					, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xff);
				// Both reads must return 0 before anything is written to the record.
				if (e == 0 && f==0)
				{
					_ram.NumeriTel[quale].numero = "";
					for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
					{
						if (b[j] == 0xff)
						{
							break;
						}
						else if (b[j] != 0xff && b[j] != 0)
							_ram.NumeriTel[quale].numero += Convert.ToChar(b[j]).ToString();
					}
					_ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
					
					_ram.NumeriTel[quale].data.tipo = b[general.MAX_NUM_CIFRE_TELEFONO];
					_ram.NumeriTel[quale].data.listen_time = b[general.MAX_NUM_CIFRE_TELEFONO + 1];

					_ram.NumeriTel[quale].data.codice_cliente = "";
					for (byte j = 0; j < 6; j++)
						_ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(b[general.MAX_NUM_CIFRE_TELEFONO+2+j].ToString(), 10, 16);
					// PadLeft brings the client code to at least six characters with leading
					// zeros, so "1A2" becomes "0001A2"; longer codes are left as they are.
					_ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
					
					_ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));

					_ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));

					_ram.NumeriTel[quale].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));

					_ram.NumeriTel[quale].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));

					_ram.NumeriTel[quale].data.opzioni.free3 = Convert.ToByte(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));

					_ram.NumeriTel[quale].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));

					_ram.NumeriTel[quale].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
					
					_ram.NumeriTel[quale].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));

					// Same offset as in the table branch, relative to the record start.
					_ram.NumeriTel[quale].data.criptazione = b[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
					// Without a default, codes outside 0 to 3 keep chrs at 0 and give an empty
					// key.
					switch (_ram.NumeriTel[quale].data.criptazione)
					{
						case 0:
							chrs = 0;
							break;
						case 1:
							chrs = 16;
							break;
						case 2:
							chrs = 24;
							break;
						case 3:
							chrs = 32;
							break;
					}
					// Offset 0 because only this phone's slot was read into the buffer.
					_ram.NumeriTel[quale].data.chiave = enc.GetString(key, 0, chrs);
					_ram.NumeriTel[quale].data.Esa = false;
					
					_ram.NumeriTel[quale].aree = (ushort)(b[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] 
						+ (b[ general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));
				}
				else
				{
					return false;
				}
			}
			return true;
		}
				/// <summary>
				/// Decodes the _51 layout and also reads one two-byte Nexus port per phone from
				/// eep_porta_nexus_sia_ip into _ram.portaNexus; a non-zero status from any of the
				/// three reads returns false.
				/// </summary>
				public bool LeggiTelefono_60(ref general.Tag_RAM_Globale _ram, int quale)
		{
			byte e = 0xff;
			byte f = 0xff;
			// Status of the port read, checked together with the phone and key statuses.
			byte fl = 0xff;
			System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
			int chrs=0;
			//leggo i numeri telefonici
			if (quale == 0xffff)
			{
				byte[] b = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];
				byte[] key = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
				
				// Two bytes per phone, so the port table is 2 * MAX_NUM_TELEFONO bytes long.
				byte[] bP = new byte[(2*general.MAX_NUM_TELEFONO)];
				
				e = read_d_d(ref b, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
				f = read_d_d(ref key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT, mappaRam.eep_encrypted_key, mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT
					, 0xff);
				// Third block read, issued before any status is tested, like the other two.
				fl = read_d_d(ref bP, (2*general.MAX_NUM_TELEFONO), mappaRam.eep_porta_nexus_sia_ip, (2 * general.MAX_NUM_TELEFONO)
					, 0xff);
				// All three reads must succeed before any record is decoded.
				if (e == 0 && f == 0 && fl==0)
				{
					for (byte j = 0; j < general.MAX_NUM_TELEFONO; j++)
					{
						_ram.NumeriTel[j].numero = "";
						for (byte k = 0; k < general.MAX_NUM_CIFRE_TELEFONO; k++)
						{
							if (b[j * general.MAX_NUM_DATI_TELEFONO + k] == 0xff)
							{
								break;
							}
							else if (b[j * general.MAX_NUM_DATI_TELEFONO + k] != 0xff 
								&& b[j * general.MAX_NUM_DATI_TELEFONO + k] != 0)
								_ram.NumeriTel[j].numero += Convert.ToChar(b[j * general.MAX_NUM_DATI_TELEFONO + k]).ToString();
						}
						_ram.NumeriTel[j].numero = _ram.NumeriTel[j].numero.Trim();
						_ram.NumeriTel[j].data.tipo = b[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO];
						_ram.NumeriTel[j].data.listen_time 
							= b[j * general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 1];

						_ram.NumeriTel[j].data.codice_cliente = "";
						for (byte k = 0; k < 6; k++)
							_ram.NumeriTel[j].data.codice_cliente += myLib.general.ConvertAny2Any(b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 2 + k].ToString(),10,16);
						_ram.NumeriTel[j].data.codice_cliente = _ram.NumeriTel[j].data.codice_cliente.Trim();

						_ram.NumeriTel[j].data.opzioni.ascolto = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 0));

						_ram.NumeriTel[j].data.opzioni.listening = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 1));

						_ram.NumeriTel[j].data.opzioni.free1 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 2));

						_ram.NumeriTel[j].data.opzioni.free2 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 3));

						_ram.NumeriTel[j].data.opzioni.free3= Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 4));

						_ram.NumeriTel[j].data.opzioni.free4 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 5));

						_ram.NumeriTel[j].data.opzioni.free5 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 6));

						_ram.NumeriTel[j].data.opzioni.free6 = Convert.ToByte(myLib.general.IsBitSet(b[j * general.MAX_NUM_DATI_TELEFONO + 
							general.MAX_NUM_CIFRE_TELEFONO + 8], 7));

						_ram.NumeriTel[j].data.criptazione = b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];

						switch (_ram.NumeriTel[j].data.criptazione)
						{
							case 0:
								chrs = 0;
								break;
							case 1:
								chrs = 16;
								break;
							case 2:
								chrs = 24;
								break;
							case 3:
								chrs = 32;
								break;
							default:
								chrs = 0;
								break;
						}
						_ram.NumeriTel[j].data.chiave = enc.GetString(key, j * 32, chrs);
						_ram.NumeriTel[j].data.Esa = false;
						
						_ram.NumeriTel[j].aree = (ushort)(b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO 
							+ 8 + 2] + (b[j*general.MAX_NUM_DATI_TELEFONO + general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));

						// Port j is little-endian at bytes 2j and 2j + 1, so 0x90 then 0x1F give
						// 8080.
						_ram.portaNexus[j].portaNexus = (ushort)(bP[j * 2] + (bP[j * 2 + 1]<<8));
						
						
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				byte[] b = new byte[general.MAX_NUM_DATI_TELEFONO];
				byte[] key = new byte[mappaRam.MAX_NUM_STRUCT_CHIAVI_CRIPT];
				
				// Only the first two bytes of this buffer are filled by the port read below.
				byte[] bP = new byte[100];
				
				e = read_d_d(ref b, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + quale * general.MAX_NUM_DATI_TELEFONO
					, general.MAX_NUM_DATI_TELEFONO, 0xff);
				
				f = read_d_d(ref key, general.MAX_NUM_DATI_CHIAVI_CRIPT, mappaRam.eep_encrypted_key + quale * general.MAX_NUM_DATI_CHIAVI_CRIPT
					, general.MAX_NUM_DATI_CHIAVI_CRIPT, 0xff);
				
				// Reads this phone's two port bytes at eep_porta_nexus_sia_ip + quale * 2.
				fl = read_d_d(ref bP, 2, (mappaRam.eep_porta_nexus_sia_ip + quale * 2), 2
					, 0xff);
				if (e == 0 && f==0 && fl==0)
				{
					_ram.NumeriTel[quale].numero = "";
					for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
					{
						if (b[j] == 0xff)
						{
							break;
						}
						else if (b[j] != 0xff && b[j] != 0)
							_ram.NumeriTel[quale].numero += Convert.ToChar(b[j]).ToString();
					}
					_ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
					
					_ram.NumeriTel[quale].data.tipo = b[general.MAX_NUM_CIFRE_TELEFONO];
					_ram.NumeriTel[quale].data.listen_time = b[general.MAX_NUM_CIFRE_TELEFONO + 1];

					_ram.NumeriTel[quale].data.codice_cliente = "";
					for (byte j = 0; j < 6; j++)
						_ram.NumeriTel[quale].data.codice_cliente += myLib.general.ConvertAny2Any(b[general.MAX_NUM_CIFRE_TELEFONO+2+j].ToString(), 10, 16);
					// Pads the client code with leading zeros to at least six characters, as in
					// _51.
					_ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(6, '0');
					
					_ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));

					_ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));

					_ram.NumeriTel[quale].data.opzioni.free1 = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 2));

					_ram.NumeriTel[quale].data.opzioni.free2 = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 3));

					_ram.NumeriTel[quale].data.opzioni.free3 = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 4));

					_ram.NumeriTel[quale].data.opzioni.free4 = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 5));

					_ram.NumeriTel[quale].data.opzioni.free5 = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 6));
					_ram.NumeriTel[quale].data.opzioni.free6 = Convert.ToByte
						(myLib.general.IsBitSet(b[general.MAX_NUM_CIFRE_TELEFONO + 8], 7));

					_ram.NumeriTel[quale].data.criptazione = b[general.MAX_NUM_CIFRE_TELEFONO + 8 + 1];
					// Without a default, a criptazione above 3 leaves chrs at 0.
					switch (_ram.NumeriTel[quale].data.criptazione)
					{
						case 0:
							chrs = 0;
							break;
						case 1:
							chrs = 16;
							break;
						case 2:
							chrs = 24;
							break;
						case 3:
							chrs = 32;
							break;
					}
					_ram.NumeriTel[quale].data.chiave = enc.GetString(key, 0, chrs);
					_ram.NumeriTel[quale].data.Esa = false;
					
					_ram.NumeriTel[quale].aree = (ushort)(b[general.MAX_NUM_CIFRE_TELEFONO + 8 + 2] 
						+ (b[ general.MAX_NUM_CIFRE_TELEFONO + 8 + 3] << 8));

					// Same little-endian order as the table branch, taken from the start of the
					// two-byte read.
					_ram.portaNexus[quale].portaNexus = (ushort)(bP[0] + (bP[1] << 8));

				}
				else
				{
					return false;
				}
			}
			return true;
		}

        /// <summary>
        /// Picks the record layout from the firmware version and passes _ram and quale on
        /// unchanged; quale 0xffff loads every phone, any other value loads the record at that
        /// index.
        /// </summary>
        public bool LeggiTelefono(ref general.Tag_RAM_Globale _ram, int quale)
        {
            // Substring(0, 3) needs _Firmware to be non-null with at least three characters, or it
            // throws before any read.
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":

                    return LeggiTelefono10_20(ref _ram, quale);

                case "3.0":
                case "4.0":
                case "5.0":

                    // Versions 3.0 to 5.0 share the layout with no key block.
                    return LeggiTelefono_30(ref _ram, quale);

                case "5.1":

                    return LeggiTelefono_51(ref _ram, quale);

                case "6.0":

                    return LeggiTelefono_60(ref _ram, quale);

                // Any prefix not listed, such as "5.2" or "7.0", falls back to the 5.1 layout and
                // not to the 6.0 one.
                default:
                    return LeggiTelefono_51(ref _ram, quale);
            }
        }

    }
}
