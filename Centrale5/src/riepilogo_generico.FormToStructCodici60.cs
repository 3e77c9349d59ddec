/*
 * Moves the user code table edited in ultraGrid1 into the shared _ram image, row by row, so that
 * grid row i fills code slot i. For each row it picks one of four hard-wired column layouts from
 * _Cliente.Modello and reads each cell through Convert. It then writes the description, area bits,
 * user type, option bits, timer and menu bits. After the switch, the enable flag read in the
 * chosen case is packed into User_Code_Enable. The grid must already hold the columns for the
 * current model before this runs, and nothing is returned: callers see the result only through
 * _ram.
 */
using System;
using System.Data.Common;
using System.Windows.Forms;




using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;


using myLib;
using FirebirdSql;





using Personal;

using TalmenexOnvifCTRL_2010;




using TALMENEX.Multislider;
using Talmenex.Display;

using SpeechLib;
using System.Runtime;



namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies every grid row into the panel memory image: description, areas, user type, option
		/// flags, timer, enabled menus and the enable bit. The memory image is changed in place,
		/// and any bit or field without a matching column keeps its previous value.
		/// </summary>
		private void formToStructCodici60()
		{
			// Declared outside the loop and never reset per row. If the model matches no case, the
			// row stores the enable value left by the previous row, or false for row 0.
			bool abil = false;

			// Grid row i is written to code slot i, in both Descrizioni.codici and Codici. The
			// grid must list the codes in slot order, and the arrays must hold at least Rows.Count
			// entries.
			for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
			{
				// The column layout depends on the model. Every column after the areas is shifted
				// by the number of area columns: 5 for Atlas and M1R, 10 for M4R, 15 for M30. For
				// example, the type column is cell 7, 12 or 17, and the enable flag is cell 30, 35
				// or 40.
				switch (_Cliente.Modello)
				{
					// The four cases write the same fields in the same order and differ only in
					// cell indices. A model outside these four skips every field write for the
					// row, so its description, areas, options, timer and menus stay unchanged.
					// This layout reads cells 1 to 31, so each grid row needs at least 32 cells.
					case (byte)VERS.Modello505:
					{
						// Convert.ToString turns a null cell into an empty description rather than
						// null.
						_ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
						// Each SetBit16 call rewrites one bit of the stored value. Area bits
						// without a column for this model (here bits 5 to 15) keep whatever was
						// already in the memory image.
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
						// Area bit n always comes from cell n + 2, in every layout. For example,
						// bit 3 is read from cell 5 here and in the wider cases too.
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
						// Bit 4 from cell 6 is the last area bit for this model, and the type
						// column follows at cell 7.
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
						// Convert.ToByte returns 0 for a null cell. It throws for text that is not
						// a number or for a value outside 0..255, and the rows not yet processed
						// are then left unwritten.
						_ram.Codici[i].tipo_cod_utente = Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);
						// byte_opzioni is updated bit by bit, so option bits not listed in this
						// method keep their current value.
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
						// With isLorvivo set, a value of 0 writes neither menu bit, so whatever
						// is already in byte_opzioni stays. The other branch clears both bits for
						// 0. In both branches a value outside 0..2 leaves the two bits untouched.
						if (MyPers.isLorvivo)
						{
							// Cell 9 is converted again for each comparison. A boxed 1.6 rounds to
							// 2 under Convert.ToByte and selects the second pair. Text that is not
							// a whole number throws at the first comparison, before any menu bit
							// is written.
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
							{
								// The second SetBit call works on the result of the first. After
								// the pair, MENU_UTENTE is clear and MENU_TESTO is set, whatever
								// the byte held before.
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
							}

							// The tests are separate ifs, not else-if, but one value cannot equal
							// both 1 and 2, so at most one pair runs per row.
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}
						}
						else
						{
							// Values 0, 1 and 2 map to the bit pairs (MENU_UTENTE, MENU_TESTO) =
							// (false, false), (false, true) and (true, false). Both bits set is
							// never produced here.
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 0)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}

							// This is the same pair as the value 1 branch under isLorvivo, so both
							// branches agree for selector values 1 and 2 and differ only on 0.
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}
						}
						// Convert.ToBoolean treats a null cell as false, so an unset checkbox
						// clears the bit.
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
						// A numeric cell converts to true when it is nonzero, so 0 and 1 work as
						// well as checkbox booleans. The strings True and False are parsed, and
						// other text throws.
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						// Cells 10 to 13 feed VOICE_ON, REMOTO, RONDA and FISSO in that order, and
						// the timer follows at cell 14.
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						// The timer is stored as a single byte, so the grid value must be within
						// 0..255.
						_ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value);
						// Menu bits 0 to 14 come from 15 consecutive cells, starting right after
						// the timer column.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						// Menu bit n comes from cell n + 15 in this layout. For example, bit 9 is
						// cell 24 and bit 14 is cell 29.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
						// Bit 14 ends the run of consecutive menu cells, and the next cell is not
						// a menu bit.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
						// The enable checkbox sits between menu bits 14 and 15 in the grid. Cell
						// 30 is the enable flag and cell 31 is menu bit 15, so inserting a column
						// here shifts both.
						abil = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value);
						// Menu bit 15 is read from the cell after the enable flag, not the one
						// after bit 14's cell.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 15, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));


						// After the break, abil holds cell 30 of this row and is stored in the
						// packed enable bytes below.
						break;
					}

					// Same column layout and the same writes as Atlas: five area columns in cells
					// 2 to 6.
					case (byte)VERS.Modello515:
					{
						// The Modello515 block repeats the Modello505 writes cell for cell, so a
						// change to one layout has to be made in both to keep the two models
						// alike.
						_ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
						// Type is cell 7 here, the same as in the Modello505 layout, since both
						// have five area columns.
						_ram.Codici[i].tipo_cod_utente = Convert.ToByte(ultraGrid1.Rows[i].Cells[7].Value);
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
						// MyPers.isLorvivo is tested per row inside each case. The two selector
						// branches therefore exist four times, and they must stay the same in
						// every case.
						if (MyPers.isLorvivo)
						{
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}
						}
						else
						{
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 0)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}
						}

						// Cells 10 to 13 give the same four option bits as before. A DBNull cell
						// value makes Convert.ToBoolean throw InvalidCastException rather than
						// count as false.
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						// The timer comes from cell 14, as in Modello505. A decimal such as 12.5
						// rounds to the even neighbour, 12, under Convert.ToByte.
						_ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value);
						// Menu bits again start at cell 15, with bit n mapped to cell n + 15.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
						// The enable flag is again cell 30, read between menu bits 14 and 15.
						abil = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value);
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 15, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
						// This break ends the five-area layouts. The two cases below shift every
						// later column to the right.
						break;
					}

					// Ten area columns (cells 2 to 11, bits 0 to 9), so every later column is five
					// cells to the right of the Atlas layout.
					case (byte)VERS.Modello1050:
					{
						// Cell 0 is never read in any case, and the description is always cell 1,
						// whatever the area count.
						_ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
						// Bit 9 from cell 11 is the last area bit for this model, and bits 10 to
						// 15 of aree keep their previous values.
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						// The type column moves from cell 7 to cell 12 because of the five extra
						// area columns.
						_ram.Codici[i].tipo_cod_utente = Convert.ToByte(ultraGrid1.Rows[i].Cells[12].Value);
						// FILTRO_CON_AREE comes from cell 13, which is its five-area cell 8 plus
						// five.
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						if (MyPers.isLorvivo)
						{
							// The menu selector is cell 14 here, while in the five-area layout
							// cell 14 is the timer. The grid columns must follow this layout
							// before the call.
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 1)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 2)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}
						}
						else
						{
							// With isLorvivo false, a zero in cell 14 clears both menu bits, just
							// as cell 9 does in the five-area cases.
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 0)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 1)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 2)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}
						}
						// Cells 15 to 18 give VOICE_ON, REMOTO, RONDA and FISSO, each five cells
						// to the right of its place in the five-area layout.
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						// The timer comes from cell 19, which is 14 plus the five extra area
						// columns.
						_ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value);
						// Menu bit n comes from cell n + 20 here. For example, bit 9 is cell 29
						// and bit 14 is cell 34.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
						// The enable flag comes from cell 35, which is 30 + 5, still between menu
						// bits 14 and 15.
						abil = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value);
						// Menu bit 15 comes from cell 36, the highest cell read for this model, so
						// each row needs at least 37 cells.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 15, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[36].Value));

						// At this break, abil holds cell 35 of this row for the packed enable
						// write.
						break;
					}


					// Fifteen area columns (cells 2 to 16, bits 0 to 14). Area bit 15 is never
					// written for any model.
					case (byte)VERS.Modello10100:
		{
						// This is the widest layout: the description is still cell 1, and the area
						// run is fifteen cells long.
						_ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
						// Bit 14 from cell 16 is the last area bit written, and cell 17 holds the
						// type.
						_ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
						// With 15 area columns, type is cell 17, the menu selector is cell 19, the
						// timer is cell 24, menu bits 0 to 14 are cells 25 to 39, the enable flag
						// is cell 40 and menu bit 15 is cell 41.
						_ram.Codici[i].tipo_cod_utente = Convert.ToByte(ultraGrid1.Rows[i].Cells[17].Value);
						// FILTRO_CON_AREE comes from cell 18, which is 8 + 10.
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
						if (MyPers.isLorvivo)
						{
							// The selector is cell 19, which is 9 + 10, and the same values 0, 1
							// and 2 select the same bit pairs.
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 1)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 2)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}
						}
						else
						{
							// On this branch a zero selector clears both menu bits, as in the
							// other cases.
							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 0)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 1)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
							}

							if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 2)
							{
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
								_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
							}
						}
						// Cells 20 to 23 give VOICE_ON, REMOTO, RONDA and FISSO, each ten cells to
						// the right of its place in the five-area layout.
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
						_ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
						// The timer comes from cell 24, which is 14 + 10.
						_ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[24].Value);
						// Menu bit n comes from cell n + 25 here. For example, bit 9 is cell 34
						// and bit 14 is cell 39.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[36].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[37].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[38].Value));
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[39].Value));
						// The enable flag comes from cell 40, which is 30 + 10, still between menu
						// bits 14 and 15.
						abil = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[40].Value);
						// Menu bit 15 comes from cell 41, the highest cell read by any case, so
						// rows for this model need at least 42 cells.
						_ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 15, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[41].Value));
						// When the switch is left here, abil holds cell 40 of this row for the
						// packed enable write.
						break;
					}
				}

				// Enable flags are packed eight codes per byte: code i goes to byte i / 8, bit i %
				// 8. For example, row 13 lands in byte 1, bit 5, and row 7 in byte 0, bit 7. Only
				// this one bit is rewritten, so the flags of the other codes in the same byte are
				// kept.
				_ram.User_Code_Enable[i / 8] = myLib.general.SetBit(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8), abil);
			}

        }
    }
}
