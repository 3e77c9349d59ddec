/*
 * Lays out band 0 of ultraGrid1 for the codes summary according to _Cliente.Modello. For each
 * supported model it first blanks two runs of header captions by position, then gives fixed widths
 * to columns looked up by key. The two steps address columns in different ways and do not depend
 * on each other, so their order within a case has no effect on the final layout. The method
 * returns nothing and changes only the grid layout. _Cliente.Modello is read once, by the switch.
 */
using System.Windows.Forms;
using globaldef;
using System.Drawing.Text;
using System.Drawing.Imaging;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using CrystalDecisions.Shared;
using System.Timers;
using System.Net.Sockets;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Only Bands[0] is adjusted. Captions are cleared by column position, but widths are set
        /// by column key. The positional ranges therefore depend on the column order of the bound
        /// data, and the keyed widths do not. If a column is inserted or reordered in the source,
        /// the loops blank the wrong headers while the widths still land on the right columns. Each
        /// step in model (0, 1, 2) adds five area columns, and both blanked ranges shift by exactly
        /// five.
        /// </summary>
        private void RidimensionaColonneCodici40()
        {
            // Both caption loops of whichever case runs share Loop. Each for statement resets it,
            // so the initial 0 is never read.
            int Loop = 0;
            // Any model other than 0, 1, 2 or 3 matches no case, so the grid keeps its default
            // captions and widths.
            switch (_Cliente.Modello)
            {
                // Model 3 gets exactly the same layout as model 0, with five area columns, _A1 to
                // _A5. Any change to one of these two branches has to be copied into the other.
                case 3:
                    // ------------ nasconde le più inutili -------------------
                    for (Loop = 2; Loop < 13; Loop++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[Loop].Header.Caption = "";
                    // Indexes 13 and 14 fall between the two loops and keep their captions. Here
                    // the first loop blanks 11 headers (2 to 12) and the second blanks 10 (15 to
                    // 24).
                    for (Loop = 15; Loop < 25; Loop++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[Loop].Header.Caption = "";
                    // ------------ ridimensiona le colonne -------------------
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    // _DESCRIZIONE gets 90, narrower than _MENU at 120 but wider than every flag
                    // column, and _NUMERO before it gets 35.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    // At 60, _TIMER is the only mid-width column in the layout.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    // Every area column gets the same 20 width, whatever the number of areas in
                    // the model.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    // This model sizes only _A1 to _A5, so this case needs no higher area keys in
                    // band 0.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;

                    // _UTENTE_PRIMARIO is sized on its own between the area columns and the option
                    // flags, at the same 20 as both groups.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;

                    // The four option columns _FILTRO_SU_AREE, _AIUTO_VOCALE, _REMOTO and _RONDA
                    // are sized in a row here. Models 1 and 2 put _MENU between the first and the
                    // second, with identical widths.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    // _RONDA closes the option group at 20. All twenty-four keys sized at 20 in
                    // this case share that value, so changing it means editing each line.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;

                    // _MENU is the only wide column after _DESCRIZIONE. The individual menu
                    // permission columns that follow are all 20.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    // Every model sizes the same fourteen menu and request columns at 20, from
                    // _MENU_GEST_ALLARMI to _RICH_TELEASS_NEXUS, so adding one means editing all
                    // four cases.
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
                    // The _RICH_ columns are interleaved with the _MENU_ ones and get the same
                    // width.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    // C# allows no fall-through, so this break is required even though case 0
                    // below repeats these exact steps.
                    break;
                // The labels are listed as 3, 0, 1, 2, but the switch matches by value, so their
                // order changes nothing.
                case 0:
                    // ------------ nasconde le più inutili -------------------
                    for (Loop = 2; Loop < 13; Loop++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[Loop].Header.Caption = "";
                    // No model ever blanks indexes 0 and 1. The loops here reach index 24, so band
                    // 0 must hold at least 25 columns in models 0 and 3.
                    for (Loop = 15; Loop < 25; Loop++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[Loop].Header.Caption = "";
                    // ------------ ridimensiona le colonne -------------------
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    // From here to the break, case 0 repeats case 3 key for key.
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

                    // The widths set in this case sum to 35 + 90 + 60 + 5 x 20 + 20 + 4 x 20 + 120
                    // + 14 x 20 = 785, the same as model 3, not counting columns left at their
                    // default width.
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
                    // Model 0 ends with the same key as model 3. From here on the cases differ
                    // only in area count and caption ranges.
                    break;
                // Model 1 blanks 16 headers in the first run (2 to 17) and 10 in the second,
                // leaving indexes 0, 1, 18 and 19 captioned, so band 0 needs at least 30 columns.
                case 1:
                    // ------------ nasconde le più inutili -------------------
                    for (Loop = 2; Loop < 18; Loop++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[Loop].Header.Caption = "";
                    // The second range is still 10 columns wide, only shifted by five: 20 to 29.
                    for (Loop = 20; Loop < 30; Loop++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[Loop].Header.Caption = "";
                    // ------------ ridimensiona le colonne -------------------
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    // _NUMERO, _DESCRIZIONE and _TIMER keep 35, 90 and 60 in every model. Only the
                    // area run and the caption ranges grow.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    // Only models 1 and 2 size _A6 to _A10.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;

                    // In every model's statement list, _UTENTE_PRIMARIO follows the last area
                    // column, which here is _A10.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    // Here _MENU is sized before the option columns, but the order of width
                    // assignments has no effect on the result.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;

                    // The five extra area columns raise the total of explicit widths by 5 x 20 =
                    // 100, from 785 to 885.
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
                // Model 2 blanks 21 headers in the first run (2 to 22) and keeps captions at 0, 1,
                // 23 and 24. Band 0 needs at least 35 columns.
                case 2:
                    // ------------ nasconde le più inutili -------------------
                    for (Loop = 2; Loop < 23; Loop++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[Loop].Header.Caption = "";
                    // Again 10 columns, now 25 to 34.
                    for (Loop = 25; Loop < 35; Loop++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[Loop].Header.Caption = "";
                    // ------------ ridimensiona le colonne -------------------
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    // The fifteen area columns at 20 each take 300 of the 985 total set in this
                    // case.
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
                    // Only this model sizes _A11 to _A15, which brings the area columns to fifteen
                    // and the sum of explicit widths to 985.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    // As in model 1, _MENU comes right after _FILTRO_SU_AREE, with width 120.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;

                    // The fourteen menu and request widths below are the same list as in every
                    // other model.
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
                    // This is the last column sized for model 2. Any band 0 column not named in
                    // the case keeps its existing width.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    break;
            }
        }
    }
}
