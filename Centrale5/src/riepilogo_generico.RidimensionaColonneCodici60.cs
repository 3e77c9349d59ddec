/*
 * Adjusts the layout of ultraGrid1's first band and builds the value lists used as dropdown
 * sources on the form. RidimensionaColonneCodici60 picks a layout from _Cliente.Modello. It blanks
 * header captions over runs of column positions and sets fixed widths on named columns, and both
 * the runs and the set of _A columns grow from one model to the next. Each Get method creates a
 * new ValueList with integer data values. Its display texts come either from the global string
 * table through StringheFunct.CercaStringa or from descriptions held in _ram.Descrizioni. These
 * methods read the form's _datiglob, _ram, _Cliente and ultraGrid1, so those must be ready before
 * any of them is called, and the grid must already have its columns when the resize runs.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using myLib;
                
namespace Centrale5 
{
	/// <summary>
	/// Descrizione di riepilogo_generico.
	/// </summary>
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
        #region Metodi interni
        /// <summary>
        /// Applies one of three column layouts chosen by _Cliente.Modello: models 0 and 3 get the
        /// same layout, models 1 and 2 get wider ones, and any other value leaves the grid
        /// unchanged because the switch has no default. Captions are blanked by position but widths
        /// are set by key. If the order of columns in band 0 changes, the widths still land on the
        /// same columns, but different headers lose their text.
        /// </summary>
        private void RidimensionaColonneCodici60()
        {
            switch (_Cliente.Modello)
            {
                // Model 3 layout with five _A columns (_A1 to _A5).
                case 3:
                    // Loop bounds are exclusive, so the three runs clear positions 2 to 5, 8 to 13
                    // and 16 to 25, which is 4 + 6 + 10 = 20 headers. Positions 0, 1, 6, 7, 14 and
                    // 15 keep their captions, and the highest index touched is 25, so band 0 needs
                    // at least 26 columns.
                    for (int k = 2; k < 6; k++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[k].Header.Caption = "";
                    for (int k = 8; k < 14; k++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[k].Header.Caption = "";
                    for (int k = 16; k < 26; k++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[k].Header.Caption = "";
                    // The widths below are the same in every model: number 35, description 90,
                    // timer 60, primary user 80 and menu 120, with every other listed column set
                    // to 20.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    // This layout sets widths only for _A1 to _A5; any other _A columns present in
                    // the band keep whatever width they already had.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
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
                    // The last three columns get width 20 like the other narrow columns, in all
                    // four layouts.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    break;
                // Case 0 repeats case 3 line for line, so a change to one of these two layouts has
                // to be copied to the other to keep them the same.
                case 0:
                    for(int j = 2; j < 6; j++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[j].Header.Caption = "";
                    for (int j = 8; j < 14; j++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[j].Header.Caption = "";
                    for (int j = 16; j < 26; j++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[j].Header.Caption = "";
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    break;
                // Model 1 layout with ten _A columns (_A1 to _A10).
                case 1:
                    // Compared with model 0, the first blanked run is five positions longer (2 to
                    // 10), and the next two runs shift by the same five (13 to 18 and 21 to 30).
                    // That makes 9 + 6 + 10 = 25 headers, and band 0 needs at least 31 columns.
                    for (int k = 2; k < 11; k++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[k].Header.Caption = "";
                    for (int k = 13; k < 19; k++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[k].Header.Caption = "";
                    for (int k = 21; k < 31; k++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[k].Header.Caption = "";
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 35;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 90;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Width = 60;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Width = 20;
                    // _A6 to _A10 appear only in the layouts for models 1 and 2.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Width = 20;
                    // Here _MENU is set earlier in the list than in models 0 and 3; each width
                    // assignment is independent, so this ordering has no effect on the result.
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    break;
                // Model 2 layout with fifteen _A columns (_A1 to _A15).
                case 2:
                    // Each run moves five positions further than in model 1: 2 to 15, 18 to 23 and
                    // 26 to 35. That gives 14 + 6 + 10 = 30 blanked headers, and because index 35
                    // is touched, band 0 needs at least 36 columns.
                    for (int k = 2; k < 16; k++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[k].Header.Caption = "";
                    for (int k = 18; k < 24; k++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[k].Header.Caption = "";
                    for (int k = 26; k < 36; k++)
                        ultraGrid1.DisplayLayout.Bands[0].Columns[k].Header.Caption = "";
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
                    // _A11 to _A15 are sized only in this layout.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Width = 80;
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Width = 20;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Width = 20;
                    break;
            }
        }
        /// <summary>
        /// Builds the menu-type dropdown. When MyPers.isLorvivo is set, value 0 is left out, so a
        /// cell holding 0 has no matching item text in that case.
        /// </summary>
        private Infragistics.Win.ValueList GetMenu()
        {
            // A new list is built on every call, so its texts reflect the string table and flags
            // at the moment of the call.
            Infragistics.Win.ValueList r = new Infragistics.Win.ValueList();
            if (MyPers.isLorvivo)
            {
                // Both branches read entries 101 and 102 of group 9377 for values 1 and 2, so
                // those items show the same text whether or not value 0 is present.
                r.ValueListItems.Add(1, StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 101, true));
                r.ValueListItems.Add(2, StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 102, true));
            }
            else
            {
                // The entry number is the value plus 100: value 0 reads entry 100, value 2 reads
                // entry 102.
                r.ValueListItems.Add(0, StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 100, true));
                r.ValueListItems.Add(1, StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 101, true));
                r.ValueListItems.Add(2, StringheFunct.CercaStringa(9377, _datiglob.StringheGlobali, 102, true));
            }
            return r;
        }
        /// <summary>
        /// Builds the macro selector: value 0 plus one item per macro slot, for
        /// general.MAX_NUM_MACRO + 1 items in total.
        /// </summary>
        private Infragistics.Win.ValueList GetMacro()
        {
            Infragistics.Win.ValueList r = new Infragistics.Win.ValueList();
            // Value 0 takes its text from entry 0 of string group 9038, the same entry GetTimer
            // uses for its value 0.
            r.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            // ind is a byte, but ind + 1 is computed as an int, so every data value in this list
            // is an int, matching the literal 0 added above.
            for (byte ind = 0; ind < general.MAX_NUM_MACRO; ind++)
            {
                // Array slots are shifted up by one: macro[0] becomes value 1 and
                // macro[MAX_NUM_MACRO - 1] becomes value MAX_NUM_MACRO. Value 0 therefore never
                // coincides with a real macro.
                r.ValueListItems.Add(ind + 1, _ram.Descrizioni.macro[ind].descrizione);
            }
            return r;
        }
        /// <summary>
        /// Builds a two-item list with values 0 and 1.
        /// </summary>
        private Infragistics.Win.ValueList GetUDMMISE()
        {
            Infragistics.Win.ValueList r = new Infragistics.Win.ValueList();
            for (byte ind = 0; ind < 2; ind++)
            {
                // The text entry is 100 + ind in group 9307, so value 0 shows entry 100 and value
                // 1 shows entry 101, the same offset-by-100 rule GetMenu uses.
                r.ValueListItems.Add(ind, StringheFunct.CercaStringa(9307, _datiglob.StringheGlobali, 100 + ind, true));
            }
            return r;
        }
        /// <summary>
        /// Builds the timer selector in the same way GetMacro builds the macro one, with
        /// general.MAX_NUM_TIMERS + 1 items.
        /// </summary>
        private Infragistics.Win.ValueList GetTimer()
        {
            Infragistics.Win.ValueList r = new Infragistics.Win.ValueList();
            // Value 0 shares entry 0 of group 9038 with GetMacro, so both lists show the same text
            // for their zero item.
            r.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            for (byte ind = 0; ind < general.MAX_NUM_TIMERS; ind++)
            {
                // timers[ind] becomes value ind + 1: with three timers, for example, the values
                // are 0, 1, 2 and 3, and timers[2] is shown for value 3. The values are ints
                // because of the int promotion in ind + 1.
                r.ValueListItems.Add(ind + 1, _ram.Descrizioni.timers[ind].descrizione);
            }
            return r;
        }
        /// <summary>
        /// Builds a three-item list from group 9834, where value n shows entry 100 + n.
        /// </summary>
        private Infragistics.Win.ValueList GetTipoUtenti()
        {
            Infragistics.Win.ValueList r = new Infragistics.Win.ValueList();
            // The values are cast to byte, so this list stores boxed bytes rather than the int
            // values used by the other Get methods, and a DataValue read back from it is a byte.
            r.ValueListItems.Add((byte)0, StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, 100, true));
            r.ValueListItems.Add((byte)1, StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, 101, true));
            r.ValueListItems.Add((byte)2, StringheFunct.CercaStringa(9834, _datiglob.StringheGlobali, 102, true));
            return r;
        }
        #endregion
    }
}
