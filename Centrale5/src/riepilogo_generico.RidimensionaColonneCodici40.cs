/*
 * Sets the header captions and column widths of band 0 of ultraGrid1 according to the model number
 * in _Cliente.Modello. For each handled model it first blanks the captions of two column ranges
 * chosen by position, then sets widths on columns looked up by key: 35 for _NUMERO, 90 for
 * _DESCRIZIONE, 60 for _TIMER, 120 for _MENU and 20 for every other listed column. The models
 * differ in how many _A columns get a width (five, ten or fifteen) and in where the blanked ranges
 * sit. Band 0 must already hold its columns when the method runs, because every step looks a
 * column up by index or key.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using static globaldef.globaldatatype;
using DbManager;
using System.Linq.Expressions;
using System.Data.OleDb;

using System.Net.Mail;
using Talmenex.Display;
using FirebirdSql.Data.FirebirdClient;
using TALMENEX.Multislider;

using System.ServiceModel;
using onvif.services;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Changes only header text and widths; no column is hidden, removed or reordered here. The
        /// index loops and the keyed widths touch different properties, so their order within a
        /// case does not change the result.
        /// </summary>
        private void RidimensionaColonneCodici40()
        {
            // Only the values 0, 1, 2 and 3 are handled. Any other model value falls through the
            // switch with no default, and the grid keeps whatever captions and widths it already
            // had.
            switch (_Cliente.Modello)
            {
                // Model 3 runs exactly the same steps as model 0 below, with the same ranges and
                // widths. A change to one of the two cases has to be copied to the other to keep
                // them alike.
                case 3:

                    #region INTEGRA40 A 1- A 12, A 15 - A 24 nascosti

                    // The upper bound is exclusive, so this clears the captions at positions 2 to
                    // 12, eleven columns in all. Positions 0 and 1 keep their captions.
                    for (int i = 2; i < 13; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // Clears positions 15 to 24, ten columns. Positions 13 and 14 between the two
                    // ranges keep their captions, and the band needs at least 25 columns for the
                    // last index to exist.
                    for (int i = 15; i < 25; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    // Each key must match a column key in band 0, because the lookup is by name
                    // rather than by position.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    // Only _A1 to _A5 get a width in this model. Any further _A columns keep their
                    // earlier width even if their captions were blanked above.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    // From here on the same fixed columns get a width in every model, so a new
                    // model has to repeat this block too.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    // _MENU is the one wide column among the narrow flag columns.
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
                    break;

                #endregion INTEGRA40 A 1- A 12, A 15 - A 24 nascosti

                // Model 0 uses the same two index ranges as model 3, so the blanked positions are
                // again 2 to 12 and 15 to 24.
                case 0:

                    #region INTEGRA24 A 1- A 12, A 15 - A 24 nascosti

                    // Clears eleven captions, positions 2 to 12.
                    for (int i = 2; i < 13; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // Clears ten captions, positions 15 to 24.
                    for (int i = 15; i < 25; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    // These widths are the same as in the model 3 case, value for value.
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    break;

                #endregion INTEGRA24 A 1- A 12, A 15 - A 24 nascosti

                // Model 1 has five more _A columns than models 0 and 3, so both blanked ranges
                // move up by five positions.
                case 1:

                    // Clears positions 2 to 17, sixteen columns. That is five more than models 0
                    // and 3, which lines up with _A6 to _A10 getting widths below.
                    for (int i = 2; i < 18; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // Clears positions 20 to 29, ten columns, so positions 18 and 19 keep their
                    // captions. The band needs at least 30 columns here.
                    for (int i = 20; i < 30; i++)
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
                    // _A6 to _A10 are the extra columns this model sizes beyond the first five.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    // In this case _MENU is set before _AIUTO_VOCALE, while models 0 and 3 set it
                    // after _RONDA. The values are the same, and since each line sets a separate
                    // column, the order has no effect.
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    break;

                // Model 2 adds five more _A columns on top of model 1, so both ranges move up by
                // another five positions.
                case 2:

                    // Clears positions 2 to 22, twenty-one columns. That is five more than model 1
                    // and ten more than models 0 and 3.
                    for (int i = 2; i < 23; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // Clears positions 25 to 34, ten columns, so positions 23 and 24 keep their
                    // captions. The band needs at least 35 columns for index 34 to exist.
                    for (int i = 25; i < 35; i++)
                    {
                        ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }

                    // Same fixed widths as the other models. Only the run of _A columns below is
                    // longer.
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
                    // _A11 to _A15 are sized only in this model, which gives fifteen _A columns in
                    // total.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    // As in model 1, _MENU is set ahead of _AIUTO_VOCALE. Each column still ends
                    // with the same width it gets in the other models.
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    break;
            }
        }

    }
}
