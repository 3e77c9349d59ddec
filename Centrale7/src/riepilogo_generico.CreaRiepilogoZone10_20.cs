/*
 * Reads zone settings from the _ram memory image into rows of ultraDataSource1, then sets how
 * ultraGrid1 shows them. VettoreTerminaliFisici maps each physical slot to a logical index. That
 * index selects entries in Terminali, Zone and Descrizioni, which are packed into one positional
 * object array per row. The grid band then finds the data-source columns by key. In each branch
 * the data-source columns must exist before any row is added. Grouping, value lists, styles and
 * captions are applied only after all rows are in.
 */
using System.Drawing;
using Infragistics.Win.UltraWinGrid;

namespace Centrale7
{
public partial class riepilogo_generico : System.Windows.Forms.Form
{

    /// <summary>
    /// Rebuilds the zone summary grid from the memory image in _ram. It adds the data-source
    /// columns, adds one row per listed zone, then groups, styles and captions the grid columns.
    /// _Cliente.Modello sets the area count: 3 and 0 give five area columns, 1 gives ten and 2
    /// gives fifteen. For any other value no columns and no rows are added, but the resize and the
    /// draw filter after the switch still run.
    /// </summary>
    void CreaRiepilogoZone10_20()
    {
        // logico holds the logical index read from VettoreTerminaliFisici. It is also written to the
        // hidden _ID column, which ties each row back to its entry in Zone.
        int logico = 0;
        // durata, sensibilitaZona, impulsiZona and udmDurata are object rather than numeric because a cell holds either a
        // number or the "-" placeholder. The placeholder is used when the value does not apply to
        // the zone's TapparellaInerziale result.
        object durata = 0;
        // None of the starting values of durata, sensibilitaZona and impulsiZona ever reaches a
        // row. Every branch sets them to "-" before its loop and again before each row. The
        // TapparellaInerziale blocks then replace them only with numbers taken from the current
        // zone.
        object sensibilitaZona = 0;
        // impulsiZona takes Zone.impulsi without any mask, so all of its bits are shown in
        // _IMPULSI. Unlike durata and sensibilita, no high bit is split off as a unit flag.
        // Results 0, 1 and 2 all copy the same value; any other result keeps the placeholder.
        object impulsiZona = 0;
        // udmDurata becomes 0 or 1 under result 0 and "-" under results 1 and 2. The
        // GetUDMDurataZonaGenerica value list, attached to _UDM_DURATA_SENS later in each branch,
        // turns a stored 0 or 1 into display text.
        object udmDurata = 0;

        // Only the rows are cleared here. The columns each branch adds below are not removed
        // first.
        ultraDataSource1.Rows.Clear();
        // The root band of the data source is keyed RIGHE on every call, before any branch adds
        // columns to ultraDataSource1.Band.
        ultraDataSource1.Band.Key = "RIGHE";
        // The three group references start as null and are set only inside the branch that builds
        // the layout. Nothing reads them after the switch, so a Modello with no matching case
        // leaves them null without effect.
        UltraGridGroup gruppo0 = null;
        UltraGridGroup gruppo1 = null;
        UltraGridGroup gruppo2 = null;

        // gruppo holds the grid's first band, not a group; the three column groups are added to
        // it.
        UltraGridBand gruppo = default(UltraGridBand);

        // The branches differ only in the number of area columns and the matching Aree bits read
        // for each row. A change to one branch must be made in all four to keep the models alike.
        switch (_Cliente.Modello)
        {
            // Model 3 and model 0 build identical five-area layouts.
            case 3:
                // MODELLO CON 5 AREE
                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                // The columns marked read-only in the data source are _DESCFISICO, _BILANCIAMENTO,
                // _TAPP_IN and the five sensor value columns. These are the same eight columns
                // tinted LightSteelBlue further down, so keep the two lists in step. The editable
                // cells are the description, type, alarm cycles and the area and option
                // checkboxes.
                ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                // _TIPO receives Zone.tipo_zona as a raw code. It is the editable drop-down of the
                // settings group. Its text comes from whichever zone-type list the firmware prefix
                // selects later in this branch.
                ultraDataSource1.Band.Columns.Add("_TIPO");
                // _BILANCIAMENTO is filled from Terminali[logico].bilanciamento, a terminal value
                // rather than a zone value. The second row of a TERMBILANCIATE terminal has "-" in
                // this cell rather than a value from the offset Zone entry.
                ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

                // _CICLI_ALL stays editable and shows Zone.cicli unchanged.
                ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                // _TAPP_IN stores the TapparellaInerziale result for the terminal's livelli_1.
                // That same result decides below which of the duration, sensitivity and pulse
                // cells get numbers, so it accounts for the pattern of "-" cells in each row.
                ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                // _DURATA_SENS and _UDM_DURATA_SENS work as a pair: the first holds the duration
                // value and the second its unit flag. Under result 0 both are numeric, under
                // result 2 only the first is, and under result 1 neither is.
                ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                // _TEMPO and _UDM_TEMPO split Zone.sensibilita the same way the duration pair
                // splits durata: the low seven bits and bit 7. Results 0, 1 and 2 all apply the
                // same split.
                ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                // Area column n shows bit n-1 of Zone.Aree. With five areas only bits 0 to 4 are
                // read, so a mask of 0x0005 ticks areas 1 and 3.
                ultraDataSource1.Band.Columns.Add("_AREA1");
                ultraDataSource1.Band.Columns.Add("_AREA2");
                ultraDataSource1.Band.Columns.Add("_AREA3");
                ultraDataSource1.Band.Columns.Add("_AREA4");
                ultraDataSource1.Band.Columns.Add("_AREA5");
                // _INTERNA, _AUTOESC, _NON_ESC, _CAMPANELLO and _TEST show bits 0 to 4 of
                // Zone.opzioni, in that order.
                ultraDataSource1.Band.Columns.Add("_INTERNA");
                ultraDataSource1.Band.Columns.Add("_AUTOESC");
                ultraDataSource1.Band.Columns.Add("_NON_ESC");
                ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                ultraDataSource1.Band.Columns.Add("_TEST");
                // _ID must stay the last column, because it receives the last value of every row
                // array.
                ultraDataSource1.Band.Columns.Add("_ID");
                // logico is set to 0 before the loop, but every row takes logico from
                // VettoreTerminaliFisici[i] first. If no slot is mapped, the method adds no rows
                // and this start value is never used.
                logico = 0;
                // The same placeholders are set again for every listed terminal inside the loop.
                durata = "-";
                sensibilitaZona = "-";
                impulsiZona = "-";
                // Walks every physical slot from 0 to MAX_NUM_TERMINALI_FISICI - 1, so rows appear
                // in physical slot order.
                for (int i = 0; i <= general.MAX_NUM_TERMINALI_FISICI - 1; i++)
                {
                    // A slot holding byte.MaxValue (255) has no logical terminal mapped and gets
                    // no row.
                    if (_ram.VettoreTerminaliFisici[i] != byte.MaxValue)
                    {
                        // The slot value is the logical index used for Terminali, Zone and
                        // Descrizioni.logici. Descrizioni.fisici is still indexed by the physical
                        // slot i.
                        logico = _ram.VettoreTerminaliFisici[i];
                        // Only these three terminal types produce rows; every other type is
                        // skipped. logico must be a valid index into Terminali before this test.
                        if (_ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.NORMAL | _ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN | _ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            // Reset for each terminal so that a number from the previous zone is
                            // not carried into this row.
                            durata = "-";
                            sensibilitaZona = "-";
                            impulsiZona = "-";
                            // Only results 0, 1 and 2 from TapparellaInerziale fill sensor values.
                            // Any other result leaves durata, sensibilitaZona and impulsiZona at "-".
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 0)
                            {
                                // When TapparellaInerziale gives 0, the low seven bits of durata
                                // are the shown value and bit 7 becomes udmDurata, the unit flag in
                                // _UDM_DURATA_SENS. For example, durata 0x85 (133) shows 5 with
                                // udmDurata 1, and 0x05 shows 5 with udmDurata 0.
                                durata = (_ram.Zone[logico].durata & 127);
                                // sensibilitaZona gets the same mask under results 0, 1 and 2, so
                                // _TEMPO shows the same number whichever of the three applies. For
                                // sensibilita 0x8F (143) it shows 15, and bit 7 then sets udmTempo
                                // to 1 further down.
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                // udmDurata is set to 0 first so that it becomes 1 only when bit 7
                                // of durata is set. For durata 0x0A (10) the row shows 10 with
                                // unit 0.
                                udmDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[logico].durata, 7))
                                    udmDurata = 1;
                            }

                            // When the result is 1 there is no duration: _DURATA_SENS stays "-"
                            // and the unit cell shows "-".
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 1)
                            {
                                // Under result 1 only the sensitivity and pulse values are taken.
                                // A durata of 0x85 leaves _DURATA_SENS at "-", and neither its low
                                // bits nor bit 7 appear anywhere in the row.
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = "-";
                            }

                            // TapparellaInerziale is called again for each test instead of storing
                            // the result, so the three tests are separate ifs rather than an else
                            // chain. If it gives the same result for the same livelli_1, at most
                            // one of the three blocks runs for a row.
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 2)
                            {
                                // When the result is 2, the whole durata byte is shown, bit 7
                                // included, and there is no unit flag. The same 0x85 that shows 5
                                // under result 0 shows 133 here.
                                durata = _ram.Zone[logico].durata;
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = "-";
                            }

                            // udmTempo is declared inside the loop body, so it starts at 0 for
                            // every row and holds no value from an earlier zone. It is always a
                            // number, 0 or 1, and never the "-" placeholder.
                            byte udmTempo;
                            udmTempo = 0;
                            // Bit 7 of sensibilita goes to _UDM_TEMPO as 0 or 1, and its low seven
                            // bits go to _TEMPO. For example, sensibilita 200 gives sensibilitaZona 72 and
                            // udmTempo 1. udmTempo is computed for every zone, so _UDM_TEMPO shows
                            // 0 or 1 even when _TEMPO shows "-".
                            if (myLib.general.IsBitSet(_ram.Zone[logico].sensibilita, 7))
                                udmTempo = 1;
                            // Values are placed by position, not by key, so this array must follow
                            // the column order added above one for one. durata goes to
                            // _DURATA_SENS, udmDurata to _UDM_DURATA_SENS, sensibilitaZona to _TEMPO, udmTempo to
                            // _UDM_TEMPO and impulsiZona to _IMPULSI. Adding or moving a column without
                            // moving its value here shifts every later cell of the row.
                            ultraDataSource1.Rows.Add(new object[] {
                                _ram.Descrizioni.logici[logico].descrizione,
                                _ram.Descrizioni.fisici[i].descrizione,
                                _ram.Zone[logico].tipo_zona,
                                _ram.Terminali[logico].bilanciamento,
                                _ram.Zone[logico].cicli,
                                TapparellaInerziale(_ram.Terminali[logico].livelli_1),
                                durata,
                                udmDurata,
                                sensibilitaZona,
                                udmTempo,
                                impulsiZona,
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 0),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 1),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 2),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 3),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 4),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 0),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 1),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 2),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 3),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 4),
                                logico
                            });
                            // A ZonaTendaliniMassa terminal carries a second zone. It is stored
                            // MAX_NUM_TERMINALI_LOGICI entries after the first in Zone and in
                            // Descrizioni.logici, so both arrays must reach index logico +
                            // MAX_NUM_TERMINALI_LOGICI. Its row is added right under the first
                            // one.
                            if (_ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                            {
                                // The second zone has no balancing or sensor values of its own in
                                // this grid, so those seven cells hold "-". Its physical
                                // description gets a "D" suffix, and its _ID is the offset index
                                // rather than logico.
                                ultraDataSource1.Rows.Add(new object[] {
                                    _ram.Descrizioni.logici[logico + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione + "D",
                                    _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                    "-",
                                    _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                    logico + general.MAX_NUM_TERMINALI_LOGICI
                                });
                            }
                        }
                    }
                }

                // Header rows are ten lines high. Header painting is left to the draw filter set
                // at the end of the method.
                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                // gruppo refers to the same band object as ultraGrid1.DisplayLayout.Bands[0].
                // Groups added through gruppo and columns looked up through Bands[0] therefore
                // belong to one band.
                gruppo = ultraGrid1.DisplayLayout.Bands[0];
                // Groups are added in display order: the uncaptioned "ini" group with the zone
                // settings, then the areas, then the options. Every key looked up in Columns[...]
                // must match a key added to the data source above.
                gruppo0 = gruppo.Groups.Add("ini", "");
                // A column joins a group through the band's own column object, found by key. A key
                // that was not added to the data source above would not be found here.
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                // The sensor columns follow _TAPP_IN inside the ini group, in the same order as in
                // the row arrays. On screen they sit next to the value that decides whether they
                // hold numbers or "-".
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                // The captions of the area and option groups come from the global string table.
                gruppo1 = gruppo.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                // The area columns are added to the aree group in ascending order, so _AREA1 comes
                // first and the on-screen order follows Aree from bit 0 upward.
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                // The options group follows the area group because groups appear in the order they
                // are added to the band.
                gruppo2 = gruppo.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                // _INTERNA through _TEST are added in opzioni bit order, 0 to 4, the same order as
                // their values in each row array.
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);

                // The two unit columns hold 0, 1 or "-", and the value lists supply their display
                // text.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                // _TIPO is the only drop-down here that stays editable; the type list it uses
                // depends on the firmware check below.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                // Substring(0, 3) needs Firmware to be non-null and at least three characters
                // long, otherwise it throws. A prefix of 2.1, 3.0, 4.0, 5.0, 5.1 or 6.0 picks the
                // GetTipoZona210 list, and every other prefix picks GetTipoZona. Only the first
                // three characters count, so "6.0" and "6.05" both match, while "6.1" does not.
                if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                else
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                // _BILANCIAMENTO and _TAPP_IN are read-only in the data source. Their drop-downs
                // only map the stored code to its text.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                // GetTappIn maps the TapparellaInerziale results stored in _TAPP_IN to text. The
                // "-" on the second row of a TERMBILANCIATE terminal is a string, not one of those
                // numeric results.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                // Area and option cells are shown as checkboxes and are editable, unlike the
                // tinted columns.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                // The area columns get the checkbox style one at a time. With five areas, only
                // _AREA1 to _AREA5 exist in this band, so no other area key is styled.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                // Only five columns get a caption from the string table here. The sensor, area and
                // option columns keep their default header text in the band.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
                // _ID is hidden but must stay in the band, since it is the only value that ties a
                // row to its Zone index. On the second row of a ZonaTendaliniMassa terminal it is
                // MAX_NUM_TERMINALI_LOGICI higher than on the first row.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                // Tints exactly the eight columns made read-only in the data source.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                // The zone description editor accepts at most 16 characters.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                // Each branch ends with break, so control always reaches the column sizing and the
                // draw filter after the switch, whichever model was built.
                break;

            // Same columns, rows and layout as the model-3 branch.
            case 0:
                // MODELLO CON 5 AREE
                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                // This branch adds the same twenty-two data-source columns as the model-3 branch,
                // in the same order: eleven settings columns, five areas, five options and _ID.
                // The same eight columns are marked read-only.
                ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_TIPO");
                ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

                ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_AREA1");
                ultraDataSource1.Band.Columns.Add("_AREA2");
                ultraDataSource1.Band.Columns.Add("_AREA3");
                ultraDataSource1.Band.Columns.Add("_AREA4");
                ultraDataSource1.Band.Columns.Add("_AREA5");
                ultraDataSource1.Band.Columns.Add("_INTERNA");
                ultraDataSource1.Band.Columns.Add("_AUTOESC");
                ultraDataSource1.Band.Columns.Add("_NON_ESC");
                ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                ultraDataSource1.Band.Columns.Add("_TEST");
                ultraDataSource1.Band.Columns.Add("_ID");
                logico = 0;
                durata = "-";
                sensibilitaZona = "-";
                impulsiZona = "-";
                // As in model 3, the loop covers slots 0 to MAX_NUM_TERMINALI_FISICI - 1. If that
                // constant is 0 the body never runs, and the grid gets its columns but no rows.
                for (int i = 0; i <= general.MAX_NUM_TERMINALI_FISICI - 1; i++)
                {
                    // A slot value of 255 skips the slot. Any other value is used directly as an
                    // index into Terminali, Zone and Descrizioni.logici, so those arrays must
                    // cover every value stored in VettoreTerminaliFisici.
                    if (_ram.VettoreTerminaliFisici[i] != byte.MaxValue)
                    {
                        logico = _ram.VettoreTerminaliFisici[i];
                        // Same type filter as in the model-3 branch. ZonaTendaliniMassa again adds
                        // the second row below.
                        if (_ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.NORMAL | _ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN | _ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            // The three placeholders are reset for each terminal here as well,
                            // before the TapparellaInerziale tests.
                            durata = "-";
                            sensibilitaZona = "-";
                            impulsiZona = "-";
                            // Worked case for result 0 in this branch: durata 0x8A (138) gives
                            // _DURATA_SENS 10 and _UDM_DURATA_SENS 1. Sensibilita 0x14 (20) gives
                            // _TEMPO 20 and _UDM_TEMPO 0.
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 0)
                            {
                                durata = (_ram.Zone[logico].durata & 127);
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[logico].durata, 7))
                                    udmDurata = 1;
                            }

                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 1)
                            {
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = "-";
                            }

                            // Under result 2 the same durata 0x8A is shown whole as 138, and
                            // _UDM_DURATA_SENS shows "-".
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 2)
                            {
                                durata = _ram.Zone[logico].durata;
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = "-";
                            }

                            // udmTempo depends only on bit 7 of sensibilita and never on the
                            // TapparellaInerziale result.
                            byte udmTempo;
                            udmTempo = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[logico].sensibilita, 7))
                                udmTempo = 1;
                            // The array holds twenty-two values, one per column added above. The
                            // five Aree bits sit at zero-based positions 11 to 15, the option bits
                            // at 16 to 20, and logico lands in _ID at position 21.
                            ultraDataSource1.Rows.Add(new object[] {
                                _ram.Descrizioni.logici[logico].descrizione,
                                _ram.Descrizioni.fisici[i].descrizione,
                                _ram.Zone[logico].tipo_zona,
                                _ram.Terminali[logico].bilanciamento,
                                _ram.Zone[logico].cicli,
                                TapparellaInerziale(_ram.Terminali[logico].livelli_1),
                                durata,
                                udmDurata,
                                sensibilitaZona,
                                udmTempo,
                                impulsiZona,
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 0),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 1),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 2),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 3),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 4),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 0),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 1),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 2),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 3),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 4),
                                logico
                            });
                            // The extra row for a TERMBILANCIATE terminal is added in this branch
                            // too, right after the first, so the two rows stay adjacent in slot
                            // order.
                            if (_ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                            {
                                // A physical description of "Z1" shows as "Z1D" on this row. If
                                // logico + MAX_NUM_TERMINALI_LOGICI lies past the end of Zone or
                                // Descrizioni.logici, the array access throws
                                // IndexOutOfRangeException.
                                ultraDataSource1.Rows.Add(new object[] {
                                    _ram.Descrizioni.logici[logico + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione + "D",
                                    _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                    "-",
                                    _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                    logico + general.MAX_NUM_TERMINALI_LOGICI
                                });
                            }
                        }
                    }
                }

                // From here the layout steps repeat the model-3 branch: ten header lines, the ini,
                // aree and opzioni groups, value lists, styles, captions, the hidden _ID, the tint
                // and the 16-character limit.
                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                gruppo = ultraGrid1.DisplayLayout.Bands[0];
                gruppo0 = gruppo.Groups.Add("ini", "");
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                gruppo1 = gruppo.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                gruppo2 = gruppo.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);

                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                // _TIPO becomes a drop-down before its value list is chosen. Both outcomes of the
                // firmware test set a list, so _TIPO always gets one of the two.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                // This has the same Firmware length requirement and the same prefix list as the
                // model-3 branch.
                if (_Cliente.Firmware.Substring(0, 3) == "2.1" | _Cliente.Firmware.Substring(0, 3) == "3.0" | _Cliente.Firmware.Substring(0, 3) == "4.0" | _Cliente.Firmware.Substring(0, 3) == "5.0" | _Cliente.Firmware.Substring(0, 3) == "5.1" | _Cliente.Firmware.Substring(0, 3) == "6.0")
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                else
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();
                // Five area checkbox styles, matching the five area columns of this branch.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                // The same eight read-only columns get the tint as in model 3. If a column's
                // read-only flag changes, its tint line in this branch must change with it.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                // _DESCRIZIONE holds the logical zone description from Descrizioni.logici. Editing
                // it in the grid is limited to 16 characters.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                break;

            // The ten-area model matches the five-area branches except for areas 6 to 10, which
            // come from Aree bits 5 to 9.
            case 1:

                // MODELLO CON 10 AREE
                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                // Ten-area layout: the data source gets twenty-seven columns, namely eleven
                // settings, ten areas, five options and _ID. The same eight columns are marked
                // read-only.
                ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_TIPO");
                ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

                ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_AREA1");
                ultraDataSource1.Band.Columns.Add("_AREA2");
                ultraDataSource1.Band.Columns.Add("_AREA3");
                ultraDataSource1.Band.Columns.Add("_AREA4");
                ultraDataSource1.Band.Columns.Add("_AREA5");
                // _AREA6 to _AREA10 sit between _AREA5 and _INTERNA, so each row array must carry
                // ten area values at that spot.
                ultraDataSource1.Band.Columns.Add("_AREA6");
                ultraDataSource1.Band.Columns.Add("_AREA7");
                ultraDataSource1.Band.Columns.Add("_AREA8");
                ultraDataSource1.Band.Columns.Add("_AREA9");
                ultraDataSource1.Band.Columns.Add("_AREA10");
                ultraDataSource1.Band.Columns.Add("_INTERNA");
                ultraDataSource1.Band.Columns.Add("_AUTOESC");
                ultraDataSource1.Band.Columns.Add("_NON_ESC");
                ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                ultraDataSource1.Band.Columns.Add("_TEST");
                ultraDataSource1.Band.Columns.Add("_ID");
                logico = 0;
                durata = "-";
                sensibilitaZona = "-";
                impulsiZona = "-";
                // The loop, the type filter and the sensor-value logic below match the five-area
                // branches. Only the row arrays grow, by five area values.
                for (int i = 0; i <= general.MAX_NUM_TERMINALI_FISICI - 1; i++)
                {
                    if (_ram.VettoreTerminaliFisici[i] != byte.MaxValue)
                    {
                        logico = _ram.VettoreTerminaliFisici[i];
                        // A terminal of any other type still occupies its slot but gets no row, so
                        // the grid can show gaps in the sequence of physical slots.
                        if (_ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.NORMAL | _ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN | _ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            durata = "-";
                            sensibilitaZona = "-";
                            impulsiZona = "-";
                            // Worked case for result 0 with ten areas: durata 0x05 gives 5 with
                            // unit 0, and sensibilita 0x85 gives _TEMPO 5 with _UDM_TEMPO 1.
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 0)
                            {
                                durata = (_ram.Zone[logico].durata & 127);
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[logico].durata, 7))
                                    udmDurata = 1;
                            }

                            // Result 1 here again fills only _TEMPO and _IMPULSI and sets the
                            // duration unit cell to "-".
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 1)
                            {
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = "-";
                            }

                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 2)
                            {
                                // Under result 2 durata is shown unmasked. A durata below 128
                                // shows the same number under results 0 and 2; 0x05 is 5 in both.
                                durata = _ram.Zone[logico].durata;
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = "-";
                            }

                            byte udmTempo;
                            udmTempo = 0;
                            if (myLib.general.IsBitSet(_ram.Zone[logico].sensibilita, 7))
                                udmTempo = 1;
                            // This row has five more area values than in the five-area branches,
                            // while the option bits and logico still come last.
                            ultraDataSource1.Rows.Add(new object[] {
                                _ram.Descrizioni.logici[logico].descrizione,
                                _ram.Descrizioni.fisici[i].descrizione,
                                _ram.Zone[logico].tipo_zona,
                                _ram.Terminali[logico].bilanciamento,
                                _ram.Zone[logico].cicli,
                                TapparellaInerziale(_ram.Terminali[logico].livelli_1),
                                durata,
                                udmDurata,
                                sensibilitaZona,
                                udmTempo,
                                impulsiZona,
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 0),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 1),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 2),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 3),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 4),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 5),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 6),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 7),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 8),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 9),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 0),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 1),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 2),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 3),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 4),
                                logico
                            });
                            // The second row of a TERMBILANCIATE terminal also carries
                            // twenty-seven values here, so both rows fill the same columns and _ID
                            // sits at zero-based position 26 in each.
                            if (_ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                            {
                                // The second zone's row also carries ten area bits, read from the
                                // offset Zone entry.
                                ultraDataSource1.Rows.Add(new object[] {
                                    _ram.Descrizioni.logici[logico + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione + "D",
                                    _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                    "-",
                                    _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                    logico + general.MAX_NUM_TERMINALI_LOGICI
                                });
                            }
                        }
                    }
                }

                // The ten-area layout follows. Apart from the wider area group and five more
                // checkbox styles, it repeats the five-area layout step by step.
                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                gruppo = ultraGrid1.DisplayLayout.Bands[0];
                gruppo0 = gruppo.Groups.Add("ini", "");
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                // The area group here holds ten columns and must list every _AREA key added above.
                gruppo1 = gruppo.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                // Example for the ten-area grid: Aree 0x0201 ticks _AREA1 and _AREA10 and leaves
                // the eight between unticked, since column n shows bit n-1.
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);
                gruppo2 = gruppo.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);

                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                // Firmware "2.10" matches the 2.1 prefix and picks GetTipoZona210, while "2.2" and
                // "7.0" fall through to GetTipoZona. A Firmware shorter than three characters
                // throws ArgumentOutOfRangeException at the first Substring.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                // This has the same Firmware length requirement and the same prefix list as the
                // model-3 branch.
                if (_Cliente.Firmware.Substring(0, 3) == "2.1" | _Cliente.Firmware.Substring(0, 3) == "3.0" | _Cliente.Firmware.Substring(0, 3) == "4.0" | _Cliente.Firmware.Substring(0, 3) == "5.0" | _Cliente.Firmware.Substring(0, 3) == "5.1" | _Cliente.Firmware.Substring(0, 3) == "6.0")
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                else
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();
                // All ten area columns and the five option columns get the checkbox style, fifteen
                // styled columns in all for this model.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
                // _ID is hidden as in the other models. In this model's row arrays it sits at
                // zero-based position 26.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                // The tint list does not grow with the area count. It covers the same eight
                // read-only columns in every model.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                break;

            // In the fifteen-area model Aree bits 0 to 14 feed _AREA1 to _AREA15. Bit 15 of the
            // 16-bit mask is never shown.
            case 2:

                // MODELLO CON 15 AREE
                ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                // Fifteen-area layout: thirty-two data-source columns, namely eleven settings,
                // fifteen areas, five options and _ID. The same eight columns are marked
                // read-only.
                ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_TIPO");
                ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

                ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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
                // _AREA11 to _AREA15 follow _AREA10 and come before _INTERNA. The row arrays below
                // must match that order.
                ultraDataSource1.Band.Columns.Add("_AREA11");
                ultraDataSource1.Band.Columns.Add("_AREA12");
                ultraDataSource1.Band.Columns.Add("_AREA13");
                ultraDataSource1.Band.Columns.Add("_AREA14");
                ultraDataSource1.Band.Columns.Add("_AREA15");
                ultraDataSource1.Band.Columns.Add("_INTERNA");
                ultraDataSource1.Band.Columns.Add("_AUTOESC");
                ultraDataSource1.Band.Columns.Add("_NON_ESC");
                ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                ultraDataSource1.Band.Columns.Add("_TEST");
                ultraDataSource1.Band.Columns.Add("_ID");
                logico = 0;
                durata = "-";
                sensibilitaZona = "-";
                impulsiZona = "-";
                // The loop body is the same as in the other branches. This model differs only in
                // the number of area columns and area bits.
                for (int i = 0; i <= general.MAX_NUM_TERMINALI_FISICI - 1; i++)
                {
                    if (_ram.VettoreTerminaliFisici[i] != byte.MaxValue)
                    {
                        logico = _ram.VettoreTerminaliFisici[i];
                        // Same type filter as in the other models. Each TIPOTERM value is cast to
                        // byte so that it compares directly with the stored tipo_term.
                        if (_ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.NORMAL | _ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.OPENDRAIN | _ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                        {
                            durata = "-";
                            sensibilitaZona = "-";
                            impulsiZona = "-";
                            // Worked case for result 0 here: durata 0xFF (255) shows 127 with unit
                            // 1.
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 0)
                            {
                                durata = (_ram.Zone[logico].durata & 127);
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[logico].durata, 7))
                                    udmDurata = 1;
                            }

                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 1)
                            {
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = "-";
                            }

                            // Under result 2 the same 0xFF shows 255 in _DURATA_SENS, and the unit
                            // cell shows "-".
                            if (TapparellaInerziale(_ram.Terminali[logico].livelli_1) == 2)
                            {
                                durata = _ram.Zone[logico].durata;
                                sensibilitaZona = (_ram.Zone[logico].sensibilita & 127);
                                impulsiZona = (_ram.Zone[logico].impulsi);
                                udmDurata = "-";
                            }

                            byte udmTempo;
                            udmTempo = 0;
                            // For sensibilita 0x80 (128), _TEMPO shows 0 and _UDM_TEMPO shows 1,
                            // because only bit 7 is set.
                            if (myLib.general.IsBitSet(_ram.Zone[logico].sensibilita, 7))
                                udmTempo = 1;
                            // This row carries fifteen area values, which are bits 0 to 14 of
                            // Aree. The option bits and logico follow them.
                            ultraDataSource1.Rows.Add(new object[] {
                                _ram.Descrizioni.logici[logico].descrizione,
                                _ram.Descrizioni.fisici[i].descrizione,
                                _ram.Zone[logico].tipo_zona,
                                _ram.Terminali[logico].bilanciamento,
                                _ram.Zone[logico].cicli,
                                TapparellaInerziale(_ram.Terminali[logico].livelli_1),
                                durata,
                                udmDurata,
                                sensibilitaZona,
                                udmTempo,
                                impulsiZona,
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 0),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 1),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 2),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 3),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 4),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 5),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 6),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 7),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 8),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 9),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 10),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 11),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 12),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 13),
                                myLib.general.IsBitSet16(_ram.Zone[logico].Aree, 14),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 0),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 1),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 2),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 3),
                                myLib.general.IsBitSet(_ram.Zone[logico].opzioni, 4),
                                logico
                            });
                            // The second row for a TERMBILANCIATE terminal has thirty-two values
                            // here too. Seven of its cells hold "-", and its _ID at zero-based
                            // position 31 is logico plus MAX_NUM_TERMINALI_LOGICI.
                            if (_ram.Terminali[logico].tipo_term == (byte)myLib.TIPOTERM.TERMBILANCIATE)
                            {
                                // The second zone's row also carries fifteen area bits, taken from
                                // the entry at logico + MAX_NUM_TERMINALI_LOGICI.
                                ultraDataSource1.Rows.Add(new object[] {
                                    _ram.Descrizioni.logici[logico + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                    _ram.Descrizioni.fisici[i].descrizione + "D",
                                    _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                    "-",
                                    _ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    "-",
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
                                    myLib.general.IsBitSet16(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                    myLib.general.IsBitSet(_ram.Zone[logico + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                    logico + general.MAX_NUM_TERMINALI_LOGICI
                                });
                            }
                        }
                    }
                }

                // The fifteen-area layout below repeats the model-1 steps, with five more area
                // columns in the group and in the checkbox styles.
                ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                gruppo = ultraGrid1.DisplayLayout.Bands[0];
                gruppo0 = gruppo.Groups.Add("ini", "");
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                gruppo0.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                // The area group here holds fifteen columns.
                gruppo1 = gruppo.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                // Example: Aree 0x4001 ticks _AREA1 and _AREA15. A mask of 0x8000 ticks nothing,
                // because bit 15 has no column.
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"]);
                gruppo1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"]);
                gruppo2 = gruppo.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);

                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                // Firmware "5.19" picks GetTipoZona210 through the 5.1 prefix, while "1.0" picks
                // GetTipoZona.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                // This has the same Firmware length requirement and the same prefix list as the
                // model-3 branch.
                if (_Cliente.Firmware.Substring(0, 3) == "2.1" | _Cliente.Firmware.Substring(0, 3) == "3.0" | _Cliente.Firmware.Substring(0, 3) == "4.0" | _Cliente.Firmware.Substring(0, 3) == "5.0" | _Cliente.Firmware.Substring(0, 3) == "5.1" | _Cliente.Firmware.Substring(0, 3) == "6.0")
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                else
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                // _AREA11 to _AREA15 exist only in this model, so their style lines belong in this
                // branch alone.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0, true);
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101, true);
                // _ID is hidden here as well. It holds logico on a first row and logico plus
                // MAX_NUM_TERMINALI_LOGICI on the second row of a TERMBILANCIATE terminal.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                // Same 16-character limit on the description as in every other model.
                ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                break;
        }
        // Called after the switch so that the columns and groups it works on already exist. It
        // also runs when Modello matched no case.
        RidimensionaColonneZone10_20(_Cliente.Modello);
        // A new draw filter is created on every call and replaces the one set before. It gets the
        // same model value as the column sizing.
        ultraGrid1.DrawFilter = new HeaderDrawZone10_20(_datiglob, _ram, _Cliente.Modello);
    }
}
}
