/*
 * Loads parts of a summary form from the in-memory panel image `_ram` and writes one part back.
 * The telephone section puts one grid row per phone slot, splits IP-type entries into address and
 * port columns, then copies call counters and option bits into the side controls. The macro
 * section builds a two-column grid of description and icon, with the icon column a drop-down of
 * the icon table, and formToStructMacro copies the chosen icons back by row index. A dispatcher
 * picks the insertion-mode summary builder from the firmware string's first three characters.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using CrystalDecisions.CrystalReports.Engine;

namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        #region Telefono_50
        private void StructToFormTelefono50()
        {
            // Clearing first keeps a repeated load from appending a second set of rows, so the
            // grid holds exactly MAX_NUM_TELEFONO rows for the index-based second loop below.
            this.ultraDataSource1.Rows.Clear();
            byte i = 0;
            for (i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                // For type 11 the number column is left empty and the stored number is handed to
                // getip and getporta, which fill the last two of the eleven columns instead.
                if (_ram.NumeriTel[i].data.tipo == 11) // IP
                {
                    this.ultraDataSource1.Rows.Add(new Object[] { _ram.Descrizioni.telefono[i].descrizione,"",
                    _ram.NumeriTel[i].data.tipo,
                    _ram.NumeriTel[i].data.opzioni.ascolto,
                    _ram.NumeriTel[i].data.opzioni.listening,
                    _ram.NumeriTel[i].data.listen_time,
                    _ram.NumeriTel[i].data.opzioni.listening,//listening
                    getCodiceCliente(_ram.NumeriTel[i].data.tipo,_ram.NumeriTel[i].data.codice_cliente),
                    myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true),//Vocale
                    getip(i, _ram.NumeriTel[i].numero),// IP
                    getporta(_ram.NumeriTel[i].numero)});//Porta
                }
                else
                {
                    // Other types keep the raw number in the second column and leave IP and port
                    // empty, so every row has the same eleven values in the same column order.
                    this.ultraDataSource1.Rows.Add(new Object[] { _ram.Descrizioni.telefono[i].descrizione, _ram.NumeriTel[i].numero,
                    _ram.NumeriTel[i].data.tipo,
                    _ram.NumeriTel[i].data.opzioni.ascolto,
                    _ram.NumeriTel[i].data.opzioni.listening,
                    _ram.NumeriTel[i].data.listen_time,
                    _ram.NumeriTel[i].data.opzioni.listening,
                    getCodiceCliente(_ram.NumeriTel[i].data.tipo,_ram.NumeriTel[i].data.codice_cliente),
                    myLib.StringheFunct.CercaStringa(9395, _datiglob.StringheGlobali, 100, true) , //Vocale  
                    "", // IP
                    "" });//Porta
                }
            }

            // This reads ultraGrid1.Rows[i] by the same index used to add rows above, so it relies
            // on the grid showing the data-source rows in insertion order.
            for (i = 0; i < general.MAX_NUM_TELEFONO; i++)
            {
                if ((System.Convert.ToByte(ultraGrid1.Rows[i].Cells["_TIPO"].Value) == 11))
                    {
                        // Ambient listening is forced off and locked for IP rows, so the user
                        // cannot set it on them.
                        ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Value = false;
                        ultraGrid1.Rows[i].Cells["_ASCO_AMB"].Activation = Activation.Disabled;
                    }
            }
            #region IP
            // Each counter has its own try because NumericUpDown.Value throws when the value is
            // outside Minimum..Maximum; a stored value out of range falls back to the control's
            // minimum and the load goes on, e.g. a stored 0 with Minimum 1 shows 1.
            try
            {
                nudNSquilliRis.Value = (Decimal)_ram.Centrale.TelSquilli;
            }
            catch
            {
                nudNSquilliRis.Value = nudNSquilliRis.Minimum;
            }
            try
            {
                nudTentativi.Value = (Decimal)_ram.Centrale.TelTentativi;
            }
            catch
            {
                nudTentativi.Value = nudTentativi.Minimum;
            }
            try
            {
                nudNRipMsg.Value = (Decimal)_ram.Centrale.TelRipetizione;
            }
            catch
            {
                nudNRipMsg.Value = nudNRipMsg.Minimum;
            }
            

            try
            {
                numericUpDown1.Value = (Decimal)_ram.Centrale.SensSquilli;
            }
            catch
            {
                numericUpDown1.Value = numericUpDown1.Minimum;
            }

            // Each checkbox's Tag holds a bit index into the 64-bit Opzioni word, and IsBitSet64
            // tests that bit; a Tag that cannot convert to byte makes Convert.ToByte throw here.
            uceD1_1.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_1.Tag)) ? true : false;
            uceD1_2.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_2.Tag)) ? true : false;
            uceD1_3.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_3.Tag)) ? true : false;
            uceD1_4.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_4.Tag)) ? true : false;
            uceD1_5.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_5.Tag)) ? true : false;
            uceD1_6.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_6.Tag)) ? true : false;
            uceD1_7.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_7.Tag)) ? true : false;
            uceD1_9.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_9.Tag)) ? true : false;
            uceD1_10.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_10.Tag)) ? true : false;
            uceD1_11.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_11.Tag)) ? true : false;
            uceD1_12.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_12.Tag)) ? true : false;
            uceD1_15.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_15.Tag)) ? true : false;
            uceD1_16.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_16.Tag)) ? true : false;
            uceD1_17.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_17.Tag)) ? true : false;
            uceD1_18.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uceD1_18.Tag)) ? true : false;
            uce_opt_stop_at_first_call.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_stop_at_first_call.Tag)) ? true : false;
            uce_opt_no_disarm_if_no_all.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_no_disarm_if_no_all.Tag)) ? true : false;
            uce_opt_no_stringhe_SIAIP.Checked = myLib.general.IsBitSet64(_ram.Centrale.Opzioni, System.Convert.ToByte(uce_opt_no_stringhe_SIAIP.Tag)) ? true : false;
            #endregion
            // ritardo_tel_OFF packs the delay in its low 7 bits and the unit in bit 7; for 0x85
            // the control shows 5 and the unit index becomes 1.
            nudRitManLineaTel.Value = (_ram.Centrale.ritardo_tel_OFF & 0x7F);
            // Index 0 is set first so a clear bit 7 resets any unit chosen by an earlier load.
            cmbUdmRitManLineaTel.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Centrale.ritardo_tel_OFF,7)) cmbUdmRitManLineaTel.SelectedIndex = 1;
            // Aggiunge le righe dei telefoni
            this._myMainForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);

        }
        #endregion
        #region macro50
        /// <summary>
        /// Builds the macro grid from scratch by swapping panels, keying the band and adding the
        /// two columns; StructToFormMacro only adds rows, so it needs these columns to exist
        /// already.
        /// </summary>
        private void CreaRiepilogoMacro()
        {
            this.ultraDataSource1.Rows.Clear();
            this.panel2.Visible = false;
            this.panel3.Visible = true;

            initMatrix(ref x, ref y);

            ((Infragistics.Shared.KeyedSubObjectBase)this.ultraDataSource1.Band).Key = "RIGHE";
            // _DESCRIZIONE must stay the first column and _ICONA the second, because
            // formToStructMacro reads the icon through Cells[1].
            this.ultraDataSource1.Band.Columns.Add("_DESCRIZIONE").ReadOnly = DefaultableBoolean.True;
            this.ultraDataSource1.Band.Columns.Add("_ICONA");

            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
                this.ultraDataSource1.Rows.Add(new Object[] { _ram.Descrizioni.macro[i].descrizione, _ram.Macro[i].icona});

            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Header.Caption = myLib.StringheFunct.CercaStringa(9005, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Header.Caption = myLib.StringheFunct.CercaStringa(9037, _datiglob.StringheGlobali, 0, true);
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Style = ColumnStyle.DropDownList;
            // The value list stores each icon's byte index as the cell value and shows its
            // description, so the cell round-trips a number the panel image can take back.
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].ValueList = GetIcona();
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].Width = 220;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_ICONA"].Width = 100;
            ultraGrid1.DisplayLayout.Bands[0].Columns["_DESCRIZIONE"].CellAppearance.BackColor = Color.LightSteelBlue;
        }

        private ValueList GetIcona()
        {

            // A new list is built on every call, with data values 0 to MAX_NUM_ICONE-1 matching
            // positions in _ram.Icona.
            ValueList Icona = new ValueList();
            for (byte i = 0; i < general.MAX_NUM_ICONE; i++)
            {
                Icona.ValueListItems.Add(i, _ram.Icona[i].descrizione);
            }
            return Icona;
        }

        private void formToStructMacro()
        {
            // Row i is written to _ram.Macro[i], so this assumes the grid rows are still the macro
            // rows in the order they were added.
            for (byte i = 0; i < this.ultraGrid1 .Rows.Count; i++)
            {
                // Convert.ToByte throws if the cell holds a value outside 0..255 or one that
                // cannot be converted.
                _ram.Macro[i].icona = System.Convert.ToByte(this.ultraGrid1.Rows[i].Cells[1].Value);
            }
        }

        private void StructToFormMacro()
        {
            // Refills the rows from _ram without touching columns or captions, so it reloads the
            // data after CreaRiepilogoMacro has laid out the grid.
            this.ultraDataSource1.Rows.Clear();
            for (byte i = 0; i < general.MAX_NUM_MACRO; i++)
                this.ultraDataSource1.Rows.Add(new Object[] { _ram.Descrizioni.macro[i].descrizione, _ram.Macro[i].icona });
        }
        #endregion
        #region riepilogo_modi_inserimento
        private void CreaRiepilogoModiInserimento()
        {
            // Substring(0, 3) throws if Firmware is shorter than three characters; "5.1.3" gives
            // "5.1" and goes to the 2.0 builder.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Only "1.0" uses the first builder; every listed later version and any unlisted
                // prefix use CreaRiepilogoModiInserimento20.
                case "1.0":
                    CreaRiepilogoModiInserimento10();
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    CreaRiepilogoModiInserimento20();
                    break;
                default:
                    CreaRiepilogoModiInserimento20();
                    break;
            }
        }
        #endregion
    }
}
