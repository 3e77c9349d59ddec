/*
 * Moves configuration data between the in-memory image `_ram` and the panel's memory over the
 * serial port. The data covers programmable-event equations, timers, counters, and area and zone
 * descriptions. Each method packs or unpacks fixed-size records in a byte block and transfers the
 * block with one read_d_d or write_d_d call, returning false and showing an error through
 * MessaggioErrore or MessaggioErroreEquazione when a step fails. Methods taking `quale` treat
 * 0xffff as all records and any other value as the index of one record, addressed as block base
 * plus index times record size. The description methods first read a 16-bit pointer from the
 * device, add a firmware- and model-dependent offset, and store the result in mappaRam before
 * using it as the base address.
 */
namespace Centrale5

{
	using Infragistics.Win.UltraWinGrid ;
    using Infragistics.Win.UltraWinEditors;
	using Infragistics.Win.Misc;
	using Microsoft.VisualBasic;
	using System.Windows.Forms;
	using Infragistics.Win;

	internal partial class Comm

	{

// -------------------------------------------------------

//- funzione per scrivere gli eventi programmabili in ram

// -------------------------------------------------------

		public bool ScriviEventiProgrammabili(ref general.Tag_RAM_Globale  _ram, int quale, ref ToolStripProgressBar pb1)

		{

                        // Writes programmable-event equations, 48 bytes each, compiled by
                        // equazione_to_eeprom. With quale == 0xffff every equation is compiled and
                        // the whole area is sent in one write; otherwise only slot quale is
                        // written, and quale is assumed to be a valid index. Returns true only
                        // when every compilation and the write return 0.
                        byte ret = 0xff;



			// With no port open the method returns false before the progress bar is touched.
			if (PortaSeriale == PORTA_SERIALE_NULLA)

				return false;

			else

			{



				if (quale == 0xffff)

				{

					// MAX_NUM_EVENTI_PROGRAMMABILI is a byte count here. It must hold
					// MAX_NUM_PROGRAMMABILE * 48 bytes, since slot i is copied to offset i * 48.
					byte[] blocco_temp = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];

                                        

					// Two progress steps, one before and one after the single write call.
					pb1.Maximum = 2;

					pb1.Value = 0;

					pb1.Visible = true;



					byte[] vettore = new byte[48];

                                        for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
					{

						// A fresh zeroed buffer for each equation keeps a slot from inheriting
						// bytes of the previous equation.
						vettore = new byte[48];

						// ret is reset to 0 so an empty equation counts as success. Its slot stays
						// 48 zero bytes, which LeggiEventiProgrammabili reads back as an empty
						// string.
						ret = 0;



						if (_ram.eventoprogr[i].evprog != "")

							ret = equazione_to_eeprom(_ram.eventoprogr[i].evprog, vettore);



						if (ret == 0)

						{

							// Slot i fills bytes i*48 to i*48+47; for example, equation 2 fills
							// bytes 96 to 143.
							for (byte g = 0; g < 48; g++)

								blocco_temp[(i * 48) + g] = vettore[g];

						}
						// When conversion fails, nothing is written and the equation error is
						// shown, as in single mode.
						else
						{
							pb1.Visible = false;
							MessaggioErroreEquazione("{0x0299}", ret);
							return false;
						}

					}



					pb1.Value++;

					// The whole block goes out in one call at eep_equation_prg. It is reached only
					// after every equation compiled, so a compile error leaves the device
					// untouched.
					ret = write_d_d(blocco_temp, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.eep_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xff, 0, PortaSeriale, 0);

					pb1.Value++;



					if (ret == 0)

					{

						pb1.Visible = false;

						return true;

					}

					else

					{

						pb1.Visible = false;

						// Write failures pass 1 as the last argument of MessaggioErrore, while the
						// read failures in this class pass 0.
						MessaggioErrore("{0x0298}", ret, 1);

						return false;

					}

				}

				else

				{

					// Single-record path: the same 48-byte encoding, written at eep_equation_prg +
					// quale * 48. For example, quale 3 lands at offset 144.
					byte[] vettore = new byte[48];

					pb1.Maximum = 2;

					pb1.Value = 0;

					pb1.Visible = true;



					ret = 0;



					// An empty string leaves vettore all zeros with ret 0, so writing it clears
					// the slot on the device.
					if (_ram.eventoprogr[quale].evprog != "")

						ret = equazione_to_eeprom(_ram.eventoprogr[quale].evprog, vettore);



					if (ret == 0)

					{

						pb1.Value++;

						// Exactly one 48-byte slot is written; neighbouring equations are not
						// resent.
						ret = write_d_d(vettore, 48, mappaRam.eep_equation_prg + (quale * 48), 48, 0xff, 0, PortaSeriale, 0);

						pb1.Value++;



						if (ret == 0)

						{

							pb1.Visible = false;

							return true;

						}

						else

						{

							pb1.Visible = false;

							MessaggioErrore("{0x0298}", ret, 1);

							return false;

						}

					}

					else

					{

						pb1.Visible = false;

						// Compile errors use the same message key and function as the all-records
						// path, so both modes report them alike.
						MessaggioErroreEquazione("{0x0299}", ret);

						return false;

					}



				}

			}

		}



// -------------------------------------------------------

//- funzione per leggere gli eventi programmabili dalla ram

// -------------------------------------------------------

		public bool LeggiEventiProgrammabili(ref general.Tag_RAM_Globale  _ram, int quale, ref ToolStripProgressBar pb1)

		{

			// Reads equations back. 0xffff reads the whole area in one call; any other value reads
			// only slot quale. Each all-zero slot becomes an empty string. Every other slot is
			// decoded by eeprom_to_equazione into a 500-byte buffer, then turned into text by
			// byteToStrSlink.
			if (quale == 0xffff)

			{

				byte risultato = 0xff;

				byte[] blocco_temp = new byte[mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI];



				// One progress step per equation, advanced inside the decode loop.
				pb1.Maximum = (int)general.MAX_NUM_PROGRAMMABILE;

				pb1.Value = 0;

				pb1.Visible = true;



				if (PortaSeriale == PORTA_SERIALE_NULLA)

					return false;



				// One read covers every slot; decoding starts only if it returned 0.
				risultato = read_d_d(ref blocco_temp, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, mappaRam.eep_equation_prg, mappaRam.MAX_NUM_EVENTI_PROGRAMMABILI, 0xff, 0, PortaSeriale, 0);

				string dd = "";

				byte[] buffer_temp = new byte[500];

				byte[] vettore = new byte[48];



				if (risultato == 0)

				{

                                    for (int i = 0; i < general.MAX_NUM_PROGRAMMABILE; i++)
					{

						// Buffers are recreated per slot so decoded bytes of one equation cannot
						// leak into the next.
						buffer_temp = new byte[500];

						vettore = new byte[48];



						// Slot i is taken from offset i * 48, mirroring the layout used by
						// ScriviEventiProgrammabili.
						for (byte g = 0; g < 48; g++)

							vettore[g] = blocco_temp[g + (i * 48)];



						// The all-zero test matches the writer, which stores an empty equation as
						// 48 zero bytes.
						if (!(general.IsArrayZero(vettore)))

						{

							eeprom_to_equazione(vettore, buffer_temp);



							// dd is filled through ref and then stored. It is reassigned for every
							// non-empty slot, so each equation gets its own text.
							byteToStrSlink(buffer_temp, buffer_temp.Length, ref dd);

							_ram.eventoprogr[i].evprog = dd;

						}

						else

						{

							_ram.eventoprogr[i].evprog = "";

						}



						pb1.Value++;

					}

				}

				else

				{

					// A failed block read changes no equation in _ram.
					MessaggioErrore("{0x0300}", risultato, 0);

					pb1.Visible = false;

					return false;

				}

			}

			else

			{

				byte risultato = 0xff;

				byte[] vettore = new byte[48];



				pb1.Maximum = 2;

				pb1.Value = 0;

				pb1.Visible = true;



				if (PortaSeriale == PORTA_SERIALE_NULLA)

					return false;



				pb1.Value++;

				// Single slot read from eep_equation_prg + quale * 48, the same address the writer
				// uses.
				risultato = read_d_d(ref vettore, 48, mappaRam.eep_equation_prg + (quale * 48), 48, 0xff, 0, PortaSeriale, 0);



				string dd = "";

				byte[] buffer_temp = new byte[500];

				if (risultato == 0)

				{

					pb1.Value++;

					// Same zero-slot rule as the all-records path.
					if (!(general.IsArrayZero(vettore)))

					{

						eeprom_to_equazione(vettore, buffer_temp);



						byteToStrSlink(buffer_temp, buffer_temp.Length, ref dd);



						_ram.eventoprogr[quale].evprog = dd;

					}

					else

					{

						_ram.eventoprogr[quale].evprog = "";

					}

				}

				else

				{

					// The single-slot read failure has its own message key, distinct from the
					// block read.
					MessaggioErrore("{0x0301}", risultato, 0);

					pb1.Visible = false;

					return false;

				}

			}



			// Both successful branches end here. The bar is hidden once and true is returned.
			pb1.Visible = false;

			return true;

		}



// ---------------------------------------------------

//- scrive i temporizzatori in ram

// ---------------------------------------------------

		public bool ScriviTemporizzatori(ref general.Tag_RAM_Globale  _ram, ref ToolStripProgressBar pb1)

		{

			// Packs the timers into 19-byte records and writes them in one call. Bytes 0–1 hold
			// tempo, bytes 2–9 the four start events, bytes 10–17 the four reset events, and byte
			// 18 on_su_conteggio. Every 16-bit value is stored low byte first.
			byte ret = 0xff;



			if (PortaSeriale == PORTA_SERIALE_NULLA)

				return false;

			else

			{

				// Must hold MAX_NUM_TEMPORIZZATORI * 19 bytes, because record g starts at g * 19.
				byte[] blocco_temp = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];



				pb1.Visible = true;

				pb1.Minimum = 0;

				pb1.Maximum = 2;

				pb1.Value = 0;



				for (byte g = 0; g < general.MAX_NUM_TEMPORIZZATORI; g++)
				{

					// Example: timer g = 2 starts at byte 38. A tempo of 0x1234 stores 0x34 at
					// byte 38 and 0x12 at byte 39.
					blocco_temp[(g * 19)] = (byte)(_ram.temporizzatori[g].tempo & 0x00ff);

					blocco_temp[(g * 19) + 1] = (byte)((_ram.temporizzatori[g].tempo & 0xff00) >> 8);

					blocco_temp[(g * 19) + 2] = (byte)(_ram.temporizzatori[g].evento_di_start[0].evento_fronte & 0x00ff);

					blocco_temp[(g * 19) + 3] = (byte)((_ram.temporizzatori[g].evento_di_start[0].evento_fronte & 0xff00) >> 8);

					blocco_temp[(g * 19) + 4] = (byte)(_ram.temporizzatori[g].evento_di_start[1].evento_fronte & 0x00ff);

					blocco_temp[(g * 19) + 5] = (byte)((_ram.temporizzatori[g].evento_di_start[1].evento_fronte & 0xff00) >> 8);

					blocco_temp[(g * 19) + 6] = (byte)(_ram.temporizzatori[g].evento_di_start[2].evento_fronte & 0x00ff);

					blocco_temp[(g * 19) + 7] = (byte)((_ram.temporizzatori[g].evento_di_start[2].evento_fronte & 0xff00) >> 8);

					blocco_temp[(g * 19) + 8] = (byte)(_ram.temporizzatori[g].evento_di_start[3].evento_fronte & 0x00ff);

					blocco_temp[(g * 19) + 9] = (byte)((_ram.temporizzatori[g].evento_di_start[3].evento_fronte & 0xff00) >> 8);

					blocco_temp[(g * 19) + 10] = (byte)(_ram.temporizzatori[g].evento_reset[0].evento_fronte & 0x00ff);

					blocco_temp[(g * 19) + 11] = (byte)((_ram.temporizzatori[g].evento_reset[0].evento_fronte & 0xff00) >> 8);

					blocco_temp[(g * 19) + 12] = (byte)(_ram.temporizzatori[g].evento_reset[1].evento_fronte & 0x00ff);

					blocco_temp[(g * 19) + 13] = (byte)((_ram.temporizzatori[g].evento_reset[1].evento_fronte & 0xff00) >> 8);

					blocco_temp[(g * 19) + 14] = (byte)(_ram.temporizzatori[g].evento_reset[2].evento_fronte & 0x00ff);

					blocco_temp[(g * 19) + 15] = (byte)((_ram.temporizzatori[g].evento_reset[2].evento_fronte & 0xff00) >> 8);

					blocco_temp[(g * 19) + 16] = (byte)(_ram.temporizzatori[g].evento_reset[3].evento_fronte & 0x00ff);

					blocco_temp[(g * 19) + 17] = (byte)((_ram.temporizzatori[g].evento_reset[3].evento_fronte & 0xff00) >> 8);

					// The option byte is copied unchanged as the last byte of the record.
					blocco_temp[(g * 19) + 18] = _ram.temporizzatori[g].opzioni.on_su_conteggio;

				}



				// Progress is set to 1 before the write and 2 after. The bar is hidden before the
				// result is checked, so both outcomes leave it hidden.
				pb1.Value = 1;

				ret = write_d_d(blocco_temp, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.eep_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xff, 0, PortaSeriale, 0);

				pb1.Value = 2;

				pb1.Visible = false;



				if (ret == 0)

				{

					return true;

				}

				else

				{

					MessaggioErrore("{0x0302}", ret, 1);

					return false;

				}

			}

		}



// ---------------------------------------------------

//- scrive i contatori in ram

// ---------------------------------------------------

		public bool ScriviContatori(ref general.Tag_RAM_Globale  _ram, ref ToolStripProgressBar pb1)

		{

			// Packs ten counters, a fixed loop bound, into 21-byte records and writes them in one
			// call. Bytes 0–1 hold num_impulsi, bytes 2–3 tempo_autoreset, bytes 4–11 the reset
			// events, bytes 12–19 the start events, and byte 20 opzioni.free. Reset events come
			// before start events, the reverse of the timer record, so LeggiContatori must use
			// these same offsets.
			byte ret = 0xff;



			if (PortaSeriale == PORTA_SERIALE_NULLA)

				return false;

			else

			{

				// Must hold 10 * 21 = 210 bytes for the fixed ten records.
				byte[] blocco_temp = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];



				pb1.Visible = true;

				pb1.Minimum = 0;

				pb1.Maximum = 2;

				pb1.Value = 0;



                                for (byte g = 0; g < 10; g++)
				{

					// Example: counter g = 1 starts at byte 21. A num_impulsi of 0x0100 stores
					// 0x00 at byte 21 and 0x01 at byte 22.
					blocco_temp[(g * 21)] = (byte)(_ram.contatori[g].num_impulsi & 0x00ff);

					blocco_temp[(g * 21) + 1] = (byte)((_ram.contatori[g].num_impulsi & 0xff00) >> 8);



					blocco_temp[(g * 21) + 2] = (byte)(_ram.contatori[g].tempo_autoreset & 0x00ff);

					blocco_temp[(g * 21) + 3] = (byte)((_ram.contatori[g].tempo_autoreset & 0xff00) >> 8);

					blocco_temp[(g * 21) + 4] = (byte)(_ram.contatori[g].evento_reset[0].evento_fronte & 0x00ff);

					blocco_temp[(g * 21) + 5] = (byte)((_ram.contatori[g].evento_reset[0].evento_fronte & 0xff00) >> 8);



					blocco_temp[(g * 21) + 6] = (byte)(_ram.contatori[g].evento_reset[1].evento_fronte & 0x00ff);

					blocco_temp[(g * 21) + 7] = (byte)((_ram.contatori[g].evento_reset[1].evento_fronte & 0xff00) >> 8);



					blocco_temp[(g * 21) + 8] = (byte)(_ram.contatori[g].evento_reset[2].evento_fronte & 0x00ff);

					blocco_temp[(g * 21) + 9] = (byte)((_ram.contatori[g].evento_reset[2].evento_fronte & 0xff00) >> 8);



					blocco_temp[(g * 21) + 10] = (byte)(_ram.contatori[g].evento_reset[3].evento_fronte & 0x00ff);

					blocco_temp[(g * 21) + 11] = (byte)((_ram.contatori[g].evento_reset[3].evento_fronte & 0xff00) >> 8);



					blocco_temp[(g * 21) + 12] = (byte)(_ram.contatori[g].evento_di_start[0].evento_fronte & 0x00ff);

					blocco_temp[(g * 21) + 13] = (byte)((_ram.contatori[g].evento_di_start[0].evento_fronte & 0xff00) >> 8);



					blocco_temp[(g * 21) + 14] = (byte)(_ram.contatori[g].evento_di_start[1].evento_fronte & 0x00ff);

					blocco_temp[(g * 21) + 15] = (byte)((_ram.contatori[g].evento_di_start[1].evento_fronte & 0xff00) >> 8);



					blocco_temp[(g * 21) + 16] = (byte)(_ram.contatori[g].evento_di_start[2].evento_fronte & 0x00ff);

					blocco_temp[(g * 21) + 17] = (byte)((_ram.contatori[g].evento_di_start[2].evento_fronte & 0xff00) >> 8);



					blocco_temp[(g * 21) + 18] = (byte)(_ram.contatori[g].evento_di_start[3].evento_fronte & 0x00ff);

					blocco_temp[(g * 21) + 19] = (byte)((_ram.contatori[g].evento_di_start[3].evento_fronte & 0xff00) >> 8);

					// The option byte closes the record at offset 20.
					blocco_temp[(g * 21) + 20] = _ram.contatori[g].opzioni.free;

				}



				pb1.Value = 1;

				// All ten records go out in a single write at eep_contatori.
				ret = write_d_d(blocco_temp, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.eep_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xff, 0, PortaSeriale, 0);

				pb1.Value = 2;

				pb1.Visible = false;



				if (ret == 0)

				{

					return true;

				}

				else

				{

					MessaggioErrore("{0x0303}", ret, 1);

					return false;

				}

			}

		}





// ---------------------------------------------------

//- legge i temporizzatori dalla ram

// ---------------------------------------------------

		public bool LeggiTemporizzatori(ref general.Tag_RAM_Globale  _ram, ref ToolStripProgressBar pb1)

		{

			// Inverse of ScriviTemporizzatori. It reads the whole timer area in one call, then
			// rebuilds each 19-byte record with the same offsets, advancing the progress bar once
			// per timer.
			byte ret = 0xff;



			if (PortaSeriale == PORTA_SERIALE_NULLA)

				return false;

			else

			{

				byte[] blocco_temp = new byte[mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI];



				pb1.Visible = true;

				pb1.Minimum = 0;

				pb1.Maximum = (int)general.MAX_NUM_TEMPORIZZATORI;

				pb1.Value = 0;



				// On failure nothing in _ram.temporizzatori is changed, since unpacking happens
				// only after a 0 result.
				ret = read_d_d(ref blocco_temp, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, mappaRam.eep_temporizzatori, mappaRam.MAX_NUM_STRUCT_TEMPORIZZATORI, 0xff, 0, PortaSeriale, 0);



				if (ret == 0)

				{

				    for (byte g = 0; g < general.MAX_NUM_TEMPORIZZATORI; g++)
					{

						// The low byte is assigned first, which discards the old value, and the
						// high byte is then ORed in after a shift. For example, bytes 0x34 and
						// 0x12 give 0x1234.
						_ram.temporizzatori[g].tempo = (ushort)blocco_temp[(g * 19)];

						_ram.temporizzatori[g].tempo |= (ushort)(blocco_temp[(g * 19) + 1] << 8);

						_ram.temporizzatori[g].evento_di_start[0].evento_fronte = (ushort)(blocco_temp[(g * 19) + 2]);

						_ram.temporizzatori[g].evento_di_start[0].evento_fronte |= (ushort)(blocco_temp[(g * 19) + 3] << 8);



						_ram.temporizzatori[g].evento_di_start[1].evento_fronte = (ushort)(blocco_temp[(g * 19) + 4]);

						_ram.temporizzatori[g].evento_di_start[1].evento_fronte |= (ushort)(blocco_temp[(g * 19) + 5] << 8);



						_ram.temporizzatori[g].evento_di_start[2].evento_fronte = (ushort)(blocco_temp[(g * 19) + 6]);

						_ram.temporizzatori[g].evento_di_start[2].evento_fronte |= (ushort)(blocco_temp[(g * 19) + 7] << 8);



						_ram.temporizzatori[g].evento_di_start[3].evento_fronte = (ushort)(blocco_temp[(g * 19) + 8]);

						_ram.temporizzatori[g].evento_di_start[3].evento_fronte |= (ushort)(blocco_temp[(g * 19) + 9] << 8);



						_ram.temporizzatori[g].evento_reset[0].evento_fronte = (ushort)(blocco_temp[(g * 19) + 10]);

						_ram.temporizzatori[g].evento_reset[0].evento_fronte |= (ushort)(blocco_temp[(g * 19) + 11] << 8);



						_ram.temporizzatori[g].evento_reset[1].evento_fronte = (ushort)(blocco_temp[(g * 19) + 12]);

						_ram.temporizzatori[g].evento_reset[1].evento_fronte |= (ushort)(blocco_temp[(g * 19) + 13] << 8);



						_ram.temporizzatori[g].evento_reset[2].evento_fronte = (ushort)(blocco_temp[(g * 19) + 14]);

						_ram.temporizzatori[g].evento_reset[2].evento_fronte |= (ushort)(blocco_temp[(g * 19) + 15] << 8);



						_ram.temporizzatori[g].evento_reset[3].evento_fronte = (ushort)(blocco_temp[(g * 19) + 16]);

						_ram.temporizzatori[g].evento_reset[3].evento_fronte |= (ushort)(blocco_temp[(g * 19) + 17] << 8);

						// The option byte is read back unchanged from offset 18.
						_ram.temporizzatori[g].opzioni.on_su_conteggio = blocco_temp[(g * 19) + 18];



						pb1.Value++;

					}

				}

				else

				{

					MessaggioErrore("{0x0304}", ret, 0);

					pb1.Visible = false;

					return false;

				}

				pb1.Visible = false;

				return true;

			}

		}





// ---------------------------------------------------

//- legge i contatori dalla ram

// ---------------------------------------------------

		public bool LeggiContatori(ref general.Tag_RAM_Globale  _ram, ref ToolStripProgressBar pb1)

		{

			// Inverse of ScriviContatori. It reads the ten 21-byte counter records in one call and
			// rebuilds each field from the same offsets.
			byte ret = 0xff;



			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			byte[] blocco_temp = new byte[mappaRam.MAX_NUM_STRUCT_CONTATORI];



			pb1.Visible = true;

			pb1.Minimum = 0;

			// Ten steps, matching the fixed count of counters.
			pb1.Maximum = 10;

			pb1.Value = 0;



			ret = read_d_d(ref blocco_temp, mappaRam.MAX_NUM_STRUCT_CONTATORI, mappaRam.eep_contatori, mappaRam.MAX_NUM_STRUCT_CONTATORI, 0xff, 0, PortaSeriale, 0);



			if (ret == 0)

			{

				for (byte g = 0; g < 10; g++)
				{

					// Each 16-bit field is rebuilt as low byte plus high byte shifted left by 8.
					_ram.contatori[g].num_impulsi = (ushort)(blocco_temp[(g * 21)]);

					_ram.contatori[g].num_impulsi |= (ushort)(blocco_temp[(g * 21) + 1] << 8);



					_ram.contatori[g].tempo_autoreset = (ushort)(blocco_temp[(g * 21) + 2]);

					_ram.contatori[g].tempo_autoreset |= (ushort)(blocco_temp[(g * 21) + 3] << 8);



					// Reset events sit at offsets 4–11, before the start events at 12–19, exactly
					// as ScriviContatori wrote them.
					_ram.contatori[g].evento_reset[0].evento_fronte = (ushort)(blocco_temp[(g * 21) + 4]);

					_ram.contatori[g].evento_reset[0].evento_fronte |= (ushort)(blocco_temp[(g * 21) + 5] << 8);



					_ram.contatori[g].evento_reset[1].evento_fronte = (ushort)(blocco_temp[(g * 21) + 6]);

					_ram.contatori[g].evento_reset[1].evento_fronte |= (ushort)(blocco_temp[(g * 21) + 7] << 8);



					_ram.contatori[g].evento_reset[2].evento_fronte = (ushort)(blocco_temp[(g * 21) + 8]);

					_ram.contatori[g].evento_reset[2].evento_fronte |= (ushort)(blocco_temp[(g * 21) + 9] << 8);



					_ram.contatori[g].evento_reset[3].evento_fronte = (ushort)(blocco_temp[(g * 21) + 10]);

					_ram.contatori[g].evento_reset[3].evento_fronte |= (ushort)(blocco_temp[(g * 21) + 11] << 8);



					_ram.contatori[g].evento_di_start[0].evento_fronte = (ushort)(blocco_temp[(g * 21) + 12]);

					_ram.contatori[g].evento_di_start[0].evento_fronte |= (ushort)(blocco_temp[(g * 21) + 13] << 8);



					_ram.contatori[g].evento_di_start[1].evento_fronte = (ushort)(blocco_temp[(g * 21) + 14]);

					_ram.contatori[g].evento_di_start[1].evento_fronte |= (ushort)(blocco_temp[(g * 21) + 15] << 8);



					_ram.contatori[g].evento_di_start[2].evento_fronte = (ushort)(blocco_temp[(g * 21) + 16]);

					_ram.contatori[g].evento_di_start[2].evento_fronte |= (ushort)(blocco_temp[(g * 21) + 17] << 8);



					_ram.contatori[g].evento_di_start[3].evento_fronte = (ushort)(blocco_temp[(g * 21) + 18]);

					_ram.contatori[g].evento_di_start[3].evento_fronte |= (ushort)(blocco_temp[(g * 21) + 19] << 8);

					_ram.contatori[g].opzioni.free = blocco_temp[(g * 21) + 20];



					pb1.Value++;

				}

			}

			else

			{

				MessaggioErrore("{0x0305}", ret, 0);

				pb1.Visible = false;

				return false;

			}

			pb1.Visible = false;

			return true;

		}



// ----------------------------------------------------------------

//- legge le descrizioni delle aree da ram, in base al tipo di prodotto

// ----------------------------------------------------------------

		public bool LeggiDescrizioniAree(ref general.Tag_RAM_Globale  _ram, int quale, ref ToolStripProgressBar pb1)

		{

			// Reads area descriptions, 16 bytes per area. The base address is not fixed: it comes
			// from a 16-bit pointer stored on the device at k_sw_str_aree, plus the offset k.
			// 0xffff reads all MAX_NUM_PARTIZIONI descriptions; any other value reads only
			// description quale.
			byte ret = 0xff;

			// k is added to the device pointer. It becomes 0x010000 for the firmware/model pairs
			// below and stays 0 otherwise.
			int k = 0;



			if (PortaSeriale == PORTA_SERIALE_NULLA) {return false;}



			// Only the first three characters of Firmware are compared, so Firmware needs at least
			// three characters or Substring throws. Prefixes 3.0, 4.0, 5.0 and 5.1 shift the base
			// only when Modello is 2.
			if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2)

				k = 0x010000;

			// With firmware 6.0, models 1 and 2 both get the shifted base.
			if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2))

				k = 0x010000;



			if (quale == 0xffff)

			{

				byte[] blocco_temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_AREE];



				pb1.Visible = true;

				pb1.Minimum = 0;

				// One extra step counts the pointer read, which is why Value starts at 1 rather
				// than 0.
				pb1.Maximum = general.MAX_NUM_PARTIZIONI + 1;

				pb1.Value = 1;



				byte[] blocco = new byte[2];

				// The pointer is two bytes, low byte first.
				ret = read_d_d(ref blocco, 2, mappaRam.k_sw_str_aree, 2, 0, 0, PortaSeriale, 0);



				if (ret == 0)

				{

					// Example: pointer bytes 0x00, 0x40 with k = 0x010000 give address 0x014000.
					// The result is stored in mappaRam.descrizioni_aree and recomputed on every
					// call.
					mappaRam.descrizioni_aree = blocco[0] + (blocco[1] << 8) + k;



					ret = read_d_d(ref blocco_temp, mappaRam.MAX_NUM_DESCRIZIONI_AREE, mappaRam.descrizioni_aree, mappaRam.MAX_NUM_DESCRIZIONI_AREE, 0xff, 0, PortaSeriale, 0);



					if (ret == 0)

					{

                                            for (byte g = 0; g < general.MAX_NUM_PARTIZIONI; g++)

						{

							// Description g is the 16 bytes at offset g * 16, converted by
							// MyGetString.
							_ram.Descrizioni.aree[g].descrizione = MyGetString(blocco_temp, g * 0x10, 0x10);

							pb1.Value++;

						}



					}

					else

					{

						MessaggioErrore("{0x0306}", ret, 0);

						pb1.Visible = false;

						return false;

					}

				}

				else

				{

					MessaggioErrore("{0x0307}", ret, 0);

					pb1.Visible = false;

					return false;

				}

				pb1.Visible = false;



			}

			else

			{

				// Single-record path: only one 16-byte description is transferred.
				byte[] blocco_temp = new byte[0x10];

				pb1.Visible = true;

				pb1.Minimum = 0;

				pb1.Maximum = 3;

				pb1.Value = 0;



				byte[] blocco = new byte[2];

				pb1.Value = 1;



				ret = read_d_d(ref blocco, 2, mappaRam.k_sw_str_aree, 2, 0, 0, PortaSeriale, 0);



				if (ret == 0)

				{

					mappaRam.descrizioni_aree = blocco[0] + (blocco[1] << 8) + k;

					// Address is the base plus 16 * quale; for example, quale 5 reads at base +
					// 0x50.
					ret = read_d_d(ref blocco_temp, 0x10, mappaRam.descrizioni_aree + (0x10 * quale), 0x10, 0xff, 0, PortaSeriale, 0);

					pb1.Value = 2;

					if (ret == 0)

					{

						_ram.Descrizioni.aree[quale].descrizione = MyGetString(blocco_temp, 0, 0x10);

						pb1.Value = 3;

					}

					else

					{

						MessaggioErrore("{0x0308}", ret, 0);

						pb1.Visible = false;

						return false;

					}

				}

				else

				{

					MessaggioErrore("{0x0309}", ret, 0);

					pb1.Visible = false;

					return false;

				}

				pb1.Visible = false;

			}

			return true;

		}



// ----------------------------------------------------------------

//- scrive le descrizioni delle aree nella ram, in base al tipo di prodotto

// ----------------------------------------------------------------

		public bool ScriviDescrizioniAree(ref general.Tag_RAM_Globale  _ram, int quale, ref ToolStripProgressBar pb1)

		{

			// Writes area descriptions. Each description is turned into 16 bytes by MyGetBytes.
			// The pointer at k_sw_str_aree is then read to find the base, and the bytes are
			// written there. If the pointer read fails, nothing is written.
			byte ret = 0xff;

			int k = 0;



			if (PortaSeriale == PORTA_SERIALE_NULLA)

				return false;



			// Same firmware/model rule for k as in LeggiDescrizioniAree, so reads and writes
			// address the same area.
			if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2)

				k = 0x010000;

			if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2))

				k = 0x010000;



			if (quale == 0xffff)

			{

				byte[] blocco_temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_AREE];

				byte[] buffer = new byte[16];



				pb1.Visible = true;

				pb1.Minimum = 0;

				pb1.Maximum = general.MAX_NUM_PARTIZIONI + 1;

				pb1.Value = 0;



                                for (byte g = 0; g < general.MAX_NUM_PARTIZIONI; g++)
				{

					// Description g fills bytes g * 16 to g * 16 + 15 of the block.
					buffer = MyGetBytes(_ram.Descrizioni.aree[g].descrizione, 16);

					for (byte h = 0; h < 16; h++)

						blocco_temp[(0x10 * g) + h] = buffer[h];

					pb1.Value += 1;

				}

				byte[] blocco = new byte[2];

				// The pointer is read again here rather than reusing mappaRam.descrizioni_aree, so
				// a write does not depend on an earlier read call.
				ret = read_d_d(ref blocco, 2, mappaRam.k_sw_str_aree, 2, 0, 0, PortaSeriale, 0);



				if (ret == 0)

				{



					mappaRam.descrizioni_aree = blocco[0] + (blocco[1] << 8) + k;

					// All descriptions are sent in one write starting at the computed base.
					ret = write_d_d(blocco_temp, mappaRam.MAX_NUM_DESCRIZIONI_AREE, mappaRam.descrizioni_aree, mappaRam.MAX_NUM_DESCRIZIONI_AREE, 0xff, 0, PortaSeriale, 0);

					pb1.Value += 1;

					pb1.Visible = false;



					if (ret == 0)

					{

						return true;

					}

					else

					{

						pb1.Visible = false;

						MessaggioErrore("{0x0310}", ret, 1);

						return false;

					}

				}

				else

				{

					pb1.Visible = false;

					MessaggioErrore("{0x0311}", ret, 1);

					return false;

				}

			}

			else

			{

				byte[] buffer = new byte[16];

				pb1.Visible = true;

				pb1.Minimum = 0;



				pb1.Maximum = 2;

				pb1.Value = 0;



				// Only description quale is converted, to exactly 0x10 bytes.
				buffer = MyGetBytes(_ram.Descrizioni.aree[quale].descrizione, 0x10);



				pb1.Value = 1;

				byte[] blocco = new byte[2];

				ret = read_d_d(ref blocco, 2, mappaRam.k_sw_str_aree, 2, 0, 0, PortaSeriale, 0);



				if (ret == 0)

				{

					mappaRam.descrizioni_aree = blocco[0] + (blocco[1] << 8) + k;

					// The single description is written at base + 16 * quale, the same address
					// LeggiDescrizioniAree reads.
					ret = write_d_d(buffer, 0x10, mappaRam.descrizioni_aree + (0x10 * quale), 0x10, 0xff, 0, PortaSeriale, 0);

					pb1.Value = 2;

					pb1.Visible = false;



					if (ret == 0)

					{

						return true;

					}

					else

					{

						pb1.Visible = false;

						MessaggioErrore("{0x0312}", ret, 1);

						return false;

					}

				}

				else

				{

					pb1.Visible = false;

					MessaggioErrore("{0x0313}", ret, 1);

					return false;

				}

			}

		}



// ----------------------------------------------------------------

//- legge le descrizioni delle zone da ram, in base al tipo di prodotto

// ----------------------------------------------------------------

		public bool LeggiDescrizioniZone(ref general.Tag_RAM_Globale  _ram, int quale, ref ToolStripProgressBar pb1)

		{

			// Zone counterpart of LeggiDescrizioniAree. It reads the pointer at k_sw_str_zone and
			// keeps one 16-byte description per terminal, up to MAX_NUM_TERMINALI. The computed
			// base is stored in mappaRam.descrizioni_zone.
			byte ret = 0xff;

			int k = 0;



			if (PortaSeriale == PORTA_SERIALE_NULLA) {return false;}



			// The firmware/model rule for the 0x010000 offset is the same as for areas.
			if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2)

				k = 0x010000;

			if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2))

				k = 0x010000;



			if (quale == 0xffff)

			{

				byte[] blocco_temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_ZONE];



				pb1.Visible = true;

				pb1.Minimum = 0;

				// The extra step again accounts for the pointer read, and Value starts at 1.
				pb1.Maximum = (int)general.MAX_NUM_TERMINALI + 1;

				pb1.Value = 1;



				byte[] blocco = new byte[2];

				ret = read_d_d(ref blocco, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);



				if (ret == 0)

				{

					// Base = 16-bit pointer, low byte first, plus k, as for areas.
					mappaRam.descrizioni_zone = blocco[0] + (blocco[1] << 8) + k;



					ret = read_d_d(ref blocco_temp, mappaRam.MAX_NUM_DESCRIZIONI_ZONE, mappaRam.descrizioni_zone, mappaRam.MAX_NUM_DESCRIZIONI_ZONE, 0xff, 0, PortaSeriale, 0);



					if (ret == 0)

					{

                                            for (byte g = 0; g < general.MAX_NUM_TERMINALI; g++)
						{

							// Zone g is taken from offset g * 16 of the block.
							_ram.Descrizioni.zone[g].descrizione = MyGetString(blocco_temp, g * 0x10, 0x10);

							pb1.Value++;

						}



					}

					else

					{

						MessaggioErrore("{0x0314}", ret, 0);

						pb1.Visible = false;

						return false;

					}

				}

				else

				{

					MessaggioErrore("{0x0315}", ret, 0);

					pb1.Visible = false;

					return false;

				}

				pb1.Visible = false;



			}

			else

			{

				byte[] blocco_temp = new byte[0x10];

				pb1.Visible = true;

				pb1.Minimum = 0;

				pb1.Maximum = 3;

				pb1.Value = 0;



				byte[] blocco = new byte[2];

				pb1.Value = 1;



				ret = read_d_d(ref blocco, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);



				if (ret == 0)

				{

					mappaRam.descrizioni_zone = blocco[0] + (blocco[1] << 8) + k;



					// Single zone read at base + 16 * quale.
					ret = read_d_d(ref blocco_temp, 0x10, mappaRam.descrizioni_zone + (0x10 * quale), 0x10, 0xff, 0, PortaSeriale, 0);



					pb1.Value = 2;

					if (ret == 0)

					{

						_ram.Descrizioni.zone[quale].descrizione = MyGetString(blocco_temp, 0, 0x10);

						pb1.Value = 3;

					}

					else

					{

						MessaggioErrore("{0x0316}", ret, 0);

						pb1.Visible = false;

						return false;

					}

				}

				else

				{

					MessaggioErrore("{0x0317}", ret, 0);

					pb1.Visible = false;

					return false;

				}

				pb1.Visible = false;

			}



			return true;

		}



// ----------------------------------------------------------------

//- scrive le descrizioni delle zone nella ram, in base al tipo di prodotto

// ----------------------------------------------------------------

		public bool ScriviDescrizioniZone(ref general.Tag_RAM_Globale  _ram, int quale, ref ToolStripProgressBar pb1)

		{

			// Writes zone descriptions. It packs 16 bytes per terminal, reads the pointer at
			// k_sw_str_zone, then writes either the whole block or only the 16 bytes of zone
			// quale.
			byte ret = 0xff;

			int k = 0;



			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;



			if ((_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1") && _cliente.Modello == 2)

				k = 0x010000;

			if (_cliente.Firmware.Substring(0, 3) == "6.0" && (_cliente.Modello == 1 || _cliente.Modello == 2))

				k = 0x010000;



			if (quale == 0xffff)

			{

				byte[] blocco_temp = new byte[mappaRam.MAX_NUM_DESCRIZIONI_ZONE];

				byte[] buffer = new byte[16];



				pb1.Visible = true;

				pb1.Minimum = 0;

				pb1.Maximum = (int)general.MAX_NUM_TERMINALI + 1;

				pb1.Value = 0;

				for (byte g = 0; g < general.MAX_NUM_TERMINALI; g++)
				{

					// Each zone description is converted to 16 bytes and copied to offset g * 16.
					buffer = MyGetBytes(_ram.Descrizioni.zone[g].descrizione, 16);

					for (byte h = 0; h < 16; h++)

						blocco_temp[(0x10 * g) + h] = buffer[h];



					pb1.Value += 1;

				}



				byte[] blocco = new byte[2];

				// A failed pointer read returns before any write, leaving the device unchanged.
				ret = read_d_d(ref blocco, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);



				if (ret == 0)

				{

					mappaRam.descrizioni_zone = blocco[0] + (blocco[1] << 8) + k;

					// The block write starts at the freshly computed base; the bar is hidden
					// before the result is checked.
					ret = write_d_d(blocco_temp, mappaRam.MAX_NUM_DESCRIZIONI_ZONE, mappaRam.descrizioni_zone, mappaRam.MAX_NUM_DESCRIZIONI_ZONE, 0xff, 0, PortaSeriale, 0);

					pb1.Value += 1;

					pb1.Visible = false;

					if (ret == 0)

					{

						return true;

					}

					else

					{

						pb1.Visible = false;

						MessaggioErrore("{0x0318}", ret, 1);

						return false;

					}

				}

				else

				{

					pb1.Visible = false;

					MessaggioErrore("{0x0319}", ret, 1);

					return false;

				}

			}

			else

			{

				byte[] buffer = new byte[16];

				pb1.Visible = true;

				pb1.Minimum = 0;



				pb1.Maximum = 2;

				pb1.Value = 0;



				buffer = MyGetBytes(_ram.Descrizioni.zone[quale].descrizione);



				pb1.Value = 1;

				byte[] blocco = new byte[2];

				ret = read_d_d(ref blocco, 2, mappaRam.k_sw_str_zone, 2, 0, 0, PortaSeriale, 0);



				if (ret == 0)

				{

					mappaRam.descrizioni_zone = blocco[0] + (blocco[1] << 8) + k;

					// Single zone written at base + 16 * quale, matching the address used by
					// LeggiDescrizioniZone.
					ret = write_d_d(buffer, 0x10, mappaRam.descrizioni_zone + (0x10 * quale), 0x10, 0xff, 0, PortaSeriale, 0);

					pb1.Value = 2;

					pb1.Visible = false;

					if (ret == 0)

					{

						return true;

					}

					else

					{

						pb1.Visible = false;

						MessaggioErrore("{0x0320}", ret, 1);

						return false;

					}

				}

				else

				{

					pb1.Visible = false;

					MessaggioErrore("{0x0321}", ret, 1);

					return false;

				}

			}

		}

	}

}
