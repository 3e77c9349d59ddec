/*
 * Chooses which zone-summary and output-summary builders to run from the first three characters of
 * the client's firmware string, and sets fixed pixel widths on the first band of ultraGrid1 for a
 * zone layout chosen by a model code. CreaRiepilogoZone and CreaRiepilogoUscite each read
 * _Cliente.Firmware independently and hand off to exactly one builder, with a default for
 * unmatched prefixes. RidimensionaColonneZone10_20 writes widths column by column, looked up by
 * key, and relies on every named column already existing in band 0. Firmware must be non-null and
 * at least three characters long, or Substring throws.
 */
using static globaldef.globaldatatype;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Firmware "1.0", "2.0" and "2.1" build the 10_20 zone layout, "4.0" through "6.0" build
        /// the 40 layout, and "3.0" or any unlisted prefix builds the 30 layout. For example,
        /// firmware "5.1.3" yields "5.1" and runs CreaRiepilogoZone40.
        /// </summary>
        private void CreaRiepilogoZone()
        {
            // Only the first three characters are compared, so "2.10" and "2.1b" both match "2.1",
            // while "10.0" yields "10." and falls to the default; a string shorter than three
            // characters throws ArgumentOutOfRangeException.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    CreaRiepilogoZone10_20();
                    break;

                case "2.0":
                    CreaRiepilogoZone10_20();
                    break;

                case "2.1":
                    CreaRiepilogoZone10_20();
                    break;

                case "3.0":
                    CreaRiepilogoZone30();
                    break;

                case "4.0":
                    CreaRiepilogoZone40();
                    break;

                case "5.0":
                    CreaRiepilogoZone40();
                    break;

                case "5.1":
                    CreaRiepilogoZone40();
                    break;

                case "6.0":
                    CreaRiepilogoZone40();
                    break;

                // The fallback is the 30 layout, not the newest 40 one, so an unlisted prefix such
                // as "7.0" gets the 30 zone summary.
                default:
                    CreaRiepilogoZone30();
                    break;
            }
        }

        /// <summary>
        /// Firmware "1.0" builds the 10 output layout, "2.0" through "5.1" share the 20_51 layout,
        /// and "6.0" or any unlisted prefix builds the 60 layout; the same three-character prefix
        /// rule applies as in the zone switch.
        /// </summary>
        private void CreaRiepilogoUscite()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    CreaRiepilogoUscite10();
                    break;

                case "2.0":
                    CreaRiepilogoUscite20_51();
                    break;

                case "2.1":
                    CreaRiepilogoUscite20_51();
                    break;

                case "3.0":
                    CreaRiepilogoUscite20_51();
                    break;

                case "4.0":
                    CreaRiepilogoUscite20_51();
                    break;

                case "5.0":
                    CreaRiepilogoUscite20_51();
                    break;

                case "5.1":
                    CreaRiepilogoUscite20_51();
                    break;

                case "6.0":
                    CreaRiepilogoUscite60();
                    break;

                // Here the fallback matches the newest listed case, so firmware "7.0" gets
                // CreaRiepilogoUscite60 while CreaRiepilogoZone sends the same firmware to the 30
                // layout.
                default:
                    CreaRiepilogoUscite60();
                    break;
            }
        }

        /// <summary>
        /// tipo is a short while each VERS value is cast to byte, so both sides are promoted to int
        /// before comparing. The four tests are independent ifs, not else-if, and a tipo that
        /// matches none of them sets no width, leaving the grid's existing widths in place.
        /// </summary>
        private void RidimensionaColonneZone10_20(short tipo)
        {
            // Models 3 and 0 use identical widths, including _DESCFISICO and five area
            // columns. A change to one branch must be copied to the other to keep the two layouts
            // equal.
            if (tipo == (byte)VERS.Modello505)
            {
                // Every width is in band 0 and is assigned directly, not scaled to the form. The
                // branch totals 1060: the leading text and unit columns take 760, the five area
                // columns 150, and the five trailing flag columns 150.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                // Only _AREA1 to _AREA5 are sized here; any higher-numbered area column present in
                // the band keeps whatever width it already had.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            }
            // This test runs even after the previous branch matched, because the branches are not
            // chained with else.
            if (tipo == (byte)VERS.Modello515)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            }
            // Model 1 sets no width for _DESCFISICO and widen the area set to _AREA1 through
            // _AREA10.
            if (tipo == (byte)VERS.Modello1050)
            {
                // Without the 120-wide _DESCFISICO but with ten area columns, this branch totals
                // 1090: 640 for the leading columns, 300 for the areas and 150 for the flags.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                // The area columns all share the same 30 width, so adding or removing one changes
                // the total by exactly 30.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                // The five trailing flag columns get the same 30 width in every branch, so a
                // change meant for all models has to be made in all four blocks.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            }
            // Model 2 also skips _DESCFISICO and carry the largest area set, _AREA1
            // through _AREA15. Each area column is 30 wide, so the fifteen add 450 to the row
            // width.
            if (tipo == (byte)VERS.Modello10100)
            {
                // With fifteen area columns and no _DESCFISICO, this branch totals 1240: 640
                // leading, 450 areas and 150 flags, the widest of the four layouts.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 30;
                // These five flag columns come after the last area column in each branch, so their
                // position in the assignment order shifts with the model while their widths stay
                // fixed at 30.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            }
        }
    }
}
