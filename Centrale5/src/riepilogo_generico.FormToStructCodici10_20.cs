/*
 * Copies the edited codes grid ultraGrid1 back into the in-memory image _ram, one grid row per
 * code. For each row it reads _Cliente.Modello and picks a fixed column layout. It converts each
 * cell with the System.Convert methods: text goes to the description, booleans are set one at a
 * time into the aree, byte_opzioni and menu_abilitati bit fields through myLib.general.SetBit and
 * SetBit16, and a byte goes to the timer. The grid and _ram are fields shared with the rest of the
 * partial form class. The grid must already hold one row per code in _ram order, with the columns
 * of the current model, before this runs. No value is checked beforehand, so a conversion error
 * stops the copy at the first bad cell.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Media;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinTree;

namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{

            /// <summary>
            /// Copies every grid row back into the memory image, row i going to _ram.Codici[i] and
            /// _ram.Descrizioni.codici[i], so the grid must never hold more rows than those arrays
            /// have entries. Cell 0 is never read. Only bits named in this method are written; any
            /// other bits of aree, byte_opzioni and menu_abilitati keep the value they had in _ram.
            /// A model not listed in the switch leaves every row untouched.
            /// </summary>
            private void formToStructCodici10_20()
		{
			// i is the row index in the grid and also the index into both _ram.Codici and
			// _ram.Descrizioni.codici. The grid rows must therefore stay in the same order as the
			// codes in memory; sorting or filtering the grid would write each row onto a different
			// code.
			int i;
			// With an empty grid the body never runs and _ram is left exactly as it was. The
			// switch sits inside the loop, so _Cliente.Modello is read again for every row.
			for (i = 0; i < ultraGrid1.Rows.Count; i++)
			{
                // The column layout depends on the model because the number of area columns
                // differs (5, 5, 10 or 15). Every later column shifts by that count, so adding an
                // area column to the grid means renumbering every cell index after it in that
                // case.
                switch (_Cliente.Modello)
                {
                    // Absoluta20 layout: 1 description, 2-6 areas 0-4, 7-8 primary user and area
                    // filter, 9 menu mode, 10-12 voice, remote and patrol, 13 timer, 14-24 menu
                    // bits 0-10.
                    case (byte)VERS.Modello505:
                        // A null description cell does not throw here, because Convert.ToString
                        // accepts null.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                        // Area bit n is read from cell 2 + n, so bit 0 comes from cell 2 and bit 4
                        // from cell 6. On this model bits 5 to 15 of aree are not written, so a
                        // code that already had them set keeps them even though the grid shows no
                        // column for them.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        // Bit 4 is the last area bit for this layout. The next cell, 7, already
                        // belongs to the option flags.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));

                        // Each option flag is written into the same byte_opzioni one call at a
                        // time. Every call feeds back the result of the one before, so none of the
                        // flags overwrites the others.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        // Convert.ToBoolean takes a bool cell as it is and parses text such as
                        // "True" or "false". Any other text throws FormatException, which ends the
                        // copy at this row.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        // Cell 9 holds a menu mode that is stored as two bits. 0 clears both, 1
                        // sets only MENU_TESTO and 2 sets only MENU_UTENTE. Any other value leaves
                        // both bits as they were, so a mode with both bits set can never be
                        // written from here. Convert.ToByte turns a null cell into 0 and throws
                        // OverflowException for values outside 0-255.
                        if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 0)
                        {
                            // Mode 0 clears both menu bits. For example, a code that had mode 2,
                            // with MENU_UTENTE set, ends with neither bit set.
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // The cell is converted again for each test instead of once. The tests are
                        // three separate ifs, but one byte cannot equal two of 0, 1 and 2, so at
                        // most one block runs for a row.
                        if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
                        {
                            // Example: a cell holding 1, or the text "1", which Convert.ToByte
                            // parses, clears MENU_UTENTE and sets MENU_TESTO.
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        // Example: a value of 3 fails all three tests, so both menu bits keep the
                        // values they had before, not the ones shown in the grid.
                        if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
                        {
                            // Mode 2 is the mirror of mode 1: MENU_UTENTE set and MENU_TESTO
                            // cleared.
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // The flags in cells 10 to 12 go into the same byte_opzioni after the
                        // menu-mode bits. One row can therefore change up to seven flags of that
                        // byte.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                        // This is the last option flag for this layout; cell 13, the timer,
                        // follows directly.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        // The timer goes straight into a byte. A cell value above 255 or below 0
                        // throws instead of wrapping, and that aborts the copy partway through,
                        // leaving the earlier rows already written.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[13].Value);
                        // The eleven menu columns map in order onto menu_abilitati bits 0-10. Bit
                        // n comes from cell 14 + n, for example bit 10 from cell 24.
                        // Convert.ToBoolean reads a null cell as false.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                        // Example: a ticked cell 19 sets menu_abilitati bit 5, and an unticked one
                        // clears it, whatever it held before.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                        // Bit 10 is the last menu bit any layout writes. Bits 11 to 15 of
                        // menu_abilitati keep their earlier value on every model.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                        // break leaves only the switch. The for loop then moves on to the next
                        // row, whose model is checked again.
                        break;
                    // Absoluta30 uses exactly the same columns and bits as Absoluta20. A change to
                    // one layout must be mirrored in the other, or the grid built for that model
                    // will no longer line up.
                    case (byte)VERS.Modello515:
                        // The VERS.Modello515 body repeats the 505 one cell for cell, so every
                        // worked example given there holds here too.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        // As with 505, only area bits 0 to 4 are written; bits 5 to 15 of aree
                        // keep their earlier value.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));

                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        // The menu mode is read from cell 9 here, exactly as for 505. A value
                        // outside 0 to 2 again leaves both menu bits unchanged.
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
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        // The timer replaces the whole byte rather than single bits, so a null
                        // cell writes 0 and a cell holding 255 writes 255.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[13].Value);
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                        // Cell 24 is the last cell read for the 505 and 515 layouts, so their
                        // grids need at least 25 columns.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                        // The row for this model is now complete. Any exception before this point
                        // leaves it partly written.
                        break;
                    // Absoluta512 has ten area columns (cells 2-11, bits 0-9), which pushes
                    // everything after them five cells to the right compared with Absoluta20. The
                    // options are in 12-13, the menu mode in 14, voice, remote and patrol in
                    // 15-17, the timer in 18 and the menus in 19-29.
                    case (byte)VERS.Modello1050:
                        // For VERS.Modello1050 the description is still in cell 1; only the area
                        // block that follows is wider.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                        // Bits 5 to 9 exist only in the wider layouts. Here bit 5 comes from cell
                        // 7, which on 505 and 515 holds the CODICI_OPZ_UTENTE_PRIMARIO flag
                        // instead.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                        // Bit 9, from cell 11, is the last area bit for this model; bits 10 to 15
                        // of aree are left as they were.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));

                        // The option flags start at cell 12, which is the 505 position 7 plus the
                        // five extra area columns.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                        // This is the same three-way menu-mode mapping as for the smaller models,
                        // read here from cell 14. On this model cell 14 is the menu mode, whereas
                        // on Absoluta999 it is area bit 12.
                        if (Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value) == 0)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Example: cell 14 holding 1 clears MENU_UTENTE and sets MENU_TESTO, just
                        // as cell 9 does on the smaller layouts.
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
                        // The CODICI_OPZ_VOICE_ON, CODICI_OPZ_REMOTO and CODICI_OPZ_RONDA flags
                        // come from cells 15 to 17, the 505 cells 10 to 12 shifted by five.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                        // The timer is in cell 18, which is 13 + 5. A value such as 300 throws
                        // OverflowException here, leaving this row's description, areas and
                        // options already written and its menu bits not.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[18].Value);
                        // Menu bit n is read from cell 19 + n, so bit 3 comes from cell 22 and bit
                        // 10 from cell 29.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                        // Example: bit 6 is read from cell 25, which is 19 + 6.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                        // Cell 29 is the last cell read for this layout, so a VERS.Modello1050
                        // grid needs at least 30 columns.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
                        // Rows of this model are done here. The other layouts are not consulted,
                        // even if the grid was built for one of them.
                        break;
                    // Absoluta999 has fifteen area columns (cells 2-16, bits 0-14), the widest
                    // layout. The options are in 17-18, the menu mode in 19, voice, remote and
                    // patrol in 20-22, the timer in 23 and the menus in 24-34, so the grid must
                    // have at least 35 columns.
                    case (byte)VERS.Modello10100:
                        // For VERS.Modello10100 every column after the areas is shifted ten cells
                        // against 505, because this layout has ten more area columns.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                        // Area bit n comes from cell 2 + n, for example bit 14 from cell 16. All
                        // fifteen bits fit in the 16-bit aree field that SetBit16 writes.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                        // Bits 10 to 14 exist only in this layout. For example, bit 10 comes from
                        // cell 12, which on VERS.Modello1050 is the CODICI_OPZ_UTENTE_PRIMARIO
                        // flag.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                        // Bit 14 is the highest area bit any layout writes, so bit 15 of aree is
                        // never set or cleared by this method.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, (byte)14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));

                        // The option flags start at cell 17, which is 7 + 10.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                        // The menu-mode mapping is the same as above, read here from cell 19.
                        // Values other than 0, 1 and 2 leave MENU_UTENTE and MENU_TESTO unchanged.
                        if (Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value) == 0)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Example: cell 19 holding 2 sets MENU_UTENTE and clears MENU_TESTO.
                        // Holding 0 clears both.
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
                        // The voice, remote and patrol flags come from cells 20 to 22, the 505
                        // cells 10 to 12 shifted by ten.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                        // The timer is in cell 23, which is 13 + 10. It is subject to the same 0
                        // to 255 range as on the other models.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[23].Value);
                        // Menu bit n is read from cell 24 + n, so bit 0 comes from cell 24 and bit
                        // 10 from cell 34.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                        // Example: bit 5 is read from cell 29, which is 24 + 5.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
                        // Cell 34 is the highest index read by any case of the switch.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, (byte)10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
                        // After this break the loop continues with the next row. When the last row
                        // is done, _ram holds the grid's values only for the bits and fields named
                        // above.
                        break;
                }
			}
		}
	}
}
