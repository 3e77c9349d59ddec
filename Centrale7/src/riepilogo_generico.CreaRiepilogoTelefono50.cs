/*
 * Fills ultraDataSource1 with one row per phone slot in _ram.NumeriTel, binds it to ultraGrid1,
 * and then sets up the grid's column styles, limits and localized captions. It also loads the
 * option checkboxes, the numeric fields and the line-delay field from _ram.Centrale. All display
 * text comes from StringheFunct.CercaStringa lookups in _datiglob.StringheGlobali. The helper
 * methods set column widths or build ValueLists that map stored numeric codes to display text;
 * GetTipo supplies the _TIPO dropdown. Column positions are fixed by the order the columns are
 * added, and both the caption-blanking loops and formtoip's positional cell reads depend on that
 * order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using myLib;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        private void CreaRiepilogoTelefono50()
        {
            // i is a byte, so both loops over general.MAX_NUM_TELEFONO end only while that
            // constant stays at or below 255.
            byte i;
            // Clears any rows from an earlier build so the grid holds only the current slots.
            ultraDataSource1.Rows.Clear();
            panel2.Visible = true;
            panel3.Visible = true;
            panel4.Visible = false;
            ultraDataSource1.Band.Key = "RIGHE";
            // The order of these Add calls fixes each column's position (0 _DESCRIZIONE, 1
            // _NUMERO, 2 _TIPO, 3 _ASCO_AMB, 4 _BACKUP … 9 _IP, 10 _PORTA). The caption-blanking
            // loops from position 3 and any positional cell access depend on this order.
            ultraDataSource1.Band.Columns.Add("_DESCRIZIONE");
            ultraDataSource1.Band.Columns.Add("_NUMERO");
            ultraDataSource1.Band.Columns.Add("_TIPO");
            // The flag columns are typed bool, so the checkbox style set below edits real
            // true/false values.
            ultraDataSource1.Band.Columns.Add("_ASCO_AMB", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_BACKUP", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_TEMPOVIVAVOCE");
            ultraDataSource1.Band.Columns.Add("_VIVAVOCE", typeof(bool));
            ultraDataSource1.Band.Columns.Add("_CODICE_CLIENTE");
            ultraDataSource1.Band.Columns.Add("_LISTA_EVENTI");
            // IP and port are read-only in the grid. They are filled only for type 11 slots, from
            // the stored number.
            ultraDataSource1.Band.Columns.Add("_IP").ReadOnly = DefaultableBoolean.True;
            ultraDataSource1.Band.Columns.Add("_PORTA").ReadOnly = DefaultableBoolean.True; 
            
            // Rows are added in slot order, one per slot, so grid row i matches _ram.NumeriTel[i];
            // the second loop after DataBind relies on this.
            for (i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // Type 11 slots leave the number column blank and pass the stored numero to getip
                // and getporta to fill the IP and port cells. Both _BACKUP and _VIVAVOCE take
                // opzioni.listening.
                if (_ram.NumeriTel[i].data.tipo == 11)
                {
                    // Each row gets the same localized text in _LISTA_EVENTI, and the column is
                    // later styled as a button.
                    ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[i].descrizione,
                                              "",
                                              _ram.NumeriTel[i].data.tipo,
                                              _ram.NumeriTel[i].data.opzioni.ascolto,
                                              _ram.NumeriTel[i].data.opzioni.listening,
                                              _ram.NumeriTel[i].data.listen_time,
                                              _ram.NumeriTel[i].data.opzioni.listening,
                                              getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                                              StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                              getip( i, _ram.NumeriTel[i].numero), getporta( _ram.NumeriTel[i].numero));
                                              
                }
                else
                {
                    // For the other types the stored number has its NUL padding turned into spaces
                    // and trimmed, so "0123\0\0" shows as "0123", and the IP and port cells stay
                    // empty.
                    ultraDataSource1.Rows.Add(_ram.Descrizioni.telefono[i].descrizione,
                                              _ram.NumeriTel[i].numero.Replace('\0', ' ').Trim(),
                                              _ram.NumeriTel[i].data.tipo, 
                                              _ram.NumeriTel[i].data.opzioni.ascolto,
                                              _ram.NumeriTel[i].data.opzioni.listening,
                                              _ram.NumeriTel[i].data.listen_time,
                                              _ram.NumeriTel[i].data.opzioni.listening,
                                              getCodiceCliente(_ram.NumeriTel[i].data.tipo, _ram.NumeriTel[i].data.codice_cliente),
                                              StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),
                                              "", "");
                                              
                }
            }
            // Binding must come before the next loop, because that loop reads ultraGrid1.Rows,
            // which reflect the data source only after binding.
            this.ultraGrid1.DataBind();
            for (i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // The cell value is converted back to a byte. For type 11 slots the
                // ambient-listening flag is forced to false and the cell is disabled, so it cannot
                // be switched on for those rows.
                if (Convert.ToByte(this.ultraGrid1.Rows[i].Cells["_TIPO"].Value) == 11)
                {
                    this.ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Value = false;
                    this.ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Activation = Activation.Disabled;
                }
            }
            // Reserves ten text lines of header height for the band's column headers.
            this.ultraGrid1.DisplayLayout.Bands[0].ColHeaderLines = 10;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Style = ColumnStyle.CheckBox;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Style = ColumnStyle.DropDownList;
            // GetTipo maps each stored type code to its localized name, so the dropdown shows
            // names while the cell keeps the numeric code.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].ValueList = GetTipo();
            // The grid editor limits _TEMPOVIVAVOCE to 1–250, even though the column is hidden
            // further down.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MinValue = 1;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].MaxValue = 250;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            // A description is limited to 16 characters and a number to
            // general.MAX_NUM_CIFRE_TELEFONO.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].MaxLength = 16;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Header.Caption = StringheFunct.CercaStringa(9004, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].MaxLength = general.MAX_NUM_CIFRE_TELEFONO;
            // The customer code is limited to 6 characters.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].MaxLength = 6;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Header.Caption = StringheFunct.CercaStringa(9027, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_LISTA_EVENTI"].Style = ColumnStyle.Button;
            panel2.Visible = true;

            //opzioni Telefoniche 
            uceD1_1.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 100, true);
            uceD1_2.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 101, true);
            uceD1_4.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 103, true);
            uceD1_5.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 104, true);
            lblNSquilliRis.Text = StringheFunct.CercaStringa(9032, _datiglob.StringheGlobali, 0, true);
            ultraGroupBox1.Text = StringheFunct.CercaStringa(9368, _datiglob.StringheGlobali, 0, true);
            label1.Text = StringheFunct.CercaStringa(9392, _datiglob.StringheGlobali, 0, true);
            ultraGroupBox2.Text = StringheFunct.CercaStringa(9369, _datiglob.StringheGlobali, 0, true);
            uceD1_3.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 102, true);
            uceD1_15.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 114, true);
            uceD1_6.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 105, true);
            uceD1_7.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 106, true);
            uceD1_11.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 116, true);
            uceD1_12.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 117, true);
            lblTentativi.Text = StringheFunct.CercaStringa(9033, _datiglob.StringheGlobali, 0, true);
            lblNRipMsg.Text = StringheFunct.CercaStringa(9034, _datiglob.StringheGlobali, 0, true);
            ultraGroupBox3.Text = StringheFunct.CercaStringa(9370, _datiglob.StringheGlobali, 0, true);

            uceD1_9.Text = StringheFunct.CercaStringa(9735, _datiglob.StringheGlobali, 0, true);
            uceD1_10.Text = StringheFunct.CercaStringa(9337, _datiglob.StringheGlobali, 109, true);

            // Each numeric load is wrapped because the control's Value setter rejects a value it
            // does not accept, such as one outside Minimum..Maximum. The control then shows its
            // Minimum, and the rest of the form still loads.
            try
            {
                nudNSquilliRis.Value = (decimal)_ram.Centrale.TelSquilli;
            }
            catch
            {
                nudNSquilliRis.Value = nudNSquilliRis.Minimum;
            }

            try
            {
                nudTentativi.Value = (decimal)_ram.Centrale.TelTentativi;
            }
            catch
            {
                nudTentativi.Value = nudTentativi.Minimum;
            }

            try
            {
                nudNRipMsg.Value = (decimal)_ram.Centrale.TelRipetizione;
            }
            catch
            {
                nudNRipMsg.Value = nudNRipMsg.Minimum;
            }

            try
            {
                numericUpDown1.Value = (decimal)_ram.Centrale.SensSquilli;
            }
            catch
            {
                numericUpDown1.Value = numericUpDown1.Minimum;
            }
            // Each checkbox's Tag holds the bit position it shows in the 64-bit
            // _ram.Centrale.Opzioni word. For example, a Tag of 5 makes the box mirror bit 5.
            // Every Tag must convert to a byte.
            uceD1_1.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_1.Tag));
            uceD1_2.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_2.Tag));
            uceD1_3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_3.Tag));
            uceD1_4.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_4.Tag));
            uceD1_5.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_5.Tag));
            uceD1_6.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_6.Tag));
            uceD1_7.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_7.Tag));
            uceD1_9.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_9.Tag));
            uceD1_10.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_10.Tag));
            uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_11.Tag));
            uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_12.Tag));
            uceD1_15.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_15.Tag));
            uceD1_16.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_16.Tag));
            uceD1_17.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_17.Tag));
            uceD1_18.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uceD1_18.Tag));
            uce_opt_stop_at_first_call.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_stop_at_first_call.Tag));
            uce_opt_no_disarm_if_no_all.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag));
            uce_opt_no_stringhe_SIAIP.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag));

            // ritardo_tel_OFF packs the delay in its low 7 bits (0–127) and the unit in bit 7. For
            // example, 0x85 shows 5 with unit index 1, and 0x05 shows 5 with unit index 0.
            nudRitManLineaTel.Value = _ram.Centrale.ritardo_tel_OFF & 0x7f;
            // The unit starts at index 0 and changes to index 1 only when bit 7 is set.
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (general.IsBitSet(_ram.Centrale.ritardo_tel_OFF, 7)) cmbUdmRitManLineaTel.SelectedIndex = 1; // secondi 

            // This sets the _ASCO_AMB caption and tooltip. The resize call at the end blanks
            // captions from position 3 onward, so only the tooltip text survives here.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Hidden = false;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.Caption = StringheFunct.CercaStringa(9734, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Header.ToolTipText = StringheFunct.CercaStringa(9760, _datiglob.StringheGlobali, 0, true);
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Hidden = false;
            // _BACKUP is shown with an empty caption and tooltip.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Header.Caption = "";
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Header.ToolTipText = "";
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Hidden = false;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Hidden = false;
            // The read-only IP and port columns get a distinct background colour so they stand
            // apart from the editable cells.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].CellAppearance.BackColor = Color.LightSteelBlue;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].CellAppearance.BackColor = Color.LightSteelBlue;

            //spariscono per forza per lo spazio a disposizione                
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Hidden = true;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Hidden = true;
            // The texts for the checkboxes that were not labelled earlier are assigned here, after
            // their checked state has been loaded.
            uceD1_16.Text = StringheFunct.CercaStringa(9642, _datiglob.StringheGlobali, 0, true);
            uceD1_17.Text = StringheFunct.CercaStringa(9820, _datiglob.StringheGlobali, 0, true);
            uceD1_18.Text = StringheFunct.CercaStringa(9762, _datiglob.StringheGlobali, 0, true);
            uce_opt_stop_at_first_call.Text = StringheFunct.CercaStringa(9853, _datiglob.StringheGlobali, 101, true);
            uce_opt_no_disarm_if_no_all.Text = StringheFunct.CercaStringa(9858, _datiglob.StringheGlobali, 100, true);
            uce_opt_no_stringhe_SIAIP.Text = StringheFunct.CercaStringa(9863, _datiglob.StringheGlobali, 0, true);
            lblRitManLineaTel.Text = StringheFunct.CercaStringa(9643, _datiglob.StringheGlobali, 0, true);

            // This must run after all columns exist and their captions are set. It keeps the
            // captions of the first three columns, blanks every later caption (tooltips are
            // untouched) and sets the widths by key.
            RidimensionaColonneTelefono50();
            // The grid draws through a HeaderDrawTelefono50 filter built from _datiglob and _ram,
            // installed once the layout is final.
            this.ultraGrid1.DrawFilter = new HeaderDrawTelefono50(_datiglob, _ram);
        }
        //------------------------------------------------------------------------------
        private void RidimensionaColonneTelefono50()
        {
            // Positions 0–2 (_DESCRIZIONE, _NUMERO, _TIPO in the Add order) keep their captions,
            // and every column after them gets an empty caption.
            for (int x = 3; x < this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count; x++)
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[x].Header.Caption = "";

            // Widths are set by column key, so each key named here must exist in band 0.
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_BACKUP"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].Width = 50;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Width = 40;
        }
        /// <summary>
        /// Same caption blanking and widths as RidimensionaColonneTelefono50, except that no width
        /// is set for _BACKUP, which this method never touches.
        /// </summary>
        private void RidimensionaColonneTelefono40()
        {
            for (int x = 3; x < this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count; x++)
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[x].Header.Caption = "";

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].Width = 50;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_IP"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_PORTA"].Width = 40;
        }

        /// <summary>
        /// Same as the variant above, but only the base columns get widths; _BACKUP, _IP and _PORTA
        /// are not touched.
        /// </summary>
        private void RidimensionaColonneTelefono()
        {
            for (int x = 3; x < this.ultraGrid1.DisplayLayout.Bands[0].Columns.Count; x++)
                this.ultraGrid1.DisplayLayout.Bands[0].Columns[x].Header.Caption = "";

            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_NUMERO"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TIPO"].Width = 100;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_ASCO_AMB"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_TEMPOVIVAVOCE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_VIVAVOCE"].Width = 40;
            this.ultraGrid1.DisplayLayout.Bands[0].Columns["_CODICE_CLIENTE"].Width = 50;
        }
        private ValueList GetTipo()
        {
            ValueList lst = new ValueList();
            // Values run from 0 to MAX_NUM_TIPI_TELEFONICI − 1, and each label is string 9036 at
            // sub-index 100 + code. For example, code 2 reads sub-index 102.
            for (byte i = 0; i < general.MAX_NUM_TIPI_TELEFONICI; i++)
            {
                lst.ValueListItems.Add(i, StringheFunct.CercaStringa(9036, _datiglob.StringheGlobali, 100 + i, true));
            }
            return lst;
        }

        private ValueList GetIndiceSMS()
        {
            ValueList lst = new ValueList();
            // Fifty entries with values 0–49, each labelled with the same base text plus a 1-based
            // number. Value 0 shows "… 1" and value 49 shows "… 50".
            for (byte i = 0; i < 50; i++)
                lst.ValueListItems.Add(i, StringheFunct.CercaStringa(9688, _datiglob.StringheGlobali, 100, true) + " " + Convert.ToByte(i + 1));
            return lst;
        }

        private ValueList GetQualita()
        {
            ValueList lst = new ValueList();
            // Three fixed entries with codes 0, 1 and 2, each with its own localized string.
            lst.ValueListItems.Add(0, StringheFunct.CercaStringa(9360, _datiglob.StringheGlobali, 0, true));
            lst.ValueListItems.Add(1, StringheFunct.CercaStringa(9104, _datiglob.StringheGlobali, 0, true));
            lst.ValueListItems.Add(2, StringheFunct.CercaStringa(9103, _datiglob.StringheGlobali, 0, true));
            return lst;
        }

        /// <summary>
        /// Builds the output choices: entry 0, the three fixed outputs, the physical terminals that
        /// qualify and, on some firmware, ten extra numbered entries.
        /// </summary>
        private ValueList GetUscite()
        {
            // ps is read only for its isLorvivo flag, which decides whether the extra entries are
            // offered.
            Personal.personalSettings ps = new Personal.personalSettings();

            string appo;
            ValueList lst = new ValueList();
            lst.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            // The three fixed outputs take values MAX_NUM_ZONE + 1 to MAX_NUM_ZONE + 3 and show
            // their stored descriptions.
            lst.ValueListItems.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
            lst.ValueListItems.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
            lst.ValueListItems.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione);
            for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
            {
                // For models 0 and 3, physical positions 5–9 are skipped. Entries of
                // VettoreTerminaliFisici equal to 255 are skipped as well.
                if (!((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (i > 4 && i < 10)))
                    if (_ram.VettoreTerminaliFisici[i] != 255)
                    {
                        // Only logical terminals with tipo_term 1 or 2 are listed. The value is
                        // the logical index plus one, so a physical slot that maps to logical 7
                        // gives value 8, with its trimmed description.
                        if (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1 || _ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2)
                        {
                            appo = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim();
                            lst.ValueListItems.Add(_ram.VettoreTerminaliFisici[i] + 1, appo);
                        }
                    }
            }

            if (!ps.isLorvivo)
            {
                // Firmware must be at least three characters long, because Substring(0, 3) throws
                // on a shorter string.
                if (_Cliente.Firmware.Substring(0, 3) == "3.0" || _Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" ||
                    _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // Ten extra entries take values MAX_NUM_TERMINALI_FISICI to
                    // MAX_NUM_TERMINALI_FISICI + 9, labelled 1 to 10. They are added only when
                    // isLorvivo is false and the firmware prefix is in the list above.
                    for (byte i = 0; i < 10; i++)
                        lst.ValueListItems.Add(general.MAX_NUM_TERMINALI_FISICI + i, myLib.StringheFunct.CercaStringa(9499, _datiglob.StringheGlobali, 0, true) + " " + (i + 1).ToString());
                }
            }
            return lst;
        }

        /// <summary>
        /// Lists voice messages for the "1.0" firmware prefix, after a first entry with value 0.
        /// </summary>
        private ValueList GetMessaggi_1()
        {
            ValueList lst = new ValueList();
            lst.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            // i runs from 0 to 254. Only message indices 0–109 and 120–218 are listed, stored as i
            // + 1, so the values are 1–110 and 121–219. Indices 110–119 and 219–254 are left out.
            for (byte i = 0; i < 255; i++)
            {
                if (((i >= 0) && (i <= 109)) ||
                     ((i >= 120) && (i <= 218)))
                    lst.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            }
            return lst;
        }

        private ValueList GetMessaggi_2()
        {
            // Value 0 again holds the first entry, so each message value is its index plus one.
            ValueList lst = new ValueList();
            lst.ValueListItems.Add(0, StringheFunct.CercaStringa(9038, _datiglob.StringheGlobali, 0, true));
            // Listed indices are 0–230, 240–264, 270–417 and 425–476, which gives values 1–231,
            // 241–265, 271–418 and 426–477, cut off at MAX_NUM_MESSAGGI.
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                    lst.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
            return lst;
        }

        private ValueList GetMessaggi()
        {
            // Only the "1.0" prefix uses GetMessaggi_1. Every other prefix, listed or not, falls
            // through to GetMessaggi_2. Firmware needs at least three characters.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return GetMessaggi_1();
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    return GetMessaggi_2();
            }
            return GetMessaggi_2();
        }
        /// <summary>
        /// Builds a packed string from row quale: the dotted address in cell 8 and the port in cell
        /// 9, read by position. The bound layout must therefore place those values at positions 8
        /// and 9.
        /// </summary>
        private void formtoip(ref string numero, int quale)
        {
            try
            {
                string[] l = new string[4];
                // The split result replaces the four-element array, so parts beyond the fourth are
                // ignored. Fewer than four parts make the l[3] access throw, which the catch below
                // turns into an empty result.
                l = Convert.ToString(ultraGrid1.Rows[quale].Cells[8].Value).Split('.');
                numero = l[0].PadLeft(3, '0');
                numero = numero + l[1].PadLeft(3, '0');
                numero = numero + l[2].PadLeft(3, '0');
                numero = numero + l[3].PadLeft(3, '0');
                numero = numero + "," + Convert.ToString(ultraGrid1.Rows[quale].Cells[9].Value).ToString();
            }
            catch
            {
                // Any failure, such as a missing row, a short address or a conversion error,
                // leaves numero empty instead of partly built.
                numero = "";
            }


        }
    }
}
