/*
 * Chooses the zone summary layout and sizes its grid. CreaRiepilogoZone maps the first three
 * characters of _Cliente.Firmware onto one of three builders, CreaRiepilogoZone10_20,
 * CreaRiepilogoZone30 or CreaRiepilogoZone40, and sends every unlisted version to the 3.0 one.
 * RidimensionaColonneZone10_20 runs apart from the firmware check: it takes a type code and sets
 * fixed widths on named columns of band 0 of ultraGrid1, changing nothing else in the grid. A
 * column that a width block does not name keeps its current width.
 */
#region using directives

using System.ServiceModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using TALMENEX;
using Personal;
using globaldef;
using static globaldef.globaldatatype;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using myLib;

#endregion

namespace Centrale7 {
    public partial class riepilogo_generico : Form
    {
        //Crea il report delle zone...
        private void CreaRiepilogoZone()
        {
            // Only the first three characters of Firmware are compared, so "2.15" selects the
            // "2.1" layout and "10.0" becomes "10.", which falls to the default. Firmware must be
            // non-null and at least three characters long, or Substring throws before any layout
            // is chosen.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 share the oldest zone layout.
                case "1.0":
                case "2.0":
                case "2.1":
                    // Adding another version that should share the oldest layout needs only one
                    // more label in this group.
                    CreaRiepilogoZone10_20();
                    break;
                case "3.0":
                    // The explicit 3.0 label calls the same method as the default branch, so both
                    // paths give the same layout.
                    CreaRiepilogoZone30();
                    break;
                case "4.0":
                    // 4.0 is the first version sent to CreaRiepilogoZone40.
                    CreaRiepilogoZone40();
                    break;
                // Versions 5.0, 5.1 and 6.0 reuse the 4.0 layout rather than having their own.
                case "5.0":
                case "5.1":
                case "6.0":
                    // This call is the same as in the 4.0 branch above, so 4.0, 5.0, 5.1 and 6.0
                    // all build the same report.
                    CreaRiepilogoZone40();
                    break;
                // Any version not listed, including ones newer than 6.0, gets the 3.0 layout
                // rather than the newest one.
                default:
                    // For example "7.0" or "10." reaches this branch.
                    CreaRiepilogoZone30();
                    break;
            }
        }

        //Ridimensiona Colonne
        private void RidimensionaColonneZone10_20(short tipo)
        {
            // Type 3 gets exactly the same widths as the point type (0). Band 0 is expected to
            // contain every column named here. A tipo outside 0 to 3 changes no width.
            if (tipo == 3)
            {
                // Free-text columns get 120, unit-of-measure columns 60, and numeric or flag
                // columns 30.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                // Only types 3 and 0 size _DESCFISICO.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
                // _TIPO at 60 matches the width of the unit columns.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                // At 100, _TAPP_IN is the only column between the 120 text columns and the 60 unit
                // columns.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                // Each value column is followed by its unit column, so a value at 30 pairs with a
                // unit at 60: _DURATA_SENS with _UDM_DURATA_SENS, and _TEMPO with _UDM_TEMPO.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                // Area columns here are 30 wide, not the 20 used for the area columns of the codes
                // grid.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                // The five flag columns, _INTERNA to _TEST, close every block, always at 30.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                // The four type checks are separate ifs, not else-if, but tipo holds a single
                // value, so at most one block runs.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            }

            //PUNTUALE
            if (tipo == 0)
            {
                // Point wiring shows the physical description and five area columns, _AREA1 to
                // _AREA5.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                // The widths set here sum to 3 x 120 + 3 x 60 + 100 + 14 x 30 = 1060, the same as
                // type 3.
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
                // Point wiring sets exactly the same keys and widths as type 3, so a change to one
                // block has to be copied into the other.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            }

            //LINEARE
            if (tipo == 1)
            {
                // Linear wiring does not set _DESCFISICO, so that column keeps whatever width it
                // already had. It widens ten area columns instead of five.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                // Dropping _DESCFISICO (120) and adding _AREA6 to _AREA10 (5 x 30) gives 1060 -
                // 120 + 150 = 1090 for linear wiring.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                // Apart from the dropped _DESCFISICO and the extra areas, every width here matches
                // the point block.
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
                // _AREA6 to _AREA10 are set only for linear and mixed wiring, so band 0 needs them
                // only in those layouts.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                // A grid built for linear wiring therefore needs _AREA1 to _AREA10 in band 0. It
                // does not need _DESCFISICO, which this block never touches.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            }

            //MIXED
            if (tipo == 2)
            {
                // Mixed wiring matches linear but covers fifteen area columns. _DESCFISICO is
                // again left at its existing width.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                // Mixed wiring adds five more area columns to the linear set, so its total is 1090
                // + 150 = 1240.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;

                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;

                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                // The area run is 15 columns at 30 each, 450 of the 1240 total.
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
                // _AREA11 to _AREA15 are set only for mixed wiring.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 30;
                // As in the other blocks, the flag columns follow the last area column, here
                // _AREA15.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
            }
        }
    }
}
