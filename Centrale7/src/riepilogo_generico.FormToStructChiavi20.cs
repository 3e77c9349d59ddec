/*
 * Copies the key table edited in ultraGrid1 back into the _ram structure, and picks the copy
 * routine that matches the controller firmware in both directions. formToStructChiavi and
 * StructToFormChiavi read the first three characters of _Cliente.Firmware and call the 10 variant
 * only for "1.0"; every other prefix, listed or not, reaches the 20 variant. formToStructChiavi20
 * walks the grid rows in order, treating row b as key b, and uses _Cliente.Modello to decide how
 * many area columns sit between the fixed leading columns and the trailing option, timer and
 * enable columns. Besides each key's own record, it packs one enable flag per key into the
 * User_Key_Enable byte array, eight keys per byte.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using myLib;

namespace Centrale7
{
	public partial class riepilogo_generico : Form
	{
		/// <summary>
		/// Writes every grid row into _ram.Chiavi and _ram.Descrizioni.chiavi at the same index, so
		/// the grid must hold rows in key order and the arrays must have at least as many entries
		/// as the grid has rows. Column 0 is never read. The per-model column layout is 1 enabled,
		/// 2 description, then N area columns from 3, then four option columns, one more option
		/// column, the timer and the enable flag, with N being 5, 10 or 15.
		/// </summary>
		private void formToStructChiavi20()
		{
			// Declared outside the loop, so for a model none of the cases match, no key fields are
			// written and each row stores the flag left from the previous row, or false on the
			// first row.
			bool flag = false;
			// The counter is a byte and doubles as the key index and as the source of the
			// User_Key_Enable byte and bit position.
			for (byte b = 0; b < ultraGrid1.Rows.Count; b += 1)
			{
				// Only the number of area columns differs between cases; everything after the
				// areas shifts right by the same amount.
				switch (_Cliente.Modello)
				{
					// SP48 layout: areas in cells 3 to 7, options in 8 to 12, timer in 13, enable
					// flag in 14.
					case (byte)CTIPO.CTIPO_SP48:
						// Convert.ToBoolean on a null cell value gives false, so an empty checkbox
						// cell reads as unchecked.
						_ram.Chiavi[(int) b].abilitato = Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[1].Value);
						// Convert.ToString turns a null cell into an empty string rather than
						// null.
						_ram.Descrizioni.chiavi[(int) b].descrizione = Convert.ToString(ultraGrid1.Rows[(int) b].Cells[2].Value);
						// Cells 3 to 7 become area bits 0 to 4; each SetBit16 call takes the
						// current aree value and its result replaces it, so the mask is built one
						// bit per call and only bits 0 to 4 are named for this model.
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[3].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[4].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[5].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[6].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[7].Value));
						// Option columns map to bits 0, 1, 2, 3 and 7 of byte_opzioni; bits 4 to 6
						// are not passed to SetBit anywhere in this method.
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[8].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[9].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[10].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[11].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[12].Value));
						// Convert.ToByte throws OverflowException for values outside 0 to 255 and
						// FormatException for non-numeric text, which aborts the copy partway with
						// earlier rows already written.
						_ram.Chiavi[(int) b].timer = Convert.ToByte(ultraGrid1.Rows[(int) b].Cells[13].Value);
						// Not stored in the key record; it is used after the switch to set this
						// key's bit in User_Key_Enable.
						flag = Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[14].Value);
						break;
					// Same column layout and bit mapping as the SP48 case, with five areas.
					case (byte)CTIPO.CTIPO_IPZERO320:
						_ram.Chiavi[(int) b].abilitato = Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[1].Value);
						_ram.Descrizioni.chiavi[(int) b].descrizione = Convert.ToString(ultraGrid1.Rows[(int) b].Cells[2].Value);
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[3].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[4].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[5].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[6].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[7].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[8].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[9].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[10].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[11].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[12].Value));
						_ram.Chiavi[(int) b].timer = Convert.ToByte(ultraGrid1.Rows[(int) b].Cells[13].Value);
						flag = Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[14].Value);
						break;
					// IPZERO640 layout: ten area columns in cells 3 to 12, so options start at 13,
					// timer at 18 and the enable flag at 19.
					case (byte)CTIPO.CTIPO_IPZERO640:
						_ram.Chiavi[(int) b].abilitato = Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[1].Value);
						_ram.Descrizioni.chiavi[(int) b].descrizione = Convert.ToString(ultraGrid1.Rows[(int) b].Cells[2].Value);
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[3].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[4].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[5].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[6].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[7].Value));
						// Area bits 5 to 9 are only written for the 640 and 1280 models.
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[8].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[9].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[10].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[11].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[12].Value));
						// Option bits follow the tenth area column, still mapped to bits 0, 1, 2,
						// 3 and 7.
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[13].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[14].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[15].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[16].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[17].Value));
						// Timer column sits at 3 + 10 areas + 5 options = 18.
						_ram.Chiavi[(int) b].timer = Convert.ToByte(ultraGrid1.Rows[(int) b].Cells[18].Value);
						flag = Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[19].Value);
						break;
					// IPZERO1280 layout: fifteen area columns in cells 3 to 17, options 18 to 22,
					// timer 23, enable flag 24.
					case (byte)CTIPO.CTIPO_IPZERO1280:
						_ram.Chiavi[(int) b].abilitato = Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[1].Value);
						_ram.Descrizioni.chiavi[(int) b].descrizione = Convert.ToString(ultraGrid1.Rows[(int) b].Cells[2].Value);
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[3].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[4].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[5].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[6].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[7].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[8].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[9].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[10].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[11].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[12].Value));
						// Area bits 10 to 14 exist only for this model; bit 15 of aree is never
						// written here.
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 10, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[13].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 11, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[14].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 12, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[15].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 13, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[16].Value));
						_ram.Chiavi[(int) b].aree = general.SetBit16(_ram.Chiavi[(int) b].aree, 14, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[17].Value));
						// Options begin right after the fifteenth area column.
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[18].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[19].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[20].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[21].Value));
						_ram.Chiavi[(int) b].opzioni.byte_opzioni = general.SetBit(_ram.Chiavi[(int) b].opzioni.byte_opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[22].Value));
						// Timer column sits at 3 + 15 areas + 5 options = 23.
						_ram.Chiavi[(int) b].timer = Convert.ToByte(ultraGrid1.Rows[(int) b].Cells[23].Value);
						flag = Convert.ToBoolean(ultraGrid1.Rows[(int) b].Cells[24].Value);
						break;
				}
				// Packs eight keys per byte: b / 8 picks the byte and b % 8 the bit, so for row 10
				// the flag goes to User_Key_Enable[1], bit 2. The array needs at least ceil(rows /
				// 8) entries.
				_ram.User_Key_Enable[b / 8] = general.SetBit(_ram.User_Key_Enable[b / 8], Convert.ToByte(b % 8), flag);
			}
		}

		/// <summary>
		/// Chooses the grid-to-structure copy that matches the firmware's record layout.
		/// </summary>
		private void formToStructChiavi()
		{
			// Substring(0, 3) throws ArgumentOutOfRangeException when Firmware is shorter than
			// three characters, and a null Firmware throws before any copy runs.
			string text = _Cliente.Firmware.Substring(0, 3);
			// CompareOrdinal compares characters exactly, so only the literal prefix "1.0" selects
			// the older layout.
			if (string.CompareOrdinal(text, "1.0") == 0)
			{
				formToStructChiavi10();
				return;
			}
			// Listed prefixes take the 20 layout, but the fall-through below calls the same
			// method, so the list does not change which routine runs.
			if ((string.CompareOrdinal(text, "2.0") == 0) || (string.CompareOrdinal(text, "2.1") == 0) || (string.CompareOrdinal(text, "3.0") == 0) || (string.CompareOrdinal(text, "4.0") == 0) || (string.CompareOrdinal(text, "5.0") == 0) || (string.CompareOrdinal(text, "5.1") == 0) || (string.CompareOrdinal(text, "6.0") == 0))
			{
				formToStructChiavi20();
				return;
			}
			// Any firmware prefix that is neither "1.0" nor listed above is still copied with the
			// 20 layout.
			formToStructChiavi20();
		}

		/// <summary>
		/// Mirror of formToStructChiavi for the structure-to-grid direction, using the same
		/// firmware test, so both directions always pick the matching 10 or 20 variant for a given
		/// firmware.
		/// </summary>
		private void StructToFormChiavi()
		{
			// Same three-character prefix read as above, with the same exceptions on a short or
			// null Firmware.
			string text = _Cliente.Firmware.Substring(0, 3);
			if (string.CompareOrdinal(text, "1.0") == 0)
			{
				StructToFormChiavi10();
				return;
			}
			// As in formToStructChiavi, these prefixes and every unlisted one end in
			// StructToFormChiavi20.
			if ((string.CompareOrdinal(text, "2.0") == 0) || (string.CompareOrdinal(text, "2.1") == 0) || (string.CompareOrdinal(text, "3.0") == 0) || (string.CompareOrdinal(text, "4.0") == 0) || (string.CompareOrdinal(text, "5.0") == 0) || (string.CompareOrdinal(text, "5.1") == 0) || (string.CompareOrdinal(text, "6.0") == 0))
			{
				StructToFormChiavi20();
				return;
			}
			// Unknown firmware prefixes get the 20 layout here too, keeping the load and save
			// directions consistent.
			StructToFormChiavi20();
		}
	}
}
