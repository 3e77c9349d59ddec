/*
 * Fills the codes summary grid (ultraDataSource1) from the in-memory panel image `_ram`, with one
 * row per code slot up to `general.MAX_NUM_CODICI`. Each row is built by reading single bits from
 * the code's area mask, option byte and enabled-menu mask, plus the code's bit in the shared
 * `User_Code_Enable` bitmap. `_Cliente.Modello` decides how many area columns a row carries.
 * `StructToFormCodici` chooses the filler from the first three characters of the firmware string,
 * and 5.1, 6.0 and any unlisted version all use `StructToFormCodici51`. After filling, the main
 * form's `aggiungiCodici` is called once.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;

using myLib;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
          private void StructToFormCodici51()
        {
            // A fresh settings object is built on each call, and only its `isLorvivo` flag is read
            // below.
            Personal.personalSettings pers = new Personal.personalSettings();
            // Declared outside the loop, so `k` carries over between codes. When both menu bits of
            // a code are set, no branch below assigns `k`, and the row shows the previous code's
            // value, or 0 for the first code.
            byte k = 0;
            bool bPatternEnable = false;
            // Existing rows are removed first, so repeated calls rebuild the grid instead of
            // appending a second set of codes.
            ultraDataSource1.Rows.Clear();

            // `i` is the zero-based slot index. The grid shows it as `i+1`, so slot 0 appears as
            // code "1".
            for (ushort i = 0; i < general.MAX_NUM_CODICI; i++)
            {
                // With isLorvivo the menu-type mapping differs. The "neither bit set" case shows
                // as 1, the same as "text only", so 0 is never produced on this path.
                if (pers.isLorvivo)
                {
                    if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        k = 1;
                    if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        k = 1;
                    if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        k = 2;
                }
                else
                {
                    // Standard mapping: neither bit gives 0, text-only gives 1, user-menu-only
                    // gives 2. For example, `CODICI_OPZ_MENU_UTENTE` set and
                    // `CODICI_OPZ_MENU_TESTO` clear produces k = 2.
                    if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        k = 0;
                    if (!myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        k = 1;
                    if (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                        k = 2;
                }
                // Pattern enables are packed eight codes per byte, so code `i` uses byte `i/8` and
                // bit `i%8`. For example, slot 10 reads bit 2 of byte 1.
                bPatternEnable = myLib.general.IsBitSet(_ram.User_Code_Enable[i / 8], Convert.ToByte(i % 8));
                // The model chooses how many area bits become columns: models 0 and 3 give 5 (bits
                // 0–4), model 1 gives 10 (bits 0–9) and model 2 gives 15 (bits 0–14). Any other
                // model value matches no case, so no row is added for any code, though
                // `aggiungiCodici` is still called afterward.
                switch (_Cliente.Modello)
                {
                    case 3:
                    case 0:

                        // Values are positional and must follow the grid's column order: number,
                        // description, area bits, `tipo_cod_utente`, area-filter flag, menu type
                        // `k`, the voice, remote, ronda and fisso flags, `timer`, menu bits 0–14,
                        // then the pattern flag. For this model that is 31 values.
                        ultraDataSource1.Rows.Add(new object[] {Convert.ToString(i+1),
                                _ram.Descrizioni.codici[i].descrizione,
                                myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                                myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                                myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                                myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                                myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                                _ram.Codici[i].tipo_cod_utente,
                                myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                               k,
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
                               myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                               bPatternEnable});
                        // Without this break the code would not compile, since C# forbids falling
                        // through from a non-empty case.
                        break;
                    case 1:
                        // Same layout as the model 0/3 row, but with ten area columns (bits 0–9),
                        // giving 36 values. Only the area block changes, so the remaining columns
                        // keep the same relative order.
                        ultraDataSource1.Rows.Add(new object[] {Convert.ToString(i+1),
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
                                _ram.Codici[i].tipo_cod_utente,
                                myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                               k,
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
                               myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                               bPatternEnable  });
                        break;
                    // Widest layout, with fifteen area columns (bits 0–14) and 41 values per row.
                    // Bit 15 of `aree` is never shown by any model.
                    case 2:
                        // The menu block still reads bits 0–14 of `menu_abilitati` here, as in
                        // every model, so bit 15 of that mask is never displayed.
                        ultraDataSource1.Rows.Add(new object[] {Convert.ToString(i+1),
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
                                _ram.Codici[i].tipo_cod_utente,
                                myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                               k,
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
                               myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 14),
                               bPatternEnable  });
                        break;
                }
            }

            // Called once, after the loop, with the fixed slot count rather than the number of
            // rows actually added. This means it gets the same argument even when the model
            // matched no case and the grid is empty.
            _myMainForm.aggiungiCodici(general.MAX_NUM_CODICI, true);
        }

        /// <summary>
        /// Dispatcher that picks the grid filler for the connected panel's firmware. It depends on
        /// `_Cliente.Firmware` already being set.
        /// </summary>
        private void StructToFormCodici()
        {
            // `Substring(0, 3)` requires a firmware string of at least three characters, and a
            // shorter one throws `ArgumentOutOfRangeException`. Only the prefix is compared, so
            // "5.12" is treated as "5.1" and "2.1b" as "2.1".
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 share one filler, so adding a version to this group
                // changes only which method runs for it.
                case "1.0":
                case "2.0":
                case "2.1":
                    StructToFormCodici10_20();
                    break;

                case "3.0":
                    StructToFormCodici30();
                    break;

                case "4.0":
                    StructToFormCodici40();
                    break;

                case "5.0":
                    StructToFormCodici50();
                    break;

                case "5.1":
                    StructToFormCodici51();
                    break;

                // 6.0 is listed separately but behaves exactly like 5.1.
                case "6.0":
                    StructToFormCodici51();
                    break;

                // Any firmware prefix not listed above, including newer or malformed ones, falls
                // back to the 5.1 layout rather than failing.
                default:
                    StructToFormCodici51();
                    break;
            }
        }

    }
}
