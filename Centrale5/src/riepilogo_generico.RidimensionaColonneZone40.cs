/*
 * Applies a fixed set of pixel widths to the columns of the first band of ultraGrid1, choosing the
 * set from the tipo argument. The widths follow one pattern: 120 for the description-like text
 * columns, 100 for _TAPP_IN, 60 for _TIPO and the two _UDM_ columns, and 30 for every numeric,
 * area and flag column. The branches differ only in which columns they touch, so a column not
 * named in the chosen branch keeps whatever width it had. Values of tipo other than 0 to 3 change
 * nothing.
 */
using Centrale5;
using DbManager;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Centrale5
{
	public partial class riepilogo_generico : Form
	{
		/// <summary>
		/// Looks up each column of band 0 by key, so every key named in the branch that runs must
		/// match a column already present in that band. The method only sets Width, so it reads no
		/// data and changes no column's visibility or order.
		/// </summary>
		private void RidimensionaColonneZone40(short tipo)
		{
			// Value 3 sets exactly the same columns and widths as value 0. Both widen _DESCFISICO
			// and stop at _AREA5. With the widths below, the columns this branch sets add up to
			// 120+120+60+120+100 = 520, then 240 for the count, duration and time group, 150 for
			// five areas and 360 for twelve flags, giving 1270 pixels.
			if (tipo == 3)
			{
				// The two 120-pixel text columns come first in every branch, but only values 0 and
				// 3 size _DESCFISICO.
				ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
				// _CICLI_ALL, _DURATA_SENS, _TEMPO and _IMPULSI get 30 pixels. Each duration and
				// time value sits beside a 60-pixel _UDM_ column, so this group is
				// 30+30+60+30+60+30 = 240 pixels in every branch.
				ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
				// Only _AREA1 to _AREA5 are sized here. Any higher-numbered area columns in the
				// band keep their previous widths.
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
				// The twelve flag columns from _INTERNA to _GUASTO share a width of 30 pixels, so
				// they take 12 × 30 = 360 pixels in all four branches.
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
				ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
			}
			else if (tipo == 0)
			{
				// Same column list and widths as the value-3 branch, so the sized columns again
				// total 1270 pixels.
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
				ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
			}
			else if (tipo == 1)
			{
				// Value 1 leaves out _DESCFISICO, so that column keeps its current width, and it
				// sizes ten area columns instead of five. The total is 400 for the leading text
				// group, then 240, 300 for the areas and 360 for the flags, giving 1300 pixels.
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
				// _AREA6 to _AREA10 are sized only when tipo is 1 or 2, so those keys must exist
				// in band 0 for these values.
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
				// The flag group is the same as in the other branches. It follows the last area
				// column sized by this branch.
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
				ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
			}
			else if (tipo == 2)
			{
				// Value 2 matches value 1 but sizes fifteen area columns. That adds 5 × 30 = 150
				// pixels, for a total of 1450 across the columns it sets.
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
				// _AREA11 to _AREA15 are named only in this branch. With tipo 2, band 0 must
				// contain all fifteen area keys.
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 30;
				// After the fifteen areas come the same twelve 30-pixel flag columns, ending with
				// _GUASTO as in every branch.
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
				ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Width = 30;
				ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Width = 30;
			}
		}
	}
}
