/*
 * Moves the radio and double-zone settings of a terminal between the configuration form and the
 * in-memory image `_ram`, in both directions. FormToStruct picks one per-type writer from
 * `_TipoTerminale` and then, for radio terminals, runs FormToStructViaRadio. StructToFormViaradio
 * reads the device code from nibble 0 of `type_amp`, sets the device combo and the enabled state
 * of the controls, and then calls StructToFormParametriViaRadio to fill the sensor fields. For
 * radio devices, the record at `_IndiceLogicoDouble` holds the extra sensor parameters in its
 * `impulsi`, `durata` and `sensibilita` fields. In those parameters a stored 0 means "disabled".
 * ImpostaDefaultParametriViaRadio writes starting values for the same fields, keyed by the same
 * device numbers 1 to 11.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinEditors;

namespace Centrale7
{
    public partial class frmConfiguraTerminali : Form
    {
        /// <summary>
        /// Copies both tabs of a double terminal into `_ram`: zone 1 goes to `_IndiceLogico` and
        /// zone 2 to `_IndiceLogicoDouble`, plus the contact IDs of physical terminals A and B and
        /// five thresholds. Bit fields are updated with SetBit one bit at a time, so any bit with
        /// no matching control keeps its stored value.
        /// </summary>
        public void FormToStructDouble()
        {
            //**********************FUNZIONI ZONA DOUBLE*************************************
            tabDOUBLE.SelectedTab = tabZona1;
            // In WinForms a control on an unselected tab page reports Visible as false. The area
            // and option loops skip invisible checkboxes, so the tab switch just above is what
            // lets zone 1's checkboxes be read.
            _ram.Descrizioni.logici[_IndiceLogico].descrizione = txtDescrizioneD1.Text.Trim(); // trim trimma zone home
            
            // salvo il nuovo contact id del terminale fisico A
            if (txtContactIDD1.Text == "") txtContactIDD1.Text = "0";
                // An empty box becomes "0" and is written back into the textbox, so the form shows
                // what was saved. Non-numeric text or a value above 65535 makes Convert.ToUInt16
                // throw, after the description has already been stored.
                _ram.VettoreContactIDTerminaliFisici[_IndiceVettFisici] = Convert.ToUInt16(txtContactIDD1.Text);

            // The Tag of each visible checkbox is a bit number in the 16-bit Aree mask; checked
            // sets it and unchecked clears it. For example, tag 3 checked sets value 8. Hidden
            // checkboxes are skipped, so their stored bits stay unchanged.
            for (byte i = 0; i < GrpAreeD1.Controls.Count; i++)
            {
                if (GrpAreeD1.Controls[i] is UltraCheckEditor & (GrpAreeD1.Controls[i].Visible == true))
                {
                    _ram.Zone[_IndiceLogico].Aree = general.SetBit16(_ram.Zone[_IndiceLogico].Aree, Convert.ToByte(GrpAreeD1.Controls[i].Tag), ((UltraCheckEditor)this.GrpAreeD1.Controls[i]).Checked);
                }
            }
            // The firmware string must have at least three characters, or Substring throws.
            // Versions other than 1.0, 2.0 and 2.1 spread the option checkboxes over two bytes.
            if ((_cliente.Firmware.Substring(0, 3) != "1.0") && (_cliente.Firmware.Substring(0, 3) != "2.0") && (_cliente.Firmware.Substring(0, 3) != "2.1"))
            {
                for (byte i = 0; i < GrpOpzioniD1.Controls.Count; i++)
                {
                    if (GrpOpzioniD1.Controls[i] is UltraCheckEditor)
                    {
                        // Tags 0 to 4 map straight to bits of `opzioni`; tag 5 and above maps to
                        // bit (tag − 5) of `opzioni1`, so tag 6 lands on `opzioni1` bit 1. This
                        // branch does not test Visible, so hidden option checkboxes are written
                        // too.
                        if (Convert.ToByte(GrpOpzioniD1.Controls[i].Tag) < 5)
                        {
                            _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(GrpOpzioniD1.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniD1.Controls[i]).Checked);
                        }
                        else
                        {
                            _ram.Zone[_IndiceLogico].opzioni1 = general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, Convert.ToByte(Convert.ToByte(GrpOpzioniD1.Controls[i].Tag) - 5), ((UltraCheckEditor)this.GrpOpzioniD1.Controls[i]).Checked);
                        }
                    }
                }
            }
            else
            {
                // On firmware 1.0, 2.0 and 2.1, only visible checkboxes are stored, all of them
                // into `opzioni` at the bit named by the Tag.
                for (byte i = 0; i < GrpOpzioniD1.Controls.Count; i++)
                {
                    if (GrpOpzioniD1.Controls[i] is UltraCheckEditor & (GrpOpzioniD1.Controls[i].Visible == true))
                    {
                        _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, Convert.ToByte(GrpOpzioniD1.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniD1.Controls[i]).Checked);
                    }
                }
            }

            // With nothing selected, SelectedIndex is −1 and Convert.ToByte throws
            // OverflowException.
            _ram.Zone[_IndiceLogico].tipo_zona = Convert.ToByte(cmbTipoD1.SelectedIndex);

            // BILANCIAMENTO
            _ram.Terminali[_IndiceLogico].bilanciamento = Convert.ToByte(cmbBilanciamentoD1.Value);
            
            // 15 is the stored value for unlimited cycles, so 15 entered in nudCicliD1 is saved
            // identically to the unlimited checkbox.
            if (uceCicliIllimitatiDOUBLE.Checked) _ram.Zone[_IndiceLogico].cicli = 15;
            else _ram.Zone[_IndiceLogico].cicli = Convert.ToByte(nudCicliD1.Value);

            // Bits 6 and 7 of `livelli_1` are cleared first so that at most one ends up set. Index
            // 0 leaves both clear, index 1 sets bit 7 and index 2 sets bit 6. The other bits are
            // not touched.
            _ram.Terminali[_IndiceLogico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, false);
            _ram.Terminali[_IndiceLogico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, false);

            if (cmbTappD1.SelectedIndex == 1) _ram.Terminali[_IndiceLogico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 7, true); 
            else if (cmbTappD1.SelectedIndex == 2) _ram.Terminali[_IndiceLogico].livelli_1 = general.SetBit(_ram.Terminali[_IndiceLogico].livelli_1, 6, true);

            // The 0 written here is replaced at once. The byte then holds the time in its low
            // seven bits and the unit in bit 7. For example, 30 with unit index 1 becomes 30 + 128
            // = 158; a time of 128 or more collides with the unit bit.
            _ram.Zone[_IndiceLogico].sensibilita = 0; //Resetta i bit riservati
            _ram.Zone[_IndiceLogico].sensibilita = Convert.ToByte(nudTempoD1.Value);
 
            if (cmbUdmTempoD1.SelectedIndex == 0) _ram.Zone[_IndiceLogico].sensibilita = general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, false);
            else _ram.Zone[_IndiceLogico].sensibilita = general.SetBit(_ram.Zone[_IndiceLogico].sensibilita, 7, true);


            // The pulse count is stored as is, with no flag bits.
            _ram.Zone[_IndiceLogico].impulsi = Convert.ToByte(nudImpulsiD1.Value);

            _ram.Zone[_IndiceLogico].durata = 0; //Resetta i bit riservati
            // Same layout as the time: value in the low seven bits, unit in bit 7. The unit bit is
            // only written when cmbTappD1 is at index 0; with any other index, bit 7 stays as the
            // raw value left it.
            _ram.Zone[_IndiceLogico].durata = Convert.ToByte(nudDurataD1.Value);

            if (cmbTappD1.SelectedIndex == 0)
                if (cmbUdmDurataD1.SelectedIndex == 0) _ram.Zone[_IndiceLogico].durata = general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, false);
                else _ram.Zone[_IndiceLogico].durata = general.SetBit(_ram.Zone[_IndiceLogico].durata, 7, true);


            //**********************FUNZIONI ZONA DOUBLE DOPPIA*************************************
            tabDOUBLE.SelectedTab = tabZona2;
            // The second zone follows the same steps on its own record and controls, but has no
            // balancing, cmbTapp setting, time, pulses or duration.
            _ram.Descrizioni.logici[_IndiceLogicoDouble].descrizione = txtDescrizioneD2.Text.Trim();  // trim trimma zone home

            // salvo il nuovo contact id del terminale fisico B
            if (txtContactIDD2.Text == "") txtContactIDD2.Text = "0";
                // Contact IDs of terminal B sit in a second block after the first
                // MAX_NUM_TERMINALI_FISICI entries, so B for physical index i is stored at
                // MAX_NUM_TERMINALI_FISICI + i.
                _ram.VettoreContactIDTerminaliFisici[general.MAX_NUM_TERMINALI_FISICI + _IndiceVettFisici] = Convert.ToUInt16(txtContactIDD2.Text);
            
            for (byte i = 0; i < GrpAreeD2.Controls.Count; i++)
            {
                if (GrpAreeD2.Controls[i] is UltraCheckEditor & (GrpAreeD2.Controls[i].Visible == true))
                {
                    _ram.Zone[_IndiceLogicoDouble].Aree = general.SetBit16(_ram.Zone[_IndiceLogicoDouble].Aree, Convert.ToByte(GrpAreeD2.Controls[i].Tag), ((UltraCheckEditor)this.GrpAreeD2.Controls[i]).Checked);
                }
            }
            // Same firmware split as for zone 1, applied to the zone 2 checkboxes and record.
            if ((_cliente.Firmware.Substring(0, 3) != "1.0") && (_cliente.Firmware.Substring(0, 3) != "2.0") && (_cliente.Firmware.Substring(0, 3) != "2.1"))
            {
                for (byte i = 0; i < GrpOpzioniD2.Controls.Count; i++)
                {
                    if (GrpOpzioniD2.Controls[i] is UltraCheckEditor)
                    {
                        if (Convert.ToByte(GrpOpzioniD2.Controls[i].Tag) < 5)
                        {
                            _ram.Zone[_IndiceLogicoDouble].opzioni = general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni, Convert.ToByte(GrpOpzioniD2.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniD2.Controls[i]).Checked);
                        }
                        else
                        {
                            _ram.Zone[_IndiceLogicoDouble].opzioni1 = general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni1, Convert.ToByte(Convert.ToByte(GrpOpzioniD2.Controls[i].Tag) - 5), ((UltraCheckEditor)this.GrpOpzioniD2.Controls[i]).Checked);
                        }
                    }
                }
            }
            else
            {
                for (byte i = 0; i < GrpOpzioniD2.Controls.Count; i++)
                {
                    if (GrpOpzioniD2.Controls[i] is UltraCheckEditor & (GrpOpzioniD2.Controls[i].Visible == true))
                    {
                        _ram.Zone[_IndiceLogicoDouble].opzioni = general.SetBit(_ram.Zone[_IndiceLogicoDouble].opzioni, Convert.ToByte(GrpOpzioniD2.Controls[i].Tag), ((UltraCheckEditor)this.GrpOpzioniD2.Controls[i]).Checked);
                    }
                }
            }
            _ram.Zone[_IndiceLogicoDouble].tipo_zona = Convert.ToByte(cmbTipoD2.SelectedIndex);

            // Zone 2 has its own unlimited checkbox, uceCicliIllimitatiDOUBLE1, with the same
            // value of 15.
            if (uceCicliIllimitatiDOUBLE1.Checked) _ram.Zone[_IndiceLogicoDouble].cicli = 15;
            else _ram.Zone[_IndiceLogicoDouble].cicli = Convert.ToByte(nudCicliD2.Value);
            
            // All five thresholds belong to zone 1's terminal record. Each slider value is
            // multiplied by ten and stored as a byte, so 2.5 is stored as 25; a product above 255
            // makes Convert.ToByte throw.
            _ram.Terminali[_IndiceLogico].soglie[0] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue1 * 10);
            _ram.Terminali[_IndiceLogico].soglie[1] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue2 * 10);
            _ram.Terminali[_IndiceLogico].soglie[2] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue3 * 10);
            _ram.Terminali[_IndiceLogico].soglie[3] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue4 * 10);
            _ram.Terminali[_IndiceLogico].soglie[4] = Convert.ToByte(multisliderDOUBLE.M_DefaultValue5 * 10);
        }

        /// <summary>
        /// Values 0 to 3 of `_TipoTerminale` choose the zone, output, IO or double writer; any
        /// other value runs none of them.
        /// </summary>
        public void FormToStruct()
        {
            switch (_TipoTerminale)
            {
                case 0: FormToStructZona(); break;
                case 1: FormToStructOut(); break;
                case 2: FormToStructIO(); break;
                case 3: FormToStructDouble(); break;
            }

            // The radio step runs last, so what it writes wins over values the per-type writer
            // already put there. That covers `opzioni` bits 5–7, `opzioni1` bit 7 and the fields
            // of the `_IndiceLogicoDouble` record.
            if (_viaradio) FormToStructViaRadio();
        }

        /// <summary>
        /// Stores the sensor parameters for the device type chosen in ultraComboEditor6. A control
        /// that is disabled is stored as 0, which StructToFormParametriViaRadio reads back as
        /// "disabled".
        /// </summary>
        public void FormToStructViaRadio()
        {
            byte _sensibilita2 = 0;
            byte _sensibilita3 = 0;
            byte _sensibilita4 = 0;
            byte _sensibilita5 = 0;


            // A null combo value converts to 0, which matches no case, so only the general
            // parameters at the end are written.
            switch (Convert.ToInt16(ultraComboEditor6.Value))
            {
                case 1:
                case 2:
                case 3:
                case 4:
                case 5:
                    // Nibble 1 of `type_amp` takes the amperage. Nibble 0, which
                    // StructToFormViaradio reads as the device code, is not written here.
                    general.ImpostaNibble(1, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, Convert.ToByte(ultraComboEditor7.Value)); // amperaggio

                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = Convert.ToByte(numericUpDown5.Value);

                    break;

                // For type 6, nibble 1 of `type_amp` holds the inclination setting instead of the
                // amperage.
                case 6:

                    if (nudInclinazione.Enabled) _sensibilita3 = Convert.ToByte(nudInclinazione.Value);
                    else _sensibilita3 = 0;
                    general.ImpostaNibble(1, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, _sensibilita3);

                    if (nudSensInclinazione.Enabled) _sensibilita4 = Convert.ToByte(nudSensInclinazione.Value);
                    else _sensibilita4 = 0;
                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = _sensibilita4;//sensibilita di allarme mercurio

                    // The time goes into `durata` of the second record, with the unit in bit 7 and
                    // the value in the low seven bits.
                    _ram.Zone[_IndiceLogicoDouble].durata = 0; //Resetta i bit riservati
                    _ram.Zone[_IndiceLogicoDouble].durata = Convert.ToByte(nudTempoInclinazione.Value);
                    if (cmbUdmTempoIncl.SelectedIndex == 0) _ram.Zone[_IndiceLogicoDouble].durata = general.SetBit(_ram.Zone[_IndiceLogicoDouble].durata, 7, false);//tempo inclinazione secodi o minuti
                    else _ram.Zone[_IndiceLogicoDouble].durata = general.SetBit(_ram.Zone[_IndiceLogicoDouble].durata, 7, true);

                    break;

                // Four sensitivities go into four fields: infrared into `sensitivity`, microwave
                // into `impulsi`, tamper into `durata` and antimask into `sensibilita` of the
                // second record.
                case 7:

                    if (nudSensInfra.Enabled) _sensibilita2 = Convert.ToByte(nudSensInfra.Value);
                    else _sensibilita2 = 0;
                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = _sensibilita2;

                    if (nudSensMicro.Enabled) _sensibilita3 = Convert.ToByte(nudSensMicro.Value);
                    else _sensibilita3 = 0;
                    _ram.Zone[_IndiceLogicoDouble].impulsi = _sensibilita3;

                    if (nudSensSabotaggio.Enabled) _sensibilita4 = Convert.ToByte(nudSensSabotaggio.Value);
                    else _sensibilita4 = 0;
                    _ram.Zone[_IndiceLogicoDouble].durata = _sensibilita4;

                    if (nudSensAntimask.Enabled) _sensibilita5 = Convert.ToByte(nudSensAntimask.Value);
                    else _sensibilita5 = 0;
                    _ram.Zone[_IndiceLogicoDouble].sensibilita = _sensibilita5;

                    break;

                // Type 8 zeroes all four fields, so reloading the form checks every disable box.
                case 8:

                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = 0;
                    _ram.Zone[_IndiceLogicoDouble].impulsi = 0;  
                    _ram.Zone[_IndiceLogicoDouble].durata = 0; 
                    _ram.Zone[_IndiceLogicoDouble].sensibilita = 0;

                    break;

                // Type 9 stores exactly the same four fields as type 7.
                case 9:

                    if (nudSensInfra.Enabled) _sensibilita2 = Convert.ToByte(nudSensInfra.Value);
                    else _sensibilita2 = 0;
                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = _sensibilita2;

                    if (nudSensMicro.Enabled) _sensibilita3 = Convert.ToByte(nudSensMicro.Value);
                    else _sensibilita3 = 0;
                    _ram.Zone[_IndiceLogicoDouble].impulsi = _sensibilita3;

                    if (nudSensSabotaggio.Enabled) _sensibilita4 = Convert.ToByte(nudSensSabotaggio.Value);
                    else _sensibilita4 = 0;
                    _ram.Zone[_IndiceLogicoDouble].durata = _sensibilita4;

                    if (nudSensAntimask.Enabled) _sensibilita5 = Convert.ToByte(nudSensAntimask.Value);
                    else _sensibilita5 = 0;
                    _ram.Zone[_IndiceLogicoDouble].sensibilita = _sensibilita5;

                    break;

                // Type 10 writes only infrared and tamper; `impulsi` and `sensibilita` of the
                // second record keep their old values.
                case 10:


                    if (nudSensInfra.Enabled) _sensibilita2 = Convert.ToByte(nudSensInfra.Value);
                    else _sensibilita2 = 0;
                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = _sensibilita2;

                    if (nudSensSabotaggio.Enabled) _sensibilita4 = Convert.ToByte(nudSensSabotaggio.Value);
                    else _sensibilita4 = 0;
                    _ram.Zone[_IndiceLogicoDouble].durata = _sensibilita4;

                    break;

                // Type 11 writes only the tamper sensitivity.
                case 11:
                 
                    if (nudSensSabotaggio.Enabled) _sensibilita4 = Convert.ToByte(nudSensSabotaggio.Value);
                    else _sensibilita4 = 0;
                    _ram.Zone[_IndiceLogicoDouble].durata = _sensibilita4;

                    break;

            }

            //parametri generali
            if (uceSabRele.Enabled) _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 5, uceSabRele.Checked);//sabotaggio relè
            // Both checkboxes share bit 5 of `opzioni`. If both are enabled, this second write
            // decides the bit.
            if (uceDisSens.Enabled) _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 5, uceDisSens.Checked);//escludi sensori
            // Bits 6 and 7 and `opzioni1` bit 7 are written whether or not their checkboxes are
            // enabled.
            _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 6, uceBroadRF.Checked);//broadcast RF
            _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 7, uceUsaLedS.Checked);//usa led sensori
            _ram.Zone[_IndiceLogico].opzioni1 = general.SetBit(_ram.Zone[_IndiceLogico].opzioni1, 7, uceEsclSab.Checked);//escludi sensore
        }

        /// <summary>
        /// Writes starting values for a newly chosen device type into the same fields that
        /// FormToStructViaRadio fills. Types with no case, 0 included, change nothing.
        /// </summary>
        private void ImpostaDefaultParametriViaRadio(short TipoDispositivo)
        {
            //standard sulla memoria
            switch (TipoDispositivo)
            {
                case 1://radio 1
                case 2://radio 2
                case 3://magnetico
                case 4://infrarosso
                case 5://doppiotecnologia
                    // Each case sets `opzioni` bit 7 without touching other bits. No case writes
                    // `type_amp`, so the amperage and device nibbles stay as they were.
                    _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 7, true);//usa led sensori bit 7
                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = 10;//sensibilita 10 sulla prima memoria
                    _ram.Zone[_IndiceLogicoDouble].impulsi = 1;//numero impulsi 1 
                    _ram.Zone[_IndiceLogicoDouble].durata = 1;//durata 1
                    _ram.Zone[_IndiceLogicoDouble].sensibilita = 30;//alta 30
                    break;
                // This case differs from types 1–5 only in a starting sensitivity of 63 instead of
                // 10. Its `durata` of 1 has bit 7 clear, so it loads as a time of 1 with unit
                // index 0.
                case 6: //mercurio sens alta di default
                    _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 7, true);//usa led sensori bit 7
                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = 63;//sens alta 
                    _ram.Zone[_IndiceLogicoDouble].impulsi = 1;//numero impulsi 1 
                    _ram.Zone[_IndiceLogicoDouble].durata = 1;//durata 1
                    _ram.Zone[_IndiceLogicoDouble].sensibilita = 30;//alta 30
                    break;
                // All four sensitivities start at 10, so none of them loads as disabled.
                case 7://tenda
                    _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 7, true);//usa led sensori bit 7
                    _ram.wls_pgm_data[_IndiceLogico].sensitivity = 10;//sensibilita 10 sulla prima memoria                   
                   _ram.Zone[_IndiceLogicoDouble].impulsi = 10;//micro 10 
                   _ram.Zone[_IndiceLogicoDouble].durata = 10;//durata 10
                   _ram.Zone[_IndiceLogicoDouble].sensibilita = 10;//alta 10

                    break;
                
                // Types 8 to 11 share the type 7 defaults. Types 10 and 11 never show the fields
                // they do not use.
                case 8://penda x2
                case 9://penda x3
                case 10://corda
                case 11://corda non prossimità

                   _ram.Zone[_IndiceLogico].opzioni = general.SetBit(_ram.Zone[_IndiceLogico].opzioni, 7, true);//usa led sensori bit 7
                   
                  _ram.wls_pgm_data[_IndiceLogico].sensitivity = 10;//sensibilita 10 sulla prima memoria                   
                  _ram.Zone[_IndiceLogicoDouble].impulsi =10;//micro 10 
                  _ram.Zone[_IndiceLogicoDouble].durata = 10;//durata 10
                  _ram.Zone[_IndiceLogicoDouble].sensibilita = 10;//alta 10

                    break;
            }//fine switch sensore
        }//fine imposta default viaradio

        /// <summary>
        /// Fills the sensor controls from `_ram` for the device type already set in
        /// ultraComboEditor6. StructToFormViaradio sets that combo first, so this method should run
        /// after it.
        /// </summary>
        private void StructToFormParametriViaRadio()
        {
            byte _sens2 = 0;
            byte _sens3 = 0;
            byte _sens4 = 0;
            byte _sens5 = 0;

            //***************TIPO DISPOSITIVO*********************
            switch (Convert.ToInt16(ultraComboEditor6.Value))
            {
                case 1: //solo amperaggio
                case 2:
                case 3:
                case 4:
                case 5:
                    // This group has no disable checkbox, so a stored 0 is shown as 1.
                    if (_ram.wls_pgm_data[_IndiceLogico].sensitivity == 0) numericUpDown5.Value = 1;//sensibilita magnetico
                    else
                    {
                        try
                        {
                            // If the stored value is outside the control's range, setting Value
                            // throws and the control shows its Maximum instead. Values below
                            // Minimum also end up there.
                            numericUpDown5.Value = _ram.wls_pgm_data[_IndiceLogico].sensitivity;//sensibilita magnetico
                        }
                        catch
                        {
                            numericUpDown5.Value = numericUpDown5.Maximum;
                        }
                    }

                    // Nibble 1 of `type_amp` goes to the amperage combo, mirroring ImpostaNibble
                    // in FormToStructViaRadio.
                    ultraComboEditor7.Value = general.RestituisciNibble(1, _ram.wls_pgm_data[_IndiceLogico].type_amp);//amperaggio
                    break;

                case 6://standard+inclinazione
                    // A zero in nibble 1 checks the disable box. The numeric is filled only if it
                    // is enabled when the next line runs.
                    _sens3 = general.RestituisciNibble(1, _ram.wls_pgm_data[_IndiceLogico].type_amp);
                    uceDisInclinazione.Checked = (_sens3 == 0 ? true : false);

                    if (nudInclinazione.Enabled) nudInclinazione.Value = _sens3;//SENSIBILITà INCLINAZIONE

                    _sens4 = _ram.wls_pgm_data[_IndiceLogico].sensitivity;
                    uceDisSensInclinazione.Checked = (_sens4 == 0 ? true : false);

                    if (nudSensInclinazione.Enabled) nudSensInclinazione.Value = _sens4;//SENSIBILITà ALLARME MERCURIO

                    // The unit index is reset to 0 and moved to 1 only when bit 7 is set; masking
                    // with 127 keeps the value. For example, `durata` 158 gives index 1 and time
                    // 30.
                    cmbUdmTempoIncl.SelectedIndex = 0;
                    if (general.IsBitSet(_ram.Zone[_IndiceLogicoDouble].durata, 7)) cmbUdmTempoIncl.SelectedIndex = 1;
                    try
                    {
                        nudTempoInclinazione.Value = (_ram.Zone[_IndiceLogicoDouble].durata & 127);
                    }
                    catch
                    {
                        nudTempoInclinazione.Value = nudTempoInclinazione.Maximum;
                    }

                    break;

                // For each of the four fields, 0 checks the matching disable box and parks the
                // numeric at 1, a nonzero value is copied, and a value the control rejects shows
                // as its Maximum.
                case 7://tenda

                    try
                    {
                        _sens2 = _ram.wls_pgm_data[_IndiceLogico].sensitivity;
                        if (_sens2 == 0)
                        {
                            uceSensInfra.Checked = true;
                            nudSensInfra.Value = 1;
                        }
                        else nudSensInfra.Value = (decimal)_sens2;//sensibilita infrarossi
                    }
                    catch
                    {
                        nudSensInfra.Value = nudSensInfra.Maximum;
                    }

                    try
                    {
                        _sens3 = _ram.Zone[_IndiceLogicoDouble].impulsi;
                        if (_sens3 == 0)
                        {
                            uceSensMicro.Checked = true;
                            nudSensMicro.Value = 1;
                        }
                        else nudSensMicro.Value = (decimal)_sens3;//sensibilita micro
                    }
                    catch
                    {
                        nudSensMicro.Value = nudSensMicro.Maximum;
                    }

                    try
                    {
                        _sens4 = _ram.Zone[_IndiceLogicoDouble].durata;
                        if (_sens4 == 0)
                        {
                            uceSensSabotaggio.Checked = true;
                            nudSensSabotaggio.Value = 1;
                        }
                        else nudSensSabotaggio.Value = (decimal)_sens4;//sensibilita sabotaggio
                    }
                    catch
                    {
                        nudSensSabotaggio.Value = nudSensSabotaggio.Maximum;
                    }

                    try
                    {
                        _sens5 = _ram.Zone[_IndiceLogicoDouble].sensibilita;
                        if (_sens5 == 0)
                        {
                            uceSensAntimask.Checked = true;
                            nudSensAntimask.Value = 1;
                        }
                        else nudSensAntimask.Value = (decimal)_sens5;//sensibilita antimask
                    }
                    catch
                    {
                        nudSensAntimask.Value = nudSensAntimask.Maximum;
                    }

                    break;

                // Types 8 and 9 load the same four fields in the same way as type 7.
                case 8://penda x2
                case 9://penda x3

                    try
                    {
                        _sens2 = _ram.wls_pgm_data[_IndiceLogico].sensitivity;//sensibilita infrarossi
                        if (_sens2 == 0)
                        {
                            uceSensInfra.Checked = true;
                            nudSensInfra.Value = 1;
                        }
                        else nudSensInfra.Value = (decimal)_sens2;
                    }
                    catch
                    {
                        nudSensInfra.Value = nudSensInfra.Maximum;
                    }

                    try
                    {
                        _sens3 = _ram.Zone[_IndiceLogicoDouble].impulsi;//sensibilita micro
                        if (_sens3 == 0)
                        {
                            uceSensMicro.Checked = true;
                            nudSensMicro.Value = 1;
                        }
                        else nudSensMicro.Value = (decimal)_sens3;
                    }
                    catch
                    {
                        nudSensMicro.Value = nudSensMicro.Maximum;
                    }

                    try
                    {
                        _sens4 =_ram.Zone[_IndiceLogicoDouble].durata ;//durata
                        if (_sens4 == 0)
                        {
                            uceSensSabotaggio.Checked = true;
                            nudSensSabotaggio.Value = 1;
                        }
                        else nudSensSabotaggio.Value = (decimal)_sens4;
                    }
                    catch
                    {
                        nudSensSabotaggio.Value = nudSensSabotaggio.Maximum;
                    }

                    try
                    {
                        _sens5 =_ram.Zone[_IndiceLogicoDouble].sensibilita;//sensibilita
                        if (_sens5 == 0)
                        {
                            uceSensAntimask.Checked = true;
                            nudSensAntimask.Value = 1;
                        }
                        else nudSensAntimask.Value = (decimal)_sens5;
                    }
                    catch
                    {
                        nudSensAntimask.Value = nudSensAntimask.Maximum;
                    }

                    break;

                // Type 10 loads only infrared and tamper, matching what FormToStructViaRadio
                // writes for it.
                case 10://corda

                    try
                    {
                        _sens2 = _ram.wls_pgm_data[_IndiceLogico].sensitivity;//sensibilita infrarossi
                        if (_sens2 == 0)
                        {
                            uceSensInfra.Checked = true;
                            nudSensInfra.Value = 1;
                        }
                        else nudSensInfra.Value = (decimal)_sens2;
                    }
                    catch
                    {
                        nudSensInfra.Value = nudSensInfra.Maximum;
                    }

                    try
                    {
                        _sens4 = _ram.Zone[_IndiceLogicoDouble].durata ;//durata
                        if (_sens4 == 0)
                        {
                            uceSensSabotaggio.Checked = true;
                            nudSensSabotaggio.Value = 1;
                        }
                        else nudSensSabotaggio.Value = (decimal)_sens4;
                    }
                    catch
                    {
                        nudSensSabotaggio.Value = nudSensSabotaggio.Maximum;
                    }

                    break;

                // Type 11 loads only the tamper sensitivity.
                case 11:
                    try
                    {
                        _sens4 = _ram.Zone[_IndiceLogicoDouble].durata;//durata
                        if (_sens4 == 0)
                        {
                            uceSensSabotaggio.Checked = true;
                            nudSensSabotaggio.Value = 1;
                        }
                        else nudSensSabotaggio.Value = (decimal)_sens4;
                    }
                    catch
                    {
                        nudSensSabotaggio.Value = nudSensSabotaggio.Maximum;
                    }

                    break;
            }

            //parametri generali
            if (uceSabRele.Enabled) uceSabRele.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 5);             //sabotaggio relè
            // Both checkboxes read the same bit 5, mirroring the shared write in
            // FormToStructViaRadio.
            if (uceDisSens.Enabled) uceDisSens.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 5);        //disabilita sensori
            // These bits are shown whatever the enabled state of their checkboxes.
            uceBroadRF.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 6);                       //broadcast trasmissioni RF
            uceUsaLedS.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni, 7);                       //usa led sensori
            
            uceEsclSab.Checked = general.IsBitSet(_ram.Zone[_IndiceLogico].opzioni1, 7);//ESCLUDI SENSORE
        }


        /// <summary>
        /// Shows the radio part of a terminal: the device code in nibble 0 of `type_amp` decides
        /// which controls are usable, sets the device combo, and then the sensor fields are loaded.
        /// </summary>
        public void StructToFormViaradio()
        {

            // Cambia la disponibilità dei controlli a seconda che il dispositivo sia già registrato o meno
            if (general.RestituisciNibble(0, _ram.wls_pgm_data[_IndiceLogico].type_amp) != 0) // radio
            {
                // A nonzero device code counts as registered. The device combo and ultraButton4
                // are locked, while ultraButton5 and the parameter panels are enabled. A zero code
                // reverses all six states.
                ultraButton4.Enabled = false;
                ultraButton5.Enabled = true;
                ultraComboEditor6.Enabled = false;
                pnlParametriStd.Enabled = true;
                pnlParametriTenda.Enabled = true;
                ultraGroupBox4.Enabled = true;

            }
            else
            {
                ultraButton4.Enabled = true;
                ultraButton5.Enabled = false;
                ultraComboEditor6.Enabled = true;
                pnlParametriStd.Enabled = false;
                pnlParametriTenda.Enabled = false;
                ultraGroupBox4.Enabled = false;

            }

            // Stored codes 2 to 12 map to combo value code − 1, and 0 maps to 0. For example, code
            // 8 selects combo value 7, the type 7 layout. Codes 1 and 13 to 15 match no case and
            // leave the combo as it was.
            switch (general.RestituisciNibble(0, _ram.wls_pgm_data[_IndiceLogico].type_amp))
            {
                case 0: ultraComboEditor6.Value = 0; break;
                case 2: ultraComboEditor6.Value = 1;break;
                case 3: ultraComboEditor6.Value = 2;break;
                case 4: ultraComboEditor6.Value = 3;break;
                case 5: ultraComboEditor6.Value =4;break;
                case 6: ultraComboEditor6.Value = 5; break;
                case 7:ultraComboEditor6.Value = 6; break;
                case 8:ultraComboEditor6.Value = 7; break;
                case 9: ultraComboEditor6.Value = 8; break;
                case 10: ultraComboEditor6.Value = 9; break;
                case 11:ultraComboEditor6.Value = 10; break;
                case 12:ultraComboEditor6.Value = 11;break;
            }

            // Must come after the mapping above, because StructToFormParametriViaRadio picks its
            // case from the combo value.
            StructToFormParametriViaRadio();
        }//fine structtoformradio


    }
}
