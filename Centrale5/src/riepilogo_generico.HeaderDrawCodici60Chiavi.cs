/*
 * Replaces the captions of the first-band column headers in Infragistics UltraWinGrid grids with
 * text painted by riepilogo_generico.DisegnaTestoOrizzontale, through draw filters nested in the
 * form. HeaderDrawChiavi20, HeaderDrawChiavi and HeaderDrawTelefono50 take the global data and a
 * Tag_RAM_Globale in their constructors, and the first two also take a short _tipo. Each
 * GetPhasesToFilter asks for AfterDrawTemporaryAppearance on header and row selector elements.
 * DrawElement acts only on headers: it picks a text from the column index and _tipo, taken either
 * from _ram.Descrizioni.aree or from CercaStringa over _datiglob.StringheGlobali, clears the grid
 * caption and paints the text over the header. _tipo sets how many aree columns come before the
 * fixed text columns: five for 0 and 3, ten for 1, fifteen for 2.
 */
namespace Centrale5
{
   using System;
   using System.Linq;
   using System.ServiceModel;
   using System.Windows.Forms;
   using System.Drawing;
   using System.Drawing.Drawing2D;

    using TALMENEX.Multislider;

    public partial class riepilogo_generico : System.Windows.Forms.Form
   {
      #region classe header codici
      private partial class HeaderDrawCodici60 : Infragistics.Win.IUIElementDrawFilter
      {
         /// <summary>
         /// Handles a header only in the AfterDrawTemporaryAppearance phase, in band 0, outside
         /// columns 0 and 1 and outside two columns that depend on _tipo. The layout is N aree
         /// columns from column 2 (N is 5 for _tipo 0 or 3, 10 for 1, 15 for 2). Then come one
         /// skipped column, six single texts, a second skipped column, fourteen texts from code
         /// 9058 and three closing texts. With _tipo 1: columns 2-11 show aree[0]-aree[9], 12 is
         /// skipped, 13-18 are single texts, 19 is skipped, 20-33 are the 9058 run and 34-36 are
         /// the closing three.
         /// </summary>
         public bool DrawElement(Infragistics.Win.DrawPhase drawPhase,
            ref Infragistics.Win.UIElementDrawParams drawParams)
         {
            // Any other phase, and any element that is not a column header such as a row selector,
            // goes straight to the final return false, with no drawing and no caption change by
            // this filter.
            if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawTemporaryAppearance
            && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
            {
               // GetContext returns the column the header element belongs to. A null result passes
               // through the cast and is caught by the check that follows.
               Infragistics.Win.UltraWinGrid.UltraGridColumn col =
                  (Infragistics.Win.UltraWinGrid.UltraGridColumn)
                  drawParams.Element.GetContext(
                     typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));

               // With no column there is nothing to name, so the method reports the element as not
               // handled.
               if (col != null)
               {
                  // Only headers of the top band are replaced. Headers of child bands return false
                  // and keep whatever caption the grid has.
                  if (col.Band.Index == 0)
                  {
                     // Both groups must hold. The first group rejects the second skipped column
                     // for the layout and the second group rejects the first one: 14 and 7 for
                     // _tipo 0 or 3, 19 and 12 for 1, 24 and 17 for 2. With _tipo 0, column 7
                     // makes the second group false and is skipped, while column 8 passes both
                     // groups. If _tipo is outside 0-3, every clause is false, so no header is
                     // handled. A skipped header leaves this block and reaches the final return
                     // false with its caption intact.
                     if (col.Index != 0 && col.Index != 1 && (
                           (_tipo == 3 && col.Index != 14) ||
                           (_tipo == 0 && col.Index != 14) || 
                           (_tipo == 1 && col.Index != 19) ||
                           (_tipo == 2 && col.Index != 24)) && (
                        (_tipo == 3 &&	col.Index != 7) ||
					    (_tipo == 0 && col.Index != 7)  ||
                        (_tipo == 1 && col.Index != 12)  ||
					    (_tipo == 2 && col.Index != 17)) )
                     {
                        
                        // Elimina la caption predefinita
                        col.Header.Caption = "";

                        // Scrive il testo dell'intestazione
                        String testo = "";

                        // Any index without a matching case, or a case with no branch for the
                        // current _tipo, leaves testo empty. The header is then blanked and drawn
                        // with no text, and the method still returns true.
                        switch (col.Index)
                        {
                           // Columns 2-6 map to aree[0]-aree[4] in every layout. With _tipo 2 the
                           // code reads aree up to index 14, so the description table must have
                           // that many entries for that layout.
                           case 2:
                              {
                                 // Worked mapping: the entry is aree[column - 2], so column 2
                                 // gives aree[0].
                                 testo = _ram.Descrizioni.aree[0].descrizione;
                                 break;
                              }
                           case 3:
                              {
                                 testo = _ram.Descrizioni.aree[1].descrizione;
                                 break;
                              }
                           case 4:
                              {
                                 testo = _ram.Descrizioni.aree[2].descrizione;
                                 break;
                              }
                           case 5:
                              {
                                 testo = _ram.Descrizioni.aree[3].descrizione;
                                 break;
                              }
                           case 6:
                              {
                                 testo = _ram.Descrizioni.aree[4].descrizione;
                                 break;
                              }
                           // Column 7 is skipped for _tipo 0 and 3 by the filter above, so only
                           // the 1 and 2 branches are ever used here. Both read aree[5], the sixth
                           // area.
                           case 7:
                              {
                                 // Any other _tipo leaves testo empty, but such values never pass
                                 // the column filter.
                                 if (_tipo == 1)
                                 {
                                    testo = _ram.Descrizioni.aree[5].descrizione;
                                 }
                                 else if (_tipo == 2)
                                 {
                                    testo = _ram.Descrizioni.aree[5].descrizione;
                                 }
                                 break;
                              }
                           // Column 8 is the first single-text column for _tipo 0 and 3 (2 + 5
                           // aree + 1 skipped). For _tipo 1 and 2 it is still an area column,
                           // aree[6]. The first if stands apart from the else-if chain, so for
                           // each _tipo from 0 to 3 exactly one branch assigns testo.
                           case 8:                           
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*iniziali*/ 9048, _datiglob.StringheGlobali, 0, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*iniziali*/ 9048, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 1) { testo = _ram.Descrizioni.aree[6].descrizione; }
                                 else if (_tipo == 2) { testo = _ram.Descrizioni.aree[6].descrizione; }
                                 break;
                              }
                           // Column 9 holds the second single text for _tipo 0 and 3. The 1 and 2
                           // layouts read aree[7] here.
                           case 9:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*TesInizPosti*/ 9378, _datiglob.StringheGlobali, 0, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*TesInizPosti*/ 9378, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 1) { testo = _ram.Descrizioni.aree[7].descrizione; }
                                 else if (_tipo == 2) { testo = _ram.Descrizioni.aree[7].descrizione; }
                                 break;
                              }
                           // Column 10 holds the third single text for _tipo 0 and 3. The wider
                           // layouts still show aree[8].
                           case 10:
                              {
                                 if (_tipo == 3) { testo = testo = myLib.StringheFunct.CercaStringa(/*stillUsedPin*/ 9051, _datiglob.StringheGlobali, 0, true); }
								                     if (_tipo == 0) { testo = testo = myLib.StringheFunct.CercaStringa(/*stillUsedPin*/ 9051, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 1) { testo = _ram.Descrizioni.aree[8].descrizione; }
                                 else if (_tipo == 2) { testo = _ram.Descrizioni.aree[8].descrizione; }
                                 break;
                              }
                           // Column 11 holds the fourth single text for _tipo 0 and 3. For _tipo 1
                           // this is the last area column, aree[9].
                           case 11:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*valoreId*/ 9052, _datiglob.StringheGlobali, 0, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*valoreId*/ 9052, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 1) { testo = _ram.Descrizioni.aree[9].descrizione; }
                                 else if (_tipo == 2) { testo = _ram.Descrizioni.aree[9].descrizione; }
                                 break;
                              }
                           // There is no _tipo 1 branch because column 12 is the first skipped
                           // column for that layout and never reaches the switch. For _tipo 2 it
                           // reads aree[10].
                           case 12:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*expUntil*/ 9043, _datiglob.StringheGlobali, 0, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*expUntil*/ 9043, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 2) { testo = _ram.Descrizioni.aree[10].descrizione; }
                                 break;
                              }
                           // Column 13 is where _tipo 1 starts its single texts with code 9048,
                           // the same text _tipo 0 and 3 show at column 8. This is the five-column
                           // shift between layouts. For _tipo 0 and 3 it is the sixth and last
                           // single text.
                           case 13:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*lastUsedDate*/ 9817, _datiglob.StringheGlobali, 0, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*lastUsedDate*/ 9817, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*iniziali*/ 9048, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 2) { testo = _ram.Descrizioni.aree[11].descrizione; }
                                 break;
                              }
                           // Column 14 is the second skipped column for _tipo 0 and 3, so their
                           // empty assignments are never reached. _tipo 1 gets its second single
                           // text here and _tipo 2 reads aree[12].
                           case 14:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*TesInizPosti*/ 9378, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 2) { testo = _ram.Descrizioni.aree[12].descrizione; }
                                 break;
                              }
                           // The 9058 run begins here for _tipo 0 and 3, with third argument 100.
                           // The same text appears at column 20 for _tipo 1 and at column 25 for
                           // _tipo 2.
                           case 15:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 100, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 100, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*stillUsedPin*/ 9051, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 2) { testo = _ram.Descrizioni.aree[13].descrizione; }
                                 break;
                              }
                           // The third argument for code 9058 advances by one per column: 101 here
                           // for _tipo 0 and 3, while _tipo 1 is still on its single texts.
                           case 16:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 101, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 101, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*valoreId*/ 9052, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 2) { testo = _ram.Descrizioni.aree[14].descrizione; }
                                 break;
                              }
                           // There is no _tipo 2 branch because column 17 is the first skipped
                           // column for that layout.
                           case 17:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 102, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 102, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*expUntil*/ 9043, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                           // For _tipo 2, column 18 is the first single text (2 + 15 aree + 1
                           // skipped), again code 9048.
                           case 18:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 103, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 103, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*lastUsedDate*/ 9817, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*iniziali*/ 9048, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                           // For _tipo 1 this is the second skipped column, so its empty branch is
                           // never drawn. _tipo 2 gets its second single text.
                           case 19:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 104, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 104, true); }
                                 else if (_tipo == 1) { testo = ""; }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*TesInizPosti*/ 9378, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                           // Column 20 starts the 9058 run for _tipo 1 (third argument 100). _tipo
                           // 2 is on its third single text, and _tipo 0 and 3 are at 105.
                           case 20:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 105, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 105, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 100, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*stillUsedPin*/ 9051, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                           case 21:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 106, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 106, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 101, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*valoreId*/ 9052, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                           // Column 22 is the last single text for _tipo 2 (code 9043 with
                           // argument 0) and mid-run for the other layouts.
                           case 22:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 107, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 107, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 102, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*expUntil*/ 9043, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                           // Column 23 ends the single texts for _tipo 2 with code 9817. Column 24
                           // after it is skipped for that layout.
                           case 23:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 108, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 108, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 103, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*lastUsedDate*/ 9817, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                           // After 108 the third argument jumps to 114, and 109 follows at column
                           // 25. The run order is therefore 100-108, 114, 109, 110, 115, 116 in
                           // every layout. Moving one entry means editing the matching case in all
                           // three layouts, which sit five columns apart.
                           case 24:
                              {
                                 // For _tipo 2 column 24 is the second skipped column, so its
                                 // empty branch is never drawn.
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 114, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 114, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 104, true); }
                                 else if (_tipo == 2) { testo = ""; }
                                 break;
                              }
                           // Column 25 starts the 9058 run for _tipo 2 (argument 100) and carries
                           // 109 for _tipo 0 and 3.
                           case 25:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 109, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 109, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 105, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 100, true); }
                                 break;
                              }
                           case 26:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 110, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 110, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 106, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 101, true); }
                                 break;
                              }
                           case 27:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 115, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 115, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 107, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 102, true); }
                                 break;
                              }
                           case 28:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 116, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 116, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 108, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 103, true); }
                                 break;
                              }
                           // Column 29 ends the fourteen-column run for _tipo 0 and 3, which
                           // switch to code 9842 here. _tipo 1 is at 114 and _tipo 2 at 104.
                           case 29:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 114, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 104, true); }
                                 break;
                              }
                           // Code 9330 is the second of the three closing texts, shown at column
                           // 30 for _tipo 0 and 3, 35 for 1 and 40 for 2.
                           case 30:
                              {
                                 if (_tipo == 3) { testo = myLib.StringheFunct.CercaStringa(/*tessera cliente*/ 9330, _datiglob.StringheGlobali, 0, true); }
								                     if (_tipo == 0) { testo = myLib.StringheFunct.CercaStringa(/*tessera cliente*/ 9330, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 109, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 105, true); }
                                 break;
                              }
                           // Column 31 is the last column with text for _tipo 0 and 3 (code 9890).
                           // Every later column in that layout is blanked.
                           case 31:
                              {
                                 if (_tipo == 3) { testo = testo = myLib.StringheFunct.CercaStringa(/*telefono*/ 9890, _datiglob.StringheGlobali, 0, true); }
								                     if (_tipo == 0) { testo = testo = myLib.StringheFunct.CercaStringa(/*telefono*/ 9890, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 110, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 106, true); }
                                 break;
                              }
                           // From column 32 on, _tipo 0 and 3 draw empty headers. _tipo 1 keeps
                           // reading the 9058 run up to 116 at column 33, and _tipo 2 is at 107.
                           case 32:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 115, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 107, true); }
                                 break;
                              }
                           case 33:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 116, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 108, true); }
                                 break;
                              }
                           // Column 34 gives code 9842 for _tipo 1, the start of its closing
                           // three, five columns after the 0 and 3 layouts.
                           case 34:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 114, true); }
                                 break;
                              }
                           case 35:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*tessera cliente*/ 9330, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 109, true); }
                                 break;
                              }
                           // Column 36 is the last column with text for _tipo 1 (code 9890).
                           case 36:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = myLib.StringheFunct.CercaStringa(/*telefono*/ 9890, _datiglob.StringheGlobali, 0, true); }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 110, true); }
                                 break;
                              }
                           // Columns 37-41 carry text only for _tipo 2, which finishes its 9058
                           // run at 116 in column 38 and its closing three at 41.
                           case 37:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = ""; }
                                 else if (_tipo == 2) { testo =  testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 115, true); }
                                 break;
                              }
                           case 38:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = ""; }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*chiaviesterne*/ 9058, _datiglob.StringheGlobali, 116, true); }
                                 break;
                              }
                           case 39:
                              {
                                 // Code 9842 for _tipo 2, ten columns after the 0 and 3 layouts.
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = ""; }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(9842, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                           case 40:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = ""; }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*tessera cliente*/ 9330, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                           // Column 41 is the highest index with text in any layout. Any column
                           // above it falls through the switch and is drawn blank.
                           case 41:
                              {
                                 if (_tipo == 3) { testo = ""; }
								                     if (_tipo == 0) { testo = ""; }
                                 else if (_tipo == 1) { testo = ""; }
                                 else if (_tipo == 2) { testo = myLib.StringheFunct.CercaStringa(/*telefono*/ 9890, _datiglob.StringheGlobali, 0, true); }
                                 break;
                              }
                        }

                        // Paints the chosen text into the header element's rectangle on the
                        // graphics of this draw pass. StringheGlobali is passed by ref, so any
                        // reassignment inside DisegnaTestoOrizzontale lands in
                        // _datiglob.StringheGlobali.
                        riepilogo_generico.DisegnaTestoOrizzontale(testo, 
                           drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                        // True reports that this filter drew the header. The caption has already
                        // been cleared, so the custom text is the only header text.
                        return (true);
                     }

                  }
                  else return (false);
               }
               else return (false);

            }
            // Reached for every phase other than AfterDrawTemporaryAppearance, for elements that
            // are not headers, for band 0 headers in columns 0-1 or a skipped column, and for an
            // invalid _tipo.
            return (false);
         }
      }
      #endregion

      #region classe header utenti/badge
      /// <summary>
      /// Header filter with the same aree-then-texts idea as the other header filters, but with
      /// columns 0-2 left alone and seven fixed texts after the areas. The areas fill columns 3 to
      /// N + 2 and the texts fill N + 3 to N + 9, with N = 5 for _tipo 0 or 3, 10 for 1 and 15 for
      /// 2. For _tipo 1 that gives aree[0]-aree[9] in columns 3-12 and codes 9043, 9044, 9466,
      /// 9465, 9429, 9003, 9329 in columns 13-19. There is no skipped column inside the range.
      /// </summary>
      private class HeaderDrawChiavi20 : Infragistics.Win.IUIElementDrawFilter
      {
         /// <summary>
         /// Global data whose StringheGlobali feeds CercaStringa and is handed by ref to
         /// DisegnaTestoOrizzontale.
         /// </summary>
         globaldef.globaldatatype _datiglob;
         /// <summary>
         /// Source of the area descriptions, indexed through Descrizioni.aree by column.
         /// </summary>
         general.Tag_RAM_Globale _ram;
         /// <summary>
         /// Layout selector that sets how many area columns precede the texts: 0 or 3 give five, 1
         /// gives ten, 2 gives fifteen.
         /// </summary>
         short _tipo;

         /// <summary>
         /// Stores the three values as given, with no checks. A null DatiGlobali or ram surfaces
         /// only when a header is painted.
         /// </summary>
         public HeaderDrawChiavi20(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
         {
            _datiglob = DatiGlobali; _ram = ram; _tipo = tipo;
         }

         /// <summary>
         /// The grid calls this for each element before drawing it. Headers and row selectors ask
         /// for AfterDrawTemporaryAppearance, so DrawElement runs after their normal appearance has
         /// been set.
         /// </summary>
         public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
         {
            // Row selectors are requested here too, but DrawElement accepts only header elements,
            // so for a row selector it returns false.
            if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement) return Infragistics.Win.DrawPhase.AfterDrawTemporaryAppearance;
            else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement) return Infragistics.Win.DrawPhase.AfterDrawTemporaryAppearance;
            // None keeps every other element, cells included, out of DrawElement entirely.
            return Infragistics.Win.DrawPhase.None;
         }

         /// <summary>
         /// Acts on band 0 headers from column 3 up. It clears the caption, chooses the text by
         /// column and _tipo, paints it, and returns true. Any column above the layout's last text
         /// column is still blanked and returns true with empty text.
         /// </summary>
         public bool DrawElement(Infragistics.Win.DrawPhase drawPhase,
            ref Infragistics.Win.UIElementDrawParams drawParams)
         {
            // The phase test repeats the request from GetPhasesToFilter. The element test drops
            // the row selectors that GetPhasesToFilter also let through.
            if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawTemporaryAppearance
            && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
            {
               // Null when the header has no column in its context, handled just below.
               Infragistics.Win.UltraWinGrid.UltraGridColumn col =
                  (Infragistics.Win.UltraWinGrid.UltraGridColumn)
                  drawParams.Element.GetContext(
                     typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));

               if (col != null)
               {
                  // Headers of child bands keep their grid captions.
                  if (col.Band.Index == 0)
                  {
                     // Columns 0, 1 and 2 return false and keep their own captions. Every other
                     // band 0 column is handled, whatever _tipo holds.
                     if (col.Index != 0 && col.Index != 1 && col.Index != 2)
                     {
                        // Elimina la caption predefinita
                        col.Header.Caption = "";

                        // Scrive il testo dell'intestazione
                        String testo = "";

                        // Example for _tipo 2: column 17 reads aree[14], column 18 code 9043, and
                        // column 24 code 9329. Column 25 has no case and is blanked.
                        switch (col.Index)
                        {
                           // Columns 3-7 read aree[column - 3] in every layout, so column 3 gives
                           // aree[0].
                           case 3:
                              {
                                 testo = _ram.Descrizioni.aree[0].descrizione;
                                 break;
                              }
                           case 4:
                              {
                                 testo = _ram.Descrizioni.aree[1].descrizione;
                                 break;
                              }
                           case 5:
                              {
                                 testo = _ram.Descrizioni.aree[2].descrizione;
                                 break;
                              }
                           case 6:
                              {
                                 testo = _ram.Descrizioni.aree[3].descrizione;
                                 break;
                              }
                           case 7:
                              {
                                 testo = _ram.Descrizioni.aree[4].descrizione;
                                 break;
                              }
                           // For _tipo 0 and 3 the texts start here at column 8. The else branch
                           // also covers any _tipo that is not 0 or 3, including values other than
                           // 1 and 2, so such values read aree[5] to aree[9] in columns 8-12.
                           case 8:
                              {
                                 // Worked mapping: in columns 8-12 the else branch reads
                                 // aree[column - 3], so column 8 gives aree[5].
                                 if (_tipo == 0 || _tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(
                                       /*expUntil*/ 9043, _datiglob.StringheGlobali, 0, true);
                                 else testo = _ram.Descrizioni.aree[5].descrizione;
                                 break;
                              }
                           // Second text for the 0 and 3 layouts, code 9044.
                           case 9:
                              {
                                 if (_tipo == 0 || _tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(
                                       9044, _datiglob.StringheGlobali, 0, true);
                                 else testo = _ram.Descrizioni.aree[6].descrizione;
                                 break;
                              }
                           // Third text for _tipo 0 and 3, code 9466. The wider layouts show it at
                           // column 15 or 20.
                           case 10:
                              {
                                 if (_tipo == 0 || _tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(
                                       9466, _datiglob.StringheGlobali, 0, true);
                                 else testo = _ram.Descrizioni.aree[7].descrizione;
                                 break;
                              }
                           // Fourth text for _tipo 0 and 3, code 9465.
                           case 11:
                              {
                                 if (_tipo == 0 || _tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(
                                       9465, _datiglob.StringheGlobali, 0, true);
                                 else testo = _ram.Descrizioni.aree[8].descrizione;
                                 break;
                              }
                           // Fifth text for _tipo 0 and 3, code 9429. For _tipo 1 this is the last
                           // area column, aree[9].
                           case 12:
                              {
                                 if (_tipo == 0 || _tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(
                                       9429, _datiglob.StringheGlobali, 0, true);
                                 else testo = _ram.Descrizioni.aree[9].descrizione;
                                 break;
                              }
                           // The three ifs are separate statements, so each of 0, 3, 1 and 2
                           // assigns at most once. A _tipo outside 0-3 leaves testo empty here,
                           // unlike columns 8-12.
                           case 13:
                              {
                                 if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(
                                       9003, _datiglob.StringheGlobali, 0, true);
                                 if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(
                                       9003, _datiglob.StringheGlobali, 0, true);
                                 // _tipo 1 starts its texts at column 13, five columns after the 0
                                 // and 3 layouts.
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                       /*expUntil*/ 9043, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = _ram.Descrizioni.aree[10].descrizione;
                                 break;
                              }
                           // Column 14 is the last text for _tipo 0 and 3, code 9329. Their later
                           // columns are all blank.
                           case 14:
                              {
                                 if (_tipo == 3) testo = myLib.StringheFunct.CercaStringa(
                                       9329, _datiglob.StringheGlobali, 0, true);
                                 if (_tipo == 0) testo = myLib.StringheFunct.CercaStringa(
                                       9329, _datiglob.StringheGlobali, 0, true);
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                       9044, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = _ram.Descrizioni.aree[11].descrizione;
                                 break;
                              }
                           // From column 15 only _tipo 1 and 2 have text, so the 0 and 3 layouts
                           // get an empty header.
                           case 15:
                              {
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                    9466, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = _ram.Descrizioni.aree[12].descrizione;
                                 break;
                              }
                           case 16:
                              {
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                    9465, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = _ram.Descrizioni.aree[13].descrizione;
                                 break;
                              }
                           case 17:
                              {
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                    9429, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = _ram.Descrizioni.aree[14].descrizione;
                                 break;
                              }
                           // Code 9003 for _tipo 1 and code 9043, the first text, for _tipo 2,
                           // whose areas end at column 17.
                           case 18:
                              {
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                    9003, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    /*expUntil*/ 9043, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                           // Column 19 is the last text for _tipo 1, code 9329. _tipo 2 shows its
                           // second text, code 9044.
                           case 19:
                              {
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                    9329, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9044, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                           // Columns 20-24 carry text only for _tipo 2, continuing its seven texts
                           // down to code 9329 at column 24.
                           case 20:
                              {
                                 if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9466, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                           case 21:
                              {
                                 if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9465, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                           case 22:
                              {
                                 if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9429, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                           case 23:
                              {
                                 if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9003, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                           // Last mapped column in any layout. Higher indices draw an empty
                           // header.
                           case 24:
                              {
                                 if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9329, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                        }

                        // Paints the text in the header rectangle. StringheGlobali goes by ref, as
                        // in the other header filters.
                        riepilogo_generico.DisegnaTestoOrizzontale(testo,
                           drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                        // True marks the header as drawn by this filter after its caption was
                        // cleared.
                        return (true);
                     }
                  }
                  else return (false);
               }
               else return (false);

            }
            // Reached for other phases and for row selectors, which GetPhasesToFilter requests but
            // this method does not draw.
            return (false);
         }
      }
      #endregion

      #region classe header chiavi
      /// <summary>
      /// Same structure as HeaderDrawChiavi20, with four fixed texts instead of seven: codes 9043,
      /// 9044, 9003 and 9329. The areas fill columns 3 to N + 2 (N = 5, 10 or 15 for _tipo 0/3, 1,
      /// 2) and the texts fill the four columns after them. For _tipo 0 the headers are
      /// aree[0]-aree[4] in columns 3-7, then the four texts in 8-11, and every column from 12 on
      /// is blank.
      /// </summary>
      private class HeaderDrawChiavi : Infragistics.Win.IUIElementDrawFilter
      {
         /// <summary>
         /// Global data providing StringheGlobali for the text lookups and the drawing call.
         /// </summary>
         globaldef.globaldatatype _datiglob;
         /// <summary>
         /// Holds the area descriptions read by column index.
         /// </summary>
         general.Tag_RAM_Globale _ram;
         /// <summary>
         /// Layout selector. Columns 8-11 test only for 0 or 3, so any other value reads areas
         /// there.
         /// </summary>
         short _tipo;

         /// <summary>
         /// Keeps the references as passed. Nothing is read until the grid paints a header.
         /// </summary>
         public HeaderDrawChiavi(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
         {
            _datiglob = DatiGlobali; _ram = ram; _tipo = tipo;
         }

         /// <summary>
         /// Requests the after-appearance phase for headers and row selectors only, so cells and
         /// other elements skip this filter.
         /// </summary>
         public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
         {
            // Row selectors reach DrawElement but fail its header test and return false.
            if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement) return Infragistics.Win.DrawPhase.AfterDrawTemporaryAppearance;
            else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement) return Infragistics.Win.DrawPhase.AfterDrawTemporaryAppearance;
            return Infragistics.Win.DrawPhase.None;
         }

         /// <summary>
         /// Draws band 0 headers from column 3 up with the area or fixed text for the column, and
         /// returns true. Columns 0-2, child bands, non-header elements and other phases return
         /// false.
         /// </summary>
         public bool DrawElement(Infragistics.Win.DrawPhase drawPhase,
            ref Infragistics.Win.UIElementDrawParams drawParams)
         {
            // The header test here drops the row selectors that GetPhasesToFilter let through.
            if (drawPhase == Infragistics.Win.DrawPhase.AfterDrawTemporaryAppearance
            && drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement)
            {
               // A header without a column yields null and is reported as not handled.
               Infragistics.Win.UltraWinGrid.UltraGridColumn col =
                  (Infragistics.Win.UltraWinGrid.UltraGridColumn)
                  drawParams.Element.GetContext(
                     typeof(Infragistics.Win.UltraWinGrid.UltraGridColumn));

               if (col != null)
               {
                  // Only top-band headers are replaced.
                  if (col.Band.Index == 0)
                  {
                     // No per-_tipo exclusion here: every band 0 column above 2 is cleared and
                     // drawn, blank if no case gives it text.
                     if (col.Index != 0 && col.Index != 1 && col.Index != 2)
                     {
                        // Elimina la caption predefinita
                        col.Header.Caption = "";

                        // Scrive il testo dell'intestazione
                        String testo = "";

                        // Example for _tipo 1: columns 3-12 give aree[0]-aree[9] and columns 13-16
                        // give the four texts. Columns 17-21 have cases only for _tipo 2, so for
                        // _tipo 1 they are blank.
                        switch (col.Index)
                        {
                           // Columns 3-7 read aree[column - 3] for every _tipo.
                           case 3:
                              {
                                 testo = _ram.Descrizioni.aree[0].descrizione;
                                 break;
                              }
                           case 4:
                              {
                                 testo = _ram.Descrizioni.aree[1].descrizione;
                                 break;
                              }
                           case 5:
                              {
                                 testo = _ram.Descrizioni.aree[2].descrizione;
                                 break;
                              }
                           case 6:
                              {
                                 testo = _ram.Descrizioni.aree[3].descrizione;
                                 break;
                              }
                           case 7:
                              {
                                 testo = _ram.Descrizioni.aree[4].descrizione;
                                 break;
                              }
                           // The texts start at column 8 for _tipo 0 and 3. The else branch gives
                           // aree[5] to every other _tipo value.
                           case 8:
                              {
                                 if (_tipo == 0 || _tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(
                                       /*expUntil*/ 9043, _datiglob.StringheGlobali, 0, true);
                                 else testo = _ram.Descrizioni.aree[5].descrizione;
                                 break;
                              }
                           case 9:
                              {
                                 if (_tipo == 0 || _tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(
                                       9044, _datiglob.StringheGlobali, 0, true);
                                 else testo = _ram.Descrizioni.aree[6].descrizione;
                                 break;
                              }
                           // Column 10 is the third text, code 9003, for the 0 and 3 layouts. In
                           // HeaderDrawChiavi20 this column holds code 9466 instead.
                           case 10:
                              {
                                 if (_tipo == 0 || _tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(
                                       9003, _datiglob.StringheGlobali, 0, true);
                                 else testo = _ram.Descrizioni.aree[7].descrizione;
                                 break;
                              }
                           // Column 11 is the last text for _tipo 0 and 3, code 9329.
                           case 11:
                              {
                                 if (_tipo == 0 || _tipo == 3)
                                    testo = myLib.StringheFunct.CercaStringa(
                                       9329, _datiglob.StringheGlobali, 0, true);
                                 else testo = _ram.Descrizioni.aree[8].descrizione;
                                 break;
                              }
                           // Column 12 is read as aree[9] only for models 1 and 2. For the other
                           // models it stays blank.
                           case 12:
                              {
                                 if (_tipo == 1 || _tipo == 2)
                                    testo = _ram.Descrizioni.aree[9].descrizione;
                                 break;
                              }
                           // _tipo 1 begins its four texts at column 13. _tipo 2 is still reading
                           // areas up to aree[14] at column 17.
                           case 13:
                              {
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                       /*expUntil*/ 9043, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = _ram.Descrizioni.aree[10].descrizione;
                                 break;
                              }
                           case 14:
                              {
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                       9044, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = _ram.Descrizioni.aree[11].descrizione;
                                 break;
                              }
                           case 15:
                              {
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                       9003, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = _ram.Descrizioni.aree[12].descrizione;
                                 break;
                              }
                           // Column 16 is the last text for _tipo 1. From column 17 only _tipo 2
                           // has anything to show.
                           case 16:
                              {
                                 if (_tipo == 1) testo = myLib.StringheFunct.CercaStringa(
                                       9329, _datiglob.StringheGlobali, 0, true);
                                 else if (_tipo == 2) testo = _ram.Descrizioni.aree[13].descrizione;
                                 break;
                              }
                           // Column 17 ends the fifteen area columns of _tipo 2.
                           case 17:
                              {
                                 if (_tipo == 2) testo = _ram.Descrizioni.aree[14].descrizione;
                                 break;
                              }
                           // Columns 18-21 repeat the four texts for _tipo 2, ten columns after
                           // the 0 and 3 layouts.
                           case 18:
                              {
                                 if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9043, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                           case 19:
                              {
                                 if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9044, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                           case 20:
                              {
                                 if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9003, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                           // Column 21 is the last mapped column. Higher indices draw an empty
                           // header.
                           case 21:
                              {
                                 if (_tipo == 2) testo = myLib.StringheFunct.CercaStringa(
                                    9329, _datiglob.StringheGlobali, 0, true);
                                 break;
                              }
                        }

                        // Paints the header text in the element rectangle. StringheGlobali is
                        // passed by ref, so a reassignment by the callee lands in
                        // _datiglob.StringheGlobali.
                        riepilogo_generico.DisegnaTestoOrizzontale(testo,
                           drawParams.Graphics, ref _datiglob.StringheGlobali, drawParams.Element.Rect);
                        // True marks the header as drawn here.
                        return (true);
                     }
                  }
                  else return (false);
               }
               else return (false);

            }
            // Reached for other phases and for row selectors.
            return (false);
         }
      }
      #endregion

      #region classe header telefono
      private partial class HeaderDrawTelefono50 : Infragistics.Win.IUIElementDrawFilter
      {
         /// <summary>
         /// Global data held for this filter's drawing.
         /// </summary>
         globaldef.globaldatatype _datiglob;
         /// <summary>
         /// Area descriptions held for this filter. This filter has no _tipo, so its layout cannot
         /// vary the way the others do.
         /// </summary>
         general.Tag_RAM_Globale _ram;

         /// <summary>
         /// Stores the two references as passed, with no checks.
         /// </summary>
         public HeaderDrawTelefono50(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram)
         {
            _datiglob = DatiGlobali; _ram = ram;
         }

         /// <summary>
         /// Same phase request as the other filters: AfterDrawTemporaryAppearance for headers and
         /// row selectors.
         /// </summary>
         public Infragistics.Win.DrawPhase GetPhasesToFilter(ref Infragistics.Win.UIElementDrawParams drawParams)
         {
            if (drawParams.Element is Infragistics.Win.UltraWinGrid.HeaderUIElement) return Infragistics.Win.DrawPhase.AfterDrawTemporaryAppearance;
            else if (drawParams.Element is Infragistics.Win.UltraWinGrid.RowSelectorUIElement) return Infragistics.Win.DrawPhase.AfterDrawTemporaryAppearance;
            // Every other element gets None and is never passed to DrawElement.
            return Infragistics.Win.DrawPhase.None;
         }
      }
      #endregion
   }
}
