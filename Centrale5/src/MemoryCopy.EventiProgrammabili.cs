/*
 * Moves programmable events, their descriptions, timers, counters, phone settings and phone-number
 * records between the shared general.Tag_RAM_Globale image and device memory at addresses from
 * mappaRam. Every transfer goes through read_d_d or write_d_d, and a return code of 0 counts as
 * success. Record fields are packed at fixed offsets, and 16-bit and 32-bit values are stored low
 * byte first. Methods taking quale treat 0xffff as "every entry in one block transfer" and any
 * other value as the index of one record. The phone-setting methods choose a memory layout from
 * the first three characters of _Firmware.
 */
#region Using directives

using System;
using System.Windows.Forms;

using myLib;

using general = myLib.general;
using Centrale5.Properties;
using System.Security.Cryptography;
using System.Timers;
using System.ServiceModel;
using System.ServiceModel.Discovery;

using onvif.services;
using Infragistics.Win.UltraWinGrid;
using DbManager;
#endregion

namespace Centrale5
{
	public partial class MemoryCopy
	{
		#region Metodi Public

		#region	Eventi Programmabili
		/// <summary>
		/// Decodes programmable-event equations into _ram.eventoprogr[].evprog. Each event takes a
		/// 48-byte record, and eeprom_to_equazione expands it into a 500-byte buffer that
		/// byteToStrSlink turns into text. Returns false, leaving _ram unchanged, if the read
		/// fails.
		/// </summary>
		public bool LeggiEventiProgrammabili(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte ret_code = 255;
				byte[] buffer = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];
				// One read fetches the whole equation area, so the buffer must hold at least 48 *
				// general.MAX_NUM_PROGRAMMABILE bytes for the slicing loop below to stay in range.
				ret_code = read_d_d(ref buffer, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.eep_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xff);
				string str = "";
				byte[] buffer_equation = new byte[500];
				byte[] tmp_eq = new byte[48];
				if (ret_code == 0)
				{
					for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
					{
						// Fresh buffers on each pass stop one event's decoded bytes from carrying
						// into the next event's text.
						buffer_equation = new byte[500];
						tmp_eq = new byte[48];
						// Copies record i out of the block; for example, i = 2 takes bytes 96 to
						// 143.
						for (byte h = 0; h < 48; h++)
							tmp_eq[h] = buffer[h + (i * 48)];
						eeprom_to_equazione(tmp_eq, buffer_equation);
                        byteToStrSlink(buffer_equation, buffer_equation.Length, ref str);
                        _ram.eventoprogr[i].evprog = str;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				byte ret_code = 255;
				byte[] buffer = new byte[48];
				// A single event's record starts 48 bytes per index past eep_equation_prg; for
				// example, quale = 3 reads from offset 144.
				ret_code = read_d_d(ref buffer, 48, mappaRam.eep_equation_prg + (quale*48), 48, 0xff);
				string str = "";
				byte[] buffer_equation = new byte[500];
				if (ret_code == 0)
				{
					eeprom_to_equazione(buffer, buffer_equation);
                    byteToStrSlink(buffer_equation, buffer_equation.Length, ref str);
                    _ram.eventoprogr[quale].evprog = str;
				}
				else
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Stores event descriptions as fixed 16-byte slots starting at AddressEVPROG, with slot i
		/// at offset 16 * i. MyGetBytes sizes each text to 16 bytes, so slots never overlap. The
		/// result is true only when write_d_d returns 0.
		/// </summary>
		public bool ScriviDescrizioniEvProg(ref general.Tag_RAM_Globale _ram, int quale)
		{
			byte ret_code = 255;

			if (quale == 0xffff)
			{
				byte[] tmp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EVPROG];
				byte[] tmp1 = new byte[16];
				// Packs every description into one buffer so the whole area is written in a single
				// write_d_d call.
				for (byte i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
				{
					tmp1 = MyGetBytes(_ram.Descrizioni.eventiprogrammabili[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				ret_code = write_d_d(tmp, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, AddressEVPROG, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, 0xff);
				if (ret_code == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				byte[] tmp = new byte[16];
				tmp = MyGetBytes(_ram.Descrizioni.eventiprogrammabili[quale].descrizione, 16);
				// For one description only its own slot is rewritten; quale = 2 writes 16 bytes at
				// AddressEVPROG + 32.
				ret_code = write_d_d(tmp, 16, AddressEVPROG+(16*quale), 16, 0xff);
				if (ret_code == 0)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
		}

		/// <summary>
		/// Performs no memory access and always reports success.
		/// </summary>
		public bool ScriviDescrizioniEvProg_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
            return true;            
        }

		#endregion

		#region	Temporizzatori/Contatori

		/// <summary>
		/// Serializes each timer into a 19-byte record and writes all of them in one block at
		/// eep_temporizzatori. Record layout: tempo at 0 to 1, four start events at 2 to 9, four
		/// reset events at 10 to 17, and the on_su_conteggio option at 18. LeggiTemporizzatori
		/// decodes the same offsets, so the two must change together.
		/// </summary>
		public bool ScriviTemporizzatori(ref general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;

			byte[] stmp = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];
			for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
			{
				// Masking and shifting keep each part within 0 to 255 before Convert.ToByte; a
				// tempo of 0x1234 is stored as 0x34 then 0x12.
				stmp[(i*19) + 0] = Convert.ToByte(_ram.temporizzatori[i].tempo & 0x00ff);
				stmp[(i*19) + 1] = Convert.ToByte((_ram.temporizzatori[i].tempo & 0xff00) >> 8);

				stmp[(i*19) + 2] = Convert.ToByte(_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0x00ff);
				stmp[(i*19) + 3] = Convert.ToByte((_ram.temporizzatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
				stmp[(i*19) + 4] = Convert.ToByte(_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0x00ff);
				stmp[(i*19) + 5] = Convert.ToByte((_ram.temporizzatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
				stmp[(i*19) + 6] = Convert.ToByte(_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0x00ff);
				stmp[(i*19) + 7] = Convert.ToByte((_ram.temporizzatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
				stmp[(i*19) + 8] = Convert.ToByte(_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0x00ff);
				stmp[(i*19) + 9] = Convert.ToByte((_ram.temporizzatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);

				stmp[(i*19) + 10] = Convert.ToByte(_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0x00ff);
				stmp[(i*19) + 11] = Convert.ToByte((_ram.temporizzatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
				stmp[(i*19) + 12] = Convert.ToByte(_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0x00ff);
				stmp[(i*19) + 13] = Convert.ToByte((_ram.temporizzatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
				stmp[(i*19) + 14] = Convert.ToByte(_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0x00ff);
				stmp[(i*19) + 15] = Convert.ToByte((_ram.temporizzatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
				stmp[(i*19) + 16] = Convert.ToByte(_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0x00ff);
				stmp[(i*19) + 17] = Convert.ToByte((_ram.temporizzatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);

				// Timer i starts at byte 19 * i, so timer 2 occupies bytes 38 to 56.
				stmp[(i*19) + 18] = _ram.temporizzatori[i].opzioni.on_su_conteggio;
			}
			ret_code = write_d_d(stmp, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.eep_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xff);
			if (ret_code == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Serializes counters into 21-byte records written as one block at eep_contatori. Record
		/// layout: num_impulsi at 0 to 1, tempo_autoreset at 2 to 3, reset events at 4 to 11, start
		/// events at 12 to 19, and the free option at 20. Reset events come before start events
		/// here, the reverse of the timer record.
		/// </summary>
		public bool ScriviContatori(ref general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;

			byte[] stmp = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];
			// The loop bound is the literal 10, not a general constant, and must match the count
			// that LeggiContatori decodes.
			for (byte i = 0; i < 10; i++)
			{
				stmp[(i*21) + 0] = Convert.ToByte(_ram.contatori[i].num_impulsi & 0x00ff);
				stmp[(i*21) + 1] = Convert.ToByte((_ram.contatori[i].num_impulsi & 0xff00) >> 8);

				stmp[(i*21) + 2] = Convert.ToByte(_ram.contatori[i].tempo_autoreset & 0x00ff);
				stmp[(i*21) + 3] = Convert.ToByte((_ram.contatori[i].tempo_autoreset & 0xff00) >> 8);

				stmp[(i*21) + 4] = Convert.ToByte(_ram.contatori[i].evento_reset[0].evento_fronte & 0x00ff);
				stmp[(i*21) + 5] = Convert.ToByte((_ram.contatori[i].evento_reset[0].evento_fronte & 0xff00) >> 8);
				stmp[(i*21) + 6] = Convert.ToByte(_ram.contatori[i].evento_reset[1].evento_fronte & 0x00ff);
				stmp[(i*21) + 7] = Convert.ToByte((_ram.contatori[i].evento_reset[1].evento_fronte & 0xff00) >> 8);
				stmp[(i*21) + 8] = Convert.ToByte(_ram.contatori[i].evento_reset[2].evento_fronte & 0x00ff);
				stmp[(i*21) + 9] = Convert.ToByte((_ram.contatori[i].evento_reset[2].evento_fronte & 0xff00) >> 8);
				stmp[(i*21) + 10] = Convert.ToByte(_ram.contatori[i].evento_reset[3].evento_fronte & 0x00ff);
				stmp[(i*21) + 11] = Convert.ToByte((_ram.contatori[i].evento_reset[3].evento_fronte & 0xff00) >> 8);

				stmp[(i*21) + 12] = Convert.ToByte(_ram.contatori[i].evento_di_start[0].evento_fronte & 0x00ff);
				stmp[(i*21) + 13] = Convert.ToByte((_ram.contatori[i].evento_di_start[0].evento_fronte & 0xff00) >> 8);
				stmp[(i*21) + 14] = Convert.ToByte(_ram.contatori[i].evento_di_start[1].evento_fronte & 0x00ff);
				stmp[(i*21) + 15] = Convert.ToByte((_ram.contatori[i].evento_di_start[1].evento_fronte & 0xff00) >> 8);
				stmp[(i*21) + 16] = Convert.ToByte(_ram.contatori[i].evento_di_start[2].evento_fronte & 0x00ff);
				stmp[(i*21) + 17] = Convert.ToByte((_ram.contatori[i].evento_di_start[2].evento_fronte & 0xff00) >> 8);
				stmp[(i*21) + 18] = Convert.ToByte(_ram.contatori[i].evento_di_start[3].evento_fronte & 0x00ff);
				stmp[(i*21) + 19] = Convert.ToByte((_ram.contatori[i].evento_di_start[3].evento_fronte & 0xff00) >> 8);

				stmp[(i*21) + 20] = _ram.contatori[i].opzioni.free;
			}

			// Nothing is written unless the whole buffer has been built; the result is true only
			// when write_d_d returns 0.
			ret_code = write_d_d(stmp, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.eep_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xff);
			if (ret_code == 0)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		#endregion

		#region	Lettura Descrizioni

		/// <summary>
		/// Reads event descriptions back from the 16-byte slots at AddressEVPROG, the same layout
		/// ScriviDescrizioniEvProg writes. Returns false without touching _ram if the read fails.
		/// </summary>
		public bool LeggiDescrizioniEvProg(ref general.Tag_RAM_Globale _ram, int quale)
		{
			byte ret_code = 255;

			if (quale == 0xffff)
			{
				byte[] tmp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_EVPROG];
				ret_code = read_d_d(ref tmp, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, AddressEVPROG, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, 0xff);
				if (ret_code == 0)
				{
					for (byte i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
					{
                        // MyGetString takes the 16 bytes starting at i * 16, so description 3
                        // comes from bytes 48 to 63.
                        _ram.Descrizioni.eventiprogrammabili[i].descrizione = MyGetString(tmp, i * 16, 16);
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				byte[] tmp = new byte[16];
				ret_code = read_d_d(ref tmp, 16, AddressEVPROG+(16*quale), 16, 0xff);
				if (ret_code == 0)
				{
                    _ram.Descrizioni.eventiprogrammabili[quale].descrizione = MyGetString(tmp, 0, 16);
				}
				else
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Performs no memory access and always reports success.
		/// </summary>
		public bool LeggiDescrizioniEvProg_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
            return true;
        }

		#endregion

		#region Lettura Temporizzatori/Contatori

		/// <summary>
		/// Reads the whole timer block and rebuilds each field from the 19-byte record that
		/// ScriviTemporizzatori writes.
		/// </summary>
		public bool LeggiTemporizzatori(ref general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;

			byte[] stmp = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];
			ret_code = read_d_d(ref stmp, (mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI * 1), mappaRam.eep_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xff);
			if (ret_code == 0)
			{
				for (byte i = 0; i < general.MAX_NUM_TEMPORIZZATORI; i++)
				{
					// Builds each 16-bit value from its low byte plus its high byte shifted up 8;
					// bytes 0x34, 0x12 give 0x1234.
					_ram.temporizzatori[i].tempo = Convert.ToUInt16(stmp[(i*19) + 0] + (stmp[(i*19) + 1] << 8));

					_ram.temporizzatori[i].evento_di_start[0].evento_fronte = Convert.ToUInt16(stmp[(i*19) + 2] + (stmp[(i*19) + 3] << 8));
					_ram.temporizzatori[i].evento_di_start[1].evento_fronte = Convert.ToUInt16(stmp[(i*19) + 4] + (stmp[(i*19) + 5] << 8));
					_ram.temporizzatori[i].evento_di_start[2].evento_fronte = Convert.ToUInt16(stmp[(i*19) + 6] + (stmp[(i*19) + 7] << 8));
					_ram.temporizzatori[i].evento_di_start[3].evento_fronte = Convert.ToUInt16(stmp[(i*19) + 8] + (stmp[(i*19) + 9] << 8));
					_ram.temporizzatori[i].evento_reset[0].evento_fronte = Convert.ToUInt16(stmp[(i*19) + 10] + (stmp[(i*19) + 11] << 8));
					_ram.temporizzatori[i].evento_reset[1].evento_fronte = Convert.ToUInt16(stmp[(i*19) + 12] + (stmp[(i*19) + 13] << 8));
					_ram.temporizzatori[i].evento_reset[2].evento_fronte = Convert.ToUInt16(stmp[(i*19) + 14] + (stmp[(i*19) + 15] << 8));
					_ram.temporizzatori[i].evento_reset[3].evento_fronte = Convert.ToUInt16(stmp[(i*19) + 16] + (stmp[(i*19) + 17] << 8));
					_ram.temporizzatori[i].opzioni.on_su_conteggio = stmp[(i*19) + 18];
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Reads the counter block and decodes the 21-byte records for the same fixed 10 counters
		/// that ScriviContatori writes.
		/// </summary>
		public bool LeggiContatori(ref general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;

			byte[] stmp = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];
			ret_code = read_d_d(ref stmp, (mappaRam.MAX_NUM_STRUCT_CONTATORI * 1), mappaRam.eep_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xff);
			if (ret_code == 0)
			{
				for (byte i = 0; i < 10; i++)
				{
					// The decode order follows the write order exactly: reset events at 4 to 11,
					// then start events at 12 to 19.
					_ram.contatori[i].num_impulsi = Convert.ToUInt16(stmp[(i*21) + 0] + (stmp[(i*21) + 1] << 8));
					_ram.contatori[i].tempo_autoreset = Convert.ToUInt16(stmp[(i*21) + 2] + (stmp[(i*21) + 3] << 8));

					_ram.contatori[i].evento_reset[0].evento_fronte = Convert.ToUInt16(stmp[(i*21) + 4] + (stmp[(i*21) + 5] << 8));
					_ram.contatori[i].evento_reset[1].evento_fronte = Convert.ToUInt16(stmp[(i*21) + 6] + (stmp[(i*21) + 7] << 8));
					_ram.contatori[i].evento_reset[2].evento_fronte = Convert.ToUInt16(stmp[(i*21) + 8] + (stmp[(i*21) + 9] << 8));
					_ram.contatori[i].evento_reset[3].evento_fronte = Convert.ToUInt16(stmp[(i*21) + 10] + (stmp[(i*21) + 11] << 8));

					_ram.contatori[i].evento_di_start[0].evento_fronte = Convert.ToUInt16(stmp[(i*21) + 12] + (stmp[(i*21) + 13] << 8));
					_ram.contatori[i].evento_di_start[1].evento_fronte = Convert.ToUInt16(stmp[(i*21) + 14] + (stmp[(i*21) + 15] << 8));
					_ram.contatori[i].evento_di_start[2].evento_fronte = Convert.ToUInt16(stmp[(i*21) + 16] + (stmp[(i*21) + 17] << 8));
					_ram.contatori[i].evento_di_start[3].evento_fronte = Convert.ToUInt16(stmp[(i*21) + 18] + (stmp[(i*21) + 19] << 8));

					_ram.contatori[i].opzioni.free = stmp[(i*21) + 20];
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		#endregion

		#region Lettura Info Telefono 

		/// <summary>
		/// Chooses the phone-settings layout from the first three characters of _Firmware, so
		/// _Firmware needs at least three characters or Substring throws. Any prefix not listed
		/// falls through to the 6.0 layout.
		/// </summary>
		public bool LeggiInfoTelefono(ref general.Tag_RAM_Globale _ram)
		{
            bool retVal;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                    retVal = LeggiInfoTelefono30(ref _ram);
                    break;
                case "4.0":
				case "5.0":
				case "5.1":
					retVal = LeggiInfoTelefono40(ref _ram);
                    break;
				case "6.0":
					retVal = LeggiInfoTelefono60(ref _ram);
					break;
				default:
					retVal = LeggiInfoTelefono60(ref _ram);
					break;
            }
            return retVal;			
		}

        /// <summary>
        /// In this layout the ring count, attempts and repetition are three consecutive bytes
        /// starting at eep_n_squilli, fetched in one read.
        /// </summary>
        public bool LeggiInfoTelefono30(ref general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;

			byte[] stmp = new byte[3];

			ret_code = read_d_d(ref stmp, 3, mappaRam.eep_n_squilli, 3, 0xff);
			if (ret_code == 0)
			{
				_ram.Centrale.TelSquilli = stmp[0];
				_ram.Centrale.TelTentativi = stmp[1];
				_ram.Centrale.TelRipetizione = stmp[2];
			}
			else
			{
				return false;
			}
			return true;
		}

        /// <summary>
        /// Here the three settings live at separate addresses and are read one after another. Each
        /// read happens only if the previous one succeeded, so on a later failure the fields set
        /// earlier stay updated while the method returns false.
        /// </summary>
        public bool LeggiInfoTelefono40(ref general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;

			byte[] stmp = new byte[1];

			ret_code = read_d_d(ref stmp, 1, mappaRam.eep_n_squilli, 1, 0xff);
			if (ret_code == 0)
			{
				_ram.Centrale.TelSquilli = stmp[0];

				stmp = new byte[1];
				ret_code = read_d_d(ref stmp, 1, mappaRam.eep_n_attempts, 1, 0xff);
				if (ret_code == 0)
				{
					_ram.Centrale.TelTentativi = stmp[0];

					stmp = new byte[1];
					ret_code = read_d_d(ref stmp, 1, mappaRam.eep_n_messages, 1, 0xff);
					if (ret_code == 0)
					{
						_ram.Centrale.TelRipetizione = stmp[0];
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Extends the 4.0 layout with two 32-bit test periods held in 8 bytes at
		/// eep_periodo_test_sia_ip.
		/// </summary>
		public bool LeggiInfoTelefono60(ref general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;
			byte ret_code1 = 255;

			byte[] stmp = new byte[1];
			byte[] tmpPeriodoTestSiaIP = new byte[8];

			ret_code = read_d_d(ref stmp, 1, mappaRam.eep_n_squilli, 1, 0xff);
			// Both first reads run before either result is checked; if either fails, _ram is left
			// as it was.
			ret_code1 = read_d_d(ref tmpPeriodoTestSiaIP, 8, mappaRam.eep_periodo_test_sia_ip, 8, 0xff);
			if (ret_code == 0 && ret_code1 == 0)
			{
				_ram.Centrale.TelSquilli = stmp[0];

				stmp = new byte[1];
				ret_code = read_d_d(ref stmp, 1, mappaRam.eep_n_attempts, 1, 0xff);
				if (ret_code == 0)
				{
					_ram.Centrale.TelTentativi = stmp[0];

					stmp = new byte[1];
					ret_code = read_d_d(ref stmp, 1, mappaRam.eep_n_messages, 1, 0xff);
					if (ret_code == 0)
					{
						_ram.Centrale.TelRipetizione = stmp[0];

						// Assembles the first period low byte first from bytes 0 to 3; bytes 10 0E
						// 00 00 give 0x0E10, which is 3600.
						_ram.Centrale.PeriodoTestSiaIP_1 = Convert.ToUInt32(tmpPeriodoTestSiaIP[0] + ((uint)tmpPeriodoTestSiaIP[1] << 8) + ((uint)tmpPeriodoTestSiaIP[2] << 16) + ((uint)tmpPeriodoTestSiaIP[3] << 24));
                        // A stored all-ones value is reported as 0 rather than 4294967295.
                        if (_ram.Centrale.PeriodoTestSiaIP_1 == 0xFFFFFFFF)
                            _ram.Centrale.PeriodoTestSiaIP_1 =0;

						// The second period comes from bytes 4 to 7, with the same
						// all-ones-to-zero rule.
						_ram.Centrale.PeriodoTestSiaIP_2 = Convert.ToUInt32(tmpPeriodoTestSiaIP[4] + ((uint)tmpPeriodoTestSiaIP[5] << 8) + ((uint)tmpPeriodoTestSiaIP[6] << 16) + ((uint)tmpPeriodoTestSiaIP[7] << 24));
                        if (_ram.Centrale.PeriodoTestSiaIP_2 == 0xFFFFFFFF)
                            _ram.Centrale.PeriodoTestSiaIP_2 = 0;
					}
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
			return true;
		}
        #endregion

        #region Scrittura Info Telefono

        /// <summary>
        /// Mirrors LeggiInfoTelefono's firmware dispatch for writing. _ram is passed by value
        /// because it is only read here.
        /// </summary>
        public bool ScriviInfoTelefono(general.Tag_RAM_Globale _ram)
        {
            bool retVal;
            switch (_Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                    retVal = ScriviInfoTelefono30(_ram);
                    break;
				case "4.0":
				case "5.0":
				case "5.1":
					retVal = ScriviInfoTelefono40(_ram);
					break;
				case "6.0":
					retVal = ScriviInfoTelefono60(_ram);
					break;
				default:
					retVal = ScriviInfoTelefono60(_ram);
					break;
            }
            return retVal;
        }

        /// <summary>
        /// Writes the three settings as consecutive bytes at eep_n_squilli. The buffer filled by
        /// the initial read is fully overwritten before the write, so only the write's result
        /// decides the return value.
        /// </summary>
        public bool ScriviInfoTelefono30(general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;
			byte[] tmp = new byte[3];
			ret_code = read_d_d(ref tmp, 3, mappaRam.eep_n_squilli, 3, 0xff);

			tmp[0] = _ram.Centrale.TelSquilli;
			tmp[1] = _ram.Centrale.TelTentativi;
			tmp[2] = _ram.Centrale.TelRipetizione;

			ret_code = write_d_d(tmp, 3, mappaRam.eep_n_squilli, 3, 0xff);
			if (ret_code == 0)
				return true;
			else
			{
				return false;
			}
		}

        /// <summary>
        /// Writes ring count, attempts and repetition to their own addresses in turn and stops at
        /// the first failure. Any earlier writes remain in device memory.
        /// </summary>
        public bool ScriviInfoTelefono40(general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;
			byte[] tmp = new byte[1];

			tmp[0] = _ram.Centrale.TelSquilli;
			ret_code = write_d_d(tmp, 1, mappaRam.eep_n_squilli, 1, 0xff);
			if (ret_code == 0)
			{
				tmp[0] = _ram.Centrale.TelTentativi;
				ret_code = write_d_d(tmp, 1, mappaRam.eep_n_attempts, 1, 0xff);
				if (ret_code == 0)
				{
					tmp[0] = _ram.Centrale.TelRipetizione;
					ret_code = write_d_d(tmp, 1, mappaRam.eep_n_messages, 1, 0xff);
					if (ret_code == 0)
						return true;
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Performs the 4.0 writes and then stores both test periods as 8 little-endian bytes at
		/// eep_periodo_test_sia_ip.
		/// </summary>
		public bool ScriviInfoTelefono60(general.Tag_RAM_Globale _ram)
		{
			byte ret_code = 255;
			byte ret_code1 = 255;
			byte[] tmp = new byte[1];
			byte[] tmpPeriodoTestSiaIP = new byte[8];

			tmp[0] = _ram.Centrale.TelSquilli;
			ret_code = write_d_d(tmp, 1, mappaRam.eep_n_squilli, 1, 0xff);
			if (ret_code == 0)
			{
				tmp[0] = _ram.Centrale.TelTentativi;
				ret_code = write_d_d(tmp, 1, mappaRam.eep_n_attempts, 1, 0xff);
				if (ret_code == 0)
				{
					tmp[0] = _ram.Centrale.TelRipetizione;
					// This write's result is checked only together with the period write below, so
					// the periods are written even if this one fails.
					ret_code = write_d_d(tmp, 1, mappaRam.eep_n_messages, 1, 0xff);

					// Each period is split low byte first: 3600 (0x0E10) becomes 10 0E 00 00.
					// Values are written as they stand, so a 0 is stored as 0.
					tmpPeriodoTestSiaIP[3] = Convert.ToByte(_ram.Centrale.PeriodoTestSiaIP_1 >> 24 & 0xff);
					tmpPeriodoTestSiaIP[2] = Convert.ToByte(_ram.Centrale.PeriodoTestSiaIP_1 >> 16 & 0xff);
					tmpPeriodoTestSiaIP[1] = Convert.ToByte(_ram.Centrale.PeriodoTestSiaIP_1 >> 8 & 0xff);
					tmpPeriodoTestSiaIP[0] = Convert.ToByte(_ram.Centrale.PeriodoTestSiaIP_1 & 0xff);
					tmpPeriodoTestSiaIP[7] = Convert.ToByte(_ram.Centrale.PeriodoTestSiaIP_2 >> 24 & 0xff);
					tmpPeriodoTestSiaIP[6] = Convert.ToByte(_ram.Centrale.PeriodoTestSiaIP_2 >> 16 & 0xff);
					tmpPeriodoTestSiaIP[5] = Convert.ToByte(_ram.Centrale.PeriodoTestSiaIP_2 >> 8 & 0xff);
					tmpPeriodoTestSiaIP[4] = Convert.ToByte(_ram.Centrale.PeriodoTestSiaIP_2 & 0xff);
					ret_code1 = write_d_d(tmpPeriodoTestSiaIP, 8, mappaRam.eep_periodo_test_sia_ip, 8, 0xff);

					if (ret_code == 0 && ret_code1 == 0)
						return true;
					else
					{
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;
			}
		}
		#endregion

		#region Lettura Telefono 1.0 - 2.0
		/// <summary>
		/// Decodes phone-number records of general.MAX_NUM_DATI_TELEFONO bytes each from
		/// eep_phone_number. The first general.MAX_NUM_CIFRE_TELEFONO bytes are the number's
		/// characters. After them come tipo at +0, listen_time at +1, four customer-code bytes at
		/// +2 to +5, and an options byte at +8, all relative to the end of the digits. Offsets +6
		/// and +7 are not read.
		/// </summary>
		public bool LeggiTelefono10_20(ref general.Tag_RAM_Globale _ram, int quale)
		{
			byte ret_code = 255;
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[mappaRam.MAX_NUM_STRUCT_TELEFONO];

				// In the whole-table case, record i starts at i * general.MAX_NUM_DATI_TELEFONO
				// inside the single block read.
				ret_code = read_d_d(ref tmp, mappaRam.MAX_NUM_STRUCT_TELEFONO, mappaRam.eep_phone_number, mappaRam.MAX_NUM_STRUCT_TELEFONO, 0xff);
				if (ret_code == 0)
				{
					for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
					{
						_ram.NumeriTel[i].numero = "";
						for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
						{
							// A 0xff byte ends the number; zero bytes are skipped, and every other
							// byte is taken as its character code.
							if (tmp[(i * general.MAX_NUM_DATI_TELEFONO) + j] == 0xff)
							{
								break;
							}
							if (tmp[(i * general.MAX_NUM_DATI_TELEFONO) + j] != 0xff && tmp[(i * general.MAX_NUM_DATI_TELEFONO) + j] != 0)
								_ram.NumeriTel[i].numero += Convert.ToChar(tmp[(i * general.MAX_NUM_DATI_TELEFONO) + j]).ToString();
						}
						_ram.NumeriTel[i].numero = _ram.NumeriTel[i].numero.Trim();
						_ram.NumeriTel[i].data.tipo = tmp[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO];
						_ram.NumeriTel[i].data.listen_time = tmp[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 1];
						_ram.NumeriTel[i].data.codice_cliente = "";
						// Each customer-code byte's decimal text is passed to
						// general.ConvertAny2Any with 10 and 16, and the four results are joined
						// in order.
						for (byte j = 0; j < 4; j++)
							_ram.NumeriTel[i].data.codice_cliente += general.ConvertAny2Any(tmp[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
						// In the whole-table case the code is only trimmed; the single-record path
						// below left-pads it to four characters with '0'.
						_ram.NumeriTel[i].data.codice_cliente = _ram.NumeriTel[i].data.codice_cliente.Trim();
						// Bit 0 of the options byte sets ascolto and bit 1 sets listening, each
						// stored as 0 or 1.
						_ram.NumeriTel[i].data.opzioni.ascolto = Convert.ToByte(general.IsBitSet(tmp[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
						_ram.NumeriTel[i].data.opzioni.listening = Convert.ToByte(general.IsBitSet(tmp[(i * general.MAX_NUM_DATI_TELEFONO) + general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
					}
				}
				else
				{
					return false;
				}
			}
			else
			{
				byte[] tmp = new byte[general.MAX_NUM_DATI_TELEFONO];

				// A single record is read from its own offset; quale = 2 reads
				// general.MAX_NUM_DATI_TELEFONO bytes starting two record lengths past
				// eep_phone_number.
				ret_code = read_d_d(ref tmp, general.MAX_NUM_DATI_TELEFONO, mappaRam.eep_phone_number + (quale * general.MAX_NUM_DATI_TELEFONO), general.MAX_NUM_DATI_TELEFONO, 0xff);
				if (ret_code == 0)
				{
					_ram.NumeriTel[quale].numero = "";
					for (byte j = 0; j < general.MAX_NUM_CIFRE_TELEFONO; j++)
					{
						if (tmp[j] == 0xff)
						{
							break;
						}
						if (tmp[j] != 0xff && tmp[j] != 0)
							_ram.NumeriTel[quale].numero += Convert.ToChar(tmp[j]).ToString();
					}
					_ram.NumeriTel[quale].numero = _ram.NumeriTel[quale].numero.Trim();
					_ram.NumeriTel[quale].data.tipo = tmp[general.MAX_NUM_CIFRE_TELEFONO];
					_ram.NumeriTel[quale].data.listen_time = tmp[general.MAX_NUM_CIFRE_TELEFONO + 1];
					_ram.NumeriTel[quale].data.codice_cliente = "";
					for (byte j = 0; j < 4; j++)
						_ram.NumeriTel[quale].data.codice_cliente += general.ConvertAny2Any(tmp[general.MAX_NUM_CIFRE_TELEFONO + 2 + j].ToString(), 10, 16);
					// PadLeft only adds zeros when the joined code is shorter than four characters
					// and never truncates a longer one.
					_ram.NumeriTel[quale].data.codice_cliente = _ram.NumeriTel[quale].data.codice_cliente.PadLeft(4, '0');
					_ram.NumeriTel[quale].data.opzioni.ascolto = Convert.ToByte(general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 0));
					_ram.NumeriTel[quale].data.opzioni.listening = Convert.ToByte(general.IsBitSet(tmp[general.MAX_NUM_CIFRE_TELEFONO + 8], 1));
				}
				else
				{
					return false;
				}
			}
			return true;
		}
		#endregion
		#endregion
	}
}
