/*
 * Builds an editable zone summary grid from the panel memory image held in _ram, with a layout
 * that depends on the panel model in _Cliente.Modello. CreaRiepilogoZone30 first defines the
 * columns of ultraDataSource1's band and then fills it with one row per qualifying physical
 * terminal. A terminal whose tipo_term is 3 gets a second row for its companion logical zone,
 * found MAX_NUM_TERMINALI_LOGICI entries further on. Each row's values are placed by position, so
 * their order must match the order in which the columns are added. After the rows exist, the
 * method groups, styles and captions the grid columns by key, then hands off to
 * RidimensionaColonneZone30 and installs a HeaderDrawZone30 draw filter.
 */
namespace Centrale7
{
    using CrystalDecisions.CrystalReports.Engine;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using myLib;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilds ultraDataSource1 and the grid layout for the current model. Models 0 and 3
        /// share a layout with five area columns, model 1 has ten and model 2 has fifteen; every
        /// layout has the same eleven leading columns, ten option columns and a trailing _ID. Any
        /// other model value matches no case, so no columns or rows are added, yet the column
        /// sizing call and draw filter at the end still run.
        /// </summary>
        private void CreaRiepilogoZone30()
        {
            String[] strArray;
            String[] strArray2;
            String[] strArray3;
            UltraGridGroup group;
            UltraGridGroup group2;
            UltraGridGroup group3;
            // Holds 0 or 1 for each terminal: bit 7 of sensibilita. It is stored in position 9 of
            // the row, which falls in the _UDM_TEMPO column.
            byte _SENSITIVITY_REINCROCI = 0;
            // Declared as object because it holds the numbers 0 or 1 in one mode and the string
            // "-" in the others. It is stored in position 7 of the row, which falls in the
            // _UDM_DURATA_SENS column.
            Object _TIPO_SENS = 0;
            // Only the rows are cleared here. The column set is added fresh inside the matching
            // case below.
            ultraDataSource1.Rows.Clear();
            this.ultraDataSource1.Band.Key = "RIGHE";
            int Zona = 0;
            // _DURATA, _SENS and _IMPULSI are object-typed so that one cell can carry either a
            // numeric value read from _ram or the placeholder "-" used when a mode has no such
            // value.
            Object _DURATA = "-";
            Object _SENS = "-";
            Object _IMPULSI = "-";
            int i = 0;
            // The model decides how many area columns exist and so sets the length of every row
            // array. Column counts are 27, 32 and 37 for models 0/3, 1 and 2.
            switch (this._Cliente.Modello)
            {
                case 3:
                case 0:
                    // Rows are added as plain object arrays, so values fill columns by position.
                    // Any change to the order of these Add calls must be matched by the index
                    // layout of the values array further down.
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // The read-only columns here are the same ones given a LightSteelBlue
                    // background near the end of this case. Cells of these columns cannot be
                    // edited through the grid.
                    this.ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TIPO");
                    this.ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    this.ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
                    // Models 0 and 3 show five areas, matching bits 0 to 4 of the zone's Aree
                    // word.
                    this.ultraDataSource1.Band.Columns.Add("_AREA1");
                    this.ultraDataSource1.Band.Columns.Add("_AREA2");
                    this.ultraDataSource1.Band.Columns.Add("_AREA3");
                    this.ultraDataSource1.Band.Columns.Add("_AREA4");
                    this.ultraDataSource1.Band.Columns.Add("_AREA5");
                    // These ten option columns map to bits 0 to 4 of opzioni followed by bits 0 to
                    // 4 of opzioni1, in this exact order.
                    this.ultraDataSource1.Band.Columns.Add("_INTERNA");
                    this.ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    this.ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    this.ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    this.ultraDataSource1.Band.Columns.Add("_TEST");
                    this.ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    this.ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    this.ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    this.ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    this.ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    // Last column. It receives the logical zone index, or the index of the
                    // companion zone for a second row.
                    this.ultraDataSource1.Band.Columns.Add("_ID");
                    Zona = 0;
                    _DURATA = "-";
                    _SENS = "-";
                    _IMPULSI = "-";
                    i = 0;
                    // Walks every physical terminal slot. The index i selects both the slot in
                    // VettoreTerminaliFisici and the physical description in Descrizioni.fisici.
                    while (i < general.MAX_NUM_TERMINALI_FISICI)
                    {
                        // Slots holding 255 are skipped entirely, so they produce no row.
                        if (this._ram.VettoreTerminaliFisici[i] != 255)
                        {
                            // The slot value is used as the logical index into Terminali, Zone and
                            // Descrizioni.logici. For example, if slot 4 holds 12, row data comes
                            // from Zone[12] while the physical description comes from fisici[4].
                            Zona = this._ram.VettoreTerminaliFisici[i];
                            // Only terminal types 0, 2 and 3 produce rows. Any other type leaves
                            // the slot out of the summary.
                            if ((((this._ram.Terminali[Zona].tipo_term == 0) || (this._ram.Terminali[Zona].tipo_term == 2)) || (this._ram.Terminali[Zona].tipo_term == 3)))
                            {
                                // Reset for every slot so a value from the previous terminal does
                                // not carry over. If TapparellaInerziale returns something other
                                // than 0, 1 or 2, these three cells stay "-".
                                _DURATA = "-";
                                _SENS = "-";
                                _IMPULSI = "-";
                                // The three tests below are separate if statements, each calling
                                // TapparellaInerziale again. In mode 0 the low seven bits of
                                // durata and sensibilita are shown and bit 7 of durata picks the
                                // value for the unit column.
                                if (this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1) == 0)
                                {
                                    // Masking with 0x7f drops bit 7. For example, durata 0x85
                                    // (133) shows as 5 with _TIPO_SENS set to 1, while durata 0x05
                                    // shows as 5 with _TIPO_SENS 0.
                                    _DURATA = (this._ram.Zone[Zona].durata & 0x7f);
                                    _SENS = (this._ram.Zone[Zona].sensibilita & 0x7f);
                                    _IMPULSI = this._ram.Zone[Zona].impulsi;
                                    _TIPO_SENS = 0;
                                    if (general.IsBitSet(this._ram.Zone[Zona].durata, 7))
                                    {
                                        _TIPO_SENS = 1;
                                    }
                                }
                                // Mode 1 leaves _DURATA at "-" and replaces the unit value with
                                // "-", showing only sensitivity and impulses.
                                if (this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1) == 1)
                                {
                                    _SENS = (this._ram.Zone[Zona].sensibilita & 0x7f);
                                    _IMPULSI = this._ram.Zone[Zona].impulsi;
                                    _TIPO_SENS = "-";
                                }
                                // Unlike mode 0, durata is copied whole here without masking. A
                                // stored 0x85 therefore appears as 133, and no unit value is
                                // derived from bit 7.
                                if (this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1) == 2)
                                {
                                    _DURATA = this._ram.Zone[Zona].durata;
                                    _SENS = (this._ram.Zone[Zona].sensibilita & 0x7f);
                                    _IMPULSI = this._ram.Zone[Zona].impulsi;
                                    _TIPO_SENS = "-";
                                }
                                // Bit 7 of sensibilita is read in every mode, even though _SENS
                                // itself shows only the low seven bits. For example, sensibilita
                                // 0x8A gives _SENS 10 and this flag 1.
                                _SENSITIVITY_REINCROCI = 0;
                                if (general.IsBitSet(this._ram.Zone[Zona].sensibilita, 7))
                                {
                                    _SENSITIVITY_REINCROCI = 1;
                                }
                                // 27 entries, one per column added above: 11 leading values, 5
                                // areas, 5 opzioni bits, 5 opzioni1 bits and the zone index.
                                object[] values = new object[27];
                                values[0] = this._ram.Descrizioni.logici[Zona].descrizione;
                                values[1] = this._ram.Descrizioni.fisici[i].descrizione;
                                values[2] = this._ram.Zone[Zona].tipo_zona;
                                values[3] = this._ram.Terminali[Zona].bilanciamento;
                                values[4] = this._ram.Zone[Zona].cicli;
                                // Position 5 fills _TAPP_IN with the raw TapparellaInerziale
                                // result. That column's drop-down list from GetTappIn translates
                                // it for display.
                                values[5] = this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1);
                                // By position: 6 fills _DURATA_SENS, 7 fills _UDM_DURATA_SENS, 8
                                // fills _TEMPO, 9 fills _UDM_TEMPO and 10 fills _IMPULSI. The
                                // variable names therefore do not match the column names they land
                                // in.
                                values[6] = _DURATA;
                                values[7] = _TIPO_SENS;
                                values[8] = _SENS;
                                values[9] = _SENSITIVITY_REINCROCI;
                                values[10] = _IMPULSI;
                                // Positions 11 to 15 carry Aree bits 0 to 4 into _AREA1 to _AREA5.
                                // For example, Aree 0x0005 checks _AREA1 and _AREA3 only.
                                values[11] = general.IsBitSet16(this._ram.Zone[Zona].Aree, 0);
                                values[12] = general.IsBitSet16(this._ram.Zone[Zona].Aree, 1);
                                values[13] = general.IsBitSet16(this._ram.Zone[Zona].Aree, 2);
                                values[14] = general.IsBitSet16(this._ram.Zone[Zona].Aree, 3);
                                values[15] = general.IsBitSet16(this._ram.Zone[Zona].Aree, 4);
                                // Positions 16 to 20 (0x10 to 0x14) carry opzioni bits 0 to 4 into
                                // _INTERNA, _AUTOESC, _NON_ESC, _CAMPANELLO and _TEST.
                                values[0x10] = general.IsBitSet(this._ram.Zone[Zona].opzioni, 0);
                                values[0x11] = general.IsBitSet(this._ram.Zone[Zona].opzioni, 1);
                                values[0x12] = general.IsBitSet(this._ram.Zone[Zona].opzioni, 2);
                                values[0x13] = general.IsBitSet(this._ram.Zone[Zona].opzioni, 3);
                                values[20] = general.IsBitSet(this._ram.Zone[Zona].opzioni, 4);
                                // Positions 21 to 25 (0x15 to 0x19) carry opzioni1 bits 0 to 4
                                // into _AUTOESC_NO_REINC through _REINC_ON_DISARM.
                                values[0x15] = general.IsBitSet(this._ram.Zone[Zona].opzioni1, 0);
                                values[0x16] = general.IsBitSet(this._ram.Zone[Zona].opzioni1, 1);
                                values[0x17] = general.IsBitSet(this._ram.Zone[Zona].opzioni1, 2);
                                values[0x18] = general.IsBitSet(this._ram.Zone[Zona].opzioni1, 3);
                                values[0x19] = general.IsBitSet(this._ram.Zone[Zona].opzioni1, 4);
                                // Position 26 (0x1a) fills the hidden _ID column with the logical
                                // index of this row's zone.
                                values[0x1a] = Zona;
                                object[] objArray = values;
                                this.ultraDataSource1.Rows.Add(objArray);
                                // A type 3 terminal also owns a second zone at Zona +
                                // MAX_NUM_TERMINALI_LOGICI. It is listed directly after the first
                                // row.
                                if (this._ram.Terminali[Zona].tipo_term == 3)
                                {
                                    // The second row reads its logical description, type, cycles,
                                    // areas and options from the offset zone. Its physical
                                    // description is the slot's description with "D" appended.
                                    // Balancing, mode, duration, unit, sensitivity, the reincroci
                                    // flag and impulses are all "-", and _ID holds the offset
                                    // index, so edits to this row address the second zone.
                                    object[] objArray2 = new object[] { this._ram.Descrizioni.logici[Zona + general.MAX_NUM_TERMINALI_LOGICI].descrizione, this._ram.Descrizioni.fisici[i].descrizione + "D", this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", general.IsBitSet16(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), general.IsBitSet16(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), general.IsBitSet16(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), general.IsBitSet16(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), general.IsBitSet16(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3), general.IsBitSet(this._ram.Zone[Zona + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4), Zona + general.MAX_NUM_TERMINALI_LOGICI };
                                    this.ultraDataSource1.Rows.Add(objArray2);
                                }
                            }
                        }
                        i++;
                    }
                    // A band's header height is set here in text lines, giving room for long
                    // captions.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // Three column groups are built over band 0. "ini" has an empty caption and
                    // holds the eleven leading columns. These lookups by key expect the grid band
                    // to carry the columns added to the data source above.
                    group = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    strArray = new String[] { "_DESCRIZIONE", "_DESCFISICO", "_TIPO", "_BILANCIAMENTO", "_CICLI_ALL", "_TAPP_IN", "_DURATA_SENS", "_UDM_DURATA_SENS", "_TEMPO", "_UDM_TEMPO", "_IMPULSI" };
                    foreach (String key in strArray)
                    {
                        group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns[key]);
                    }
                    // The areas group caption comes from StringheFunct.CercaStringa over
                    // _datiglob.StringheGlobali. The second argument differs between lookups
                    // sharing the same first id.
                    group2 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(0x2329, this._datiglob.StringheGlobali, 0x65, true));
                    strArray2 = new String[] { "_AREA1", "_AREA2", "_AREA3", "_AREA4", "_AREA5" };
                    foreach (String key in strArray2)
                    {
                        group2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns[key]);
                    }
                    // The options group collects the ten option columns, in the same order they
                    // were added to the data source.
                    group3 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(0x2355, this._datiglob.StringheGlobali, 0, true));
                    strArray3 = new String[] { "_INTERNA", "_AUTOESC", "_NON_ESC", "_CAMPANELLO", "_TEST", "_AUTOESC_NO_REINC", "_NOT_READY_TO_ARM", "_USE_ENTRY_TIME_2", "_ULTIMA_USCITA", "_REINC_ON_DISARM" };
                    foreach (String key in strArray3)
                    {
                        group3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns[key]);
                    }
                    // Unit columns get value lists, so the stored number is shown through the
                    // list's entries. _UDM_TEMPO uses GetUDMMISE and _UDM_DURATA_SENS uses
                    // GetUDMDurataZonaGenerica.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = this.GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = this.GetUDMDurataZonaGenerica();
                    // _TIPO is the only editable drop-down. Its list depends on the firmware check
                    // that follows.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // Compares the first three characters of the firmware string,
                    // case-sensitively, against six prefixes. For example, "5.1.3" gives "5.1" and
                    // selects GetTipoZona210, while "5.2" falls to GetTipoZona. A firmware string
                    // shorter than three characters makes Substring throw
                    // ArgumentOutOfRangeException.
                    if (((Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "2.1", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "3.0", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "4.0", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "5.0", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "5.1", false) == 0)) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "6.0", false) == 0))
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = this.GetTipoZona210();
                    }
                    else
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = this.GetTipoZona();
                    }
                    // Balancing and mode are drop-downs on read-only columns, so their lists only
                    // translate stored values for display.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = this.GetBilanciamento();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = this.GetTappIn();
                    // Every area and option column is shown as a check box bound to the flag
                    // values placed in the row.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"].Style = ColumnStyle.CheckBox;
                    // Only five columns get captions here. _TIPO and _TAPP_IN share the first
                    // lookup id but pass different second arguments (0x6f and 0x65).
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(0x237e, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(0x24c1, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x6f, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(0x2370, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x65, true);
                    // _ID stays in the data but is kept out of view.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
                    // The shaded columns are exactly the ones made read-only in the data source,
                    // so the colour marks cells that cannot be edited.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // Limits edits of the logical description to 16 (0x10) characters.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 0x10;
                    break;
                // Model 1 uses the same leading and option columns as models 0 and 3, but with ten
                // area columns. This gives 32 values per row.
                case 1:
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    this.ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TIPO");
                    this.ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    this.ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_AREA1");
                    this.ultraDataSource1.Band.Columns.Add("_AREA2");
                    this.ultraDataSource1.Band.Columns.Add("_AREA3");
                    this.ultraDataSource1.Band.Columns.Add("_AREA4");
                    this.ultraDataSource1.Band.Columns.Add("_AREA5");
                    // _AREA6 to _AREA10 extend the area set to Aree bits 5 to 9.
                    this.ultraDataSource1.Band.Columns.Add("_AREA6");
                    this.ultraDataSource1.Band.Columns.Add("_AREA7");
                    this.ultraDataSource1.Band.Columns.Add("_AREA8");
                    this.ultraDataSource1.Band.Columns.Add("_AREA9");
                    this.ultraDataSource1.Band.Columns.Add("_AREA10");
                    this.ultraDataSource1.Band.Columns.Add("_INTERNA");
                    this.ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    this.ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    this.ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    this.ultraDataSource1.Band.Columns.Add("_TEST");
                    this.ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    this.ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    this.ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    this.ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    this.ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    this.ultraDataSource1.Band.Columns.Add("_ID");
                    Zona = 0;
                    _DURATA = "-";
                    _SENS = "-";
                    _IMPULSI = "-";
                    i = 0;
                    while (i < general.MAX_NUM_TERMINALI_FISICI)
                    {
                        if (this._ram.VettoreTerminaliFisici[i] != 255)
                        {
                            Zona = this._ram.VettoreTerminaliFisici[i];
                            // Same type filter as the first layout. Here the second-row test sits
                            // after this block rather than inside it.
                            if ((this._ram.Terminali[Zona].tipo_term == 0) || (this._ram.Terminali[Zona].tipo_term == 2) || (this._ram.Terminali[Zona].tipo_term == 3))
                            {
                                _DURATA = "-";
                                _SENS = "-";
                                _IMPULSI = "-";
                                if (this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1) == 0)
                                {
                                    _DURATA = (this._ram.Zone[Zona].durata & 0x7f);
                                    _SENS = (this._ram.Zone[Zona].sensibilita & 0x7f);
                                    _IMPULSI = this._ram.Zone[Zona].impulsi;
                                    _TIPO_SENS = 0;
                                    if (general.IsBitSet(this._ram.Zone[Zona].durata, 7))
                                    {
                                        _TIPO_SENS = 1;
                                    }
                                }
                                if (this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1) == 1)
                                {
                                    _SENS = (this._ram.Zone[Zona].sensibilita & 0x7f);
                                    _IMPULSI = this._ram.Zone[Zona].impulsi;
                                    _TIPO_SENS = "-";
                                }
                                if (this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1) == 2)
                                {
                                    _DURATA = this._ram.Zone[Zona].durata;
                                    _SENS = (this._ram.Zone[Zona].sensibilita & 0x7f);
                                    _IMPULSI = this._ram.Zone[Zona].impulsi;
                                    _TIPO_SENS = "-";
                                }
                                _SENSITIVITY_REINCROCI = 0;
                                if (general.IsBitSet(this._ram.Zone[Zona].sensibilita, 7))
                                {
                                    _SENSITIVITY_REINCROCI = 1;
                                }
                                // 32 entries: 11 leading values, 10 areas at 11 to 20, opzioni
                                // bits at 21 to 25, opzioni1 bits at 26 to 30 and the zone index
                                // at 31.
                                object[] values = new object[32];
                                values[0] = this._ram.Descrizioni.logici[Zona].descrizione;
                                values[1] = this._ram.Descrizioni.fisici[i].descrizione;
                                values[2] = this._ram.Zone[Zona].tipo_zona;
                                values[3] = this._ram.Terminali[Zona].bilanciamento;
                                values[4] = this._ram.Zone[Zona].cicli;
                                values[5] = this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1);
                                values[6] = _DURATA;
                                values[7] = _TIPO_SENS;
                                values[8] = _SENS;
                                values[9] = _SENSITIVITY_REINCROCI;
                                values[10] = _IMPULSI;
                                // For example, k = 9 reads Aree bit 9 into position 20, which is
                                // _AREA10.
                                for (int k = 0; k < 10; k++)
                                {
                                    values[11 + k] = general.IsBitSet16(this._ram.Zone[Zona].Aree, (byte)k);
                                }
                                // Each pass fills one opzioni slot and one opzioni1 slot, five
                                // positions apart. For example, k = 0 writes _INTERNA at 21 and
                                // _AUTOESC_NO_REINC at 26.
                                for (int k = 0; k < 5; k++)
                                {
                                    values[21 + k] = general.IsBitSet(this._ram.Zone[Zona].opzioni, (byte)k);
                                    values[26 + k] = general.IsBitSet(this._ram.Zone[Zona].opzioni1, (byte)k);
                                }
                                values[31] = Zona;
                                this.ultraDataSource1.Rows.Add(values);
                            }
                            // Although this test sits outside the type filter, a tipo_term of 3
                            // already passed that filter. The result is the same as the first
                            // layout: the second row follows the first.
                            if (this._ram.Terminali[Zona].tipo_term == 3)
                            {
                                // The offset that selects the second zone's data, also written
                                // into its _ID cell.
                                int ZonaDoppia = Zona + general.MAX_NUM_TERMINALI_LOGICI;
                                object[] values2 = new object[32];
                                values2[0] = this._ram.Descrizioni.logici[ZonaDoppia].descrizione;
                                // The appended "D" marks the second row in the physical
                                // description column.
                                values2[1] = this._ram.Descrizioni.fisici[i].descrizione + "D";
                                values2[2] = this._ram.Zone[ZonaDoppia].tipo_zona;
                                // Positions 3 and 5 to 10 hold "-" because the second zone shows
                                // no balancing, mode, duration, unit, sensitivity, reincroci or
                                // impulse values.
                                values2[3] = "-";
                                values2[4] = this._ram.Zone[ZonaDoppia].cicli;
                                values2[5] = "-";
                                values2[6] = "-";
                                values2[7] = "-";
                                values2[8] = "-";
                                values2[9] = "-";
                                values2[10] = "-";
                                for (int k = 0; k < 10; k++)
                                {
                                    values2[11 + k] = general.IsBitSet16(this._ram.Zone[ZonaDoppia].Aree, (byte)k);
                                }
                                for (int k = 0; k < 5; k++)
                                {
                                    values2[21 + k] = general.IsBitSet(this._ram.Zone[ZonaDoppia].opzioni, (byte)k);
                                    values2[26 + k] = general.IsBitSet(this._ram.Zone[ZonaDoppia].opzioni1, (byte)k);
                                }
                                // Hidden _ID receives ZonaDoppia, so this row addresses the offset
                                // zone.
                                values2[31] = ZonaDoppia;
                                this.ultraDataSource1.Rows.Add(values2);
                            }
                        }
                        i++;
                    }
                    // Grouping and styling follow the first layout, with a wider area group.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    group = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    strArray = new String[] { "_DESCRIZIONE", "_DESCFISICO", "_TIPO", "_BILANCIAMENTO", "_CICLI_ALL", "_TAPP_IN", "_DURATA_SENS", "_UDM_DURATA_SENS", "_TEMPO", "_UDM_TEMPO", "_IMPULSI" };
                    foreach (String key in strArray)
                    {
                        group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns[key]);
                    }
                    group2 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(0x2329, this._datiglob.StringheGlobali, 0x65, true));
                    // Ten area keys, matching the ten area columns added for this model.
                    strArray2 = new String[] { "_AREA1", "_AREA2", "_AREA3", "_AREA4", "_AREA5", "_AREA6", "_AREA7", "_AREA8", "_AREA9", "_AREA10" };
                    foreach (String key in strArray2)
                    {
                        group2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns[key]);
                    }
                    group3 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(0x2355, this._datiglob.StringheGlobali, 0, true));
                    strArray3 = new String[] { "_INTERNA", "_AUTOESC", "_NON_ESC", "_CAMPANELLO", "_TEST", "_AUTOESC_NO_REINC", "_NOT_READY_TO_ARM", "_USE_ENTRY_TIME_2", "_ULTIMA_USCITA", "_REINC_ON_DISARM" };
                    foreach (String key in strArray3)
                    {
                        group3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns[key]);
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = this.GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = this.GetUDMDurataZonaGenerica();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    if (((Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "2.1", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "3.0", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "4.0", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "5.0", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "5.1", false) == 0)) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "6.0", false) == 0))
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = this.GetTipoZona210();
                    }
                    else
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = this.GetTipoZona();
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = this.GetBilanciamento();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = this.GetTappIn();
                    // Check box style is applied by looping over the same key arrays used for
                    // grouping, so these lists must stay in step with the columns added above.
                    foreach (String key in strArray2)
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Style = ColumnStyle.CheckBox;
                    }
                    foreach (String key in strArray3)
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Style = ColumnStyle.CheckBox;
                    }
                    // Captions, hidden _ID, shading and the 16-character description limit match
                    // the first layout.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(0x237e, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(0x24c1, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x6f, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(0x2370, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x65, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 0x10;
                    break;
                // Model 2 has fifteen area columns, giving 37 values per row.
                case 2:
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    this.ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TIPO");
                    this.ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    this.ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_AREA1");
                    this.ultraDataSource1.Band.Columns.Add("_AREA2");
                    this.ultraDataSource1.Band.Columns.Add("_AREA3");
                    this.ultraDataSource1.Band.Columns.Add("_AREA4");
                    this.ultraDataSource1.Band.Columns.Add("_AREA5");
                    this.ultraDataSource1.Band.Columns.Add("_AREA6");
                    this.ultraDataSource1.Band.Columns.Add("_AREA7");
                    this.ultraDataSource1.Band.Columns.Add("_AREA8");
                    this.ultraDataSource1.Band.Columns.Add("_AREA9");
                    this.ultraDataSource1.Band.Columns.Add("_AREA10");
                    // _AREA11 to _AREA15 extend the area set to Aree bits 10 to 14, read with
                    // IsBitSet16.
                    this.ultraDataSource1.Band.Columns.Add("_AREA11");
                    this.ultraDataSource1.Band.Columns.Add("_AREA12");
                    this.ultraDataSource1.Band.Columns.Add("_AREA13");
                    this.ultraDataSource1.Band.Columns.Add("_AREA14");
                    this.ultraDataSource1.Band.Columns.Add("_AREA15");
                    this.ultraDataSource1.Band.Columns.Add("_INTERNA");
                    this.ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    this.ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    this.ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    this.ultraDataSource1.Band.Columns.Add("_TEST");
                    this.ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    this.ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    this.ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    this.ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    this.ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    this.ultraDataSource1.Band.Columns.Add("_ID");
                    Zona = 0;
                    _DURATA = "-";
                    _SENS = "-";
                    _IMPULSI = "-";
                    i = 0;
                    while (i < general.MAX_NUM_TERMINALI_FISICI)
                    {
                        if (this._ram.VettoreTerminaliFisici[i] != 255)
                        {
                            Zona = this._ram.VettoreTerminaliFisici[i];
                            if ((this._ram.Terminali[Zona].tipo_term == 0) || (this._ram.Terminali[Zona].tipo_term == 2) || (this._ram.Terminali[Zona].tipo_term == 3))
                            {
                                _DURATA = "-";
                                _SENS = "-";
                                _IMPULSI = "-";
                                if (this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1) == 0)
                                {
                                    _DURATA = (this._ram.Zone[Zona].durata & 0x7f);
                                    _SENS = (this._ram.Zone[Zona].sensibilita & 0x7f);
                                    _IMPULSI = this._ram.Zone[Zona].impulsi;
                                    _TIPO_SENS = 0;
                                    if (general.IsBitSet(this._ram.Zone[Zona].durata, 7))
                                    {
                                        _TIPO_SENS = 1;
                                    }
                                }
                                if (this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1) == 1)
                                {
                                    _SENS = (this._ram.Zone[Zona].sensibilita & 0x7f);
                                    _IMPULSI = this._ram.Zone[Zona].impulsi;
                                    _TIPO_SENS = "-";
                                }
                                if (this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1) == 2)
                                {
                                    _DURATA = this._ram.Zone[Zona].durata;
                                    _SENS = (this._ram.Zone[Zona].sensibilita & 0x7f);
                                    _IMPULSI = this._ram.Zone[Zona].impulsi;
                                    _TIPO_SENS = "-";
                                }
                                _SENSITIVITY_REINCROCI = 0;
                                if (general.IsBitSet(this._ram.Zone[Zona].sensibilita, 7))
                                {
                                    _SENSITIVITY_REINCROCI = 1;
                                }
                                // 37 entries: 11 leading values, 15 areas at 11 to 25, opzioni
                                // bits at 26 to 30, opzioni1 bits at 31 to 35 and the zone index
                                // at 36.
                                object[] values = new object[37];
                                values[0] = this._ram.Descrizioni.logici[Zona].descrizione;
                                values[1] = this._ram.Descrizioni.fisici[i].descrizione;
                                values[2] = this._ram.Zone[Zona].tipo_zona;
                                values[3] = this._ram.Terminali[Zona].bilanciamento;
                                values[4] = this._ram.Zone[Zona].cicli;
                                values[5] = this.TapparellaInerziale(this._ram.Terminali[Zona].livelli_1);
                                values[6] = _DURATA;
                                values[7] = _TIPO_SENS;
                                values[8] = _SENS;
                                values[9] = _SENSITIVITY_REINCROCI;
                                values[10] = _IMPULSI;
                                // For example, k = 14 reads Aree bit 14 into position 25, which is
                                // _AREA15.
                                for (int k = 0; k < 15; k++)
                                {
                                    values[11 + k] = general.IsBitSet16(this._ram.Zone[Zona].Aree, (byte)k);
                                }
                                // For example, k = 4 writes opzioni bit 4 to 30 (_TEST) and
                                // opzioni1 bit 4 to 35 (_REINC_ON_DISARM).
                                for (int k = 0; k < 5; k++)
                                {
                                    values[26 + k] = general.IsBitSet(this._ram.Zone[Zona].opzioni, (byte)k);
                                    values[31 + k] = general.IsBitSet(this._ram.Zone[Zona].opzioni1, (byte)k);
                                }
                                values[36] = Zona;
                                this.ultraDataSource1.Rows.Add(values);
                            }
                            // As in model 1, a tipo_term of 3 adds the companion row right after
                            // the first one.
                            if (this._ram.Terminali[Zona].tipo_term == 3)
                            {
                                // The offset index feeds both the data lookups and this row's _ID
                                // cell.
                                int ZonaDoppia = Zona + general.MAX_NUM_TERMINALI_LOGICI;
                                object[] values2 = new object[37];
                                values2[0] = this._ram.Descrizioni.logici[ZonaDoppia].descrizione;
                                values2[1] = this._ram.Descrizioni.fisici[i].descrizione + "D";
                                values2[2] = this._ram.Zone[ZonaDoppia].tipo_zona;
                                values2[3] = "-";
                                values2[4] = this._ram.Zone[ZonaDoppia].cicli;
                                values2[5] = "-";
                                values2[6] = "-";
                                values2[7] = "-";
                                values2[8] = "-";
                                values2[9] = "-";
                                values2[10] = "-";
                                // Area and option positions for the second row match the first row
                                // of this model.
                                for (int k = 0; k < 15; k++)
                                {
                                    values2[11 + k] = general.IsBitSet16(this._ram.Zone[ZonaDoppia].Aree, (byte)k);
                                }
                                for (int k = 0; k < 5; k++)
                                {
                                    values2[26 + k] = general.IsBitSet(this._ram.Zone[ZonaDoppia].opzioni, (byte)k);
                                    values2[31 + k] = general.IsBitSet(this._ram.Zone[ZonaDoppia].opzioni1, (byte)k);
                                }
                                values2[36] = ZonaDoppia;
                                this.ultraDataSource1.Rows.Add(values2);
                            }
                        }
                        i++;
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    group = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    strArray = new String[] { "_DESCRIZIONE", "_DESCFISICO", "_TIPO", "_BILANCIAMENTO", "_CICLI_ALL", "_TAPP_IN", "_DURATA_SENS", "_UDM_DURATA_SENS", "_TEMPO", "_UDM_TEMPO", "_IMPULSI" };
                    foreach (String key in strArray)
                    {
                        group.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns[key]);
                    }
                    group2 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(0x2329, this._datiglob.StringheGlobali, 0x65, true));
                    // Fifteen area keys, matching the columns added for this model. The same array
                    // later drives the check box styling.
                    strArray2 = new String[] { "_AREA1", "_AREA2", "_AREA3", "_AREA4", "_AREA5", "_AREA6", "_AREA7", "_AREA8", "_AREA9", "_AREA10", "_AREA11", "_AREA12", "_AREA13", "_AREA14", "_AREA15" };
                    foreach (String key in strArray2)
                    {
                        group2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns[key]);
                    }
                    group3 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(0x2355, this._datiglob.StringheGlobali, 0, true));
                    strArray3 = new String[] { "_INTERNA", "_AUTOESC", "_NON_ESC", "_CAMPANELLO", "_TEST", "_AUTOESC_NO_REINC", "_NOT_READY_TO_ARM", "_USE_ENTRY_TIME_2", "_ULTIMA_USCITA", "_REINC_ON_DISARM" };
                    foreach (String key in strArray3)
                    {
                        group3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns[key]);
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = this.GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = this.GetUDMDurataZonaGenerica();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    if (((Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "2.1", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "3.0", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "4.0", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "5.0", false) == 0) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "5.1", false) == 0)) || (Operators.CompareString(this._Cliente.Firmware.Substring(0, 3), "6.0", false) == 0))
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = this.GetTipoZona210();
                    }
                    else
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = this.GetTipoZona();
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = this.GetBilanciamento();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = this.GetTappIn();
                    // The check box loops follow the key arrays, as in the model 1 layout.
                    foreach (String key in strArray2)
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Style = ColumnStyle.CheckBox;
                    }
                    foreach (String key in strArray3)
                    {
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns[key].Style = ColumnStyle.CheckBox;
                    }
                    // Captions, hidden _ID, shading and description limit match the other layouts.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(0x237e, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = StringheFunct.CercaStringa(0x24c1, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x6f, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = StringheFunct.CercaStringa(0x2370, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x65, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 0x10;
                    break;
            }
            // Runs for every model value once the switch has finished, including values that
            // matched no case.
            this.RidimensionaColonneZone30(this._Cliente.Modello);
            // Installs a new HeaderDrawZone30 as the grid's draw filter. It receives the global
            // data, the memory image and the model.
            this.ultraGrid1.DrawFilter = new HeaderDrawZone30(this._datiglob, this._ram, this._Cliente.Modello);
        }
    }
}
