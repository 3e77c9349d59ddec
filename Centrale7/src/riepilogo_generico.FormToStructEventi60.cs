/*
 * Copies the event settings edited in ultraGrid1 back into the _ram.evento4 table, choosing the
 * copy routine by the client's firmware string. formToStructEventi reads the first three
 * characters of _Cliente.Firmware and passes the detail index to one of several
 * formToStructEventiNN methods. The 6.0 routine gets the first slot of that detail from
 * DeterminaLUBound1_60; for each grid row it then packs checkbox cells into bit fields, copies
 * byte cells and runs the message decoders, all at fixed cell positions. The grid columns must
 * therefore stay in exactly the order these cell indexes expect.
 */
using System;

using System.Resources;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using myLib;
using globaldef;
using static Centrale7.general;
using FirebirdSql.Data.FirebirdClient;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {

        #region "DATALOAD"

        /// <summary>
        /// Writes every grid row into one evento4 slot, changing _ram in place and returning
        /// nothing. Rows are not filtered, so two rows with the same _Progressivo write the same
        /// slot, and the later row's values end up in it.
        /// </summary>
        private void formToStructEventi60(int MyDettaglio)
        {

            // startNdx, filled by DeterminaLUBound1_60 through ref, is the base that each row's
            // _Progressivo is added to.
            short startNdx = 0, stopNdx = 0, stdCount = 0;
            // Must run before the loop: with startNdx still 0, every row would be written at its
            // bare _Progressivo position.
            DeterminaLUBound1_60(MyDettaglio, ref startNdx, ref stopNdx);

            // Walks rows in collection order, not by _Progressivo, so the target slot comes from
            // the cell value and not from idxArea.
            for (short idxArea = 0; idxArea < ultraGrid1.Rows.Count; idxArea++)
            {
                // The target slot is startNdx + _Progressivo; for example startNdx 40 and
                // _Progressivo 3 write evento4[43]. A null cell gives 0, so that row lands on
                // startNdx itself, and a value outside the short range makes Convert.ToInt16 throw
                // OverflowException.
                stdCount = System.Convert.ToInt16(ultraGrid1.Rows[idxArea].Cells["_Progressivo"].Value);
                // Clearing first means nothing of the old mask survives except the bits set by the
                // fifteen calls below, and no call below names bit 15.
                _ram.evento4[startNdx + stdCount].numtel_on.num = 0;
                // Cells 1 to 15 map to bits 0 to 14 in order (cell n sets bit n - 1).
                // Convert.ToBoolean gives false for a null cell, so an empty checkbox clears its
                // bit; for example, cells 1 and 3 checked give 0x0005.
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 0, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[1].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 1, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[2].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 2, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[3].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 3, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[4].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 4, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[5].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 5, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[6].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 6, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[7].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 7, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[8].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 8, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[9].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 9, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[10].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 10, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[11].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 11, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[12].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 12, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[13].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 13, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[14].Value));
                _ram.evento4[startNdx + stdCount].numtel_on.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_on.num, 14, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[15].Value));

                // Same clearing for the off mask, fed by cells 16 to 30 with bit = cell - 16; for
                // example, only cell 30 checked gives 0x4000.
                _ram.evento4[startNdx + stdCount].numtel_off.num = 0;
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 0, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[16].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 1, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[17].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 2, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[18].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 3, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[19].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 4, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[20].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 5, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[21].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 6, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[22].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 7, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[23].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 8, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[24].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 9, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[25].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 10, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[26].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 11, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[27].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 12, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[28].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 13, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[29].Value));
                _ram.evento4[startNdx + stdCount].numtel_off.num = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].numtel_off.num, 14, System.Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[30].Value));

                // Convert.ToByte throws OverflowException below 0 or above 255, which ends the
                // loop with earlier rows already written to _ram.
                _ram.evento4[startNdx + stdCount].uscita_on = System.Convert.ToByte(ultraGrid1.Rows[idxArea].Cells[31].Value);
                _ram.evento4[startNdx + stdCount].uscita_off = System.Convert.ToByte(ultraGrid1.Rows[idxArea].Cells[32].Value);

                //Struttura Event 
                _ram.evento4[startNdx + stdCount].mess_tipo = DecodificaMessaggioTipo4(Convert.ToInt32(ultraGrid1.Rows[idxArea].Cells[33].Value), ref _ram.evento4[startNdx + stdCount].ev_opt.opzioni);
                // Like the mess_tipo call above, each decoder gets the raw cell value and
                // ev_opt.opzioni by ref, so it may change option bits as well as return the
                // message field. They run before the SetBit16 calls below, so any of bits 0 to 12
                // they touch is then rewritten from the grid.
                _ram.evento4[startNdx + stdCount].mess_a = DecodificaMessaggioA_4(Convert.ToInt32(ultraGrid1.Rows[idxArea].Cells[34].Value), ref _ram.evento4[startNdx + stdCount].ev_opt.opzioni);
                _ram.evento4[startNdx + stdCount].mess_b = DecodificaMessaggioB_4(Convert.ToInt32(ultraGrid1.Rows[idxArea].Cells[35].Value), ref _ram.evento4[startNdx + stdCount].ev_opt.opzioni);

                // Unlike the numtel masks, opzioni is not cleared, so bits 13 to 15 keep their
                // previous values. Cells 36 to 39 feed bits 5 to 8.
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 5, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[36].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 6, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[37].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[38].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 8, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[39].Value));
                // Only the low four bits are replaced: the old high nibble is kept with & 0xF0 and
                // OR-ed with the cell's number. For example, data 0xA3 and text "5" give 0xA5.
                // Empty text leaves data unchanged.
                if (ultraGrid1.Rows[idxArea].Cells[40].Text != "") _ram.evento4[startNdx + stdCount].ev_data.data = Convert.ToByte((_ram.evento4[startNdx + stdCount].ev_data.data & 0xF0) | Convert.ToByte(ultraGrid1.Rows[idxArea].Cells[40].Text));
                // The cell text goes through ConvertAny2Any with 16 and 10, and the result is
                // parsed as a byte. Empty text, or a result of "-", leaves event_code_att
                // unchanged. The conversion runs twice: once for the test and once for the value.
                if (ultraGrid1.Rows[idxArea].Cells[41].Text != "") if (myLib.general.ConvertAny2Any(ultraGrid1.Rows[idxArea].Cells[41].Text, 16, 10) != "-") _ram.evento4[startNdx + stdCount].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(ultraGrid1.Rows[idxArea].Cells[41].Text, 16, 10));
                // Same rule for event_code_rip, read from cell 42.
                if (ultraGrid1.Rows[idxArea].Cells[42].Text != "") if (myLib.general.ConvertAny2Any(ultraGrid1.Rows[idxArea].Cells[42].Text, 16, 10) != "-") _ram.evento4[startNdx + stdCount].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(ultraGrid1.Rows[idxArea].Cells[42].Text, 16, 10));
                // Cells 43 to 47 feed bits 0 to 4 and are written after bits 5 to 8, so the bit
                // calls follow the grid column order rather than the bit numbers.
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[43].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[44].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[45].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[46].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[47].Value));
                // Bits 9 to 12 come from cells 49 to 52, and no option bit is read from cell 48.
                // The column-to-bit offset therefore changes here from 43 to 40.
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 9, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[49].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 10, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[50].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 11, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[51].Value));
                _ram.evento4[startNdx + stdCount].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[startNdx + stdCount].ev_opt.opzioni, 12, Convert.ToBoolean(ultraGrid1.Rows[idxArea].Cells[52].Value));
                // A null cell gives index 0; a value above 255 throws, as for the output bytes.
                _ram.evento4[startNdx + stdCount].ev_sms.index = System.Convert.ToByte(ultraGrid1.Rows[idxArea].Cells[53].Value);
            }

        }

        /// <summary>
        /// Routes on the first three characters of the firmware string only, so "5.1.4" goes to
        /// formToStructEventi51 and "6.0b" goes to formToStructEventi60.
        /// </summary>
        private void formToStructEventi(int MyDettaglio)
        {

            // Substring(0, 3) throws ArgumentOutOfRangeException when Firmware has fewer than
            // three characters, and a null Firmware throws NullReferenceException, so no copy
            // routine runs.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    formToStructEventi10(MyDettaglio);
                    break;
                // Versions 2.0, 2.1 and 3.0 share one layout with the default branch.
                case "2.0":
                case "2.1":
                case "3.0":
                    formToStructEventi20(MyDettaglio);
                    break;
                // 4.0 and 5.0 share the 40 routine while 5.1 has its own, so the third character
                // decides between them.
                case "4.0":
                case "5.0":
                    formToStructEventi40(MyDettaglio);
                    break;
                case "5.1":
                    formToStructEventi51(MyDettaglio);
                    break;
                case "6.0":
                    formToStructEventi60(MyDettaglio);
                    break;
                // Any other prefix, such as "7.0", or "10." taken from "10.2", falls back to the
                // 2.0 layout.
                default:
                    formToStructEventi20(MyDettaglio);
                    break;

            }
        }



        #endregion



    }
}
