/*
 * Sets fixed pixel widths on the columns of the first band of ultraGrid1 according to a numeric
 * layout selector. Each of the four recognised values, 0, 1, 2 and 3, picks its own list of column
 * keys, and every other value leaves all widths unchanged. The value 0 and the value 3 set the
 * same 26 columns. The value 1 drops _DESCFISICO and goes up to _AREA10, and the value 2 also
 * drops _DESCFISICO and goes up to _AREA15. Every lookup is by column key, so every key listed for
 * the chosen value must already exist in band 0 when this runs.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;


namespace Centrale7
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
    {

        #region PARTE DA AGGIUNGERE
        #region ridimensionaColonneZone30
        /// <summary>
        /// Only widths are touched. Visibility, order and captions of the columns are left as they
        /// are, so a column this method does not list keeps whatever width it already had. The tipo
        /// values are exclusive, so at most one of the four blocks below runs, even though they are
        /// separate if statements rather than an else-if chain. A value outside 0 to 3, for example
        /// 4 or -1, matches no block and the method returns with no change.
        /// </summary>
        private void RidimensionaColonneZone30(Int16 tipo)
        {
            #region ridimensionaColonneZone30

            #region Tipo : 3
            // Same 26 columns as the tipo 0 block, widths included. The five area columns are
            // _AREA1 to _AREA5 and _DESCFISICO is present. Summed widths: 3 × 120 + 3 × 60 + 100 +
            // 19 × 30 = 1210 pixels.
            if (tipo == 3)
            {
                // Width scale used in every block: 120 for the wide text columns, 100 for
                // _TAPP_IN, 60 for _TIPO and the two _UDM_ columns, and 30 for the numeric and
                // flag columns.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                // From here to the end of the block, every column is 30 wide except the two _UDM_
                // columns, which are 60.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                // _ULTIMA_USCITA and _REINC_ON_DISARM close every block with the same 30 width. A
                // new flag column added to the grid needs a line in each block that should size
                // it.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
            }
            #endregion Tipo : 3

            #region Tipo : 0
            // Identical to the tipo 3 block. A change to one of the two is not carried over to the
            // other, so both must be edited together to keep them matching.
            if (tipo == 0)
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                // _DESCFISICO appears only in the tipo 0 and tipo 3 blocks. The tipo 1 and tipo 2
                // blocks never set it, so under those values it keeps its previous width.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
            }
            #endregion Tipo : 0

            #region Tipo : 1
            // 30 columns: no _DESCFISICO, and the area columns run _AREA1 to _AREA10. Summed
            // widths: 2 × 120 + 3 × 60 + 100 + 24 × 30 = 1240 pixels.
            if (tipo == 1)
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                // _TIPO follows _DESCRIZIONE directly here because this block has no _DESCFISICO
                // line. The shared columns keep the same widths as in the tipo 0 and tipo 3
                // blocks.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                // _AREA6 to _AREA10 are set only by this block and the tipo 2 block, so band 0
                // must contain them whenever tipo is 1 or 2.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                // The flag columns from _INTERNA onward follow the areas with the same 30 width in
                // every block, so the grid stays uniform apart from the number of area columns.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
            }
            #endregion Tipo : 1

            #region Tipo : 2
            // 35 columns, the widest layout: no _DESCFISICO, and the area columns run _AREA1 to
            // _AREA15. Summed widths: 2 × 120 + 3 × 60 + 100 + 29 × 30 = 1390 pixels, which is 150
            // more than tipo 1 for the five extra areas at 30 each.
            if (tipo == 2)
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
                // _AREA11 to _AREA15 are looked up only when tipo is 2, so a band without these
                // keys fails only under this value.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Width = 30;
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Width = 30;
                // Last assignment of the tipo 2 block. Nothing after it depends on which block
                // ran, so the method returns with only the chosen block's widths applied.
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Width = 30;
            }
            #endregion Tipo : 2
            #endregion ridimensionaColonneZone30
        }
        #endregion ridimensionaColonneZone30
        #endregion PARTE DA AGGIUNGERE
    }
}
