/*
 * Fills the codes summary grid from the in-memory configuration: it empties ultraDataSource1,
 * chooses a column set from _Cliente.Modello, adds one row per entry of _ram.Codici with packed
 * bit flags unpacked into boolean cells, then groups, styles and captions the matching columns of
 * ultraGrid1's first band. Models 3 and 0 get five area columns, model 1 gets ten and model 2 gets
 * fifteen; the rest of the layout is the same in all four branches. Values in each Rows.Add call
 * land in columns purely by position, and the grid lookups reuse the data source's column keys, so
 * the column list, the value list and the grid lookups must change together.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Xml.Serialization;
using myLib;
using System;


using DbManager;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
        {

        /// <summary>
        /// Reads _ram, _Cliente and _datiglob and writes only to ultraDataSource1 and ultraGrid1;
        /// no configuration value is changed here. A model value outside 0 to 3 matches no case, so
        /// no columns or rows are added. The sizing call and the draw filter after the switch still
        /// run in that case, on a band that has none of these columns.
        /// </summary>
        private void CreaRiepilogoCodici40()
        {

            // These five variables receive the header groups created inside whichever branch runs:
            // one for number and description, one for the area flags, one for the option flags and
            // menu choice, one for the timer and one for the enabled-menu flags. Each is assigned
            // only inside a case and is not read after the switch.
            Infragistics.Win.UltraWinGrid.UltraGridGroup Groupini;
            Infragistics.Win.UltraWinGrid.UltraGridGroup Grouparee;
            Infragistics.Win.UltraWinGrid.UltraGridGroup Groupopzioni;
            Infragistics.Win.UltraWinGrid.UltraGridGroup Groupabilitazioni;
            Infragistics.Win.UltraWinGrid.UltraGridGroup Grouptimer;

            // Removes rows left from an earlier fill, so the loop below starts from an empty row
            // list; the band's column definitions are not touched by this call.
            ultraDataSource1.Rows.Clear();
            // The band key matters: when limiting the description length, the model 2 branch
            // reaches the grid band as Bands["RIGHE"] rather than Bands[0], so that lookup relies
            // on this key.
            ultraDataSource1.Band.Key = "RIGHE";
            // Shortcut to ultraGrid1's first band, assigned inside each branch once the columns
            // exist and used only to create the column groups.
            Infragistics.Win.UltraWinGrid.UltraGridBand obandini1;
            // Holds the menu choice written into the _MENU cell of the row being built. It is
            // declared once before the switch, starts at 0 and is reused for every row of
            // whichever branch runs.
            byte t = 0;
            // Selects the layout by model value. Only the size of the area block differs between
            // branches: five columns for 3 and 0, ten for 1 and fifteen for 2, each fed from the
            // same number of low indices of aree. Every branch ends with break, so the order in
            // which the cases are written has no effect.
            switch (_Cliente.Modello)
                {
                // Model 3 builds 28 columns in total: number, description, areas _A1 to _A5, six
                // option columns, the timer and fourteen enabled-menu flags.
                case 3:
                    {
                        // The order of these Columns.Add calls fixes where each Rows.Add value
                        // lands. _NUMERO is made read-only because its value is computed from the
                        // loop index rather than read from a stored field.
                        ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                        // _A1 to _A5 are added consecutively, so area index n of aree always sits
                        // in the column directly after index n - 1.
                        ultraDataSource1.Band.Columns.Add("_A1");
                        ultraDataSource1.Band.Columns.Add("_A2");
                        ultraDataSource1.Band.Columns.Add("_A3");
                        ultraDataSource1.Band.Columns.Add("_A4");
                        ultraDataSource1.Band.Columns.Add("_A5");
                        // The option block follows in the order _UTENTE_PRIMARIO, _FILTRO_SU_AREE,
                        // _MENU, _AIUTO_VOCALE, _REMOTO, _RONDA, which is exactly the order of the
                        // option values in each row.
                        ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                        ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                        ultraDataSource1.Band.Columns.Add("_MENU");
                        ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                        ultraDataSource1.Band.Columns.Add("_REMOTO");
                        ultraDataSource1.Band.Columns.Add("_RONDA");
                        // _TIMER sits alone between the options and the menu flags and receives
                        // the raw timer value of the code rather than a bit test.
                        ultraDataSource1.Band.Columns.Add("_TIMER");
                        // The fourteen menu columns take bit indices 0 to 13 of menu_abilitati in
                        // the order they are added, so _MENU_GEST_ALLARMI is index 0 and
                        // _RICH_TELEASS_NEXUS is index 13. A column inserted in the middle needs
                        // its value inserted at the same position in Rows.Add.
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

                        // Adds one row per code, from index 0 up to but not including
                        // general.MAX_NUM_CODICI. The same index i reads both _ram.Codici and
                        // _ram.Descrizioni.codici, so both need at least that many entries or the
                        // access fails.
                        for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
                            {
                            // These three tests turn the MENU_UTENTE and MENU_TESTO bits into t:
                            // both clear gives 0, only MENU_TESTO set gives 1, and only
                            // MENU_UTENTE set gives 2. With both bits set none of the tests
                            // matches, so t keeps the value of the previous code, or 0 for the
                            // first code.
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)) t = 0;
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true)) t = 1;
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)) t = 2;

                            // Builds the row positionally. The number is i + 1 as a string, so
                            // index 0 shows "1". The description comes from the separate
                            // descriptions table, followed by the five area flags from aree
                            // indices 0 to 4, the option flags, t, the timer value and the
                            // fourteen menu flags. That gives 28 values for 28 columns, and a
                            // value placed out of order shows under the wrong header.
                            ultraDataSource1.Rows.Add(Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                              t,
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                              myLib.general.IsBitSet16(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                              _ram.Codici[i].timer,
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13)
                              );

                            }

                        // Allows column headers to take up to ten text lines of height.
                        ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                        // From here the grid band is shaped. Every key looked up below must name a
                        // column added to ultraDataSource1 earlier in this branch.
                        obandini1 = ultraGrid1.DisplayLayout.Bands[0];
                        // Groups.Add takes a key and a caption; this first group has an empty
                        // caption and holds the number and description columns. In a band that
                        // uses groups, a column outside every group is not shown, and here each of
                        // the 28 columns goes into exactly one group.
                        Groupini = obandini1.Groups.Add("ini", "");
                        Groupini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                        Groupini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                        // The area group's caption is looked up in _datiglob.StringheGlobali
                        // through CercaStringa. The numeric arguments select the entry, and the
                        // same arguments are used in every branch.
                        Grouparee = obandini1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

                        // The option group collects the five flag columns plus the _MENU
                        // drop-down. Columns appear inside a group in the order they are added,
                        // which here matches the data order.
                        Groupopzioni = obandini1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                        // The timer column gets a group of its own with an empty caption; its
                        // visible text comes from the column header caption set near the end of
                        // the branch.
                        Grouptimer = obandini1.Groups.Add("timer", "");
                        Grouptimer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                        // The enabled-menu group takes the fourteen menu columns in the same order
                        // as their bit indices, so the header order follows menu_abilitati from
                        // index 0 to 13.
                        Groupabilitazioni = obandini1.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);


                        // Limits text typed into a description cell to 16 characters. The same
                        // limit is assigned again a few statements later in this branch, with the
                        // same value.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                        // The check box style makes each area cell show its IsBitSet16 result as a
                        // tick instead of as text.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                        // The option flags get the same check box style, except _MENU. That column
                        // is styled as a drop-down below because it holds a number from 0 to 2
                        // rather than a flag.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                        // The DropDownList style limits the timer cell to the items of the list
                        // returned by GetTimer. The cell's raw timer value selects the item whose
                        // data value equals it.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                        // _MENU uses the list from GetMenu in the same way, so that list supplies
                        // the text shown for the t values 0, 1 and 2.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                        // All fourteen menu flags are shown as check boxes too. Together with the
                        // area and option flags, every boolean column in this branch gets this
                        // style.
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

                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                        // Only the number, description and timer columns receive a caption from
                        // the string table in this method.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                        // The timer caption reuses the first lookup number of the area group
                        // caption with a different second argument, so the two texts come from
                        // neighbouring calls to the same lookup.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);

                        // Gives the read-only number column a background colour that sets it apart
                        // from the editable cells.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

                        break;
                    }

                // Model 0 runs the same statements as model 3, in the same order, and produces the
                // same 28 columns, groups, styles and captions. A layout change meant for both
                // models has to be made in each branch.
                case 0:
                    {
                        // The add order defines the index of each key: _NUMERO is 0, _DESCRIZIONE
                        // is 1, _A1 to _A5 are 2 to 6, the options are 7 to 12, _TIMER is 13 and
                        // the menu flags are 14 to 27.
                        ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                        ultraDataSource1.Band.Columns.Add("_A1");
                        ultraDataSource1.Band.Columns.Add("_A2");
                        ultraDataSource1.Band.Columns.Add("_A3");
                        ultraDataSource1.Band.Columns.Add("_A4");
                        ultraDataSource1.Band.Columns.Add("_A5");
                        ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                        ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                        ultraDataSource1.Band.Columns.Add("_MENU");
                        ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                        ultraDataSource1.Band.Columns.Add("_REMOTO");
                        ultraDataSource1.Band.Columns.Add("_RONDA");
                        ultraDataSource1.Band.Columns.Add("_TIMER");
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

                        // If general.MAX_NUM_CODICI is zero, the loop body never runs and the grid
                        // ends up with columns but no rows.
                        for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
                            {
                            // Example: with MENU_UTENTE clear and MENU_TESTO set, the first test
                            // fails, the second sets t to 1 and the third fails, so the row's
                            // _MENU cell receives 1.
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)) t = 0;
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true)) t = 1;
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)) t = 2;

                            // The label i + 1 adds a byte and an int and is evaluated as int, so
                            // it does not wrap at the byte limit. The area cells take indices 0 to
                            // 4 of aree: if IsBitSet16 reports indices 0 and 2 as set and the
                            // others as clear, _A1 and _A3 are ticked and _A2, _A4 and _A5 are
                            // not.
                            ultraDataSource1.Rows.Add(Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                              t,
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                              myLib.general.IsBitSet16(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                              _ram.Codici[i].timer,
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13)
                              );

                            }

                        // Every lookup in this branch goes through
                        // ultraGrid1.DisplayLayout.Bands[0]. obandini1 refers to the same band and
                        // is used only for Groups.Add.
                        ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                        obandini1 = ultraGrid1.DisplayLayout.Bands[0];
                        Groupini = obandini1.Groups.Add("ini", "");
                        Groupini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                        Groupini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                        // The group keys are the same in every branch; only the number of area
                        // columns placed here changes with the model.
                        Grouparee = obandini1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

                        // The _MENU drop-down sits in the middle of the option group, between the
                        // area filter flag and _AIUTO_VOCALE, matching its position in the row
                        // values.
                        Groupopzioni = obandini1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                        Grouptimer = obandini1.Groups.Add("timer", "");
                        Grouptimer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                        // All fourteen menu columns are added here. A column left out would be
                        // hidden in the grouped band, even though its cells still hold values.
                        Groupabilitazioni = obandini1.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);


                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                        // Styles are applied by key, one column at a time, so a new flag column
                        // needs its own style line or it keeps the default cell style.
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
                        // The timer and menu drop-downs are set up the same way in all four
                        // branches; only the area columns differ in styling from one model to
                        // another.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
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

                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                        // Header captions use the same lookup numbers as in the other branches, so
                        // all models share the same header texts for number, description and
                        // timer.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);

                        // The colour is set through CellAppearance, so it applies to the cells of
                        // the number column and not to its header.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                        break;
                    }

                // Model 1 has ten area columns, _A1 to _A10, fed from aree indices 0 to 9, for 33
                // columns in total. Everything after the areas keeps its order but moves five
                // positions to the right compared with models 3 and 0.
                case 1:
                    {
                        ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                        ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                        ultraDataSource1.Band.Columns.Add("_A1");
                        ultraDataSource1.Band.Columns.Add("_A2");
                        ultraDataSource1.Band.Columns.Add("_A3");
                        ultraDataSource1.Band.Columns.Add("_A4");
                        ultraDataSource1.Band.Columns.Add("_A5");
                        // _A6 to _A10 are added straight after _A5, so the area block stays
                        // contiguous and the options start at index 12 in this branch.
                        ultraDataSource1.Band.Columns.Add("_A6");
                        ultraDataSource1.Band.Columns.Add("_A7");
                        ultraDataSource1.Band.Columns.Add("_A8");
                        ultraDataSource1.Band.Columns.Add("_A9");
                        ultraDataSource1.Band.Columns.Add("_A10");
                        ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                        ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                        ultraDataSource1.Band.Columns.Add("_MENU");
                        ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                        ultraDataSource1.Band.Columns.Add("_REMOTO");
                        ultraDataSource1.Band.Columns.Add("_RONDA");
                        ultraDataSource1.Band.Columns.Add("_TIMER");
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

                        // Same row loop as in the other branches, now with ten area values per
                        // row.
                        for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
                            {
                            // The _MENU value depends only on these two option bits and not on the
                            // model, so the same code gives the same t in every branch.
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)) t = 0;
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true)) t = 1;
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)) t = 2;

                            // Ten aree indices, 0 to 9, fill _A1 to _A10 in order; index 7, for
                            // example, lands in _A8. The option, timer and menu values follow in
                            // the same sequence as for five areas, giving 33 values.
                            ultraDataSource1.Rows.Add(Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                              t,
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                              _ram.Codici[i].timer,
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13)
                              );
                            }

                        // The grid layout for model 1 starts here, with the same ten-line header
                        // height as the other branches.
                        ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                        obandini1 = ultraGrid1.DisplayLayout.Bands[0];
                        Groupini = obandini1.Groups.Add("ini", "");
                        Groupini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                        Groupini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                        // The area group holds ten columns here, placed in key order _A1 to _A10,
                        // so the header order follows the bit indices.
                        Grouparee = obandini1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);

                        // The option group contents do not depend on the model: it holds six
                        // columns in every branch.
                        Groupopzioni = obandini1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                        Grouptimer = obandini1.Groups.Add("timer", "");
                        Grouptimer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                        // The enabled-menu group is the last group added, so it appears after the
                        // timer, as it does in every branch.
                        Groupabilitazioni = obandini1.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);

                        // In this branch the description limit is set before the styles and again
                        // at the very end, after the background colour.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                        // _A6 to _A10 need their own check box lines; the style list for areas
                        // grows with the area count, just as the column and group lists do.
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
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                        // The timer value list is attached in this branch exactly as for five
                        // areas; the number of area columns has no effect on it.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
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

                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);

                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

                        // This is the second assignment of the same 16-character limit, so the
                        // limit in effect stays 16.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                        break;
                    }

                // Model 2 has fifteen area columns, _A1 to _A15, fed from aree indices 0 to 14,
                // for 38 columns in total.
                case 2:
                    {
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
                        // _A11 to _A15 extend the area block, so the option columns now start at
                        // index 17 and _TIMER sits at index 23.
                        ultraDataSource1.Band.Columns.Add("_A11");
                        ultraDataSource1.Band.Columns.Add("_A12");
                        ultraDataSource1.Band.Columns.Add("_A13");
                        ultraDataSource1.Band.Columns.Add("_A14");
                        ultraDataSource1.Band.Columns.Add("_A15");
                        ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                        ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                        ultraDataSource1.Band.Columns.Add("_MENU");
                        ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                        ultraDataSource1.Band.Columns.Add("_REMOTO");
                        ultraDataSource1.Band.Columns.Add("_RONDA");
                        ultraDataSource1.Band.Columns.Add("_TIMER");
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

                        // Row loop for model 2; each row carries 38 values.
                        for (byte i = 0; i < general.MAX_NUM_CODICI; i++)
                            {
                            // Another trace: with MENU_UTENTE set and MENU_TESTO clear, the first
                            // two tests fail and the third passes, so t becomes 2 for this code.
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)) t = 0;
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true)) t = 1;
                            if ((myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true) && (myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false)) t = 2;

                            // The fifteen area values use aree indices 0 to 14; index 10 lands in
                            // _A11 and index 14 in _A15. The remaining 21 values, from the options
                            // through the menu flags, follow the same order as in the other
                            // branches.
                            ultraDataSource1.Rows.Add(Convert.ToString(i + 1),
                            _ram.Descrizioni.codici[i].descrizione,
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 0),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 1),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 2),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 3),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 4),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 5),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 6),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 7),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 8),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 9),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 10),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 11),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 12),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 13),
                              myLib.general.IsBitSet16(_ram.Codici[i].aree, 14),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                              t,
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                              myLib.general.IsBitSet(_ram.Codici[i].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                              _ram.Codici[i].timer,
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 0),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 1),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 2),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 3),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 4),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 5),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 6),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 7),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 8),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 9),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 10),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 11),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 12),
                              myLib.general.IsBitSet16(_ram.Codici[i].menu_abilitati, 13)
                              );
                            }

                        // Header height and groups follow the same pattern as before; only the
                        // area group is larger.
                        ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                        obandini1 = ultraGrid1.DisplayLayout.Bands[0];
                        Groupini = obandini1.Groups.Add("ini", "");
                        Groupini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                        Groupini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                        // The area group now spans fifteen columns, the largest area block of the
                        // four branches.
                        Grouparee = obandini1.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                        Grouparee.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);

                        // The option group follows the areas, so its columns start further right
                        // than in the smaller layouts, but its contents are unchanged.
                        Groupopzioni = obandini1.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                        Groupopzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                        Grouptimer = obandini1.Groups.Add("timer", "");
                        Grouptimer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                        Groupabilitazioni = obandini1.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                        Groupabilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);


                        // Unlike the other branches, this one sets no description limit before the
                        // styles; the limit is applied once, after the captions, through the band
                        // key.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = ColumnStyle.CheckBox;
                        // _A15 is the last area column to be styled; the option flags follow in
                        // the same order as in the data.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                        // As in every branch, the timer and menu cells are the only drop-downs;
                        // every other styled column is a check box.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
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

                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                        // This lookup reaches the band through the key "RIGHE" set on
                        // ultraDataSource1.Band at the start, instead of through index 0 as
                        // elsewhere. It relies on the grid band carrying that key.
                        ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);

                        // Same background colour for the read-only number column as in the other
                        // branches.
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                        break;
                    }


            }

            // Called after the switch, once the final column set and groups exist. It also runs
            // when no branch matched, and then sees no columns added by this method.
            RidimensionaColonneCodici40();

            // A new HeaderDrawCodici40 replaces any draw filter the grid already had. It receives
            // _datiglob, _ram and the same model value that chose the layout above, so it works
            // from the same configuration as the grid rows.
            ultraGrid1.DrawFilter = new HeaderDrawCodici40(_datiglob, _ram, _Cliente.Modello);
            

        }
    }
}
