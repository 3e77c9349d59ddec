/*
 * Copies one row of the zone grid back into the in-memory record for one zone, reading fixed
 * column positions that depend on the client model. The row's "_ID" cell picks the slot j in both
 * _ram.Zone and _ram.Descrizioni.logici. The description, zone type, cycle count, area bit mask
 * and option bits are then read from the row. Models 3 and 0 share a layout with five area bits,
 * model 1 has ten and every other model fifteen, which shifts the option and opening columns right
 * by five or ten. A three-character firmware prefix then either clears bits 5–7 of opzioni or
 * fills five opening bits in opzioni1. Any exception ends the copy silently, and fields already
 * written stay written.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using myLib;
using static Centrale7.general;
using globaldef;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Writes grid row i into the zone record chosen by that row's "_ID" cell, not by i itself.
        /// Nothing is returned and no error is reported, because the whole body sits in a try whose
        /// catch is empty. A failure part way through leaves a mix of new and old values in that
        /// zone. For example, a bad cell 13 leaves the description, type, cycles and area bits 0–1
        /// updated, and the rest unchanged.
        /// </summary>
        private void formToStructZona(int i)
        {
            // A byte limits the slot index to 0–255; an "_ID" above 255 makes Convert.ToByte throw
            // OverflowException, so nothing at all is written for that row.
            byte j = 0;
            try
            {
                // This lookup comes first because every later write is indexed by j; if it fails,
                // no field of any zone is touched.
                j = Convert.ToByte(ultraGrid1.Rows[i].Cells["_ID"].Value);

                // Layout for model 3: cell 0 description, cell 2 zone type, cell 4 cycles, cells
                // 11–15 area bits, cells 16–20 option bits, cells 21–25 opening bits; cells 1, 3
                // and 5–10 are never read here.
                if (_Cliente.Modello == 3)
                {
                    _ram.Descrizioni.logici[j].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    // Convert.ToByte throws for values outside 0–255, so an out-of-range type
                    // stops the copy after the description has already been stored.
                    _ram.Zone[j].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    _ram.Zone[j].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);
                    // Aree is cleared before the bits are set so every area bit this layout has no
                    // column for ends up 0. Here that is bits 5–15. opzioni and opzioni1 are not
                    // cleared, so their unread bits keep whatever they held before.
                    _ram.Zone[j].Aree = 0;
                    // Each call passes the current mask, a bit position and the cell converted to
                    // bool, and stores the returned value; area bit n comes from cell 11+n, so bit
                    // 4 reads cell 15.
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                    // Option bit n comes from cell 16+n in this layout, so bit 0 reads cell 16 and
                    // bit 4 reads cell 20.
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                    // Only the first three characters of the firmware string are compared, so
                    // "5.12" matches "5.1". A prefix with no case, such as "2.0", leaves opzioni
                    // bits 5–7 and all of opzioni1 as they were. A string shorter than three
                    // characters makes Substring throw, ending the copy after the option bits are
                    // written.
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            // For firmware "1.0", option bits 5–7 are forced to false whatever
                            // they held, and opzioni1 is left untouched.
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 5, false);
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 6, false);
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 7, false);
                            break;
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                        // These five firmware prefixes share one path that fills opening bits 0–4;
                        // opzioni bits 5–7 are not changed on this path.
                        case "6.0":
                            #region APERTURA
                            // Opening bit n comes from cell 21+n in this layout, so bit 4 reads
                            // cell 25.
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                            #endregion APERTURA
                            break;
                    }
                }
                else if (_Cliente.Modello == 0)
                {
                    // Model 0 reads exactly the same cell positions as model 3, so the two
                    // branches produce identical records for the same row.
                    _ram.Descrizioni.logici[j].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    _ram.Zone[j].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    _ram.Zone[j].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);
                    // As in the model 3 branch, clearing Aree first leaves area bits 5–15 at 0,
                    // since only bits 0–4 have columns.
                    _ram.Zone[j].Aree = 0;
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                    // Option bits 0–4 come from cells 16–20 here too.
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                    // The same firmware-prefix rule applies as in the model 3 branch; an unmatched
                    // prefix changes neither opzioni bits 5–7 nor opzioni1.
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 5, false);
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 6, false);
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 7, false);
                            break;
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                        case "6.0":
                            #region APERTURA
                            // Opening bits 0–4 come from cells 21–25, the same as for model 3.
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                            #endregion APERTURA
                            break;
                    }
                }
                else if (_Cliente.Modello == 1)
                {
                    // Layout for model 1: cells 0, 2 and 4 as in the other layouts, ten area bits
                    // in cells 11–20, option bits in cells 21–25 and opening bits in cells 26–30.
                    _ram.Descrizioni.logici[j].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    _ram.Zone[j].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    _ram.Zone[j].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);
                    // With ten area columns, clearing first leaves bits 10–15 at 0.
                    _ram.Zone[j].Aree = 0;
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                    // Area bits 5–9 exist only in the model 1 and fallback layouts; bit n still
                    // comes from cell 11+n, so bit 9 reads cell 20.
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                    // Because the area block is five columns wider, option bit n comes from cell
                    // 21+n, so bit 0 reads cell 21 instead of cell 16.
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                    // The firmware check is the same as in the other branches; only the opening
                    // columns it reads are shifted.
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            // Firmware "1.0" again forces option bits 5–7 to false and leaves
                            // opzioni1 unchanged.
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 5, false);
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 6, false);
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 7, false);
                            break;
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                        case "6.0":
                            #region APERTURA
                            // Opening bit n comes from cell 26+n in this layout, so bit 4 reads
                            // cell 30.
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
                            #endregion APERTURA
                            break;
                    }

                }
                else
                {
                    // Any other Modello value, including 2 or anything above 3, uses the widest
                    // layout: fifteen area bits in cells 11–25, option bits in cells 26–30 and
                    // opening bits in cells 31–35.
                    _ram.Descrizioni.logici[j].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    _ram.Zone[j].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    _ram.Zone[j].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);
                    // Only bits 0–14 are set afterwards, so bit 15 of Aree is always 0 when this
                    // branch completes.
                    _ram.Zone[j].Aree = 0;
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                    // Area bits 10–14 are read only in this layout; bit n comes from cell 11+n, so
                    // bit 14 reads cell 25.
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                    _ram.Zone[j].Aree = myLib.general.SetBit16(_ram.Zone[j].Aree, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                    // Option bit n comes from cell 26+n here, ten columns to the right of the
                    // model 3 and 0 layout.
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
                    _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
                    // As in the other branches, an unmatched or too-short firmware prefix changes
                    // neither opzioni bits 5–7 nor opzioni1.
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            // For firmware "1.0", option bits 5–7 are forced to false, the same as
                            // in every other layout.
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 5, false);
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 6, false);
                            _ram.Zone[j].opzioni = myLib.general.SetBit(_ram.Zone[j].opzioni, 7, false);
                            break;
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                        case "6.0":
                            #region APERTURA
                            // Opening bit n comes from cell 31+n, so this layout reads up to cell
                            // 35, the highest index used anywhere in the method.
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
                            _ram.Zone[j].opzioni1 = myLib.general.SetBit(_ram.Zone[j].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value));
                            #endregion APERTURA
                            // Every branch ends here or at its "1.0" break, and control then
                            // leaves through the try without writing anything else for the zone.
                            break;
                    }

                }
            }
            catch (Exception) { }
        }
    }
}
