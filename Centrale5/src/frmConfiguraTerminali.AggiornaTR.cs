/*
 * Reads live readings of one terminal of the alarm panel and draws them on this configuration
 * form: the threshold or sensor levels, plus battery and radio-signal level for wireless devices.
 * A timer drives the polling. Each tick calls AggiornaTR for the sensor values and then
 * AggiornaTR_ViaRadio when the wireless group is shown, and re-arms itself only while the
 * real-time checkbox for the current terminal type stays checked and both calls return 0. Each
 * reading opens its own Comm on the shared _ram, _DatiGlobali and _cliente, checks the firmware
 * revision first and closes the connection on every exit path. The rest of the file is control
 * handlers: a dot-matrix preview of the selected icons, mutually exclusive checkbox pairs,
 * digit-only text boxes, and checkboxes that write event codes into _ram.evento4.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class frmConfiguraTerminali : System.Windows.Forms.Form
    {

        #region Metodi

        /// <summary>
        /// Returns 0 when the threshold read succeeds, the reader's nonzero code when it fails, and
        /// 100 when the firmware check fails or anything throws. On success it routes _Soglia, _pir
        /// and _mw to the control that matches _TipoTerminale and the model chosen in
        /// ultraComboEditor6.
        /// </summary>
        private byte AggiornaTR()
        {

            #region Variabili

            double _Soglia = 0;
            byte _ret = 0;
            byte _pir = 0;
            byte _mw = 0;
            byte _Corpo = 0;
            Comm cmn;
            #endregion Variabili

            #region Codice

            // A new Comm is built on every call, so each poll opens and closes its own connection
            // instead of keeping one open between ticks.
            cmn = new Comm(_ram, _DatiGlobali, _cliente);

            try
            {
                // The firmware revision is read before any value, and a failed read ends the call
                // with 100. The timer tick treats any nonzero result as a reason to stop polling.
                if (!cmn.LeggiRevisioneFirmware((_cliente.Firmware), ref _cliente, _ram.Centrale.CodiceInstallatore))
                {
                    cmn.ChiudiConnessione();
                    return 100;
                }

                // One call fills all three outputs. _Soglia feeds the multislider views, while
                // _pir and _mw feed the linear gauges of radio devices.
                _ret = cmn.LeggiValoreSoglia((_IndiceVettFisici), (_Device), (_OrdDevice), (_Terminale), ref _Soglia, ref _pir, ref _mw);
                if (_ret != 0)
                {
                    // Codes 1, 2, 3 and 100 each show their own localized message. Any other
                    // nonzero code shows nothing but is still returned to the caller.
                    switch (_ret)
                    {
                        case 1:
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 100, true));
                            break;
                        case 2:
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 101, true));
                            break;
                        case 3:
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 102, true));
                            break;
                        case 100:
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9323, _DatiGlobali.StringheGlobali, 103, true));
                            break;
                    }

                }
                else
                {
                    switch (_TipoTerminale)
                    {
                        case 0: 	//Zona
                            // For a zone, only a radio device with model 10 selected uses the
                            // single PIR gauge. Wired zones and every other radio model show
                            // _Soglia on the zone multislider.
                            if (_viaradio)
                            {
                                // _Corpo holds the terminal release. TrovaRiferimento combines it
                                // with the table name and the current sensitivity to get the
                                // reference mark drawn on the gauge.
                                cmn.LeggiValoreReleaseTerminale((_Device), (_OrdDevice), (_Terminale), ref _Corpo);
                                if ((Convert.ToInt32(ultraComboEditor6.Value) == 10))
                                {
                                    LinearPIR_Singolo.RefreshValue(Convert.ToDouble(_pir));
                                    LinearPIR_Singolo.ShowRIF(TrovaRiferimento("XLINE_PIRO", Convert.ToByte(nudSensInfra.Value), _Corpo));
                                }
                                else
                                {
                                    PosizioneIndice(multisliderZona, _Soglia);
                                }
                            }
                            else
                            {
                                PosizioneIndice(multisliderZona, _Soglia);
                            }
                            break;

                        case 2: 	//Input/Output
                            PosizioneIndice(multisliderIO, _Soglia);
                            break;

                        case 3: 	//Doppia tecnologia
                            // For a dual-technology radio device, models 7 and 9 draw both the PIR
                            // and microwave gauges against their own reference tables, model 8
                            // uses the single directional gauge, and any other model falls back to
                            // the multislider.
                            if (_viaradio)
                            {
                                cmn.LeggiValoreReleaseTerminale((_Device), (_OrdDevice), (_Terminale), ref _Corpo);
                                if ((Convert.ToInt32(ultraComboEditor6.Value) == 7))
                                {
                                    LinearPIR.RefreshValue(Convert.ToDouble(_pir));
                                    LinearPIR.ShowRIF(TrovaRiferimento("TENDA_PIRO", Convert.ToByte(nudSensInfra.Value), _Corpo));

                                    LinearMICRO.RefreshValue(Convert.ToDouble(_mw));
                                    LinearMICRO.ShowRIF(TrovaRiferimento("TENDA_MWAVE", Convert.ToByte(nudSensMicro.Value), _Corpo));
                                }
                                else
                                {
                                    if ((Convert.ToInt32(ultraComboEditor6.Value) == 9))
                                    {
                                        LinearPIR.RefreshValue(Convert.ToDouble(_pir));
                                        LinearPIR.ShowRIF(TrovaRiferimento("XLINE_PIRO", Convert.ToByte(nudSensInfra.Value), _Corpo));

                                        LinearMICRO.RefreshValue(Convert.ToDouble(_mw));
                                        LinearMICRO.ShowRIF(TrovaRiferimento("XLINE_MWAVE", Convert.ToByte(nudSensMicro.Value), _Corpo));
                                    }
                                    else
                                    {
                                        // Model 8 packs both readings into one signed gauge. Only
                                        // PIR nonzero shows +_pir, and only MW nonzero shows -_mw.
                                        // For example, _pir 0 and _mw 12 gives -12, while both
                                        // nonzero or both zero gives 0.
                                        if ((Convert.ToInt32(ultraComboEditor6.Value) == 8))
                                        {
                                            //Controllo se il valore in RAM è in alto o in basso

                                            if ((_pir > 0) && (_mw == 0))
                                            {
                                                LinearDIREZIONALE.RefreshValue(Convert.ToDouble(_pir));
                                            }
                                            else if ((_mw > 0) && (_pir == 0))
                                            {
                                                LinearDIREZIONALE.RefreshValue(Convert.ToDouble(_mw * -1));
                                            }
                                            else
                                            {
                                                LinearDIREZIONALE.RefreshValue(Convert.ToDouble(0));
                                            }
                                        }
                                        else
                                        {
                                            PosizioneIndice(multisliderDOUBLE, _Soglia);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                PosizioneIndice(multisliderDOUBLE, _Soglia);
                            }
                            break;

                        // Outputs have no value to show, so _ret passes through unchanged.
                        case 1: //OUT
                            //niente
                            break;
                    }

                }

                // The connection is closed before DoEvents and the return, on both the success and
                // the error branch.
                cmn.ChiudiConnessione();
                Application.DoEvents();
                return _ret;
            }
            catch
            {
                // Any exception, including one from a conversion of a combo or numeric value, is
                // reported as 100 after the connection is closed.
                cmn.ChiudiConnessione();
                return 100;
            }
            #endregion Codice
        }

        /// <summary>
        /// Reads the battery and RF level of a wireless terminal and shows or hides pbTRBattery,
        /// pbTRLevel, lblLivelloBatteria and btnAnalisiRF to match. It returns the reader's code,
        /// or 100 on a firmware check failure or an exception.
        /// </summary>
        private byte AggiornaTR_ViaRadio()
        {
            #region Variabili

            int _IndiceLivelloBatteria = 0;
            int _IndiceLivelloRF = 0;

            string _valore_batteria_perc = "";
            byte _ret = 0;
            Comm cmn;
            byte _NumRicevitore=0;
            #endregion Variabili

            #region Codice

            cmn = new Comm(_ram, _DatiGlobali, _cliente);

            try
            {

                if (!cmn.LeggiRevisioneFirmware((_cliente.Firmware), ref _cliente, _ram.Centrale.CodiceInstallatore))
                {
                    // When the firmware check fails, the wireless indicators and the analysis
                    // button are hidden so no stale level stays on screen.
                    pbTRBattery.Visible = false;
                    pbTRLevel.Visible = false;
                    btnAnalisiRF.Visible = false;
                    cmn.ChiudiConnessione();
                    return 100;
                }

                // _NumRicevitore indexes _ram.Ricevitore_viaradio, so every later access to
                // TipoRicevitore depends on this lookup.
                _NumRicevitore = cmn.TrovaRicevitore(ref _ram, 0, _OrdDevice);
                // ReleaseFWRicevitore is a form field used as a cache. While it is 0, the
                // receiver's firmware release and type are read once. After that, later ticks
                // reuse both without querying the receiver again.
                if (ReleaseFWRicevitore == 0)
                {
                    ReleaseFWRicevitore = cmn.LeggiRevisioneFW_RicevitoreRadio1(_ram, (_OrdDevice));
                    _ram.Ricevitore_viaradio[(int)_NumRicevitore].TipoRicevitore = cmn.VerificaTipoRicevitore(cmn.TrovaRicevitore(ref _ram, _OrdDevice));
                }

                // A receiver of type 0 with firmware below 1.06 uses the older read, which gives
                // no battery percentage, so _valore_batteria_perc stays "". A type 0 receiver at
                // 1.06 or above, or any other type, uses the read that also fills the percentage.
                if (_ram.Ricevitore_viaradio[(int)_NumRicevitore].TipoRicevitore == 0)
                {
                    if (ReleaseFWRicevitore >= 1.06) _ret = cmn.LeggiValoreTRWireless1((_IndiceVettFisici), (_Device), (_OrdDevice), (_Terminale), ref _IndiceLivelloBatteria, ref _IndiceLivelloRF, ref _valore_batteria_perc);
                    else _ret = cmn.LeggiValoreTRWireless((_IndiceVettFisici), (_Device), (_OrdDevice), (_Terminale), ref _IndiceLivelloBatteria, ref _IndiceLivelloRF);

                }
                else
                {
                    _ret = cmn.LeggiValoreTRWireless1((_IndiceVettFisici), (_Device), (_OrdDevice), (_Terminale), ref _IndiceLivelloBatteria, ref _IndiceLivelloRF, ref _valore_batteria_perc);
                }
                if (_ret != 0)
                {
                    pbTRBattery.Visible = false;
                    pbTRLevel.Visible = false;
                    btnAnalisiRF.Visible = false;
                }
                else
                {
                    // The three indicators are shown first. The branches below may then hide the
                    // battery icon and label again depending on the percentage string.
                    pbTRBattery.Visible = true;
                    pbTRLevel.Visible = true;
                    btnAnalisiRF.Visible = true;

                    if (_ram.Ricevitore_viaradio[(int)_NumRicevitore].TipoRicevitore == 0)
                    {
                        if (ReleaseFWRicevitore >= 1.06)
                        {
                            // A percentage of "0" hides both battery icon and label. "255" skips
                            // the update, leaving the icon visible with its previous image and the
                            // label as it was. Any other value shows icon index
                            // _IndiceLivelloBatteria + 1 and the text with a percent sign, so "80"
                            // shows "80%".
                            if (_valore_batteria_perc == "0")
                            {
                                pbTRBattery.Visible = false;
                                lblLivelloBatteria.Visible = false;
                            }
                            else
                            {
                                if (_valore_batteria_perc != "255")
                                {
                                    pbTRBattery.Visible = true;
                                    pbTRBattery.ImageIndex = _IndiceLivelloBatteria + 1;
                                    lblLivelloBatteria.Visible = true;
                                    lblLivelloBatteria.Text = _valore_batteria_perc + "%";
                                }
                            }
                        }
                        else
                        {
                            pbTRBattery.Visible = true;
                            // Without a percentage the raw level index is used with no +1 offset,
                            // and the label is hidden.
                            pbTRBattery.ImageIndex = _IndiceLivelloBatteria;
                            lblLivelloBatteria.Visible = false;
                        }
                    }
                    else
                    {
                        // Receivers of nonzero type always use the percentage rules described
                        // above.
                        if (_valore_batteria_perc == "0")
                        {
                            pbTRBattery.Visible = false;
                            lblLivelloBatteria.Visible = false;
                        }
                        else
                        {
                            if (_valore_batteria_perc != "255")
                            {
                                pbTRBattery.Visible = true;
                                pbTRBattery.ImageIndex = _IndiceLivelloBatteria + 1;
                                lblLivelloBatteria.Visible = true;
                                lblLivelloBatteria.Text = _valore_batteria_perc + "%";
                            }
                        }
                    }
                    // The RF level icon is updated whichever battery branch was taken.
                    pbTRLevel.ImageIndex = _IndiceLivelloRF;
                }

                Application.DoEvents(); //sblocca i messaggi windows
                cmn.ChiudiConnessione();
                return _ret;

            }
            catch
            {
                cmn.ChiudiConnessione();
                return 100;
            }

            #endregion Codice
        }

        /// <summary>
        /// Each tick stops the timer before doing any work, so a slow read cannot overlap with the
        /// next tick. The timer is restarted at the end only when polling should go on.
        /// </summary>
        private void TimerTRWireless_Tick(object sender, EventArgs e)
        {
            #region Variabili

            byte _risultato = 0;
            byte _risultato2 = 0;
            bool _CheckRTTerminale = false;

            #endregion Variabili

            #region Codice
            TimerTRWireless.Stop();
            TimerTRWireless.Enabled = false;

            _risultato = AggiornaTR();
            if (_risultato == 0)
            {
                // The wireless read runs only when the threshold read returned 0 and the wireless
                // group box is shown. Otherwise _risultato2 stays 0.
                if (ultraGroupBox3.Visible)
                {
                    _risultato2 = AggiornaTR_ViaRadio();
                    if(_risultato2 !=0){
                        // When the wireless read fails, the index picture and label of the current
                        // terminal type are hidden. Outputs (type 1) have none to hide.
                        switch (_TipoTerminale)
                        {
                            case 0:
                                pbIndiceZone.Visible = false;
                                lblIndiceZone.Visible = false;
                                break;
                            case 2:
                                pbIndiceIO.Visible = false;
                                lblIndiceIO.Visible = false;
                                break;

                            case 3:
                                pbIndiceDouble.Visible = false;
                                lblIndiceDouble.Visible = false;
                                break;
                        }
                    }
                }
            }

            // _CheckRTTerminale is the negation of the real-time checkbox for the current type.
            // For a type not listed it stays false, and restarting then depends only on the two
            // results.
            switch (_TipoTerminale)
            {
                case 0:
                    _CheckRTTerminale = !chkRTZona.Checked;
                    break;

                case 2:
                    _CheckRTTerminale = !chkRTIO.Checked;
                    break;

                case 3:
                    _CheckRTTerminale = !chkRTDouble.Checked;
                    break;

                case 1: // Uscite 

                    _CheckRTTerminale = !chkRTOut.Checked;
                    break;
            }
            // Polling resumes only with the real-time box checked and both reads at 0. A single
            // failed read leaves the timer stopped until the checkbox is toggled again.
            if (!_CheckRTTerminale && _risultato == 0 && _risultato2==0)
            {
                TimerTRWireless.Enabled = true;
                TimerTRWireless.Start();
            }

            #endregion Codice
        }

        /// <summary>
        /// Opens the field-analysis dialog for the receiver that serves this terminal, with polling
        /// paused while the dialog is open.
        /// </summary>
        private void btnAnalisiRF_Click(object sender, EventArgs e)
        {
            #region Variabili

            byte _risultato = 0;
            frmAnalisiCampo f = null;
            Comm cmn = new Comm(_ram, _DatiGlobali, _cliente);

            #endregion Variabili

            #region Codice

            // Firmware whose first three characters are "1.0", "2.0" or "2.1" takes the receiver
            // from _ram.Radiointerface. Newer firmware looks it up by physical index and device
            // order.
            if (((_cliente.Firmware.Substring(0, 3) == "1.0") || (_cliente.Firmware.Substring(0, 3) == "2.0") || (_cliente.Firmware.Substring(0, 3) == "2.1")))
                _risultato = _ram.Radiointerface;
            else
                _risultato = cmn.TrovaRicevitore(ref _ram, Convert.ToInt32(_IndiceVettFisici), _OrdDevice);

            // 255 is the value for which the dialog is not opened and a localized message is shown
            // instead.
            if (_risultato != 255)
            {
                // The timer is stopped so its reads do not compete with the dialog's own
                // communication. It is started again after the modal dialog is closed and
                // disposed.
                TimerTRWireless.Stop();
                f = new frmAnalisiCampo((_IndiceVettFisici), _risultato, _ram, _DatiGlobali, _cliente, Convert.ToByte(ultraComboEditor6.Value), ReleaseFWRicevitore,
                            _Device, _OrdDevice, _Terminale, _IndiceLogico, _IndiceLogicoDouble,
                            Convert.ToByte(nudSensInfra.Value), Convert.ToByte(nudSensMicro.Value),
                            Convert.ToByte(nudSensSabotaggio.Value), Convert.ToByte(nudSensAntimask.Value));
                f.ShowDialog();
                f.Focus();
                f.Close();
                f.Dispose();
                f = null;

                TimerTRWireless.Start();
            }
            else
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9878, _DatiGlobali.StringheGlobali, 0, true));
            #endregion Codice
        }

        /// <summary>
        /// Unchecking this box forces the sensitivity box on, and the handler below does the
        /// reverse, so these handlers never leave both unchecked. The label text switches between
        /// two localized strings to match the checked state.
        /// </summary>
        private void uceDisInclinazione_CheckedChanged(object sender, EventArgs e)
        {
            if (!uceDisInclinazione.Checked) uceDisSensInclinazione.Checked = true;
            nudInclinazione.Enabled = !uceDisInclinazione.Checked;
            if (uceDisInclinazione.Checked) lblTempoInclinazione.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 104, true);
            else lblTempoInclinazione.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 100, true);
        }

        private void uceDisTipoInclinazione_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the rule above: clearing the sensitivity box re-checks the tilt box.
            if (!uceDisSensInclinazione.Checked) uceDisInclinazione.Checked = true;
            nudSensInclinazione.Enabled = !uceDisSensInclinazione.Checked;
        }


        /// <summary>
        /// Checking the box starts polling and enables the wireless controls when that group is
        /// shown. Unchecking stops the timer and hides the zone index indicators. A tick already
        /// running will also see the box cleared and not re-arm.
        /// </summary>
        private void chkRTOut_CheckedChanged(object sender, EventArgs e)
        {
            if (chkRTOut.Checked)
            {
                TimerTRWireless.Enabled = true;
                TimerTRWireless.Start();

                if (ultraGroupBox3.Visible)
                {
                    pnlRTWireless.Visible = true;
                    pbTRBattery.Enabled = true;
                    pbTRLevel.Enabled = true;
                    btnAnalisiRF.Enabled = true;
                }
            }
            else
            {
                TimerTRWireless.Stop();
                TimerTRWireless.Enabled = false;
                pbIndiceZone.Visible = false;
                lblIndiceZone.Visible = false;

                if (ultraGroupBox3.Visible)
                {
                    pnlRTWireless.Visible = false;
                    pbTRBattery.Enabled = false;
                    pbTRLevel.Enabled = false;
                    btnAnalisiRF.Enabled = false;
                }
            }
        }


        private void ultraButton3_Click(object sender, EventArgs e)
        {
            Form form;

            // The balancing form opens non-modally, and only when both combos have a selection.
            // Their indexes are passed as bytes.
            if ((cmbBilanciamentoIO.SelectedIndex >= 0) && (cmbTappIO.SelectedIndex >= 0))
            {
                form = new frmBilanciamento(0, Convert.ToByte(cmbBilanciamentoIO.SelectedIndex), Convert.ToByte(cmbTappIO.SelectedIndex));
                form.Show();
            }

        }

        private void txtContactIDD2_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] caratteriAmmessi = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            // Only digits are allowed. A true result from the helper sets Handled, so the
            // keystroke is dropped. The other Contact ID boxes below use the same rule.
            e.Handled = myLib.general.ControlloKeyPress(20, e, caratteriAmmessi);
        }

        private void txtContactIDD1_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] caratteriAmmessi = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            e.Handled = myLib.general.ControlloKeyPress(20, e, caratteriAmmessi);
        }

        private void txtContactIDZona_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] caratteriAmmessi = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            e.Handled = myLib.general.ControlloKeyPress(20, e, caratteriAmmessi);
        }

        private void txtContactIDIO_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] caratteriAmmessi = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9' };
            e.Handled = myLib.general.ControlloKeyPress(20, e, caratteriAmmessi);
        }

        private void uceSensInfra_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box disables the matching sensitivity value, and the same pattern holds
            // for the next three handlers.
            nudSensInfra.Enabled = !uceSensInfra.Checked;
        }

        private void uceSensMicro_CheckedChanged(object sender, EventArgs e)
        {
            nudSensMicro.Enabled = !uceSensMicro.Checked;
        }

        private void uceSensSabotaggio_CheckedChanged(object sender, EventArgs e)
        {
            nudSensSabotaggio.Enabled = !uceSensSabotaggio.Checked;
        }

        private void uceSensAntimask_CheckedChanged(object sender, EventArgs e)
        {
            nudSensAntimask.Enabled = !uceSensAntimask.Checked;
        }



        private void cmbIconaOUT_ValueChanged(object sender, EventArgs e)
        {
            // Storing the index and calling Refresh makes pnlIconaOUT_Paint redraw the preview
            // from the new icon's data.
            _ICONA_OUT = Convert.ToByte(cmbIconaOUT.Value);
            pnlIconaOUT.Refresh();
        }


        /// <summary>
        /// Fills the pixel origin of each matrix cell at a pitch of 3, which is the cell index
        /// times 3. For example, row 2 and column 4 give x 12 and y 6. Convert.ToByte throws once a
        /// coordinate passes 255.
        /// </summary>
        private void initMatrix(ref byte[,] x, ref byte[,] y)
        {
            x[0, 0] = 0;
            y[0, 0] = 0;
            for (byte riga = 0; riga < general.MAX_NUM_RIGHE; riga++)
            {
                byte colonna = 0;
                while (colonna < general.MAX_NUM_COLONNE)
                {
                    x[riga, colonna] = Convert.ToByte((colonna * 2) + colonna); //tengo una colonna tra ogni punto
                    y[riga, colonna] = Convert.ToByte((riga * 2) + riga);  //tengo una colonna tra ogni punto
                    colonna++;
                }
            }
        }

        /// <summary>
        /// Returns whether the icon pixel at (riga, colonna) is set, and passes back its drawing
        /// origin from the x and y fields. Each column is stored as bytes after a two-byte offset.
        /// Rows 0 to 7 use bit riga of dati[colonna + 2], and rows 8 and up use bit riga - 8 of the
        /// byte MAX_NUM_COLONNE further on. For example, row 10 and column 3 read bit 2 of dati[5 +
        /// MAX_NUM_COLONNE].
        /// </summary>
        private bool verificaCella_OUT(byte riga, byte colonna, ref byte px, ref byte py)
        {

            byte iRiga = riga;
            byte iColonna = colonna;
            px = x[riga, colonna];
            py = y[riga, colonna];

            if (riga < 8)
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_OUT].DatiIco.dati[(colonna) + 2], riga); //di default in prima colonna ci sono sempre tutti quadratini

            }
            else
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_OUT].DatiIco.dati[(colonna) + 2 + (general.MAX_NUM_COLONNE)], Convert.ToByte(riga - 8)); //di default in prima colonna ci sono sempre tutti quadratini
            }
        }

        /// <summary>
        /// Same bit layout as verificaCella_OUT, but it reads the icon chosen in _ICONA_IO.
        /// </summary>
        private bool verificaCella_IO(byte riga, byte colonna, ref byte px, ref byte py)
        {

            byte iRiga = riga;
            byte iColonna = colonna;
            px = x[riga, colonna];
            py = y[riga, colonna];
            if (riga < 8)
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_IO].DatiIco.dati[(colonna) + 2], riga); //di default in prima colonna ci sono sempre tutti quadratini

            }
            else
            {
                return myLib.general.IsBitSet(_ram.Icona[_ICONA_IO].DatiIco.dati[(colonna) + 2 + (general.MAX_NUM_COLONNE)], Convert.ToByte(riga - 8)); //di default in prima colonna ci sono sempre tutti quadratini
            }
        }
        private void pnlIconaOUT_Paint(object sender, PaintEventArgs e)
        {
            byte iPuntoX = 0;
            byte iPuntoY = 0;
            Rectangle cella = new Rectangle();
            Graphics g = e.Graphics;
            // 255 in _ICONA_OUT means nothing is drawn.
            if (_ICONA_OUT != 255)
            {
                for (byte iCOLONNA = 0; iCOLONNA < general.MAX_NUM_COLONNE; iCOLONNA++)
                {
                    for (byte iRIGA = 0; iRIGA < general.MAX_NUM_RIGHE; iRIGA++)
                    {
                        // Set pixels are drawn as 2x2 black squares and clear ones as 1x1 white
                        // dots, both offset by 1 inside the 3-pixel cell, so neighbouring set
                        // pixels keep a one-pixel gap.
                        if (verificaCella_OUT(iRIGA, iCOLONNA, ref iPuntoX, ref iPuntoY))
                        {
                            cella = new Rectangle(iPuntoX + 1, iPuntoY + 1, 2, 2);
                            g.FillRectangle(Brushes.Black, cella);
                        }
                        else
                        {
                            cella = new Rectangle(iPuntoX + 1, iPuntoY + 1, 1, 1);
                            g.FillRectangle(Brushes.White, cella);
                        }
                    }
                }
            }
        }

        private void cmbIconaIO_ValueChanged(object sender, EventArgs e)
        {
            // Same flow as the OUT icon: store the index, then force pnlIconaIO_Paint to run.
            _ICONA_IO = Convert.ToByte(cmbIconaIO.Value);
            pnlIconaIO.Refresh();
        }

        private void pnlIconaIO_Paint(object sender, PaintEventArgs e)
        {

            byte iPuntoX = 0;
            byte iPuntoY = 0;
            Rectangle cella = new Rectangle();
            Graphics g = e.Graphics;
            // As in the OUT preview, 255 leaves the panel blank and each cell is drawn at its
            // matrix origin.
            if (_ICONA_IO != 255)
            {

                for (byte iCOLONNA = 0; iCOLONNA < general.MAX_NUM_COLONNE; iCOLONNA++)
                {
                    for (byte iRIGA = 0; iRIGA < general.MAX_NUM_RIGHE; iRIGA++)
                    {
                        if (verificaCella_IO(iRIGA, iCOLONNA, ref iPuntoX, ref iPuntoY))
                        {
                            cella = new Rectangle(iPuntoX + 1, iPuntoY + 1, 2, 2);
                            g.FillRectangle(Brushes.Black, cella);
                        }
                        else
                        {
                            cella = new Rectangle(iPuntoX + 1, iPuntoY + 1, 1, 1);
                            g.FillRectangle(Brushes.White, cella);
                        }
                    }
                }
            }
        }

        private void uceOPT_I11_CheckedChanged(object sender, EventArgs e)
        {
            // Checking writes scelta_sia 0x1b and sets both event codes to 42, the hex string "2A"
            // converted to decimal. Unchecking writes 0 and 48 ("30" in hex). The next two
            // handlers write the same values into the same _IndiceLogico entry.
            if (uceOPT_I11.Checked)
            {
                _ram.evento4[_IndiceLogico].scelta_sia = 0x1b;
                _ram.evento4[_IndiceLogico].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                _ram.evento4[_IndiceLogico].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
            }
            else
            {
                _ram.evento4[_IndiceLogico].scelta_sia = 0x00;
                _ram.evento4[_IndiceLogico].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                _ram.evento4[_IndiceLogico].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
            }
        }

        private void uceOPT_IO11_CheckedChanged(object sender, EventArgs e)
        {
            if (uceOPT_IO11.Checked)
            {
                _ram.evento4[_IndiceLogico].scelta_sia = 0x1b;
                _ram.evento4[_IndiceLogico].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                _ram.evento4[_IndiceLogico].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
            }
            else
            {
                _ram.evento4[_IndiceLogico].scelta_sia = 0x00;
                _ram.evento4[_IndiceLogico].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                _ram.evento4[_IndiceLogico].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
            }
        }


        private void uceOPTD1_11_CheckedChanged(object sender, EventArgs e)
        {
            if (uceOPTD1_11.Checked)
            {
                _ram.evento4[_IndiceLogico].scelta_sia = 0x1b;
                _ram.evento4[_IndiceLogico].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                _ram.evento4[_IndiceLogico].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
            }
            else
            {
                _ram.evento4[_IndiceLogico].scelta_sia = 0x00;
                _ram.evento4[_IndiceLogico].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                _ram.evento4[_IndiceLogico].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
            }
        }

        private void uceOPTD2_11_CheckedChanged(object sender, EventArgs e)
        {
            // Same values as the handlers above, but written to the entry at _IndiceLogicoDouble,
            // the second logical index of a double terminal.
            if (uceOPTD2_11.Checked)
            {
                _ram.evento4[_IndiceLogicoDouble].scelta_sia = 0x1b;
                _ram.evento4[_IndiceLogicoDouble].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
                _ram.evento4[_IndiceLogicoDouble].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("2A", 16, 10));
            }
            else
            {
                _ram.evento4[_IndiceLogicoDouble].scelta_sia = 0x00;
                _ram.evento4[_IndiceLogicoDouble].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
                _ram.evento4[_IndiceLogicoDouble].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any("30", 16, 10));
            }
        }

        private void DimmerOUT_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one box of the pair clears the other. The cleared box's handler sees it
            // unchecked and does nothing, so there is no loop. The pairs below work the same way.
            if (ultraCheckEditor14.Checked)
            {
                ultraCheckEditor15.Checked = false;
            }
        }

        private void UsoReleOUT_CheckedChanged(object sender, EventArgs e)
        {
            if (ultraCheckEditor15.Checked)
            {
                ultraCheckEditor14.Checked = false;
            }
        }

        private void DimmerIO_CheckedChanged(object sender, EventArgs e)
        {
            if (uceOUT_IO7.Checked)
            {
                uceOUT_IO8.Checked = false;
            }
        }

        private void UsoReleIO_CheckedChanged(object sender, EventArgs e)
        {
            if (uceOUT_IO8.Checked)
            {
                uceOUT_IO7.Checked = false;
            }
        }

        /// <summary>
        /// Disposes the designer components container when disposing is true, then lets the base
        /// Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Metodi
    }
}
