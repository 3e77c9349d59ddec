/*
 * Paints custom column headers for the summary form's UltraWinGrid. Each nested draw filter takes
 * over a column header, blanks the column's own caption and passes a replacement label to
 * DisegnaTestoOrizzontale. The label comes from one of two places, chosen by the column index: the
 * string table in the global data, looked up through myLib.StringheFunct.CercaStringa with a
 * numeric key and a second number, or an area description in the RAM snapshot. Each filter holds
 * the global data, the RAM snapshot and a _tipo code set when it is built, and _tipo picks one of
 * four column layouts that differ in how many area columns follow index 11. The grid first asks
 * GetPhasesToFilter which phases an element needs and then calls DrawElement in that phase;
 * returning true there replaces the grid's own header drawing, and returning false leaves it
 * untouched.
 */
using System;
using System.Windows.Forms;
using System.Net.NetworkInformation;

using Microsoft.Win32;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;
using FirebirdSql.Data.FirebirdClient;
using System.Resources;

using Talmenex.Display;


using DbManager;
using myLib;
using System.Xml.Serialization;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using Infragistics.Win.UltraWinChart;
using Talmenex.Linear;
using CrystalDecisions.Windows.Forms;
using System.Drawing.Printing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Centrale5.general;
using globaldef;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {

        #region CLASSI

        private partial class HeaderDrawZone10_20 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Returns true only when all of these hold: the element is a column header, the phase
            /// is the before-draw phase, _tipo is 0, 1, 2 or 3, and the column index is 4 or at
            /// least 6. In every other case it returns false and the grid paints the element
            /// itself. For a header it takes over, the label is picked by column index and drawn
            /// into the element's rectangle, and the column caption is left empty.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // The phase test and the element-type test are both needed, because the filter can
                // be asked about other phases and other element types. Anything that is not a
                // header in its before-draw phase falls through to the last return false, so the
                // grid's normal drawing runs for it.
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // GetContext with a type argument asks the header element for the
                    // UltraGridColumn behind it. A null result passes through the explicit cast,
                    // so a header with no column context reaches the null test below instead of
                    // throwing.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                    // A header with no column behind it is not custom drawn; the method returns
                    // false and the grid draws it normally.
                    if (col != null)
                    {
                        // _tipo is tested in the order 3, 0, 1, 2. Any other value reaches the
                        // final else and returns false, so with an unknown code no header in the
                        // grid gets a custom label.
                        if (this._tipo == 3)// HH
                        {
                            //zona: id di zona, descrizione, stato manomissioni
                            //bit: 0 manomissone,1 stato, 2 totaliz, 3 memo manom,
                            //4 totaliz memo, 5 reset memo, 6 tp ap.area-auto, 7 tp verif
                            if (col.Index > 3 && col.Index != 5)
                            {
                                // Reaching this point means col.Index is 4 or at least 6. Indices
                                // 0 to 3 and 5 fail the test above, so they keep their own caption
                                // and default drawing. testotmp starts empty, so an index with no
                                // case below (22 or more in this layout) is still claimed: its
                                // caption is cleared and an empty label is drawn.
                                string testotmp = "";
                                // The caption is cleared on the column object itself, so the
                                // change outlasts this paint. Any later reader of Header.Caption
                                // sees an empty string, and the only visible name of the column is
                                // the label passed to DisegnaTestoOrizzontale.
                                col.Header.Caption = "";
                                // Layout for _tipo 3. Indices 4 and 6 to 10 take fixed table
                                // strings. Indices 11 to 15 take the first five area descriptions.
                                // Indices 16 to 21 take key 9065 with second numbers 100, 101,
                                // 102, 103, 104 and then 107.
                                switch (col.Index)
                                {
                                    case 4://N.
                                        // Every table lookup here gets the same StringheGlobali
                                        // table from _datiglob, a key, a second number and a
                                        // trailing true, and that last argument is the same in
                                        // every call in this file. Index 4 is the only column that
                                        // uses key 9066, with second number 0.
                                        testotmp = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6://Tamp.
                                        // Indices 6, 8 and 10 use key 9334 with second numbers
                                        // 100, 101 and 102. Indices 7 and 9 use key 9336 with 100
                                        // and 101. So 6 and 7 share 100, and 8 and 9 share 101.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 7://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 9://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10://Tamp.
                                        // The label for index 10 is two lookups joined by one
                                        // space: key 9334 with 102, then key 9335 with 0. The
                                        // combined string goes to the drawing call as one label.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        // An area column reads aree at col.Index minus 11; for
                                        // example, index 13 reads aree[2]. This branch needs aree
                                        // to hold at least five entries, indexes 0 to 4, whenever
                                        // a header from 11 to 15 is painted. The description is
                                        // read at paint time and not stored in the filter.
                                        testotmp = this._ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testotmp = this._ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testotmp = this._ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testotmp = this._ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testotmp = this._ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16://anti man
                                        // From index 16 the second number rises with the index (16
                                        // gives 100, 20 gives 104), but index 21 jumps to 107. So
                                        // 105 and 106 are never requested in this layout.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 17:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 18:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 19:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 20:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 21:
                                        // Index 21 is the last case of this layout. Any higher
                                        // index keeps the empty testotmp set before the switch.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
                                        break;
                                }
                                // The label, the header's Graphics and the element's Rect go to
                                // DisegnaTestoOrizzontale. The string table is passed by ref, so
                                // anything that method assigns to the parameter is stored back
                                // into this filter's _datiglob.StringheGlobali.
                                DisegnaTestoOrizzontale(testotmp, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
                                // Returning true in BeforeDrawElement tells the grid this element
                                // is handled, which skips its default header drawing. With the
                                // caption already empty, the label drawn above is the only text
                                // the header gets.
                                return true;
                            }
                            else
                                return false;
                        }
                        else if (this._tipo == 0)// BENTEL
                        {
                            //zona: id di zona, descrizione, stato zona(bit: 0manomissone,1 stato,2 tamperamento,3 memo manomissione,4 tamp memorizzato,5 mem tamp)
                            //bit: 0 manomissone,1 stato, 2 tamperamento, 3 memo manom,
                            //4 tamp memorizzato, 5 reset memo, 6 tp ap.area-auto, 7 tp verif
                            if (col.Index > 3 && col.Index != 5)
                            {
                                // The column table for _tipo 0 is the same as for _tipo 3: fixed
                                // strings at 4 and 6 to 10, aree[0] to aree[4] at 11 to 15, and
                                // key 9065 at 16 to 21. Each branch has its own copy of the
                                // switch, so changing a column here does not change the _tipo 3
                                // headers.
                                string testotmp = "";
                                // The blanking runs before the switch, as in every branch. So even
                                // an index with no matching case ends up with no leftover caption.
                                col.Header.Caption = "";
                                // Example for this layout: col.Index 18 picks key 9065 with second
                                // number 102, and col.Index 14 picks aree[3].
                                switch (col.Index)
                                {
                                    case 4://N.
                                        // Index 4 is built the same way in all four layouts of
                                        // this class, with key 9066 and second number 0.
                                        testotmp = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 7://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 9://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10://Tamp.
                                        // Two lookups joined by a space, the same pair as in the
                                        // _tipo 3 branch: key 9334 with 102, then key 9335 with 0.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        // Index 11 is the first area column in every layout. Only
                                        // the number of area columns after it changes with _tipo.
                                        testotmp = this._ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testotmp = this._ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testotmp = this._ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testotmp = this._ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        // aree[4] is the last area read by this branch, so five
                                        // description entries are enough here.
                                        testotmp = this._ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16://anti man
                                        // The 9065 group starts at index 16, right after the fifth
                                        // area column. Its second numbers run 100 to 104 and then
                                        // 107, as in the _tipo 3 branch.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 17:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 18:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 19:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 20:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 21:
                                        // The last case of this layout; index 22 and above draw an
                                        // empty label.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
                                        break;
                                }
                                // Same drawing call as the other branches. The rectangle is the
                                // header element's own, so the label is bounded by the area the
                                // grid set aside for this header.
                                DisegnaTestoOrizzontale(testotmp, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
                                // The header is marked as handled, so the grid does not draw its
                                // default content over the custom label.
                                return true;
                            }
                            else
                                return false;
                        }
                        else if (this._tipo == 1)// SATEL
                        {
                            //zona: id di zona, descrizione, stato zona(bit: 0manomissone,1 stato,2 tamperamento,3 memo manomissione,4 tamp memorizzato,5 mem tamp)
                            //bit: 0 manomissone,1 stato, 2 tamperamento, 3 memo manom,
                            //4 tamp memorizzato, 5 reset memo, 6 tp ap.area-auto, 7 tp verif
                            if (col.Index > 3 && col.Index != 5)
                            {
                                // Layout for _tipo 1. The fixed columns 4 and 6 to 10 stay where
                                // they are, but there are ten area columns, 11 to 20. This pushes
                                // the 9065 group five places right, to 21 to 26.
                                string testotmp = "";
                                col.Header.Caption = "";
                                // Examples for this layout: col.Index 20 gives aree[9], col.Index
                                // 23 gives key 9065 with 102, and col.Index 27 or above gives an
                                // empty label.
                                switch (col.Index)
                                {
                                    case 4://N.
                                        // Key 9066 with 0, the same as the index-4 header in the
                                        // other layouts.
                                        testotmp = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 7://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 9://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10://Tamp.
                                        // Index 10 joins the same two lookups with a space here
                                        // too.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        // The mapping is still index minus 11, so index 11 reads
                                        // aree[0].
                                        testotmp = this._ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testotmp = this._ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testotmp = this._ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testotmp = this._ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testotmp = this._ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16:
                                        // Indices 16 to 20 read aree[5] to aree[9]. Under this
                                        // layout, aree must hold at least ten entries whenever
                                        // those headers are painted.
                                        testotmp = this._ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 17:
                                        testotmp = this._ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 18:
                                        testotmp = this._ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 19:
                                        // Index 19 reads aree[8], one below the last area entry
                                        // this branch uses.
                                        testotmp = this._ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 20:
                                        testotmp = this._ram.Descrizioni.aree[9].descrizione;
                                        break;

                                    // The 9065 group uses the same second numbers as the five-area
                                    // layouts (100 to 104, then 107), only shifted five columns
                                    // right. Here the second number is the index plus 79 up to
                                    // index 25, and 107 at index 26.
                                    case 21:// stato
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 22://anti man
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 23:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 24:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 25:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 26:
                                        // Index 26 is the last case. It uses 107, skipping 105 and
                                        // 106 just as the shorter layouts do.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
                                        break;
                                }
                                // Hands the label to the same drawing call used by every branch.
                                DisegnaTestoOrizzontale(testotmp, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
                                // The grid skips its own drawing of this header.
                                return true;
                            }
                            else
                                return false;
                        }
                        else if (this._tipo == 2)// EMBY
                        {
                            //zona: id di zona, descrizione, stato zona(bit: 0manomissone,1 stato,2 tamperamento,3 memo manomissione,4 tamp memorizzato,5 mem tamp)
                            //bit: 0 manomissone,1 stato, 2 tamperamento, 3 memo manom,
                            //4 tamp memorizzato, 5 reset memo, 6 tp ap.area-auto, 7 tp verif
                            if (col.Index > 3 && col.Index != 5)
                            {
                                // Layout for _tipo 2 has fifteen area columns, 11 to 25, reading
                                // aree[0] to aree[14]. That moves the 9065 group to 26 to 31.
                                string testotmp = "";
                                col.Header.Caption = "";
                                // Examples for this layout: col.Index 25 gives aree[14], col.Index
                                // 31 gives key 9065 with 107, and index 32 or above gives an empty
                                // label.
                                switch (col.Index)
                                {
                                    case 4://N.
                                        // The index-4 lookup is unchanged: key 9066, second number
                                        // 0.
                                        testotmp = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 7://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 9://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10://Tamp.
                                        // Same two-part label for index 10 as in the other
                                        // branches.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        // Index 11 reads aree[0], and the offset of 11 holds
                                        // across the whole area range of this branch.
                                        testotmp = this._ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testotmp = this._ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testotmp = this._ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testotmp = this._ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testotmp = this._ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16:
                                        testotmp = this._ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 17:
                                        testotmp = this._ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 18:
                                        testotmp = this._ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 19:
                                        testotmp = this._ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 20:
                                        testotmp = this._ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    case 21:
                                        // From index 21 this branch keeps reading areas where the
                                        // _tipo 1 branch switches to table strings. That is why
                                        // this layout needs aree to hold at least fifteen entries.
                                        testotmp = this._ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    case 22:
                                        testotmp = this._ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    case 23:
                                        testotmp = this._ram.Descrizioni.aree[12].descrizione;
                                        break;
                                    case 24:
                                        testotmp = this._ram.Descrizioni.aree[13].descrizione;
                                        break;
                                    case 25:
                                        // aree[14] is the highest area index read anywhere in this
                                        // class.
                                        testotmp = this._ram.Descrizioni.aree[14].descrizione;
                                        break;
                                    // The 9065 group starts at index 26, ten places after its
                                    // start in the five-area layouts. The second numbers are 100
                                    // to 104 and then 107, as elsewhere in this class.
                                    case 26:// stato
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 27://anti man
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 28:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 29:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 30:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 31:
                                        // The last case in this layout; 107 again follows 104
                                        // directly.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
                                        break;
                                }
                                // Same drawing call and by-ref string table as in the other
                                // branches.
                                DisegnaTestoOrizzontale(testotmp, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
                                // The header is marked as handled.
                                return true;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
        }

        /// <summary>
        /// The same draw-filter role as HeaderDrawZone10_20, with the same four _tipo layouts, the
        /// same fixed columns and the same area columns. The difference is the trailing 9065 group:
        /// it has twelve columns with second numbers 100 to 111 in order, instead of six columns
        /// that skip 105 and 106. Its inputs arrive through the constructor, and the grid learns
        /// which elements to route here from GetPhasesToFilter.
        /// </summary>
        private class HeaderDrawZone40 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Global data whose StringheGlobali table feeds every CercaStringa call and is passed
            /// by ref to DisegnaTestoOrizzontale. It starts at its type's default and is replaced
            /// in the constructor.
            /// </summary>
            private globaldef.globaldatatype _datiglob = default(globaldef.globaldatatype);
            /// <summary>
            /// RAM snapshot whose Descrizioni.aree entries supply the labels of the area columns.
            /// How many entries are needed depends on _tipo: five, ten or fifteen.
            /// </summary>
            private general.Tag_RAM_Globale _ram = default(general.Tag_RAM_Globale);
            /// <summary>
            /// Layout code. Only 0, 1, 2 and 3 produce custom headers; any other value leaves every
            /// header to the grid.
            /// </summary>
            private short _tipo;
            /// <summary>
            /// Stores the three arguments without checking them. A _tipo outside 0 to 3 is accepted
            /// and simply turns the custom drawing off.
            /// </summary>
            public HeaderDrawZone40(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                // Nothing is computed at construction time. Every lookup into the string table and
                // the area descriptions happens later, each time a header is painted.
                this._datiglob = DatiGlobali;
                this._ram = ram;
                this._tipo = tipo;
            }
            /// <summary>
            /// The grid calls this for each element to learn which drawing phases go to
            /// DrawElement. Headers and row selectors get BeforeDrawElement. Everything else gets
            /// None and never reaches DrawElement.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Row selectors are requested too, but DrawElement takes over only
                // HeaderUIElement. For a row selector it returns false and the grid draws it as
                // usual.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;
                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;
                else
                    return Infragistics.Win.DrawPhase.None;
            }
            /// <summary>
            /// The same decision as in HeaderDrawZone10_20. It returns true for a header in the
            /// before-draw phase whose column index is 4 or at least 6 under _tipo 0 to 3, and
            /// false otherwise. Only the table of trailing 9065 columns differs.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Row selectors also arrive here in BeforeDrawElement, because GetPhasesToFilter
                // asks for them. This element-type test is what keeps them out of the header
                // logic.
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // Gets the column behind the header. A null result is possible and is handled
                    // by the test that follows.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                    // A header with no column context returns false and keeps its default drawing.
                    if (col != null)
                    {
                        // Same order of layout tests as the other filter: 3, then 0, 1 and 2. Any
                        // other code returns false.
                        if (this._tipo == 3)// HH
                        {
                            //zona: id di zona, descrizione, stato manomissioni
                            //bit: 0 manomissone,1 stato, 2 totaliz, 3 memo manom,
                            //4 totaliz memo, 5 reset memo, 6 tp ap.area-auto, 7 tp verif
                            if (col.Index > 3 && col.Index != 5)
                            {
                                // Layout for _tipo 3 in this class. Indices 4 and 6 to 10 take
                                // fixed strings, 11 to 15 take aree[0] to aree[4], and 16 to 27
                                // take key 9065 with second numbers 100 to 111. Index 28 or above
                                // is still claimed but gets an empty label.
                                string testotmp = "";
                                // Clears the column's caption for good, as in every branch, so
                                // Header.Caption reads empty from now on.
                                col.Header.Caption = "";
                                // Example for this layout: col.Index 21 picks key 9065 with second
                                // number 105, and col.Index 12 picks aree[1].
                                switch (col.Index)
                                {
                                    case 4://N.
                                        // Key 9066 with second number 0, the same as the index-4
                                        // header in HeaderDrawZone10_20.
                                        testotmp = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 7://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 9://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10://Tamp.
                                        // Index 10 joins key 9334 with 102 and key 9335 with 0,
                                        // separated by a space.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        // Index minus 11 gives the aree slot, so this branch needs
                                        // at least five entries.
                                        testotmp = this._ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testotmp = this._ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testotmp = this._ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testotmp = this._ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testotmp = this._ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16://anti man
                                        // Throughout this group the second number equals the
                                        // column index plus 84. For example, 16 gives 100, 21
                                        // gives 105 and 27 gives 111.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 17:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 18:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 19:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 20:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 21:
                                        // 105 and 106 appear here at indices 21 and 22. Because of
                                        // them, 107 moves from index 21, where it sits in
                                        // HeaderDrawZone10_20, to index 23.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 22:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 23:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 24:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 25:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 109, true);
                                        break;
                                    case 26:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 110, true);
                                        break;
                                    case 27:
                                        // Index 27 is the last case of this layout.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 111, true);
                                        break;
                                }
                                // The label goes to the same drawing routine as in
                                // HeaderDrawZone10_20. The string table is again passed by ref
                                // from this filter's own _datiglob.
                                DisegnaTestoOrizzontale(testotmp, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
                                // Returning true replaces the grid's default header drawing.
                                return true;
                            }
                            else
                                return false;
                        }
                        else if (this._tipo == 0)// BENTEL
                        {
                            //zona: id di zona, descrizione, stato zona(bit: 0manomissone,1 stato,2 tamperamento,3 memo manomissione,4 tamp memorizzato,5 mem tamp)
                            //bit: 0 manomissone,1 stato, 2 tamperamento, 3 memo manom,
                            //4 tamp memorizzato, 5 reset memo, 6 tp ap.area-auto, 7 tp verif
                            if (col.Index > 3 && col.Index != 5)
                            {
                                // The column table for _tipo 0 is the same as for _tipo 3 in this
                                // class: fixed strings at 4 and 6 to 10, five area columns, and
                                // key 9065 at 16 to 27 with 100 to 111.
                                string testotmp = "";
                                // The caption is cleared before the lookup, so it stays empty even
                                // for indices the switch does not list.
                                col.Header.Caption = "";
                                // Example for this layout: col.Index 25 gives key 9065 with 109,
                                // and col.Index 15 gives aree[4].
                                switch (col.Index)
                                {
                                    case 4://N.
                                        testotmp = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 7://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 9://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        // Area headers read aree at index minus 11, so indices 11
                                        // to 15 need five entries.
                                        testotmp = this._ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testotmp = this._ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testotmp = this._ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testotmp = this._ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testotmp = this._ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16://anti man
                                        // The second number is the index plus 84 here as well. For
                                        // example, 16 gives 100 and 27 gives 111.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 17:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 18:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 19:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 20:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 21:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 22:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 23:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 24:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 25:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 109, true);
                                        break;
                                    case 26:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 110, true);
                                        break;
                                    case 27:
                                        // The last case for this layout; index 28 and up draw an
                                        // empty label.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 111, true);
                                        break;
                                }
                                // Same drawing call as the other branches.
                                DisegnaTestoOrizzontale(testotmp, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
                                // The grid skips its own drawing of this header.
                                return true;
                            }
                            else
                                return false;
                        }
                        else if (this._tipo == 1)// SATEL
                        {
                            //zona: id di zona, descrizione, stato zona(bit: 0manomissone,1 stato,2 tamperamento,3 memo manomissione,4 tamp memorizzato,5 mem tamp)
                            //bit: 0 manomissone,1 stato, 2 tamperamento, 3 memo manom,
                            //4 tamp memorizzato, 5 reset memo, 6 tp ap.area-auto, 7 tp verif
                            if (col.Index > 3 && col.Index != 5)
                            {
                                // Layout for _tipo 1 in this class. There are ten area columns, 11
                                // to 20, so the twelve-column 9065 group sits at 21 to 32.
                                string testotmp = "";
                                col.Header.Caption = "";
                                // Examples for this layout: col.Index 20 gives aree[9], col.Index
                                // 26 gives key 9065 with 105, and col.Index 33 or above gives an
                                // empty label.
                                switch (col.Index)
                                {
                                    case 4://N.
                                        testotmp = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 7://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 9://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10://Tamp.
                                        // Same two-part label for index 10.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        testotmp = this._ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testotmp = this._ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testotmp = this._ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testotmp = this._ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testotmp = this._ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16:
                                        // Indices 16 to 20 read aree[5] to aree[9], so at least
                                        // ten area entries are needed under this layout.
                                        testotmp = this._ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 17:
                                        testotmp = this._ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 18:
                                        testotmp = this._ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 19:
                                        testotmp = this._ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 20:
                                        testotmp = this._ram.Descrizioni.aree[9].descrizione;
                                        break;

                                    // Here the second number is the column index plus 79. For
                                    // example, 21 gives 100, 26 gives 105 and 32 gives 111.
                                    case 21:// stato
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 22://anti man
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 23:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 24:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 25:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 26:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 27:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 28:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 29:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 30:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 109, true);
                                        break;
                                    case 31:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 110, true);
                                        break;
                                    case 32:
                                        // Index 32 is the last case of this layout.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 111, true);
                                        break;
                                }
                                // Same drawing call as the other branches.
                                DisegnaTestoOrizzontale(testotmp, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
                                // The header is marked as handled.
                                return true;
                            }
                            else
                                return false;
                        }
                        else if (this._tipo == 2)// EMBY
                        {
                            //zona: id di zona, descrizione, stato zona(bit: 0manomissone,1 stato,2 tamperamento,3 memo manomissione,4 tamp memorizzato,5 mem tamp)
                            //bit: 0 manomissone,1 stato, 2 tamperamento, 3 memo manom,
                            //4 tamp memorizzato, 5 reset memo, 6 tp ap.area-auto, 7 tp verif
                            if (col.Index > 3 && col.Index != 5)
                            {
                                // Layout for _tipo 2 in this class. There are fifteen area
                                // columns, 11 to 25, reading aree[0] to aree[14], which puts the
                                // 9065 group at 26 to 37.
                                string testotmp = "";
                                col.Header.Caption = "";
                                // Examples for this layout: col.Index 25 gives aree[14], col.Index
                                // 30 gives key 9065 with 104, and col.Index 37 gives 111.
                                switch (col.Index)
                                {
                                    case 4://N.
                                        // The index-4 header keeps key 9066 with second number 0
                                        // in every layout.
                                        testotmp = myLib.StringheFunct.CercaStringa(9066, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 7://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 8://Tamp.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 9://men
                                        testotmp = myLib.StringheFunct.CercaStringa(9336, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 10://Tamp.
                                        // The index-10 label joins the same two lookups as in the
                                        // other branches.
                                        testotmp = myLib.StringheFunct.CercaStringa(9334, this._datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, this._datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 11:
                                        testotmp = this._ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 12:
                                        testotmp = this._ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 13:
                                        testotmp = this._ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 14:
                                        testotmp = this._ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 15:
                                        testotmp = this._ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 16:
                                        testotmp = this._ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 17:
                                        testotmp = this._ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 18:
                                        testotmp = this._ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 19:
                                        testotmp = this._ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 20:
                                        testotmp = this._ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    case 21:
                                        // From index 21 on, this layout still reads areas, so aree
                                        // needs at least fifteen entries whenever these headers
                                        // are painted.
                                        testotmp = this._ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    case 22:
                                        testotmp = this._ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    case 23:
                                        testotmp = this._ram.Descrizioni.aree[12].descrizione;
                                        break;
                                    case 24:
                                        testotmp = this._ram.Descrizioni.aree[13].descrizione;
                                        break;
                                    case 25:
                                        testotmp = this._ram.Descrizioni.aree[14].descrizione;
                                        break;
                                    case 26:// stato
                                        // Here the second number is the column index plus 74. For
                                        // example, 26 gives 100, 31 gives 105 and 37 gives 111.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 27://anti man
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 28:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 29:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 30:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 31:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 32:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 33:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 34:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 35:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 109, true);
                                        break;
                                    case 36:
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 110, true);
                                        break;
                                    case 37:
                                        // Index 37 is the highest case in this file; under this
                                        // layout, index 38 and above get an empty label.
                                        testotmp = myLib.StringheFunct.CercaStringa(9065, this._datiglob.StringheGlobali, 111, true);
                                        break;
                                }
                                // Same drawing call as in the other branches.
                                DisegnaTestoOrizzontale(testotmp, drawParams.Graphics, ref this._datiglob.StringheGlobali, drawParams.Element.Rect);
                                // Returning true ends the grid's own drawing of this header.
                                return true;
                            }
                            else
                                return false;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
        }

        private partial class HeaderDrawZone30 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Global data kept for header labelling, the same as in HeaderDrawZone40. It starts at
            /// its type's default and is replaced by the constructor.
            /// </summary>
            private globaldef.globaldatatype _datiglob = default(globaldef.globaldatatype);
            /// <summary>
            /// RAM snapshot holding the area descriptions, as in the other filters.
            /// </summary>
            private general.Tag_RAM_Globale _ram = default(general.Tag_RAM_Globale);
            /// <summary>
            /// Layout code. It takes the same values as in HeaderDrawZone40.
            /// </summary>
            private short _tipo;
            /// <summary>
            /// Takes the same three arguments as HeaderDrawZone40's constructor and stores them
            /// without any checks.
            /// </summary>
            public HeaderDrawZone30(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                // Stores the arguments as they are; nothing is read from them at construction.
                this._datiglob = DatiGlobali;
                this._ram = ram;
                this._tipo = tipo;
            }
        }

        #endregion

    }
}
