/*
 * Copies the zone grid's rows into the in-memory _ram image. For each row, the "_ID" cell picks
 * the index into _ram.Zone and _ram.Descrizioni.logici, and fixed cell positions supply the
 * description, tipo_zona, cicli and the flags packed into Aree, opzioni and opzioni1.
 * _Cliente.Modello sets how many area columns the grid carries, which moves the column of every
 * later flag. The first three characters of _Cliente.Firmware choose which opzioni1 positions are
 * read. ultraGrid1 is only read and _ram is only written, so the grid must already hold the column
 * layout that matches the current Modello and Firmware.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Talmenex.Linear;
using Talmenex.LinearLR;
using TALMENEX.Multislider;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using System.ServiceModel;
using System.ServiceModel.Description;
using Centrale5;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Takes no input and returns nothing. It reads ultraGrid1, _Cliente.Modello and
        /// _Cliente.Firmware, and writes into _ram.Zone and _ram.Descrizioni.logici in place. Rows
        /// are handled in grid order, so when two rows carry the same "_ID", the later row's values
        /// win for every field it writes. Zone entries whose index appears in no row are left
        /// untouched, and an empty grid changes nothing.
        /// </summary>
        private void formToStructZone()
        {
            // Any exception ends the copy and its message is shown. Rows already handled keep their new values and
            // later rows keep the old ones, so the memory image can be left half updated. Causes
            // include an "_ID" above 255 or past the end of Zone or logici, DBNull in a converted
            // cell, and a null Firmware or one shorter than three characters.
            try
            {
                // Index of the zone entry being written. It is reread from each row's "_ID" cell
                // rather than taken from the row position, so a reordered grid still writes each
                // row to the slot named by its "_ID".
                byte n;
                // Modello 3 and Modello 0 use the same column layout: five area columns (11 to
                // 15), five opzioni columns (16 to 20), and opzioni1 columns from 21. Modello 1
                // and every other value each get their own branch below, with wider area ranges.
                if (_Cliente.Modello == 3)
                {
                    // o is only the row position used to reach the row. The zone index comes from
                    // the "_ID" cell, never from o.
                    for (byte o = 0; o < ultraGrid1.Rows.Count; o++)
                    {
                        // Convert.ToByte accepts numbers and numeric strings and rounds fractions
                        // to even. A null cell gives 0, so a row with an empty "_ID" writes into
                        // entry 0. A value of 6.5 gives 6 and 7.5 gives 8.
                        n = Convert.ToByte(ultraGrid1.Rows[o].Cells["_ID"].Value);
                        // Cell 0 is the description, and Convert.ToString stores an empty string
                        // for a null cell. The description and the zone fields below go to the
                        // same index n, so logici and Zone stay paired entry by entry.
                        _ram.Descrizioni.logici[n].descrizione = Convert.ToString(ultraGrid1.Rows[o].Cells[0].Value);
                        // Cell 2 holds tipo_zona and cell 4 holds cicli. No branch reads cells 1,
                        // 3 or 5 to 10, so edits in those columns never reach _ram.
                        _ram.Zone[n].tipo_zona = Convert.ToByte(ultraGrid1.Rows[o].Cells[2].Value);
                        // tipo_zona and cicli are stored as bytes, so a cell value below 0 or
                        // above 255 raises OverflowException and stops the copy at this row.
                        _ram.Zone[n].cicli = Convert.ToByte(ultraGrid1.Rows[o].Cells[4].Value);
                        // Aree is cleared before it is rebuilt, so its result depends only on this
                        // row's area cells and not on what the entry held before. opzioni and
                        // opzioni1 below get no such reset.
                        _ram.Zone[n].Aree = 0;
                        // Cells 11 to 15 feed Aree positions 0 to 4, one call per cell, each
                        // taking the value left by the previous call. Convert.ToBoolean gives
                        // false for a null cell, parses "True"/"False" strings, and treats a
                        // nonzero number as true.
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[11].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[12].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[13].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[14].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[15].Value)));
                        // Cells 16 to 20 feed opzioni positions 0 to 4. Because opzioni starts
                        // from its stored value, anything these calls do not change carries over.
                        // Positions 5 to 7 are addressed only by the "1.0" case below.
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[16].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[17].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[18].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[19].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[20].Value)));
                        // Only the first three characters of Firmware pick the case. "5.1.2" and
                        // "5.10" both read as "5.1", and "6.0b" reads as "6.0". A prefix with no
                        // case, such as "2.0", leaves opzioni positions 5 to 7 and all of opzioni1
                        // as they were.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            // Firmware "1.0" reads no grid cell. It writes false at opzioni
                            // positions 5, 6 and 7 and leaves opzioni1 unchanged.
                            case "1.0":
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 5, false);
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 6, false);
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 7, false);
                                break;
                            // Firmware "3.0" reads five cells, 21 to 25, into opzioni1 positions 0
                            // to 4. Positions 5 to 7 keep their stored value, so cells 26 and 27
                            // are ignored even if the grid has them.
                            case "3.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[21].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[22].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[23].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[24].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[25].Value)));
                                break;
                            // Firmware "4.0" reads seven cells, 21 to 27, into opzioni1 positions
                            // 0 to 6. No case in any branch addresses opzioni1 position 7, so it
                            // always keeps its stored value.
                            case "4.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[21].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[22].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[23].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[24].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[25].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[26].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[27].Value)));
                                break;
                            // Firmware "5.0", "5.1" and "6.0" share one body, which matches the
                            // "4.0" case cell for cell.
                            case "5.0":
                            case "5.1":
                            case "6.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[21].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[22].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[23].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[24].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[25].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[26].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[27].Value)));
                                break;
                        }
                    }
                }
                else if (_Cliente.Modello == 0)
                {
                    // The Modello 0 branch has the same cell mapping as the Modello 3 branch
                    // above. A layout change made in one of these two branches does not reach the
                    // other.
                    for (byte o = 0; o < ultraGrid1.Rows.Count; o++)
                    {
                        // As in every branch, the zone index comes from "_ID", not from o.
                        n = Convert.ToByte(ultraGrid1.Rows[o].Cells["_ID"].Value);
                        _ram.Descrizioni.logici[n].descrizione = Convert.ToString(ultraGrid1.Rows[o].Cells[0].Value);
                        _ram.Zone[n].tipo_zona = Convert.ToByte(ultraGrid1.Rows[o].Cells[2].Value);
                        _ram.Zone[n].cicli = Convert.ToByte(ultraGrid1.Rows[o].Cells[4].Value);
                        // Reset so that Aree holds only what cells 11 to 15 of this row produce.
                        _ram.Zone[n].Aree = 0;
                        // Cells 11 to 15 give Aree positions 0 to 4, following the rule position =
                        // cell - 11.
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[11].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[12].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[13].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[14].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[15].Value)));
                        // opzioni positions 0 to 4 come from cells 16 to 20 and are built on the
                        // stored value.
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[16].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[17].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[18].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[19].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[20].Value)));
                        // Same firmware switch and cell numbers as the Modello 3 branch. opzioni1
                        // comes from cells 21 to 25 for "3.0", and from 21 to 27 for "4.0", "5.0",
                        // "5.1" and "6.0".
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            // Clears opzioni positions 5 to 7 without reading the grid.
                            case "1.0":
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 5, false);
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 6, false);
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 7, false);
                                break;
                            case "3.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[21].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[22].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[23].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[24].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[25].Value)));
                                break;
                            case "4.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[21].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[22].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[23].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[24].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[25].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[26].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[27].Value)));
                                break;
                            case "5.0":
                            case "5.1":
                            case "6.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[21].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[22].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[23].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[24].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[25].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[26].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[27].Value)));
                                break;
                        }
                    }
                }
                else if (_Cliente.Modello == 1)
                {
                    // Modello 1 carries ten area columns, 11 to 20, so every later column moves
                    // five places right compared with Modello 3 and 0. opzioni comes from 21 to 25
                    // and opzioni1 from 26 onward. For example, the flag in cell 16 is Aree
                    // position 5 here but opzioni position 0 under Modello 3.
                    for (byte o = 0; o < ultraGrid1.Rows.Count; o++)
                    {
                        // Zone index from "_ID", as in the other branches.
                        n = Convert.ToByte(ultraGrid1.Rows[o].Cells["_ID"].Value);
                        _ram.Descrizioni.logici[n].descrizione = Convert.ToString(ultraGrid1.Rows[o].Cells[0].Value);
                        _ram.Zone[n].tipo_zona = Convert.ToByte(ultraGrid1.Rows[o].Cells[2].Value);
                        _ram.Zone[n].cicli = Convert.ToByte(ultraGrid1.Rows[o].Cells[4].Value);
                        // Aree is cleared first here too, so only positions 0 to 9 can come from
                        // this row.
                        _ram.Zone[n].Aree = 0;
                        // Cells 11 to 20 map one to one onto Aree positions 0 to 9 by position =
                        // cell - 11, so cell 17 sets position 6.
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[11].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[12].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[13].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[14].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[15].Value)));
                        // Positions 5 to 9 of Aree are addressed only under Modello 1 and the
                        // final branch. Under Modello 3 and 0 the reset leaves them as the calls
                        // there produce.
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[16].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[17].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 7, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[18].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 8, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[19].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 9, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[20].Value)));
                        // opzioni positions 0 to 4 now come from cells 21 to 25. Positions 5 to 7
                        // are again left to the firmware switch.
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[21].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[22].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[23].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[24].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[25].Value)));
                        // Firmware cases as in the first branch, with every cell shifted five
                        // places right.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            // Clears opzioni positions 5 to 7 without reading the grid, as in
                            // every branch.
                            case "1.0":
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 5, false);
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 6, false);
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 7, false);
                                break;
                            // Cells 26 to 30 give opzioni1 positions 0 to 4, and position 5 onward
                            // keeps its stored value.
                            case "3.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[26].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[27].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[28].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[29].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[30].Value)));
                                break;
                            // Cells 26 to 32 give opzioni1 positions 0 to 6, so this layout reads
                            // up to cell 32.
                            case "4.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[26].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[27].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[28].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[29].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[30].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[31].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[32].Value)));
                                break;
                            // Same body as "4.0", cell for cell.
                            case "5.0":
                            case "5.1":
                            case "6.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[26].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[27].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[28].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[29].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[30].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[31].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[32].Value)));
                                break;
                        }
                    }
                }
                else
                {
                    // Every Modello other than 3, 0 and 1 lands here, for example 2 or 4, and uses
                    // fifteen area columns, 11 to 25. Later columns move ten places right compared
                    // with Modello 3 and 0: opzioni comes from 26 to 30 and opzioni1 from 31 to
                    // 37.
                    for (byte o = 0; o < ultraGrid1.Rows.Count; o++)
                    {
                        // Zone index from "_ID", as before.
                        n = Convert.ToByte(ultraGrid1.Rows[o].Cells["_ID"].Value);
                        _ram.Descrizioni.logici[n].descrizione = Convert.ToString(ultraGrid1.Rows[o].Cells[0].Value);
                        _ram.Zone[n].tipo_zona = Convert.ToByte(ultraGrid1.Rows[o].Cells[2].Value);
                        _ram.Zone[n].cicli = Convert.ToByte(ultraGrid1.Rows[o].Cells[4].Value);
                        // Cleared so that Aree reflects only positions 0 to 14 from this row.
                        _ram.Zone[n].Aree = 0;
                        // position = cell - 11 again. Aree is filled up to position 14, the widest
                        // of the three layouts.
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[11].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[12].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[13].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[14].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[15].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[16].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[17].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 7, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[18].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 8, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[19].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 9, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[20].Value)));
                        // No other branch addresses Aree positions 10 to 14, so only this layout
                        // can carry them from the grid.
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 10, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[21].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 11, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[22].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 12, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[23].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 13, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[24].Value)));
                        _ram.Zone[n].Aree = myLib.general.SetBit16(_ram.Zone[n].Aree, 14, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[25].Value)));
                        // opzioni positions 0 to 4 come from cells 26 to 30, built on the stored
                        // value.
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[26].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[27].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[28].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[29].Value)));
                        _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[30].Value)));
                        // Firmware cases as before, with opzioni1 read from cell 31 onward.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            // Clears opzioni positions 5 to 7, as in every branch.
                            case "1.0":
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 5, false);
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 6, false);
                                _ram.Zone[n].opzioni = myLib.general.SetBit(_ram.Zone[n].opzioni, 7, false);
                                break;
                            // Cells 31 to 35 give opzioni1 positions 0 to 4. Cells 36 and 37 are
                            // read only by the cases below.
                            case "3.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[31].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[32].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[33].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[34].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[35].Value)));
                                break;
                            // Cells 31 to 37 give opzioni1 positions 0 to 6. Cell 37 is the
                            // highest cell index the method reads.
                            case "4.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[31].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[32].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[33].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[34].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[35].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[36].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[37].Value)));
                                break;
                            // Same body as "4.0". After the last row the method simply returns,
                            // leaving the updated values in _ram for whatever code reads it next.
                            case "5.0":
                            case "5.1":
                            case "6.0":
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 0, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[31].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 1, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[32].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 2, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[33].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 3, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[34].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 4, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[35].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 5, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[36].Value)));
                                _ram.Zone[n].opzioni1 = myLib.general.SetBit(_ram.Zone[n].opzioni1, 6, Convert.ToBoolean((ultraGrid1.Rows[o].Cells[37].Value)));
                                break;
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(this, ex.Message); }

        }
    }
}
