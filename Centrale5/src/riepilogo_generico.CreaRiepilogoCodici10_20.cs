/*
 * Shows every user-code slot as one editable grid row, with a column layout chosen by the panel
 * model. Per-slot values go from _ram.Codici and _ram.Descrizioni through the bit tests in general
 * into ultraDataSource1, and the first band of ultraGrid1 is built from that data source. Within
 * each branch the order is fixed: data source columns first, then rows, then grid groups, styles
 * and captions, because each later step looks up keys that the earlier steps created. The state
 * shared across these steps is the form's ultraDataSource1, ultraGrid1, _Cliente, _ram and
 * _datiglob. RidimensionaColonneCodici10_20 and HeaderDrawCodici10_20 then work on the layout that
 * the switch has just built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using CRAXDRT =CrystalDecisions.Shared;
using myLib;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Builds the user-code summary grid for the current panel model. Existing rows are
        /// cleared, one column per field is added to ultraDataSource1, and one row is filled per
        /// code slot from _ram. The grid columns are then grouped, styled and captioned, and last
        /// the columns are resized and the header draw filter is set. _Cliente, _ram and _datiglob
        /// must already be loaded, because every row and caption is read from them.
        /// </summary>
        private void CreaRiepilogoCodici10_20()
        {
            // All five group variables start as null and are assigned only inside a matching case
            // branch.
            UltraGridGroup gruppo = default(UltraGridGroup);
            // gruppo2 becomes the "aree" group, the one group whose width changes with the model:
            // five area columns for models 3 and 0, ten for model 1 and fifteen for model 2.
            UltraGridGroup gruppo2 = default(UltraGridGroup);
            // gruppo3 becomes the "opzioni" group, which holds the same six option columns from
            // _UTENTE_PRIMARIO to _RONDA in every model, including the _MENU drop-down.
            UltraGridGroup gruppo3 = default(UltraGridGroup);
            // gruppo4 becomes the "abilitazioni" group, which holds the nine menu permission
            // columns plus _RICH_TELEASS and _RICH_STRAORD. That makes eleven columns, one for
            // each menu_abilitati bit index from 0 to 10.
            UltraGridGroup gruppo4 = default(UltraGridGroup);
            // gruppo5 becomes the "timer" group, which holds only _TIMER and has an empty caption,
            // so the header text for that block comes from the column caption set near the end of
            // each branch.
            UltraGridGroup gruppo5 = default(UltraGridGroup);
            // flag_testo holds the _MENU value for the code being loaded. It is set inside the
            // loop from two option bits.
            byte flag_testo = 0;

            // Colonne
            ultraDataSource1.Rows.Clear();
            // The grid band takes its key from the data source band, so fixing it here lets model
            // 2 reach the band as Bands["RIGHE"]. Renaming this key breaks that lookup, while the
            // Bands[0] lookups keep working.
            ultraDataSource1.Band.Key = "RIGHE";
            // riga is assigned Bands[0] inside each case before any group is added through it, and
            // it is never read after the switch. A model value with no branch therefore leaves it
            // unassigned without ever using it.
            UltraGridBand riga;

            // Models 3 and 0 build the same five-area layout, model 1 uses ten areas and model 2
            // uses fifteen. Apart from the number of area columns the four branches add the same
            // columns, groups and styles, so a change to one branch has to be carried into the
            // others. A model outside 0 to 3 adds no columns and no rows, but the resize and
            // draw-filter steps after the switch still run.
            switch (_Cliente.Modello)
            {
                // Model 3. Each key added here does two jobs: its position fixes which row value
                // it receives, and its exact spelling is what the Bands[0].Columns[...] lookups
                // further down must match.
                case 3:
                    // _NUMERO is read-only because it is derived from the row position and does
                    // not come from panel data. Convert.ToString(j + 1) gives "1" for j = 0, so
                    // the displayed numbering is 1-based while the _ram arrays are indexed from 0.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // _DESCRIZIONE receives row index 1, the text from
                    // _ram.Descrizioni.codici[j].descrizione. Unlike _NUMERO it stays editable,
                    // and the grid column limits typed input to 16 characters.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A5 take row indices 2 to 6 and show aree bit indices 0 to 4 as
                    // tested by IsBitSet16. For example, if aree has bit indices 0 and 2 set, _A1
                    // and _A3 are checked while _A2, _A4 and _A5 are not.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    // _A5 is the last area column in this layout, so aree bit indices 5 and above
                    // do not appear in the grid when the model is 3 or 0.
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // The six option columns start here at row index 7: _UTENTE_PRIMARIO at 7,
                    // _FILTRO_SU_AREE at 8, _MENU at 9, _AIUTO_VOCALE at 10, _REMOTO at 11 and
                    // _RONDA at 12.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    // _FILTRO_SU_AREE shows the CODICI_OPZ_FILTRO_CON_AREE bit of
                    // opzioni.byte_opzioni. The column key and the constant name differ, so the
                    // pairing rests on their matching positions.
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    // _MENU is the one option column that holds a small number instead of a single
                    // bit: the 0, 1 or 2 that flag_testo builds from two option bits.
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    // _AIUTO_VOCALE shows the CODICI_OPZ_VOICE_ON bit. As with the area filter,
                    // the key and the constant are named differently, and only their position in
                    // the row array ties them together.
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    // _REMOTO shows the CODICI_OPZ_REMOTO bit at row index 11.
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    // _RONDA, at row index 12, closes the options block and is the last column
                    // placed in gruppo3.
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // _TIMER sits at row index 13 and holds _ram.Codici[j].timer unchanged, not a
                    // bit test. The grid shows that stored value through the GetTimer value list.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The menu permission columns take row indices 14 to 22 in menu_abilitati bit
                    // order. _MENU_GEST_ALLARMI is bit index 0 at row index 14, and
                    // _MENU_CAMBIO_PIN is bit index 8 at row index 22.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    // _MENU_VISUALIZZAZ is the fifth menu column, bit index 4 of menu_abilitati,
                    // at row index 18.
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    // _MENU_CAMBIO_PIN is the last of the nine _MENU_ columns. Reordering any of
                    // these keys also means reordering the IsBitSet16(menu_abilitati, n) values in
                    // the row array, or the check boxes will show the wrong permissions.
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");

                    // _RICH_TELEASS and _RICH_STRAORD are filled from menu_abilitati bits 9 and
                    // 10, the last two values of each row. They follow the nine _MENU_ columns, so
                    // adding a menu column before them moves which bit they read.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    // _RICH_STRAORD is the final column, at row index 24 and bit index 10 of
                    // menu_abilitati, and it matches the 25th and last value of each row.
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");

                    // One grid row per code slot, for j from 0 to MAX_NUM_CODICI − 1. The
                    // description comes from _ram.Descrizioni.codici[j] and the settings from
                    // _ram.Codici[j] at the same index, so both arrays need at least
                    // MAX_NUM_CODICI entries. j + 1 is computed as an int, so even j = 255 gives
                    // "256".
                    for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                    {
                        // flag_testo folds two option bits into the single _MENU value. With
                        // neither bit set it is 0, with only CODICI_OPZ_MENU_TESTO it is 1, and
                        // with only CODICI_OPZ_MENU_UTENTE it is 2. This number, not a bool, goes
                        // into the _MENU cell, which shows it through the drop-down list from
                        // GetMenu.
                        if (!general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 0;
                        // Reached when CODICI_OPZ_MENU_TESTO is set and CODICI_OPZ_MENU_UTENTE is
                        // clear. For such a slot the first test fails, this one sets 1 and the
                        // third fails, so the row gets _MENU = 1.
                        if (!general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 1;
                        // Reached when CODICI_OPZ_MENU_UTENTE is set and CODICI_OPZ_MENU_TESTO is
                        // clear, which gives _MENU = 2. The three tests check mutually exclusive
                        // bit combinations, so at most one of them assigns flag_testo for a given
                        // slot.
                        if (general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 2;

                        // The values are positional. The n-th entry fills the n-th column added
                        // above, so this array and the Columns.Add list must keep the same order
                        // and length. For this model that is 2 + 5 areas + 6 options + 1 timer +
                        // 11 menu flags = 25 entries. Inserting a column without inserting its
                        // value at the same place shifts every later value into the wrong column.
                        ultraDataSource1.Rows.Add(new object[] {
                            Convert.ToString(j + 1),
                            _ram.Descrizioni.codici[j].descrizione,

                            general.IsBitSet16(_ram.Codici[j].aree, 0),
                            general.IsBitSet16(_ram.Codici[j].aree, 1),
                            general.IsBitSet16(_ram.Codici[j].aree, 2),
                            general.IsBitSet16(_ram.Codici[j].aree, 3),
                            general.IsBitSet16(_ram.Codici[j].aree, 4),

                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            flag_testo,
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            general.IsBitSet16(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[j].timer,

                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 0),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 1),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 2),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 3),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 4),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 5),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 6),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 7),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 8),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 9),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 10) });
                    }

                    // The grid columns looked up through Bands[0].Columns exist only because the
                    // same keys were added to ultraDataSource1 earlier in this branch. Each key
                    // used below must match one of those names exactly. ColHeaderLines = 10 leaves
                    // room for headers up to ten text lines tall.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // riga and ultraGrid1.DisplayLayout.Bands[0] are the same band. Groups are
                    // created through riga, while the columns placed in them are fetched through
                    // the longer Bands[0] path.
                    riga = ultraGrid1.DisplayLayout.Bands[0];
                    // Groups appear left to right in the order they are added, and columns inside
                    // a group in the order they join it. Once a band has groups, a column placed
                    // in no group is not displayed, so every column added to ultraDataSource1 is
                    // put in exactly one group below.
                    gruppo = riga.Groups.Add("ini", "");
                    // _NUMERO is the first column of the first group, so the 1-based code number
                    // is the leftmost cell of every row.
                    gruppo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    // _DESCRIZIONE follows the number in the "ini" group. That group's caption is
                    // an empty string, so these two columns show only their own captions.
                    gruppo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The group keys "ini", "aree", "opzioni", "timer" and "abilitazioni" are the
                    // same in every branch. Only the number of columns joining this area group
                    // differs between models.
                    gruppo2 = riga.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    // Area columns join in bit order starting with _A1, so from left to right the
                    // screen follows aree bit index 0 upward.
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    // _A5 closes the area group in this five-area layout.
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // The options group caption is looked up with id 9045 and no third argument,
                    // unlike the area group lookup.
                    gruppo3 = riga.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    // _MENU is third in the options group, between the two filter check boxes and
                    // _AIUTO_VOCALE, just as it is third among the option values of each row.
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    // _RONDA is the last option column, so it sits next to the timer group that
                    // follows.
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    // gruppo5 is created before gruppo4, so the timer column sits between the
                    // options and the menu permissions. The variable numbers do not follow the
                    // on-screen order.
                    gruppo5 = riga.Groups.Add("timer", "");
                    // _TIMER is the only member of the timer group.
                    gruppo5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    // The menu permission group is added last, so it forms the rightmost block of
                    // the grid.
                    gruppo4 = riga.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali));
                    // The nine menu columns join gruppo4 in the same order as menu_abilitati bit
                    // indices 0 to 8.
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    // _MENU_CAMBIO_PIN is the last of the nine menu permission columns, and the
                    // two request flags follow it in the same group.
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);

                    // These two flags join the same "abilitazioni" group as the menu columns,
                    // after _MENU_CAMBIO_PIN.
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);

                    // Caps what the user can type into a description cell at 16 characters.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The five area flags are drawn as check boxes, one for each IsBitSet16 result
                    // in the row.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The option flags are check boxes too, apart from _MENU, which this run
                    // leaves out and which is set up as a drop-down list below.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // _RONDA is the last check-box option. The next two columns, _TIMER and _MENU,
                    // use value lists instead.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // DropDownList lets the user pick only an item from the value list and not
                    // type free text. The raw _ram.Codici[j].timer value loaded into the row is
                    // shown through the list that GetTimer returns.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // GetTimer is called each time this branch runs, so the timer value list is
                    // assigned again on every rebuild of the grid.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer(); ;

                    // _MENU uses the same drop-down style as _TIMER. Its cells hold the 0/1/2
                    // value from flag_testo, shown through the list that GetMenu returns.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // GetMenu supplies the items through which the 0, 1 or 2 held in each _MENU
                    // cell is shown.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                    // The menu permission flags are styled as check boxes in the same order in
                    // which they joined gruppo4.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // _RICH_TELEASS and _RICH_STRAORD get the same check-box style as the menu
                    // flags they share the group with.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The captions come from the localized string table through CercaStringa, and
                    // the numbers are lookup ids. The _TIMER caption reuses id 9001, which the
                    // area group also uses, with a different third argument.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
                    // The _DESCRIZIONE caption uses string id 9005.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    // _TIMER needs a column caption because its group, gruppo5, was created with
                    // an empty one.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
                    // Only _NUMERO gets a tinted background. Together with the read-only data
                    // source column, this marks it apart from the editable cells.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    // Leaving the case skips the other layouts. Control continues with the column
                    // resize after the switch.
                    break;

                // Five-area layout, the same as model 3 column for column, so both branches must
                // stay in step.
                case 0:
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // The area keys stop at _A5 here, as in model 3. Adding an area column to
                    // model 0 would also need a new entry in the row array, in gruppo2 and in the
                    // check-box styling.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _UTENTE_PRIMARIO starts the options block at row index 7, right after the
                    // fifth area value.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // _TIMER is the 14th of 25 columns in this layout, at row index 13.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The menu permission keys start at row index 14. Their order must match the
                    // IsBitSet16(menu_abilitati, 0) to IsBitSet16(menu_abilitati, 8) entries in
                    // the row array.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");

                    // _RICH_TELEASS, at row index 23, takes menu_abilitati bit index 9.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    // _RICH_STRAORD, at row index 24, takes bit index 10 and is the last key
                    // added.
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");

                    // Same per-slot loop as model 3. Row j pairs _ram.Descrizioni.codici[j] with
                    // _ram.Codici[j].
                    for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                    {
                        // Same two-bit to 0/1/2 folding as in model 3. The result fills the _MENU
                        // position, the third of the six option values in the row.
                        if (!general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 0;
                        // TESTO set with UTENTE clear gives 1, as in model 3.
                        if (!general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 1;
                        // UTENTE set with TESTO clear gives 2. When both bits are clear, the first
                        // test has already stored 0.
                        if (general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 2;

                        // Same 25 positional entries as model 3. menu_abilitati bits 0 to 8 land
                        // on the nine _MENU_ columns in the order they were added, and bits 9 and
                        // 10 land on _RICH_TELEASS and _RICH_STRAORD, which are the last two
                        // columns.
                        ultraDataSource1.Rows.Add(new object[] {
                            Convert.ToString(j + 1),
                            _ram.Descrizioni.codici[j].descrizione,

                            general.IsBitSet16(_ram.Codici[j].aree, 0),
                            general.IsBitSet16(_ram.Codici[j].aree, 1),
                            general.IsBitSet16(_ram.Codici[j].aree, 2),
                            general.IsBitSet16(_ram.Codici[j].aree, 3),
                            general.IsBitSet16(_ram.Codici[j].aree, 4),

                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            flag_testo,
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            general.IsBitSet16(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[j].timer,

                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 0),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 1),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 2),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 3),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 4),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 5),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 6),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 7),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 8),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 9),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 10) });
                    }

                    // From here on the grid side mirrors model 3: ten header lines, the five
                    // groups in the same order, and the same styles, captions and number-column
                    // colour.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    riga = ultraGrid1.DisplayLayout.Bands[0];
                    gruppo = riga.Groups.Add("ini", "");
                    gruppo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    gruppo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group holds five columns in model 0.
                    gruppo2 = riga.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    // _A5 is the last member of the area group in this model.
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    gruppo3 = riga.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    // _MENU sits third among the options, matching row index 9 in the row array.
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    // The timer group is created before the permissions group, so _TIMER appears
                    // between the options and the menu flags.
                    gruppo5 = riga.Groups.Add("timer", "");
                    gruppo5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    // The permissions group, with caption id 9057, holds the remaining eleven
                    // columns.
                    gruppo4 = riga.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali));
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]); 
                    // _MENU_CAMBIO_PIN completes the nine menu flags, and the two request flags
                    // follow it.
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);

                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    // After this line each of the 25 data source columns belongs to exactly one
                    // group: 2 + 5 + 6 + 1 + 11 = 25.
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Check-box styling for the five area flags of this layout.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Option check boxes. _MENU is skipped here and set up as a drop-down below.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The _TIMER drop-down takes its items from GetTimer, as in model 3.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer(); ;

                    // The _MENU drop-down takes its items from GetMenu and shows each row's
                    // flag_testo value.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                    // Check boxes for the nine menu flags.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // Check boxes for the two request flags, bit indices 9 and 10.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Captions for _NUMERO (id 9189), for _DESCRIZIONE (9005) on the next line,
                    // and for _TIMER (9001 with third argument 107) two lines down.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
                    // The number column gets the same tint as in the other models.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    // End of the model 0 layout.
                    break;

                // Ten-area layout. _A6 to _A10 are inserted between _A5 and _UTENTE_PRIMARIO,
                // which shifts every later column five places to the right compared with the
                // five-area models.
                case 1:
                    // Model 1. The column list grows to 30 keys because of the five extra area
                    // columns.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _A6 takes row index 7, the position that holds _UTENTE_PRIMARIO in the
                    // five-area layout. A value at index 7 therefore means a different column here
                    // than in model 3, so the branches cannot share one row array.
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    // _A10, at row index 11, is the last area column in this model, so aree bit
                    // index 9 is the highest one shown.
                    ultraDataSource1.Band.Columns.Add("_A10");
                    // _UTENTE_PRIMARIO moves to row index 12 in this layout, and the options run
                    // from index 12 to 17.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // _TIMER is at row index 18 in this layout.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The menu permissions occupy row indices 19 to 27, for bit indices 0 to 8.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");

                    // _RICH_TELEASS is at row index 28, bit index 9.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    // _RICH_STRAORD is at row index 29, bit index 10, the 30th and last column.
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");

                    // Same per-slot loop, with ten area flags per row instead of five.
                    for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                    {
                        // Same 0/1/2 folding of CODICI_OPZ_MENU_UTENTE and CODICI_OPZ_MENU_TESTO.
                        // In this ten-area layout the _MENU value sits at index 14 of the row
                        // array.
                        if (!general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 0;
                        // Gives 1 when TESTO is set and UTENTE is clear.
                        if (!general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 1;
                        // Gives 2 when UTENTE is set and TESTO is clear.
                        if (general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 2;

                        // 30 positional entries: 2 + 10 areas + 6 options + 1 timer + 11 menu
                        // flags. Area bits 0 to 9 fill _A1 to _A10, so _A(n) shows bit n − 1; for
                        // example, _A10 is bit 9 of aree.
                        ultraDataSource1.Rows.Add(new object[] {
                            Convert.ToString(j + 1),
                            _ram.Descrizioni.codici[j].descrizione,

                            general.IsBitSet16(_ram.Codici[j].aree, 0),
                            general.IsBitSet16(_ram.Codici[j].aree, 1),
                            general.IsBitSet16(_ram.Codici[j].aree, 2),
                            general.IsBitSet16(_ram.Codici[j].aree, 3),
                            general.IsBitSet16(_ram.Codici[j].aree, 4),
                            general.IsBitSet16(_ram.Codici[j].aree, 5),
                            general.IsBitSet16(_ram.Codici[j].aree, 6),
                            general.IsBitSet16(_ram.Codici[j].aree, 7),
                            general.IsBitSet16(_ram.Codici[j].aree, 8),
                            general.IsBitSet16(_ram.Codici[j].aree, 9),

                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            flag_testo,
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[j].timer,

                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 0),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 1),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 2),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 3),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 4),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 5),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 6),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 7),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 8),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 9),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 10) });
                    }

                    // The grid setup for model 1 uses the same header height and group order as
                    // the five-area models.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    riga = ultraGrid1.DisplayLayout.Bands[0];
                    gruppo = riga.Groups.Add("ini", "");
                    gruppo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    gruppo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group holds _A1 to _A10 here. Every area column added to the data
                    // source has to join it or it is not shown.
                    gruppo2 = riga.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    // Area columns join in bit order, with _A1 as bit index 0.
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // _A6 to _A10 follow _A5 in the same group, so the area block is twice as wide
                    // as in the five-area layouts.
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    // _A10 closes the ten-column area group.
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);

                    // The options group holds the same six columns in every model, in the same
                    // order as their values in the row array.
                    gruppo3 = riga.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    // The timer group goes between the options and the permissions, as in the
                    // other layouts.
                    gruppo5 = riga.Groups.Add("timer", "");
                    gruppo5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    // The permissions group uses caption id 9057.
                    gruppo4 = riga.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali));

                    // The nine menu flags join in bit order 0 to 8.
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);

                    // The request flags, bit indices 9 and 10, close the permissions group. With
                    // them all 30 columns are grouped: 2 + 10 + 6 + 1 + 11 = 30.
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Check boxes for _A1 to _A5. _A6 to _A10 follow a few lines below.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // _A6 to _A10 get the same check-box style as the first five areas.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Option check boxes, with _MENU left out.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The _TIMER and _MENU drop-downs are set up the same way as in the five-area
                    // layouts.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer(); ;

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                    // Check boxes for the nine menu flags.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // Check boxes for the two request flags.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // Captions for _NUMERO, _DESCRIZIONE and _TIMER, using the same string ids as
                    // the other models.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
                    // The _NUMERO cells get the same tint as in the other models.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // End of the model 1 layout.
                    break;

                // Fifteen-area layout. _A1 to _A15 are inserted between _DESCRIZIONE and
                // _UTENTE_PRIMARIO, ten more than the five-area models.
                case 2:
                    // Model 2. There are 35 keys in all: two leading columns, fifteen areas, six
                    // options, the timer and eleven permission flags.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _A6 to _A15 are added here but not in the five-area branches. For example,
                    // _A15 is at row index 16 and shows aree bit index 14.
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    // _A15 is the highest area column, and no aree bit index above 14 is shown.
                    ultraDataSource1.Band.Columns.Add("_A15");

                    // _UTENTE_PRIMARIO starts the options at row index 17.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    // _MENU is at row index 19, where flag_testo lands.
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // _TIMER is at row index 23.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The menu permissions are at row indices 24 to 32, for bit indices 0 to 8.
                    ultraDataSource1.Band.Columns.Add("_MENU_GEST_ALLARMI");
                    ultraDataSource1.Band.Columns.Add("_MENU_INSERIMENTI");
                    ultraDataSource1.Band.Columns.Add("_MENU_FUNZ_VOCALI");
                    ultraDataSource1.Band.Columns.Add("_MENU_ATTIVAZIONI");
                    ultraDataSource1.Band.Columns.Add("_MENU_VISUALIZZAZ");
                    ultraDataSource1.Band.Columns.Add("_MENU_CONTR_USCITE");
                    ultraDataSource1.Band.Columns.Add("_MENU_DATA_ORA");
                    ultraDataSource1.Band.Columns.Add("_MENU_IMP_TAST");
                    ultraDataSource1.Band.Columns.Add("_MENU_CAMBIO_PIN");

                    // _RICH_TELEASS is at row index 33, bit index 9.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    // _RICH_STRAORD is at row index 34, bit index 10, the last of the 35 values.
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");

                    // Same per-slot loop, with fifteen area flags per row.
                    for (byte j = 0; j < general.MAX_NUM_CODICI; j++)
                    {
                        // Same 0/1/2 folding. In the fifteen-area layout the _MENU value sits at
                        // index 19 of the row array.
                        if (!general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 0;
                        // Gives 1 when TESTO is set and UTENTE is clear.
                        if (!general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 1;
                        // Gives 2 when UTENTE is set and TESTO is clear.
                        if (general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            flag_testo = 2;

                        // 35 positional entries: 2 + 15 areas + 6 options + 1 timer + 11 menu
                        // flags. Area bits 0 to 14 fill _A1 to _A15, so the area columns start at
                        // index 2 and the options start at index 17.
                        ultraDataSource1.Rows.Add(new object[] {
                            Convert.ToString(j + 1),
                            _ram.Descrizioni.codici[j].descrizione,

                            general.IsBitSet16(_ram.Codici[j].aree, 0),
                            general.IsBitSet16(_ram.Codici[j].aree, 1),
                            general.IsBitSet16(_ram.Codici[j].aree, 2),
                            general.IsBitSet16(_ram.Codici[j].aree, 3),
                            general.IsBitSet16(_ram.Codici[j].aree, 4),
                            general.IsBitSet16(_ram.Codici[j].aree, 5),
                            general.IsBitSet16(_ram.Codici[j].aree, 6),
                            general.IsBitSet16(_ram.Codici[j].aree, 7),
                            general.IsBitSet16(_ram.Codici[j].aree, 8),
                            general.IsBitSet16(_ram.Codici[j].aree, 9),
                            general.IsBitSet16(_ram.Codici[j].aree, 10),
                            general.IsBitSet16(_ram.Codici[j].aree, 11),
                            general.IsBitSet16(_ram.Codici[j].aree, 12),
                            general.IsBitSet16(_ram.Codici[j].aree, 13),
                            general.IsBitSet16(_ram.Codici[j].aree, 14),

                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_UTENTE_PRIMARIO),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            flag_testo,
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            general.IsBitSet(_ram.Codici[j].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            _ram.Codici[j].timer,

                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 0),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 1),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 2),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 3),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 4),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 5),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 6),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 7),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 8),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 9),
                            general.IsBitSet16(_ram.Codici[j].menu_abilitati, 10) });
                    }

                    // The grid setup for model 2 uses the same group keys and order as the other
                    // layouts.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    riga = ultraGrid1.DisplayLayout.Bands[0];
                    gruppo = riga.Groups.Add("ini", "");
                    // The number and the description go in the leading group.
                    gruppo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    gruppo.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group holds all fifteen area columns, _A1 to _A15, in bit order.
                    gruppo2 = riga.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    // Area columns join in bit order, starting from _A1.
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    // _A11 to _A15 are added to the data source only in this branch, so only this
                    // branch can look them up in Bands[0].Columns.
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                    // _A15 closes the fifteen-column area group.
                    gruppo2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);

                    // Same six option columns as the other models. _RONDA is the last of them,
                    // just before the timer group.
                    gruppo3 = riga.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    gruppo3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    // The timer group is created before the permissions group, as in the other
                    // layouts.
                    gruppo5 = riga.Groups.Add("timer", "");
                    gruppo5.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    // The permissions group uses caption id 9057.
                    gruppo4 = riga.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali));

                    // The nine menu flags join in bit order 0 to 8.
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);

                    // The request flags take bit indices 9 and 10. All 35 columns now belong to a
                    // group: 2 + 15 + 6 + 1 + 11 = 35.
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    gruppo4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);

                    // Every area flag is shown as a check box. A new area column left without this
                    // style shows its raw value as text instead.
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
                    // _A11 to _A15 are styled as check boxes, completing the fifteen area flags.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Option check boxes, with _MENU left out.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The _TIMER drop-down takes its items from GetTimer.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer(); ;

                    // The _MENU drop-down takes its items from GetMenu.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                    // Check boxes for the nine menu flags.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // Check boxes for the two request flags.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // Captions for _NUMERO and _DESCRIZIONE. The _TIMER caption comes after the
                    // description length limit.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    // This is the same band as Bands[0], reached through the "RIGHE" key set at
                    // the top of the method.
                    ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Each statement in this block sets a different property, so their order here
                    // can differ from the other branches without changing the result.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
                    // The _NUMERO cells get the same tint as in the other models.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    // End of the model 2 layout. Execution continues with the resize and the draw
                    // filter.
                    break;
            }


            // Runs after the switch, once the columns and groups exist, and for every model value.
            RidimensionaColonneCodici10_20();

            // A new draw filter instance is set on each call. It receives the same
            // _Cliente.Modello that selected the layout above, together with _datiglob and _ram.
            ultraGrid1.DrawFilter = new HeaderDrawCodici10_20(_datiglob, _ram, _Cliente.Modello);

        }


    }
}
