/*
 * Rebuilds the rows of ultraDataSource1 from the code table held in _ram, one row per code slot
 * from zero up to general.MAX_NUM_CODICI. For each code it turns packed bit fields into boolean
 * cells: area membership, option flags, enabled menus, and an enable bit read from a byte array
 * shared by all codes. It also adds a small number that sums up two menu option bits.
 * _Cliente.Modello picks how many area columns each row carries, so the data source's columns must
 * match the layout of the current model. Once the rows are in place, the main form is given the
 * total code count.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Reads _ram.Codici, _ram.Descrizioni and _ram.User_Code_Enable and writes only to
        /// ultraDataSource1 before calling the main form; nothing in _ram is changed here.
        /// </summary>
        private void StructToFormCodici50()
        {
            // Holds the menu kind of the current code: 0 when neither the user-menu nor the
            // text-menu option bit is set, 1 for text only, 2 for user only.
            byte g1 = 0;		
			// Set once per code from the packed enable array and placed in the last cell of the
			// row.
			bool gbit;

            // Clearing first keeps repeated calls from adding a second copy of every code below
            // the first.
            ultraDataSource1.Rows.Clear();
            // i is the zero-based slot in the code arrays, but the first column shows i + 1, so
            // slot 0 appears to the user as code 1.
            for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // The three tests cover three of the four combinations of the two menu bits and
                // exclude each other, so at most one of them assigns g1 for a given code.
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) g1 = 0;
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) g1 = 1;
                // A code with only CODICI_OPZ_MENU_UTENTE set fails the first two tests and gets 2
                // here.
                if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) g1 = 2;
                // Enable flags are packed eight codes per byte: slot 10, for example, reads byte
                // 10 / 8 = 1 and bit 10 % 8 = 2. The remainder is an int, so it is converted to
                // byte for the bit index.
                gbit = myLib.general.IsBitSet(_ram.User_Code_Enable[i / 8], (Convert.ToByte(i % 8)));

                // The model decides only how many area bits become columns; every cell after the
                // area flags is built the same way in every case. A Modello value outside 0 to 3
                // matches no case and adds no row for that code.
                switch (_Cliente.Modello)
                {
                    // Model 3 uses the same five-area layout as model 0, bits 0 to 4 of aree.
                    case 3:
                        // Rows.Add fills the columns in the order the values are given, so this
                        // list must follow the data source's column order: number, description,
                        // area flags, primary user, filter with areas, g1, voice, remote, ronda,
                        // fisso, timer, menu flags for bits 0 to 13, and the enable bit last.
                        ultraDataSource1.Rows.Add(	
                            Convert.ToString(i + 1),
							_ram.Descrizioni.codici[i].descrizione,
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
							g1,								
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
							_ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            gbit); break;
                    // Model 0 gives five area columns from bits 0 to 4, so its rows have the same
                    // length as those of model 3.
                    case 0:
                        ultraDataSource1.Rows.Add(
							Convert.ToString(i + 1),
							_ram.Descrizioni.codici[i].descrizione,
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
							g1,								
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
							_ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            gbit);
                        break;
                    // Model 1 gives ten area columns, bits 0 to 9, so its rows are five cells
                    // longer than those of models 0 and 3.
                    case 1:
                        // Same value order as the other cases; only the run of area flags is
                        // longer, so the option, timer and menu cells shift right by five columns.
                        ultraDataSource1.Rows.Add(	
							Convert.ToString(i + 1),
							_ram.Descrizioni.codici[i].descrizione,
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
							g1,								
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
							_ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            gbit); 
                        break;
                    // Model 2 gives fifteen area columns, bits 0 to 14 of the 16-bit aree field,
                    // which is the widest layout of the four.
                    case 2:
                        // With fifteen area cells before them, the option flags start ten columns
                        // later than in models 0 and 3 and five later than in model 1.
                        ultraDataSource1.Rows.Add(
							Convert.ToString(i + 1),
							_ram.Descrizioni.codici[i].descrizione,
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 10),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 11),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 12),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 13),
							myLib.general.IsBitSet16(_ram.Codici[i].aree, 14),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
							g1,								
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
							myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
							_ram.Codici[i].timer,
                            myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
							myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13),
                            gbit);
                        break;
                }
            }
            // Runs once after the loop, after every code slot has been visited, and passes the
            // full table size general.MAX_NUM_CODICI together with true.
            _myMainForm.aggiungiCodici(general.MAX_NUM_CODICI,true);
        }
    }
}
