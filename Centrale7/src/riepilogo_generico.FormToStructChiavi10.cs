/*
 * Copies the rows of ultraGrid1 back into the _ram structure. For each row it sets the key's
 * enabled flag, its description, its area bitmask, two option bits and its timer, then packs one
 * more per-row flag into the User_Key_Enable byte array. The grid's column layout depends on
 * _Cliente.Modello, which sets how many area columns sit between the description and the option
 * columns, so each model reads different cell indices. Row index i is used directly as the index
 * into _ram.Chiavi and _ram.Descrizioni.chiavi, so the grid rows have to follow the order of those
 * arrays.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using Infragistics.Win.UltraWinGrid;
using static Centrale7.general;
using System.Data.OleDb;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using myLib;
using static globaldef.globaldatatype;
using TalmenexOnvifCTRL_2010;

namespace Centrale7
{
   public partial class riepilogo_generico:Form
   {
        /// <summary>
        /// Run this after the grid has been filled and _Cliente.Modello has been set. It writes
        /// only into _ram, so anything that sends or saves _ram has to be called afterwards.
        /// </summary>
        void formToStructChiavi10()
        {
            // Holds the last flag column of the current row. It is declared outside the loop, so
            // if Modello matches no case, it keeps the previous row's value (false for the first
            // row), and that value is what gets packed at the end of the iteration.
            bool multiTimer = false;
            // Cell 0 of each row is never read here; the data columns start at index 1.
            for (byte i = 0; i < ultraGrid1.Rows.Count; i++) //estensione
            {
                // Only the number of area columns changes between models. Enabled and description
                // are always cells 1 and 2, and the options, timer and flag follow directly after
                // the last area column.
                switch (_Cliente.Modello)
                {
                    // Models 0x03 and 0x00 share one layout: areas in cells 3–7, options in cells
                    // 8–9, timer in cell 10, flag in cell 11.
                    case 0x03:
                        _ram.Chiavi[i].abilitato = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[1].Value);
                        _ram.Descrizioni.chiavi[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[2].Value);
                        // Each SetBit16 call receives the mask left by the previous call, and its
                        // result is stored back, so the mask is built one column at a time. Area
                        // cell c maps to bit c−3; for example, cell 5 sets bit 2.
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        // Only bits 0 and 1 of byte_opzioni are written from the grid.
                        _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                        // Convert.ToByte throws OverflowException outside 0–255, so the timer cell
                        // must hold a value in that range.
                        _ram.Chiavi[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[10].Value);
                        // This flag is not stored in Chiavi; it is packed into User_Key_Enable
                        // after the switch.
                        multiTimer = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value);
                        break;
                    // This layout is the same as in case 0x03, and the cell indices match line for
                    // line.
                    case 0x00:
                        _ram.Chiavi[i].abilitato = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[1].Value);
                        _ram.Descrizioni.chiavi[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[2].Value);
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                        _ram.Chiavi[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[10].Value);
                        multiTimer = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value);
                        break;
                    // Model 0x01 has ten area columns. Cells 3–12 map to bits 0–9, so every later
                    // column moves five places compared with 0x00.
                    case 0x01:
                        _ram.Chiavi[i].abilitato = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[1].Value);
                        _ram.Descrizioni.chiavi[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[2].Value);
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[3].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[4].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 2, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[5].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 3, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[6].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 4, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[7].Value));
                        // Bits 5–9 exist only in the wider layouts.
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 5, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[8].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 6, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[9].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 7, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[10].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 8, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[11].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 9, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[12].Value));
                        // The options are read from cells 13–14, which is five columns later than
                        // in the 0x00 layout.
                        _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                        _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                        // The timer is read from cell 15 and the flag from cell 16.
                        _ram.Chiavi[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[15].Value);
                        multiTimer = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value);
                        break;
                    // Model 0x02 has fifteen area columns. Cells 3–17 map to bits 0–14, so the
                    // highest bit written is 14, which fits within the 16-bit mask.
                    case 0x02:
                        _ram.Chiavi[i].abilitato = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[1].Value);
                        _ram.Descrizioni.chiavi[i].descrizione = Convert.ToString(ultraGrid1.Rows[i].Cells[2].Value);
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
                        // Bits 10–14 are written only for this model.
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 10, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[13].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 11, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[14].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 12, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[15].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 13, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[16].Value));
                        _ram.Chiavi[i].aree = myLib.general.SetBit16(_ram.Chiavi[i].aree, 14, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[17].Value));
                        // The options are read from cells 18–19, which is ten columns later than
                        // in the 0x00 layout.
                        _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 0, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[18].Value));
                        _ram.Chiavi[i].opzioni.byte_opzioni = myLib.general.SetBit(_ram.Chiavi[i].opzioni.byte_opzioni, 1, Convert.ToBoolean(ultraGrid1.Rows[i].Cells[19].Value));
                        // The timer is read from cell 20 and the flag from cell 21, the last
                        // column read.
                        _ram.Chiavi[i].timer = Convert.ToByte(ultraGrid1.Rows[i].Cells[20].Value);
                        multiTimer = Convert.ToBoolean(ultraGrid1.Rows[i].Cells[21].Value);
                        break;
                }
                // Packs one flag per row, eight rows per byte: row i goes to byte i/8, bit i%8.
                // For example, row 10 lands in byte 1, bit 2, and rows 0–7 share byte 0.
                // User_Key_Enable therefore needs at least one byte for every eight rows, rounded
                // up.
                _ram.User_Key_Enable[(i / 8)] = myLib.general.SetBit(_ram.User_Key_Enable[(i / 8)], Convert.ToByte(i % 8), multiTimer);
            }            
        }
   }
}
