/*
 * Turns the zone tables in _ram into rows of ultraDataSource1, then sets up the first band of
 * ultraGrid1 to show them. _Cliente.Modello is read three times: here to choose how many area
 * columns and Aree bits each row carries, then by RidimensionaColonneZone40 and by
 * HeaderDrawZone40, so all three must agree on each model's column set. Rows come from walking
 * VettoreTerminaliFisici, which maps each physical slot to one index shared by Terminali, Zone and
 * Descrizioni.logici. The grid band looks up by name the column keys declared on the data source,
 * so the data columns must exist before any grid column is grouped, styled or captioned. Captions
 * come from _datiglob.StringheGlobali, and the zone-type list depends on the first three
 * characters of _Cliente.Firmware.
 */
namespace Centrale5
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Rebuilds the zone summary from _ram for the current panel model. It clears the rows,
        /// declares the columns for the model, and adds one row per listed zone (two for a type 3
        /// terminal). It then groups, styles and captions the grid columns, resizes them and
        /// installs the header draw filter.
        /// </summary>
        private void CreaRiepilogoZone40()
        {
            // Unit flag for _UDM_TEMPO; it is always 0 or 1 when written into a row.
            byte udmTempo = 0;
            // Declared as object because it holds either the unit number 0 or 1 (setting 0) or the
            // string "-" (settings 1 and 2).
            object udmDurata = 0;
            // Only the rows are cleared here; the column list is declared by the switch below.
            this.ultraDataSource1.Rows.Clear();
            // The data source band is keyed "RIGHE" before the columns are declared.
            this.ultraDataSource1.Band.Key = "RIGHE";
            // Each group is assigned only inside the case that builds its layout. All three stay
            // null for a model value with no case.
            UltraGridGroup gruppoIni = null;
            // Like gruppoIni, this reference is used only inside the case that assigns it. Nothing
            // after the switch reads any of the three group variables; only the resize call and
            // the draw filter run there.
            UltraGridGroup gruppoAree = null;
            // In every layout, gruppoOpzioni collects the same twelve option check boxes: five
            // from opzioni and seven from opzioni1.
            UltraGridGroup gruppoOpzioni = null;
            // The model sets the number of area columns: 0 and 3 get five, 1 gets ten and 2 gets
            // fifteen. The rest of the layout is the same in all four cases. Any other model value
            // adds no columns and no rows, but the resize and draw-filter calls after the switch
            // still run.
            switch (this._Cliente.Modello)
            {
                // Model 3 is written first, but a C# switch matches by value, so the order of the
                // case labels has no effect. Each case body is its own braced block. That is why
                // terminale, band and the obj locals can be declared again under the same names in
                // every case without clashing.
                case 3:
                {
                    // The order of these Add calls is the order that every row array below must
                    // follow, from _DESCRIZIONE first to _ID last.
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // The read-only columns are _DESCFISICO, _BILANCIAMENTO and the six from
                    // _TAPP_IN to _IMPULSI. The same eight get the LightSteelBlue background
                    // further down, so a change to one list belongs in the other.
                    this.ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;
                    // _TIPO stays editable. Later it becomes a drop-down list whose value list
                    // depends on the firmware prefix. Its cell value is the raw tipo_zona of the
                    // zone entry the row comes from, on both the first and the second row of a
                    // type 3 terminal.
                    this.ultraDataSource1.Band.Columns.Add("_TIPO");
                    // _BILANCIAMENTO holds Terminali[terminale].bilanciamento, a terminal field
                    // rather than a zone field. The second row of a type 3 terminal puts "-" here
                    // instead of repeating the terminal's value.
                    this.ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    // _CICLI_ALL is editable and is not styled, grouped apart or captioned beyond
                    // joining "ini".
                    this.ultraDataSource1.Band.Columns.Add("_CICLI_ALL");
                    // _TAPP_IN receives the TapparellaInerziale result for the row's livelli_1.
                    // The branches below compare that same number with 0, 1 and 2 to decide what
                    // _DURATA_SENS and its unit column show.
                    this.ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    // _DURATA_SENS holds durata, masked or whole depending on the
                    // TapparellaInerziale setting.
                    this.ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    // _UDM_DURATA_SENS carries udmDurata: 0 or 1 under setting 0, and the string
                    // "-" under settings 1 and 2. So from one row to the next, the same column can
                    // hold either a number or a string.
                    this.ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    // _TEMPO holds the low bits of sensibilita, and its unit comes from bit 7 of
                    // that same byte.
                    this.ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    // _UDM_TEMPO receives udmTempo, which is declared as a byte, so a first row
                    // always stores 0 or 1 here. Only the second row of a type 3 terminal writes
                    // "-" into this column.
                    this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    // _IMPULSI shows Zone[...].impulsi without any mask. _TEMPO and _DURATA_SENS
                    // are different: they split bit 7 off into a unit column.
                    this.ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;
                    // One column per area; _AREAn holds bit n-1 of Aree.
                    this.ultraDataSource1.Band.Columns.Add("_AREA1");
                    // _AREA1 to _AREA5 are declared by every model. The ten-area and fifteen-area
                    // cases continue the run right after _AREA5.
                    this.ultraDataSource1.Band.Columns.Add("_AREA2");
                    this.ultraDataSource1.Band.Columns.Add("_AREA3");
                    this.ultraDataSource1.Band.Columns.Add("_AREA4");
                    this.ultraDataSource1.Band.Columns.Add("_AREA5");
                    // _INTERNA to _TEST take bits 0 to 4 of opzioni, and _AUTOESC_NO_REINC to
                    // _GUASTO take bits 0 to 6 of opzioni1, in this order.
                    this.ultraDataSource1.Band.Columns.Add("_INTERNA");
                    // _AUTOESC takes bit 1 of opzioni. Each option column sits after the last area
                    // column, so its position in the row changes with the model while the bit it
                    // reads does not.
                    this.ultraDataSource1.Band.Columns.Add("_AUTOESC");
                    // _NON_ESC reads bit 2 of opzioni, so opzioni 0x04 checks this column alone.
                    // Opzioni 0x1F checks all five opzioni columns.
                    this.ultraDataSource1.Band.Columns.Add("_NON_ESC");
                    this.ultraDataSource1.Band.Columns.Add("_CAMPANELLO");
                    this.ultraDataSource1.Band.Columns.Add("_TEST");
                    // _AUTOESC_NO_REINC starts the opzioni1 run at bit 0. No layout has a column
                    // for bit 7 of opzioni1 or for bits 5 to 7 of opzioni.
                    this.ultraDataSource1.Band.Columns.Add("_AUTOESC_NO_REINC");
                    this.ultraDataSource1.Band.Columns.Add("_NOT_READY_TO_ARM");
                    this.ultraDataSource1.Band.Columns.Add("_USE_ENTRY_TIME_2");
                    // _ULTIMA_USCITA reads bit 3 of opzioni1, so opzioni1 0x08 checks only this
                    // column among the seven opzioni1 columns.
                    this.ultraDataSource1.Band.Columns.Add("_ULTIMA_USCITA");
                    this.ultraDataSource1.Band.Columns.Add("_REINC_ON_DISARM");
                    // _RAPINA reads bit 5 of opzioni1. Opzioni1 0x80 checks none of the seven
                    // opzioni1 columns, because bit 7 has no column.
                    this.ultraDataSource1.Band.Columns.Add("_RAPINA");
                    // _GUASTO is the last visible data column. It is fed by bit 6 of opzioni1, so
                    // opzioni1 0x40 checks only this one.
                    this.ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // _ID must stay last. It holds the Zone index of the row and is hidden in the
                    // grid.
                    this.ultraDataSource1.Band.Columns.Add("_ID");
                    // These are objects so that each can hold either a number from the zone or
                    // "-".
                    int terminale = 0;
                    // Because these are typed as object, the same variable can carry a boxed
                    // number for one zone and the string "-" for the next without conversion. The
                    // row array receives whatever value is left after the setting branches run.
                    object objTapparella = "-";
                    object objSensib1 = "-";
                    // objImpulsi1 is set from impulsi under settings 0, 1 and 2. It stays "-" only
                    // when TapparellaInerziale returns some other value.
                    object objImpulsi1 = "-";
                    // Visits every physical slot from 0 to MAX_NUM_TERMINALI_FISICI - 1, so
                    // VettoreTerminaliFisici and Descrizioni.fisici need at least that many
                    // entries.
                    for (int fisico = 0; fisico < general.MAX_NUM_TERMINALI_FISICI; fisico++)
                    {
                        // 0xff marks a physical slot with no logical terminal, and that slot adds
                        // no row. Any other value is used directly as the index into Terminali,
                        // Zone and Descrizioni.logici, so it must lie within their bounds.
                        if (this._ram.VettoreTerminaliFisici[fisico] != 0xff)
                        {
                            // terminale is read from the slot only after the 0xff test, so it
                            // never holds 0xff when used as an index. If two slots carry the same
                            // logical index, each adds its own row. Both rows show the same
                            // logical description, Zone values and _ID, and they differ only in
                            // _DESCFISICO.
                            terminale = this._ram.VettoreTerminaliFisici[fisico];
                            // Only terminal types 0, 2 and 3 produce rows; every other type is
                            // left out of the summary. Rows follow physical-slot order, not
                            // logical terminal order.
                            if (((this._ram.Terminali[terminale].tipo_term == 0) || (this._ram.Terminali[terminale].tipo_term == 2)) || (this._ram.Terminali[terminale].tipo_term == 3))
                            {
                                // Reset for each zone so that a value set for an earlier zone
                                // never appears on this one. Any field that the branch below does
                                // not assign shows "-".
                                objTapparella = "-";
                                objSensib1 = "-";
                                objImpulsi1 = "-";
                                // Setting 0: _DURATA_SENS shows the low seven bits of durata (0 to
                                // 127), and bit 7 selects the unit. Example: durata 0x85 shows 5
                                // with udmDurata 1, while durata 0x05 shows 5 with udmDurata 0.
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 0)
                                {
                                    // Masking with 0x7f clears only bit 7, so the number shown is
                                    // 0 to 127 whatever the unit. Durata 0x80 shows 0 with
                                    // udmDurata 1, and durata 0xFF shows 127 with udmDurata 1.
                                    objTapparella = this._ram.Zone[terminale].durata & 0x7f;
                                    // Every setting applies the same 0x7f mask to sensibilita, so
                                    // _TEMPO never shows more than 127, even when bit 7 selects
                                    // the other unit.
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    // udmDurata is set to 0 before the bit test. Without this, a 1
                                    // left over from an earlier zone would carry into a zone whose
                                    // bit 7 is clear.
                                    udmDurata = 0;
                                    // IsBitSet with 7 tests the top bit of durata. The result only
                                    // chooses the unit, because the mask has already removed that
                                    // bit from the number shown.
                                    if (myLib.general.IsBitSet(this._ram.Zone[terminale].durata, 7))
                                    {
                                        udmDurata = 1;
                                    }
                                }
                                // Setting 1: durata is not shown, so _DURATA_SENS keeps "-" and
                                // its unit is "-" too. Sensitivity and pulses are filled as in
                                // setting 0.
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 1)
                                {
                                    // Each setting test calls TapparellaInerziale again with the
                                    // same livelli_1, and the row array calls it once more for
                                    // _TAPP_IN, so each zone makes four calls. The three branches
                                    // act as a choice of one only while those calls all return the
                                    // same value.
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    // udmDurata becomes "-" and objTapparella keeps the "-" from
                                    // the reset. So both duration cells of a setting 1 row show
                                    // "-", while _TEMPO and _IMPULSI carry numbers.
                                    udmDurata = "-";
                                }
                                // Setting 2: durata is shown whole, without the 0x7f mask, so 0x85
                                // appears as 133. Its unit column shows "-".
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 2)
                                {
                                    // durata is used as stored, so whenever bit 7 is set the value
                                    // here is 128 more than setting 0 would show. Durata 0xFF
                                    // shows 255 here but 127 under setting 0.
                                    objTapparella = this._ram.Zone[terminale].durata;
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = "-";
                                }
                                // The _UDM_TEMPO unit comes from bit 7 of sensibilita for every
                                // listed zone, whatever the setting. objSensib1 keeps only the low
                                // seven bits. Example: sensibilita 0x8A shows 10 with udmTempo 1,
                                // and 0x0A shows 10 with udmTempo 0.
                                udmTempo = 0;
                                // udmTempo is assigned after the three setting branches and
                                // outside them. A zone whose setting is outside 0 to 2 still gets
                                // its own unit here, while objTapparella, objSensib1 and
                                // objImpulsi1 stay "-" from the reset.
                                if (myLib.general.IsBitSet(this._ram.Zone[terminale].sensibilita, 7))
                                {
                                    udmTempo = 1;
                                }
                                // The values are positional. Their order and count must match the
                                // Band.Columns.Add calls above. In this five-area layout that is
                                // 29 values: 11 leading values, 5 area flags, 5 opzioni bits, 7
                                // opzioni1 bits and the ID. Adding, removing or moving a column in
                                // one list but not the other shifts every later value into the
                                // wrong column. Slot mapping: _TAPP_IN gets the
                                // TapparellaInerziale result, _DURATA_SENS gets objTapparella,
                                // _UDM_DURATA_SENS gets udmDurata, _TEMPO gets objSensib1,
                                // _UDM_TEMPO gets udmTempo and _IMPULSI gets objImpulsi1. _AREAn
                                // gets bit n-1 of Aree, so Aree 0x0005 checks _AREA1 and _AREA3.
                                this.ultraDataSource1.Rows.Add(new object[] { this._ram.Descrizioni.logici[terminale].descrizione, this._ram.Descrizioni.fisici[fisico].descrizione, this._ram.Zone[terminale].tipo_zona, this._ram.Terminali[terminale].bilanciamento, this._ram.Zone[terminale].cicli, this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1), objTapparella, udmDurata, objSensib1, udmTempo, objImpulsi1, myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 0), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 1), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 2), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 3), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 0), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 1), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 2), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 3), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 0), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 1), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 2), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 3), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 5), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 6), terminale });
                                // This test runs right after the first Rows.Add, so the two rows
                                // of a type 3 terminal are always adjacent and the offset row
                                // follows its base row. Types 0 and 2 stop at one row.
                                if (this._ram.Terminali[terminale].tipo_term == 3)
                                {
                                    // A type 3 terminal gets a second row. Its data sits
                                    // MAX_NUM_TERMINALI_LOGICI entries further on in Zone and
                                    // Descrizioni.logici. For terminal 4 that is entry 4 +
                                    // MAX_NUM_TERMINALI_LOGICI, and the same index goes into _ID.
                                    // The row reuses the physical description with "D" appended.
                                    // It puts "-" in _BILANCIAMENTO and in the six columns from
                                    // _TAPP_IN to _IMPULSI, because none of them is read for this
                                    // entry. It must still hold the same 29 values in the same
                                    // order as the first row. Zone and Descrizioni.logici need
                                    // entries up to the highest type 3 terminal plus
                                    // MAX_NUM_TERMINALI_LOGICI.
                                    this.ultraDataSource1.Rows.Add(new object[] { this._ram.Descrizioni.logici[terminale + general.MAX_NUM_TERMINALI_LOGICI].descrizione, this._ram.Descrizioni.fisici[fisico].descrizione + "D", this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6), terminale + general.MAX_NUM_TERMINALI_LOGICI });
                                }
                            }
                        }
                    }
                    // Column headers get room for ten lines of caption text.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // The layout code uses the grid's band 0 columns under the same keys added to
                    // ultraDataSource1 above. Each key used from here on must match one of those
                    // names exactly.
                    UltraGridBand band = this.ultraGrid1.DisplayLayout.Bands[0];
                    // Three header groups: "ini" with an empty caption for the general columns,
                    // "aree" for the area flags and "opzioni" for the option flags. _ID is put in
                    // no group.
                    gruppoIni = band.Groups.Add("ini", "");
                    // In this group only _DESCRIZIONE, _TIPO and _CICLI_ALL are editable. The
                    // other eight are the read-only columns that also get the LightSteelBlue
                    // background.
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                    // Group and column captions are read from the global string table through
                    // CercaStringa.
                    gruppoAree = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(0x2329, this._datiglob.StringheGlobali, 0x65, true));
                    // The area columns join "aree" in bit order, so the first check box in the
                    // group is bit 0 of Aree and the last is the highest bit this model reads.
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    gruppoOpzioni = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(0x2355, this._datiglob.StringheGlobali, 0, true));
                    // The option group lists the five opzioni columns before the seven opzioni1
                    // columns, the same order the row arrays use.
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    // From _AUTOESC_NO_REINC to _GUASTO, the columns in this group read opzioni1
                    // instead of opzioni, even though they sit under one group caption.
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    // Both unit columns hold 0 or 1, or "-" where no unit applies, and are shown
                    // through these value lists.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = this.GetUDMMISE();
                    // _UDM_DURATA_SENS and _UDM_TEMPO get two different lists,
                    // GetUDMDurataZonaGenerica and GetUDMMISE, even though both columns store 0 or
                    // 1 from a bit 7 test, or "-".
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = this.GetUDMDurataZonaGenerica();
                    // _TIPO is the only editable column given a drop-down style. The other two
                    // drop-downs, _BILANCIAMENTO and _TAPP_IN, sit on read-only columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // Firmware starting with 2.1, 3.0, 4.0, 5.0, 5.1 or 6.0 takes the zone-type
                    // list from GetTipoZona210; any other prefix takes GetTipoZona. Only the first
                    // three characters are compared. Firmware must be non-null and at least three
                    // characters long, or Substring throws.
                    if ((this._Cliente.Firmware.Substring(0, 3) == "2.1") || (this._Cliente.Firmware.Substring(0, 3) == "3.0") || (this._Cliente.Firmware.Substring(0, 3) == "4.0") || (this._Cliente.Firmware.Substring(0, 3) == "5.0") || (this._Cliente.Firmware.Substring(0, 3) == "5.1") || (this._Cliente.Firmware.Substring(0, 3) == "6.0"))
                    {
                        // Only the first three characters are compared. Firmware "5.12" gives
                        // "5.1" and takes this list, while "5.20" gives "5.2" and falls to
                        // GetTipoZona. "2.19" is treated exactly like "2.1".
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = this.GetTipoZona210();
                    }
                    else
                    {
                        // The default zone-type list for any firmware prefix not listed above.
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = this.GetTipoZona();
                    }
                    // _BILANCIAMENTO and _TAPP_IN are drop-down lists over their value lists even
                    // though both columns are read-only.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    // The values under this list come from Terminali[...].bilanciamento on first
                    // rows and are the string "-" on the second row of a type 3 terminal.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = this.GetBilanciamento();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    // _TAPP_IN cells hold the TapparellaInerziale result on first rows and "-" on
                    // second rows. GetTappIn supplies the list for both.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = this.GetTappIn();
                    // The area and option cells hold the IsBitSet16 and IsBitSet results and are
                    // shown as check boxes. These columns are editable.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    // _AREA1 to _AREA5 get the check-box style here. The ten-area and fifteen-area
                    // cases add their own lines for the extra area columns, because this five-area
                    // styling stops at _AREA5.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    // The option check boxes are styled in the order they were declared: five from
                    // opzioni, then seven from opzioni1.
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
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
                    // Only these five columns get a caption here. _TIPO and _TAPP_IN use the same
                    // string entry with different last arguments.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(0x237e, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x24c1, this._datiglob.StringheGlobali, 0, true);
                    // _TIPO and _TAPP_IN pass the same entry to CercaStringa with different third
                    // arguments, so a change to one of these headers must keep the other lookup
                    // unchanged.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x6f, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2370, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x65, true);
                    // _ID keeps each row's Zone index without showing it.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
                    // This background marks exactly the columns declared read-only above.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // Descriptions typed into the grid are limited to 16 characters (0x10).
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 0x10;
                    // break ends the model 3 case. C# does not allow one non-empty case to fall
                    // through into the next, so each layout needs its own break.
                    break;
                }
                // The same five-area layout as model 3. The row and column rules noted there hold
                // here unchanged.
                case 0:
                {
                    // Model 0 declares exactly the columns model 3 declares, in the same order. A
                    // column edit made in one of these two cases has to be copied to the other to
                    // keep the two models alike.
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _DESCFISICO is filled from Descrizioni.fisici by physical slot, not by
                    // logical index, and it is read-only in every layout.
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
                    // Model 0 stops at _AREA5, so Aree bits 5 to 15 are not shown. Aree 0x0020
                    // leaves every area box clear.
                    this.ultraDataSource1.Band.Columns.Add("_AREA1");
                    this.ultraDataSource1.Band.Columns.Add("_AREA2");
                    this.ultraDataSource1.Band.Columns.Add("_AREA3");
                    this.ultraDataSource1.Band.Columns.Add("_AREA4");
                    this.ultraDataSource1.Band.Columns.Add("_AREA5");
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
                    this.ultraDataSource1.Band.Columns.Add("_RAPINA");
                    this.ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // _ID is again the final column, at index 28 in this 29-column layout.
                    this.ultraDataSource1.Band.Columns.Add("_ID");
                    // terminale is read only after it has been assigned in the same iteration, so
                    // its starting value 0 is never used as an index.
                    int terminale = 0;
                    object objTapparella = "-";
                    object objSensib1 = "-";
                    object objImpulsi1 = "-";
                    // If every slot holds 0xff, this loop adds no row. The columns, groups and
                    // styles below are still set up.
                    for (int fisico = 0; fisico < general.MAX_NUM_TERMINALI_FISICI; fisico++)
                    {
                        if (this._ram.VettoreTerminaliFisici[fisico] != 0xff)
                        {
                            terminale = this._ram.VettoreTerminaliFisici[fisico];
                            // A mapped slot can still add nothing: a terminal of any type other
                            // than 0, 2 or 3, such as type 1, is skipped after the slot check.
                            if (((this._ram.Terminali[terminale].tipo_term == 0) || (this._ram.Terminali[terminale].tipo_term == 2)) || (this._ram.Terminali[terminale].tipo_term == 3))
                            {
                                objTapparella = "-";
                                objSensib1 = "-";
                                objImpulsi1 = "-";
                                // Setting 0 works here as in model 3. Durata 0x8A shows 10 with
                                // udmDurata 1.
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 0)
                                {
                                    objTapparella = this._ram.Zone[terminale].durata & 0x7f;
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = 0;
                                    if (myLib.general.IsBitSet(this._ram.Zone[terminale].durata, 7))
                                    {
                                        udmDurata = 1;
                                    }
                                }
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 1)
                                {
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = "-";
                                }
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 2)
                                {
                                    objTapparella = this._ram.Zone[terminale].durata;
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = "-";
                                }
                                // For every listed zone in model 0, udmTempo is cleared before bit
                                // 7 of sensibilita is read.
                                udmTempo = 0;
                                if (myLib.general.IsBitSet(this._ram.Zone[terminale].sensibilita, 7))
                                {
                                    udmTempo = 1;
                                }
                                // 29 positional values, in the same order as the model 3 row.
                                this.ultraDataSource1.Rows.Add(new object[] { this._ram.Descrizioni.logici[terminale].descrizione, this._ram.Descrizioni.fisici[fisico].descrizione, this._ram.Zone[terminale].tipo_zona, this._ram.Terminali[terminale].bilanciamento, this._ram.Zone[terminale].cicli, this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1), objTapparella, udmDurata, objSensib1, udmTempo, objImpulsi1, myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 0), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 1), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 2), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 3), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 0), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 1), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 2), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 3), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 0), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 1), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 2), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 3), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 5), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 6), terminale });
                                // The model 0 offset row also reads Zone and Descrizioni.logici at
                                // terminale + MAX_NUM_TERMINALI_LOGICI, so the size needed for
                                // those arrays is the same in every layout.
                                if (this._ram.Terminali[terminale].tipo_term == 3)
                                {
                                    // The second row of a type 3 terminal, 29 values, built as in
                                    // model 3.
                                    this.ultraDataSource1.Rows.Add(new object[] { this._ram.Descrizioni.logici[terminale + general.MAX_NUM_TERMINALI_LOGICI].descrizione, this._ram.Descrizioni.fisici[fisico].descrizione + "D", this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6), terminale + general.MAX_NUM_TERMINALI_LOGICI });
                                }
                            }
                        }
                    }
                    // ColHeaderLines is set on band 0 before the groups are built, the same order
                    // every case uses.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // band and this.ultraGrid1.DisplayLayout.Bands[0] refer to the same band.
                    // Groups are added through band, while columns are looked up through the full
                    // path.
                    UltraGridBand band = this.ultraGrid1.DisplayLayout.Bands[0];
                    // The group keys "ini", "aree" and "opzioni" are the same in every layout.
                    // Between models, only the number of columns inside "aree" differs.
                    gruppoIni = band.Groups.Add("ini", "");
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                    // In model 0 the "aree" group holds five columns under the same caption lookup
                    // the other layouts use.
                    gruppoAree = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(0x2329, this._datiglob.StringheGlobali, 0x65, true));
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    gruppoOpzioni = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(0x2355, this._datiglob.StringheGlobali, 0, true));
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = this.GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = this.GetUDMDurataZonaGenerica();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // The firmware test is repeated unchanged in each case. Firmware "4.0" has
                    // exactly three characters and passes, while "4" alone makes Substring(0, 3)
                    // throw before any list is assigned.
                    if ((this._Cliente.Firmware.Substring(0, 3) == "2.1") || (this._Cliente.Firmware.Substring(0, 3) == "3.0") || (this._Cliente.Firmware.Substring(0, 3) == "4.0") || (this._Cliente.Firmware.Substring(0, 3) == "5.0") || (this._Cliente.Firmware.Substring(0, 3) == "5.1") || (this._Cliente.Firmware.Substring(0, 3) == "6.0"))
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
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(0x237e, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x24c1, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x6f, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2370, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x65, true);
                    // _ID keeps its value in the data source even though the grid column is
                    // hidden.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
                    // Model 0 shades the same eight read-only columns as model 3.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // The 16-character limit is set on the grid column. This method does not
                    // shorten the descriptions already put into rows above.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 0x10;
                    break;
                }
                // Ten-area layout. Apart from _AREA6 to _AREA10, the columns, row filling and
                // styling are the same as in the five-area cases.
                case 1:
                {
                    // Model 1 repeats the model 0 declarations and inserts five more area columns,
                    // so _ID moves to index 33.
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
                    // _AREA6 to _AREA10 exist only for models 1 and 2. They must sit between
                    // _AREA5 and _INTERNA to line up with the row arrays.
                    this.ultraDataSource1.Band.Columns.Add("_AREA6");
                    this.ultraDataSource1.Band.Columns.Add("_AREA7");
                    this.ultraDataSource1.Band.Columns.Add("_AREA8");
                    this.ultraDataSource1.Band.Columns.Add("_AREA9");
                    this.ultraDataSource1.Band.Columns.Add("_AREA10");
                    // _INTERNA follows _AREA10 here, five positions later than in the five-area
                    // layouts, and still reads bit 0 of opzioni.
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
                    this.ultraDataSource1.Band.Columns.Add("_RAPINA");
                    this.ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // _ID is the 34th column in this layout.
                    this.ultraDataSource1.Band.Columns.Add("_ID");
                    int terminale = 0;
                    object objTapparella = "-";
                    object objSensib1 = "-";
                    object objImpulsi1 = "-";
                    // The slot walk, type filter and setting branches are the same as in the
                    // five-area cases. Only the number of Aree bits read per row changes.
                    for (int fisico = 0; fisico < general.MAX_NUM_TERMINALI_FISICI; fisico++)
                    {
                        if (this._ram.VettoreTerminaliFisici[fisico] != 0xff)
                        {
                            terminale = this._ram.VettoreTerminaliFisici[fisico];
                            if (((this._ram.Terminali[terminale].tipo_term == 0) || (this._ram.Terminali[terminale].tipo_term == 2)) || (this._ram.Terminali[terminale].tipo_term == 3))
                            {
                                objTapparella = "-";
                                objSensib1 = "-";
                                objImpulsi1 = "-";
                                // Setting 0 masks durata here too. Durata 0x7F shows 127 with
                                // udmDurata 0.
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 0)
                                {
                                    objTapparella = this._ram.Zone[terminale].durata & 0x7f;
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = 0;
                                    if (myLib.general.IsBitSet(this._ram.Zone[terminale].durata, 7))
                                    {
                                        udmDurata = 1;
                                    }
                                }
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 1)
                                {
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = "-";
                                }
                                // Setting 2 shows durata unmasked in this layout as well. Durata
                                // 0x80 shows 128 with the unit "-".
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 2)
                                {
                                    objTapparella = this._ram.Zone[terminale].durata;
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = "-";
                                }
                                udmTempo = 0;
                                if (myLib.general.IsBitSet(this._ram.Zone[terminale].sensibilita, 7))
                                {
                                    udmTempo = 1;
                                }
                                // 34 positional values: 11 leading values, 10 area flags from Aree
                                // bits 0 to 9, 5 opzioni bits, 7 opzioni1 bits and the ID. They
                                // must match the column order above.
                                this.ultraDataSource1.Rows.Add(new object[] { this._ram.Descrizioni.logici[terminale].descrizione, this._ram.Descrizioni.fisici[fisico].descrizione, this._ram.Zone[terminale].tipo_zona, this._ram.Terminali[terminale].bilanciamento, this._ram.Zone[terminale].cicli, this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1), objTapparella, udmDurata, objSensib1, udmTempo, objImpulsi1, myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 0), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 1), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 2), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 3), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 4), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 5), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 6), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 7), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 8), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 9), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 0), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 1), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 2), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 3), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 0), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 1), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 2), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 3), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 5), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 6), terminale });
                                // In the ten-area layout, second rows read their ten Aree bits
                                // from the offset zone entry, not from the base zone, so the two
                                // rows of one terminal can check different areas.
                                if (this._ram.Terminali[terminale].tipo_term == 3)
                                {
                                    // The second row of a type 3 terminal in the ten-area layout.
                                    // It also needs 34 values, with the ten area flags taken from
                                    // the offset Zone entry.
                                    this.ultraDataSource1.Rows.Add(new object[] { this._ram.Descrizioni.logici[terminale + general.MAX_NUM_TERMINALI_LOGICI].descrizione, this._ram.Descrizioni.fisici[fisico].descrizione + "D", this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6), terminale + general.MAX_NUM_TERMINALI_LOGICI });
                                }
                            }
                        }
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    UltraGridBand band = this.ultraGrid1.DisplayLayout.Bands[0];
                    gruppoIni = band.Groups.Add("ini", "");
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                    // In model 1 the "aree" caption is fetched with the same arguments as in the
                    // five-area layouts. Only the group's column count grows, to ten.
                    gruppoAree = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(0x2329, this._datiglob.StringheGlobali, 0x65, true));
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    // The extra area columns join the "aree" group in the same order as their
                    // bits.
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    gruppoOpzioni = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(0x2355, this._datiglob.StringheGlobali, 0, true));
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = this.GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = this.GetUDMDurataZonaGenerica();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // Firmware "3.01" and "6.05" also take GetTipoZona210 here. The test does not
                    // depend on the model.
                    if ((this._Cliente.Firmware.Substring(0, 3) == "2.1") || (this._Cliente.Firmware.Substring(0, 3) == "3.0") || (this._Cliente.Firmware.Substring(0, 3) == "4.0") || (this._Cliente.Firmware.Substring(0, 3) == "5.0") || (this._Cliente.Firmware.Substring(0, 3) == "5.1") || (this._Cliente.Firmware.Substring(0, 3) == "6.0"))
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
                    // All ten area columns are styled as check boxes. _AREA6 to _AREA10 need their
                    // own lines below, because the five-area styling stops at _AREA5.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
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
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(0x237e, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x24c1, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x6f, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2370, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x65, true);
                    // _ID is hidden in the ten-area layout as in the others, so the index used to
                    // find a row's zone entry never shows.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
                    // The shaded set does not grow with the area count. It is still the eight
                    // read-only columns.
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
                // Fifteen-area layout, the widest one. Bit 15 of Aree is not shown by any model.
                case 2:
                {
                    // Model 2 declares the widest column set: the 11 leading columns, fifteen area
                    // columns, twelve option columns and _ID, 39 in all.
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
                    // _AREA6 to _AREA10 sit in the same place as in model 1, so the first 21
                    // columns of models 1 and 2 line up.
                    this.ultraDataSource1.Band.Columns.Add("_AREA6");
                    this.ultraDataSource1.Band.Columns.Add("_AREA7");
                    this.ultraDataSource1.Band.Columns.Add("_AREA8");
                    this.ultraDataSource1.Band.Columns.Add("_AREA9");
                    this.ultraDataSource1.Band.Columns.Add("_AREA10");
                    // _AREA11 to _AREA15 exist only for model 2. They must sit between _AREA10 and
                    // _INTERNA to line up with the row arrays.
                    this.ultraDataSource1.Band.Columns.Add("_AREA11");
                    this.ultraDataSource1.Band.Columns.Add("_AREA12");
                    this.ultraDataSource1.Band.Columns.Add("_AREA13");
                    this.ultraDataSource1.Band.Columns.Add("_AREA14");
                    this.ultraDataSource1.Band.Columns.Add("_AREA15");
                    // _INTERNA now follows _AREA15, ten positions later than in the five-area
                    // layouts.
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
                    this.ultraDataSource1.Band.Columns.Add("_RAPINA");
                    this.ultraDataSource1.Band.Columns.Add("_GUASTO");
                    // _ID ends the list at index 38.
                    this.ultraDataSource1.Band.Columns.Add("_ID");
                    int terminale = 0;
                    object objTapparella = "-";
                    object objSensib1 = "-";
                    object objImpulsi1 = "-";
                    // The fifteen-area layout walks the same slots and filters the same terminal
                    // types as the narrower layouts.
                    for (int fisico = 0; fisico < general.MAX_NUM_TERMINALI_FISICI; fisico++)
                    {
                        if (this._ram.VettoreTerminaliFisici[fisico] != 0xff)
                        {
                            terminale = this._ram.VettoreTerminaliFisici[fisico];
                            if (((this._ram.Terminali[terminale].tipo_term == 0) || (this._ram.Terminali[terminale].tipo_term == 2)) || (this._ram.Terminali[terminale].tipo_term == 3))
                            {
                                objTapparella = "-";
                                objSensib1 = "-";
                                objImpulsi1 = "-";
                                // Setting 0 example for this layout: durata 0x81 shows 1 with
                                // udmDurata 1.
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 0)
                                {
                                    objTapparella = this._ram.Zone[terminale].durata & 0x7f;
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = 0;
                                    if (myLib.general.IsBitSet(this._ram.Zone[terminale].durata, 7))
                                    {
                                        udmDurata = 1;
                                    }
                                }
                                // Setting 1 leaves durata out here as well, so _DURATA_SENS shows
                                // "-".
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 1)
                                {
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = "-";
                                }
                                if (this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1) == 2)
                                {
                                    objTapparella = this._ram.Zone[terminale].durata;
                                    objSensib1 = this._ram.Zone[terminale].sensibilita & 0x7f;
                                    objImpulsi1 = this._ram.Zone[terminale].impulsi;
                                    udmDurata = "-";
                                }
                                // Sensibilita 0x7F gives 127 with udmTempo 0, and sensibilita 0xFF
                                // gives 127 with udmTempo 1.
                                udmTempo = 0;
                                if (myLib.general.IsBitSet(this._ram.Zone[terminale].sensibilita, 7))
                                {
                                    udmTempo = 1;
                                }
                                // 39 positional values: 11 leading values, 15 area flags from Aree
                                // bits 0 to 14, 5 opzioni bits, 7 opzioni1 bits and the ID. They
                                // must match the column order above.
                                this.ultraDataSource1.Rows.Add(new object[] { this._ram.Descrizioni.logici[terminale].descrizione, this._ram.Descrizioni.fisici[fisico].descrizione, this._ram.Zone[terminale].tipo_zona, this._ram.Terminali[terminale].bilanciamento, this._ram.Zone[terminale].cicli, this.TapparellaInerziale(this._ram.Terminali[terminale].livelli_1), objTapparella, udmDurata, objSensib1, udmTempo, objImpulsi1, myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 0), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 1), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 2), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 3), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 4), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 5), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 6), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 7), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 8), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 9), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 10), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 11), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 12), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 13), myLib.general.IsBitSet16(this._ram.Zone[terminale].Aree, 14), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 0), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 1), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 2), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 3), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 0), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 1), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 2), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 3), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 4), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 5), myLib.general.IsBitSet(this._ram.Zone[terminale].opzioni1, 6), terminale });
                                // Example for model 2: an offset entry with Aree 0x4001 checks
                                // _AREA1 and _AREA15 on the second row, while Aree 0x8000 checks
                                // nothing.
                                if (this._ram.Terminali[terminale].tipo_term == 3)
                                {
                                    // The second row of a type 3 terminal in the fifteen-area
                                    // layout. It also needs 39 values, with the area flags taken
                                    // from the offset Zone entry.
                                    this.ultraDataSource1.Rows.Add(new object[] { this._ram.Descrizioni.logici[terminale + general.MAX_NUM_TERMINALI_LOGICI].descrizione, this._ram.Descrizioni.fisici[fisico].descrizione + "D", this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona, "-", this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].cicli, "-", "-", "-", "-", "-", "-", myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13), myLib.general.IsBitSet16(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 5), myLib.general.IsBitSet(this._ram.Zone[terminale + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 6), terminale + general.MAX_NUM_TERMINALI_LOGICI });
                                }
                            }
                        }
                    }
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    UltraGridBand band = this.ultraGrid1.DisplayLayout.Bands[0];
                    // The "ini" and "opzioni" groups have the same members in all four layouts.
                    // Only "aree" changes with the model.
                    gruppoIni = band.Groups.Add("ini", "");
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    gruppoIni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);
                    // The same caption lookup as in the other layouts heads the fifteen area
                    // columns.
                    gruppoAree = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(0x2329, this._datiglob.StringheGlobali, 0x65, true));
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    // The "aree" group holds all fifteen area columns for model 2.
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    gruppoAree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"]);
                    gruppoOpzioni = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(0x2355, this._datiglob.StringheGlobali, 0, true));
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"]);
                    gruppoOpzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"]);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = this.GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = this.GetUDMDurataZonaGenerica();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // The firmware prefix decides only the _TIPO list. The column set still
                    // depends on the model alone.
                    if ((this._Cliente.Firmware.Substring(0, 3) == "2.1") || (this._Cliente.Firmware.Substring(0, 3) == "3.0") || (this._Cliente.Firmware.Substring(0, 3) == "4.0") || (this._Cliente.Firmware.Substring(0, 3) == "5.0") || (this._Cliente.Firmware.Substring(0, 3) == "5.1") || (this._Cliente.Firmware.Substring(0, 3) == "6.0"))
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
                    // All fifteen area columns get the check-box style. _AREA11 to _AREA15 exist
                    // only in this case, so looking them up in another layout would find no such
                    // column.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"].Style = ColumnStyle.CheckBox;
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
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RAPINA"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_GUASTO"].Style = ColumnStyle.CheckBox;
                    // The five captions use the same lookups in every layout, so this header text
                    // does not vary with the model.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(0x237e, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x24c1, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x6f, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2370, this._datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(0x2457, this._datiglob.StringheGlobali, 0x65, true);
                    // On a second row, _ID is terminale + MAX_NUM_TERMINALI_LOGICI. This keeps it
                    // apart from first-row IDs as long as every base index stays below
                    // MAX_NUM_TERMINALI_LOGICI.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;
                    // Shading for model 2 covers the same eight columns. None of the fifteen area
                    // columns is shaded.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // Model 2 keeps the same 0x10 description limit as the other layouts.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 0x10;
                    // break ends model 2. Every case's break leads to the same resize call, which
                    // here receives Modello 2.
                    break;
                }
            }
            // Runs after the switch for every model value, including one that added no columns.
            this.RidimensionaColonneZone40(this._Cliente.Modello);
            // Header drawing is handed to HeaderDrawZone40, which receives the same model value
            // that chose the column set.
            this.ultraGrid1.DrawFilter = new HeaderDrawZone40(this._datiglob, this._ram, this._Cliente.Modello);
        }
    }
}
