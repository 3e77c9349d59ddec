/*
 * Fills the insertion-mode summary grid from the data in _ram. It clears the rows of
 * ultraDataSource1 and picks a column set from _Cliente.Modello. It then adds one row per
 * insertion mode, unpacking the area cells from the packed modo bytes, and configures the matching
 * ultraGrid1 columns. The data source columns, the row value arrays and the grid lookups by key
 * all share the same key strings, so the steps must run in this order: columns, rows, styles and
 * value lists, then captions. The method ends by resizing the columns and setting the icon
 * column's visibility from MyPers.isLorvivo.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Talmenex.Display;
using myLib;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {

        //riepiloghi modi ins 2010 e 2020
        private void CreaRiepilogoModiInserimento20() {

            //crea il riempimento del pannello dei modi di inserimento
            ultraDataSource1.Rows.Clear();
            // The panel is made visible before the grid is filled.
            panel3.Visible = true;
            initMatrix(ref x, ref y);

            // The band key names the single band that the grid shows as Bands[0]; every column
            // lookup below goes through that band.
            ultraDataSource1.Band.Key = "RIGHE";

            // The four branches differ in how many area columns they create: Modello505 and
            // Modello515 build five, Modello1050 builds ten and Modello10100 builds fifteen. A
            // Modello value that matches none of these branches leaves the band with no columns
            // and no rows.
            if (_Cliente.Modello == (int)VERS.Modello505) {
                // The data source columns must exist before any row is added and before the grid
                // columns below are looked up by key, because those lookups use these same key
                // strings.
                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                // _AREA1 to _AREA5 receive the nibble values unpacked in the loop below, in
                // ascending area order, right after the description.
                ultraDataSource1.Band.Columns.Add("_AREA1");
                ultraDataSource1.Band.Columns.Add("_AREA2");
                ultraDataSource1.Band.Columns.Add("_AREA3");
                // _AREA4 takes nibble 1 of modo[1]. Worked through the formula (n-1)/2 = 1 and
                // (n-1)%2 = 1.
                ultraDataSource1.Band.Columns.Add("_AREA4");
                ultraDataSource1.Band.Columns.Add("_AREA5");
                // _ICONA receives the stored icona value unchanged. The list from GetIcona,
                // attached further down, supplies what the grid shows for it.
                ultraDataSource1.Band.Columns.Add("_ICONA");
                // _USCITA receives what VerificaUscita returns for the stored uscita, not the raw
                // field. The list from GetUscite is therefore matched against that returned value.
                ultraDataSource1.Band.Columns.Add("_USCITA");

                // Each byte of modo packs two area settings, read with nibble index 0 then 1, so
                // area n sits in modo[(n-1)/2], nibble (n-1)%2. With five areas, area 5 is nibble
                // 0 of modo[2] and nibble 1 of modo[2] is not shown.
                for (byte j = 0; j < general.MAX_NUM_MODI_INS; j++) {
                    // The values in this array are matched to columns by position, so their order
                    // must follow the Columns.Add order above exactly: description, areas in
                    // ascending order, icon, output. Adding or moving a column means changing
                    // every row array the same way.
                    ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.modins[j].descrizione,
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[0]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[0]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[1]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[1]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[2]),
                                            _ram.ModoIns[j].icona,
                                            VerificaUscita(_ram.ModoIns[j].uscita)});
                }


                // In this branch only the five area columns and the output column become drop-down
                // lists. The description stays a free-text cell, and the icon column keeps the
                // grid's default style even though it gets a value list below.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;
                // _AREA5 is the last area column styled in the five-area layout.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;
                // _USCITA is styled like the areas, so its cell is limited to the entries of the
                // GetUscite list.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Style = ColumnStyle.DropDownList;

                // Each area column gets the list returned by its own GetModo call, so a cell can
                // only take a value that appears in that list, which matches the DropDownList
                // style set above.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();
                // Each area column calls GetModo separately rather than taking one result assigned
                // to all five columns.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();
                // The icon list is attached even though this branch gives _ICONA no drop-down
                // style. The list maps each stored icona value to its display entry.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                // The output column's list must contain the values VerificaUscita produces,
                // because those are what the row arrays store in _USCITA.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite();

                // The fixed headers come from the localized string table by numeric id, so the
                // language follows _datiglob.StringheGlobali rather than text written in the code.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                // Area headers come from the panel's area names, with column _AREAn reading
                // aree[n-1]. The aree array must therefore hold at least as many entries as this
                // model has area columns.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                // Area captions follow the columns one to one, so _AREA2 shows the name stored at
                // aree[1].
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                // aree[4] is the last area name read in this branch. Any later area names in the
                // table are not shown by this layout.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                // The icon header is string 9037 from the shared table.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = myLib.StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                // The output header uses the three-argument form of CercaStringa, with id 9001 and
                // 113 as the extra argument. The description and icon headers use the two-argument
                // form.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);

            } else if (_Cliente.Modello == (int)VERS.Modello515) {
                // This branch repeats the Modello505 branch line for line. A change to the
                // columns, row values, styles or captions in one branch must also be made in the
                // other, or the two five-area layouts will differ.
                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                ultraDataSource1.Band.Columns.Add("_AREA1");
                ultraDataSource1.Band.Columns.Add("_AREA2");
                ultraDataSource1.Band.Columns.Add("_AREA3");
                ultraDataSource1.Band.Columns.Add("_AREA4");
                ultraDataSource1.Band.Columns.Add("_AREA5");
                ultraDataSource1.Band.Columns.Add("_ICONA");
                // As in the other branches, _USCITA is the last data source column, matching the
                // last value of each row array.
                ultraDataSource1.Band.Columns.Add("_USCITA");

                // Same packing as the other five-area model: five areas read from modo[0] to
                // modo[2], with nibble 1 of modo[2] left out.
                for (byte j = 0; j < general.MAX_NUM_MODI_INS; j++) {
                    // Row j pairs modins[j].descrizione with ModoIns[j], so both arrays need at
                    // least general.MAX_NUM_MODI_INS entries. Because j is a byte, the loop ends
                    // only if that count is 255 or less. Worked through: area 3 is nibble 0 of
                    // modo[1] and area 4 is nibble 1 of modo[1], so they fill the fourth and fifth
                    // array slots, after the description and areas 1 and 2.
                    ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.modins[j].descrizione,
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[0]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[0]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[1]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[1]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[2]),
                                            _ram.ModoIns[j].icona,
                                            VerificaUscita(_ram.ModoIns[j].uscita)});
                }


                // Styles and lists are applied to the grid's first band only after the rows exist.
                // Each grid column is looked up by the key given to its data source column.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;
                // As in the Modello505 branch, the output column is a drop-down list and the icon
                // column is left out of the styled set.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Style = ColumnStyle.DropDownList;

                // The value lists are assigned in the same order and from the same sources as in
                // the Modello505 branch.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite();

                // The description header is string 9005 from the shared table, the same as in
                // every branch.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                // Area headers take aree[0] to aree[4], so this model needs at least five area
                // names.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = myLib.StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                // The output header is built exactly as in the Modello505 branch.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);

            } else if (_Cliente.Modello == (int)VERS.Modello1050) {
                // The ten-area layout adds _AREA6 to _AREA10 between _AREA5 and _ICONA. The icon
                // and output values therefore move to zero-based positions 11 and 12 of each row
                // array.
                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                ultraDataSource1.Band.Columns.Add("_AREA1");
                ultraDataSource1.Band.Columns.Add("_AREA2");
                ultraDataSource1.Band.Columns.Add("_AREA3");
                ultraDataSource1.Band.Columns.Add("_AREA4");
                ultraDataSource1.Band.Columns.Add("_AREA5");
                // _AREA6 to _AREA10 continue the area numbering, and their values come from
                // modo[2] nibble 1 through modo[4] nibble 1.
                ultraDataSource1.Band.Columns.Add("_AREA6");
                ultraDataSource1.Band.Columns.Add("_AREA7");
                ultraDataSource1.Band.Columns.Add("_AREA8");
                ultraDataSource1.Band.Columns.Add("_AREA9");
                ultraDataSource1.Band.Columns.Add("_AREA10");
                // _ICONA and _USCITA stay last here too, so the row arrays end with the icon and
                // output values.
                ultraDataSource1.Band.Columns.Add("_ICONA");
                ultraDataSource1.Band.Columns.Add("_USCITA");

                // Ten area columns here fill modo[0] to modo[4] completely, two areas per byte, so
                // area n comes from modo[(n-1)/2], nibble (n-1)%2; for example, area 7 is nibble 0
                // of modo[3].
                for (byte j = 0; j < general.MAX_NUM_MODI_INS; j++) {
                    // Each row here holds 13 values: the description, ten nibbles read in pairs
                    // from modo[0] through modo[4], the icon and the output. For example, area 9
                    // is nibble 0 of modo[4] and area 10 is nibble 1 of modo[4], so modo[4] is
                    // used completely.
                    ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.modins[j].descrizione,
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[0]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[0]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[1]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[1]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[2]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[2]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[3]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[3]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[4]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[4]),
                                            _ram.ModoIns[j].icona,
                                            VerificaUscita(_ram.ModoIns[j].uscita)});
                }

                // This branch styles a different set than the five-area branches. The ten area
                // columns and _ICONA become drop-down lists, while _USCITA is not in this list and
                // only receives its value list below.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.DropDownList;
                // _AREA10 is the last area column given the drop-down list style in this layout.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.DropDownList;
                // With the drop-down list style, the icon cell can only take an entry from the
                // GetIcona list.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = ColumnStyle.DropDownList;

                // Each of the ten area columns receives its own GetModo call, the same as in the
                // five-area branches.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].ValueList = GetModo();
                // _AREA10 is the last column that takes a list from GetModo in this layout.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                // The output column gets its list from GetUscite, even though this branch gives it
                // no drop-down style.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite();

                // The description header comes from string 9005, the same as in the other
                // branches.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                // Descriptions are limited to 16 characters in the grid, so edits cannot grow
                // beyond that length.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                // Headers read aree[0] through aree[9], so this model needs at least ten area
                // names in _ram.Descrizioni.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Header.Caption = _ram.Descrizioni.aree[5].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Header.Caption = _ram.Descrizioni.aree[6].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Header.Caption = _ram.Descrizioni.aree[7].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Header.Caption = _ram.Descrizioni.aree[8].descrizione;
                // aree[9] feeds the tenth area header, the last one this layout shows.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Header.Caption = _ram.Descrizioni.aree[9].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = myLib.StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                // The output caption uses id 9001 with 113 as the extra argument, the same as in
                // every other branch.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);

            } else if (_Cliente.Modello == (int)VERS.Modello10100) {
                // The fifteen-area layout adds _AREA11 to _AREA15 after the ten-area set. With the
                // description first and the icon and output last, each row array must carry 18
                // values.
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
                // _AREA11 to _AREA15 take their values from modo[5] nibble 0 through modo[7]
                // nibble 0.
                ultraDataSource1.Band.Columns.Add("_AREA11");
                ultraDataSource1.Band.Columns.Add("_AREA12");
                ultraDataSource1.Band.Columns.Add("_AREA13");
                ultraDataSource1.Band.Columns.Add("_AREA14");
                ultraDataSource1.Band.Columns.Add("_AREA15");
                ultraDataSource1.Band.Columns.Add("_ICONA");
                // _USCITA is the eighteenth and last column, matching the last value in the row
                // array below.
                ultraDataSource1.Band.Columns.Add("_USCITA");

                // Fifteen area columns here: areas 1 to 14 take both nibbles of modo[0] to
                // modo[6], and area 15 takes only nibble 0 of modo[7], so nibble 1 of modo[7] is
                // not shown in this grid.
                for (byte j = 0; j < general.MAX_NUM_MODI_INS; j++) {
                    // Worked through: area 13 is nibble 0 of modo[6], since (13-1)/2 = 6 and
                    // (13-1)%2 = 0. Area 15 is nibble 0 of modo[7], the last nibble read for a row
                    // in this layout.
                    ultraDataSource1.Rows.Add(new object[]{_ram.Descrizioni.modins[j].descrizione,
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[0]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[0]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[1]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[1]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[2]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[2]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[3]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[3]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[4]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[4]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[5]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[5]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[6]),
                                            general.RestituisciNibble(1, _ram.ModoIns[j].modo[6]),
                                            general.RestituisciNibble(0, _ram.ModoIns[j].modo[7]),
                                            _ram.ModoIns[j].icona,
                                            VerificaUscita(_ram.ModoIns[j].uscita)});
                }

                // As in the ten-area branch, the styled set here is the area columns plus _ICONA.
                // _USCITA gets no drop-down style in this list.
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
                // _AREA15 is the last area column styled, ending the run that began at _AREA1.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.DropDownList;
                // Setting the icon column to a drop-down list restricts it to the entries of the
                // GetIcona list attached below.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = ColumnStyle.DropDownList;

                // The fifteen area columns each get a list from GetModo, in column order.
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
                // _AREA15 is the last column that takes a GetModo list in this layout.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].ValueList = GetModo();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                // The output column's list comes from GetUscite, matching the values
                // VerificaUscita stored in the rows.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].ValueList = GetUscite();

                // The description header again uses string 9005.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                // aree[0] to aree[14] are read for the fifteen headers, so the area name table
                // needs at least fifteen entries for this model.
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
                // aree[14] names the fifteenth area, the last header taken from the area table.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Header.Caption = _ram.Descrizioni.aree[14].descrizione;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = myLib.StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                // The output header is the last caption set in this branch. After it come the
                // steps shared by every model.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_USCITA"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 113);

            }

            // This limit is set again after the model branches so that every model's description
            // column gets the same 16-character cap.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

            // Resizing has to run after all columns, value lists and captions are in place,
            // because the column count and header text depend on the model branch above.
            RidimensionaColonneModIns();

            // Both branches set Hidden explicitly, so running this again after the flag changes
            // brings the icon column's visibility back in line with MyPers.isLorvivo.
            if (MyPers.isLorvivo) ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Hidden = true;
            else ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Hidden = false;
        }

        
    }
}
