/*
 * Provides draw filters for Infragistics grid headers that replace column captions with looked-up
 * labels and area descriptions. The grid first calls GetPhasesToFilter to learn which phases to
 * pass on. It gets AfterDrawText for header and row-selector elements, then calls DrawElement for
 * those phases. DrawElement handles only headers. It reads the header's column, picks a label from
 * the column index and the _tipo value given at construction, clears the caption and draws the
 * label with DisegnaTestoOrizzontale. HeaderDrawZone40 ends with twelve 9065 lookups where
 * HeaderDrawZone10_20 ends with six, and each larger _tipo moves that run five columns to the
 * right.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
    private partial class HeaderDrawZone10_20 : Infragistics.Win.IUIElementDrawFilter
    {

        /// <summary>
        /// Draws the custom label for handled headers and returns true, telling the grid this
        /// filter drew that phase. Every other element, phase, column or _tipo value returns false
        /// and keeps the grid's default drawing. The label comes from CercaStringa lookups, from
        /// _ram area descriptions, or is empty.
        /// </summary>
        public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
        {
            // Only the AfterDrawText phase of a header element is handled, so the label is drawn
            // after the grid has painted that header's background and its own text.
            if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawText && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
            {


                // GetContext searches the header element's context for the column it belongs to.
                // It returns null when the header has no column, and the next check handles that
                // case.
                Infragistics.Win.UltraWinGrid.UltraGridColumn column = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));




                // A header with no column is left to the grid by returning false.
                if (column != null)
                {
                    // txt gets a value in every case of the switch below, including default,
                    // before it is drawn.
                    string txt;

                    // _tipo sets how many area-description columns sit between the fixed labels
                    // and the final 9065 run: five for 3 and 0, ten for 1, fifteen for 2. Any
                    // other value returns false for every header.
                    if (_tipo == 3)
                    {
                        // Columns 0 to 3 and column 5 keep their own captions and default drawing.
                        // For index 5 the first test is true and the second false, so control
                        // reaches the else and returns false. The `&` evaluates both comparisons,
                        // which changes nothing here because neither has side effects.
                        if (column.Index > 3 & column.Index != 5)
                        {
                            txt = "";

                            // With the caption cleared, the grid's own header text is empty, so
                            // after a repaint only the text passed to DisegnaTestoOrizzontale
                            // shows. This happens even when the switch picks an empty label.
                            column.Header.Caption = "";

                            // Mapping for _tipo 3: index 4 takes one lookup, indexes 6 to 10 take
                            // 9334/9336 lookups, indexes 11 to 15 read aree[index - 11], and
                            // indexes 16 to 21 read the 9065 run.
                            switch (column.Index)
                            {
                                case 4:
                                    // Index 4 is the only label before the paired lookups. Its
                                    // third argument is 0, as is the second lookup of index 10.
                                    txt = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali,0,true);
                                    break;
                                case 6:
                                    // Indexes 6 to 9 alternate between 9334 and 9336 and share the
                                    // third argument in pairs: 6 and 7 use 100, 8 and 9 use 101.
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 7:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 8:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 9:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 10:
                                    // Index 10 is the only case that joins two lookups, 9334 with
                                    // 102 and 9335 with 0, with one space between them.
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);				
                                    break;
                                case 11:
                                    // Indexes 11 to 15 read aree[0] to aree[4]. For example, index
                                    // 13 gives aree[13 - 11] = aree[2]. aree must hold at least
                                    // five entries here, or the read throws while the header
                                    // paints.
                                    txt = _ram.Descrizioni.aree[0].descrizione;
                                    break;
                                case 12:
                                    txt = _ram.Descrizioni.aree[1].descrizione;

                                    break;
                                case 13:
                                    txt = _ram.Descrizioni.aree[2].descrizione;

                                    break;
                                case 14:

                                    txt = _ram.Descrizioni.aree[3].descrizione;
                                    break;
                                case 15:
                                    txt = _ram.Descrizioni.aree[4].descrizione;

                                    break;
                                case 16:
                                    // The final run uses 9065 with third argument 100 to 104 for
                                    // indexes 16 to 20. For example, index 18 gives 100 + (18 -
                                    // 16) = 102.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 17:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 18:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                    break;

                                case 19:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                    break;
                                case 20:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                    break;

                                case 21:

                                    // Index 21 jumps to 107, so 105 and 106 are not used here.
                                    // HeaderDrawZone40 gives the same index 105 instead.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                    break;

                                default:
                                    // Any other index above 3, such as 22 with _tipo 3, still has
                                    // its caption cleared and an empty string drawn. Its header
                                    // shows blank and true is returned.
                                    txt = "";
                                    break;
                            }
                            // The element's Rect bounds the drawing. StringheGlobali is passed by
                            // ref, so any change DisegnaTestoOrizzontale makes to it is written
                            // back to the field reached through _datiglob.
                            DisegnaTestoOrizzontale(txt, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                            // True tells the grid this filter has handled the phase for the
                            // header.
                            return true;
                        }
                        else
                            return false;
                    }
                    else if (_tipo == 0)
                    {
                        // _tipo 0 maps column for column like _tipo 3: five area columns at 11 to
                        // 15 and the 9065 run at 16 to 21.
                        if (column.Index > 3 & column.Index != 5)
                        {
                            txt = "";

                            column.Header.Caption = "";

                            switch (column.Index)
                            {
                                case 4:
                                    txt = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali,0,true);
                                    break;
                                case 6:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 7:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 8:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 9:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 10:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);				
                                    break;
                                case 11:
                                    // As above, aree needs at least five entries for this _tipo.
                                    txt = _ram.Descrizioni.aree[0].descrizione;
                                    break;
                                case 12:
                                    txt = _ram.Descrizioni.aree[1].descrizione;

                                    break;
                                case 13:
                                    txt = _ram.Descrizioni.aree[2].descrizione;

                                    break;
                                case 14:

                                    txt = _ram.Descrizioni.aree[3].descrizione;
                                    break;
                                case 15:
                                    txt = _ram.Descrizioni.aree[4].descrizione;

                                    break;
                                case 16:
                                    // Run start for _tipo 0: index 16 gives 9065 with 100, through
                                    // index 20 with 104.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 17:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 18:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                    break;

                                case 19:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                    break;
                                case 20:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                    break;

                                case 21:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                    break;

                                default:
                                    // Indexes past 21, or any unlisted index above 3, get an empty
                                    // label but still a cleared caption and a true result.
                                    txt = "";
                                    break;
                            }
                            DisegnaTestoOrizzontale(txt, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                            return true;
                        }
                        else
                            return false;
                    }
                    else if (_tipo == 1)
                    {
                        // _tipo 1 has ten area columns, 11 to 20, reading aree[0] to aree[9]. That
                        // moves the 9065 run five places right, to indexes 21 to 26.
                        if (column.Index > 3 & column.Index != 5)
                        {
                            txt = "";

                            column.Header.Caption = "";

                            switch (column.Index)
                            {
                                case 4:
                                    txt = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali,0,true);
                                    break;
                                case 6:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 7:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 8:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 9:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 10:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);				
                                    break;
                                case 11:
                                    // aree must hold at least ten entries for this _tipo, since
                                    // the reads go up to aree[9].
                                    txt = _ram.Descrizioni.aree[0].descrizione;
                                    break;
                                case 12:
                                    txt = _ram.Descrizioni.aree[1].descrizione;

                                    break;
                                case 13:
                                    txt = _ram.Descrizioni.aree[2].descrizione;

                                    break;
                                case 14:

                                    txt = _ram.Descrizioni.aree[3].descrizione;
                                    break;
                                case 15:
                                    txt = _ram.Descrizioni.aree[4].descrizione;

                                    break;
                                case 16:
                                    // Indexes 16 to 20 continue the descriptions with aree[5] to
                                    // aree[9]. Under _tipo 0 and 3 these same indexes take 9065
                                    // lookups instead.
                                    txt = _ram.Descrizioni.aree[5].descrizione;
                                    break;
                                case 17:
                                    txt = _ram.Descrizioni.aree[6].descrizione;

                                    break;
                                case 18:
                                    txt = _ram.Descrizioni.aree[7].descrizione;

                                    break;
                                case 19:

                                    txt = _ram.Descrizioni.aree[8].descrizione;
                                    break;
                                case 20:
                                    txt = _ram.Descrizioni.aree[9].descrizione;

                                    break;

                                case 21:
                                    // The third argument is 100 + (index - 21) for indexes 21 to
                                    // 25. For example, index 23 gives 9065 with 102.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 22:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 23:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                    break;
                                case 24:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                    break;
                                case 25:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                    break;

                                case 26:

                                    // Index 26 ends the run with 107, matching index 21 under
                                    // _tipo 0 and 3.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                    break;

                                default:
                                    // From index 27 on, headers are drawn blank.
                                    txt = "";
                                    break;
                            }
                            DisegnaTestoOrizzontale(txt, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                            return true;
                        }
                        else
                            return false;
                    }
                    else if (_tipo == 2)
                    {
                        // _tipo 2 has fifteen area columns, 11 to 25, reading aree[0] to aree[14].
                        // The 9065 run starts at index 26.
                        if (column.Index > 3 & column.Index != 5)
                        {
                            txt = "";

                            column.Header.Caption = "";

                            switch (column.Index)
                            {
                                case 4:
                                    txt = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali,0,true);
                                    break;
                                case 6:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 7:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 8:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 9:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 10:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);				
                                    break;
                                case 11:
                                    // aree must hold at least fifteen entries for this _tipo,
                                    // since the reads go up to aree[14].
                                    txt = _ram.Descrizioni.aree[0].descrizione;
                                    break;
                                case 12:
                                    txt = _ram.Descrizioni.aree[1].descrizione;

                                    break;
                                case 13:
                                    txt = _ram.Descrizioni.aree[2].descrizione;

                                    break;
                                case 14:

                                    txt = _ram.Descrizioni.aree[3].descrizione;
                                    break;
                                case 15:
                                    txt = _ram.Descrizioni.aree[4].descrizione;

                                    break;
                                case 16:
                                    txt = _ram.Descrizioni.aree[5].descrizione;
                                    break;
                                case 17:
                                    txt = _ram.Descrizioni.aree[6].descrizione;

                                    break;
                                case 18:
                                    txt = _ram.Descrizioni.aree[7].descrizione;

                                    break;
                                case 19:

                                    txt = _ram.Descrizioni.aree[8].descrizione;
                                    break;
                                case 20:
                                    txt = _ram.Descrizioni.aree[9].descrizione;

                                    break;
                                case 21:
                                    // Indexes 21 to 25 read aree[10] to aree[14] and exist only
                                    // under this _tipo.
                                    txt = _ram.Descrizioni.aree[10].descrizione;
                                    break;
                                case 22:
                                    txt = _ram.Descrizioni.aree[11].descrizione;

                                    break;

                                case 23:
                                    txt = _ram.Descrizioni.aree[12].descrizione;
                                    break;

                                case 24:

                                    txt = _ram.Descrizioni.aree[13].descrizione;
                                    break;

                                case 25:
                                    txt = _ram.Descrizioni.aree[14].descrizione;
                                    break;
                                case 26:

                                    // The third argument is 100 + (index - 26) for indexes 26 to
                                    // 30. For example, index 29 gives 9065 with 103.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 27:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                    break;

                                case 28:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                    break;

                                case 29:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                    break;
                                case 30:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                    break;

                                case 31:

                                    // Index 31 skips to 107, like the last label of the other
                                    // _tipo values.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                    break;

                                default:
                                    // From index 32 on, headers are drawn blank.
                                    txt = "";
                                    break;
                            }
                            DisegnaTestoOrizzontale(txt, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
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
    /// Header draw filter built from a globaldatatype, a Tag_RAM_Globale and a _tipo value. It
    /// labels columns like HeaderDrawZone10_20, but its closing 9065 run has twelve consecutive
    /// third arguments, 100 to 111, so each layout covers six more columns.
    /// </summary>
    private class HeaderDrawZone40 : Infragistics.Win.IUIElementDrawFilter
    {

        /// <summary>
        /// Supplies StringheGlobali, which every CercaStringa call here reads and which is passed
        /// by ref to DisegnaTestoOrizzontale.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Source of Descrizioni.aree, whose descrizione values label the area columns.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Selects the column layout: 0 and 3 give five area columns, 1 gives ten, 2 gives fifteen.
        /// Any other value makes DrawElement return false for every header.
        /// </summary>
        private Int16 _tipo;

        /// <summary>
        /// Stores the three arguments without checking them. A _tipo outside 0 to 3 is accepted and
        /// turns off the custom labels.
        /// </summary>
        public HeaderDrawZone40(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, Int16 tipo)
        {
            _datiglob = DatiGlobali;
            _ram = ram;
            _tipo = tipo;
        }

        #region IUIElementDrawFilter Members

        /// <summary>
        /// The grid calls this to ask which phases of an element to send to DrawElement. Header and
        /// row-selector elements ask for AfterDrawText. Everything else gets None, so DrawElement
        /// is never called for it.
        /// </summary>
        public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
        {
            // Row selectors are asked for too, but DrawElement handles only HeaderUIElement, so
            // they return false and keep their default drawing.
            if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                return Infragistics.Win.DrawPhase.AfterDrawText;
            else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                return Infragistics.Win.DrawPhase.AfterDrawText;
            else
                return Infragistics.Win.DrawPhase.None;


        }

        /// <summary>
        /// Chooses and draws a header label from the column index and _tipo. It returns true for
        /// handled columns and false for columns 0 to 3, column 5, headers without a column, other
        /// phases, other elements and unknown _tipo values.
        /// </summary>
        public bool DrawElement(Infragistics.Win.DrawPhase drawPhase, ref Infragistics.Win.UIElementDrawParams drawParams)
        {
            // Both conditions are needed: the phase test limits work to one call per paint, and
            // the element test drops the row selectors that GetPhasesToFilter also asked for.
            if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawText && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
            {


                // Yields null for a header that has no column context.
                Infragistics.Win.UltraWinGrid.UltraGridColumn column = (Infragistics.Win.UltraWinGrid.UltraGridColumn)drawParams.Element.GetContext(typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));




                // No column means no label, so the grid draws the header itself.
                if (column != null)
                {
                    string txt;

                    // _tipo 3 uses five area columns, 11 to 15, then the twelve-label 9065 run at
                    // indexes 16 to 27.
                    if (_tipo == 3)
                    {
                        // Same test as in the other filter: indexes 0 to 3 and 5 keep default
                        // drawing. For example, index 2 fails the first test and returns false.
                        if (column.Index > 3 & column.Index != 5)
                        {
                            txt = "";

                            // The caption is cleared even when the label below comes out empty, so
                            // any handled column always loses its grid caption.
                            column.Header.Caption = "";

                            // Indexes 4 to 15 map exactly as in HeaderDrawZone10_20. Only the 9065
                            // run from index 16 differs.
                            switch (column.Index)
                            {
                                case 4:
                                    txt = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali,0,true);
                                    break;
                                case 6:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 7:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 8:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 9:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 10:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);				
                                    break;
                                case 11:
                                    // Reads aree[index - 11], so at least five entries are needed
                                    // under this _tipo.
                                    txt = _ram.Descrizioni.aree[0].descrizione;
                                    break;
                                case 12:
                                    txt = _ram.Descrizioni.aree[1].descrizione;

                                    break;
                                case 13:
                                    txt = _ram.Descrizioni.aree[2].descrizione;

                                    break;
                                case 14:

                                    txt = _ram.Descrizioni.aree[3].descrizione;
                                    break;
                                case 15:
                                    txt = _ram.Descrizioni.aree[4].descrizione;

                                    break;
                                case 16:
                                    // The third argument is 100 + (index - 16) for indexes 16 to
                                    // 27. For example, index 21 gives 105 and index 27 gives 111.
                                    // This unbroken sequence differs from HeaderDrawZone10_20,
                                    // which skips 105 and 106.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 17:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 18:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                    break;

                                case 19:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                    break;
                                case 20:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                    break;

                                case 21:

                                    // Index 21 here reads 105, whereas the same index in
                                    // HeaderDrawZone10_20 under _tipo 3 reads 107.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                    break;

                                case 22:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                    break;
                                case 23:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                    break;

                                case 24:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                    break;

                                case 25:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                    break;

                                case 26:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 110, true);
                                    break;

                                case 27:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 111, true);
                                    break;

                                default:
                                    // Indexes from 28 on, and any other unlisted index above 3,
                                    // get a blank header and a true result.
                                    txt = "";
                                    break;
                            }
                            // Draws inside the header rectangle, and StringheGlobali goes by ref
                            // as in every branch.
                            DisegnaTestoOrizzontale(txt, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                            // Tells the grid the header phase was handled here.
                            return true;
                        }
                        else
                            return false;
                    }
                    else if (_tipo == 0)
                    {
                        // _tipo 0 repeats the _tipo 3 mapping: area columns 11 to 15 and the run
                        // at 16 to 27.
                        if (column.Index > 3 & column.Index != 5)
                        {
                            txt = "";

                            column.Header.Caption = "";

                            switch (column.Index)
                            {
                                case 4:
                                    txt = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali,0,true);
                                    break;
                                case 6:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 7:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 8:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 9:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 10:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);				
                                    break;
                                case 11:
                                    // Needs aree to hold at least five entries, read as aree[index
                                    // - 11].
                                    txt = _ram.Descrizioni.aree[0].descrizione;
                                    break;
                                case 12:
                                    txt = _ram.Descrizioni.aree[1].descrizione;

                                    break;
                                case 13:
                                    txt = _ram.Descrizioni.aree[2].descrizione;

                                    break;
                                case 14:

                                    txt = _ram.Descrizioni.aree[3].descrizione;
                                    break;
                                case 15:
                                    txt = _ram.Descrizioni.aree[4].descrizione;

                                    break;
                                case 16:
                                    // The run starts at index 16 with 100 and ends at index 27
                                    // with 111.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 17:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 18:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                    break;

                                case 19:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                    break;
                                case 20:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                    break;

                                case 21:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                    break;

                                case 22:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                    break;
                                case 23:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                    break;

                                case 24:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                    break;

                                case 25:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                    break;

                                case 26:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 110, true);
                                    break;

                                case 27:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 111, true);
                                    break;

                                default:
                                    // Index 28 and above are drawn blank.
                                    txt = "";
                                    break;
                            }
                            DisegnaTestoOrizzontale(txt, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                            return true;
                        }
                        else
                            return false;
                    }
                    else if (_tipo == 1)
                    {
                        // _tipo 1 has ten area columns, 11 to 20, so the twelve-label run moves to
                        // indexes 21 to 32.
                        if (column.Index > 3 & column.Index != 5)
                        {
                            txt = "";

                            column.Header.Caption = "";

                            switch (column.Index)
                            {
                                case 4:
                                    txt = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali,0,true);
                                    break;
                                case 6:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 7:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 8:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 9:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 10:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);				
                                    break;
                                case 11:
                                    // Reads up to aree[9], so at least ten entries are needed
                                    // under this _tipo.
                                    txt = _ram.Descrizioni.aree[0].descrizione;
                                    break;
                                case 12:
                                    txt = _ram.Descrizioni.aree[1].descrizione;

                                    break;
                                case 13:
                                    txt = _ram.Descrizioni.aree[2].descrizione;

                                    break;
                                case 14:

                                    txt = _ram.Descrizioni.aree[3].descrizione;
                                    break;
                                case 15:
                                    txt = _ram.Descrizioni.aree[4].descrizione;

                                    break;
                                case 16:
                                    txt = _ram.Descrizioni.aree[5].descrizione;
                                    break;
                                case 17:
                                    txt = _ram.Descrizioni.aree[6].descrizione;

                                    break;
                                case 18:
                                    txt = _ram.Descrizioni.aree[7].descrizione;

                                    break;
                                case 19:

                                    txt = _ram.Descrizioni.aree[8].descrizione;
                                    break;
                                case 20:
                                    txt = _ram.Descrizioni.aree[9].descrizione;

                                    break;

                                case 21:
                                    // The third argument is 100 + (index - 21). For example, index
                                    // 27 gives 106 and index 32 gives 111, the last label of the
                                    // run.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 22:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 23:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                    break;
                                case 24:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                    break;
                                case 25:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                    break;

                                case 26:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                    break;

                                case 27:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                    break;
                                case 28:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                    break;

                                case 29:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                    break;

                                case 30:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                    break;

                                case 31:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 110, true);
                                    break;

                                case 32:

                                    // Index 32 is the last labelled column for _tipo 1.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 111, true);
                                    break;
                                default:
                                    // From index 33 on, headers are drawn blank.
                                    txt = "";
                                    break;
                            }
                            DisegnaTestoOrizzontale(txt, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                            return true;
                        }
                        else
                            return false;
                    }
                    else if (_tipo == 2)
                    {
                        // _tipo 2 has fifteen area columns, 11 to 25, and the run at indexes 26 to
                        // 37, the widest layout of this filter.
                        if (column.Index > 3 & column.Index != 5)
                        {
                            txt = "";

                            column.Header.Caption = "";

                            switch (column.Index)
                            {
                                case 4:
                                    txt = myLib.StringheFunct.CercaStringa(9066,_datiglob.StringheGlobali,0,true);
                                    break;
                                case 6:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 7:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 8:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 9:
                                    txt = myLib.StringheFunct.CercaStringa(9336, _datiglob.StringheGlobali, 101, true);
                                    break;
                                case 10:
                                    txt = myLib.StringheFunct.CercaStringa(9334, _datiglob.StringheGlobali, 102, true) + " " + myLib.StringheFunct.CercaStringa(9335, _datiglob.StringheGlobali, 0, true);				
                                    break;
                                case 11:
                                    // Reads up to aree[14], so at least fifteen entries are needed
                                    // under this _tipo.
                                    txt = _ram.Descrizioni.aree[0].descrizione;
                                    break;
                                case 12:
                                    txt = _ram.Descrizioni.aree[1].descrizione;

                                    break;
                                case 13:
                                    txt = _ram.Descrizioni.aree[2].descrizione;

                                    break;
                                case 14:

                                    txt = _ram.Descrizioni.aree[3].descrizione;
                                    break;
                                case 15:
                                    txt = _ram.Descrizioni.aree[4].descrizione;

                                    break;
                                case 16:
                                    txt = _ram.Descrizioni.aree[5].descrizione;
                                    break;
                                case 17:
                                    txt = _ram.Descrizioni.aree[6].descrizione;

                                    break;
                                case 18:
                                    txt = _ram.Descrizioni.aree[7].descrizione;

                                    break;
                                case 19:

                                    txt = _ram.Descrizioni.aree[8].descrizione;
                                    break;
                                case 20:
                                    txt = _ram.Descrizioni.aree[9].descrizione;

                                    break;
                                case 21:
                                    txt = _ram.Descrizioni.aree[10].descrizione;
                                    break;
                                case 22:
                                    txt = _ram.Descrizioni.aree[11].descrizione;

                                    break;

                                case 23:
                                    txt = _ram.Descrizioni.aree[12].descrizione;
                                    break;

                                case 24:

                                    txt = _ram.Descrizioni.aree[13].descrizione;
                                    break;

                                case 25:
                                    txt = _ram.Descrizioni.aree[14].descrizione;
                                    break;
                                case 26:

                                    // The third argument is 100 + (index - 26). For example, index
                                    // 31 gives 105 and index 37 gives 111.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 100, true);
                                    break;
                                case 27:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 101, true);
                                    break;

                                case 28:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 102, true);
                                    break;

                                case 29:

                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 103, true);
                                    break;
                                case 30:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 104, true);
                                    break;
                                case 31:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 105, true);
                                    break;
                                case 32:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 106, true);
                                    break;
                                case 33:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 107, true);
                                    break;
                                case 34:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 108, true);
                                    break;
                                case 35:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 109, true);
                                    break;
                                case 36:
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 110, true);
                                    break;
                                case 37:
                                    // Index 37 is the highest column this filter labels.
                                    txt = myLib.StringheFunct.CercaStringa(9065, _datiglob.StringheGlobali, 111, true);
                                    break;
                                default:
                                    // From index 38 on, headers are drawn blank, with the caption
                                    // cleared and true returned.
                                    txt = "";
                                    break;
                            }
                            // Same drawing call as every branch, bounded by the header rectangle.
                            DisegnaTestoOrizzontale(txt, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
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

        #endregion
    }

    private partial class HeaderDrawZone30 : Infragistics.Win.IUIElementDrawFilter
    {

        /// <summary>
        /// Supplies StringheGlobali for the labels of this filter.
        /// </summary>
        private globaldef.globaldatatype _datiglob;
        /// <summary>
        /// Holds the object that provides Descrizioni.aree for area-column labels.
        /// </summary>
        private general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Layout selector with the same meaning of 0 to 3 as in the other filters.
        /// </summary>
        private Int16 _tipo;

        /// <summary>
        /// Stores the arguments unchanged without validation, matching the HeaderDrawZone40
        /// constructor.
        /// </summary>
        public HeaderDrawZone30(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, Int16 tipo)
        {
            _datiglob = DatiGlobali;
            _ram = ram;
            _tipo = tipo;
        }

        #region IUIElementDrawFilter Members

        /// <summary>
        /// Asks the grid for the AfterDrawText phase of header and row-selector elements and for no
        /// phase of anything else, exactly as HeaderDrawZone40 does.
        /// </summary>
        public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
        {
            // Headers are checked first. Row selectors get the same phase, and all other elements
            // get None.
            if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
                return Infragistics.Win.DrawPhase.AfterDrawText;
            else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement)
                return Infragistics.Win.DrawPhase.AfterDrawText;
            else
                return Infragistics.Win.DrawPhase.None;


        }

        #endregion
    }

    }


}
