/*
 * Fills the codes summary grid from the in-memory code table and lays out its columns according to
 * _Cliente.Modello. CreaRiepilogoCodici30 first empties ultraDataSource1's rows. One switch branch
 * per model then adds the data-source columns, appends one row per code from _ram.Codici and
 * _ram.Descrizioni, and styles, groups and captions the matching ultraGrid1 columns. Models 0 and
 * 3 show five area columns, model 1 ten and model 2 fifteen; the option, timer and menu columns
 * are the same in all four branches. RidimensionaColonneCodici30 and a HeaderDrawCodici30 draw
 * filter then finish the layout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using myLib;

namespace Centrale7
{
    #region CodiciOld
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        #region Metodi
        #region C3
        /// <summary>
        /// Rebuilds the whole summary on each call. The branch picked by _Cliente.Modello decides
        /// how many area columns exist, and each row array must list its values in exactly the
        /// order that branch added the columns. The method reads shared form state (_ram,
        /// _datiglob, _Cliente) and writes to ultraDataSource1, to ultraGrid1's band 0 and to the
        /// grid's DrawFilter. It returns nothing.
        /// </summary>
        private void CreaRiepilogoCodici30()
        {
            // Only the rows are removed here, so the rows appended below start from an empty
            // collection. When Modello matches no case, the grid is left with no rows at all.
            ultraDataSource1.Rows.Clear();

            // One variable per header block. Each branch reassigns all five through
            // band.Groups.Add, so these null starting values are never read.
            Infragistics.Win.UltraWinGrid.UltraGridGroup iniGroup = null;
            Infragistics.Win.UltraWinGrid.UltraGridGroup areeGroup = null;
            Infragistics.Win.UltraWinGrid.UltraGridGroup opzGroup = null;
            Infragistics.Win.UltraWinGrid.UltraGridGroup abilGroup = null;
            Infragistics.Win.UltraWinGrid.UltraGridGroup timerGroup = null;

            // Key given to the data-source band. The model 2 branch later finds the grid band by
            // this same text ("RIGHE") instead of by index 0, so the two must stay in step.
            string activeKey = "RIGHE";
            // This is set before any column is added, so the band already carries the key when the
            // grid lookups below run.
            ultraDataSource1.Band.Key = activeKey;

            // Menu type written into each row's _MENU cell: 0, 1 or 2, derived from two option
            // bits of the code being read. It is declared outside the loops and every branch
            // shares it.
            byte tipo_men = 0;
            // Band 0 of ultraGrid1's display layout. Each branch captures it once so the header
            // groups can be added to it.
            UltraGridBand band;

            // Selects the column set by panel model. Cases 3 and 0 build identical five-area
            // layouts, case 1 builds ten areas and case 2 fifteen. Any other value adds no columns
            // and no rows, but the resizing call and the draw filter after the switch still run.
            switch (_Cliente.Modello)
            {
                // Five-area layout with 27 data-source columns: number, description, _A1 to _A5,
                // six option columns, the timer, and thirteen menu permission columns.
                case 3:

                    // The code number column is read-only in the data source, so users can edit a
                    // code's settings but cannot renumber its row. It is also shaded
                    // LightSteelBlue at the end of the branch.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // Holds the code's text from _ram.Descrizioni. Further down, the grid column
                    // is limited to 16 characters.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A5 take the area flags in order: area index i goes to column
                    // _A(i+1), so index 4 fills _A5.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // The columns from here to _RONDA appear under the options header group.
                    // _MENU, one of them, holds a number rather than a flag.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    // Receives tipo_men rather than a bit test. The grid later shows it as a
                    // drop-down list fed by GetMenu.
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // Receives the code's timer field unchanged. The grid shows it through the
                    // value list from GetTimer.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // These thirteen columns map to indices 0 through 12 of menu_abilitati in the
                    // same order, so _MENU_GEST_ALLARMI reads index 0 and _MENU_TERMOSTATO reads
                    // index 12.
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

                    // Adds one row per code slot, for every index from 0 to MAX_NUM_CODICI - 1.
                    // The byte counter indexes both _ram.Codici and _ram.Descrizioni.codici, so
                    // each row combines the settings and the text stored at the same position.
                    for (byte k = 0; k < general.MAX_NUM_CODICI; k++)
                    {
                        // The three tests read CODICI_OPZ_MENU_UTENTE and CODICI_OPZ_MENU_TESTO
                        // from byte_opzioni. Each needs a different combination of the two bits,
                        // so at most one of the assignments runs for a code. When both bits are
                        // clear, the type is 0.
                        if (!myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && !myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Semplice
                            tipo_men = 0;
                        // Text bit set and user bit clear gives type 1. Example: with only
                        // CODICI_OPZ_MENU_TESTO set, the first test fails on the text bit, this
                        // one passes, and the next fails on the user bit.
                        if (!myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Testo
                            tipo_men = 1;
                        // User bit set and text bit clear gives type 2.
                        if (myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && !myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Personale
                            tipo_men = 2;

                        // This is the same collection on every pass; taking it inside the loop
                        // does not change where the rows go.
                        Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection rows = ultraDataSource1.Rows;

                        // Values must match the columns added above one for one: 27 entries for 27
                        // columns. Convert.ToString(k + 1) makes the number 1-based text, so slot
                        // 0 shows as "1" and slot 29 as "30". Inserting a column without a value
                        // at the same position here would shift every later value into the wrong
                        // column.
                        object[] values = new object[] {

                        Convert.ToString(k + 1),
                        _ram.Descrizioni.codici[k].descrizione,
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,0),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,1),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,2),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,3),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,4),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_UTENTE_PRIMARIO),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_FILTRO_CON_AREE),
                        tipo_men,
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_VOICE_ON),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_REMOTO),
                        myLib.general.IsBitSet16((UInt16)_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_RONDA),
                        _ram.Codici[k].timer,
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,0),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,1),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,2),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,3),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,4),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,5),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,6),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,7),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,8),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,9),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,10),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,11),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,12)

                       };

                        // Appends the row, filling columns by position from the array. After the
                        // last pass the source holds MAX_NUM_CODICI rows.
                        rows.Add(values);                      

                    }
                   

                    // Lets each column header use up to ten lines of text.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // From here on the code works with ultraGrid1's columns and expects them to
                    // already mirror the columns just added to ultraDataSource1. A column name
                    // used below that was not added above has no matching grid column.
                    band = this.ultraGrid1.DisplayLayout.Bands[0];
                    // The first group added has an empty caption and holds the code number and
                    // description.
                    iniGroup = band.Groups.Add("ini", "");
                    iniGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    iniGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group caption comes from CercaStringa over
                    // _datiglob.StringheGlobali with arguments 9001 and 101. Columns _A1 to _A5
                    // follow in area order.
                    areeGroup = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

                    // The options group holds the six option columns, including the _MENU
                    // drop-down, under the caption looked up with 9045.
                    opzGroup = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                    // The timer has a group of its own with an empty caption; its visible text
                    // comes from the column header caption set at the end of the branch.
                    timerGroup = band.Groups.Add("timer", "");
                    timerGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // The permissions group is captioned through lookup 9057 and holds the
                    // thirteen menu_abilitati columns in index order.
                    abilGroup = band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);

                    // Limits typed descriptions in the grid to 16 characters.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
               
                    // Area cells hold the bool results of IsBitSet16 and are shown as check boxes.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // The option flags are shown as check boxes. _MENU is left out because it
                    // holds the 0/1/2 type, not a flag.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;


                    // With DropDownList the user can only pick from the attached value list, not
                    // type free text.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // GetTimer supplies the list through which the _TIMER cells are shown and
                    // edited.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();

                    // _MENU cells hold tipo_men (0, 1 or 2) and are shown through the list that
                    // GetMenu returns.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();

                    // Each menu permission flag becomes a check box, in the same order as the
                    // permissions group.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // The same 16-character description limit as earlier in this branch.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Caption text for the number, description and timer columns comes from the
                    // same lookup table as the group captions. This branch sets no caption for the
                    // other columns.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    // Caption for the only column in the timer group, which has an empty caption.
                    // It uses first argument 9001 like the area group, but with 107 as the third
                    // argument.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);

                    // Shades the read-only number column so it stands apart from the editable
                    // cells.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

                  // Leaves the switch once the five-area layout is complete.
                  break;

                // Model 0 repeats the model 3 layout step by step: the same 27 columns, row
                // values, groups, styles and captions. A change made to one of these two branches
                // has to be made to the other to keep them alike.
                case 0:

                    // The column list is identical to the model 3 branch, and the row array below
                    // depends on this exact order.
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

                // The same per-code loop as model 3, so this model also gets MAX_NUM_CODICI rows.
                for (byte k = 0; k < general.MAX_NUM_CODICI; k++)
                    {
                        // Menu type comes from the user and text bits as in model 3: 0 for neither
                        // bit, 1 for text only, 2 for user only.
                        if (!myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && !myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Semplice
                            tipo_men = 0;
                        if (!myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Testo
                            tipo_men = 1;
                        if (myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && !myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Personale
                            tipo_men = 2;
                   
                        // Target collection for this model's rows.
                        Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection rows = ultraDataSource1.Rows;

                        // 27 values in column order. As in model 3, RONDA is tested by widening
                        // byte_opzioni to UInt16 for IsBitSet16, while models 1 and 2 call
                        // IsBitSet on the byte directly.
                        object[] values = new object[] {

                        Convert.ToString(k + 1),
                        _ram.Descrizioni.codici[k].descrizione,
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,0),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,1),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,2),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,3),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,4),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_UTENTE_PRIMARIO),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_FILTRO_CON_AREE),
                        tipo_men,
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_VOICE_ON),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_REMOTO),
                        myLib.general.IsBitSet16((UInt16)_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_RONDA),
                        _ram.Codici[k].timer,
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,0),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,1),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,2),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,3),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,4),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,5),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,6),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,7),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,8),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,9),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,10),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,11),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,12)

                       };

                        // Adds the row for code number k + 1.
                        rows.Add(values);                      

                    }
                   

                    // Ten header lines, as in every branch.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    // The groups for model 0 match those of model 3: ini, aree, opzioni, timer and
                    // abilitazioni, added in that order.
                    band = this.ultraGrid1.DisplayLayout.Bands[0];
                    iniGroup = band.Groups.Add("ini", "");
                    iniGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    iniGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // Area group with five columns, captioned by the same lookup as model 3.
                    areeGroup = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);

                    // Options group with the same six columns as model 3.
                    opzGroup = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                    // Timer group with an empty caption, as in model 3.
                    timerGroup = band.Groups.Add("timer", "");
                    timerGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // Permissions group with thirteen columns in menu_abilitati index order.
                    abilGroup = band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);

                    // 16-character description limit.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
               
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;


                    // The timer and menu drop-downs get their value lists from GetTimer and
                    // GetMenu each time the method runs.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Captions from the shared lookup table, with the same keys as model 3.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);

                    // Shading of the number column.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

                    // End of the five-area branch for model 0.
                    break;

                // Ten-area layout with columns _A1 to _A10, 32 columns in all. The option, timer
                // and permission columns are the same as in the five-area models.
                case 1: //050+smart

                    // The number column is read-only here too.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _A6 to _A10 are this model's extra area columns; they take area indices 5 to
                    // 9.
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    // The option columns come after ten areas, so their positions in the row array
                    // are five places later than in models 0 and 3.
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

                    // One row per code, as in the other branches.
                    for (byte k = 0; k < general.MAX_NUM_CODICI; k++)
                    {
                        // The same three-way menu type selection from the user and text bits.
                        if (!myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && !myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Semplice
                            tipo_men = 0;
                        if (!myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Testo
                            tipo_men = 1;
                        if (myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && !myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Personale
                            tipo_men = 2;
                       
                        // Target collection for this model's rows.
                        Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection rows = ultraDataSource1.Rows;

                        // 32 values: number, description, ten area flags (indices 0 to 9), six
                        // option values, timer, and thirteen permissions. Here RONDA is read with
                        // IsBitSet on byte_opzioni directly.
                        object[] values = new object[] {

                        Convert.ToString(k + 1),
                        _ram.Descrizioni.codici[k].descrizione,
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,0),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,1),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,2),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,3),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,4),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,5),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,6),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,7),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,8),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,9),

                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_UTENTE_PRIMARIO),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_FILTRO_CON_AREE),
                        tipo_men,
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_VOICE_ON),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_REMOTO),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_RONDA),
                        _ram.Codici[k].timer,
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,0),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,1),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,2),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,3),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,4),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,5),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,6),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,7),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,8),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,9),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,10),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,11),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,12)

                       };

                        // Appends the row; values fill the 32 columns by position.
                        rows.Add(values);                      

                    }
                   

                    // Ten header lines.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    band = this.ultraGrid1.DisplayLayout.Bands[0];
                    iniGroup = band.Groups.Add("ini", "");
                    iniGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    iniGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group caption uses the same lookup as the five-area models, now
                    // over ten columns.
                    areeGroup = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // Columns _A6 to _A10 join the same group, so the area block gets wider
                    // instead of gaining a second group.
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);

                    opzGroup = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                    timerGroup = band.Groups.Add("timer", "");
                    timerGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    abilGroup = band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
               
                    // All ten area columns become check boxes.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The five extra areas for this model get the same check-box style.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                   
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;


                    // The timer drop-down is restricted to the GetTimer list.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();

                    // The menu type drop-down is restricted to the GetMenu list.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();


                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // Captions for number, description and timer, from the same lookups as the
                    // other models.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);

                    // Shades the number column.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    // In this branch the description limit is set last, after the captions,
                    // instead of before the styles.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // End of the ten-area branch.
                    break;

                // Fifteen-area layout with columns _A1 to _A15, 37 columns in all.
                case 2:

                    // The number column is read-only here as well.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _A6 to _A15 extend the areas. _A15 takes area index 14, the highest index
                    // this method reads from aree.
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    // _A11 to _A15 exist only in this model.
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    ultraDataSource1.Band.Columns.Add("_A15");
                    // The option columns start ten places later than in the five-area models.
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

                    // One row per code, as in the other branches.
                    for (byte k = 0; k < general.MAX_NUM_CODICI; k++)
                    {
                        // Menu type selection as in the other branches.
                        if (!myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && !myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Semplice
                            tipo_men = 0;
                        if (!myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Testo
                            tipo_men = 1;
                        if (myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE)
                            && !myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            // Personale
                            tipo_men = 2;

                        Infragistics.Win.UltraWinDataSource.UltraDataRowsCollection rows = ultraDataSource1.Rows;

                        // 37 values in column order: fifteen area flags for indices 0 to 14, then
                        // the options, the timer and thirteen permissions. The count must stay
                        // equal to the number of columns added above.
                        object[] values = new object[] {

                        Convert.ToString(k + 1),
                        _ram.Descrizioni.codici[k].descrizione,
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,0),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,1),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,2),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,3),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,4),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,5),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,6),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,7),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,8),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,9),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,10),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,11),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,12),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,13),
                        myLib.general.IsBitSet16(_ram.Codici[k].aree,14),

                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_UTENTE_PRIMARIO),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_FILTRO_CON_AREE),
                        tipo_men,
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_VOICE_ON),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_REMOTO),
                        myLib.general.IsBitSet(_ram.Codici[k].opzioni.byte_opzioni,general.CODICI_OPZ_RONDA),
                        _ram.Codici[k].timer,
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,0),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,1),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,2),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,3),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,4),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,5),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,6),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,7),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,8),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,9),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,10),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,11),
                        myLib.general.IsBitSet16(_ram.Codici[k].menu_abilitati,12)

                       };

                        // Appends the row; values fill the 37 columns by position.
                        rows.Add(values);

                    }


                    // Ten header lines.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;

                    band = this.ultraGrid1.DisplayLayout.Bands[0];
                    iniGroup = band.Groups.Add("ini", "");
                    iniGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    iniGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group now spans fifteen check-box columns.
                    areeGroup = band.Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    // Columns present only for model 2.
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                    areeGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);

                    opzGroup = band.Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    opzGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);

                    timerGroup = band.Groups.Add("timer", "");
                    timerGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    abilGroup = band.Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    abilGroup.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);

                    // This branch sets no description limit before the styles; it is applied
                    // further down through the band key.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Check boxes for the areas that only model 2 has.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;


                    // Timer drop-down.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();

                    // Menu type drop-down.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();


                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // Captions for number and description, from the shared lookup table.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    // Finds band 0 by its key "RIGHE" instead of by index. This works because the
                    // data-source band key was set to that text at the top of the method; changing
                    // activeKey would leave this lookup with no matching band.
                    ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Timer caption, using the same lookup as the other models.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);

                    // Shades the number column.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

                    // End of the fifteen-area branch.
                    break;

            }


            // Runs once after whichever branch was taken, even when none matched, so it works on
            // whatever columns and groups exist at that point.
            RidimensionaColonneCodici30();

            // Replaces the grid's draw filter on every call with one built from the same shared
            // state and model, so the object that does the custom drawing gets the model that
            // chose this layout.
            ultraGrid1.DrawFilter = new HeaderDrawCodici30(_datiglob, _ram, _Cliente.Modello);
           
        }

      
        #endregion

        #endregion

    }
    #endregion
}
