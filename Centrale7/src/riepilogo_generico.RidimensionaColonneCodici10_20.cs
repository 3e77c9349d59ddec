/*
 * Builds and lays out the code summary grid on the riepilogo_generico form, using the connected
 * panel's data held in _Cliente. CreaRiepilogoCodici reads the first three characters of
 * _Cliente.Firmware and hands control to one version-specific builder.
 * RidimensionaColonneCodici10_20 works on ultraGrid1's first band for one of four panel models,
 * chosen by _Cliente.Modello. It blanks the header captions of two ranges of columns by position
 * and then gives fixed pixel widths to columns looked up by key. It only reads state, and it needs
 * band 0 to already hold every index and key it touches, so it has to run after the grid's columns
 * exist.
 */
using System.Windows.Forms;
using System.ServiceModel;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;

namespace Centrale7
{
    public partial class riepilogo_generico: Form
    {
        /// <summary>
        /// Picks the code reading routine from the firmware version prefix alone; the rest of the
        /// firmware string is ignored.
        /// </summary>
        private void CreaRiepilogoCodici()
        {
            // Substring(0, 3) throws if Firmware is shorter than three characters, and a null
            // Firmware fails before the switch. For example, "2.14" yields "2.1" and goes to
            // CreaRiepilogoCodici10_20, while "10.2" yields "10." and falls to the default branch.
            switch (_Cliente.Firmware.Substring(0, 3))     // prende i primi tre caratteri del firmware della centrale
            {
            // Firmware 1.0, 2.0 and 2.1 share one builder, so any change to
            // CreaRiepilogoCodici10_20 affects all three versions.
            case "1.0":
            case "2.0":
            case "2.1":
                CreaRiepilogoCodici10_20();             // Lettura dei codici
                break;

            case "3.0":
                CreaRiepilogoCodici30();             // Lettura dei codici
                break;

            case "4.0":
                CreaRiepilogoCodici40();             // Lettura dei codici
                break;

            case "5.0":
                CreaRiepilogoCodici50();             // Lettura dei codici
                break;

            // Version 5.1, version 6.0 and every unlisted prefix all end in CreaRiepilogoCodici51,
            // so these three branches give the same result.
            case "5.1":
                CreaRiepilogoCodici51();             // Lettura dei codici
                break;

            case "6.0":
                CreaRiepilogoCodici51();             // Lettura dei codici
                break;

            // Any prefix not matched above, including malformed strings such as "abc", is handled
            // as 5.1 firmware rather than rejected.
            default:
                CreaRiepilogoCodici51();             // Lettura dei codici
                break;
            }
        }
        /************************************************/
        /*       ridimensionamento colonne codici       */
        /************************************************/
        private void RidimensionaColonneCodici10_20()
        {
            // Shared loop counter for the caption-clearing loops in every case; it holds no value
            // between cases.
            int r_index;

            // Modello is compared with CTIPO values cast to byte. There is no default branch, so
            // any other model leaves captions and widths exactly as they were.
            switch (_Cliente.Modello)
            {
            case (byte)CTIPO.CTIPO_SP48:
                // Clears captions at positions 2 to 12 (eleven columns). Positions 0, 1, 13 and 14
                // keep their captions. Because this loop goes by position and not by key, any
                // change in column order shifts which headers are blanked.
                for (r_index = 2; r_index < 13; r_index++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[r_index].Header.Caption = "";
                }
                // Second blanked range, positions 15 to 24 (ten columns). Captions from position
                // 25 onward are left untouched.
                for (r_index = 15; r_index < 25; r_index++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[r_index].Header.Caption = "";
                }
                // Widths are fixed pixel values set by key. _NUMERO, _DESCRIZIONE, _TIMER and
                // _MENU get 35, 90, 60 and 120, and every flag-style column gets 20.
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
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                break;

            // The 320 model uses exactly the same ranges and widths as the SP48, so both cases
            // must be edited together to stay aligned.
            case (byte)CTIPO.CTIPO_IPZERO320:
                // Same first range as the SP48 case: positions 2 to 12 lose their captions, and 13
                // and 14 keep theirs.
                for (r_index = 2; r_index < 13; r_index++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[r_index].Header.Caption = "";
                }
                // Positions 15 to 24 are cleared here too, matching the SP48 layout column for
                // column.
                for (r_index = 15; r_index < 25; r_index++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[r_index].Header.Caption = "";
                }
                // Only _A1 to _A5 are sized for this model. Any _A6 or higher column present in
                // the band keeps its existing width.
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
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                break;

            case (byte)CTIPO.CTIPO_IPZERO640:
                // Compared with the SP48 case, both ranges move up by five, matching the five
                // extra columns _A6 to _A10 sized below. Positions 2 to 17 (sixteen columns) are
                // cleared, and positions 18 and 19 keep their captions.
                for (r_index = 2; r_index < 18; r_index++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[r_index].Header.Caption = "";
                }
                // Positions 20 to 29 are cleared, again ten columns as in the smaller models.
                for (r_index = 20; r_index < 30; r_index++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[r_index].Header.Caption = "";
                }
                // Each width is set independently by key. The order of these assignments, for
                // example _MENU before _AIUTO_VOCALE here but after _RONDA in the SP48 case, does
                // not change the result.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                // _A6 to _A10 must exist in band 0 for this model, because each key lookup needs a
                // matching column.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                // _MENU keeps its wider 120-pixel width here, the same as in the other models.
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
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                break;

            case (byte)CTIPO.CTIPO_IPZERO1280:
                // Both ranges move up by ten compared with the SP48, matching the ten extra
                // columns _A6 to _A15. Positions 2 to 22 (twenty-one columns) are cleared, and
                // positions 23 and 24 keep their captions.
                for (r_index = 2; r_index < 23; r_index++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[r_index].Header.Caption = "";
                }
                // Positions 25 to 34 are cleared; the second range is ten columns wide in every
                // model.
                for (r_index = 25; r_index < 35; r_index++)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns[r_index].Header.Caption = "";
                }
                // The fixed columns keep the same widths as the other models, so only the count of
                // _A columns differs between layouts.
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
                // _A11 to _A15 appear only in this case. This is the largest set of keys the band
                // must contain for the method to complete.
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
                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Width = 20;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Width = 20;
                // This is the last width set for this model. Columns with no key mentioned in this
                // case keep whatever width the grid already gave them.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Width = 20;
                break;

            }

        }
    }
}
