/*
 * Moves the control unit's event table between the serial device and the shared RAM image passed
 * as _ram. LeggiEventi picks a reader from the first three characters of the firmware string. Each
 * reader fetches either the whole event block (quale 65535) or one record, plus the 16-byte and
 * 8-byte added-output address tables, and unpacks little-endian byte records into event structs.
 * On 6.0 and unrecognised firmware, limit records are also read through LeggiEventLim.
 * ScriviEventi_10_20 goes the other way, packing records into bytes and writing them with
 * write_d_d.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using g = global::myLib.general;
using str = System.String;

namespace Centrale5
{
	/// Riepilogativa delle funzioni che interagiscono con la RAM
	internal partial class Comm
	{
		/// <summary>
		/// Reads event records in the 3.0 layout into _ram.eventi, together with both added-output
		/// address tables. It returns true only when all three read_d_d calls return 0. There is no
		/// try/catch here, unlike the 4.0 and 6.0 readers, so an exception from a read or an
		/// out-of-range index reaches the caller with the progress bar still visible.
		/// </summary>
		public bool LeggiEventi_30(ref global::Centrale5.general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			// The three status bytes start at 255, so they count as failures until a read
			// overwrites them with its result.
			byte e = 255;
			byte i = 255;
			byte p = 255;
			byte[] s = new byte[16];
			byte[] x = new byte[8];
			byte y = 0;
			
			/* lettura Eventi */
			if (PortaSeriale == PORTA_SERIALE_NULLA)
			{
				return false;
			}
			
			// The value 65535 selects the whole table; any other value is used directly as a
			// record index, with no range check before the eventi array is indexed.
			if (quale == 65535)
			{
				// The whole block is read in one call, so the buffer is sized to the full
				// structure area rather than to one record.
				byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
				
				pb1.Visible = true;
				pb1.Minimum = 0;
				// In this branch the bar advances once per decoded event, so its maximum equals
				// the event count.
				pb1.Maximum = (int)general.MAX_NUM_EVENTI;
				pb1.Value = 0;
				
				// All three reads run before any status is tested, so a failed event read still
				// costs the two address-table reads.
				e = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale, 0);
				i = read_d_d(ref s, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
				p = read_d_d(ref x, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);
				
				// _ram is changed only when every read succeeded, so a partial failure leaves the
				// previous address tables and events untouched.
				if ((e == 0) && (i == 0) && (p == 0))
				{
					for (int j = 0; j < 16; j++)
					{
						_ram.OutAddrOn[j] = s[j];
					}
					
					for (int j = 0; j < 8; j++)
					{
						_ram.OutAddrOff[j] = x[j];
					}
					
					// Record n starts at n * MAX_NUM_DATI_EVENTI in the block, and byte k of
					// that record is at that offset + k.
					for (int n = 0; n < general.MAX_NUM_EVENTI; n++)
					{
						// pattern_sirena is packed from three flags held in other bytes: bit 2 of
						// byte 1 becomes bit 0, bit 3 of byte 1 becomes bit 1, and bit 4 of byte 4
						// becomes bit 2. For example, byte 1 = 0x0C and byte 4 = 0x10 give y =
						// 0x07.
						y = 0;
						y = g.SetBit(y, 0, g.IsBitSet(buffer[n * general.MAX_NUM_DATI_EVENTI + 1], 2));
						y = g.SetBit(y, 1, g.IsBitSet(buffer[n * general.MAX_NUM_DATI_EVENTI + 1], 3));
						y = g.SetBit(y, 2, g.IsBitSet(buffer[n * general.MAX_NUM_DATI_EVENTI + 4], 4));
						
						// The siren bits are cleared after they are copied out, so they do not
						// leak into the high byte of numtelOn_classCode or into mess_att_rip_auto.
						// The order matters: extract first, then clear, then decode.
						buffer[n * general.MAX_NUM_DATI_EVENTI + 1] = g.SetBit(buffer[n * general.MAX_NUM_DATI_EVENTI + 1], 2, false);
						buffer[n * general.MAX_NUM_DATI_EVENTI + 1] = g.SetBit(buffer[n * general.MAX_NUM_DATI_EVENTI + 1], 3, false);
						buffer[n * general.MAX_NUM_DATI_EVENTI + 4] = g.SetBit(buffer[n * general.MAX_NUM_DATI_EVENTI + 4], 4, false);
						
						// The low byte comes first: bytes 0x34, 0x12 give 0x1234.
						_ram.eventi[n].numtelOn_classCode = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 1] << 8));
						_ram.eventi[n].numtelOff_loggable = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI + 2] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 3] << 8));
						_ram.eventi[n].mess_att_rip_auto = buffer[n * general.MAX_NUM_DATI_EVENTI + 4];
						_ram.eventi[n].messaggio_tipo = buffer[n * general.MAX_NUM_DATI_EVENTI + 5];
						_ram.eventi[n].messaggio_a = buffer[n * general.MAX_NUM_DATI_EVENTI + 6];
						_ram.eventi[n].messaggio_b = buffer[n * general.MAX_NUM_DATI_EVENTI + 7];
						_ram.eventi[n].uscita_on = buffer[n * general.MAX_NUM_DATI_EVENTI + 8];
						_ram.eventi[n].uscita_off = buffer[n * general.MAX_NUM_DATI_EVENTI + 9];
						_ram.eventi[n].event_code_att = buffer[n * general.MAX_NUM_DATI_EVENTI + 10];
						_ram.eventi[n].event_code_rip = buffer[n * general.MAX_NUM_DATI_EVENTI + 11];
						_ram.eventi[n].output_added_on = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI + 12] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 13] << 8));
						_ram.eventi[n].output_added_off = buffer[n * general.MAX_NUM_DATI_EVENTI + 14];
						_ram.eventi[n].scelta_sia = buffer[n * general.MAX_NUM_DATI_EVENTI + 15];
						_ram.eventi[n].pattern_sirena = y;
						pb1.Value += 1;
					}
				}
				else
				{
					// The same failure path serves all three reads, so the error code does not say
					// which of them failed.
					MessaggioErrore("{0x0188}", 1, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			else
			{
				// Single-record path: only one record's bytes are read, starting at eep_eventi
				// plus quale record strides.
				byte[] buffer = new byte[general.MAX_NUM_DATI_EVENTI];
				
				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar has two steps here: 1 once the reads are done and 2 once the record is
				// decoded.
				pb1.Maximum = 2;
				pb1.Value = 0;
				
				// For quale = 3 the read starts at eep_eventi + 3 * MAX_NUM_DATI_EVENTI, the same
				// offset that record 3 has inside the full block.
				e = read_d_d(ref buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale, 0);
				i = read_d_d(ref s, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
				p = read_d_d(ref x, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);
				// The bar moves to 1 after the reads whether or not they succeeded.
				pb1.Value = 1;
				if ((e == 0) && (i == 0) && (p == 0))
				{
					for (int j = 0; j < 16; j++)
					{
						_ram.OutAddrOn[j] = s[j];
					}
					
					for (int j = 0; j < 8; j++)
					{
						_ram.OutAddrOff[j] = x[j];
					}
					
					// The same siren-bit extraction as in the full-table loop, applied to offsets
					// within the single record.
					y = 0;
					y = g.SetBit(y, 0, g.IsBitSet(buffer[1], 2));
					y = g.SetBit(y, 1, g.IsBitSet(buffer[1], 3));
					y = g.SetBit(y, 2, g.IsBitSet(buffer[4], 4));
					
					buffer[1] = g.SetBit(buffer[1], 2, false);
					buffer[1] = g.SetBit(buffer[1], 3, false);
					buffer[4] = g.SetBit(buffer[4], 4, false);
					
					_ram.eventi[quale].numtelOn_classCode = (ushort)(buffer[0] + (buffer[1] << 8));
					_ram.eventi[quale].numtelOff_loggable = (ushort)(buffer[2] + (buffer[3] << 8));
					_ram.eventi[quale].mess_att_rip_auto = buffer[4];
					_ram.eventi[quale].messaggio_tipo = buffer[5];
					_ram.eventi[quale].messaggio_a = buffer[6];
					_ram.eventi[quale].messaggio_b = buffer[7];
					_ram.eventi[quale].uscita_on = buffer[8];
					_ram.eventi[quale].uscita_off = buffer[9];
					_ram.eventi[quale].event_code_att = buffer[10];
					_ram.eventi[quale].event_code_rip = buffer[11];
					_ram.eventi[quale].output_added_on = (ushort)(buffer[12] + (buffer[13] << 8));
					_ram.eventi[quale].output_added_off = buffer[14];
					_ram.eventi[quale].scelta_sia = buffer[15];
					_ram.eventi[quale].pattern_sirena = y;
					pb1.Value = 2;
				}
				else
				{
					MessaggioErrore("{0x0189}", 1, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			// This point is reached only after a successful path; the null-port early return gives
			// false without touching the progress bar.
			return true;
		}
		
		/// <summary>
		/// Reads the 4.0 layout, which firmware 4.0, 5.0 and 5.1 use, into _ram.evento4. It reads
		/// and validates the same three regions as the 3.0 reader but decodes 19 bytes per record
		/// with no bit extraction. Any exception is caught, reported and turned into false.
		/// </summary>
		public bool LeggiEventi_40(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte e = 255;
			byte i = 255;
			byte p = 255;
			byte[] s = new byte[16];
			byte[] x = new byte[8];
			byte y = 0;
			
			try
			{
				/* lettura Eventi */
				if (PortaSeriale == PORTA_SERIALE_NULLA)
				{
					return false;
				}
				
				// Same 65535 convention: the whole table, otherwise one record index.
				if (quale == 65535)
				{
					byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
					
					pb1.Visible = true;
					pb1.Minimum = 0;
					pb1.Maximum = (int)general.MAX_NUM_EVENTI;
					pb1.Value = 0;
					
					e = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale, 0);
					i = read_d_d(ref s, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
					p = read_d_d(ref x, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);
					
					if ((e == 0) && (i == 0) && (p == 0))
					{
						for (int j = 0; j < 16; j++)
						{
							_ram.OutAddrOn[j] = s[j];
						}
						
						for (int j = 0; j < 8; j++)
						{
							_ram.OutAddrOff[j] = x[j];
						}
						
						// Each record is read from the same MAX_NUM_DATI_EVENTI stride as in 3.0;
						// only the field order inside a record differs.
						for (int n = 0; n < general.MAX_NUM_EVENTI; n++)
						{
							_ram.evento4[n].numtel_on.num = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 1] << 8));
							_ram.evento4[n].numtel_off.num = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI + 2] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 3] << 8));
							// Unlike 3.0, bytes 4 and 5 form one 16-bit options word, and the
							// fields after it shift up by two bytes compared with the 3.0 layout.
							_ram.evento4[n].ev_opt.opzioni = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI + 4] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 5] << 8));
							_ram.evento4[n].ev_data.data = buffer[n * general.MAX_NUM_DATI_EVENTI + 6];
							_ram.evento4[n].mess_tipo = buffer[n * general.MAX_NUM_DATI_EVENTI + 7];
							_ram.evento4[n].mess_a = buffer[n * general.MAX_NUM_DATI_EVENTI + 8];
							_ram.evento4[n].mess_b = buffer[n * general.MAX_NUM_DATI_EVENTI + 9];
							_ram.evento4[n].uscita_on = buffer[n * general.MAX_NUM_DATI_EVENTI + 10];
							_ram.evento4[n].uscita_off = buffer[n * general.MAX_NUM_DATI_EVENTI + 11];
							_ram.evento4[n].event_code_att = buffer[n * general.MAX_NUM_DATI_EVENTI + 12];
							_ram.evento4[n].event_code_rip = buffer[n * general.MAX_NUM_DATI_EVENTI + 13];
							_ram.evento4[n].output_added_on = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI + 14] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 15] << 8));
							_ram.evento4[n].output_added_off = buffer[n * general.MAX_NUM_DATI_EVENTI + 16];
							_ram.evento4[n].scelta_sia = buffer[n * general.MAX_NUM_DATI_EVENTI + 17];
							// Byte 18 is the last byte this layout uses, so any bytes after it in
							// a record are ignored.
							_ram.evento4[n].ev_sms.index = buffer[n * general.MAX_NUM_DATI_EVENTI + 18];
							pb1.Value += 1;
						}
					}
					else
					{
						MessaggioErrore("{0x0190}", 1, 0);
						pb1.Visible = false;
						return false;
					}
					pb1.Visible = false;
				}
				else
				{
					// The single-record buffer holds MAX_NUM_DATI_EVENTI bytes. If that constant
					// is smaller than 19, indexing byte 18 throws, and the catch below reports it.
					byte[] buffer = new byte[general.MAX_NUM_DATI_EVENTI];
					
					pb1.Visible = true;
					pb1.Minimum = 0;
					pb1.Maximum = 2;
					pb1.Value = 0;
					
					e = read_d_d(ref buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale, 0);
					i = read_d_d(ref s, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
					p = read_d_d(ref x, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);
					pb1.Value = 1;
					if ((e == 0) && (i == 0) && (p == 0))
					{
						for (int j = 0; j < 16; j++)
						{
							_ram.OutAddrOn[j] = s[j];
						}
						
						for (int j = 0; j < 8; j++)
						{
							_ram.OutAddrOff[j] = x[j];
						}
						
						_ram.evento4[quale].numtel_on.num = (ushort)(buffer[0] + (buffer[1] << 8));
						_ram.evento4[quale].numtel_off.num = (ushort)(buffer[2] + (buffer[3] << 8));
						_ram.evento4[quale].ev_opt.opzioni = (ushort)(buffer[4] + (buffer[5] << 8));
						_ram.evento4[quale].ev_data.data = buffer[6];
						_ram.evento4[quale].mess_tipo = buffer[7];
						_ram.evento4[quale].mess_a = buffer[8];
						_ram.evento4[quale].mess_b = buffer[9];
						_ram.evento4[quale].uscita_on = buffer[10];
						_ram.evento4[quale].uscita_off = buffer[11];
						_ram.evento4[quale].event_code_att = buffer[12];
						_ram.evento4[quale].event_code_rip = buffer[13];
						_ram.evento4[quale].output_added_on = (ushort)(buffer[14] + (buffer[15] << 8));
						_ram.evento4[quale].output_added_off = buffer[16];
						_ram.evento4[quale].scelta_sia = buffer[17];
						_ram.evento4[quale].ev_sms.index = buffer[18];
						pb1.Value = 2;
					}
					else
					{
						MessaggioErrore("{0x0191}", 1, 0);
						pb1.Visible = false;
						return false;
					}
					pb1.Visible = false;
				}
				return true;
			}
			catch
			{
				// Catches any exception from the reads or decoding and hides the bar, so the
				// caller sees only false.
				MessaggioErrore("{0x0192}", 1, 0);
				pb1.Visible = false;
				return false;
			}
		}
		
		/// <summary>
		/// Reads the 6.0 layout, used for 6.0 and for firmware strings that match no other case. It
		/// is the 4.0 layout extended by four bytes (19 to 22) for dimmer outputs and macro data,
		/// with the same validation and error handling.
		/// </summary>
		public bool LeggiEventi_60(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte e = 255;
			byte i = 255;
			byte p = 255;
			byte[] s = new byte[16];
			byte[] x = new byte[8];
			byte y = 0;
			
			try
			{
				/* lettura Eventi */
				if (PortaSeriale == PORTA_SERIALE_NULLA)
				{
					return false;
				}
				
				if (quale == 65535)
				{
					byte[] buffer = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
					
					pb1.Visible = true;
					pb1.Minimum = 0;
					pb1.Maximum = (int)general.MAX_NUM_EVENTI;
					pb1.Value = 0;
					
					e = read_d_d(ref buffer, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale, 0);
					i = read_d_d(ref s, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
					p = read_d_d(ref x, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);
					
					if ((e == 0) && (i == 0) && (p == 0))
					{
						for (int j = 0; j < 16; j++)
						{
							_ram.OutAddrOn[j] = s[j];
						}
						
						for (int j = 0; j < 8; j++)
						{
							_ram.OutAddrOff[j] = x[j];
						}
						
						for (int n = 0; n < general.MAX_NUM_EVENTI; n++)
						{
							_ram.evento4[n].numtel_on.num = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 1] << 8));
							_ram.evento4[n].numtel_off.num = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI + 2] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 3] << 8));
							_ram.evento4[n].ev_opt.opzioni = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI + 4] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 5] << 8));
							_ram.evento4[n].ev_data.data = buffer[n * general.MAX_NUM_DATI_EVENTI + 6];
							_ram.evento4[n].mess_tipo = buffer[n * general.MAX_NUM_DATI_EVENTI + 7];
							_ram.evento4[n].mess_a = buffer[n * general.MAX_NUM_DATI_EVENTI + 8];
							_ram.evento4[n].mess_b = buffer[n * general.MAX_NUM_DATI_EVENTI + 9];
							_ram.evento4[n].uscita_on = buffer[n * general.MAX_NUM_DATI_EVENTI + 10];
							_ram.evento4[n].uscita_off = buffer[n * general.MAX_NUM_DATI_EVENTI + 11];
							_ram.evento4[n].event_code_att = buffer[n * general.MAX_NUM_DATI_EVENTI + 12];
							_ram.evento4[n].event_code_rip = buffer[n * general.MAX_NUM_DATI_EVENTI + 13];
							_ram.evento4[n].output_added_on = (ushort)(buffer[n * general.MAX_NUM_DATI_EVENTI + 14] + (buffer[n * general.MAX_NUM_DATI_EVENTI + 15] << 8));
							_ram.evento4[n].output_added_off = buffer[n * general.MAX_NUM_DATI_EVENTI + 16];
							_ram.evento4[n].scelta_sia = buffer[n * general.MAX_NUM_DATI_EVENTI + 17];
							_ram.evento4[n].ev_sms.index = buffer[n * general.MAX_NUM_DATI_EVENTI + 18];
							//++ dimmer
							_ram.evento4[n].uscita_on_dimmer = buffer[n * general.MAX_NUM_DATI_EVENTI + 19];
							_ram.evento4[n].uscita_off_dimmer = buffer[n * general.MAX_NUM_DATI_EVENTI + 20];
							// Bytes 21 and 22 carry the macro type and its parameter; 23 bytes per
							// record are consumed in total.
							_ram.evento4[n].macro_type = buffer[n * general.MAX_NUM_DATI_EVENTI + 21];
							_ram.evento4[n].macro_param = buffer[n * general.MAX_NUM_DATI_EVENTI + 22];
							pb1.Value += 1;
						}
					}
					else
					{
						MessaggioErrore("{0x0190}", 1, 0);
						pb1.Visible = false;
						return false;
					}
					pb1.Visible = false;
				}
				else
				{
					// Indexing up to byte 22 requires MAX_NUM_DATI_EVENTI to be at least 23;
					// otherwise the catch reports a failure.
					byte[] buffer = new byte[general.MAX_NUM_DATI_EVENTI];
					
					pb1.Visible = true;
					pb1.Minimum = 0;
					pb1.Maximum = 2;
					pb1.Value = 0;
					
					e = read_d_d(ref buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale, 0);
					i = read_d_d(ref s, 16, mappaRam.eep_out_add_on, 16, 255, 0, PortaSeriale, 0);
					p = read_d_d(ref x, 8, mappaRam.eep_out_add_off, 8, 255, 0, PortaSeriale, 0);
					pb1.Value = 1;
					if ((e == 0) && (i == 0) && (p == 0))
					{
						for (int j = 0; j < 16; j++)
						{
							_ram.OutAddrOn[j] = s[j];
						}
						
						for (int j = 0; j < 8; j++)
						{
							_ram.OutAddrOff[j] = x[j];
						}
						
						_ram.evento4[quale].numtel_on.num = (ushort)(buffer[0] + (buffer[1] << 8));
						_ram.evento4[quale].numtel_off.num = (ushort)(buffer[2] + (buffer[3] << 8));
						_ram.evento4[quale].ev_opt.opzioni = (ushort)(buffer[4] + (buffer[5] << 8));
						_ram.evento4[quale].ev_data.data = buffer[6];
						_ram.evento4[quale].mess_tipo = buffer[7];
						_ram.evento4[quale].mess_a = buffer[8];
						_ram.evento4[quale].mess_b = buffer[9];
						_ram.evento4[quale].uscita_on = buffer[10];
						_ram.evento4[quale].uscita_off = buffer[11];
						_ram.evento4[quale].event_code_att = buffer[12];
						_ram.evento4[quale].event_code_rip = buffer[13];
						_ram.evento4[quale].output_added_on = (ushort)(buffer[14] + (buffer[15] << 8));
						_ram.evento4[quale].output_added_off = buffer[16];
						_ram.evento4[quale].scelta_sia = buffer[17];
						_ram.evento4[quale].ev_sms.index = buffer[18];
						//++ dimmer
						_ram.evento4[quale].uscita_on_dimmer = buffer[19];
						_ram.evento4[quale].uscita_off_dimmer = buffer[20];
						_ram.evento4[quale].macro_type = buffer[21];
						_ram.evento4[quale].macro_param = buffer[22];
						pb1.Value = 2;
					}
					else
					{
						MessaggioErrore("{0x0191}", 1, 0);
						pb1.Visible = false;
						return false;
					}
					pb1.Visible = false;
				}
				return true;
			}
			catch
			{
				MessaggioErrore("{0x0192}", 1, 0);
				pb1.Visible = false;
				return false;
			}
		}
		
		/// <summary>
		/// Dispatches an event read to the reader for the connected firmware and returns its
		/// result.
		/// </summary>
		public bool LeggiEventi(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			bool e;
			short i = 0;
			
			// Only the first three characters are compared: a firmware string such as "5.1x"
			// matches "5.1". A string shorter than three characters makes Substring throw, and
			// this method does not catch that.
			switch (_cliente.Firmware.Substring(0, 3))
			{
				case "1.0":
				case "2.0":
				case "2.1":
					e = LeggiEventi_10_20(ref _ram, quale, ref pb1);
					break;
				case "3.0":
					e = LeggiEventi_30(ref _ram, quale, ref pb1);
					break;
				case "4.0":
				case "5.0":
				case "5.1":
					e = LeggiEventi_40(ref _ram, quale, ref pb1);
					break;
				case "6.0":
					e = LeggiEventi_60(ref _ram, quale, ref pb1);
					// On 6.0, the limit records are read after the event table, and their result
					// is combined with e. The returned value is true only if every read
					// performed succeeded.
					if (quale == 65535)
					{
						// Because &= on bool does not short-circuit, LeggiEventLim is still called
						// when the event read has already failed; only the combined result
						// reflects the failure.
						e &= LeggiEventLim(ref _ram, 65535, ref pb1);
					}
					else
					{
						// For a single event, limits are read only when the event's group comes
						// after the periodic-test group; for earlier groups e is the event read's
						// result alone.
						if (general.DeterminaGruppoEvento_6(quale) > general.IDX_TEST_PERIODICI)
						{
							general.DeterminaLBound_Miscelannea(_cliente.Firmware, ref i);
							// The limit index is the event's offset from the group's lower bound
							// i, placed after IDX_TEST_PERIODICI. For example, with i = 100 and
							// quale = 103, the index is IDX_TEST_PERIODICI + 4.
							e &= LeggiEventLim(ref _ram, general.IDX_TEST_PERIODICI + (quale - i) + 1, ref pb1);
						}
					}
					break;
				default:
					// Unrecognised versions, such as a newer major number, are handled exactly
					// like 6.0, including the limit-record read.
					e = LeggiEventi_60(ref _ram, quale, ref pb1);
					if (quale == 65535)
					{
						e &= LeggiEventLim(ref _ram, 65535, ref pb1);
					}
					else
					{
						if (general.DeterminaGruppoEvento_6(quale) > general.IDX_TEST_PERIODICI)
						{
							general.DeterminaLBound_Miscelannea(_cliente.Firmware, ref i);
							e &= LeggiEventLim(ref _ram, general.IDX_TEST_PERIODICI + (quale - i) + 1, ref pb1);
						}
					}
					break;
					
			}
			
			return e;
		}

		/// <summary>
		/// Writes event records in the 1.0/2.x layout from _ram.eventi to the device, either the
		/// whole table (quale 65535) or one record. It returns true only when write_d_d returns 0,
		/// and it passes that nonzero status on to MessaggioErrore otherwise.
		/// </summary>
		public bool ScriviEventi_10_20(ref general.Tag_RAM_Globale _ram, int quale, ref System.Windows.Forms.ToolStripProgressBar pb1)
		{
			byte e = 255;
			int i = 0;
			
			/* Scrittura Eventi */
			if (PortaSeriale == PORTA_SERIALE_NULLA)
			{
				return false;
			}
			else
			{
				// Whole-table path: all records are packed into one buffer and sent in a single
				// write, so the bar has only two steps rather than one per event.
				if (quale == 65535)
				{
					byte[] x = new byte[mappaRam.MAX_NUM_STRUCT_EVENTI];
					
					pb1.Visible = true;
					pb1.Minimum = 0;
					pb1.Maximum = 2;
					pb1.Value = 0;
					
					// Only bytes 0 to 11 of each record are filled. Any further bytes up to the
					// record stride stay zero in the freshly allocated array and are written as
					// zero.
					for (int y = 0; y < general.MAX_NUM_EVENTI; y++)
					{
						// The values are split low byte first, mirroring how the readers rebuild
						// them: 0x1234 becomes 0x34, then 0x12.
						x[y * general.MAX_NUM_DATI_EVENTI] = (byte)(_ram.eventi[y].numtelOn_classCode & 0xFF);
						x[y * general.MAX_NUM_DATI_EVENTI + 1] = (byte)((_ram.eventi[y].numtelOn_classCode & 0xFF00) >> 8);
						x[y * general.MAX_NUM_DATI_EVENTI + 2] = (byte)(_ram.eventi[y].numtelOff_loggable & 0xFF);
						x[y * general.MAX_NUM_DATI_EVENTI + 3] = (byte)((_ram.eventi[y].numtelOff_loggable & 0xFF00) >> 8);
						x[y * general.MAX_NUM_DATI_EVENTI + 4] = _ram.eventi[y].mess_att_rip_auto;
						x[y * general.MAX_NUM_DATI_EVENTI + 5] = _ram.eventi[y].messaggio_tipo;
						x[y * general.MAX_NUM_DATI_EVENTI + 6] = _ram.eventi[y].messaggio_a;
						x[y * general.MAX_NUM_DATI_EVENTI + 7] = _ram.eventi[y].messaggio_b;
						x[y * general.MAX_NUM_DATI_EVENTI + 8] = _ram.eventi[y].uscita_on;
						x[y * general.MAX_NUM_DATI_EVENTI + 9] = _ram.eventi[y].uscita_off;
						x[y * general.MAX_NUM_DATI_EVENTI + 10] = _ram.eventi[y].event_code_att;
						x[y * general.MAX_NUM_DATI_EVENTI + 11] = _ram.eventi[y].event_code_rip;
					}
					
					pb1.Value = 1;
					
					// Nothing is written until the whole table has been packed, so a failure here
					// leaves no partial update from this method's buffer beyond what the device
					// itself applied.
					e = write_d_d(x, mappaRam.MAX_NUM_STRUCT_EVENTI, mappaRam.eep_eventi, mappaRam.MAX_NUM_STRUCT_EVENTI, 255, 0, PortaSeriale, 0);
					
					pb1.Value = 2;
					// The bar is hidden before the status is checked, so it disappears on both
					// success and failure.
					pb1.Visible = false;
					
					if (e == 0)
					{
						return true;
					}
					else
					{
						// Unlike the readers, which pass 1, the write status e itself is handed to
						// the error routine.
						MessaggioErrore("{0x0193}", e, 1);
						return false;
					}
				}
				else
				{
					byte[] buffer = new byte[general.MAX_NUM_DATI_EVENTI];
					
					pb1.Visible = true;
					pb1.Minimum = 0;
					pb1.Maximum = 2;
					pb1.Value = 0;
					
					// quale is used directly as an index into eventi and as a record offset, with
					// no range check.
					buffer[0] = (byte)(_ram.eventi[quale].numtelOn_classCode & 0xFF);
					buffer[1] = (byte)((_ram.eventi[quale].numtelOn_classCode & 0xFF00) >> 8);
					buffer[2] = (byte)(_ram.eventi[quale].numtelOff_loggable & 0xFF);
					buffer[3] = (byte)((_ram.eventi[quale].numtelOff_loggable & 0xFF00) >> 8);
					buffer[4] = _ram.eventi[quale].mess_att_rip_auto;
					buffer[5] = _ram.eventi[quale].messaggio_tipo;
					buffer[6] = _ram.eventi[quale].messaggio_a;
					buffer[7] = _ram.eventi[quale].messaggio_b;
					buffer[8] = _ram.eventi[quale].uscita_on;
					buffer[9] = _ram.eventi[quale].uscita_off;
					buffer[10] = _ram.eventi[quale].event_code_att;
					buffer[11] = _ram.eventi[quale].event_code_rip;
					
					pb1.Value = 1;
					
					// The write targets the same address the readers use for this record:
					// eep_eventi plus quale record strides.
					e = write_d_d(buffer, general.MAX_NUM_DATI_EVENTI, mappaRam.eep_eventi + quale * general.MAX_NUM_DATI_EVENTI, general.MAX_NUM_DATI_EVENTI, 255, 0, PortaSeriale, 0);
					
					pb1.Value = 2;
					pb1.Visible = false;
					
					if (e == 0)
					{
						return true;
					}
					else
					{
						MessaggioErrore("{0x0194}", e, 1);
						return false;
					}
				}
			}
		}
	}
	
}
