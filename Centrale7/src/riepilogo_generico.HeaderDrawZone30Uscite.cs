/*
 * Paints custom column-header text for the Infragistics grids of the riepilogo_generico form
 * through three nested IUIElementDrawFilter classes. The grid asks GetPhasesToFilter which
 * elements to intercept, then calls DrawElement in the BeforeDrawForeground phase. DrawElement
 * finds the UltraGridColumn behind a header, empties its stored caption and chooses text from the
 * column index. That text comes either from myLib.StringheFunct.CercaStringa over
 * _datiglob.StringheGlobali or from _ram.Descrizioni.aree, and is painted over the header
 * rectangle through DisegnaTestoOrizzontale. In HeaderDrawZone30 the column layout depends on
 * _tipo, while the two Uscite filters share one fixed layout for band 0 and receive their data
 * through their constructors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinGrid;
using System.Drawing.Drawing2D;


using FirebirdSql.Data.FirebirdClient;
using System.Runtime.Remoting.Contexts;

namespace Centrale7
{
	/// <summary>
	/// Riepilogo
	/// </summary>
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
        #region Classi Interne

        private partial class HeaderDrawZone30 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Metodo di Disegno per i titoli di colonna
            /// </summary>
            #region public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Only the BeforeDrawForeground phase is handled; every other phase falls to the
                // final return false, so the grid draws that phase in its usual way.
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawForeground)
                {
                    // Only column headers are repainted; any other element passed in returns false
                    // and keeps default drawing.
                    if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    {
                        // GetContext looks up the UltraGridColumn that owns this header; a header
                        // with no column in its context gives null and is left to the grid.
                        Infragistics.Win.UltraWinGrid.UltraGridColumn columns = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                        if (columns != null)
                        {
                            // Each handled branch sets this to an empty string before its switch,
                            // so a column index with no matching case still draws an empty caption
                            // rather than failing to compile or reading an unassigned value.
                            string _caption;

                            // _tipo chooses one of four caption layouts. Values 3 and 0 use the
                            // same mapping case for case; 1 and 2 widen the block of area columns
                            // from five to ten and fifteen. Any other _tipo value returns false
                            // for every header, so all columns show their own captions.
                            if (_tipo == 3)
                            {
                                // Columns 0 to 3 and column 5 are not repainted: they return false
                                // and keep both their stored caption and default drawing. For
                                // example index 5 returns false, while index 4 and index 6 enter
                                // the switch.
                                if (columns.Index > 3 && columns.Index != 5)
                                {
                                    _caption = "";
                                    // The column's stored caption is emptied, so the visible text
                                    // comes only from the call below. The change stays on the
                                    // column after this draw, so later reads of Header.Caption for
                                    // a repainted column give an empty string.
                                    columns.Header.Caption = "";
                                    // Layout for this _tipo: 4 and 6 to 10 are fixed lookups, 11
                                    // to 15 are the first five area descriptions, and 16 to 25 are
                                    // ten lookups of string 9065 with the third argument from 100
                                    // to 109. An index above 25 matches no case and draws an empty
                                    // caption while still returning true.
                                    switch (columns.Index)
                                    {
                                        case 4:
                                            // Column 4 is the only fixed lookup here whose third
                                            // argument is 0.
                                            _caption = myLib.StringheFunct.CercaStringa(9066, _datiglob.StringheGlobali, 0);
                                            break;
                                        case 6:
                                            // Columns 6 to 9 come in pairs: 6 and 7 look up 9334
                                            // and 9336 with 100, then 8 and 9 look up the same two
                                            // numbers with 101.
                                            _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100);
                                            break;
                                        case 7:
                                            _caption = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100);
                                            break;
                                        case 8:
                                            _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101);
                                            break;
                                        case 9:
                                            _caption = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101);
                                            break;
                                        case 10:
                                            // Column 10 joins two lookups with a single space:
                                            // 9334 with 102 first, then 9335 with 0.
                                            _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0) ;
                                            break;
                                        case 11:
                                            // Column n in the range 11 to 15 reads aree[n - 11],
                                            // so this layout needs at least five entries in
                                            // _ram.Descrizioni.aree; fewer would throw when those
                                            // headers draw.
                                            _caption = _ram.Descrizioni.aree[0].descrizione;
                                            break;
                                        case 12:
                                            _caption = _ram.Descrizioni.aree[1].descrizione;
                                            break;
                                        case 13:
                                            _caption = _ram.Descrizioni.aree[2].descrizione;
                                            break;
                                        case 14:
                                            _caption = _ram.Descrizioni.aree[3].descrizione;
                                            break;
                                        case 15:
                                            _caption = _ram.Descrizioni.aree[4].descrizione;
                                            break;
                                        case 16:
                                            // In this block the third argument is the column index
                                            // plus 84: column 16 gives 100 and column 25 gives
                                            // 109.
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100);
                                            break;
                                        case 17:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101);
                                            break;
                                        case 18:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102);
                                            break;
                                        case 19:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103);
                                            break;
                                        case 20:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104);
                                            break;
                                        case 21:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105);
                                            break;
                                        case 22:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106);
                                            break;
                                        case 23:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107);
                                            break;
                                        case 24:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108);
                                            break;
                                        case 25:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109);
                                            break;
                                    }
                                    // The chosen caption, the element's Graphics and its Rect are
                                    // handed to DisegnaTestoOrizzontale, and StringheGlobali is
                                    // passed by ref, so that method receives the field itself
                                    // rather than a copy of its value.
                                    DisegnaTestoOrizzontale(_caption, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                    // Returning true tells the grid the foreground of this header
                                    // has been handled, so its default caption drawing is skipped
                                    // and only the text painted above appears.
                                    return true;
                                }
                                else
                                {
                                    // Excluded columns (0 to 3 and 5) keep the grid's normal
                                    // header drawing.
                                    return false;
                                }
                            }
                            else
                                if (_tipo == 0)
                                {
                                    // _tipo 0 uses exactly the same exclusions and mapping as
                                    // _tipo 3: five area columns at 11 to 15, then ten 9065
                                    // lookups at 16 to 25.
                                    if (columns.Index > 3 && columns.Index != 5)
                                    {
                                        _caption = "";
                                        // The stored caption is emptied here as well, and it stays
                                        // empty on the column after drawing.
                                        columns.Header.Caption = "";
                                        switch (columns.Index)
                                        {
                                            case 4:
                                            _caption = myLib.StringheFunct.CercaStringa(9066, _datiglob.StringheGlobali, 0);
                                            break;
                                        case 6:
                                            _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100);
                                            break;
                                        case 7:
                                            _caption = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100);
                                            break;
                                        case 8:
                                            _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101);
                                            break;
                                        case 9:
                                            _caption = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101);
                                            break;
                                        case 10:
                                            // Column 10 again joins the 9334/102 and 9335/0
                                            // lookups with a space.
                                            _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0);
                                            break;
                                        case 11:
                                            // Columns 11 to 15 read aree[0] to aree[4]; at least
                                            // five area entries are required.
                                            _caption = _ram.Descrizioni.aree[0].descrizione;
                                            break;
                                        case 12:
                                            _caption = _ram.Descrizioni.aree[1].descrizione;
                                            break;
                                        case 13:
                                            _caption = _ram.Descrizioni.aree[2].descrizione;
                                            break;
                                        case 14:
                                            _caption = _ram.Descrizioni.aree[3].descrizione;
                                            break;
                                        case 15:
                                            _caption = _ram.Descrizioni.aree[4].descrizione;
                                            break;
                                        case 16:
                                            // Third argument equals column index plus 84, so
                                            // column 20 gives 104.
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100);
                                            break;
                                        case 17:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101);
                                            break;
                                        case 18:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102);
                                            break;
                                        case 19:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103);
                                            break;
                                        case 20:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104);
                                            break;
                                        case 21:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105);
                                            break;
                                        case 22:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106);
                                            break;
                                        case 23:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107);
                                            break;
                                        case 24:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108);
                                            break;
                                        case 25:
                                            _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109);
                                            break;
                                        }
                                        // The header's Graphics and bounds are handed to
                                        // DisegnaTestoOrizzontale with the chosen text.
                                        DisegnaTestoOrizzontale(_caption, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                        // True suppresses the grid's own foreground drawing for
                                        // this header.
                                        return true;
                                    }
                                    else
                                    {
                                        // Columns 0 to 3 and 5 are drawn normally.
                                        return false;
                                    }
                                }
                                else
                                    if (_tipo == 1)
                                    {
                                        // _tipo 1 keeps the same fixed columns 4 and 6 to 10, but
                                        // the area block grows to ten columns (11 to 20) and the
                                        // ten 9065 lookups shift to columns 21 to 30.
                                        if (columns.Index > 3 && columns.Index != 5)
                                        {
                                            _caption = "";
                                            // Emptied so that only the painted text shows; the
                                            // empty caption remains on the column.
                                            columns.Header.Caption = "";
                                            // An index above 30 matches no case and draws an empty
                                            // caption, returning true.
                                            switch (columns.Index)
                                            {
                                                case 4:
                                                    _caption = myLib.StringheFunct.CercaStringa(9066, _datiglob.StringheGlobali, 0);
                                                    break;
                                                case 6:
                                                    _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100);
                                                    break;
                                                case 7:
                                                    _caption = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100);
                                                    break;
                                                case 8:
                                                    _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101);
                                                    break;
                                                case 9:
                                                    _caption = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101);
                                                    break;
                                                case 10:
                                                    // Column 10 is the same two-part caption joined by a
                                                    // space.
                                                    _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0);
                                                    break;
                                                case 11:
                                                    // Column n from 11 to 20 reads aree[n - 11], so this
                                                    // layout needs at least ten area entries; column 20
                                                    // reads aree[9].
                                                    _caption = _ram.Descrizioni.aree[0].descrizione;
                                                    break;
                                                case 12:
                                                    _caption = _ram.Descrizioni.aree[1].descrizione;
                                                    break;
                                                case 13:
                                                    _caption = _ram.Descrizioni.aree[2].descrizione;
                                                    break;
                                                case 14:
                                                    _caption = _ram.Descrizioni.aree[3].descrizione;
                                                    break;
                                                case 15:
                                                    _caption = _ram.Descrizioni.aree[4].descrizione;
                                                    break;
                                                case 16:
                                                    _caption = _ram.Descrizioni.aree[5].descrizione;
                                                    break;
                                                case 17:
                                                    _caption = _ram.Descrizioni.aree[6].descrizione;
                                                    break;
                                                case 18:
                                                    _caption = _ram.Descrizioni.aree[7].descrizione;
                                                    break;
                                                case 19:
                                                    _caption = _ram.Descrizioni.aree[8].descrizione;
                                                    break;
                                                case 20:
                                                    _caption = _ram.Descrizioni.aree[9].descrizione;
                                                    break;
                                                case 21:
                                                    // Here the third argument is the column index plus
                                                    // 79: column 21 gives 100, column 25 gives 104 and
                                                    // column 30 gives 109.
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100);
                                                    break;
                                                case 22:
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101);
                                                    break;
                                                case 23:
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102);
                                                    break;
                                                case 24:
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103);
                                                    break;
                                                case 25:
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104);
                                                    break;
                                                case 26:
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105);
                                                    break;
                                                case 27:
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106);
                                                    break;
                                                case 28:
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107);
                                                    break;
                                                case 29:
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108);
                                                    break;
                                                case 30:
                                                    _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109);
                                                    break;
                                            }
                                            // Draws the chosen text inside the header rectangle.
                                            DisegnaTestoOrizzontale(_caption, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                            // True keeps the grid from drawing its own caption
                                            // over the text painted above.
                                            return true;
                                        }
                                        else
                                        {
                                            // Columns 0 to 3 and 5 keep default header drawing in
                                            // this layout too.
                                            return false;
                                        }
                                    }
                                    else
                                        if (_tipo == 2)
                                        {
                                            // _tipo 2 has the widest layout: fifteen area columns
                                            // at 11 to 25, followed by the ten 9065 lookups at 26
                                            // to 35.
                                            if (columns.Index > 3 && columns.Index != 5)
                                            {
                                                _caption = "";
                                                // The stored caption is cleared before painting, as
                                                // in the other layouts.
                                                columns.Header.Caption = "";
                                                // An index above 35 matches no case; it draws an
                                                // empty caption and returns true.
                                                switch (columns.Index)
                                                {
                                                    case 4:
                                                        _caption = myLib.StringheFunct.CercaStringa(9066, _datiglob.StringheGlobali, 0);
                                                        break;
                                                    case 6:
                                                        _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100);
                                                        break;
                                                    case 7:
                                                        _caption = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100);
                                                        break;
                                                    case 8:
                                                        _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101);
                                                        break;
                                                    case 9:
                                                        _caption = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101);
                                                        break;
                                                    case 10:
                                                        // Column 10: two lookups joined by one space,
                                                        // identical in all four layouts.
                                                        _caption = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0);
                                                        break;
                                                    case 11:
                                                        // Column n from 11 to 25 reads aree[n - 11]; column
                                                        // 25 reads aree[14], so at least fifteen area
                                                        // entries are needed when _tipo is 2.
                                                        _caption = _ram.Descrizioni.aree[0].descrizione;
                                                        break;
                                                    case 12:
                                                        _caption = _ram.Descrizioni.aree[1].descrizione;
                                                        break;
                                                    case 13:
                                                        _caption = _ram.Descrizioni.aree[2].descrizione;
                                                        break;
                                                    case 14:
                                                        _caption = _ram.Descrizioni.aree[3].descrizione;
                                                        break;
                                                    case 15:
                                                        _caption = _ram.Descrizioni.aree[4].descrizione;
                                                        break;
                                                    case 16:
                                                        _caption = _ram.Descrizioni.aree[5].descrizione;
                                                        break;
                                                    case 17:
                                                        _caption = _ram.Descrizioni.aree[6].descrizione;
                                                        break;
                                                    case 18:
                                                        _caption = _ram.Descrizioni.aree[7].descrizione;
                                                        break;
                                                    case 19:
                                                        _caption = _ram.Descrizioni.aree[8].descrizione;
                                                        break;
                                                    case 20:
                                                        _caption = _ram.Descrizioni.aree[9].descrizione;
                                                        break;
                                                    case 21:
                                                        _caption = _ram.Descrizioni.aree[10].descrizione;
                                                        break;
                                                    case 22:
                                                        _caption = _ram.Descrizioni.aree[11].descrizione;
                                                        break;
                                                    case 23:
                                                        _caption = _ram.Descrizioni.aree[12].descrizione;
                                                        break;
                                                    case 24:
                                                        _caption = _ram.Descrizioni.aree[13].descrizione;
                                                        break;
                                                    case 25:
                                                        _caption = _ram.Descrizioni.aree[14].descrizione;
                                                        break;
                                                    case 26:
                                                        // The third argument is the column index plus 74:
                                                        // column 26 gives 100, column 31 gives 105 and
                                                        // column 35 gives 109.
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100);
                                                        break;
                                                    case 27:
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101);
                                                        break;
                                                    case 28:
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102);
                                                        break;
                                                    case 29:
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103);
                                                        break;
                                                    case 30:
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104);
                                                        break;
                                                    case 31:
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105);
                                                        break;
                                                    case 32:
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106);
                                                        break;
                                                    case 33:
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107);
                                                        break;
                                                    case 34:
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108);
                                                        break;
                                                    case 35:
                                                        _caption = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109);
                                                        break;
                                                }
                                                // Paints the chosen caption over the header's
                                                // bounds.
                                                DisegnaTestoOrizzontale(_caption, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                                // Returning true replaces the default header
                                                // foreground with the painted text.
                                                return true;
                                            }
                                            else
                                            {
                                                // Columns 0 to 3 and 5 fall back to the grid's own
                                                // drawing.
                                                return false;
                                            }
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
            #endregion

        }

        #endregion


        #region Metodi per gli Header

        /// <summary>
        /// Draw filter with a fixed caption layout for band 0 that does not depend on any _tipo
        /// value; the data it reads is supplied through its constructor.
        /// </summary>
        private class HeaderDrawUscite40 : Infragistics.Win.IUIElementDrawFilter
        {

            /// <summary>
            /// Holds the StringheGlobali collection that DrawElement searches with CercaStringa and
            /// passes by ref to DisegnaTestoOrizzontale.
            /// </summary>
            globaldef.globaldatatype _datiglob;
            general.Tag_RAM_Globale _ram;

            /// <summary>
            /// Stores both arguments in the fields read by DrawElement.
            /// </summary>
            public HeaderDrawUscite40(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }

            #region public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)

            /// <summary>
            /// Called by the grid for each element to decide whether, and in which phase,
            /// DrawElement should be consulted.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {

                // Column headers are intercepted before their foreground is drawn.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    // Returning DrawPhase.BeforeDrawForeground will result in the DrawElement
                    // method being called before each HeaderUIElement is drawn.
                    //
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                else
                    if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                        return Infragistics.Win.DrawPhase.BeforeDrawForeground;

                // Returning DrawPhase.None will result in the element being drawn normally
                // (i.e. the filter will not affect it).
                //
                return Infragistics.Win.DrawPhase.None;
            }
            #endregion

            #region public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            /// <summary>
            /// Replaces header captions of band 0 columns 2 and above with looked-up text; every
            /// other case returns false so the grid draws normally.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Only the BeforeDrawForeground phase requested above is handled.
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawForeground)
                {
                    // Row selector elements are also routed here by GetPhasesToFilter, but they
                    // fail this test and reach the final return false, so they are drawn normally.
                    if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    {
                        // Finds the column that owns this header, or null when the header has
                        // none.
                        Infragistics.Win.UltraWinGrid.UltraGridColumn columns = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                        // Headers without a column skip all changes and return false.
                        if (columns != null)
                        {
                            // Only band 0 is repainted; headers of child bands return false and
                            // keep their own captions.
                            if (columns.Band.Index == 0)
                            {
                                // Columns 0 and 1 skip this block and reach the final return
                                // false, keeping their stored captions and default drawing.
                                if (columns.Index != 0 && columns.Index != 1)
                                {
                                    // The stored caption is emptied before painting and remains
                                    // empty on the column afterwards.
                                    columns.Header.Caption = "";
                                    string _caption = "";
                                    // Column 2 looks up 9313 with 0, column 3 looks up 9325 with
                                    // 102, and columns 4 to 9 look up 9312. A band 0 column index
                                    // of 10 or more matches no case and draws an empty caption
                                    // while still returning true.
                                    switch (columns.Index)
                                    {
                                        case 2:
                                            _caption = myLib.StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0);
                                            break;
                                        case 3:
                                            _caption = myLib.StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 102);
                                            break;
                                        case 4:
                                            // Columns 4, 5 and 6 use 9312 with the third argument
                                            // rising from 100 to 102.
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 100);
                                            break;
                                        case 5:
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 101);
                                            break;
                                        case 6:
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 102);
                                            break;
                                        case 7:
                                            // Columns 7 to 9 run the third argument downwards:
                                            // column 7 gives 107, column 8 gives 106 and column 9
                                            // gives 105.
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 107);
                                            break;
                                        case 8:
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 106);
                                            break;
                                        case 9:
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105);
                                            break;
                                    }
                                    // Paints the chosen caption over the header rectangle through
                                    // DisegnaTestoOrizzontale.
                                    DisegnaTestoOrizzontale(_caption, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                    // True tells the grid the header foreground is done, so the
                                    // default caption is not drawn.
                                    return true;
                                }
                            }
                            else
                            {
                                // Headers outside band 0 keep the grid's normal drawing.
                                return false;
                            }
                        }
                        else
                            return false;
                    }
                }
                // Reached by other phases, by non-header elements such as row selectors, and by
                // columns 0 and 1 of band 0; all of them are drawn normally.
                return false;
            }
            #endregion

        }

        /// <summary>
        /// Draw filter whose fields, phase selection and caption mapping match HeaderDrawUscite40
        /// line for line; the data it reads is supplied through its constructor.
        /// </summary>
        private class HeaderDrawUscite : Infragistics.Win.IUIElementDrawFilter
        {
            globaldef.globaldatatype _datiglob;
            general.Tag_RAM_Globale _ram;

            /// <summary>
            /// Stores both arguments in the fields read by DrawElement.
            /// </summary>
            public HeaderDrawUscite(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }

            #region public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)

            /// <summary>
            /// Asks for the BeforeDrawForeground phase on column headers and row selectors, and for
            /// no phase on any other element.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {

                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    // Returning DrawPhase.BeforeDrawForeground will result in the DrawElement
                    // method being called before each HeaderUIElement is drawn.
                    //
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                else
                    if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                        return Infragistics.Win.DrawPhase.BeforeDrawForeground;

                // Returning DrawPhase.None will result in the element being drawn normally
                // (i.e. the filter will not affect it).
                //
                return Infragistics.Win.DrawPhase.None;
            }
            #endregion

            #region public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            /// <summary>
            /// Same behaviour as the DrawElement of HeaderDrawUscite40: band 0 columns 2 and above
            /// get looked-up captions, everything else is drawn normally.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawForeground)
                {
                    // Row selectors are routed here by GetPhasesToFilter but fail this test, so
                    // they reach the final return false.
                    if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    {
                        Infragistics.Win.UltraWinGrid.UltraGridColumn columns = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                        if (columns != null)
                        {
                            // Only band 0 headers are changed; any other band returns false.
                            if (columns.Band.Index == 0)
                            {
                                // Columns 0 and 1 keep their stored captions and fall through to
                                // the final return false.
                                if (columns.Index != 0 && columns.Index != 1)
                                {
                                    // Emptied before painting; the cleared caption stays on the
                                    // column.
                                    columns.Header.Caption = "";
                                    string _caption = "";
                                    // Column 2 looks up 9313 with 0 and column 3 looks up 9325
                                    // with 102. Columns 4 to 6 look up 9312 with 100 to 102, and
                                    // columns 7 to 9 look up 9312 with 107, 106 and 105 in that
                                    // order. Higher indexes draw an empty caption.
                                    switch (columns.Index)
                                    {
                                        case 2:
                                            _caption = myLib.StringheFunct.CercaStringa(9313, _datiglob.StringheGlobali, 0);
                                            break;
                                        case 3:
                                            _caption = myLib.StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 102);
                                            break;
                                        case 4:
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 100);
                                            break;
                                        case 5:
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 101);
                                            break;
                                        case 6:
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 102);
                                            break;
                                        case 7:
                                            // The third argument falls as the column index rises
                                            // here: column 7 gives 107 and column 9 gives 105.
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 107);
                                            break;
                                        case 8:
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 106);
                                            break;
                                        case 9:
                                            _caption = myLib.StringheFunct.CercaStringa(9312, _datiglob.StringheGlobali, 105);
                                            break;
                                    }
                                    // Paints the caption inside the header's bounds with the
                                    // element's Graphics.
                                    DisegnaTestoOrizzontale(_caption, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                    // True suppresses the grid's default caption drawing for this
                                    // header.
                                    return true;
                                }
                            }
                            else
                            {
                                // Headers of bands other than 0 are drawn by the grid as usual.
                                return false;
                            }
                        }
                        else
                            return false;
                    }
                }
                // Any phase other than BeforeDrawForeground, any non-header element, and columns 0
                // and 1 of band 0 end here and keep default drawing.
                return false;
            }
            #endregion

        }

        #endregion

    }
}
