/*
 * Fills ultraDataSource1 and lays out ultraGrid1 as an editable per-zone summary, reading the _ram
 * tables for physical terminals, logical terminals, zones and descriptions. A switch on
 * _Cliente.Modello picks one of four near-identical sections: 3 and 0 get five area columns, 1
 * gets ten and 2 gets fifteen. Each section adds the data-source columns, walks
 * VettoreTerminaliFisici to add one row per mapped terminal of type 0, 2 or 3 (plus a second row
 * for type 3), then groups, styles and captions the grid columns. Rows.Add binds values by
 * position, so in each section the order of values must match the order in which that section
 * added its columns. Column sizing and header painting are then handed to
 * RidimensionaColonneZone30 and HeaderDrawZone30, both given the same model.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;

#endregion

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Rebuilds the zone summary on each call. It clears the rows, adds the model's columns,
        /// fills rows from _ram, configures band 0 of ultraGrid1, and ends with column sizing and
        /// the header draw filter. It reads _Cliente.Modello, _Cliente.Firmware, _ram and
        /// _datiglob, and changes only ultraDataSource1 and the grid's DisplayLayout and
        /// DrawFilter. A Modello outside 0 to 3 matches no case, so no columns or rows are added,
        /// but the sizing and draw-filter steps after the switch still run.
        /// </summary>
        private void CreaRiepilogoZone30()
        {
            // Loop counter for the model 1 section only. The other three sections declare a local
            // i in their own for statements and never touch this variable.
            int IdxTermFisico;

            // Holds 0 or 1 from position 7 of the zone's sensibilita byte. It is recomputed for
            // every first-zone row and passed into the _UDM_TEMPO column.
            byte BPom;
            // Impulse count shown in _IMPULSI. Each terminal starts with "-", so the dash stays
            // when TapparellaInerziale returns a value outside the three handled modes.
            object Fmg;
            // Value for the _UDM_DURATA_SENS column. It is 0 or 1 from position 7 of durata in
            // mode 0, and the dash string in modes 1 and 2. It is typed object so one variable can
            // hold a number or a string, and Rows.Add takes it as given.
            object STAppIn = 0;

            // Only the rows are cleared. The columns added by the chosen section are not removed
            // first.
            this.ultraDataSource1.Rows.Clear();
            // Gives the data source's root band the key "RIGHE". The grid code below reaches the
            // same band as DisplayLayout.Bands[0], not by this key.
            this.ultraDataSource1.Band.Key = "RIGHE";

            // _Band and the three groups live outside the switch so every section can assign them.
            // "ini" holds names, type, balancing, cycles and the six sensor columns, "aree" holds
            // the area check boxes, and "opzioni" holds the ten option check boxes.
            Infragistics.Win.UltraWinGrid.UltraGridBand _Band;
            Infragistics.Win.UltraWinGrid.UltraGridGroup _Group_Ini = null;
            Infragistics.Win.UltraWinGrid.UltraGridGroup _Group_Aree = null, _Group_Opzioni = null;

            // Modello sets how many area columns exist and how many Aree bits each row reads: five
            // for 3 and 0, ten for 1, fifteen for 2. All other columns, flags and styles are the
            // same in every section, so a change to a shared column must be made in all four
            // sections.
            switch (_Cliente.Modello)
            {
                // Model 3: five areas, read from Aree positions 0 to 4.
                case 3:

                    // The column order here fixes the value order of every Rows.Add in this
                    // section: 11 base columns, 5 area columns, 10 option columns and the hidden
                    // _ID, 27 in all.
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    this.ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;  //Descrizione terminale fisico
                    this.ultraDataSource1.Band.Columns.Add("_TIPO");
                    // Every column created ReadOnly here is painted LightSteelBlue further down,
                    // so the colour marks the cells that cannot be edited in the grid.
                    this.ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_CICLI_ALL");

                    // In order, the six columns from _TAPP_IN to _IMPULSI receive the
                    // TapparellaInerziale result, SDurataZ, STAppIn, SSensibilitaZ, BPom and Fmg,
                    // as passed in the Rows.Add call below.
                    this.ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;

                    // _AREAn receives Aree position n−1, so _AREA1 shows position 0 and _AREA5
                    // shows position 4.
                    this.ultraDataSource1.Band.Columns.Add("_AREA1");
                    this.ultraDataSource1.Band.Columns.Add("_AREA2");
                    this.ultraDataSource1.Band.Columns.Add("_AREA3");
                    this.ultraDataSource1.Band.Columns.Add("_AREA4");
                    this.ultraDataSource1.Band.Columns.Add("_AREA5");
                    // _INTERNA to _TEST take opzioni positions 0 to 4. _AUTOESC_NO_REINC to
                    // _REINC_ON_DISARM take opzioni1 positions 0 to 4. Only the low five positions
                    // of each byte reach the grid.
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
                    // _ID receives the logical zone index, or that index plus
                    // MAX_NUM_TERMINALI_LOGICI for a second-zone row. It is hidden later, so it
                    // travels with the row without being shown.
                    this.ultraDataSource1.Band.Columns.Add("_ID");


                    // These are declared with initial values in the first switch section. C#
                    // scopes them to the whole switch block, which is why the later sections reuse
                    // them by plain assignment and do not declare them again.
                    int IdxTermLOG = 0;
                    object SDurataZ = "-";
                    object SSensibilitaZ = "-";
                    Fmg = "-";

                    // Walks every physical slot. The slot number i indexes VettoreTerminaliFisici
                    // and Descrizioni.fisici, while the value stored in the slot indexes the
                    // logical tables.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // 255 marks a physical slot with no logical terminal, and such a slot
                        // produces no row.
                        if (_ram.VettoreTerminaliFisici[i] != 255)
                        {
                            // The byte stored for the slot is the logical index used for
                            // Terminali, Zone and Descrizioni.logici. For example, if slot 4 holds
                            // 12, the row shows the name of physical slot 4 next to the settings
                            // of zone 12.
                            IdxTermLOG = _ram.VettoreTerminaliFisici[i];



                            // Only terminal types 0, 2 and 3 produce rows. A terminal with any
                            // other tipo_term value is skipped, and so is its zone.
                            if (_ram.Terminali[IdxTermLOG].tipo_term == 0 || _ram.Terminali[IdxTermLOG].tipo_term == 2 || _ram.Terminali[IdxTermLOG].tipo_term == 3)
                            {
                                // Reset for every terminal, so a value from the previous terminal
                                // cannot appear in this row when none of the three mode branches
                                // below applies.
                                SDurataZ = "-";
                                SSensibilitaZ = "-";
                                Fmg = "-";

                                // TapparellaInerziale turns livelli_1 into a mode that selects
                                // which values are shown. In mode 0, duration and sensitivity keep
                                // bits 0 to 6 through the 0x7F mask, and durata's position-7 flag
                                // goes to STAppIn. Example: durata 0x85 (133) shows 5 with STAppIn
                                // 1, and durata 0x05 shows 5 with STAppIn 0.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 0)
                                {
                                    // Masking with the int 0x7F gives an int, which is boxed into
                                    // the object variable and then shown as a number.
                                    SDurataZ = _ram.Zone[IdxTermLOG].durata & 0x7F;
                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = 0;
                                    if (myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].durata, 7)) STAppIn = 1;
                                }

                                // Mode 1 leaves SDurataZ as "-" and shows only sensitivity and
                                // impulses. STAppIn becomes the dash string, so _UDM_DURATA_SENS
                                // shows "-" for this row.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 1)
                                {
                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = "-";
                                }

                                // Mode 2 shows durata without the mask, so all eight bits count:
                                // 0x85 shows as 133 here, where mode 0 would show 5. Sensitivity
                                // is still masked to seven bits.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 2)
                                {
                                    SDurataZ = _ram.Zone[IdxTermLOG].durata;
                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = "-";
                                }

                                // BPom is computed in every mode from position 7 of sensibilita,
                                // the bit the 0x7F mask removes from the shown sensitivity.
                                // Example: sensibilita 0x8A gives 10 in _TEMPO and 1 in
                                // _UDM_TEMPO.
                                BPom = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].sensibilita, 7)) BPom = 1;

                                // Values bind to columns by position. The two descriptions,
                                // tipo_zona, bilanciamento and cicli fill the first five columns,
                                // and the mode fills _TAPP_IN. SDurataZ, STAppIn, SSensibilitaZ,
                                // BPom and Fmg fill the next five. Then come five Aree flags, five
                                // opzioni flags, five opzioni1 flags and the logical index for
                                // _ID, 27 values in all. Inserting or dropping a value shifts
                                // every later column.
                                this.ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[IdxTermLOG].descrizione,
                                   _ram.Descrizioni.fisici[i].descrizione,
                                  _ram.Zone[IdxTermLOG].tipo_zona,
                                   _ram.Terminali[IdxTermLOG].bilanciamento,
                                   _ram.Zone[IdxTermLOG].cicli,
                                   TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1),
                                   SDurataZ,
                                   STAppIn,
                                   SSensibilitaZ,
                                   BPom,
                                   Fmg,
                                   myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 0),
                                   myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 1),
                                   myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 2),
                                   myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 3),
                                   myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 4),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 0),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 1),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 2),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 3),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 4),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 0),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 1),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 2),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 3),
                                   myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 4),
                                   IdxTermLOG
                                    );

                                // A type 3 terminal has a second zone stored
                                // MAX_NUM_TERMINALI_LOGICI entries after the first in both Zone
                                // and Descrizioni.logici, so those tables must reach that far.
                                // Example: logical index 12 adds a row for entry 12 +
                                // MAX_NUM_TERMINALI_LOGICI.
                                if (_ram.Terminali[IdxTermLOG].tipo_term == 3)
                                {
                                     // The second-zone row uses the physical name with "D"
                                     // appended. It puts "-" in the balancing column and in all
                                     // six sensor columns, because only type, cycles, areas and
                                     // options are read for it. Its _ID is the offset index, which
                                     // keeps it apart from the first-zone row of the same
                                     // terminal.
                                     this.ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                        _ram.Descrizioni.fisici[i].descrizione + "D",
                                      _ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                      "-",
                                       _ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                        IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI
                                        );
                                }
                            }
                        }
                    }

                    // Layout starts only after all rows exist. Ten header lines give room for
                    // captions that wrap over several lines.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // Each Columns[key] lookup below needs band 0 of the grid to already expose
                    // the columns this section added to the data source, under the same keys.
                    _Band = this.ultraGrid1.DisplayLayout.Bands[0];
                    // The first group has an empty caption and holds the names, type, balancing,
                    // cycles and the six read-only sensor columns, in the order the data source
                    // created them.
                    _Group_Ini = _Band.Groups.Add("ini","");
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);

                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    // The area group's caption comes from the global string table. The group holds
                    // exactly the five area columns created for this model.
                    _Group_Aree = _Band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));//"Aree di zona"
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);


                    // The options group lists the five opzioni flags and then the five opzioni1
                    // flags, the same order as their values in each row.
                    _Group_Opzioni = _Band.Groups.Add("opzioni",myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);


                    // Value lists map stored values to display text. GetUDMMISE serves _UDM_TEMPO,
                    // which holds BPom, and GetUDMDurataZonaGenerica serves _UDM_DURATA_SENS,
                    // which holds STAppIn.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    // _TIPO is the editable type column. DropDownList limits input to the entries
                    // of the list chosen just below.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // The first three characters of Firmware pick the type list. "2.1", "3.0",
                    // "4.0", "5.0", "5.1" or "6.0" select GetTipoZona210, and anything else
                    // selects GetTipoZona. Example: "5.1" followed by more text matches, but "5.2"
                    // does not. Substring(0, 3) throws if Firmware is shorter than three
                    // characters.
                    if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                    else
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();

                    // _BILANCIAMENTO is read-only but still gets a drop-down style and value list,
                    // so the cell shows the list's text for the stored code rather than the raw
                    // number.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();

                    // _TAPP_IN holds the TapparellaInerziale result, and GetTappIn supplies its
                    // display text. The column is read-only like the other sensor columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // Area and option flags from IsBitSet16 and IsBitSet are shown as check boxes.
                    // These are the columns the data source left editable.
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

                    // Only five columns get captions from the global string table here. The
                    // remaining columns keep the band's default caption.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);//"Nome zona"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0);//"Nome terminale"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);//"Tipo zona\nDurata"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0);//"Bilanciamento"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);//"Tipo zona\nApertura in"

                    // _ID stays in the data so each row carries its zone index, including the
                    // offset index of a second-zone row, but it is not shown.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;



                    // Balancing and physical name were created ReadOnly, so they get the read-only
                    // colour.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;


                    
                    // The six sensor columns share the read-only colour. For a second-zone row
                    // they hold only "-".
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // Limits typing in the zone-name cells to 16 characters. This is the only
                    // editable text column.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    break;

                // Model 1: ten areas, read from Aree positions 0 to 9, giving 32 data-source
                // columns. Everything else matches the model 3 section.
                case 1:

                    // Columns are added in the same order as for model 3. Only the _AREA6 to
                    // _AREA10 block is new, so each Rows.Add below passes ten area flags.
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    this.ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;  //Descrizione terminale fisico
                    this.ultraDataSource1.Band.Columns.Add("_TIPO");
                    this.ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_CICLI_ALL");

                    this.ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;

                    // _AREA1 to _AREA10 take Aree positions 0 to 9 through IsBitSet16, so _AREA10
                    // shows position 9.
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
                    // The ten option columns follow the areas unchanged: opzioni positions 0 to 4,
                    // then opzioni1 positions 0 to 4.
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
                    // _ID is still the last column, so the index is the last value of each row
                    // here as well.
                    this.ultraDataSource1.Band.Columns.Add("_ID");



                    // Plain assignments reuse the variables declared in the model 3 section, which
                    // share the switch block's scope.
                    IdxTermLOG = 0;
                    SDurataZ = "-";
                    SSensibilitaZ = "-";
                    Fmg = "-";




                    // This section counts with the method-level IdxTermFisico instead of a local
                    // i. The walk over physical slots is otherwise the same.
                    for (IdxTermFisico = 0; IdxTermFisico < general.MAX_NUM_TERMINALI_FISICI; IdxTermFisico++)
                    {
                        // Slots holding 255 have no logical terminal and add no row.
                        if (_ram.VettoreTerminaliFisici[IdxTermFisico] != 255)
                        {
                            
                            // Logical index stored for this slot. For example, slot 0 holding 3
                            // pairs physical name 0 with zone 3.
                            IdxTermLOG = _ram.VettoreTerminaliFisici[IdxTermFisico];


                            // As in every section, only types 0, 2 and 3 are listed.
                            if (_ram.Terminali[IdxTermLOG].tipo_term == 0 || _ram.Terminali[IdxTermLOG].tipo_term == 2 || _ram.Terminali[IdxTermLOG].tipo_term == 3)
                            {
                                // Dashes are the default for each terminal until a mode branch
                                // fills a value.
                                SDurataZ = "-";
                                SSensibilitaZ = "-";
                                Fmg = "-";

                                // Mode 0 splits durata into a seven-bit value and its position-7
                                // flag: 0x9E gives duration 30 and STAppIn 1.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 0)
                                {
                                    SDurataZ = _ram.Zone[IdxTermLOG].durata & 0x7F;
                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = 0;
                                    if (myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].durata, 7)) STAppIn = 1;
                                }
                                // Mode 1 keeps the duration dash and reads only sensitivity and
                                // impulses.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 1)
                                {

                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = "-";
                                }
                                // Mode 2 keeps durata whole, so 0x9E shows as 158.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 2)
                                {
                                    SDurataZ = _ram.Zone[IdxTermLOG].durata;
                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = "-";
                                }
                                // The position-7 flag of sensibilita goes to _UDM_TEMPO. For
                                // example, sensibilita 0x05 shows 5 with BPom 0, and 0x85 shows 5
                                // with BPom 1.
                                BPom = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].sensibilita, 7)) BPom = 1;

                                // Ten area flags (Aree positions 0 to 9) sit between Fmg and the
                                // option flags, so this call passes 32 values for the 32 columns.
                                this.ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[IdxTermLOG].descrizione,
                                  _ram.Descrizioni.fisici[IdxTermFisico].descrizione, 
                                  _ram.Zone[IdxTermLOG].tipo_zona,
                                  _ram.Terminali[IdxTermLOG].bilanciamento,
                                  _ram.Zone[IdxTermLOG].cicli,
                                  TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1),
                                  SDurataZ,
                                  STAppIn,
                                  SSensibilitaZ,
                                  BPom,
                                  Fmg,
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 0),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 1),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 2),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 3),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 4),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 5),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 6),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 7),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 8),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 9),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 0),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 1),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 2),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 3),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 4),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 0),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 1),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 2),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 3),
                                  myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 4),
                                  IdxTermLOG
                                    );

                                // Second-zone row for type 3, with the same offset indexing as for
                                // model 3 and ten area flags read from the second zone's Aree.
                                if (_ram.Terminali[IdxTermLOG].tipo_term == 3)
                                {
                                     // Exactly one dash for balancing and six after cicli must
                                     // stay in place, or the area flags would shift into the
                                     // sensor columns.
                                     this.ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                        _ram.Descrizioni.fisici[IdxTermFisico].descrizione + "D",
                                      _ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                      "-",
                                       _ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                       "-",
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                       myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                       myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                       IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI
                                     );
                                }
                            }
                        }
                    }

                    // Grid layout for model 1 follows model 3. Only the area group and its
                    // check-box styling grow to ten columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    _Band = this.ultraGrid1.DisplayLayout.Bands[0];
                    // Group "ini" holds the same eleven base columns as in every model.
                    _Group_Ini = _Band.Groups.Add("ini","");
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);

                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);


                    // The area group takes all ten area columns created above. _AREA6 to _AREA10
                    // exist only in this section and in model 2.
                    _Group_Aree = _Band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));//"Aree di zona"
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);

                    // The options group is the same ten flags in the same order as for model 3.
                    _Group_Opzioni = _Band.Groups.Add("opzioni",myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);

                    // Same value lists as for model 3: _UDM_TEMPO shows BPom through GetUDMMISE,
                    // and _UDM_DURATA_SENS shows STAppIn through GetUDMDurataZonaGenerica.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // Same firmware test as for model 3. A Firmware starting "3.0" selects
                    // GetTipoZona210, and one starting "2.0" selects GetTipoZona.
                    if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                    else
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();

                    // Balancing and mode columns get drop-downs only so their value lists can show
                    // text for the stored codes. Both stay read-only.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // All ten area columns get check boxes. The five extra ones here match the
                    // extra columns added for this model.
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
                    // The option columns get check boxes as in every model.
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

                    // Captions come from the global string table, the same lookups as for model 3.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);//"Nome zona"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0);//"Nome terminale"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);//"Tipo zona\nDurata"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0);//"Bilanciamento"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);//"Tipo zona\nApertura in"

                    // Hidden index column, as in every model.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;



                    // Read-only colour for balancing and physical name.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // Read-only colour for the six sensor columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // 16-character limit on zone names, the same in every model.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    break;

                // Model 2: fifteen areas, read from Aree positions 0 to 14, giving 37 data-source
                // columns. This is the widest layout.
                case 2:

                    // Columns are added in the same order as for the other models, with the area
                    // block grown to fifteen.
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    this.ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;  //Descrizione terminale fisico
                    this.ultraDataSource1.Band.Columns.Add("_TIPO");
                    this.ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_CICLI_ALL");

                    this.ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;

                    // _AREA1 to _AREA15 take Aree positions 0 to 14. No section reads position 15.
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
                    this.ultraDataSource1.Band.Columns.Add("_AREA11");
                    this.ultraDataSource1.Band.Columns.Add("_AREA12");
                    this.ultraDataSource1.Band.Columns.Add("_AREA13");
                    this.ultraDataSource1.Band.Columns.Add("_AREA14");
                    this.ultraDataSource1.Band.Columns.Add("_AREA15");
                    // The ten option columns follow the areas, then the _ID column, as in every
                    // model.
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



                    // Reused variables, set back to their starting values for this section's loop.
                    IdxTermLOG = 0;
                    SDurataZ = "-";
                    SSensibilitaZ = "-";
                    Fmg = "-";

                    // Walks physical slots with a local i, as the model 3 and model 0 sections do.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // 255 means no logical terminal is mapped to this slot, so it is skipped.
                        if (_ram.VettoreTerminaliFisici[i] != 255)
                        {
                            // Logical index stored for this slot, used for Terminali, Zone and the
                            // logical descriptions.
                            IdxTermLOG = _ram.VettoreTerminaliFisici[i];


                            // Only terminal types 0, 2 and 3 are listed.
                            if (_ram.Terminali[IdxTermLOG].tipo_term == 0 || _ram.Terminali[IdxTermLOG].tipo_term == 2 || _ram.Terminali[IdxTermLOG].tipo_term == 3)
                            {
                                // Per-terminal reset to dashes before the mode branches run.
                                SDurataZ = "-";
                                SSensibilitaZ = "-";
                                Fmg = "-";

                                // Mode 0 shows durata and sensibilita without their top bit. For
                                // example, durata 0xFF shows 127 with STAppIn 1.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 0)
                                {
                                    SDurataZ = _ram.Zone[IdxTermLOG].durata & 0x7F;
                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = 0;
                                    if (myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].durata, 7)) STAppIn = 1;
                                }
                                // Mode 1: no duration, and STAppIn is the dash string.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 1)
                                {

                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = "-";
                                }
                                // Mode 2: durata is shown whole, so 0xFF shows 255.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 2)
                                {
                                    SDurataZ = _ram.Zone[IdxTermLOG].durata;
                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = "-";
                                }
                                // BPom comes from position 7 of sensibilita, as in every mode.
                                BPom = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].sensibilita, 7)) BPom = 1;

                                // Fifteen area flags (Aree positions 0 to 14) sit between Fmg and
                                // the option flags, so this call passes 37 values for the 37
                                // columns.
                                this.ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[IdxTermLOG].descrizione,
                                  _ram.Descrizioni.fisici[i].descrizione, 
                                  _ram.Zone[IdxTermLOG].tipo_zona,
                                  _ram.Terminali[IdxTermLOG].bilanciamento,
                                  _ram.Zone[IdxTermLOG].cicli,
                                  TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1),
                                  SDurataZ,
                                  STAppIn,
                                  SSensibilitaZ,
                                  BPom,
                                  Fmg,
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 0),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 1),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 2),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 3),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 4),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 5),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 6),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 7),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 8),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 9),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 10),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 11),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 12),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 13),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 14),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 0),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 1),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 2),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 3),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 4),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 0),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 1),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 2),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 3),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 4),
                                 IdxTermLOG
                                    );

                                // Second-zone row for type 3, read from the offset entries of Zone
                                // and Descrizioni.logici.
                                if (_ram.Terminali[IdxTermLOG].tipo_term == 3)
                                {
                                    // Fifteen area flags for the second zone follow the seven
                                    // dashes. Its _ID is the offset index.
                                    this.ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                       _ram.Descrizioni.fisici[i].descrizione + "D",
                                     _ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                     "-",
                                      _ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                      "-",
                                      "-",
                                      "-",
                                      "-",
                                      "-",
                                      "-",
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 5),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 6),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 7),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 8),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 9),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 10),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 11),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 12),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 13),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 14),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                      IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI
                                        );
                                }
                            }
                        }
                    }

                    // Grid layout for model 2. Only the area group and its styling grow to fifteen
                    // columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    _Band = this.ultraGrid1.DisplayLayout.Bands[0];
                    // The "ini" group has the same eleven base columns as in every model.
                    _Group_Ini = _Band.Groups.Add("ini","");
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);

                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    // The area group takes all fifteen area columns. _AREA11 to _AREA15 exist only
                    // in this model.
                    _Group_Aree = _Band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));//"Aree di zona"
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA6"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA7"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA8"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA9"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA10"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA11"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA12"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA13"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA14"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA15"]);


                    // Options group, the same ten flags as in every model.
                    _Group_Opzioni = _Band.Groups.Add("opzioni",myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);

                    // Same value lists for the two flag columns as in the other models.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // Same firmware prefix test as in every model. It throws if Firmware has fewer
                    // than three characters.
                    if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                    else
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();

                    // Read-only balancing column with a drop-down so its code shows as text.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();

                    // Read-only mode column with a drop-down so the TapparellaInerziale result
                    // shows as text from GetTappIn.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // Check boxes for all fifteen area columns.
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




                    // Check boxes for the ten option columns.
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

                    // Captions for the five named columns come from the global string table.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);//"Nome zona"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0);//"Nome terminale"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);//"Tipo zona\nDurata"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0);//"Bilanciamento"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);//"Tipo zona\nApertura in"

                    // Hidden index column.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;



                    // Read-only colour for balancing and physical name.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;


                    // Read-only colour for the six sensor columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // 16-character limit on zone names.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Ends the model 2 section.
                    break;

                // Model 0: five areas like model 3, with the same 27 columns and the same row
                // layout.
                case 0:

                    // Base columns are added in the shared order that the Rows.Add calls below
                    // depend on.
                    this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    this.ultraDataSource1.Band.Columns.Add("_DESCFISICO").ReadOnly = DefaultableBoolean.True;  //Descrizione terminale fisico
                    this.ultraDataSource1.Band.Columns.Add("_TIPO");
                    this.ultraDataSource1.Band.Columns.Add("_BILANCIAMENTO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_CICLI_ALL");

                    this.ultraDataSource1.Band.Columns.Add("_TAPP_IN").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_DURATA_SENS").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_UDM_TEMPO").ReadOnly = DefaultableBoolean.True;
                    this.ultraDataSource1.Band.Columns.Add("_IMPULSI").ReadOnly = DefaultableBoolean.True;

                    // _AREA1 to _AREA5 take Aree positions 0 to 4, as for model 3.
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
                    // _ID is last, matching the index passed as the last value of each row.
                    this.ultraDataSource1.Band.Columns.Add("_ID");


                    // Reused variables, set back to their starting values for this section.
                    IdxTermLOG = 0;
                    SDurataZ = "-";
                    SSensibilitaZ = "-";
                    Fmg = "-";



                    // Walks physical slots with a local i.
                    for (int i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                    {
                        // Slots holding 255 are unmapped and skipped.
                        if (_ram.VettoreTerminaliFisici[i] != 255)
                        {
                            // Logical index for this slot.
                            IdxTermLOG = _ram.VettoreTerminaliFisici[i];


                            // Only types 0, 2 and 3 produce rows.
                            if (_ram.Terminali[IdxTermLOG].tipo_term == 0 || _ram.Terminali[IdxTermLOG].tipo_term == 2 || _ram.Terminali[IdxTermLOG].tipo_term == 3)
                            {
                                // Per-terminal reset to dashes.
                                SDurataZ = "-";
                                SSensibilitaZ = "-";
                                Fmg = "-";

                                // Mode 0 uses seven-bit duration and sensitivity, and durata's
                                // position-7 flag goes to STAppIn.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 0)
                                {
                                    SDurataZ = _ram.Zone[IdxTermLOG].durata & 0x7F;
                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = 0;
                                    if (myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].durata, 7)) STAppIn = 1;
                                }
                                // Mode 1 shows no duration.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 1)
                                {

                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = "-";
                                }
                                // Mode 2 shows durata unmasked.
                                if (TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1) == 2)
                                {
                                    SDurataZ = _ram.Zone[IdxTermLOG].durata;
                                    SSensibilitaZ = _ram.Zone[IdxTermLOG].sensibilita & 0x7F;
                                    Fmg = _ram.Zone[IdxTermLOG].impulsi;
                                    STAppIn = "-";
                                }
                                // Position-7 flag of sensibilita, computed in every mode.
                                BPom = 0;
                                if (myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].sensibilita, 7)) BPom = 1;

                                // Same 27-value order as for model 3: five base values, six sensor
                                // values, five area flags, ten option flags and the logical index.
                                this.ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[IdxTermLOG].descrizione,
                                  _ram.Descrizioni.fisici[i].descrizione, 
                                  _ram.Zone[IdxTermLOG].tipo_zona, 
                                  _ram.Terminali[IdxTermLOG].bilanciamento, 
                                  _ram.Zone[IdxTermLOG].cicli,
                                  TapparellaInerziale(_ram.Terminali[IdxTermLOG].livelli_1),
                                  SDurataZ,
                                  STAppIn,
                                  SSensibilitaZ,
                                  BPom,
                                  Fmg,
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 0),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 1),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 2),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 3),
                                  myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG].Aree, 4),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 0),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 1),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 2),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 3),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni, 4),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 0),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 1),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 2),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 3),
                                 myLib.general.IsBitSet(_ram.Zone[IdxTermLOG].opzioni1, 4),
                                 IdxTermLOG
                                    );

                                // Second zone of a type 3 terminal, stored
                                // MAX_NUM_TERMINALI_LOGICI entries after the first.
                                if (_ram.Terminali[IdxTermLOG].tipo_term == 3)
                                {
                                    // Dashes for balancing and the six sensor columns, then five
                                    // area flags and ten option flags for the second zone, and the
                                    // offset index as _ID.
                                    this.ultraDataSource1.Rows.Add(_ram.Descrizioni.logici[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].descrizione,
                                       _ram.Descrizioni.fisici[i].descrizione + "D",
                                     _ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].tipo_zona,
                                     "-",
                                      _ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].cicli,
                                      "-",
                                      "-",
                                      "-",
                                      "-",
                                      "-",
                                      "-",
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 0),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 1),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 2),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 3),
                                      myLib.general.IsBitSet16(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].Aree, 4),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 0),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 1),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 2),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 3),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni, 4),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 0),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 1),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 2),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 3),
                                      myLib.general.IsBitSet(_ram.Zone[IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI].opzioni1, 4),
                                      IdxTermLOG + general.MAX_NUM_TERMINALI_LOGICI
                                        );
                                }
                            }
                        }
                    }

                    // Grid layout for model 0, the same as for model 3.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    _Band = this.ultraGrid1.DisplayLayout.Bands[0];
                    // The "ini" group with the eleven base columns.
                    _Group_Ini = _Band.Groups.Add("ini","");
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CICLI_ALL"]);

                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"]);
                    _Group_Ini.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"]);

                    //Aree

                    _Group_Aree = _Band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));//"Aree di zona"
                    // The five area columns go into the area group.
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"]);
                    _Group_Aree.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"]);

                    // Options group with the ten flag columns.
                    _Group_Opzioni = _Band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_INTERNA"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NON_ESC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CAMPANELLO"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEST"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AUTOESC_NO_REINC"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NOT_READY_TO_ARM"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USE_ENTRY_TIME_2"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ULTIMA_USCITA"]);
                    _Group_Opzioni.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REINC_ON_DISARM"]);
                    

                    // Value lists for the two flag columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].ValueList = GetUDMMISE();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].ValueList = GetUDMDurataZonaGenerica();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
                    // The firmware prefix chooses between GetTipoZona210 and GetTipoZona, as in
                    // every model.
                    if (_Cliente.Firmware.Substring(0, 3) == "2.1" || _Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona210();
                    else
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipoZona();
                    // Read-only balancing column shown through its value list.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].ValueList = GetBilanciamento();
                    // Read-only mode column shown through GetTappIn.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Style = ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].ValueList = GetTappIn();

                    // Check boxes for the five area columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA1"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA2"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA3"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA4"].Style = ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AREA5"].Style = ColumnStyle.CheckBox;
                    // Check boxes for the ten option columns.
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

                    // Captions from the global string table for the five named columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9086, _datiglob.StringheGlobali, 0);//"Nome zona"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].Header.Caption = myLib.StringheFunct.CercaStringa(9409, _datiglob.StringheGlobali, 0);//"Nome terminale"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 111);//"Tipo zona\nDurata"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].Header.Caption = myLib.StringheFunct.CercaStringa(9072, _datiglob.StringheGlobali, 0);//"Bilanciamento"
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].Header.Caption = myLib.StringheFunct.CercaStringa(9303, _datiglob.StringheGlobali, 101);//"Tipo zona\nApertura in"

                    // Hidden index column.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ID"].Hidden = true;

                    // Read-only colour for balancing and physical name.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BILANCIAMENTO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCFISICO"].CellAppearance.BackColor = Color.LightSteelBlue;


                    // Read-only colour for the six sensor columns.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TAPP_IN"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_DURATA_SENS"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UDM_TEMPO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IMPULSI"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // 16-character limit on zone names.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Ends the model 0 section. No default section exists, so any other Modello
                    // adds nothing here.
                    break;
            }


            // Column widths are set for the same model after all columns are created and grouped.
            // This call runs whichever section ran, including none.
            RidimensionaColonneZone30(_Cliente.Modello);

            // Assigns a new HeaderDrawZone30 as the grid's draw filter, built from the global
            // data, _ram and the model. It replaces whatever draw filter the grid held before.
            this.ultraGrid1.DrawFilter = new HeaderDrawZone30(_datiglob, _ram, _Cliente.Modello);


        }//CreaRiepilogoZone30
    }
}
