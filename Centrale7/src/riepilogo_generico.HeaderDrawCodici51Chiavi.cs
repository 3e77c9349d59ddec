/*
 * Renders custom header text for band-0 columns of the summary grids through Infragistics draw
 * filters nested in the riepilogo_generico form. Each filter is built with the global data and the
 * RAM descriptor. HeaderDrawChiavi and HeaderDrawChiavi20 also take a page type (_tipo), which
 * fixes the layout they draw. The grid calls GetPhasesToFilter for each element: headers and row
 * selectors ask for a callback after default painting, and DrawElement then picks the text for the
 * column from its index and _tipo. The text comes from _ram.Descrizioni.aree or from CercaStringa
 * lookups on _datiglob.StringheGlobali; the column caption is cleared and DisegnaTestoOrizzontale
 * draws the text inside the header rectangle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Printing;
using globaldef;

namespace Centrale7
{
    /// <summary>
    /// classe form riepilogo_generico per la visualizzazione dei riepiloghi
    /// della centrale.
    /// </summary>
    public partial class riepilogo_generico : Form
    {
        //#############################################
        //*********************************************
        //Classe per personalizzare le intestazioni e il loro formato
        //per le colonne della configurzione telefono
        //*********************************************
        //#############################################
        private partial class HeaderDrawTelefono50 : IUIElementDrawFilter
        {
            private globaldef.globaldatatype _datiglob;
            private general.Tag_RAM_Globale _ram;

            /// <summary>
            /// Stores the form's global data and RAM descriptor exactly as given, with no null
            /// check; unlike HeaderDrawChiavi and HeaderDrawChiavi20 this constructor takes no page
            /// type.
            /// </summary>
            public HeaderDrawTelefono50(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
            {
                _datiglob=DatiGlobali;
                _ram=ram;
            }

            /// <summary>
            /// Headers and row selectors ask to be called back only after the grid has finished its
            /// own painting of them, so anything drawn by the filter lands on top of the default
            /// look.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement) return DrawPhase.AfterDrawElement;
                if (drawParams.Element is RowSelectorUIElement) return DrawPhase.AfterDrawElement;
                // Returning None keeps the grid from calling this filter for cells, rows and every
                // other element type.
                return DrawPhase.None;
            }


        }//fine classe HeaderDrawTelefono


        //#############################################
        //*********************************************
        //Classe per personalizzare le intestazioni e il loro formato
        //per le colonne della configurzione chiavi
        //*********************************************
        //#############################################
        private class HeaderDrawChiavi : IUIElementDrawFilter
        {
            /// <summary>
            /// Holds the string table: DrawElement passes StringheGlobali to CercaStringa for the
            /// label columns and passes it by ref to DisegnaTestoOrizzontale.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Supplies the area descriptions that DrawElement reads by index. _tipo 0 and 3 read
            /// aree[0] to aree[4], _tipo 1 reads up to aree[9] and _tipo 2 up to aree[14], so the
            /// array must reach that far for the chosen layout or indexing past its end fails.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// DrawElement treats 3 exactly like 0. Any value outside 0 to 3 takes the page-style
            /// branches for columns 8 to 11 and gets empty text from column 12 on.
            /// </summary>
            private short _tipo;     //tipo riepilogo 0 unico 1 Pagina1(signal) 2 Pagina 2 (disable)

            /// <summary>
            /// Keeps the three arguments unchecked; since _tipo is set only here, one instance
            /// always draws the same layout.
            /// </summary>
            public HeaderDrawChiavi(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Same phase request as HeaderDrawTelefono50. Row selectors are asked for too, but
            /// DrawElement only acts on HeaderUIElement, so for row selectors it returns false and
            /// adds nothing.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement) return DrawPhase.AfterDrawElement;
                if (drawParams.Element is RowSelectorUIElement) return DrawPhase.AfterDrawElement;
                return DrawPhase.None;
            }

            /// <summary>
            /// Runs after the grid has painted an element. For band-0 headers from column 3 upward
            /// it works out the text from the column index and _tipo, draws it over the header and
            /// returns true; every other case returns false.
            /// </summary>
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // Row selector callbacks, and any phase other than AfterDrawElement, skip straight
                // to the final return false.
                if ((drawPhase == DrawPhase.AfterDrawElement) && drawParams.Element is HeaderUIElement)
                {
                    //se esiste il contesto dell'header è una colonna
                    UltraGridColumn column = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    // A header with no column in its context is left exactly as the grid drew it.
                    if (column != null)
                    {
                        //controllo se è della banda della configurazione aree
                        if (column.Band.Index == 0)
                        {
                            // Columns 0, 1 and 2 keep their own captions. The non-short-circuit &
                            // still only requires the index to be none of the three.
                            if (!(column.Index == 0) & !(column.Index == 1) & !(column.Index == 2))
                            {
                                // Empties the grid's own caption for this column, so the only
                                // label it gets is the text drawn below; the assignment repeats on
                                // every paint of the header.
                                column.Header.Caption = "";

                                // Stays empty for any index that no case or branch below handles,
                                // and the empty string is still drawn, so such a header ends up
                                // blank instead of keeping its caption.
                                String testo = "";

                                // Layout for _tipo 0 or 3: columns 3 to 7 show areas 0 to 4 and
                                // columns 8 to 11 show four labels. For _tipo 1: columns 3 to 12
                                // show areas 0 to 9 and columns 13 to 16 show the labels. For _tipo 2:
                                // columns 3 to 17 show areas 0 to 14 and columns 18 to 21 show the
                                // labels. The label block moves five columns per page.
                                switch (column.Index)
                                {
                                    // Columns 3 to 7 show areas 0 to 4 whatever _tipo is.
                                    case 3:
                                        testo = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 4:
                                        testo = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 5:
                                        testo = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 6:
                                        testo = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 7:
                                        testo = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 8:
                                        // Any _tipo other than 0 and 3 falls to the else branch
                                        // and shows area 5, including values outside 0 to 3.
                                        if (_tipo == 0 || _tipo == 3) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        else testo = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 9:
                                        if (_tipo == 0 || _tipo == 3) testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                        else testo = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 10:
                                        if (_tipo == 0 || _tipo == 3) testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                        else testo = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 11:
                                        if (_tipo == 0 || _tipo == 3) testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                        else testo = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 12:
                                        // _tipo 0 and 3 have no column 12.
                                        if (_tipo == 1 || _tipo == 2) testo = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    case 13:
                                        // Each label column passes the same last two arguments, 0
                                        // and true, to CercaStringa; only the string id changes,
                                        // and the ids keep the same order in every layout.
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    case 14:
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    case 15:
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[12].descrizione;
                                        break;
                                    case 16:
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[13].descrizione;
                                        break;
                                    case 17:
                                        // aree[14] is the highest index this filter reads, and it
                                        // is reached only when _tipo is 2.
                                        if (_tipo == 2) testo = _ram.Descrizioni.aree[14].descrizione;
                                        break;
                                    case 18:
                                        if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 19:
                                        if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 20:
                                        if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 21:
                                        // Column 21 is the last one handled. Any later column, or
                                        // any column past the end of a layout, gets an empty
                                        // header.
                                        if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                        break;
                                 }
                                // Draws the chosen text over the header rectangle using the
                                // element's Graphics. StringheGlobali goes by ref, so any
                                // reassignment inside DisegnaTestoOrizzontale lands on the member
                                // reached through _datiglob.
                                DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                // True is returned whether or not testo ended up empty.
                                return true;
                            }

                        }
                        else return false;
                    }
                    else return false;
                }
                // Reached for row selectors, for other phases and for band-0 columns 0 to 2, so
                // the filter draws nothing for any of them.
                return false;
            }


        }//fine classe HeaderDrawChiavi

        //#############################################
        //*********************************************
        //Classe per personalizzare le intestazioni e il loro formato
        //per le colonne della configurzione centrale
        //*********************************************
        //#############################################
        private partial class HeaderDrawCodici51 : IUIElementDrawFilter
        {
            /// <summary>
            /// Follows the same pattern as HeaderDrawChiavi with a wider, _tipo-dependent layout.
            /// Band-0 columns from 2 up to 40 get area descriptions or labels, while two gap
            /// columns per type keep the grid's own header.
            /// </summary>
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                // Only headers in the after-draw phase are handled; row selectors fall through to
                // return false.
                if ((drawPhase == DrawPhase.AfterDrawElement) && drawParams.Element is HeaderUIElement)
                {
                    //se esiste il contesto dell'header è una colonna
                    UltraGridColumn column = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    // Headers with no column in their context are skipped and keep their default
                    // painting.
                    if (column != null)
                    {
                        //controllo se è della banda della configurazione aree
                        if (column.Band.Index == 0)
                        {
                            // Columns 0 and 1 are always excluded, plus two per type: 7 and 14 for
                            // _tipo 0 and 3, 12 and 19 for _tipo 1, 17 and 24 for _tipo 2. Since &
                            // binds tighter than |, each (type, index) pair is a group, and for
                            // any _tipo outside 0 to 3 every group is false, so no header is
                            // redrawn. Example: with _tipo 1, column 12 fails the second group and
                            // keeps its caption, while column 13 passes both.
                            if (column.Index != 0 && column.Index != 1 &&
                                (_tipo == 3 & !(column.Index == 14) | _tipo == 0 & !(column.Index == 14) |
                                 _tipo == 1 & !(column.Index == 19) | _tipo == 2 & !(column.Index == 24)) &&
                                (_tipo == 3 & !(column.Index == 7) | _tipo == 0 & !(column.Index == 7) |
                                 _tipo == 1 & !(column.Index == 12) | _tipo == 2 & !(column.Index == 17)))
                            {
                                // As in HeaderDrawChiavi, the grid's own caption is emptied for
                                // every column that gets custom text.
                                column.Header.Caption = "";

                                // A column above 40 matches no case, keeps this empty value and is
                                // still drawn blank.
                                String testo = "";

                                // The layout shifts five columns per type step. Areas fill columns
                                // 2 to 6 for _tipo 0 and 3, 2 to 11 for _tipo 1 and 2 to 16 for
                                // _tipo 2. Next come a gap, six labels (ids 9048, 9378, 9051,
                                // 9052, 9043, 9817), a second gap, fourteen id-9058 entries, ids
                                // 9842 and 9330, then empty text up to column 40. Example: _tipo 2
                                // puts labels in 18 to 23, 9058 entries in 25 to 38, 9842 in 39
                                // and 9330 in 40.
                                switch (column.Index)
                                {
                                    // Columns 2 to 6 show area descriptions 0 to 4 for every type
                                    // that reaches the switch.
                                    case 2:     //Aree
                                        testo = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 3:     //Ingressi
                                        testo = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 4:     //Uscite
                                        testo = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 5:     //Tastiere
                                        testo = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 6:     //Telecomandi
                                        testo = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 7:     //Espansioni
                                        // Column 7 carries text only for _tipo 1 and 2; for 0 and
                                        // 3 it is the first of the excluded gap columns.
                                        if (_tipo == 1) testo = _ram.Descrizioni.aree[5].descrizione;
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 8:     //versione firmware
                                        // A standalone if for _tipo 3 is followed by a separate
                                        // chain that starts at _tipo 0. That chain matches nothing
                                        // when _tipo is 3, so the first assignment stands and type
                                        // 3 always ends with the same text as type 0; the same
                                        // two-step pattern repeats in each case below.
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        else  if (_tipo == 1) testo = _ram.Descrizioni.aree[6].descrizione;
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 9:     //firmware predisposto
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        else  if (_tipo == 1) testo = _ram.Descrizioni.aree[7].descrizione;
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 10:     //matricola
                                        // The doubled testo = testo = is a chained assignment and
                                        // leaves testo holding the looked-up string, as a single
                                        // assignment would.
                                        if (_tipo == 3) testo = testo = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = testo = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        else  if (_tipo == 1) testo = _ram.Descrizioni.aree[8].descrizione;
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 11:    //versione scheda
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        else  if (_tipo == 1) testo = _ram.Descrizioni.aree[9].descrizione;
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    // There is no _tipo 1 branch here because column 12 is the
                                    // first gap column for that type.
                                    case 12: //data installazione     
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    case 13:    //installatore
                                        // Id 9817 closes the six-label block for _tipo 0 and 3
                                        // here; the same id closes it at column 18 for _tipo 1 and
                                        // at column 23 for _tipo 2.
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    // For _tipo 1 this column shows the second label of its block
                                    // (id 9378), and for _tipo 2 it shows area 12.
                                    case 14:    //data e livello sviluppo
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[12].descrizione;
                                        break;
                                    case 15:    //software version 0
                                        // The fourteen id-9058 entries take a third argument of
                                        // 100 to 108, then 114, 109, 110, 115 and 116, in that
                                        // column order. _tipo 1 uses the same sequence starting
                                        // five columns later at 20, and _tipo 2 starts ten columns
                                        // later at 25.
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[13].descrizione;
                                        break;
                                    case 16:    //softare version 1
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[14].descrizione;
                                        break;
                                    case 17:    //software version 2
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 18:    //software version 3
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    // For _tipo 1, column 19 is its second gap column, excluded
                                    // before the switch; for _tipo 2 this column shows the second
                                    // label.
                                    case 19:    //software version 4
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        else if (_tipo == 1) testo = "";
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 20:    //software version 5
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 21:    //software version 6
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 22:    //software version 7
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 23:    //software version 8
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    // For _tipo 2, column 24 is its second gap column, excluded
                                    // before the switch, while _tipo 1 is still inside its id-9058
                                    // run here.
                                    case 24:    //software version 9
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        else if (_tipo == 2) testo = "";
                                        break;
                                    case 25:    //sofrware version 10
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100, true);
                                        break;
                                    case 26:    //software version 11
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101, true);
                                        break;
                                    case 27:    //software version 12
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102, true);
                                        break;
                                    case 28:    //software version 13
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103, true);
                                        break;
                                    case 29:    //software version 14
                                        // Ids 9842 and 9330 always follow the 9058 block as its
                                        // last two columns: 29 and 30 for _tipo 0 and 3, 34 and 35
                                        // for _tipo 1, 39 and 40 for _tipo 2.
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104, true);
                                        break;
                                    case 30:    //software version 15
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105, true);
                                        break;
                                    case 31:    //software version 16
                                        // From this column on, _tipo 0 and 3 have no more text and
                                        // their headers are drawn empty.
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106, true);
                                        break;
                                    case 32:    //software version 17
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107, true);
                                        break;
                                    case 33:    //software version 18
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108, true);
                                        break;
                                    case 34:    //software version 19
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114, true);
                                        break;
                                    case 35:    //software version 20
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109, true);
                                        break;
                                    case 36:    //software version 21
                                        // Columns 36 to 40 are empty for _tipo 1; only _tipo 2
                                        // still has entries.
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = "";
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110, true);
                                        break;
                                    case 37:    //software version 22
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = "";
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115, true);
                                        break;
                                    case 38:    //software version 23
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = "";
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116, true);
                                        break;
                                    case 39:    //software version 24
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = "";
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    // Column 40 is the highest index handled, and _tipo 2 ends
                                    // here with id 9330.
                                    case 40:    //software version 25
                                        if (_tipo == 3) testo = "";
                                        if (_tipo == 0) testo = "";
                                        else if (_tipo == 1) testo = "";
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali, 0, true);
                                        break;
                                }
                                // Same drawing call as in HeaderDrawChiavi, made even when testo
                                // is empty.
                                DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                return true;
                            }
                        }
                        else return false;
                    }
                    else return false;
                }
                // Reached by row selectors, by non-header phases and by the excluded columns,
                // which all keep their default look.
                return false;
            }


        }//fine classe HeaderDrawCodici

        //#############################################
        //*********************************************
        //Classe per personalizzare le intestazioni e il loro formato
        //per le colonne della configurzione chiavi
        //*********************************************
        //#############################################
        private class HeaderDrawChiavi20 : IUIElementDrawFilter
        {
            /// <summary>
            /// Holds the string table used for the label lookups, which is also passed by ref to
            /// DisegnaTestoOrizzontale.
            /// </summary>
            private globaldef.globaldatatype _datiglob;
            /// <summary>
            /// Area descriptions read by index: aree[0] to aree[4] for _tipo 0 and 3, up to aree[9]
            /// for _tipo 1 and up to aree[14] for _tipo 2, so the array must reach that far for the
            /// chosen layout.
            /// </summary>
            private general.Tag_RAM_Globale _ram;
            /// <summary>
            /// As in HeaderDrawChiavi, DrawElement gives 3 the same text as 0.
            /// </summary>
            private short _tipo;     //tipo riepilogo 0 unico 1 Pagina1(signal) 2 Pagina 2 (disable)

            /// <summary>
            /// Stores the arguments unchecked; _tipo is set only here, so one instance always
            /// serves one layout.
            /// </summary>
            public HeaderDrawChiavi20(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
            {
                _datiglob = DatiGlobali;
                _ram = ram;
                _tipo = tipo;
            }

            /// <summary>
            /// Requests the after-draw phase for headers and row selectors, though only headers get
            /// custom text.
            /// </summary>
            public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
            {
                if (drawParams.Element is HeaderUIElement) return DrawPhase.AfterDrawElement;
                if (drawParams.Element is RowSelectorUIElement) return DrawPhase.AfterDrawElement;
                return DrawPhase.None;
            }

            /// <summary>
            /// Differs from HeaderDrawChiavi by showing seven labels instead of four, so each
            /// layout runs three columns further: up to column 14 for _tipo 0 and 3, 19 for _tipo 1
            /// and 24 for _tipo 2.
            /// </summary>
            public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
            {
                if ((drawPhase == DrawPhase.AfterDrawElement) && drawParams.Element is HeaderUIElement)
                {
                    //se esiste il contesto dell'header è una colonna
                    UltraGridColumn column = (UltraGridColumn)drawParams.Element.GetContext(typeof(UltraGridColumn));
                    // Headers with no column in their context are skipped.
                    if (column != null)
                    {
                        //controllo se è della banda della configurazione aree
                        if (column.Band.Index == 0)
                        {
                            // Columns 0 to 2 keep their own captions.
                            if (!(column.Index == 0) & !(column.Index == 1) & !(column.Index == 2))
                            {
                                // Clears the grid's own caption so that only the drawn text labels
                                // this column; the assignment repeats on every paint.
                                column.Header.Caption = "";

                                String testo = "";

                                // Columns 3 to 7 always show areas 0 to 4. For _tipo 0 and 3,
                                // columns 8 to 14 hold seven labels: ids 9043, 9044, 9466, 9465,
                                // 9429, 9003 and 9329. _tipo 1 shows areas 5 to 9 in columns 8 to
                                // 12 and the labels in 13 to 19. _tipo 2 shows areas 5 to 14 in
                                // columns 8 to 17 and the labels in 18 to 24. Example: with _tipo
                                // 1, column 15 is the third label, id 9466.
                                switch (column.Index)
                                {
                                    case 3:     //Aree
                                        testo = _ram.Descrizioni.aree[0].descrizione;
                                        break;
                                    case 4:     //Ingressi
                                        testo = _ram.Descrizioni.aree[1].descrizione;
                                        break;
                                    case 5:     //Uscite
                                        testo = _ram.Descrizioni.aree[2].descrizione;
                                        break;
                                    case 6:     //Tastiere
                                        testo = _ram.Descrizioni.aree[3].descrizione;
                                        break;
                                    case 7:     //Telecomandi
                                        testo = _ram.Descrizioni.aree[4].descrizione;
                                        break;
                                    case 8:     //Utenze
                                        // Any _tipo other than 0 and 3 takes the else branch, so
                                        // values outside 0 to 3 also show area descriptions in
                                        // columns 8 to 12.
                                        if (_tipo == 0 || _tipo == 3) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        else testo = _ram.Descrizioni.aree[5].descrizione;
                                        break;
                                    case 9:     //Key_Test
                                        if (_tipo == 0 || _tipo == 3) testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                        else testo = _ram.Descrizioni.aree[6].descrizione;
                                        break;
                                    case 10:     //Indirizzo
                                        if (_tipo == 0 || _tipo == 3) testo = myLib.StringheFunct.CercaStringa(9466, _datiglob.StringheGlobali, 0, true);
                                        else testo = _ram.Descrizioni.aree[7].descrizione;
                                        break;
                                    case 11:     //gGruppo
                                        if (_tipo == 0 || _tipo == 3) testo = myLib.StringheFunct.CercaStringa(9465, _datiglob.StringheGlobali, 0, true);
                                        else testo = _ram.Descrizioni.aree[8].descrizione;
                                        break;
                                    case 12:     //UtenzEvoluta
                                        if (_tipo == 0 || _tipo == 3) testo = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);
                                        else testo = _ram.Descrizioni.aree[9].descrizione;
                                        break;
                                    case 13:     //numero_Run
                                        // Four independent ifs are used here, so only the one
                                        // matching _tipo assigns; a _tipo outside 0 to 3 leaves
                                        // the text empty from this column on.
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 2) testo = _ram.Descrizioni.aree[10].descrizione;
                                        break;
                                    case 14:     //ripetizioni
                                        // For _tipo 3 the first if sets the label, and the
                                        // following chain, which checks only 0, 1 and 2, leaves it
                                        // unchanged.
                                        if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[11].descrizione;
                                        break;
                                    case 15:
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9466, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[12].descrizione;
                                        break;
                                    case 16:
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9465, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[13].descrizione;
                                        break;
                                    case 17:
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = _ram.Descrizioni.aree[14].descrizione;
                                        break;
                                    case 18:
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 19:
                                        if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                        else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9044, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 20:
                                        // Columns 20 to 24 carry text only for _tipo 2, which ends
                                        // its label block at column 24 with id 9329.
                                        if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9466, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 21:
                                        if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9465, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 22:
                                        if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9429, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 23:
                                        if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9003, _datiglob.StringheGlobali, 0, true);
                                        break;
                                    case 24:
                                        if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(9329, _datiglob.StringheGlobali, 0, true);
                                        break;
                                 }
                                // Draws testo over the header rectangle, empty or not, and then
                                // returns true.
                                DisegnaTestoOrizzontale(testo, drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                                return true;
                            }

                        }
                        else return false;
                    }
                    else return false;
                }
                // Row selectors, other phases and columns 0 to 2 reach here without any drawing by
                // this filter.
                return false;
            }


        }//fine classe HeaderDrawChiavi


    }//fine class
}//fine namespace
