/*
 * Copies programming sections between the in-memory RAM image (Tag_RAM_Globale, passed by ref) and
 * the programming buffer through read_d_d and write_d_d, treating a return of 0 as success and
 * turning every other code into false. Description sections use fixed 16-byte slots counted from
 * an Address* base for each kind; quale 0xffff (or 65535) moves the whole table in one transfer,
 * while any other value moves one slot or one record. Device sections take their addresses and
 * sizes from mappaRam and pack 16-bit values low byte first. Presence and enable masks are kept as
 * bit fields that the single-entry writers read back, change and write whole. On a failed read
 * each method returns before decoding, so the image keeps its previous values.
 */
using System;
using System.Windows.Forms;
using static Centrale7.general;

namespace Centrale7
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
			// Bulk path: all MAX_NUM_PARTIZIONI descriptions are packed into one array of 16-byte
			// slots and sent in a single write, so description i lands at AddressAREE + 16*i, the
			// same place the single-entry path below would put it.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_PARTIZIONI * 16];
				for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
				{
					// MyGetBytes is asked for MAX_CARATTERI bytes, but only the first 16 go into
					// the slot, so the slot width fixes the layout; its result must hold at least
					// 16 bytes or the inner copy throws.
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.aree[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				// The buffer length is passed both as data length and as transfer length, so the
				// write covers exactly count*16 bytes of the area zone and nothing after it.
				return write_d_d(tmp, tmp.Length, AddressAREE, tmp.Length, 0xff) == 0;
			}
			// Single entry: the slot offset is 16*quale, so quale 3 writes 16 bytes at AddressAREE
			// + 48; quale must be a valid index into aree, or the array access throws before
			// anything is written.
			return write_d_d(MyGetBytes(_ram.Descrizioni.aree[quale].descrizione, general.MAX_CARATTERI), 16, AddressAREE + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniAree(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// The read mirrors the write layout: one transfer of the whole table, then each
			// 16-byte slot is decoded into its entry.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_PARTIZIONI * 16];
				// A failed read returns here before any entry is touched, so every area
				// description keeps its earlier value.
				if (read_d_d(tmp, tmp.Length, AddressAREE, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_PARTIZIONI; i++)
					_ram.Descrizioni.aree[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// Only this entry's 16 bytes are read; on failure the description is left as it was.
			if (read_d_d(voce, 16, AddressAREE + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.aree[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		// Descrizioni Chiavi: 16 byte per voce da AddressCHIAVI (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Same 16-byte slot layout as the area descriptions, here with MAX_NUM_CHIAVI slots
			// counted from AddressCHIAVI.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_CHIAVI * 16];
				for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
				{
					// Each key description is cut to the first 16 bytes of the MyGetBytes result,
					// the same way as the area slots.
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.chiavi[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressCHIAVI, tmp.Length, 0xff) == 0;
			}
			// Key 10, for example, is written at AddressCHIAVI + 160.
			return write_d_d(MyGetBytes(_ram.Descrizioni.chiavi[quale].descrizione, general.MAX_CARATTERI), 16, AddressCHIAVI + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniChiavi(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Reads count*16 bytes from AddressCHIAVI and splits them into 16-byte slots, in the
			// same order the bulk write packed them.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_CHIAVI * 16];
				if (read_d_d(tmp, tmp.Length, AddressCHIAVI, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_CHIAVI; i++)
					_ram.Descrizioni.chiavi[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// One-slot read at AddressCHIAVI + 16*quale; a failure leaves the image untouched.
			if (read_d_d(voce, 16, AddressCHIAVI + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.chiavi[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		// Descrizioni Codici: 16 byte per voce da AddressCODICI (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Code descriptions: MAX_NUM_CODICI slots of 16 bytes from AddressCODICI, packed and
			// sent as one block when quale is 0xffff.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_CODICI * 16];
				for (int i = 0; i < general.MAX_NUM_CODICI; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.codici[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressCODICI, tmp.Length, 0xff) == 0;
			}
			// Single code description at AddressCODICI + 16*quale; the result is true only when
			// write_d_d returns 0.
			return write_d_d(MyGetBytes(_ram.Descrizioni.codici[quale].descrizione, general.MAX_CARATTERI), 16, AddressCODICI + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniCodici(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Bulk read of the code description zone, decoded only after the transfer has
			// succeeded.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_CODICI * 16];
				if (read_d_d(tmp, tmp.Length, AddressCODICI, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_CODICI; i++)
					_ram.Descrizioni.codici[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// Single code slot; on failure nothing in _ram changes.
			if (read_d_d(voce, 16, AddressCODICI + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.codici[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		// Descrizioni Expander: 16 byte per voce da AddressEXPANDER (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Expander descriptions follow the same scheme with MAX_NUM_EXPANDER slots from
			// AddressEXPANDER.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_EXPANDER * 16];
				for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.expander[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressEXPANDER, tmp.Length, 0xff) == 0;
			}
			// Expander 1 lands at AddressEXPANDER + 16, right after the first slot.
			return write_d_d(MyGetBytes(_ram.Descrizioni.expander[quale].descrizione, general.MAX_CARATTERI), 16, AddressEXPANDER + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniExpander(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Reads every expander slot in one transfer, then decodes slot i from offset 16*i.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_EXPANDER * 16];
				if (read_d_d(tmp, tmp.Length, AddressEXPANDER, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_EXPANDER; i++)
					_ram.Descrizioni.expander[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// Single expander slot read at AddressEXPANDER + 16*quale.
			if (read_d_d(voce, 16, AddressEXPANDER + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.expander[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		// Descrizioni Modins: 16 byte per voce da AddressMODINS (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniModins(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Insertion-mode descriptions: MAX_NUM_MODI_INS slots from AddressMODINS, same 16-byte
			// width.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_MODI_INS * 16];
				for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.modins[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressMODINS, tmp.Length, 0xff) == 0;
			}
			// Single insertion-mode slot; quale indexes both the array and the buffer offset, so
			// the two stay in step.
			return write_d_d(MyGetBytes(_ram.Descrizioni.modins[quale].descrizione, general.MAX_CARATTERI), 16, AddressMODINS + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniModins(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Bulk read of the insertion-mode zone, decoded after a successful transfer.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_MODI_INS * 16];
				if (read_d_d(tmp, tmp.Length, AddressMODINS, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_MODI_INS; i++)
					_ram.Descrizioni.modins[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// Single insertion-mode slot; failure returns false before decoding.
			if (read_d_d(voce, 16, AddressMODINS + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.modins[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		// Descrizioni Numtel: 16 byte per voce da AddressNUMTEL (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Phone-number descriptions are stored in Descrizioni.telefono but use AddressNUMTEL,
			// with MAX_NUM_TELEFONO slots.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_TELEFONO * 16];
				for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.telefono[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressNUMTEL, tmp.Length, 0xff) == 0;
			}
			// Single phone-number description at AddressNUMTEL + 16*quale.
			return write_d_d(MyGetBytes(_ram.Descrizioni.telefono[quale].descrizione, general.MAX_CARATTERI), 16, AddressNUMTEL + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniNumtel(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Bulk read of the phone-number zone into Descrizioni.telefono.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_TELEFONO * 16];
				if (read_d_d(tmp, tmp.Length, AddressNUMTEL, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_TELEFONO; i++)
					_ram.Descrizioni.telefono[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// Single phone-number slot; failure leaves the entry unchanged.
			if (read_d_d(voce, 16, AddressNUMTEL + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.telefono[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		// Descrizioni Proxi: 16 byte per voce da AddressPROXI (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Proxi descriptions: MAX_NUM_PROXI slots from AddressPROXI, kept apart from the proxi
			// settings at mappaRam.eep_prg_proxi that ScriviProxi writes.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_PROXI * 16];
				for (int i = 0; i < general.MAX_NUM_PROXI; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.proxi[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressPROXI, tmp.Length, 0xff) == 0;
			}
			// Single proxi description at AddressPROXI + 16*quale.
			return write_d_d(MyGetBytes(_ram.Descrizioni.proxi[quale].descrizione, general.MAX_CARATTERI), 16, AddressPROXI + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniProxi(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Bulk read of the proxi description zone.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_PROXI * 16];
				if (read_d_d(tmp, tmp.Length, AddressPROXI, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_PROXI; i++)
					_ram.Descrizioni.proxi[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// Single proxi slot; failure returns false before decoding.
			if (read_d_d(voce, 16, AddressPROXI + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.proxi[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		// Descrizioni Sirene: 16 byte per voce da AddressSIRENE (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Siren descriptions: MAX_NUM_SIRENE slots from AddressSIRENE, kept apart from the LED
			// and pattern records at the mappaRam addresses.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_SIRENE * 16];
				for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.sirene[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressSIRENE, tmp.Length, 0xff) == 0;
			}
			// Single siren description at AddressSIRENE + 16*quale.
			return write_d_d(MyGetBytes(_ram.Descrizioni.sirene[quale].descrizione, general.MAX_CARATTERI), 16, AddressSIRENE + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniSirene(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Bulk read of the siren description zone.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_SIRENE * 16];
				if (read_d_d(tmp, tmp.Length, AddressSIRENE, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_SIRENE; i++)
					_ram.Descrizioni.sirene[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// Single siren slot; failure leaves the entry as it was.
			if (read_d_d(voce, 16, AddressSIRENE + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.sirene[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		// Descrizioni Tastiere: 16 byte per voce da AddressTASTIERE (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Keypad descriptions: MAX_NUM_TASTIERE slots from AddressTASTIERE.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_TASTIERE * 16];
				for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.tastiere[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressTASTIERE, tmp.Length, 0xff) == 0;
			}
			// Single keypad description at AddressTASTIERE + 16*quale.
			return write_d_d(MyGetBytes(_ram.Descrizioni.tastiere[quale].descrizione, general.MAX_CARATTERI), 16, AddressTASTIERE + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniTastiere(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Bulk read of the keypad description zone.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_TASTIERE * 16];
				if (read_d_d(tmp, tmp.Length, AddressTASTIERE, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_TASTIERE; i++)
					_ram.Descrizioni.tastiere[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// Single keypad slot; failure returns false before decoding.
			if (read_d_d(voce, 16, AddressTASTIERE + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.tastiere[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		// Descrizioni Timers: 16 byte per voce da AddressTIMERS (zona descrizioni del buffer); quale 0xffff scrive tutte le voci.
		public bool ScriviDescrizioniTimers(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Timer descriptions: MAX_NUM_TIMERS slots from AddressTIMERS.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_TIMERS * 16];
				for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
				{
					byte[] tmp1 = MyGetBytes(_ram.Descrizioni.timers[i].descrizione, general.MAX_CARATTERI);
					for (byte j = 0; j < 16; j++)
						tmp[(16 * i) + j] = tmp1[j];
				}
				return write_d_d(tmp, tmp.Length, AddressTIMERS, tmp.Length, 0xff) == 0;
			}
			// Single timer description at AddressTIMERS + 16*quale.
			return write_d_d(MyGetBytes(_ram.Descrizioni.timers[quale].descrizione, general.MAX_CARATTERI), 16, AddressTIMERS + (16 * quale), 16, 0xff) == 0;
		}

		public bool LeggiDescrizioniTimers(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Bulk read of the timer description zone.
			if (quale == 0xffff)
			{
				byte[] tmp = new byte[general.MAX_NUM_TIMERS * 16];
				if (read_d_d(tmp, tmp.Length, AddressTIMERS, tmp.Length, 0xff) != 0)
					return false;
				for (int i = 0; i < general.MAX_NUM_TIMERS; i++)
					_ram.Descrizioni.timers[i].descrizione = MyGetString(tmp, i * 16, 16);
				return true;
			}
			byte[] voce = new byte[16];
			// Single timer slot; failure leaves the entry unchanged.
			if (read_d_d(voce, 16, AddressTIMERS + (16 * quale), 16, 0xff) != 0)
				return false;
			_ram.Descrizioni.timers[quale].descrizione = MyGetString(voce, 0, 16);
			return true;
		}

		public bool LeggiDescrizioniNumtel30(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Has no layout of its own: reads the same phone-number zone and the same slots as
			// LeggiDescrizioniNumtel.
			return LeggiDescrizioniNumtel(ref _ram, quale);
		}

		public bool LeggiDescrizioniTimers1(ref general.Tag_RAM_Globale _ram, int quale)
		{
			// Delegates unchanged to LeggiDescrizioniTimers, so both names read the same timer
			// zone.
			return LeggiDescrizioniTimers(ref _ram, quale);
		}

		// Come Comm.FindRadioExpander (Comm.Radio.cs), sul buffer di programmazione
		public bool FindRadioExpander(ref general.Tag_RAM_Globale _ram)
		{
            byte Nak = 255;
            byte[] arr = new byte[40];
            byte[] arr8 = new byte[8];
            // Reads MAX_NUM_EXP_WIRELESS bytes of the wireless-expander enable mask from
            // eep_exp_wireless into a 40-byte scratch array.
            Nak = read_d_d(arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255);
            if (Nak == 0)
            {
                // Only the bytes that were read are copied into the 8-byte array, so
                // MAX_NUM_EXP_WIRELESS must be at most 8; the upper bytes stay zero. With
                // BitConverter on a little-endian machine, a stored 01 00 gives abilitati = 1.
                for (byte i = 0; i < mappaRam.MAX_NUM_EXP_WIRELESS; i++) arr8[i] = arr[i];
                _ram.exp_wireless.abilitati = BitConverter.ToUInt64(arr8, 0);
            }
            else
            {
                // On a failed read abilitati keeps its previous value.
                return false;
            }
            return true;
        }

		// Come Comm.FindRadioExpander30 (Comm.Radio.cs), sul buffer di programmazione
		public bool FindRadioExpander30(ref general.Tag_RAM_Globale _ram)
		{
            byte Nak = 255;
            byte[] arr = new byte[40];
            byte[] arr8 = new byte[8];
            // Same address, length and target field as FindRadioExpander, so both methods leave
            // the same mask in the image.
            Nak = read_d_d(arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255);
            if (Nak == 0)
            {
                // The same limit applies: the copy into the 8-byte array needs
                // MAX_NUM_EXP_WIRELESS at most 8.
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
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];
            byte[] work = new byte[8];           
         

            if (PortaSeriale == 0xff)
            {
                return false;
            }
            else
            {
                // Reads the expander presence block, MAX_NUM_STRUCT_EXPANDER_PRESENTI bytes from
                // eep_exp_presenti.
                Errore = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, (byte)0xff);
                if (Errore == (byte)0)
                {
                    // The copy into the 8-byte work array needs that count to be at most 8; bytes
                    // above the count stay zero in the decoded mask.
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI; i++)
                        work[i] = dati[i];
                    // The same 64-bit mask is stored in both DevPresenti.Expander and
                    // expander.presenti, so code that reads either field sees the buffer's value.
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
            // 0xffff reads every siren's 40-byte record in one transfer of
            // MAX_NUM_STRUCT_LED_SIRENE bytes; any other quale reads only that siren's record.
            if (quale == 0xffff)
            {
                // ok

                byte[] bufferDeposito = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];

                // In the all-sirens case the bar advances once per decoded siren, so its maximum
                // equals the number of sirens.
                // leggo un colpo solo tutte le sirene
                err = read_d_d(bufferDeposito, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, mappaRam.eep_prg_sirena, mappaRam.MAX_NUM_STRUCT_LED_SIRENE, (Byte)255);
                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    // Each record holds fifteen 16-bit values, low byte first: green LED 0-4 in
                    // bytes 0-9, red LED 0-4 in bytes 10-19, siren-off 0-4 in bytes 20-29; bytes
                    // 30-39 are not decoded. The block must hold at least 40*MAX_NUM_SIRENE bytes.
                    for (byte num_mi = 0; num_mi < general.MAX_NUM_SIRENE; num_mi++)
                    {
                        // Siren num_mi starts at byte 40*num_mi, so siren 2 starts at byte 80.
                        // Bytes 0x34 then 0x12 give evento_polarita 0x1234.
                        _ram.sirenaled[num_mi].led_verde[0].evento_polarita = (ushort)(bufferDeposito[num_mi * 40] + (bufferDeposito[(num_mi * 40) + 1] << 8));
                        _ram.sirenaled[num_mi].led_verde[1].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 2] + (bufferDeposito[(num_mi * 40) + 3] << 8));
                        _ram.sirenaled[num_mi].led_verde[2].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 4] + (bufferDeposito[(num_mi * 40) + 5] << 8));
                        _ram.sirenaled[num_mi].led_verde[3].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 6] + (bufferDeposito[(num_mi * 40) + 7] << 8));
                        _ram.sirenaled[num_mi].led_verde[4].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 8] + (bufferDeposito[(num_mi * 40) + 9] << 8));

                        // Red LED entries continue ten bytes into the record, after the five green
                        // values.
                        _ram.sirenaled[num_mi].led_rosso[0].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 10] + (bufferDeposito[(num_mi * 40) + 11] << 8));
                        _ram.sirenaled[num_mi].led_rosso[1].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 12] + (bufferDeposito[(num_mi * 40) + 13] << 8));
                        _ram.sirenaled[num_mi].led_rosso[2].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 14] + (bufferDeposito[(num_mi * 40) + 15] << 8));
                        _ram.sirenaled[num_mi].led_rosso[3].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 16] + (bufferDeposito[(num_mi * 40) + 17] << 8));
                        _ram.sirenaled[num_mi].led_rosso[4].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 18] + (bufferDeposito[(num_mi * 40) + 19] << 8));

                        // Siren-off entries take bytes 20-29 of the record, which is the last
                        // decoded part.
                        _ram.sirenaled[num_mi].sirena_off[0].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 20] + (bufferDeposito[(num_mi * 40) + 21] << 8));
                        _ram.sirenaled[num_mi].sirena_off[1].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 22] + (bufferDeposito[(num_mi * 40) + 23] << 8));
                        _ram.sirenaled[num_mi].sirena_off[2].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 24] + (bufferDeposito[(num_mi * 40) + 25] << 8));
                        _ram.sirenaled[num_mi].sirena_off[3].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 26] + (bufferDeposito[(num_mi * 40) + 27] << 8));
                        _ram.sirenaled[num_mi].sirena_off[4].evento_polarita = (ushort)(bufferDeposito[num_mi * 40 + 28] + (bufferDeposito[(num_mi * 40) + 29] << 8));
                    }
                }
                else
                {
                    // Nothing is decoded on a failed bulk read, so every siren's LED settings stay
                    // as they were.
                    return false;
                }
            }
            else
            {
                byte[] bufferDeposito = new byte[40];

                // leggo la singola sirena
                err = read_d_d(bufferDeposito, 40, mappaRam.eep_prg_sirena + (quale * 40), 40, (Byte)255);
                if (err == 0) // ERR_NOERROR definito in Comm.cs
                {
                    // The offsets are the same as in the bulk loop, only taken from a record that
                    // starts at 0.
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
                    // A failed single read leaves that siren unchanged.
                    return false;
                }
            }
            return true;
        }

		// Come Comm.LeggiPatternSirene (Comm.CodiciChiavi.cs), sul buffer di programmazione
		public bool LeggiPatternSirene(ref general.Tag_RAM_Globale _ram)
		{
            byte e = 0xFF;
            byte[] TmpByte = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];



            // One read of the whole pattern table; each siren has a record MAX_NUM_DATI_PATTERN
            // bytes long.
            e = read_d_d(TmpByte, mappaRam.MAX_NUM_STRUCT_PATTERN, mappaRam.eep_pattern_sirena, mappaRam.MAX_NUM_STRUCT_PATTERN, 0xFF);
            if (e == 0)
            {

                // Seven bytes per siren are decoded at offsets 0-6 of its record, so siren j's
                // Opzioni2 is byte j*MAX_NUM_DATI_PATTERN + 6; any byte of a record past offset 6
                // is skipped.
                for (byte j = 0; j < general.MAX_NUM_SIRENE; j++)
                {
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
                // On failure no pattern is decoded, so PatternSirene keeps its previous content.
                return false;

            }
            return true;
        }

		// Come Comm.LeggiSireneConfigurate (Comm.ExpanderSirene.cs), sul buffer di programmazione
		public bool LeggiSireneConfigurate(ref general.Tag_RAM_Globale _ram)
		{
            byte Errore = 0xff;
            byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
            byte[] work = new byte[8];
            if (PortaSeriale == 0xff)
            {
                return false;
            }
            else
            {
                // Reads the siren presence block, MAX_NUM_STRUCT_SIRENE_PRESENTI bytes from
                // eep_sirene_presenti.
                Errore = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, mappaRam.eep_sirene_presenti, mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI, (byte)0xff);
                if (Errore == (byte)0)
                {
                    // The copy into work needs that count to be at most 8.
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                        work[i] = dati[i];
                    // ToUInt16 reads only work[0] and work[1], so the siren mask is 16 bits and
                    // any further bytes copied into work are ignored.
                    _ram.DevPresenti.Sirene = BitConverter.ToUInt16(work, 0);
                }
                else
                {
                    return false;
                }
                return true;
            }
        }

		// Come Comm.ReadWlsPgmData (Comm.Radio.cs), sul buffer di programmazione
		public bool ReadWlsPgmData(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Nak = 255;
            // 65535 is the same all-entries value that other methods write as 0xffff.
            if (quale == 65535)
            {
                byte[] arr = new byte[mappaRam.MAX_NUM_WLS_PGM_DATA];
                // Reads the whole block of wireless programming data, MAX_NUM_WLS_PGM_DATA bytes
                // from eep_wls_pgm_data.
                Nak = read_d_d(arr, mappaRam.MAX_NUM_WLS_PGM_DATA, mappaRam.eep_wls_pgm_data, mappaRam.MAX_NUM_WLS_PGM_DATA, 255);
                if (Nak == 0)
                {
                    // Two bytes per logical terminal: sensitivity at 2*i, then type_amp at 2*i+1.
                    // The block must hold at least 2*MAX_NUM_TERMINALI_LOGICI bytes.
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
                // A single terminal is read at eep_wls_pgm_data + 2*quale, so quale 5 reads the
                // two bytes at offset 10.
                Nak = read_d_d(tempArr, 2, mappaRam.eep_wls_pgm_data + 2 * quale, 2, 255);
                if (Nak == 0)
                {

                    _ram.wls_pgm_data[quale].sensitivity = tempArr[0];
                    _ram.wls_pgm_data[quale].type_amp = tempArr[1];
                }
                else
                {
                    // On failure the terminal's data in the image is left unchanged.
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

                // The all-expanders path writes the image's expander.presenti mask as it stands,
                // so a cleared bit clears that expander in the buffer.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI];   //composizione dati da inviare
                byte[] work = new byte[8];            

                // GetBytes replaces the 8-byte work array with the mask's bytes, low byte first on
                // a little-endian machine.
                work = BitConverter.GetBytes(_ram.expander.presenti);
                // The loop copies the leading bytes of the mask into dati, and its bound must not
                // exceed the length of dati or the copy throws.
                for (byte z = 0; z < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; z++)
                    dati[z] = work[z];

                // The whole presence block is written back in one transfer, not only the bytes
                // that hold bits.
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


                // Single path is read-modify-write: the stored mask is read first so the bits of
                // other expanders are kept.
                Errore = read_d_d(dati, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, mappaRam.eep_exp_presenti, mappaRam.MAX_NUM_STRUCT_EXPANDER_PRESENTI, 0xff);

                UInt64 var = 0;
                
                if (Errore == 0)
                {
                    for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; i++)
                        work[i] = dati[i];
                    // Bytes 6 and 7 are zeroed before decoding, so at most the low 48 bits of the
                    // stored mask are carried over.
                    work[6] = 0;
                    work[7] = 0;
                    var = BitConverter.ToUInt64(work, 0);
                }
                else
                    return false;

                // SetBit64 gets quale as the bit index and true; this path passes only true, so
                // removing an expander goes through the 0xffff path with expander.presenti
                // instead.
                var = general.SetBit64(var, (byte)quale, true);

                work = BitConverter.GetBytes(var);
                for (byte z = 0; z < mappaRam.MAX_NUM_STRUCT_PROXI_PRESENTI; z++)
                    dati[z] = work[z];

                // The changed mask is written back over the whole presence block.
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
                // quale is not used here: the whole DevPresenti.Sirene mask is always written.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI];
                byte[] work = new byte[2];

                // GetBytes returns the mask's own bytes; the copy loop needs
                // MAX_NUM_STRUCT_SIRENE_PRESENTI to be no larger than that array.
                work = BitConverter.GetBytes(_ram.DevPresenti.Sirene);
                for (byte i = 0; i < mappaRam.MAX_NUM_STRUCT_SIRENE_PRESENTI; i++)
                    dati[i] = work[i];

                // The presence block goes back in one transfer to eep_sirene_presenti.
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
                // dati starts zeroed, so bytes 30-39 of every 40-byte record are written as zero;
                // the block must hold at least 40*MAX_NUM_SIRENE bytes.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_LED_SIRENE];


                for (byte i = 0; i < general.MAX_NUM_SIRENE; i++)
                {
                    // The encoding mirrors LeggiLedSirena: the low byte goes to the even offset
                    // and the high byte follows, so 0x1234 is stored as 0x34, 0x12.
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

                    // Red LED values fill bytes 10-19 of the record, in the same order that
                    // LeggiLedSirena decodes them.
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

                    // Siren-off values fill bytes 20-29 of the record.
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
                // Every siren record is written with a single write_d_d starting at
                // eep_prg_sirena.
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
                // A single siren uses the same 40-byte record, with zeros in bytes 30-39, written
                // at eep_prg_sirena + 40*quale; quale 2 writes at offset 80.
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

                // Only this siren's 40 bytes are written, so the other sirens' records in the
                // buffer are left as they are.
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

		// Come Comm.ScriviPatternSirene (Comm.CodiciChiavi.cs), sul buffer di programmazione
		public bool ScriviPatternSirene(general.Tag_RAM_Globale _ram)
		{
            byte e = 0xFF;
            // temp1 starts zeroed, so any byte of a record past offset 6, and any byte after the
            // last siren, is written as zero.
            byte[] temp1 = new byte[mappaRam.MAX_NUM_STRUCT_PATTERN];



            // The byte order mirrors LeggiPatternSirene, offsets 0-6 inside each
            // MAX_NUM_DATI_PATTERN-byte record, so a write followed by a read returns the same
            // values.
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
            // The whole pattern table is always written; this method has no single-siren path.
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
                // MAX_NUM_DATI_PROXI bytes per proxi: aree as 16 bits, low byte first, then the
                // tipo/parametro pairs of the red, yellow, green and blue insertion modes at
                // offsets 2-9.
                byte[] dati = new byte[mappaRam.MAX_NUM_STRUCT_PROXI];


                for (byte i = 0; i < general.MAX_NUM_PROXI; i++)
                {
                    // aree 0x0105, for example, is stored as 0x05 at offset 0 and 0x01 at offset 1
                    // of the record.
                    dati[i * general.MAX_NUM_DATI_PROXI] = (byte)(_ram.proxi[i].aree & 0x00ff);
                    dati[i * general.MAX_NUM_DATI_PROXI + 1] = (byte)((_ram.proxi[i].aree & 0xff00) >> 8);
                    dati[i * general.MAX_NUM_DATI_PROXI + 2] = _ram.proxi[i].mod_ins_rosso.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 3] = _ram.proxi[i].mod_ins_rosso.parametro;
                    dati[i * general.MAX_NUM_DATI_PROXI + 4] = _ram.proxi[i].mod_ins_giallo.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 5] = _ram.proxi[i].mod_ins_giallo.parametro;
                    dati[i * general.MAX_NUM_DATI_PROXI + 6] = _ram.proxi[i].mod_ins_verde.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 7] = _ram.proxi[i].mod_ins_verde.parametro;
                    dati[i * general.MAX_NUM_DATI_PROXI + 8] = _ram.proxi[i].mod_ins_blu.tipo;
                    dati[i * general.MAX_NUM_DATI_PROXI + 9] = _ram.proxi[i].mod_ins_blu.parametro;
                }

                // All proxi records are written in one transfer of MAX_NUM_STRUCT_PROXI bytes from
                // eep_prg_proxi.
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

                // A single proxi uses the same record layout, written at eep_prg_proxi +
                // MAX_NUM_DATI_PROXI*quale.
                byte[] dati = new byte[general.MAX_NUM_DATI_PROXI];

                dati[0] = (byte)(_ram.proxi[quale].aree & 0x00ff); //byte meno sign. aree
                dati[1] = (byte)((_ram.proxi[quale].aree & 0xff00) >> 8); // byte piu' sign. aree
                dati[2] = _ram.proxi[quale].mod_ins_rosso.tipo;
                dati[3] = _ram.proxi[quale].mod_ins_rosso.parametro;
                dati[4] = _ram.proxi[quale].mod_ins_giallo.tipo;
                dati[5] = _ram.proxi[quale].mod_ins_giallo.parametro;
                dati[6] = _ram.proxi[quale].mod_ins_verde.tipo;
                dati[7] = _ram.proxi[quale].mod_ins_verde.parametro;
                dati[8] = _ram.proxi[quale].mod_ins_blu.tipo;
                dati[9] = _ram.proxi[quale].mod_ins_blu.parametro;

                // Only this proxi's record is written, so the other records stay as they are in
                // the buffer.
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

		// Come Comm.ScriviRadioExpander (Comm.Radio.cs), sul buffer di programmazione
		public bool ScriviRadioExpander(ref general.Tag_RAM_Globale _ram, int quale)
		{
            byte Nak = 255;
            byte[] arr = new byte[8];

            // 65535 writes the image's enable mask as it stands, so a cleared bit disables that
            // wireless expander in the buffer.
            if (quale == 65535)
            {
                // GetBytes gives the mask's 8 bytes, and only the first MAX_NUM_EXP_WIRELESS of
                // them are written.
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
                Nak = read_d_d(arr, mappaRam.MAX_NUM_EXP_WIRELESS, mappaRam.eep_exp_wireless, mappaRam.MAX_NUM_EXP_WIRELESS, 255);
                // The read fills only MAX_NUM_EXP_WIRELESS bytes of the fresh 8-byte array, so
                // that count must be at most 8; the remaining bytes stay zero when ToUInt64
                // decodes all 8.
                if (Nak == 0)
                {
                    ulong x = 0;
                    x = BitConverter.ToUInt64(arr, 0);
                    // Convert.ToByte throws OverflowException for a quale outside 0-255; since
                    // only true is passed, this path can add a wireless expander but not remove
                    // one.
                    x = myLib.general.SetBit64(x, Convert.ToByte(quale), true);
                    arr = BitConverter.GetBytes(x);
                    // The changed mask is written back over the same MAX_NUM_EXP_WIRELESS bytes it
                    // was read from.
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

	}
}
