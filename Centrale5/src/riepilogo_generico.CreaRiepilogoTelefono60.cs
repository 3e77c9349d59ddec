/*
 * Fills a phone-number grid and the surrounding option controls from the in-memory configuration
 * in `_ram`, with every caption looked up through `StringheFunct.CercaStringa` from
 * `_datiglob.StringheGlobali`. `CreaRiepilogoTelefono60` runs in a fixed order: it defines the
 * data-source columns, adds one row per phone slot, binds the grid, adjusts per-row editability,
 * configures column styles and limits, then loads the numeric boxes and checkboxes. Near the end
 * it calls `RidimensionaColonneTelefono50`, which blanks most header captions, and finally
 * installs `HeaderDrawTelefono50` as the grid's draw filter. `GetTipo` supplies the dropdown list
 * for the `_TIPO` column; `GetIndiceSMS` and `GetQualita` build other value lists the same way.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;

using myLib;


namespace Centrale5
{
	public partial class riepilogo_generico : Form
	{
       /// <summary>
       /// Reads only from `_ram` and `_datiglob` and writes only to controls. Nothing is written
       /// back to the configuration here.
       /// </summary>
       private void CreaRiepilogoTelefono60()
        {
            // Remove All Rows 
            ultraDataSource1.Rows.Clear();

            panel4.Visible = false;

            // Create Columns
            ultraDataSource1.Band.Key = "RIGHE";

            // Columns are matched to `Rows.Add` arguments by position, so the order of these `Add`
            // calls must stay in step with the argument order of both `Rows.Add` calls below.
            // `_DESCRIZIONE`, `_NUMERO` and `_TIPO` are indices 0–2, which the resize methods rely
            // on when they clear captions from index 3 onward.
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_NUMERO");
            ultraDataSource1.Band.Columns.Add("_TIPO");
            ultraDataSource1.Band.Columns.Add("_ASCO_AMB", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_BACKUP", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_TEMPOVIVAVOCE");
            ultraDataSource1.Band.Columns.Add("_VIVAVOCE", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_CODICE_CLIENTE");
            ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            // `_IP` and `_PORTA` are read-only because their values are derived from the stored
            // number by `getip` and `getporta`, not entered directly.
            ultraDataSource1.Band.Columns.Add("_IP").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_PORTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // One row per phone slot, so the grid ends up with exactly `MAX_NUM_TELEFONO` rows.
            // The later loops index `ultraGrid1.Rows[i]` over the same range and depend on this.
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                if (_ram.NumeriTel[i].data.tipo == 11) // se č telefono tipo ip passo sul campo ip e su porta per visualizzare l'informazione
                {
                    // For type-11 slots, `_NUMERO` is left empty and the stored number is instead
                    // split into the `_IP` and `_PORTA` columns. Both `_BACKUP` and `_VIVAVOCE`
                    // receive `opzioni.listening`.
                    ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[i].descrizione,
                                              "",
                                              _ram.NumeriTel[i].data.tipo,
                                              _ram.NumeriTel[i].data.opzioni.ascolto,
                                              _ram.NumeriTel[i].data.opzioni.listening,
                                              _ram.NumeriTel[i].data.listen_time,
                                              _ram.NumeriTel[i].data.opzioni.listening,
                                              getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                                              StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                              getip(i, _ram.NumeriTel[i].numero),
                                              getporta(_ram.NumeriTel[i].numero));
                }
                else
                {
                    // The stored number has its NUL characters turned into spaces and is then
                    // trimmed, so trailing NUL padding disappears; for example "0123\0\0" becomes
                    // "0123". `_IP` and `_PORTA` stay empty for these rows.
                    ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[i].descrizione,
                                              _ram.NumeriTel[i].numero.Replace('\0', ' ').Trim(),
                                              _ram.NumeriTel[i].data.tipo,
                                              _ram.NumeriTel[i].data.opzioni.ascolto,
                                              _ram.NumeriTel[i].data.opzioni.listening,
                                              _ram.NumeriTel[i].data.listen_time,
                                              _ram.NumeriTel[i].data.opzioni.listening,
                                              getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                                              StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                              "",
                                              "");
                }
            }
            // Binding must happen after all rows are added and before the loop below, which reads
            // and writes grid cells rather than data-source rows.
            ultraGrid1.DataBind();
            
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // Type-11 rows have `_ASCO_AMB` forced to false and disabled, so that checkbox
                // cannot be set for them.
                if (Convert.ToByte(ultraGrid1.Rows[i].Cells["_TIPO"].Value) == 11)
                {
                    ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Value = false;
                    ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }

                // When `ModalitaCloud` is 1, row 11 has every cell disabled except `_BACKUP`. This
                // needs at least twelve rows, and it assumes cell `i2` of the row corresponds to
                // column `i2` of band 0. The block does not depend on `i`, so it repeats the same
                // work on each pass of the outer loop.
                if (_ram.Centrale.ModalitaCloud == 1)
                {
                    for (byte i2 = 0; i2 < ultraGrid1.Rows[11].Cells.Count; i2++)
                        if (ultraGrid1.DisplayLayout.Bands[0].Columns[i2].Key != "_BACKUP") //modalita master non gestisce backup
                            ultraGrid1.Rows[11].Cells[i2].Activation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
                }
            }

            // A large header line count gives room for the taller, custom-drawn headers.
            ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Style = ColumnStyle.CheckBox;
            // `DropDownValidate` restricts `_TIPO` to entries of the value list from `GetTipo`. A
            // stored type whose entry was not added there has no matching item in the list.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipo();
            // Limits `_TEMPOVIVAVOCE` to 1 through 250. The column is hidden further down, but the
            // limits still apply to its value.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MinValue = 1;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MaxValue = 250;

            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9004, _datiglob.StringheGlobali);
            // The number column's length limit comes from `general.MAX_NUM_CIFRE_TELEFONO`, so it
            // follows whatever size that constant defines.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].MaxLength = general.MAX_NUM_CIFRE_TELEFONO;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 6;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9027, _datiglob.StringheGlobali);
            // `_LISTA_EVENTI` is shown as a button, and its cell text is the same looked-up string
            // on every row.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

            uceD1_1.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 100);
            uceD1_2.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 101);
            uceD1_4.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 103);
            uceD1_5.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 104);
            lblNSquilliRis.Text = StringheFunct.CercaStringa(9032, _datiglob.StringheGlobali);

            ultraGroupBox1.Text = StringheFunct.CercaStringa(9368, _datiglob.StringheGlobali);

            label1.Text = StringheFunct.CercaStringa(9392, _datiglob.StringheGlobali);

            ultraGroupBox2.Text = StringheFunct.CercaStringa(9369, _datiglob.StringheGlobali);

            uceD1_3.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 102);
            uceD1_15.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 114);
            uceD1_6.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 105);
            uceD1_7.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 106);
            uceD1_11.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 116);
            uceD1_12.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 117);
            lblTentativi.Text = StringheFunct.CercaStringa(9033, _datiglob.StringheGlobali);
            lblNRipMsg.Text = StringheFunct.CercaStringa(9034, _datiglob.StringheGlobali);
            ultraGroupBox3.Text = StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali);
            uceD1_9.Text = StringheFunct.CercaStringa(9735, _datiglob.StringheGlobali);
            uceD1_10.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 109);


            // `NumericUpDown.Value` throws when given a value outside `Minimum`–`Maximum`. Each of
            // these catches falls back to `Minimum`, so an out-of-range stored value shows as the
            // control's minimum instead of aborting the method.
            try { nudNSquilliRis.Value = (Decimal)_ram.Centrale.TelSquilli; }
            catch { nudNSquilliRis.Value = nudNSquilliRis.Minimum; }
            try { nudTentativi.Value = (Decimal)_ram.Centrale.TelTentativi; }
            catch { nudTentativi.Value = nudTentativi.Minimum; }
            try { nudNRipMsg.Value = (Decimal)_ram.Centrale.TelRipetizione; }
            catch { nudNRipMsg.Value = nudNRipMsg.Minimum; }
            try { numericUpDown1.Value = (Decimal)_ram.Centrale.SensSquilli; }
            catch { numericUpDown1.Value = numericUpDown1.Minimum; }

            // Each checkbox's `Tag` holds a bit index into the 64-bit `Opzioni` word, and the box
            // is checked when that bit is set. `Convert.ToByte` on the `Tag` throws if a `Tag` is
            // missing or not a number in byte range, so every box listed here needs a valid `Tag`.
            uceD1_1.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag));
            uceD1_2.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag));
            uceD1_3.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag));
            uceD1_4.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag));
            uceD1_5.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag));
            uceD1_6.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag));
            uceD1_7.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag));
            uceD1_9.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag));
            uceD1_10.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag));
            uceD1_11.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
            uceD1_12.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            uceD1_15.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag));
            uceD1_16.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            uceD1_17.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag));
            uceD1_18.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag));
            uce_opt_stop_at_first_call.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_stop_at_first_call.Tag));
            uce_opt_no_disarm_if_no_all.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag));
            uce_opt_no_stringhe_SIAIP.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag));
            uce_opt_orario_utc_siaip.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_orario_utc_siaip.Tag));
            uce_opt_escludi_nexus_cloud.Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_escludi_nexus_cloud.Tag));

            // A stored period of 0 means the test is disabled. The checkbox is then checked and
            // the numeric box is parked at its minimum.
            try
            {
                if (_ram.Centrale.PeriodoTestSiaIP_1 == 0)
                {
                    uceDisPeriodoTestSIAIP_1.Checked = true;
                    nudPeriodoTestSIAIP_1.Value = nudPeriodoTestSIAIP_1.Minimum;
                }
                else
                {
                    uceDisPeriodoTestSIAIP_1.Checked = false;
                    nudPeriodoTestSIAIP_1.Value = (Decimal)_ram.Centrale.PeriodoTestSiaIP_1;
                }
            }
            catch { uceDisPeriodoTestSIAIP_1.Checked = true; nudPeriodoTestSIAIP_1.Value = nudPeriodoTestSIAIP_1.Minimum; }

            // Same handling as the first period, for the second value.
            try
            {
                if (_ram.Centrale.PeriodoTestSiaIP_2 == 0)
                {
                    uceDisPeriodoTestSIAIP_2.Checked = true;
                    nudPeriodoTestSIAIP_2.Value = nudPeriodoTestSIAIP_2.Minimum;
                }
                else
                {
                    uceDisPeriodoTestSIAIP_2.Checked = false;
                    nudPeriodoTestSIAIP_2.Value = (Decimal)_ram.Centrale.PeriodoTestSiaIP_2;
                }
            }
            catch { uceDisPeriodoTestSIAIP_2.Checked = true; nudPeriodoTestSIAIP_2.Value = nudPeriodoTestSIAIP_2.Minimum; }


            // The low seven bits hold the delay amount and bit 7 selects the unit index. For
            // example, 0x85 (133) gives amount 133 & 127 = 5 and, with bit 7 set, unit index 1;
            // 0x05 gives amount 5 with unit index 0.
            nudRitManLineaTel.Value = _ram.Centrale.ritardo_tel_OFF & 127;
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7))
                cmbUdmRitManLineaTel.SelectedIndex = 1;

            // The caption set for `_ASCO_AMB` is blanked again by `RidimensionaColonneTelefono50`
            // below, because it clears every caption from column 3 onward; only the tooltip
            // survives.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.Caption = StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.ToolTipText = StringheFunct.CercaStringa(9760, _datiglob.StringheGlobali);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Hidden = false;
            // `_BACKUP` gets empty caption and tooltip text.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Header.Caption = "";
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Header.ToolTipText = "";
            // The IP and port columns are shown with a distinct background to set apart the
            // read-only values derived from the number.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].CellAppearance.BackColor = Color.LightSteelBlue;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].CellAppearance.BackColor = Color.LightSteelBlue;
            // The speaker-related columns stay in the data source and keep their values, but are
            // not shown.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Hidden = true;

            uceD1_16.Text = StringheFunct.CercaStringa(9642, _datiglob.StringheGlobali);
            uceD1_17.Text = StringheFunct.CercaStringa(9820, _datiglob.StringheGlobali);
            uceD1_18.Text = StringheFunct.CercaStringa(9762, _datiglob.StringheGlobali);
            uce_opt_stop_at_first_call.Text = StringheFunct.CercaStringa(9853, _datiglob.StringheGlobali, 101);
            uce_opt_no_disarm_if_no_all.Text = StringheFunct.CercaStringa(9858, _datiglob.StringheGlobali, 100);
            uce_opt_no_stringhe_SIAIP.Text = StringheFunct.CercaStringa(9863, _datiglob.StringheGlobali);

            lblRitManLineaTel.Text = StringheFunct.CercaStringa(9643, _datiglob.StringheGlobali);

            uce_opt_orario_utc_siaip.Text = StringheFunct.CercaStringa(9884, _datiglob.StringheGlobali, 101);

            ugParClaud.Text = StringheFunct.CercaStringa(9889, _datiglob.StringheGlobali, 100);
            uce_opt_escludi_nexus_cloud.Text = StringheFunct.CercaStringa(9889, _datiglob.StringheGlobali, 101);



            // This must run after the captions above are assigned, since it clears those from
            // index 3 onward. Only `_DESCRIZIONE`, `_NUMERO` and `_TIPO` keep their text headers.
            RidimensionaColonneTelefono50();

            // The draw filter is attached last, once captions and widths are final, and receives
            // the same string and configuration objects this method reads.
            ultraGrid1.DrawFilter = new HeaderDrawTelefono50(_datiglob, _ram);
        }

        /// <summary>
        /// This variant also sizes `_BACKUP`, `_IP` and `_PORTA`, so it matches the full column set
        /// that `CreaRiepilogoTelefono60` shows. It is the one that method calls.
        /// </summary>
        private void RidimensionaColonneTelefono50()
        {
            // resetta i nomi delle colonne che andranno disegnate in modo custom
            // per non fargli disegnare la testata di default.
            for (int i = 3; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

            // dimensioni 
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].Width = 50;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Width = 40;
        }

        /// <summary>
        /// Same as the previous method, except that `_BACKUP` keeps whatever width it already had.
        /// </summary>
        private void RidimensionaColonneTelefono40()
        {
            // resetta i nomi delle colonne che andranno disegnate in modo custom
            // per non fargli disegnare la testata di default.
            for (int i = 3; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

            // dimensioni 
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Width = 40;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].Width = 50;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Width = 40;
        }


        /// <summary>
        /// Sizes only the first seven columns; `_BACKUP`, `_IP` and `_PORTA` keep their current
        /// widths.
        /// </summary>
        private void RidimensionaColonneTelefono()
        {
            // resetta i nomi delle colonne che andranno disegnate in modo custom
             // per non fargli disegnare la testata di default.
             for (int i = 3; i < ultraGrid1.DisplayLayout.Bands[0].Columns.Count; i++)
                 ultraGrid1.DisplayLayout.Bands[0].Columns[i].Header.Caption = "";

             // dimensioni 
             ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
             ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 100;
             ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 100;
             ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Width = 40;
             ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Width = 40;
             ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Width = 40;
             ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].Width = 50;
        }

        /// <summary>
        /// Builds items with keys 0 to `MAX_NUM_TIPI_TELEFONICI - 1`. Each item's text is the
        /// sub-entry 100 + key of string 9036; for example, key 3 uses sub-entry 103. Because of
        /// the byte cast, 100 + key must stay below 256.
        /// </summary>
        private Infragistics.Win.ValueList GetTipo()
        {
            Infragistics.Win.ValueList tipi = new Infragistics.Win.ValueList();

            for (byte i = 0; i < general.MAX_NUM_TIPI_TELEFONICI; i++)
            {
                // The last type is handled separately: it is added only when every `MyPers` flag
                // tested here is false, and otherwise it is skipped.
                if (i == (byte)(general.MAX_NUM_TIPI_TELEFONICI - 1))
                {
                    if ((MyPers.isLorvivo == false) && (MyPers.isNess == false) && (MyPers.isVellazo == false) &&
                        (MyPers.isLince == false) && (MyPers.isMivaRen == false) && (MyPers.isAllarmA == false)
                        && (MyPers.isValrotra == false) && (MyPers.isWeldeTor == false) && (MyPers.isSynonex == false)
                        && (MyPers.isBriraRen == false))
                    {
                        tipi.ValueListItems.Add(i, StringheFunct.CercaStringa(9036, _datiglob.StringheGlobali, (byte)(100 + i)));
                    }
                    // `continue` skips the unconditional `Add` below, so the last key is never
                    // added twice.
                    continue;
                }
                tipi.ValueListItems.Add(i, StringheFunct.CercaStringa(9036, _datiglob.StringheGlobali, (byte)(100 + i)));

            }

            return tipi;
        }


        /// <summary>
        /// Builds 50 entries with keys 0–49. Each text is string 9688 (sub-entry 100), a space, and
        /// the one-based position, so key 0 reads "… 1" and key 49 reads "… 50".
        /// </summary>
        private Infragistics.Win.ValueList GetIndiceSMS()
        {
            Infragistics.Win.ValueList tipi = new Infragistics.Win.ValueList();
            for (byte i = 0; i < 50; i++)
                tipi.ValueListItems.Add(i, StringheFunct.CercaStringa(9688, _datiglob.StringheGlobali, 100) + " " + Convert.ToByte((i + 1)));

            return tipi;
        }

        /// <summary>
        /// Three fixed entries with keys 0, 1 and 2, each labelled by its own looked-up string.
        /// </summary>
        private Infragistics.Win.ValueList GetQualita()
        {
            Infragistics.Win.ValueList tipi = new Infragistics.Win.ValueList();
            tipi.ValueListItems.Add(0, StringheFunct.CercaStringa(9360, _datiglob.StringheGlobali));
            tipi.ValueListItems.Add(1, StringheFunct.CercaStringa(9104, _datiglob.StringheGlobali));
            tipi.ValueListItems.Add(2, StringheFunct.CercaStringa(9103, _datiglob.StringheGlobali));
            return tipi;
        }
	}
}
