/*
 * Copies the control-panel settings held in _ram.Centrale into the form's controls and back again,
 * picking a layout from the first three characters of _Cliente.Firmware. StructToForm and
 * FormToStruct each send the work to a variant for firmware 1.0 to 5.0, 5.1 or 6.0, and any other
 * prefix leaves form and struct untouched. Check boxes on several tab pages each stand for one
 * bit, the bit number being read from the box's Tag: boxes on tpParametriCentrale and
 * tpParametri50131 share the 64-bit Opzioni word, boxes on tpGuastiNonPronto use the 16-bit
 * guasti_non_pronto word. Stored numbers that a control cannot show fall back to its minimum or
 * are capped at its maximum. StructToForm60 also raises bFromStructToForm when the stored cloud
 * mode differs from what the form showed.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

using System.ServiceModel;
using FirebirdSql.Data.FirebirdClient;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;

using general = myLib.general;

namespace Centrale5
{
    public partial class Living_Centrale : Form
    {
        /// <summary>
        /// Dispatches on the first three characters of the firmware string, so "5.1.3" gives "5.1"
        /// and runs StructToForm51, while "7.0" matches no case and changes nothing. Substring(0,3)
        /// needs a firmware string at least three characters long.
        /// </summary>
        private void StructToForm()
        {
            switch (_Cliente.Firmware.Substring(0,3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    StructToForm10_50();
                    break;
                case "5.1":
                    StructToForm51();
                    break;
                case "6.0":
                    StructToForm60();
                    break;
                default:
                    break;
            }

        }

        /// <summary>
        /// Fills every firmware 6.0 control: the four periodic events with their unit and
        /// continuous flags, the IP test module and the cloud check box, on top of the fields the
        /// older layouts share.
        /// </summary>
        private void StructToForm60()
        {
            txtDescrizione.Text = _ram.Centrale.Descrizione;
            txtSerialNumber.Text = _ram.Centrale.SerialNumber;

            // Each UltraCheckEditor on the page shows the Opzioni bit whose number is in its Tag;
            // controls of other types on the page are skipped.
            for (byte i = 0; i < tpParametriCentrale.Controls.Count; i++)
            {
                if (tpParametriCentrale.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)tpParametriCentrale.Controls[i]).Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(((UltraCheckEditor)tpParametriCentrale.Controls[i]).Tag));
                }
            }

            // The mapping runs in reverse order: 0 selects rbBusRate3, 1 selects rbBusRate2, 2
            // selects rbBusRate1; any other stored value leaves the radio buttons as they were.
            switch (_ram.Centrale.ibus_baudrate)
            {
                case 0:
                    rbBusRate3.Checked = true;
                    break;
                case 1:
                    rbBusRate2.Checked = true;
                    break;
                case 2:
                    rbBusRate1.Checked = true;
                    break;
                default:
                    break;
            }

            // Caps the stored delay at the control's maximum, so a stored 200 with a Maximum of
            // 120 shows as 120 instead of being rejected by the control.
            nudRitRete.Value = Math.Min(_ram.Centrale.ritardo_rete_OFF, nudRitRete.Maximum);
            nudRitBatteriaBassa.Value = Math.Min(_ram.Centrale.ritardo_batt_bassa, nudRitBatteriaBassa.Maximum);
            dataora.DateTime = _ram.Centrale.DataOra;

            // The time zone is not read from the struct; the combo is set to the local machine's
            // zone, and FormToStruct60 later derives fusoOrario from whatever the combo holds.
            cmbTimeZone.Value = TimeZoneInfo.Local.Id;

            // One try covers all four dates, so if one assignment throws the later ones are
            // skipped and the earlier ones keep their new values; the failure is swallowed without
            // a message.
            try
            {
                evento.DateTime = _ram.Centrale.DataOraEP_4[0].DataOraEP_4;
                evento2.DateTime = _ram.Centrale.DataOraEP_4[1].DataOraEP_4;
                evento3.DateTime = _ram.Centrale.DataOraEP_4[2].DataOraEP_4;
                evento4.DateTime = _ram.Centrale.DataOraEP_4[3].DataOraEP_4;
            }
            catch { }

            // Each periodic time has its own try so that one value the control rejects falls back
            // to its minimum without disturbing the other three.
            try
            {
                nudTEvPer.Value = _ram.Centrale.t_ev_periodico_4[0];
            }
            catch
            {
                nudTEvPer.Value = nudTEvPer.Minimum;
            }

            try
            {
                nudTEvPer2.Value = _ram.Centrale.t_ev_periodico_4[1];
            }
            catch
            {
                nudTEvPer2.Value = nudTEvPer2.Minimum;
            }

            try
            {
                nudTEvPer3.Value = _ram.Centrale.t_ev_periodico_4[2];
            }
            catch
            {
                nudTEvPer3.Value = nudTEvPer3.Minimum;
            }

            try
            {
                nudTEvPer4.Value = _ram.Centrale.t_ev_periodico_4[3];
            }
            catch
            {
                nudTEvPer4.Value = nudTEvPer4.Minimum;
            }

            // These lines have no guard: they index entries 0 to 3 of DataOraEP_4 directly, so an
            // exception here is not caught and stops the rest of the method.
            cmbUdmTempoEvPeriodico.Value = _ram.Centrale.DataOraEP_4[0].ev_per_in_min;
            // Only the stored value 1 checks the box; every other value leaves it unchecked, and
            // FormToStruct60 writes back 1 or 0.
            this.chkEvPeriodico.Checked = _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1 ? true : false;
            cmbUdmTempoEvPeriodico2.Value = _ram.Centrale.DataOraEP_4[1].ev_per_in_min;
            this.chkEvPeriodico2.Checked = _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1 ? true : false;
            cmbUdmTempoEvPeriodico3.Value = _ram.Centrale.DataOraEP_4[2].ev_per_in_min;
            this.chkEvPeriodico3.Checked = _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1 ? true : false;
            cmbUdmTempoEvPeriodico4.Value = _ram.Centrale.DataOraEP_4[3].ev_per_in_min;
            this.chkEvPeriodico4.Checked = _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1 ? true : false;

            try
            {
                // A supervision time the control rejects is replaced by the control's minimum.
                nudTSupervisioneViaRadio.Value = _ram.Centrale.t_superv_viaradio;
            }
            catch
            {
                this.nudTSupervisioneViaRadio.Value = nudTSupervisioneViaRadio.Minimum;
            }

            try
            {
                // Telephone volumes outside the track bar's range fall back to its minimum, for
                // both outgoing and incoming volume.
                this.trackBar1.Value = _ram.Centrale.VolumeTelefono;
            }
            catch
            {
                this.trackBar1.Value = trackBar1.Minimum;
            }

            try
            {
                this.trackBar2.Value = _ram.Centrale.VolumeINTelefono;
            }
            catch
            {
                this.trackBar2.Value = trackBar2.Minimum;
            }
            // The labels are filled after the fallbacks, so they show the value actually displayed
            // by the track bar, not the raw stored byte.
            this.lblVolume.Text = this.trackBar1.Value.ToString();
            this.lblVolumeIN.Text = this.trackBar2.Value.ToString();

            this.txtPinInstallatore.Text = _ram.Centrale.CodiceInstallatore;

            // Same Tag-to-bit rule as the options page, but against the 16-bit guasti_non_pronto
            // word.
            for (byte i = 0; i < tpGuastiNonPronto.Controls.Count; i++)
            {
                if (tpGuastiNonPronto.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)tpGuastiNonPronto.Controls[i]).Checked = general.IsBitSet16(_ram.Centrale.guasti_non_pronto, Convert.ToByte(((UltraCheckEditor)tpGuastiNonPronto.Controls[i]).Tag));
                }
            }

            // This second page also reads Opzioni, so its boxes and those on tpParametriCentrale
            // must carry different Tag numbers to map to different bits.
            for (byte i = 0; i < tpParametri50131.Controls.Count; i++)
            {
                if (tpParametri50131.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)tpParametri50131.Controls[i]).Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(((UltraCheckEditor)tpParametri50131.Controls[i]).Tag));
                }
            }

            // Modulo test connessione IP
            this.txtTestConnessioneIP_IPAddress.Text = _ram.Centrale.TestConnessioneIP.IPAddress;
            // Unlike the fields above, the IP test numbers are set without a fallback, so any
            // exception here propagates to the caller.
            this.nudTestConnessioneIP_Porta.Value = _ram.Centrale.TestConnessioneIP.Porta;
            this.nudTestConnessioneIP_Intervallo.Value = _ram.Centrale.TestConnessioneIP.Intervallo; 
            this.nudTestConnessioneIP_Tentativi.Value = _ram.Centrale.TestConnessioneIP.Tentativi;

            // The current check state is captured before it is overwritten so the stored cloud
            // mode can be compared with what the form showed; bFromStructToForm is only set, never
            // cleared, in this code.
            bool currVal = uceCompatibileCloud.Checked;
            if ((_ram.Centrale.ModalitaCloud == 1) != currVal)
                bFromStructToForm = true;    // La centrale ha un valore diverso  ==>> Scatenare  il metodo "Dirty"
            uceCompatibileCloud.Checked = _ram.Centrale.ModalitaCloud == 1 ? true : false;
        }

        /// <summary>
        /// Same filling as StructToForm60 except that the cloud-mode check box and
        /// bFromStructToForm are not touched.
        /// </summary>
        private void StructToForm51()
        {
            txtDescrizione.Text = _ram.Centrale.Descrizione;
            txtSerialNumber.Text = _ram.Centrale.SerialNumber;

            for (byte i = 0; i < tpParametriCentrale.Controls.Count; i++)
            {
                if (tpParametriCentrale.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)tpParametriCentrale.Controls[i]).Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(((UltraCheckEditor)tpParametriCentrale.Controls[i]).Tag));
                }
            }

            switch (_ram.Centrale.ibus_baudrate)
            {
                case 0:
                    rbBusRate3.Checked = true;
                    break;
                case 1:
                    rbBusRate2.Checked = true;
                    break;
                case 2:
                    rbBusRate1.Checked = true;
                    break;
                default:
                    break;
            }

            nudRitRete.Value = Math.Min(_ram.Centrale.ritardo_rete_OFF, nudRitRete.Maximum);
            nudRitBatteriaBassa.Value = Math.Min(_ram.Centrale.ritardo_batt_bassa, nudRitBatteriaBassa.Maximum);
            dataora.DateTime = _ram.Centrale.DataOra;

            cmbTimeZone.Value = TimeZoneInfo.Local.Id;

            try
            {
                evento.DateTime = _ram.Centrale.DataOraEP_4[0].DataOraEP_4;
                evento2.DateTime = _ram.Centrale.DataOraEP_4[1].DataOraEP_4;
                evento3.DateTime = _ram.Centrale.DataOraEP_4[2].DataOraEP_4;
                evento4.DateTime = _ram.Centrale.DataOraEP_4[3].DataOraEP_4;
            }
            catch { }

            try
            {
                nudTEvPer.Value = _ram.Centrale.t_ev_periodico_4[0];
            }
            catch
            {
                nudTEvPer.Value = nudTEvPer.Minimum;
            }

            try
            {
                nudTEvPer2.Value = _ram.Centrale.t_ev_periodico_4[1];
            }
            catch
            {
                nudTEvPer2.Value = nudTEvPer2.Minimum;
            }

            try
            {
                nudTEvPer3.Value = _ram.Centrale.t_ev_periodico_4[2];
            }
            catch
            {
                nudTEvPer3.Value = nudTEvPer3.Minimum;
            }

            try
            {
                nudTEvPer4.Value = _ram.Centrale.t_ev_periodico_4[3];
            }
            catch
            {
                nudTEvPer4.Value = nudTEvPer4.Minimum;
            }

            cmbUdmTempoEvPeriodico.Value = _ram.Centrale.DataOraEP_4[0].ev_per_in_min;
            this.chkEvPeriodico.Checked = _ram.Centrale.DataOraEP_4[0].ev_per_continuo == 1 ? true : false;
            cmbUdmTempoEvPeriodico2.Value = _ram.Centrale.DataOraEP_4[1].ev_per_in_min;
            this.chkEvPeriodico2.Checked = _ram.Centrale.DataOraEP_4[1].ev_per_continuo == 1 ? true : false;
            cmbUdmTempoEvPeriodico3.Value = _ram.Centrale.DataOraEP_4[2].ev_per_in_min;
            this.chkEvPeriodico3.Checked = _ram.Centrale.DataOraEP_4[2].ev_per_continuo == 1 ? true : false;
            cmbUdmTempoEvPeriodico4.Value = _ram.Centrale.DataOraEP_4[3].ev_per_in_min;
            this.chkEvPeriodico4.Checked = _ram.Centrale.DataOraEP_4[3].ev_per_continuo == 1 ? true : false;

            try
            {
                nudTSupervisioneViaRadio.Value = _ram.Centrale.t_superv_viaradio;
            }
            catch
            {
                this.nudTSupervisioneViaRadio.Value = nudTSupervisioneViaRadio.Minimum;
            }

            try
            {
                this.trackBar1.Value = _ram.Centrale.VolumeTelefono;
            }
            catch
            {
                this.trackBar1.Value = trackBar1.Minimum;
            }

            try
            {
                this.trackBar2.Value = _ram.Centrale.VolumeINTelefono;
            }
            catch
            {
                this.trackBar2.Value = trackBar2.Minimum;
            }
            this.lblVolume.Text = this.trackBar1.Value.ToString();
            this.lblVolumeIN.Text = this.trackBar2.Value.ToString();

            this.txtPinInstallatore.Text = _ram.Centrale.CodiceInstallatore;

            for (byte i = 0; i < tpGuastiNonPronto.Controls.Count; i++)
            {
                if (tpGuastiNonPronto.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)tpGuastiNonPronto.Controls[i]).Checked = general.IsBitSet16(_ram.Centrale.guasti_non_pronto, Convert.ToByte(((UltraCheckEditor)tpGuastiNonPronto.Controls[i]).Tag));
                }
            }

            for (byte i = 0; i < tpParametri50131.Controls.Count; i++)
            {
                if (tpParametri50131.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)tpParametri50131.Controls[i]).Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(((UltraCheckEditor)tpParametri50131.Controls[i]).Tag));
                }
            }

            // Modulo test connessione IP
            this.txtTestConnessioneIP_IPAddress.Text = _ram.Centrale.TestConnessioneIP.IPAddress;
            this.nudTestConnessioneIP_Porta.Value = _ram.Centrale.TestConnessioneIP.Porta;
            this.nudTestConnessioneIP_Intervallo.Value = _ram.Centrale.TestConnessioneIP.Intervallo;
            this.nudTestConnessioneIP_Tentativi.Value = _ram.Centrale.TestConnessioneIP.Tentativi;
        }

        /// <summary>
        /// Layout for firmware 1.0 to 5.0: a single periodic event read from DataOraEP and
        /// t_ev_periodico, with no serial number, time zone, per-event flags or IP test module.
        /// </summary>
        private void StructToForm10_50()
        {
            txtDescrizione.Text = _ram.Centrale.Descrizione;

            for (byte i = 0; i < tpParametriCentrale.Controls.Count; i++)
            {
                if (tpParametriCentrale.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)tpParametriCentrale.Controls[i]).Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(((UltraCheckEditor)tpParametriCentrale.Controls[i]).Tag));
                }
            }

            switch (_ram.Centrale.ibus_baudrate)
            {
                case 0:
                    rbBusRate3.Checked = true;
                    break;
                case 1:
                    rbBusRate2.Checked = true;
                    break;
                case 2:
                    rbBusRate1.Checked = true;
                    break;
                default:
                    break;
            }

            nudRitRete.Value = Math.Min(_ram.Centrale.ritardo_rete_OFF, nudRitRete.Maximum);
            nudRitBatteriaBassa.Value = Math.Min(_ram.Centrale.ritardo_batt_bassa, nudRitBatteriaBassa.Maximum);
            dataora.DateTime = _ram.Centrale.DataOra;
            // This single event date is assigned without a try, so an exception here is not
            // caught.
            evento.DateTime = _ram.Centrale.DataOraEP;
            try
            {
                nudTEvPer.Value = _ram.Centrale.t_ev_periodico;
            }
            catch
            {
                nudTEvPer.Value = nudTEvPer.Minimum;
            }
            // This method is only reached for 1.0 to 5.0, so the test holds for 5.0 alone; there
            // the unit of the periodic time comes from Opzioni bit 37 (set gives 1, clear gives
            // 0), while older firmware leaves the combo as it was.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0"
             && _Cliente.Firmware.Substring(0, 3) != "2.0"
             && _Cliente.Firmware.Substring(0, 3) != "2.1"
             && _Cliente.Firmware.Substring(0, 3) != "3.0"
             && _Cliente.Firmware.Substring(0, 3) != "4.0")
            {
                if (general.IsBitSet64(_ram.Centrale.Opzioni, 37))
                    cmbUdmTempoEvPeriodico.Value = 1;
                else
                    cmbUdmTempoEvPeriodico.Value = 0;
            }
            try
            {
                // Out-of-range supervision time falls back to the control's minimum, as in the
                // newer layouts.
                nudTSupervisioneViaRadio.Value = _ram.Centrale.t_superv_viaradio;
            }
            catch
            {
                this.nudTSupervisioneViaRadio.Value = nudTSupervisioneViaRadio.Minimum;
            }

            try
            {
                this.trackBar1.Value = _ram.Centrale.VolumeTelefono;
            }
            catch
            {
                this.trackBar1.Value = trackBar1.Minimum;
            }

            try
            {
                this.trackBar2.Value = _ram.Centrale.VolumeINTelefono;
            }
            catch
            {
                this.trackBar2.Value = trackBar2.Minimum;
            }
            // Labels show the track bar values after any fallback to the minimum.
            this.lblVolume.Text = this.trackBar1.Value.ToString();
            this.lblVolumeIN.Text = this.trackBar2.Value.ToString();
           
            this.txtPinInstallatore.Text = _ram.Centrale.CodiceInstallatore;
            
            // Fault check boxes map to guasti_non_pronto bits by Tag, the same as in the newer
            // layouts.
            for (byte i = 0; i < tpGuastiNonPronto.Controls.Count; i++)
            {
                if (tpGuastiNonPronto.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)tpGuastiNonPronto.Controls[i]).Checked = general.IsBitSet16(_ram.Centrale.guasti_non_pronto, Convert.ToByte(((UltraCheckEditor)tpGuastiNonPronto.Controls[i]).Tag));
                }
            }

            for (byte i = 0; i < tpParametri50131.Controls.Count; i++)
            {
                if (tpParametri50131.Controls[i] is UltraCheckEditor)
                {
                    ((UltraCheckEditor)tpParametri50131.Controls[i]).Checked = general.IsBitSet64(_ram.Centrale.Opzioni, Convert.ToByte(((UltraCheckEditor)tpParametri50131.Controls[i]).Tag));
                }
            }
        }

        /// <summary>
        /// Mirrors StructToForm's dispatch on the three-character firmware prefix; an unknown
        /// prefix writes nothing back to the struct.
        /// </summary>
        private void FormToStruct()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                    FormToStruct10_50();
                    break;
                case "5.1":
                    FormToStruct51();
                    break;
                case "6.0":
                    FormToStruct60();
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// Writes every firmware 6.0 control back into _ram.Centrale, including the time-zone
        /// encoding, the four periodic events, the normalised IP address and the cloud mode.
        /// </summary>
        private void FormToStruct60()
        {
            bool Negativo = false;

            byte oreFuso = 0;
            byte fusoParziale = 0;

            _ram.Centrale.Descrizione = txtDescrizione.Text;

            for (byte i = 0; i < tpParametriCentrale.Controls.Count; i++)
            {
                if (tpParametriCentrale.Controls[i] is UltraCheckEditor)
                {
                    // SetBit64 returns the updated word, so the result is assigned back to Opzioni
                    // on each pass.
                    _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(tpParametriCentrale.Controls[i].Tag), ((UltraCheckEditor)tpParametriCentrale.Controls[i]).Checked);
                }
            }

            // Bit 44 is cleared after the options page is read, so a box on that page tagged 44
            // cannot leave it set; the tpParametri50131 loop further down runs later and could
            // still set it.
            _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, 44, false);

            // If none of the three radio buttons is checked, ibus_baudrate keeps its previous
            // value.
            if (rbBusRate3.Checked)
            {
                _ram.Centrale.ibus_baudrate = 0;
            }
            else if (rbBusRate2.Checked)
            {
                _ram.Centrale.ibus_baudrate = 1;
            }
            else if (rbBusRate1.Checked)
            {
                _ram.Centrale.ibus_baudrate = 2;
            }

            // Convert.ToByte rounds the decimal value and requires it to fall between 0 and 255.
            _ram.Centrale.ritardo_rete_OFF = Convert.ToByte(nudRitRete.Value);
            _ram.Centrale.DataOra = dataora.DateTime;

            // The offset is stored in quarter hours, and negative offsets are stored as 256 minus
            // their magnitude. UTC+5:30 gives 5*4 + 30/15 = 22, and UTC-3:30 gives 256 - (12 + 2)
            // = 242. BaseUtcOffset excludes daylight saving. The id must name a zone known to the
            // system.
            Negativo = TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Hours < 0;
            if (Negativo)
            {
                oreFuso = Convert.ToByte((Math.Abs(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Hours)) * 4);
                fusoParziale = Convert.ToByte(Math.Abs(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Minutes) / 15);
                _ram.Centrale.fusoOrario = Convert.ToByte(256 - (oreFuso + fusoParziale));
            }
            else
            {
                oreFuso = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Hours * 4);
                fusoParziale = Convert.ToByte(TimeZoneInfo.FindSystemTimeZoneById(cmbTimeZone.Value.ToString()).BaseUtcOffset.Minutes / 15);
                _ram.Centrale.fusoOrario = Convert.ToByte(oreFuso + fusoParziale);
            }

            // Each event date is written into its own DataOraEP_4 entry, in the same order
            // StructToForm60 reads them.
            _ram.Centrale.DataOraEP_4[0].DataOraEP_4 = evento.DateTime;
            _ram.Centrale.DataOraEP_4[1].DataOraEP_4 = evento2.DateTime;
            _ram.Centrale.DataOraEP_4[2].DataOraEP_4 = evento3.DateTime;
            _ram.Centrale.DataOraEP_4[3].DataOraEP_4 = evento4.DateTime;

            // Periodic times are stored as 16-bit unsigned values, so each control value must fit
            // between 0 and 65535.
            _ram.Centrale.t_ev_periodico_4[0] = Convert.ToUInt16(nudTEvPer.Value);
            _ram.Centrale.t_ev_periodico_4[1] = Convert.ToUInt16(nudTEvPer2.Value);
            _ram.Centrale.t_ev_periodico_4[2] = Convert.ToUInt16(nudTEvPer3.Value);
            _ram.Centrale.t_ev_periodico_4[3] = Convert.ToUInt16(nudTEvPer4.Value);

            // Convert.ToByte turns the combo's selected value into the stored unit byte for each
            // event.
            _ram.Centrale.DataOraEP_4[0].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico.Value);
            _ram.Centrale.DataOraEP_4[1].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico2.Value);
            _ram.Centrale.DataOraEP_4[2].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico3.Value);
            _ram.Centrale.DataOraEP_4[3].ev_per_in_min = Convert.ToByte(cmbUdmTempoEvPeriodico4.Value);

            // Convert.ToByte on a bool gives 1 for checked and 0 for unchecked, matching the "==
            // 1" test used when reading.
            _ram.Centrale.DataOraEP_4[0].ev_per_continuo = Convert.ToByte(chkEvPeriodico.Checked);
            _ram.Centrale.DataOraEP_4[1].ev_per_continuo = Convert.ToByte(chkEvPeriodico2.Checked);
            _ram.Centrale.DataOraEP_4[2].ev_per_continuo = Convert.ToByte(chkEvPeriodico3.Checked);
            _ram.Centrale.DataOraEP_4[3].ev_per_continuo = Convert.ToByte(chkEvPeriodico4.Checked);
            
            _ram.Centrale.t_superv_viaradio = Convert.ToByte(nudTSupervisioneViaRadio.Value);
            // The low-battery delay is written here, later than where StructToForm60 reads it, but
            // into the same field.
            _ram.Centrale.ritardo_batt_bassa = Convert.ToByte(nudRitBatteriaBassa.Value);

            // The installer code and both volumes are copied back as displayed; the track bar
            // values are converted to bytes.
            _ram.Centrale.CodiceInstallatore = this.txtPinInstallatore.Text;
            _ram.Centrale.VolumeTelefono = Convert.ToByte(this.trackBar1.Value);
            _ram.Centrale.VolumeINTelefono = Convert.ToByte(this.trackBar2.Value);

            for (byte i = 0; i < tpGuastiNonPronto.Controls.Count; i++)
            {
                if (tpGuastiNonPronto.Controls[i] is UltraCheckEditor)
                {
                    // Each fault check box sets or clears its Tag bit in guasti_non_pronto; bits
                    // with no matching box keep their previous state.
                    _ram.Centrale.guasti_non_pronto = general.SetBit16(_ram.Centrale.guasti_non_pronto, Convert.ToByte(tpGuastiNonPronto.Controls[i].Tag), ((UltraCheckEditor)tpGuastiNonPronto.Controls[i]).Checked);
                }
            }

            for (byte i = 0; i < tpParametri50131.Controls.Count; i++)
            {
                if (tpParametri50131.Controls[i] is UltraCheckEditor)
                {
                    // Bits from this page are applied after the forced clear of bit 44 above, so
                    // the last writer for any shared bit number is this loop.
                    _ram.Centrale.Opzioni = general.SetBit64(_ram.Centrale.Opzioni, Convert.ToByte(tpParametri50131.Controls[i].Tag), ((UltraCheckEditor)tpParametri50131.Controls[i]).Checked);
                }
            }

            // Modulo test connessione IP
            string[] ipsplit = new string[4];
            string ip = "";
            if(txtTestConnessioneIP_IPAddress.Text.Trim() != "")
            {
                ipsplit = txtTestConnessioneIP_IPAddress.Text.Split('.');
                if (ipsplit.Length == 4)
                {
                    ip = ipsplit[0].PadLeft(3, '0') + ".";
                    ip = ip + ipsplit[1].PadLeft(3, '0') + ".";
                    ip = ip + ipsplit[2].PadLeft(3, '0') + ".";
                    ip = ip + ipsplit[3].PadLeft(3, '0');
                }
            }

            _ram.Centrale.TestConnessioneIP.IPAddress = ip;
            // The port, interval and retry count are stored as 16-bit unsigned values.
            _ram.Centrale.TestConnessioneIP.Porta = Convert.ToUInt16(nudTestConnessioneIP_Porta.Value);
            _ram.Centrale.TestConnessioneIP.Intervallo = Convert.ToUInt16(nudTestConnessioneIP_Intervallo.Value);
            _ram.Centrale.TestConnessioneIP.Tentativi = Convert.ToUInt16(nudTestConnessioneIP_Tentativi.Value);

            // The check box maps to 1 or 0, the form StructToForm60 compares against when it
            // decides whether to set bFromStructToForm.
            _ram.Centrale.ModalitaCloud = Convert.ToByte(uceCompatibileCloud.Checked ? 1 : 0);
        }
    }
}
