/*
 * Turns the stored user code records into an editable summary grid. Data moves from the _ram
 * structures (Codici, Descrizioni.codici and User_Code_Enable) through bit tests in myLib.general
 * into positional rows of ultraDataSource1. The band of ultraDataSource1 fixes the column set, and
 * band 0 of ultraGrid1 then gets groups, styles, value lists and captions. The order matters: data
 * source columns first, then rows, then the grid steps that look the same keys up by name. The
 * switch on _Cliente.Modello only changes how many area columns take part, and
 * RidimensionaColonneCodici60 and HeaderDrawCodici60 finish the layout afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabs;

using myLib;


namespace Centrale5
{
	public partial class riepilogo_generico : System.Windows.Forms.Form
	{
        #region Centrale 60 - Riepilogo Codici
        /// <summary>
        /// Builds the user code summary grid for the model in _Cliente.Modello. Each case adds the
        /// band columns, fills one row per code, then groups, styles and captions the grid columns.
        /// Only the number of area columns changes between cases: 5, 5, 10 or 15. A model with no
        /// case gets no columns or rows, but still goes through the resize and the header draw
        /// filter.
        /// </summary>
        private void CreaRiepilogoCodici60()
        {
            // Existing rows are cleared before refilling, so calling this again does not duplicate
            // codes. Only rows are removed here, so the Columns.Add calls below expect a band with
            // none of these keys yet.
            ultraDataSource1.Rows.Clear();
            // The band key "RIGHE" is what lets the INT_BUS_485_60 case reach the band as
            // Bands["RIGHE"] as well as by index 0.
            this.ultraDataSource1.Band.Key = "RIGHE";
            // Declared outside the switch because each case assigns it on its own. Every read of
            // oBand comes after the assignment in the same case, so a model that matches no case
            // never touches it.
            Infragistics.Win.UltraWinGrid.UltraGridBand oBand;
            // tipo_code carries over between loop iterations, because each case sets it only when
            // the two menu bits match one of three patterns.
            byte tipo_code = 0;
            // Overwritten at the top of every loop pass before Rows.Add reads it. The initial
            // false never reaches a row, and unlike tipo_code no value carries from one code to
            // the next.
            bool user_code_en = false;

            // The columns added, the values passed to Rows.Add and the grid groups must all agree
            // on column order and count in each case. Rows.Add fills values by position, so adding
            // or moving a column means changing all three places in that case.
            switch (_Cliente.Modello)
            {
                // Five areas: bits 0 to 4 of aree feed _A1 to _A5.
                case (byte)VERS.Modello505:
                    #region "SETTINGS_NEW_MODEL.INT_RADIO_BUS_485_TASTIERA_60 == 3"
                    // _NUMERO is read-only because it shows the code's position in the panel list,
                    // not a stored setting.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    // _DESCRIZIONE takes its text from _ram.Descrizioni.codici at the same index
                    // as the code. Descrizioni.codici must therefore hold at least MAX_NUM_CODICI
                    // entries, the same as Codici, or the loop fails partway through filling the
                    // rows. It is the only free-text column; every other cell comes from a number
                    // or a bit test.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // Area columns are numbered from 1 and the bits of aree from 0, so _An reads
                    // bit n - 1. For example, aree = 5 has bits 0 and 2 set, which checks _A1 and
                    // _A3 and leaves _A2, _A4 and _A5 clear.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    // _A5 is the last area column for this model, so only bits 0 to 4 of aree
                    // appear. An area bit above 4 in the stored value has no column here and is
                    // not displayed.
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _UTENTE_PRIMARIO holds tipo_cod_utente as stored, with no bit test. Its cell
                    // is a number that the value list from GetTipoUtenti later shows as a choice.
                    // It is the eighth value of each row, at index 7, right after the five areas.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    // _FILTRO_SU_AREE comes from the CODICI_OPZ_FILTRO_CON_AREE bit of
                    // byte_opzioni and sits at index 8, right after _UTENTE_PRIMARIO. Both belong
                    // to the options group built below.
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    // _MENU sits at index 9 of the row in this model, where Rows.Add passes
                    // tipo_code. It is a value computed from two option bits, not a field copied
                    // from the code record.
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    // _AIUTO_VOCALE is filled from the CODICI_OPZ_VOICE_ON bit. It is the fourth
                    // option value, after _UTENTE_PRIMARIO, _FILTRO_SU_AREE and _MENU.
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    // _REMOTO, like _FILTRO_SU_AREE and _AIUTO_VOCALE, comes from one bit of
                    // opzioni.byte_opzioni, chosen by a constant from general. Changing that
                    // constant in general changes which bit these columns show, and no line here
                    // needs to change.
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // _TIMER is at index 14 in the five-area layout and gets the raw timer field.
                    // The fifteen menu columns that follow take indices 15 to 29,
                    // _USER_CODE_ENABLE is 30 and _TIMERS is 31. That makes 32 columns and 32 row
                    // values in all.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The menu columns map the bits of menu_abilitati in order: _MENU_GEST_ALLARMI
                    // is bit 0, _MENU_INSERIMENTI bit 1, and so on up to _CODICI at bit 14. For
                    // example, menu_abilitati = 3 checks only the first two menu columns and
                    // leaves the rest clear.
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
                    // _CODICI closes the run of fifteen menu permission columns and is fed by bit
                    // 14 of menu_abilitati. Bit 15 is read as well, but its value goes to _TIMERS,
                    // after the enable flag.
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    // _USER_CODE_ENABLE is the only column whose value does not come from
                    // Codici[count]. It is read from the shared User_Code_Enable array, so each
                    // group of eight codes shares one byte of that array.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // The loop counter is a byte, so MAX_NUM_CODICI must stay at 255 or less. At
                    // 256 the counter would wrap to 0 and the loop would never end.
                    for (byte count = 0; count < general.MAX_NUM_CODICI; count++)
                    {
                        // The enable flags are packed eight codes to a byte. For example, count 10
                        // (shown as code 11) reads byte 10 / 8 = 1, bit 10 % 8 = 2.
                        user_code_en = myLib.general.IsBitSet(_ram.User_Code_Enable[count / 8], Convert.ToByte(count % 8));
                        // The two menu option bits together give the _MENU value: neither bit set
                        // gives 0, only the text bit gives 1, only the user bit gives 2. That
                        // value has to match an entry in the list from GetMenu.
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false) tipo_code = 0;
                        // The three conditions exclude each other, so at most one of these
                        // assignments runs for a code. For example, with the text bit set and the
                        // user bit clear, the first test fails, this one passes, and _MENU gets
                        // the value 1.
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true) tipo_code = 1;
                        // With the user bit set and the text bit clear, only this test passes and
                        // tipo_code becomes 2. Rows.Add then places that value at the _MENU
                        // position.
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false) tipo_code = 2;
                        // The values follow the column order above. The last two are the
                        // exception: _USER_CODE_ENABLE gets the packed enable flag, and _TIMERS
                        // gets bit 15 of menu_abilitati after bits 0 to 14 have filled the menu
                        // columns.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(count + 1),
                            _ram.Descrizioni.codici[count].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[count].aree, 0), myLib.general.IsBitSet16(_ram.Codici[count].aree, 1), myLib.general.IsBitSet16(_ram.Codici[count].aree, 2), myLib.general.IsBitSet16(_ram.Codici[count].aree, 3), myLib.general.IsBitSet16(_ram.Codici[count].aree, 4),
                            _ram.Codici[count].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo_code,
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet16(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet16(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[count].timer, myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 0), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 1), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 2), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 3), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 4), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 5), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 6), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 7), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 8), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 9), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 10), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 11), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 12), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 13), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 14),
                            user_code_en, myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 15)
                            );
                    }
                    // Ten header lines leave room for the long translated captions on the narrow
                    // check box columns.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // oBand and Bands[0] name the same grid band. Groups are added through oBand
                    // while columns are looked up through Bands[0], so either form reaches the
                    // same band.
                    oBand = ultraGrid1.DisplayLayout.Bands[0];
                    // Groups are built on the grid band, which already has the data source
                    // columns. Every column is placed in exactly one group, in the same order as
                    // the data source.
                    var grpini60 = oBand.Groups.Add("ini", "");
                    // The "ini" group has an empty caption, so the number and description columns
                    // have no group title above their own headers. Each key looked up here must be
                    // one added to the data source band in this case, or the lookup fails.
                    grpini60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpini60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The group captions and the column captions further down come from the global
                    // string table. They are looked up by number each time the grid is built, so
                    // they follow the loaded language.
                    var grparee60 = oBand.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    // _A1 goes into the area group first, so the areas appear in ascending bit
                    // order with bit 0 on the left. The area group follows "ini", which places the
                    // area check boxes right after the description.
                    grparee60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    grparee60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    grparee60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    grparee60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    // _A5 closes the area group for this model. A five-area model has no _A6 key,
                    // so adding an area column here also needs a matching Columns.Add and one more
                    // area value in Rows.Add above.
                    grparee60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    // The "opzioni" group holds the seven per-code option columns. These include
                    // _UTENTE_PRIMARIO and _MENU, which become drop-down lists while the other
                    // five become check boxes; membership in a group does not depend on the cell
                    // style.
                    var grpopt60 = oBand.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0));
                    grpopt60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    grpopt60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    grpopt60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    grpopt60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    grpopt60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    grpopt60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpopt60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);
                    // The "timer" group holds only _TIMER and has an empty group caption. The text
                    // shown for this column comes from the column caption set near the end of the
                    // case.
                    var grptimer60 = oBand.Groups.Add("timer", "");
                    grptimer60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    // The "abilitazioni" group collects seventeen columns: the fifteen menu bits,
                    // the enable flag and _TIMERS. Its order matches the tail of the Rows.Add
                    // values, so it reads as bits 0 to 14, then the enable flag, then bit 15.
                    var grpperm60 = oBand.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0));
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    // _USER_CODE_ENABLE goes into the group in every case, even when it is hidden
                    // later. Hiding is set on the column, so group membership does not depend on
                    // AUTH_GALVARIO.
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);
                    // With _TIMERS added, every data source column belongs to exactly one of the
                    // five groups: ini, aree, opzioni, timer and abilitazioni.
                    grpperm60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    // Imposto i MaxLength
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The area values are booleans from IsBitSet16, so they are shown as check
                    // boxes. The user type, timer and menu columns hold numeric values instead,
                    // and use drop-down lists.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    // Each area column gets its own style line. A model with more areas needs one
                    // more line for each extra column, as the larger cases show.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    // GetTipoUtenti supplies the choices for tipo_cod_utente. A stored value that
                    // is not in that list has no matching entry to display.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    // The value list comes from a fresh GetTipoUtenti call each time the grid is
                    // rebuilt, so the choices follow whatever that method returns at that moment.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = GetTipoUtenti();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
                    // The _TIMER cell holds the raw timer value. GetTimer maps it to a readable
                    // entry.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = ColumnStyle.DropDownList;
                    // GetTimer is called again in every case, so each rebuild uses the list that
                    // GetTimer returns at that time.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = GetTimer();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = ColumnStyle.DropDownList;
                    // GetMenu must offer entries for the values 0, 1 and 2 that the loop puts in
                    // _MENU. A cell value with no entry shows no matching choice.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = GetMenu();
                    // The fifteen menu permission columns and the last two columns all become
                    // check boxes, because each holds a boolean from IsBitSet16 or IsBitSet.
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
                    // _USER_CODE_ENABLE gets its check box style even though it may be hidden just
                    // below. The column is therefore styled whenever AUTH_GALVARIO makes it
                    // visible.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.CheckBox;



                    // MaxLength limits what a user can type into a description cell to 16
                    // characters. This code does not shorten the descriptions already placed in
                    // the rows by Rows.Add.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Column captions are set after the groups exist. Only _NUMERO, _DESCRIZIONE,
                    // _UTENTE_PRIMARIO and _TIMER get captions in this method, so the other
                    // columns keep whatever caption they already had.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
                    // The light steel blue background sets _NUMERO apart as the one column made
                    // read-only at its Columns.Add, so users can see which cells will not take
                    // edits.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

                    // The enable column is filled for every code, but it stays visible only when
                    // AUTH_GALVARIO is set. Hiding it keeps the data in the row.
                    if(!general.AUTH_GALVARIO)ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    #endregion
                    // Leaving the switch here sends this model to the shared resize and draw
                    // filter steps below. The other three cases end the same way.
                    break;
                // Same layout as the INT_RADIO_BUS_485_TASTIERA_60 case, with five areas. The two
                // cases share column keys and value order.
                case (byte)VERS.Modello515:
                    #region "Enum.SETTINGS_NEW_MODEL.AXPRO_KNX == 0"
                    // This case repeats the five-area column list key for key. A column added to
                    // one five-area case and not the other would give the two models different row
                    // lengths and group sets.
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
                    // _USER_CODE_ENABLE comes before _TIMERS here, as in every case. This matches
                    // the value order, where user_code_en comes before bit 15 of menu_abilitati.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
                    // _TIMERS is the 32nd column of this model, the same count as the row values
                    // passed in the loop below.
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // Same byte counter limit applies: MAX_NUM_CODICI must stay at 255 or less.
                    for (byte count = 0; count < general.MAX_NUM_CODICI; count++)
                    {
                        // Code n uses byte n / 8 and bit n % 8 of User_Code_Enable. For example,
                        // count 15 reads byte 1, bit 7.
                        user_code_en = myLib.general.IsBitSet(_ram.User_Code_Enable[count / 8], Convert.ToByte(count % 8));
                        // Same mapping as the other cases: neither bit set gives 0, text bit only
                        // gives 1, user bit only gives 2.
                        if(myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false) tipo_code = 0;
                        // For example, with both bits clear only the previous test passes and
                        // gives 0. This test then fails because the text bit is clear, and so does
                        // the next one.
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true) tipo_code = 1;
                        // Only the user bit set gives 2. The other two tests fail for that
                        // pattern, so the order of the three tests does not change the result.
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false) tipo_code = 2;
                        // The values follow the column order added above. The enable flag goes
                        // before bit 15 of menu_abilitati, which fills _TIMERS.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(count + 1),
                            _ram.Descrizioni.codici[count].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[count].aree, 0), myLib.general.IsBitSet16(_ram.Codici[count].aree, 1), myLib.general.IsBitSet16(_ram.Codici[count].aree, 2), myLib.general.IsBitSet16(_ram.Codici[count].aree, 3), myLib.general.IsBitSet16(_ram.Codici[count].aree, 4),
                            _ram.Codici[count].tipo_cod_utente, 
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo_code,
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO), 
                            myLib.general.IsBitSet16(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA), 
                            myLib.general.IsBitSet16(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO), 
                            _ram.Codici[count].timer, myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 0), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 1), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 2), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 3), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 4), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 5), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 6), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 7), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 8), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 9), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 10), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 11), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 12), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 13), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 14),
                            user_code_en, myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 15)
                            );
                    }
                    // Ten header lines, as in the other models, for the long captions.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // oBand is taken from the grid, not from ultraDataSource1, because groups,
                    // styles and value lists belong to the grid layout. The data source band only
                    // defines columns and rows.
                    oBand = ultraGrid1.DisplayLayout.Bands[0];
                    // The group keys "ini", "aree", "opzioni", "timer" and "abilitazioni" are the
                    // same in every case. A lookup by group key therefore finds the same group
                    // whichever model built the grid.
                    var grpini60axp = oBand.Groups.Add("ini", "");
                    grpini60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    // The description column follows the number inside the same group, so the two
                    // stay together at the start of the grid.
                    grpini60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // Five area columns here, matching the five area bits passed to Rows.Add.
                    var grparee60axp = oBand.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    grparee60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    grparee60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    grparee60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    grparee60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    grparee60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    var grpopt60axp = oBand.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0));
                    grpopt60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    grpopt60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    grpopt60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    grpopt60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    grpopt60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    grpopt60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpopt60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);
                    var grptimer60axp = oBand.Groups.Add("timer", "");
                    grptimer60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    var grpperm60axp = oBand.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0));
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);
                    // With _TIMERS added, the groups account for all 32 columns of this model: 2
                    // in ini, 5 in aree, 7 in opzioni, 1 in timer and 17 in abilitazioni.
                    grpperm60axp.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    // Imposto i MaxLength
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Styles are set only after the columns sit in their groups. Each area check
                    // box shows the boolean that IsBitSet16 gave for its bit.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    // Both five-area cases attach a list from GetTipoUtenti to _UTENTE_PRIMARIO,
                    // so a stored tipo_cod_utente value is shown the same way whichever of the two
                    // models is loaded.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = GetTipoUtenti();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.CheckBox;
                    
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    // The enable column stays visible only when AUTH_GALVARIO is set.
                    if(!general.AUTH_GALVARIO)ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    #endregion
                    // Ends the second five-area case with its 32 columns built. The steps after
                    // the switch run for it as they do for the others.
                    break;
                // Ten areas: bits 0 to 9 of aree feed _A1 to _A10. aree is read with IsBitSet16,
                // so it covers more than eight areas.
                case (byte)VERS.Modello1050:
                    #region "SETTINGS_NEW_MODEL.INT_KNX_60 == 1"
                    // This case starts with the same two columns as the five-area models; only the
                    // area block grows. A key added to the shared parts needs adding in all four
                    // cases.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _A6 to _A10 exist only from this model on. The area group and check box
                    // styles below must list the same extra columns.
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    // _A10 is fed from bit 9 of aree. For example, aree = 512 checks only _A10,
                    // and aree = 1023 checks all ten area columns.
                    ultraDataSource1.Band.Columns.Add("_A10");
                    // _UTENTE_PRIMARIO now sits at index 12 of the row instead of 7, because the
                    // five extra areas come before it.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    // _MENU moves to index 14 here and _TIMER to index 19. The menu bits take
                    // indices 20 to 34, _USER_CODE_ENABLE is 35 and _TIMERS is 36, for 37 columns.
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
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
                    // _TIMERS closes the 37-column layout of this model, and each row built below
                    // also carries 37 values.
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // Same byte counter limit applies: MAX_NUM_CODICI must stay at 255 or less.
                    for (byte count = 0; count < general.MAX_NUM_CODICI; count++)
                    {
                        // Same packing of eight codes per byte in User_Code_Enable.
                        user_code_en = myLib.general.IsBitSet(_ram.User_Code_Enable[count / 8], Convert.ToByte(count % 8));
                        // Same mapping of the two menu bits to the _MENU value: 0, 1 or 2.
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false) tipo_code = 0;
                        // These are the same mutually exclusive tests as in the five-area models.
                        // The mapping does not depend on how many areas the model has.
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true) tipo_code = 1;
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false) tipo_code = 2;
                        // Ten area values come after the description, so every later value moves
                        // five places compared with the five-area models.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(count + 1),
                            _ram.Descrizioni.codici[count].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[count].aree, 0), myLib.general.IsBitSet16(_ram.Codici[count].aree, 1), myLib.general.IsBitSet16(_ram.Codici[count].aree, 2), myLib.general.IsBitSet16(_ram.Codici[count].aree, 3), myLib.general.IsBitSet16(_ram.Codici[count].aree, 4), myLib.general.IsBitSet16(_ram.Codici[count].aree, 5), myLib.general.IsBitSet16(_ram.Codici[count].aree, 6), myLib.general.IsBitSet16(_ram.Codici[count].aree, 7), myLib.general.IsBitSet16(_ram.Codici[count].aree, 8), myLib.general.IsBitSet16(_ram.Codici[count].aree, 9),
                            _ram.Codici[count].tipo_cod_utente, 
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo_code,
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO), 
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA), 
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO), 
                            _ram.Codici[count].timer, myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 0), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 1), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 2), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 3), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 4), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 5), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 6), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 7), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 8), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 9), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 10), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 11), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 12), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 13), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 14),
                            user_code_en, myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 15)
                            );
                    }
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    // oBand is assigned again in each case, but only one case runs per call, so it
                    // always holds band 0 of the layout being built.
                    oBand = ultraGrid1.DisplayLayout.Bands[0];
                    // Each case gives its group variables its own names, such as grpiniknx60. In
                    // C# the locals of all switch sections share the scope of the switch block, so
                    // two cases cannot declare the same local name.
                    var grpiniknx60 = oBand.Groups.Add("ini", "");
                    grpiniknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpiniknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group lists all ten area columns, in the same order as the values.
                    var grpareeknx60 = oBand.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    // _A10 is the last column of the ten-area group. The groups now total 2 + 10 +
                    // 7 + 1 + 17 = 37, one for every data source column of this model.
                    grpareeknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    var grpoptknx60 = oBand.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0));
                    grpoptknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    grpoptknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    grpoptknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    grpoptknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    grpoptknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    grpoptknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpoptknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);
                    var grptimerknx60 = oBand.Groups.Add("timer", "");
                    grptimerknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    var grppermknx60 = oBand.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0));
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);
                    grppermknx60.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    // Imposto i MaxLength
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    // _A6 to _A10 need their own check box lines. A column left without one would
                    // not get the check box style the other area columns have.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = GetTipoUtenti();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.CheckBox;
                    // In this case the captions come after all the styles. The captions do not
                    // depend on the styles, so the order of these lines does not change the
                    // result.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The enable column stays visible only when AUTH_GALVARIO is set.
                    if (!general.AUTH_GALVARIO) ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    #endregion
                    // Ends the ten-area case with 37 columns built. The shared steps after the
                    // switch follow.
                    break;
                // Fifteen areas: bits 0 to 14 of aree feed _A1 to _A15. Bit 15 of aree is not
                // shown in any column.
                case (byte)VERS.Modello10100:
                    #region "SETTINGS_NEW_MODEL.INT_BUS_485_60 == 2"
                    // The largest layout starts with the same two leading columns as the others.
                    // The read-only flag on _NUMERO and its blue background apply here too.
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
                    // _A11 to _A15 exist only for this model.
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    // _A15 reads bit 14 of aree. For example, aree = 16385 sets bits 0 and 14,
                    // which checks only _A1 and _A15.
                    ultraDataSource1.Band.Columns.Add("_A15");
                    // With fifteen areas, _UTENTE_PRIMARIO is at index 17 of the row, ten places
                    // later than in the five-area models.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // _TIMER is at index 24 here. The menu bits follow at 25 to 39, then
                    // _USER_CODE_ENABLE at 40 and _TIMERS at 41, for 42 columns.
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
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
                    // _TIMERS closes the 42-column layout, and the loop below passes 42 values per
                    // row.
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // Same byte counter limit applies: MAX_NUM_CODICI must stay at 255 or less.
                    for (byte count = 0; count < general.MAX_NUM_CODICI; count++)
                    {
                        // Same packing of eight codes per byte in User_Code_Enable.
                        user_code_en = myLib.general.IsBitSet(_ram.User_Code_Enable[count / 8], Convert.ToByte(count % 8));
                        // Same mapping of the two menu bits to the _MENU value: 0, 1 or 2.
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false) tipo_code = 0;
                        // As in the other cases, this test gives 1 only when the text bit is set
                        // and the user bit is clear.
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == false && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == true) tipo_code = 1;
                        if (myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) == true && myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO) == false) tipo_code = 2;
                        // Fifteen area values come after the description. The option, timer and
                        // menu values follow them in column order.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(count + 1),
                            _ram.Descrizioni.codici[count].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[count].aree, 0), myLib.general.IsBitSet16(_ram.Codici[count].aree, 1), myLib.general.IsBitSet16(_ram.Codici[count].aree, 2), myLib.general.IsBitSet16(_ram.Codici[count].aree, 3), myLib.general.IsBitSet16(_ram.Codici[count].aree, 4), myLib.general.IsBitSet16(_ram.Codici[count].aree, 5), myLib.general.IsBitSet16(_ram.Codici[count].aree, 6), myLib.general.IsBitSet16(_ram.Codici[count].aree, 7), myLib.general.IsBitSet16(_ram.Codici[count].aree, 8), myLib.general.IsBitSet16(_ram.Codici[count].aree, 9), myLib.general.IsBitSet16(_ram.Codici[count].aree, 10), myLib.general.IsBitSet16(_ram.Codici[count].aree, 11), myLib.general.IsBitSet16(_ram.Codici[count].aree, 12), myLib.general.IsBitSet16(_ram.Codici[count].aree, 13), myLib.general.IsBitSet16(_ram.Codici[count].aree, 14),
                            _ram.Codici[count].tipo_cod_utente, 
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            tipo_code,
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO), 
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA), 
                            myLib.general.IsBitSet(_ram.Codici[count].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO), 
                            _ram.Codici[count].timer, myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 0), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 1), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 2), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 3), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 4), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 5), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 6), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 7), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 8), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 9), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 10), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 11), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 12), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 13), myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 14),
                            user_code_en, myLib.general.IsBitSet16(_ram.Codici[count].menu_abilitati, 15)                            
                            );
                    }
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
                    oBand = ultraGrid1.DisplayLayout.Bands[0];
                    var grpini60bus = oBand.Groups.Add("ini", "");
                    grpini60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    grpini60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group lists all fifteen area columns, in the same order as the
                    // values.
                    var grparee60bus = oBand.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101));
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                    // _A15 closes the area group, giving 2 + 15 + 7 + 1 + 17 = 42 grouped columns,
                    // one for every data source column.
                    grparee60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);
                    var grpopt60bus = oBand.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0));
                    grpopt60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    grpopt60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);
                    grpopt60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    grpopt60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    grpopt60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    grpopt60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    grpopt60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);
                    var grptimer60bus = oBand.Groups.Add("timer", "");
                    grptimer60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);
                    var grpperm60bus = oBand.Groups.Add("abilitazioni", StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0));
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);
                    grpperm60bus.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    // This case goes straight from grouping to styles. Its _DESCRIZIONE limit is
                    // set later through the "RIGHE" band key instead of here.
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
                    // _A15 is the last area check box. All fifteen area columns are styled,
                    // matching the fifteen booleans in each row.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = ColumnStyle.DropDownList;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = GetTipoUtenti();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = ColumnStyle.CheckBox;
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = ColumnStyle.CheckBox;
                    // All check box styles are in place at this point; the captions and the look
                    // of _NUMERO follow.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.CheckBox;


                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100);
                    // This reaches the band through its "RIGHE" key, which was set on the data
                    // source band at the start. Renaming that key would break this line.
                    ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The _TIMER caption is set after the description limit here. These lines
                    // touch different columns, so their order does not matter.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    // The enable column stays visible only when AUTH_GALVARIO is set.
                    if (!general.AUTH_GALVARIO) ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    #endregion
                    // Ends the fifteen-area case. A Modello value that matches none of the four
                    // cases goes straight from the switch to the steps below, and this method adds
                    // no columns for it.
                    break;
            }
            // Column widths are set after every case has finished building its columns and groups.
            RidimensionaColonneCodici60();
            // The header draw filter gets the model, so it can draw headers to match the columns
            // that this model's case created. A new filter is attached on each call.
            ultraGrid1.DrawFilter = new HeaderDrawCodici60(_datiglob, _ram, _Cliente.Modello);
        }
        #endregion
    }
}
