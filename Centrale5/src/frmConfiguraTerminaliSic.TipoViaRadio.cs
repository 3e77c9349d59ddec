/*
 * Drives the radio-link part of the terminal configuration form. A mode value read from
 * ultraComboEditor6 (0 to 7) decides which controls of the zone, IO and dual (DOUBLE) panels are
 * shown or enabled, first through ImpostaLinguaVisualizzazioneViaRadio and then through the mode
 * blocks of ultraComboEditor6_ValueChanged. The real-time check boxes start and stop timer1, and
 * also TimerTRWireless and the wireless panel when ultraGroupBox3 is visible, while
 * PosizioneIndice places a level marker and its label beside a multislider on a 0 to 20 scale.
 * Balancing combos recolour the threshold bands through ModificaColorazioneFasceSoglie, and the
 * other handlers enable dependent inputs only when they apply. ultraButton4_Click gathers the form
 * into data and opens the enrolment dialog for the chosen mode and tab.
 */
using System;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System;
using System.Net.Mail;
using Personal;
using DbManager;
using TALMENEX.Multislider;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;

using myLib;
using Talmenex.Linear;
using Talmenex.LinearLR;
using Microsoft.VisualBasic;


namespace Centrale5
{
    public partial class frmConfiguraTerminaliSic : System.Windows.Forms.Form
    {
        /// <summary>
        /// Turns live reading for the IO panel on or off. timer1 is the same timer that
        /// chkRTDouble_CheckedChanged drives, so clearing either box stops it whatever the other
        /// box shows.
        /// </summary>
        private void chkRTIO_CheckedChanged(object sender, System.EventArgs e)
        {

            if (chkRTIO.Checked)
            {
                timer1.Start();
                // The wireless extras (TimerTRWireless, pnlRTWireless, the battery and level bars
                // and the RF analysis button) are switched only while ultraGroupBox3 is on screen;
                // otherwise they are left as they are.
                if (ultraGroupBox3.Visible)
                {
                    TimerTRWireless.Start();
                    pnlRTWireless.Visible = true;
                    pbTRBattery.Enabled = true;
                    pbTRLevel.Enabled = true;
                    btnAnalisiRF.Enabled = true;
                }
            }
            else
            {
                timer1.Stop();
                // The IO marker and its value label are hidden when live reading stops; checking
                // the box again does not show them here, PosizioneIndice does that when it next
                // runs for multisliderIO.
                pbIndiceIO.Visible = false;
                lblIndiceIO.Visible = false;
                if (ultraGroupBox3.Visible)
                {
                    TimerTRWireless.Stop();
                    pnlRTWireless.Visible = false;
                    pbTRBattery.Enabled = false;
                    pbTRLevel.Enabled = false;
                    btnAnalisiRF.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Same pattern as chkRTIO_CheckedChanged for the dual panel: it shares timer1 and the
        /// wireless controls, and hides pbIndiceDouble and lblIndiceDouble on unchecking.
        /// </summary>
        private void chkRTDouble_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkRTDouble.Checked)
            {
                timer1.Start();
                if (ultraGroupBox3.Visible)
                {
                    TimerTRWireless.Start();
                    pnlRTWireless.Visible = true;
                    pbTRBattery.Enabled = true;
                    pbTRLevel.Enabled = true;
                    btnAnalisiRF.Enabled = true;
                }
            }
            else
            {
                timer1.Stop();
                pbIndiceDouble.Visible = false;
                lblIndiceDouble.Visible = false;
                if (ultraGroupBox3.Visible)
                {
                    TimerTRWireless.Stop();
                    pnlRTWireless.Visible = false;
                    pbTRBattery.Enabled = false;
                    pbTRLevel.Enabled = false;
                    btnAnalisiRF.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Moves the marker and value label of the named multislider to a height that maps value on
        /// a 0 to 20 scale, between MinY at 20 and MaxY at 0, and makes both visible.
        /// </summary>
        private void PosizioneIndice(Multislider MyMultislider, double value)
        {
            int MinY = 0;
            int MaxY = 0;
            // Only the upper end is clamped. A value above 20 is shown as 20, while a negative
            // value is not limited and places the marker below MaxY.
            if (value > 20) value = 20;

            // Matching is done on the control's Name; any other name leaves every marker
            // unchanged.
            switch (MyMultislider.Name)
            {
                case "multisliderZona":
                    pbIndiceZone.Visible = true;
                    lblIndiceZone.Visible = true;
                    MinY = 214;
                    MaxY = 459;
                    pbIndiceZone.Left = 451;
                    // Worked example: value 10 gives 459 - (245 * 10) / 20 = 336.5, which
                    // Convert.ToInt32 rounds to the even 336. Value 20 gives 214 and value 0 gives
                    // 459.
                    pbIndiceZone.Top = Convert.ToInt32(MaxY - ((MaxY - MinY) * value) / 20);
                    // The label sits 5 pixels above the marker and shows the clamped value with
                    // two decimals, so 7.5 becomes 7.50.
                    lblIndiceZone.Top = pbIndiceZone.Top - 5;
                    lblIndiceZone.Text = value.ToString("#0.00");
                    break;
                case "multisliderIO":
                    pbIndiceIO.Visible = true;
                    lblIndiceIO.Visible = true;
                    MinY = 85;
                    MaxY = 328;
                    pbIndiceIO.Left = 497;
                    // Same formula on the IO scale from 85 to 328. Value 5 gives 328 - 243 * 5 /
                    // 20 = 267.25, so Top becomes 267.
                    pbIndiceIO.Top = Convert.ToInt32(MaxY - ((MaxY - MinY) * value) / 20);
                    lblIndiceIO.Top = pbIndiceIO.Top - 5;
                    lblIndiceIO.Text = value.ToString("#0.00");
                    break;
                case "multisliderDOUBLE":
                    pbIndiceDouble.Visible = true;
                    lblIndiceDouble.Visible = true;
                    MinY = 60;
                    MaxY = 303;
                    pbIndiceDouble.Left = 497;
                    // The dual scale runs from 60 to 303, the same 243-pixel span as IO shifted up
                    // by 25 pixels.
                    pbIndiceDouble.Top = Convert.ToInt32(MaxY - ((MaxY - MinY) * value) / 20);
                    lblIndiceDouble.Top = pbIndiceDouble.Top - 5;
                    lblIndiceDouble.Text = value.ToString("#0.00");
                    break;
            }
        }
        /// <summary>
        /// With an empty balancing or end-of-line selection, SelectedIndex is -1 and
        /// Convert.ToByte would throw, so the dialog is not opened.
        /// </summary>
        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            if (cmbBilanciamentoZona.SelectedIndex == -1 || cmbTappZona.SelectedIndex == -1) return;
            // The first argument is 0 here and 1 in ultraButton2_Click, and both indexes are
            // passed as bytes; Show opens the balancing form without blocking this one.
            frmBilanciamento MyForm = new frmBilanciamento(0, Convert.ToByte(cmbBilanciamentoZona.SelectedIndex), Convert.ToByte(cmbTappZona.SelectedIndex));
            MyForm.Show();
        }

        /// <summary>
        /// Recolours the dual multislider's threshold bands when the balancing choice changes. The
        /// update runs when ultraGroupBox3 is hidden, or when it is shown and multisliderDOUBLE is
        /// visible.
        /// </summary>
        private void cmbBilanciamentoD1_ValueChanged(object sender, System.EventArgs e)
        {
            bool bCond = false;
            if (ultraGroupBox3.Visible)
            {
                if (multisliderDOUBLE.Visible) bCond = true;
            }
            else
            {
                bCond = true;
            }

            if (bCond)
            {
                // A null balancing value is passed as -1. The end-of-line setting is passed as
                // cmbTappD1's SelectedIndex, which is -1 when nothing is selected.
                if (cmbBilanciamentoD1.Value == null) ModificaColorazioneFasceSoglie(ref multisliderDOUBLE, ref chkRTDouble, -1, cmbTappD1.SelectedIndex);
                else ModificaColorazioneFasceSoglie(ref multisliderDOUBLE, ref chkRTDouble, Convert.ToInt32(cmbBilanciamentoD1.Value), cmbTappD1.SelectedIndex);
            }
        }

        private void cmbBilanciamentoZona_ValueChanged(object sender, System.EventArgs e)
        {
            bool bCond = false;
            if (ultraGroupBox3.Visible)
            {
                if (multisliderZona.Visible) bCond = true;
            }
            else
            {
                bCond = true;
            }

            if (bCond)
            {
                // Unlike the dual and IO handlers, the end-of-line setting here comes from
                // cmbTappZona.Value, not from SelectedIndex; Convert.ToInt32 turns a null Value
                // into 0.
                if (cmbBilanciamentoZona.Value == null) ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, -1, Convert.ToInt32(cmbTappZona.Value));
                else ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, Convert.ToInt32(cmbBilanciamentoZona.Value), Convert.ToInt32(cmbTappZona.Value));
            }
        }

        private void cmbBilanciamentoIO_ValueChanged(object sender, System.EventArgs e)
        {
            bool bCond = false;
            if (ultraGroupBox3.Visible)
            {
                if (multisliderIO.Visible) bCond = true;
            }
            else
            {
                bCond = true;
            }

            if (bCond)
            {
                // IO variant: a null balancing value becomes -1, and the end-of-line setting is
                // cmbTappIO's SelectedIndex.
                if (cmbBilanciamentoIO.Value == null) ModificaColorazioneFasceSoglie(ref multisliderIO, ref chkRTIO, -1, cmbTappIO.SelectedIndex);
                else ModificaColorazioneFasceSoglie(ref multisliderIO, ref chkRTIO, Convert.ToInt32(cmbBilanciamentoIO.Value), cmbTappIO.SelectedIndex);
            }
        }

        /// <summary>
        /// With unlimited cycles checked, the cycle count is not used, so nudCicliZona is disabled;
        /// the IO and dual handlers below do the same for their own counts.
        /// </summary>
        private void uceCicliIllimitatiZONE_CheckedChanged(object sender, System.EventArgs e)
        {
            nudCicliZona.Enabled = !uceCicliIllimitatiZONE.Checked;
        }

        private void uceCicliIllimitatiIO_CheckedChanged(object sender, System.EventArgs e)
        {
            nudCicliIO.Enabled = !uceCicliIllimitatiIO.Checked;
        }

        private void uceCicliIllimitatiDOUBLE_CheckedChanged(object sender, System.EventArgs e)
        {
            nudCicliD1.Enabled = !uceCicliIllimitatiDOUBLE.Checked;
        }

        private void ultraButton2_Click(object sender, System.EventArgs e)
        {
            // Same guard as ultraButton1_Click for the dual panel's combos, so Convert.ToByte
            // never receives -1.
            if (cmbBilanciamentoD1.SelectedIndex == -1 || cmbTappD1.SelectedIndex == -1) return;
           
            frmBilanciamento MyForm = new frmBilanciamento(1, Convert.ToByte(cmbBilanciamentoD1.SelectedIndex), Convert.ToByte(cmbTappD1.SelectedIndex));
            MyForm.Show();
        }

        /// <summary>
        /// The dual panel's second cycle count, nudCicliD2, follows uceCicliIllimitatiDOUBLE1 in
        /// the same way.
        /// </summary>
        private void uceCicliIllimitatiDOUBLE1_CheckedChanged(object sender, System.EventArgs e)
        {
            nudCicliD2.Enabled = !uceCicliIllimitatiDOUBLE1.Checked;
        }


        /// <summary>
        /// ultraCheckEditor2 and ultraCheckEditor17 exclude each other. While the first is checked,
        /// its monostable time and unit are editable and ultraCheckEditor17 is disabled, and the
        /// reverse holds when it is cleared. Only enabled states change; neither box is unchecked
        /// here.
        /// </summary>
        private void ultraCheckEditor2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (ultraCheckEditor2.Checked)
            {
                nudMonostabileOut.Enabled = true;
                cmbUdmTempoMonoOUT.Enabled = true;
                ultraCheckEditor17.Enabled = false;

            }
            else
            {
                nudMonostabileOut.Enabled = false;
                cmbUdmTempoMonoOUT.Enabled = false;
                ultraCheckEditor17.Enabled = true;
            }
        }

        /// <summary>
        /// Same exclusion for the IO panel, between uceOUT_IO2 and uceOUT_IO5.
        /// </summary>
        private void uceOUT_IO2_CheckedChanged(object sender, System.EventArgs e)
        {
            if (uceOUT_IO2.Checked)
            {
                nudMonostabileIO.Enabled = true;
                cmbUdmTempoMonoIO.Enabled = true;
                uceOUT_IO5.Enabled = false;
            }
            else
            {
                nudMonostabileIO.Enabled = false;
                cmbUdmTempoMonoIO.Enabled = false;
                uceOUT_IO5.Enabled = true;
            }
        }

        /// <summary>
        /// The time between pulses and its unit only matter for more than one pulse. A value of 0
        /// or 1 disables them, and 2 or more enables them.
        /// </summary>
        private void nudImpulsiZona_ValueChanged(object sender, System.EventArgs e)
        {
            // sender is cast directly, so this handler expects to be wired only to a
            // NumericUpDown.
            NumericUpDown MyConrol = (NumericUpDown)sender;
            nudTempoZona.Enabled = !(MyConrol.Value <= 1);
            cmbUdmTempoZona.Enabled = !(MyConrol.Value <= 1);
        }

        private void nudImpulsiIO_ValueChanged(object sender, System.EventArgs e)
        {
            NumericUpDown MyConrol = (NumericUpDown)sender;
            nudTempoIO.Enabled = !(MyConrol.Value <= 1);
            cmbUdmTempoIO.Enabled = !(MyConrol.Value <= 1);
        }

        private void nudImpulsiD1_ValueChanged(object sender, System.EventArgs e)
        {
            NumericUpDown MyConrol = (NumericUpDown)sender;
            nudTempoD1.Enabled = !(MyConrol.Value <= 1);
            cmbUdmTempoD1.Enabled = !(MyConrol.Value <= 1);
        }

        /// <summary>
        /// Sets which balancing view is shown for mode opt: either the static slider picture
        /// (pbSlider*) or the interactive multislider with its marker, live-reading box and
        /// balancing button. Values outside 0 to 7 change nothing.
        /// </summary>
        private void ImpostaLinguaVisualizzazioneViaRadio(int opt)
        {
            switch (opt)
            {
                case 0:		// Lanciato dalla form di terminali dir
                    // Only the first visible panel, in the order zone, IO, dual, is handled; the
                    // mode-0 layout also hides the live-reading box.
                    if (pnlZona.Visible)
                    {
                        multisliderZona.Visible = false;
                        pbSliderZona.Visible = true;
                        pbIndiceZone.Visible = false;
                        lblIndiceZone.Visible = false;
                        chkRTZona.Visible = false;
                        ultraButton1.Visible = false;
                    }
                    else if (pnlIO.Visible)
                    {
                        multisliderIO.Visible = false;
                        pbSliderIO.Visible = true;
                        pbIndiceIO.Visible = false;
                        lblIndiceIO.Visible = false;
                        chkRTIO.Visible = false;
                        ultraButton3.Visible = false;
                    }
                    else if (pnlDOUBLE.Visible)
                    {
                        multisliderDOUBLE.Visible = false;
                        pbSliderDOUBLE.Visible = true;
                        pbIndiceDouble.Visible = false;
                        lblIndiceDouble.Visible = false;
                        chkRTDouble.Visible = false;
                        ultraButton2.Visible = false;
                        // Inclination sensitivity is forced to its maximum when the dual panel is
                        // set up for mode 0, and again in modes 6 and 7.
                        nudSensInclinazione.Value = nudSensInclinazione.Maximum;
                        
                    }
                    break;
                case 1:		// Arruola via radio
                    // elimina bilanciamento e bilanciamento oltre 20
                    multisliderZona.Visible = false;
                    pbSliderZona.Visible = true;
                    pbIndiceZone.Visible = false;
                    lblIndiceZone.Visible = false;
                    chkRTZona.Visible = true;
                    ultraButton1.Visible = false;
                    break;
                case 2:		// Aggiorna via radio
                    // Mode 2 has no dual branch, so nothing is changed while pnlDOUBLE is visible.
                    if (pnlZona.Visible)
                    {
                        multisliderZona.Visible = false;
                        pbSliderZona.Visible = true;
                        pbIndiceZone.Visible = false;
                        lblIndiceZone.Visible = false;
                        chkRTZona.Visible = true;
                        ultraButton1.Visible = false;
                    }
                    else if (pnlIO.Visible)
                    {
                        multisliderIO.Visible = false;
                        pbSliderIO.Visible = true;
                        pbIndiceIO.Visible = false;
                        lblIndiceIO.Visible = false;
                        chkRTIO.Visible = true;
                        ultraButton3.Visible = false;
                    }
                    break;
                case 3: 	// Interattivo
                case 4:		// Misto
                    // elimina bilanciamento e bilanciamento oltre 20
                    if (pnlZona.Visible)
                    {
                        // Convert.ToByte turns a null value into 0, so with no balancing chosen
                        // the zone panel gets the static picture; only balancing values 2 and 3
                        // bring up the multislider. The balancing button stays visible in both
                        // branches.
                        if (Convert.ToByte(cmbBilanciamentoZona.Value) == 2 || Convert.ToByte(cmbBilanciamentoZona.Value) == 3)
                        {
                            multisliderZona.Visible = true;
                            pbSliderZona.Visible = false;
                            pbIndiceZone.Visible = false;
                            lblIndiceZone.Visible = true;
                            chkRTZona.Visible = true;
                            ultraButton1.Visible = true;
                        }
                        else
                        {
                            multisliderZona.Visible = false;
                            pbSliderZona.Visible = true;
                            pbIndiceZone.Visible = false;
                            lblIndiceZone.Visible = false;
                            chkRTZona.Visible = true;
                            ultraButton1.Visible = true;
                        }
                    }
                    else if (pnlIO.Visible)
                    {
                        // For IO, modes 3 and 4 always use the static picture here.
                        multisliderIO.Visible = false;
                        pbSliderIO.Visible = true;
                        pbIndiceIO.Visible = false;
                        lblIndiceIO.Visible = false;
                        chkRTIO.Visible = true;
                        ultraButton3.Visible = false;
                    }
                    break;
                case 5:		// Gestione PP Aggiorna
                    // elimina bilanciamento e bilanciamento oltre 20
                    multisliderZona.Visible = false;
                    pbSliderZona.Visible = true;
                    pbIndiceZone.Visible = false;
                    lblIndiceZone.Visible = false;
                    chkRTZona.Visible = true;
                    ultraButton1.Visible = false;
                    break;
                case 6: 	// Interattivo duale
                case 7:		// Misto TOP duale
                    // elimina bilanciamento e bilanciamento oltre 20
                    multisliderDOUBLE.Visible = false;
                    pbSliderDOUBLE.Visible = true;
                    pbIndiceDouble.Visible = false;
                    lblIndiceDouble.Visible = false;
                    chkRTDouble.Visible = true;
                    ultraButton2.Visible = false;
                    nudSensInclinazione.Value = nudSensInclinazione.Maximum;
                    
                    break;
            }
        }

		/// <summary>
		/// Applies a new mode from ultraComboEditor6: labels first, then the balancing layout from
		/// ImpostaLinguaVisualizzazioneViaRadio, then the overrides below. A null Value converts to
		/// 0 and is handled as mode 0, while a value outside the byte range makes Convert.ToByte
		/// throw.
		/// </summary>
		private void ultraComboEditor6_ValueChanged(object sender, System.EventArgs e)
		{			
			// Imposta i label italiano/altri		
			ImpostaLinguaViaRadio_Opzioni(Convert.ToInt32(ultraComboEditor6.Value));
			ImpostaLinguaVisualizzazioneViaRadio(Convert.ToInt32(ultraComboEditor6.Value));			
            // This block runs for every mode. It overwrites the layout just set for the visible
            // panel with the static picture and a visible live-reading box, and here the dual
            // panel is checked before zone and IO. For the dual panel it also hides the balancing
            // and end-of-line combos and labels, which nothing in this handler shows again.
            if (pnlDOUBLE.Visible)
            {
                lblBilanciamentoD1.Visible = false;
                cmbBilanciamentoD1.Visible = false;
                lblTappD1.Visible = false;
                cmbTappD1.Visible = false;
                multisliderDOUBLE.Visible = false;
                pbSliderDOUBLE.Visible = true;
                pbIndiceDouble.Visible = false;
                lblIndiceDouble.Visible = false;
                chkRTDouble.Visible = true;
                ultraButton2.Visible = false;
            }
            else if (pnlZona.Visible)
            {
                multisliderZona.Visible = false;
                pbSliderZona.Visible = true;
                pbIndiceZone.Visible = false;
                lblIndiceZone.Visible = false;
                chkRTZona.Visible = true;
                ultraButton1.Visible = false;
            }
            else if (pnlIO.Visible)
            {
                multisliderIO.Visible = false;
                pbSliderIO.Visible = true;
                pbIndiceIO.Visible = false;
                lblIndiceIO.Visible = false;
                chkRTIO.Visible = true;
                ultraButton3.Visible = false;
            }
			// Se lanciato dalla maschera direzionali
			if (Convert.ToByte(ultraComboEditor6.Value) == 0) 
			{				
                // Mode 0 disables and unchecks uceSabRele and uceDisSens, and disables uceUsaLedS,
                // uceBroadRF and uceEsclSab.
                uceSabRele.Enabled = false;
                uceDisSens.Enabled = false;
                uceSabRele.Checked = false;
                uceDisSens.Checked = false;
				uceUsaLedS.Enabled = false;
				uceBroadRF.Enabled = false;
                uceEsclSab.Enabled = false;

				// These two controls are made visible only when isBrirolix is false; they are then
				// disabled in this mode.
				if (!mypers.isBrirolix)
				{
					numericUpDown5.Visible = true;
					ultraComboEditor7.Visible = true;
				}
				// The inclination controls stay hidden in every mode except 6.
				nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
				nudSensInclinazione.Visible = false;
                uceDisSensInclinazione.Visible = false;
                // In this mode numericUpDown5 and ultraComboEditor7 are both disabled, even when
                // shown.
                numericUpDown5.Enabled = false;
				ultraComboEditor7.Enabled = false;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
                

			}
			// Se lanciato dalla form terminali lineari
			if (Convert.ToByte(ultraComboEditor6.Value) == 1) 
			{
                // Modes 1 and 2 are refused for terminal types 1 and 2. The combo is reset to
                // index 0, a message from the string table is shown, and the handler returns
                // before the mode's settings are applied.
                if (_TipoTerminale == 1 || _TipoTerminale == 2)
                {
                    ultraComboEditor6.SelectedIndex = 0;
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9468, _DatiGlobali.StringheGlobali),"{0x0561}");
                    return;
                }

                // In mode 1, numericUpDown5 is the enabled one of the pair and ultraComboEditor7
                // stays disabled; mode 2 below reverses that.
                uceDisSens.Enabled = true;
                uceSabRele.Enabled = false;
                uceSabRele.Checked = false;
				uceUsaLedS.Enabled = true;
				uceBroadRF.Enabled = true;
				if (!mypers.isBrirolix)
				{
					numericUpDown5.Visible = true;
					ultraComboEditor7.Visible = true;
				}
				nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
				nudSensInclinazione.Visible = false;
                uceDisSensInclinazione.Visible = false;
                numericUpDown5.Enabled = true;
				ultraComboEditor7.Enabled = false;
                uceEsclSab.Enabled = true;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
			}
			// Se lanciato dalla maschera terminali sismici
			if (Convert.ToByte(ultraComboEditor6.Value) == 2)				
			{
                if (_TipoTerminale == 1 || _TipoTerminale == 2)
                {
                    ultraComboEditor6.SelectedIndex = 0;
                    System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9468, _DatiGlobali.StringheGlobali),"{0x0562}");
                    return;
                }
				// Mode 2 swaps the two options of mode 1: uceDisSens is disabled and cleared, and
				// uceSabRele is enabled.
				uceDisSens.Enabled = false;
                uceDisSens.Checked = false;
				uceSabRele.Enabled = true;
				uceUsaLedS.Enabled = true;
				uceBroadRF.Enabled = true;
				if (!mypers.isBrirolix)
				{
					numericUpDown5.Visible = true;
					ultraComboEditor7.Visible = true;
				}
				nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
				nudSensInclinazione.Visible = false;
                uceDisSensInclinazione.Visible = false;
                numericUpDown5.Enabled = false;
				ultraComboEditor7.Enabled = true;
                uceEsclSab.Enabled = true;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
			}
			// Se lanciato da terminali lineari interattivo o misto
			if (Convert.ToByte(ultraComboEditor6.Value) == 3 || Convert.ToByte(ultraComboEditor6.Value) == 4) 
			{
				// Modes 3 and 4 disable uceDisSens and uceSabRele without changing their checked
				// state.
				uceDisSens.Enabled = false;
				uceSabRele.Enabled = false;
				uceUsaLedS.Enabled = true;
				uceBroadRF.Enabled = true;
				if (!mypers.isBrirolix)
				{
					numericUpDown5.Visible = true;
					ultraComboEditor7.Visible = true;
				}
				nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
				nudSensInclinazione.Visible = false;
                uceDisSensInclinazione.Visible = false;
                numericUpDown5.Enabled = false;
				ultraComboEditor7.Enabled = false;
                uceEsclSab.Enabled = true;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
                // These lines switch the visible panel back to the multislider after the common
                // override above. As a result, in modes 3 and 4 the zone multislider is shown even
                // for a balancing value other than 2 or 3.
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
			// Se lanciato da gestione PP AGGIORNAMENTO
			if (Convert.ToByte(ultraComboEditor6.Value) == 5) 
			{
				// Modes 5, 6 and 7 disable uceBroadRF. Mode 5 keeps numericUpDown5 enabled and
				// ultraComboEditor7 disabled.
				numericUpDown5.Enabled = true;
				uceUsaLedS.Enabled = true;
				uceBroadRF.Enabled = false;
				uceDisSens.Enabled = false;
				uceSabRele.Enabled = false;

				if (!mypers.isBrirolix)
				{
					numericUpDown5.Visible = true;
					ultraComboEditor7.Visible = true;
				}
				nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
				nudSensInclinazione.Visible = false;
                uceDisSensInclinazione.Visible = false;
				ultraComboEditor7.Enabled = false;
                uceEsclSab.Enabled = true;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
                
			}
			// Se lanciato da interattivo duale
			if (Convert.ToByte(ultraComboEditor6.Value) == 6) 
			{
				numericUpDown5.Enabled = true;
				ultraComboEditor7.Enabled = false;
				uceUsaLedS.Enabled = true;
				uceBroadRF.Enabled = false;
				uceDisSens.Enabled = false;
				uceSabRele.Enabled = false;
                uceEsclSab.Enabled = true;
				
				// Mode 6 hides numericUpDown5 and ultraComboEditor7 whatever isBrirolix holds. It
				// is the only mode that shows the inclination settings with their time and unit.
				numericUpDown5.Visible = false;
				ultraComboEditor7.Visible = false;
				nudInclinazione.Visible = true;
                uceDisInclinazione.Visible = true;
				nudSensInclinazione.Visible = true;
                uceDisSensInclinazione.Visible = true;
                lblTempoInclinazione.Visible = true;
                nudTempoInclinazione.Visible = true;
                cmbUdmTempoIncl.Visible = true;
                
			}
			// Se lanciato da misto TOP duale
			if (Convert.ToByte(ultraComboEditor6.Value) == 7) 
			{
				numericUpDown5.Enabled = true;
				ultraComboEditor7.Enabled = false;
				uceUsaLedS.Enabled = true;
				uceBroadRF.Enabled = false;
				uceDisSens.Enabled = false;
				uceSabRele.Enabled = false;
                uceEsclSab.Enabled = true;
				
				// Mode 7 hides both the pair and every inclination setting.
				numericUpDown5.Visible = false;
				ultraComboEditor7.Visible = false;
				nudInclinazione.Visible = false;
                uceDisInclinazione.Visible = false;
				nudSensInclinazione.Visible = false;
                uceDisSensInclinazione.Visible = false;
                lblTempoInclinazione.Visible = false;
                nudTempoInclinazione.Visible = false;
                cmbUdmTempoIncl.Visible = false;
                
			}

		}


		/// <summary>
		/// Enrolment button: it collects the form data and opens frmArruolaViaradioSic for the
		/// chosen mode. seltab tells the dialog which dual tab to enrol, 1 for tabZona1 and 2 for
		/// the other, and stays 0 outside modes 6 and 7 or while pnlDOUBLE is hidden.
		/// </summary>
		private void ultraButton4_Click(object sender, System.EventArgs e)		
		{
			byte seltab = 0;

			//
			// Struttura il form in formato _dati
			FormToStructViaRadio();

			// FormToStructViaRadio has already run, but in mode 0 nothing else happens beyond the
			// message.
			if (Convert.ToByte(ultraComboEditor6.Value) == 0) MessageBox.Show(StringheFunct.CercaStringa(9452, _DatiGlobali.StringheGlobali), "{0x0563}");
			else
			{
				if (Convert.ToByte(ultraComboEditor6.Value) == 6 || Convert.ToByte(ultraComboEditor6.Value) == 7)
				{
					if (pnlDOUBLE.Visible)
					{
						// Seleziona il tab che deve essere arruolato
						if (tabDOUBLE.SelectedTab == tabZona1) seltab = 1;
						else seltab = 2;
					}
				}

				// Struttura il form in formato _dati
				FormToStruct();

				// Recupera tabulazione
				if (seltab == 1) tabDOUBLE.SelectedTab = tabZona1;
				// The tab recorded before FormToStruct is selected again after it, so the tab on
				// screen matches seltab. With seltab 0, the selection is left as FormToStruct
				// leaves it.
				if (seltab == 2) tabDOUBLE.SelectedTab = tabZona2;

				frmArruolaViaradioSic MyRadio = new frmArruolaViaradioSic(ref _ram, _IndiceVettFisici, _DatiGlobali, _cliente, _Device, _OrdDevice, _Terminale, _myForm, Convert.ToByte(ultraComboEditor6.Value), this, seltab);
				// ShowDialog keeps this form blocked until the enrolment dialog closes; the dialog
				// receives _ram by reference and this form itself.
				MyRadio.ShowDialog();
			}

		}

    }
}
