/*
 * Builds the key summary grid on this form for the panel models handled by the switch on
 * _Cliente.Modello. It defines the columns of ultraDataSource1, adds one row per key from the _ram
 * image and binds ultraGrid1 after each row, then arranges the columns into four header groups and
 * sets their editors and captions. Each row takes the key's enable flag, description, one value
 * per area bit, five option bits, the timer and a bit from User_Key_Enable, while a bit from
 * User_Key_Acquisite only picks the description's colour. The four cases differ only in how many
 * area columns they create (5, 5, 10 or 15). After the switch, shared code captions _NUMERO, hides
 * _ABILITAZIONE, resizes the columns and installs a HeaderDrawChiavi20 draw filter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        //---------------------------------------------------------------------------------------
        // Crea ultragrid con le descrizioni delle CHIAVI per CENTRALI TIPO 20
        //---------------------------------------------------------------------------------------
        private void CreaRiepilogoChiavi20()
        {
            // The four group variables are only assigned inside the matching case, where band 0
            // gets all four groups. They are used only to add columns to the group that was just
            // created, so each group's column list is fixed by the order of the Add calls that
            // follow it.
            Infragistics.Win.UltraWinGrid.UltraGridGroup group1 = null; // gruppo Descrizione
            Infragistics.Win.UltraWinGrid.UltraGridGroup group2 = null; // gruppo Aree
            Infragistics.Win.UltraWinGrid.UltraGridGroup group3 = null; // gruppo Opzioni
            Infragistics.Win.UltraWinGrid.UltraGridGroup group4 = null; // gruppo Altro
            bool via_user1;                                             // chiave attivata da User 1
            // Holds the bit read from User_Key_Acquisite, not from User_Key_Enable. It never goes
            // into a column: it is used only to choose red or black for the description cell of
            // the same key.
            bool user_key_enable;

            // creo le righe ed attacco il datasource al grid
            ultraDataSource1.Rows.Clear();
            // The band key is set before any column is added, so band 0 already has the key
            // "RIGHE" when ultraGrid1 binds. Because the rows were cleared just before, grid row i
            // always matches key index i in the loops below, and its _NUMERO text is i + 1.
            ultraDataSource1.Band.Key = "RIGHE";

            // Only these four model values are handled, and every column, row and group is created
            // inside a case. Models 505 and 515 both create _A1 to _A5, model 1050 creates _A1 to
            // _A10, and model 10100 creates _A1 to _A15. Each case reads as many bit indexes of
            // aree as it has area columns.
            switch (_Cliente.Modello)
            {
                // Model 505, five area columns. The order in which columns are added here is the
                // order in which Rows.Add below must supply its values, because the values are
                // matched by position. Inserting or moving a column means changing the argument
                // list the same way.
                case (byte)VERS.Modello505:
                    // carico il datasource delle definizioni del grid
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // Filled from _ram.Chiavi[i].abilitato. Inside the case this column gets a
                    // caption and a checkbox style, but the shared code after the switch hides it,
                    // so its values stay in the data source without being shown.
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A5 take bit indexes 0 to 4 of _ram.Chiavi[i].aree, so index n fills
                    // column _A(n+1). Example: index 2 is the third value passed to Rows.Add after
                    // the description, and it lands in _A3.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // The five option columns read positions 0, 1, 2, 3 and 7 of
                    // opzioni.byte_opzioni, in that order, so _VIA_RADIO shows position 7 and not
                    // 4. Positions 4 to 6 are not read anywhere in this method.
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    // Marked read-only in the data source, as _NUMERO is, so the grid shows the
                    // value but does not take edits for it. Both columns also get a LightSteelBlue
                    // background later in this method.
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // Holds the raw _ram.Chiavi[i].timer value. It is shown through the value list
                    // from GetTimer once the column is styled as a drop-down list further down.
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // The last column. Each row fills it with via_user1, the bit taken from
                    // User_Key_Enable for that key.
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
                    // assegno i valori alle celle del datasource
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Key flags are packed eight to a byte: key index i uses byte i / 8 and
                        // bit i % 8. For i = 10 (key 11) that is byte 1, bit 2; for i = 0 it is
                        // byte 0, bit 0. Convert.ToByte is needed because i % 8 is an int.
                        via_user1 = myLib.general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                        // Same byte and bit, read from User_Key_Acquisite. The data row is added
                        // and DataBind is called inside the loop, before ultraGrid1.Rows[i] is
                        // read. Without this order, grid row i would not yet exist when its
                        // description colour is set.
                        user_key_enable = myLib.general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8));
                        // per ogni chiave
                        ultraDataSource1.Rows.Add(
                            (i + 1).ToString(),                  // numero
                            _ram.Chiavi[i].abilitato,            // abilitazione
                            _ram.Descrizioni.chiavi[i].descrizione, // descrizione
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0),  // area 1
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 1),  // area 2
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 2),  // area 3
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 3),  // area 4
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 4),  // area 5
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),  // rotazione di aree
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),  // inserimento-disinserimento-servizio
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),  // attivazione macro
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),  // chiave senza disinserimento
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),  // chiave gestione via radio user 1
                            _ram.Chiavi[i].timer,               // timer inserimenti validi senza chiave
                            via_user1                           // flag abilitazione via user
                            );
                        // dopo che ho valorizzato il datasource aggiorno il grid
                        ultraGrid1.DataBind();
                        // se chiave abilitata al cliente metto la scritta rossa
                        if (user_key_enable)
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        else
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                    }
                    // carico le colonne all'interno dei gruppi di visualizzazione
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    // Band 0 allows seven header lines, and the first group has an empty caption.
                    // The group holds the number, the enable flag and the description, in that
                    // order.
                    group1 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("desc", "");
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group caption comes from CercaStringa with a third argument, 101,
                    // which no other caption lookup in this method passes. Adding _A1 to _A5 in
                    // order shows the areas left to right in bit order.
                    group2 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // Holds the option columns in the same order as the bit positions they show:
                    // 0, 1, 2, 3 and then 7.
                    group3 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);
                    // Created with an empty caption. It takes the timer and the user flag, and
                    // _USER_KEY_ENABLE is added here even when it is hidden later in the case.
                    group4 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("altro", "");
                    group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
                    // metto le colonne delle aree come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Every area column, from _A1 to _A5, gets a checkbox editor. This style
                    // setting is needed for the IsBitSet16 results to appear as ticks rather than
                    // as plain text.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // metto le colonne delle opzioni come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Each of the five option columns gets a checkbox. That includes the read-only
                    // _VIA_RADIO, which is shown as a checkbox but cannot be edited.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // metto la colonna dei timer in un dropdown
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // GetTimer is called again in each case. The list it returns supplies the
                    // drop-down items for _TIMERS, and the DropDownList style limits the choice to
                    // those items.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
                    // intestazioni dei campi
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali);
                    // metto la colonna dell'abilitazione come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The description caption is looked up in _datiglob.StringheGlobali, like the
                    // other captions in this method.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    // Limits the text typed into a description cell to 16 characters.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // coloro lo sfondo della colonna via radio
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // user key enable
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The per-key user flag column stays visible only when galvario1 is true. The
                    // column is still created, filled and grouped in every case, so the positional
                    // row layout does not change.
                    if (_datiglob.inetSettings.galvario1 == false)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    // Ends the model 505 case. The shared settings after the switch then apply to
                    // whichever case ran.
                    break;
                // Model 515 builds the same five-area layout as model 505, statement for
                // statement. An edit to one of these two cases is not carried over to the other.
                case (byte)VERS.Modello515:
                    // carico il datasource delle definizioni del grid
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // Filled from abilitato and, as in every case, hidden after the switch.
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A5 again take bit indexes 0 to 4 of aree, so the five-column layout
                    // matches the five area values in Rows.Add.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // Option columns again take positions 0, 1, 2, 3 and 7 of byte_opzioni, in the
                    // order they are added here.
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    // Read-only at the data source, so user input cannot change this flag in the
                    // grid.
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // Receives via_user1, the User_Key_Enable bit for the key.
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
                    // assegno i valori alle celle del datasource
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Byte i / 8, bit i % 8. For example i = 15 reads byte 1, bit 7, and i =
                        // 16 moves on to byte 2, bit 0.
                        via_user1 = myLib.general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                        // Decides only the description colour. Rows were cleared at the start of
                        // the method, so Rows[i] after each rebind is the row just added for key
                        // i.
                        user_key_enable = myLib.general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8));
                        // per ogni chiave
                        ultraDataSource1.Rows.Add(
                            (i + 1).ToString(),                  // numero
                            _ram.Chiavi[i].abilitato,            // abilitazione
                            _ram.Descrizioni.chiavi[i].descrizione, // descrizione
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0),   // area 1
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 1),   // area 2
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 2),   // area 3
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 3),   // area 4
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 4),   // area 5
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),   // rotazione di aree
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),   // inserimento-disinserimento-servizio
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),   // attivazione macro
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),   // chiave senza disinserimento
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),   // chiave gestione via radio user 1
                            _ram.Chiavi[i].timer,               // timer inserimenti validi senza chiave
                            via_user1                           // flag abilitazione via user
                            );
                        // dopo che ho valorizzato il datasource aggiorno il grid
                        ultraGrid1.DataBind();
                        // se chiave abilitata al cliente metto la scritta rossa
                        if (user_key_enable)
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        else
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                    }
                    // carico le colonne all'interno dei gruppi di visualizzazione
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    // Same header height and first group as model 505: number, enable flag and
                    // description under an empty caption.
                    group1 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("desc", "");
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // Area group with the same caption lookup and third argument as model 505,
                    // holding _A1 to _A5.
                    group2 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // Option group, column order tied to bit positions 0, 1, 2, 3 and 7.
                    group3 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);
                    // Timer and user flag columns, grouped whether or not the flag column is
                    // hidden below.
                    group4 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("altro", "");
                    group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
                    // metto le colonne delle aree come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Checkbox editors for the five area columns.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // metto le colonne delle opzioni come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Checkbox editors for the option columns, including the read-only _VIA_RADIO.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // metto la colonna dei timer in un dropdown
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // Each case gets its own call to GetTimer, so this column's value list is
                    // built separately from the one in model 505.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
                    // intestazioni dei campi
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali);
                    // metto la colonna dell'abilitazione come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The caption is looked up in the global strings. The 16-character limit
                    // follows on the next statement.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    // Limits description input to 16 characters, the same as in the other cases.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // coloro lo sfondo della colonna via radio
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // user key enable
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The visibility check runs after the column has been grouped and styled, so
                    // hiding it does not change which columns group4 holds.
                    if (_datiglob.inetSettings.galvario1 == false)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    // Ends the model 515 case.
                    break;
                // Model 1050, ten area columns. _A6 to _A10 come between _A5 and _RONDA, so the
                // option, timer and user values in Rows.Add sit five places later than in models
                // 505 and 515.
                case (byte)VERS.Modello1050:
                    // carico il datasource delle definizioni del grid
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // Enable flag column, hidden later by the shared code.
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A10 take bit indexes 0 to 9 of aree. Example: index 9 is the tenth
                    // area value passed and fills _A10.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _A6 to _A10 are filled from indexes 5 to 9, which in Rows.Add come right
                    // after index 4 and before option position 0.
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");
                    // Options start right after _A10 and still read positions 0, 1, 2, 3 and 7 of
                    // byte_opzioni.
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    // Read-only in the data source, like _NUMERO.
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // Holds via_user1 from User_Key_Enable and remains the last value passed to
                    // Rows.Add.
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
                    // assegno i valori alle celle del datasource
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Key flags are packed eight to a byte; the number of area columns has no
                        // effect on this indexing. For i = 9 the code reads byte 1, bit 1.
                        via_user1 = myLib.general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                        // The User_Key_Acquisite bit again decides only the red or black
                        // description colour. The row is added and bound before that colour is
                        // set.
                        user_key_enable = myLib.general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8));
                        // per ogni chiave
                        ultraDataSource1.Rows.Add(
                            (i + 1).ToString(),                  // numero
                            _ram.Chiavi[i].abilitato,            // abilitazione
                            _ram.Descrizioni.chiavi[i].descrizione, // descrizione
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0),  // area 1
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 1),  // area 2
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 2),  // area 3
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 3),  // area 4
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 4),  // area 5
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 5),  // area 6
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 6),  // area 7
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 7),  // area 8
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 8),  // area 9
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 9),  // area 10
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),  // rotazione di aree
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),  // inserimento-disinserimento-servizio
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),  // attivazione macro
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),  // chiave senza disinserimento
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),  // chiave gestione via radio user 1
                            _ram.Chiavi[i].timer,               // timer inserimenti validi senza chiave
                            via_user1                           // flag abilitazione via user
                            );
                        // dopo che ho valorizzato il datasource aggiorno il grid
                        ultraGrid1.DataBind();
                        // se chiave abilitata al cliente metto la scritta rossa
                        if (user_key_enable)
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        else
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                    }
                    // carico le colonne all'interno dei gruppi di visualizzazione
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    // First group as in the other cases: number, enable flag and description.
                    group1 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("desc", "");
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group holds ten columns, added in bit order.
                    group2 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // _A6 to _A10 continue the area group right after _A5, so areas 1 to 10 show
                    // left to right.
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    // Option group with the same five columns and bit order as the five-area
                    // cases.
                    group3 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);
                    // Timer and user flag group, the same as in the other cases.
                    group4 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("altro", "");
                    group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
                    // metto le colonne delle aree come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Checkbox editors for the extra area columns _A6 to _A10 follow those for _A1
                    // to _A5.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // metto le colonne delle opzioni come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Option checkboxes, as in the other cases.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // metto la colonna dei timer in un dropdown
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // Drop-down list for _TIMERS, fed by a fresh GetTimer call.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
                    // intestazioni dei campi
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali);
                    // metto la colonna dell'abilitazione come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Description caption from the global string table.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    // 16-character limit on description input.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // coloro lo sfondo della colonna via radio
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // user key enable
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The user flag column is hidden only when galvario1 is false; otherwise it
                    // stays visible next to the timer.
                    if (_datiglob.inetSettings.galvario1 == false)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    // Ends the model 1050 case.
                    break;
                // Model 10100, fifteen area columns taking bit indexes 0 to 14 of aree; index 15
                // is not read. Each option, timer and user value in Rows.Add sits ten places later
                // than in the five-area cases.
                case (byte)VERS.Modello10100:
                    // carico il datasource delle definizioni del grid
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // Enable flag column, hidden after the switch.
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A15 map to indexes 0 to 14. Example: index 14 is the fifteenth area
                    // value passed and fills _A15.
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
                    // _A11 to _A15 exist only for this model. Their values come from indexes 10 to
                    // 14, right after index 9.
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    ultraDataSource1.Band.Columns.Add("_A15");
                    // Options follow _A15 and read positions 0, 1, 2, 3 and 7 of byte_opzioni, so
                    // position 7 still lands in _VIA_RADIO.
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    // Read-only at the data source; the LightSteelBlue background is applied to it
                    // later in this case.
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // Last column, filled with via_user1.
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
                    // assegno i valori alle celle del datasource
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Key index i reads byte i / 8, bit i % 8. For i = 23 that is byte 2, bit
                        // 7.
                        via_user1 = myLib.general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                        // Used only for the description colour, set after the row has been added
                        // and bound.
                        user_key_enable = myLib.general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8));
                        // per ogni chiave
                        ultraDataSource1.Rows.Add(
                            (i + 1).ToString(),                  // numero
                            _ram.Chiavi[i].abilitato,            // abilitazione
                            _ram.Descrizioni.chiavi[i].descrizione, // descrizione
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0),  // area 1
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 1),  // area 2
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 2),  // area 3
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 3),  // area 4
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 4),  // area 5
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 5),  // area 6
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 6),  // area 7
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 7),  // area 8
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 8),  // area 9
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 9),  // area 10
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 10), // area 11
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 11), // area 12
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 12), // area 13
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 13), // area 14
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 14), // area 15
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0),  // rotazione di aree
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 1),  // inserimento-disinserimento-servizio
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 2),  // attivazione macro
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 3),  // chiave senza disinserimento
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 7),  // chiave gestione via radio user 1
                            _ram.Chiavi[i].timer,               // timer inserimenti validi senza chiave
                            via_user1                           // flag abilitazione via user
                            );
                        // dopo che ho valorizzato il datasource aggiorno il grid
                        ultraGrid1.DataBind();
                        // se chiave abilitata al cliente metto la scritta rossa
                        if (user_key_enable)
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        else
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                    }
                    // carico le colonne all'interno dei gruppi di visualizzazione
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    // Header height and first group as in the other cases.
                    group1 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("desc", "");
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    group1.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group holds fifteen columns, added in bit order.
                    group2 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    // _A11 to _A15 close the area group after _A10.
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                    group2.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);
                    // Option group, the same order as in every case.
                    group3 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali));
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    group3.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);
                    // Timer and user flag group; hiding the flag column later leaves it in this
                    // group.
                    group4 = ultraGrid1.DisplayLayout.Bands[0].Groups.Add("altro", "");
                    group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    group4.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);
                    // metto le colonne delle aree come checkbox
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
                    // Checkbox editors for _A11 to _A15, after those for the first ten areas.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // metto le colonne delle opzioni come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Option checkboxes, including the read-only _VIA_RADIO.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // metto la colonna dei timer in un dropdown
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // The drop-down list for _TIMERS comes from a GetTimer call made in this case.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = GetTimer();
                    // intestazioni dei campi
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali);
                    // metto la colonna dell'abilitazione come checkbox
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Description caption from the global strings.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    // Limits description input to 16 characters.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // coloro lo sfondo della colonna via radio
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // user key enable
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Hidden only when galvario1 is false, after grouping and styling are
                    // complete.
                    if (_datiglob.inetSettings.galvario1 == false)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    // Ends the model 10100 case. The statements that follow run after whichever
                    // case matched.
                    break;
            }

            // coloro lo sfondo della prima colonna
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
            // intestazione del numero e nascondo l'abilitazione
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
            // This hides _ABILITAZIONE after every case, whatever caption and checkbox style the
            // case gave it, while its values stay in the data source. RidimensionaColonneChiavi20
            // then resizes the columns. HeaderDrawChiavi20 receives _datiglob, _ram and the model
            // and becomes the grid's draw filter, painting the groups and columns.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Hidden = true;

            // ridimensiono le colonne
            RidimensionaColonneChiavi20();

            // dipingo i vari gruppi e le colonne di colori diversi
            ultraGrid1.DrawFilter = new HeaderDrawChiavi20(_datiglob, _ram, _Cliente.Modello);
        }
    }
}
