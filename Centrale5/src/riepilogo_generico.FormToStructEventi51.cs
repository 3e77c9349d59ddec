/*
 * Copies the rows of ultraGrid1 back into the _ram.evento4 entries for one detail block.
 * DeterminaLUBound1_51 first gives the block's lower bound LPos. Each grid row then names its
 * entry through the "_Progressivo" cell, as an offset from LPos. Every cell after that is read by
 * column index, so the grid's column layout must match the order used here. Each row is written
 * field by field into the same array entry, and the entries are changed in place.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using static myLib.general;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Writes one grid row into one evento4 entry at index LPos + posiz. For example, if LPos
        /// is 32 and a row's "_Progressivo" is 3, that row fills entry 35. Rows are written in grid
        /// order, and two rows with the same "_Progressivo" write to the same entry. When that
        /// happens, the fields that are assigned outright take the later row's values. Nothing
        /// checks the index, so an offset outside evento4 throws during the loop, and the entries
        /// before it stay already written.
        /// </summary>
        private void formToStructEventi51(int MyDettaglio)
        {
            // Only LPos is used to place entries. UPos is passed because DeterminaLUBound1_51
            // takes both bounds by ref.
            short LPos = 0;
            short UPos = 0;
            // Offset of the current row's entry from LPos, taken from that row's "_Progressivo"
            // cell.
            short posiz = 0;

            // Must run before the loop, because every index below is built on the LPos it fills
            // in.
            DeterminaLUBound1_51(MyDettaglio, ref LPos, ref UPos);
            for (short myIndex = 0; myIndex < ultraGrid1.Rows.Count; myIndex++)
            {
                // Convert.ToInt16 returns 0 for a null cell value, so a row with no "_Progressivo"
                // writes to entry LPos itself.
                posiz = Convert.ToInt16(ultraGrid1.Rows[myIndex].Cells["_Progressivo"].Value);

                // The mask is cleared first so that no bit from an earlier value survives. Cells 1
                // to 15 then set bits 0 to 14 in column order, and bit 15 stays 0.
                // Convert.ToBoolean turns a null cell into false.
                _ram.evento4[LPos + posiz].numtel_on.num = 0;
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)0,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[1].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)1,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[2].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)2,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[3].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)3,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[4].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)4,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[5].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)5,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[6].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)6,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[7].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)7,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[8].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)8,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[9].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)9,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[10].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)10,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[11].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)11,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[12].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)12,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[13].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)13,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[14].Value));
                _ram.evento4[LPos + posiz].numtel_on.num = SetBit16(_ram.evento4[LPos + posiz].numtel_on.num, (byte)14,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[15].Value));

                // The same rebuild as numtel_on, this time from cells 16 to 30 into bits 0 to 14.
                // Clearing to 0 again leaves bit 15 at 0.
                _ram.evento4[LPos + posiz].numtel_off.num = 0;
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)0,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[16].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)1,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[17].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)2,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[18].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)3,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[19].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)4,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[20].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)5,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[21].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)6,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[22].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)7,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[23].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)8,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[24].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)9,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[25].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)10,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[26].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)11,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[27].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)12,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[28].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)13,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[29].Value));
                _ram.evento4[LPos + posiz].numtel_off.num = SetBit16(_ram.evento4[LPos + posiz].numtel_off.num, (byte)14,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[30].Value));

                // Convert.ToByte throws on values outside 0 to 255, so an out-of-range cell stops
                // the loop partway through.
                _ram.evento4[LPos + posiz].uscita_on = Convert.ToByte(ultraGrid1.Rows[myIndex].Cells[31].Value);
                _ram.evento4[LPos + posiz].uscita_off = Convert.ToByte(ultraGrid1.Rows[myIndex].Cells[32].Value);
                // The three message decoders each receive the entry's opzioni by ref, so they may
                // change it. Unlike the masks above, opzioni is never reset here. Any bit that
                // neither these decoders nor the calls below assign keeps its previous value.
                _ram.evento4[LPos + posiz].mess_tipo =
                    DecodificaMessaggioTipo4(Convert.ToInt32(ultraGrid1.Rows[myIndex].Cells[33].Value),
                        ref _ram.evento4[LPos + posiz].ev_opt.opzioni);
                _ram.evento4[LPos + posiz].mess_a =
                    DecodificaMessaggioA_4(Convert.ToInt32(ultraGrid1.Rows[myIndex].Cells[34].Value),
                        ref _ram.evento4[LPos + posiz].ev_opt.opzioni);
                _ram.evento4[LPos + posiz].mess_b =
                    DecodificaMessaggioB_4(Convert.ToInt32(ultraGrid1.Rows[myIndex].Cells[35].Value),
                        ref _ram.evento4[LPos + posiz].ev_opt.opzioni);


                // Cells 36 to 39 set bits 5 to 8 of opzioni. These calls come after the three
                // decoders, so for these bits the grid value is what remains, whatever the
                // decoders wrote.
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 5,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[36].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 6,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[37].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 7,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[38].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 8,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[39].Value));

                // Cell 40 holds the class as decimal text, merged into the low nibble while the
                // high nibble is kept. For example, "010" turns a data value of 0x35 into 0x3A.
                // An empty cell leaves data unchanged.
                if (ultraGrid1.Rows[myIndex].Cells[40].Text != "")
                {
                    _ram.evento4[LPos + posiz].ev_data.data = Convert.ToByte(
                        (_ram.evento4[LPos + posiz].ev_data.data & 0xF0) |
                        Convert.ToByte(ultraGrid1.Rows[myIndex].Cells[40].Text));
                }

                // The event code cells hold text. An empty cell leaves event_code_att as it was.
                if (ultraGrid1.Rows[myIndex].Cells[41].Text != "")
                {
                    // The text is passed to ConvertAny2Any with 16 and 10, and the returned string
                    // is then parsed as a decimal byte. A result of "-" leaves the stored code
                    // unchanged. Any other result that does not fit in a byte makes Convert.ToByte
                    // throw.
                    var evCodeAtt = ConvertAny2Any(ultraGrid1.Rows[myIndex].Cells[41].Text, 16, 10);
                    if (evCodeAtt != "-") _ram.evento4[LPos + posiz].event_code_att = Convert.ToByte(evCodeAtt);
                }

                if (ultraGrid1.Rows[myIndex].Cells[42].Text != "")
                {
                    // Same handling as the activation code, applied to cell 42 and event_code_rip:
                    // an empty cell or a "-" result keeps the old value.
                    var evCodeRip = ConvertAny2Any(ultraGrid1.Rows[myIndex].Cells[42].Text, 16, 10);
                    if (evCodeRip != "-") _ram.evento4[LPos + posiz].event_code_rip = Convert.ToByte(evCodeRip);
                }

                // Cells 43 to 47 set bits 0 to 4 of opzioni. These writes follow the decoders too,
                // so these bits end up with the grid's values.
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 0,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[43].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 1,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[44].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 2,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[45].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 3,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[46].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 4,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[47].Value));

                // Column reading picks up again at cell 49, and cells 49 to 52 set bits 9 to 12.
                // Cell 48 is not read by this method.
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 9,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[49].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 10,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[50].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 11,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[51].Value));
                _ram.evento4[LPos + posiz].ev_opt.opzioni = SetBit16(_ram.evento4[LPos + posiz].ev_opt.opzioni, 12,
                    Convert.ToBoolean(ultraGrid1.Rows[myIndex].Cells[52].Value));
                // Written last for each row. Like the other byte fields, it throws if the cell
                // holds a value outside 0 to 255.
                _ram.evento4[LPos + posiz].ev_sms.index = Convert.ToByte(ultraGrid1.Rows[myIndex].Cells[53].Value);
            }
        }
    }
}
