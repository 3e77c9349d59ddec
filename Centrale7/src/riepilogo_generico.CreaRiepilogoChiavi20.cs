/*
 * Builds the key summary grid for the panel model in _Cliente.Modello, using ultraDataSource1 as
 * the grid's data and ultraGrid1 as its view. The data source is cleared and its band is named
 * first. The matching switch branch then adds the columns and fills one row per key from the
 * packed fields in _ram, rebinding the grid after each row so that the row's description can be
 * coloured. Next it groups, captions and styles the bound columns. The shared steps that follow
 * look up columns each branch created, so the order is always columns, then rows, then layout,
 * then resizing and the header painter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using System.IO.Ports;
using Personal;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.ServiceModel;
using System.ServiceModel.Discovery;
using System.Drawing.Imaging;


namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Each call rebuilds the summary from the current contents of _ram and _datiglob. Only the
        /// values 0, 1, 2 and 3 of _Cliente.Modello have a branch, and the steps after the switch
        /// look up _NUMERO and _ABILITAZIONE by key. Those lookups therefore need one of the four
        /// branches to have run and created those columns. The four branches differ only in how
        /// many _A columns, row values and group entries they hold.
        /// </summary>
        private void CreaRiepilogoChiavi20()
        {
            // The four group references start as null and are assigned only inside a switch
            // branch. Every branch assigns all four before its break, so none of them is read
            // while still null.
            UltraGridGroup hgrp_desc = null;
            UltraGridGroup hgrp_aree = null;
            UltraGridGroup hgrp_opzi = null;
            UltraGridGroup hgrp_altro = null;
            // band is assigned only after the row loop. It then holds the band the grid exposes
            // once the data source has been bound, and the group calls below go through it.
            UltraGridBand band;

            // Both flags are overwritten at the top of every loop pass before they are read. Their
            // false starting values never reach a row or a colour.
            bool user_key_enable = false;
            bool user_key_acquisita = false;

            // Existing rows are removed before the columns and rows for the current model are
            // built.
            ultraDataSource1.Rows.Clear();

            // The band key is set before any column is added, and every branch adds its columns to
            // this same band. All later lookups go through ultraGrid1.DisplayLayout.Bands[0].
            ultraDataSource1.Band.Key = "RIGHE";
            

            // Models 3 and 0 show five area columns, model 1 shows ten, and model 2 shows fifteen.
            // Each branch repeats the same layout except for the number of _A columns, so a change
            // to a shared column has to be made in all four branches.
            switch (_Cliente.Modello)
            {
                // Model 3 and model 0 produce the same grid: the same fifteen columns in the same
                // order, the same row values and the same header groups. A change to one of these
                // two branches normally has to be copied to the other.
                case 3:
                    // _NUMERO is read-only because it is derived from the loop index (i + 1), not
                    // from panel data.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    // The _A columns are created in ascending order, and the row values below read
                    // area bits from 0x00 upward in the same order, so _A1 gets bit 0 and _A5 gets
                    // bit 4. For example, an aree value of 0x0005 checks _A1 and _A3 and leaves
                    // _A2, _A4 and _A5 clear.
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    // The five option columns take these bits of byte_opzioni: _RONDA bit 0,
                    // _SERVIZIO bit 1, _MACRO_CHIAVE bit 2, _NO_DIS bit 3 and _VIA_RADIO bit 7. No
                    // column reads bits 4 to 6. For example, byte_opzioni 0x81 checks _RONDA and
                    // _VIA_RADIO and clears the other three.
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    // _VIA_RADIO is read-only, and later it also gets a shaded background to mark
                    // it as not editable.
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;
                    // _TIMERS receives the raw _ram.Chiavi[i].timer value. The drop-down value
                    // list attached after binding decides what the user sees for that value.
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    // _USER_KEY_ENABLE is the last column and receives user_key_enable, which is
                    // this key's bit from the packed _ram.User_Key_Enable array.
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
                    // One row is added per key index from 0 up to general.MAX_NUM_CHIAVI - 1. The
                    // counter is a byte, so the loop relies on that limit staying below 256.
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Each key owns one bit in the packed flag arrays: key index i sits in
                        // byte i / 8 at bit i % 8. For example, i = 9 (shown as key 10) reads bit
                        // 1 of byte 1, and i = 0 reads bit 0 of byte 0.
                        user_key_enable = general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                        // The acquired flag is packed the same way as the enable flag. It drives
                        // only the red or black colour of the description, not a column.
                        user_key_acquisita = general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8));
                        // The values must follow the exact order in which the columns were added
                        // above, because Rows.Add fills them by position. The flow is number,
                        // enabled, description, five area bits, four option bits plus bit 7,
                        // timer, user-key flag. Adding a column without adding its value here
                        // shifts every later cell.
                        ultraDataSource1.Rows.Add(
                            (i + 1).ToString(),
                            _ram.Chiavi[i].abilitato,
                            _ram.Descrizioni.chiavi[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x00),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x01),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x02),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x03),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x04),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x00),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x01),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x02),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x03),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x07),
                            _ram.Chiavi[i].timer,
                            user_key_enable);
                        // The grid is rebound after every added row so that ultraGrid1.Rows[i]
                        // exists when its description colour is set just below; moving the bind
                        // after the loop would leave Rows[i] out of range on the first pass.
                        ultraGrid1.DataBind();
                        // The colour is set in both branches so that a row's description is always
                        // painted explicitly, whatever appearance it held before.
                        if (user_key_acquisita)
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        else
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                        
                    }

                    // Seven header lines leave room for the header text, which is drawn by the
                    // DrawFilter set at the end of the method.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    // band and ultraGrid1.DisplayLayout.Bands[0] refer to the same band here. The
                    // group calls use band, while the column lookups passed to each group spell
                    // out the full path.
                    band = ultraGrid1.DisplayLayout.Bands[0];

                    // Groups are added in display order: description, areas, options, then timer
                    // and the user-key flag. Every column must be placed in a group to appear
                    // under the grouped header.
                    hgrp_desc = band.Groups.Add("desc", "");
                    // The description group is created with an empty caption, so the number,
                    // enabled and description columns sit under a header with no group text.
                    // _ABILITAZIONE still joins this group, so it keeps a place in the layout if
                    // it is ever shown again.
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area group caption comes from the global string table. The lookup uses
                    // 101 as its third argument, where the other captions pass 0.
                    hgrp_aree = band.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    // The area columns join the group in the order they were created. On screen,
                    // the checkboxes therefore run left to right from _A1 (bit 0) to _A5 (bit 4).
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    hgrp_opzi = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    // The options group gets its caption from string 9045. Its members follow the
                    // same order as the option bits passed to Rows.Add: bits 0, 1, 2, 3 and then
                    // 7.
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);
                    // The last group also has an empty caption and holds the timer and user-key
                    // columns. When _USER_KEY_ENABLE is hidden further down, _TIMERS is left alone
                    // in this group.
                    hgrp_altro = band.Groups.Add("altro", "");
                    hgrp_altro.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    hgrp_altro.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);

                    // Every area column is drawn as a check box over the IsBitSet16 result stored
                    // in its cell. The option columns below get the same style.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = ColumnStyle.CheckBox;
                    // _VIA_RADIO gets the same check-box style as the other options. Its
                    // data-source column was created read-only, so the box displays bit 7 of
                    // byte_opzioni.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;
                    // The DropDownList style limits the timer cell to the entries of the value
                    // list set on the next line; it does not accept free text.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
                    // The timer cell shows its value through the list returned by GetTimer, so a
                    // stored timer value with no match in that list will not map to one of its
                    // entries.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = (IValueList)GetTimer();
                    // The enabled column is captioned from string 9328 and styled as a check box
                    // here. The shared code after the switch then hides it for every model, so
                    // this caption and style show only if that hiding is removed.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
                    // The description caption comes from string 9005 with 0 as the third argument
                    // of CercaStringa. The same argument is passed for the option and enabled
                    // captions.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    // Descriptions are limited to 16 characters in the grid editor.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    // The shaded background is set at column level through CellAppearance, so it
                    // covers every row of _VIA_RADIO. The description colour, by contrast, is set
                    // per cell inside the row loop.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
                    // The user-key column is built and filled for every model, but it is shown
                    // only when _datiglob.inetSettings.galvario1 is set.
                    if (!_datiglob.inetSettings.galvario1)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    // Each branch ends with its own break, because C# does not let a non-empty
                    // case section fall through into the next one.
                    break;
                // Model 0 creates exactly the same fifteen columns, in the same order, as model 3
                // above.
                case 0:
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
                    ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
                    ultraDataSource1.Band.Columns.Add("_A1");
                    ultraDataSource1.Band.Columns.Add("_A2");
                    ultraDataSource1.Band.Columns.Add("_A3");
                    ultraDataSource1.Band.Columns.Add("_A4");
                    ultraDataSource1.Band.Columns.Add("_A5");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
                    // The row and column layout here is the same as in model 3.
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        // Key i reads byte i / 8 of both packed arrays. For MAX_NUM_CHIAVI keys,
                        // each array must therefore hold at least MAX_NUM_CHIAVI / 8 bytes,
                        // rounded up. For example, 20 keys need 3 bytes, and the last key (i = 19)
                        // reads bit 3 of byte 2.
                        user_key_enable = general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                        user_key_acquisita = general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8));
                        // Fifteen values are passed, one for each column added above, starting
                        // with the one-based key number as text. For example, the first pass gives
                        // "1" and the last gives MAX_NUM_CHIAVI as text.
                        ultraDataSource1.Rows.Add(
                            (i + 1).ToString(),
                            _ram.Chiavi[i].abilitato,
                            _ram.Descrizioni.chiavi[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x00),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x01),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x02),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x03),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x04),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x00),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x01),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x02),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x03),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x07),
                            _ram.Chiavi[i].timer,
                            user_key_enable);
                        // DataBind runs once per key, so the grid is rebound MAX_NUM_CHIAVI times
                        // while the rows are filled.
                        ultraGrid1.DataBind();

                        // Grid row i lines up with key i because the data source was cleared at
                        // the top of the method and rows are only ever appended in key order.
                        if (user_key_acquisita)
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        else
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                    }

                    // Seven header lines again; nothing in this layout depends on which of the two
                    // five-area models is active.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    band = ultraGrid1.DisplayLayout.Bands[0];

                    // The groups, captions and styles from here to the break repeat those of model
                    // 3 line for line.
                    hgrp_desc = band.Groups.Add("desc", "");
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    hgrp_aree = band.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    hgrp_opzi = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);
                    hgrp_altro = band.Groups.Add("altro", "");
                    hgrp_altro.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    hgrp_altro.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);

                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
                    // GetTimer is called again in each branch. Each rebuild of the grid attaches
                    // the list returned by that call, not one kept from an earlier build.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = (IValueList)GetTimer();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
                    // As in model 3, the user-key column stays in the data source and in its group
                    // even when it is hidden, so every row still carries the user-key value.
                    if (!_datiglob.inetSettings.galvario1)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    break;
                // Model 1 reads area bits 0 through 9 into _A1 to _A10. Column _An always maps to
                // bit n - 1.
                case 1:
                    // Model 1 keeps the same leading and trailing columns as model 3 and adds _A6
                    // to _A10 between _A5 and _RONDA, giving twenty columns in all: three leading,
                    // ten area and seven trailing.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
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
                    // _A10 is the last area column for this model and receives bit 0x09 of the
                    // area word.
                    ultraDataSource1.Band.Columns.Add("_A10");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
                    // Each row supplies ten area values here, matching the ten _A columns added
                    // above.
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        user_key_enable = general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                        user_key_acquisita = general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8));
                        // Twenty values are supplied: three leading values, ten area bits from
                        // 0x00 to 0x09, five option bits and the two trailing values. For example,
                        // an aree value of 0x0201 checks only _A1 and _A10. _ram.Chiavi and
                        // _ram.Descrizioni.chiavi must hold at least MAX_NUM_CHIAVI entries for
                        // the loop to reach its last key.
                        ultraDataSource1.Rows.Add(
                            (i + 1).ToString(),
                            _ram.Chiavi[i].abilitato,
                            _ram.Descrizioni.chiavi[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x00),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x01),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x02),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x03),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x04),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x05),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x06),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x07),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x08),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x09),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x00),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x01),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x02),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x03),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x07),
                            _ram.Chiavi[i].timer,
                            user_key_enable);
                        // The rebind and the per-row description colour work exactly as in the
                        // five-area models. The wider area block does not change which cell is
                        // coloured.
                        ultraGrid1.DataBind();
                        if (user_key_acquisita)
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        else
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                    }

                    // The header height stays at seven lines; in the layout only the area group
                    // grows, to ten columns.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    band = ultraGrid1.DisplayLayout.Bands[0];

                    hgrp_desc = band.Groups.Add("desc", "");
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    // The area caption uses the same string 9001 with third argument 101 as in
                    // every branch, whatever the number of area columns.
                    hgrp_aree = band.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    // The area group ends at _A10, matching the ten area columns this branch
                    // created and the ten area bits read into each row.
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    hgrp_opzi = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);
                    hgrp_altro = band.Groups.Add("altro", "");
                    hgrp_altro.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    hgrp_altro.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);

                    // All ten area columns get the check-box style. Adding an area column means
                    // adding its data-source column, its row value, its group entry and its style
                    // line, all in this branch.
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
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
                    // The timer value list is attached after the timer column has been given the
                    // DropDownList style, in the same order as in the other branches.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = (IValueList)GetTimer();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
                    // The user-key column is hidden under the same galvario1 condition in every
                    // branch. The resize and the header painter after the switch run over
                    // whichever set of visible columns this leaves.
                    if (!_datiglob.inetSettings.galvario1)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    break;
                // Model 2 reads area bits 0x00 through 0x0e, which is fifteen areas. Bit 15 of the
                // 16-bit area word is never shown.
                case 2:
                    // Model 2 carries the area run on to _A15, giving twenty-five columns in all:
                    // three leading, fifteen area and seven trailing.
                    ultraDataSource1.Band.Columns.Add("_NUMERO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_ABILITAZIONE");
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
                    // _A15 is the last area column and receives bit 0x0e, the fifteenth bit of the
                    // area word.
                    ultraDataSource1.Band.Columns.Add("_A15");
                    ultraDataSource1.Band.Columns.Add("_RONDA");
                    ultraDataSource1.Band.Columns.Add("_SERVIZIO");
                    ultraDataSource1.Band.Columns.Add("_MACRO_CHIAVE");
                    ultraDataSource1.Band.Columns.Add("_NO_DIS");
                    ultraDataSource1.Band.Columns.Add("_VIA_RADIO").ReadOnly = DefaultableBoolean.True;
                    ultraDataSource1.Band.Columns.Add("_TIMERS");
                    ultraDataSource1.Band.Columns.Add("_USER_KEY_ENABLE");
                    // Each row supplies fifteen area values here, matching the fifteen _A columns
                    // added above.
                    for (byte i = 0; i < general.MAX_NUM_CHIAVI; i++)
                    {
                        user_key_enable = general.IsBitSet(_ram.User_Key_Enable[i / 8], Convert.ToByte(i % 8));
                        user_key_acquisita = general.IsBitSet(_ram.User_Key_Acquisite[i / 8], Convert.ToByte(i % 8));
                        // Twenty-five values are supplied, one per column. For example, an aree
                        // value of 0x4001 sets bit 0 and bit 14, so _A1 and _A15 are checked and
                        // _A2 to _A14 are clear.
                        ultraDataSource1.Rows.Add(
                            (i + 1).ToString(),
                            _ram.Chiavi[i].abilitato,
                            _ram.Descrizioni.chiavi[i].descrizione,
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x00),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x01),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x02),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x03),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x04),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x05),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x06),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x07),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x08),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x09),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x0a),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x0b),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x0c),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x0d),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].aree, 0x0e),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x00),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x01),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x02),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x03),
                            myLib.general.IsBitSet16(_ram.Chiavi[i].opzioni.byte_opzioni, 0x07),
                            _ram.Chiavi[i].timer,
                            user_key_enable);
                        // Rebinding per row keeps ultraGrid1.Rows[i] in step with the data source
                        // even with the wider twenty-five-column rows.
                        ultraGrid1.DataBind();
                        if (user_key_acquisita)
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Red;
                        else
                            ultraGrid1.Rows[i].Cells["_DESCRIZIONE"].Appearance.ForeColor = Color.Black;
                    }

                    // The header height is the same seven lines used for five and ten areas. Only
                    // the area group changes size.
                    ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 7;
                    band = ultraGrid1.DisplayLayout.Bands[0];

                    hgrp_desc = band.Groups.Add("desc", "");
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"]);
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"]);
                    hgrp_desc.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"]);
                    hgrp_aree = band.Groups.Add("aree", StringheFunct.CercaStringa(9001, _datiglob.StringheGlobali, 101, true));
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A1"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A2"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A3"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A4"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A5"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A6"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A7"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A8"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A9"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A10"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A11"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A12"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A13"]);
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A14"]);
                    // The area group ends with _A15, so all fifteen area columns appear under the
                    // 9001 caption.
                    hgrp_aree.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"]);
                    hgrp_opzi = band.Groups.Add("opzioni", StringheFunct.CercaStringa(9045, _datiglob.StringheGlobali, 0, true));
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"]);
                    hgrp_opzi.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"]);
                    hgrp_altro = band.Groups.Add("altro", "");
                    hgrp_altro.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"]);
                    hgrp_altro.Columns.Add(ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"]);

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
                    // The check-box style runs through _A15. Each of the fifteen area columns
                    // needs its own style line.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_A15"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_RONDA"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_SERVIZIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_MACRO_CHIAVE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_NO_DIS"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].Style = ColumnStyle.DropDownList;
                    // The timer list is attached here as in the other branches. This branch has
                    // more columns, but the timer column keeps the same DropDownList behaviour.
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_TIMERS"].ValueList = (IValueList)GetTimer();
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Header.Caption = StringheFunct.CercaStringa(9328, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Style = ColumnStyle.CheckBox;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_VIA_RADIO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Style = ColumnStyle.CheckBox;
                    if (!_datiglob.inetSettings.galvario1)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["_USER_KEY_ENABLE"].Hidden = true;
                    // After this break every model has the _NUMERO and _ABILITAZIONE columns that
                    // the shared code after the switch relies on.
                    break;
            }

            // These settings run after the switch and apply to every model. They depend on the
            // _NUMERO and _ABILITAZIONE columns that each branch created.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            // The _NUMERO caption comes from string 9189 and is set once here for all models. The
            // other column captions are set separately inside each branch.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9189, _datiglob.StringheGlobali, 0, true);
            // The enabled column is filled, captioned and styled in each branch, but it is hidden
            // here for all models.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ABILITAZIONE"].Hidden = true;
            // Column widths are resized after grouping and styling, so the resize works on the
            // final set of columns.
            RidimensionaColonneChiavi20();
            // The header painter is given the panel model, so it has the information it needs to
            // lay out a header that matches the number of area columns created above.
            ultraGrid1.DrawFilter = new HeaderDrawChiavi20(_datiglob, _ram, _Cliente.Modello);

        }
    }
}
