/*
 * Copies alarm-panel programming between a general.Tag_RAM_Globale image and the programming
 * buffer, one pair of read and write methods per section, with read_d_d and write_d_d standing
 * where a panel link would be. Each method packs or unpacks a fixed byte layout at an Address* or
 * mappaRam base and turns the byte status of the buffer call into a bool that is true only for
 * status 0. Most methods take quale: 0xffff (65535) moves the whole section in one call, and any
 * other value moves one record at base + record size × quale. Reads assign into _ram only after a
 * successful call, so a failed read leaves the image as it was. The presence-mask writes for
 * expanders, proxi and wireless expanders read the stored mask first and only set the chosen bit.
 */
using System;
using System.Windows.Forms;
using static Centrale5.general;

namespace Centrale5
{
	// Sezioni della programmazione che MemoryCopy copia tra l'immagine RAM e il buffer di programmazione: le stesse
	// copie dei metodi omonimi di Comm (stessi indirizzi della mappa, stesse strutture), con read_d_d/write_d_d del
	// buffer al posto del collegamento con il pannello; le descrizioni nella zona descrizioni del buffer (Address*).
	public partial class MemoryCopy
	{
		// Il buffer è sempre disponibile: i controlli della porta copiati da Comm passano sempre.
		readonly byte PortaSeriale = 0;

		// Descrizioni Aree: 16 byte per voce da AddressAREE (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// With the sentinel, every area entry is packed into one contiguous block and sent in
			// a single write_d_d call. Any other quale writes just that entry at AddressAREE + 16
			// × quale, so quale 3 lands at AddressAREE + 48. quale is not range-checked: a value
			// past the aree entries fails on the indexer before anything is written.
			if (quale == 0xffff)
			{
				// The block is MAX_NUM_PARTIZIONI × 16 bytes. Entry i fills bytes 16i to 16i+15,
				// so the buffer layout is the array order with no gaps and no header.
				byte[] tmp = new byte[general.MAX_NUM_PARTIZIONI * 16];
				for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
				{
					// The inner loop reads tmp1[0] to tmp1[15], so it depends on MyGetBytes
					// returning at least 16 bytes for any description, long or short.
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.aree[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				// The status byte of write_d_d becomes the result: 0 gives true and any other
				// value gives false. Nothing here restores earlier buffer contents when the write
				// fails.
				return write_d_d(tmp, tmp.Length, AddressAREE, tmp.Length, 0xff) == 0;
			}
			// Single entry: 16 bytes from MyGetBytes go to the entry's own slot, so quale 0 starts
			// at AddressAREE and quale 5 at AddressAREE + 80. Neighbouring entries are not
			// touched.
			return write_d_d(MyGetBytes(_ram.Descrizioni.aree[quale].descrizione, 16), 16, AddressAREE + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// The read mirrors the write: one block read for the sentinel, otherwise one 16-byte
			// entry. Descriptions are assigned only after read_d_d returns 0, so a failed read
			// returns false and keeps every old description.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_PARTIZIONI * 16];
				// read_d_d receives tmp by ref; the loop below slices whatever array tmp refers to
				// after the call, 16 bytes per partition.
				if (read_d_d(ref tmp, tmp.Length, AddressAREE, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
					_ram.Descrizioni.aree[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// Single read: a 16-byte buffer is filled from AddressAREE + 16 × quale and decoded
			// from offset 0, so only the aree entry at quale changes.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressAREE + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.aree[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniAree_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Forwards unchanged, with the same sentinel, offsets and result as
			// ScriviDescrizioniAree; LeggiDescrizioniAree_1 below does the same for the read, and
			// the other _1 methods forward to their plain counterparts in the same way.
			return ScriviDescrizioniAree(ref _ram, quale);
		}

		public bool LeggiDescrizioniAree_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniAree(ref _ram, quale);
		}

		// Descrizioni Chiavi: 16 byte per voce da AddressCHIAVI (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				// The key block is MAX_NUM_CHIAVI × 16 bytes, written in one call from
				// AddressCHIAVI; key i occupies bytes 16i to 16i+15 of it.
				byte[] tmp = new byte[general.MAX_NUM_CHIAVI * 16];
				for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.chiavi[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressCHIAVI, tmp.Length, 0xff) == 0;
			}
			// One key description goes to AddressCHIAVI + 16 × quale, so key 10 lands 160 bytes
			// past the base.
			return write_d_d(MyGetBytes(_ram.Descrizioni.chiavi[quale].descrizione, 16), 16, AddressCHIAVI + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_CHIAVI * 16];
				if (read_d_d(ref tmp, tmp.Length, AddressCHIAVI, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
					_ram.Descrizioni.chiavi[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// Reads only the requested key's 16 bytes; on a non-zero status chiavi[quale] keeps
			// its previous text.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressCHIAVI + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.chiavi[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniChiavi_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return ScriviDescrizioniChiavi(ref _ram, quale);
		}

		public bool LeggiDescrizioniChiavi_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniChiavi(ref _ram, quale);
		}

		// Descrizioni Codici: 16 byte per voce da AddressCODICI (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				// The code block holds MAX_NUM_CODICI entries of 16 bytes, contiguous from
				// AddressCODICI, in the same order as the codici array.
				byte[] tmp = new byte[general.MAX_NUM_CODICI * 16];
				for (int i = 0; i < general.MAX_NUM_CODICI; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.codici[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressCODICI, tmp.Length, 0xff) == 0;
			}
			return write_d_d(MyGetBytes(_ram.Descrizioni.codici[quale].descrizione, 16), 16, AddressCODICI + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_CODICI * 16];
				if (read_d_d(ref tmp, tmp.Length, AddressCODICI, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_CODICI; i++)
					_ram.Descrizioni.codici[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// Single code read at AddressCODICI + 16 × quale; quale 1 reads bytes 16 to 31 of the
			// code zone.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressCODICI + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.codici[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniCodici_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return ScriviDescrizioniCodici(ref _ram, quale);
		}

		public bool LeggiDescrizioniCodici_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniCodici(ref _ram, quale);
		}

		// Descrizioni Expander: 16 byte per voce da AddressEXPANDER (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				// Expander descriptions: MAX_NUM_EXPANDER × 16 bytes from AddressEXPANDER, packed
				// entry by entry with no padding.
				byte[] tmp = new byte[general.MAX_NUM_EXPANDER * 16];
				for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.expander[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressEXPANDER, tmp.Length, 0xff) == 0;
			}
			return write_d_d(MyGetBytes(_ram.Descrizioni.expander[quale].descrizione, 16), 16, AddressEXPANDER + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_EXPANDER * 16];
				if (read_d_d(ref tmp, tmp.Length, AddressEXPANDER, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
					_ram.Descrizioni.expander[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// Only expander quale is read back; the other expander descriptions in _ram are left
			// as they are.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressEXPANDER + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.expander[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniExpander_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return ScriviDescrizioniExpander(ref _ram, quale);
		}

		public bool LeggiDescrizioniExpander_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniExpander(ref _ram, quale);
		}

		// Descrizioni Modins: 16 byte per voce da AddressMODINS (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniModins(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				// Insertion-mode descriptions use MAX_NUM_MODI_INS 16-byte slots from
				// AddressMODINS; slot i begins at byte 16i of the block.
				byte[] tmp = new byte[general.MAX_NUM_MODI_INS * 16];
				for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.modins[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressMODINS, tmp.Length, 0xff) == 0;
			}
			return write_d_d(MyGetBytes(_ram.Descrizioni.modins[quale].descrizione, 16), 16, AddressMODINS + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniModins(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_MODI_INS * 16];
				if (read_d_d(ref tmp, tmp.Length, AddressMODINS, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
					_ram.Descrizioni.modins[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// One mode description is read from AddressMODINS + 16 × quale and decoded from offset
			// 0 of the 16-byte buffer.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressMODINS + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.modins[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniModins_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return ScriviDescrizioniModins(ref _ram, quale);
		}

		public bool LeggiDescrizioniModins_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniModins(ref _ram, quale);
		}

		// Descrizioni Numtel: 16 byte per voce da AddressNUMTEL (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				// The telephone block is MAX_NUM_TELEFONO × 16 bytes from AddressNUMTEL, built
				// from the telefono array in index order.
				byte[] tmp = new byte[general.MAX_NUM_TELEFONO * 16];
				for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.telefono[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressNUMTEL, tmp.Length, 0xff) == 0;
			}
			return write_d_d(MyGetBytes(_ram.Descrizioni.telefono[quale].descrizione, 16), 16, AddressNUMTEL + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_TELEFONO * 16];
				if (read_d_d(ref tmp, tmp.Length, AddressNUMTEL, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
					_ram.Descrizioni.telefono[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// Single telephone read at AddressNUMTEL + 16 × quale; a failed read returns false and
			// keeps telefono[quale] unchanged.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressNUMTEL + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.telefono[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniNumtel_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return ScriviDescrizioniNumtel(ref _ram, quale);
		}

		public bool LeggiDescrizioniNumtel_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniNumtel(ref _ram, quale);
		}

		// Descrizioni Proxi: 16 byte per voce da AddressPROXI (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				// Reader descriptions: MAX_NUM_PROXI entries of 16 bytes packed from AddressPROXI,
				// entry i at byte 16i.
				byte[] tmp = new byte[general.MAX_NUM_PROXI * 16];
				for (int i = 0; i < general.MAX_NUM_PROXI; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.proxi[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressPROXI, tmp.Length, 0xff) == 0;
			}
			return write_d_d(MyGetBytes(_ram.Descrizioni.proxi[quale].descrizione, 16), 16, AddressPROXI + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_PROXI * 16];
				if (read_d_d(ref tmp, tmp.Length, AddressPROXI, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_PROXI; i++)
					_ram.Descrizioni.proxi[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// One reader description from AddressPROXI + 16 × quale, so reader 4 starts 64 bytes
			// past the base.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressPROXI + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.proxi[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniProxi_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return ScriviDescrizioniProxi(ref _ram, quale);
		}

		public bool LeggiDescrizioniProxi_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniProxi(ref _ram, quale);
		}

		// Descrizioni Sirene: 16 byte per voce da AddressSIRENE (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				// Siren descriptions: MAX_NUM_SIRENE × 16 bytes from AddressSIRENE, one contiguous
				// write for the whole set.
				byte[] tmp = new byte[general.MAX_NUM_SIRENE * 16];
				for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.sirene[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressSIRENE, tmp.Length, 0xff) == 0;
			}
			return write_d_d(MyGetBytes(_ram.Descrizioni.sirene[quale].descrizione, 16), 16, AddressSIRENE + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_SIRENE * 16];
				if (read_d_d(ref tmp, tmp.Length, AddressSIRENE, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
					_ram.Descrizioni.sirene[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// One siren description is read from AddressSIRENE + 16 × quale; only sirene[quale] is
			// updated.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressSIRENE + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.sirene[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniSirene_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return ScriviDescrizioniSirene(ref _ram, quale);
		}

		public bool LeggiDescrizioniSirene_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniSirene(ref _ram, quale);
		}

		// Descrizioni Tastiere: 16 byte per voce da AddressTASTIERE (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				// Keypad descriptions: MAX_NUM_TASTIERE × 16 bytes from AddressTASTIERE, keypad i
				// at byte 16i.
				byte[] tmp = new byte[general.MAX_NUM_TASTIERE * 16];
				for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.tastiere[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressTASTIERE, tmp.Length, 0xff) == 0;
			}
			return write_d_d(MyGetBytes(_ram.Descrizioni.tastiere[quale].descrizione, 16), 16, AddressTASTIERE + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_TASTIERE * 16];
				if (read_d_d(ref tmp, tmp.Length, AddressTASTIERE, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
					_ram.Descrizioni.tastiere[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// Single keypad description at AddressTASTIERE + 16 × quale; the other keypads are
			// neither read nor changed.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressTASTIERE + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.tastiere[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniTastiere_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return ScriviDescrizioniTastiere(ref _ram, quale);
		}

		public bool LeggiDescrizioniTastiere_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniTastiere(ref _ram, quale);
		}

		// Descrizioni Timers: 16 byte per voce da AddressTIMERS (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniTimers(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				// Timer descriptions: MAX_NUM_TIMERS × 16 bytes from AddressTIMERS, written in one
				// call.
				byte[] tmp = new byte[general.MAX_NUM_TIMERS * 16];
				for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.timers[i].descrizione, 16);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressTIMERS, tmp.Length, 0xff) == 0;
			}
			return write_d_d(MyGetBytes(_ram.Descrizioni.timers[quale].descrizione, 16), 16, AddressTIMERS + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniTimers(ref general.Tag_RAM_Globale _ram, int quale)
		{
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_TIMERS * 16];
				if (read_d_d(ref tmp, tmp.Length, AddressTIMERS, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
					_ram.Descrizioni.timers[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			// One timer description from AddressTIMERS + 16 × quale, decoded into timers[quale]
			// only on a zero status.
			byte[] voce = new byte[16];
			if (read_d_d(ref voce, 16, AddressTIMERS + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.timers[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool ScriviDescrizioniTimers_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return ScriviDescrizioniTimers(ref _ram, quale);
		}

		public bool LeggiDescrizioniTimers_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			return LeggiDescrizioniTimers(ref _ram, quale);
		}

		public bool LeggiDescrizioniNumtel30_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Reads the same telephone description zone as LeggiDescrizioniNumtel, with the same
			// sentinel and offsets.
			return LeggiDescrizioniNumtel(ref _ram, quale);
		}

		public bool LeggiDescrizioniTimers1_1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Reads the same timer description zone as LeggiDescrizioniTimers, with the same
			// sentinel and offsets.
			return LeggiDescrizioniTimers(ref _ram, quale);
		}

		// Descrizioni dei terminali logici (zone), 16 byte per terminale da AddressZONE.
		public bool ScriviDescrizioniLogici(general.Tag_RAM_Globale _ram)
		{
			// No quale here: every logical-terminal description is packed,
			// MAX_NUM_TERMINALI_LOGICI × 16 bytes, and written from AddressZONE in one call.
			byte[] tmp = new byte[general.MAX_NUM_TERMINALI_LOGICI * 16];
			for (int i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
			{
				byte[] tmp1 = MyGetBytes(_ram.Descrizioni.logici[i].descrizione, 16);
				for (byte j = 0; j < 16; j++)
					tmp[(16 * i) + j] = tmp1[j];
			}
			// True only when the single write of the whole zone returns status 0.
			return write_d_d(tmp, tmp.Length, AddressZONE, tmp.Length, 0xff) == 0;
		}

		// Descrizioni delle uscite fisse (relè), 16 byte per uscita da AddressRELE.
		public bool ScriviDescrizioniUsciteFisse(general.Tag_RAM_Globale _ram)
		{
			// Like the logical terminals, the whole set of MAX_NUM_USCITE_FISSE fixed-output
			// descriptions is always written together; there is no single-entry path.
			byte[] tmp = new byte[general.MAX_NUM_USCITE_FISSE * 16];
			for (int i = 0; i < general.MAX_NUM_USCITE_FISSE; i++)
			{
				byte[] tmp1 = MyGetBytes(_ram.Descrizioni.uscitefisse[i].descrizione, 16);
				for (byte j = 0; j < 16; j++)
					tmp[(16 * i) + j] = tmp1[j];
			}
			return write_d_d(tmp, tmp.Length, AddressRELE, tmp.Length, 0xff) == 0;
		}

		// Modalità cloud: un byte a eep_pelvilin_data, come la scrive Comm (ScriviParametriCentrale).
		public bool ScriviModalitaCloud(byte ModalitaCloud)
		{
			// Writes one byte, the value passed in, at mappaRam.eep_pelvilin_data; the result is
			// true only for write status 0.
			return write_d_d(new byte[] { ModalitaCloud }, 1, mappaRam.eep_pelvilin_data, 1, 0xff) == 0;
		}

		// Come Comm.FindRadioExpander (Comm.SmartLinkRadio.cs), sul buffer di programmazione
		public bool FindRadioExpander(ref general.Tag_RAM_Globale _ram)
		{
            byte Nak = 255;
            // arr is 40 bytes but only the first MAX_NUM_EXP_WIRELESS are read; arr8 is exactly
            // the 8 bytes BitConverter.ToUInt64 needs.
            byte[] arr = new byte[40];
            byte[] arr8 = new byte[8];
            // The enable mask is read in one call at eep_exp_wireless; on a non-zero status the
            // method returns false and exp_wireless.abilitati keeps its value.
            Nak = read_d_d(ref arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255);
            if (Nak == 0)
            {
                // Copies the stored mask bytes into arr8; bytes of arr8 past MAX_NUM_EXP_WIRELESS
                // stay 0, and the loop needs MAX_NUM_EXP_WIRELESS to be at most 8.
                for (byte i = 0; i < mappaRam.MAX_NUM_EXP_WIRELESS; i++) arr8[i] = arr[i];
                // BitConverter follows host byte order; on a little-endian host byte 0 gives bits
                // 0-7, so stored bytes 0x05, 0x01 give abilitati 0x0105, bits 0, 2 and 8 set.
                _ram.exp_wireless.abilitati = BitConverter.ToUInt64(arr8, 0);
            }
            else
            {
                return false;
            }
            return true;
        }

		// Come Comm.FindRadioExpander30 (Comm.SmartLinkRadio.cs), sul buffer di programmazione
		public bool FindRadioExpander30(ref general.Tag_RAM_Globale _ram)
		{
            byte Nak = 255;
            byte[] arr = new byte[40];
            byte[] arr8 = new byte[8];
            // Same read and decode as FindRadioExpander: one block from eep_exp_wireless into the
            // 64-bit abilitati mask, with _ram unchanged on failure.
            Nak = read_d_d(ref arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255);
            if (Nak == 0)
            {
                for (byte i = 0; i < mappaRam.MAX_NUM_EXP_WIRELESS; i++) arr8[i] = arr[i];
                _ram.exp_wireless.abilitati = BitConverter.ToUInt64(arr8, 0);
            }
            else
            {
                return false;
            }
            return true;

        }

		// Come Comm.LeggiExpanderConfigurati (Comm.ExpanderSirene.cs), sul buffer di programmazione
		public bool LeggiExpanderConfigurati(ref general.Tag_RAM_Globale _ram)
		{
            byte Errore = 0xff;
            // dati takes the stored presence bytes; work is the 8-byte buffer
            // BitConverter.ToUInt64 needs, so bytes beyond MAX_NUM_STRUCT_EXPANDER_PRESENTI stay
            // 0.
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
            byte[] work = new byte[8];           
         

            // The only early exit is PortaSeriale equal to 0xff; otherwise the read below decides
            // the result.
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            else
            {
                // One read of MAX_NUM_STRUCT_EXPANDER_PRESENTI bytes from eep_exp_presenti; the
                // copy loop below needs that count to be at most 8.
                Errore = read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, (byte)0xff);
                if (Errore == (byte)0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                        work[i] = dati[i];
                    // The same decoded mask is stored twice, in DevPresenti.Expander and in
                    // expander.presenti, so both views of the image agree after a successful read.
                    _ram.DevPresenti.Expander = BitConverter.ToUInt64(work, 0);
                    _ram.expander.presenti = BitConverter.ToUInt64(work, 0);
                }
                else
                {
                    return false;
                }
                return true;
            }
           
        }

		// Come Comm.LeggiLedSirena (Comm.SensoriVideo.cs), sul buffer di programmazione
		public bool LeggiLedSirena(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte err = 255;

            if (PortaSeriale == (Byte)255) return false; // 255 è il valore se non è impegnata da nessuna parte
            // Each siren's record is 40 bytes in the buffer; the sentinel reads all of them in one
            // call, any other quale reads one record.
            if (quale == 0xffff)
            {
                // ok

                byte[] bufferDeposito = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                // In the all-sirens case the bar advances once per decoded siren, so its maximum
                // equals the number of sirens.
                // leggo un colpo solo tutte le sirene
                err = read_d_d(ref bufferDeposito, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.eep_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, (Byte)255);
                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    // Decodes MAX_NUM_SIRENE records at stride 40, so bufferDeposito must hold at
                    // least MAX_NUM_SIRENE × 40 bytes; siren 2 starts at byte 80.
                    for (byte num_mi = 0; num_mi < general.MAX_NUM_SIRENE; num_mi++)
                    {
                        // Each evento_polarita word is little-endian, low byte first: bytes 0x34
                        // then 0x12 give 0x1234. Bytes 0-9 of the record are the five green-LED
                        // words.
                        _ram.sirenaled[num_mi].led_verde[0].evento_polarita = (ushort)(bufferDeposito[num_mi * 40] + (bufferDeposito[(num_mi * 40) + 1] << 8));
                        _ram.sirenaled[num_mi].led_verde[1].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 2] + (bufferDeposito[(num_mi * 40) + 3] << 8));
                        _ram.sirenaled[num_mi].led_verde[2].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 4] + (bufferDeposito[(num_mi * 40) + 5] << 8));
                        _ram.sirenaled[num_mi].led_verde[3].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 6] + (bufferDeposito[(num_mi * 40) + 7] << 8));
                        _ram.sirenaled[num_mi].led_verde[4].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 8] + (bufferDeposito[(num_mi * 40) + 9] << 8));

                        // Bytes 10-19 of the record are the five red-LED words, decoded the same
                        // way.
                        _ram.sirenaled[num_mi].led_rosso[0].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 10] + (bufferDeposito[(num_mi * 40) + 11] << 8));
                        _ram.sirenaled[num_mi].led_rosso[1].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 12] + (bufferDeposito[(num_mi * 40) + 13] << 8));
                        _ram.sirenaled[num_mi].led_rosso[2].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 14] + (bufferDeposito[(num_mi * 40) + 15] << 8));
                        _ram.sirenaled[num_mi].led_rosso[3].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 16] + (bufferDeposito[(num_mi * 40) + 17] << 8));
                        _ram.sirenaled[num_mi].led_rosso[4].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 18] + (bufferDeposito[(num_mi * 40) + 19] << 8));

                        // Bytes 20-29 are the five sirena_off words; bytes 30-39 of each 40-byte
                        // record are not decoded.
                        _ram.sirenaled[num_mi].sirena_off[0].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 20] + (bufferDeposito[(num_mi * 40) + 21] << 8));
                        _ram.sirenaled[num_mi].sirena_off[1].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 22] + (bufferDeposito[(num_mi * 40) + 23] << 8));
                        _ram.sirenaled[num_mi].sirena_off[2].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 24] + (bufferDeposito[(num_mi * 40) + 25] << 8));
                        _ram.sirenaled[num_mi].sirena_off[3].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 26] + (bufferDeposito[(num_mi * 40) + 27] << 8));
                        _ram.sirenaled[num_mi].sirena_off[4].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 28] + (bufferDeposito[(num_mi * 40) + 29] << 8));
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Single siren: 40 bytes read from eep_prg_sirena + 40 × quale, so quale 3 reads
                // 120 bytes past the base.
                byte[] bufferDeposito = new byte[40];

                // leggo la singola sirena
                err = read_d_d(ref bufferDeposito, 40, mappaRam.eep_prg_sirena + (quale * 40), 40, (Byte)255);
                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    // Same word layout as the full read but from offset 0: green 0-9, red 10-19,
                    // sirena_off 20-29, each low byte first.
                    _ram.sirenaled[quale].led_verde[0].evento_polarita = (ushort)(bufferDeposito[0] + (bufferDeposito[1] << 8));
                    _ram.sirenaled[quale].led_verde[1].evento_polarita = (ushort)(bufferDeposito[2] + (bufferDeposito[3] << 8));
                    _ram.sirenaled[quale].led_verde[2].evento_polarita = (ushort)(bufferDeposito[4] + (bufferDeposito[5] << 8));
                    _ram.sirenaled[quale].led_verde[3].evento_polarita = (ushort)(bufferDeposito[6] + (bufferDeposito[7] << 8));
                    _ram.sirenaled[quale].led_verde[4].evento_polarita = (ushort)(bufferDeposito[8] + (bufferDeposito[9] << 8));

                    _ram.sirenaled[quale].led_rosso[0].evento_polarita = (ushort)(bufferDeposito[10] + (bufferDeposito[11] << 8));
                    _ram.sirenaled[quale].led_rosso[1].evento_polarita = (ushort)(bufferDeposito[12] + (bufferDeposito[13] << 8));
                    _ram.sirenaled[quale].led_rosso[2].evento_polarita = (ushort)(bufferDeposito[14] + (bufferDeposito[15] << 8));
                    _ram.sirenaled[quale].led_rosso[3].evento_polarita = (ushort)(bufferDeposito[16] + (bufferDeposito[17] << 8));
                    _ram.sirenaled[quale].led_rosso[4].evento_polarita = (ushort)(bufferDeposito[18] + (bufferDeposito[19] << 8));

                    _ram.sirenaled[quale].sirena_off[0].evento_polarita = (ushort)(bufferDeposito[20] + (bufferDeposito[21] << 8));
                    _ram.sirenaled[quale].sirena_off[1].evento_polarita = (ushort)(bufferDeposito[22] + (bufferDeposito[23] << 8));
                    _ram.sirenaled[quale].sirena_off[2].evento_polarita = (ushort)(bufferDeposito[24] + (bufferDeposito[25] << 8));
                    _ram.sirenaled[quale].sirena_off[3].evento_polarita = (ushort)(bufferDeposito[26] + (bufferDeposito[27] << 8));
                    _ram.sirenaled[quale].sirena_off[4].evento_polarita = (ushort)(bufferDeposito[28] + (bufferDeposito[29] << 8));

                }
                else
                {
                    return false;
                }
            }
            return true;
        }

		// Come Comm.LeggiPatternSirene (Comm.Codici.cs), sul buffer di programmazione
		public bool LeggiPatternSirene(ref general.Tag_RAM_Globale _ram)
		{
            byte e = 0xFF;
            // One block of MAX_NUM_STRUCT_PATTERN bytes holds every siren pattern; there is no
            // single-siren path.
            byte[] TmpByte = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];



            e = read_d_d(ref TmpByte, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.eep_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN, 0xFF);
            if (e == 0)
            {

                // Siren j's pattern starts at j × MAX_NUM_DATI_PATTERN, and the seven fields
                // occupy offsets 0-6 from there; with a stride of 8, siren 2 would use bytes
                // 16-22.
                for (byte j = 0; j < general.MAX_NUM_SIRENE; j++)
                {
                    // Fields in buffer order: sound, duration, level, flash lamp, flash duration,
                    // Opzioni1, Opzioni2. ScriviPatternSirene writes them in the same order, so
                    // the two must change together.
                    _ram.PatternSirene[j].att_sel_suono_sirena = TmpByte[j * general.MAX_NUM_DATI_PATTERN];
                    _ram.PatternSirene[j].att_durata_sirena = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 1];
                    _ram.PatternSirene[j].att_livello_sirena = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 2];
                    _ram.PatternSirene[j].att_sel_lamp_flash = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 3];
                    _ram.PatternSirene[j].att_durata_flash = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 4];
                    _ram.PatternSirene[j].Opzioni1 = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 5];
                    _ram.PatternSirene[j].Opzioni2 = TmpByte[j * general.MAX_NUM_DATI_PATTERN + 6];
                }
            }
            else
            {
                return false;

            }
            return true;
        }

		// Come Comm.LeggiPrgSirena_VR (Comm.PrgSirenaTermostato.cs), sul buffer di programmazione
		public bool LeggiPrgSirena_VR(ref general.Tag_RAM_Globale _ram, int quale = 0xffff)
		{
            byte ret;
            //eventuale controllo che sia connesso
                        


            if (PortaSeriale == byte.MaxValue)
                return false;

            //CASO in cui chiedo tutte le sirene insieme nella finestra di configurazione

            if (quale == ushort.MaxValue)
            {
                // ushort.MaxValue is 65535, the same 0xffff sentinel the other methods test. The
                // whole-set buffer is 16 bytes per siren from eep_prg_sirena_wls.
                byte[] _buffer = new byte[general.MAX_NUM_SIRENE * 16];


                ret = read_d_d(ref _buffer, general.MAX_NUM_SIRENE * 16, mappaRam.eep_prg_sirena_wls, general.MAX_NUM_SIRENE * 16, 255);

                if (ret == 0)
                {
                    // Siren i's 16 prgsirena bytes come from _buffer[i × 16] onward; each
                    // PrgSirena_VR[i].prgsirena must already exist with at least 16 elements.
                    for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                    {
                        for (byte j = 0; j < 16; j++)
                        {
                            _ram.PrgSirena_VR[i].prgsirena[j] = _buffer[i * 16 + j];
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            //CASO IN CUI CHIEDO LA SIRENA INDIVIDUALMENTE IN SERVIZIO
            else
            {
                byte[] _buffer = new byte[16];
                // Single siren: 16 bytes at eep_prg_sirena_wls + quale × 16, so quale 2 reads from
                // offset 32.
                ret = read_d_d(ref _buffer, 16, mappaRam.eep_prg_sirena_wls + quale * 16, 16, 255);


                if (ret == 0)
                {
                    // Copies all 16 bytes, index 0 to 15, into the existing prgsirena array of
                    // siren quale.
                    for (byte i = 0; i <= 15; i++)
                    {
                        _ram.PrgSirena_VR[quale].prgsirena[i] = _buffer[i];
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

		// Come Comm.LeggiProxi (Comm.TastiereProxi.cs), sul buffer di programmazione
		public bool LeggiProxi(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Errore = 0xFF;
            // Se la seriale non è stata aperta esci

            if (quale == 0xFFFF)
            {
                // Lettura tutti gli accessi
                byte[] d = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];
                // One read of MAX_NUM_STRUCT_PROXI bytes from eep_prg_proxi holds every reader,
                // each MAX_NUM_DATI_PROXI bytes long.
                Errore = read_d_d(ref d, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.eep_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xFF);

                if (Errore == 0x00)
                {
                    // Inserimento in RAM dei lettori
                    for (byte lettore = 0; lettore < MAX_NUM_PROXI; lettore++)
                    {
                        // Reader records start at lettore × MAX_NUM_DATI_PROXI. The first two
                        // bytes form the 16-bit area mask, low byte first: 0x03, 0x80 give 0x8003.
                        _ram.proxi[lettore].aree = (ushort)(d[(lettore * MAX_NUM_DATI_PROXI) + 0] + (d[(lettore * MAX_NUM_DATI_PROXI) + 1] << 8));
                        // Bytes 2-9 are four tipo/parametro pairs in the order red, yellow, green,
                        // blue; ScriviProxi writes the same order.
                        _ram.proxi[lettore].mod_ins_rosso.tipo = d[(lettore * MAX_NUM_DATI_PROXI) + 2];
                        _ram.proxi[lettore].mod_ins_rosso.parametro = d[(lettore * MAX_NUM_DATI_PROXI) + 3];
                        _ram.proxi[lettore].mod_ins_giallo.tipo = d[(lettore * MAX_NUM_DATI_PROXI) + 4];
                        _ram.proxi[lettore].mod_ins_giallo.parametro = d[(lettore * MAX_NUM_DATI_PROXI) + 5];
                        _ram.proxi[lettore].mod_ins_verde.tipo = d[(lettore * MAX_NUM_DATI_PROXI) + 6];
                        _ram.proxi[lettore].mod_ins_verde.parametro = d[(lettore * MAX_NUM_DATI_PROXI) + 7];
                        _ram.proxi[lettore].mod_ins_blu.tipo = d[(lettore * MAX_NUM_DATI_PROXI) + 8];
                        _ram.proxi[lettore].mod_ins_blu.parametro = d[(lettore * MAX_NUM_DATI_PROXI) + 9];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Lettura del singolo proxi
                byte[] d = new byte[MAX_NUM_DATI_PROXI];
                // Single reader at eep_prg_proxi + MAX_NUM_DATI_PROXI × quale; d must be at least
                // 10 bytes for the indexes used below.
                Errore = read_d_d(ref d, MAX_NUM_DATI_PROXI, mappaRam.eep_prg_proxi + (MAX_NUM_DATI_PROXI * quale), MAX_NUM_DATI_PROXI, 0xFF);
                if (Errore == 0x00)
                {
                    // Same field offsets as the full read, counted from 0 because the buffer holds
                    // one record.
                    _ram.proxi[quale].aree = (ushort)(d[0] + (d[1] << 8));
                    _ram.proxi[quale].mod_ins_rosso.tipo = d[2];
                    _ram.proxi[quale].mod_ins_rosso.parametro = d[3];
                    _ram.proxi[quale].mod_ins_giallo.tipo = d[4];
                    _ram.proxi[quale].mod_ins_giallo.parametro = d[5];
                    _ram.proxi[quale].mod_ins_verde.tipo = d[6];
                    _ram.proxi[quale].mod_ins_verde.parametro = d[7];
                    _ram.proxi[quale].mod_ins_blu.tipo = d[8];
                    _ram.proxi[quale].mod_ins_blu.parametro = d[9];
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

		// Come Comm.LeggiProxiConfigurati (Comm.TastiereProxi.cs), sul buffer di programmazione
		public bool LeggiProxiConfigurati(ref general.Tag_RAM_Globale _ram)
		{
            byte scom_tastRet = 0xFF;
            // Lettura Configurati
            byte[] configurati = new byte[8];
            byte[] Prov = new byte[8];

            // Se la seriale non è stata aperta esci

            // Lettura Configurati
            scom_tastRet = read_d_d(ref configurati, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF);
            // The presence mask is read in one call from eep_lett_presenti; DevPresenti.Proxi
            // changes only when the status is 0.
            if (scom_tastRet == 0x00)
            {
                // Inserimento in RAM variabile di comodo Proxi configurati
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    Prov[i] = configurati[i];
                // Prov is 8 bytes with unread bytes left 0, so the 64-bit Proxi mask carries
                // exactly the bytes read; on a little-endian host byte 0 gives bits 0-7.
                _ram.DevPresenti.Proxi = BitConverter.ToUInt64(Prov, 0);

            }
            else
            {
                return false;
            }

            return true;
        }

		// Come Comm.LeggiSireneConfigurate (Comm.ExpanderSirene.cs), sul buffer di programmazione
		public bool LeggiSireneConfigurate(ref general.Tag_RAM_Globale _ram)
		{
            byte Errore = 0xff;
            // The siren presence mask is decoded as 16 bits, so only the first two bytes of work
            // reach DevPresenti.Sirene.
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] work = new byte[8];
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            else
            {
                Errore = read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, (byte)0xff);
                if (Errore == (byte)0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                        work[i] = dati[i];
                    // With bytes 0x05, 0x00 the mask is 5, sirens 0 and 2 present.
                    _ram.DevPresenti.Sirene = BitConverter.ToUInt16(work, 0);
                }
                else
                {
                    return false;
                }
                return true;
            }
        }

		// Come Comm.LeggiTastiere (Comm.TastiereProxi.cs), sul buffer di programmazione
		public bool LeggiTastiere(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Errore = 0xFF;
            // Se la seriale non è stata aperta esci

            if (quale == 0xFFFF)
            {
                // Lettura tutte tastiere
                byte[] d = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                // One read of MAX_NUM_STRUCT_TASTIERE bytes from eep_prg_tastiere covers every
                // keypad, each MAX_NUM_DATI_TASTIERE bytes long.
                Errore = read_d_d(ref d, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.eep_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF);

                if (Errore == 0x00)
                {
                    // pos is the offset inside the current keypad's record and is reset to 2 for
                    // each keypad, after the two area bytes.
                    byte pos = 0;
                    // Inserimento in RAM
                    for (byte tastiera = 0; tastiera < MAX_NUM_TASTIERE; tastiera++)
                    {
                        // The area mask is 16 bits, low byte first, at offsets 0 and 1 of the
                        // keypad's record.
                        _ram.tastiere[tastiera].aree = (ushort)(d[(tastiera * MAX_NUM_DATI_TASTIERE) + 0] + (d[(tastiera * MAX_NUM_DATI_TASTIERE) + 1] << 8));
                        pos = 2;
                        // Each function key takes three bytes, tipo, parametro and opzioni; with 4
                        // keys, key 1's parametro sits at 2 + 3 + 1 = 6.
                        for (byte f_tast = 0; f_tast < MAX_NUM_F_TASTIERE; f_tast++)
                        {
                            _ram.tastiere[tastiera].tasti_funzione[f_tast].tipo = d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos]; pos++;
                            _ram.tastiere[tastiera].tasti_funzione[f_tast].parametro = d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos]; pos++;
                            _ram.tastiere[tastiera].tasti_funzione[f_tast].opzioni.opzioni = d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos]; pos++;

                        }

                        // flags follows the last function key at offset 2 + 3 ×
                        // MAX_NUM_F_TASTIERE, offset 14 with 4 keys; since pos is a byte, the
                        // record layout must stay under 256 bytes.
                        _ram.tastiere[tastiera].flags = d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos];

                        // Il tipo di tastiera si legge solo con firmware 5.0, 5.1 o 6.0
                        if (((_Firmware.Substring(0, 3) == "5.0") || (_Firmware.Substring(0, 3) == "5.1")) || (_Firmware.Substring(0, 3) == "6.0"))
                        {
                            if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, tastiera))
                            {
                            }
                        }

                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // Lettura singola tastiera
                byte[] d = new byte[MAX_NUM_DATI_TASTIERE];
                // Single keypad: MAX_NUM_DATI_TASTIERE bytes from eep_prg_tastiere +
                // MAX_NUM_DATI_TASTIERE × quale.
                Errore = read_d_d(ref d, MAX_NUM_DATI_TASTIERE, mappaRam.eep_prg_tastiere + (MAX_NUM_DATI_TASTIERE * quale), MAX_NUM_DATI_TASTIERE, 0xFF);
                byte pos = 0;
                if (Errore == 0x00)
                {
                    // Same layout as the full read, counted from 0: area mask, the function-key
                    // triples, then flags.
                    _ram.tastiere[quale].aree = (ushort)(d[0] + (d[1] << 8));
                    pos = 2;
                    for (byte f_tast = 0; f_tast < MAX_NUM_F_TASTIERE; f_tast++)
                    {
                        _ram.tastiere[quale].tasti_funzione[f_tast].tipo = d[pos]; pos++;
                        _ram.tastiere[quale].tasti_funzione[f_tast].parametro = d[pos]; pos++;
                        _ram.tastiere[quale].tasti_funzione[f_tast].opzioni.opzioni = d[pos]; pos++;
                    }
                    _ram.tastiere[quale].flags = d[pos];
                    // Il tipo di tastiera si legge solo con firmware 5.0, 5.1 o 6.0
                    if (((_Firmware.Substring(0, 3) == "5.0") || (_Firmware.Substring(0, 3) == "5.1")) || (_Firmware.Substring(0, 3) == "6.0"))
                    {
                        if (myLib.general.IsBitSet16(_ram.DevPresenti.Tastiere, Convert.ToByte(quale)))
                        {
                        }
                    }
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

		// Come Comm.LeggiTastiereConfigurate (Comm.TastiereProxi.cs), sul buffer di programmazione
		public bool LeggiTastiereConfigurate(ref general.Tag_RAM_Globale _ram)
		{
            byte scom_tastRet = 0xFF;
            // The keypad presence mask is MAX_NUM_STRUCT_TASTIERE_PRESENTI bytes, of which the
            // first two are decoded below.
            byte[] configurate = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];

            // Se la seriale non è stata aperta esci

            // Lettura Configurati
            scom_tastRet = read_d_d(ref configurate, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF);
            // 16-bit mask, low byte first: 0x05, 0x01 give 0x0105, keypads 0, 2 and 8 present, as
            // LeggiTastiere tests with IsBitSet16.
            if (scom_tastRet == 0x00)
            {
                // Inserimento in RAM variabile di comodo
                _ram.DevPresenti.Tastiere = (ushort)(configurate[0] + (configurate[1] << 8));
            }
            else
            {
                return false;
            }

            return true;
        }

		// Come Comm.LeggiUserKeyAcquisite (Comm.Chiavi.cs), sul buffer di programmazione
		public bool LeggiUserKeyAcquisite(ref general.Tag_RAM_Globale _ram)
		{

byte err = 0xFF;

// Returns false before any read only when PortaSeriale is 0xFF.
if(this.PortaSeriale == 0xFF) return false;

// User_Key_Acquisite must already be allocated: its Length sets how many bytes are read from
// eep_chiavi_programmate.
byte[] dat = new byte[_ram .

User_Key_Acquisite.Length];
err = read_d_d(ref dat,_ram .

User_Key_Acquisite.Length,mappaRam .

eep_chiavi_programmate,_ram .

User_Key_Acquisite.Length,0xFF);
if(err == 0) {
// The bytes are copied element by element into the existing array, so the array object stays the
// same and only its contents change.
for(byte i = 0;i < _ram .

User_Key_Acquisite.Length;i++) _ram .

User_Key_Acquisite[i] = dat[i];
} else {
return false;
}
return true;
}

		// Come Comm.LeggiVettoreIsteresi (Comm.DescrizioniSireneChiavi.cs), sul buffer di programmazione
		public bool LeggiVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte b1 = byte.MaxValue;
            System.Text.ASCIIEncoding enc = new System.Text.ASCIIEncoding();
            if (this.PortaSeriale == byte.MaxValue) return false;
            // UInt16.MaxValue is the 0xffff sentinel: one byte per keypad, MAX_NUM_TASTIERE bytes
            // from eep_isteresi_temp.
            if (quale == UInt16.MaxValue)
            {
                byte[] buffer1 = new byte[general.MAX_NUM_TASTIERE];
                // eaeprom
                b1 = this.read_d_d(ref buffer1, general.MAX_NUM_TASTIERE, this.mappaRam.eep_isteresi_temp, general.MAX_NUM_TASTIERE, byte.MaxValue);
                if (b1 == 0)
                {
                    // The whole-set read replaces VettoreIsteresi with a new array of
                    // MAX_NUM_TASTIERE bytes; a reference taken to the old array does not see the
                    // new values.
                    _ram.VettoreIsteresi = (byte[])buffer1.Clone();
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buffer2 = new byte[1];
                // Single keypad: one byte at eep_isteresi_temp + quale, so keypad 4 reads the
                // fifth byte.
                b1 = this.read_d_d(ref buffer2, 1, this.mappaRam.eep_isteresi_temp + quale, 1, byte.MaxValue);
                if (b1 == 0)
                {
                    // Here the existing array is written in place, so VettoreIsteresi must already
                    // be allocated and long enough for quale.
                    _ram.VettoreIsteresi[quale] = buffer2[0];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

		// Come Comm.LeggiVettoreOpzioniEspansioni (Comm.DescrizioniEspansioni.cs), sul buffer di programmazione
		public bool LeggiVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte e = 0xff;

            // The whole method runs only when PortaSeriale is not 0xFF; otherwise it falls through
            // to the final false.
            if (PortaSeriale != 0xFF)
            {
                if (quale == 65535)
                {
                    byte[] buf1 = new byte[MAX_NUM_EXPANDER];

                    // AVANZAMENTO BARRA
                    // AVANZAMENTO BARRA

                    e = read_d_d(ref buf1, MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, MAX_NUM_EXPANDER, 0xff);

                    if (e == 0)
                    {
                        // One option byte per expander from eep_opt_exp; the clone replaces the
                        // whole VettoreOpzioniEspansioni array.
                        _ram.VettoreOpzioniEspansioni = (byte[])buf1.Clone();
                    } // fine if (e == 0)
                    else
                    {
                        return false;
                    }

                    // FINE AVANZAMENTO BARRA
                }
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[1];

                    // AVANZAMENTO BARRA

                    e = read_d_d(ref vedi, 1, mappaRam.eep_opt_exp + quale, 1, 0xFF);

                    if (e == 0)
                    {
                        // Single expander: one byte at eep_opt_exp + quale, written into the
                        // existing array.
                        _ram.VettoreOpzioniEspansioni[quale] = vedi[0];
                    } // fine if (e == 0)
                    else
                    {
                        return false;
                    }

                    // FINE AVANZAMENTO BARRA
                } // fine else if (quale==65535)

                return true;
            }

            return false;
        }

		// Come Comm.LeggiWLSDevice_Sirene (Comm.SmartLinkRadio.cs), sul buffer di programmazione
		public bool LeggiWLSDevice_Sirene(ref general.Tag_RAM_Globale _ram)
		{
            byte Nak = 255;

            byte[] arr = new byte[general.MAX_NUM_SIRENE];
            // One byte per siren from eep_wls_sirens, read in a single call; there is no
            // single-siren path.
            Nak = read_d_d(ref arr, general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, general.MAX_NUM_SIRENE, 255);
            if (Nak == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // Low 7 bits are the reader number, bit 7 the wireless flag: 0x85 gives
                    // lettore 5 and is_wireless true, 0x05 gives lettore 5 and false.
                    _ram.SireneViaRadio[i].lettore = Convert.ToByte(arr[i] & 0x7F);
                    _ram.SireneViaRadio[i].is_wireless = myLib.general.IsBitSet(arr[i], 7);
                }
            }
            else
            {
                return false;
            }
            return true;
        }

		// Come Comm.LeggiWLSDevice_Tastiere (Comm.SmartLinkRadio.cs), sul buffer di programmazione
		public bool LeggiWLSDevice_Tastiere(ref general.Tag_RAM_Globale _ram)
		{
            byte Nak = 255;

            byte[] arr = new byte[general.MAX_NUM_TASTIERE];
            // One byte per keypad from eep_wls_tastiere, same packing as the sirens.
            Nak = read_d_d(ref arr, general.MAX_NUM_TASTIERE, mappaRam.eep_wls_tastiere, general.MAX_NUM_TASTIERE, 255);
            if (Nak == 0)
            {
                for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
                {
                    // Byte 0x83 gives lettore 3 with is_wireless true; ScriviWLSDevice_TASTIERE
                    // rebuilds the same byte.
                    _ram.TastiereViaRadio[i].lettore = Convert.ToByte(arr[i] & 0x7F);
                    _ram.TastiereViaRadio[i].is_wireless = myLib.general.IsBitSet(arr[i], 7);
                }
            }
            else
            {
                return false;
            }
            return true;
        }

		// Come Comm.ReadWlsPgmData (Comm.SmartLinkRadio.cs), sul buffer di programmazione
		public bool ReadWlsPgmData(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Nak = 255;
            // Wireless programming data is two bytes per logical terminal; 65535 reads
            // MAX_NUM_WLS_PGM_DATA bytes from eep_wls_pgm_data in one call.
            if (quale == 65535)
            {
                byte[] arr = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                Nak = read_d_d(ref arr, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.eep_wls_pgm_data, mappaRam.MAX_NUM_WLS_PGM_DATA, 255);
                if (Nak == 0)
                {
                    // Terminal i reads arr[2i] as sensitivity and arr[2i+1] as type_amp, so arr
                    // must hold at least 2 × MAX_NUM_TERMINALI_LOGICI bytes.
                    for (byte i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                    {
                        _ram.wls_pgm_data[i].sensitivity = arr[i * 2];
                        _ram.wls_pgm_data[i].type_amp = arr[(i * 2) + 1];
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] tempArr = new byte[2];
                // Single terminal: 2 bytes at eep_wls_pgm_data + 2 × quale, so terminal 10 reads
                // offsets 20 and 21.
                Nak = read_d_d(ref tempArr, 2, mappaRam.eep_wls_pgm_data + 2 * quale, 2, 255);
                if (Nak == 0)
                {

                    _ram.wls_pgm_data[quale].sensitivity = tempArr[0];
                    _ram.wls_pgm_data[quale].type_amp = tempArr[1];
                }
                else
                {
                    return false;
                }
            }
            return true;
        }

		// Come Comm.ScriviConfigurazioneExpander (Comm.ExpanderSirene.cs), sul buffer di programmazione
		public bool ScriviConfigurazioneExpander(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Errore = 0xff;

            if (PortaSeriale == 0xff)
            {
                return false;
            }

            // invio comando per scriver nuova impostazione di TUTTE le Expander :
            if (quale == 0xffff)
            {

                // Whole-set write: the 64-bit expander.presenti mask is turned into bytes and the
                // first MAX_NUM_STRUCT_EXPANDER_PRESENTI of them are written.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];   //composizione dati da inviare
                byte[] work = new byte[8];            

                // GetBytes follows host byte order; on a little-endian host bits 0-7 go to byte 0.
                work = BitConverter.GetBytes(_ram.expander.presenti);
                for (byte z = 0; z < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; z++)
                    dati[z] = work[z];

                // Writes the mask in one call at eep_exp_presenti; the result is true only for
                // status 0.
                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xff);
                if (Errore == 0)
                {                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else //invio x singola Expander
            {
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];   //composizione dati da inviare
                byte[] work = new byte[8];               


                // Single expander: the stored mask is read first so the bits of other expanders
                // survive; _ram is not used on this path.
                Errore = read_d_d(ref dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xff);

                UInt64 var = 0;
                
                if (Errore == 0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        work[i] = dati[i];
                    // Bytes 6 and 7 are forced to 0 before decoding, so only the low 48 bits of
                    // the stored mask take part.
                    work[6] = 0;
                    work[7] = 0;
                    var = BitConverter.ToUInt64(work, 0);
                }
                else
                    return false;

                // quale's bit is set and never cleared: stored bytes 0x05 and quale 3 give 0x0D. A
                // failed read above returns false without writing.
                var = general.SetBit64(var, (byte)quale, true);

                work = BitConverter.GetBytes(var);
                for (byte z = 0; z < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; z++)
                    dati[z] = work[z];

                // The updated mask goes back to eep_exp_presenti in one write; true only for
                // status 0.
                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xff);
                if (Errore == 0)
                {                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

		// Come Comm.ScriviConfigurazioneProxi (Comm.TastiereProxi.cs), sul buffer di programmazione
		public bool ScriviConfigurazioneProxi(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte scom_tastRet = 0xFF;

            // Se la seriale non è stata aperta esci

            if (quale == 0xFFFF)
            {
                // Salvataggio proxi configurati in EEPROM
                byte[] configurati = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                byte[] Prov = new byte[8];
                // Whole-set write of the reader mask: DevPresenti.Proxi becomes 8 bytes, of which
                // the first MAX_NUM_STRUCT_PROXI_PRESENTI are written to eep_lett_presenti.
                Prov = BitConverter.GetBytes(_ram.DevPresenti.Proxi);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    configurati[i] = Prov[i];
                scom_tastRet = write_d_d(configurati, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF);
                // Controllo dati.
                if (scom_tastRet == 0x00)
                {
                    // Fatto.
                    return true;
                }
                else
                {
                    return false;
                }

            }
            else
            {
                // Salvataggio singolo proxi
                // Lettura presenza proxi in RAM centrale
                byte[] d = new byte[mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI];
                byte[] ProxPresenti = new byte[8];
                // Single reader: read-modify-write of the stored mask, so other readers keep their
                // bits; a failed read returns false with no write.
                scom_tastRet = read_d_d(ref d, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF);
                ulong PROPresenti = 0;
                // Controllo dati.
                if (scom_tastRet == 0x00)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        ProxPresenti[i] = d[i];
                    // Bytes 6 and 7 are zeroed, so only the low 48 bits of the stored mask are
                    // decoded and written back.
                    ProxPresenti[6] = 0;
                    ProxPresenti[7] = 0;
                    PROPresenti = BitConverter.ToUInt64(ProxPresenti, 0);
                }
                else
                {
                    return false;
                }

                // Aggiornamento proxi presenti e scrittura in RAM centrale
                PROPresenti = myLib.general.SetBit64(PROPresenti, (byte)quale, true);
                // With quale's bit set, stored 0x01 and quale 2 become 0x05; the bit is only set,
                // never cleared, here.
                ProxPresenti = BitConverter.GetBytes(PROPresenti);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                    d[i] = ProxPresenti[i];
                scom_tastRet = write_d_d(d, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, mappaRam.eep_lett_presenti, mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI, 0xFF);

                // Controllo dati.
                if (scom_tastRet == 0x00)
                {
                    // Fatto.
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

		// Come Comm.ScriviConfigurazioneSirene (Comm.ExpanderSirene.cs), sul buffer di programmazione
		public bool ScriviConfigurazioneSirene(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Errore = 0xff;

            if (PortaSeriale == 0xff)
            {
                return false;
            }
            else
            {               
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
                byte[] work = new byte[2];

                // The 16-bit DevPresenti.Sirene mask becomes two bytes, low byte first on a
                // little-endian host, and the first MAX_NUM_STRUCT_SIRENE_PRESENTI go to
                // eep_sirene_presenti.
                work = BitConverter.GetBytes(_ram.DevPresenti.Sirene);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                    dati[i] = work[i];

                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, 0xff);
                if (Errore == 0)
                {                    
                    return true;
                }
                else
                {
                    return false;
                }

            }
        }

		// Come Comm.ScriviConfigurazioneTastiere (Comm.TastiereProxi.cs), sul buffer di programmazione
		public bool ScriviConfigurazioneTastiere(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte scom_tastRet = 0xFF;

            // Se la seriale non è stata aperta esci

            // Salvataggio tastiere configurate in EEPROM
            byte[] configurate = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI];
            // The keypad mask is split low byte first: 0x0105 becomes 0x05 then 0x01, the order
            // LeggiTastiereConfigurate expects.
            configurate[0] = (byte)(_ram.DevPresenti.Tastiere & 0xFF);
            configurate[1] = (byte)((_ram.DevPresenti.Tastiere & 0xFF00) >> 8);
            // The whole mask is written from DevPresenti.Tastiere in one call; there is no
            // read-modify-write here.
            scom_tastRet = write_d_d(configurate, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, mappaRam.eep_tast_presenti, mappaRam.MAX_NUM_STRUCT_TASTIERE_PRESENTI, 0xFF);

            // Controllo dati.
            if (scom_tastRet == 0x00)
            {
                // Fatto.
                return true;
            }
            else
            {
                return false;
            }
        }

		// Come Comm.ScriviIcone (Comm.TastiereProxi.cs), sul buffer di programmazione
		public bool ScriviIcone(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Errore = 0xFF;
            // Se la seriale non è stata aperta esci

            if (quale == 0xFFFF)
            {
                // Scrivi tutte le icone
                byte[] i = new byte[mappaRam.MAX_NUM_STRUCT_ICONA];
                // Icons are MAX_NUM_DATI_ICONA bytes each, packed in index order; icon k starts at
                // k × MAX_NUM_DATI_ICONA of the eep_icon_16x20 block.
                for (byte icona = 0; icona < MAX_NUM_ICONE; icona++)
                {
                    for (byte dato = 0; dato < MAX_NUM_DATI_ICONA; dato++)
                        i[(icona * MAX_NUM_DATI_ICONA) + dato] = _ram.Icona[icona].DatiIco.dati[dato];
                }
                Errore = write_d_d(i, mappaRam.MAX_NUM_STRUCT_ICONA,
                         mappaRam.eep_icon_16x20, mappaRam.MAX_NUM_STRUCT_ICONA, 0xFF);

                if (Errore == 0x00)
                    return true;
                else
                {
                    return false;
                }
            }
            else
            {
                // Scrivi lal singola icona
                byte[] i = new byte[MAX_NUM_DATI_ICONA];
                for (byte dato = 0; dato < MAX_NUM_DATI_ICONA; dato++)
                    i[dato] = _ram.Icona[quale].DatiIco.dati[dato];

                // Single icon at eep_icon_16x20 + MAX_NUM_DATI_ICONA × quale; the other icons are
                // not rewritten.
                Errore = write_d_d(i, MAX_NUM_DATI_ICONA,
                         mappaRam.eep_icon_16x20 + (MAX_NUM_DATI_ICONA * quale), MAX_NUM_DATI_ICONA, 0xFF);
                if (Errore == 0x00)
                    return true;
                else
                {
                    return false;
                }
            }
        }

		// Come Comm.ScriviLedSirena (Comm.ExpanderSirene.cs), sul buffer di programmazione
		public bool ScriviLedSirena(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Errore = 0xff;

            if (PortaSeriale == 0xff)
            {
                return false;
            }

            // invio comando per scriver nuova impostazione di TUTTE le led sirena :
            if (quale == 0xffff)
            {
                // dati starts zeroed, so for each siren bytes 30-39 of its 40-byte record are
                // written as 0.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];


                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // Each word is split low byte first (0x1234 becomes 0x34, 0x12), matching
                    // LeggiLedSirena: green at 0-9, red at 10-19, sirena_off at 20-29.
                    dati[i * 40] = (byte)(_ram.sirenaled[i].led_verde[0].evento_polarita & 0x00ff);
                    dati[1 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[0].evento_polarita & 0xff00) >> 8);
                    dati[2 + i * 40] = (byte)(_ram.sirenaled[i].led_verde[1].evento_polarita & 0x00ff);
                    dati[3 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[1].evento_polarita & 0xff00) >> 8);
                    dati[4 + i * 40] = (byte)(_ram.sirenaled[i].led_verde[2].evento_polarita & 0x00ff);
                    dati[5 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[2].evento_polarita & 0xff00) >> 8);
                    dati[6 + i * 40] = (byte)(_ram.sirenaled[i].led_verde[3].evento_polarita & 0x00ff);
                    dati[7 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[3].evento_polarita & 0xff00) >> 8);
                    dati[8 + i * 40] = (byte)(_ram.sirenaled[i].led_verde[4].evento_polarita & 0x00ff);
                    dati[9 + i * 40] = (byte)((_ram.sirenaled[i].led_verde[4].evento_polarita & 0xff00) >> 8);

                    dati[10 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[0].evento_polarita & 0x00ff);
                    dati[11 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[0].evento_polarita & 0xff00) >> 8);
                    dati[12 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[1].evento_polarita & 0x00ff);
                    dati[13 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[1].evento_polarita & 0xff00) >> 8);
                    dati[14 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[2].evento_polarita & 0x00ff);
                    dati[15 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[2].evento_polarita & 0xff00) >> 8);
                    dati[16 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[3].evento_polarita & 0x00ff);
                    dati[17 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[3].evento_polarita & 0xff00) >> 8);
                    dati[18 + i * 40] = (byte)(_ram.sirenaled[i].led_rosso[4].evento_polarita & 0x00ff);
                    dati[19 + i * 40] = (byte)((_ram.sirenaled[i].led_rosso[4].evento_polarita & 0xff00) >> 8);

                    dati[20 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[0].evento_polarita & 0x00ff);
                    dati[21 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[0].evento_polarita & 0xff00) >> 8);
                    dati[22 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[1].evento_polarita & 0x00ff);
                    dati[23 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[1].evento_polarita & 0xff00) >> 8);
                    dati[24 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[2].evento_polarita & 0x00ff);
                    dati[25 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[2].evento_polarita & 0xff00) >> 8);
                    dati[26 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[3].evento_polarita & 0x00ff);
                    dati[27 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[3].evento_polarita & 0xff00) >> 8);
                    dati[28 + i * 40] = (byte)(_ram.sirenaled[i].sirena_off[4].evento_polarita & 0x00ff);
                    dati[29 + i * 40] = (byte)((_ram.sirenaled[i].sirena_off[4].evento_polarita & 0xff00) >> 8);
                }
                // All siren records go to eep_prg_sirena in one write of MAX_NUM_STRUCT_LED_SIRENE
                // bytes, which must be at least MAX_NUM_SIRENE × 40.
                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.eep_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, 0xff);
                if (Errore == 0)
                {                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else //invio x singola led sirena
            {
                // Single siren record of 40 bytes; bytes 30-39 stay 0 as in the full write.
                byte[] dati = new byte[40];



                dati[0] = (byte)(_ram.sirenaled[quale].led_verde[0].evento_polarita & 0x00ff);
                dati[1] = (byte)((_ram.sirenaled[quale].led_verde[0].evento_polarita & 0xff00) >> 8);
                dati[2] = (byte)(_ram.sirenaled[quale].led_verde[1].evento_polarita & 0x00ff);
                dati[3] = (byte)((_ram.sirenaled[quale].led_verde[1].evento_polarita & 0xff00) >> 8);
                dati[4] = (byte)(_ram.sirenaled[quale].led_verde[2].evento_polarita & 0x00ff);
                dati[5] = (byte)((_ram.sirenaled[quale].led_verde[2].evento_polarita & 0xff00) >> 8);
                dati[6] = (byte)(_ram.sirenaled[quale].led_verde[3].evento_polarita & 0x00ff);
                dati[7] = (byte)((_ram.sirenaled[quale].led_verde[3].evento_polarita & 0xff00) >> 8);
                dati[8] = (byte)(_ram.sirenaled[quale].led_verde[4].evento_polarita & 0x00ff);
                dati[9] = (byte)((_ram.sirenaled[quale].led_verde[4].evento_polarita & 0xff00) >> 8);

                dati[10] = (byte)(_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0x00ff);
                dati[11] = (byte)((_ram.sirenaled[quale].led_rosso[0].evento_polarita & 0xff00) >> 8);
                dati[12] = (byte)(_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0x00ff);
                dati[13] = (byte)((_ram.sirenaled[quale].led_rosso[1].evento_polarita & 0xff00) >> 8);
                dati[14] = (byte)(_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0x00ff);
                dati[15] = (byte)((_ram.sirenaled[quale].led_rosso[2].evento_polarita & 0xff00) >> 8);
                dati[16] = (byte)(_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0x00ff);
                dati[17] = (byte)((_ram.sirenaled[quale].led_rosso[3].evento_polarita & 0xff00) >> 8);
                dati[18] = (byte)(_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0x00ff);
                dati[19] = (byte)((_ram.sirenaled[quale].led_rosso[4].evento_polarita & 0xff00) >> 8);
                dati[20] = (byte)(_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0x00ff);
                dati[21] = (byte)((_ram.sirenaled[quale].sirena_off[0].evento_polarita & 0xff00) >> 8);
                dati[22] = (byte)(_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0x00ff);
                dati[23] = (byte)((_ram.sirenaled[quale].sirena_off[1].evento_polarita & 0xff00) >> 8);
                dati[24] = (byte)(_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0x00ff);
                dati[25] = (byte)((_ram.sirenaled[quale].sirena_off[2].evento_polarita & 0xff00) >> 8);
                dati[26] = (byte)(_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0x00ff);
                dati[27] = (byte)((_ram.sirenaled[quale].sirena_off[3].evento_polarita & 0xff00) >> 8);
                dati[28] = (byte)(_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0x00ff);
                dati[29] = (byte)((_ram.sirenaled[quale].sirena_off[4].evento_polarita & 0xff00) >> 8);

                // Written at eep_prg_sirena + 40 × quale, so siren 3 lands 120 bytes past the
                // base.
                Errore = write_d_d(dati, 40, mappaRam.eep_prg_sirena + (40 * quale), 40, 0xff);
                if (Errore == 0)
                {                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

		// Come Comm.ScriviPatternSirene (Comm.Codici.cs), sul buffer di programmazione
		public bool ScriviPatternSirene(general.Tag_RAM_Globale _ram)
		{
            byte e = 0xFF;
            byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];



            // Inverse of LeggiPatternSirene: seven bytes per siren at stride MAX_NUM_DATI_PATTERN,
            // any padding bytes left 0.
            for (byte j = 0; j < general.MAX_NUM_SIRENE; j++)
            {
                temp1[j * general.MAX_NUM_DATI_PATTERN] = _ram.PatternSirene[j].att_sel_suono_sirena;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 1] = _ram.PatternSirene[j].att_durata_sirena;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 2] = _ram.PatternSirene[j].att_livello_sirena;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 3] = _ram.PatternSirene[j].att_sel_lamp_flash;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 4] = _ram.PatternSirene[j].att_durata_flash;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 5] = _ram.PatternSirene[j].Opzioni1;
                temp1[j * general.MAX_NUM_DATI_PATTERN + 6] = _ram.PatternSirene[j].Opzioni2;
            }
            // Always writes the full pattern block; there is no single-siren variant.
            e = write_d_d(temp1, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.eep_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN, 0xFF);
            if (e == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

		// Come Comm.ScriviPrgSirena_VR (Comm.PrgSirenaTermostato.cs), sul buffer di programmazione
		public bool ScriviPrgSirena_VR(general.Tag_RAM_Globale _ram, int quale = 0xffff)
		{
            byte ret = 255;
            byte ret1 = 255;
            byte ret2 = 255;
            //eventuale controllo che sia connesso
            if (PortaSeriale == byte.MaxValue)
                return false;

            //CASO in cui ho chiesto tutte le sirene insieme nella finestra di configurazione
            if (quale == ushort.MaxValue)
            {
                // 16 bytes per siren, siren i at _buffer[i × 16], the layout LeggiPrgSirena_VR
                // decodes.
                byte[] _buffer = new byte[general.MAX_NUM_SIRENE * 16];


                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    for (byte j = 0; j < 16; j++)
                        _buffer[i * 16 + j] = _ram.PrgSirena_VR[i].prgsirena[j];
                }

                // The whole set goes to eep_prg_sirena_wls in one write; true only for status 0.
                ret = write_d_d(_buffer, general.MAX_NUM_SIRENE * 16, mappaRam.eep_prg_sirena_wls, general.MAX_NUM_SIRENE * 16, 255);


                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            //CASO IN CUI HO CHIESTO LA SIRENA INDIVIDUALMENTE IN SERVIZIO
            else
            {
                byte[] _buffer = new byte[16];


                for (byte j = 0; j < 16; j++)
                    _buffer[j] = _ram.PrgSirena_VR[quale].prgsirena[j];

                // Single siren at eep_prg_sirena_wls + quale × 16; the 16 bytes come from
                // PrgSirena_VR[quale].prgsirena.
                ret = write_d_d(_buffer, 16, mappaRam.eep_prg_sirena_wls + (quale * 16), 16, 255);


                if (ret == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

		// Come Comm.ScriviProxi (Comm.ExpanderSirene.cs), sul buffer di programmazione
		public bool ScriviProxi(ref general.Tag_RAM_Globale _ram, int quale)
		{         
            byte Errore = 0xff;

            if (PortaSeriale == 0xff)
            {
                return false;
            }

            // invio comando per scriver nuova impostazione di TUTTE le proxi :
            if (quale == 0xffff)
            {
                // Records of MAX_NUM_DATI_PROXI bytes, reader i at i × MAX_NUM_DATI_PROXI; bytes
                // past offset 9 of each record stay 0.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];


                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    // Area mask low byte first (0x8003 becomes 0x03, 0x80), then tipo/parametro
                    // for red, yellow, green and blue; tipo is cast to byte.
                    dati[i * general.MAX_NUM_DATI_PROXI] = (byte)(_ram.proxi[i].aree & 0x00ff);
                    dati[i * general.MAX_NUM_DATI_PROXI + 1] = (byte)((_ram.proxi[i].aree & 0xff00) >> 8);
                    dati[i * general.MAX_NUM_DATI_PROXI + 2] = (byte)_ram.proxi[i].mod_ins_rosso.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 3] = _ram.proxi[i].mod_ins_rosso.parametro;
                    dati[i * general.MAX_NUM_DATI_PROXI + 4] = (byte)_ram.proxi[i].mod_ins_giallo.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 5] = _ram.proxi[i].mod_ins_giallo.parametro;
                    dati[i * general.MAX_NUM_DATI_PROXI + 6] = (byte)_ram.proxi[i].mod_ins_verde.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 7] = _ram.proxi[i].mod_ins_verde.parametro;
                    dati[i * general.MAX_NUM_DATI_PROXI + 8] = (byte)_ram.proxi[i].mod_ins_blu.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 9] = _ram.proxi[i].mod_ins_blu.parametro;
                }

                // One write of MAX_NUM_STRUCT_PROXI bytes at eep_prg_proxi for every reader.
                Errore = write_d_d(dati, mappaRam.MAX_NUM_STRUCT_PROXI, mappaRam.eep_prg_proxi, mappaRam.MAX_NUM_STRUCT_PROXI, 0xff);
                if (Errore == 0)
                {                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else //invio x singola proxi
            {

                byte[] dati = new byte[general.MAX_NUM_DATI_PROXI];

                dati[0] = (byte)(_ram.proxi[quale].aree & 0x00ff); //byte meno sign. aree
                dati[1] = (byte)((_ram.proxi[quale].aree & 0xff00) >> 8); // byte piu' sign. aree
                dati[2] = (byte)_ram.proxi[quale].mod_ins_rosso.tipo;
                dati[3] = _ram.proxi[quale].mod_ins_rosso.parametro;
                dati[4] = (byte)_ram.proxi[quale].mod_ins_giallo.tipo;
                dati[5] = _ram.proxi[quale].mod_ins_giallo.parametro;
                dati[6] = (byte)_ram.proxi[quale].mod_ins_verde.tipo;
                dati[7] = _ram.proxi[quale].mod_ins_verde.parametro;
                dati[8] = (byte)_ram.proxi[quale].mod_ins_blu.tipo;
                dati[9] = _ram.proxi[quale].mod_ins_blu.parametro;

                // Single reader at eep_prg_proxi + MAX_NUM_DATI_PROXI × quale, same field order as
                // LeggiProxi.
                Errore = write_d_d(dati, general.MAX_NUM_DATI_PROXI, mappaRam.eep_prg_proxi + (general.MAX_NUM_DATI_PROXI * quale), general.MAX_NUM_DATI_PROXI, 0xff);
                if (Errore == 0)
                {                    
                    return true;
                }               
                else
                {
                    return false;
                }

            }
        }

		// Come Comm.ScriviRadioExpander (Comm.SmartLinkRadio.cs), sul buffer di programmazione
		public bool ScriviRadioExpander(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Nak = 255;
            // arr is 8 bytes; both paths write only its first MAX_NUM_EXP_WIRELESS bytes.
            byte[] arr = new byte[8];

            if (quale == 65535)
            {
                // Whole set: the 64-bit abilitati mask becomes bytes and is written directly,
                // without reading first.
                arr = BitConverter.GetBytes(_ram.exp_wireless.abilitati);
                Nak = write_d_d(arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255);
                if (Nak == 0)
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
                //leggo
                Nak = read_d_d(ref arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255);
                if (Nak == 0)
                {
                    ulong x = 0;
                    // Single expander: the stored mask is decoded from all 8 bytes of arr, so it
                    // relies on read_d_d filling at most those 8 bytes.
                    x = BitConverter.ToUInt64(arr, 0);
                    // Sets quale's bit and never clears it; Convert.ToByte throws
                    // OverflowException when quale is negative or above 255.
                    x = myLib.general.SetBit64(x, Convert.ToByte(quale), true);
                    arr = BitConverter.GetBytes(x);
                    // Writes back the updated mask; a failed read above returns false with no
                    // write.
                    Nak = write_d_d(arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255);

                    if (Nak == 0)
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
        }

		// Come Comm.ScriviTastiere (Comm.TastiereProxi.cs), sul buffer di programmazione
		public bool ScriviTastiere(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Errore = 0xFF;
            // Se la seriale non è stata aperta esci

            if (quale == 0xFFFF)
            {
                // Scrivi tutte le tastiere
                byte[] d = new byte[mappaRam.MAX_NUM_STRUCT_TASTIERE];
                // Copia i dati
                for (byte tastiera = 0; tastiera < MAX_NUM_TASTIERE; tastiera++)
                {
                    // pos restarts at 0 for each keypad; the record layout is area low byte, area
                    // high byte, the function-key triples, then flags.
                    byte pos = 0;
                    d[(tastiera * MAX_NUM_DATI_TASTIERE) + 0] = (byte)((_ram.tastiere[tastiera].aree) & 0xFF);
                    pos++;
                    d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = (byte)((_ram.tastiere[tastiera].aree & 0xFF00) >> 8);
                    pos++;
                    // Each function key adds tipo, parametro and opzioni in that order, the same
                    // order LeggiTastiere reads.
                    for (byte tast_f = 0; tast_f < MAX_NUM_F_TASTIERE; tast_f++)
                    {
                        d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = _ram.tastiere[tastiera].tasti_funzione[tast_f].tipo; pos++;
                        d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = _ram.tastiere[tastiera].tasti_funzione[tast_f].parametro; pos++;
                        d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = _ram.tastiere[tastiera].tasti_funzione[tast_f].opzioni.opzioni; pos++;

                    }
                    // flags lands at offset 2 + 3 × MAX_NUM_F_TASTIERE; any bytes after it up to
                    // MAX_NUM_DATI_TASTIERE stay 0.
                    d[(tastiera * MAX_NUM_DATI_TASTIERE) + pos] = _ram.tastiere[tastiera].flags;
                }

                // Salva i dati
                Errore = write_d_d(d, mappaRam.MAX_NUM_STRUCT_TASTIERE, mappaRam.eep_prg_tastiere, mappaRam.MAX_NUM_STRUCT_TASTIERE, 0xFF);
                if (Errore == 0x00)
                    return true;
                else
                {
                    return false;
                }
            }
            else
            {
                // Scrivi la singola tastiera
                byte[] d = new byte[MAX_NUM_DATI_TASTIERE];
                // Single keypad: same record built from offset 0 and written at eep_prg_tastiere +
                // MAX_NUM_DATI_TASTIERE × quale.
                byte pos = 0;
                // Copia i dati
                d[0] = (byte)((_ram.tastiere[quale].aree) & 0xFF);
                pos++;
                d[pos] = (byte)((_ram.tastiere[quale].aree & 0xFF00) >> 8);
                pos++;
                for (byte tast = 0; tast < MAX_NUM_F_TASTIERE; tast++)
                {
                    d[pos] = _ram.tastiere[quale].tasti_funzione[tast].tipo; pos++;
                    d[pos] = _ram.tastiere[quale].tasti_funzione[tast].parametro; pos++;
                    d[pos] = _ram.tastiere[quale].tasti_funzione[tast].opzioni.opzioni; pos++;
                }
                // flags is the last byte filled; the record written is MAX_NUM_DATI_TASTIERE bytes
                // whatever the layout fills.
                d[pos] = _ram.tastiere[quale].flags;

                // Salva i dati
                Errore = write_d_d(d, MAX_NUM_DATI_TASTIERE, mappaRam.eep_prg_tastiere + (MAX_NUM_DATI_TASTIERE * quale), MAX_NUM_DATI_TASTIERE, 0xFF);
                if (Errore == 0x00)
                    return true;
                else
                {
                    return false;
                }
            }
        }

		// Come Comm.ScriviVettoreIsteresi (Comm.DescrizioniSireneChiavi.cs), sul buffer di programmazione
		public bool ScriviVettoreIsteresi(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte b1 = byte.MaxValue;
            if (this.PortaSeriale == byte.MaxValue) return false;
            else if (quale == UInt16.MaxValue)
            {
                byte[] buffer1 = new byte[general.MAX_NUM_TASTIERE];
                // The array written is a clone of VettoreIsteresi, which must hold at least
                // MAX_NUM_TASTIERE bytes for the write length.
                buffer1 = (byte[])_ram.VettoreIsteresi.Clone();
                b1 = this.write_d_d(buffer1, general.MAX_NUM_TASTIERE, this.mappaRam.eep_isteresi_temp, general.MAX_NUM_TASTIERE, byte.MaxValue);
                if (b1 == 0) { return true; }
                else
                {
                    return false;
                }
            }
            else
            {
                byte[] buffer2 = new byte[1];
                // Single keypad: its one hysteresis byte goes to eep_isteresi_temp + quale.
                buffer2[0] = _ram.VettoreIsteresi[quale];
                b1 = this.write_d_d(buffer2, 1, this.mappaRam.eep_isteresi_temp + quale, 1, byte.MaxValue);
                if (b1 == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

		// Come Comm.ScriviVettoreOpzioniEspansioni (Comm.DescrizioniEspansioni.cs), sul buffer di programmazione
		public bool ScriviVettoreOpzioniEspansioni(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte e = 0xff;

            if (PortaSeriale != 0xFF)
            {
                if (quale == 65535)
                {
                    byte[] buf1 = new byte[MAX_NUM_EXPANDER];

                    // AVANZAMENTO BARRA
                    // AVANZAMENTO BARRA

                    buf1 = (byte[])_ram.VettoreOpzioniEspansioni.Clone();

                    // Writes MAX_NUM_EXPANDER option bytes from a clone of
                    // VettoreOpzioniEspansioni at eep_opt_exp.
                    e = write_d_d(buf1, MAX_NUM_EXPANDER, mappaRam.eep_opt_exp, MAX_NUM_EXPANDER, 0xff);


                    // FINE AVANZAMENTO BARRA
                    if (e == 0)
                    {
                        return true;
                    } // fine if (e == 0)
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // AVANZAMENTO BARRA
                    byte[] vedi = new byte[1];

                    // AVANZAMENTO BARRA

                    vedi[0] = _ram.VettoreOpzioniEspansioni[quale];

                    // Single expander: one byte at eep_opt_exp + quale.
                    e = write_d_d(vedi, 1, mappaRam.eep_opt_exp + quale, 1, 0xFF);

                    // FINE AVANZAMENTO BARRA
                    if (e == 0)
                    {
                        return true;
                    } // fine if (e == 0)
                    else
                    {
                        return false;
                    }
                } // fine else if (quale==65535)
            }
            // Reached only when PortaSeriale is 0xFF; nothing is written.
            return false;
        }

		// Come Comm.ScriviWLSDevice_SIRENE (Comm.SmartLinkRadio.cs), sul buffer di programmazione
		public bool ScriviWLSDevice_SIRENE(ref general.Tag_RAM_Globale _ram)
		{
            byte Nak = 255;
            byte[] arr = new byte[general.MAX_NUM_SIRENE];
            // Each siren byte packs the reader number with bit 7 as the wireless flag: lettore 5
            // wireless gives 0x85.
            for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
            {
                arr[i] = _ram.SireneViaRadio[i].lettore;
                // SetBit sets or clears bit 7 from is_wireless, so bit 7 of lettore is overridden
                // by the flag.
                arr[i] = myLib.general.SetBit(arr[i], (byte)7, _ram.SireneViaRadio[i].is_wireless);
            }
            Nak = write_d_d(arr, general.MAX_NUM_SIRENE, mappaRam.eep_wls_sirens, general.MAX_NUM_SIRENE, 255);
            if (Nak == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

		// Come Comm.ScriviWLSDevice_TASTIERE (Comm.SmartLinkRadio.cs), sul buffer di programmazione
		public bool ScriviWLSDevice_TASTIERE(ref general.Tag_RAM_Globale _ram)
		{
            byte Nak = 255;
            byte[] arr = new byte[general.MAX_NUM_TASTIERE];
            for (byte i = 0; i < general.MAX_NUM_TASTIERE; i++)
            {
                arr[i] = _ram.TastiereViaRadio[i].lettore;
                // Same packing for keypads: lettore 3 with is_wireless false gives 0x03, with true
                // 0x83; all keypads are written in one call.
                arr[i] = myLib.general.SetBit(arr[i], (byte)7, _ram.TastiereViaRadio[i].is_wireless);
            }
            Nak = write_d_d(arr, general.MAX_NUM_TASTIERE, mappaRam.eep_wls_tastiere, general.MAX_NUM_TASTIERE, 255);
            if (Nak == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

		// Come Comm.ScriviWlsPgmData (Comm.SmartLinkRadio.cs), sul buffer di programmazione
		public bool ScriviWlsPgmData(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Nak = 255;

            if (quale == 65535)
            {
                byte[] arr = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                // Terminal i writes sensitivity at 2i and type_amp at 2i+1; bytes of arr beyond 2
                // × MAX_NUM_TERMINALI_LOGICI stay 0.
                for (byte i = 0; i < general.MAX_NUM_TERMINALI_LOGICI; i++)
                {
                    arr[i * 2] = _ram.wls_pgm_data[i].sensitivity;
                    arr[(i * 2) + 1] = _ram.wls_pgm_data[i].type_amp;
                }
                Nak = write_d_d(arr, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.eep_wls_pgm_data, mappaRam.MAX_NUM_WLS_PGM_DATA, 255);

                if (Nak == 0)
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
                byte[] tempArr = new byte[2];
                tempArr[0] = _ram.wls_pgm_data[quale].sensitivity;
                tempArr[1] = _ram.wls_pgm_data[quale].type_amp;
                // Single terminal at eep_wls_pgm_data + 2 × quale, so terminal 10 writes offsets
                // 20 and 21.
                Nak = write_d_d(tempArr, 2, mappaRam.eep_wls_pgm_data + 2 * quale, 2, 255);
                if (Nak == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }

        }
	}
}
