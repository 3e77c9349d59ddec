/*
 * Builds the codes summary grid of this form from the code records in _ram: one row per code, with
 * a column layout picked by _Cliente.Modello. Each model branch first declares the data-source
 * columns, then adds one row per code, giving its values by position in that same order. It then
 * groups the grid columns under headers, assigns editors, captions and visibility. Models 0 and 3
 * get five area columns, model 1 ten and model 2 fifteen; any other model gets no columns or rows.
 * Column sizing and a header draw filter are applied after the switch whichever branch ran.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using System.Media;
using TALMENEX;
using System.Resources;
using System.Net.Mail;
using System.Net.Sockets;
namespace Centrale7
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads _Cliente.Modello, _ram, _datiglob and the general constants, and writes only
        /// ultraDataSource1 and ultraGrid1. Row values are matched to columns purely by position.
        /// So a column added to, removed from or moved in one branch has to be changed in three
        /// places together: its Columns.Add block, its Rows.Add argument list, and its grouping and
        /// styling lines.
        /// </summary>
        private void CreaRiepilogoCodici51()
        {
            // The five group references are declared once, outside the switch, and each model
            // branch assigns them in the same order: ini, aree, opzioni, timer, abilitazioni.
            UltraGridGroup ultraGridGroup;
            UltraGridGroup ultraGridGroup2;
            UltraGridGroup ultraGridGroup3;
            UltraGridGroup ultraGridGroup4;
            UltraGridGroup ultraGridGroup5;

            // Only the rows are cleared here. The column and group collections are added to
            // further down without any removal first.
            ultraDataSource1.Rows.Clear();
            // The model 2 branch reaches the grid band by this key, through Bands["RIGHE"],
            // instead of by index 0.
            ultraDataSource1.Band.Key = "RIGHE";
            // The model number sets the area column count: 5 for models 3 and 0, 10 for model 1,
            // 15 for model 2. Any other value goes to default and adds nothing, but the resize
            // call and the draw filter after the switch still run.
            switch (_Cliente.Modello)
            {
                // Model 3 layout, 31 columns: index 0 number, 1 description, 2–6 areas, 7–13
                // options, 14 timer, 15–29 menu flags, 30 enable flag.
                case 3:
                    // _NUMERO is read-only because its value is computed from the loop index (nCod
                    // + 1), not taken from a field that edits could be written back to.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    // _DESCRIZIONE takes _ram.Descrizioni.codici[nCod].descrizione, a table
                    // separate from _ram.Codici but indexed by the same code number.
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A5 take area bits 0 to 4 of the code's aree field, so _A(k+1) shows
                    // bit k.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _UTENTE_PRIMARIO holds the stored tipo_cod_utente value as it is, not a
                    // flag.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    // _FILTRO_SU_AREE is filled from the option bit CODICI_OPZ_FILTRO_CON_AREE.
                    // The column name and the constant name differ, so search by either when
                    // tracing it.
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    // _MENU is the one option column filled from two bits at once. It holds 0, 1
                    // or 2, computed in the loop below.
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    // _AIUTO_VOCALE is filled from CODICI_OPZ_VOICE_ON, not from a constant of
                    // matching name.
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    // _RONDA and _FISSO, like _REMOTO before them, come from single bits of
                    // opzioni.byte_opzioni.
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // _TIMER takes the raw timer value of the code. It gets its own group and a
                    // drop-down editor further down.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // The ten _MENU_* columns from here take bits 0 to 9 of menu_abilitati in this
                    // order. Bit 0 lands in _MENU_GEST_ALLARMI and bit 9 in _MENU_NUM_TELEFONO.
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

                    // The next five columns continue the menu_abilitati mapping with bits 10 to
                    // 14. _RICH_TELEASS is bit 10 and _CODICI is bit 14.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    // _USER_CODE_ENABLE is the last column and the only one not read from
                    // _ram.Codici. It comes from the packed _ram.User_Code_Enable array.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");
                    // pos is declared in this section, but a switch block is a single scope in C#,
                    // so the model 1 branch uses the same variable. That branch assigns it before
                    // reading it, which keeps it definitely assigned there.
                    byte pos = 0;

                    // nCod is a byte, so the loop can end only while general.MAX_NUM_CODICI is at
                    // most 255. The one counter indexes _ram.Codici, _ram.Descrizioni.codici and,
                    // through division, User_Code_Enable.
                    for (byte nCod = 0; nCod < general.MAX_NUM_CODICI; nCod++)
                    {
                        // User_Code_Enable packs eight codes per byte: byte nCod / 8, bit nCod %
                        // 8. For nCod = 12 (shown as code 13) that is byte 1, bit 4. For nCod = 7
                        // it is byte 0, bit 7.
                        bool bEnable = myLib.general.IsBitSet(_ram.User_Code_Enable[nCod / 8], Convert.ToByte(nCod % 8));
                        // The three tests turn two option bits into the _MENU value. Neither bit
                        // set gives 0, only CODICI_OPZ_MENU_TESTO gives 1, and only
                        // CODICI_OPZ_MENU_UTENTE gives 2.
                        if (!myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            pos = 0;
                        // Only MENU_TESTO set, MENU_UTENTE clear: value 1.
                        if (!myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            pos = 1;
                        // Only MENU_UTENTE set, MENU_TESTO clear: value 2. If both bits are set,
                        // none of the three assignments runs, so pos keeps the value from the
                        // previous code, or 0 for the first code.
                        if (myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            pos = 2;

                        // These 31 values must follow the Columns.Add order exactly. Codes are
                        // shown numbered 1 to MAX_NUM_CODICI because of the + 1. Area bits 0–4 go
                        // to _A1–_A5. tipo_cod_utente, pos and timer are passed as they are and
                        // shown through drop-down lists. The rest are booleans for check-box
                        // cells. The final bEnable fills _USER_CODE_ENABLE.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(nCod + 1),
                            _ram.Descrizioni.codici[nCod].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 4),
                            _ram.Codici[nCod].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            pos,
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[nCod].timer,
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 14),
                            bEnable);


                    }
                    //GROUP INI //
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;


                    // Groups are created in the order ini, aree, opzioni, timer, abilitazioni.
                    // This first one, keyed "ini" with an empty caption, holds the identifying
                    // columns.
                    ultraGridGroup = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    // The grid columns are looked up by the same keys used on
                    // ultraDataSource1.Band. These lookups succeed only if band 0 of the grid
                    // carries those data-source columns.
                    ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    // The number and description stay side by side under one group header, ahead
                    // of all the setting columns.
                    ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);


                    // Group captions, like the column captions further down, come from
                    // CercaStringa on the shared _datiglob.StringheGlobali table. The same
                    // identifier and second argument are used in every model branch.
                    ultraGridGroup2 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    // The five area columns join the aree group in ascending order, matching area
                    // bits 0 to 4.
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);


                    // The opzioni group spans the seven per-code option columns, from the user
                    // type drop-down to the _FISSO flag, in data-source order.
                    ultraGridGroup3 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    // The user type column is placed first in the options group, though its
                    // caption is set separately further down.
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);

                    // _MENU sits among the check-box options but uses a drop-down editor, set
                    // below, because its value is 0, 1 or 2 rather than a flag.
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);


                    // _TIMER gets a group of its own with an empty caption. The column's own
                    // caption, set below, carries its label instead.
                    ultraGridGroup4 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("timer", "");
                    ultraGridGroup4.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // The abilitazioni group gathers sixteen columns: the fifteen menu_abilitati
                    // flags and then _USER_CODE_ENABLE.
                    ultraGridGroup5 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);

                    // Menu bits 10 to 14 join the same group after the first ten, so all fifteen
                    // menu flags sit under one header.
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    // _CODICI is menu bit 14, the highest menu bit read by any branch.
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    // The enable column stays in the group even when it is hidden below, so its
                    // position among the group's columns does not depend on general.AUTH_GALVARIO.
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

                    // Limits description entry in the grid to 16 characters.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // Area values are booleans, so each area column is shown as a check box. Every
                    // area column added above has a matching style line, and a new one would need
                    // its own.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The user type column stores the raw tipo_cod_utente. With DropDownList
                    // style, the cell is edited by choosing from the list assigned next rather
                    // than by typing.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // The object returned by GetTipoUtenti is cast to IValueList and attached as
                    // the column's list. The stored value is matched against its entries.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = (Infragistics.Win.IValueList)GetTipoUtenti();
                    // The remaining option flags from the options byte are all check boxes.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The timer column works like the user type column: a drop-down list over the
                    // stored timer value.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    // GetTimer supplies the timer list. Each of the three drop-down columns gets
                    // the object returned by its own call.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (Infragistics.Win.IValueList)GetTimer();
                    // _MENU carries the 0, 1 or 2 worked out from the two option bits, so the
                    // GetMenu entries are matched against those numbers.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (Infragistics.Win.IValueList)GetMenu();
                    // From here, every menu_abilitati column is made a check box, in the same
                    // order as they were added.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // Menu bits 10 to 14 are styled as check boxes like bits 0 to 9.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // _CODICI, bit 14, is the last menu flag to be styled.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The enable column is styled even when it ends up hidden below, so showing it
                    // only requires clearing Hidden.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // The 16-character description limit is assigned again here, with the same
                    // value as above.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // Only four columns get captions in this branch: number, description, user
                    // type and timer. Every other column keeps the grid's default header.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    // The user type caption lookup passes 100 as the second argument, where the
                    // other captions pass 0 or 107.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                    // The timer caption uses the same string identifier as the aree group caption,
                    // but a different second argument (107 rather than 101).
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    // The tint marks the read-only number column. It is the only per-column
                    // appearance change in the method.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;

                    // The column is hidden rather than left out. Rows keep all 31 values, so the
                    // positional mapping stays the same whether or not general.AUTH_GALVARIO is
                    // set.
                    if (!general.AUTH_GALVARIO)
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    // Ends the model 3 branch. Control goes on to the resize call after the
                    // switch.
                    break;
                // Model 0 builds the same 31-column layout as model 3. Its menu value is kept in a
                // local called posizione.
                case 0:
                    // Columns are added in the same order as for model 3, so the index map 0–30
                    // given there applies here unchanged.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // As in model 3, _UTENTE_PRIMARIO is index 7, right after the five area
                    // columns.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // _TIMER is index 14 in this layout.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // Indices 15 to 29 are the menu_abilitati flags, bits 0 to 14 in order.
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

                    // _RICH_TELEASS starts the second run of menu flags at bit 10.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    // _USER_CODE_ENABLE is index 30, the last value passed to Rows.Add below.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");

                    // posizione starts at 0 and is not reset inside the loop. That only matters
                    // when both menu bits are set, where it carries over from the previous code.
                    byte posizione = 0;
                    // Same byte counter and MAX_NUM_CODICI bound as the model 3 loop.
                    for (byte nCod = 0; nCod < general.MAX_NUM_CODICI; nCod++)
                    {
                        // Same packed lookup: byte nCod / 8, bit nCod % 8. For nCod = 15 that is
                        // byte 1, bit 7.
                        bool bEnable = myLib.general.IsBitSet(_ram.User_Code_Enable[nCod / 8], Convert.ToByte(nCod % 8));
                        // Neither menu bit set gives 0.
                        if (!myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            posizione = 0;
                        // Only MENU_TESTO set gives 1.
                        if (!myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            posizione = 1;
                        // Only MENU_UTENTE set gives 2. With both bits set, posizione is left as
                        // it was.
                        if (myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            posizione = 2;

                        // The argument list matches model 3 item for item: 2 identity values, 5
                        // area flags, 7 option values, the timer, 15 menu flags and the enable
                        // bit, 31 in all.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(nCod + 1),
                            _ram.Descrizioni.codici[nCod].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 4),
                            _ram.Codici[nCod].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            posizione,
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[nCod].timer,
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 14),
                            bEnable);


                    }
                    //GROUP INI //
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;


                    // Grid setup for model 0 mirrors model 3 group by group. The same five groups
                    // get the same member columns.
                    ultraGridGroup = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    // The number and description again form the first, uncaptioned group.
                    ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);


                    // The area group holds _A1 to _A5 only, matching the five area bits passed for
                    // this model.
                    ultraGridGroup2 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);


                    // The options group again spans user type to _FISSO.
                    ultraGridGroup3 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    // These lookups by key would fail if the matching Columns.Add lines above were
                    // removed, so the two lists have to stay in step.
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);

                    // _MENU joins the option group between the area filter and the voice flag, as
                    // in data-source order.
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);


                    // The timer is again alone in its own uncaptioned group.
                    ultraGridGroup4 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("timer", "");
                    ultraGridGroup4.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // abilitazioni takes the fifteen menu flags and the enable column, sixteen in
                    // all.
                    ultraGridGroup5 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);


                    // The menu bits 10–14 columns follow the first ten inside the same group.
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    // _USER_CODE_ENABLE again closes the group, so it keeps its place there
                    // whether or not it is shown.
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

                    // Limits description entry to 16 characters.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // The five area columns become check boxes.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // User type and timer use drop-down lists from GetTipoUtenti and GetTimer.
                    // Each column gets the object returned by its own call.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = (Infragistics.Win.IValueList)GetTipoUtenti();
                    // The option flags from byte_opzioni are shown as check boxes.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The timer drop-down shows the stored timer value through its list.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (Infragistics.Win.IValueList)GetTimer();
                    // _MENU shows posizione, 0, 1 or 2, through the GetMenu list.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (Infragistics.Win.IValueList)GetMenu();
                    // All fifteen menu_abilitati flags become check boxes, starting at bit 0.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Bits 10 to 14 follow without a gap in this branch's styling list.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The enable column is styled here even though it may be hidden below.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // The same 16-character limit is assigned a second time.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The same four caption lookups as in model 3, with the same identifiers and
                    // arguments.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    // The read-only number column gets the same tint as in model 3.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // Hiding affects display only. Each row still holds the bit from
                    // User_Code_Enable as its last value.
                    if (!general.AUTH_GALVARIO)
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    // Ends the model 0 branch.
                    break;
                // Model 1 widens the area section to ten columns, _A1 to _A10, for 36 columns per
                // row. Every later column shifts by five: _UTENTE_PRIMARIO is index 12, _TIMER 19,
                // _USER_CODE_ENABLE 35.
                case 1:
                    // _NUMERO is read-only and first, as in the narrower layouts.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A10 take area bits 0 to 9.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // _A6 to _A10 exist only for models 1 and 2. A lookup of these keys while
                    // model 0 or 3 is loaded has no column to find.
                    ultraDataSource1.Band.Columns.Add("_A6");
                    ultraDataSource1.Band.Columns.Add("_A7");
                    ultraDataSource1.Band.Columns.Add("_A8");
                    ultraDataSource1.Band.Columns.Add("_A9");
                    ultraDataSource1.Band.Columns.Add("_A10");

                    // The option columns keep the same relative order as in models 0 and 3. Only
                    // their absolute indices differ.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // _TIMER is index 19 in this layout.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // Menu flags run from index 20 (bit 0) to index 34 (bit 14).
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
                    // _RICH_TELEASS is bit 10 of menu_abilitati, index 30 here.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    // _USER_CODE_ENABLE is index 35, the last of the 36 values.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");

                    // This pos is the variable declared in the model 3 section, since a switch
                    // block is a single scope in C#. That declaration's initializer does not run
                    // on this path, so this assignment is what makes pos usable here.
                    pos = 0;
                    // Byte counter again, so MAX_NUM_CODICI must not exceed 255 for the loop to
                    // end.
                    for (byte nCod = 0; nCod < general.MAX_NUM_CODICI; nCod++)
                    {
                        // Enable bit for this code from the packed array. nCod = 9 reads byte 1,
                        // bit 1.
                        bool bEnable = myLib.general.IsBitSet(_ram.User_Code_Enable[nCod / 8], Convert.ToByte(nCod % 8));
                        // Neither menu bit set gives 0.
                        if (!myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            pos = 0;
                        // Only MENU_TESTO set gives 1.
                        if (!myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            pos = 1;
                        // Only MENU_UTENTE set gives 2. Both set leaves pos at the previous code's
                        // value.
                        if (myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            pos = 2;

                        // 36 values: number, description, area bits 0 to 9 for _A1 to _A10, then
                        // the same 7 options, the timer, 15 menu flags and the enable bit. Area
                        // bit k lands in _A(k+1); for example, bit 9 goes to _A10.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(nCod + 1),
                            _ram.Descrizioni.codici[nCod].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 4),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 5),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 6),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 7),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 8),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 9),
                            _ram.Codici[nCod].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            pos,
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[nCod].timer,
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 14),
                            bEnable);
                    }



                    // Headers may span up to ten text lines, the same setting as in the other
                    // branches.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;


                    // The first group again holds only the number and description.
                    ultraGridGroup = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);


                    // The aree group now takes ten columns, with the same caption lookup used for
                    // five.
                    ultraGridGroup2 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);


                    // The options group, unchanged apart from the columns' absolute positions.
                    ultraGridGroup3 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);

                    // _MENU again sits third in the options group.
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);


                    // The timer keeps its own one-column group.
                    ultraGridGroup4 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("timer", "");
                    ultraGridGroup4.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // abilitazioni gets the same sixteen columns as in the narrower layouts.
                    ultraGridGroup5 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);
                    // Menu bits 10 to 14 follow the first ten in the group.
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    // The enable column closes the group, as in the other branches.
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

                    // The description limit is set once before the styles in this branch and again
                    // after the captions.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;

                    // All ten area columns become check boxes. The style lines must cover every _A
                    // column that was added.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // User type drop-down over tipo_cod_utente, with the list from GetTipoUtenti.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = (Infragistics.Win.IValueList)GetTipoUtenti();
                    // The option flags are check boxes.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Timer drop-down from GetTimer.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (Infragistics.Win.IValueList)GetTimer();
                    // _MENU drop-down from GetMenu, over the computed 0/1/2 value.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (Infragistics.Win.IValueList)GetMenu();
                    // Menu bits 0 to 9 become check boxes.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Menu bits 10 to 14 become check boxes.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The enable column is styled before the visibility decision below.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // Captions come after the styles here. Each line sets a different property, so
                    // the order of these assignments does not change the result.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    // The number column tint matches the other models.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // The repeated 16-character limit on descriptions.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    if (!general.AUTH_GALVARIO)
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    break;
                // Model 2 has fifteen area columns, _A1 to _A15, for 41 columns per row.
                // Everything after them shifts by ten relative to models 0 and 3.
                case 2:
                    // _NUMERO is read-only and first, as in every layout.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // _A1 to _A15 take area bits 0 to 14 of aree.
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
                    // _A11 to _A15 exist only for model 2.
                    ultraDataSource1.Band.Columns.Add("_A11");
                    ultraDataSource1.Band.Columns.Add("_A12");
                    ultraDataSource1.Band.Columns.Add("_A13");
                    ultraDataSource1.Band.Columns.Add("_A14");
                    ultraDataSource1.Band.Columns.Add("_A15");
                    // _UTENTE_PRIMARIO is index 17 here, against 12 for model 1 and 7 for models 0
                    // and 3.
                    ultraDataSource1.Band.Columns.Add("_UTENTE_PRIMARIO");
                    ultraDataSource1.Band.Columns.Add("_FILTRO_SU_AREE");
                    ultraDataSource1.Band.Columns.Add("_MENU");
                    ultraDataSource1.Band.Columns.Add("_AIUTO_VOCALE");
                    ultraDataSource1.Band.Columns.Add("_REMOTO");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_FISSO");
                    // _TIMER is index 24 in this layout.
                    ultraDataSource1.Band.Columns.Add("_TIMER");
                    // Menu flags take indices 25 (bit 0) to 39 (bit 14).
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

                    // _RICH_TELEASS is bit 10, index 35 here.
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS");
                    ultraDataSource1.Band.Columns.Add("_RICH_STRAORD");
                    ultraDataSource1.Band.Columns.Add("_MENU_TERMOSTATO");
                    ultraDataSource1.Band.Columns.Add("_RICH_TELEASS_NEXUS");
                    ultraDataSource1.Band.Columns.Add("_CODICI");
                    // _USER_CODE_ENABLE is index 40, the last of the 41 values.
                    ultraDataSource1.Band.Columns.Add("_USER_CODE_ENABLE");

                    // position is this branch's own menu value, starting at 0 and carried between
                    // iterations.
                    byte position = 0;
                    // Unlike the other branches, the counter here is a ushort. nCod / 8 and nCod %
                    // 8 still give the byte and bit, and Convert.ToByte accepts the remainder
                    // because it is always 0 to 7.
                    for (ushort nCod = 0; nCod < general.MAX_NUM_CODICI; nCod++)
                    {
                        // Packed enable lookup. nCod = 20 reads byte 2, bit 4.
                        bool bEnable = myLib.general.IsBitSet(_ram.User_Code_Enable[nCod / 8], Convert.ToByte(nCod % 8));
                        // Neither menu bit set gives 0.
                        if (!myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            position = 0;
                        // Only MENU_TESTO set gives 1.
                        if (!myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            position = 1;
                        // Only MENU_UTENTE set gives 2. With both set, position keeps the previous
                        // code's value.
                        if (myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_UTENTE) && !myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_MENU_TESTO))
                            position = 2;

                        // 41 values: number, description, area bits 0 to 14 for _A1 to _A15, then
                        // the 7 options, the timer, the 15 menu flags and the enable bit. Both the
                        // area list and the menu list stop at bit 14.
                        ultraDataSource1.Rows.Add(
                            Convert.ToString(nCod + 1),
                            _ram.Descrizioni.codici[nCod].descrizione,
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 0),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 1),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 2),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 3),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 4),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 5),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 6),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 7),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 8),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 9),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 10),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 11),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 12),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 13),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].aree, 14),
                            _ram.Codici[nCod].tipo_cod_utente,
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_FILTRO_CON_AREE),
                            position,
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_VOICE_ON),
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_REMOTO),
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_RONDA),
                            myLib.general.IsBitSet(_ram.Codici[nCod].opzioni.byte_opzioni, general.CODICI_OPZ_FISSO),
                            _ram.Codici[nCod].timer,
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 0),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 1),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 2),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 3),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 4),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 5),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 6),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 7),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 8),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 9),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 10),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 11),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 12),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 13),
                            myLib.general.IsBitSet16(_ram.Codici[nCod].menu_abilitati, 14),
                            bEnable);
                    }



                    // Up to ten header lines, as in the other models.
                    this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;


                    // The number and description group, unchanged.
                    ultraGridGroup = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("ini", "");
                    ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    ultraGridGroup.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);


                    // The aree group for fifteen columns, with the same caption lookup.
                    ultraGridGroup2 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("aree", myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                    ultraGridGroup2.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);


                    // The options group is the same as in the other models.
                    ultraGridGroup3 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("opzioni", myLib.StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"]);

                    // _MENU again third in the options group.
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    ultraGridGroup3.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"]);

                    // The timer in its own group, as in every model.
                    ultraGridGroup4 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("timer", "");
                    ultraGridGroup4.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"]);

                    // abilitazioni with the sixteen flag columns.
                    ultraGridGroup5 = this.ultraGrid1.DisplayLayout.Bands[0].Groups.Add("abilitazioni", myLib.StringheFunct.CercaStringa(9057, _datiglob.StringheGlobali, 0, true));
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"]);

                    // Menu bits 10 to 14 continue the group.
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"]);
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"]);
                    // The enable column is last in the group.
                    ultraGridGroup5.Columns.Add(this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"]);

                    // Fifteen area check boxes, one per area column added above.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // _A11 to _A15 styled, matching the extra columns only this model has.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // User type drop-down from GetTipoUtenti.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].ValueList = (Infragistics.Win.IValueList)GetTipoUtenti();
                    // The option flags as check boxes.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FILTRO_SU_AREE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_AIUTO_VOCALE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_REMOTO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_FISSO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Timer drop-down from GetTimer.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].ValueList = (Infragistics.Win.IValueList)GetTimer();
                    // _MENU drop-down from GetMenu, over position.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU"].ValueList = (Infragistics.Win.IValueList)GetMenu();
                    // Menu bits 0 to 9 as check boxes.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_GEST_ALLARMI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_INSERIMENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_FUNZ_VOCALI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_ATTIVAZIONI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_VISUALIZZAZ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CONTR_USCITE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_DATA_ORA"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_IMP_TAST"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_CAMBIO_PIN"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_NUM_TELEFONO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // Menu bits 10 to 14 as check boxes.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_STRAORD"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_MENU_TERMOSTATO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_RICH_TELEASS_NEXUS"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
                    // The enable column styled before its visibility is decided.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;

                    // The same caption lookups as in the other branches.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    // The user type caption with second argument 100, as in every branch.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_UTENTE_PRIMARIO"].Header.Caption = myLib.StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 100, true);

                    // Reaches the band by the key "RIGHE" rather than by index 0. This works only
                    // while the grid band carries the key assigned to ultraDataSource1.Band at the
                    // start of the method.
                    ultraGrid1.DisplayLayout.Bands["RIGHE"].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The timer caption, with the same lookup as in the other models.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMER"].Header.Caption = myLib.StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 107, true);
                    // The tint for the read-only number column.
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = Color.LightSteelBlue;
                    // Visibility of the enable column depends only on general.AUTH_GALVARIO, not
                    // on the model.
                    if (!general.AUTH_GALVARIO)
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_CODE_ENABLE"].Hidden = true;
                    // Ends the model 2 branch.
                    break;
                default:
                    // Unlisted models leave the band with no columns and no rows, and the method
                    // reports nothing for this case.
                    break;

            }
            // Called after the switch, so it sees the finished columns of whichever branch ran; it
            // also runs after default, when nothing was added. The draw filter set next is built
            // from _datiglob, _ram and the same model number that chose the branch, and is
            // assigned through an UltraGridBase cast to reach DrawFilter.
            RidimensionaColonneCodici51();
            ((Infragistics.Win.UltraWinGrid.UltraGridBase)this.ultraGrid1).DrawFilter = new HeaderDrawCodici51(_datiglob, _ram, _Cliente.Modello);
        }
    }
}
