/*
 * Turns the user code records held in _ram into rows of the summary grid, using one of four
 * layouts chosen by _Cliente.Modello. Each switch branch runs the same three stages in order. It
 * adds keyed columns to the ultraDataSource1 band, unpacks every code's bit fields into a
 * positional row array, and then groups, styles and captions the matching columns of ultraGrid1's
 * band 0 by key. The branches are built alike around five, ten or fifteen area columns. After the
 * branch, RidimensionaColonneCodici51 and a HeaderDrawCodici51 draw filter built from the same
 * model finish the grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Centrale5 ;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.Net.NetworkInformation;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using Infragistics.Win.UltraWinChart;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using Microsoft.Web.Services3;
using System.ServiceModel.Discovery;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the user code summary. It defines the data source columns for the current panel
        /// model, adds one row per user code from _ram, then groups, styles and captions the grid
        /// columns. The columns must exist on the data source before the grid band is configured,
        /// since every grid column below is looked up by the key given when it was added.
        /// </summary>
        private void CreaRiepilogoCodici51()
        {

            // Each branch assigns all five groups before it uses them, and nothing after the
            // switch reads them. A model value that matches no case therefore leaves them
            // unassigned without any later read, and the compiler accepts this because every use
            // sits after an assignment in the same branch.
            UltraGridGroup gruppo_ini, gruppo_aree, gruppo_opzioni, gruppo_abilitazioni, gruppo_timer;

            // Rows from an earlier fill are dropped before the new ones are added.
            ultraDataSource1.Rows.Clear();
            // Setting this key is what makes the grid band reachable as Bands["RIGHE"] in the
            // model 2 layout.
            ultraDataSource1.Band.Key = "RIGHE";
            // banda holds the same object as ultraGrid1.DisplayLayout.Bands[0]. In every branch it
            // is used only to add the five groups, while columns are always fetched through the
            // full Bands[0] path.
            UltraGridBand banda;

            // tipo_menu is declared once for the whole method, and the three tests inside each
            // loop pass set it just before the row array reads it. Because it is a Byte, the _MENU
            // cell receives a Byte of 0, 1 or 2 rather than an int.
            Byte tipo_menu = 0;
            // Holds the enable bit of the current code until it is placed as the last value of the
            // row. Every loop pass computes it first, before anything else, so this starting false
            // never reaches a row.
            bool utente_configurabile = false;

        // The panel model picks the layout: 3 and 0 get five area columns, 1 gets ten and 2 gets
        // fifteen. Apart from the area columns, the four layouts carry the same columns in the
        // same order. Any other value adds no columns and no rows, but the resize and the draw
        // filter after the switch still run.
        switch (_Cliente.Modello)
            {
                // Model 3 is listed first, but case order has no effect in a C# switch. Only the
                // matched value of _Cliente.Modello decides which branch runs, and each branch
                // ends in its own break.
                case 3:
                    // _NUMERO is computed from the loop index, not read from _ram, so it is made
                    // read-only on the data source column.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // _DESCRIZIONE receives the descrizione text stored at the same index in
                    // _ram.Descrizioni.codici. The grid column with this key is later limited to
                    // 16 characters, in every layout.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // Area column _An shows bit n - 1 of aree, so _A1 is bit 0 and _A5 is bit 4.
                    // This layout has five area columns, so only bits 0 to 4 are read.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    // Every key added here is looked up again by the same string in the group,
                    // style and caption steps further down in this branch. Renaming a column
                    // therefore means renaming it in each of those places too, not only on this
                    // line.
                    ultraDataSource1.Band.Columns.Add("_A2");
                    // _A3 gets bit 2 of aree. The area keys count from 1 while the bit numbers
                    // passed to IsBitSet16 count from 0, so each key is one higher than its bit.
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _UTENTE_PRIMARIO holds tipo_cod_utente and _MENU holds the computed
                    // tipo_menu. Both show their values through drop-down lists set further down.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    // _FILTRO_SU_AREE receives the CODICI_OPZ_FILTRO_CON_AREE bit of the code's
                    // byte_opzioni as true or false. It sits at index 8 of the five-area row array
                    // and is later shown as a check box in the options group.
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    // _MENU sits between the filter and voice columns, so the folded menu value is
                    // the tenth value of the five-area row array, index 9 counting from 0.
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    // _AIUTO_VOCALE takes the CODICI_OPZ_VOICE_ON bit of byte_opzioni, at index 10
                    // of the row. _REMOTO, added next, takes CODICI_OPZ_REMOTO from the same byte
                    // at index 11.
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    // _RONDA and _FISSO take the CODICI_OPZ_RONDA and CODICI_OPZ_FISSO bits of
                    // byte_opzioni and sit at indexes 12 and 13 of the five-area row array. Both
                    // are shown later as check boxes.
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // Like _UTENTE_PRIMARIO, _TIMER holds a stored field without change,
                    // _ram.Codici[cont].timer, at index 14 of the row array. It is the last column
                    // before the run of menu bits.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The fifteen columns from _MENU_GEST_ALLARMI to _CODICI take bits 0 to 14 of
                    // menu_abilitati in this order. For example, bit 8 lands in _MENU_CAMBIO_PIN
                    // and bit 14 in _CODICI. Inserting a column inside this run moves every later
                    // bit one column along unless the row array changes with it.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    // _MENU_INSERIMENTI reads bit 1. In the five-area row array the menu run
                    // starts at index 15, so bit n of menu_abilitati sits at index 15 + n; for
                    // example, bit 1 is at index 16.
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    // _MENU_FUNZ_VOCALI takes bit 2 of menu_abilitati, which is index 17 of the
                    // five-area row array.
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    // _MENU_CONTR_USCITE takes bit 5 of menu_abilitati, index 20 of the row array.
                    // That is 15 + 5, following the same offset as every other menu column.
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    // _MENU_IMP_TAST takes bit 7, the top bit of the low byte of menu_abilitati,
                    // at index 22. The columns after it read the high byte.
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");
                    // _MENU_NUM_TELEFONO is bit 9, at index 24. The three columns after it,
                    // _RICH_TELEASS, _RICH_STRAORD and _MENU_TERMOSTATO, follow on with bits 10,
                    // 11 and 12.
                    ultraDataSource1.Band.Columns.Add("_MENU_NUM_TELEFONO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    // _RICH_TELEASS_NEXUS takes bit 13. Only bits 0 to 14 of menu_abilitati are
                    // read in any layout, so a value held in bit 15 never shows in this grid.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
                    // _CODICI closes the menu run at index 29 of the row array. That leaves index
                    // 30, the last one, for the enable flag added next.
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    // _USER_CODE_ENABLE is not one of the menu bits: its value comes from the
                    // User_Code_Enable bitmap, not from menu_abilitati.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");

                    // cont is a Byte, so MAX_NUM_CODICI must stay at or below 255. A limit of 256
                    // or more would let cont wrap from 255 back to 0, and the loop would never
                    // end. The same index selects the entry in _ram.Codici and in
                    // _ram.Descrizioni.codici, so both must hold at least MAX_NUM_CODICI entries.
                    for (Byte cont = 0; cont < general.MAX_NUM_CODICI; cont++)
                    {
                        // User_Code_Enable packs one bit per user code, eight codes per byte: byte
                        // cont / 8, bit cont % 8. For example, the row numbered 11 has cont = 10
                        // and reads bit 2 of User_Code_Enable[1]. The array must therefore hold at
                        // least (MAX_NUM_CODICI + 7) / 8 bytes.
                        utente_configurabile = myLib.general.IsBitSet(_ram.User_Code_Enable[cont / 8], Convert.ToByte(cont % 8));

                        // The two menu option bits are folded into one value for the _MENU
                        // drop-down. Neither bit set gives 0, only CODICI_OPZ_MENU_TESTO gives 1,
                        // and only CODICI_OPZ_MENU_UTENTE gives 2. GetMenu's list has to carry
                        // entries for these values for the cell to show them.
                        if (!myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 0;
                        // At most one of the three tests can match, because each asks for a
                        // different pair of bit states. They are written as separate ifs rather
                        // than an else chain, so all three conditions are evaluated on every pass.
                        if (!myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 1;
                        // For example, a byte_opzioni with CODICI_OPZ_MENU_UTENTE set and
                        // CODICI_OPZ_MENU_TESTO clear fails the first two tests and passes this
                        // one, giving tipo_menu = 2 for that row.
                        if (myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 2;

                        // Values go to columns by position, not by name, so this array must hold
                        // exactly one value per column added above, in the same order. That is 31
                        // values here: the number and description, five area bits, eight user and
                        // option values, fifteen menu bits and the enable flag. Adding, dropping
                        // or moving a column without changing this array in step shifts every
                        // later value into the wrong column. The number is shown counting from 1,
                        // so the entry at index 0 appears as "1".
                        ultraDataSource1.Rows.Add(new object[]{ Convert.ToString(cont + 1), _ram.Descrizioni.codici[cont].descrizione,
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 0),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 1),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 2),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 3),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 4),
                                        _ram.Codici[cont].tipo_cod_utente,
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),               
								        tipo_menu,
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),               
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),               
								        _ram.Codici[cont].timer,
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 0),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 1),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 2),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 3),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 4),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 5),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 6),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 7),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 8),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 9),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 10),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 11),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 12),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 13), 
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 14),
                                        utente_configurabile               
							});
                    }

                    // Reserves room for ten text lines in every column header of the band.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // From here on, the branch works on the grid side. banda receives the groups,
                    // and each column is fetched from Bands[0] by the key it was given on the data
                    // source.
                    banda = ultraGrid1.DisplayLayout.Bands[0];

                    // Groups are laid out left to right in the order they are added: ini, areas,
                    // options, timer, menu enables. Inside a group, columns appear in the order
                    // they are added to that group.
                    gruppo_ini = banda.Groups.Add("ini", "");
                    // The ini group has an empty caption. _NUMERO, added first and so shown
                    // leftmost, and _DESCRIZIONE are therefore labelled only by the column
                    // captions set near the end of the branch.
                    gruppo_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    // _DESCRIZIONE follows _NUMERO inside ini, so each row starts with the code's
                    // number and then its description text.
                    gruppo_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // The area group caption and the _TIMER column caption both come from
                    // CercaStringa on _datiglob.StringheGlobali with the same first argument. They
                    // differ only in the third argument: 101 here and 107 for the timer.
                    gruppo_aree = banda.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    // Area columns join the group in bit order. The leftmost check box under the
                    // area caption shows bit 0 of aree, and the rightmost, _A5, shows bit 4.
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);


                    // The options group holds seven columns in the same order as the data source.
                    // _TIMER, which was added to the data source right after them, is left out
                    // here and placed in a group of its own.
                    gruppo_opzioni = banda.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    // Of the seven option columns, _UTENTE_PRIMARIO and _MENU are styled below as
                    // drop-down lists, and the other five as check boxes.
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);

                    // The timer group has an empty caption; the _TIMER column gets its own header
                    // caption further down instead.
                    gruppo_timer = banda.Groups.Add("timer", "");
                    gruppo_timer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // The abilitazioni group gathers sixteen columns: the fifteen menu bits in bit
                    // order, then the enable flag. It shows rightmost because it is the last group
                    // added.
                    gruppo_abilitazioni = banda.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    // _MENU_GEST_ALLARMI, bit 0 of menu_abilitati, is the first member and so the
                    // leftmost check box of the group.
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    // _CODICI, bit 14, is the last menu bit in the group, placed just before
                    // _USER_CODE_ENABLE.
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

                    // Limits entry in the description cells to 16 characters. Every layout applies
                    // the same limit to this column.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // IsBitSet16 gives each area cell a true or false value, which the CheckBox
                    // style shows as a ticked or empty box.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    // _UTENTE_PRIMARIO shows tipo_cod_utente through GetTipoUtenti's list, so that
                    // list needs an entry for every type value a code can hold.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = this.GetTipoUtenti();
                    // The filter, voice, remote, ronda and fisso cells hold true or false from
                    // IsBitSet or IsBitSet16, so they get the CheckBox style. The two option cells
                    // that hold numbers get drop-down lists instead.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                    // _TIMER holds the raw timer value of the code and shows it through GetTimer's
                    // list.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = this.GetTimer();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    // The order of these style lines has no effect on layout. Position in the grid
                    // comes from the group lists above, so _MENU still shows between the filter
                    // and voice columns even though it is styled after _TIMER.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = this.GetMenu();
                    // All fifteen menu columns and the enable column are check boxes. Each one
                    // ticks for a single bit of menu_abilitati or of User_Code_Enable.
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Column captions come from CercaStringa lookups in _datiglob.StringheGlobali.
                    // In this method only four columns are given a caption this way: _NUMERO,
                    // _DESCRIZIONE, _UTENTE_PRIMARIO and _TIMER.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    // _DESCRIZIONE needs its own caption because the ini group above it has an
                    // empty one.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    // Gives the read-only number column its own background colour.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // Without AUTH_GALVARIO the enable column is only hidden. It is still created,
                    // filled from User_Code_Enable and kept in the abilitazioni group.
                    if (!general.AUTH_GALVARIO)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    // Each branch ends here. C# rejects falling from one non-empty case into the
                    // next, so control always leaves the switch after this branch's last line.
                    break;
                // Model 0 builds the same five-area layout as model 3, so a change to one of the
                // two belongs in the other as well.
                case 0:
                    // As in model 3, _NUMERO is the only data source column marked read-only. No
                    // other line in this method marks a column read-only.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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
                    ultraDataSource1.Band.Columns.Add("_FISSO");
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
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    // _USER_CODE_ENABLE is the 31st and last key, and it lines up with
                    // utente_configurabile at the end of the row array.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");

                    // Runs MAX_NUM_CODICI times and adds exactly one row per pass. If the limit
                    // were 0, the body would never run, and the grid would get its columns and
                    // groups but no rows.
                    for (Byte cont = 0; cont < general.MAX_NUM_CODICI; cont++)
                    {
                        // Worked example: cont = 8 gives byte 8 / 8 = 1 and bit 8 % 8 = 0, so the
                        // ninth code reads bit 0 of User_Code_Enable[1]. cont = 7 still reads bit
                        // 7 of User_Code_Enable[0].
                        utente_configurabile = myLib.general.IsBitSet(_ram.User_Code_Enable[cont / 8], Convert.ToByte(cont % 8));

                        // Example: a code with neither CODICI_OPZ_MENU_UTENTE nor
                        // CODICI_OPZ_MENU_TESTO set passes only this first test, so its _MENU cell
                        // gets 0.
                        if (!myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 0;
                        if (!myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 1;
                        if (myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 2;

                        // Convert.ToString(cont + 1) makes _NUMERO a text value. cont is promoted
                        // to int for the addition, so cont = 254 gives "255" and no Byte wraps.
                        ultraDataSource1.Rows.Add(new object[]{ Convert.ToString(cont + 1), _ram.Descrizioni.codici[cont].descrizione,
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 0),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 1),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 2),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 3),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 4),
                                        _ram.Codici[cont].tipo_cod_utente,
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),               
								        tipo_menu,
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),               
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),               
								        _ram.Codici[cont].timer,
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 0),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 1),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 2),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 3),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 4),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 5),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 6),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 7),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 8),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 9),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 10),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 11),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 12),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 13), 
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 14),
                                        utente_configurabile
							});
                    }

                    // Ten header lines are reserved in every branch, so the header height does not
                    // depend on the model.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    banda = ultraGrid1.DisplayLayout.Bands[0];

                    // The five group keys are the same strings in every branch. Only the number of
                    // columns listed under aree changes with the model.
                    gruppo_ini = banda.Groups.Add("ini", "");
                    gruppo_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    gruppo_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // This group gets five area columns, _A1 to _A5, the same count as the area
                    // columns added to the data source for model 0.
                    gruppo_aree = banda.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);


                    // The options group lists its seven columns in data source order. _TIMER
                    // follows in its own group keyed "timer" with an empty caption.
                    gruppo_opzioni = banda.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);

                    gruppo_timer = banda.Groups.Add("timer", "");
                    gruppo_timer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    gruppo_abilitazioni = banda.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    // The DropDownList style and the value list are set as a pair. Each of the
                    // three drop-down columns, _UTENTE_PRIMARIO, _TIMER and _MENU, receives both.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = this.GetTipoUtenti();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = this.GetTimer();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = this.GetMenu();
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The four column captions are set after all the styles. Their lookups do not
                    // use the model, so every branch shows the same four captions.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // When AUTH_GALVARIO is true, no line in this method sets Hidden. The column's
                    // visibility is then left as the grid already has it.
                    if (!general.AUTH_GALVARIO)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    // Leaves the model 0 branch; the column sizing call and the draw filter after
                    // the switch run next.
                    break;
                // Model 1 uses ten area columns, _A1 to _A10, filled from bits 0 to 9 of aree. The
                // rest matches the five-area layout.
                case 1:
                    // Model 1 adds 36 data source columns: the same 31 as the five-area layout
                    // plus _A6 to _A10. The extra keys are inserted right after _A5, so all area
                    // keys stay together.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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
                    // _A10 is the tenth area column and takes bit 9 of aree. In this layout the
                    // area keys run _A1 to _A10 with no gap.
                    ultraDataSource1.Band.Columns.Add("_A10");
                    // _UTENTE_PRIMARIO now follows ten area columns. Its value therefore sits at
                    // index 12 of the row array, where the five-area layout has it at index 7.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // _TIMER lands at index 19 of this layout's row array. The menu run that
                    // follows spans indexes 20 to 34.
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
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    // The enable flag is the 36th column, index 35, and it is the last value of
                    // each model 1 row.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");

                    // The loop is the same as in the five-area layouts. Only the row array length
                    // changes, so MAX_NUM_CODICI rows are added here too.
                    for (Byte cont = 0; cont < general.MAX_NUM_CODICI; cont++)
                    {
                        // Same byte and bit selection as elsewhere: cont = 15 reads bit 15 % 8 = 7
                        // of User_Code_Enable[15 / 8] = User_Code_Enable[1].
                        utente_configurabile = myLib.general.IsBitSet(_ram.User_Code_Enable[cont / 8], Convert.ToByte(cont % 8));

                        if (!myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 0;
                        // Example: a code with only CODICI_OPZ_MENU_TESTO set fails the first and
                        // third tests and passes this one, giving tipo_menu = 1.
                        if (!myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 1;
                        if (myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 2;

                        // With ten area bits, every value after the areas sits five places later
                        // than in the five-area layouts, 36 values in all. The column list above
                        // must stay in step with this array.
                        ultraDataSource1.Rows.Add(new object[]{ Convert.ToString(cont + 1), _ram.Descrizioni.codici[cont].descrizione,
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 0),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 1),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 2),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 3),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 4),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 5),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 6),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 7),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 8),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 9),
                                        _ram.Codici[cont].tipo_cod_utente,
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),               
								        tipo_menu,
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),               
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),               
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),               
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),               
								        _ram.Codici[cont].timer,
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 0),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 1),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 2),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 3),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 4),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 5),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 6),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 7),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 8),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 9),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 10),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 11),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 12),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 13), 
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 14),
                                        utente_configurabile
							});
                    }

                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    banda = ultraGrid1.DisplayLayout.Bands[0];

                    gruppo_ini = banda.Groups.Add("ini", "");
                    gruppo_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    gruppo_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // The area group must list the same _A columns this layout added to the data
                    // source; a key not added above has no grid column to find.
                    gruppo_aree = banda.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    // The area group gets ten columns in the same bit order as the data source, so
                    // _A6 shows bit 5 of aree.
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    // _A10 closes the area group. Under the same caption, model 1 shows twice as
                    // many area check boxes as models 3 and 0.
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);


                    gruppo_opzioni = banda.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);

                    gruppo_timer = banda.Groups.Add("timer", "");
                    gruppo_timer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    gruppo_abilitazioni = banda.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    // Each area column is styled by key, one line per column. A new area column
                    // therefore needs a line here as well as entries in the data source list, the
                    // row array and the group.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                    // The three drop-down columns get their lists from GetTipoUtenti, GetTimer and
                    // GetMenu, the same three calls used in every layout.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = this.GetTipoUtenti();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = this.GetTimer();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = this.GetMenu();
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Hiding follows the same AUTH_GALVARIO test in all four layouts.
                    if (!general.AUTH_GALVARIO)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    break;
                // Model 2 uses fifteen area columns, _A1 to _A15, filled from bits 0 to 14 of
                // aree. The rest matches the five-area layout.
                case 2:
                    // Model 2 is the widest layout, with 41 data source columns, fifteen of them
                    // area columns from _A1 to _A15.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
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
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    // _A15 takes bit 14 of aree, the highest area bit read in any layout. Bit 15
                    // of aree is never read.
                    ultraDataSource1.Band.Columns.Add("_A15");
                    // _UTENTE_PRIMARIO follows fifteen area columns, so its value sits at index 17
                    // of the row array.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // _TIMER is at index 24 here, and the menu run covers indexes 25 to 39.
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
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    // The enable flag is the 41st column, index 40, the last value of each model 2
                    // row.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");

                    // Same loop as the other layouts: one row per code, MAX_NUM_CODICI rows in
                    // all.
                    for (Byte cont = 0; cont < general.MAX_NUM_CODICI; cont++)
                    {
                        // Example: cont = 23 reads bit 23 % 8 = 7 of User_Code_Enable[23 / 8],
                        // which is User_Code_Enable[2].
                        utente_configurabile = myLib.general.IsBitSet(_ram.User_Code_Enable[cont / 8], Convert.ToByte(cont % 8));

                        if (!myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 0;
                        if (!myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 1;
                        // These are the same three tests as in the other layouts. Every model
                        // therefore gives the same _MENU value for the same byte_opzioni.
                        if (myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO)) tipo_menu = 2;

                        // With fifteen area bits, every value after the areas sits ten places
                        // later than in the five-area layouts, 41 values in all. The column list
                        // above must stay in step with this array.
                        ultraDataSource1.Rows.Add(new object[]{ Convert.ToString(cont + 1), _ram.Descrizioni.codici[cont].descrizione,
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 0),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 1),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 2),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 3),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 4),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 5),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 6),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 7),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 8),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 9),   
                                        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 10),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 11),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 12),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 13),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].aree, 14),
                                        _ram.Codici[cont].tipo_cod_utente,
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),               
								        tipo_menu,
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),               
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),               
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),               
								        myLib.general.IsBitSet(_ram.Codici[cont].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),               
								        _ram.Codici[cont].timer,
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 0),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 1),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 2),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 3),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 4),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 5),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 6),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 7),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 8),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 9),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 10),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 11),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 12),               
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 13), 
								        myLib.general.IsBitSet16(_ram.Codici[cont].menu_abilitati, 14),
                                        utente_configurabile
							});
                    }

                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    banda = ultraGrid1.DisplayLayout.Bands[0];

                    gruppo_ini = banda.Groups.Add("ini", "");
                    gruppo_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    gruppo_ini.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);

                    // Fifteen area columns here, matching the fifteen added to the data source for
                    // model 2.
                    gruppo_aree = banda.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                    // _A15, the last area column, is the fifteenth in the group and shows bit 14
                    // of aree.
                    gruppo_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);


                    gruppo_opzioni = banda.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    gruppo_opzioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);

                    gruppo_timer = banda.Groups.Add("timer", "");
                    gruppo_timer.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    gruppo_abilitazioni = banda.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    gruppo_abilitazioni.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

                    // This branch has no Bands[0] MaxLength line. _DESCRIZIONE's limit is set
                    // further down, through the RIGHE key.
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
                    // All fifteen area columns are styled as check boxes, one for each area bit
                    // read into the row.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = this.GetTipoUtenti();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = this.GetTimer();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = this.GetMenu();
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                    // This is the only lookup in the method that goes by the band key instead of
                    // Bands[0]. It relies on the key "RIGHE" given to the data source band at the
                    // top, so renaming that key affects this line.
                    ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Here the _TIMER caption is set after the description limit. The order of
                    // these settings does not change the result, since each one touches a
                    // different column or property.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // The enable column is hidden in this widest layout by the same test as in the
                    // others.
                    if (!general.AUTH_GALVARIO)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    break;
            }
            // Column sizing runs once the columns of the chosen layout exist.
            RidimensionaColonneCodici51();

            // Each call installs a new draw filter, replacing any set by an earlier call. It is
            // given the same Modello that chose the layout above.
            ultraGrid1.DrawFilter = new HeaderDrawCodici51(_datiglob, _ram, _Cliente.Modello);
        }
}
}
