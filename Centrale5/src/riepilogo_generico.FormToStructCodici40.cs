/*
 * Copies the edited contents of ultraGrid1 back into the _ram structure, one grid row per code
 * entry, turning cell values into mask fields, an option byte, a timer byte and a description. For
 * each row j the method writes the description to _ram.Descrizioni.codici[j], and the area mask,
 * option byte, timer and enabled-menu mask to _ram.Codici[j]. The column layout depends on
 * _Cliente.Modello. The four handled values differ only in how many area columns come before the
 * option columns, and that count shifts every later cell index. The grid must already be laid out
 * for the same model, and _ram must hold at least as many entries as the grid has rows.
 */
namespace Centrale5
{
    using System;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;

    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Returns nothing; every result lands in _ram. Fields are written in place, one after
        /// another. An exception from a Convert call or an out-of-range index therefore stops the
        /// method with the earlier rows, and the earlier fields of the current row, already
        /// changed. An empty grid leaves _ram untouched.
        /// </summary>
        private void formToStructCodici40()
        {
            // Row position j is used directly as the index into both _ram collections, so the
            // grid's row order must match the entry order in _ram. Cell 0 of each row is never
            // read, because every branch starts at cell 1.
            for (byte j = 0; j < ultraGrid1.Rows.Count; j++)
            {
                // Nothing inside the loop changes _Cliente.Modello, so every row takes the same
                // branch. A model value other than 0 to 3 matches no case and, since there is no
                // default, leaves every entry unchanged. The general column rule, with n area
                // columns, is: area bit k comes from cell k+2, the option flags start at cell n+2,
                // the menu-mode selector is cell n+4, the timer is cell n+8, and menu bit b comes
                // from cell n+9+b.
                switch (_Cliente.Modello)
                {
                    // Five area columns, so n = 5. Cells 2 to 6 feed area bits 0 to 4, which puts
                    // the timer at cell 13 and the last menu column at cell 27, so the grid needs
                    // at least 28 columns.
                    case 3: // MODELLO 24 ADVANCED

                        // Convert.ToString returns an empty string for a null cell value, so an
                        // empty description cell is stored as empty text rather than throwing.
                        _ram.Descrizioni.codici[j].descrizione = Convert.ToString(ultraGrid1.Rows[j].Cells[1].Value);
                        // Each SetBit16 call receives the mask as the previous call left it, and
                        // its result is assigned back, so the calls stay chained on the same
                        // field. Convert.ToBoolean maps a null cell to false, but a string cell
                        // that is not a boolean literal throws FormatException.
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[2].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[3].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[4].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[5].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[6].Value));
                        // Option bits are addressed by the general constants rather than by
                        // position, so where each one sits inside byte_opzioni is fixed by those
                        // constants, not by the column order. Cell 7 drives
                        // CODICI_OPZ_UTENTE_PRIMARIO and cell 8 drives CODICI_OPZ_FILTRO_CON_AREE.
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[7].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[8].Value));
                        // Cell 9 is a selector, not a boolean, and it writes MENU_UTENTE and
                        // MENU_TESTO as a pair. A value of 0 passes false for both, 1 passes true
                        // only for MENU_TESTO, and 2 passes true only for MENU_UTENTE. Any other
                        // value, such as 3, matches none of the three tests and makes no SetBit
                        // call for either flag. A null cell converts to 0, and a value above 255
                        // throws OverflowException.
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[9].Value) == 0)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // The cell is converted again for each test. The three tests are mutually
                        // exclusive, so at most one block runs per row. Example: a value of 1
                        // passes false for MENU_UTENTE and true for MENU_TESTO.
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[9].Value) == 1)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        // A value of 2 gives MENU_UTENTE true and MENU_TESTO false, the reverse of
                        // 1. In each block both flags are written, so neither keeps its earlier
                        // value.
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[9].Value) == 2)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Cells 10 to 12 map one-to-one to VOICE_ON, REMOTO and RONDA. Together
                        // with cells 7 and 8 and the selector, that makes seven option constants
                        // written into the one byte per row.
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[10].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[11].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[12].Value));
                        // The timer is stored as a whole byte, not a bit. Convert.ToByte accepts 0
                        // to 255, throws OverflowException outside that range and turns a null
                        // cell into 0.
                        _ram.Codici[j].timer = Convert.ToByte(ultraGrid1.Rows[j].Cells[13].Value);
                        // Cells 14 to 27 fill menu_abilitati bits 0 to 13, chained like the area
                        // mask. Bit b comes from cell 14+b; for example, bit 13 comes from cell
                        // 27. No branch addresses bits 14 and 15.
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[14].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[15].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[16].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[17].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[18].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[19].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[20].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[21].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[22].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[23].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[24].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[25].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[26].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[27].Value));
                        break;

                    // Uses the same cell map as case 3: area bits 0 to 4 from cells 2 to 6, the
                    // timer at cell 13 and the menu bits from cells 14 to 27. The two branches are
                    // duplicated rather than shared, so a layout change for either model means
                    // editing its own branch.
                    case 0: // MODELLO 24
                        // Cell 1 holds the description in all four branches, so this read never
                        // shifts with the area count.
                        _ram.Descrizioni.codici[j].descrizione = Convert.ToString(ultraGrid1.Rows[j].Cells[1].Value);
                        // Only bits 0 to 4 are addressed here, matching the five area columns of
                        // this layout.
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[2].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[3].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[4].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[5].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[6].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[7].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[8].Value));
                        // Same selector rule as in the case 3 branch, read from cell 9, which is
                        // n+4 with n = 5.
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[9].Value) == 0)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[9].Value) == 1)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[9].Value) == 2)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Cells 10 to 12 again feed VOICE_ON, REMOTO and RONDA.
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[10].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[11].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[12].Value));
                        // The timer comes from cell 13, which is n+8 with n = 5.
                        _ram.Codici[j].timer = Convert.ToByte(ultraGrid1.Rows[j].Cells[13].Value);
                        // Menu bit b comes from cell 14+b; bit 13 comes from cell 27, the last
                        // cell this branch reads.
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[14].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[15].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[16].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[17].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[18].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[19].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[20].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[21].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[22].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[23].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[24].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[25].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[26].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[27].Value));
                        break;

                    // Ten area columns, so n = 10. Every option cell sits five columns later than
                    // in the five-area layouts. The option flags start at cell 12, the selector is
                    // cell 14, the timer is cell 18 and the menu bits run from cell 19 to cell 32,
                    // so the grid needs at least 33 columns.
                    case 1:// SP4+SP5+MC5+MC10+MC30

                        _ram.Descrizioni.codici[j].descrizione = Convert.ToString(ultraGrid1.Rows[j].Cells[1].Value);
                        // Area bits 0 to 9 come from cells 2 to 11, with bit k read from cell k+2;
                        // for example, bit 9 comes from cell 11.
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[2].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[3].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[4].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[5].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[6].Value));
                        // Bits 5 to 9 are addressed only in the ten- and fifteen-area branches.
                        // The five-area branches make no call for them.
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[7].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[8].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[9].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[10].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[11].Value));
                        // From here the option mapping matches the five-area branches with every
                        // index shifted by five. Cell 12 drives CODICI_OPZ_UTENTE_PRIMARIO and
                        // cell 13 drives CODICI_OPZ_FILTRO_CON_AREE.
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[12].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[13].Value));
                        // The selector moves to cell 14, which is a menu column in the five-area
                        // layouts. A grid built for one model but read through another branch
                        // therefore puts values into the wrong fields without any error, as long
                        // as they convert.
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[14].Value) == 0)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[14].Value) == 1)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[14].Value) == 2)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Cells 15 to 17 feed VOICE_ON, REMOTO and RONDA.
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[15].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[16].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[17].Value));
                        // The timer comes from cell 18, which is n+8 with n = 10.
                        _ram.Codici[j].timer = Convert.ToByte(ultraGrid1.Rows[j].Cells[18].Value);
                        // Menu bit b comes from cell 19+b, so bit 0 is cell 19 and bit 13 is cell
                        // 32.
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[19].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[20].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[21].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[22].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[23].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[24].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[25].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[26].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[27].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[28].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[29].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[30].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[31].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[32].Value));
                        break;

                    // Fifteen area columns, so n = 15. Indexes shift ten past the five-area
                    // layouts: the options start at cell 17, the selector is cell 19, the timer is
                    // cell 23 and the menu bits are cells 24 to 37. This is the widest grid of the
                    // four, at 38 columns.
                    case 2: // SP10
                        _ram.Descrizioni.codici[j].descrizione = Convert.ToString(ultraGrid1.Rows[j].Cells[1].Value);
                        // Area bits 0 to 14 come from cells 2 to 16, again with bit k from cell
                        // k+2. Bit 15 of aree is the only area bit that no branch addresses.
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[2].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[3].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[4].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[5].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[6].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[7].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[8].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[9].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[10].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[11].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 10, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[12].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 11, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[13].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 12, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[14].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 13, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[15].Value));
                        _ram.Codici[j].aree = myLib.general.SetBit16(_ram.Codici[j].aree, 14, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[16].Value));

                        // Cell 17 drives CODICI_OPZ_UTENTE_PRIMARIO and cell 18 drives
                        // CODICI_OPZ_FILTRO_CON_AREE, directly after the last area cell.
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[17].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[18].Value));
                        // The selector is at cell 19 (n+4 with n = 15) and uses the same 0, 1, 2
                        // mapping. Any other value makes no call for MENU_UTENTE or MENU_TESTO.
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[19].Value) == 0)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[19].Value) == 1)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        if (Convert.ToByte(ultraGrid1.Rows[j].Cells[19].Value) == 2)
                        {
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Cells 20 to 22 feed VOICE_ON, REMOTO and RONDA, the last three option
                        // writes of the row.
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[20].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[21].Value));
                        _ram.Codici[j].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[22].Value));
                        // The timer comes from cell 23 (n+8 with n = 15), in the byte range 0 to
                        // 255.
                        _ram.Codici[j].timer = Convert.ToByte(ultraGrid1.Rows[j].Cells[23].Value);
                        // Menu bit b comes from cell 24+b. Checked against the general rule n+9+b:
                        // 15+9+0 = 24 here, and 15+9+13 = 37 for the last bit.
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 0, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[24].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 1, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[25].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 2, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[26].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 3, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[27].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 4, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[28].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 5, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[29].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 6, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[30].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 7, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[31].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 8, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[32].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 9, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[33].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 10, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[34].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 11, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[35].Value));
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 12, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[36].Value));
                        // This is the last read of the row. The break that follows ends the row,
                        // and the loop moves to j+1.
                        _ram.Codici[j].menu_abilitati = myLib.general.SetBit16(_ram.Codici[j].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[j].Cells[37].Value));
                        break;

                }



            }
        }
    }
}
