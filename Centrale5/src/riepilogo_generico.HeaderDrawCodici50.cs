/*
 * Repaints the column headers of a summary grid in riepilogo_generico using Infragistics draw
 * filters. HeaderDrawCodici50 steps in at the foreground phase of top-band column headers. It
 * clears each eligible column's caption and draws a label chosen from the column index and the
 * model held in _tipo: the first labels come from the area descriptions in _ram, the rest from the
 * global string table in _datiglob. HeaderDrawCodici51 keeps the same three pieces of state, set
 * through its constructor. Its GetPhasesToFilter limits filtering to the foreground phase of
 * header and row-selector elements, and the grid calls it before DrawElement to learn which phases
 * to pass on.
 */
namespace Centrale5
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinGrid;
    using Personal;
    using myLib;

    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        private partial class HeaderDrawCodici50: IUIElementDrawFilter
        {
           /// <summary>
           /// Returns true only after drawing a header label itself. Every other path returns
           /// false, so the grid paints the element in its usual way. The label depends on three
           /// things: the column index, the column's band, and which of the four models _tipo
           /// matches.
           /// </summary>
           public bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams)
           {


              // Only the foreground phase of a header element is handled. Any other phase or
              // element type skips the whole block and reaches the final return false.
              if (drawPhase == DrawPhase.BeforeDrawForeground && drawParams.Element is HeaderUIElement)
              {
                 // Finds the column that owns this header. A header with no column in its context
                 // gives null, and that case returns false below.
                 UltraGridColumn col = (UltraGridColumn) drawParams.Element.GetContext(typeof(UltraGridColumn));

                 if (!(col == null))
                 {
                    // Only headers of band 0 are relabelled. Headers of any other band return
                    // false and keep their default captions.
                    if (col.Band.Index == 0)
                    {
                      // Columns 0 and 1 keep their own captions. They skip the block and fall
                      // through to the final return false.
                      if (!((col.Index == 0) || (col.Index == 1)))
                      {

                         // Each model leaves one column to default drawing: column 14 for
                         // Modello505 and Modello515, column 19 for Modello1050, column 24 for
                         // Modello10100. For example, with _tipo set to Modello1050 and column 19,
                         // every clause is false and the method returns false. The same happens
                         // when _tipo matches none of the four models, so no header is touched for
                         // an unknown model.
                         if (((col.Index != 14) && _tipo == (int)VERS.Modello505) ||
                             ((col.Index != 14) && _tipo == (int)VERS.Modello515) ||
                             ((col.Index != 19) && _tipo == (int)VERS.Modello1050) ||
                             ((col.Index != 24) && _tipo == (int)VERS.Modello10100))

                         {
                               // Clearing the caption changes the column object itself, not just
                               // this paint. The grid's own text therefore stays empty afterwards,
                               // and only the string drawn below appears.
                               col.Header.Caption = "";
                               // str starts empty. Columns with no case here (index 40 and above)
                               // and models that skip an assignment are drawn with no text, while
                               // their captions are still cleared.
                               string str = "";

                               // Maps the column index to a label. Columns from 2 onward first
                               // take area descriptions: columns 2–6 for Modello505/515
                               // (aree[0]–aree[4]), columns 2–11 for Modello1050 (aree[0]–aree[9])
                               // and columns 2–16 for Modello10100 (aree[0]–aree[14]). After that,
                               // each model walks the same run of global strings. The run starts
                               // at column 7, 12 or 17 respectively, so each model is shifted five
                               // columns from the previous one.
                               switch (col.Index)
                               {
                                  // Columns 2 to 6 read the same area description for every model,
                                  // at index column − 2. For example, column 4 gives
                                  // aree[2].descrizione.
                                  case 2:
                                     str = _ram.Descrizioni.aree[0].descrizione;
                                     break;
                                  case 3:
                                     str = _ram.Descrizioni.aree[1].descrizione;
                                     break;
                                  case 4:
                                     str = _ram.Descrizioni.aree[2].descrizione;
                                     break;
                                  case 5:
                                     str = _ram.Descrizioni.aree[3].descrizione;
                                     break;
                                  case 6:
                                     str = _ram.Descrizioni.aree[4].descrizione;
                                     break;
                                  // Column 7 is where Modello505 and Modello515 leave the area
                                  // descriptions and start the string run with 9047. Modello1050
                                  // and Modello10100 still read aree[5].
                                  case 7:
                                     // The first test stands alone. The second test starts an
                                     // if/else-if chain that covers Modello515, Modello1050 and
                                     // Modello10100. Since _tipo equals at most one of these, at
                                     // most one assignment runs in each case.
                                     if (_tipo == (int)VERS.Modello505)
                                     str = StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali);
                                     if (_tipo == (int)VERS.Modello515)
                                     str = StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali);
                                     else if (_tipo == (int)VERS.Modello1050)
                                         str = _ram.Descrizioni.aree[5].descrizione;
                                     else if (_tipo == (int)VERS.Modello10100)
                                         str = _ram.Descrizioni.aree[5].descrizione;

                                     break;

                                      // Column 8 is one step further along: 9048 for
                                      // Modello505/515, aree[6] for the two larger models.
                                      case 8:
                                          if (_tipo ==  (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = _ram.Descrizioni.aree[6].descrizione;
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = _ram.Descrizioni.aree[6].descrizione;

                                          break;

                                      // Column 9 gives the third string of the run, 9378, for
                                      // Modello505/515. Modello1050 and Modello10100 read aree[7].
                                      case 9:
                                          if (_tipo ==  (int)VERS.Modello505)
                                              str = StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali);
                                          if (_tipo == (int)VERS.Modello515)
                                              str = StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = _ram.Descrizioni.aree[7].descrizione;
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = _ram.Descrizioni.aree[7].descrizione;

                                          break;

                                      // Column 10 gives the fourth string of the run, 9051, for
                                      // Modello505/515. The other two models read aree[8].
                                      case 10:
                                          if (_tipo ==  (int)VERS.Modello505)
                                          str = str = StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = str = StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = _ram.Descrizioni.aree[8].descrizione;
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = _ram.Descrizioni.aree[8].descrizione;

                                          break;
                                      // Column 11 is the last area description Modello1050 uses
                                      // (aree[9]). Modello505/515 take the fifth string of the
                                      // run, 9052.
                                      case 11:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = _ram.Descrizioni.aree[9].descrizione;
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = _ram.Descrizioni.aree[9].descrizione;

                                          break;
                                      // Column 12 is where Modello1050 starts the run with 9047,
                                      // five columns after Modello505/515 started it at column 7.
                                      // Modello505/515 take 9043 and Modello10100 still reads
                                      // aree[10].
                                      case 12:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = _ram.Descrizioni.aree[10].descrizione;

                                          break;
                                      // Column 13 gives 9817 to Modello505/515. That is the last
                                      // string before their reserved column 14.
                                      case 13:
                                          if (_tipo == (int)VERS.Modello505)
                                              str = StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali);
                                          if (_tipo == (int)VERS.Modello515)
                                              str = StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = _ram.Descrizioni.aree[11].descrizione;

                                          break;
                                        
                                      // For Modello1050, column 14 gives 9378, the third string of
                                      // its run, which started at column 12. Modello10100 reads
                                      // aree[12].
                                      case 14:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = _ram.Descrizioni.aree[12].descrizione;

                                          break;

                                          // After 9817 and the reserved column, the run continues
                                          // with string 9058 called with a third argument. The
                                          // argument goes 100–108, then 114, 109, 110, 115 and
                                          // 116, in column order rather than numeric order. For
                                          // Modello505/515 that part begins here with 100.
                                          case 15:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = _ram.Descrizioni.aree[13].descrizione;

                                          break;

                                          // Column 16 gives the last area description Modello10100
                                          // uses (aree[14]). Modello505/515 take 9058 with 101 and
                                          // Modello1050 takes 9052.
                                          case 16:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = _ram.Descrizioni.aree[14].descrizione;

                                          break;

                                          // Column 17 is where Modello10100 starts the run with
                                          // 9047, five columns after Modello1050. Modello505/515
                                          // take 9058 with 102 and Modello1050 takes 9043.
                                          case 17:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9047, _datiglob.StringheGlobali);

                                          break;

                                          // Column 18 gives 9817 to Modello1050, the last string
                                          // before its reserved column 19. Modello10100 is two
                                          // steps into its run, at 9048.
                                          case 18:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9048, _datiglob.StringheGlobali);

                                          break;

                                          // Column 19 gives 9058 with 104 to Modello505/515 and
                                          // 9378 to Modello10100.
                                          case 19:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = "";
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9378, _datiglob.StringheGlobali);

                                          break;

                                          // Column 20 is where Modello1050 reaches 9058 with 100,
                                          // five columns after Modello505/515 did at column 15.
                                          // Modello505/515 are at 105.
                                          case 20:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9051, _datiglob.StringheGlobali);

                                          break;
                                          // Column 21 gives 9058 with 106 to Modello505/515, 9058
                                          // with 101 to Modello1050 and 9052 to Modello10100.
                                          case 21:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9052, _datiglob.StringheGlobali);

                                          break;

                                          // Column 22 gives 9058 with 107 to Modello505/515, 9058
                                          // with 102 to Modello1050 and 9043 to Modello10100.
                                          case 22:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9043, _datiglob.StringheGlobali);

                                          break;

                                          // Column 23 gives 9817 to Modello10100, the last string
                                          // before its reserved column 24. Modello505/515 are at
                                          // 9058 with 108.
                                          case 23:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9817, _datiglob.StringheGlobali);

                                          break;

                                          // Column 24 is where the third argument jumps from 108
                                          // to 114 for Modello505/515, following the fixed run
                                          // order. Modello1050 is at 104.
                                          case 24:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = "";

                                          break;

                                          // Column 25 is where Modello10100 reaches 9058 with 100,
                                          // five columns after Modello1050. Modello505/515 take
                                          // 109 and Modello1050 takes 105.
                                          case 25:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 100);

                                          break;
                                          // Column 26 gives 9058 with 110 to Modello505/515, 106
                                          // to Modello1050 and 101 to Modello10100.
                                          case 26:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 101);

                                          break;

                                          // Column 27 gives 9058 with 115 to Modello505/515, 107
                                          // to Modello1050 and 102 to Modello10100.
                                          case 27:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 102);

                                          break;
                                          // Column 28 gives 9058 with 116 to Modello505/515, 108
                                          // to Modello1050 and 103 to Modello10100.
                                          case 28:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 103);

                                          break;
                                          // Column 29 ends the run for Modello505/515 with 9330;
                                          // it is the last column labelled for those models.
                                          // Modello1050 takes 9058 with 114 and Modello10100 takes
                                          // 104.
                                          case 29:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali);
                                          if (_tipo == (int)VERS.Modello515)
                                          str = StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali);

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 104);

                                          break;

                                          // From column 30 on, Modello505/515 draw an empty label.
                                          // Modello1050 and Modello10100 continue with 9058 and
                                          // 109 or 105.
                                          case 30:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 105);

                                          break;

                                          // Column 31 gives Modello1050 9058 with 110 and
                                          // Modello10100 9058 with 106. Modello505/515 stay blank.
                                          case 31:

                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 106);

                                          break;
                                          // Column 32 gives Modello1050 9058 with 115 and
                                          // Modello10100 9058 with 107.
                                          case 32:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 107);

                                          break;
                                          // Column 33 gives Modello1050 9058 with 116 and
                                          // Modello10100 9058 with 108.
                                          case 33:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 108);

                                          break;

                                          // Column 34 ends the run for Modello1050 with 9330; it
                                          // is the last column labelled for that model.
                                          // Modello10100 is at 9058 with 114.
                                          case 34:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali);
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 114);

                                          break;

                                          // From column 35 on, only Modello10100 gets text, here
                                          // 9058 with 109. The other models draw an empty label.
                                          case 35:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = "";
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 109);

                                          break;
                                          // Column 36 gives Modello10100 9058 with 110.
                                          case 36:

                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = "";
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 110);

                                          break;

                                          // Column 37 gives Modello10100 9058 with 115. The
                                          // doubled assignment stores the same lookup result.
                                          case 37:

                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = "";
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = (str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 115));

                                          break;

                                          // Column 38 gives Modello10100 9058 with 116.
                                          case 38:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = "";
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9058, _datiglob.StringheGlobali, 116);

                                          break;

                                          // Column 39 ends the Modello10100 run with 9330. It is
                                          // the highest index with a case, so later columns fall
                                          // through the switch with str still empty.
                                          case 39:
                                          if (_tipo == (int)VERS.Modello505)
                                          str = "";
                                          if (_tipo == (int)VERS.Modello515)
                                          str = "";

                                          else if (_tipo == (int)VERS.Modello1050)
                                              str = "";
                                          else if (_tipo == (int)VERS.Modello10100)
                                              str = StringheFunct.CercaStringa(9330, _datiglob.StringheGlobali);

                                          break;

                                         }


                                 // Draws the chosen text inside the header's own rectangle on the
                                 // grid's Graphics. The string table is passed by ref, so this
                                 // call can reassign the shared _datiglob.StringheGlobali field.
                                 DisegnaTestoOrizzontale(str, drawParams.Graphics,
                                 ref _datiglob.StringheGlobali, drawParams.Element.Rect);

                                      // Returning true tells the grid that the foreground has
                                      // already been drawn, so its default caption drawing is
                                      // skipped for this header.
                                      return true;

                          }
                       }


                    }
                    else
                         return false;


                 }
                 else
                    return false;

              }
   
              // Reached by other phases, non-header elements, columns 0 and 1, each model's
              // reserved column and any unrecognised _tipo. Returning false lets the grid draw
              // them normally.
              return false;


           }
        }
        private partial class HeaderDrawCodici51: IUIElementDrawFilter
        {
          /// <summary>
          /// Global data passed in at construction, holding the shared string table that the header
          /// labels are looked up in.
          /// </summary>
          private globaldef.globaldatatype _datiglob;
          /// <summary>
          /// Shared memory structure whose Descrizioni.aree entries supply the area names used as
          /// header labels.
          /// </summary>
          private general.Tag_RAM_Globale _ram;

          /// <summary>
          /// Model code stored as a short. The filters compare it with VERS values cast to int.
          /// </summary>
          private short _tipo;
          /// <summary>
          /// Stores the three arguments as given, with no null checks. A null argument shows up
          /// only when a member that uses it runs.
          /// </summary>
          public HeaderDrawCodici51(globaldef.globaldatatype DatiGlobali, general.Tag_RAM_Globale ram, short tipo)
          {
             _datiglob    = DatiGlobali;
             _ram         = ram;
             _tipo        =tipo;
          }
          /// <summary>
          /// The grid calls this for each element before drawing it. Only the phases returned here
          /// are passed to DrawElement, so every element other than a header or row selector is
          /// never filtered.
          /// </summary>
          public DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams)
          {
             // Headers and row selectors both ask for just the foreground phase, so their
             // backgrounds and borders are always painted by the grid.
             if (drawParams.Element is HeaderUIElement)
                  return DrawPhase.BeforeDrawForeground;
             else if (drawParams.Element is RowSelectorUIElement)
                  return DrawPhase.BeforeDrawForeground;

             // DrawPhase.None leaves cells and all other elements entirely to the grid's default
             // drawing.
             return DrawPhase.None;
          }
        }
    }
}
