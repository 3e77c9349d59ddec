/*
 * Shows or hides the sensor-tuning controls on the terminal configuration form (linear bars,
 * multisliders, simple sliders, index arrows, real/theoretical checkboxes and buttons) based on a
 * device option code and which panel is visible. A zero nibble from the current RAM entry's
 * type_amp overrides opt and hides every control. Otherwise each case picks controls from one
 * group: Zona, IO or DOUBLE. Several cases then call ModificaColorazioneFasceSoglie to recolour
 * the threshold bands. Cases 0, 2, 3 and 4 read pnlZona/pnlIO/pnlDOUBLE.Visible, so the panels
 * must be shown or hidden before this runs.
 */
using System;
using System.Windows.Forms;
using TALMENEX.Multislider;
using Talmenex.Linear;


namespace Centrale5
{
    public partial class frmConfiguraTerminali : Form
    {
        /// <summary>
        /// opt selects the device layout; values outside 0–11 match no case and leave every control
        /// as it was.
        /// </summary>
        private void ImpostaLinguaVisualizzazioneViaRadio(int opt)
        {
            // The nibble at index 0 of the type_amp for the entry at _IndiceLogico decides the
            // path; when it is zero, the controls of all three groups are hidden whatever opt is.
            if (general.RestituisciNibble(0, _ram.wls_pgm_data[_IndiceLogico].type_amp) == 0)//non è una zona via radio o uscita
            {
                LinearPIR_Singolo.Visible = false;
                LinearPIR.Visible = false;
                LinearDIREZIONALE.Visible = false;
                LinearMICRO.Visible = false;
                multisliderZona.Visible = false;
                multisliderIO.Visible = false;
                multisliderDOUBLE.Visible = false;

                //frecce
                pbIndiceZone.Visible = false;lblIndiceZone.Visible = false;
                pbIndiceIO.Visible = false;lblIndiceIO.Visible = false;
                pbIndiceDouble.Visible = false;lblIndiceDouble.Visible = false;

                //slider semplici
                pbSliderZona.Visible = false;
                pbSliderIO.Visible = false;
                pbSliderDOUBLE.Visible = false;

                //reale/teorico
                chkRTZona.Visible = false;
                chkRTOut.Visible = false;
                chkRTIO.Visible = false;
                chkRTDouble.Visible = false;

                //bottoni
                ultraButton1.Visible = false;
                ultraButton2.Visible = false;
                ultraButton3.Visible = false;
            }
            else
            {
                // Each case sets only the controls it names, so controls of the other groups keep
                // their previous visibility.
                switch (opt)
                {
                    // Only hides; the else-if chain checks Zona, then IO, then DOUBLE, so only the
                    // first visible panel is handled, and nothing changes if none is visible.
                    case 0://IONIO10N
                        if (pnlZona.Visible)
                        {
                            LinearPIR_Singolo.Visible = false;
                            multisliderZona.Visible = false; pbSliderZona.Visible = false; pbIndiceZone.Visible = false; lblIndiceZone.Visible = false; chkRTZona.Visible = false; ultraButton1.Visible = false;
                        }
                        else if (pnlIO.Visible)
                        {
                            multisliderIO.Visible = false; pbSliderIO.Visible = false; pbIndiceIO.Visible = false; lblIndiceIO.Visible = false; chkRTIO.Visible = false; ultraButton3.Visible = false;
                        }
                        else if (pnlDOUBLE.Visible)
                        {
                            multisliderDOUBLE.Visible = false;
                            LinearPIR.Visible = false;
                            LinearDIREZIONALE.Visible = false;
                            LinearMICRO.Visible = false;
                            pbSliderDOUBLE.Visible = false; pbIndiceDouble.Visible = false; lblIndiceDouble.Visible = false; chkRTDouble.Visible = false; ultraButton2.Visible = false;
                            // Puts the inclination sensitivity at the top of the control's own
                            // range; case 6 does the same.
                            this.nudSensInclinazione.Value = nudSensInclinazione.Maximum;
                        }
                        break;
                    // Unlike case 2, the panels are not checked, so the Zona controls change even
                    // when another panel is showing.
                    case 1://IONIO
                        LinearPIR_Singolo.Visible = false;
                        multisliderZona.Visible = false; pbSliderZona.Visible = true; pbIndiceZone.Visible = false; lblIndiceZone.Visible = false; chkRTZona.Visible = true; ultraButton1.Visible = false;
                        // Recolouring runs after the visibility changes and always targets
                        // multisliderZona, even though that slider is hidden here.
                        ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, Convert.ToInt32(cmbBilanciamentoZona.Value), Convert.ToInt32(cmbTappZona.Value));
                        break;
                    // The DOUBLE panel has no branch here, so nothing changes while it is the
                    // visible one.
                    case 2://via radio
                        if (pnlZona.Visible)
                        {
                            LinearPIR_Singolo.Visible = false;
                            multisliderZona.Visible = false; pbSliderZona.Visible = true; pbIndiceZone.Visible = false; lblIndiceZone.Visible = false; chkRTZona.Visible = true; ultraButton1.Visible = false;
                            ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, Convert.ToInt32(cmbBilanciamentoZona.Value), Convert.ToInt32(cmbTappZona.Value));
                        }                            
                        else if (pnlIO.Visible)
                        {
                            multisliderIO.Visible = false; pbSliderIO.Visible = true; pbIndiceIO.Visible = false; lblIndiceIO.Visible = false; chkRTIO.Visible = true; ultraButton3.Visible = false;
                            // The IO group passes cmbTappIO.SelectedIndex, the position of the
                            // selection, while the Zona branches convert cmbTappZona.Value.
                            ModificaColorazioneFasceSoglie(ref multisliderIO, ref chkRTIO, Convert.ToInt32(cmbBilanciamentoIO.Value), cmbTappIO.SelectedIndex);
                        }
                        break;   
                    // Cases 3 and 4 share the same code.
                    case 3://iris
                    case 4://IRI302
                        if (pnlZona.Visible)
                        {
                            LinearPIR_Singolo.Visible = false;
                            // The balancing value picks the slider: with 2 or 3 the multislider
                            // and index label show and the simple slider hides; with any other
                            // value, such as 1, the simple slider shows instead. ultraButton1
                            // shows in both branches.
                            if (Convert.ToByte(cmbBilanciamentoZona.Value) == 2 || Convert.ToByte(cmbBilanciamentoZona.Value) == 3) { multisliderZona.Visible = true; pbSliderZona.Visible = false; pbIndiceZone.Visible = false; lblIndiceZone.Visible = true; chkRTZona.Visible = true; ultraButton1.Visible = true; }
                            else { multisliderZona.Visible = false; pbSliderZona.Visible = true; pbIndiceZone.Visible = false; lblIndiceZone.Visible = false; chkRTZona.Visible = true; ultraButton1.Visible = true; }
                            // Called after the branch above, so the colouring follows whichever
                            // Zona slider is now visible.
                            ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, Convert.ToInt32(cmbBilanciamentoZona.Value), Convert.ToInt32(cmbTappZona.Value));
                        }
                        else if (pnlIO.Visible)
                        {
                            multisliderIO.Visible = false; pbSliderIO.Visible = true; pbIndiceIO.Visible = false; lblIndiceIO.Visible = false; chkRTIO.Visible = true; ultraButton3.Visible = false;
                            ModificaColorazioneFasceSoglie(ref multisliderIO, ref chkRTIO, Convert.ToInt32(cmbBilanciamentoIO.Value), cmbTappIO.SelectedIndex);
                        }
                        break;
                    // Same layout and recolouring as case 1, with the Zona controls changed
                    // regardless of which panel is visible.
                    case 5://PIR
                        multisliderZona.Visible = false; pbSliderZona.Visible = true; pbIndiceZone.Visible = false; lblIndiceZone.Visible = false; chkRTZona.Visible = true; ultraButton1.Visible = false;
                        LinearPIR_Singolo.Visible = false;
                        ModificaColorazioneFasceSoglie(ref multisliderZona, ref chkRTZona, Convert.ToInt32(cmbBilanciamentoZona.Value), Convert.ToInt32(cmbTappZona.Value));
                        break;
                    // Only the simple DOUBLE slider remains visible; all three linear bars are
                    // hidden.
                    case 6://DUALTEC
                        multisliderDOUBLE.Visible = false; pbSliderDOUBLE.Visible = true; pbIndiceDouble.Visible = false; lblIndiceDouble.Visible = false; chkRTDouble.Visible = true; ultraButton2.Visible = false;this.nudSensInclinazione.Value = nudSensInclinazione.Maximum;
                        LinearPIR.Visible = false; LinearMICRO.Visible = false; LinearDIREZIONALE.Visible = false;
                        break;
                    // Cases 7 and 9 have identical code: LinearPIR and LinearMICRO replace the
                    // simple slider and LinearDIREZIONALE stays hidden.
                    case 7://double
                        multisliderDOUBLE.Visible = false; pbSliderDOUBLE.Visible = false; pbIndiceDouble.Visible = false; lblIndiceDouble.Visible = false; chkRTDouble.Visible = true; ultraButton2.Visible = false;
                        LinearPIR.Visible = true; LinearMICRO.Visible = true; LinearDIREZIONALE.Visible = false;
                        break;
                    // Only LinearDIREZIONALE is shown in place of the simple slider.
                    case 8://Hi Pro
                        multisliderDOUBLE.Visible = false; pbSliderDOUBLE.Visible = false; pbIndiceDouble.Visible = false; lblIndiceDouble.Visible = false; chkRTDouble.Visible = true; ultraButton2.Visible = false;
                        LinearPIR.Visible = false; LinearMICRO.Visible = false; LinearDIREZIONALE.Visible = true;
                        break;
                    case 9://DT Evolution
                        multisliderDOUBLE.Visible = false; pbSliderDOUBLE.Visible = false; pbIndiceDouble.Visible = false; lblIndiceDouble.Visible = false; chkRTDouble.Visible = true; ultraButton2.Visible = false;
                        LinearPIR.Visible = true; LinearMICRO.Visible = true; LinearDIREZIONALE.Visible = false;
                        break;
                    // LinearPIR_Singolo takes the place of the simple Zona slider; no recolouring
                    // is done.
                    case 10://FmIPTD
                        multisliderZona.Visible = false; pbSliderZona.Visible = false; pbIndiceZone.Visible = false; lblIndiceZone.Visible = false; chkRTZona.Visible = true; ultraButton1.Visible = false;
                        LinearPIR_Singolo.Visible = true;                       
                        break;
                    // Shows the simple Zona slider and hides LinearPIR_Singolo. Unlike cases 1 and
                    // 5, it does not call ModificaColorazioneFasceSoglie, so the band colours stay
                    // as they were.
                    case 11://FmIMtd
                        multisliderZona.Visible = false; pbSliderZona.Visible = true; pbIndiceZone.Visible = false; lblIndiceZone.Visible = false; chkRTZona.Visible = true; ultraButton1.Visible = false;
                        LinearPIR_Singolo.Visible = false;
                        break;
                }
            }
        }
    }
}
