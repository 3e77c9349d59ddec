/*
 * Copies a terminal's settings between this form's editors and the _ram configuration tables, in
 * both directions. FormToStruct picks a writer from _TipoTerminale and, when _viaradio is set,
 * runs FormToStructViaRadio last. The StructToForm methods read the same fields back into the
 * controls. Checkbox groups map to bit fields through each checkbox's Tag, which gives the bit
 * index, and the firmware string's first three characters decide whether tags 5 and above go to
 * opzioni1. Several byte fields store a time value in the low 7 bits and its unit, chosen in a
 * companion combo, in bit 7. The shared indexes _IndiceLogico, _IndiceLogicoDouble and
 * _IndiceVettFisici must point at the terminal being edited before any of these methods run.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using CrystalDecisions.Shared;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class frmConfiguraTerminaliSic : System.Windows.Forms.Form
    {

        /// <summary>
        /// Writes both halves of a double-zone terminal. Zone 1 goes to _IndiceLogico and the first
        /// half of the contact-ID vector, and zone 2 goes to _IndiceLogicoDouble and the second
        /// half. Balancing, tamper mode, pulse timing and the five thresholds are written only for
        /// the first logical index.
        /// </summary>
        public void FormToStructDouble()
        {
            int i;
            // A WinForms control reports Visible as false while its tab page is hidden, so the
            // zone 1 page is selected first. Without it, the Visible filters in the loops below
            // would skip every checkbox on that page.
            tabDOUBLE.SelectedTab = tabZona1;

            _ram.Descrizioni.logici[_IndiceLogico].descrizione = txtDescrizioneD1.Text.Trim();

            // An empty box is rewritten to "0" in the control itself, so the field stores 0.
            // Non-numeric text, or a number above 65535, makes Convert.ToUInt16 throw.
            if (txtContactIDD1.Text == "") txtContactIDD1.Text = "0";
            _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] = Convert.ToUInt16(txtContactIDD1.Text);



            // Each visible checkbox sets or clears the bit of Aree numbered by its Tag. Bits with
            // no visible checkbox keep their previous value.
            for (i = 0; i < GrpAreeD1.Controls.Count; i++)
            {
                if ((GrpAreeD1.Controls[i] is UltraCheckEditor) & GrpAreeD1.Controls[i].Visible == true)
                {
                    _ram.Zone[_IndiceLogico].Aree = myLib.general.SetBit16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(GrpAreeD1.Controls[i].Tag), ((UltraCheckEditor)GrpAreeD1.Controls[i]).Checked);
                }
            }
            // Firmware strings starting with "1.0", "2.0" or "2.1" use the single-byte option
            // layout. Any other prefix uses the split layout. A firmware string shorter than three
            // characters makes Substring throw.
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // Tags 0 to 4 map to the same bits of opzioni, and tags of 5 and up map to bit Tag
                // minus 5 of opzioni1. For example, Tag 7 writes bit 2 of opzioni1. This branch
                // does not check Visible, so hidden checkboxes are written as well.
                for (byte i3 = 0; i3 < GrpOpzioniD1.Controls.Count; i3 = (byte)(i3 + 1))
                {
                    if (GrpOpzioniD1.Controls[i3] is UltraCheckEditor)
                    {
                        if (Convert.ToByte(GrpOpzioniD1.Controls[i3].Tag) >= 5)
                        {
                            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(GrpOpzioniD1.Controls[i3].Tag) - 5), ((UltraCheckEditor)GrpOpzioniD1.Controls[i3]).Checked);
                        }
                        else
                        {
                            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(GrpOpzioniD1.Controls[i3].Tag), ((UltraCheckEditor)GrpOpzioniD1.Controls[i3]).Checked);
                        }
                    }
                }
            }
            else
            {
                // The older layout writes only visible checkboxes, and every Tag indexes opzioni
                // directly.
                for (i = 0; i < GrpOpzioniD1.Controls.Count; i++)
                {
                    if ((GrpOpzioniD1.Controls[i] is UltraCheckEditor) & GrpOpzioniD1.Controls[i].Visible == true)
                    {
                        _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(GrpOpzioniD1.Controls[i].Tag), ((UltraCheckEditor)GrpOpzioniD1.Controls[i]).Checked);
                    }
                }
            }

            // The zone type is stored as the combo's position, so the item order in cmbTipoD1 must
            // match the stored codes.
            _ram.Zone[_IndiceLogico].tipo_zona = Convert.ToByte(cmbTipoD1.SelectedIndex);

            _ram.Terminali[_IndiceLogico].bilanciamento = Convert.ToByte(cmbBilanciamentoD1.Value);

            // 15 is the stored marker for unlimited cycles. StructToFormZona reads 15 back as the
            // unlimited checkbox being ticked.
            if (uceCicliIllimitatiDOUBLE.Checked)
                _ram.Zone[_IndiceLogico].cicli = 15;
            else
                _ram.Zone[_IndiceLogico].cicli = Convert.ToByte(nudCicliD1.Value);

            // Both tamper bits are cleared first, so switching the combo back to index 0 does not
            // leave an earlier choice set.
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, false);
            _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, false);


            // Index 1 sets bit 7 and index 2 sets bit 6. These are the same bits StructToFormZona
            // reads back, with bit 7 taking priority there.
            if (cmbTappD1.SelectedIndex == 1)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, true);

            else if (cmbTappD1.SelectedIndex == 2)
                _ram.Terminali[_IndiceLogico].livelli_1 = myLib.general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, true);

            _ram.Zone[_IndiceLogico].sensibilita = 0;
            // The time value fills the low 7 bits, and bit 7 then records the unit combo. For
            // example, 30 with unit index 1 is stored as 158, and StructToFormZona recovers 30
            // with a mask of 127.
            _ram.Zone[_IndiceLogico].sensibilita = Convert.ToByte(nudTempoD1.Value);
            if (cmbUdmTempoD1.SelectedIndex == 0)
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, false);
            else
                _ram.Zone[_IndiceLogico].sensibilita = myLib.general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, true);

            _ram.Zone[_IndiceLogico].impulsi = Convert.ToByte(nudImpulsiD1.Value);

            _ram.Zone[_IndiceLogico].durata = 0;
            _ram.Zone[_IndiceLogico].durata = Convert.ToByte(nudDurataD1.Value);
            // The unit bit is applied only when the tamper combo is at index 0. Otherwise the
            // duration is stored as the plain nud value, which StructToFormZona shows unmasked in
            // that case.
            if (cmbTappD1.SelectedIndex == 0)
                if (cmbUdmDurataD1.SelectedIndex == 0)
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, false);
                else
                    _ram.Zone[_IndiceLogico].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, true);


            // The zone 2 page is selected so that its checkboxes report Visible as true for the
            // loops below.
            tabDOUBLE.SelectedTab = tabZona2;
            _ram.Descrizioni.logici[_IndiceLogicoDouble].descrizione = txtDescrizioneD2.Text.Trim();

            if (txtContactIDD2.Text == "") txtContactIDD2.Text = "0";
            // Contact IDs for the second zone sit MAX_NUM_TERMINALI_FISICI entries after the first
            // zone's, at the same physical index.
            _ram.VettoreContactIDTerminaliFisici[general.MAX_NUM_TERMINALI_FISICI + _IndiceVettFisici] = Convert.ToUInt16(txtContactIDD2.Text);

            for (i = 0; i < GrpAreeD2.Controls.Count; i++)
            {
                if ((GrpAreeD2.Controls[i] is UltraCheckEditor) & GrpAreeD2.Controls[i].Visible == true)
                {
                    _ram.Zone[_IndiceLogicoDouble].Aree = myLib.general.SetBit16(_ram.Zone[_IndiceLogicoDouble].Aree, Convert.ToByte(GrpAreeD2.Controls[i].Tag), ((UltraCheckEditor)(GrpAreeD2.Controls[i])).Checked);
                }
            }

            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (byte i3 = 0; i3 < GrpOpzioniD2.Controls.Count; i3 = (byte)(i3 + 1))
                {
                    if (GrpOpzioniD2.Controls[i3] is UltraCheckEditor)
                    {
                        if (Convert.ToByte(GrpOpzioniD2.Controls[i3].Tag) >= 5)
                        {
                            _ram.Zone[_IndiceLogicoDouble].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni1, Convert.ToByte(Convert.ToByte(GrpOpzioniD2.Controls[i3].Tag) - 5), ((UltraCheckEditor)GrpOpzioniD2.Controls[i3]).Checked);
                        }
                        else
                        {
                            _ram.Zone[_IndiceLogicoDouble].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni, Convert.ToByte(GrpOpzioniD2.Controls[i3].Tag), ((UltraCheckEditor)GrpOpzioniD2.Controls[i3]).Checked);
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < GrpOpzioniD2.Controls.Count; i++)
                {
                    if ((GrpOpzioniD2.Controls[i] is UltraCheckEditor) & GrpOpzioniD2.Controls[i].Visible == true)
                    {
                        _ram.Zone[_IndiceLogicoDouble].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni, Convert.ToByte(GrpOpzioniD2.Controls[i].Tag), ((UltraCheckEditor)(GrpOpzioniD2.Controls[i])).Checked);
                    }
                }
            }

            // Zone 2 gets only type and cycles here. No balancing, tamper, time, pulse or duration
            // fields are written for _IndiceLogicoDouble.
            _ram.Zone[_IndiceLogicoDouble].tipo_zona = Convert.ToByte(cmbTipoD2.SelectedIndex);


            // Uses the second unlimited checkbox and nudCicliD2, with the same 15 marker as zone
            // 1.
            if (uceCicliIllimitatiDOUBLE1.Checked)
                _ram.Zone[_IndiceLogicoDouble].cicli = 15;
            else
                _ram.Zone[_IndiceLogicoDouble].cicli = Convert.ToByte(nudCicliD2.Value);


            // Slider values are scaled by 10 into bytes, and Convert.ToByte rounds and throws
            // outside 0 to 255. For example, 2.5 is stored as 25. Slider 1 goes to soglie[0], the
            // reverse of the order StructToFormZona uses when it reads the thresholds back.
            _ram.Terminali[_IndiceLogico].soglie[0] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue1 * 10);
            _ram.Terminali[_IndiceLogico].soglie[1] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue2 * 10);
            _ram.Terminali[_IndiceLogico].soglie[2] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue3 * 10);
            _ram.Terminali[_IndiceLogico].soglie[3] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue4 * 10);
            _ram.Terminali[_IndiceLogico].soglie[4] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue5 * 10);
        }

        /// <summary>
        /// Dispatches on terminal type 0 to 3. Any other value writes nothing from the
        /// type-specific editors.
        /// </summary>
        public void FormToStruct()
        {
            switch (_TipoTerminale)
            {
                case 0: // zone
                    FormToStructZona();
                    break;
                case 1: // output
                    FormToStructOut();
                    break;
                case 2: // input/output
                    FormToStructIO();
                    break;
                case 3: // double zone
                    FormToStructDouble();
                    break;
            }

            // Runs after the type-specific writer, so its writes to opzioni bits 5 to 7 and
            // opzioni1 bit 7 override whatever that writer set.
            if (_viaradio) FormToStructViaRadio();
        }
        /// <summary>
        /// Writes the radio-device fields of wls_pgm_data for _IndiceLogico, plus some zone option
        /// bits. Only nibble index 1 of type_amp is written here; nibble index 0, which
        /// StructToFormViaradio reads as the device type, is left untouched.
        /// </summary>
        public void FormToStructViaRadio()
        {
            Byte e = 0;
            Byte i = 0;
            // Combo values other than 1 to 6 write nothing to wls_pgm_data.
            switch (Convert.ToInt16(ultraComboEditor6.Value))
            {
                // Values 1 to 5 share one layout: nibble index 1 from ultraComboEditor7, and
                // sensitivity from numericUpDown5.
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    //Wired Loop
                    general.ImpostaNibble(1, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, Convert.ToByte(ultraComboEditor7.Value));
                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = Convert.ToByte(numericUpDown5.Value);
                    break;
                case 6: //Device Tilt
                    // A disabled editor stores 0. StructToFormViaradio reads 0 back as the
                    // matching disable checkbox being ticked.
                    if (nudInclinazione.Enabled == false) e = 0;
                    else
                        e = Convert.ToByte(nudInclinazione.Value);
                    general.ImpostaNibble(1, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, e);

                    if (nudSensInclinazione.Enabled == false) i = 0;
                    else
                        i = Convert.ToByte(nudSensInclinazione.Value);
                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = i;

                    // The time for this case is kept in the duration byte of the second logical
                    // zone, not the first. Its low 7 bits hold the value and bit 7 holds the unit,
                    // for example 5 with unit index 1 is stored as 133.
                    _ram.Zone[_IndiceLogicoDouble].durata = 0;
                    _ram.Zone[_IndiceLogicoDouble].durata = Convert.ToByte(nudTempoInclinazione.Value);

                    if (cmbUdmTempoIncl.SelectedIndex == 0)
                        _ram.Zone[_IndiceLogicoDouble].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].durata, 7, false);
                    else
                        _ram.Zone[_IndiceLogicoDouble].durata = myLib.general.SetBit(_ram.Zone[_IndiceLogicoDouble].durata, 7, true);
                    
                    break;
            }
            //Opzioni Zona
            if (uceSabRele.Enabled == true) _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 5, uceSabRele.Checked);
            // uceSabRele and uceDisSens both write bit 5. When both are enabled, uceDisSens runs
            // second and its state wins.
            if (uceDisSens.Enabled == true) _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 5, uceDisSens.Checked);

            // These three bits are written on every call, whatever the device type.
            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 6, uceBroadRF.Checked);
            _ram.Zone[_IndiceLogico].opzioni = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 7, uceUsaLedS.Checked);
            _ram.Zone[_IndiceLogico].opzioni1 = myLib.general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 7, uceEsclSab.Checked);


        }
        /// <summary>
        /// Reverses FormToStructViaRadio. It maps the stored device type to a combo position, then
        /// fills the editors for that position.
        /// </summary>
        public void StructToFormViaradio()
        {
            Byte e = 0;
            Byte i = 0;


            // A nonzero type nibble enables ultraButton5 and disables ultraButton4. A zero nibble
            // does the opposite.
            if (general.RestituisciNibble(0, _ram.wls_pgm_data[_IndiceLogico].type_amp) != 0)
            {
                ultraButton4.Enabled = false;
                ultraButton5.Enabled = true;
            }
            else
            {
                ultraButton4.Enabled = true;
                ultraButton5.Enabled = false;
            }
            // Stored type codes 2 to 8 map to combo values 1 to 7, and 0 maps to 0. A code of 1 or
            // above 8 leaves the combo at its previous value.
            switch (general.RestituisciNibble(0, _ram.wls_pgm_data[_IndiceLogico].type_amp))
            {
                case 0: //SENZA
                    ultraComboEditor6.Value = 0;
                    break;
                case 2: //PFAST
                    ultraComboEditor6.Value = 1;
                    break;
                case 3: //PBASE
                    ultraComboEditor6.Value = 2;
                    break;
                case 4: //PFAST2
                    ultraComboEditor6.Value = 3;
                    break;
                case 5: //PTEMP
                    ultraComboEditor6.Value = 4;
                    break;
                case 6: //TILT
                    ultraComboEditor6.Value = 5;
                    break;
                case 7: //TAMP
                    ultraComboEditor6.Value = 6;
                    break;
                case 8: //PMASK
                    ultraComboEditor6.Value = 7;
                    break;
            }

            // The second switch uses the combo value just set, so type code 7, at combo position
            // 6, takes the tilt-style branch.
            switch (Convert.ToInt16(ultraComboEditor6.Value))
            {
                // A stored sensitivity of 0 is shown as 1, so an unset value does not appear as 0
                // in numericUpDown5.
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    //Wired Loop
                    if (_ram.wls_pgm_data[_IndiceLogico].sensitivity == 0)
                        numericUpDown5.Value = 1;
                    else
                        numericUpDown5.Value = _ram.wls_pgm_data[_IndiceLogico].sensitivity;


                    ultraComboEditor7.Value = general.RestituisciNibble(1, _ram.wls_pgm_data[_IndiceLogico].type_amp);

                    break;
                case 6: //Device Tilt
                    // A value of 0 ticks the disable checkbox. The editor is filled only if it is
                    // enabled at that moment.
                    e = general.RestituisciNibble(1, _ram.wls_pgm_data[_IndiceLogico].type_amp);

                    uceDisInclinazione.Checked = (e==0); 
                    if (nudInclinazione.Enabled == true) nudInclinazione.Value = e;


                    i = _ram.wls_pgm_data[_IndiceLogico].sensitivity;
                
                    uceDisSensInclinazione.Checked = (i == 0);
                    if (nudSensInclinazione.Enabled == true) nudSensInclinazione.Value = i;


                    // The unit combo is reset to index 0 before the bit test, so a cleared bit 7
                    // also clears any earlier selection.
                    cmbUdmTempoIncl.SelectedIndex = 0;

                    if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].durata, 7))
                        cmbUdmTempoIncl.SelectedIndex = 1;
                    // The masked value can fall outside the editor's range, which makes the setter
                    // throw. The editor's maximum is shown instead.
                    try
                    {
                        nudTempoInclinazione.Value = _ram.Zone[_IndiceLogicoDouble].durata & 127;
                    }
                    catch
                    {
                        nudTempoInclinazione.Value = nudTempoInclinazione.Maximum;
                    }

                    break;
            }
             //Opzioni Zona
            if (uceSabRele.Enabled == true) uceSabRele.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 5);           
            // Both checkboxes read the same bit 5, so when both are enabled they always show the
            // same state.
            if (uceDisSens.Enabled == true) uceDisSens.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 5);

            uceBroadRF.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 6);
            uceUsaLedS.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 7);
            uceEsclSab.Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 7);
        }

        /// <summary>
        /// Fills the single-zone editors from _ram using the same encodings FormToStructDouble
        /// writes for zone 1.
        /// </summary>
        public void StructToFormZona()
        {
            int i;

            // The description is looked up through VettoreTerminaliFisici at _IndiceVettFisici,
            // while the other fields use _IndiceLogico directly.
            txtDescrizioneZona.Text = _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[_IndiceVettFisici]].descrizione.Trim();
            txtContactIDZona.Text = _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici].ToString();

            // Only visible checkboxes are updated. Each checkbox shows the Aree bit numbered by
            // its Tag.
            for (i = 0; i < GrpAreeZona.Controls.Count; i++)
            {
                if ((GrpAreeZona.Controls[i] is UltraCheckEditor) & GrpAreeZona.Controls[i].Visible == true)
                {
                    ((UltraCheckEditor)GrpAreeZona.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(((UltraCheckEditor)GrpAreeZona.Controls[i]).Tag));
                }
            }
            // Same firmware split as the writers: outside the "1.0", "2.0" and "2.1" prefixes,
            // tags 5 and up read bit Tag minus 5 of opzioni1.
            if (_cliente.Firmware.Substring(0, 3) != "1.0" && _cliente.Firmware.Substring(0, 3) != "2.0" && _cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (byte i3 = 0; i3 < GrpOpzioniZona.Controls.Count; i3 = (byte)(i3 + 1))
                {
                    if (GrpOpzioniZona.Controls[i3] is UltraCheckEditor)
                    {
                        if (Convert.ToByte(GrpOpzioniZona.Controls[i3].Tag) >= 5)
                        {
                            ((UltraCheckEditor)GrpOpzioniZona.Controls[i3]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(((UltraCheckEditor)GrpOpzioniZona.Controls[i3]).Tag) - 5));
                        }
                        else
                        {
                            ((UltraCheckEditor)GrpOpzioniZona.Controls[i3]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniZona.Controls[i3]).Tag));
                        }
                    }
                }
            }
            else
            {
                for (i = 0; i < GrpOpzioniZona.Controls.Count; i++)
                {
                    if ((GrpOpzioniZona.Controls[i] is UltraCheckEditor) & GrpOpzioniZona.Controls[i].Visible == true)
                    {
                        ((UltraCheckEditor)GrpOpzioniZona.Controls[i]).Checked = myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniZona.Controls[i]).Tag));
                    }
                }
            }
            // The stored type is used directly as the combo position.
            cmbTipoZona.SelectedIndex = _ram.Zone[_IndiceLogico].tipo_zona;

            cmbBilanciamentoZona.Value = _ram.Terminali[_IndiceLogico].bilanciamento;

            // If the stored balancing value leaves the combo's Value null, the first entry is
            // selected instead.
            if (cmbBilanciamentoZona.Value == null) cmbBilanciamentoZona.SelectedIndex = 0;


            // A value of 15 ticks the unlimited checkbox and parks the counter at 1. Any value the
            // counter rejects falls back to its maximum.
            try
            {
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

            // Bit 7 is checked before bit 6, so a byte with both bits set shows index 1.
            cmbTappZona.Value = 0;
            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 7) == true)
                cmbTappZona.Value = 1;
            else if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].livelli_1, 6) == true)
                cmbTappZona.Value = 2;


            // Called after the tamper combo is set and before the time, pulse and duration editors
            // are filled.
            ConfiguraTempoImpulsiDurata();

            // The unit comes from bit 7 and the value from the low 7 bits. For example, 158 shows
            // as 30 with unit index 1.
            cmbUdmTempoZona.SelectedIndex = 0;

            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].sensibilita, 7))
                cmbUdmTempoZona.SelectedIndex = 1;

            try
            {

                nudTempoZona.Value = _ram.Zone[_IndiceLogico].sensibilita & 127;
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


            // The time editor and its unit combo are enabled only when more than one pulse is set.
            nudTempoZona.Enabled = nudImpulsiZona.Value > 1;
            cmbUdmTempoZona.Enabled = nudImpulsiZona.Value > 1;


            // The unit is taken from bit 7 even when the tamper combo is not 0. In that case the
            // full byte is shown as the value, for example 200 shows as 200 with unit index 1.
            cmbUdmDurataZona.SelectedIndex = 0;
            if (myLib.general.IsBitSet(_ram.Zone[_IndiceLogico].durata, 7))
                cmbUdmDurataZona.SelectedIndex = 1; 
            try
            {
                if (Convert.ToUInt32(cmbTappZona.Value) == 0)
                    nudDurataZona.Value = _ram.Zone[_IndiceLogico].durata & 127;
                else
                    nudDurataZona.Value = _ram.Zone[_IndiceLogico].durata;
            }
            catch
            {
                nudDurataZona.Value = nudDurataZona.Maximum;
            }



            // The thresholds are loaded in reverse order, soglie[0] into slider 5 through
            // soglie[4] into slider 1, and divided by 10. For example, 25 becomes 2.5.
            multisliderZona.M_DefaultValue5 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[0]) / 10;
            multisliderZona.M_DefaultValue4 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[1]) / 10;
            multisliderZona.M_DefaultValue3 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[2]) / 10;
            multisliderZona.M_DefaultValue2 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[3]) / 10;
            multisliderZona.M_DefaultValue1 = Convert.ToDouble(_ram.Terminali[_IndiceLogico].soglie[4]) / 10;
            // Reload is called after all five values are assigned.
            multisliderZona.Reload();
        }
        /// <summary>
        /// Fills the output-terminal editors: description, option bits from opt_out.opzioni by
        /// checkbox Tag, and the monostable time.
        /// </summary>
        public void StructToFormOut()
        {
            int i;

            txtDescrizioneOut.Text = _ram.Descrizioni.logici[_IndiceLogico].descrizione.Trim();


            for (i = 0; i < GrpOpzioniOut.Controls.Count; i++)
            {
                if ((GrpOpzioniOut.Controls[i] is UltraCheckEditor) & GrpOpzioniOut.Controls[i].Visible == true)
                {
                    ((UltraCheckEditor)GrpOpzioniOut.Controls[i]).Checked = myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].opt_out.opzioni, Convert.ToByte(((UltraCheckEditor)GrpOpzioniOut.Controls[i]).Tag));
                }
            }
            // tempo_mono uses the same layout as the other timed fields, with the unit in bit 7
            // and the value in the low 7 bits. A value the editor rejects is replaced by the
            // editor's maximum.
            cmbUdmTempoMonoOUT.SelectedIndex = 0;


            if (myLib.general.IsBitSet(_ram.Terminali[_IndiceLogico].tempo_mono, 7))
                cmbUdmTempoMonoOUT.SelectedIndex = 1;
            try
            {
                nudMonostabileOut.Value = _ram.Terminali[_IndiceLogico].tempo_mono & 127;
            }
            catch
            {
                nudMonostabileOut.Value = nudMonostabileOut.Maximum;
            }
        }
    }
}
