/*
 * Two private methods of the riepilogo_generico form load the telephone slots and telephone
 * settings held in _ram into the form: one grid row per slot, plus check boxes, numeric fields and
 * a delay combo. Each method rebuilds the ultraDataSource1 band with ten columns and adds one row
 * per index up to general.MAX_NUM_TELEFONO. It then sets up the ultraGrid1 columns and fills the
 * option controls from _ram.Centrale. It finishes by resizing the columns and installing a header
 * draw filter. All captions come from CercaStringa lookups in _datiglob.StringheGlobali. The 40
 * variant differs in how it fills rows of tipo 11, which columns it shows and how it caps the
 * customer code.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Builds the telephone summary layout in which every slot row carries description, number,
        /// type and customer code. The _IP and _PORTA columns exist but stay hidden and receive no
        /// row values.
        /// </summary>
        private void CreaRiepilogoTelefono10_30()
        {
            // Rows are cleared before the band is rebuilt, so rows left by an earlier layout are
            // not mixed with the new telephone rows.
            ultraDataSource1.Rows.Clear();

            panel2.Visible = true;
            panel3.Visible = true;
            panel4.Visible = false;

            // Rows.Add below passes its values by position. The order of these Columns.Add calls
            // therefore decides which field lands in which column, and it must stay in step with
            // the argument order of the Rows.Add call.
            this.ultraDataSource1.Band.Key = "RIGHE";
            this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            this.ultraDataSource1.Band.Columns.Add("_NUMERO");
            this.ultraDataSource1.Band.Columns.Add("_TIPO");
            this.ultraDataSource1.Band.Columns.Add("_ASCO_AMB", typeof(bool));
            this.ultraDataSource1.Band.Columns.Add("_TEMPOVIVAVOCE");
            this.ultraDataSource1.Band.Columns.Add("_VIVAVOCE", typeof(bool));
            this.ultraDataSource1.Band.Columns.Add("_CODICE_CLIENTE");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            // _IP and _PORTA are made read-only at the data source level, so grid users cannot
            // edit them even where the column is shown.
            this.ultraDataSource1.Band.Columns.Add("_IP").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSource1.Band.Columns.Add("_PORTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Only eight values are supplied, filling _DESCRIZIONE through _LISTA_EVENTI. The
            // stored number is a fixed-size buffer padded with '\0', so nulls become spaces and
            // are trimmed (for example "0123\0\0\0" becomes "0123"). Every row gets the same
            // 9395/100 text in _LISTA_EVENTI, which serves as the button caption set further down.
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                ultraDataSource1.Rows.Add(
                            _ram.Descrizioni.telefono[i].descrizione,
                            _ram.NumeriTel[i].numero.Replace('\0', ' ').Trim(),
                            _ram.NumeriTel[i].data.tipo,
                            _ram.NumeriTel[i].data.opzioni.ascolto,
                            _ram.NumeriTel[i].data.listen_time,
                            _ram.NumeriTel[i].data.opzioni.listening,
                            this.getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                            myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100));

            // Allowing up to ten header lines lets long translated captions wrap instead of being
            // cut off.
            this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            // _TIPO becomes a drop-down restricted to the value list from GetTipo, so the raw tipo
            // stored in each row is shown and chosen through that list.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)this.GetTipo();
            // The hands-free time is limited to 1–250 in the grid editor. The loaded listen_time
            // value itself is not checked here.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MinValue = 1;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MaxValue = 250;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
            // Descriptions are capped at 16 characters, and numbers at
            // general.MAX_NUM_CIFRE_TELEFONO digits on the next lines.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9004, _datiglob.StringheGlobali);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].MaxLength = general.MAX_NUM_CIFRE_TELEFONO;
            // Firmware must be at least three characters long for Substring(0, 3). Versions
            // starting "1.0", "2.0" or "2.1" allow a 4-character customer code and all others
            // allow 6. For example "2.1.3" gives 4 and "3.0.1" gives 6.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1") 
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 6;
            else
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 4;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9027, _datiglob.StringheGlobali);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

            panel2.Visible = true;

            // Check box captions come from string 9337 with a sub-index. Most uceD1_N use 99+N
            // (uceD1_1 gets 100, uceD1_15 gets 114), but uceD1_11 and uceD1_12 take 116 and 117.
            uceD1_1.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 100);
            uceD1_2.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 101);
            uceD1_4.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 103);
            uceD1_5.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 104);
            lblNSquilliRis.Text = myLib.StringheFunct.CercaStringa(9032, _datiglob.StringheGlobali);
            ultraGroupBox1.Text = myLib.StringheFunct.CercaStringa(9368, _datiglob.StringheGlobali);
            label1.Text = myLib.StringheFunct.CercaStringa(9392, _datiglob.StringheGlobali);
            ultraGroupBox2.Text = myLib.StringheFunct.CercaStringa(9369, _datiglob.StringheGlobali);
            uceD1_3.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 102);
            uceD1_15.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 114);
            uceD1_6.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 105);
            uceD1_7.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 106);

            uceD1_11.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 116);
            uceD1_12.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 117);

            lblTentativi.Text = myLib.StringheFunct.CercaStringa(9033, _datiglob.StringheGlobali);
            lblNRipMsg.Text = myLib.StringheFunct.CercaStringa(9034, _datiglob.StringheGlobali);
            ultraGroupBox3.Text = myLib.StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali);
            uceD1_9.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 108);
            uceD1_10.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 109);
            // Setting NumericUpDown.Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException. The catch falls back to Minimum, so an out-of-range
            // stored ring count is displayed as the control's minimum. The same pattern repeats
            // for attempts, message repetitions and numericUpDown1.
            try
            {
                nudNSquilliRis.Value = _ram.Centrale.TelSquilli;
            }
            catch
            {
                nudNSquilliRis.Value = nudNSquilliRis.Minimum;
            }

            try
            {
                nudTentativi.Value = _ram.Centrale.TelTentativi;
            }
            catch
            {
                nudTentativi.Value = nudTentativi.Minimum;
            }

            try
            {
                nudNRipMsg.Value = _ram.Centrale.TelRipetizione;
            }
            catch
            {
                nudNRipMsg.Value = nudNRipMsg.Minimum;
            }

            try
            {
                numericUpDown1.Value = _ram.Centrale.SensSquilli;
            }
            catch
            {
                numericUpDown1.Value = numericUpDown1.Minimum;
            }

            // Each check box's Tag holds a bit index into the 64-bit _ram.Centrale.Opzioni, and
            // the box is ticked when that bit is set. A Tag that Convert.ToByte cannot convert
            // throws here, and nothing catches it.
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

            // ritardo_tel_OFF packs a 7-bit delay (0–127) with a unit flag in bit 7. For example
            // 0x85 (133) shows the value 5 with unit index 1, while 0x05 shows 5 with unit index
            // 0.
            nudRitManLineaTel.Value = (_ram.Centrale.ritardo_tel_OFF & 0x7f);
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7)) cmbUdmRitManLineaTel.SelectedIndex = 1;

            // In this layout the listening, IP, port and hands-free columns are all hidden. Their
            // data still exists in the band.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Hidden = true;

            uceD1_16.Text = myLib.StringheFunct.CercaStringa(9642, _datiglob.StringheGlobali);
            uceD1_17.Text = myLib.StringheFunct.CercaStringa(9761, _datiglob.StringheGlobali);
            uceD1_18.Text = myLib.StringheFunct.CercaStringa(9762, _datiglob.StringheGlobali);
            uce_opt_stop_at_first_call.Text = myLib.StringheFunct.CercaStringa(9853, _datiglob.StringheGlobali, 101);
            // These two option check boxes get no caption in this layout.
            uce_opt_no_disarm_if_no_all.Text = "";
            uce_opt_no_stringhe_SIAIP.Text = "";

            this.lblRitManLineaTel.Text = myLib.StringheFunct.CercaStringa(9643, _datiglob.StringheGlobali);

            // Column resizing runs only after every column's caption, style and Hidden flag is
            // set, so it works on the final visible set.
            RidimensionaColonneTelefono();

            // The draw filter receives the same _datiglob and _ram used to fill the grid, and it
            // takes over custom drawing on ultraGrid1.
            this.ultraGrid1.DrawFilter = new HeaderDrawTelefono(_datiglob, _ram);
        }

        /// <summary>
        /// Builds the same band as CreaRiepilogoTelefono10_30, but rows of tipo 11 carry IP and
        /// port columns. The listening column and IP/port columns are shown, and the customer code
        /// is always capped at 6.
        /// </summary>
        private void CreaRiepilogoTelefono40()
        {
            ultraDataSource1.Rows.Clear();

            panel2.Visible = true;
            panel3.Visible = true;
            panel4.Visible = false;

            this.ultraDataSource1.Band.Key = "RIGHE";
            this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            this.ultraDataSource1.Band.Columns.Add("_NUMERO");
            this.ultraDataSource1.Band.Columns.Add("_TIPO");
            this.ultraDataSource1.Band.Columns.Add("_ASCO_AMB", typeof(bool));
            this.ultraDataSource1.Band.Columns.Add("_TEMPOVIVAVOCE");
            this.ultraDataSource1.Band.Columns.Add("_VIVAVOCE", typeof(bool));
            this.ultraDataSource1.Band.Columns.Add("_CODICE_CLIENTE");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            this.ultraDataSource1.Band.Columns.Add("_IP").ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            this.ultraDataSource1.Band.Columns.Add("_PORTA").ReadOnly = Infragistics.Win.DefaultableBoolean.True;

            // Each branch passes all ten column values. For tipo 11 the number column is left
            // blank, and getip (given the slot index) and getporta decode the IP and port from the
            // same numero field. Other tipi show the trimmed number, and their IP and port are
            // empty strings.
            for (byte i = 0; i < general.MAX_NUM_TELEFONO; i++)
                if(_ram.NumeriTel[i].data.tipo==11)
                    ultraDataSource1.Rows.Add(
                                _ram.Descrizioni.telefono[i].descrizione,
                                "",
                                _ram.NumeriTel[i].data.tipo,
                                _ram.NumeriTel[i].data.opzioni.ascolto,
                                _ram.NumeriTel[i].data.listen_time,
                                _ram.NumeriTel[i].data.opzioni.listening,
                                this.getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                                myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100),
                                this.getip(i,_ram.NumeriTel[i].numero),
                                this.getporta(_ram.NumeriTel[i].numero));
                else
                    ultraDataSource1.Rows.Add(
                                _ram.Descrizioni.telefono[i].descrizione,
                                _ram.NumeriTel[i].numero.Replace('\0', ' ').Trim(),
                                _ram.NumeriTel[i].data.tipo,
                                _ram.NumeriTel[i].data.opzioni.ascolto,
                                _ram.NumeriTel[i].data.listen_time,
                                _ram.NumeriTel[i].data.opzioni.listening,
                                this.getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                                myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100),
                                "",
                                "");

            this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = (IValueList)this.GetTipo();
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MinValue = 1;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MaxValue = 250;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = myLib.StringheFunct.CercaStringa(9004, _datiglob.StringheGlobali);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].MaxLength = general.MAX_NUM_CIFRE_TELEFONO;
            // Unlike the 10_30 layout, there is no firmware check here, so the customer code limit
            // is always 6.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 6;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = myLib.StringheFunct.CercaStringa(9027, _datiglob.StringheGlobali);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;

            panel2.Visible = true;

            uceD1_1.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 100);
            uceD1_2.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 101);
            uceD1_4.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 103);
            uceD1_5.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 104);
            lblNSquilliRis.Text = myLib.StringheFunct.CercaStringa(9032, _datiglob.StringheGlobali);
            ultraGroupBox1.Text = myLib.StringheFunct.CercaStringa(9368, _datiglob.StringheGlobali);
            label1.Text = myLib.StringheFunct.CercaStringa(9392, _datiglob.StringheGlobali);
            ultraGroupBox2.Text = myLib.StringheFunct.CercaStringa(9369, _datiglob.StringheGlobali);
            uceD1_3.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 102);
            uceD1_15.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 114);
            uceD1_6.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 105);
            uceD1_7.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 106);

            uceD1_11.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 116);
            uceD1_12.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 117);

            lblTentativi.Text = myLib.StringheFunct.CercaStringa(9033, _datiglob.StringheGlobali);
            lblNRipMsg.Text = myLib.StringheFunct.CercaStringa(9034, _datiglob.StringheGlobali);
            ultraGroupBox3.Text = myLib.StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali);
            // uceD1_9 takes its caption from string 9735 here instead of 9337 sub-index 108 as in
            // the 10_30 layout.
            uceD1_9.Text = myLib.StringheFunct.CercaStringa(9735, _datiglob.StringheGlobali);
            uceD1_10.Text = myLib.StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 109);
            // An out-of-range stored value again falls back to the control's Minimum, as in the
            // 10_30 layout.
            try
            {
                nudNSquilliRis.Value = _ram.Centrale.TelSquilli;
            }
            catch
            {
                nudNSquilliRis.Value = nudNSquilliRis.Minimum;
            }

            try
            {
                nudTentativi.Value = _ram.Centrale.TelTentativi;
            }
            catch
            {
                nudTentativi.Value = nudTentativi.Minimum;
            }

            try
            {
                nudNRipMsg.Value = _ram.Centrale.TelRipetizione;
            }
            catch
            {
                nudNRipMsg.Value = nudNRipMsg.Minimum;
            }

            try
            {
                numericUpDown1.Value = _ram.Centrale.SensSquilli;
            }
            catch
            {
                numericUpDown1.Value = numericUpDown1.Minimum;
            }

            // Check box states come from the Opzioni bit indexed by each Tag, using the same
            // mapping as the 10_30 layout.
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

            // The low 7 bits give the delay value and bit 7 picks combo index 1. For example 0x8A
            // (138) shows 10 with unit index 1.
            nudRitManLineaTel.Value = (_ram.Centrale.ritardo_tel_OFF & 0x7f);
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7)) cmbUdmRitManLineaTel.SelectedIndex = 1;

            // Here the listening column is visible, with its own caption (9734) and header tooltip
            // (9760).
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Hidden = false;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.Caption = myLib.StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.ToolTipText = myLib.StringheFunct.CercaStringa(9760, _datiglob.StringheGlobali);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Hidden = false;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Hidden = false;

            // The IP and port cells are tinted LightSteelBlue, matching the read-only flag set on
            // those columns in the data source.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

            // Only the hands-free columns stay hidden in this layout.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Hidden = true;

            uceD1_16.Text = myLib.StringheFunct.CercaStringa(9642, _datiglob.StringheGlobali);
            uceD1_17.Text = myLib.StringheFunct.CercaStringa(9761, _datiglob.StringheGlobali);
            uceD1_18.Text = myLib.StringheFunct.CercaStringa(9762, _datiglob.StringheGlobali);
            uce_opt_stop_at_first_call.Text = myLib.StringheFunct.CercaStringa(9853, _datiglob.StringheGlobali, 101);
            uce_opt_no_disarm_if_no_all.Text = "";
            uce_opt_no_stringhe_SIAIP.Text = "";

            this.lblRitManLineaTel.Text = myLib.StringheFunct.CercaStringa(9643, _datiglob.StringheGlobali);

            // The 40-specific resize and header draw filter are used because the visible column
            // set differs from the 10_30 layout.
            RidimensionaColonneTelefono40();

            this.ultraGrid1.DrawFilter = new HeaderDrawTelefono40(_datiglob, _ram);
        }
    }
}
