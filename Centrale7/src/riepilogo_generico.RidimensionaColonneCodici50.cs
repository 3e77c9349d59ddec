/*
 * Sets the header captions and column widths of band 0 of ultraGrid1 according to the numeric
 * model in _Cliente.Modello. The model picks one of four branches. Each branch blanks the captions
 * of two runs of columns found by position, then gives fixed widths to columns found by key.
 * Models 0 and 3 get identical settings, while models 1 and 2 widen the first blanked run and size
 * more A columns. Any other model value leaves the grid as it was, and the method relies on band 0
 * already holding every column it addresses.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.Net.Sockets;
using System.ServiceModel;
using Personal;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using FirebirdSql.Data.FirebirdClient;
using globaldef;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Each branch does two steps: it clears captions by index, then it assigns widths by key.
        /// The two steps touch separate properties, so swapping their order would not change the
        /// final layout.
        /// </summary>
        private void RidimensionaColonneCodici50()
        {
            // One loop counter serves all four loops. Each loop sets it again at the start, so no
            // value carries over between loops or branches.
            int i;

            // There is no default branch, so a model outside 0 to 3 keeps whatever captions and
            // widths the grid already had.
            switch (_Cliente.Modello)
            {
                // Model 3 repeats model 0 line for line. Any change to one of these two branches
                // needs the same change in the other to keep them alike.
                case 3:
                    // Blanks positions 2 to 13, which is twelve columns, while positions 0 and 1
                    // keep their captions. In every branch the length of this run is seven plus
                    // the number of A columns sized below; here that is 7 + 5 = 12.
                    for (i = 2; i < 14; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // The second run covers positions 16 to 25, which is ten columns, and
                    // positions 14 and 15 between the runs keep their captions. In all branches
                    // this run is ten long and starts two positions after the first run ends.
                    for (i = 16; i < 26; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // Besides _MENU, these three leading columns are the only ones whose widths
                    // (35, 90, 60) differ from the common width of 20.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
					// Models 0 and 3 size only A1 to A5, the five A columns that enter the first
					// run's length above.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
					// _MENU is the only wide column among the flag columns, at 120, and every
					// other key set after it in this branch gets 20.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    // In every branch the same five keys, starting here, close the list at width
                    // 20.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
					break;
				// Same layout as model 3: it blanks runs 2 to 13 and 16 to 25, sizes A1 to A5, and
				// sets identical widths.
				case 0:
				    for (i = 2; i < 14; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    for (i = 16; i < 26; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
					break;
				// Model 1 sizes ten A columns, so both blanked runs shift by five positions
				// compared with model 0.
				case 1:
				    // Blanks 19 − 2 = 17 positions, which matches 7 + 10 for the ten A columns
				    // sized below.
				    for (i = 2; i < 19; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // This run is still ten positions long (21 to 30), and positions 19 and 20
                    // between the runs keep their captions.
                    for (i = 21; i < 31; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
					// A6 to A10 are sized only by models 1 and 2; the branches for models 0 and 3
					// never touch them.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
					// _MENU is set earlier here than in models 0 and 3. Nothing depends on this,
					// because each assignment targets its own column.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
					break;
				// Model 2 sizes fifteen A columns, so both blanked runs move ten positions further
				// on than in model 0.
				case 2:
				    // Blanks 24 − 2 = 22 positions, which matches 7 + 15 for the fifteen A
				    // columns.
				    for (i = 2; i < 24; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // Blanks positions 26 to 35, ten columns, while positions 24 and 25 keep their
                    // captions.
                    for (i = 26; i < 36; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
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
					// A11 to A15 are sized only in this branch.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
					ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
					// Apart from the A columns, all four branches assign the same keys with the
					// same widths. Only the number of A columns and the caption ranges tell the
					// models apart, so a new shared column needs a width line in every branch.
					ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
					break;
			}
        }
    }
}
