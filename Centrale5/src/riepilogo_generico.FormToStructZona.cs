/*
 * Copies one row of the zone grid back into the in-memory zone tables held in _ram. The column
 * layout depends on _Cliente.Modello, and the first three characters of _Cliente.Firmware decide
 * which option bits are written. The row's hidden "_ID" cell picks which entry of _ram.Zone and
 * _ram.Descrizioni.logici is overwritten, so a row's position in the grid and its zone index need
 * not match. Every branch reads cell 0 as the description, cell 2 as the zone type and cell 4 as
 * the cycle count, then packs a run of checkbox columns starting at cell 11 into bit fields. The
 * models differ only in how many area columns come first, which shifts every later column.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Mette nella struttura o nella lista i dati che ho in griglia
        /// </summary>
        private void formToStructZona(int i)
        {
            // ID is a byte, so the zone index taken from the row is limited to 0–255 and starts at
            // 0 until the cell is read.
            Byte ID = 0;
            try
            {

                // Convert.ToByte gives 0 for a null cell and throws for non-numeric text or a
                // value above 255, so an empty "_ID" cell targets zone 0. The argument i must be a
                // valid row index of ultraGrid1.
                ID = Convert.ToByte(ultraGrid1.Rows[i].Cells["_ID"].Value);
                // Models 3 and 0 share one layout: five area columns (11–15), five option columns
                // (16–20) and, on the listed newer firmware, five more option columns (21–25).
                if (_Cliente.Modello == 3)
                {
                    // Convert.ToString turns a null cell into an empty string, so a blank
                    // description cell clears the stored text rather than keeping the old one.
                    _ram.Descrizioni.logici[ID].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    // Zone type and cycles are bytes, and a cell holding more than 255 or
                    // non-numeric text throws here. By then the description has already been
                    // written, so the zone is left partly updated.
                    _ram.Zone[ID].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    _ram.Zone[ID].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);

                    // Aree is cleared before the bits are set, so any bit not written by the calls
                    // below starts from 0 instead of from the zone's previous value.
                    _ram.Zone[ID].Aree = 0;

                    // Area bit n comes from cell 11 + n, and a null cell converts to false. For
                    // example, ticking columns 11 and 13 passes true for bits 0 and 2 and false
                    // for bits 1, 3 and 4.
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));

                    // Unlike Aree, opzioni is not reset, so the first SetBit call starts from
                    // whatever the zone already held. Here option bit n comes from cell 16 + n.
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                    // Only the first three characters choose the branch, so any string whose first
                    // three characters are "5.1" matches that case whatever follows. A firmware
                    // string shorter than three characters throws. A prefix not listed here writes
                    // nothing, leaving opzioni1 and bits 5–7 of opzioni as they were.
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        // For prefix "1.0", bits 5–7 of opzioni are forced to false and opzioni1
                        // is not written at all.
                        case "1.0":
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 5, false);
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 6, false);
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 7, false);
                            break;
                        // These prefixes share one branch. Five further checkbox columns go into
                        // bits 0–4 of opzioni1, which, like opzioni, is not reset first.
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                        case "6.0":
                            // For models 3 and 0 the second option byte reads cells 21–25, right
                            // after the first option block.
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                            break;
                    }
                }
                else if (_Cliente.Modello == 0)
                {
                    // This branch repeats model 3 line for line, so any change to the column order
                    // has to be made in both branches.
                    _ram.Descrizioni.logici[ID].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    _ram.Zone[ID].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    _ram.Zone[ID].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);

                    _ram.Zone[ID].Aree = 0;

                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));

                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 5, false);
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 6, false);
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 7, false);
                            break;
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                        case "6.0":
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                            break;
                    }
                }
                else if (_Cliente.Modello == 1)
                {
                    // Model 1 has ten area columns (11–20). That pushes the option block to cells
                    // 21–25 and opzioni1 to cells 26–30.
                    _ram.Descrizioni.logici[ID].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    _ram.Zone[ID].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    _ram.Zone[ID].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);

                    // Reset for the same reason as in the other branches: bits not written below
                    // start from 0.
                    _ram.Zone[ID].Aree = 0;

                    // Area bit n still comes from cell 11 + n, now for n from 0 to 9.
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));

                    // Option bit n comes from cell 21 + n. These are the cells that held opzioni1
                    // in models 3 and 0, so the same column index means different things across
                    // models.
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            // Same handling as the other models: firmware "1.0" forces the upper
                            // three option bits to false.
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 5, false);
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 6, false);
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 7, false);
                            break;
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                        case "6.0":
                            // opzioni1 bit n comes from cell 26 + n. For example, bit 4 reads cell
                            // 26 + 4 = 30.
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
                            break;
                    }
                }
                else
                {
                    // Any Modello other than 3, 0 or 1 uses the widest layout: fifteen area
                    // columns (11–25), options at 26–30 and opzioni1 at 31–35. In that layout the
                    // row is read up to cell index 35.
                    _ram.Descrizioni.logici[ID].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[0].Value);
                    _ram.Zone[ID].tipo_zona = Convert.ToByte(ultraGrid1.Rows[i].Cells[2].Value);
                    _ram.Zone[ID].cicli = Convert.ToByte(ultraGrid1.Rows[i].Cells[4].Value);

                    // Cleared first so the fifteen area bits written below start from 0.
                    _ram.Zone[ID].Aree = 0;

                    // Bit n comes from cell 11 + n for n from 0 to 14, the largest area count of
                    // the four branches.
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[23].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value));
                    _ram.Zone[ID].Aree = myLib.general.SetBit16(_ram.Zone[ID].Aree, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[25].Value));

                    // Option bit n comes from cell 26 + n. For example, bit 3 reads cell 26 + 3 =
                    // 29.
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[26].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[27].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[28].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[29].Value));
                    _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[30].Value));
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            // As in every model, firmware "1.0" writes no opzioni1 and forces bits
                            // 5–7 of opzioni to false.
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 5, false);
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 6, false);
                            _ram.Zone[ID].opzioni = myLib.general.SetBit(_ram.Zone[ID].opzioni, 7, false);
                            break;
                        case "3.0":
                        case "4.0":
                        case "5.0":
                        case "5.1":
                        case "6.0":
                            // opzioni1 bit n comes from cell 31 + n, so bit 4 reads cell 35, the
                            // highest cell index this method reads.
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[31].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[32].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[33].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[34].Value));
                            _ram.Zone[ID].opzioni1 = myLib.general.SetBit(_ram.Zone[ID].opzioni1, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[35].Value));
                            break;
                    }
                }
            }
            catch (Exception)
            {
                // The bare throw rethrows the same exception with its stack trace intact, so
                // callers see conversion, index and substring errors unchanged. Fields assigned
                // before the failure stay changed, because nothing is rolled back.
                throw;
            }
        }
    }
}
