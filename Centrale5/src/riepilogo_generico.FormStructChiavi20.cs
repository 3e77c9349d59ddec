/*
 * Copies the key (Chiavi) settings in both directions between the in-memory panel image _ram and
 * the grid ultraGrid1. StructToFormChiavi and formToStructChiavi look at the first three
 * characters of _Cliente.Firmware and route to a "10" or a "20" routine. The "20" routines pick a
 * column layout from _Cliente.Modello: number, enabled flag, description, then 5, 10 or 15 area
 * columns, five option columns, timer and the enable flag. Grid row i always maps to key i, and
 * per-key enable and acquired flags sit in bitmaps holding eight keys per byte. Both directions
 * must use the same column order, because reading back goes by cell index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        #region CONTROLLI INTERFACCIA


        #region FORM&STRUCT Chiavi

        /// <summary>
        /// Reads each grid row back into _ram.Chiavi[i] by fixed cell index, so the layout must
        /// match what StructToFormChiavi20 added for the same model. Cell 0 holds the display
        /// number and is never read. Convert.ToBoolean returns false for a null cell value and
        /// Convert.ToString returns an empty string, so blank cells clear flags rather than
        /// throwing.
        /// </summary>
        private void formToStructChiavi20()
        {
            // Declared outside the loop and never reset between rows. If _Cliente.Modello matches
            // no case, nothing assigns it, so it stays false and every key's enable bit is
            // cleared.
            bool enable = false;

            // The row count, not general.MAX_NUM_CHIAVI, bounds the loop. This relies on the grid
            // having been filled by StructToFormChiavi20 with one row per key, in key order.
            for (byte i = 0; i < ultraGrid1.Rows.Count; i++)
            {
                // The model fixes how many area columns lie between the description and the
                // options. That count moves every later cell index: the timer is cell 13 for
                // models 3 and 0, 18 for model 1 and 23 for model 2.
                switch (_Cliente.Modello)
                {
                    case 3:
                        {
                            // Cells 1 and 2 are the same for every model; only the area and option
                            // part shifts.
                            _ram.Chiavi[i].abilitato = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[1].Value);
                            (_ram.Descrizioni).chiavi[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[2].Value);

                            // Each SetBit16 result is stored back into aree before the next call,
                            // so the five writes build on one value. Bits 0 to 4 come from cells 3
                            // to 7. Bits above 4 are not written in this case, so they keep
                            // whatever _ram already held.
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));

                            // Options bits 0 to 3 come from cells 8 to 11. The result is cast back
                            // to byte because byte_opzioni is a single byte.
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));

                            // Bit 7 is written from the next cell directly after bit 3. Bits 4 to
                            // 6 are never touched in any case, so their existing values in _ram
                            // carry over unchanged.
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));

                            // Convert.ToByte gives 0 for null. It throws if the cell holds a
                            // number outside 0 to 255 or text that is not a number, and that stops
                            // the loop partway with earlier rows already written.
                            _ram.Chiavi[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[13].Value);

                            // This only captures the flag; it is written into the packed
                            // User_Key_Enable bitmap after the switch, not into Chiavi[i].
                            enable = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value); ;
                        }
                        break;
                    case 0: // Linear 46TE
                        {
                            _ram.Chiavi[i].abilitato = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[1].Value);
                            (_ram.Descrizioni).chiavi[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[2].Value);

                            // Same five-area layout as model 3, so cells 3 to 7 map to area bits 0
                            // to 4 and the following indices line up with that case.
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));


                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));

                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));

                            _ram.Chiavi[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[13].Value);

                            enable = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value); ;
                        }
                        break;

                    // Ten area columns widen the row. Areas occupy cells 3 to 12, options cells 13
                    // to 17, the timer cell 18 and enable cell 19.
                    case 1: // Linear 512
                        {
                            _ram.Chiavi[i].abilitato = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[1].Value);
                            (_ram.Descrizioni).chiavi[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[2].Value);

                            // Area bit n comes from cell n + 3. For example, bit 9 comes from cell
                            // 12.
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));

                            // Options start right after the last area column. Bit 0 comes from
                            // cell 13, and bit 7 comes from cell 17.
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));

                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));

                            _ram.Chiavi[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[18].Value);

                            // In this layout the enable flag is the twentieth cell, index 19.
                            enable = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value); ;
                        } break;

                        


                    // Fifteen area columns give the widest row. Areas occupy cells 3 to 17,
                    // options cells 18 to 22, the timer cell 23 and enable cell 24.
                    case 2: // Unit 
                        {
                            _ram.Chiavi[i].abilitato = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[1].Value);
                            (_ram.Descrizioni).chiavi[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[2].Value);

                            // Area bits 0 to 14 follow the same rule of bit n from cell n + 3. Bit
                            // 15 of the 16-bit field is not written here.
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                            _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));

                            // Option bits 0 to 3 come from cells 18 to 21, and bit 7 comes from
                            // cell 22.
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[20].Value));
                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value));

                            _ram.Chiavi[i].opzioni.byte_opzioni = (byte)myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[22].Value));

                            _ram.Chiavi[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[23].Value);

                            // This is the last column of the widest layout.
                            enable = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[24].Value); ;
                        }
                        break;
                }

                // Packs the flag into the shared bitmap, eight keys per byte. For example, key i =
                // 10 goes to byte 10/8 = 1, bit 10%8 = 2. Convert.ToByte turns the int remainder
                // (0 to 7) into the byte bit index that SetBit takes here.
                _ram.User_Key_Enable[i/8] = myLib.general.SetBit(_ram.User_Key_Enable[i/8], Convert.ToByte(i%8), enable);
            }
        }
        /// <summary>
        /// Chooses how the grid is read back, using the first three characters of the firmware
        /// string. Firmware must be at least three characters long, or Substring throws.
        /// </summary>
        private void formToStructChiavi()
        {
            // Only the prefix counts. For example, "1.05" gives "1.0" and goes to the 10 routine,
            // while "2.13" gives "2.1" and goes to the 20 routine.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    formToStructChiavi10();
                    break;

                // Every listed prefix goes to the same routine as default. In practice, only "1.0"
                // differs from any other firmware.
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    formToStructChiavi20();
                    break;

                // Any unlisted prefix, including newer ones, is handled with the 20 layout.
                default:
                    formToStructChiavi20();
                    break;
            }
        }
        /// <summary>
        /// Mirrors formToStructChiavi so the grid is filled and read back by routines of the same
        /// family. The same three-character prefix rule and length precondition apply.
        /// </summary>
        private void StructToFormChiavi()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    StructToFormChiavi10();
                    break;
                
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    StructToFormChiavi20();
                    break;

                default:
                    StructToFormChiavi20();
                    break;
            }
        }
        /// <summary>
        /// Rebuilds the grid from _ram. It adds one data-source row per key, in key order, with
        /// columns in the exact order formToStructChiavi20 later reads by index. It also colors
        /// each description cell to show whether that key is in User_Key_Acquisite.
        /// </summary>
        private void StructToFormChiavi20()
        {
            // Both flags are read from packed bitmaps each iteration before the model switch, so
            // they are always set before the row is added.
            bool enable = false;
            bool acquisita = false;


            // Clearing first means row index i in the grid matches key index i after the loop.
            // Without it, new rows would follow old ones and the Rows[i] lookups below would style
            // stale rows.
            ultraDataSource1.Rows.Clear();

            // The key count comes from general.MAX_NUM_CHIAVI, not from the grid, so this sets how
            // many rows formToStructChiavi20 will later walk.
            for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
            {
                // This is the same byte and bit addressing used when writing. For example, key 10
                // reads byte 1, bit 2.
                enable = myLib.general.IsBitSet(_ram.User_Key_Enable[i/8],Convert.ToByte(i%8));
                acquisita = myLib.general.IsBitSet(_ram.User_Key_Acquisite[i/8], Convert.ToByte(i%8));
                // Each case adds values in the same order its matching case in
                // formToStructChiavi20 reads them, so a column added or removed here has to be
                // changed there too.
                switch (_Cliente.Modello)
                {
                    case 3:
                        // The first value is the one-based key number as a string. The acquired
                        // flag is not a column; it only drives the text color below.
                        ultraDataSource1.Rows.Add(((i + 1).ToString()),
                            (_ram.Chiavi[i].abilitato),
                            (_ram.Descrizioni.chiavi[i].descrizione),

                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 4),

                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),

                            _ram.Chiavi[i].timer,

                            enable);
                        break;

                    // Same column set and order as model 3: five areas, options 0 to 3 and 7,
                    // timer, enable.
                    case 0: // 46TE
                        ultraDataSource1.Rows.Add(((i + 1).ToString()),
                           (_ram.Chiavi[i].abilitato),
                           (_ram.Descrizioni.chiavi[i].descrizione),

                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 4),

                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),

                            _ram.Chiavi[i].timer,

                           enable);
                        break;

                    // Ten area bits, 0 to 9, go in before the options, which matches cells 3 to 12
                    // on read-back.
                    case 1: // 512TE
                        ultraDataSource1.Rows.Add(((i + 1).ToString()),
                            (_ram.Chiavi[i].abilitato),
                            (_ram.Descrizioni.chiavi[i].descrizione),

                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 4),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 5),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 6),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 7),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 8),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 9),

                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),

                            _ram.Chiavi[i].timer,

                            enable);
                        break;


                    // Fifteen area bits, 0 to 14, go in before the options, which matches cells 3
                    // to 17 on read-back.
                    case 2: // unit
                        ultraDataSource1.Rows.Add(((i + 1).ToString()),
                            (_ram.Chiavi[i].abilitato),
                            (_ram.Descrizioni.chiavi[i].descrizione),

                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 4),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 5),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 6),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 7),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 8),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 9),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 10),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 11),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 12),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 13),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 14),

                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),


                            _ram.Chiavi[i].timer,

                            enable);
                        break;
                }

                // Binding inside the loop makes the new data-source row show up in ultraGrid1
                // before Rows[i] is used on the next line.
                ultraGrid1.DataBind();
                // Red marks a key whose bit is set in User_Key_Acquisite, and black marks the
                // rest. Both branches assign a color, so a row never keeps an older color.
                if (acquisita) ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                else ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
            }

            // Runs once after all rows are added. It calls aggiungiChiavi on the main form with
            // the full key count and true.
            _myMainForm.aggiungiChiavi(general.MAX_NUM_CHIAVI, true);
        } 

        #endregion

        #endregion


    }
}
