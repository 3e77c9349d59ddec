/*
 * Picks how the keys summary is built from the first three characters of the customer's firmware
 * string, and lays out band 0 of ultraGrid1 for the controller model held in _Cliente.Modello.
 * RidimensionaColonneChiavi sizes a column set that ends with _USER_KEY_ENABLE.
 * RidimensionaColonneChiavi20 also sizes _MACRO_CHIAVE, _NO_DIS and _VIA_RADIO, and for each model
 * blanks three more header captions. Both layout methods look up columns by position and by key,
 * so band 0 must already hold its columns when they run. A model outside the four handled cases
 * leaves the grid as it is.
 */
using System;
using System.Windows.Forms;


using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using globaldef;
namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends the summary build to one of two builders using only the leading "major.minor" text
        /// of _Cliente.Firmware; any later part such as a build number is ignored.
        /// </summary>
        private void CreaRiepilogoChiavi()
        {

            // Substring(0, 3) throws ArgumentOutOfRangeException when Firmware has fewer than
            // three characters, and throws on a null Firmware. Only the first three characters
            // count, so "2.1.7" gives "2.1". A two-digit major such as "10.2" gives "10." and
            // lands in the default branch.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Only an exact "1.0" prefix gets the older builder. A string like "1.05" also
                // starts with "1.0" and so goes here too.
                case "1.0":
                    this.CreaRiepilogoChiavi10();
                    break;
                // These listed prefixes call the same builder as the default branch. Removing one
                // of them would not change which builder runs for it.
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    this.CreaRiepilogoChiavi20();
                    break;
                // Every prefix not matched above, for example "7.0" or "10.", falls back to the
                // newer builder.
                default:
                    this.CreaRiepilogoChiavi20();
                    break;
            }
        }

        /// <summary>
        /// Blanks a run of header captions by position and then sets fixed widths on named columns,
        /// for the layout without the macro, no-dis and radio columns. Both the positional range
        /// and the set of _A columns grow with the model: 5 for SP48 and IPZERO320, 10 for
        /// IPZERO640, 15 for IPZERO1280.
        /// </summary>
        private void RidimensionaColonneChiavi()
        {

            // Modello is compared as an Int32, so each enum member is cast to match. A value
            // matching none of the cases skips every step, and captions and widths stay as the
            // grid set them.
            switch (_Cliente.Modello)
            {
                case (Int32)CTIPO.CTIPO_SP48:
                    // The loop clears Header.Caption at positions 3 through 9, which is seven
                    // columns. Columns[i] is by index, so it depends on column order and fails if
                    // band 0 has fewer than ten columns. The key lookups below do not depend on
                    // order.
                    for (int i = 3; i < 10; i++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

                    // Widths are absolute values, not proportions: 35 for the number, 30 for the
                    // enable column, 100 for the description, 20 for each flag-like column and 60
                    // for _TIMERS.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 30;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;

                // Identical to the SP48 case: the same seven cleared positions and the same widths
                // for the same fifteen-column-or-more layout with _A1 to _A5.
                case (Int32)CTIPO.CTIPO_IPZERO320:
                    for (int i = 3; i < 10; i++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 30;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;

                // The blanked range starts at position 4, not 3, and covers positions 4 through
                // 14, which is eleven captions. _ABILITAZIONE narrows to 20 here, down from 30 in
                // the smaller models.
                case (Int32)CTIPO.CTIPO_IPZERO640:
                    for (int i = 4; i < 15; i++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

                    // Ten _A columns are sized here, so the grid must contain _A1 through _A10
                    // under those exact keys.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;

                // Covers positions 4 through 19, sixteen captions, and sizes _A1 through _A15. The
                // other widths match the IPZERO640 case.
                case (Int32)CTIPO.CTIPO_IPZERO1280:
                    for (int i = 4; i < 20; i++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;

            }
        }


        /// <summary>
        /// Same shape as RidimensionaColonneChiavi, but for the layout that adds _MACRO_CHIAVE,
        /// _NO_DIS and _VIA_RADIO. Each model's blanked range is three positions longer than its
        /// counterpart above, to match the three extra columns. SP48 and IPZERO320 clear 3 to 12,
        /// IPZERO640 clears 4 to 17, and IPZERO1280 clears 4 to 22.
        /// </summary>
        private void RidimensionaColonneChiavi20()
        {

            // As in the other layout method, an unhandled model value changes nothing in the grid.
            switch (_Cliente.Modello)
            {
                case (Int32)CTIPO.CTIPO_SP48:
                    // Ten captions are blanked here (3 to 12), against seven in the other layout,
                    // so band 0 needs at least thirteen columns.
                    for (int i = 3; i < 13; i++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 30;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    // The three extra columns each take the narrow width of 20, like the other
                    // flag columns. The widths of the earlier columns are unchanged from the
                    // matching case of RidimensionaColonneChiavi.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;

                // Identical to the SP48 case of this method: the same cleared positions 3 to 12
                // and the same widths.
                case (Int32)CTIPO.CTIPO_IPZERO320:
                    for (int i = 3; i < 13; i++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 30;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;

                case (Int32)CTIPO.CTIPO_IPZERO640:
                    // Fourteen captions are cleared at positions 4 to 17, three more than the
                    // IPZERO640 case of the other layout. _ABILITAZIONE again drops to 20.
                    for (int i = 4; i < 18; i++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    // Same three extra columns as the smaller models, appended after _TIMERS in
                    // the order of assignment; the order of these statements does not affect the
                    // column order on screen.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;

                case (Int32)CTIPO.CTIPO_IPZERO1280:
                    // Nineteen captions are cleared at positions 4 to 22, covering the widest
                    // layout with fifteen _A columns plus the three extra ones.
                    for (int i = 4; i < 23; i++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 60;
                    // The extra columns keep width 20 for every model, so only the _A count and
                    // the cleared range differ between the four cases of this method.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Width = 20;
                    break;

            }
        }
    }
}
