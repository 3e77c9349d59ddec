using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using CrystalDecisions.Shared;

# region Using directives

using SETTING = Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System.Linq;
using DbManager;

# endregion //Using directives

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        partial class HeaderDrawCodici30 : IUIElementDrawFilter
        {
            /// <summary>
            /// ATTENZIONE PER AGGIUNGERE UNA RIGA CAMBIARE l'indice della prima riga se e solo se la prima riga viene eliminata
            /// </summary>
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // The text drawn here goes on top of what the grid has already painted for the
                // element. Any other phase skips straight to the final return false, so the grid's
                // normal drawing for that phase is left untouched.
                if (drawPhase == DrawPhase.AfterDrawElement)
                {
                    // A non-header element returns false at once. The cast and column lookup below
                    // therefore only ever run for header elements.
                    if (drawParams.Element is HeaderUIElement)
                    {
                        // GetContext walks the element's context for the UltraGridColumn it
                        // belongs to. A header with no column context yields null and is left to
                        // the grid, since there is no index to choose a caption by.
                        UltraGridColumn column = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));

                        // Columns 0 and 1 are never relabelled for any type. Each type also leaves
                        // one gap column to the grid: 13 for types 0 and 3, 18 for type 1 and 23
                        // for type 2. A _tipo outside 0 to 3 fails all four clauses, so its
                        // headers are also left to the grid. For example, _tipo 2 with column 24
                        // passes and is drawn with code 9058 and index 100, while _tipo 2 with
                        // column 23 falls through to return false.
                        if (column != null)
                        {
                            // Only band 0 is relabelled. Headers of child bands fall through to
                            // the final return false and keep the grid's own drawing.
                            if (column.Band.Index == 0)
                                if (!(column.Index == 0 || column.Index == 1) &&
                                    ((_tipo == 3 && (!(column.Index == 13))) ||
                                    (_tipo == 0 && (!(column.Index == 13))) ||
                                    (_tipo == 1 && (!(column.Index == 18))) ||
                                    (_tipo == 2 && (!(column.Index == 23))))
                                    )
                                {


                                    // Clearing the stored caption keeps the grid from painting its
                                    // own text on later repaints, so only the horizontal text
                                    // drawn below shows. The caption stays empty after this, so
                                    // code that reads it later gets an empty string.
                                    column.Header.Caption = "";
                                    // Starts empty so that a column index with no case, or a _tipo
                                    // outside 0 to 3, draws a blank header instead of a stale
                                    // caption.
                                    string intestazione = "";
                                    // The column index picks the caption. For columns 2 to 6 the
                                    // area index is the column index minus 2 for every type, e.g.
                                    // column 4 shows aree[2]. From column 7 on, each type has its
                                    // own layout.
                                    switch (column.Index)
                                    {
                                        // Columns 2 to 6 need at least five entries in aree for
                                        // every panel type.
                                        case 2:
                                            // Column 2 is the first relabelled column and shows
                                            // the first area name, aree[0].
                                            intestazione = _ram.Descrizioni.aree[0].descrizione;
                                            break;
                                        case 3:
                                            intestazione = _ram.Descrizioni.aree[1].descrizione;
                                            break;
                                        case 4:
                                            intestazione = _ram.Descrizioni.aree[2].descrizione;
                                            break;
                                        case 5:
                                            intestazione = _ram.Descrizioni.aree[3].descrizione;
                                            break;
                                        case 6:
                                            // Column 6 is the last column where all types read an
                                            // area name. Types 0 and 3 therefore have exactly five
                                            // area columns, 2 to 6.
                                            intestazione = _ram.Descrizioni.aree[4].descrizione;
                                            break;
                                        // Types 0 and 3 always share the same caption for every
                                        // column. From here they switch to localized strings,
                                        // while types 1 and 2 keep reading area names.
                                        case 7:
                                            // The tests for 3 and 0 are separate ifs, not an else
                                            // chain. Since _tipo holds a single value, at most one
                                            // of the four branches sets the caption. The last two
                                            // arguments, 0 and true, are the same for all six
                                            // codes in the localized run; only the first argument
                                            // changes.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); ;
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); ;
                                            // Types 1 and 2 go on with the column-minus-2 rule,
                                            // e.g. column 7 shows aree[5]. Type 1 stops at aree[9]
                                            // in column 11, so it needs at least ten areas.
                                            if (_tipo == 1)
                                                intestazione = _ram.Descrizioni.aree[5].descrizione;
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[5].descrizione;
                                            // After the break, intestazione holds whatever the
                                            // single matching branch assigned, or the empty
                                            // starting value if none matched.
                                            break;
                                        case 8:
                                            // Column 8 holds the second code of the six-code run
                                            // for types 0 and 3. Type 1 places the same code at
                                            // column 13, and type 2 places it at column 18.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                            if (_tipo == 1)
                                                intestazione = _ram.Descrizioni.aree[6].descrizione;
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[6].descrizione;
                                            break;
                                        case 9:
                                            // The third code in the run is 9378, which breaks the
                                            // numeric order of its neighbours. The columns depend
                                            // on this order, so keep it when editing any type's
                                            // run.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                            if (_tipo == 1)
                                                intestazione = _ram.Descrizioni.aree[7].descrizione;
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[7].descrizione;
                                            break;
                                        case 10:
                                            // Column 10 shows the fourth code, 9051, for types 0
                                            // and 3. Type 1 shows the same code at column 15 and
                                            // type 2 at column 20.
                                            if (_tipo == 3) intestazione = intestazione = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                            if (_tipo == 0) intestazione = intestazione = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                            if (_tipo == 1)
                                                intestazione = _ram.Descrizioni.aree[8].descrizione;
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[8].descrizione;
                                            break;
                                        case 11:
                                            // Column 11 shows the fifth code, 9052, for types 0
                                            // and 3.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                            // Column 11 is the last area column for type 1, so
                                            // type 1 has ten area columns, 2 to 11.
                                            if (_tipo == 1)
                                                intestazione = _ram.Descrizioni.aree[9].descrizione;
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[9].descrizione;
                                            break;
                                        case 12:
                                            // From column 12, type 1 moves to the same
                                            // localized-string sequence that types 0 and 3 started
                                            // at column 7, five columns later: 9047, 9048, 9378,
                                            // 9051, 9052, 9043.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                            // Column 12 shows the sixth and last localized code
                                            // for types 0 and 3. Their next column, 13, is the gap
                                            // left to the grid.
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                            // Type 2 goes on with area names up to column 16,
                                            // which shows aree[14], so it needs at least fifteen
                                            // areas.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[10].descrizione;
                                            break;
                                        case 13:
                                            // For types 0 and 3 this caption is empty. Column 13
                                            // is also the column the condition above leaves alone
                                            // for these types.
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            // For type 1, column 13 shows the second code, 9048,
                                            // one column after its first code, 9047, at column 12.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[11].descrizione;
                                            break;
                                        case 14:
                                            // The third argument of CercaStringa changes here from
                                            // 0 to 100 and upward, while the code stays 9058. One
                                            // code thus yields a series of captions: 100 to 110,
                                            // then 114 and 115, in the order the columns use them.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                            // Column 14 starts the thirteen-caption run for types
                                            // 0 and 3, right after their gap column. Type 1 starts
                                            // the same run at column 19 and type 2 at column 24,
                                            // each also one column after its own gap.
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                            // For type 1, column 14 shows the third code, 9378,
                                            // keeping the order used by types 0 and 3 at column 9.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[12].descrizione;
                                            break;
                                        case 15:
                                            // Column 15 is the second entry of the run, with index
                                            // 101. Type 1 shows the same caption at column 20 and
                                            // type 2 at column 25.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[13].descrizione;
                                            break;
                                        case 16:
                                            // The index grows by one per column up to 108 at
                                            // column 22. Column n therefore uses index 100 + (n -
                                            // 14) for types 0 and 3, e.g. column 16 uses 102.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                            // Column 16 shows the fifth code, 9052, for type 1.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = _ram.Descrizioni.aree[14].descrizione;
                                            break;
                                        case 17:
                                            // Column 17 for types 0 and 3 uses index 103, which is
                                            // 100 + (17 - 14).
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                            // Type 2 reaches the localized sequence at column 17,
                                            // ten columns after types 0 and 3, e.g. column 17
                                            // shows code 9047 for type 2, like column 7 for types
                                            // 0 and 3.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                            break;
                                        case 18:
                                            // Column 18 for types 0 and 3 uses index 104, the
                                            // fifth entry of the run.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                            // Type 1 gets an empty caption here, at the column the
                                            // condition above leaves alone for it.
                                            if (_tipo == 1)
                                                intestazione = "";
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                            break;
                                        case 19:
                                            // Type 1 starts its run here with index 100, so its
                                            // column n uses 100 + (n - 19) through column 27. For
                                            // example, column 19 uses 100.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                            break;
                                        case 20:
                                            // Column 20 for types 0 and 3 uses index 106.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                            // Column 20 for type 1 uses index 101, five columns
                                            // after types 0 and 3 reach the same caption at column
                                            // 15.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                            break;
                                        case 21:
                                            // Column 21 for types 0 and 3 uses index 107.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                            break;
                                        case 22:
                                            // Column 22 for types 0 and 3 uses index 108, the
                                            // ninth entry and the last one that follows the
                                            // plus-one step.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                            // Column 22 for type 1 uses index 103, which is 100 +
                                            // (22 - 19).
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                            break;
                                        case 23:
                                            // Index 114 comes before 109 in every type's sequence.
                                            // Keep this order if columns are added or moved,
                                            // because each type places the same run of captions at
                                            // its own offset.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                            // Column 23 for types 0 and 3 shows index 114, the
                                            // tenth entry of the run.
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                            // For type 2, column 23 is the gap column that the
                                            // condition above leaves to the grid.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = "";
                                            break;
                                        case 24:
                                            // Column 24 for types 0 and 3 uses index 109, the
                                            // eleventh entry.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                            // Column 24 for type 1 uses index 105, which is 100 +
                                            // (24 - 19).
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                            break;
                                        case 25:
                                            // Column 25 for types 0 and 3 uses index 110, the
                                            // twelfth entry.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                            break;
                                        case 26:
                                            // Column 26 for types 0 and 3 uses index 115, the
                                            // thirteenth and last entry of their run.
                                            if (_tipo == 3) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                            if (_tipo == 0) intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                            // Column 26 for type 1 uses index 107.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                            break;
                                        case 27:
                                            // Types 0 and 3 end their captions at column 26.
                                            // Higher columns show blank headers for them.
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            // Column 27 for type 1 uses index 108, the last entry
                                            // that follows the plus-one step for this type.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                            break;
                                        case 28:
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            // Type 1 reaches index 114 at column 28, five columns
                                            // after types 0 and 3 reach it at column 23.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                            break;
                                        case 29:
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            // Column 29 for type 1 uses index 109, the eleventh
                                            // entry.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                            break;
                                        case 30:
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            // Column 30 for type 1 uses index 110, the twelfth
                                            // entry.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                            break;
                                        case 31:
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            // Column 31 for type 1 uses index 115, the last entry
                                            // of its run.
                                            if (_tipo == 1)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                            break;
                                        // Column 32 is blank for types 0, 1 and 3. Only type 2
                                        // still reads a caption here.
                                        case 32:
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            // Type 1 ends its captions at column 31. Higher
                                            // columns show blank headers for it.
                                            if (_tipo == 1)
                                                intestazione = "";
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                            break;
                                        case 33:
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            if (_tipo == 1)
                                                intestazione = "";
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                            break;
                                        case 34:
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            if (_tipo == 1)
                                                intestazione = "";
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                            break;
                                        case 35:
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            if (_tipo == 1)
                                                intestazione = "";
                                            else
                                            if (_tipo == 2)
                                                intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                            break;
                                        // Column 36 is the last one with a case. Type 2 uses every
                                        // column up to here, and higher indexes draw an empty
                                        // string.
                                        case 36:
                                            if (_tipo == 3) intestazione = "";
                                            if (_tipo == 0) intestazione = "";
                                            // Only type 2 gets a caption at column 36: index 115,
                                            // the last entry of its run.
                                            if (_tipo == 1)
                                                intestazione = "";
                                            else
                                            if (_tipo == 2)
                                                intestazione = intestazione = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                            break;
                                    }

                                    // Draws the text horizontally inside the header rectangle,
                                    // after the grid has painted the element background.
                                    DisegnaTestoOrizzontale(intestazione, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                    // Returning true reports the element as drawn by this filter.
                                    return true;
                                }
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                // Reached for every phase other than AfterDrawElement and for every header the
                // checks above skip. Returning false lets the grid go on with its default drawing.
                return false;
            }
        }

        partial class HeaderDrawCodici40 : IUIElementDrawFilter
        {
            /// <summary>
            /// Stored as passed to the constructor with no null check, so a null argument is kept
            /// and only shows up where the field is read.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Like _datiglob, taken as passed, without any check.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// The constructor does no range check, so any Int16 value is accepted and kept.
            /// </summary>
            private Int16 _tipo;

            /// <summary>
            /// Keeps references to the global data and the RAM state, not snapshots. Captions read
            /// through them reflect their contents at draw time, not at construction.
            /// </summary>
            public HeaderDrawCodici40(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, Int16 tipo)
            {
                // The constructor only copies its arguments into the fields. Building the filter
                // does nothing to any grid until it is set as a draw filter.
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// The grid asks this for each element before painting. Only headers and row selectors
            /// are passed on to this filter's DrawElement, and only after the element has drawn
            /// itself, so custom text goes over the default look.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                // This test looks at neither band nor column, so every header in every band is
                // passed on. Any narrowing by band or column has to happen when the element is
                // drawn.
                if (drawParams.Element is HeaderUIElement)
                    return DrawPhase.AfterDrawElement;

                // Row selectors are filtered too, which sets this filter apart from the one above,
                // which handles headers only.
                if (drawParams.Element is RowSelectorUIElement)
                    return DrawPhase.AfterDrawElement;

                // Every other element gets DrawPhase.None, so the filter is never called for cells
                // or other parts of the grid.
                return DrawPhase.None;
            }
        }
        
    }
}
