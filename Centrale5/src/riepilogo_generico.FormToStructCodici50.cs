/*
 * Copies the per-code settings edited in ultraGrid1 back into the _ram structure, one grid row per
 * code slot. The single method walks the rows in order and picks a column layout for each row from
 * _Cliente.Modello. Each layout holds the description, a block of area checkboxes whose size
 * depends on the model, two option flags, a three-way menu selector, four more option flags, a
 * timer byte, fourteen menu checkboxes and a final enable checkbox. Area, option and menu values
 * are folded into bit fields through myLib.general.SetBit16 and SetBit; every call is given the
 * field's current value, and what it returns is stored back. After each row, the row's enable
 * value is packed into _ram.User_Code_Enable, eight rows per byte.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Writes grid state into _ram and returns nothing; the grid is only read. Row i always
        /// maps to code slot i in _ram.Descrizioni.codici, in _ram.Codici and in the bits of
        /// _ram.User_Code_Enable. The grid rows must therefore stay in slot order, and the arrays
        /// must hold at least as many entries as the grid has rows. Values are written into _ram as
        /// each cell is read, so a conversion that throws partway leaves earlier rows changed,
        /// along with any fields already set on the current row.
        /// </summary>
        private void formToStructCodici50()
        {
            // Declared outside the loop, so its value carries over between rows. When
            // _Cliente.Modello matches none of the four cases, no branch assigns it. The packing
            // step after the switch then writes the previous row's value, or false for the first
            // row.
            bool Mod_Tastiere_enable = false;

            // The counter is a byte, so this loop relies on the grid holding fewer than 256 rows.
            for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                // The model is tested again for each row, but the loop body never assigns it, so
                // all rows in one call use the same layout. Models 3 and 0 share one layout with
                // five area columns, model 1 has ten and model 2 has fifteen. Every column after
                // the area block shifts right by the extra count: five for model 1, ten for model
                // 2. Any other model value writes nothing for the row except the enable bit.
                switch(_Cliente.Modello)
                {
                    // Layout for model 3. Column 0 is never read and column 1 is the description.
                    // Columns 2 to 6 give area bits 0 to 4, and columns 7 and 8 give the first two
                    // option flags. Column 9 is the menu selector, columns 10 to 13 are four more
                    // option flags and column 14 is the timer. Columns 15 to 28 give menu bits 0
                    // to 13, and column 29 is the enable flag.
                    case 3:
                        // Convert.ToString turns a null cell into an empty string rather than
                        // throwing, so a blank description cell overwrites the stored one.
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                        //inserimento aree comuni a tutti i tipi di codice
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
                        // Area bit n comes from grid column n + 2; for example, bit 3 comes from
                        // column 5. Each call is fed the value stored by the call before it, so
                        // the bits accumulate in aree.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        // For this model only bit indexes 0 to 4 are passed to SetBit16; no call
                        // in this branch targets bit 5 or above.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));

                        // Convert.ToBoolean returns false for a null cell, so an empty checkbox
                        // clears the flag. A string cell that is not a boolean literal throws
                        // FormatException.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        // The selector cell encodes the two menu flags together. A value of 0
                        // clears both, 1 sets only CODICI_OPZ_MENU_TESTO, and 2 sets only
                        // CODICI_OPZ_MENU_UTENTE. Any other value fails all three tests, so
                        // neither flag is passed to SetBit and both keep their earlier state in
                        // byte_opzioni. The cell is converted again in each test. A null cell
                        // converts to 0, and a value outside 0 to 255 throws OverflowException.
                        if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 0)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // Trace with selector 1: the first test fails, this block sets MENU_UTENTE
                        // false and MENU_TESTO true, and the third test fails. Exactly one menu
                        // flag ends up set.
                        if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 1)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                        }
                        // These are separate if statements, not else-if, but their values exclude
                        // each other, so at most one block runs per row.
                        if (Convert.ToByte(ultraGrid1.Rows[i].Cells[9].Value) == 2)
                        {
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                            _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                        }
                        // The four remaining option flags follow the selector. Each call is fed
                        // the value produced by the one before, so every flag set earlier in this
                        // row is carried forward into byte_opzioni.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        // Counting UTENTE_PRIMARIO, FILTRO_CON_AREE, the two menu flags and these
                        // four, eight option constants are passed to SetBit for byte_opzioni in
                        // every branch.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));


                        // The timer is stored as a byte. A null cell gives 0, and a value outside
                        // 0 to 255 throws OverflowException, which ends the loop with earlier rows
                        // already written.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value);

                        // In this layout, menu bit n comes from column n + 15; for example, bit 13
                        // comes from column 28.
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
                        // Bit 13 is the last menu bit; no branch targets bit 14 or above of
                        // menu_abilitati.
                        _ram.Codici[i].menu_abilitati = myLib.general.SetBit16(_ram.Codici[i].menu_abilitati, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                        // The enable value is only saved here. It is packed into User_Code_Enable
                        // after the switch, so all four branches share that step.
                        Mod_Tastiere_enable = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value);
                        break;
                    // Model 0 repeats the model 3 layout column for column. A change to either of
                    // these two branches must be made in the other as well.
                    case 0:
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                        //inserimento aree comuni a tutti i tipi di codice
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));

                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        // The selector is column 9 here, as in model 3. It moves to column 14 for
                        // model 1 and column 19 for model 2.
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
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));


                        // The timer is column 14 in this layout and moves to 19 for model 1 and 24
                        // for model 2. It always sits one column past the fourth option flag.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[14].Value);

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
                        // Column 29 is the highest column read for models 3 and 0; columns beyond
                        // it are not read by this method.
                        Mod_Tastiere_enable = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value);
                        break;
                    // Layout for model 1. The area block widens to ten columns, 2 to 11, so the
                    // option flags sit in 12 and 13 and the selector in 14. The next four flags
                    // are in 15 to 18, the timer in 19, menu bits 0 to 13 in 20 to 33, and the
                    // enable flag in 34. Each position is the model 3 column plus 5.
                    case 1:

                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                        //inserimento aree comuni a tutti i tipi di codice
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[2].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                        // Area bits 5 to 9 are written only for models 1 and 2. Bit n still comes
                        // from column n + 2; for example, bit 9 comes from column 11.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                        // This is the last area bit for model 1; no call in this branch targets
                        // bit 10 or above.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));

                        // The option flags start at column 12 for model 1, directly after the
                        // widened area block.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                        // The selector is at column 14, five columns right of its model 3
                        // position; the 0, 1, 2 encoding is unchanged.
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
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));


                        // The timer is at column 19 and follows the same byte conversion rules as
                        // in the other layouts.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[19].Value);

                        // Menu bit n comes from column n + 20 here; for example, bit 0 comes from
                        // column 20 and bit 13 from column 33.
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
                        // Column 34 is the highest column read for model 1.
                        Mod_Tastiere_enable = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value);
                        break;
                    // Layout for model 2. There are fifteen area columns, 2 to 16, then option
                    // flags in 17 and 18 and the selector in 19. Four more flags are in 20 to 23,
                    // the timer in 24, menu bits in 25 to 38, and the enable flag in 39. Each
                    // position is the model 3 column plus 10.
                    case 2:
                        _ram.Descrizioni.codici[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[1].Value);
                        //inserimento aree comuni a tutti i tipi di codice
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
                        // Area bits 10 to 14 are written only for model 2, the widest area layout.
                        // No branch targets bit 15 of aree.
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Codici[i].aree = myLib.general.SetBit16(_ram.Codici[i].aree, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));

                        // The option flags start at column 17 for model 2. The same eight option
                        // calls follow the area block in every layout, only shifted.
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                        // The selector is at column 19; the values 0, 1 and 2 map to the menu
                        // flags exactly as in the other layouts.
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
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                        _ram.Codici[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));


                        // The timer is at column 24 for model 2.
                        _ram.Codici[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[24].Value);

                        // Menu bit n comes from column n + 25 here; for example, bit 7 comes from
                        // column 32.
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
                        // Column 39 is the highest column read by any branch, so each grid row
                        // must expose at least 40 cells for this layout.
                        Mod_Tastiere_enable = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[39].Value);
                        break;

                }
                // Packs one enable bit per row, eight rows to a byte: the byte index is i / 8 and
                // the bit index is i % 8. For example, row 10 goes to byte 1, bit 2, and row 7
                // goes to byte 0, bit 7. This runs for every row whatever the model.
                // User_Code_Enable must hold at least one byte per eight rows, rounded up; for
                // example, 20 rows need 3 bytes.
                _ram.User_Code_Enable[i / 8] = myLib.general.SetBit(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8), Mod_Tastiere_enable);
            }
        }
    }
}
