/*
 * Supplies custom captions for the band-0 column headers of a grid through Infragistics draw
 * filters. HeaderDrawCodici50 is built with the global data, the RAM image and a layout code. The
 * grid first asks GetPhasesToFilter which phase to intercept for each element, then calls
 * DrawElement in that phase. There the column index and the layout code pick either an area
 * description from _ram or a numbered label from the global string table, and
 * DisegnaTestoOrizzontale paints it over the emptied caption. HeaderDrawCodici51 holds the same
 * three values and hooks the same elements.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Misc;

using myLib;
using globaldef;
using static Centrale7.general;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {

        /// <summary>
        /// Draw filter that replaces band-0 column captions of the summary grid with area
        /// descriptions and localized labels, laid out according to _tipo. Row selectors are hooked
        /// too, but only header elements get custom text; everything else keeps default drawing.
        /// </summary>
        private class HeaderDrawCodici50 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Supplies StringheGlobali, the table in which CercaStringa looks up every numbered
            /// caption.
            /// </summary>
            private globaldatatype _datiglob;
            /// <summary>
            /// Descrizioni.aree is read from this field on every header paint; nothing is cached
            /// between paints.
            /// </summary>
            private Tag_RAM_Globale _ram;
            /// <summary>
            /// Holds 0 until the constructor runs. Values 0 to 3 are handled, and 3 gets the same
            /// captions as 0. Any other value makes the column test in DrawElement fail for every
            /// column, so no caption is redrawn.
            /// </summary>
            private short _tipo = new short();
            // 0 tutti,1 masked,2 panic

            public HeaderDrawCodici50(globaldatatype DatiGlobali, Tag_RAM_Globale ram, short tipo)
            {
                // The constructor checks nothing; each value is kept as given and used by every
                // later DrawElement call.
                _datiglob = DatiGlobali;
                _ram = ram;
                // tipo is set only here, so it fixes the column layout for the whole life of the
                // filter, and a different layout needs a new filter.
                _tipo = tipo;
            }

            /// <summary>
            /// Headers and row selectors are both hooked at AfterDrawCaptionArea, so the grid has
            /// already painted its own caption area when DrawElement runs.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                // The grid asks this for each element before painting it; the returned flags
                // decide whether DrawElement is called for that element and in which phase.
                if (drawParams.Element is HeaderUIElement)
                    return DrawPhase.AfterDrawCaptionArea;

                else if (drawParams.Element is RowSelectorUIElement)
                    return DrawPhase.AfterDrawCaptionArea;

                // Zero is no phase, so all other elements are drawn by the grid alone.
                return 0;
            }
            /// <summary>
            /// Returns true only for a band-0 column header it has redrawn. Row selectors, headers
            /// of other bands, headers with no column and any other phase return false.
            /// </summary>
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // Only the phase requested above is handled; any other phase falls through to the
                // final return false.
                if (drawPhase == DrawPhase.AfterDrawCaptionArea)
                {
                    if (drawParams.Element is HeaderUIElement)
                    {
                        // Get the header object.
                        UltraGridColumn _col = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                        // Header elements with no column in their context (null) are left as the
                        // grid drew them.
                        if (_col != null)
                        {

                            // Only the root band is relabelled; headers of child bands keep their
                            // captions.
                            if (_col.Band.Index == 0)
                            {
                                // Columns 0 and 1 never get custom text. Each tipo also leaves one
                                // gap column untouched, right after its fixed label block: 14 for
                                // tipo 0 and 3, 19 for tipo 1, 24 for tipo 2. The gap moves by 5
                                // because the leading block of area columns is 5, 10 or 15 wide,
                                // so this test and the switch below must shift together.
                                if ((_col.Index != 0) && (_col.Index != 1) && ((_tipo == 3 && _col.Index != 14) || (_tipo == 0 && _col.Index != 14) || (_tipo == 1 && _col.Index != 19) || (_tipo == 2 && _col.Index != 24)))
                                {
                                    // The caption is emptied so the grid's own text does not show
                                    // behind the text drawn below. The change is made on the
                                    // column header, so it stays after this draw.
                                    _col.Header.Caption = "";

                                    // Column indexes with no case (40 and up) keep this empty
                                    // string, so their header is cleared and drawn blank.
                                    string _test = "";

                                    // Column layout by tipo: area descriptions start at column 2
                                    // (aree[0]) and span 5 columns for tipo 0 and 3, 10 for tipo 1
                                    // and 15 for tipo 2. Then come labels 9047, 9048, 9378, 9051,
                                    // 9052, 9043 and 9817, the gap column, fourteen entries of
                                    // string 9058, and finally 9330. For example, 9330 lands at 29
                                    // for tipo 0, 29 + 5 = 34 for tipo 1 and 29 + 10 = 39 for tipo
                                    // 2. Columns after it are blank.
                                    switch (_col.Index)
                                    {
                                        case 2:
                                            // Requires aree to hold at least 5 entries for tipo 0
                                            // and 3, 10 for tipo 1 and 15 for tipo 2. The highest
                                            // index read is aree[14], in column 16 for tipo 2.
                                            _test = _ram.Descrizioni.aree[0].descrizione;
                                            break;

                                        // Columns 3 to 6 continue the area block with aree[1] to
                                        // aree[4]. These cases ignore tipo, because every layout
                                        // has at least five area columns.
                                        case 3:
                                            _test = _ram.Descrizioni.aree[1].descrizione;
                                            break;

                                        case 4:
                                            _test = _ram.Descrizioni.aree[2].descrizione;
                                            break;

                                        case 5:
                                            _test = _ram.Descrizioni.aree[3].descrizione;
                                            break;

                                        case 6:
                                            _test = _ram.Descrizioni.aree[4].descrizione;
                                            break;


                                        case 7:
                                            // The tipo 3 test is its own statement. The chain that
                                            // follows starts at tipo 0, and 3 matches none of its
                                            // branches, so the value set here is kept and tipo 3
                                            // gets the same captions as tipo 0. Every case below
                                            // follows this pattern.
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 1) { _test = _ram.Descrizioni.aree[5].descrizione; }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[5].descrizione; }
                                            break;

                                        // For tipo 1 and 2, columns 7 to 11 are still area columns
                                        // (aree[5] to aree[9]), while tipo 0 and 3 are already in
                                        // the label block that began at column 7.
                                        case 8:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 1) { _test = _ram.Descrizioni.aree[6].descrizione; }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[6].descrizione; }
                                            break;

                                        case 9:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 1) { _test = _ram.Descrizioni.aree[7].descrizione; }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[7].descrizione; }
                                            break;

                                        case 10:
                                            if (_tipo == 3) { _test = _test = StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true); }
                                            if (_tipo == 0) { _test = _test = StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 1) { _test = _ram.Descrizioni.aree[8].descrizione; }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[8].descrizione; }
                                            break;

                                        // aree[9] is the tenth and last area description for tipo
                                        // 1.
                                        case 11:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 1) { _test = _ram.Descrizioni.aree[9].descrizione; }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[9].descrizione; }
                                            break;

                                        // Tipo 1's ten area columns end at 11, so its label block
                                        // starts here with 9047, five columns after tipo 0's start
                                        // at 7. Tipo 2 still reads aree[10].
                                        case 12:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[10].descrizione; }
                                            break;

                                        // 9817 is the last of the seven labels for tipo 0 and 3;
                                        // their gap column 14 follows it.
                                        case 13:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[11].descrizione; }
                                            break;

                                        case 14:
                                            // For tipo 0 and 3, column 14 is the gap column
                                            // excluded above, so this empty string is never drawn
                                            // for them.
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[12].descrizione; }
                                            break;

                                        case 15:
                                            // For string 9058 the third argument changes per
                                            // column, while the other lookups pass 0. In column
                                            // order these arguments run 100 to 108, then 114, 109,
                                            // 110, 115, 116, not in numeric order, so entries must
                                            // be kept in this column order.
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[13].descrizione; }
                                            break;

                                        case 16:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 2) { _test = _ram.Descrizioni.aree[14].descrizione; }
                                            break;

                                        // Tipo 2's label block starts here with 9047, ten columns
                                        // after tipo 0's and five after tipo 1's. From this column
                                        // on, every tipo reads only the string table.
                                        case 17:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true); }
                                            break;

                                        case 18:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true); }
                                            break;

                                        // Column 19 is tipo 1's gap column and is excluded before
                                        // the switch, so its empty string is never drawn.
                                        case 19:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true); }
                                            else if (_tipo == 1) { _test = ""; }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true); }
                                            break;

                                        // Tipo 1's run of fourteen 9058 entries starts here with
                                        // 100, five columns after tipo 0's start at 15.
                                        case 20:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true); }
                                            break;

                                        case 21:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true); }
                                            break;

                                        case 22:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true); }
                                            break;

                                        case 23:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true); }
                                            break;

                                        // Column 24 is the gap column for tipo 2, so its empty
                                        // string is never drawn. For tipo 0 and 3, the 9058 run
                                        // jumps here from 108 to 114 and then continues with 109.
                                        case 24:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true); }
                                            else if (_tipo == 2) { _test = ""; }
                                            break;

                                        // Tipo 2's 9058 run starts here with 100. At any column,
                                        // tipo 1 uses the 9058 argument that tipo 0 used five
                                        // columns earlier, and tipo 2 the one ten columns earlier.
                                        // For example, column 25 gives 109 for tipo 0, 105 for
                                        // tipo 1 (tipo 0's column 20) and 100 for tipo 2 (tipo 0's
                                        // column 15).
                                        case 25:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true); }
                                            break;

                                        case 26:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true); }
                                            break;

                                        case 27:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true); }
                                            break;

                                        case 28:
                                            // 116 is the last 9058 entry for tipo 0 and 3,
                                            // thirteen columns after 100 at column 15.
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true); }
                                            break;

                                        case 29:
                                            if (_tipo == 3) { _test = StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true); }
                                            if (_tipo == 0) { _test = StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true); }
                                            break;

                                        // Tipo 0 and 3 headers still pass the column test here.
                                        // They take the draw path with an empty string, and
                                        // DrawElement returns true for them.
                                        case 30:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true); }
                                            break;

                                        case 31:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true); }
                                            break;

                                        case 32:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true); }
                                            break;

                                        case 33:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true); }
                                            break;

                                        case 34:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true); }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true); }
                                            break;

                                        // Tipo 1 headers from column 35 on are drawn empty, in the
                                        // same way as tipo 0 from column 30.
                                        case 35:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = ""; }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true); }
                                            break;

                                        case 36:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = ""; }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true); }
                                            break;

                                        case 37:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = ""; }
                                            else if (_tipo == 2) { _test = _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true); }
                                            break;

                                        // 116 closes tipo 2's 9058 run, and 9330 follows in column
                                        // 39.
                                        case 38:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = ""; }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true); }
                                            break;

                                        case 39:
                                            if (_tipo == 3) { _test = ""; }
                                            if (_tipo == 0) { _test = ""; }
                                            else if (_tipo == 1) { _test = ""; }
                                            else if (_tipo == 2) { _test = StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true); }
                                            break;

                                    }

                                    // Draws the chosen text inside the header rectangle. The
                                    // string table is passed by ref, so the callee can replace
                                    // _datiglob.StringheGlobali for later lookups.
                                    DisegnaTestoOrizzontale(_test, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                    // Returning true reports this phase as handled for the header.
                                    return true;
                                }

                            }

                            else
                                return false;
                        }
                        // Reached for a header with no column, and for band-0 columns that fail
                        // the column test: 0, 1, the gap column, or every column when tipo is
                        // outside 0 to 3. Their caption is never cleared, so the grid's own
                        // caption stays.
                        return false;
                    }
                }
                // Reached by row selectors, which share the phase requested above, and by any
                // other phase. Returning false tells the grid that this filter drew nothing.
                return false;
            }
        }

        private partial class HeaderDrawCodici51 : IUIElementDrawFilter
        {
            /// <summary>
            /// Holds the same three values as HeaderDrawCodici50, set only by the constructor.
            /// </summary>
            private globaldatatype _datiglob;
            private Tag_RAM_Globale _ram;
            /// <summary>
            /// Starts at 0 and is overwritten by the constructor argument without a range check.
            /// </summary>
            private short _tipo = new short();
            // 0 tutti,1 masked,2 panic

            public HeaderDrawCodici51(globaldatatype DatiGlobali, Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Same phase selection as HeaderDrawCodici50: headers and row selectors at
            /// AfterDrawCaptionArea, and no phase for any other element.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {

                if (drawParams.Element is HeaderUIElement)
                    return DrawPhase.AfterDrawCaptionArea;

                else if (drawParams.Element is RowSelectorUIElement)
                    return DrawPhase.AfterDrawCaptionArea;

                // A zero DrawPhase requests no phase, so no element other than a header or row
                // selector is passed to this filter's DrawElement.
                return 0;

            }
        }
    }
}
