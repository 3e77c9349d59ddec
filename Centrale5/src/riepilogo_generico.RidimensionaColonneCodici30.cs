/*
 * Adjusts the main grid's column headers and widths to fit the panel model stored in
 * _Cliente.Modello. The single method is a switch with four model cases, each of which does two
 * things on band 0. First it blanks the header captions of two ranges of columns selected by
 * index. Then it sets fixed widths on columns looked up by key. The models differ only in how many
 * _A columns they size and in where the two blanked index ranges start and end. Models not listed
 * in the switch leave the grid layout as it was.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using Infragistics.Win;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Works only on ultraGrid1's first band and assumes that band already holds every column
        /// addressed here, by index and by key. It therefore has to run after the grid's columns
        /// are in place. It returns nothing and changes only captions and widths; column order,
        /// visibility and data stay as they were.
        /// </summary>
        private void RidimensionaColonneCodici30()
        {
            // Compares the integer model value against the VERS constants cast to int. With no
            // default branch, any other value falls through with no layout change.
            switch (_Cliente.Modello)
            {
                // Sizes five _A columns, the smallest of the four layouts. The Modello515 case
                // below repeats this body unchanged, so any edit here needs the same edit there.
                case (int)VERS.Modello505:
                    {
                        // Covers indices 2 through 12, which is 11 columns. Indices 0 and 1 keep
                        // their captions. In each model this range is 6 wider than the number of
                        // _A columns sized below: 5 + 6 = 11 here.
                        for (int n_col = 2; n_col < 13; n_col++)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns[n_col].Header.Caption = "";
                        }

                        // Covers indices 15 through 24, which is 10 columns. Indices 13 and 14
                        // between the two ranges keep their headers. In every model this second
                        // range is 10 long and starts two past the end of the first.
                        for (int n_col = 15; n_col < 25; n_col++)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns[n_col].Header.Caption = "";
                        }

                        // Number, description and timer get 35, 90 and 60. _MENU gets 120. Every
                        // other width set in this case is 20.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                        // _A1 to _A5 are the only _A columns given a width for this model. The
                        // larger models extend the same list to _A10 and _A15.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                        // These 20-wide flag and menu columns use the same key list in all four
                        // cases. Only the _A block in front of them changes.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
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
                    }
                    break;
                // Same as Modello505: the same two blanked index ranges and the same widths for
                // the same keys.
                case (int)VERS.Modello515:
                    {
                        // First blanked range, indices 2 to 12, the same as for Modello505.
                        for (int n_col = 2; n_col < 13; n_col++)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns[n_col].Header.Caption = "";
                        }

                        // Second blanked range, indices 15 to 24. Indices 13 and 14 keep their
                        // captions.
                        for (int n_col = 15; n_col < 25; n_col++)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns[n_col].Header.Caption = "";
                        }


                        // From here on, every width matches the Modello505 case one for one.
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
                    }
                    break;
                // Ten _A columns. Both blanked ranges shift right by 5 compared with the
                // five-column models.
                case (int)VERS.Modello1050:
                    {
                        // Covers indices 2 through 17, which is 16 columns: 10 _A columns plus 6,
                        // following the same rule as the smaller models.
                        for (int n_col = 2; n_col < 18; n_col++)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns[n_col].Header.Caption = "";
                        }

                        // Covers indices 20 through 29, which is 10 columns. Indices 18 and 19
                        // keep their captions, as 13 and 14 do in the smaller models.
                        for (int n_col = 20; n_col < 30; n_col++)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns[n_col].Header.Caption = "";
                        }

                        // The fixed widths for number, description, timer and menu match the other
                        // cases. Only the _A list is longer.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                        // _A1 to _A10 each get 20, the same width as the other flag columns.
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
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                        // _MENU is set earlier in the list here than in the five-column models,
                        // but each statement sets a separate column. The order of these
                        // assignments does not change the result.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;     
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                        // The menu and request flag columns from here to _MENU_TERMOSTATO repeat
                        // the keys and 20-wide widths of the other cases.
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
                    }
                    break;

                // Fifteen _A columns, the widest layout. Both blanked ranges shift right by
                // another 5 compared with Modello1050.
                case (int)VERS.Modello10100:
                    {
                        // Covers indices 2 through 22, which is 21 columns: 15 _A columns plus 6.
                        // The pattern runs 11, 16, 21 across the three model sizes.
                        for (int n_col = 2; n_col < 23; n_col++)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns[n_col].Header.Caption = "";
                        }

                        // Covers indices 25 through 34, which is 10 columns. Indices 23 and 24
                        // keep their captions. The band needs at least 35 columns for this loop to
                        // reach index 34.
                        for (int n_col = 25; n_col < 35; n_col++)
                        {
                            ultraGrid1.DisplayLayout.Bands[0].Columns[n_col].Header.Caption = "";
                        }

                        // The fixed widths for number, description and timer match the other three
                        // cases.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                        // _A1 to _A15 each get 20. Because this is the longest _A block, this case
                        // needs more keyed columns in band 0 than any other.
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
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                        // _MENU gets 120 here as in every case, the widest column set by this
                        // method.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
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
                        // The last keyed width, the same in every case. Nothing after the switch
                        // touches the grid.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    }
                    break;

            }
        }



    }
}
