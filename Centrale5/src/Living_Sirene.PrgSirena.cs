/*
 * Binds one siren's programming bytes in _ram to the controls of a settings page and moves them to
 * and from the device over Comm. Loading fills the controls from both byte layouts, closing writes
 * the controls back, and the read, write and default buttons refresh or send the data. chkViaRadio
 * decides which layout the round trip uses: the flat _ram.PrgSirena array or the per-siren
 * _ram.PrgSirena_VR[_SIR[0]].prgsirena array. Every device exchange first needs
 * LeggiRevisioneFirmware to succeed, and it ends with ChiudiConnessione. A real-time checkbox
 * drives timer1, whose polling fills three displays and three linear gauges.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Talmenex.Linear;
using Talmenex.Display;
using DbManager;
using myLib;

namespace Centrale5
{
    public partial class Living_Sirene : Form
    {
        /// <summary>
        /// Fills the controls from both layouts, whatever chkViaRadio says, then locks the
        /// parameter controls until a read or a default is done. Any exception is swallowed and the
        /// remaining steps are skipped. For example, a Firmware string shorter than three
        /// characters makes Substring throw, so the chart and the timer are never set up.
        /// </summary>
        private void Living_Sirene_Load(object sender, EventArgs e)
        {
            int y = 0;
            try
            {
                object[] o = new object[2];
                StructToForm();
                // The LED section exists only when the first three firmware characters are one of
                // these four values. The same test guards the LED save on closing and the address
                // handling on write.
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                    StructToFormLed();
                // When the siren at _SIR[0] is not flagged is_wireless, all 16 flat bytes are
                // first replaced from PrgSirenaBKP, so the flat layout shown on load comes from
                // the backup.
                if (!_ram.SireneViaRadio[_SIR[0]].is_wireless)
                {
                    for (int i = 0; i < 16; i++)
                        _ram.PrgSirena[i] = _ram.PrgSirenaBKP[i];
                }
                StructToFormPrgSirena_Wireless();
                StructToFormPrgSirena_Cablata();
                // Controls returns only direct children, so controls inside nested containers on
                // the tab keep their state. The read button re-enables the same four control
                // types.
                foreach (Control c in tpParametriSirena.Controls)
                {
                    if (c is CheckBox || c is NumericUpDown || c is UltraComboEditor || c is Label)
                        c.Enabled = false;
                }
                // The interval is in milliseconds, so bSecondiTest = 5 gives 5000 ms. The timer is
                // left stopped here.
                timerDurataTest.Interval = bSecondiTest * 1000;
                timerDurataTest.Enabled = false;

                // Both slots of the array passed to getTable hold the same Riga1 value.
                o[0] = Riga1;
                o[1] = Riga1;

                ultraChart1.Data.DataSource = getTable(o);
            }
            catch
            {
                y = 0;
            }
        }

        /// <summary>
        /// Each running timer is stopped and the UI thread then blocks for one second, so closing
        /// can take up to two seconds when both timers are active.
        /// </summary>
        private void Living_Sirene_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (timer1.Enabled)
            {
                timer1.Stop();
                timer1.Enabled = false;
                Thread.Sleep(1000);
            }

            if (timer2.Enabled)
            {
                timer2.Stop();
                timer2.Enabled = false;
                Thread.Sleep(1000);
            }
            
            // Writes the edited values back into _ram even if they were never sent to the device.
            // FormToStructPrgSirena updates only the layout picked by chkViaRadio.
            FormToStruct();
            FormToStructPrgSirena();
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                FormToStructLed();
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Decodes the flat layout. Each group of four checkboxes maps _1 to bit 3 and _4 to bit 0.
        /// The groups are offset by one byte: chk_7_x reads byte 8 and chk_13_x reads byte 14. Byte
        /// 6 packs two fields, so 0x0B gives fault output 3 and tamper output (0x08 &gt;&gt; 2) =
        /// 2.
        /// </summary>
        private void StructToFormPrgSirena_Cablata()
        {
            try
            {
                // Setting a NumericUpDown value outside its Minimum..Maximum range throws, so an
                // out-of-range nibble falls back to Minimum instead of aborting the rest of the
                // decode.
                nudTMancanzaIbus.Value = Convert.ToByte(_ram.PrgSirena[1] & 0x0f);
            }
            catch
            {
                nudTMancanzaIbus.Value = nudTMancanzaIbus.Minimum;
            }

            chk_2_1.Checked = general.IsBitSet(_ram.PrgSirena[2], 3);
            chk_2_2.Checked = general.IsBitSet(_ram.PrgSirena[2], 2);
            chk_2_3.Checked = general.IsBitSet(_ram.PrgSirena[2], 1);
            chk_2_4.Checked = general.IsBitSet(_ram.PrgSirena[2], 0);

            cmbSelezioneSonora.Value = Convert.ToByte(_ram.PrgSirena[3] & 0x0f);

            // Byte 4 carries two fields: the low three bits are read here, and bit 3 is read into
            // chk_led_status further down.
            cmbDurataSirena.Value = Convert.ToByte(_ram.PrgSirena[4] & 0x07);
            
            // Byte 5 is shared as well: bit 3 is this checkbox and the low three bits are the
            // flash count below.
            chk_5_1.Checked = general.IsBitSet(_ram.PrgSirena[5], 3);

            cmbLampeggiMinuto.Value = Convert.ToByte(_ram.PrgSirena[5] & 0x07);

            cmbUscitaFault.Value = Convert.ToByte(_ram.PrgSirena[6] & 0x03);
            cmbUscitaTamper.Value = Convert.ToByte((_ram.PrgSirena[6] & 0x0c) >> 2);

            chk_7_1.Checked = general.IsBitSet(_ram.PrgSirena[8], 3);
            chk_7_2.Checked = general.IsBitSet(_ram.PrgSirena[8], 2);
            chk_7_3.Checked = general.IsBitSet(_ram.PrgSirena[8], 1);
            chk_7_4.Checked = general.IsBitSet(_ram.PrgSirena[8], 0);

            chk_8_1.Checked = general.IsBitSet(_ram.PrgSirena[9], 3);
            chk_8_2.Checked = general.IsBitSet(_ram.PrgSirena[9], 2);
            chk_8_3.Checked = general.IsBitSet(_ram.PrgSirena[9], 1);
            chk_8_4.Checked = general.IsBitSet(_ram.PrgSirena[9], 0);

            chk_9_1.Checked = general.IsBitSet(_ram.PrgSirena[10], 3);
            chk_9_2.Checked = general.IsBitSet(_ram.PrgSirena[10], 2);
            chk_9_3.Checked = general.IsBitSet(_ram.PrgSirena[10], 1);
            chk_9_4.Checked = general.IsBitSet(_ram.PrgSirena[10], 0);

            chk_10_1.Checked = general.IsBitSet(_ram.PrgSirena[11], 3);
            chk_10_2.Checked = general.IsBitSet(_ram.PrgSirena[11], 2);
            chk_10_3.Checked = general.IsBitSet(_ram.PrgSirena[11], 1);
            chk_10_4.Checked = general.IsBitSet(_ram.PrgSirena[11], 0);

            chk_11_1.Checked = general.IsBitSet(_ram.PrgSirena[12], 3);
            chk_11_2.Checked = general.IsBitSet(_ram.PrgSirena[12], 2);
            chk_11_3.Checked = general.IsBitSet(_ram.PrgSirena[12], 1);
            chk_11_4.Checked = general.IsBitSet(_ram.PrgSirena[12], 0);

            chk_12_1.Checked = general.IsBitSet(_ram.PrgSirena[13], 3);
            chk_12_2.Checked = general.IsBitSet(_ram.PrgSirena[13], 2);
            chk_12_3.Checked = general.IsBitSet(_ram.PrgSirena[13], 1);
            chk_12_4.Checked = general.IsBitSet(_ram.PrgSirena[13], 0);

            chk_13_1.Checked = general.IsBitSet(_ram.PrgSirena[14], 3);
            chk_13_2.Checked = general.IsBitSet(_ram.PrgSirena[14], 2);
            chk_13_3.Checked = general.IsBitSet(_ram.PrgSirena[14], 1);
            chk_13_4.Checked = general.IsBitSet(_ram.PrgSirena[14], 0);

            try
            {
                nudIndirizzoSirena.Value = Convert.ToByte(_ram.PrgSirena[15] & 0x0f);
            }
            catch
            {
                nudIndirizzoSirena.Value = nudIndirizzoSirena.Minimum;
            }
            // Reads bit 3 of the same byte 4 whose low bits fill cmbDurataSirena.
            chk_led_status.Checked = general.IsBitSet(_ram.PrgSirena[4], 3);
            // The mapping is inverted: a stored 0 means the box is checked, and any other value
            // means unchecked.
            if (_ram.PrgMonitorSirena == 0)
                chk_MonitorIBUS.Checked = true;
            else
                chk_MonitorIBUS.Checked = false;
        }

        /// <summary>
        /// Decodes the per-siren array for _SIR[0]. Bytes 1, 12, 13 and 4 are taken whole, each
        /// with a Minimum fallback if it falls outside its control's range. The enable flags count
        /// as on when any bit of their low nibble is set. Byte 7 holds the mode in bits 0-1 and the
        /// radio-button choice in bit 2. Byte 2 holds two LED flags in bits 3 and 2.
        /// </summary>
        private void StructToFormPrgSirena_Wireless()
        {

            byte bconvert = 0;
            try
            {
                nudMissingAckTIme.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[1];
            }
            catch
            {
                nudMissingAckTIme.Value = nudMissingAckTIme.Minimum;
            }
            try
            {
                nudSogliaFoam.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[12];
            }
            catch
            {
                nudSogliaFoam.Value = nudSogliaFoam.Minimum;
            }

            try
            {
                nudSogliaTamper.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[13];
            }
            catch
            {
                nudSogliaTamper.Value = nudSogliaTamper.Minimum;
            }

            chkEnableFoam.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[11] & 0x0F) != 0);
            chkEnableTamper.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[10] & 0x0F) != 0);
            chkEnableBattery.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[14] & 0x0F) != 0);
            // Both radio buttons are driven from bit 2, so exactly one of them ends up checked.
            rbEventiCentrale.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[7] & 0x04) == 0); 
            rbGuastiSabotaggiSirena.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[7] & 0x04) != 0);

            bconvert = Convert.ToByte(_ram.PrgSirena_VR[_SIR[0]].prgsirena[3] & 0x0f);
            cmbSelezioneSonoraVR.Value = bconvert;
            
            // Unlike the flat layout, the flash count here is masked to two bits, so 0x07 shows as
            // 3.
            bconvert = Convert.ToByte(_ram.PrgSirena_VR[_SIR[0]].prgsirena[5] & 0x03);
            cmbLampeggiMinutoVR.Value = bconvert;

            chk_led_statusVR.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[2] & 0x08) != 0);
            chk_led_prgVR.Checked = ((_ram.PrgSirena_VR[_SIR[0]].prgsirena[2] & 0x04) != 0);
            cmbMode.Value = (_ram.PrgSirena_VR[_SIR[0]].prgsirena[7] & 0x03);


            try
            {
                nudDurataSirenaVR.Value = _ram.PrgSirena_VR[_SIR[0]].prgsirena[4];
            }
            catch
            {
                nudDurataSirenaVR.Value = nudDurataSirenaVR.Minimum;
            }
        }

        /// <summary>
        /// Refreshes only the layout picked by chkViaRadio. The read and default buttons call this
        /// after _ram changes.
        /// </summary>
        private void StructToFormPrgSirena()
        {
            if (chkViaRadio.Checked)
                StructToFormPrgSirena_Wireless();
            else
                StructToFormPrgSirena_Cablata();
        }

        /// <summary>
        /// Encodes the controls back into the layout picked by chkViaRadio, the inverse of the two
        /// decoders.
        /// </summary>
        private void FormToStructPrgSirena()
        {
            if (chkViaRadio.Checked)
            {
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[1] =Convert.ToByte(nudMissingAckTIme.Value);

                _ram.PrgSirena_VR[_SIR[0]].prgsirena[12] = Convert.ToByte(nudSogliaFoam.Value);
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[13] = Convert.ToByte(nudSogliaTamper.Value);
                
                // Each enable flag is stored as exactly 1 or 0. A stored 0x05 that decoded as
                // checked is therefore saved back as 0x01.
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[11] = Convert.ToByte((chkEnableFoam.Checked ? 1 : 0));
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[10] = Convert.ToByte((chkEnableTamper.Checked ? 1 : 0));
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[14] = Convert.ToByte((chkEnableBattery.Checked ? 1 : 0));
                
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[3] = Convert.ToByte(cmbSelezioneSonoraVR.Value);
                _ram.PrgSirena_VR[_SIR[0]].prgsirena[5] = Convert.ToByte(cmbLampeggiMinutoVR.Value);

                 // SetBit changes only bits 3 and 2 of byte 2, so the other bits read from the
                 // device are kept.
                 _ram.PrgSirena_VR[_SIR[0]].prgsirena[2] = general.SetBit(_ram.PrgSirena_VR[_SIR[0]].prgsirena[2], 3, chk_led_statusVR.Checked);
                 _ram.PrgSirena_VR[_SIR[0]].prgsirena[2] = general.SetBit(_ram.PrgSirena_VR[_SIR[0]].prgsirena[2], 2, chk_led_prgVR.Checked);

                 // Byte 7 is rebuilt from the mode value alone, and bit 2 is added only for the
                 // second radio button. With mode 2 and that button chosen, the byte becomes 0x06.
                 _ram.PrgSirena_VR[_SIR[0]].prgsirena[7] = Convert.ToByte(cmbMode.Value);
                 if (rbGuastiSabotaggiSirena.Checked)
                     _ram.PrgSirena_VR[_SIR[0]].prgsirena[7] |= 0x04;

                 _ram.PrgSirena_VR[_SIR[0]].prgsirena[4] = Convert.ToByte(nudDurataSirenaVR.Value);

            }
            else
            {
                // In the flat layout byte 0 is always written as this fixed value, whatever was
                // read.
                _ram.PrgSirena[0] = 0x0A;

                // ibus mancanza ( libero )
                _ram.PrgSirena[1] = 0;
                _ram.PrgSirena[1] = Convert.ToByte(nudTMancanzaIbus.Value);

                // modalità funzionamento sirena
                _ram.PrgSirena[2] = 0;
                _ram.PrgSirena[2] = general.SetBit(_ram.PrgSirena[2], 3, chk_2_1.Checked);
                _ram.PrgSirena[2] = general.SetBit(_ram.PrgSirena[2], 2, chk_2_2.Checked);
                _ram.PrgSirena[2] = general.SetBit(_ram.PrgSirena[2], 1, chk_2_3.Checked);
                _ram.PrgSirena[2] = general.SetBit(_ram.PrgSirena[2], 0, chk_2_4.Checked);

                // selezione sonora
                _ram.PrgSirena[3] = 0;
                _ram.PrgSirena[3] = Convert.ToByte(cmbSelezioneSonora.Value);

                // durata sirena
                _ram.PrgSirena[4] = 0;
                _ram.PrgSirena[4] = Convert.ToByte(cmbDurataSirena.Value);

                // Riga 5
                _ram.PrgSirena[5] = 0;
                // The combo assignment replaces the whole byte, so the bit 3 flag has to be
                // applied after it, never before.
                _ram.PrgSirena[5] = Convert.ToByte(cmbLampeggiMinuto.Value);
                _ram.PrgSirena[5] = general.SetBit(_ram.PrgSirena[5], 3, chk_5_1.Checked);

                // Riga 6
                _ram.PrgSirena[6] = 0;
                _ram.PrgSirena[6] = Convert.ToByte(cmbUscitaFault.Value);
                // The tamper value is shifted into bits 2-3 beside the fault value: fault 1 and
                // tamper 2 give 1 | (2 << 2) = 0x09.
                _ram.PrgSirena[6] = Convert.ToByte(_ram.PrgSirena[6] | (Convert.ToByte(cmbUscitaTamper.Value) << 2));


                _ram.PrgSirena[7] = 0;

                // uscita fault
                _ram.PrgSirena[8] = general.SetBit(_ram.PrgSirena[8], 3, chk_7_1.Checked);
                _ram.PrgSirena[8] = general.SetBit(_ram.PrgSirena[8], 2, chk_7_2.Checked);
                _ram.PrgSirena[8] = general.SetBit(_ram.PrgSirena[8], 1, chk_7_3.Checked);
                _ram.PrgSirena[8] = general.SetBit(_ram.PrgSirena[8], 0, chk_7_4.Checked);

                // uscita tamper
                _ram.PrgSirena[9] = 0;
                _ram.PrgSirena[9] = general.SetBit(_ram.PrgSirena[9], 3, chk_8_1.Checked);
                _ram.PrgSirena[9] = general.SetBit(_ram.PrgSirena[9], 2, chk_8_2.Checked);
                _ram.PrgSirena[9] = general.SetBit(_ram.PrgSirena[9], 1, chk_8_3.Checked);
                _ram.PrgSirena[9] = general.SetBit(_ram.PrgSirena[9], 0, chk_8_4.Checked);

                // linea tamper
                _ram.PrgSirena[10] = 0;
                _ram.PrgSirena[10] = general.SetBit(_ram.PrgSirena[10], 3, chk_9_1.Checked);
                _ram.PrgSirena[10] = general.SetBit(_ram.PrgSirena[10], 2, chk_9_2.Checked);
                _ram.PrgSirena[10] = general.SetBit(_ram.PrgSirena[10], 1, chk_9_3.Checked);
                _ram.PrgSirena[10] = general.SetBit(_ram.PrgSirena[10], 0, chk_9_4.Checked);

                // linea spray
                _ram.PrgSirena[11] = 0;
                _ram.PrgSirena[11] = general.SetBit(_ram.PrgSirena[11], 3, chk_10_1.Checked);
                _ram.PrgSirena[11] = general.SetBit(_ram.PrgSirena[11], 2, chk_10_2.Checked);
                _ram.PrgSirena[11] = general.SetBit(_ram.PrgSirena[11], 1, chk_10_3.Checked);
                _ram.PrgSirena[11] = general.SetBit(_ram.PrgSirena[11], 0, chk_10_4.Checked);

                // linea radiofrequenza
                _ram.PrgSirena[12] = 0;
                _ram.PrgSirena[12] = general.SetBit(_ram.PrgSirena[12], 3, chk_11_1.Checked);
                _ram.PrgSirena[12] = general.SetBit(_ram.PrgSirena[12], 2, chk_11_2.Checked);
                _ram.PrgSirena[12] = general.SetBit(_ram.PrgSirena[12], 1, chk_11_3.Checked);
                _ram.PrgSirena[12] = general.SetBit(_ram.PrgSirena[12], 0, chk_11_4.Checked);

                // ibus problemi
                _ram.PrgSirena[13] = 0;
                _ram.PrgSirena[13] = general.SetBit(_ram.PrgSirena[13], 3, chk_12_1.Checked);
                _ram.PrgSirena[13] = general.SetBit(_ram.PrgSirena[13], 2, chk_12_2.Checked);
                _ram.PrgSirena[13] = general.SetBit(_ram.PrgSirena[13], 1, chk_12_3.Checked);
                _ram.PrgSirena[13] = general.SetBit(_ram.PrgSirena[13], 0, chk_12_4.Checked);

                // batteria interna
                _ram.PrgSirena[14] = 0;
                _ram.PrgSirena[14] = general.SetBit(_ram.PrgSirena[14], 3, chk_13_1.Checked);
                _ram.PrgSirena[14] = general.SetBit(_ram.PrgSirena[14], 2, chk_13_2.Checked);
                _ram.PrgSirena[14] = general.SetBit(_ram.PrgSirena[14], 1, chk_13_3.Checked);
                _ram.PrgSirena[14] = general.SetBit(_ram.PrgSirena[14], 0, chk_13_4.Checked);


                // The address byte is kept only for the listed firmware families, and the user is
                // shown message 9754 when it changes. For every other family byte 15 is forced to
                // 0.
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    if (_ram.PrgSirena[15] != nudIndirizzoSirena.Value)
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9754, _DatiGlobali.StringheGlobali, 0, true), "", MessageBoxButtons.OK);
                        _ram.PrgSirena[15] = Convert.ToByte(nudIndirizzoSirena.Value);
                    }
                }
                else
                {
                    _ram.PrgSirena[15] = 0;
                }
                // This must run after byte 4 is set from cmbDurataSirena above, since that
                // assignment would otherwise clear the LED bit.
                _ram.PrgSirena[4] = general.SetBit(_ram.PrgSirena[4], 3, chk_led_status.Checked);


                // This is the inverse of the decode: checked stores 0 and unchecked stores 1.
                if (chk_MonitorIBUS.Checked)
                    _ram.PrgMonitorSirena = 0;
                else
                    _ram.PrgMonitorSirena = 1;
            }
        }


        /// <summary>
        /// Reads the siren through a fresh Comm. The firmware check comes first, then the version
        /// shown in label2, an optional second version read, and finally the programming and IBUS
        /// monitor bytes. The controls are refreshed from _ram and enabled even after an exception
        /// or when b ends false, so they may show values that were not read from the device.
        /// </summary>
        private void btnLeggiSirena_Click(object sender, EventArgs e)
        {
            bool b = true;
            Personal.personalSettings ps = new Personal.personalSettings();

            Comm ccomm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Every Comm exchange here depends on this check. On failure the connection is
                // closed and the cursor restored before returning.
                if (!ccomm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore,ref _myMainForm._ActiveTab))
                {
                    ccomm.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                    return;
                }

                string v = "";

                if(ccomm.LeggiVersionesirenadascrivere(ref v, ref _ram, _SIR[0], ref toolStripProgressBar1))
                    label2.Text = v;
                else
                {
                    this.Cursor = Cursors.Default;
                    ccomm.ChiudiConnessione();

                    return;
                }

                // The extra version read is skipped for Lorvivo settings and for firmware
                // families outside the list. In those cases, b stays true and the programming is
                // read anyway.
                if (!ps.isLorvivo)
                {
                    if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                    {
                        if (!ccomm.LeggiVersionesirena(ref _ram, _SIR[0], ref toolStripProgressBar1))
                            b = false;
                    }
                }

                // b is false only for the listed firmware families when LeggiVersionesirena fails.
                // In that case neither the programming nor the monitor bytes are read.
                if (b)
                {
                    ccomm.LeggiPrgSirena(ref _ram, _SIR[0], ref toolStripProgressBar1);
                    ccomm.LeggiMonitorIBUS(ref _ram, _SIR[0], ref toolStripProgressBar1);
                }
                
                this.Cursor = Cursors.Default;
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Default;
            }

            // Runs whether or not the read succeeded, so the controls always reflect whatever _ram
            // now holds.
            StructToFormPrgSirena();

            foreach (Control c in tpParametriSirena.Controls)
            {
                if (c is CheckBox || c is NumericUpDown || c is UltraComboEditor || c is Label)
                    c.Enabled = true;
            }
            // In Lorvivo mode, the address stays read-only even though every other control is
            // enabled.
            nudIndirizzoSirena.Enabled = (!ps.isLorvivo);
            
            ccomm.ChiudiConnessione();

            // The write button is enabled only here and by the default button, so a write follows
            // a read or a default.
            btnScriviSirena.Enabled = true;
        }

        /// <summary>
        /// Sends the current controls to the siren after a Yes/No confirmation.
        /// FormToStructPrgSirena runs before sending, so the device gets the values on screen. The
        /// monitor byte is written before the programming bytes. Any exception is shown in a
        /// message box, and the connection is closed afterwards.
        /// </summary>
        private void btnScriviSirena_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(StringheFunct.CercaStringa(9575, _DatiGlobali.StringheGlobali, 0, true), "SmartLeague - 0x0634", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Comm ccomm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    if (!ccomm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore,ref _myMainForm._ActiveTab))
                    {
                        ccomm.ChiudiConnessione();
                        this.Cursor = Cursors.Default;
                        return;
                    }

                    FormToStructPrgSirena();
                    
                    // The bus is locked only when server_status_sl_gprs() is not 3. The finally
                    // block still calls SbloccaBus in every case, even when the writes throw.
                    if (!(server_status_sl_gprs() == 3))
                        ccomm.BloccaBus();
                    try
                    {
                        ccomm.ScriviMonitorIBUS(_ram, _SIR[0], ref toolStripProgressBar1);
                        ccomm.ScriviPrgSirena(_ram, _SIR[0], ref toolStripProgressBar1);
                    }
                    finally
                    {
                        ccomm.SbloccaBus();
                    }
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message, "", MessageBoxButtons.OK);
                }
                ccomm.ChiudiConnessione();
            }
        }

        /// <summary>
        /// Restores bytes 0 to 14 of the flat layout from PrgSirenaBKP and keeps byte 15, so the
        /// siren address survives. When chkViaRadio is checked, the refresh shows the per-siren
        /// array, which this copy does not touch.
        /// </summary>
        private void btnDefaultSirena_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 16; i++)
            {
                if (i != 15)
                    _ram.PrgSirena[i] = _ram.PrgSirenaBKP[i];
            }

            StructToFormPrgSirena();

            // Unlike the read button, this loop leaves Labels disabled.
            foreach (Control c in tpParametriSirena.Controls)
            {
                if (c is CheckBox || c is NumericUpDown || c is UltraComboEditor)
                    c.Enabled=true;
            }
            btnScriviSirena.Enabled = true;
        }

        private void lblVBatteria_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Checking the box starts timer1 polling. Unchecking it stops the polling, hides the three
        /// gauge cursors and resets the displays to dashes with the same unit codes used for live
        /// readings.
        /// </summary>
        private void chkRTSirena_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRTSirena.Checked)
            {
                // Abilita il timer per la comunicazione con la centrale...
                timer1.Start();
            }
            else
            {
                // Disabilita la comunicazione
                timer1.Stop();
                LinearFoamDX.NascondiCursore();
                LinearFoamSX.NascondiCursore();
                LinearTamper.NascondiCursore();


                // e pulisce i display e progressBAr
                display1.Numero = "----.--";
                display1.UDM = (byte)2;
                display1.RefreshDisplay();
                display2.Numero = "----.--";
                display2.UDM = (byte)2;
                display2.RefreshDisplay();
                display3.Numero = "----.--";
                display3.UDM = (byte)1;
                display3.RefreshDisplay();

                LinearTamper.NascondiCursore();
                LinearFoamSX.NascondiCursore();
                LinearFoamDX.NascondiCursore();
            }
        }

        /// <summary>
        /// Performs one real-time poll. timer1 is stopped first so no tick starts during this
        /// exchange. Each poll opens its own connection and closes it right after LeggiTRSirena.
        /// Polling resumes only after a successful read while chkRTSirena is still checked.
        /// </summary>
        private void GestisciTR_Cablata()
        {
            timer1.Stop();

            Living_Sirene.T_TRSirena TRSirena = new Living_Sirene.T_TRSirena();
            bool ok = false;
            bool disable = false;
            Comm CommR = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            try
            {
                if (!CommR.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore,ref _myMainForm._ActiveTab))
                {
                    CommR.ChiudiConnessione();
                    timer1.Stop();

                    return;
                }

                ok = CommR.LeggiTRSirena(ref TRSirena, _SIR[0]);

                CommR.ChiudiConnessione();

                if (ok)
                {
                    // The checkbox is read after the exchange, so a box that is unchecked by this
                    // point shows one last reading and then clears instead of restarting the
                    // timer.
                    disable = !chkRTSirena.Checked;

                    display1.Numero = TRSirena.VBatt;
                    display1.UDM = (byte)2;
                    display1.RefreshDisplay();
                    display2.Numero = TRSirena.VLine;
                    display2.UDM = (byte)2;
                    display2.RefreshDisplay();
                    display3.Numero = TRSirena.Temp;
                    display3.UDM = (byte)1;
                    display3.RefreshDisplay();

                    LinearTamper.RefreshValue(TRSirena.Tamper);
                    LinearFoamSX.RefreshValue(TRSirena.FoamSX);
                    LinearFoamDX.RefreshValue(TRSirena.FoamDX);


                    if (!disable) timer1.Start();       // Fa partire il timer..
                    else
                    {
                        // e pulisce i display e progressBAr
                        display1.Numero = "----.--";
                        display1.UDM = (byte)2;
                        display1.RefreshDisplay();
                        display2.Numero = "----.--";
                        display2.UDM = (byte)2;
                        display2.RefreshDisplay();
                        display3.Numero = "----.--";
                        display3.UDM = (byte)1;
                        display3.RefreshDisplay();

                        LinearTamper.NascondiCursore();
                        LinearFoamSX.NascondiCursore();
                        LinearFoamDX.NascondiCursore();
                    }
                }
                else
                {
                    // A failed read clears the readouts and stops polling.
                    display1.Numero = "----.--";
                    display1.UDM = (byte)2;
                    display1.RefreshDisplay();
                    display2.Numero = "----.--";
                    display2.UDM = (byte)2;
                    display2.RefreshDisplay();
                    display3.Numero = "----.--";
                    display3.UDM = (byte)1;
                    display3.RefreshDisplay();

                    LinearTamper.NascondiCursore();
                    LinearFoamSX.NascondiCursore();
                    LinearFoamDX.NascondiCursore();

                    timer1.Stop();
                    // When this changes the checkbox, chkRTSirena_CheckedChanged runs, stops
                    // timer1 and clears the same displays again.
                    chkRTSirena.Checked = false;
                }
            }
            catch
            {
                // Ferma il ciclo di tempo
                CommR.ChiudiConnessione();
                // After an exception the timer stays stopped while chkRTSirena stays checked, so
                // polling resumes only if the box is toggled.
                timer1.Stop();

            }
        }
    }
}
