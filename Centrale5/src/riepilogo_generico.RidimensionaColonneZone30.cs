/*
 * Sets fixed widths on the columns of the first band of ultraGrid1, and the value of tipo picks
 * which set of columns is touched. Codes 0 and 3 give one layout with _DESCFISICO and _AREA1 to
 * _AREA5, code 1 drops _DESCFISICO and runs to _AREA10, and code 2 drops _DESCFISICO and runs to
 * _AREA15. Nothing is stored between calls. Any call must come after the grid's band 0 holds every
 * column that the chosen branch names.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Four separate ifs test tipo rather than an else-if chain, but a single value can match
        /// only one of them, so at most one branch runs. A tipo other than 0 to 3 matches none, and
        /// the grid keeps whatever widths it already had.
        /// </summary>
        private void RidimensionaColonneZone30(short tipo)
        {
            // Code 3 writes the same 26 widths as code 0 below, column for column. A change to one
            // of these two blocks has to be copied into the other, or the two codes stop giving
            // the same layout.
            if (tipo == 3)
            {
                // Each lookup is by column key. A key that band 0 lacks makes the lookup fail at
                // that line, and the columns after it in the branch are then left unsized. The two
                // text-like columns get 120 each.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                // _DESCFISICO appears only in the code 0 and code 3 branches. A band built for
                // code 1 or 2 may lack it without harm, because those branches never ask for it.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                // From here the narrow 30 width is the default. Only _UDM_DURATA_SENS and
                // _UDM_TEMPO below are raised to 60.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                // The two _UDM_ columns each sit at 60, twice the width of the value column placed
                // right before them.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                // In this layout the _AREA run stops at _AREA5. That gives 5 × 30 = 150 of the
                // total.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                // Ten flag columns at 30 each close every branch in the same order. Trace of the
                // code 3 total: 120+120+60+120+100 gives 520, the six numeric and unit columns add
                // 240 to reach 760, the areas add 150 to reach 910, and these ten add 300, for
                // 1210.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
            }
            // Code 0 applies the same widths as code 3. A band shaped for either code can be
            // passed with either value.
            if (tipo == 0)
            {
                // Same 26 columns and same 1210 total as the code 3 branch traced above.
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
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
            }
            // Code 1 has no _DESCFISICO but doubles the _AREA run to ten. The band must then hold
            // _AREA6 to _AREA10 as well, 30 columns in all.
            if (tipo == 1)
            {
                // With _DESCFISICO gone, the fixed head here is 120+60+120+100 = 400 rather than
                // 520.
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
                // _AREA6 to _AREA10 exist only in the code 1 and code 2 branches. Trace of the
                // code 1 total: 400 + 240 + 10 × 30 + 300 = 1240, which is 1210 − 120 + 150.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                // The trailing flag block is identical in all four branches. A new flag column has
                // to be added to each branch, or it keeps the grid's own width under the codes
                // that leave it out.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
            }
            // Code 2 has the widest layout, with 35 columns and fifteen _AREA columns, so its band
            // must hold _AREA1 through _AREA15.
            if (tipo == 2)
            {
                // The head widths here match code 1: 400 for the four leading columns, with no
                // _DESCFISICO.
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
                // _AREA11 to _AREA15 are named only in this branch. Trace of the code 2 total: 400
                // + 240 + 15 × 30 + 300 = 1390.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                // This is the last assignment of the method. After it the layout for code 2 is
                // complete, and no other branch can overwrite it in the same call.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
            }
        }
    }
}
