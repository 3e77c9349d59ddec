/*
 * Builds the codes summary grid from the in-memory panel image. The grid's layout depends on the
 * panel model. For the selected model it defines the columns of ultraDataSource1 and adds one row
 * per code slot in `_ram.Codici`. Each row holds the code's description, its area bits, its option
 * bits, a menu type derived from two option bits, its timer value and fourteen menu-enable bits.
 * It then places ultraGrid1's columns into captioned header groups and sets editors and captions.
 * The four model branches repeat the same steps and differ mainly in the number of area columns
 * (5, 5, 10 or 15). After the switch, column sizing and a header draw filter that also receives
 * the model value are applied.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using myLib;

namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        //-----------------
        // CODICI 40
        //-----------------
        private void CreaRiepilogoCodici40()
        {
            #region crea riepilogo

            // Handles for the five header groups. Every case of the switch assigns all five before
            // using them, so they are declared once here for the whole method.
            UltraGridGroup ini;
            UltraGridGroup area;
            UltraGridGroup opzioni;
            UltraGridGroup menu;
            UltraGridGroup timer;

            // Only the rows are cleared here. For a model matched below, every code slot is added
            // again from `_ram.Codici`, so the grid shows the current panel image rather than the
            // rows of an earlier fill.
            ultraDataSource1.Rows.Clear();
            // Names the data source band. The ET100 branch later reaches the grid band through
            // this key (`Bands["RIGHE"]`), while the other statements index the same band as
            // `Bands[0]`.
            ultraDataSource1.Band.Key = "RIGHE";

            // The case values are the model numbers, and each case comment names the model. A
            // value other than 3, 0, 1 or 2 matches no case: no columns or rows are added, but the
            // resize call and the draw filter after the switch still run.
            switch (_Cliente.Modello)
            {
                // MP1 layout with five areas. The order in which columns are added here is the
                // order in which Rows.Add must supply values. That order is number, description,
                // A1 to A5, six option columns, timer, then fourteen menu-enable columns, 28
                // values in all.
                case 3: // MP1
                    // The code number is computed from the loop index rather than read from the
                    // panel, so its column is read-only. Columns.Add returns the new column, which
                    // lets the flag be set in the same statement.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // The six option columns follow the areas. _MENU sits among them but holds the
                    // derived menu type (0, 1 or 2) rather than a single bit.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // Holds the raw timer value stored in the code record. A drop-down list is
                    // attached to it when the grid layout is set below.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // From this column to _RICH_TELEASS_NEXUS, fourteen columns each receive one
                    // bit of `menu_abilitati`, from bit 0 up to bit 13, in this exact order.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
                    ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");

                    // Declared inside this case section, but its scope is the whole switch block.
                    // The other cases therefore only reset it; declaring it again there would not
                    // compile. The variable keeps its value from one loop pass to the next.
                    byte menu_utente = 0;
                    // One pass per code slot, from index 0 to MAX_NUM_CODICI - 1. The counter is a
                    // byte, so the loop assumes MAX_NUM_CODICI is at most 255.
                    for (byte num_codice = 0; num_codice < general.MAX_NUM_CODICI; num_codice++)
                    {
                        // The menu type comes from two option bits. When neither MENU_UTENTE nor
                        // MENU_TESTO is set, the value is 0.
                        if (!general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                            !general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            menu_utente = 0;
                        // When only MENU_TESTO is set, the menu type is 1.
                        if (!general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                            general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            menu_utente = 1;
                        // When only MENU_UTENTE is set, the menu type is 2. If both bits are set,
                        // none of the three tests matches and the value left by the previous slot
                        // goes into this row. For slot 0 that value is 0, from the initialisation
                        // above.
                        if (general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                            !general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            menu_utente = 2;


                        // Values are matched to columns by position, so this list must follow the
                        // column list one for one. Numero is num_codice + 1 computed as int, so
                        // slot 0 shows "1" and slot 9 shows "10". Area An reads bit n-1 of `aree`,
                        // and menu column k reads bit k of `menu_abilitati`.
                        ultraDataSource1.Rows.Add(Convert.ToString(num_codice + 1),								                // Numero
                                                  _ram.Descrizioni.codici[num_codice].descrizione,                              // Descrizione
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 0),                          // A1
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 1),                          // A2
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 2),                          // A3
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 3),                          // A4
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 4),                          // A5
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                  menu_utente,
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),  // Aiuto vocale
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),    // Utilizzo remoto
                                                  general.IsBitSet16(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),   // Abilita guardiania
                                                  _ram.Codici[num_codice].timer,
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 0),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 1),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 2),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 3),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 4),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 5),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 6),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 7),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 8),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 9),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 10),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 11),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 12),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 13)
                        );
                    
                    }

                    // Column headers are made ten text lines tall, leaving room for multi-line
                    // captions above the narrow checkbox columns.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // Groups are added in display order: ini, aree, opzioni, timer, abilitazioni.
                    // This first group has no caption and holds the number and description.
                    // Columns are fetched by the keys given to the data source columns, so each
                    // string must match exactly or the lookup fails at run time.
                    ini = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // Area group. Its caption is looked up in `_datiglob.StringheGlobali` through
                    // CercaStringa, using the same first argument as the timer header caption but
                    // a different third argument.
                    area = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

                    // Option group. It mixes the checkbox options with the _MENU drop-down, in the
                    // same order as the option values written into each row.
                    opzioni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                    // The timer group has an empty caption. The text above the timer column comes
                    // from the column header caption set further down.
                    timer = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("timer", "");
                    timer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // Menu-enable group with fourteen columns. They are kept in bit order so each
                    // header sits over the bit of `menu_abilitati` it shows.
                    menu = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);

                    // Imposta misure
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Area and option cells are filled from bit tests, so they are shown as
                    // checkboxes, one per bit.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    // The timer cell becomes a drop-down restricted to the entries of the list
                    // returned by GetTimer. The cell's value is still the raw timer number taken
                    // from the code record.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                    // The menu cell is likewise restricted to GetMenu's list, while its stored
                    // value is the 0, 1 or 2 derived in the loop.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                    // Each of the fourteen menu-enable columns is a checkbox bound to one bit of
                    // `menu_abilitati`.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;

                    // Description edits are capped at 16 characters. The three captions that
                    // follow are looked up in the global string table with the same arguments in
                    // every branch, so all models show the same header text.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header).Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header).Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header).Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    // Tints the generated code number so it stands apart from the editable cells.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // Ends the MP1 branch. Column sizing and the header draw filter are applied
                    // once, after the switch.
                    break;

                // PRO G2 - G3 layout. Columns, rows, groups, styles and captions are built exactly
                // as in the MP1 branch, with five areas and 28 values per row.
                case 0: // PRO G2 - G3
                    // The code number column is read-only here too, since its value comes from the
                    // loop index.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // The option columns come after the five areas. Their order must match the
                    // option values passed to Rows.Add below.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // Holds the stored timer value, later shown through GetTimer's drop-down.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The fourteen menu-enable columns start here, one per bit 0 to 13 of
                    // `menu_abilitati`.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
                    ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");

                    // Reset only, because the variable was declared in the MP1 section, which
                    // shares this switch block scope. The reset makes slot 0 start from 0 when
                    // both menu bits are set.
                    menu_utente = 0;
                    // Same slot loop as the other branches: one row per code, indices 0 to
                    // MAX_NUM_CODICI - 1.
                    for (byte num_codice = 0; num_codice < general.MAX_NUM_CODICI; num_codice++)
                    {
                        // Menu type table as (MENU_UTENTE, MENU_TESTO): (clear, clear) gives 0.
                        if (!general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                            !general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            menu_utente = 0;
                        // (clear, set) gives 1.
                        if (!general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                            general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            menu_utente = 1;
                        // (set, clear) gives 2. (set, set) leaves the previous slot's value in
                        // place.
                        if (general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                            !general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            menu_utente = 2;

                        // 28 positional values, as in MP1. The guard flag casts the options value
                        // to ushort to call the 16-bit bit test. Every other option is read with
                        // IsBitSet.
                        ultraDataSource1.Rows.Add(Convert.ToString(num_codice + 1),								                    // Numero
                                                  _ram.Descrizioni.codici[num_codice].descrizione,                              // Descrizione
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 0),                          // A1
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 1),                          // A2
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 2),                          // A3
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 3),                          // A4
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 4),                          // A5
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                  menu_utente,
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),  // Aiuto vocale
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),    // Utilizzo remoto
                                                  general.IsBitSet16((ushort)_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),   // Abilita guardiania
                                                  _ram.Codici[num_codice].timer,

                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 0),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 1),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 2),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 3),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 4),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 5),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 6),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 7),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 8),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 9),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 10),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 11),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 12),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 13)
                        );
                    
                    }
                    
                    // Same ten-line header height as the other models.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // The first group again holds only the number and description, with an empty
                    // caption.
                    ini = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // The area group's caption uses the same CercaStringa arguments as in the
                    // other branches.
                    area = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

                    // The option group lists the six option columns in the order used by the row
                    // values.
                    opzioni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                    // The timer column sits alone in an uncaptioned group.
                    timer = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("timer", "");
                    timer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // The menu-enable group keeps the fourteen columns in bit order 0 to 13.
                    menu = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);

                    // Imposta misure
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The five area columns become checkboxes, as do the option flags that follow.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    // The timer drop-down is limited to GetTimer's list, and its cell keeps the
                    // raw stored timer value.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                    // The menu drop-down is limited to GetMenu's list, and its cell keeps the
                    // derived 0, 1 or 2.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                    // Checkbox editors for the menu-enable bits.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;

                    // Caps description input at 16 characters before the captions are assigned,
                    // matching the MP1 branch.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header).Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header).Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header).Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    // Same tint on the generated number column.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // Ends the G2 - G3 branch.
                    break;

                // PRO E2 layout with ten areas, A1 to A10. With the six options, the timer and the
                // fourteen menu bits, each row takes 33 values.
                case 1: // PRO E2
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // A6 to A10 are what set this branch apart from the five-area ones. They read
                    // bits 5 to 9 of `aree`.
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    // The option columns now follow the tenth area. The row values below keep the
                    // same relative order.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // Stored timer value, shown through GetTimer's drop-down.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The fourteen menu-enable columns, unchanged from the five-area models.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
                    ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");

                    // Reset before the loop. The variable comes from the MP1 section's
                    // declaration, which shares the switch scope.
                    menu_utente = 0;
                    // One row per code slot, as in the other models.
                    for (byte num_codice = 0; num_codice < general.MAX_NUM_CODICI; num_codice++)
                    {
                        // Worked case: a code with both menu bits clear gets type 0.
                        if (!general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
					        !general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
					        menu_utente = 0;
                        // A code with only the text-menu bit set gets type 1.
                        if (!general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
					        general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
					        menu_utente = 1;
                        // A code with only the user-menu bit set gets type 2. If both bits are
                        // set, the previous code's type is kept.
                        if (general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
					        !general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
					        menu_utente = 2;

                        // 33 positional values, with areas from bits 0 to 9 of `aree`. Here the
                        // guard option is read with IsBitSet, the same test used for the other
                        // option bits.
                        ultraDataSource1.Rows.Add(Convert.ToString(num_codice + 1),								                    // Numero
                                                  _ram.Descrizioni.codici[num_codice].descrizione,                              // Descrizione
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 0),                          // A1
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 1),                          // A2
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 2),                          // A3
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 3),                          // A4
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 4),                          // A5
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 5),                          // A6
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 6),                          // A7
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 7),                          // A8
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 8),                          // A9
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 9),                          // A10
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                  menu_utente,
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),  // Aiuto vocale
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),    // Utilizzo remoto
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),   // Abilita guardiania
                                                  _ram.Codici[num_codice].timer,

                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 0),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 1),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 2),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 3),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 4),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 5),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 6),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 7),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 8),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 9),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 10),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 11),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 12),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 13)
                        );
                    
                    }

                    // Same ten-line header height as the other models.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // Number and description group without a caption.
                    ini = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // The area group holds ten columns here. The caption is looked up as in the
                    // other branches.
                    area = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // A6 to A10 join the group after A5, so the headers stay in bit order.
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);

                    // Option group in the same column order as the row values.
                    opzioni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                    // Timer group with no caption of its own.
                    timer = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("timer", "");
                    timer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // Menu-enable group, fourteen columns in bit order.
                    menu = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);

                    // Imposta misure
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Checkbox editors for all ten areas.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    // The extra areas A6 to A10 need the same checkbox style as A1 to A5.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    // The timer drop-down is limited to GetTimer's list.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                    // The menu drop-down is limited to GetMenu's list, and its cell holds the
                    // derived 0, 1 or 2.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                    // Checkbox editors for the menu-enable bits.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;

                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header).Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header).Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header).Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    // Tints the generated number column.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // In this branch the 16-character description limit is applied after the
                    // captions. Both steps only set properties of separate column members.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Ends the E2 branch.
                    break;

                // PRO E2 ET100 layout with fifteen areas, A1 to A15. Each row therefore takes 2 +
                // 15 + 6 + 1 + 14 = 38 values.
                case 2: // PRO E2 ET100
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    // A11 to A15 read bits 10 to 14 of `aree`. No branch reads bit 15.
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    ultraDataSource1.Band.Columns.Add("_A15");
                    // The option columns follow the fifteenth area. The row values below keep this
                    // order.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // Stored timer value, shown through GetTimer's drop-down.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The same fourteen menu-enable columns as in every model.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
                    ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");

                    // Reset before the loop. The variable shares the switch scope with the MP1
                    // declaration.
                    menu_utente = 0;
                    // One row per code slot, up to MAX_NUM_CODICI.
                    for (byte num_codice = 0; num_codice < general.MAX_NUM_CODICI; num_codice++)
                    {
                        // Neither menu option bit set gives menu type 0.
                        if (!general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                            !general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            menu_utente = 0;
                        // Only the text-menu bit set gives 1.
                        if (!general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                            general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            menu_utente = 1;
                        // Only the user-menu bit set gives 2. Both set keeps the previous slot's
                        // value.
                        if (general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) &&
                            !general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            menu_utente = 2;

                        // 38 positional values, with areas from bits 0 to 14 of `aree`. The guard
                        // option is read with IsBitSet, as in the E2 branch.
                        ultraDataSource1.Rows.Add(Convert.ToString(num_codice + 1),                                             // Numero
                                                  _ram.Descrizioni.codici[num_codice].descrizione,                              // Descrizione
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 0),                          // A1
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 1),                          // A2
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 2),                          // A3
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 3),                          // A4
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 4),                          // A5
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 5),                          // A6
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 6),                          // A7
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 7),                          // A8
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 8),                          // A9
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 9),                          // A10
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 10),                         // A11
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 11),                         // A12
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 12),                         // A13
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 13),                         // A14
                                                  general.IsBitSet16(_ram.Codici[num_codice].aree, 14),                         // A15
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                                                  menu_utente,
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),  // Aiuto vocale
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),    // Utilizzo remoto
                                                  general.IsBitSet(_ram.Codici[num_codice].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),   // Abilita guardiania
                                                  _ram.Codici[num_codice].timer,

                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 0),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 1),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 2),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 3),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 4),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 5),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 6),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 7),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 8),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 9),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 10),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 11),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 12),
                                                  general.IsBitSet16(_ram.Codici[num_codice].menu_abilitati, 13)
                        );

                    }

                    // Same ten-line header height.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // Number and description group without a caption.
                    ini = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // The area group holds fifteen columns in this model.
                    area = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    // A11 to A15 close the area group, in bit order.
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                    area.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);

                    // Option group matching the row value order.
                    opzioni = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                    // Timer group with no caption of its own.
                    timer = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("timer", "");
                    timer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // Menu-enable group, fourteen columns in bit order.
                    menu = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    menu.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);

                    // Imposta misure
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    // Checkbox editors for all fifteen areas. A1's style is set just above.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                    // Areas A11 to A15 take the same checkbox style.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
                    // The option flags are checkboxes. _MENU is left out here because it becomes a
                    // drop-down.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    // The timer drop-down is limited to GetTimer's list, and the cell keeps the
                    // raw stored value.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                    // The menu drop-down is limited to GetMenu's list.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                    // Checkbox editors for the menu-enable bits.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = ColumnStyle.CheckBox;

                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header).Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header).Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ((Infragistics.Win.UltraWinGrid.UltraGridBase)ultraGrid1).DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ((Infragistics.Win.UltraWinGrid.HeaderBase)ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header).Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    // Tints the generated number column. In this branch the description limit is
                    // set through the `"RIGHE"` band key just above.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;


                    // Ends the ET100 branch.
                    break;
            }

            // Runs for every model value, including those no case matched, and always after any
            // columns have been created. Column sizing is left to RidimensionaColonneCodici40.
            RidimensionaColonneCodici40();

            #endregion

            // Installed last, once the groups and captions exist. The filter receives the global
            // data, the panel image and the same model value that chose the branch above, so its
            // drawing can follow the model. A new filter object replaces the previous one on each
            // call.
            this.ultraGrid1.DrawFilter = new HeaderDrawCodici40(_datiglob, _ram, _Cliente.Modello);
            

        }

    }
}
