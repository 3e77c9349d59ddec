/*
 * Rebuilds the telephone summary grid and the surrounding option controls from the in-memory image
 * held in _ram. First it clears the rows of ultraDataSource1, declares the columns on its band and
 * adds one row per telephone slot. It then binds ultraGrid1 and adjusts rows, column styles,
 * limits and captions on the bound grid. Global telephone counters, option bits and the line-loss
 * delay are copied from _ram.Centrale into the form controls. The steps depend on this order:
 * columns must exist before rows are added, and ultraGrid1.Rows only holds rows once DataBind has
 * run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        #region riempimento dati in tabella /comandi

        // riempie tabelle telegestione
        void CreaRiepilogoTelefono50()
        {
            // cancello tutte le righe
            ultraDataSource1.Rows.Clear();
            // invisibile gruppo 1
            panel4.Visible = false;
            // key della tabella
            ultraDataSource1.Band.Key = "RIGHE";
            // aggiungo le colonne
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            // Rows.Add below fills cells by position, so both object arrays must follow exactly
            // this column order. Adding, removing or reordering a column means changing both
            // arrays to match.
            ultraDataSource1.Band.Columns.Add("_NUMERO");
            ultraDataSource1.Band.Columns.Add("_TIPO");
            ultraDataSource1.Band.Columns.Add("_ASCO_AMB", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_BACKUP", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_TEMPOVIVAVOCE");
            ultraDataSource1.Band.Columns.Add("_VIVAVOCE", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_CODICE_CLIENTE");
            ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            // _IP and _PORTA cannot be edited in the grid; their values come only from getip and
            // getporta for type 11 slots.
            ultraDataSource1.Band.Columns.Add("_IP").ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_PORTA").ReadOnly = DefaultableBoolean.True;
            // riempio la tabella
            for (byte tmp = 0; tmp < general.MAX_NUM_TELEFONO; tmp++)
            {
                // Slots of type 11 leave _NUMERO empty and fill _IP and _PORTA by parsing the
                // stored numero through getip and getporta. Other types show numero with NUL
                // characters turned into spaces and then trimmed, so "0123\0\0\0" becomes "0123",
                // and leave IP and port empty. In both branches _BACKUP and _VIVAVOCE are filled
                // from the same opzioni.listening flag.
                if (_ram.NumeriTel[tmp].data.tipo == 11)
                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.telefono[tmp].descrizione,
                        "", _ram.NumeriTel[tmp].data.tipo,
                        _ram.NumeriTel[tmp].data.opzioni.ascolto, _ram.NumeriTel[tmp].data.opzioni.listening,
                        _ram.NumeriTel[tmp].data.listen_time, _ram.NumeriTel[tmp].data.opzioni.listening,
                        getCodiceCliente(_ram.NumeriTel[tmp].data.tipo,_ram.NumeriTel[tmp].data.codice_cliente),
                        StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                        getip(tmp, _ram.NumeriTel[tmp].numero),
                        getporta(_ram.NumeriTel[tmp].numero),
                    });
                else
                    ultraDataSource1.Rows.Add(new object[] { _ram.Descrizioni.telefono[tmp].descrizione,
                        _ram.NumeriTel[tmp].numero.Replace('\0', ' ').Trim(), _ram.NumeriTel[tmp].data.tipo,
                        _ram.NumeriTel[tmp].data.opzioni.ascolto, _ram.NumeriTel[tmp].data.opzioni.listening,
                        _ram.NumeriTel[tmp].data.listen_time, _ram.NumeriTel[tmp].data.opzioni.listening,
                        getCodiceCliente(_ram.NumeriTel[tmp].data.tipo,_ram.NumeriTel[tmp].data.codice_cliente),
                        StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),"",""
                    });
            }
            // DataBind must come before the loop below reads ultraGrid1.Rows[tmp]. The loop
            // assumes grid row tmp is the data row added for slot tmp, which holds as long as the
            // grid is not sorted or filtered.
            ultraGrid1.DataBind();
            for (byte tmp = 0; tmp < general.MAX_NUM_TELEFONO; tmp++)
            {
                // For type 11 slots the ambient-listen cell is forced to false and disabled, so
                // the user cannot turn it on for those rows.
                if (Convert.ToByte(ultraGrid1.Rows[tmp].Cells["_TIPO"].Value) == 11)
                {
                    ultraGrid1.Rows[tmp].Cells["_ASCO_AMB"].Value = false;
                    ultraGrid1.Rows[tmp].Cells["_ASCO_AMB"].Activation = Activation.Disabled;
                }
            }
            // Ten header lines give long localized captions room to wrap instead of being cut off.
            ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            // stile delle colonne
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Style = ColumnStyle.CheckBox;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Style = ColumnStyle.CheckBox;

            // _TIPO is edited through a dropdown built by GetTipo. The cell still stores the
            // numeric type, which the type-11 checks above compare against.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipo();
            // The grid limits edits of _TEMPOVIVAVOCE to 1..250, even though the column is hidden
            // further down.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MinValue = 1;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MaxValue = 250;
            // modifico le intestazioni
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            // Each length limit applies to what the user types into the grid: 16 characters for
            // the description, MAX_NUM_CIFRE_TELEFONO digits for the number and 6 characters for
            // the customer code.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9004, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].MaxLength = general.MAX_NUM_CIFRE_TELEFONO;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 6;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9027, _datiglob.StringheGlobali, 0, true);
            // _LISTA_EVENTI is drawn as a button, and its cell text comes from string 9395 as set
            // in Rows.Add.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = ColumnStyle.Button;
            // inizializzo le check
            uceD1_1.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 100, true);
            uceD1_2.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 101, true);
            uceD1_4.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 103, true);
            uceD1_5.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 104, true);
            // modifico le intestazioni della gbox0
            this.lblNSquilliRis.Text = StringheFunct.CercaStringa(9032, _datiglob.StringheGlobali, 0, true);
            this.ultraGroupBox1.Text = StringheFunct.CercaStringa(9368, _datiglob.StringheGlobali, 0, true);
            this.label1.Text = StringheFunct.CercaStringa(9392, _datiglob.StringheGlobali, 0, true);
            this.ultraGroupBox2.Text = StringheFunct.CercaStringa(9369, _datiglob.StringheGlobali, 0, true);
            uceD1_3.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 102, true);
            uceD1_15.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 114, true);
            uceD1_6.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 105, true);
            uceD1_7.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 106, true);
            uceD1_11.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 116, true);
            uceD1_12.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 117, true);
            this.lblTentativi.Text = StringheFunct.CercaStringa(9033, _datiglob.StringheGlobali, 0, true);
            this.lblNRipMsg.Text = StringheFunct.CercaStringa(9034, _datiglob.StringheGlobali, 0, true);
            this.ultraGroupBox3.Text = StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali, 0, true);
            uceD1_9.Text = StringheFunct.CercaStringa(9735, _datiglob.StringheGlobali, 0, true);
            uceD1_10.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 109, true);
            // metto i dati
            // squilli risposta
            try
            {

                // Setting NumericUpDown.Value outside Minimum..Maximum throws
                // ArgumentOutOfRangeException. The catch then falls back to Minimum, so a value
                // outside the range shows as the lowest allowed value. The three blocks below
                // follow the same pattern.
                nudNSquilliRis.Value = _ram.Centrale.TelSquilli;
            }
            catch { nudNSquilliRis.Value = nudNSquilliRis.Minimum; }
            // numero tentativi
            try
            {
                nudTentativi.Value = _ram.Centrale.TelTentativi;
            }
            catch { nudTentativi.Value = nudTentativi.Minimum; }
            // ripetizione msg
            try
            {
                nudNRipMsg.Value = _ram.Centrale.TelRipetizione;
            }
            catch { nudNRipMsg.Value = nudNRipMsg.Minimum; }
            // squilli alla squillo
            try
            {
                numericUpDown1.Value = _ram.Centrale.SensSquilli;
            }
            catch { numericUpDown1.Value = numericUpDown1.Minimum; }
            // opzioni globali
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
            // ritardo manca linea telefonica
            nudRitManLineaTel.Value = _ram.Centrale.ritardo_tel_OFF & 0x7F;
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7)) cmbUdmRitManLineaTel.SelectedIndex = 1;

            // The ambient-listen column is shown with a localized caption and tooltip. _BACKUP is
            // visible, but its caption and tooltip are left empty.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.Caption = StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.ToolTipText = StringheFunct.CercaStringa(9760, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Header.Caption = "";
            ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Header.ToolTipText = "";
            ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Hidden = false;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Hidden = false;
            // The read-only IP and port columns get a LightSteelBlue background, which sets them
            // apart from the editable cells.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].CellAppearance.BackColor = System.Drawing.Color.LightSteelBlue;
            // Both speakerphone columns are still filled in each row and still validated, but they
            // are not displayed.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Hidden = true;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Hidden = true;
            // These captions are set after the Checked states were loaded above. The order does
            // not matter, because caption and check state are independent properties.
            uceD1_16.Text = StringheFunct.CercaStringa(9642, _datiglob.StringheGlobali, 0, true);
            uceD1_17.Text = StringheFunct.CercaStringa(9820, _datiglob.StringheGlobali, 0, true);
            uceD1_18.Text = StringheFunct.CercaStringa(9762, _datiglob.StringheGlobali, 0, true);
            uce_opt_stop_at_first_call.Text = StringheFunct.CercaStringa(9853, _datiglob.StringheGlobali, 101, true);
            uce_opt_no_disarm_if_no_all.Text = StringheFunct.CercaStringa(9858, _datiglob.StringheGlobali, 100, true);
            uce_opt_no_stringhe_SIAIP.Text = StringheFunct.CercaStringa(9863, _datiglob.StringheGlobali, 0, true);
            lblRitManLineaTel.Text = StringheFunct.CercaStringa(9643, _datiglob.StringheGlobali, 0, true);
            // RidimensionaColonneTelefono50 runs after the visibility and captions of every column
            // are final.
            RidimensionaColonneTelefono50();
            // A new HeaderDrawTelefono50 built from _datiglob and _ram replaces any DrawFilter
            // already on ultraGrid1, so each call of this method installs a new one.
            this.ultraGrid1.DrawFilter = new HeaderDrawTelefono50(_datiglob, _ram);
        }
        #endregion
    }
}
