/*
 * Draws custom column headers for an Infragistics grid, acting as draw filters that the grid calls
 * through IUIElementDrawFilter. For band 0, HeaderDrawCodici51 clears the caption of each eligible
 * header and paints text in its place. The text is either an area description from
 * _ram.Descrizioni.aree or a string looked up in _datiglob.StringheGlobali, chosen by column index
 * and by the _tipo code. The _tipo value shifts the whole layout: type 0 or 3 gives five area
 * columns, type 1 gives ten and type 2 gives fifteen, so each later header moves five columns
 * right per step. HeaderDrawCodici60 keeps the global data, RAM image and type passed to its
 * constructor, and asks the grid to filter headers and row selectors before they are drawn.
 */
#region USING DIRECTIVES

using System;
using System.Drawing;
using System.Windows.Forms;
using TalmenexOnvifCTRL_2010;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using myLib;
using Infragistics.Shared;


#endregion

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Disegna le intestazioni delle colonne che rappresentano le aree abilitate per la scrittura dei codici sulle tastiere
        /// </summary>
        partial class HeaderDrawCodici51 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Returns true only when it has painted a header itself, which makes the grid skip its
            /// default drawing for that header; every other path returns false and the grid draws
            /// normally. The work happens in the BeforeDrawElement phase, so the custom text
            /// replaces the standard header instead of being laid over it.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Only header elements in the BeforeDrawElement phase are handled here; any other
                // element or phase falls through to the final return false.
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // The column is taken from the element's context; a header with no column
                    // there gives null, and the next test hands it back to the grid with false.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn _column = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));
                    if (_column != null)
                    {
                        // Only band 0 headers are customised, and headers of any other band return
                        // false at once. The condition below leaves columns 0 and 1 to the grid,
                        // along with two separator columns per type: 7 and 14 for type 0 or 3, 12
                        // and 19 for type 1, and 17 and 24 for type 2. A _tipo outside 0 to 3
                        // makes the test false for every column, so all headers keep their normal
                        // drawing. Example: with _tipo 1, column 12 fails the test and is left
                        // alone, while column 13 passes and gets a looked-up text.
                        if (_column.Band.Index == 0)
                        {
                            //controllo e disegno prima riga sezione dati tastiere
                            if (_column.Index != 0 && _column.Index != 1 && (_tipo == 3 && !(_column.Index == 14) || _tipo == 0 && !(_column.Index == 14) || _tipo == 1 && !(_column.Index ==19) || _tipo==2&&!(_column.Index==24)) && (_tipo == 3 && !(_column.Index == 7) || _tipo == 0 && !(_column.Index == 7) || _tipo == 1 && !(_column.Index == 12) || _tipo == 2 && !(_column.Index == 17)))
                            {
                                // The caption is emptied on the column itself, not only for this
                                // paint. The grid's own caption therefore does not show under the
                                // custom text, and Header.Caption stays empty for any later
                                // reader.
                                _column.Header.Caption = "";
                                // Starts empty, so a column that matches no case, such as any
                                // index above 40, is painted blank instead of keeping its old
                                // caption.
                                string bg = "";

                                // Each case picks the text for one column index and then, inside
                                // it, for the current _tipo. For every type the order is the same:
                                // area columns, a separator, six texts with ids 9048, 9378, 9051,
                                // 9052, 9043 and 9817, another separator, id 9058 with second
                                // arguments 100 to 108, then 114, 109, 110, 115 and 116, and
                                // finally ids 9842 and 9330.
                                switch (_column.Index)
                                {
                                    // Columns 2 to 6 show the first five area descriptions for
                                    // every type; this is the only block that does not depend on
                                    // _tipo. The index is the column minus 2, so column 4 reads
                                    // aree[2].
                                    case 2: bg = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 3: bg = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 4: bg = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 5: bg = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 6: bg = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    // For types 1 and 2 the area list continues, with column 7
                                    // reading aree[5]. For type 0 or 3, column 7 is a separator
                                    // and never reaches the switch. Type 1 runs up to aree[9] at
                                    // column 11, and type 2 up to aree[14] at column 16.
                                    case 7: if (_tipo == 1) bg = _ram.Descrizioni.aree[5].descrizione;
                                        else if (_tipo == 2) bg = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    // From this case on, the first if stands apart from the
                                    // else-if chain that follows. For type 3 it sets bg, and the
                                    // chain then leaves bg unchanged because none of its tests
                                    // match 3, so types 3 and 0 get the same text in each of these
                                    // cases.
                                    case 8: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        // For types 0 and 3, column 8 is the first looked-up text
                                        // after the five area columns; for types 1 and 2 it is
                                        // still an area description, aree[6].
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) bg =_ram.Descrizioni.aree[6].descrizione;
                                        else if (_tipo == 2) bg = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    // The same id 9378 appears at column 9 for type 0, column 14
                                    // for type 1 and column 19 for type 2, so each step of _tipo
                                    // from 0 to 2 moves the same header five columns right.
                                    case 9: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) bg =_ram.Descrizioni.aree[7].descrizione;
                                        else if (_tipo == 2) bg = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    // The chained assignment stores the looked-up text in bg once
                                    // in effect, giving the same result as the single assignments
                                    // in the other cases.
                                    case 10: if (_tipo == 3) bg = bg = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) bg = bg = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) bg =_ram.Descrizioni.aree[8].descrizione;
                                        else if (_tipo == 2) bg = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 11: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) bg =_ram.Descrizioni.aree[9].descrizione;
                                        else if (_tipo == 2) bg = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    // Type 1 has no branch here because column 12 is its first
                                    // separator and is filtered out earlier; type 2 continues its
                                    // area list with aree[10].
                                    case 12: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) bg =_ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    // Column 13 is where the looked-up texts start for type 1,
                                    // beginning with id 9048 as column 8 does for type 0; type 2
                                    // still shows aree[11].
                                    case 13: if (_tipo == 3) bg =myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) bg = _ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    // Column 14 is the second separator for types 0 and 3 and is
                                    // already excluded by the filter test, so the empty text set
                                    // for them here is never drawn. Type 1 gets id 9378 and type 2
                                    // reads aree[12].
                                    case 14: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) bg = _ram.Descrizioni.aree[12].descrizione;
                                        break;
                                    // The calls with id 9058 pass a second argument starting at
                                    // 100, one value per column, while the other ids pass 0. This
                                    // run starts at column 15 for type 0 or 3, at column 20 for
                                    // type 1 and at column 25 for type 2.
                                    case 15: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) bg = _ram.Descrizioni.aree[13].descrizione;
                                        break;
                                    case 16: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali,101, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) bg = _ram.Descrizioni.aree[14].descrizione;
                                        break;
                                    // Column 17 has no type 2 branch because it is the first
                                    // separator for type 2; bg would stay empty, but the filter
                                    // test stops that column before the switch.
                                    case 17: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 18: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 19: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        else if (_tipo == 1) bg = "";
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 20: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 21: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        else if (_tipo == 2) bg =myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 22: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        else if (_tipo == 2) bg =myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 23: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    // For types 0 and 3, column 24 uses 114, and 109 and 110
                                    // follow at columns 25 and 26 before 115 and 116. For type 2,
                                    // column 24 is its second separator and is not drawn here.
                                    case 24: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        else if (_tipo == 2) bg = "";
                                        break;
                                    case 25: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 26: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 27: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 28: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    // For types 0 and 3, column 29 ends the 9058 run with id 9842
                                    // and column 30 follows with 9330; these are their last
                                    // non-empty headers. Type 1 has the same pair at columns 34
                                    // and 35, and type 2 at columns 39 and 40.
                                    case 29: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 30: if (_tipo == 3) bg = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) bg = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    // Empty text starts at column 31 for types 0 and 3, at column
                                    // 36 for type 1, and past column 40 for type 2. Such headers
                                    // still take the custom path, so they are painted blank with
                                    // their caption already cleared.
                                    case 31: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 32: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 33: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 34: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        break;
                                    case 35: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        break;
                                    case 36: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = "";
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        break;
                                    case 37: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = "";
                                        else if (_tipo == 2) bg = bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        break;
                                    case 38: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = "";
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        break;
                                    case 39: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = "";
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 40: if (_tipo == 3) bg = "";
                                        if (_tipo == 0) bg = "";
                                        else if (_tipo == 1) bg = "";
                                        else if (_tipo == 2) bg = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        break;

                                }
                                // Draws the chosen text inside the header rectangle through the
                                // form's static helper, passing the graphics of this paint and the
                                // string table by reference. This call runs even when bg is empty.
                                riepilogo_generico.DisegnaTestoOrizzontale(bg, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);

                                // Returning true marks this header as drawn, so the grid skips its
                                // default header drawing for this element.
                                return true;
                            }
                        }
                        else return false;
                    }
                    else return false;
                }
                // Reached for other phases and elements, and for band 0 headers that fail the
                // filter test, such as columns 0 and 1 or the separator columns; the grid draws
                // these itself.
                return false;
            }

        }

        /// <summary>
        /// Filtro di disegno per le intestazioni e i selettori di riga della griglia dei codici
        /// </summary>
        partial class HeaderDrawCodici60 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Global data given at construction, including the string table that the header texts
            /// are looked up in.
            /// </summary>
            globaldef.globaldatatype _datiglob;
            /// <summary>
            /// RAM image given at construction, the same type that supplies area descriptions in
            /// HeaderDrawCodici51.
            /// </summary>
            general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Type code given at construction, stored as a short.
            /// </summary>
            short _tipo;
            /// <summary>
            /// Stores the three arguments as given, with no checks, so a null global data or RAM
            /// reference is kept as it is.
            /// </summary>
            public HeaderDrawCodici60(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }
            /// <summary>
            /// Tells the grid which phases to send to DrawElement. Header and row selector elements
            /// request BeforeDrawElement only, and every other element returns DrawPhase.None, so
            /// the filter is not called for it.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Headers and row selectors request the same single phase, so both reach
                // DrawElement before the grid paints them.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;
                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawElement;
                else
                    return Infragistics.Win.DrawPhase.None;
            }
        }
    }
}
