/*
 * Nested Infragistics draw filters for the riepilogo_generico form's UltraGrid, which replace
 * column header captions in band 0 with text drawn by DisegnaTestoOrizzontale. Each filter is
 * built with the global data (whose StringheGlobali table feeds StringheFunct.CercaStringa) and
 * the RAM structure (whose Descrizioni.telefono entries give per-item descriptions).
 * GetPhasesToFilter asks the grid for the BeforeDrawForeground phase on header and row-selector
 * elements. DrawElement then acts on headers only: it maps the column index to a text, clears the
 * column's Caption and paints the text itself. The Telefono and Eventi variants differ only in
 * which column indexes map to which lookups.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Talmenex.Linear;
using onvif.services;
using Infragistics.Win.UltraWinGrid;

using myLib;

using System.Net.NetworkInformation;


namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        private partial class HeaderDrawTelefono50 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Called by the grid for each phase requested by GetPhasesToFilter; returning true
            /// tells the grid this filter has drawn the foreground, so the grid skips its own
            /// drawing for that phase.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Row selectors are also requested by GetPhasesToFilter but end here with false,
                // so the grid draws them as usual.
                if (drawPhase != Infragistics.Win.DrawPhase.BeforeDrawForeground || !(drawParams.Element is HeaderUIElement))
                    return false;

                // The header element is mapped back to its UltraGridColumn; a header that yields
                // no column, such as a group header, gives null and is left to the grid.
                UltraGridColumn colonna = drawParams.Element.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                // Only the first band (Index 0) is handled; child bands keep their normal headers.
                if (colonna == null || colonna.Band.Index != 0)
                    return false;
                // Columns 0, 1 and 2 keep the grid's own caption and drawing.
                if (colonna.Index == 0 || colonna.Index == 1 || colonna.Index == 2)
                    return false;

                // Emptying Caption changes the column itself, not just this paint, so the text
                // from the grid layout is gone for any later reader of Header.Caption.
                colonna.Header.Caption = "";
                string testo = "";
                // Column index to lookup: 3→9734, 4→9818, 5→9029, 6→9030, 7→9031, 9 and 10→9804
                // with third argument 100 and 101. Column 8 and any index above 10 match no case,
                // leave testo empty and still return true, so their header shows no text.
                switch (colonna.Index)
                {
                    case 3: testo = StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true); break;
                    case 4: testo = StringheFunct.CercaStringa(9818, _datiglob.StringheGlobali, 0, true); break;
                    case 5: testo = StringheFunct.CercaStringa(9029, _datiglob.StringheGlobali, 0, true); break;
                    case 6: testo = StringheFunct.CercaStringa(9030, _datiglob.StringheGlobali, 0, true); break;
                    case 7: testo = StringheFunct.CercaStringa(9031, _datiglob.StringheGlobali, 0, true); break;
                    // Columns 9 and 10 pass the same first argument to CercaStringa and differ
                    // only in the third (100 against 101).
                    case 9: testo = StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 100, true); break;
                    case 10: testo = StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 101, true); break;
                }
                // The text is painted within the header's rectangle. StringheGlobali is passed by
                // ref, so any assignment DisegnaTestoOrizzontale makes to it writes back through
                // _datiglob.
                riepilogo_generico.DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                // True is returned even when testo is empty, so the grid never paints the cleared
                // caption itself for columns 3 and above.
                return true;
            }
        }
        /// <summary>
        /// Same scheme as HeaderDrawTelefono50 for a grid with one column fewer: the lookup with
        /// 9818 is absent, so the later headers sit one index lower.
        /// </summary>
        private class HeaderDrawTelefono40 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Source of StringheGlobali, the table every CercaStringa call and
            /// DisegnaTestoOrizzontale use here.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;

            /// <summary>
            /// Stores the references it is given; the filter reads them on each paint, so the
            /// strings shown follow the current contents of these objects.
            /// </summary>
            public HeaderDrawTelefono40(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }
            /// <summary>
            /// Only headers and row selectors get the foreground phase; any other element returns
            /// None and never reaches DrawElement.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement || drawParams.Element is RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                return Infragistics.Win.DrawPhase.None;
            }
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase != Infragistics.Win.DrawPhase.BeforeDrawForeground || !(drawParams.Element is HeaderUIElement))
                    return false;

                UltraGridColumn colonna = drawParams.Element.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                if (colonna == null || colonna.Band.Index != 0)
                    return false;
                // As in the other Telefono filters, the first three columns are left to the grid.
                if (colonna.Index == 0 || colonna.Index == 1 || colonna.Index == 2)
                    return false;

                colonna.Header.Caption = "";
                string testo = "";
                // Column index to lookup: 3→9734, 4→9029, 5→9030, 6→9031, 8 and 9→9804 with 100
                // and 101. Column 7 and indexes above 9 fall through with empty testo and get a
                // blank header.
                switch (colonna.Index)
                {
                    case 3: testo = StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true); break;
                    case 4: testo = StringheFunct.CercaStringa(9029, _datiglob.StringheGlobali, 0, true); break;
                    case 5: testo = StringheFunct.CercaStringa(9030, _datiglob.StringheGlobali, 0, true); break;
                    case 6: testo = StringheFunct.CercaStringa(9031, _datiglob.StringheGlobali, 0, true); break;
                    case 8: testo = StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 100, true); break;
                    case 9: testo = StringheFunct.CercaStringa(9804, _datiglob.StringheGlobali, 101, true); break;
                }
                // Draws the chosen text, or nothing visible when testo is empty, inside the header
                // rectangle.
                riepilogo_generico.DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                return true;
            }
        }
        /// <summary>
        /// Smallest Telefono variant: after the first three columns only indexes 3 to 6 get a text.
        /// </summary>
        private class HeaderDrawTelefono : Infragistics.Win.IUIElementDrawFilter
        {
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;

            public HeaderDrawTelefono(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement || drawParams.Element is RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                return Infragistics.Win.DrawPhase.None;
            }
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase != Infragistics.Win.DrawPhase.BeforeDrawForeground || !(drawParams.Element is HeaderUIElement))
                    return false;

                UltraGridColumn colonna = drawParams.Element.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                if (colonna == null || colonna.Band.Index != 0)
                    return false;
                if (colonna.Index == 0 || colonna.Index == 1 || colonna.Index == 2)
                    return false;

                colonna.Header.Caption = "";
                string testo = "";
                // Indexes 3→9734, 4→9029, 5→9030, 6→9031; any column from 7 on is cleared and
                // drawn with an empty string.
                switch (colonna.Index)
                {
                    case 3: testo = StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true); break;
                    case 4: testo = StringheFunct.CercaStringa(9029, _datiglob.StringheGlobali, 0, true); break;
                    case 5: testo = StringheFunct.CercaStringa(9030, _datiglob.StringheGlobali, 0, true); break;
                    case 6: testo = StringheFunct.CercaStringa(9031, _datiglob.StringheGlobali, 0, true); break;
                }
                // Reached for every band-0 header from column 3 on, including those whose testo
                // stayed empty.
                riepilogo_generico.DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                return true;
            }
        }
        /// <summary>
        /// Event grid with two blocks of 15 columns, each labelled from the telefono descriptions,
        /// followed by fixed columns labelled from StringheGlobali.
        /// </summary>
        private class HeaderDrawEventi40 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Gives StringheGlobali for the fixed columns from 31 on.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Holds Descrizioni.telefono, read for columns 1 to 30.
            /// </summary>
            private general.Tag_RAM_Globale _ram;

            public HeaderDrawEventi40(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement || drawParams.Element is RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                return Infragistics.Win.DrawPhase.None;
            }
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase != Infragistics.Win.DrawPhase.BeforeDrawForeground || !(drawParams.Element is HeaderUIElement))
                    return false;

                UltraGridColumn colonna = drawParams.Element.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                // Unlike the Telefono filters, only column 0 keeps the grid's drawing; from column
                // 1 on the header is replaced.
                if (colonna == null || colonna.Band.Index != 0 || colonna.Index == 0)
                    return false;

                colonna.Header.Caption = "";
                string testo = "";
                // The two blocks use the same descriptions: column 1 and column 16 both show
                // telefono[0]. Example: index 20 is in 16..30, so 20-16=4 and the header shows
                // telefono[4].descrizione. telefono must hold at least 15 entries for these
                // indexes.
                int indice = colonna.Index;
                if (indice >= 1 && indice <= 15)
                    testo = _ram.Descrizioni.telefono[indice - 1].descrizione;
                else if (indice >= 16 && indice <= 30)
                    testo = _ram.Descrizioni.telefono[indice - 16].descrizione;
                else
                {
                    // Fixed columns 31 to 53 map to string lookups in this order: 9153, 9154,
                    // 9156, 9157, 9158, 9161, 9162, 9163, 9155, then 9165 to 9172, then 9451,
                    // 9699, 9700, 9701, 9698.
                    switch (indice)
                    {
                        case 31: testo = StringheFunct.CercaStringa(9153, _datiglob.StringheGlobali, 0, true); break;
                        case 32: testo = StringheFunct.CercaStringa(9154, _datiglob.StringheGlobali, 0, true); break;
                        case 33: testo = StringheFunct.CercaStringa(9156, _datiglob.StringheGlobali, 0, true); break;
                        case 34: testo = StringheFunct.CercaStringa(9157, _datiglob.StringheGlobali, 0, true); break;
                        case 35: testo = StringheFunct.CercaStringa(9158, _datiglob.StringheGlobali, 0, true); break;
                        case 36: testo = StringheFunct.CercaStringa(9161, _datiglob.StringheGlobali, 0, true); break;
                        case 37: testo = StringheFunct.CercaStringa(9162, _datiglob.StringheGlobali, 0, true); break;
                        case 38: testo = StringheFunct.CercaStringa(9163, _datiglob.StringheGlobali, 0, true); break;
                        case 39: testo = StringheFunct.CercaStringa(9155, _datiglob.StringheGlobali, 0, true); break;
                        case 40: testo = StringheFunct.CercaStringa(9165, _datiglob.StringheGlobali, 0, true); break;
                        case 41: testo = StringheFunct.CercaStringa(9166, _datiglob.StringheGlobali, 0, true); break;
                        case 42: testo = StringheFunct.CercaStringa(9167, _datiglob.StringheGlobali, 0, true); break;
                        case 43: testo = StringheFunct.CercaStringa(9168, _datiglob.StringheGlobali, 0, true); break;
                        case 44: testo = StringheFunct.CercaStringa(9169, _datiglob.StringheGlobali, 0, true); break;
                        case 45: testo = StringheFunct.CercaStringa(9170, _datiglob.StringheGlobali, 0, true); break;
                        case 46: testo = StringheFunct.CercaStringa(9171, _datiglob.StringheGlobali, 0, true); break;
                        case 47: testo = StringheFunct.CercaStringa(9172, _datiglob.StringheGlobali, 0, true); break;
                        // Index 48 has no case, so that header and any above 53 are drawn with
                        // empty text.
                        case 49: testo = StringheFunct.CercaStringa(9451, _datiglob.StringheGlobali, 0, true); break;
                        case 50: testo = StringheFunct.CercaStringa(9699, _datiglob.StringheGlobali, 0, true); break;
                        case 51: testo = StringheFunct.CercaStringa(9700, _datiglob.StringheGlobali, 0, true); break;
                        case 52: testo = StringheFunct.CercaStringa(9701, _datiglob.StringheGlobali, 0, true); break;
                        case 53: testo = StringheFunct.CercaStringa(9698, _datiglob.StringheGlobali, 0, true); break;
                    }
                }
                riepilogo_generico.DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                return true;
            }
        }
        /// <summary>
        /// Twenty-column variant of HeaderDrawEventi40: two blocks of 10 described columns, then
        /// the same fixed lookups starting at 21 instead of 31.
        /// </summary>
        private class HeaderDrawEventi20 : Infragistics.Win.IUIElementDrawFilter
        {
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;

            public HeaderDrawEventi20(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement || drawParams.Element is RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                return Infragistics.Win.DrawPhase.None;
            }
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase != Infragistics.Win.DrawPhase.BeforeDrawForeground || !(drawParams.Element is HeaderUIElement))
                    return false;

                UltraGridColumn colonna = drawParams.Element.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                // Column 0 of band 0, and headers outside band 0, keep the grid's own drawing.
                if (colonna == null || colonna.Band.Index != 0 || colonna.Index == 0)
                    return false;

                colonna.Header.Caption = "";
                string testo = "";
                int indice = colonna.Index;
                // Example: index 14 lies in 11..20, so 14-11=3 and the header shows
                // telefono[3].descrizione, the same text as column 4. telefono needs at least 10
                // entries here.
                if (indice >= 1 && indice <= 10)
                    testo = _ram.Descrizioni.telefono[indice - 1].descrizione;
                else if (indice >= 11 && indice <= 20)
                    testo = _ram.Descrizioni.telefono[indice - 11].descrizione;
                else
                {
                    // Indexes 21 to 37 follow the same sequence of CercaStringa arguments as 31 to
                    // 47 in HeaderDrawEventi40, shifted down by ten.
                    switch (indice)
                    {
                        case 21: testo = StringheFunct.CercaStringa(9153, _datiglob.StringheGlobali, 0, true); break;
                        case 22: testo = StringheFunct.CercaStringa(9154, _datiglob.StringheGlobali, 0, true); break;
                        case 23: testo = StringheFunct.CercaStringa(9156, _datiglob.StringheGlobali, 0, true); break;
                        case 24: testo = StringheFunct.CercaStringa(9157, _datiglob.StringheGlobali, 0, true); break;
                        case 25: testo = StringheFunct.CercaStringa(9158, _datiglob.StringheGlobali, 0, true); break;
                        case 26: testo = StringheFunct.CercaStringa(9161, _datiglob.StringheGlobali, 0, true); break;
                        case 27: testo = StringheFunct.CercaStringa(9162, _datiglob.StringheGlobali, 0, true); break;
                        case 28: testo = StringheFunct.CercaStringa(9163, _datiglob.StringheGlobali, 0, true); break;
                        case 29: testo = StringheFunct.CercaStringa(9155, _datiglob.StringheGlobali, 0, true); break;
                        case 30: testo = StringheFunct.CercaStringa(9165, _datiglob.StringheGlobali, 0, true); break;
                        case 31: testo = StringheFunct.CercaStringa(9166, _datiglob.StringheGlobali, 0, true); break;
                        case 32: testo = StringheFunct.CercaStringa(9167, _datiglob.StringheGlobali, 0, true); break;
                        case 33: testo = StringheFunct.CercaStringa(9168, _datiglob.StringheGlobali, 0, true); break;
                        case 34: testo = StringheFunct.CercaStringa(9169, _datiglob.StringheGlobali, 0, true); break;
                        case 35: testo = StringheFunct.CercaStringa(9170, _datiglob.StringheGlobali, 0, true); break;
                        case 36: testo = StringheFunct.CercaStringa(9171, _datiglob.StringheGlobali, 0, true); break;
                        case 37: testo = StringheFunct.CercaStringa(9172, _datiglob.StringheGlobali, 0, true); break;
                        // Index 38 has no case and stays empty; 39 gets the lookup 9451, the same
                        // one column 49 gets in HeaderDrawEventi40.
                        case 39: testo = StringheFunct.CercaStringa(9451, _datiglob.StringheGlobali, 0, true); break;
                    }
                }
                riepilogo_generico.DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                return true;
            }
        }
        /// <summary>
        /// Same layout as HeaderDrawEventi20 but the fixed columns stop at 37, with no case for 38
        /// or 39.
        /// </summary>
        private class HeaderDrawEventi : Infragistics.Win.IUIElementDrawFilter
        {
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;

            public HeaderDrawEventi(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement || drawParams.Element is RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                return Infragistics.Win.DrawPhase.None;
            }
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase != Infragistics.Win.DrawPhase.BeforeDrawForeground || !(drawParams.Element is HeaderUIElement))
                    return false;

                UltraGridColumn colonna = drawParams.Element.GetContext(typeof(UltraGridColumn)) as UltraGridColumn;
                if (colonna == null || colonna.Band.Index != 0 || colonna.Index == 0)
                    return false;

                colonna.Header.Caption = "";
                string testo = "";
                int indice = colonna.Index;
                // Both ranges read telefono from index 0, so columns 1..10 and 11..20 carry the
                // same ten descriptions in the same order.
                if (indice >= 1 && indice <= 10)
                    testo = _ram.Descrizioni.telefono[indice - 1].descrizione;
                else if (indice >= 11 && indice <= 20)
                    testo = _ram.Descrizioni.telefono[indice - 11].descrizione;
                else
                {
                    // From index 38 on there is no case, so those headers get empty text and the
                    // cleared caption.
                    switch (indice)
                    {
                        case 21: testo = StringheFunct.CercaStringa(9153, _datiglob.StringheGlobali, 0, true); break;
                        case 22: testo = StringheFunct.CercaStringa(9154, _datiglob.StringheGlobali, 0, true); break;
                        case 23: testo = StringheFunct.CercaStringa(9156, _datiglob.StringheGlobali, 0, true); break;
                        case 24: testo = StringheFunct.CercaStringa(9157, _datiglob.StringheGlobali, 0, true); break;
                        case 25: testo = StringheFunct.CercaStringa(9158, _datiglob.StringheGlobali, 0, true); break;
                        case 26: testo = StringheFunct.CercaStringa(9161, _datiglob.StringheGlobali, 0, true); break;
                        case 27: testo = StringheFunct.CercaStringa(9162, _datiglob.StringheGlobali, 0, true); break;
                        case 28: testo = StringheFunct.CercaStringa(9163, _datiglob.StringheGlobali, 0, true); break;
                        case 29: testo = StringheFunct.CercaStringa(9155, _datiglob.StringheGlobali, 0, true); break;
                        case 30: testo = StringheFunct.CercaStringa(9165, _datiglob.StringheGlobali, 0, true); break;
                        case 31: testo = StringheFunct.CercaStringa(9166, _datiglob.StringheGlobali, 0, true); break;
                        case 32: testo = StringheFunct.CercaStringa(9167, _datiglob.StringheGlobali, 0, true); break;
                        case 33: testo = StringheFunct.CercaStringa(9168, _datiglob.StringheGlobali, 0, true); break;
                        case 34: testo = StringheFunct.CercaStringa(9169, _datiglob.StringheGlobali, 0, true); break;
                        case 35: testo = StringheFunct.CercaStringa(9170, _datiglob.StringheGlobali, 0, true); break;
                        case 36: testo = StringheFunct.CercaStringa(9171, _datiglob.StringheGlobali, 0, true); break;
                        case 37: testo = StringheFunct.CercaStringa(9172, _datiglob.StringheGlobali, 0, true); break;
                    }
                }
                // As in the other filters, true is returned for every band-0 header past column 0,
                // whether or not a text was found.
                riepilogo_generico.DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                return true;
            }
        }
        private partial class HeaderDrawZone10_20 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Same shared global data as the other filters, supplying StringheGlobali.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Extra value kept from the constructor alongside the shared data; the other filters
            /// in this file have no such field.
            /// </summary>
            private Int16 _tipo;

            /// <summary>
            /// Stores the two shared references and the tipo value as given, without checking them.
            /// </summary>
            public HeaderDrawZone10_20(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, Int16 tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }
            /// <summary>
            /// Requests the same BeforeDrawForeground phase for headers and row selectors as the
            /// other filters, and None for every other element.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement || drawParams.Element is RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawForeground;
                return Infragistics.Win.DrawPhase.None;
            }
        }
    }
}
