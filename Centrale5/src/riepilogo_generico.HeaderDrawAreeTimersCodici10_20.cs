/*
 * Nested draw filters for an Infragistics UltraGrid on the riepilogo_generico form that replace
 * the column header captions of band 0 with text looked up in the shared string table or taken
 * from the area descriptions. Each filter asks the grid to call it back after header and
 * row-selector elements are drawn. For an accepted header it empties the column caption, picks a
 * text by column index, and paints it over the header rectangle through the form's
 * DisegnaTestoOrizzontale helper. The choice of text depends on the customer's firmware prefix in
 * the area filter, on the column position alone in the timer filter, and on a table-kind code in
 * the code filters. The global data and Tag_RAM_Globale objects passed to the constructors are
 * read again on every header paint, so they must already hold their strings and descriptions by
 * the time the grid draws.
 */
using System;

using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Header filter whose column layout depends on the first three characters of the
        /// customer's firmware string. Firmware "1.0" uses one arrangement, and the prefixes 2.0,
        /// 2.1, 3.0, 4.0, 5.0, 5.1 and 6.0 share a second arrangement shifted one column to the
        /// right. For any other prefix it draws nothing and leaves every caption as the grid set
        /// it.
        /// </summary>
        private class HeaderDrawAree : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Source of StringheGlobali, the string table that every CercaStringa lookup below
            /// searches and that is passed by reference to the drawing helper.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Stored by the constructor; DrawElement in this class does not read it.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Customer record; only its Firmware string is read, and it must have at least three
            /// characters or Substring(0, 3) throws during painting.
            /// </summary>
            private globaldef.globaldatatype.DatiAnagrafici _cliente;

            /// <summary>
            /// Keeps the three arguments for use on later paint callbacks; nothing is looked up or
            /// validated here, so a short or null Firmware only fails when the first header is
            /// drawn.
            /// </summary>
            public HeaderDrawAree(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, globaldef.globaldatatype.DatiAnagrafici cliente)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _cliente = cliente;
            }

            /// <summary>
            /// The grid calls this for every element it is about to paint; the returned phases
            /// decide whether DrawElement is called for that element at all.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                // Row selectors also get the AfterDrawElement callback, but DrawElement ignores
                // them and returns false, so they keep their default look.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;

                // Every other element type, cells included, bypasses the filter entirely, which
                // keeps the per-element cost of painting low.
                return Infragistics.Win.DrawPhase.None;
            }
            /// <summary>
            /// Acts only after a header has been drawn by the grid, then paints a replacement label
            /// over it; every rejected case returns false and leaves the grid's drawing untouched.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                // Both tests are needed because GetPhasesToFilter also routes row-selector
                // elements here in the same phase.
                if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    // The 'as' cast yields null when the header element carries no column context,
                    // and that case falls to the else branch below.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn column = drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn)) as Infragistics.Win.UltraWinGrid.UltraGridColumn;
                    if (column != null)
                    {
                        // Only the root band is relabelled; headers of child bands return false
                        // and keep their own captions.
                        if (column.Band.Index == 0)
                        {
                            // Column 0 is always skipped, and one more column per firmware family:
                            // column 8 for "1.0", column 9 for the other listed prefixes. Those
                            // skipped columns are the ones whose switch case would show string
                            // 9373, so they keep the grid's caption. Example: Firmware "5.1.2"
                            // gives prefix "5.1", column 9 fails the test and returns false, while
                            // column 10 passes. A prefix not in the list, such as "7.0", makes the
                            // whole right-hand part false, so no column is relabelled.
                            if ((column.Index != 0) && ((column.Index != 8 && _cliente.Firmware.Substring(0, 3) == "1.0") || (column.Index != 9 && _cliente.Firmware.Substring(0, 3) == "2.0") || (column.Index != 9 && _cliente.Firmware.Substring(0, 3) == "2.1") || (column.Index != 9 && _cliente.Firmware.Substring(0, 3) == "3.0") || (column.Index != 9 && _cliente.Firmware.Substring(0, 3) == "4.0") || (column.Index != 9 && _cliente.Firmware.Substring(0, 3) == "5.0") || (column.Index != 9 && _cliente.Firmware.Substring(0, 3) == "5.1") || (column.Index != 9 && _cliente.Firmware.Substring(0, 3) == "6.0")))
                            {
                                // The caption is emptied so the grid's own text does not appear
                                // under the painted label; it stays empty afterwards, so code that
                                // later reads Header.Caption for this column gets "".
                                column.Header.Caption = "";
                                // Starts empty so a column index with no case below, 11 or higher,
                                // ends up with a blank header after the caption is cleared.
                                string testo = "";
                                switch (column.Index)
                                {
                                    case 1:
                                        // Columns 1 to 6 get the same text for every accepted
                                        // firmware; only columns 7 to 10 depend on the prefix.
                                        testo = myLib.StringheFunct.CercaStringa(9006, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 2:
                                        // Columns 2 and 4 use the same string id 9325 and differ
                                        // only in the third argument, 100 versus 101.
                                        testo = myLib.StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 3:
                                        testo = myLib.StringheFunct.CercaStringa(9007, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 4:
                                        testo = myLib.StringheFunct.CercaStringa(9325, _datiglob.StringheGlobali, 101, true);
                                        break;                                   
                                    case 5:
                                        // Two table strings joined with one space; string 9324 is
                                        // also appended to the texts of columns 7 and 8 below.
                                        testo = myLib.StringheFunct.CercaStringa(9010, _datiglob.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9324, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 6:
                                        testo = myLib.StringheFunct.CercaStringa(9366, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 7:
                                        // Under "1.0" column 7 takes the 9008 + 9324 pair, which
                                        // the other firmware family shows one column later, in
                                        // column 8.
                                        if ( _cliente.Firmware.Substring(0,3)=="1.0")
                                            testo = myLib.StringheFunct.CercaStringa(9008, _datiglob.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9324, _datiglob.StringheGlobali, 0, true);
                                        else
                                            testo = myLib.StringheFunct.CercaStringa(9467, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 8:
                                        // The "1.0" branch here is never taken, because the guard
                                        // above already rejects column 8 under that firmware; for
                                        // the other family the 9008 + 9324 pair lands here.
                                        if (_cliente.Firmware.Substring(0, 3) == "1.0")
                                            testo = myLib.StringheFunct.CercaStringa(9373, _datiglob.StringheGlobali, 103, true);
                                        else
                                            testo = myLib.StringheFunct.CercaStringa(9008, _datiglob.StringheGlobali, 0, true) + " " + myLib.StringheFunct.CercaStringa(9324, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 9:
                                        // For "1.0" column 9 carries 9012; for the other family
                                        // the guard rejects column 9, so only the "1.0" branch is
                                        // used in practice.
                                        if (_cliente.Firmware.Substring(0, 3) == "1.0")
                                            testo = myLib.StringheFunct.CercaStringa(9012, _datiglob.StringheGlobali, 0, true);
                                        else
                                            testo = myLib.StringheFunct.CercaStringa(9373, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 10:
                                        // Under "1.0" column 10 is emptied and left blank, while
                                        // the other family shows 9012 here, one position after
                                        // where "1.0" shows it.
                                        if (_cliente.Firmware.Substring(0, 3) == "1.0")
                                            testo = "";
                                        else
                                              testo = myLib.StringheFunct.CercaStringa(9012, _datiglob.StringheGlobali, 0, true);
                                        break;
                                }
                                // Paints the chosen text inside the header's rectangle using the
                                // graphics supplied by the grid; an empty testo still goes through
                                // this call.
                                DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // True signals that the filter has drawn this header element.
                                return true;
                            }
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                // Reached by row selectors, by phases other than AfterDrawElement, and by band-0
                // columns rejected by the firmware test above.
                return false;
            }
        }

        /// <summary>
        /// Header filter that labels band-0 columns from their position alone: seven alternating
        /// pairs of strings 9021/9022 over columns 1 to 14, then five pairs of 9023/9024 over
        /// columns 15 to 24.
        /// </summary>
        private class HeaderDrawTimers : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Supplies StringheGlobali for the four lookups below and for the drawing helper.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Stored by the constructor; DrawElement in this class does not read it.
            /// </summary>
            private general.Tag_RAM_Globale _ram;

            /// <summary>
            /// Only stores the two arguments; the string table is read on each paint, so text
            /// changes in it show up on the next redraw.
            /// </summary>
            public HeaderDrawTimers(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
            }

            /// <summary>
            /// Same routing as the other filters: headers and row selectors get the after-draw
            /// callback, all other elements none.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                // Row selectors are requested here, but DrawElement returns false for them without
                // drawing anything.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;

                // Any other element type never reaches DrawElement.
                return Infragistics.Win.DrawPhase.None;
            }
            /// <summary>
            /// Relabels each band-0 header except column 0 after the grid has drawn it; columns of
            /// other bands and non-header elements return false.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridColumn column = drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn)) as Infragistics.Win.UltraWinGrid.UltraGridColumn;
                    if (column != null)
                    {
                        // Headers of child bands keep their grid captions.
                        if (column.Band.Index == 0)
                        {
                            // Column 0 is excluded; every other band-0 column, however high its
                            // index, has its caption cleared and is repainted, with columns past
                            // 24 getting an empty label.
                            if (column.Index != 0)
                            {
                                // Emptied so only the painted label shows; the caption remains
                                // empty afterwards.
                                column.Header.Caption = "";
                                string testo = "";
                                // Odd and even indices alternate between two strings. Example:
                                // column 6 is even and at most 14, so it gets 9022; column 21 is
                                // odd and above 14, so it gets 9023.
                                switch (column.Index)
                                {
                                    case 1:
                                    case 3:
                                    case 5:
                                    case 7:
                                    case 9:
                                    case 11:
                                    case 13:
                                        // Odd columns 1 to 13: the first member of each of the
                                        // seven pairs.
                                        testo = myLib.StringheFunct.CercaStringa(9021, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 2:
                                    case 4:
                                    case 6:
                                    case 8:
                                    case 10:
                                    case 12:
                                    case 14:
                                        // Even columns 2 to 14: the second member of each of the
                                        // seven pairs.
                                        testo = myLib.StringheFunct.CercaStringa(9022, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 15:
                                    case 17:
                                        // From column 15 the pair switches to 9023/9024; columns
                                        // 15 and 17 open the first two of these pairs.
                                        testo = myLib.StringheFunct.CercaStringa(9023, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 16:
                                    case 18:
                                        // Columns 16 and 18 close the first two 9023/9024 pairs.
                                        testo = myLib.StringheFunct.CercaStringa(9024, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 19:
                                    case 21:
                                    case 23:
                                        // Columns 19, 21 and 23 repeat the same 9023 label as 15
                                        // and 17, giving five 9023/9024 pairs in all.
                                        testo = myLib.StringheFunct.CercaStringa(9023, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 20:
                                    case 22:
                                    case 24:
                                        // Columns 20, 22 and 24 close the last three pairs; column
                                        // 25 and above fall through with an empty label.
                                        testo = myLib.StringheFunct.CercaStringa(9024, _datiglob.StringheGlobali, 0, true);
                                        break;
                                }
                                // Draws the label, possibly empty, over the header rectangle with
                                // the grid's graphics object.
                                DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // True tells the grid this header was drawn by the filter.
                                return true;
                            }
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                // Reached by row selectors, by other phases, and by band-0 column 0, which skips
                // the inner block without its own return.
                return false;
            }
        }

        /// <summary>
        /// Header filter for the code tables whose layout depends on _tipo: columns 2 to 6 always
        /// show area descriptions 0 to 4. Type 0 (and 3) stops there, type 1 adds five more areas
        /// and type 2 ten more. After the area columns come six fixed strings (9047, 9048, 9378,
        /// 9051, 9052, 9043), one blank column, and fourteen columns of string 9058 with third
        /// argument 100 to 113. Each step of _tipo therefore shifts the whole block five columns to
        /// the right.
        /// </summary>
        private class HeaderDrawCodici10_20 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// Supplies StringheGlobali for every CercaStringa lookup and for the drawing helper.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Its Descrizioni.aree array must hold at least 5 entries for type 0 or 3, 10 for type
            /// 1 and 15 for type 2, since DrawElement reads up to index 4, 9 or 14 on each paint.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Value 3 is handled exactly like 0; any value outside 0 to 3 makes DrawElement
            /// relabel nothing.
            /// </summary>
            private short _tipo; //0 eventi,1 ingressi,2 uscite

            /// <summary>
            /// Only stores the arguments; the table kind is fixed for the life of the filter, so a
            /// grid showing another kind needs a new instance.
            /// </summary>
            public HeaderDrawCodici10_20(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Same routing as the other filters: the after-draw callback for headers and row
            /// selectors, none for other elements.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;

                return Infragistics.Win.DrawPhase.None;
            }
            /// <summary>
            /// Relabels a band-0 header after the grid draws it, choosing text by column index and
            /// _tipo; all rejected cases return false and keep the grid's own caption.
            /// </summary>
            public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawElement && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridColumn column = drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn)) as Infragistics.Win.UltraWinGrid.UltraGridColumn;
                    if (column != null)
                    {
                        if (column.Band.Index == 0)
                        {
                            // Columns 0 and 1 are always skipped, plus the blank column of the
                            // current layout: 13 for types 0 and 3, 18 for type 1, 23 for type 2.
                            // These three are the columns whose case below yields "", so they keep
                            // the grid's caption. Example: with _tipo 1, column 18 returns false,
                            // while column 19 is relabelled.
                            if ((column.Index != 0) && (column.Index != 1) && (((_tipo == 3) && (column.Index != 13)) || ((_tipo == 0) && (column.Index != 13)) || ((_tipo == 1) && (column.Index != 18)) || ((_tipo == 2) && (column.Index != 23))))
                            {
                                // The caption is emptied before painting and stays empty
                                // afterwards.
                                column.Header.Caption = "";
                                string testo = "";
                                // Example of the shift: the label "9058, 100" sits at column 14
                                // for type 0, 19 for type 1 and 24 for type 2, i.e. five more
                                // columns per step of _tipo. Columns above 37 have no case and get
                                // an empty label.
                                switch (column.Index)
                                {
                                    case 2:
                                        // Columns 2 to 6 take area descriptions 0 to 4 for every
                                        // table kind, straight from the Tag_RAM_Globale
                                        // descriptions rather than the string table.
                                        testo = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 3:
                                        testo = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 4:
                                        testo = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 5:
                                        testo = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 6:
                                        testo = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 7:
                                        // The type-3 test is a separate if, not part of the chain
                                        // below; for type 3 none of the chained tests match, so
                                        // its value survives. That makes type 3 produce the same
                                        // label as type 0 in every case.
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);                                            
                                        // Types 1 and 2 continue the area run here with
                                        // description 5, while types 0 and 3 start the block of
                                        // fixed strings.
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1)
                                            testo = _ram.Descrizioni.aree[5].descrizione;
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 8:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);                                        
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1)
                                            testo = _ram.Descrizioni.aree[6].descrizione;
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    // Third fixed string for types 0 and 3; types 1 and 2 are
                                    // still showing area descriptions up to index 9 at column 11.
                                    case 9:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1)
                                            testo = _ram.Descrizioni.aree[7].descrizione;
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 10:
                                        if (_tipo == 3)
                                            testo = testo = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0)
                                            testo = testo = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1)
                                            testo = _ram.Descrizioni.aree[8].descrizione;
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 11:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1)
                                            testo = _ram.Descrizioni.aree[9].descrizione;
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    // Last fixed string for types 0 and 3; type 1 starts its fixed
                                    // block here with 9047, and type 2 is still on areas up to
                                    // index 14 at column 16.
                                    case 12:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    // Types 0 and 3 get the blank column here, which the guard
                                    // above already rejects; type 1 shows 9048 and type 2
                                    // description 11.
                                    case 13:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    // The run of 9058 labels starts here for types 0 and 3, with
                                    // third argument 100 rising by one per column up to 113 at
                                    // column 27.
                                    case 14:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[12].descrizione;                                        
                                        break;
                                    case 15:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[13].descrizione;                                        
                                        break;
                                    case 16:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2)
                                            testo = _ram.Descrizioni.aree[14].descrizione;   
                                        break;
                                    // Type 1 ends its fixed block with 9043 and type 2 begins its
                                    // own with 9047.
                                    case 17:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    // Type 1 gets its blank column here, the one rejected by the
                                    // guard; type 2 shows 9048.
                                    case 18:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        else if (_tipo == 1)
                                            testo = "";
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    // Type 1 begins its 9058 run at 100 here, five columns after
                                    // types 0 and 3; type 2 is on its third fixed string.
                                    case 19:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 20:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 21:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 22:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    // Type 2 gets its blank column here, which the guard rejects.
                                    case 23:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        else if (_tipo == 2)
                                            testo = "";
                                        break;
                                    // Type 2 begins its 9058 run at 100 here, ten columns after
                                    // types 0 and 3.
                                    case 24:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 25:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 111, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 111, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 26:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 112, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 112, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 27:
                                        if (_tipo == 3)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 113, true);
                                        if (_tipo == 0)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 113, true);
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    // Types 0 and 3 have passed the end of their run (113 at
                                    // column 27), so from here they draw an empty label.
                                    case 28:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 29:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 30:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 111, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 31:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 112, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 32:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 113, true);
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    // Type 1 reached 113 at column 32, so from here only type 2
                                    // still has text.
                                    case 33:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = "";
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        break;
                                    case 34:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = "";
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        break;
                                    case 35:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = "";
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 111, true);
                                        break;
                                    case 36:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = "";
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 112, true);
                                        break;
                                    // Last labelled column: type 2 ends its run here with 113; any
                                    // higher index keeps the initial empty string.
                                    case 37:
                                        if (_tipo == 3)
                                            testo = "";
                                        if (_tipo == 0)
                                            testo = "";
                                        else if (_tipo == 1)
                                            testo = "";
                                        else if (_tipo == 2)
                                            testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 113, true);
                                        break;
                                }
                                // Paints the chosen label, possibly empty, inside the header
                                // rectangle.
                                DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // True signals that the filter drew this header.
                                return true;
                            }
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
                // Reached by row selectors, by other phases, and by band-0 columns rejected by the
                // guard, including every column when _tipo is outside 0 to 3.
                return false;
            }
        }

        private partial class HeaderDrawCodici30 : Infragistics.Win.IUIElementDrawFilter
        {
            /// <summary>
            /// String table source for the lookups this filter performs.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Holds the descriptions this filter may read.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// Kind of table, passed by the caller and kept for the life of the filter.
            /// </summary>
            private short _tipo; //0 eventi,1 ingressi,2 uscite

            /// <summary>
            /// Stores the three arguments without validating them; they are read only when the grid
            /// paints.
            /// </summary>
            public HeaderDrawCodici30(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Like the other filters, this one is called for headers and row selectors in the
            /// after-draw phase only.
            /// </summary>
            public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
            {
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;
                // Row selectors are also routed to the after-draw callback.
                if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                    return Infragistics.Win.DrawPhase.AfterDrawElement;

                // All other elements are never passed to the filter's drawing method.
                return Infragistics.Win.DrawPhase.None;
            }
        }
    }
}
