/*
 * Drives the wireless sensor section of the terminal configuration form. When the sensor type code
 * in ultraComboEditor6 changes, the handler sets the language, shows, hides, enables or disables
 * controls for that code, and then refreshes the parameters from the in-memory structure. The
 * enrollment button copies the form into the structure and opens frmArruolaViaradio as a modal
 * dialog. The removal button opens a Comm connection, reads the firmware revision, picks a removal
 * command by firmware prefix, clears the sensor-type nibble and writes wls_pgm_data back. The
 * handlers share _ram, _IndiceLogico, _cliente and _myForm with the rest of the partial class.
 */
using System;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using TALMENEX.Multislider;

namespace Centrale5
{
    public partial class frmConfiguraTerminali : Form
    {

        #region private method - eventi

        /// <summary>
        /// Each type code from 0 to 11 has its own independent if block, not an else-if chain, so
        /// exactly one block matches a given code. Any other code changes no controls but still
        /// runs the defaults and refresh calls at the end.
        /// </summary>
        private void ultraComboEditor6_ValueChanged(object sender, EventArgs e)
        {
            // Both language routines run before any visibility change and take the same type code
            // that the branches below test.
            ImpostaLinguaViaRadio_Opzioni(Convert.ToInt32(ultraComboEditor6.Value));
            ImpostaLinguaVisualizzazioneViaRadio(Convert.ToInt32(ultraComboEditor6.Value));
            // Code 0 (no sensor) hides the group box and both parameter panels, and disables and
            // unchecks the relay-sabotage and disable-sensor checkboxes so no stale ticks remain.
            if (Convert.ToByte(ultraComboEditor6.Value) == 0)
            {
                // Tab captions come from string table entry 9316. The third argument picks the
                // variant: codes 0, 7, 8 and 9 use different index pairs.
                tabZona1.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 100, true);
                tabZona2.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 101, true);

                ultraGroupBox4.Visible = false;
                pnlParametriStd.Visible = false;
                pnlParametriTenda.Visible = false;
                uceSabRele.Enabled = false;
                uceDisSens.Enabled = false;
                uceSabRele.Checked = false;
                uceDisSens.Checked = false;
                uceUsaLedS.Enabled = false;
                uceBroadRF.Enabled = false;
                uceEsclSab.Enabled = false;
                numericUpDown5.Visible = true;
                ultraComboEditor7.Visible = true;
                nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
                nudSensInclinazione.Visible = false; ;
                uceDisSensInclinazione.Visible = false;
                // numericUpDown5 and ultraComboEditor7 stay visible for code 0 but cannot be
                // edited.
                numericUpDown5.Enabled = false;
                ultraComboEditor7.Enabled = false;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
                lblInfoViaRadio.Text = "";
                lblInfoViaRadio.Visible = false;
            }

            if (Convert.ToByte(ultraComboEditor6.Value) == 1)
            {
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = true;
                pnlParametriTenda.Visible = false;

                // Types 1 and 2 are refused when _TipoTerminale is 1 or 2. The combo is reset to
                // index 0, message 9468 is shown, and the return skips the defaults and refresh
                // calls at the end. The group box and standard panel have already been made
                // visible at that point.
                if (_TipoTerminale == 1 || _TipoTerminale == 2)
                {
                    ultraComboEditor6.SelectedIndex = 0;
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9468, _DatiGlobali.StringheGlobali, 0, true));
                    return;
                }

                // Type 1 enables the disable-sensor checkbox and numericUpDown5, and keeps the
                // relay-sabotage checkbox off and unchecked.
                uceDisSens.Enabled = true;
                uceSabRele.Enabled = false;
                uceSabRele.Checked = false;
                uceUsaLedS.Enabled = true;
                uceBroadRF.Enabled = true;
                numericUpDown5.Visible = true;
                ultraComboEditor7.Visible = true;
                nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
                nudSensInclinazione.Visible = false; ;
                uceDisSensInclinazione.Visible = false;
                numericUpDown5.Enabled = true;
                ultraComboEditor7.Enabled = false;
                uceEsclSab.Enabled = true;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
                lblInfoViaRadio.Text = "";
                lblInfoViaRadio.Visible = false;
            }

            if (Convert.ToByte(ultraComboEditor6.Value) == 2)
            {
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = true;
                pnlParametriTenda.Visible = false;

                if (_TipoTerminale == 1 || _TipoTerminale == 2)
                {
                    ultraComboEditor6.SelectedIndex = 0;
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9468, _DatiGlobali.StringheGlobali, 0, true));
                    return;
                }

                // Type 2 is the mirror of type 1: disable-sensor is turned off and unchecked,
                // while relay-sabotage and ultraComboEditor7 become editable instead of
                // numericUpDown5.
                uceDisSens.Enabled = false;
                uceDisSens.Checked = false;
                uceSabRele.Enabled = true;
                uceUsaLedS.Enabled = true;
                uceBroadRF.Enabled = true;
                numericUpDown5.Visible = true;
                ultraComboEditor7.Visible = true;
                nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
                nudSensInclinazione.Visible = false; ;
                uceDisSensInclinazione.Visible = false;
                numericUpDown5.Enabled = false;
                ultraComboEditor7.Enabled = true;
                uceEsclSab.Enabled = true;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
                lblInfoViaRadio.Text = "";
                lblInfoViaRadio.Visible = false;
            }

            // Types 3 and 4 share one branch with no _TipoTerminale check. Unlike types 1 and 2,
            // it only disables the two checkboxes and leaves their Checked state as it was.
            if (Convert.ToByte(ultraComboEditor6.Value) == 3 || Convert.ToByte(ultraComboEditor6.Value) == 4)
            {
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = true;
                pnlParametriTenda.Visible = false;

                uceDisSens.Enabled = false;
                uceSabRele.Enabled = false;
                uceUsaLedS.Enabled = true;
                uceBroadRF.Enabled = true;
                numericUpDown5.Visible = true;
                ultraComboEditor7.Visible = true;
                nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
                nudSensInclinazione.Visible = false; ;
                uceDisSensInclinazione.Visible = false;
                numericUpDown5.Enabled = false;
                ultraComboEditor7.Enabled = false;
                uceEsclSab.Enabled = true;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;

                // Nibble 0 of type_amp for the current logical entry is the value ultraButton5
                // clears to 0 after a removal. When it is non-zero, the multislider replaces the
                // picture-box slider on the first visible panel, tested in the order DOUBLE, Zona,
                // IO, so at most one panel is switched.
                if (general.RestituisciNibble(0, _ram.wls_pgm_data[_IndiceLogico].type_amp) != 0)
                {
                    if (pnlDOUBLE.Visible)
                    {
                        multisliderDOUBLE.Visible = true;
                        pbSliderDOUBLE.Visible = false;
                        pbIndiceDouble.Visible = false;
                        lblIndiceDouble.Visible = true;
                        chkRTDouble.Visible = true;
                        ultraButton2.Visible = true;
                    }
                    else if (pnlZona.Visible)
                    {
                        multisliderZona.Visible = true;
                        pbSliderZona.Visible = false;
                        pbIndiceZone.Visible = false;
                        lblIndiceZone.Visible = true;
                        chkRTZona.Visible = true;
                        ultraButton1.Visible = true;
                    }
                    else if (pnlIO.Visible)
                    {
                        multisliderIO.Visible = true;
                        pbSliderIO.Visible = false;
                        pbIndiceIO.Visible = false;
                        lblIndiceIO.Visible = true;
                        chkRTIO.Visible = true;
                        ultraButton3.Visible = true;
                    }
                }

                lblInfoViaRadio.Text = "";
                lblInfoViaRadio.Visible = false;
            }

            // Type 5 matches types 3 and 4 except that numericUpDown5 is editable and the RF
            // broadcast checkbox is disabled. There is no multislider step here.
            if (Convert.ToByte(ultraComboEditor6.Value) == 5)
            {
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = true;
                pnlParametriTenda.Visible = false;

                numericUpDown5.Enabled = true;
                uceUsaLedS.Enabled = true;
                uceBroadRF.Enabled = false;
                uceDisSens.Enabled = false;
                uceSabRele.Enabled = false;
                numericUpDown5.Visible = true;
                ultraComboEditor7.Visible = true;
                nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
                nudSensInclinazione.Visible = false; ;
                uceDisSensInclinazione.Visible = false;
                ultraComboEditor7.Enabled = false;
                uceEsclSab.Enabled = true;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
                lblInfoViaRadio.Text = "";
                lblInfoViaRadio.Visible = false;
            }

            // Type 6 uses caption entry 9829 and swaps numericUpDown5 and ultraComboEditor7 for
            // the inclination controls. numericUpDown5 is enabled but hidden.
            if (Convert.ToByte(ultraComboEditor6.Value) == 6)
            {
                tabZona1.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 102, true);
                tabZona2.Text = myLib.StringheFunct.CercaStringa(9829, _DatiGlobali.StringheGlobali, 103, true);
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = true;
                pnlParametriTenda.Visible = false;

                numericUpDown5.Enabled = true;
                ultraComboEditor7.Enabled = false;
                uceUsaLedS.Enabled = true;
                uceBroadRF.Enabled = false;
                uceDisSens.Enabled = false;
                uceSabRele.Enabled = false;
                uceEsclSab.Enabled = true;
                numericUpDown5.Visible = false;
                ultraComboEditor7.Visible = false;
                nudInclinazione.Visible = true;
                uceDisInclinazione.Visible = true;
                nudSensInclinazione.Visible = true;
                uceDisSensInclinazione.Visible = true;

                lblTempoInclinazione.Visible = true;
                nudTempoInclinazione.Visible = true;
                cmbUdmTempoIncl.Visible = true;

                lblInfoViaRadio.Text = "";
                lblInfoViaRadio.Visible = false;
            }

            // Types 7 and 9 run identical blocks. The curtain panel replaces the standard one, all
            // four sensitivity rows are shown, and the info label shows string 9859/100. Codes 7
            // to 11 do not touch the inclination controls or numericUpDown5, so those keep their
            // previous state.
            if (Convert.ToByte(ultraComboEditor6.Value) == 7)
            {
                tabZona1.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 100, true);
                tabZona2.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 102, true);
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = false;
                pnlParametriTenda.Visible = true;
                uceSabRele.Enabled = false;
                uceDisSens.Enabled = true;
                uceUsaLedS.Enabled = true;
                uceBroadRF.Enabled = false;
                uceEsclSab.Enabled = true;

                lblSensInfra.Visible = true;
                lblSensMicro.Visible = true;
                lblSensSabotaggio.Visible = true;
                lblSensAntimask.Visible = true;

                nudSensInfra.Visible = true;
                nudSensMicro.Visible = true;
                nudSensSabotaggio.Visible = true;
                nudSensAntimask.Visible = true;

                uceSensInfra.Visible = true;
                uceSensMicro.Visible = true;
                uceSensSabotaggio.Visible = true;
                uceSensAntimask.Visible = true;

                lblInfoViaRadio.Text = myLib.StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, 100, true);
                lblInfoViaRadio.Visible = true;
            }
            // Type 8 hides both parameter panels and disables all five option checkboxes, yet
            // still shows all four sensitivity rows and the info text.
            if (Convert.ToByte(ultraComboEditor6.Value) == 8)
            {
                tabZona1.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 103, true);
                tabZona2.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 104, true);
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = false;
                pnlParametriTenda.Visible = false;
                uceSabRele.Enabled = false;
                uceDisSens.Enabled = false;
                uceUsaLedS.Enabled = false;
                uceBroadRF.Enabled = false;
                uceEsclSab.Enabled = false;

                lblSensInfra.Visible = true;
                lblSensMicro.Visible = true;
                lblSensSabotaggio.Visible = true;
                lblSensAntimask.Visible = true;

                nudSensInfra.Visible = true;
                nudSensMicro.Visible = true;
                nudSensSabotaggio.Visible = true;
                nudSensAntimask.Visible = true;

                uceSensInfra.Visible = true;
                uceSensMicro.Visible = true;
                uceSensSabotaggio.Visible = true;
                uceSensAntimask.Visible = true;

                lblInfoViaRadio.Text = myLib.StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, 100, true);
                lblInfoViaRadio.Visible = true;
            }
            if (Convert.ToByte(ultraComboEditor6.Value) == 9)
            {
                tabZona1.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 100, true);
                tabZona2.Text = myLib.StringheFunct.CercaStringa(9316, _DatiGlobali.StringheGlobali, 102, true);
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = false;
                pnlParametriTenda.Visible = true;
                uceSabRele.Enabled = false;
                uceDisSens.Enabled = true;
                uceUsaLedS.Enabled = true;
                uceBroadRF.Enabled = false;
                uceEsclSab.Enabled = true;

                lblSensInfra.Visible = true;
                lblSensMicro.Visible = true;
                lblSensSabotaggio.Visible = true;
                lblSensAntimask.Visible = true;

                nudSensInfra.Visible = true;
                nudSensMicro.Visible = true;
                nudSensSabotaggio.Visible = true;
                nudSensAntimask.Visible = true;

                uceSensInfra.Visible = true;
                uceSensMicro.Visible = true;
                uceSensSabotaggio.Visible = true;
                uceSensAntimask.Visible = true;

                lblInfoViaRadio.Text = myLib.StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, 100, true);
                lblInfoViaRadio.Visible = true;
            }

            // Type 10 shows only the infrared and sabotage sensitivity rows. The sensitivity rows
            // are hidden only by codes 10 and 11; codes 0 to 6 leave them as they were.
            if (Convert.ToByte(ultraComboEditor6.Value) == 10)
            {
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = false;
                pnlParametriTenda.Visible = true;
                uceSabRele.Enabled = false;
                uceDisSens.Enabled = true;
                uceUsaLedS.Enabled = true;
                uceBroadRF.Enabled = false;
                uceEsclSab.Enabled = true;

                lblSensInfra.Visible = true;
                lblSensMicro.Visible = false;
                lblSensSabotaggio.Visible = true;
                lblSensAntimask.Visible = false;

                nudSensInfra.Visible = true;
                nudSensMicro.Visible = false;
                nudSensSabotaggio.Visible = true;
                nudSensAntimask.Visible = false;

                uceSensInfra.Visible = true;
                uceSensMicro.Visible = false;
                uceSensSabotaggio.Visible = true;
                uceSensAntimask.Visible = false;

                lblInfoViaRadio.Text = myLib.StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, 100, true);
                lblInfoViaRadio.Visible = true;
            }

            // Type 11 keeps only the sabotage sensitivity row visible.
            if (Convert.ToByte(ultraComboEditor6.Value) == 11)
            {
                ultraGroupBox4.Visible = true;
                pnlParametriStd.Visible = false;
                pnlParametriTenda.Visible = true;
                uceSabRele.Enabled = false;
                uceDisSens.Enabled = true;
                uceUsaLedS.Enabled = true;
                uceBroadRF.Enabled = false;
                uceEsclSab.Enabled = true;

                lblSensInfra.Visible = false;
                lblSensMicro.Visible = false;
                lblSensSabotaggio.Visible = true;
                lblSensAntimask.Visible = false;

                nudSensInfra.Visible = false;
                nudSensMicro.Visible = false;
                nudSensSabotaggio.Visible = true;
                nudSensAntimask.Visible = false;

                uceSensInfra.Visible = false;
                uceSensMicro.Visible = false;
                uceSensSabotaggio.Visible = true;
                uceSensAntimask.Visible = false;

                lblInfoViaRadio.Text = myLib.StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, 100, true);
                lblInfoViaRadio.Visible = true;
            }

            // Defaults are written into the structure first, only when _SetDefault is set, so that
            // StructToFormParametriViaRadio shows them. The code is converted to Int16 here, not
            // to a byte.
            if (_SetDefault) ImpostaDefaultParametriViaRadio(Convert.ToInt16(ultraComboEditor6.Value));
            StructToFormParametriViaRadio();
        }
        
        /// <summary>
        /// Enrollment entry point. err is initialised to true and never changed, so the block below
        /// always runs after FormToStructViaRadio. This means the form's radio parameters are
        /// stored even when type 0 is selected.
        /// </summary>
        private void ultraButton4_Click(object sender, EventArgs e)
        {
            bool err = true;
            byte tbZona = 0;
            System.Globalization.NumberFormatInfo numInfo = new System.Globalization.NumberFormatInfo();
            numInfo.NumberDecimalSeparator = ".";

            FormToStructViaRadio();
            if (err)
            {
                // Type 0 cannot be enrolled: message 9452 is shown and no dialog opens.
                if (Convert.ToByte(ultraComboEditor6.Value) == 0) MessageBox.Show(myLib.StringheFunct.CercaStringa(9452, _DatiGlobali.StringheGlobali, 0, true));
                else
                {
                    // Only for types 6 and 7 with the DOUBLE panel visible is the selected tab
                    // recorded: 1 for tabZona1, 2 for any other tab. In every other case tbZona
                    // stays 0.
                    if (Convert.ToByte(ultraComboEditor6.Value) == 6 || Convert.ToByte(ultraComboEditor6.Value) == 7)
                    {
                        if (pnlDOUBLE.Visible)
                        {
                            if (tabDOUBLE.SelectedTab == tabZona1) tbZona = 1;
                            else tbZona = 2;
                        }
                    }

                    // FormToStruct copies the rest of the form into _ram before the dialog
                    // receives it by reference.
                    FormToStruct();

                    // Reselecting the recorded tab after FormToStruct leaves the same zone tab
                    // active. With tbZona 0, neither assignment runs.
                    if (tbZona == 1) tabDOUBLE.SelectedTab = tabZona1;
                    if (tbZona == 2) tabDOUBLE.SelectedTab = tabZona2;
                    // The dialog receives the type code, this form and tbZona. ShowDialog blocks
                    // until it closes, so nothing here runs while enrollment is in progress.
                    frmArruolaViaradio frmNew = new frmArruolaViaradio(ref _ram, _IndiceVettFisici, _DatiGlobali, _cliente, _Device, _OrdDevice, _Terminale, _myForm, Convert.ToByte(ultraComboEditor6.Value), this, tbZona);
                    frmNew.ShowDialog();
                }
            }
        }
       
        /// <summary>
        /// Removes the enrolled wireless sensor from the panel, only after the user answers Yes to
        /// string 9859/101. The wait cursor stays on until one of the exit paths restores it.
        /// </summary>
        private void ultraButton5_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9859, _DatiGlobali.StringheGlobali, 101, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                this.Cursor = Cursors.WaitCursor;
                Comm comm = null;
                try
                {
                    // The four real-time checkboxes are cleared before the connection is opened.
                    chkRTZona.Checked = false;
                    chkRTOut.Checked = false;
                    chkRTIO.Checked = false;
                    chkRTDouble.Checked = false;
                    comm = new Comm(_ram, _DatiGlobali, ref _cliente, 0, true);
                    // LeggiRevisioneFirmware fills _cliente.Firmware. On failure the connection is
                    // closed and the handler returns without removing anything.
                    if (!comm.LeggiRevisioneFirmware(_cliente.Firmware, ref _cliente, _ram.Centrale.CodiceInstallatore, ref _myForm._ActiveTab))
                    {
                        this.Cursor = Cursors.Default;
                        comm.ChiudiConnessione();
                        return;
                    }
                    // Only the first three characters are compared: for example, a firmware string
                    // starting "5.1" picks RimuoviSensore30, which also takes _OrdDevice. A string
                    // shorter than three characters makes Substring throw, which the catch below
                    // reports.
                    if (_cliente.Firmware.Substring(0, 3) == "3.0" || _cliente.Firmware.Substring(0, 3) == "4.0" || _cliente.Firmware.Substring(0, 3) == "5.0" || _cliente.Firmware.Substring(0, 3) == "5.1" || _cliente.Firmware.Substring(0, 3) == "6.0")
                    {
                        if (comm.RimuoviSensore30(ref _ram, _IndiceLogico, _IndiceVettFisici, _OrdDevice))
                        {
                            // Nibble 0 of type_amp is cleared in the local copy only after the
                            // panel confirms the removal. ScriviWlsPgmData then writes that record
                            // back, reporting progress on the main form's bar.
                            general.ImpostaNibble(0, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, 0);
                            if (comm.ScriviWlsPgmData(ref _ram, _IndiceLogico, ref _myForm.toolStripProgressBar1))
                            {
                                // The success message and the form refresh need both the removal
                                // and the write to succeed. If either fails, nothing is shown and
                                // execution falls through to ResetBus.
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali, 0, true));
                                StructToFormViaradio();
                            }
                        }
                    }
                    else
                    {
                        // Other firmware prefixes use RimuoviSensore, which takes no _OrdDevice.
                        // The steps that follow are the same.
                        if (comm.RimuoviSensore(ref _ram, _IndiceLogico, _IndiceVettFisici))
                        {
                            general.ImpostaNibble(0, ref _ram.wls_pgm_data[_IndiceLogico].type_amp, 0);
                            if (comm.ScriviWlsPgmData(ref _ram, _IndiceLogico, ref _myForm.toolStripProgressBar1))
                            {
                                System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(9450, _DatiGlobali.StringheGlobali, 0, true));
                                StructToFormViaradio();
                            }
                        }
                    }
                    // ResetBus and ChiudiConnessione run after either firmware path whenever no
                    // exception occurred, including when the removal or write returned false.
                    comm.ResetBus();
                    this.Cursor = Cursors.Default;
                    comm.ChiudiConnessione();
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    // On an exception the cursor is restored and the message shown. The connection
                    // is closed only if Comm was created, and ResetBus is not called on this path.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message);
                    if (comm != null) comm.ChiudiConnessione();
                }
            }
        }

        /// <summary>
        /// Returns a reference value from a table chosen by sensor family and hardware revision,
        /// indexed by Sens. An unknown Tipo returns 0. Sens is used as the index with no range
        /// check.
        /// </summary>
        private Double TrovaRiferimento(string Tipo, byte Sens, byte Rev)
        {
            Double res = 0;
            switch (Tipo)
            {
                case "XLINE_PIRO":

                    // The break inside the Rev 0 block leaves the whole switch, not just the if.
                    if (Rev == 0)
                    {
                        res = general.SENSORE_XLINE_PIRO_R0[Sens];
                        break;
                    }
                    else if (Rev == 1) res = general.SENSORE_XLINE_PIRO_R1[Sens];
                    else if (Rev >= 2 && Rev < 8) res = general.SENSORE_XLINE_PIRO_R2[Sens];
                    else if (Rev == 8) res = general.SENSORE_XLINE_PIRO_R8[Sens];
                    else res = general.SENSORE_XLINE_PIRO_R8[Sens];
                    // Revision mapping for every family: 0 uses R0, 1 uses R1, 2 to 7 use R2, and
                    // 8 or higher use R8. For example, Rev 5 reads the R2 table.
                    break;
                // Same revision mapping, applied to the XLINE microwave tables.
                case "XLINE_MWAVE":
                    if (Rev == 0)
                    {
                        res = general.SENSORE_XLINE_MWAVE_R0[Sens];
                        break;
                    }
                    else if (Rev == 1) res = general.SENSORE_XLINE_MWAVE_R1[Sens];
                    else if (Rev >= 2 && Rev < 8) res = general.SENSORE_XLINE_MWAVE_R2[Sens];
                    else if (Rev == 8) res = general.SENSORE_XLINE_MWAVE_R8[Sens];
                    else res = general.SENSORE_XLINE_MWAVE_R8[Sens]; 
                    break;
                // Same revision mapping, applied to the curtain infrared tables.
                case "TENDA_PIRO":
                    if (Rev == 0)
                    {
                        res = general.SENSORE_TENDA_PIRO_R0[Sens];
                        break;
                    }
                    else if (Rev == 1) res = general.SENSORE_TENDA_PIRO_R1[Sens];
                    else if (Rev >= 2 && Rev < 8) res = general.SENSORE_TENDA_PIRO_R2[Sens];
                    else if (Rev == 8) res = general.SENSORE_TENDA_PIRO_R8[Sens];
                    else res = general.SENSORE_TENDA_PIRO_R8[Sens];
                    break;
                // Same revision mapping, applied to the curtain microwave tables.
                case "TENDA_MWAVE":
                    if (Rev == 0)
                    {
                        res = general.SENSORE_TENDA_MWAVE_R0[Sens];
                        break;
                    }
                    else if (Rev == 1) res = general.SENSORE_TENDA_MWAVE_R1[Sens];
                    else if (Rev >= 2 && Rev < 8) res = general.SENSORE_TENDA_MWAVE_R2[Sens];
                    else if (Rev == 8) res = general.SENSORE_TENDA_MWAVE_R8[Sens];
                    else res = general.SENSORE_TENDA_MWAVE_R8[Sens];              
                    break;
                // An unrecognised family leaves res at 0, so callers get 0 rather than an
                // exception.
                default:
                    break;
            }
            // res is 0 only when no table was read or the table entry itself is 0.
            return res;
        }
        #endregion
    }
}
