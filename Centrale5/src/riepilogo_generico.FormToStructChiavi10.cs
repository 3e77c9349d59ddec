/*
 * Copies the edited rows of the key grid back into the key configuration held in _ram. For each
 * grid row i, the code picks a column layout from _Cliente.Modello and writes into entry i of
 * Chiavi and Descrizioni.chiavi: the enabled flag, the description, one bit per area, two option
 * bits and the timer. A per-row user-key flag is also read and packed eight rows per byte into
 * User_Key_Enable. Row i always writes entry i, so the grid's row order must match the array
 * order.
 */
using System;
using System.Windows.Forms;
using static Centrale5.general;
using Infragistics.Win.UltraWinGrid;
using myLib;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        #region formToStrut
        /// <summary>
        /// Walks every grid row in order and overwrites the matching entries, so _ram.Chiavi and
        /// _ram.Descrizioni.chiavi need at least Rows.Count entries and User_Key_Enable needs at
        /// least Rows.Count/8 rounded up bytes. Convert.ToBoolean on a null cell value gives false.
        /// Nothing here catches conversion errors, so if a row fails, the rows before it stay
        /// written.
        /// </summary>
        private void formToStructChiavi10()
        {
            // Declared outside the loop, so this value carries over between rows. If Modello
            // matches no case, the row's user-key bit gets the previous row's flag, or false on
            // the first row, and none of that row's Chiavi fields change.
            bool user_key_enable = false;
            for (byte i = 0; i < this.ultraGrid1.Rows.Count; i++)
            {
                // Cell 0 is never read, and cells 1 and 2 mean the same in every model. The number
                // of area columns changes with the model: 5, 10 or 15. The two option columns, the
                // timer and the user-key column come right after the last area column, so their
                // indexes move with it.
                switch (_Cliente.Modello)
                {
                    case (byte)VERS.Modello505:
                        this._ram.Chiavi[i].abilitato = Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[1].Value);
                        this._ram.Descrizioni.chiavi[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[2].Value);

                        // Area bit k comes from cell k+3. SetBit16 rewrites one bit of the current
                        // aree value each time, so bits above 4 keep whatever they held before for
                        // this model.
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));

                        // Only bits 0 and 1 of byte_opzioni are set, from cells 8 and 9. The other
                        // bits of the byte keep their values.
                        this._ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                        this._ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
                        // Convert.ToByte fails on values outside 0 to 255 or on text that is not a
                        // number. That would leave this row half written: the abilitato,
                        // descrizione, aree and option fields above are already set.
                        this._ram.Chiavi[i].timer = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[10].Value);
                        // Kept only in the local variable. It is written into the packed
                        // User_Key_Enable array after the switch.
                        user_key_enable = Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value);
                        break;
                    // Uses the same layout as the case above: five area columns in cells 3 to 7,
                    // options in cells 8 and 9, timer in cell 10 and user key in cell 11.
                    case (byte)VERS.Modello515:
                        this._ram.Chiavi[i].abilitato = Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[1].Value);
                        this._ram.Descrizioni.chiavi[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[2].Value);

                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));

                        this._ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                        this._ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
                        this._ram.Chiavi[i].timer = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[10].Value);
                        user_key_enable = Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value);
                        break;

                    // Ten area columns, cells 3 to 12, map to bits 0 to 9. For example, cell 8
                    // sets bit 5. Because of this, the options move to cells 13 and 14, the timer
                    // to cell 15 and the user key to cell 16.
                    case (byte)VERS.Modello1050:
                        this._ram.Chiavi[i].abilitato = Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[1].Value);
                        this._ram.Descrizioni.chiavi[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[2].Value);

                        // Same read-modify-write of aree as before, one bit per call, with cell
                        // index minus 3 giving the bit number.
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));

                        // Same two option bits as the other models, here read from cells 13 and
                        // 14.
                        this._ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[13].Value));
                        this._ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[14].Value));
                        this._ram.Chiavi[i].timer = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[15].Value);
                        user_key_enable = Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[16].Value);
                        break;

                    // Fifteen area columns, cells 3 to 17, map to bits 0 to 14. Bit 15 of aree is
                    // never written in any model, so it keeps its earlier value.
                    case (byte)VERS.Modello10100:
                        this._ram.Chiavi[i].abilitato = Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[1].Value);
                        this._ram.Descrizioni.chiavi[i].descrizione = Convert.ToString(this.ultraGrid1.Rows[i].Cells[2].Value);

                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[3].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[4].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 2, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[5].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 3, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[6].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 4, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[7].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 5, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[8].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 6, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[9].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 7, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[10].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 8, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[11].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 9, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[12].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 10, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[13].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 11, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[14].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 12, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[15].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 13, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[16].Value));
                        this._ram.Chiavi[i].aree = myLib.general.SetBit16(this._ram.Chiavi[i].aree, 14, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[17].Value));

                        // Options read from cells 18 and 19, timer from cell 20, user key from
                        // cell 21.
                        this._ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[18].Value));
                        this._ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(this._ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[19].Value));
                        this._ram.Chiavi[i].timer = Convert.ToByte(this.ultraGrid1.Rows[i].Cells[20].Value);
                        user_key_enable = Convert.ToBoolean(this.ultraGrid1.Rows[i].Cells[21].Value);
                        break;
                }

                // Packs one flag per row: row i goes to byte i/8, bit i%8. For example, row 13
                // lands in byte 1, bit 5. i%8 is an int, so it is converted to the byte type
                // SetBit takes. Other bits in that byte keep their values until their own rows are
                // processed.
                this._ram.User_Key_Enable[i / 8] = myLib.general.SetBit(this._ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8), user_key_enable);
            }
        }
        #endregion
    }
}
