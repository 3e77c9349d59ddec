/*
 * Copies each row of ultraGrid1 back into the code records held in _ram: the text of column 1 goes
 * to _ram.Descrizioni.codici, and the area bits, user type, option bits, timer and enabled-menu
 * bits go to _ram.Codici at the same index, so row n fills entry n. The column layout depends on
 * _Cliente.Modello. SP48 and IPZERO320 share one layout, while IPZERO640 and IPZERO1280 have 10
 * and 15 area columns, which push every later column right by 5 and by 10. Bits are changed one at
 * a time with SetBit or SetBit16, so any bit the grid has no column for keeps the value _ram
 * already held. After the model switch, one more per-row flag is packed into
 * _ram.User_Code_Enable, eight rows to a byte.
 */
using System;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Walks the grid rows in order and writes straight into _ram. It returns nothing and
        /// checks nothing before it starts, so a cell that Convert cannot turn into the needed type
        /// throws partway through, and the rows before it stay written. The idx value indexes
        /// _ram.Codici, _ram.Descrizioni.codici and _ram.User_Code_Enable directly, so all three
        /// must hold at least as many entries as the grid has rows (a single byte per eight rows
        /// for User_Code_Enable). An index past their end throws.
        /// </summary>
        private void formToStructCodici51()
        {
            // Only isLorvivo is read from these settings. It chooses how the menu-mode column is
            // turned into the two menu option bits.
            Personal.personalSettings settings = new Personal.personalSettings();
            // Holds the last column of the current row (column 30, 35 or 40 depending on the
            // model) until it is packed into User_Code_Enable after the switch. It is declared
            // outside the loop and only the four cases assign it. If _Cliente.Modello matches none
            // of them, it stays false and every row's enable bit is cleared.
            bool isTipononUtilizzato = false;

            // idx is both the grid row index and the index into the _ram tables, so grid order has
            // to follow code order. Row 0 fills Codici[0], row 1 fills Codici[1], and so on.
            for (UInt16 idx = 0; idx < ultraGrid1.Rows.Count; idx++)
            {
                // The model is read again for every row, but nothing in the loop changes it, so
                // all rows take the same branch. Each branch writes the same fields in the same
                // order; only the column numbers after the area block differ.
                switch (_Cliente.Modello)
                {
                    // SP48 layout: column 1 is the description, columns 2 to 6 are area bits 0 to
                    // 4, 7 is the user type, 8 the area filter, 9 the menu mode, 10 to 13 option
                    // flags, 14 the timer, 15 to 29 menu bits 0 to 14, and 30 the enable flag. No
                    // branch reads column 0.
                    case (byte)CTIPO.CTIPO_SP48:
                        {
                            // Convert.ToString takes the cell's text form. The string is stored as
                            // it is, with no trimming and no length limit applied in this method.
                            _ram.Descrizioni.codici[idx].descrizione = System.Convert.ToString(ultraGrid1.Rows[idx].Cells[1].Value);
                            // Each SetBit16 call reads the current aree value, changes one bit and
                            // stores the whole value back, so the calls must chain through the
                            // same field. Together the five calls set bits 0 to 4 and leave bits 5
                            // and up as they were. A null cell converts to false and so clears its
                            // bit.
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)0, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[2].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)1, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[3].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)2, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[4].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)3, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[5].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)4, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[6].Value));
                            // Convert.ToByte stores the raw number. A value above 255 or below 0
                            // throws OverflowException, and text that is not a number throws
                            // FormatException.
                            _ram.Codici[idx].tipo_cod_utente = System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[7].Value);
                            // The option flags share the single byte byte_opzioni. Bit positions
                            // come from the general.CODICI_OPZ_* constants, not from the column
                            // numbers, so moving a column does not move a bit.
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[8].Value));
                            // Under isLorvivo only modes 1 and 2 are handled. A 0 or any other
                            // value leaves the two menu bits with the value they already had in
                            // _ram for this code.
                            if (settings.isLorvivo)
                            {
                                // Mode 1 worked through: byte_opzioni first has
                                // CODICI_OPZ_MENU_UTENTE cleared, then CODICI_OPZ_MENU_TESTO set,
                                // so after this block exactly one of the two bits is on.
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 1)
                                {
                                    // Both bits are written every time. A code moved from mode 2
                                    // to mode 1 therefore loses its old CODICI_OPZ_MENU_UTENTE bit
                                    // and does not end up with both bits set.
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }
                                // Mode 2 mirrors mode 1: CODICI_OPZ_MENU_UTENTE on and
                                // CODICI_OPZ_MENU_TESTO off. The cell is converted again for each
                                // test, and all the tests see the same cell value, so at most one
                                // of them matches.
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 2)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                            else
                            {
                                // Outside isLorvivo, 0 clears both menu bits. Values above 2
                                // still leave them unchanged.
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 0)
                                {
                                    // Outside isLorvivo, clearing both bits is what mode 0 means.
                                    // With modes 1 and 2 this gives three states, and this method
                                    // never produces the state with both bits set. A null mode
                                    // cell converts to 0 and lands here.
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                                // Modes 1 and 2 write the same bits under both settings; only the
                                // handling of 0 differs between the two branches.
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 1)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 2)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                            // Columns 10 to 13 feed CODICI_OPZ_VOICE_ON, CODICI_OPZ_REMOTO,
                            // CODICI_OPZ_RONDA and CODICI_OPZ_FISSO in that order. A true cell
                            // sets its bit and a false one clears it, whatever the bit was before.
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[10].Value));
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[11].Value));
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[12].Value));
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[13].Value));
                            // timer takes the cell as a whole byte, 0 to 255. There is no scaling
                            // and no range check beyond what Convert.ToByte enforces.
                            _ram.Codici[idx].timer = System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[14].Value);
                            // Columns 15 to 29 fill menu_abilitati bits 0 to 14, one column per
                            // bit, with the bit equal to the column minus 15, so column 22 sets
                            // bit 7. No branch writes bit 15 of this 16-bit value, so it keeps its
                            // old state.
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)0, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[15].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)1, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[16].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)2, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[17].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)3, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[18].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)4, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[19].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)5, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[20].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)6, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[21].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)7, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[22].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)8, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[23].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)9, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[24].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)10, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[25].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)11, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[26].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)12, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[27].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)13, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[28].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)14, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[29].Value));
                            // Column 30 is only captured here. It is written to User_Code_Enable
                            // after the switch, the same way for every branch.
                            isTipononUtilizzato = System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[30].Value);
                        }
                        // break leaves the switch, not the loop, so control goes on to the
                        // User_Code_Enable update below for this row.
                        break;


                    // IPZERO320 reads the same columns into the same fields as SP48, column for
                    // column, including only five area bits.
                    case (byte)CTIPO.CTIPO_IPZERO320:
                        {
                            _ram.Descrizioni.codici[idx].descrizione = System.Convert.ToString(ultraGrid1.Rows[idx].Cells[1].Value);
                            // As for SP48, only area bits 0 to 4 are written for this model, and
                            // higher area bits keep their stored values.
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)0, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[2].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)1, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[3].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)2, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[4].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)3, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[5].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)4, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[6].Value));
                            // Column 7 is the user type here. In the IPZERO640 layout the same
                            // column feeds area bit 5 instead.
                            _ram.Codici[idx].tipo_cod_utente = System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[7].Value);
                            // Column 8 is the area-filter flag here. In IPZERO640 it is area bit
                            // 6, and in IPZERO1280 area bit 6 as well.
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[8].Value));
                            // These are the same menu-mode rules as the first case, reading column
                            // 9. Under isLorvivo a 0 leaves both bits untouched.
                            if (settings.isLorvivo)
                            {
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 1)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 2)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                            else
                            {
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 0)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 1)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[9].Value) == 2)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                            // The option flags sit in columns 10 to 13, the same as in SP48, and
                            // each sets or clears one bit of byte_opzioni.
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[10].Value));
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[11].Value));
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[12].Value));
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[13].Value));
                            // The timer is in column 14 for this model, taken as a raw byte.
                            _ram.Codici[idx].timer = System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[14].Value);
                            // Menu bits 0 to 14 come from columns 15 to 29 with bit equal to
                            // column minus 15; for example column 29 sets bit 14.
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)0, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[15].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)1, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[16].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)2, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[17].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)3, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[18].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)4, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[19].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)5, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[20].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)6, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[21].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)7, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[22].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)8, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[23].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)9, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[24].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)10, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[25].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)11, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[26].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)12, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[27].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)13, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[28].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)14, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[29].Value));
                            // Column 30 is the enable flag for this model as well, packed after
                            // the switch.
                            isTipononUtilizzato = System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[30].Value);
                        }
                        // break leaves the switch for the User_Code_Enable step.
                        break;

                    // IPZERO640 has ten area columns (2 to 11), so every later field sits five
                    // columns further right than in SP48: user type at 12, filter at 13, menu mode
                    // at 14, options at 15 to 18, timer at 19, menu bits at 20 to 34, and the
                    // enable flag at 35.
                    case (byte)CTIPO.CTIPO_IPZERO640:
                        {
                            _ram.Descrizioni.codici[idx].descrizione = System.Convert.ToString(ultraGrid1.Rows[idx].Cells[1].Value);
                            // Area bit equals the column minus 2 here, so column 2 gives bit 0 and
                            // column 11 gives bit 9.
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)0, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[2].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)1, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[3].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)2, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[4].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)3, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[5].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)4, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[6].Value));
                            // Only this branch and the IPZERO1280 branch write area bits 5 to 9.
                            // Bits 10 and up keep their stored values for this model.
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)5, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[7].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)6, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[8].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)7, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[9].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)8, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[10].Value));
                            _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)9, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[11].Value));
                            // Column 12 is the user type here, while in the SP48 layout the same
                            // column is menu bit 12.
                            _ram.Codici[idx].tipo_cod_utente = System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[12].Value);
                            // Column 13 holds the area-filter flag for this model.
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[13].Value));
                            // These are the same menu-mode rules, now reading column 14. Under
                            // isLorvivo only 1 and 2 change the bits.
                            if (settings.isLorvivo)
                            {
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[14].Value) == 1)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[14].Value) == 2)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                            else
                            {
                                // Outside isLorvivo, 0 clears both menu bits, and values above 2
                                // leave them as they were.
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[14].Value) == 0)
                                {
                                    // Mode 0 outside isLorvivo clears both menu bits, just as in
                                    // the other layouts.
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[14].Value) == 1)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                                }
                                if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[14].Value) == 2)
                                {
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                    _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                                }
                            }
                            // The option flags move to columns 15 to 18 and keep the same order:
                            // CODICI_OPZ_VOICE_ON, CODICI_OPZ_REMOTO, CODICI_OPZ_RONDA,
                            // CODICI_OPZ_FISSO.
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[15].Value));
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[16].Value));
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[17].Value));
                            _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[18].Value));
                            // The timer is in column 19 for this model, taken as a raw byte from 0
                            // to 255.
                            _ram.Codici[idx].timer = System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[19].Value);
                            // Columns 20 to 34 fill menu bits 0 to 14, with bit equal to column
                            // minus 20, so column 27 sets bit 7.
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)0, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[20].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)1, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[21].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)2, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[22].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)3, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[23].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)4, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[24].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)5, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[25].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)6, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[26].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)7, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[27].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)8, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[28].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)9, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[29].Value));
                            // Column 30 is menu bit 10 here, while in SP48 and IPZERO320 the same
                            // column is the enable flag.
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)10, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[30].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)11, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[31].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)12, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[32].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)13, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[33].Value));
                            _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)14, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[34].Value));
                            // The enable flag is column 35 for this model. A grid with fewer
                            // columns throws when the cell is looked up.
                            isTipononUtilizzato = System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[35].Value);
                        }
                        // break leaves the switch for the User_Code_Enable step.
                        break;

                    // IPZERO1280 has fifteen area columns (2 to 16), which shifts the rest ten
                    // columns past SP48: user type at 17, filter at 18, menu mode at 19, options
                    // at 20 to 23, timer at 24, menu bits at 25 to 39, and the enable flag at 40.
                    // Its statements are not wrapped in braces as the other cases are, which
                    // changes nothing at run time.
                    case (byte)CTIPO.CTIPO_IPZERO1280:
                        _ram.Descrizioni.codici[idx].descrizione = System.Convert.ToString(ultraGrid1.Rows[idx].Cells[1].Value);
                        // Area bits 0 to 14 come from columns 2 to 16, with bit equal to column
                        // minus 2. No branch touches bit 15 of aree.
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)0, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[2].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)1, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[3].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)2, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[4].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)3, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[5].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)4, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[6].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)5, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[7].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)6, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[8].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)7, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[9].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)8, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[10].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)9, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[11].Value));
                        // Area bits 10 to 14 are written only for this model.
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)10, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[12].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)11, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[13].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)12, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[14].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)13, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[15].Value));
                        _ram.Codici[idx].aree = myLib.general.SetBit16(_ram.Codici[idx].aree, (byte)14, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[16].Value));
                        // The user type is column 17 for this model, stored as a raw byte.
                        _ram.Codici[idx].tipo_cod_utente = System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[17].Value);
                        // The area-filter flag is column 18 here.
                        _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[18].Value));
                        // These are the same menu-mode rules, reading column 19. Under isLorvivo
                        // a 0 leaves both bits as already held.
                        if (settings.isLorvivo)
                        {
                            // The menu mode is read from column 19. Modes 1 and 2 give the same
                            // bit pairs as in the other layouts.
                            if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[19].Value) == 1)
                            {
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }
                            if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[19].Value) == 2)
                            {
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        else
                        {
                            // Outside isLorvivo, 0 clears both menu bits, and values above 2
                            // leave them unchanged.
                            if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[19].Value) == 0)
                            {
                                // Under the non-isLorvivo setting, a 0 or null mode cell clears
                                // both menu bits here too.
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                            if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[19].Value) == 1)
                            {
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, false);
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, true);
                            }
                            if (System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[19].Value) == 2)
                            {
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE, true);
                                _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO, false);
                            }
                        }
                        // The option flags are columns 20 to 23 for this model, in the same order
                        // as in the other layouts.
                        _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[20].Value));
                        _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[21].Value));
                        _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[22].Value));
                        _ram.Codici[idx].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Codici[idx].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[23].Value));
                        // The timer is in column 24 for this model.
                        _ram.Codici[idx].timer = System.Convert.ToByte(ultraGrid1.Rows[idx].Cells[24].Value);
                        // Columns 25 to 39 fill menu bits 0 to 14, with bit equal to column minus
                        // 25; for example column 30 sets bit 5.
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)0, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[25].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)1, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[26].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)2, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[27].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)3, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[28].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)4, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[29].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)5, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[30].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)6, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[31].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)7, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[32].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)8, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[33].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)9, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[34].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)10, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[35].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)11, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[36].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)12, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[37].Value));
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)13, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[38].Value));
                        // Column 39 sets menu bit 14, the last one written. Bit 15 stays as it
                        // was.
                        _ram.Codici[idx].menu_abilitati = myLib.general.SetBit16(_ram.Codici[idx].menu_abilitati, (byte)14, System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[39].Value));
                        // The enable flag is column 40, the highest column any branch reads, so
                        // this grid needs at least 41 columns.
                        isTipononUtilizzato = System.Convert.ToBoolean(ultraGrid1.Rows[idx].Cells[40].Value);
                        // break leaves the switch, and the row's flag is then packed below.
                        break;
                }
                // Packs the per-row flag into a bit array: byte idx / 8, bit idx % 8. Row 10, for
                // example, goes to byte 1, bit 2, and rows 0 to 7 share byte 0. Only that one bit
                // changes, so bits for codes past the last grid row keep their old values. This
                // runs for every row, including rows where no case matched.
                _ram.User_Code_Enable[idx / 8] = myLib.general.SetBit(_ram.User_Code_Enable[idx / 8], System.Convert.ToByte(idx % 8), isTipononUtilizzato);
            }
        }
    }
}
