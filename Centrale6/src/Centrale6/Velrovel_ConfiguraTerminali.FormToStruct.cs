/*
 * Copies terminal settings between the form's controls and the shared _ram configuration image, in
 * both directions. FormToStruct picks one writer by _TipoTerminale. The writers pack checkboxes
 * into option bytes, and numeric boxes into bytes whose bit 7 holds the unit chosen in a combo.
 * They also store slider thresholds scaled by 10. The StructToForm methods undo that packing: they
 * test the same bits, mask values with 127, divide thresholds by 10, and put a control's Maximum
 * where it rejects a stored value. All methods index _ram through _IndiceLogico and
 * _IndiceVettFisici, plus _IndiceLogicoDouble for a second zone, so those fields must be set
 * before any call.
 */
using System;
using System.Windows.Forms;

namespace Centrale6 {
//Punto## E' la form di configurazione dei terminali di bus di una centrale espansa (Le espansioni di chiamano Velrovel come marchio)

public partial class Velrovel_ConfiguraTerminali : System.Windows.Forms.Form
   {

        /// <summary>
        /// Stores an input/output terminal. The input half fills _ram.Zone[_IndiceLogico] plus the
        /// description and contact ID; the output half fills the output options, monostable time
        /// and thresholds of _ram.Terminali[_IndiceLogico]. Convert calls throw on text or values
        /// that don't fit, so one bad field stops the save partway, with earlier fields already
        /// written.
        /// </summary>
        public void FormToStructIO()
        {
        #region // PUNTO 99 Strutturazione parte I/O
            tabIO.SelectedTab = tabInput;

            _ram.Descrizioni.terminali[_IndiceLogico].descrizione = txtDescrizioneIO.Text.Trim();
            // An empty contact ID box is saved as 0, and the text box itself is changed to "0" so
            // the form shows what was stored. Other non-numeric text, or a number above 65535,
            // makes Convert.ToUInt16 throw.
            if (txtContactIDIO.Text == "")            txtContactIDIO.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] = Convert.ToUInt16(txtContactIDIO.Text);

            // Only bits 0, 1, 2 and 4 of opzioni are set here (IO5 drives bit 4); bit 3 is not
            // written by this method. StructToFormIO reads back exactly these bits into the same
            // checkboxes.
            _ram.Zone[_IndiceLogico].opzioni   = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 0, uceOPT_IO1.Checked);
            _ram.Zone[_IndiceLogico].opzioni   = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 1, uceOPT_IO2.Checked);
            _ram.Zone[_IndiceLogico].opzioni   = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 2, uceOPT_IO3.Checked);
            _ram.Zone[_IndiceLogico].opzioni   = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 4, uceOPT_IO5.Checked);

            // opzioni1 carries six checkboxes in bits 0 to 5, and opzioni2 gets only bit 0 from
            // IO13.
            _ram.Zone[_IndiceLogico].opzioni1  = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 0, uceOPT_IO6.Checked);
            _ram.Zone[_IndiceLogico].opzioni1  = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 1, uceOPT_IO7.Checked);
            _ram.Zone[_IndiceLogico].opzioni1  = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 2, uceOPT_IO8.Checked);
            _ram.Zone[_IndiceLogico].opzioni1  = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 3, uceOPT_IO9.Checked);
            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 4, uceOPT_IO10.Checked);
            _ram.Zone[_IndiceLogico].opzioni1  = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 5, uceOPT_IO11.Checked);

            _ram.Zone[_IndiceLogico].opzioni2 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni2, 0, uceOPT_IO13.Checked);

            // Type and balancing come from the combo Value; Convert.ToByte turns a null Value into
            // 0.
            _ram.Zone[_IndiceLogico].tipo_zona = Convert.ToByte(cmbTipoIO.Value);

            _ram.Terminali[_IndiceLogico].bilanciamento = Convert.ToByte(cmbBilanciamentoIO.Value);

            // 15 is the stored marker for unlimited cycles. StructToFormIO turns 15 back into a
            // checked box with the counter at 1, so a counter of 15 saved with the box unchecked
            // also reads back as unlimited.
            if (uceCicliIllimitatiIO.Checked)
                _ram.Zone[_IndiceLogico].cicli = 15;
            else
                _ram.Zone[_IndiceLogico].cicli = Convert.ToByte(nudCicliIO.Value);

            // Bits 6 and 7 of livelli_1 are cleared on every save of this terminal type, whatever
            // the form shows.
            _ram.Terminali[_IndiceLogico].livelli_1=myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1,6,false);
            _ram.Terminali[_IndiceLogico].livelli_1=myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1,7,false);


            // The time fills bits 0 to 6 and the unit goes in bit 7: combo index 0 clears it, any
            // other index sets it. Example: 20 with index 1 gives 20 + 128 = 148, which
            // StructToFormIO splits back into 148 & 127 = 20 and index 1. A box value of 128 or
            // more would have its top bit replaced by the unit, and one above 255 makes
            // Convert.ToByte throw.
            _ram.Zone[_IndiceLogico].sensibilita= 0;
            _ram.Zone[_IndiceLogico].sensibilita=Convert.ToByte(nudTempoIO.Value);
            if (cmbUdmTempoIO.SelectedIndex==0)
                _ram.Zone[_IndiceLogico].sensibilita=myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, false);
            else
                _ram.Zone[_IndiceLogico].sensibilita=myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, true);

            // The pulse count is stored as a plain byte with no unit bit.
            _ram.Zone[_IndiceLogico].impulsi = Convert.ToByte(nudImpulsiIO.Value);

            // Same packing as sensibilita: value in bits 0 to 6, unit from cmbUdmDurataIO in bit
            // 7.
            _ram.Zone[_IndiceLogico].durata = 0;
            _ram.Zone[_IndiceLogico].durata = Convert.ToByte(nudDurataIO.Value);
            if (cmbUdmDurataIO.SelectedIndex == 0)
                _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, false);
            else
                _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, true);


            //parte OUT(Input/Output usato come OUTPUT)
            tabIO.SelectedTab = tabOutput;

            // Output options are rebuilt from zero, so a bit whose checkbox is hidden or absent
            // ends up cleared rather than keeping its old value.
            _ram.Terminali[_IndiceLogico].opt_out.opzioni = 0;

            // Each check editor's Tag holds the bit number it controls; other control types in the
            // group are skipped. WinForms reports Visible as false for a control whose parent is
            // hidden, so if the group sits on the output tab, selecting that tab above is what
            // lets its checkboxes pass this test.
            for (byte i = 0; i < GrpOpzioniOutIO.Controls.Count; i++)
            {
                if (GrpOpzioniOutIO.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && GrpOpzioniOutIO.Controls[i].Visible)
                {
                    _ram.Terminali[_IndiceLogico].opt_out.opzioni = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].opt_out.opzioni, System.Convert.ToByte(GrpOpzioniOutIO.Controls[i].Tag), Convert.ToBoolean(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniOutIO.Controls[i]).Checked));
                }
            }

            // Monostable time uses the same layout: value in bits 0 to 6, unit from
            // cmbUdmTempoMonoIO in bit 7.
            _ram.Terminali[_IndiceLogico].tempo_mono = Convert.ToByte(nudMonostabileIO.Value);
            if (cmbUdmTempoMonoIO.SelectedIndex == 0)
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, false);
            else
                _ram.Terminali[_IndiceLogico].tempo_mono = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].tempo_mono, 7, true);

            // Each slider value is multiplied by 10 and rounded to a byte, keeping one decimal:
            // 2.5 becomes 25. soglie[0] takes M_DefaultValue1 up to soglie[4] from
            // M_DefaultValue5. A value whose tenfold rounds above 255 makes Convert.ToByte throw.
            _ram.Terminali[_IndiceLogico].soglie[0] = Convert.ToByte(multisliderIO.M_DefaultValue1 * 10);
            _ram.Terminali[_IndiceLogico].soglie[1] = Convert.ToByte(multisliderIO.M_DefaultValue2 * 10);
            _ram.Terminali[_IndiceLogico].soglie[2] = Convert.ToByte(multisliderIO.M_DefaultValue3 * 10);
            _ram.Terminali[_IndiceLogico].soglie[3] = Convert.ToByte(multisliderIO.M_DefaultValue4 * 10);
            _ram.Terminali[_IndiceLogico].soglie[4] = Convert.ToByte(multisliderIO.M_DefaultValue5 * 10);

        #endregion
        }

        /// <summary>
        /// Stores a double terminal, whose two zones use different slots. Zone 1 writes Zone,
        /// Terminali and the description at _IndiceLogico, like the input half of FormToStructIO.
        /// Zone 2 writes Zone and the description at _IndiceLogicoDouble, and its contact ID 40
        /// entries past zone 1's. Zone 2 gets only options, type and cycles. The balancing and
        /// thresholds go to zone 1's Terminali entry.
        /// </summary>
        public void FormToStructDouble()
        {
         #region // PUNTO 100 Strutturazione parte DOUBLE
            tabDOUBLE.SelectedTab = tabZona1;

            _ram.Descrizioni.terminali[_IndiceLogico].descrizione = txtDescrizioneD1.Text.Trim();
            // An empty box is saved as 0 and rewritten as "0", as in FormToStructIO.
            if (txtContactIDD1.Text == "")            txtContactIDD1.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] = Convert.ToUInt16(txtContactIDD1.Text);

            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 0, uceOPTD1_1.Checked);
            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 1, uceOPTD1_2.Checked);
            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 2, uceOPTD1_3.Checked);
            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 4, uceOPTD1_5.Checked);

            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 0, uceOPTD1_6.Checked);
            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 1, uceOPTD1_7.Checked);
            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 2, uceOPTD1_8.Checked);
            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 3, uceOPTD1_9.Checked);
            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 4, uceOPTD1_10.Checked);
            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 5, uceOPTD1_11.Checked);

            _ram.Zone[_IndiceLogico].opzioni2 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni2, 0, uceOPTD1_13.Checked);

            _ram.Zone[_IndiceLogico].tipo_zona = Convert.ToByte(cmbTipoD1.Value);

            _ram.Terminali[_IndiceLogico].bilanciamento = Convert.ToByte(cmbBilanciamentoD1.Value);

            // 15 marks unlimited cycles for zone 1.
            if (uceCicliIllimitatiDOUBLE.Checked) _ram.Zone[_IndiceLogico].cicli = 15;
            else _ram.Zone[_IndiceLogico].cicli = Convert.ToByte(nudCicliD1.Value);

            // Bits 6 and 7 of livelli_1 are cleared for zone 1 on every save.
            _ram.Terminali[_IndiceLogico].livelli_1=myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1,6,false);
            _ram.Terminali[_IndiceLogico].livelli_1=myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1,7,false);

            // Time in bits 0 to 6 and unit in bit 7, as in FormToStructIO.
            _ram.Zone[_IndiceLogico].sensibilita= 0;
            _ram.Zone[_IndiceLogico].sensibilita=Convert.ToByte(nudTempoD1.Value);
            if (cmbUdmTempoD1.SelectedIndex==0)
                _ram.Zone[_IndiceLogico].sensibilita=myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, false);
            else
                _ram.Zone[_IndiceLogico].sensibilita=myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, true);

            _ram.Zone[_IndiceLogico].impulsi = Convert.ToByte(nudImpulsiD1.Value);

            _ram.Zone[_IndiceLogico].durata = 0;
            _ram.Zone[_IndiceLogico].durata = Convert.ToByte(nudDurataD1.Value);
            if (cmbUdmDurataD1.SelectedIndex == 0)
                _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, false);
            else
                _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, true);

            //PARTE ZONA2
            tabDOUBLE.SelectedTab = tabZona2;

            _ram.Descrizioni.terminali[_IndiceLogicoDouble].descrizione = txtDescrizioneD2.Text.Trim();
            if (txtContactIDD2.Text == "")            txtContactIDD2.Text = "0";
            // Zone 2's contact ID sits 40 slots after zone 1's in VettoreContactIDTerminaliFisici;
            // with _IndiceVettFisici 3 it goes to slot 43.
            _ram.VettoreContactIDTerminaliFisici[40 + _IndiceVettFisici] = Convert.ToUInt16(txtContactIDD2.Text);

            _ram.Zone[_IndiceLogicoDouble].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni, 0, uceOPTD2_1.Checked);
            _ram.Zone[_IndiceLogicoDouble].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni, 1, uceOPTD2_2.Checked);
            _ram.Zone[_IndiceLogicoDouble].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni, 2, uceOPTD2_3.Checked);
            _ram.Zone[_IndiceLogicoDouble].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni, 4, uceOPTD2_5.Checked);

            _ram.Zone[_IndiceLogicoDouble].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni1, 0, uceOPTD2_6.Checked);
            _ram.Zone[_IndiceLogicoDouble].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni1, 1, uceOPTD2_7.Checked);
            _ram.Zone[_IndiceLogicoDouble].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni1, 2, uceOPTD2_8.Checked);
            _ram.Zone[_IndiceLogicoDouble].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni1, 3, uceOPTD2_9.Checked);
            _ram.Zone[_IndiceLogicoDouble].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni1, 4, uceOPTD2_10.Checked);
            _ram.Zone[_IndiceLogicoDouble].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni1, 5, uceOPTD2_11.Checked);

            _ram.Zone[_IndiceLogicoDouble].opzioni2 = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni2, 0, uceOPTD2_13.Checked);

            _ram.Zone[_IndiceLogicoDouble].tipo_zona = Convert.ToByte(cmbTipoD2.Value);

            // Zone 2 has its own unlimited checkbox, uceCicliIllimitatiDOUBLE1, using the same
            // marker 15.
            if (uceCicliIllimitatiDOUBLE1.Checked) _ram.Zone[_IndiceLogicoDouble].cicli = 15;
            else _ram.Zone[_IndiceLogicoDouble].cicli = Convert.ToByte(nudCicliD2.Value);

            // Thresholds from multisliderDOUBLE are scaled by 10 into zone 1's Terminali entry;
            // there is no separate set for zone 2.
            _ram.Terminali[_IndiceLogico].soglie[0] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue1 * 10);
            _ram.Terminali[_IndiceLogico].soglie[1] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue2 * 10);
            _ram.Terminali[_IndiceLogico].soglie[2] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue3 * 10);
            _ram.Terminali[_IndiceLogico].soglie[3] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue4 * 10);
            _ram.Terminali[_IndiceLogico].soglie[4] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue5 * 10);

#endregion
        }

        /// <summary>
        /// Picks the writer for the current _TipoTerminale: 0 zone, 1 output, 2 input/output, 3
        /// double. Any other value writes nothing.
        /// </summary>
        public void FormToStruct()
        {
            switch (_TipoTerminale)
            {
                case 0:
                    FormToStructZona();
                    break;
                case 1:
                    FormToStructOut();
                    break;
                case 2:
                    FormToStructIO();
                    break;
                case 3:
                    FormToStructDouble();
                    break;
            }
        }

        /// <summary>
        /// Fills the zone tab from _ram. Each numeric box is set inside try/catch. When a control
        /// rejects a stored value, the catch puts its Maximum there, even when the stored value was
        /// below the lower limit.
        /// </summary>
        public void StructToFormZona()
        {
            #region // PUNTO 101 Riempimento parte zona
            txtDescrizioneZona.Text = _ram.Descrizioni.terminali[_IndiceVettFisici].descrizione.Trim();
            // The contact ID is shown as plain decimal text, the form FormToStructIO and
            // FormToStructDouble parse back.
            txtContactIDZona.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici].ToString();

            // Bits 0, 1, 2 and 4 of opzioni, bits 0 to 5 of opzioni1 and bit 0 of opzioni2 map to
            // the same checkbox numbering the writers use.
            uceOPT_I1.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 0);
            uceOPT_I2.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 1);
            uceOPT_I3.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 2);
            uceOPT_I5.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 4);

            uceOPT_I6.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 0);
            uceOPT_I7.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 1);
            uceOPT_I8.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 2);
            uceOPT_I9.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 3);
            uceOPT_I10.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 4);
            uceOPT_I11.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 5);

            uceOPT_I13.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni2, 0);

            cmbTipoZona.Value = _ram.Zone[_IndiceLogico].tipo_zona;
            cmbBilanciamentoZona.Value = _ram.Terminali[_IndiceLogico].bilanciamento;
            // If the stored balancing value leaves the combo with a null Value, the first item is
            // selected so the combo is not left empty.
            if (cmbBilanciamentoZona.Value == null) cmbBilanciamentoZona.SelectedIndex = 0;            //forzo la selezione di un elemento all'interno della combobox

            try
            {
                // 15 means unlimited: the box is checked and the counter parked at 1. In the other
                // branch the box is unchecked before the counter is set, so a rejected value
                // leaves it unchecked and the catch shows Maximum.
                if (_ram.Zone[_IndiceLogico].cicli == 15)
                {
                    uceCicliIllimitatiZONE.Checked = true;
                    nudCicliZona.Value = 1;
                }
                else
                {
                    uceCicliIllimitatiZONE.Checked = false;
                    nudCicliZona.Value = _ram.Zone[_IndiceLogico].cicli;
                }
            }
            catch
            {
                nudCicliZona.Value = nudCicliZona.Maximum;
            }

            // Runs before the unit combos and the time, pulse and duration boxes are filled below.
            ConfiguraTempoImpulsiDurata();

            // Index 0 is the default; a set bit 7 in sensibilita switches to index 1, the inverse
            // of the writers' packing.
            cmbUdmTempoZona.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
                cmbUdmTempoZona.SelectedIndex = 1;

            try
            {
                // Masking with 127 drops the unit bit, so a stored 148 shows as 20.
                nudTempoZona.Value = (_ram.Zone[_IndiceLogico].sensibilita & 127);
            }
            catch
            {
                nudTempoZona.Value = nudTempoZona.Maximum;
            }

            try
            {
                nudImpulsiZona.Value = _ram.Zone[_IndiceLogico].impulsi;
            }
            catch
            {
                nudImpulsiZona.Value = nudImpulsiZona.Maximum;
            }

            // Time and its unit are editable only with more than one pulse, judged on the value
            // the box ended up with, including Maximum after the catch; 0 or 1 disables both.
            nudTempoZona.Enabled = !(nudImpulsiZona.Value <= 1);
            cmbUdmTempoZona.Enabled = !(nudImpulsiZona.Value <= 1);
            //enable/disable controlli


            //----durata
            cmbUdmDurataZona.SelectedIndex = 0;
            // Bit 7 of durata picks the unit index, as for the time.
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
                cmbUdmDurataZona.SelectedIndex = 1;

            try
            {
                nudDurataZona.Value = (_ram.Zone[_IndiceLogico].durata & 127);
            }
            catch
            {
                nudDurataZona.Value = nudDurataZona.Maximum;
            }

            // Dividing by 10 undoes the writers' scaling, so 25 shows as 2.5. soglie[0] fills
            // M_DefaultValue5 and soglie[4] fills M_DefaultValue1.
            multisliderZona.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10;
            multisliderZona.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10;
            multisliderZona.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10;
            multisliderZona.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10;
            multisliderZona.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10;

            // Reload runs once after all five values are assigned.
            multisliderZona.Reload();
            #endregion
        }

        /// <summary>
        /// Fills the output tab: description, option checkboxes from opt_out.opzioni by each Tag's
        /// bit number, and the monostable time. Only visible check editors are loaded, so hidden
        /// ones keep whatever they showed before.
        /// </summary>
        public void StructToFormOut()
        {
            #region // PUNTO 102 Riempimento parte out
            txtDescrizioneOut.Text = _ram.Descrizioni.terminali[_IndiceLogico].descrizione.Trim();

            for (byte i = 0; i < GrpOpzioniOut.Controls.Count; i++)
            {
                if (GrpOpzioniOut.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor && GrpOpzioniOut.Controls[i].Visible)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked = myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].opt_out.opzioni, System.Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(GrpOpzioniOut.Controls[i])).Tag));
                }
            }

            cmbUdmTempoMonoOUT.SelectedIndex = 0;
            // A set bit 7 of tempo_mono selects unit index 1, otherwise index 0 stays.
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].tempo_mono, 7))
                cmbUdmTempoMonoOUT.SelectedIndex = 1;

            try
            {
                // Masking with 127 leaves the time without its unit bit.
                nudMonostabileOut.Value = (_ram.Terminali[_IndiceLogico].tempo_mono & 127);
            }
            catch
            {
                nudMonostabileOut.Value = nudMonostabileOut.Maximum;
            }
            #endregion
        }

        /// <summary>
        /// Fills both halves of the input/output tab from the same _IndiceLogico entries
        /// FormToStructIO writes. This is the zone logic plus the output options, monostable time
        /// and thresholds. It uses the same bit layout, masks and catch-to-Maximum handling.
        /// </summary>
        public void StructToFormIO()
        {
            #region // PUNTO 103 Riempimento parte I/O
            txtDescrizioneIO.Text = _ram.Descrizioni.terminali[_IndiceLogico].descrizione.Trim();
            txtContactIDIO.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici].ToString();
            //Riempimento parte Input
            uceOPT_IO1.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 0);
            uceOPT_IO2.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 1);
            uceOPT_IO3.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 2);
            uceOPT_IO5.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 4);

            uceOPT_IO6.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 0);
            uceOPT_IO7.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 1);
            uceOPT_IO8.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 2);
            uceOPT_IO9.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 3);
            uceOPT_IO10.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 4);
            uceOPT_IO11.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 5);

            uceOPT_IO13.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni2, 0);

            cmbTipoIO.Value = _ram.Zone[_IndiceLogico].tipo_zona;
            cmbBilanciamentoIO.Value = _ram.Terminali[_IndiceLogico].bilanciamento;
            // A null balancing Value is replaced by assigning 0 here, where StructToFormZona
            // selects index 0 instead.
            if (cmbBilanciamentoIO.Value == null) cmbBilanciamentoIO.Value=0;

            try
            {
                // 15 means unlimited: the box is checked and the counter set to 1.
                if (_ram.Zone[_IndiceLogico].cicli == 15)
                {
                    uceCicliIllimitatiIO.Checked = true;
                    nudCicliIO.Value = 1;
                }
                else
                {
                    uceCicliIllimitatiIO.Checked = false;
                    nudCicliIO.Value = _ram.Zone[_IndiceLogico].cicli;
                }
            }
            catch
            {
                nudCicliIO.Value = nudCicliIO.Maximum;
            }

            // Runs before the time, pulse and duration controls are filled below.
            ConfiguraTempoImpulsiDurataIO();

            cmbUdmTempoIO.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
                cmbUdmTempoIO.SelectedIndex = 1;

            try
            {
                nudTempoIO.Value = (_ram.Zone[_IndiceLogico].sensibilita & 127);
            }
            catch
            {
                nudTempoIO.Value = nudTempoIO.Maximum;
            }

            try
            {
                nudImpulsiIO.Value = _ram.Zone[_IndiceLogico].impulsi;
            }
            catch
            {
                nudImpulsiIO.Value = nudImpulsiIO.Maximum;
            }

            // Time and its unit are enabled only when the pulse box holds more than 1.
            nudTempoIO.Enabled = !(nudImpulsiIO.Value <= 1);
            cmbUdmTempoIO.Enabled = !(nudImpulsiIO.Value <= 1);
            //enable/disable controlli

            //----durata
            cmbUdmDurataIO.SelectedIndex = 0;
            // Bit 7 of durata picks the unit index; masking with 127 below gives the value.
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
                cmbUdmDurataIO.SelectedIndex = 1;

            try
            {
                nudDurataIO.Value = (_ram.Zone[_IndiceLogico].durata & 127);
            }
            catch
            {
                nudDurataIO.Value = nudDurataIO.Maximum;
            }

            //Riempimento parte OUT
            for (byte i = 0; i < GrpOpzioniOutIO.Controls.Count; i++)
            {
                // No Visible test is made here, so every check editor in the group, hidden or not,
                // is loaded from its Tag's bit in opt_out.opzioni.
                if (GrpOpzioniOutIO.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)GrpOpzioniOutIO.Controls[i]).Checked = myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].opt_out.opzioni, System.Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)(GrpOpzioniOutIO.Controls[i])).Tag));
                }
            }

            // These two checkboxes are then forced unchecked whatever their bits hold; this
            // changes only what the form shows, not _ram.
            uceOUT_IO3.Checked = false;
            uceOUT_IO4.Checked = false;

            // A set bit 7 of tempo_mono selects unit index 1.
            cmbUdmTempoMonoIO.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].tempo_mono, 7))
                cmbUdmTempoMonoIO.SelectedIndex = 1;

            try
            {
                nudMonostabileIO.Value = (_ram.Terminali[_IndiceLogico].tempo_mono & 127);
            }
            catch
            {
                nudMonostabileIO.Value = nudMonostabileIO.Maximum;
            }

            // Dividing by 10 undoes the writer's scaling. Here soglie[0] fills M_DefaultValue5,
            // while FormToStructIO fills soglie[0] from M_DefaultValue1.
            multisliderIO.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10;
            multisliderIO.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10;
            multisliderIO.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10;
            multisliderIO.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10;
            multisliderIO.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10;

            multisliderIO.Reload();
            #endregion
        }
    }
}
