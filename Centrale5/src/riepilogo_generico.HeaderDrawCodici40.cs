/*
 * Replaces the header labels of the top band of an Infragistics grid with text picked per column
 * from a layout code (_tipo), the area descriptions in a RAM structure and entries of a global
 * string table. The grid first asks a draw filter which phases it wants, then calls DrawElement
 * only for those phases. Both nested filters here ask for the BeforeDrawBorders phase of header
 * elements. HeaderDrawCodici40 clears the column caption, works out the label, and hands it with
 * the header rectangle and graphics to DisegnaTestoOrizzontale. HeaderDrawCodici50 stores the same
 * three inputs in its constructor and asks for the same phase for headers and row selectors.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using System.Xml.XPath;
using System.Xml.Xsl;
namespace Centrale5
{ 
    public partial class riepilogo_generico: System.Windows.Forms.Form
    {
        #region codice disegno intestazioni verticali ripetitore delle uscite
        //setto l'orientamento delle intestazioni della griglia delle uscite
        private partial class HeaderDrawCodici40 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Returning true tells the grid that this phase has been handled, so its own drawing
            /// for that phase is skipped. Every path that does not hand off a custom label returns
            /// false and keeps the default look.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Only the BeforeDrawBorders phase of column header elements is handled; row
                // selectors and any other element that reach this method fall through to false.
                if (drawPhase == Infragistics.Win.DrawPhase.BeforeDrawBorders && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // GetContext searches the element's context for a column and yields null when
                    // the header is not tied to one; such headers go to the false branch below and
                    // keep their default drawing.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn oColumn = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));

                    if ((oColumn != null))
                    {
                        //non disegno l'intestazione ripetitore e la prima colonna
                        if ((oColumn.Band.Index == 0))
                        {
                            // With C# precedence this reads as "not column 0, not column 1, and
                            // (one tipo/column pair holds)", because & binds tighter than |, and |
                            // tighter than &&. So column 13 is excluded for tipo 0 and 3, column
                            // 18 for tipo 1 and column 23 for tipo 2. Example: tipo 1 with column
                            // 13 gives false|false|true|false, which is true, so the column is
                            // drawn. Tipo 1 with column 18 makes all four pairs false. Any tipo
                            // outside 0 to 3 makes every pair false, so no column is custom drawn.
                            if (oColumn.Index != 0 &&
                                oColumn.Index != 1 &&
                                oColumn.Index != 13 & _tipo == 3 |
                                oColumn.Index != 13 & _tipo == 0 |
                                oColumn.Index != 18 & _tipo == 1 |
                                oColumn.Index != 23 & _tipo == 2)
                            {
                                // Clearing the caption stops the grid from showing its own caption
                                // text with the custom label. The change stays on the column
                                // header, so the original caption cannot be read back after the
                                // first paint.
                                oColumn.Header.Caption = "";

                                // Columns that match no case below, such as index 38 and up, keep
                                // this empty label but still return true, so their header shows no
                                // text at all.
                                string txttesto = "";
                                // Each layout starts with one column per area description, then
                                // six string-table labels, then the excluded column, then the
                                // sequence of string 9058 entries. Tipo 0 and 3 use 5 areas
                                // (columns 2 to 6), tipo 1 uses 10 (2 to 11) and tipo 2 uses 15 (2
                                // to 16). Each later group therefore sits five columns further
                                // right for each step from layout 0 to 1 to 2.
                                switch (oColumn.Index)
                                {
                                    // Columns 2 to 6 read aree[0] to aree[4] for every tipo, which
                                    // is the column index minus two, so _ram.Descrizioni.aree
                                    // needs at least five entries here.
                                    case (Int16)2:
                                        txttesto = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case (Int16)3:
                                        txttesto = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case (Int16)4:
                                        txttesto = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case (Int16)5:
                                        txttesto = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case (Int16)6:
                                        txttesto = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case (Int16)7:
                                        // For tipo 3 the first if sets the text, and the else-if
                                        // chain after the second if then matches nothing. Tipo 3
                                        // therefore ends with the same label as tipo 0, while tipo
                                        // 1 and 2 show area 5.
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) txttesto = _ram.Descrizioni.aree[5].descrizione;
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case (Int16)8:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) txttesto = _ram.Descrizioni.aree[6].descrizione;
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case (Int16)9:
                                        // Column 9 holds string 9378 for tipo 0 and 3, the third
                                        // of their six string-table labels; tipo 1 and 2 need at
                                        // least eight areas by this column.
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) txttesto = _ram.Descrizioni.aree[7].descrizione;
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case (Int16)10:
                                        if (_tipo == 3) txttesto = txttesto = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) txttesto = txttesto = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) txttesto = _ram.Descrizioni.aree[8].descrizione;
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case (Int16)11:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) txttesto = _ram.Descrizioni.aree[9].descrizione;
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    case (Int16)12:
                                        // Column 12 holds the last string-table label (9043) for
                                        // tipo 0 and 3. For tipo 1 it holds the first label of
                                        // that group (9047), five columns later than tipo 0's
                                        // column 7. Tipo 2 still shows area 10.
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    case (Int16)13:
                                        // Tipo 0 and 3 have this column excluded by the condition
                                        // above; tipo 1 shows string 9048 and tipo 2 shows area
                                        // 11.
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    case (Int16)14:
                                        // From here tipo 0 and 3 look up string 9058 with a third
                                        // argument of 100 or more; earlier lookups pass 0. Columns
                                        // 14 to 22 use 100 to 108, column 23 uses 114, columns 24
                                        // and 25 use 109 and 110, and columns 26 and 27 use 115
                                        // and 116.
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[12].descrizione;
                                        break;
                                    case (Int16)15:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[13].descrizione;
                                        break;
                                    case (Int16)16:
                                        // Column 16 is where tipo 2 reads its last area, aree[14],
                                        // so that layout needs fifteen area descriptions.
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) txttesto = _ram.Descrizioni.aree[14].descrizione;
                                        break;
                                    case (Int16)17:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case (Int16)18:
                                        // Column 18 is excluded for tipo 1 by the condition above;
                                        // tipo 2 shows string 9048 here.
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        else if (_tipo == 1) txttesto = "";
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case (Int16)19:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case (Int16)20:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case (Int16)21:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case (Int16)22:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case (Int16)23:
                                        // Column 23 breaks the running order for tipo 0 and 3 by
                                        // using 114 before 109. Tipo 2 has this column excluded by
                                        // the condition above.
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        else if (_tipo == 2) txttesto = "";
                                        break;
                                    case (Int16)24:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case (Int16)25:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case (Int16)26:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case (Int16)27:
                                        if (_tipo == 3) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        if (_tipo == 0) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case (Int16)28:
                                        // Tipo 0 and 3 have no labels after column 27, so columns
                                        // 28 to 37 stay blank for them while the wider layouts
                                        // continue.
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case (Int16)29:
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    case (Int16)30:
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case (Int16)31:
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case (Int16)32:
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    case (Int16)33:
                                        // From column 33 only tipo 2 has text; tipo 1 has no
                                        // labels after column 32.
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = "";
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        break;
                                    case (Int16)34:
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = "";
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        break;
                                    case (Int16)35:
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = "";
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        break;
                                    case (Int16)36:
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = "";
                                        else if (_tipo == 2) txttesto = txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        break;
                                    case (Int16)37:
                                        if (_tipo == 3) txttesto = "";
                                        if (_tipo == 0) txttesto = "";
                                        else if (_tipo == 1) txttesto = "";
                                        else if (_tipo == 2) txttesto = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        break;
                                }
                                
                                // The chosen label, the graphics surface and the header element's
                                // rectangle go to DisegnaTestoOrizzontale. The global string table
                                // is passed by reference, so that method may replace the field
                                // held in _datiglob.
                                DisegnaTestoOrizzontale(txttesto, drawParams.Graphics, ref _datiglob.StringheGlobali, (Rectangle)drawParams.Element.Rect);
                                // Returning true once the label is handed off tells the grid that
                                // this phase is done, so the default drawing for it is skipped.
                                return true;
                            }
                        }
                        else
                            return false;
                    }
                    else
                        return false;

                    // Reached for band-0 columns excluded by the condition above, such as columns
                    // 0 and 1, which keep their normal captions and drawing.
                    return false;
                }
                else
                    return false;
            }
        }
        #endregion
        #region codice disegno intestazioni verticali griglia dispositivi
        //setto l'orientamento delle intestazioni della griglia delle uscite
        private partial class HeaderDrawCodici50 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// The constructor sets this together with the two fields below; the same three values
            /// drive the label choice in HeaderDrawCodici40.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Layout code; 0, 1, 2 and 3 are the values HeaderDrawCodici40 treats as layouts.
            /// </summary>
            private Int16 _tipo;

            /// <summary>
            /// Only stores the arguments; no lookup and no check of tipo happens here.
            /// </summary>
            public HeaderDrawCodici50(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, Int16 tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// The grid calls this before drawing each element, and the returned flags decide which
            /// phases reach DrawElement; None leaves the element out entirely.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Headers and row selectors both ask for BeforeDrawBorders only, so DrawElement
                // sees no other phase for either kind of element.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawBorders;
                else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.BeforeDrawBorders;
                else
                    return Infragistics.Win.DrawPhase.None;
            }
        }
        #endregion
    }
}
