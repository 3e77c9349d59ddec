/*
 * Rebuilds the rows of ultraDataSource1 from the user-code records held in _ram, one row per code.
 * Each row carries the code's number, description, area flags, option flags, timer and enabled
 * menus. The method first empties the data source, then walks every code index. For each code it
 * derives a small enabling-type value from two option bits, then picks a row layout by
 * _Cliente.Modello, because the four handled models show different numbers of area columns. Each
 * row reads _ram.Codici and _ram.Descrizioni at the same index, and after the loop the code count
 * is passed to the main form through aggiungiCodici.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Win32;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
// Print{
using System.Drawing.Printing;
// Print}
using Infragistics.Win;

using System.ServiceModel.Description;
using System.ServiceModel;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.ServiceModel.Discovery;
using System.Runtime.CompilerServices;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        #region Funzioni

        /// <summary>
        /// The loop only reads _ram; its output is the set of rows added to ultraDataSource1. The
        /// row arrays are positional, so each value lands in the data source column at the same
        /// position. Any column added, removed or reordered in the data source needs the same
        /// change in the array of every model case, or values end up under the wrong headings. The
        /// array lengths are 27 for SP48 and IPZERO320, 32 for IPZERO640 and 37 for IPZERO1280.
        /// </summary>
        private void StructToFormCodici30()
        {
            // Declared once outside the loop and updated from the MENU_UTENTE and MENU_TESTO
            // option bits before each row is built. It goes into the row as a plain number, 0, 1
            // or 2, in the column right after the area-filter flag.
            byte tipo_abil = 0;   // per gestione solo TTS o Testo
            // Clearing first means a repeated call replaces the rows instead of appending a second
            // set for the same codes.
            ultraDataSource1.Rows.Clear();

            // i indexes both _ram.Codici and _ram.Descrizioni.codici, so both arrays must hold at
            // least MAX_NUM_CODICI entries. The number shown in the first column is one-based: i =
            // 0 becomes "1" and i = 9 becomes "10".
            for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // Neither MENU_UTENTE nor MENU_TESTO set gives 0.
                if ((!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE))
                && (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))) tipo_abil = 0;
                // MENU_TESTO set with MENU_UTENTE clear gives 1.
                if ((!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE))
                && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))) tipo_abil = 1;
                // MENU_UTENTE set with MENU_TESTO clear gives 2. The three tests are separate ifs
                // rather than an else chain, but their conditions exclude each other, so at most
                // one of them assigns.
                if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE))
                && (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))) tipo_abil = 2;

                // The model decides how many area bits become columns. A model value that matches
                // none of the four cases adds no row for any code, yet the loop still runs to its
                // end and aggiungiCodici is still called, so the data source is left empty after
                // the earlier Clear.
                switch (_Cliente.Modello)
                {
                    // SP48 reads area bits 0 to 4, so it has five area columns, the same layout as
                    // IPZERO320.
                    case (byte)CTIPO.CTIPO_SP48:
                        // After the description the order is: area flags, the primary-user and
                        // area-filter bits, tipo_abil, the voice, remote and ronda bits, the raw
                        // timer value, then menu_abilitati bits 0 to 12 as 13 booleans. Options
                        // are tested on byte_opzioni with IsBitSet, while aree and menu_abilitati
                        // go through IsBitSet16. In this layout tipo_abil sits at zero-based
                        // position 9 and the timer at 13.
                        ultraDataSource1.Rows.Add(new object[] { Convert.ToString(i + 1), 
                                                                 _ram.Descrizioni.codici[i].descrizione,
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                                    tipo_abil,
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni,general.CODICI_OPZ_VOICE_ON),                                                              
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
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
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12)
                                                                 }); break;
                    // This array is value for value the same as the SP48 one. Editing only one of
                    // the two makes the two models show differently shaped rows.
                    case (byte)CTIPO.CTIPO_IPZERO320:
                        ultraDataSource1.Rows.Add(new object[] { Convert.ToString(i + 1), 
                                                                 _ram.Descrizioni.codici[i].descrizione,
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                                    tipo_abil,
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni,general.CODICI_OPZ_VOICE_ON),                                                              
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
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
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12)
                                                                 }); break;
                    // IPZERO640 widens the area part to bits 0 to 9, ten area columns. This moves
                    // every later value five positions further right than in the SP48 layout:
                    // tipo_abil goes to position 14 and the timer to 18. The option, timer and
                    // menu part itself is unchanged.
                    case (byte)CTIPO.CTIPO_IPZERO640:
                        ultraDataSource1.Rows.Add(new object[] { Convert.ToString(i + 1), 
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
                                                                    tipo_abil,
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni,general.CODICI_OPZ_VOICE_ON),                                                              
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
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
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12)
                                                                }); break;
                    // IPZERO1280 reads area bits 0 to 14, fifteen columns, the widest layout here.
                    // tipo_abil lands at position 19, the timer at 23 and menu bits 0 to 12 at
                    // positions 24 to 36, which gives 37 values in all.
                    case (byte)CTIPO.CTIPO_IPZERO1280:                                          
                        ultraDataSource1.Rows.Add(new object[] { Convert.ToString(i + 1), 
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
                                                                    tipo_abil,
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni,general.CODICI_OPZ_VOICE_ON),                                                              
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                                                                    myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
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
                                                                    myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12)
                                                                }); break;

                    }
                }

            // Called once after the loop, with the full MAX_NUM_CODICI count and true, whatever
            // number of rows the switch actually added.
            _myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
        } 
        #endregion
    }
}
