/*
 * Fills a summary grid with one editable row per arming mode, reading the descriptions, per-area
 * mode bytes, icon and output held in _ram. The method first resets the rows and swaps panels,
 * then picks a column layout from _Cliente.Modello: SP48 and IPZERO320 get 5 area columns,
 * IPZERO640 gets 10 and IPZERO1280 gets 15. Each area cell takes one of two values that
 * general.RestituisciNibble pulls from a shared modo byte, so two areas come from each byte.
 * Columns are added to ultraDataSource1 and then styled through ultraGrid1.DisplayLayout.Bands[0]
 * by key, so the grid must show that data source's band. After the switch, settings shared by
 * every model are applied, column widths are recalculated, and the icon column is hidden or shown
 * from personalSettings.
 */
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using myLib;
using Personal;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using SpeechLib;
using Microsoft.Win32;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Builds the arming-mode grid from the panel image in _ram: one row per arming mode, one
        /// column per area, then icon and output. The number of area columns comes from
        /// _Cliente.Modello: 5 for DIMAX2200 and PRIMO, 10 for DALVIDOR, 15 for RAM16CON. A model
        /// matched by no case adds no columns, and the statements after the switch look columns up
        /// by key, so they need one of the cases to have run.
        /// </summary>
        private void CreaRiepilogoModiInserimento20()
        {
            // Only isLorvivo is read from this settings object, at the end, where it decides
            // whether the icon column is visible.
            personalSettings pers = new personalSettings();
            // Only the rows are cleared here, not the band's columns, so the rows of an earlier
            // fill never mix with the new ones.
            ultraDataSource1.Rows.Clear();
            // Hides panel2 and shows panel3, so the panel that holds the grid is the visible one
            // while it is rebuilt.
            panel2.Visible = false;
            panel3.Visible = true;

            // The form's x and y fields are passed by reference, so initMatrix can reset them
            // before any column or row is created.
            initMatrix(ref x, ref y);

            // Gives the single band the key "RIGHE". The grid code below still reaches it by
            // position, as Bands[0].
            ultraDataSource1.Band.Key = "RIGHE";

            // Each case adds its own columns, fills its own rows and sets its own captions. A
            // model value that matches no case adds no columns, yet the code after the switch
            // looks up "_DESCRIZIONE" and "_ICONA" by key, so it needs one of these four cases to
            // have run.
            switch (_Cliente.Modello)
            {

                // SP48 layout: 5 areas read from modo[0], modo[1] and modo[2]. Area k (1-based)
                // uses byte (k-1)/2 with selector (k-1)%2, so area 5 uses modo[2] with selector 0.
                // Selector 1 of modo[2] is not read in this layout.
                case (byte)CTIPO.CTIPO_SP48:
                    {
                        // The order of these Add calls fixes column positions. The object[] given
                        // to Rows.Add below is matched to them by position, so both lists must
                        // change together.
                        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                        ultraDataSource1.Band.Columns.Add("_AREA1");
                        ultraDataSource1.Band.Columns.Add("_AREA2");
                        ultraDataSource1.Band.Columns.Add("_AREA3");
                        ultraDataSource1.Band.Columns.Add("_AREA4");
                        ultraDataSource1.Band.Columns.Add("_AREA5");
                        // The icon and output columns come after the area columns in every layout,
                        // so in the value arrays they are always the last two items.
                        ultraDataSource1.Band.Columns.Add("_ICONA"); 
                        ultraDataSource1.Band.Columns.Add("_USCITA"); 

                        // Builds one row for each index from 0 to general.MAX_NUM_MODI_INS - 1.
                        // Both _ram.Descrizioni.modins and _ram.ModoIns must have at least that
                        // many entries. The byte counter works as long as that constant fits in a
                        // byte.
                        for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        {
                            // Values follow the column order above: description, five area values,
                            // raw icon, then the output after VerificaUscita. Area 3 traces to
                            // RestituisciNibble(0, modo[1]) and area 4 to RestituisciNibble(1,
                            // modo[1]).
                            ultraDataSource1.Rows.Add(new object[] { 
                            _ram.Descrizioni.modins[i].descrizione, 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]), 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]), 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]), 
                            _ram.ModoIns[i].icona,
                            VerificaUscita(_ram.ModoIns[i].uscita) //aggiornamento 713
                            });
                        }

                        // Only the area and output columns are given the drop-down-list style
                        // here. _ICONA keeps its default style, although it still gets a value
                        // list below.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Style = ColumnStyle.DropDownList;

                        // Each area column gets its own list from a separate GetModo call, not one
                        // shared list object.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona(); //aggiornamento 713
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite(); //aggiornamento 713

                        // Captions are applied after the rows are added. The description and icon
                        // headers come from the global string table (ids 9005 and 9037), while
                        // each area header is that area's own description from _ram.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                        // The output header is looked up with an extra argument, 113, which none
                        // of the other lookups here pass.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);
                    }
                    // The break ends the case before the shared code after the switch. The blocks
                    // that follow each repeat the full set of steps for their own model.
                    break;


                // IPZERO320 builds the same 5-area grid as SP48: the same columns, the same bytes
                // and selectors, the same styles and the same captions.
                case (byte)CTIPO.CTIPO_IPZERO320:
                    {
                        // The column order here must match the value array in the row loop below,
                        // as in the SP48 case.
                        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                        ultraDataSource1.Band.Columns.Add("_AREA1");
                        ultraDataSource1.Band.Columns.Add("_AREA2");
                        ultraDataSource1.Band.Columns.Add("_AREA3");
                        ultraDataSource1.Band.Columns.Add("_AREA4");
                        ultraDataSource1.Band.Columns.Add("_AREA5");
                        ultraDataSource1.Band.Columns.Add("_ICONA"); 
                        ultraDataSource1.Band.Columns.Add("_USCITA"); 

                        // One row per arming mode, up to general.MAX_NUM_MODI_INS, with the same
                        // per-area extraction as SP48. modo[2] is read only with selector 0.
                        for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        {
                            // The last value is the output after VerificaUscita, not the raw
                            // _ram.ModoIns[i].uscita.
                            ultraDataSource1.Rows.Add(new object[] { 
                            _ram.Descrizioni.modins[i].descrizione, 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]), 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]), 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]), 
                            _ram.ModoIns[i].icona,
                            VerificaUscita(_ram.ModoIns[i].uscita)
                            });
                        }

                        // As in SP48, the output column is a drop-down list here and the icon
                        // column is not styled.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Style = ColumnStyle.DropDownList;

                        // GetIcona and GetUscite below supply the lists for the icon and output
                        // cells, whose values were set in the row loop.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite(); 

                        // Area headers use aree[0] to aree[4], so _ram.Descrizioni.aree needs at
                        // least five entries for this layout.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                        // The output caption uses the same string id and extra argument, 113, as
                        // in the other layouts.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);//aggiornamento 713
                    }
                    break;

                // IPZERO640 layout: 10 areas read from modo[0] to modo[4], with both selectors of
                // every byte. Area 10 traces to (10-1)/2 = 4 and (10-1)%2 = 1, so
                // RestituisciNibble(1, modo[4]).
                case (byte)CTIPO.CTIPO_IPZERO640:
                    {
                        // Ten area columns sit between _DESCRIZIONE and _ICONA, so the row array
                        // below holds 13 values in this order.
                        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                        ultraDataSource1.Band.Columns.Add("_AREA1");
                        ultraDataSource1.Band.Columns.Add("_AREA2");
                        ultraDataSource1.Band.Columns.Add("_AREA3");
                        ultraDataSource1.Band.Columns.Add("_AREA4");
                        ultraDataSource1.Band.Columns.Add("_AREA5");
                        ultraDataSource1.Band.Columns.Add("_AREA6");
                        ultraDataSource1.Band.Columns.Add("_AREA7");
                        ultraDataSource1.Band.Columns.Add("_AREA8");
                        ultraDataSource1.Band.Columns.Add("_AREA9");
                        ultraDataSource1.Band.Columns.Add("_AREA10");
                        ultraDataSource1.Band.Columns.Add("_ICONA"); 
                        ultraDataSource1.Band.Columns.Add("_USCITA"); 

                        // Each row reads five modo bytes, so every _ram.ModoIns[i].modo array
                        // needs at least five entries for this model.
                        for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        {
                            // Values follow the column order: description, areas 1 to 10 in pairs
                            // per byte, raw icon, then the checked output.
                            ultraDataSource1.Rows.Add(new object[] { 
                            _ram.Descrizioni.modins[i].descrizione, 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]), 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]), 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[4]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[4]),
                            _ram.ModoIns[i].icona,
                            VerificaUscita(_ram.ModoIns[i].uscita)
                            });
                        }

                        // In this layout the icon column is made a drop-down list and _USCITA is
                        // not styled; this is the reverse of the 5-area layouts.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.DropDownList;
                        // _ICONA gets the drop-down style here, and its list is assigned a few
                        // lines below.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = ColumnStyle.DropDownList;

                        // Ten separate GetModo lists are created, one for each area column.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = GetModo();
                        // The icon and output lists are assigned whether or not the column was
                        // given the drop-down style above.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite();

                        // Captions are set after the styles and lists, and none of these steps
                        // depends on that order.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                        // _DESCRIZIONE is limited to 16 characters here. The same limit is set
                        // again for every model after the switch.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                        // Area headers use aree[0] to aree[9], so this layout needs at least ten
                        // area descriptions in _ram.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = _ram.Descrizioni.aree[5].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = _ram.Descrizioni.aree[6].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = _ram.Descrizioni.aree[7].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = _ram.Descrizioni.aree[8].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = _ram.Descrizioni.aree[9].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                        // The output caption uses the same lookup, with 113, as in the other
                        // layouts.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);
                    }
                    break;

                // IPZERO1280 layout: 15 areas read from modo[0] to modo[7]. Area 15 traces to
                // (15-1)/2 = 7 and (15-1)%2 = 0, so modo[7] is read only with selector 0, the same
                // pattern as the 5-area layouts.
                case (byte)CTIPO.CTIPO_IPZERO1280:
                    {
                        // Fifteen area columns plus description, icon and output make 18 columns,
                        // and the row array below must list 18 values in this order.
                        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                        ultraDataSource1.Band.Columns.Add("_AREA1");
                        ultraDataSource1.Band.Columns.Add("_AREA2");
                        ultraDataSource1.Band.Columns.Add("_AREA3");
                        ultraDataSource1.Band.Columns.Add("_AREA4");
                        ultraDataSource1.Band.Columns.Add("_AREA5");
                        ultraDataSource1.Band.Columns.Add("_AREA6");
                        ultraDataSource1.Band.Columns.Add("_AREA7");
                        ultraDataSource1.Band.Columns.Add("_AREA8");
                        ultraDataSource1.Band.Columns.Add("_AREA9");
                        ultraDataSource1.Band.Columns.Add("_AREA10");
                        ultraDataSource1.Band.Columns.Add("_AREA11");
                        ultraDataSource1.Band.Columns.Add("_AREA12");
                        ultraDataSource1.Band.Columns.Add("_AREA13");
                        ultraDataSource1.Band.Columns.Add("_AREA14");
                        ultraDataSource1.Band.Columns.Add("_AREA15");
                        ultraDataSource1.Band.Columns.Add("_ICONA"); 
                        ultraDataSource1.Band.Columns.Add("_USCITA"); 

                        // Each row reads eight modo bytes, so every _ram.ModoIns[i].modo array
                        // must hold at least eight entries for this model.
                        for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                        {
                            // Values run description, areas 1 to 15 with two per byte (the last
                            // from modo[7] selector 0), raw icon, then VerificaUscita's output.
                            ultraDataSource1.Rows.Add(new object[] { 
                            _ram.Descrizioni.modins[i].descrizione, 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[0]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[0]), 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[1]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[1]), 
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[2]), 
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[2]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[3]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[4]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[4]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[5]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[5]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[6]),
                            general.RestituisciNibble(1, _ram.ModoIns[i].modo[6]),
                            general.RestituisciNibble(0, _ram.ModoIns[i].modo[7]),
                            _ram.ModoIns[i].icona,
                            VerificaUscita(_ram.ModoIns[i].uscita)
                            });
                        }

                        // All fifteen area columns become drop-down lists. As in IPZERO640,
                        // _USCITA gets no style here, only the list set below.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.DropDownList;
                        // The icon column uses DropDownList style as in DALVIDOR.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = ColumnStyle.DropDownList;

                        // One new GetModo list per area column, fifteen calls in all.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].ValueList = GetModo();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].ValueList = GetModo();
                        // GetIcona and GetUscite give the choices for the icon and output cells
                        // filled in the row loop.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite();

                        // The string-table captions use the same ids as every other layout: 9005
                        // for the description, 9037 for the icon and 9001 with 113 for the output.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                        // Sets the same 16-character limit that is applied again after the switch
                        // for all models.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                        // Area headers use aree[0] to aree[14], so _ram.Descrizioni.aree needs at
                        // least fifteen entries for this layout.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = _ram.Descrizioni.aree[5].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = _ram.Descrizioni.aree[6].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = _ram.Descrizioni.aree[7].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = _ram.Descrizioni.aree[8].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = _ram.Descrizioni.aree[9].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Header.Caption = _ram.Descrizioni.aree[10].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Header.Caption = _ram.Descrizioni.aree[11].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Header.Caption = _ram.Descrizioni.aree[12].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Header.Caption = _ram.Descrizioni.aree[13].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Header.Caption = _ram.Descrizioni.aree[14].descrizione;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                        // This is the last caption. The shared steps after the switch then apply
                        // to this layout as to the others.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);
                    }
                    // After this break, control joins the code that runs for every model.
                    break;
            }

            // Applies the 16-character description limit to every layout, including SP48 and
            // IPZERO320, which set none inside their cases. The lookup needs the column to exist,
            // so one of the cases must have added it.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            // Called only after every column, row and caption is in place, so the resize works on
            // the final layout whatever the model.
            RidimensionaColonneModIns();
            // When pers.isLorvivo is true, the icon column is hidden even though it was filled and
            // given a list. The else branch sets Hidden to false explicitly, so visibility always
            // follows the current setting.
            if (pers.isLorvivo == true)  ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Hidden = true; //aggiornamento 713
            else ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Hidden = false; //aggiornamento 713
        }
    }
}
