/*
 * Rebuilds the rows of ultraDataSource1 and the column setup of ultraGrid1 from the _ram.ModoIns
 * and _ram.Descrizioni data, with the number of columns chosen by _Cliente.Modello. Each row holds
 * an entry's description, one value per area taken from nibbles packed two to a byte in that
 * entry's modo array, and its icona value. The 505 and 515 models get five area columns, 1050 gets
 * ten and 10100 gets fifteen. Every area column is a drop-down bound to a GetModo list and headed
 * by the matching aree description. The data source columns and rows are built first, then styles,
 * value lists and captions are set on grid band 0 by the same keys, and RidimensionaColonneModIns
 * runs last on the finished layout.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Media;
using Infragistics.Win.Misc;
using myLib;
using System.Resources;

namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
        /// <summary>
        /// Takes no arguments and returns nothing. Its inputs are the form's _Cliente, _ram and
        /// _datiglob fields, and its outputs are the rows and columns of ultraDataSource1's band
        /// and the layout of ultraGrid1's first band. As a part of the partial riepilogo_generico
        /// form, it shares these fields and controls with the form's other members.
        /// </summary>
        private void CreaRiepilogoModiInserimento10()
        {
            // Only the rows are cleared here. Columns already in the band are not removed, so the
            // column adds in the switch run against whatever columns the band holds when this
            // method is called.
            ultraDataSource1.Rows.Clear();                
            panel3.Visible = true;
            // x and y are passed by reference, so initMatrix can change these form fields before
            // the grid is built. Nothing later in this method reads them.
            initMatrix(ref x, ref y);
            // The band key is set before any column or row is added, so everything added below
            // belongs to the band named RIGHE.
            ultraDataSource1.Band.Key = "RIGHE";

            // Only four model values have a case, and there is no default. For any other value the
            // switch adds no columns and no rows, and execution goes straight to the shared steps
            // after it.
            switch (_Cliente.Modello)
            {
                // Models 505 and 515 run identical code. Each has five area columns, filled from
                // the first two and a half bytes of every entry's modo array, which must therefore
                // hold at least three bytes.
                case (int)VERS.Modello505:
                    // Column order matters. Rows.Add below takes a positional object array whose
                    // values fill _DESCRIZIONE, then _AREA1 to _AREA5, then _ICONA, in exactly
                    // this order, for seven values in all. Adding or moving a column means
                    // changing the row array in the same position.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_ICONA");

                    // Adds one row per index from 0 to general.MAX_NUM_MODI_INS minus one. modins
                    // and ModoIns are read with the same index, so both must hold at least that
                    // many entries.
                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {                        
                        // Area k reads byte modo[(k-1)/2] and takes nibble (k-1)%2 of it, where
                        // RestituisciNibble(0, b) and RestituisciNibble(1, b) give the two nibbles
                        // of byte b. For example, _AREA1 and _AREA2 come from modo[0], _AREA3 and
                        // _AREA4 come from modo[1], and _AREA5 comes from nibble 0 of modo[2].
                        // Nibble 1 of modo[2] is not shown for this model.
                        ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.modins[i].descrizione,                                                              
                                                                 general.RestituisciNibble(0,_ram.ModoIns[i].modo[0]),  general.RestituisciNibble(1,_ram.ModoIns[i].modo[0]),general.RestituisciNibble(0,_ram.ModoIns[i].modo[1]),general.RestituisciNibble(1,_ram.ModoIns[i].modo[1]), general.RestituisciNibble(0,_ram.ModoIns[i].modo[2]),
                                                                 _ram.ModoIns[i].icona});
                    }
                    // Area columns become drop-down lists, so a cell can only take a value from
                    // its value list. In this case _ICONA gets a value list below but not the
                    // DropDownList style, unlike the 1050 and 10100 cases.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

                     // Each area column gets the result of its own GetModo call, cast to
                     // ValueList. The cast requires GetModo to return a ValueList at run time.
                     // _ICONA takes its list from GetIcona instead.
                     this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = (ValueList)this.GetIcona();

                    // Header texts come from two places. The description and icon headers are
                    // looked up in _datiglob.StringheGlobali by CercaStringa, while each area
                    // header is the text stored in _ram.Descrizioni.aree.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    
                    // Area headers map by zero-based index, so _AREA1 shows aree[0] and _AREA5
                    // shows aree[4]. aree must have at least five entries for this model.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0, true);
                    
                    break;

                // Same steps as the 505 case, one for one: the same five areas, the same nibble
                // mapping, and the same styles, lists and captions.
                case (int)VERS.Modello515:
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_ICONA");

                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {                        
                        // Same seven-value row as the 505 case. modo[0] and modo[1] give two areas
                        // each, and nibble 0 of modo[2] gives _AREA5.
                        ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.modins[i].descrizione,                                                               
                                                                 general.RestituisciNibble(0,_ram.ModoIns[i].modo[0]),  general.RestituisciNibble(1,_ram.ModoIns[i].modo[0]),general.RestituisciNibble(0,_ram.ModoIns[i].modo[1]),general.RestituisciNibble(1,_ram.ModoIns[i].modo[1]), general.RestituisciNibble(0,_ram.ModoIns[i].modo[2]),
                                                                 _ram.ModoIns[i].icona});
                    }
                    // As in the 505 case, _ICONA keeps its existing style here while still getting
                    // the GetIcona list below.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;

                     this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = (ValueList)this.GetIcona();

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0, true);

                    break;

                // Model 1050 uses ten area columns, filled from all of bytes modo[0] to modo[4] of
                // each entry, so modo must hold at least five bytes.
                case (int)VERS.Modello1050:
                    // The column adds and the row array below must stay in the same order:
                    // description, _AREA1 to _AREA10, then icon, for twelve values in all.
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

                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {                        
                        // Ten areas come from five full bytes, with area k reading modo[(k-1)/2]
                        // and taking nibble (k-1)%2. For example, _AREA7 has k-1 = 6, so it is
                        // nibble 0 of modo[3], and _AREA10 has k-1 = 9, so it is nibble 1 of
                        // modo[4]. Every modo byte read here contributes both of its nibbles.
                        ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.modins[i].descrizione,                                                                 
                                                                 general.RestituisciNibble(0,_ram.ModoIns[i].modo[0]),  general.RestituisciNibble(1,_ram.ModoIns[i].modo[0]),general.RestituisciNibble(0,_ram.ModoIns[i].modo[1]),general.RestituisciNibble(1,_ram.ModoIns[i].modo[1]), general.RestituisciNibble(0,_ram.ModoIns[i].modo[2]),
                                                                   general.RestituisciNibble(1,_ram.ModoIns[i].modo[2]), general.RestituisciNibble(0,_ram.ModoIns[i].modo[3]), general.RestituisciNibble(1,_ram.ModoIns[i].modo[3]),
                                                                   general.RestituisciNibble(0,_ram.ModoIns[i].modo[4]), general.RestituisciNibble(1,_ram.ModoIns[i].modo[4]),    
                                                                 _ram.ModoIns[i].icona});
                    }
                    // Unlike the five-area cases, _ICONA also becomes a drop-down list here, so
                    // icon cells are limited to the values of the GetIcona list.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                     // Each of the ten area columns gets its own GetModo result, and the icon
                     // column gets GetIcona, in the same way as in the five-area cases.
                     this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = (ValueList)this.GetIcona();

                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    // MaxLength is set to 16 here and set to 16 again after the switch, so the
                    // description column ends at 16 characters for this model either way.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // aree is read at indexes 0 to 9 for this model, so it must hold at least ten
                    // entries. _AREA10 shows aree[9].
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = _ram.Descrizioni.aree[5].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = _ram.Descrizioni.aree[6].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = _ram.Descrizioni.aree[7].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = _ram.Descrizioni.aree[8].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = _ram.Descrizioni.aree[9].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0, true);
                    
                    break;

                // Model 10100 uses fifteen area columns, filled from modo[0] to modo[7]. modo[7]
                // contributes only its nibble 0, so modo must hold at least eight bytes.
                case (int)VERS.Modello10100:
                    // The column adds and the row array below must stay in the same order:
                    // description, _AREA1 to _AREA15, then icon, for seventeen values in all.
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

                    // The row loop is the same as in the other cases, one row per index below
                    // general.MAX_NUM_MODI_INS.
                    for (byte i = 0; i < general.MAX_NUM_MODI_INS; i++)
                    {                        
                        // Fifteen areas: modo[0] to modo[6] give two each, fourteen in all, and
                        // nibble 0 of modo[7] gives _AREA15. For example, _AREA12 has k-1 = 11, so
                        // it reads nibble 1 of modo[5], and _AREA15 has k-1 = 14, so it reads
                        // nibble 0 of modo[7]. Nibble 1 of modo[7] is not shown.
                        ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.modins[i].descrizione,                                                                 
                                                                 general.RestituisciNibble(0,_ram.ModoIns[i].modo[0]),  general.RestituisciNibble(1,_ram.ModoIns[i].modo[0]),general.RestituisciNibble(0,_ram.ModoIns[i].modo[1]),general.RestituisciNibble(1,_ram.ModoIns[i].modo[1]), general.RestituisciNibble(0,_ram.ModoIns[i].modo[2]),
                                                                 general.RestituisciNibble(1,_ram.ModoIns[i].modo[2]), general.RestituisciNibble(0,_ram.ModoIns[i].modo[3]), general.RestituisciNibble(1,_ram.ModoIns[i].modo[3]),
                                                                 general.RestituisciNibble(0,_ram.ModoIns[i].modo[4]), general.RestituisciNibble(1,_ram.ModoIns[i].modo[4]),general.RestituisciNibble(0,_ram.ModoIns[i].modo[5]),general.RestituisciNibble(1,_ram.ModoIns[i].modo[5]), general.RestituisciNibble(0,_ram.ModoIns[i].modo[6]),
                                                                 general.RestituisciNibble(1,_ram.ModoIns[i].modo[6]), general.RestituisciNibble(0,_ram.ModoIns[i].modo[7]), 
                                                                 _ram.ModoIns[i].icona});
                    }
                    // All fifteen area columns and the icon column become drop-down lists, as in
                    // the 1050 case.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                     // Each area column gets its own GetModo result, cast to ValueList, and the
                     // icon column gets the GetIcona list.
                     this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].ValueList = (ValueList)this.GetModo();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = (ValueList)this.GetIcona();

                    // The description header comes from CercaStringa, as in the other cases, and
                    // its 16-character limit matches the value set again after the switch.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // aree is read at indexes 0 to 14 here, so it must hold at least fifteen
                    // entries. _AREA15 shows aree[14].
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = _ram.Descrizioni.aree[5].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = _ram.Descrizioni.aree[6].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = _ram.Descrizioni.aree[7].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = _ram.Descrizioni.aree[8].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = _ram.Descrizioni.aree[9].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Header.Caption = _ram.Descrizioni.aree[10].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Header.Caption = _ram.Descrizioni.aree[11].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Header.Caption = _ram.Descrizioni.aree[12].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Header.Caption = _ram.Descrizioni.aree[13].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Header.Caption = _ram.Descrizioni.aree[14].descrizione;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0, true);

                    break;

            }
            // Runs after the switch for every model, so the 16-character limit also applies to the
            // 505 and 515 descriptions, which get no MaxLength inside their cases. The column is
            // looked up by key, so _DESCRIZIONE must already be in band 0 at this point.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            // Called last, after every column has its style, value list and caption, so it works
            // on the layout as the chosen case left it.
            RidimensionaColonneModIns();            
        }
    }
}
