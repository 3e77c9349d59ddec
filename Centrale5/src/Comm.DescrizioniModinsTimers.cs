/*
 * Moves 16-byte descriptions for insertion modules, timers, superkeys and programmable events
 * between the global RAM image and the panel over the serial port. It also has small helpers for
 * addressing video sensors, sending a command and reading a terminal release value. Each
 * descriptions method takes an index, where 0xFFFF selects the whole table. Except for superkeys,
 * each first reads a two-byte little-endian pointer to the table, adds a firmware-dependent Shift,
 * stores the result in a mappaRam field, and only then does the bulk or single-entry transfer.
 * Entry n sits at that address plus 16 × n, so a table is packed or unpacked 16 bytes at a time.
 * Once a method shows the progress bar it hides it again on every return path, and it reports
 * failures through MessaggioErrore, passing 0 as the last argument for reads and 1 for writes.
 */
using System;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;

using globaldef;
using myLib;

namespace Centrale5
{
	partial class Comm
	{
		/// <summary>
		/// Reads into _ram.Descrizioni.modins either every entry (quale == 0xFFFF) or only entry
		/// quale. It returns false on a null port or any failed read, and true otherwise.
		/// </summary>
		public Boolean LeggiDescrizioniModins(ref general.Tag_RAM_Globale _ram, Int32 quale,ref ToolStripProgressBar pb1)
		{
			Byte errore = 255;
			
			// Shift is added to the 16-bit pointer read from the panel so that addresses above
			// 0xFFFF can be reached. It becomes 0x10000 for firmware prefixes 3.0, 4.0, 5.0 or 5.1
			// with Modello 2, and for 6.0 with Modello 1 or 2; otherwise it stays 0. Firmware
			// needs at least three characters, or Substring throws ArgumentOutOfRangeException.
			Int32 Shift = 0;
            System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
			
			// With no port selected it returns false before touching the progress bar or the
			// firmware string.
			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
			
			
			// Se C4 3.0 o superiore modello 5 e sistema in KSU il rispettivo Addr Delta
			if (((_cliente.Firmware.Substring(0,3)=="3.0") | (_cliente.Firmware.Substring(0,3)=="4.0") 
				| ((_cliente.Firmware.Substring(0,3)=="5.0") | (_cliente.Firmware.Substring(0,3) == "5.1"))
			    ) 
			    && (_cliente.Modello == 2)) Shift=0x10000;
            // The non-short-circuit & and | evaluate every comparison. This test can only raise
            // Shift to 0x10000, never lower it, so it cannot undo the test above.
            if (_cliente.Firmware.Substring(0, 3) == "6.0" & (_cliente.Modello == 1 | _cliente.Modello == 2)) Shift = 0x10000;
            
			// 0xFFFF is the whole-table sentinel. Any other value is used directly as an index
			// into modins and as an offset into the panel table, so it must be a valid entry
			// number.
			if (quale == 0xFFFF)
			{
				// DatiModins first receives the two pointer bytes and is then overwritten by the
				// full table read, so the pointer has to be decoded between the two reads.
				Byte[] DatiModins = new  Byte[mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS];	// descrizioni moduli inserimenti

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				// One step per description, so the loop below brings the bar exactly to Maximum.
				pb1.Maximum = (Int32)general.MAX_NUM_MODI_INS;
				pb1.Value = 0;
				Byte[] Buffer = new Byte[2];

				//legge l'indirizzo delle descrizioni
				errore = read_d_d(ref DatiModins, 2, mappaRam.k_sw_str_mod_ins, 2, 0, 0, PortaSeriale, 0);
				if (errore == 0)
				{
					// Little-endian pointer plus Shift: bytes 0x34, 0x12 with Shift 0x10000 give
					// 0x11234. The value is also kept in mappaRam.descrizioni_mod_ins.
					mappaRam.descrizioni_mod_ins = DatiModins[0]+(DatiModins[1]<<8) + Shift;
					// The whole table comes back in one transfer and the loop below slices it.
					errore = read_d_d(ref DatiModins, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, mappaRam.descrizioni_mod_ins, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, 0xFF, 0, PortaSeriale, 0);
					if (errore == 0)
					{
						for (Byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
						{
							// Entry i occupies bytes 16·i to 16·i+15; for example, entry 2 is
							// bytes 32–47. DatiModins must hold 16 × MAX_NUM_MODI_INS bytes for
							// every slice to lie inside it.
							_ram.Descrizioni.modins[i].descrizione = MyGetString(DatiModins, i * 16, 16);
							pb1.Value++;
						}
					}
					else 
					{
						// A table-read failure reports 0x0378 while a pointer-read failure reports
						// 0x0379. Both hide the bar before returning false.
						MessaggioErrore("{0x0378}", errore, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore("{0x0379}", errore, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			else	//legge solo QUELLO
			{
				// The single-entry path reuses this 16-byte buffer for the 2-byte pointer read and
				// then for the entry, so the pointer is decoded in between.
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				Byte[] Buffer2 = new Byte[2];
				
				//legge l'indirizzo delle descrizioni
				errore = read_d_d(ref Buffer, 2, mappaRam.k_sw_str_mod_ins, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					mappaRam.descrizioni_mod_ins = Buffer[0] + (Buffer[1] << 8) + Shift;
					// Entry quale lies 16 × quale bytes past the table start. With the table at
					// 0x11234, quale 3 reads 0x11264 through 0x11273.
					errore = read_d_d(ref Buffer, 16, mappaRam.descrizioni_mod_ins + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
					// The bar reaches 1 even when the transfer failed; the error branch then hides
					// it.
					pb1.Value = 1;
					if (errore == 0)
					{
						_ram.Descrizioni.modins[quale].descrizione = MyGetString(Buffer, 0, 16);
						pb1.Value = 2;
					}
					else 
					{
						MessaggioErrore("{0x0380}", errore, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore("{0x0381}", errore, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			
			return true;
		
		}
		/// <summary>
		/// Writes modins descriptions to the panel, either all of them (quale == 0xFFFF) or only
		/// entry quale. It reads the table pointer from the panel on each call and returns true
		/// only when the write succeeds.
		/// </summary>
		public Boolean ScriviDescrizioniModins(ref general.Tag_RAM_Globale _ram, Int32 quale,ref ToolStripProgressBar pb1)
		{
			Byte errore = 255;
			System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
			Int32 Shift = 0;
			
			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			// Se C4 3.0 o superiore modello 5 e sistema in KSU il rispettivo Addr Delta
			if (((_cliente.Firmware.Substring(0,3)=="3.0") | (_cliente.Firmware.Substring(0,3)=="4.0") |
				((_cliente.Firmware.Substring(0,3) == "5.0") | (_cliente.Firmware.Substring(0, 3) == "5.1"))
				) 
			    && (_cliente.Modello == 2)) Shift=0x10000;
            if (_cliente.Firmware.Substring(0, 3) == "6.0" & (_cliente.Modello == 1 | _cliente.Modello == 2)) Shift = 0x10000;
			
			if (quale == 0xFFFF)
			{
				Byte[] DatiModins = new  Byte[mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS];	// descrizioni moduli inserimenti
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				// One step per packed description, plus one for the final write.
				pb1.Maximum = (Int32)general.MAX_NUM_MODI_INS + 1;
				pb1.Value = 0;

				// Trasferimento in DatiModins
				for (Byte i=0; i<general.MAX_NUM_MODI_INS;i++)
				{
					// MyGetBytes yields 16 bytes that are copied into slot 16·i..16·i+15; entry 1
					// fills bytes 16–31. Packing happens before any serial traffic, so a failed
					// pointer read leaves the panel unchanged.
					Buffer = MyGetBytes(_ram.Descrizioni.modins[i].descrizione, 16);
					for (Byte j = 0; j < 16; j++) DatiModins[(16 * i) + j] = Buffer[j];
					pb1.Value += 1;
				}

				//legge l'indirizzo delle descrizioni
				Byte[] BufferAddr = new Byte[2];
				errore = read_d_d(ref BufferAddr, 2, mappaRam.k_sw_str_mod_ins, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					mappaRam.descrizioni_mod_ins = BufferAddr[0] + (BufferAddr[1] << 8) + Shift;
					// One write sends the whole packed table, starting at the pointed address.
					errore = write_d_d(DatiModins, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, mappaRam.descrizioni_mod_ins, mappaRam.MAX_NUM_DESCRIZIONI_MOD_INS, 0xFF, 0, PortaSeriale, 0);
					pb1.Value += 1;
					// The bar is hidden before the result is checked, so both outcomes leave it
					// hidden.
					pb1.Visible = false;
					if (errore == 0)
					{
						return true;
					}
					else 
					{
						// Write failures pass 1 as the last argument, while the read methods pass
						// 0.
						MessaggioErrore("{0x0382}", errore, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false ;
					MessaggioErrore("{0x0383}", errore, 1);
					return false;
				}
			}
			else	//scrive solo QUELLO
			{
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
                // Only this one description is converted; the other entries in the panel table are
                // not written.
                Buffer = MyGetBytes(_ram.Descrizioni.modins[quale].descrizione, 16);
				pb1.Value = 1;

				//legge l'indirizzo delle descrizioni
				Byte[] BufferAddr = new Byte[2];
				errore = read_d_d(ref BufferAddr, 2, mappaRam.k_sw_str_mod_ins, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					// This overwrites mappaRam.descrizioni_mod_ins with the freshly read pointer,
					// in the same way as the read path.
					mappaRam.descrizioni_mod_ins = BufferAddr[0] + (BufferAddr[1] << 8) + Shift;
					// Writes just the 16 bytes of entry quale, at the pointer plus 16 × quale.
					errore = write_d_d(Buffer, 16, mappaRam.descrizioni_mod_ins + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
					pb1.Value = 2;
					pb1.Visible = false;
					if (errore == 0)
					{
						return true;
					}
					else 
					{
						MessaggioErrore("{0x0384}", errore, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false ;
					MessaggioErrore("{0x0385}", errore, 1);
					return false;
				}
			}
		}
		/// <summary>
		/// Same flow as LeggiDescrizioniModins but for _ram.Descrizioni.timers. The pointer comes
		/// from mappaRam.k_sw_str_timers and the decoded address is stored in
		/// mappaRam.descrizioni_timers.
		/// </summary>
		public Boolean LeggiDescrizioniTimers(ref general.Tag_RAM_Globale _ram, Int32 quale,ref ToolStripProgressBar pb1)
		{
			Byte errore = 255;
			
			Int32 Shift = 0;
			System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
			
			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
						
			// Se C4 3.0 o superiore modello 5 e sistema in KSU il rispettivo Addr Delta
			if (((_cliente.Firmware.Substring(0,3)=="3.0") | (_cliente.Firmware.Substring(0,3)=="4.0") | 
				((_cliente.Firmware.Substring(0,3) == "5.0") | (_cliente.Firmware.Substring(0, 3) == "5.1"))
				) 
			    && (_cliente.Modello == 2)) Shift=0x10000;
            if (_cliente.Firmware.Substring(0, 3) == "6.0" & (_cliente.Modello == 1 | _cliente.Modello == 2)) Shift = 0x10000;
			
			if (quale == 0xFFFF)
			{
				Byte[] Dati = new  Byte[mappaRam.MAX_NUM_DESCRIZIONI_TIMERS];	// descrizioni timers

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = (Int32)general.MAX_NUM_TIMERS;
				pb1.Value = 0;
				Byte[] Buffer = new Byte[2];

				//legge l'indirizzo delle descrizioni
				errore = read_d_d(ref Dati, 2, mappaRam.k_sw_str_timers, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					// The pointer is decoded as little-endian plus Shift before the full read
					// reuses Dati.
					mappaRam.descrizioni_timers = Dati[0]+(Dati[1]<<8) + Shift;
					errore = read_d_d(ref Dati, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, mappaRam.descrizioni_timers, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, 0, PortaSeriale, 0);
					if (errore == 0)
					{
						for (Byte i=0; i < general.MAX_NUM_TIMERS; i++)
						{
							// Entry i is filled only if its 16 bytes end inside Dati, that is,
							// when Dati.Length >= 16·i + 16. Entries beyond that keep their
							// previous text, but the bar still advances.
							if (Dati.Length>=((i*16)+16)) _ram.Descrizioni.timers[i].descrizione = MyGetString(Dati, i * 16, 16);
							pb1.Value++;
						}
					}
					else 
					{
						MessaggioErrore("{0x0386}", errore, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore("{0x0387}", errore, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			else	//legge solo QUELLO
			{
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				Byte[] Buffer2 = new Byte[2];

				errore = read_d_d(ref Buffer, 2, mappaRam.k_sw_str_timers, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					// Decoded before the next read overwrites the first bytes of Buffer.
					mappaRam.descrizioni_timers = Buffer[0] + (Buffer[1] << 8) + Shift;
					// quale 0 reads the first 16 bytes at the table address itself.
					errore = read_d_d(ref Buffer, 16, mappaRam.descrizioni_timers + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
					pb1.Value = 1;
					if (errore == 0)
					{
						_ram.Descrizioni.timers[quale].descrizione = MyGetString(Buffer, 0, 16);
						pb1.Value = 2;
					}
					else 
					{
						MessaggioErrore("{0x0388}", errore, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore("{0x0389}", errore, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			return true;
		}
		/// <summary>
		/// Writes timer descriptions the same way ScriviDescrizioniModins does, packing from
		/// _ram.Descrizioni.timers and resolving the address through mappaRam.k_sw_str_timers.
		/// </summary>
		public Boolean ScriviDescrizioniTimers(ref general.Tag_RAM_Globale _ram, Int32 quale,ref ToolStripProgressBar pb1)
		{
			Byte errore = 255;
			System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
			Int32 Shift = 0;
			
			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;
			
			
			// Se C4 3.0 o superiore modello 5 e sistema in KSU il rispettivo Addr Delta
			if (((_cliente.Firmware.Substring(0,3)=="3.0") | (_cliente.Firmware.Substring(0,3)=="4.0") | 
				((_cliente.Firmware.Substring(0,3) == "5.0") | (_cliente.Firmware.Substring(0, 3) == "5.1"))
				) 
			    && (_cliente.Modello == 2)) Shift=0x10000;
            if (_cliente.Firmware.Substring(0, 3) == "6.0" & (_cliente.Modello == 1 | _cliente.Modello == 2)) Shift = 0x10000;

            if (quale == 0xFFFF)
			{
				Byte[] Dati = new  Byte[mappaRam.MAX_NUM_DESCRIZIONI_TIMERS];	// descrizioni timers
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = (Int32)general.MAX_NUM_TIMERS + 1;
				pb1.Value = 0;

				// Trasferimento in DatiTimers
				for (Byte i=0; i<general.MAX_NUM_TIMERS;i++)
				{
					Buffer = MyGetBytes(_ram.Descrizioni.timers[i].descrizione, 16);
					// Dati must be at least 16 × MAX_NUM_TIMERS bytes long, or this indexing
					// throws IndexOutOfRangeException.
					for (Byte j = 0; j < 16; j++) Dati[(16 * i) + j] = Buffer[j];
					pb1.Value += 1;
				}
				
				//legge l'indirizzo delle descrizioni
				Byte[] BufferAddr = new Byte[2];
				errore = read_d_d(ref BufferAddr, 2, mappaRam.k_sw_str_timers, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					mappaRam.descrizioni_timers = BufferAddr[0] + (BufferAddr[1] << 8) + Shift;
					// The full table goes out in one write, after the pointer has been resolved.
					errore = write_d_d(Dati, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, mappaRam.descrizioni_timers, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, 0, PortaSeriale, 0);
					pb1.Value += 1;
					pb1.Visible = false;
					if (errore == 0)
					{
						return true;
					}
					else 
					{
						MessaggioErrore("{0x0390}", errore, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore("{0x0391}", errore, 1);
					return false;
				}
			}
			else	//scrive solo QUELLO
			{
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				Buffer = MyGetBytes(_ram.Descrizioni.timers[quale].descrizione,16);
				pb1.Value = 1;

				//legge l'indirizzo delle descrizioni
				Byte[] BufferAddr = new Byte[2];
				errore = read_d_d(ref BufferAddr, 2, mappaRam.k_sw_str_timers, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					mappaRam.descrizioni_timers = BufferAddr[0] + (BufferAddr[1] << 8) + Shift;
					// Only the 16 bytes of entry quale are sent.
					errore = write_d_d(Buffer, 16, mappaRam.descrizioni_timers + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
					pb1.Value = 2;
					pb1.Visible = false;
					if (errore == 0)
					{
						return true;
					}
					else 
					{
						MessaggioErrore("{0x0392}", errore, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore("{0x0393}", errore, 1);
					return false;
				}
			}
		}
		/// <summary>
		/// Reads superkey descriptions with no pointer lookup and no Shift, using the address
		/// already held in mappaRam.descrizioni_superkeys. The full path fills exactly three
		/// entries.
		/// </summary>
		public Boolean LeggiDescrizioniSuperkeys(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar pb1)
		{
			Byte errore = 255;

			System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			if (quale == 0xFFFF)
			{
				Byte[] Dati = new Byte[mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS];	// descrizioni superkeys

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				// Three steps, one per superkey entry.
				pb1.Maximum = 3;
				pb1.Value = 0;

				errore = read_d_d(ref Dati, mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS, mappaRam.descrizioni_superkeys, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, 0, PortaSeriale, 0);
				if (errore == 0)
				{
					// The count is fixed at three entries: bytes 0–15, 16–31 and 32–47 of Dati.
					for (Byte i = 0; i < 3; i++)
					{
						_ram.Descrizioni.superkeys[i].descrizione = MyGetString(Dati, i * 16, 16);
						pb1.Value++;
					}
				}
				else
				{
					MessaggioErrore("{0x0394}", errore, 0);
					pb1.Visible = false;
					return false;
				}
				
				pb1.Visible = false;
			}
			else	//legge solo QUELLO
			{
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;

				// Entry quale is read at descrizioni_superkeys + 16 × quale; for example, quale 2
				// is 32 bytes past the start.
				errore = read_d_d(ref Buffer, 16, mappaRam.descrizioni_superkeys + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
				pb1.Value = 1;
				if (errore == 0)
				{
					_ram.Descrizioni.superkeys[quale].descrizione = MyGetString(Buffer, 0, 16);
					pb1.Value = 2;
				}
				else
				{
					MessaggioErrore("{0x0395}", errore, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			return true;
		}
		/// <summary>
		/// Writes superkey descriptions straight to mappaRam.descrizioni_superkeys. No pointer is
		/// read, so each path makes a single serial transfer.
		/// </summary>
		public Boolean ScriviDescrizioniSuperkeys(ref general.Tag_RAM_Globale _ram, Int32 quale, ref ToolStripProgressBar pb1)
		{
			Byte errore = 255;
			System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();

			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			if (quale == 0xFFFF)
			{
				Byte[] Dati = new Byte[mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS];	// descrizioni superkeys
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				// The bar starts at 1 here; the three copies and the write then bring it to 5 = 1
				// + 3 + 1.
				pb1.Maximum = 5;
				pb1.Value = 0;

				pb1.Value = 1;
				// Trasferimento in Dati
				for (Byte i = 0; i < 3; i++)
				{
					Buffer = MyGetBytes(_ram.Descrizioni.superkeys[i].descrizione, 16);
					// Dati needs at least 48 bytes to hold the three slots.
					for (Byte j = 0; j < 16; j++) Dati[(16 * i) + j] = Buffer[j];
					pb1.Value += 1;
				}

				errore = write_d_d(Dati, mappaRam.MAX_NUM_DESCRIZIONI_SUPERKEYS, mappaRam.descrizioni_superkeys, mappaRam.MAX_NUM_DESCRIZIONI_TIMERS, 0xFF, 0, PortaSeriale, 0);
				pb1.Value += 1;
				pb1.Visible = false;
				if (errore == 0)
				{
					return true;
				}
				else
				{
					MessaggioErrore("{0x0396}", errore, 1);
					return false;
				}
			}
			else	//scrive solo QUELLO
			{
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				Buffer = MyGetBytes(_ram.Descrizioni.superkeys[quale].descrizione, 16);
				pb1.Value = 1;

					// A failed write still moves the bar to 2 and hides it before the error is
					// reported.
					errore = write_d_d(Buffer, 16, mappaRam.descrizioni_superkeys + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
					pb1.Value = 2;
					pb1.Visible = false;
					if (errore == 0)
					{
						return true;
					}
					else
					{
						MessaggioErrore("{0x0397}", errore, 1);
						return false;
					}
			}
		}
		/// <summary>
		/// Reads programmable-event descriptions. For the firmware prefixes listed below it returns
		/// true with no serial traffic and leaves _ram unchanged. Here only 6.0 with Modello 1 or 2
		/// gets Shift 0x10000.
		/// </summary>
		public Boolean LeggiDescrizioniEvProg(ref general.Tag_RAM_Globale _ram, Int32 quale,ref ToolStripProgressBar pb1)
		{
			Byte errore = 255;
			
			Int32 Shift = 0;
			System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
			
			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			// The short-circuit || stops at the first matching prefix; any prefix not listed goes
			// on to the transfer.
			if ((_cliente.Firmware.Substring(0,3)=="1.0") || (_cliente.Firmware.Substring(0, 3) == "2.0") ||
				(_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0") ||
				(_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") ||
				(_cliente.Firmware.Substring(0, 3) == "5.1"))
				return true;

			// Se C4 3.0 o superiore modello 5 e sistema in KSU il rispettivo Addr Delta
			if (_cliente.Firmware.Substring(0, 3) == "6.0" & (_cliente.Modello == 1 | _cliente.Modello == 2)) Shift = 0x10000;
			
			if (quale == 0xFFFF)
			{
				Byte[] Dati = new  Byte[mappaRam.MAX_NUM_DESCRIZIONI_EVPROG];	// descrizioni eventi programmabili

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = (Int32)general.MAX_NUM_PROGRAMMABILE;
				pb1.Value = 0;
				Byte[] Buffer = new Byte[2];

				//legge l'indirizzo delle descrizioni
				errore = read_d_d(ref Dati, 2, mappaRam.k_sw_str_ev_prog, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					// The address is decoded from the pointer at mappaRam.k_sw_str_ev_prog and
					// kept in mappaRam.descrizioni_evprogr.
					mappaRam.descrizioni_evprogr = Dati[0]+(Dati[1]<<8) + Shift;
					errore = read_d_d(ref Dati, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, mappaRam.descrizioni_evprogr, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, 0xFF, 0, PortaSeriale, 0);
					if (errore == 0)
					{
						for (Byte i=0; i < general.MAX_NUM_PROGRAMMABILE; i++)
						{
							_ram.Descrizioni.eventiprogrammabili[i].descrizione = MyGetString(Dati, i * 16, 16);	// nel caso buffer < di quello che leggo c'è eccezione
							pb1.Value++;
						}
					}
					else 
					{
						// These failures use the same message codes as the timer read failures.
						MessaggioErrore("{0x0386}", errore, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore("{0x0387}", errore, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			else	//legge solo QUELLO
			{
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				Byte[] Buffer2 = new Byte[2];

				errore = read_d_d(ref Buffer, 2, mappaRam.k_sw_str_ev_prog, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					mappaRam.descrizioni_evprogr = Buffer[0] + (Buffer[1] << 8) + Shift;
					// Entry quale is read at descrizioni_evprogr + 16 × quale.
					errore = read_d_d(ref Buffer, 16, mappaRam.descrizioni_evprogr + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
					pb1.Value = 1;
					if (errore == 0)
					{
						_ram.Descrizioni.eventiprogrammabili[quale].descrizione = MyGetString(Buffer, 0, 16);
						pb1.Value = 2;
					}
					else 
					{
						MessaggioErrore("{0x0388}", errore, 0);
						pb1.Visible = false;
						return false;
					}
				}
				else 
				{
					MessaggioErrore("{0x0389}", errore, 0);
					pb1.Visible = false;
					return false;
				}
				pb1.Visible = false;
			}
			return true;
		}
		/// <summary>
		/// Writes programmable-event descriptions behind the same firmware gate as
		/// LeggiDescrizioniEvProg. The listed prefixes return true at once, so the caller sees
		/// success although nothing was sent.
		/// </summary>
		public Boolean ScriviDescrizioniEvProg(ref general.Tag_RAM_Globale _ram, Int32 quale,ref ToolStripProgressBar pb1)
		{
			Byte errore = 255;
			System.Text.ASCIIEncoding ascii = new System.Text.ASCIIEncoding();
			Int32 Shift = 0;
			
			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			if ((_cliente.Firmware.Substring(0, 3) == "1.0") || (_cliente.Firmware.Substring(0, 3) == "2.0") ||
				(_cliente.Firmware.Substring(0, 3) == "2.1") || (_cliente.Firmware.Substring(0, 3) == "3.0") ||
				(_cliente.Firmware.Substring(0, 3) == "4.0") || (_cliente.Firmware.Substring(0, 3) == "5.0") ||
				(_cliente.Firmware.Substring(0, 3) == "5.1"))
				return true;

            // Se C4 3.0 o superiore modello 5 e sistema in KSU il rispettivo Addr Delta
			if (_cliente.Firmware.Substring(0, 3) == "6.0" & (_cliente.Modello == 1 | _cliente.Modello == 2)) Shift = 0x10000;

			if (quale == 0xFFFF)
			{
				Byte[] Dati = new  Byte[mappaRam.MAX_NUM_DESCRIZIONI_EVPROG];	// descrizioni eventi programmabili
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = (Int32)general.MAX_NUM_PROGRAMMABILE + 1;
				pb1.Value = 0;

				// Trasferimento in Dati
				for (Byte i=0; i<general.MAX_NUM_PROGRAMMABILE;i++)
				{
					// Each event description is packed into its 16-byte slot before the pointer is
					// read.
					Buffer = MyGetBytes(_ram.Descrizioni.eventiprogrammabili[i].descrizione, 16);
					for (Byte j = 0; j < 16; j++) Dati[(16 * i) + j] = Buffer[j];
					pb1.Value += 1;
				}
				
				//legge l'indirizzo delle descrizioni
				Byte[] BufferAddr = new Byte[2];
				errore = read_d_d(ref BufferAddr, 2, mappaRam.k_sw_str_ev_prog, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					mappaRam.descrizioni_evprogr = BufferAddr[0] + (BufferAddr[1] << 8) + Shift;
					errore = write_d_d(Dati, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, mappaRam.descrizioni_evprogr, mappaRam.MAX_NUM_DESCRIZIONI_EVPROG, 0xFF, 0, PortaSeriale, 0);
					pb1.Value += 1;
					pb1.Visible = false;
					if (errore == 0)
					{
						return true;
					}
					else 
					{
						// These failures share message codes 0x0390–0x0393 with
						// ScriviDescrizioniTimers.
						MessaggioErrore("{0x0390}", errore, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore("{0x0391}", errore, 1);
					return false;
				}
			}
			else	//scrive solo QUELLO
			{
				Byte[] Buffer = new Byte[16];

				//progressbar
				pb1.Visible = true;
				pb1.Minimum = 0;
				pb1.Maximum = 2;
				pb1.Value = 0;
				Buffer = MyGetBytes(_ram.Descrizioni.eventiprogrammabili[quale].descrizione,16);
				pb1.Value = 1;

				//legge l'indirizzo delle descrizioni
				Byte[] BufferAddr = new Byte[2];
				errore = read_d_d(ref BufferAddr, 2, mappaRam.k_sw_str_ev_prog, 2, 0, 0, PortaSeriale, 0);	// legge l'indirizzo delle descrizioni
				if (errore == 0)
				{
					mappaRam.descrizioni_evprogr = BufferAddr[0] + (BufferAddr[1] << 8) + Shift;
					errore = write_d_d(Buffer, 16, mappaRam.descrizioni_evprogr + 16 * quale, 16, 0xFF, 0, PortaSeriale, 0);
					pb1.Value = 2;
					pb1.Visible = false;
					if (errore == 0)
					{
						return true;
					}
					else 
					{
						MessaggioErrore("{0x0392}", errore, 1);
						return false;
					}
				}
				else 
				{
					pb1.Visible = false;
					MessaggioErrore("{0x0393}", errore, 1);
					return false;
				}
			}
		}

		/// <summary>
		/// Sends a 4-byte frame to COM_VIDEO_ADDR: the sensor number followed by three 0xFF bytes.
		/// It returns true when the write succeeds. FineIndirizzaSensoriVideo is the counterpart
		/// that writes to COM_VIDEO_ADDR_END.
		/// </summary>
		public Boolean IndirizzaSensoriVideo(Byte NSensore)
		{
			Byte errore = 255;
			Byte[] Buffer = new Byte[4];

			Buffer[0] = NSensore;
			Buffer[1] = 0xFF;
			Buffer[2] = 0xFF;
			Buffer[3] = 0xFF;

			// The buffer is filled before this check, but nothing is sent on a null port.
			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			errore = write_d_d(Buffer, 4, COM_VIDEO_ADDR, 4, 0, 0, PortaSeriale, 0);
			if (errore == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0398}", errore, 1);
				return false;
			}
		}
		/// <summary>
		/// Writes four 0xFF bytes to COM_VIDEO_ADDR_END and reports failure with the same code as
		/// IndirizzaSensoriVideo.
		/// </summary>
		public Boolean FineIndirizzaSensoriVideo()
		{
			Byte errore = 255;
			Byte[] Buffer = new Byte[4];

			Buffer[0] = 0xFF;
			Buffer[1] = 0xFF;
			Buffer[2] = 0xFF;
			Buffer[3] = 0xFF;

			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			errore = write_d_d(Buffer, 4, COM_VIDEO_ADDR_END, 4, 0, 0, PortaSeriale, 0);
			if (errore == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0398}", errore, 1);
				return false;
			}
		}
		/// <summary>
		/// Returns a byte rather than a Boolean. It returns 0 when IsBitSet16 reports bit NSensore
		/// set in the first word of the video presence table, and 1 otherwise, including on a null
		/// port or a failed read.
		/// </summary>
		public Byte VerificaIndirizzamentoSensoreVideo(Byte NSensore)
		{
			UInt16 tmp = 0;
			Byte errore = 255;
			Byte[] Buffer = new Byte[mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI];

			if (PortaSeriale == PORTA_SERIALE_NULLA) return 1;

			errore = read_d_d(ref Buffer, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, mappaRam.eep_video_presenti, mappaRam.MAX_NUM_STRUCT_SENSORIVIDEO_PRESENTI, 0xFF, 0, PortaSeriale, 0);
			if (errore == 0)
			{
				// Only the first two bytes are used, low byte first: 0x05, 0x01 give tmp 0x0105.
				tmp = (UInt16)(Buffer[0] + (Buffer[1] << 8));
				if (myLib.general.IsBitSet16(tmp, NSensore)) return 0; else return 1;
			}
			else
			{
				return 1;
			}
		}

		/// <summary>
		/// Writes two zero bytes at address quale. Only Dati[0] and Dati[1] of the ten-byte array
		/// are sent.
		/// </summary>
		public Boolean InviaComando(Int32 quale)
		{
			Byte errore = 255;
			Byte[] Dati = new Byte[10];

			Dati[0] = 0;
			Dati[1] = 0;

			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			errore = write_d_d(Dati, 2, quale, 2, 0, 0, PortaSeriale, 0);
			if (errore == 0)
			{
				return true;
			}
			else
			{
				MessaggioErrore("{0x0398}", errore, 1);	//errore comunicazione
				return false;
			}
		}
		/// <summary>
		/// Checks OrdDevice against a presence table. Device 1 tests a 16-bit word read from
		/// eep_tast_presenti and Device 2 a 64-bit word read from eep_exp_presenti. Any other
		/// Device, a null port or a failed read gives false.
		/// </summary>
		private Boolean isInConfigurazione(Int32 Device,Int32 OrdDevice)
		{
			Byte errore = 255;				// risposta colloquio
			Byte[] Dati = null;			// dati
			
			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			switch (Device)
			{
				case 1:
					Dati = new  Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];	// dati
					errore=read_d_d(ref Dati, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF, 0,PortaSeriale,0);
					if (errore==0) 
					{
						// BitConverter uses the machine's byte order, which is little-endian on
						// x86 and x64, so this matches the low-byte-first pointers decoded above.
						UInt16 wr=BitConverter.ToUInt16(Dati,0);
						// Convert.ToByte throws OverflowException when OrdDevice is outside 0–255.
						if (myLib.general.IsBitSet16(wr, Convert.ToByte(OrdDevice))) return true; else return false;
					}
					else
					{
						return false;
					}
				case 2:
					// ToUInt64 needs eight bytes from index 0. The array is allocated two bytes
					// longer than the count passed to read_d_d.
					Dati = new  Byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI + 2];	// dati
					errore=read_d_d(ref Dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xFF, 0, PortaSeriale,0);
					if (errore==0) 
					{
						UInt64 wr=BitConverter.ToUInt64(Dati,0);
						if (myLib.general.IsBitSet64(wr, Convert.ToByte(OrdDevice))) return true; else return false;
					}
					else
					{
						return false;
					}
				default:
					return false;
			}
		}
		/// <summary>
		/// Works like isInConfigurazione but against the eep_tast_scomparse and eep_exp_scomparsi
		/// tables, passing 0 instead of 0xFF as the fifth read argument. It returns true when the
		/// check on OrdDevice succeeds.
		/// </summary>
		private Boolean isScomparso(Int32 Device,Int32 OrdDevice)
		{
			Byte errore = 255;				// risposta colloquio
			Byte[] Dati = null;					// dati
			
			if (PortaSeriale == PORTA_SERIALE_NULLA) return false;

			switch (Device)
			{
				case 1:
					Dati = new  Byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE];	// dati
					errore=read_d_d(ref Dati, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, mappaRam.eep_tast_scomparse, mappaRam.MAX_NUM_STRUCT_TASTIERE_SCOMPARSE, 0, 0, PortaSeriale,0);
					if (errore==0) 
					{
						UInt16 wr=BitConverter.ToUInt16(Dati,0);
						if (myLib.general.IsBitSet16(wr, Convert.ToByte(OrdDevice))) return true; else return false;
					}
					else
					{
						return false;
					}
				case 2:
					Dati = new  Byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI + 2];	// dati
					errore=read_d_d(ref Dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, mappaRam.eep_exp_scomparsi, mappaRam.MAX_NUM_STRUCT_EXPANDER_SCOMPARSI, 0, 0, PortaSeriale,0);
					if (errore==0) 
					{
						UInt64 wr=BitConverter.ToUInt64(Dati,0);
						if (myLib.general.IsBitSet64(wr, Convert.ToByte(OrdDevice))) return true; else return false;
					}
					else
					{
						return false;
					}
				default:
					return false;
			}
		}
		/// <summary>
		/// Sets ValoreRelease to byte Terminale of a 5-byte read at 0x448, but only when OrdDevice
		/// passes isInConfigurazione and fails isScomparso. Every other outcome sets 0, including a
		/// null port (both helpers then return false) and a failed read. Terminale must be 0–4, or
		/// the index throws.
		/// </summary>
		public void LeggiValoreReleaseTerminale(Int32 Device, Int32 OrdDevice, Int32 Terminale, ref Byte ValoreRelease)
		{
			Byte[] Buffer = new Byte[5];
			if (isInConfigurazione(Device, OrdDevice))
			{
				if (!isScomparso(Device, OrdDevice))
					{
					// Unlike the other reads here, this passes 3 and the device number as the
					// fifth and sixth arguments.
					Byte errore = read_d_d(ref Buffer, 5, 0x448, 5, 3, Convert.ToByte(OrdDevice), PortaSeriale, 0);
					if (errore == 0)
						ValoreRelease = Buffer[Terminale];
					else ValoreRelease = 0;
				}
				else ValoreRelease = 0;
			}
			else ValoreRelease = 0;
		}
    }
}
