/*
 * Copies the rows of ultraGrid1 back into the evento4 array held in _ram, one grid row per array
 * entry. DeterminaLUBound1_51 gives the bounds that belong to MyDettaglio, and the lower bound
 * becomes the base offset to which each row's _Progressivo value is added. For each row, check-box
 * cells are packed into the numtel_on, numtel_off and ev_opt.opzioni words through
 * myLib.general.SetBit16, numeric cells become bytes, and three message cells go through the
 * Decodifica helpers, which also receive opzioni by reference. Cells are read by position, so the
 * grid's columns must follow the layout this method assumes.
 */
namespace Centrale7
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;

    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// MyDettaglio is only passed on to DeterminaLUBound1_51, whose lower bound picks the slice
        /// of evento4 that gets written. Entries are updated in place and nothing is returned. If a
        /// conversion throws partway through, earlier rows and the fields already set on the
        /// current row keep their new values.
        /// </summary>
        private void formToStructEventi51(int MyDettaglio)
        {
            short lowerBound = 0;
            short upperBound = 0;
            short progressive = 0;
            // Only lowerBound is read after this call, as the base offset for every row. The
            // number of loop passes comes from the grid's row count.
            this.DeterminaLUBound1_51(MyDettaglio, ref lowerBound, ref upperBound);
            short index = 0;
            // The target slot comes from each row's _Progressivo cell, not from index, so the
            // order of rows in the grid does not change where a row is written.
            while (index < this.ultraGrid1.Rows.Count)
            {
                // Example: with lowerBound 16 and _Progressivo 3, the row is written to
                // evento4[19]. A null cell converts to 0, so that row lands on lowerBound itself.
                progressive = Convert.ToInt16(this.ultraGrid1.Rows[index].Cells["_Progressivo"].Value);
                // The word is reset before its bits are set, so its new value is built from cells
                // 1 to 15 (bits 0 to 14) rather than merged with what evento4 held before.
                this._ram.evento4[lowerBound + progressive].numtel_on.num = 0;
                // Each call passes the current word, a bit position and the cell value run through
                // Convert.ToBoolean, then stores the returned word. A null cell counts as false.
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 0, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[1].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 1, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[2].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 2, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[3].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 3, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[4].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 4, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[5].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 5, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[6].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 6, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[7].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 7, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[8].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 8, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[9].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 9, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[10].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 10, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[11].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 11, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[12].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 12, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[13].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 13, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[14].Value));
                this._ram.evento4[lowerBound + progressive].numtel_on.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_on.num, 14, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[15].Value));
                // numtel_off follows the same pattern: it is reset, then cells 16 to 30 supply
                // bits 0 to 14.
                this._ram.evento4[lowerBound + progressive].numtel_off.num = 0;
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 0, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x10].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 1, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x11].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 2, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x12].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 3, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x13].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 4, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[20].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 5, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x15].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 6, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x16].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 7, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x17].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 8, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x18].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 9, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x19].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 10, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x1a].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 11, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x1b].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 12, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x1c].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 13, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x1d].Value));
                this._ram.evento4[lowerBound + progressive].numtel_off.num = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].numtel_off.num, 14, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[30].Value));
                // Cells 31 and 32 are stored as bytes. Convert.ToByte throws OverflowException for
                // values above 255 or below 0, and a null cell becomes 0.
                this._ram.evento4[lowerBound + progressive].uscita_on = Convert.ToByte(this.ultraGrid1.Rows[index].Cells[0x1f].Value);
                this._ram.evento4[lowerBound + progressive].uscita_off = Convert.ToByte(this.ultraGrid1.Rows[index].Cells[0x20].Value);
                // Cells 33 to 35 are decoded into mess_tipo, mess_a and mess_b. Each helper also
                // gets ev_opt.opzioni by reference and may change it. These calls run before the
                // opzioni bits below are set, so the grid's check boxes are applied on top of
                // whatever the helpers leave.
                this._ram.evento4[lowerBound + progressive].mess_tipo = this.DecodificaMessaggioTipo4(Convert.ToInt32(this.ultraGrid1.Rows[index].Cells[0x21].Value), ref this._ram.evento4[lowerBound + progressive].ev_opt.opzioni);
                this._ram.evento4[lowerBound + progressive].mess_a = this.DecodificaMessaggioA_4(Convert.ToInt32(this.ultraGrid1.Rows[index].Cells[0x22].Value), ref this._ram.evento4[lowerBound + progressive].ev_opt.opzioni);
                this._ram.evento4[lowerBound + progressive].mess_b = this.DecodificaMessaggioB_4(Convert.ToInt32(this.ultraGrid1.Rows[index].Cells[0x23].Value), ref this._ram.evento4[lowerBound + progressive].ev_opt.opzioni);
                // Cells 36 to 39 supply opzioni bits 5 to 8, in that order.
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 5, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x24].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 6, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x25].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 7, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x26].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 8, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x27].Value));
                if (this.ultraGrid1.Rows[index].Cells[40].Text != "")
                {
                    // Only the low nibble comes from the grid: the mask 240 (0xF0) keeps the high
                    // four bits already in ev_data.data. The cell holds decimal text, as it is
                    // shown. For example, with "010" and data at 0x30 the result is 0x3A. An empty
                    // cell leaves data untouched.
                    this._ram.evento4[lowerBound + progressive].ev_data.data = Convert.ToByte((this._ram.evento4[lowerBound + progressive].ev_data.data & 240) | Convert.ToByte(this.ultraGrid1.Rows[index].Cells[40].Text));
                }
                // Cells 41 and 42 hold text that is passed to ConvertAny2Any with 16 and 10.
                // Convert.ToByte then parses the returned string as decimal. An empty cell, or a
                // result of "-", leaves event_code_att unchanged. The conversion runs twice: once
                // for the test and once for the value.
                if (this.ultraGrid1.Rows[index].Cells[0x29].Text != "")
                {
                    if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[index].Cells[0x29].Text, 0x10, 10) != "-")
                    {
                        this._ram.evento4[lowerBound + progressive].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[index].Cells[0x29].Text, 0x10, 10));
                    }
                }
                // event_code_rip is filled from cell 42 the same way as event_code_att. Its old
                // value is kept when the cell is empty or converts to "-".
                if (this.ultraGrid1.Rows[index].Cells[0x2a].Text != "")
                {
                    if (myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[index].Cells[0x2a].Text, 0x10, 10) != "-")
                    {
                        this._ram.evento4[lowerBound + progressive].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(this.ultraGrid1.Rows[index].Cells[0x2a].Text, 0x10, 10));
                    }
                }
                // Cells 43 to 47 supply opzioni bits 0 to 4. Because these run after the decoders,
                // the check boxes set these bits last.
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 0, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x2b].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 1, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x2c].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 2, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x2d].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 3, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x2e].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 4, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x2f].Value));
                // Cells 49 to 52 supply bits 9 to 12. Cell 48 is not read by this method, so the
                // cell numbers jump by one here.
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 9, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x31].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 10, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[50].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 11, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x33].Value));
                this._ram.evento4[lowerBound + progressive].ev_opt.opzioni = myLib.general.SetBit16(this._ram.evento4[lowerBound + progressive].ev_opt.opzioni, 12, Convert.ToBoolean(this.ultraGrid1.Rows[index].Cells[0x34].Value));
                // Cell 53 is the last one read. Its value becomes the byte in ev_sms.index, with
                // the same overflow and null rules as the output bytes above.
                this._ram.evento4[lowerBound + progressive].ev_sms.index = Convert.ToByte(this.ultraGrid1.Rows[index].Cells[0x35].Value);
                index = (short) (index + 1);
            }
        }
    }
}
