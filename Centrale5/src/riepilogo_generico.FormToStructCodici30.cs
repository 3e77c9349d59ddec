/*
 * Copies the edited rows of ultraGrid1 back into the in-memory code records held in _ram, matching
 * each grid row to the record at the same index. The method reads _Cliente.Modello to choose a
 * column layout. The number of area columns differs between models (5, 10 or 15), and that count
 * shifts every later column by the same number of cells. For each row it writes the description
 * text, packs boolean cells into the 16-bit aree and menu_abilitati fields with
 * myLib.general.SetBit16, packs option flags into opzioni.byte_opzioni with myLib.general.SetBit,
 * and copies a timer byte. The grid must already be filled in the layout for the current model,
 * and _ram must hold at least as many records as the grid has rows.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.FileIO;
using FirebirdSql.Data.FirebirdClient;
using System.Media;
using System.Security.Cryptography;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Talmenex.LinearLR;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Writes every grid row into the record with the same index. It returns nothing and does
        /// not change the grid. Each packed field is read, passed to the bit helper together with
        /// the cell value, and then overwritten with the result. The field is therefore built up
        /// from its previous value rather than cleared first. If a conversion throws partway
        /// through, the rows before the failing one stay written, the failing row is partly
        /// written, and later rows are left as they were.
        /// </summary>
        private void formToStructCodici30()
        {
            // The counter is a byte, so it can only address rows 0 to 255. The loop assumes the
            // grid holds no more than 255 rows.
            byte i;

            // Row i maps to both Codici[i] and Descrizioni.codici[i], so both arrays need at least
            // Rows.Count entries or the indexer throws. An empty grid skips the loop and writes
            // nothing.
            for (i = 0; i < this.ultraGrid1.Rows.Count; i++)
            {
                // The model is checked again on every row and only selects which cell holds which
                // field. A Modello value other than 0, 1, 2 or 3 matches no case, so the loop runs
                // through the rows without writing any record.
                switch (_Cliente.Modello)
                {
                    // Models 3 and 0 share one five-area layout. Cells 2 to 6 are areas 0 to 4,
                    // cells 7 and 8 are two option flags, cell 9 is the menu mode, cells 10 to 12
                    // are three more flags, cell 13 is the timer, and cells 14 to 26 are the
                    // thirteen menu_abilitati bits. No layout reads cell 0.
                    case 3:
                        // Convert.ToString returns an empty string for a null cell, so a blank
                        // description cell clears the stored text instead of throwing.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[1].Value);
                        // In every layout the area bit number is the cell index minus 2, so cell 2
                        // feeds bit 0. Convert.ToBoolean returns false for a null cell but throws
                        // InvalidCastException on DBNull.Value, so a checkbox cell must hold a
                        // boolean or null.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                        // The option flags share the single byte opzioni.byte_opzioni. Their
                        // positions come from the general.CODICI_OPZ_* constants rather than
                        // literal numbers, so where they land in the byte depends on those
                        // constants.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                        
                        // Cell 9 holds a menu mode that sets two bits together. Value 0 clears
                        // both CODICI_OPZ_MENU_UTENTE and CODICI_OPZ_MENU_TESTO, 1 sets only
                        // MENU_TESTO, and 2 sets only MENU_UTENTE. Convert.ToByte throws
                        // OverflowException outside 0 to 255 and FormatException on non-numeric
                        // text.
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[9].Value) == 0)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // The three tests read the same cell and compare it with distinct values,
                        // so at most one block runs. For example, a value of 1 fails the first
                        // test, enters this block and fails the next, leaving MENU_UTENTE cleared
                        // and MENU_TESTO set.
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[9].Value) == 1)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        // Mode 2 is the mirror of mode 1, so this block never sets both bits at
                        // once. A value such as 3 matches none of the tests, and both bits keep
                        // their previous state.
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[9].Value) == 2)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // The CODICI_OPZ_VOICE_ON, CODICI_OPZ_REMOTO and CODICI_OPZ_RONDA flags
                        // come from cells 10, 11 and 12, right after the mode cell in the
                        // five-area layout.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));
                        // The timer is copied as a whole byte rather than packed into a field. A
                        // value outside 0 to 255 throws OverflowException here and leaves this row
                        // with its areas and options written but its timer and menu bits
                        // unchanged.
                        _ram.Codici[i].timer = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[13].Value);

                        //setting impianti
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[14].Value));
                        // Menu bit n reads cell 14 + n, so bit 12 comes from cell 26. No layout
                        // passes bits 13 to 15 of menu_abilitati to SetBit16.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[18].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[19].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[23].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[24].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[25].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[26].Value));
                        // This break leaves only the switch, and the for loop carries on with the
                        // next row.
                        break;
                    // Model 0 repeats the model 3 layout cell for cell. A column change made to
                    // one of these cases has to be made to the other as well.
                    case 0:
                        // The description is always in cell 1, whatever the model.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[1].Value);
                        // As in model 3, only area bits 0 to 4 are assigned here. The higher bits
                        // of aree are never named in these calls.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                        
                        // The menu mode sits in cell 9 here, as in model 3, with the same 0, 1 and
                        // 2 encoding.
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[9].Value) == 0)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[9].Value) == 1)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[9].Value) == 2)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));
                        // In the five-area layout the timer in cell 13 is the last field before
                        // the menu block.
                        _ram.Codici[i].timer = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[13].Value);

                        //setting impianti
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[14].Value));
                        // Menu bit n again reads cell 14 + n, ending at cell 26 for bit 12.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[18].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[19].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[23].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[24].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[25].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[26].Value));
                        // The break returns control to the for loop for the next row.
                        break;
                    // Model 1 has ten area columns, so every field after the areas sits five cells
                    // later than in models 0 and 3. With N area columns, the two flags are at N +
                    // 2 and N + 3, the mode at N + 4, the next three flags at N + 5 to N + 7, the
                    // timer at N + 8 and menu bit 0 at N + 9. Here N = 10 gives mode 14, timer 18
                    // and menu bits at 19 to 31.
                    case 1:
                        // The description cell does not move, because it comes before the area
                        // columns.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[1].Value);
                        // Areas 0 to 9 read cells 2 to 11, so bit n still comes from cell n + 2.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                        // Area bits 5 to 9 exist only in the ten- and fifteen-area layouts. Models
                        // 0 and 3 never assign them.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
                        // The UTENTE_PRIMARIO and FILTRO_CON_AREE flags read cells 12 and 13,
                        // immediately after the last area column.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[13].Value));
                        
                        // The mode cell is 14 (N + 4 with N = 10) and keeps the same 0, 1 and 2
                        // meaning. Any other value leaves both menu bits unchanged.
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[14].Value) == 0)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[14].Value) == 1)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[14].Value) == 2)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // VOICE_ON, REMOTO and RONDA come from cells 15, 16 and 17 in this layout.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[17].Value));
                        // The timer is in cell 18. The same 0 to 255 range applies, and a larger
                        // value throws before the menu bits of this row are written.
                        _ram.Codici[i].timer = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[18].Value);

                        //setting impianti
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[19].Value));
                        // Menu bit n reads cell 19 + n, so bit 12 comes from cell 31. A grid row
                        // in this layout therefore needs at least 32 cells.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[23].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[24].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[25].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[26].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[27].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[28].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[29].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[30].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[31].Value));
                        // This ends the ten-area case, and the loop moves to the next row.
                        break;
                    // Model 2 is the widest layout, with fifteen area columns. With N = 15, the
                    // flags are at 17 and 18, the mode at 19, three flags at 20 to 22, the timer
                    // at 23 and menu bits at 24 to 36. Each row needs at least 37 cells.
                    case 2:
                        // The description is read from cell 1, as in the other layouts.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[1].Value);
                        // Areas 0 to 14 read cells 2 to 16, still following bit n from cell n + 2.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
                        // Areas 10 to 14 fill all but the top bit of the 16-bit aree. No layout
                        // assigns bit 15.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 10, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 11, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[13].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 12, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[14].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 13, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 14, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[16].Value));
                        // The two flags after the areas move to cells 17 and 18 in this layout.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[18].Value));
                        
                        // The mode cell is 19 (N + 4 with N = 15). The three independent tests
                        // below give the same 0, 1 and 2 mapping as in the smaller layouts.
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[19].Value) == 0)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[19].Value) == 1)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells[19].Value) == 2)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // VOICE_ON, REMOTO and RONDA read cells 20, 21 and 22.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[22].Value));
                        // The timer is in cell 23 (N + 8), and an out-of-range value stops the
                        // loop before this row's menu bits.
                        _ram.Codici[i].timer = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[23].Value);

                        //setting impianti
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[24].Value));
                        // Menu bit n reads cell 24 + n. This is the same thirteen-bit block as in
                        // the other layouts, just shifted.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[25].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[26].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[27].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[28].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[29].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[30].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[31].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[32].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[33].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 10, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[34].Value));
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 11, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[35].Value));
                        // Cell 36 is the highest index read by any layout, and it feeds menu bit
                        // 12.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 12, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[36].Value));
                        // This break ends the fifteen-area case, and the loop continues until
                        // every grid row has been processed.
                        break;
                }
            }
        }
    }
}
