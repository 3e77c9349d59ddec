/*
 * Paints custom column headers for Infragistics UltraWinGrid grids on the riepilogo_generico form,
 * using nested classes that implement IUIElementDrawFilter. Each filter's GetPhasesToFilter asks
 * the grid to call DrawElement before it draws header and row-selector elements. In
 * HeaderDrawAree, HeaderDrawTimers and HeaderDrawCodici10_20, DrawElement acts only on band-0
 * headers: it blanks the column's caption, picks a label by column index, paints it with
 * DisegnaTestoOrizzontale and returns true so the grid skips its own header painting. Labels come
 * from the global string table through CercaStringa, or from the area descriptions in the
 * Tag_RAM_Globale object. HeaderDrawAree varies its labels with the client's firmware prefix,
 * HeaderDrawTimers with column-index ranges, and HeaderDrawCodici10_20 with a layout number given
 * to its constructor. Every value the filters read through their stored references is read at each
 * paint, not at construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using System.Timers;
using Infragistics.Win.UltraWinTree;
using System.Media;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Draw filter whose band-0 header labels depend on the client's firmware. The first three
        /// characters of the firmware string decide which columns are custom painted and which
        /// label each one gets.
        /// </summary>
        class HeaderDrawAree : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Source of the StringheGlobali table that CercaStringa searches and that is passed by
            /// reference to DisegnaTestoOrizzontale.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Client record whose Firmware string is read on every header paint. Only its first
            /// three characters matter, so it must be non-null and at least three characters long
            /// whenever a band-0 header other than column 0 is painted, or Substring throws.
            /// </summary>
            private globaldef.globaldatatype.DatiAnagrafici _cliente;
            /// <summary>
            /// Only stores the arguments. Nothing is validated or read until the grid calls
            /// DrawElement.
            /// </summary>
            public HeaderDrawAree(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici cliente)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _cliente = cliente;
            }

            #region IUIElementDrawFilter Members

            /// <summary>
            /// Requests a BeforeDrawElement callback for column headers and row selectors and
            /// DrawPhase.None for everything else, so cells and other elements never reach
            /// DrawElement.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;

                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;
                else
                    return Infragistics.Win.DrawPhase.None;
            }

            /// <summary>
            /// Custom paints a header only when it belongs to a band-0 column that the firmware
            /// test below selects. Every other case returns false, including the row selectors
            /// requested above, so the grid draws those elements normally. Returning true in the
            /// BeforeDrawElement phase tells the grid the element is already drawn, and its default
            /// painting is skipped.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawElement &&
                   drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // GetContext yields null when the header element has no column behind it, and
                    // such headers fall through to default drawing.
                    UltraGridColumn column = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    if (column != null)
                    {

                        // Only the top-level band is relabelled; headers of child bands keep their
                        // captions.
                        if (column.Band.Index == 0)
                        {
                            // Column 0 keeps its default header, and it is tested first, so the
                            // firmware is not read for it. For other columns: with prefix 1.0 the
                            // chained test is true only for column 8; with 2.0, 2.1, 3.0, 4.0,
                            // 5.0, 5.1 or 6.0 it is true only for column 9; with any other prefix
                            // every term holds, so all headers keep default drawing. Example: with
                            // prefix 2.1, column 7 makes the 2.1 term false, so the group is false
                            // and column 7 is custom painted. Column 9 passes every term and is
                            // left to the grid.
                            if (!(
                                (column.Index == 0)
                                || ((column.Index == 8 || _cliente.Firmware.Substring(0, 3) != "1.0")
                                && (column.Index == 9 || _cliente.Firmware.Substring(0, 3) != "2.0")
                                && (column.Index == 9 || _cliente.Firmware.Substring(0, 3) != "2.1")
                                && (column.Index == 9 || _cliente.Firmware.Substring(0, 3) != "3.0")
                                && (column.Index == 9 || _cliente.Firmware.Substring(0, 3) != "4.0")
                                && (column.Index == 9 || _cliente.Firmware.Substring(0, 3) != "5.0")
                                && (column.Index == 9 || _cliente.Firmware.Substring(0, 3) != "5.1")
                                && (column.Index == 9 || _cliente.Firmware.Substring(0, 3) != "6.0"))))
                            {
                                // Changes the column's Header.Caption property itself, so the
                                // blank caption stays on the layout after this paint.
                                column.Header.Caption = "";

                                // Columns above 10 match no case below, so they are painted with
                                // this empty label and show a blank header.
                                string stringa = "";
                                // Labels shift with firmware. Under 1.0, column 7 shows the 9008
                                // and 9324 pair, column 8 keeps its default header, column 9 shows
                                // 9012 and column 10 is blank. Under the other listed prefixes,
                                // column 7 shows 9467, column 8 the 9008 and 9324 pair, column 9
                                // keeps its default header and column 10 shows 9012.
                                switch (column.Index)
                                {
                                    case 1:
                                        // Each label is a CercaStringa lookup by numeric key in
                                        // the global table. The second number is 0 for most labels
                                        // and 100, 101 or 103 for a few, and the trailing true is
                                        // passed the same way in every call.
                                        stringa = myLib.StringheFunct.CercaStringa(9006, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 2:
                                        stringa = myLib.StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 3:
                                        stringa = myLib.StringheFunct.CercaStringa(9007, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 4:
                                        stringa = myLib.StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 5:
                                        // Two lookups joined by a space form a two-part label. The
                                        // same 9324 suffix is appended in columns 7 and 8.
                                        stringa = myLib.StringheFunct.CercaStringa(9010, _datiglob.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9324, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6:
                                        stringa = myLib.StringheFunct.CercaStringa(9366, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 7:
                                        // Example: firmware "1.0" gives column 7 the 9008 plus
                                        // 9324 pair, while firmware "2.1" gives it 9467.
                                        if (_cliente.Firmware.Substring(0, 3) == "1.0")
                                            stringa = myLib.StringheFunct.CercaStringa(9008, _datiglob.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9324, _datiglob.StringheGlobali, 0, true);
                                        else
                                            stringa = myLib.StringheFunct.CercaStringa(9467, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 8:
                                        // With a 1.0 prefix the condition above already sends
                                        // column 8 to default drawing. So here column 8 is painted
                                        // only for the other listed prefixes, with the pair that
                                        // column 7 carries under 1.0.
                                        if (_cliente.Firmware.Substring(0, 3) == "1.0")
                                            stringa = myLib.StringheFunct.CercaStringa(9373, _datiglob.StringheGlobali, 103, true);
                                        else
                                            stringa = myLib.StringheFunct.CercaStringa(9008, _datiglob.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9324, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 9:
                                        // Under 1.0, column 9 shows 9012. Under the other listed
                                        // prefixes it keeps its default header, because the
                                        // condition above excludes it.
                                        if (_cliente.Firmware.Substring(0, 3) == "1.0")
                                            stringa = myLib.StringheFunct.CercaStringa(9012, _datiglob.StringheGlobali, 0, true);
                                        else
                                            stringa = myLib.StringheFunct.CercaStringa(9373, _datiglob.StringheGlobali, 103, true);
                                        break;

                                    case 10:
                                        // Column 10 carries a label only for firmware other than
                                        // 1.0; under 1.0 it is painted blank.
                                        if (_cliente.Firmware.Substring(0, 3) == "1.0")
                                            stringa = "";
                                        else
                                            stringa = myLib.StringheFunct.CercaStringa(9012, _datiglob.StringheGlobali, 0, true);
                                        break;
                                }
                                // DisegnaTestoOrizzontale is called without an instance, so it is
                                // a static member of the enclosing form. The header rectangle
                                // bounds the text. The string table goes by ref, so the callee can
                                // replace the StringheGlobali field of _datiglob.
                                DisegnaTestoOrizzontale(stringa, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // Skips the grid's own header painting, so only the text drawn
                                // above appears.
                                return true;
                            }
                            else
                            {
                                // Column 0 and the column the firmware test excludes are drawn by
                                // the grid with their own captions.
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                // Reached for row selectors, which GetPhasesToFilter requests, and for any phase
                // other than BeforeDrawElement. These elements are drawn normally.
                return false;
            }

            #endregion
        }

        /// <summary>
        /// Draw filter that labels band-0 headers by index range: columns 1 to 14 alternate between
        /// two labels and columns 15 to 24 between two others. Nothing depends on firmware or
        /// layout.
        /// </summary>
        class HeaderDrawTimers : Infragistics.Win.IUIElementDrawFilter
        {

            /// <summary>
            /// Supplies the string table read by CercaStringa and passed on to
            /// DisegnaTestoOrizzontale.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Stores the two references. Nothing is read until painting.
            /// </summary>
            public HeaderDrawTimers(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }

            #region IUIElementDrawFilter Members

            /// <summary>
            /// Requests a BeforeDrawElement call for headers and row selectors and none for other
            /// elements.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;

                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;
                else
                    return Infragistics.Win.DrawPhase.None;
            }

            /// <summary>
            /// Every band-0 header except column 0 is custom painted here and returns true. Column
            /// 0, other bands, headers with no column context and row selectors return false and
            /// are drawn by the grid.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawElement &&
                   drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // A null context means the header has no column behind it, and it is left to
                    // the grid.
                    UltraGridColumn column = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    if (column != null)
                    {
                        if (column.Band.Index == 0)
                        {
                            // Column 0 is the only band-0 header that keeps its grid-drawn
                            // caption.
                            if (column.Index != 0)
                            {
                                // Blanks the Header.Caption property itself, so the change lasts
                                // beyond this paint.
                                column.Header.Caption = "";

                                string stringa = "";
                                // Odd columns 1 to 13 take 9021 and even columns 2 to 14 take
                                // 9022. Odd columns 15 to 23 take 9023 and even columns 16 to 24
                                // take 9024. Example: column 6 gets 9022 and column 17 gets 9023.
                                // Column 25 or higher matches no case and is painted with an empty
                                // label.
                                switch (column.Index)
                                {
                                    case 1:
                                    case 3:
                                    case 5:
                                    case 7:
                                    case 9:
                                    case 11:
                                    case 13:
                                        stringa = myLib.StringheFunct.CercaStringa(9021, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 2:
                                    case 4:
                                    case 6:
                                    case 8:
                                    case 10:
                                    case 12:
                                    case 14:
                                        stringa = myLib.StringheFunct.CercaStringa(9022, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 15:
                                    case 17:
                                    case 19:
                                    case 21:
                                    case 23:
                                        stringa = myLib.StringheFunct.CercaStringa(9023, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 16:
                                    case 18:
                                    case 20:
                                    case 22:
                                    case 24:
                                        stringa = myLib.StringheFunct.CercaStringa(9024, _datiglob.StringheGlobali, 0, true);
                                        break;
                                }

                                // Draws the chosen label inside the header rectangle; the label is
                                // empty for columns above 24.
                                DisegnaTestoOrizzontale(stringa, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // True makes the grid skip its default header painting.
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }

            #endregion
        }

        /// <summary>
        /// Draw filter whose band-0 header layout is picked by _tipo. After two untouched columns,
        /// a run of area descriptions is followed by a shared block of string-table labels. The
        /// area run is 5 long for _tipo 0 or 3, 10 for _tipo 1 and 15 for _tipo 2, so the shared
        /// block moves five columns right per step.
        /// </summary>
        class HeaderDrawCodici10_20 : Infragistics.Win.IUIElementDrawFilter
        {


            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Source of the area descriptions in Descrizioni.aree that fill the first labelled
            /// columns.
            /// </summary>
            private general.Tag_RAM_Globale _ram;

            /// <summary>
            /// Layout selector read on every paint. Only 0, 1, 2 and 3 select columns for custom
            /// painting, and 0 and 3 produce identical labels. Any other value leaves every header
            /// to the grid.
            /// </summary>
            private short _tipo;
            /// <summary>
            /// Stores the references and the layout number; nothing is checked here.
            /// </summary>
            public HeaderDrawCodici10_20(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            #region IUIElementDrawFilter Members

            /// <summary>
            /// Requests a BeforeDrawElement call for headers and row selectors only.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;

                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;
                else
                    return Infragistics.Win.DrawPhase.None;
            }

            /// <summary>
            /// Custom paints band-0 headers except columns 0 and 1 and one further column per
            /// layout, and returns true for them. All other elements, including row selectors,
            /// return false.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawElement &&
                   drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // Headers without a column context skip the custom path.
                    UltraGridColumn column = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    if (column != null)
                    { //nascondo intestazioni codici
                        // Only band 0 is relabelled; child bands keep their captions.
                        if (column.Band.Index == 0)
                        {
                            // The column left to the grid depends on the layout: 13 for _tipo 0 or
                            // 3, 18 for _tipo 1 and 23 for _tipo 2. In each layout this is the
                            // slot right after the 9043 label. Example: with _tipo 1, column 18
                            // makes every alternative false, so it is drawn normally, while column
                            // 17 satisfies the _tipo 1 term and is custom painted. With _tipo 4 no
                            // term can hold.
                            if (column.Index != 0 && column.Index != 1 && ((_tipo == 3 && column.Index != 13) || (_tipo == 0 && column.Index != 13) || (_tipo == 1 && column.Index != 18) || (_tipo == 2 && column.Index != 23)))
                            {
                                // Blanks the Header.Caption property itself, so the empty caption
                                // persists after this paint.
                                column.Header.Caption = "";

                                string stringa = "";
                                // Area descriptions start at column 2 with aree[0]. Then comes the
                                // fixed block: 9047, 9048, 9378, 9051, 9052, 9043, one grid-drawn
                                // column, and fourteen 9058 labels with second argument 100 to
                                // 113. The block starts at column 7, 12 or 17 for _tipo 0 or 3, 1
                                // and 2. Example: _tipo 2 puts 9058 with 100 at column 24 and with
                                // 113 at column 37.
                                switch (column.Index)
                                {
                                    case 2:
                                        // Columns 2 to 6 show the first five area descriptions in
                                        // every layout. When _tipo is 2, columns 7 to 16 read
                                        // indices 5 to 14, so aree must reach index 14.
                                        stringa = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 3:
                                        stringa = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 4:
                                        stringa = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 5:
                                        stringa = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 6:
                                        stringa = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 7:
                                        // The _tipo 3 test is a separate statement from the
                                        // else-if chain that follows. For _tipo 3 that chain
                                        // matches nothing and leaves the value in place, so _tipo
                                        // 3 ends with the same label as _tipo 0. The same
                                        // two-statement pattern repeats in every case from 7 to
                                        // 37.
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); //riarmo
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); //riarmo
                                        else
                                            if (_tipo == 1)
                                            stringa = _ram.Descrizioni.aree[5].descrizione;
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 8:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); //raps
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); //raps
                                        else
                                            if (_tipo == 1)
                                            stringa = _ram.Descrizioni.aree[6].descrizione;
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 9:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true); //included
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true); //included
                                        else
                                            if (_tipo == 1)
                                            stringa = _ram.Descrizioni.aree[7].descrizione;
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 10:
                                        if (_tipo == 3)
                                            stringa = stringa = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true); //isolate
                                        if (_tipo == 0)
                                            stringa = stringa = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true); //isolate
                                        else
                                            if (_tipo == 1)
                                            stringa = _ram.Descrizioni.aree[8].descrizione;
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 11:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true); //exempted
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true); //exempted
                                        else
                                            if (_tipo == 1)
                                            stringa = _ram.Descrizioni.aree[9].descrizione;
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    // The shared block starts here for _tipo 1 with 9047, while
                                    // _tipo 2 still reads area index 10.
                                    case 12:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true); //test
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true); //test
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); //riarmo
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    // The empty label for _tipo 0 and 3 belongs to the column the
                                    // condition above leaves to the grid, so it is never painted.
                                    // _tipo 1 and 2 still get labels here.
                                    case 13:
                                        if (_tipo == 3)
                                            stringa = ""; //tacitazione
                                        if (_tipo == 0)
                                            stringa = ""; //tacitazione
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); //raps
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    // From column 14, _tipo 0 and 3 step through the 9058 labels
                                    // with second argument 100 upward, one per column.
                                    case 14:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true); //aperti
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true); //aperti
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true); //included
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[12].descrizione;
                                        break;
                                    case 15:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true); //forzati
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true); //forzati
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true); //isolate
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[13].descrizione;
                                        break;
                                    case 16:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true); //esclusioni
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true); //esclusioni
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true); //exempted
                                        else
                                            if (_tipo == 2)
                                            stringa = _ram.Descrizioni.aree[14].descrizione;
                                        break;
                                    case 17:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true); //andamento
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true); //andamento
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true); //test
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); //riarmo
                                        break;
                                    // Column 18 is the grid-drawn slot for _tipo 1, so its empty
                                    // label is never painted.
                                    case 18:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true); //manuttenzione
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true); //manuttenzione
                                        else
                                            if (_tipo == 1)
                                            stringa = ""; //tacitazione
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); //raps

                                        break;

                                    case 19:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true); //guasti
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true); //guasti
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true); //aperti
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true); //included
                                        break;

                                    case 20:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true); //sistema
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true); //sistema
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true); //forzati
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true); //isolate

                                        break;

                                    case 21:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true); //memoriati
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true); //memoriati
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true); //esclusioni
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true); //exempted
                                        break;
                                    case 22:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true); //bypass
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true); //bypass
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true); //andamento
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true); //test

                                        break;
                                    // Column 23 is the grid-drawn slot for _tipo 2, so its empty
                                    // label is never painted.
                                    case 23:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true); //memorie fallarme
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true); //memorie fallarme
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true); //manuttenzione
                                        else
                                            if (_tipo == 2)
                                            stringa = "";
                                        break;
                                    case 24:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true); //memorie anomalie
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true); //memorie anomalie
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true); //guasti
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true); //aperti
                                        break;
                                    case 25:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 111, true); //memorie sistema
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 111, true); //memorie sistema
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true); //sistema
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true); //forzati
                                        break;
                                    case 26:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 112, true); //memorie esclusioni
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 112, true); //memorie esclusioni
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true); //memoriati
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true); //esclusioni

                                        break;

                                    case 27:
                                        if (_tipo == 3)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 113, true); //memorie esclusioni
                                        if (_tipo == 0)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 113, true); //memorie esclusioni
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true); //bypass
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true); //andamento
                                        break;
                                    // Past column 27 the _tipo 0 and 3 layouts have no labels
                                    // left, so these headers are painted blank.
                                    case 28:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true); //memorie fallarme
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true); //manuttenzione
                                        break;
                                    case 29:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true); //memorie anomalie
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true); //guasti
                                        break;
                                    case 30:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 111, true); //memorie sistema
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true); //sistema
                                        break;
                                    case 31:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 112, true); //memorie esclusioni
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true); //memoriati
                                        break;
                                    case 32:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 113, true); //memorie esclusioni
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true); //bypass
                                        break;
                                    // Past column 32 only _tipo 2 still has labels; _tipo 1
                                    // headers here are painted blank.
                                    case 33:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = "";
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true); //memorie fallarme
                                        break;
                                    case 34:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = "";
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true); //memorie anomalie
                                        break;
                                    case 35:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = "";
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 111, true); //memorie sistema
                                        break;

                                    case 36:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = "";
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 112, true); //memorie esclusioni
                                        break;

                                    // Column 37 is the last labelled slot and is used only by
                                    // _tipo 2. Columns above it match no case and are painted with
                                    // an empty label.
                                    case 37:
                                        if (_tipo == 3)
                                            stringa = "";
                                        if (_tipo == 0)
                                            stringa = "";
                                        else
                                            if (_tipo == 1)
                                            stringa = "";
                                        else
                                            if (_tipo == 2)
                                            stringa = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 113, true); //memorie esclusioni
                                        break;

                                }


                                // Draws the selected label, empty for unused slots, inside the
                                // header rectangle. The string table goes by ref as in the other
                                // filters.
                                DisegnaTestoOrizzontale(stringa, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // True skips the grid's default header painting.
                                return true;
                            }
                            else
                            {
                                // Columns 0 and 1, the layout's excluded column, and every column
                                // when _tipo is outside 0 to 3 reach here and keep their own
                                // captions.
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                return false;
            }


            #endregion
        }

        partial class HeaderDrawCodici30 : Infragistics.Win.IUIElementDrawFilter
        {


            /// <summary>
            /// Global data handed in by the creator, holding the string table the sibling filters
            /// search.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;

            /// <summary>
            /// Layout number passed at construction and kept for painting.
            /// </summary>
            private short _tipo;

            /// <summary>
            /// Stores the global data, the RAM object and the layout number without checking them,
            /// in the same way as the HeaderDrawCodici10_20 constructor.
            /// </summary>
            public HeaderDrawCodici30(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            #region IUIElementDrawFilter Members

            /// <summary>
            /// Requests a BeforeDrawElement call for headers and row selectors only, so the grid
            /// consults DrawElement for nothing else.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;

                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;
                else
                    return Infragistics.Win.DrawPhase.None;
            }
            #endregion
        }
    }
}
