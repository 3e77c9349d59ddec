/*
 * Fills the telephone summary form from the in-memory panel data. It rebuilds the grid's data
 * source with one row per phone slot, then sets column editors, limits and localized captions, and
 * loads the panel-wide phone counters and option bits into the side controls. Rows of type 11 get
 * IP and port values from getip/getporta and an empty number; all other rows show the stored
 * number and leave IP and port empty. The grid layout is set up after the data source columns are
 * added, because its columns are looked up by the same keys.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using myLib;
using globaldef;

namespace Centrale5

{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Rebuilds the whole telephone view each time it runs, so it can be called again to reload
        /// the form from the current panel data.
        /// </summary>
        private void CreaRiepilogoTelefono40()
        {
            // Rows are cleared before columns so the column set below is built from scratch on
            // every call.
            this.ultraDataSource1.Rows.Clear();
            this.ultraDataSource1.Band.Columns.Clear();
            this.panel4.Visible = false;

            this.ultraDataSource1.Band.Key = "RIGHE";
            this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            this.ultraDataSource1.Band.Columns.Add("_NUMERO");
            this.ultraDataSource1.Band.Columns.Add("_TIPO");
            // The two bool columns hold the flags that the grid later shows as checkboxes.
            this.ultraDataSource1.Band.Columns.Add("_ASCO_AMB", typeof(bool));
            this.ultraDataSource1.Band.Columns.Add("_TEMPOVIVAVOCE");
            this.ultraDataSource1.Band.Columns.Add("_VIVAVOCE", typeof(bool));
            this.ultraDataSource1.Band.Columns.Add("_CODICE_CLIENTE");
            this.ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            // IP and port are read-only in the grid and only get values for type 11 rows.
            this.ultraDataSource1.Band.Columns.Add("_IP").ReadOnly = DefaultableBoolean.True;
            this.ultraDataSource1.Band.Columns.Add("_PORTA").ReadOnly = DefaultableBoolean.True;

            // There is one row per phone slot, and the row index j matches the slot index in
            // NumeriTel and Descrizioni.
            for (byte j = 0; j < general.MAX_NUM_TELEFONO; j++)
            {
                // Type 11 entries store their address data in the number field, which getip and
                // getporta split into the IP and port cells.
                if (_ram.NumeriTel[j].data.tipo == 11)
                {
                    // The values must follow the column order added above: description, number,
                    // type, listen flag, listen time, listening flag, client code, event-list
                    // button text, IP, port.
                    this.ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[j].descrizione, "", _ram.NumeriTel[j].data.tipo,
                    _ram.NumeriTel[j].data.opzioni.ascolto, _ram.NumeriTel[j].data.listen_time, _ram.NumeriTel[j].data.opzioni.listening,
                    getCodiceCliente(_ram.NumeriTel[j].data.tipo, _ram.NumeriTel[j].data.codice_cliente),
                    StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true), getip(j, _ram.NumeriTel[j].numero), getporta(_ram.NumeriTel[j].numero));
                }
                else
                {
                    // Padding NUL characters become spaces and are then trimmed, so a stored
                    // "123\0\0" is shown as "123".
                    this.ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[j].descrizione, _ram.NumeriTel[j].numero.Replace('\x0000', ' ').Trim(), _ram.NumeriTel[j].data.tipo,
                      _ram.NumeriTel[j].data.opzioni.ascolto, _ram.NumeriTel[j].data.listen_time, _ram.NumeriTel[j].data.opzioni.listening,
                      getCodiceCliente(_ram.NumeriTel[j].data.tipo, _ram.NumeriTel[j].data.codice_cliente),
                      StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true), "", "");
                }
            }


            // Ten header lines leave room for long localized captions to wrap.
            this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Style = ColumnStyle.CheckBox;
            // DropDownValidate with the GetTipo list limits the type cell to the values in that
            // list.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownValidate;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipo();
            // Listen time is limited to 1 through 250.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MinValue = 1;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MaxValue = 250;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9004, _datiglob.StringheGlobali, 0, true);
            // The number's length limit comes from the same constant that sizes the stored phone
            // number.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].MaxLength = (int)general.MAX_NUM_CIFRE_TELEFONO;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 6;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9027, _datiglob.StringheGlobali, 0, true);
            // The event-list cell is drawn as a button whose caption is the string 9395 text
            // placed in each row.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = ColumnStyle.Button;

            // Several checkboxes share string id 9337 and are told apart by the index argument,
            // such as 100, 101 or 103.
            this.uceD1_1.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 100, true);
            this.uceD1_2.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 101, true);
            this.uceD1_4.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 103, true);
            this.uceD1_5.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 104, true);
            this.lblNSquilliRis.Text = StringheFunct.CercaStringa(9032, _datiglob.StringheGlobali, 0, true);
            this.ultraGroupBox1.Text = StringheFunct.CercaStringa(9368, _datiglob.StringheGlobali, 0, true);
            this.label1.Text = StringheFunct.CercaStringa(9392, _datiglob.StringheGlobali, 0, true);
            this.ultraGroupBox2.Text = StringheFunct.CercaStringa(9369, _datiglob.StringheGlobali, 0, true);
            this.uceD1_3.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 102, true);
            this.uceD1_15.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 114, true);
            this.uceD1_6.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 105, true);
            this.uceD1_7.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 106, true);
            this.uceD1_11.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 116, true);
            this.uceD1_12.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 117, true);
            this.lblTentativi.Text = StringheFunct.CercaStringa(9033, _datiglob.StringheGlobali, 0, true);
            this.lblNRipMsg.Text = StringheFunct.CercaStringa(9034, _datiglob.StringheGlobali, 0, true);
            this.ultraGroupBox3.Text = StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali, 0, true);
            this.uceD1_9.Text = StringheFunct.CercaStringa(9735, _datiglob.StringheGlobali , 0, true);
            this.uceD1_10.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 109, true);

            try
            {
                // NumericUpDown.Value throws when the value is outside Minimum and Maximum, so an
                // out-of-range stored value falls back to the control's minimum instead of
                // stopping the load.
                this.nudNSquilliRis.Value = _ram.Centrale.TelSquilli;
            }
            catch
            {
                this.nudNSquilliRis.Value = this.nudNSquilliRis.Minimum;
            }

            try
            {
                // The same fallback applies to the retry count.
                this.nudTentativi.Value = _ram.Centrale.TelTentativi;
            }
            catch
            {
                this.nudTentativi.Value = this.nudTentativi.Minimum;
            }

            try
            {
                // The same fallback applies to the message repetition count.
                this.nudNRipMsg.Value = _ram.Centrale.TelRipetizione;
            }
            catch
            {
                this.nudNRipMsg.Value = this.nudNRipMsg.Minimum;
            }

            try
            {
                // The same fallback applies to the ring sensitivity value.
                this.numericUpDown1.Value = _ram.Centrale.SensSquilli;
            }
            catch
            {
                this.numericUpDown1.Value = this.numericUpDown1.Minimum;
            }

            // Each checkbox's Tag holds a bit index into the 64-bit Opzioni word, and the box is
            // checked when that bit is set.
            this.uceD1_1.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_1.Tag));
            this.uceD1_2.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_2.Tag));
            this.uceD1_3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_3.Tag));
            this.uceD1_4.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_4.Tag));
            this.uceD1_5.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_5.Tag));
            this.uceD1_6.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_6.Tag));
            this.uceD1_7.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_7.Tag));
            this.uceD1_9.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_9.Tag));
            this.uceD1_10.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_10.Tag));
            this.uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_11.Tag));
            this.uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_12.Tag));
            this.uceD1_15.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_15.Tag));
            this.uceD1_16.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_16.Tag));
            this.uceD1_17.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_17.Tag));
            this.uceD1_18.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(this.uceD1_18.Tag));

            // The low 7 bits hold the delay (0 to 127) and bit 7 picks the unit. For example, 0x85
            // shows 5 with unit index 1, and 0x05 shows 5 with unit index 0.
            this.nudRitManLineaTel.Value = _ram.Centrale.ritardo_tel_OFF & 0x7F;
            this.cmbUdmRitManLineaTel.SelectedIndex = 0;
            if(myLib.general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7 )) this.cmbUdmRitManLineaTel.SelectedIndex = 1;


            // The listen column is shown here with its own caption and tooltip.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Hidden = false;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.Caption = StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.ToolTipText = StringheFunct.CercaStringa(9760, _datiglob.StringheGlobali, 0, true);

            // IP and port are shown and tinted so they stand apart from the editable columns.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Hidden = false;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Hidden = false;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;

            // Speakerphone flag and time stay in the data source but are hidden in this view.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Hidden = true;

            this.uceD1_16.Text = StringheFunct.CercaStringa(9642, _datiglob.StringheGlobali, 0, true);

            this.uceD1_17.Text = StringheFunct.CercaStringa(9761, _datiglob.StringheGlobali, 0, true);
            this.uceD1_18.Text = StringheFunct.CercaStringa(9762, _datiglob.StringheGlobali, 0, true);

            this.uce_opt_stop_at_first_call.Text = StringheFunct.CercaStringa(9853, _datiglob.StringheGlobali, 101, true);
            // These two options get no caption text in this view.
            this.uce_opt_no_disarm_if_no_all.Text = "";
            this.uce_opt_no_stringhe_SIAIP.Text = "";

            this.lblRitManLineaTel.Text = StringheFunct.CercaStringa(9643, _datiglob.StringheGlobali, 0, true);

 
            // Columns are resized only after all captions and visibility are set, since both
            // affect the layout.
            RidimensionaColonneTelefono40();

            // The header draw filter receives the same global strings and panel data that were
            // used to fill the grid.
            ultraGrid1.DrawFilter = new HeaderDrawTelefono40(_datiglob, _ram);

        }
    }
}
