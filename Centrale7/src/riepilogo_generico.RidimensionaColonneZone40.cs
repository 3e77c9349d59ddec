/*
 * Sets fixed column widths on the first band of the form's ultraGrid1 grid, picking one of three
 * column layouts from the code passed in. The single method writes the Width of each named column
 * directly, so it assumes the grid already exposes columns with these keys. Codes 0 and 3 give the
 * same layout, with a _DESCFISICO column and five area columns. Code 1 drops _DESCFISICO and uses
 * ten area columns, and code 2 uses fifteen. Any other code leaves every width as it was.
 */
using System.Windows.Forms;

namespace Centrale7
{
	/// 
	/// Descrizione di riepilogo_generico.
	/// 
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
		#region private void RidimensionaColonneZone40(short tipo)
		/// <summary>
		/// Each if below is tested on its own rather than as an else-if chain, but tipo holds one
		/// value, so at most one block runs per call. The method only assigns widths and never
		/// adds, removes or hides columns. A column not listed for the chosen code keeps the width
		/// it had before, including _DESCFISICO when switching from code 0 or 3 to code 1 or 2.
		/// Calling it twice with the same code gives the same result.
		/// </summary>
		private void RidimensionaColonneZone40(short tipo)
		{

            // Code 3 writes exactly the same keys and widths as code 0 below. The widths add up as
            // follows: 520 for the five text columns, 240 for the six timing columns, 150 for five
            // areas at 30 and 360 for twelve flags at 30, 1270 in all.
            if (tipo == 3)
            {
                // The two description columns and _BILANCIAMENTO get 120, the widest setting in
                // the method. _TIPO gets 60 and _TAPP_IN gets 100.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Width = 120;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Width = 100;
                // The numeric fields get 30, while each _UDM_ column that follows its value column
                // gets 60, twice as wide.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].Width = 30;
                // Only _AREA1 to _AREA5 are sized in this layout. Any higher area column keeps its
                // earlier width for codes 0 and 3.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Width = 30;
                // The twelve columns from _INTERNA to _GUASTO close every layout at 30 each, so
                // they add 360 to the total in all four cases.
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
            // These are the same widths as code 3. A change to one block needs the same change in
            // the other to keep the two codes producing one layout.
            if (tipo == 0)
            {
                // Every line looks its column up by key string. If a column key changes in the
                // bound data, it has to be renamed here in each block that lists it, which is up
                // to four places.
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
            // Code 1 leaves out _DESCFISICO, so the fixed text columns sum to 400 instead of 520.
            // Adding 240 for timing, ten areas at 30 (300) and 360 for flags gives a total of
            // 1300.
            if (tipo == 1)
            {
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
                // _AREA6 to _AREA10 are sized only by this block and the code 2 block, never by
                // codes 0 and 3.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Width = 30;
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
            // Code 2 repeats every key and width of code 1 and adds _AREA11 to _AREA15. The total
            // therefore rises by 5 × 30 = 150, from 1300 to 1450.
            if (tipo == 2)
            {
                // _DESCFISICO is absent here as well, so after a switch from code 0 or 3 it keeps
                // the width it had before.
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
                // These five area columns are sized by this block alone. Under the other codes
                // they keep whatever width the grid already gave them.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Width = 30;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Width = 30;
                // The closing flag columns match the other three layouts key for key and width for
                // width.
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
		#endregion
	};
}
//namespace
