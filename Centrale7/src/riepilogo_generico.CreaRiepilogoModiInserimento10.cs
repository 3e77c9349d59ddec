/*
 * Builds the insertion-mode summary grid for the riepilogo_generico form. It clears the bound data
 * source, switches the visible panel, and adds one row per insertion mode with a description
 * column, a number of area columns that depends on _Cliente.Modello, and an icon column. Each area
 * value is a nibble unpacked from the mode's modo byte array, two areas per byte, so five, ten or
 * fifteen areas read three, five or eight bytes. Once the rows exist, the grid columns with the
 * same keys get drop-down lists from GetModo and GetIcona and headers from the stored area
 * descriptions and the global string table. The method ends by capping the description length and
 * passing column sizing to RidimensionaColonneModIns.
 */
using System.Windows.Forms;
using TALMENEX;
using myLib;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Centrale7
{
    /// <summary>
    /// Classe riepilogo_generico
    /// </summary>
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Rows.Add takes its values by position, so each branch must pass them in the same number
        /// and order as the columns it adds: description first, then one value per area, then the
        /// icon last.
        /// </summary>
        void CreaRiepilogoModiInserimento10()
        {
            // Old rows are dropped first, so the loop below leaves exactly MAX_NUM_MODI_INS rows
            // instead of appending to an earlier summary.
            ultraDataSource1.Rows.Clear();
            // Both visibility flags are set explicitly, so the result does not depend on which
            // panel the previous view left visible.
            panel2.Visible = false;
            panel3.Visible = true;
            // initMatrix gets x and y by reference before the grid is filled, so it can reset or
            // replace both.
            initMatrix(ref x, ref y);
            // The band key is set before any columns are added. The grid below reaches its layout
            // band as Bands[0], not by this key.
            ultraDataSource1.Band.Key = "RIGHE";
            // The model decides how many area columns are built: 0 and 3 give five, 1 gives ten
            // and 2 gives fifteen. Any other value matches no case, so the switch adds no columns
            // and no rows.
            switch (_Cliente.Modello)
            {
                // Five-area layout, identical step for step to case 0 below.
                case 3:
                    // Seven columns in all: the description, _AREA1 to _AREA5, and the icon.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_ICONA");
                    // One row per insertion mode, with k running from 0 up to MAX_NUM_MODI_INS -
                    // 1. The same index k selects both the description in Descrizioni.modins and
                    // the settings in ModoIns.
                    for (byte k = 0; k < general.MAX_NUM_MODI_INS; k++)
                    {
                        // Each modo byte holds two areas, read as nibble 0 then nibble 1, so area
                        // n comes from modo[(n - 1) / 2], nibble (n - 1) % 2. For five areas that
                        // is nibbles 0 and 1 of modo[0], nibbles 0 and 1 of modo[1], then only
                        // nibble 0 of modo[2]. For example, _AREA5 gives (5 - 1) / 2 = 2 and (5 -
                        // 1) % 2 = 0, so it reads modo[2] nibble 0.
                        ultraDataSource1.Rows.Add(_ram.Descrizioni.modins[k].descrizione,
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[0]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[0]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[1]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[1]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[2]),
                                                    _ram.ModoIns[k].icona);
                    }
                    // Area cells become drop-down lists, so each value is picked from the list
                    // attached below. These lookups by key rely on the grid's first band exposing
                    // the columns just added to the data source.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // GetModo is called once per column, so each area column gets the list
                    // returned by its own call.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();
                    // In the five-area layouts the icon column gets a value list, but its style is
                    // left as it is. Models 1 and 2 also make it a drop-down list.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                    // The description header comes from the global string table by code 9005.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    // Area headers are taken in order from Descrizioni.aree, using index i - 1 for
                    // _AREAi. This matches the order in which the nibbles were placed in each row.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                    // The icon header uses code 9037 from the same global string table as the
                    // description header.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                    break;
                // Model 0 builds the same five-area grid as model 3, with the same columns, nibble
                // unpacking, styles and captions.
                case 0:
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    ultraDataSource1.Band.Columns.Add("_ICONA");
                    for (byte k = 0; k < general.MAX_NUM_MODI_INS; k++)
                    {
                        // Same packing as model 3: areas 1 to 5 come from modo[0], modo[1] and
                        // nibble 0 of modo[2]. The trailing icona value lands in _ICONA because
                        // that column was added last.
                        ultraDataSource1.Rows.Add(_ram.Descrizioni.modins[k].descrizione,
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[0]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[0]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[1]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[1]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[2]),
                                                    _ram.ModoIns[k].icona);
                    }
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].ValueList = GetModo();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].ValueList = GetModo();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].ValueList = GetModo();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].ValueList = GetModo();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].ValueList = GetModo();
                    // The icon column's list comes from GetIcona, separate from the lists the area
                    // columns get from GetModo.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Header.Caption = _ram.Descrizioni.aree[0].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Header.Caption = _ram.Descrizioni.aree[1].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Header.Caption = _ram.Descrizioni.aree[2].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Header.Caption = _ram.Descrizioni.aree[3].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Header.Caption = _ram.Descrizioni.aree[4].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                    break;
                // Model 1 has ten areas, using both nibbles of modo[0] through modo[4].
                case 1:
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_AREA1");
                    ultraDataSource1.Band.Columns.Add("_AREA2");
                    ultraDataSource1.Band.Columns.Add("_AREA3");
                    ultraDataSource1.Band.Columns.Add("_AREA4");
                    ultraDataSource1.Band.Columns.Add("_AREA5");
                    // _AREA6 to _AREA10 extend the five-area set. With the description and icon,
                    // the band has twelve columns.
                    ultraDataSource1.Band.Columns.Add("_AREA6");
                    ultraDataSource1.Band.Columns.Add("_AREA7");
                    ultraDataSource1.Band.Columns.Add("_AREA8");
                    ultraDataSource1.Band.Columns.Add("_AREA9");
                    ultraDataSource1.Band.Columns.Add("_AREA10");
                    ultraDataSource1.Band.Columns.Add("_ICONA");
                    // The row count and the k indexing are the same as in the five-area models;
                    // only the number of nibbles per row changes.
                    for (byte k = 0; k < general.MAX_NUM_MODI_INS; k++)
                    {
                        // Ten areas use exactly five bytes, with no half-used byte. _AREA9 is
                        // modo[4] nibble 0 and _AREA10 is modo[4] nibble 1.
                        ultraDataSource1.Rows.Add(_ram.Descrizioni.modins[k].descrizione,
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[0]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[0]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[1]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[1]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[2]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[2]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[3]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[3]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[4]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[4]),
                                                    _ram.ModoIns[k].icona);
                    }
                    // The ten area columns are configured by the same string keys used in
                    // Columns.Add, so renaming a column means changing it in every block.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // In models 1 and 2 the icon column is also styled as a drop-down list,
                    // alongside the GetIcona value list set below.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    // Description input is capped at 16 characters here. The same cap is applied
                    // again after the switch for every model.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Captions come from aree[0] through aree[9], so Descrizioni.aree must hold at
                    // least ten entries for this model.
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
                    break;
                // Model 2 is the widest layout, with fifteen areas read from eight modo bytes.
                case 2:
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
                    // _AREA11 to _AREA15 bring the band to seventeen columns, counting the
                    // description and icon.
                    ultraDataSource1.Band.Columns.Add("_AREA11");
                    ultraDataSource1.Band.Columns.Add("_AREA12");
                    ultraDataSource1.Band.Columns.Add("_AREA13");
                    ultraDataSource1.Band.Columns.Add("_AREA14");
                    ultraDataSource1.Band.Columns.Add("_AREA15");
                    ultraDataSource1.Band.Columns.Add("_ICONA");
                    // Same loop as the other models: one row per insertion mode, indexed by k into
                    // both modins and ModoIns.
                    for (byte k = 0; k < general.MAX_NUM_MODI_INS; k++)
                    {
                        // Fifteen is odd, so the last byte is only half used. modo[0] to modo[6]
                        // give areas 1 to 14 through both nibbles, and _AREA15 reads only nibble 0
                        // of modo[7]. For example, area 13 gives (13 - 1) / 2 = 6 and (13 - 1) % 2
                        // = 0, so it reads modo[6] nibble 0.
                        ultraDataSource1.Rows.Add(_ram.Descrizioni.modins[k].descrizione,
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[0]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[0]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[1]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[1]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[2]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[2]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[3]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[3]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[4]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[4]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[5]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[5]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[6]),
                                                    general.RestituisciNibble(1, _ram.ModoIns[k].modo[6]),
                                                    general.RestituisciNibble(0, _ram.ModoIns[k].modo[7]),
                                                    _ram.ModoIns[k].icona);
                    }
                    // All fifteen area columns and the icon column become drop-down lists.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // Each area column gets its own GetModo result, fifteen calls in total.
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
                    // Headers follow the same pattern as in the other models. The description cap
                    // of 16 is set here and again after the switch.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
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
                    // Captions are read up to aree[14], so this layout needs fifteen area
                    // descriptions.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Header.Caption = _ram.Descrizioni.aree[10].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Header.Caption = _ram.Descrizioni.aree[11].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Header.Caption = _ram.Descrizioni.aree[12].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Header.Caption = _ram.Descrizioni.aree[13].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Header.Caption = _ram.Descrizioni.aree[14].descrizione;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali);
                    break;
            }
            // This runs after the switch so that models 0 and 3, which do not set the cap inside
            // their case, also limit descriptions to 16 characters.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

            // Column widths are handled last, once every column, row and header for the chosen
            // model exists.
            RidimensionaColonneModIns();
        }
    }
}
