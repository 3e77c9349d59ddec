/*
 * Adjusts the first band of ultraGrid1 to the current client's model value, _Cliente.Modello. For
 * each known model it blanks the header captions of two ranges of columns, chosen by position, and
 * then gives fixed widths to columns chosen by key. Models 0 and 3 get the same layout, model 1
 * adds widths for _A6 to _A10, and model 2 adds _A11 to _A15 as well. Any other model value
 * matches no case, so the grid keeps whatever captions and widths it already had. The method reads
 * only _Cliente and ultraGrid1, returns nothing, and acts only on the grid layout.
 */
namespace Centrale5 {
    using System.Windows.Forms;
    
    public partial class riepilogo_generico : Form {
        
        /// <summary>
        /// Captions are cleared by integer position, while widths are set by column key, so the two
        /// styles must be kept in step by hand. Adding, removing or reordering columns in band 0
        /// shifts which headers the loops blank, without changing which columns the width lines
        /// reach. The method must run after band 0 has its columns, since every statement indexes
        /// into them.
        /// </summary>
        private void RidimensionaColonneCodici50() {
            // Each case is written out in full, with nothing shared between cases. Cases 3 and 0
            // hold identical statements, so a change to one of those layouts has to be repeated in
            // the other to keep them matching.
            switch (this._Cliente.Modello) {
                case 3:
                    // Blanks the headers at positions 2 through 13, twelve columns in all, because
                    // the upper bound 14 is exclusive. Positions 0 and 1 keep their captions.
                    for (int i = 2; (i < 14); i = (i + 1)) {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // The second range covers positions 16 through 25, ten columns. Positions 14
                    // and 15, between the two ranges, are skipped and keep their captions.
                    for (int i = 16; (i < 26); i = (i + 1)) {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // Widths use five values: 35 for _NUMERO, 90 for _DESCRIZIONE, 60 for _TIMER,
                    // 120 for _MENU, and 20 for every other column named in this case. Columns not
                    // named here keep their previous width.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    // Only _A1 to _A5 are sized in this model, in line with the shorter first
                    // caption range. Higher-numbered _A columns, if the band has them, are left
                    // untouched.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    // _MENU is the widest column at 120, six times the 20 given to the columns
                    // listed around it.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    break;
                // Same statements as case 3, line for line: the same caption ranges, 2–13 and
                // 16–25, and the same widths.
                case 0:
                    for (int i = 2; (i < 14); i = (i + 1)) {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    for (int i = 16; (i < 26); i = (i + 1)) {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    break;
                // Model 1 moves the caption ranges five positions further right than models 0 and
                // 3. The first range grows from twelve to seventeen columns, and the second shifts
                // from 16–25 to 21–30 while staying ten columns long. The extra five positions
                // match in count the five extra widths, _A6 to _A10, set below.
                case 1:
                    // Positions 2 through 18 inclusive, seventeen columns, because the bound 19 is
                    // exclusive.
                    for (int i = 2; (i < 19); i = (i + 1)) {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // Positions 19 and 20 keep their captions. This is the same two-column gap as
                    // 14 and 15 in models 0 and 3, shifted by five.
                    for (int i = 21; (i < 31); i = (i + 1)) {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    // _A6 through _A10 are sized only in the layouts for models 1 and 2. Models 0
                    // and 3 never touch them.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    // _MENU comes earlier in this list than in models 0 and 3, yet each case gives
                    // it 120. The width lines differ between cases only in their order, and each
                    // one names its column by key, so every key gets the same value wherever it
                    // appears.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    break;
                // Model 2 shifts five positions again: the first range is 2–23 (twenty-two
                // columns), the gap is at 24 and 25, and the second range is 26–35 (ten columns).
                // As a worked pattern, the second range starts at 16 + 5·k for k = 0, 1 and 2
                // across models 0/3, 1 and 2. The first range's exclusive end grows the same way:
                // 14, 19, 24.
                case 2:
                    for (int i = 2; (i < 24); i = (i + 1)) {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    // Still ten columns long, like the second range in every other case. Only its
                    // starting position moves.
                    for (int i = 26; (i < 36); i = (i + 1)) {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    // Fifteen _A columns are sized here, _A1 to _A15, five more than in model 1.
                    // The first caption range is likewise five positions longer than model 1's.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    // _MENU gets the same 120 as in every other model. Its place in the list
                    // follows the order used by model 1.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Width = 120;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Width = 20;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    // Leaves the switch. There is no default branch, so a model value outside 0 to
                    // 3 reaches the end of the method having changed nothing.
                    break;
            }
        }
    }
}
