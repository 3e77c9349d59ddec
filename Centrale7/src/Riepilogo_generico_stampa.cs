/*
 * Adjusts the column headers and widths of the summary grid, ultraGrid1, according to the model
 * number held in _Cliente.Modello. The method reads that value, clears the header captions of two
 * index ranges in band 0, then sets fixed widths on named columns of the same band. It returns
 * nothing and only changes the grid layout, so it has an effect only once band 0 already holds the
 * columns it touches. Models 0 and 3 get identical treatment; models 1 and 2 widen the ranges and
 * size more numbered _A columns; any other value leaves the grid as it was.
 */
using System.Windows.Forms;
using System.Data.OleDb;
using FirebirdSql.Data.FirebirdClient;
using Microsoft.Win32;
using System.ServiceModel;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Each model is handled in two passes: captions are cleared by column position, then
        /// widths are set by column key. The positional pass depends on the column order of band 0,
        /// so reordering or inserting columns in the bound source changes which headers get
        /// cleared. The keyed pass does not depend on order, but every listed key has to exist in
        /// band 0. Calling the method again only reassigns the same fixed values.
        /// </summary>
        private void RidimensionaColonneCodici30() //Modificare impostazioni nel riepilogo in base alla centrale
        {
            // One loop counter is reused by both loops of every case.
            int i;
        // There is no default branch, so a model outside 0 to 3 skips both the caption clearing
        // and the resizing and keeps whatever headers and widths the grid already had.
        switch (_Cliente.Modello)
        {
            // Case 3 repeats case 0 line for line, so a change to one of them has to be copied to
            // the other if the two models are to keep looking the same.
            case 3:
                // Clears indices 2 through 12, eleven headers in all; columns 0 and 1 keep their
                // captions. Because the second loop starts at 15, indices 13 and 14 also keep
                // their captions.
                for (i= 2; i < 13; i++)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                }
                // The second range covers indices 15 through 24, ten headers; every index from 25
                // upward keeps its caption.
                for (i = 15; i < 25; i++)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                }

                // The number, description, timer and menu columns get 35, 90, 60 and 120, and
                // every other listed column gets 20.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                // Only five numbered columns, _A1 to _A5, are sized for this model.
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
                break;
            // Same layout as case 3: the same two caption ranges, 2 to 12 and 15 to 24, and the
            // same keyed widths.
            case 0:
                for (i = 2; i < 13; i++)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                }
                for (i = 15; i < 25; i++)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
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
                break;
             // This model sizes five more numbered columns than model 0, and both caption ranges
             // move up by five. The first range ends at 17 instead of 12, and the second spans 20
             // to 29 instead of 15 to 24.
             case 1:
                // Sixteen headers are cleared here (indices 2 to 17). Combined with the second
                // loop, indices 18 and 19 keep their captions, in the same relative place as 13
                // and 14 in model 0.
                for (i = 2; i < 18; i++)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                }
                // Ten headers again, the same count as in every other model; only the starting
                // index moves.
                for (i = 20; i < 30; i++)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                }

                // For the keys shared by all models, the widths are the same as in model 0, so
                // those columns look the same whichever of these models is active.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                // Models 1 and 2 are the only ones that size _A6 to _A10.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                // Here _MENU is set before the voice, remote and patrol columns, unlike in model
                // 0. The order of these keyed assignments does not change the result, because each
                // assignment targets its own column.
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
                break;
             // This model sizes another five numbered columns, _A11 to _A15, and shifts both
             // caption ranges up by five again compared with model 1.
             case 2:
                // Twenty-one headers are cleared here (indices 2 to 22), which leaves 23 and 24
                // with their captions before the second range, 25 to 34.
                for (i= 2; i < 23; i++)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                }
                // Ten headers are cleared, indices 25 to 34; this is the widest positional reach
                // of the method, so band 0 must have at least 35 columns for this model.
                for (i = 25; i < 35; i++)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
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
                // _A11 to _A15 are sized only for this model; under models 0, 1 and 3 they keep
                // whatever width they already had.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                // As in model 1, the menu column is set to 120 in the middle of the 20-wide flag
                // columns; its position in this list has no effect on the layout.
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
                // This is the end of the last handled model: control leaves the switch with both
                // the captions and the widths set, and nothing further runs after it.
                break;
            
        }
        }
    }
}
