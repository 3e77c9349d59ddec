/*
 * Builds the codes grid from the panel data held in memory, and routes a save of that grid back to
 * the data to a routine chosen by firmware version. formToStructCodici takes the first three
 * characters of _Cliente.Firmware and picks a routine from them. StructToFormCodici10_20 goes the
 * other way. It empties ultraDataSource1 and adds one row per entry of _ram.Codici, turning the
 * bit fields of each entry into booleans. The column layout of each row depends on
 * _Cliente.Modello. Both methods read the shared fields _Cliente and _ram, and the fill ends with
 * a single call to _myMainForm.aggiungiCodici once every row is added.
 */
using System;
using System.Windows.Forms;
using myLib;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        #region funzioni
        /// <summary>
        /// Saves the codes grid back into the data by calling the routine that matches the
        /// firmware. The choice rests only on the version prefix, so every firmware with the same
        /// three leading characters gets the same routine.
        /// </summary>
        private void formToStructCodici()
        {
            // The prefix is compared as text, not as a number. "2.10" gives "2.1" and "5.1.3"
            // gives "5.1". A Firmware string shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException before any routine runs.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // The empty case labels fall through, so "1.0", "2.0" and "2.1" all reach the same
                // routine.
                case "1.0":
                case "2.0":
                case "2.1":
                    formToStructCodici10_20();
                    break;
                // Versions 3.0, 4.0 and 5.0 each have their own routine because their code layouts
                // differ from the older firmware.
                case "3.0":
                    formToStructCodici30();
                    break;
                case "4.0":
                    formToStructCodici40();
                    break;
                case "5.0":
                    formToStructCodici50();
                    break;
                case "5.1":
                    formToStructCodici51();
                    break;
                // Version 6.0 uses the 5.1 routine, exactly as the default case does.
                case "6.0":
                    formToStructCodici51();
                    break;
                // Any prefix not listed above uses the 5.1 routine. For example "7.0" does, and so
                // does "10.0", because its first three characters are "10.", which matches no
                // label.
                default:
                    formToStructCodici51();
                    break;
            }
        }

        //********************************************************************
        // Cod 101 : Aggiornamento codici
        //********************************************************************
        private void StructToFormCodici10_20()
        {
            // Holds the combined value of the user-menu and text-menu option bits for the current
            // code. It is written into the grid as a single column instead of two separate flags.
            byte codice_testo = 0;

            // Empties the grid first, so each call rebuilds it entirely from _ram instead of
            // adding a second set of rows.
            ultraDataSource1.Rows.Clear();

            // Walks every code slot from 0 to general.MAX_NUM_CODICI - 1. The first column shows i
            // + 1, so index 0 appears as code "1" and index 9 as code "10".
            for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // Neither the user-menu bit nor the text-menu bit is set, so codice_testo becomes
                // 0.
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) codice_testo = 0;
                // Only the text-menu bit is set, so codice_testo becomes 1.
                if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                     myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) codice_testo = 1;
                // Only the user-menu bit is set, so codice_testo becomes 2. For example,
                // byte_opzioni with just CODICI_OPZ_MENU_UTENTE set passes this test and gives 2.
                if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                    !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) codice_testo = 2;

                // The panel model decides how many area columns the row has. A model that matches
                // none of the four cases adds no row for this code, and the grid is left empty for
                // that model.
                switch (_Cliente.Modello)
                {
                    // The SP48 row has 25 values in this order: code number, description, five
                    // area flags (bits 0 to 4 of aree), primary-user flag, area-filter flag,
                    // codice_testo, voice, remote, patrol (ronda) flag, timer, and eleven menu
                    // flags (bits 0 to 10 of menu_abilitati).
                    case (byte)CTIPO.CTIPO_SP48:
                        // The values are matched to the columns of ultraDataSource1 by position.
                        // Adding, removing or reordering a value here moves every later value into
                        // the wrong column.
                        ultraDataSource1.Rows.Add(new object[]
                                                      {
                                                          Convert.ToString(i + 1),
                                                          _ram.Descrizioni.codici[i].descrizione,
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                                                          myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                                                          myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                          codice_testo,
                                                          myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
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
                                                          myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10)
                                                      });
                        // Leaves the switch so the next code is handled and the other model
                        // layouts are skipped.
                        break;
                    // The IPZERO320 row has the same 25-value layout as the SP48 row, with five
                    // area flags taken from bits 0 to 4 of aree.
                    case (byte)CTIPO.CTIPO_IPZERO320:
                        // This list has to stay in step with the SP48 list above. Both models fill
                        // the same five-area column layout.
                        ultraDataSource1.Rows.Add(new object[]
                                                      {
                                                          Convert.ToString(i + 1),
                                                          _ram.Descrizioni.codici[i].descrizione,
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                                                          myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                                                          myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                                                          myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                          codice_testo,
                                                          myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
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
                                                          myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10)
                                                      });
                        // Leaves the switch once the IPZERO320 row has been added.
                        break;
                    // The IPZERO640 row has ten area flags taken from bits 0 to 9 of aree, which
                    // gives 30 values in all. All the columns after the areas keep the same order
                    // as in the smaller models.
                    case (byte)CTIPO.CTIPO_IPZERO640:
                        // The five extra area flags come straight after area 4 and before the
                        // primary-user flag, so the option columns start five positions later than
                        // in the SP48 layout.
                        ultraDataSource1.Rows.Add(new object[]
                                                      {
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
                                                          codice_testo,
                                                          myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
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
                                                          myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10)
                                                      });
                        // Leaves the switch once the IPZERO640 row has been added.
                        break;
                    // The IPZERO1280 row has fifteen area flags taken from bits 0 to 14 of the
                    // 16-bit aree field, which gives 35 values. Bit 15 is not shown in the grid.
                    case (byte)CTIPO.CTIPO_IPZERO1280:
                        // The option, timer and menu columns follow area 14 here. With 1 + 1 + 15
                        // + 2 + 1 + 3 + 1 + 11 = 35, the band for this model needs exactly 35
                        // columns.
                        ultraDataSource1.Rows.Add(new object[]
                                                      {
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
                                                          codice_testo,
                                                          myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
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
                                                          myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10)
                                                      });
                        // Leaves the switch once the IPZERO1280 row has been added, ending the
                        // work for this code.
                        break;
                }
            }
            // Runs once, after the loop has finished, whatever the model. It passes the full code
            // count general.MAX_NUM_CODICI and true to the main form, even when the model added no
            // rows.
            _myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
        }
        #endregion funzioni
    }
}
