/*
 * Copies the rows of ultraGrid1 back into the _ram.evento4 array, one array entry per grid row.
 * DeterminaLUBound1_4 supplies a base offset for the chosen detail, and each row's "_Progressivo"
 * cell is added to that offset to pick the entry, so the order of rows in the grid does not
 * matter. Cells are read by column position, not by key. Fifteen checkbox columns are packed into
 * numtel_on.num and the next fifteen into numtel_off.num. Later columns fill output bytes, message
 * fields, option bits, data, event codes and an SMS index. The message decoders and the option-bit
 * calls both write ev_opt.opzioni, so their order within a row decides the final word.
 */
using System;
using System.Windows.Forms;


using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

using FirebirdSql.Data.FirebirdClient;
using Microsoft.VisualBasic;


using myLib;


namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Only the evento4 entries addressed by grid rows are changed, and entries with no
        /// matching row keep their content. MyDettaglio is only passed on to DeterminaLUBound1_4.
        /// Any conversion failure, such as a DBNull cell or a value over 255 for a byte field,
        /// throws out of the loop. Rows handled before it stay written and later rows stay
        /// untouched. Inserting, removing or moving a grid column shifts every hard-coded cell
        /// index below.
        /// </summary>
        private void formToStructEventi40(int MyDettaglio)
        {
            // Both offsets start at 0 and are then set by DeterminaLUBound1_4 through ref.
            short localOffset = 0;
            short localOffsetRow = 0;
            // Entry number within the detail, taken from the row's "_Progressivo" cell;
            // Convert.ToInt16 of a null value gives 0.
            short Index = 0;

            // Must run before the loop, because every write below indexes evento4 with
            // localOffset.
            DeterminaLUBound1_4(MyDettaglio, ref localOffset, ref localOffsetRow);

            // Each row is written completely before the next. If two rows carry the same
            // "_Progressivo", the later row overwrites the fields that are always written. Fields
            // guarded by empty-text checks can keep the earlier row's values.
            for (short rowIndex = 0; rowIndex < ultraGrid1.Rows.Count; rowIndex++)
            {
                // Example: with localOffset 40 and a "_Progressivo" of 3, every field of this row
                // goes to evento4[43]. A sum outside the array throws IndexOutOfRangeException.
                Index = Convert.ToInt16(ultraGrid1.Rows[rowIndex].Cells["_Progressivo"].Value);

                // ev.num_tel_on
                _ram.evento4[localOffset + Index].numtel_on.num = 0;
                // The field was set to 0 just above, so nothing from its previous content is
                // carried in. Cells 1 to 15 go to bit positions 0 to 14, with cell n going to
                // position n−1, and position 15 is not written. A null cell value converts to
                // false.
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 0, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[1].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 1, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[2].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 2, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[3].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 3, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[4].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 4, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[5].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 5, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[6].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 6, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[7].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 7, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[8].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 8, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[9].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 9, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[10].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 10, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[11].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 11, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[12].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 12, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[13].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 13, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[14].Value));
                _ram.evento4[localOffset + Index].numtel_on.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_on.num, 14, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[15].Value));

                // ev.numtel_off
                _ram.evento4[localOffset + Index].numtel_off.num = 0;
                // Same pattern for numtel_off.num, again starting from 0. Cells 16 to 30 feed
                // positions 0 to 14, with cell n going to position n−16. After this block, cells
                // 31 and 32 are copied to uscita_on and uscita_off with Convert.ToByte, which
                // throws OverflowException outside 0 to 255.
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 0, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[16].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 1, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[17].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 2, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[18].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 3, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[19].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 4, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[20].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 5, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[21].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 6, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[22].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 7, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[23].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 8, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[24].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 9, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[25].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 10, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[26].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 11, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[27].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 12, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[28].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 13, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[29].Value));
                _ram.evento4[localOffset + Index].numtel_off.num = general.SetBit16(_ram.evento4[localOffset + Index].numtel_off.num, 14, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[30].Value));

                // ev.uscita_on
                _ram.evento4[localOffset + Index].uscita_on = Convert.ToByte(ultraGrid1.Rows[rowIndex].Cells[31].Value);

                // ev.uscita_off
                _ram.evento4[localOffset + Index].uscita_off = Convert.ToByte(ultraGrid1.Rows[rowIndex].Cells[32].Value);

                // ev.mess_tipo
                _ram.evento4[localOffset + Index].mess_tipo = DecodificaMessaggioTipo4(Convert.ToInt32(ultraGrid1.Rows[rowIndex].Cells[33].Value), ref _ram.evento4[localOffset + Index].ev_opt.opzioni);

                // ev.mess_a
                _ram.evento4[localOffset + Index].mess_a = DecodificaMessaggioA_4(Convert.ToInt32(ultraGrid1.Rows[rowIndex].Cells[34].Value), ref _ram.evento4[localOffset + Index].ev_opt.opzioni);

                // ev.mess_b
                _ram.evento4[localOffset + Index].mess_b = DecodificaMessaggioB_4(Convert.ToInt32(ultraGrid1.Rows[rowIndex].Cells[35].Value), ref _ram.evento4[localOffset + Index].ev_opt.opzioni);

                // ev.opzioni
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 5, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[36].Value));
                // ev_opt.opzioni is never reset in this method, so positions that no call here
                // writes keep the entry's earlier value. The three message decoders above receive
                // opzioni by ref before these calls. The calls that follow take the decoders'
                // result as input and write positions 0 to 12 from the cells. Position 5 came from
                // cell 36 just above, and cells 37 to 39 feed positions 6 to 8.
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 6, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[37].Value));
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[38].Value));
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 8, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[39].Value));
                // An empty cell leaves ev_data.data as it was. Convert.ToByte on the text reads it
                // as decimal and throws FormatException on non-numeric text and OverflowException
                // above 255.
                if (ultraGrid1.Rows[rowIndex].Cells[40].Text != "")
                {
                    // Keeps the high nibble (mask 0xf0) and ORs in the cell value, which is shown
                    // and read as decimal. For example, data 0xA3 with cell "012" gives 0xAC.
                    _ram.evento4[localOffset + Index].ev_data.data = Convert.ToByte(
                    (_ram.evento4[localOffset + Index].ev_data.data & 0xf0) |
                    (Convert.ToByte(ultraGrid1.Rows[rowIndex].Cells[40].Text)));
                }

                // Empty text leaves event_code_att unchanged from its earlier value.
                if (ultraGrid1.Rows[rowIndex].Cells[41].Text != "")
                {
                    // The cell text is passed to general.ConvertAny2Any with 16 and 10, and the
                    // returned string is compared with "-". On "-" the field keeps its old value.
                    // Otherwise the conversion runs a second time and Convert.ToByte parses its
                    // result as a decimal number, throwing above 255.
                    if (general.ConvertAny2Any(ultraGrid1.Rows[rowIndex].Cells[41].Text, 16, 10) != "-")
                        _ram.evento4[localOffset + Index].event_code_att = Convert.ToByte(general.ConvertAny2Any(ultraGrid1.Rows[rowIndex].Cells[41].Text, 16, 10));
                }
                // Same handling for event_code_rip from cell 42: empty text changes nothing.
                if (ultraGrid1.Rows[rowIndex].Cells[42].Text != "")
                {
                    // As for cell 41, a "-" result from general.ConvertAny2Any leaves
                    // event_code_rip as it was.
                    if (general.ConvertAny2Any(ultraGrid1.Rows[rowIndex].Cells[42].Text, 16, 10) != "-")
                        _ram.evento4[localOffset + Index].event_code_rip = Convert.ToByte(general.ConvertAny2Any(ultraGrid1.Rows[rowIndex].Cells[42].Text, 16, 10));
                }

                // Cells 43 to 47 feed opzioni positions 0 to 4, and cells 49 to 52 feed positions
                // 9 to 12. Column 48 is not read by this method.
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[43].Value));
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[44].Value));
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[45].Value));
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[46].Value));
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[47].Value));
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 9, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[49].Value));
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 10, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[50].Value));
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 11, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[51].Value));
                // After this last option bit, cell 53 is copied to ev_sms.index as a byte. A null
                // value gives 0, and values outside 0 to 255 throw OverflowException.
                _ram.evento4[localOffset + Index].ev_opt.opzioni = general.SetBit16(_ram.evento4[localOffset + Index].ev_opt.opzioni, 12, Convert.ToBoolean(ultraGrid1.Rows[rowIndex].Cells[52].Value));

                // centrale5
                _ram.evento4[localOffset + Index].ev_sms.index = Convert.ToByte(ultraGrid1.Rows[rowIndex].Cells[53].Value);


            }
        }
    }
}
