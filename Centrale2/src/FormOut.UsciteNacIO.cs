/*
 * Moves the settings of one programmable output between the in-memory programming image
 * `_SP_RAMGlobale` and the controls of FormOut. It covers three kinds of record: NAC outputs of
 * the central or of a station, expansion I/O lines, and telephone-board actions. The "ToForm"
 * methods read a record and set the form's controls from its bit fields and coded bytes, and the
 * "FormTo" methods do the reverse conversion and write the record back. The SetActivatio methods
 * separately rebuild the activation masks from cmbOutActivate and cmbActiveOBJ, and the loaders
 * later read those masks to pick the pattern entry. The form fields nCent, nScheda, index and type
 * choose which record is touched.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Centrale2
{
    public partial class FormOut : System.Windows.Forms.Form
    {
        #region Se tipo == Nac    Carica la form con NAC pre salvati
        /// <summary>
        /// Carica i valori da visualizzare per la NAc corrente se la tipologia della form è "nac"
        /// </summary>
        /// <param name="Nac"></param>
        private void UnaUscitaNacToForm(byte Nac)
        {
            try
            {
                // Starts from element 0 of the central's NAC list, so the variable is assigned
                // even when type matches none of the cases. In that case the form shows NAC 0.
                general.T_NacPrg unaNac = _SP_RAMGlobale.Nacs[nCent].Nac[0];

                //STAZIONE INESTI E CENTRALE
				switch(type){
					// For "Nac" the record is chosen by the form's index field. The two station
					// cases use the Nac argument together with nScheda.
					case "Nac":
						unaNac = _SP_RAMGlobale.Nacs[nCent].Nac[index];
						break;
					case "StazEsti":
						unaNac = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[Nac];
						break;
					case "StazAlim":
						unaNac = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[Nac];
						break;
				}
                // The button shows image 0 only when none of the four follow-signal bits (valid
                // fire, accepted fire, loop activation fault, open loop fault) is set. Any one of
                // them switches it to image 1.
                if (!myLib.general.IsBitSet(unaNac.FollowSignal,(byte)general.followSignal.USCITA_CON_FUOCO_VALIDO) && !myLib.general.IsBitSet(unaNac.FollowSignal, (byte)general.followSignal.USCITA_CON_FUOCO_ACCETTATO) && !myLib.general.IsBitSet(unaNac.FollowSignal, (byte)general.followSignal.USCITA_CON_GUASTO_ATTIVAZIONE_LOOP) && !myLib.general.IsBitSet(unaNac.FollowSignal, (byte)general.followSignal.USCITA_CON_GUASTO_LOOP_APERTO))
                {
                    btnOutSignal.ImageIndex = 0;
                }
                else//symbol
                {
                    btnOutSignal.ImageIndex = 1;
                }
                // 0xFFFF in Endurance is the marker paired with cmbTipo item 0, so the spinner is
                // zeroed. Any other value selects item 1 and shows a duration.
                if (unaNac.Endurance == 0xFFFF)
                {
                    cmbTipo.SelectedIndex = 0;
                    updEndurance.Value = 0;
                }
                else
                {
                    cmbTipo.SelectedIndex = 1;
                    // Stored units are fiftieths of the displayed value, and the division is
                    // integer. For example, 1500 shows 30, and 1525 also shows 30, because the
                    // remainder of 25 is dropped.
                    updEndurance.Value = Convert.ToDecimal(unaNac.Endurance / 50);
                }

                txtDescrizione.Text = unaNac.Descrizione;
                // Each OutputOption bit drives one checkbox. The four bits are independent and are
                // written back one by one by FormToUnaUscitaNac.
                ckbExitInvertita.Checked = myLib.general.IsBitSet(unaNac.OutputOption,(byte)general.outputOption.OUTPUT_INVERTITA);
                ckbExitTacita.Checked = myLib.general.IsBitSet(unaNac.OutputOption,(byte)general.outputOption.OUTPUT_TACITABILE);
				if(myLib.general.IsBitSet(unaNac.OutputOption, (byte)general.outputOption.OUTPUT_ESCLUDI_ON_SOUNDER))
					ckEscludiOnSounder.Checked=true;
				else
					ckEscludiOnSounder.Checked=false;
				if(myLib.general.IsBitSet(unaNac.OutputOption, (byte)general.outputOption.OUTPUT_COMBINATORIO_ALLARMI))
					ckbOutputCombinatoreAllarme.Checked=true;
				else
					ckbOutputCombinatoreAllarme.Checked=false;

                // Zones are stored 1-based, with 0xFF meaning "none". A stored 3 selects combo
                // value 2, and 0xFF selects the "-1" entry. The same convention applies to Zona_B
                // and Zona_C.
                if (unaNac.Zona_A != 0xFF)
                    cmbZona.SelectedValue = unaNac.Zona_A - 1;
                else
                    cmbZona.SelectedValue = "-1";
                if (unaNac.Zona_B != 0xFF)
                    this.cmbZonaOutActivate.SelectedValue = unaNac.Zona_B - 1;
                else
                    cmbZonaOutActivate.SelectedValue = "-1";
                if (unaNac.Zona_C != 0xFF)
                    cmbZonaOutActivateAl.SelectedValue = unaNac.Zona_C - 1;
                else
                    cmbZonaOutActivateAl.SelectedValue = "-1";

                // get bit with to 1 from panel maskPatt
                ushort maskPanel = unaNac.OutMaskPanel;
                ushort maskZonaA = unaNac.OutMaskZona_A;
                ushort maskZonaB = unaNac.OutMaskZona_B;
                byte adressPatt = 0;

                // Only the first non-zero mask in the order panel, zone A, zone B is examined.
                // SetActivatioNacs leaves at most one of them non-zero anyway.
                if (maskPanel != 0)
                {
                    for (int m = 15; m >= 0; m--)
                    {
                        if (myLib.general.IsBitSet16(maskPanel,Convert.ToByte(m)))
                        {
                            // m counts down from 15, so every set bit overwrites adressPatt and
                            // the lowest set bit wins. Each m reads a two-bit field at shift 32 -
                            // 2m. For example, m = 15 reads bits 2–3, and m = 1 reads bits 30–31.
                            // With all masks zero, the value stays 0.
                            adressPatt = Convert.ToByte((unaNac.MaskPattern >> (32 - (2 * m))) & 3);
                        }
                    }
                }
                else if (maskZonaA != 0)
                {
                    for (int m = 15; m >= 0; m--)
                    {
                        if (myLib.general.IsBitSet16(maskZonaA,Convert.ToByte(m)))
                        {
                            adressPatt = Convert.ToByte((unaNac.MaskPattern >> (32 - (2 * m))) & 3);
                        }
                    }
                }
                else if (maskZonaB != 0)
                {
                    for (int m = 15; m >= 0; m--)
                    {
                        if (myLib.general.IsBitSet16( maskZonaB,Convert.ToByte(m)))
                        {
                            adressPatt = Convert.ToByte((unaNac.MaskPattern >> (32 - (2 * m))) & 3);
                        }
                    }
                }
                // The two-bit value 0–3 is used directly as a position, so cmbPattern must already
                // hold the four items added by riempiComboPattern. Otherwise setting SelectedIndex
                // throws and the catch below shows the message.
                this.cmbPattern.SelectedIndex = adressPatt;
                // Runs after SelectedIndex is set, with the raw MaskPattern, and receives the
                // combo by reference.
                ControlloMascreraPattern(unaNac.MaskPattern, ref this.cmbPattern);
            }
            catch (Exception EX)
            {
                // Errors are only shown. Controls already set before the failure keep their new
                // values, and the rest keep whatever they showed before.
                MessageBox.Show(EX.Message);
            }
        }//UnaUscitaNacToForm

        /// <summary>
        /// Salva i valori impostati in form sulla nac corrente se la tipologia della form è "nac"
        /// </summary>
        /// <param name="Nac"></param>
        private void FormToUnaUscitaNac(byte Nac)
        {
            try
            {
                // Same fallback to NAC 0 as in the loader. If type matches no case, the record is
                // still edited here, but the final switch writes it nowhere.
                general.T_NacPrg unaNac = _SP_RAMGlobale.Nacs[nCent].Nac[0];

                //STAZIONE INESTI E Centrale
                switch(type){
					// Unlike the loader, the "Nac" case here uses the Nac argument rather than the
					// index field.
					case "Nac":
						unaNac = _SP_RAMGlobale.Nacs[nCent].Nac[Nac];
						break;
					case "StazAlim":
						unaNac = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[Nac];
						break;
					case "StazEsti":
						unaNac = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[Nac];
						break;
				}
                int IntVal;
                // cmbTipo item 0 stores the 0xFFFF marker that the loader recognises. Item 1
                // stores a duration scaled by 50.
                if (cmbTipo.SelectedIndex == 0)
                    unaNac.Endurance = 0xFFFF;
                else
                {
                    IntVal = 0;
                    // The spinner's decimal is parsed as an int from its text. For example, 30
                    // becomes 1500. When parsing fails, TryParse leaves IntVal at 0, so both
                    // branches store 0.
                    if (int.TryParse(updEndurance.Value.ToString(), out IntVal))
                        unaNac.Endurance = (ushort)(Convert.ToUInt16(IntVal) * 50);
                    else
                        unaNac.Endurance = (ushort)(Convert.ToUInt16(IntVal) * 50);
                }

                unaNac.Descrizione = txtDescrizione.Text;
                // SetBit is given the current OutputOption and returns it with one bit set or
                // cleared, so the four calls must each start from the previous result.
                unaNac.OutputOption = myLib.general.SetBit(unaNac.OutputOption, (byte)general.outputOption.OUTPUT_INVERTITA, ckbExitInvertita.Checked);
                unaNac.OutputOption = myLib.general.SetBit(unaNac.OutputOption, (byte)general.outputOption.OUTPUT_TACITABILE, ckbExitTacita.Checked);
	            unaNac.OutputOption = myLib.general.SetBit(unaNac.OutputOption, (byte)general.outputOption.OUTPUT_ESCLUDI_ON_SOUNDER, ckEscludiOnSounder.Checked);
	            unaNac.OutputOption = myLib.general.SetBit(unaNac.OutputOption, (byte)general.outputOption.OUTPUT_COMBINATORIO_ALLARMI, ckbOutputCombinatoreAllarme.Checked);

                byte IntZonaZValue = 0;
                
                // A null SelectedValue leaves the stored zone unchanged, because the else belongs
                // to the inner if. "-1" fails byte parsing and becomes 0xFF. A value of 2 is
                // stored as 3, matching the loader's minus one.
                if (cmbZona.SelectedValue != null)
                    if (byte.TryParse(cmbZona.SelectedValue.ToString(), out IntZonaZValue))
                        unaNac.Zona_A = Convert.ToByte(IntZonaZValue + 1);
                    else
                        unaNac.Zona_A = 0xFF;

                if (cmbZonaOutActivate.SelectedValue != null)
                    if (byte.TryParse(cmbZonaOutActivate.SelectedValue.ToString(), out IntZonaZValue))
                        unaNac.Zona_B = Convert.ToByte(IntZonaZValue + 1);
                    else
                        unaNac.Zona_B = 0xFF;

                if (cmbZonaOutActivateAl.SelectedValue != null)
                    if (byte.TryParse(cmbZonaOutActivateAl.SelectedValue.ToString(), out IntZonaZValue))
                        unaNac.Zona_C = Convert.ToByte(IntZonaZValue + 1);
                    else
                        unaNac.Zona_C = 0xFF;
                // A disabled pattern combo leaves MaskPattern exactly as loaded.
                if (cmbPattern.Enabled)
                {
                    if (cmbPattern.SelectedIndex >= 0 && cmbPattern.Items[cmbPattern.SelectedIndex].ToString() != null)
                    {
                        // The selections 0, 1 and 2 of cmbActiveOBJ each rebuild the same
                        // replicated pattern. Any other selection leaves MaskPattern unchanged.
                        if (cmbActiveOBJ.SelectedIndex == 0)
                        {
                            unaNac.MaskPattern = 0;
                            for (int m = 15; m >= 0; m--)
                            {
                                // The first two characters of the item, "01" to "04", minus 1 give
                                // 0–3. That code is ORed into all 16 two-bit slots at shift 32 -
                                // 2m. For m = 0 the shift of 32 on an int is taken modulo 32, so
                                // it lands in bits 0–1. For example, item "03" fills every slot
                                // with binary 10.
                                unaNac.MaskPattern = (uint)(unaNac.MaskPattern | (Convert.ToByte(cmbPattern.Items[cmbPattern.SelectedIndex].ToString().Substring(0, 2)) - 1) << (32 - (2 * m)));
                            }
                        }
                        if (cmbActiveOBJ.SelectedIndex == 1)
                        {
                            unaNac.MaskPattern = 0;
                            for (int m = 15; m >= 0; m--)
                            {
                                unaNac.MaskPattern = (uint)(unaNac.MaskPattern | (Convert.ToByte(cmbPattern.Items[cmbPattern.SelectedIndex].ToString().Substring(0, 2)) - 1) << (32 - (2 * m)));
                            }
                        }
                        if (cmbActiveOBJ.SelectedIndex == 2)
                        {
                            unaNac.MaskPattern = 0;
                            for (int m = 15; m >= 0; m--)
                            {
                                unaNac.MaskPattern = (uint)(unaNac.MaskPattern | (Convert.ToByte(cmbPattern.Items[cmbPattern.SelectedIndex].ToString().Substring(0, 2)) - 1) << (32 - (2 * m)));
                            }
                        }
                    }
                }

                // Puts the edited record back at the same position it was read from. An exception
                // earlier in the method skips this assignment.
                switch(type){
					case "Nac":
						_SP_RAMGlobale.Nacs[nCent].Nac[Nac] = unaNac;
						break;
					case "StazAlim":
						_SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[Nac] = unaNac;
						break;
					case "StazEsti":
						_SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[Nac] = unaNac;
						break;
				}
			}
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
        }//FormToUnaUscitaNac
        #endregion Se tipo == Nac    Carica la form con NAC pre salvati

        #region Se type==Nac crea comboBox comuni a piu form
        public void riempiComboPattern(ref ComboBox cmb)
        {
            cmb.Items.Clear();
            // Item positions 0–3 are the two-bit codes used by the loaders. The two-digit prefix
            // is what FormToUnaUscitaNac and FormToUnaI_O parse back, so the "NN - " format must
            // be kept.
            cmb.Items.Add("01 - " + myLib.StringheFunct.CercaStringa(4317, _DatiGlobali.StringheGlobali, 0, true));
            for (int y = 1; y < 4; y++)
            {
                // Builds items "02 - …" to "04 - …", each followed by its own number. The label
                // text is looked up through CercaStringa.
                cmb.Items.Add((y + 1).ToString().PadLeft(2, '0') + " - " + myLib.StringheFunct.CercaStringa(4315, _DatiGlobali.StringheGlobali, 0, true) + " " + (y + 1).ToString());
            }
        }//riempiComboPattern

        public void riempiComboTipo(ref ComboBox cmb)
        {
            cmb.Items.Clear();
            // Two items: position 0 pairs with Endurance 0xFFFF, and position 1 with a timed
            // value.
            cmb.Items.Add(myLib.StringheFunct.CercaStringa(4300, _DatiGlobali.StringheGlobali, 0, true));
            cmb.Items.Add(myLib.StringheFunct.CercaStringa(4306, _DatiGlobali.StringheGlobali, 0, true));
        }

        public bool createGroupNac(byte nCent, byte Adress)
        {
            bool enableGrp = false;
            // Uses its own nCent argument, not the form field of the same name. Returns true when
            // any of Group1, Group2 or Group3 of that NAC equals 255.
            if (_SP_RAMGlobale.Nacs[nCent].Nac[Adress].Group1 == 255 || _SP_RAMGlobale.Nacs[nCent].Nac[Adress].Group2 == 255 || _SP_RAMGlobale.Nacs[nCent].Nac[Adress].Group3 == 255)
                enableGrp = true;
            else
                enableGrp = false;

            return enableGrp;
        }


        //fine creazione comboBox comuni a piu form
        #endregion Se type==Nac crea comboBox comuni a piu form


        private void SetActivatioNacs()
        {
            List<int> lstPanel = new List<int>();
            List<int> lstZonaA = new List<int>();
            List<int> lstZonaB = new List<int>();

            // Does nothing when no value is selected. The three nested checks must all pass before
            // the masks are touched.
            if (cmbOutActivate.SelectedValue != null)
            {
                // The value can read back as the type name of a whole data row, rather than a
                // value-column entry. That text is not a number, so it is skipped here before
                // Convert.ToInt32 sees it.
                if (cmbOutActivate.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    if (cmbOutActivate.SelectedValue.ToString() != "255")
                    {
                        // Maps the activation code to one or two panel bit numbers. Codes not
                        // listed, such as 0 or 10, add nothing, so the masks below end up all
                        // zero. A non-numeric value throws out of this method, since it has no try
                        // block.
                        switch (Convert.ToInt32(cmbOutActivate.SelectedValue.ToString()))
                        {
                            case -1: //disabled
                                lstPanel.Add(-1);
                                lstZonaA.Add(-1);
                                lstZonaB.Add(-1);
                                break;
                            case 1: //fire alarm
                                lstPanel.Add(AM_FireAlarm);
                                break;
                            // Code 2 is the only case that sets two bits, AM_FireAlarm and
                            // AM_PreAlarm, in the same mask.
                            case 2: //prealarm /fire attempt
                                lstPanel.Add(AM_FireAlarm);
                                lstPanel.Add(AM_PreAlarm);
                                break;
                            case 3: //prealarm
                                lstPanel.Add(AM_PreAlarm);
                                break;
                            case 4: //zone 2
                                lstPanel.Add(AM_DoubleAlarm);
                                break;
                            case 5: //evacuate
                                lstPanel.Add(AM_Evacuate);
                                break;
                            case 6: //early warning
                                lstPanel.Add(AM_EarlyWarning);
                                break;
                            case 7: //panel fault
                                lstPanel.Add(AM_Fault);
                                break;
                            case 8: //panel surpervisory
                                lstPanel.Add(AM_Supervisory);
                                break;
                            case 9: //panel monitor
                                lstPanel.Add(AM_Monitor);
                                break;
                        }
                        // All three record kinds are addressed by the form's index field here,
                        // with nScheda for the stations. Any other type falls back to NAC 0 and is
                        // not written back.
                        general.T_NacPrg nac = _SP_RAMGlobale.Nacs[nCent].Nac[0];
                        // scrittura file programmazione
                        switch(type){
							case "Nac":
								nac = _SP_RAMGlobale.Nacs[nCent].Nac[index];
								break;
							case "StazAlim":
								nac = _SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index];
								break;
							case "StazEsti":
								nac = _SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index];
								break;
						}
                        // All three masks start cleared, so old bits never survive a change of
                        // activation code or target.
                        nac.OutMaskPanel = 0;
                        nac.OutMaskZona_A = 0;
                        nac.OutMaskZona_B = 0;
                        foreach (int UnaClassi in lstPanel)
                        {
                            if (UnaClassi < 0)
                            {
                                nac.OutMaskPanel = 0;
                                nac.OutMaskZona_A = 0;
                                nac.OutMaskZona_B = 0;
                            }
                            else
                            {
                                // cmbActiveOBJ chooses which mask receives the bits: 0 the panel
                                // mask, 1 zone A, 2 zone B. The other two are zeroed. For example,
                                // code 2 with selection 1 gives OutMaskZona_A with the
                                // AM_FireAlarm and AM_PreAlarm bits, and zero panel and zone B
                                // masks.
                                if (cmbActiveOBJ.SelectedIndex == 0)
                                {
                                    nac.OutMaskPanel = myLib.general.SetBit16(nac.OutMaskPanel, Convert.ToByte(UnaClassi), true);
                                    nac.OutMaskZona_A = 0;
                                    nac.OutMaskZona_B = 0;
                                }
                                if (cmbActiveOBJ.SelectedIndex == 1)
                                {
                                    nac.OutMaskPanel = 0;
                                    nac.OutMaskZona_B = 0;
                                    nac.OutMaskZona_A = myLib.general.SetBit16(nac.OutMaskZona_A, Convert.ToByte(UnaClassi), true);
                                }
                                if (cmbActiveOBJ.SelectedIndex == 2)
                                {
                                    nac.OutMaskPanel = 0;
                                    nac.OutMaskZona_A = 0;
                                    nac.OutMaskZona_B = myLib.general.SetBit16(nac.OutMaskZona_B, Convert.ToByte(UnaClassi), true);
                                }
                            }
                        }
                        // Writes the rebuilt masks back to the same slot chosen by the earlier
                        // switch.
                        switch(type){
							case "Nac":
								_SP_RAMGlobale.Nacs[nCent].Nac[index] = nac;
								break;
							case "StazAlim":
								_SP_RAMGlobale.StazAlim[nCent].StazioneAlim[nScheda].Nac[index] = nac;
								break;
							case "StazEsti":
								_SP_RAMGlobale.StazEsti[nCent].StazioneEsti[nScheda].Nac[index] = nac;
								break;
						}
                        // scrittura file programmazione  fine
                    }
                }
            }
        }
        #region Se Type==ExpansionIO
        /// <summary>
		/// Carica i valori da visualizzare per la NAc corrente se la tipologia della form è "I_O"
		/// </summary>
		/// <param name="unaIO"></param>
        private void UnaI_OToForm(byte unaIO)
        {
            try
            {
                // An expansion line carries its output settings in ByNac, which is handled like a
                // NAC record but with a different endurance scale.
                general.T_ExpansionLinePrg unaIO1 = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[unaIO];

                if (unaIO1.ByNac.Endurance == 0xFFFF)
                {
                    cmbTipo.SelectedIndex = 0;
                    updEndurance.Value = 0.0M;
                }
                else
                {
                    cmbTipo.SelectedIndex = 1;
                    // Here the stored value is 2.5 times the displayed one, divided in floating
                    // point and not truncated. For example, 75 shows 30, and 76 shows 30.4.
                    updEndurance.Value = Convert.ToDecimal((double)unaIO1.ByNac.Endurance / 2.5);
                }

                txtDescrizione.Text = unaIO1.ByNac.Descrizione;
                ckbExitInvertita.Checked = myLib.general.IsBitSet(unaIO1.ByNac.OutputOption,(byte)general.outputOption.OUTPUT_INVERTITA);
                ckbExitTacita.Checked = myLib.general.IsBitSet(unaIO1.ByNac.OutputOption,(byte)general.outputOption.OUTPUT_TACITABILE);
				if(myLib.general.IsBitSet(unaIO1.ByNac.OutputOption, (byte)general.outputOption.OUTPUT_ESCLUDI_ON_SOUNDER))
					ckEscludiOnSounder.Checked=true;
				else
					ckEscludiOnSounder.Checked=false;
				if(myLib.general.IsBitSet(unaIO1.ByNac.OutputOption, (byte)general.outputOption.OUTPUT_COMBINATORIO_ALLARMI))
					ckbOutputCombinatoreAllarme.Checked=true;
				else
					ckbOutputCombinatoreAllarme.Checked=false;

                if (unaIO1.ByNac.Zona_A != 0xFF)
                    cmbZona.SelectedValue = unaIO1.ByNac.Zona_A - 1;
                else
                    cmbZona.SelectedValue = "-1";
                if (unaIO1.ByNac.Zona_B != 0xFF)
                    this.cmbZonaOutActivate.SelectedValue = unaIO1.ByNac.Zona_B - 1;
                else
                    cmbZonaOutActivate.SelectedValue = "-1";
                if (unaIO1.ByNac.Zona_C != 0xFF)
                    cmbZonaOutActivateAl.SelectedValue = unaIO1.ByNac.Zona_C - 1;
                else
                    cmbZonaOutActivateAl.SelectedValue = "-1";

                // get bit with to 1 from panel maskPatt
                ushort maskPanel = 0;
                ushort maskZonaA = 0;
                ushort maskZonaB = 0;
                // The masks come from the line at the form's index field. The pattern bits decoded
                // below come from the unaIO line.
                maskPanel = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel;
                maskZonaA = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A;
                maskZonaB = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B;
                byte adressPatt = 0;

                if (maskPanel != 0)
                {
                    for (int m = 15; m >= 0; m--)
                    {
                        if (myLib.general.IsBitSet16(maskPanel,Convert.ToByte(m)))
                        {
                            // The decoding is the same as for NACs: the lowest set bit of the
                            // first non-zero mask picks the two-bit field at shift 32 - 2m.
                            adressPatt = Convert.ToByte((unaIO1.ByNac.MaskPattern >> (32 - (2 * m))) & 3);
                        }
                    }
                }
                else if (maskZonaA != 0)
                {
                    for (int m = 15; m >= 0; m--)
                    {
                        if (myLib.general.IsBitSet16(maskZonaA,Convert.ToByte(m)))
                        {
                            adressPatt = Convert.ToByte((unaIO1.ByNac.MaskPattern >> (32 - (2 * m))) & 3);
                        }
                    }
                }
                else if (maskZonaB != 0)
                {
                    for (int m = 15; m >= 0; m--)
                    {
                        if (myLib.general.IsBitSet16(maskZonaB,Convert.ToByte(m)))
                        {
                            adressPatt = Convert.ToByte((unaIO1.ByNac.MaskPattern >> (32 - (2 * m))) & 3);
                        }
                    }
                }
                // Relies on the four pattern items already being in the combo, as in the NAC
                // loader.
                cmbPattern.SelectedIndex = adressPatt;

                ControlloMascreraPattern(unaIO1.ByNac.MaskPattern, ref cmbPattern);

                // Same follow-signal rule as for NACs, but applied after the pattern step, so a
                // failure in ControlloMascreraPattern leaves the button image unchanged.
                if (!myLib.general.IsBitSet(unaIO1.ByNac.FollowSignal,(byte)general.followSignal.USCITA_CON_FUOCO_VALIDO) && !myLib.general.IsBitSet(unaIO1.ByNac.FollowSignal,(byte)general.followSignal.USCITA_CON_FUOCO_ACCETTATO) && !myLib.general.IsBitSet(unaIO1.ByNac.FollowSignal,(byte)general.followSignal.USCITA_CON_GUASTO_ATTIVAZIONE_LOOP)  && !myLib.general.IsBitSet(unaIO1.ByNac.FollowSignal,(byte)general.followSignal.USCITA_CON_GUASTO_LOOP_APERTO))
                {
                    btnOutSignal.ImageIndex = 0;
                }
                else//symbol
                {
                    btnOutSignal.ImageIndex = 1;
                }
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
        }//UnaI_OToForm

		/// <summary>
		/// Salva i valori impostati in form sulla nac corrente se la tipologia della form è "I_O"
		/// </summary>
		/// <param name="unaIO"></param>
        private void FormToUnaI_O(byte unaIO)
        {
            try
            {
                // Edits the line selected by the argument and writes it back to that same position
                // at the end.
                general.T_ExpansionLinePrg unaIO1 = _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[unaIO];

                int IntVal;
                if (cmbTipo.SelectedIndex == 0)
                    unaIO1.ByNac.Endurance = 0xFFFF;
                else
                {
                    IntVal = 0;
                    // An integer value is multiplied by 2.5 and truncated: 30 gives 75, and 31
                    // gives 77. A fractional value fails the parse and goes through Math.Round on
                    // the decimal product, where midpoints round to even: 30.5 gives 76.25, which
                    // becomes 76.
                    if (int.TryParse(updEndurance.Value.ToString(), out IntVal))
                        unaIO1.ByNac.Endurance = (ushort)(Convert.ToUInt16(IntVal) * 2.5);
                    else
                        unaIO1.ByNac.Endurance = (ushort)Math.Round(updEndurance.Value * 2.5M);
                }

                unaIO1.ByNac.Descrizione = txtDescrizione.Text;
                unaIO1.ByNac.OutputOption = myLib.general.SetBit(unaIO1.ByNac.OutputOption, (byte)general.outputOption.OUTPUT_INVERTITA, ckbExitInvertita.Checked);
                unaIO1.ByNac.OutputOption = myLib.general.SetBit(unaIO1.ByNac.OutputOption, (byte)general.outputOption.OUTPUT_TACITABILE, ckbExitTacita.Checked);
	            unaIO1.ByNac.OutputOption = myLib.general.SetBit(unaIO1.ByNac.OutputOption, (byte)general.outputOption.OUTPUT_ESCLUDI_ON_SOUNDER, ckEscludiOnSounder.Checked);
	            unaIO1.ByNac.OutputOption = myLib.general.SetBit(unaIO1.ByNac.OutputOption, (byte)general.outputOption.OUTPUT_COMBINATORIO_ALLARMI, ckbOutputCombinatoreAllarme.Checked);

                byte IntZonaZValue = 0;

                // Zone handling is identical to the NAC save: null leaves the field alone, "-1"
                // becomes 0xFF, and any other value is stored plus one.
                if (cmbZona.SelectedValue != null)
                    if (byte.TryParse(cmbZona.SelectedValue.ToString(), out IntZonaZValue))
                        unaIO1.ByNac.Zona_A = Convert.ToByte(IntZonaZValue + 1);
                    else
                        unaIO1.ByNac.Zona_A = 0xFF;

                if (cmbZonaOutActivate.SelectedValue != null)
                    if (byte.TryParse(cmbZonaOutActivate.SelectedValue.ToString(), out IntZonaZValue))
                        unaIO1.ByNac.Zona_B = Convert.ToByte(IntZonaZValue + 1);
                    else
                        unaIO1.ByNac.Zona_B = 0xFF;

                if (cmbZonaOutActivateAl.SelectedValue != null)
                    if (byte.TryParse(cmbZonaOutActivateAl.SelectedValue.ToString(), out IntZonaZValue))
                        unaIO1.ByNac.Zona_C = Convert.ToByte(IntZonaZValue + 1);
                    else
                        unaIO1.ByNac.Zona_C = 0xFF;
                // The pattern is replicated into all 16 slots exactly as for NACs, and only when
                // the combo is enabled and has a selection.
                if (cmbPattern.Enabled)
                {
                    if (cmbPattern.SelectedIndex >= 0 && cmbPattern.Items[cmbPattern.SelectedIndex].ToString() != null)
                    {
                        if (cmbActiveOBJ.SelectedIndex == 0)
                        {
                            unaIO1.ByNac.MaskPattern = 0;
                            for (int m = 15; m >= 0; m--)
                            {
                                unaIO1.ByNac.MaskPattern = (uint)(unaIO1.ByNac.MaskPattern | (Convert.ToByte(cmbPattern.Items[cmbPattern.SelectedIndex].ToString().Substring(0, 2)) - 1) << (32 - (2 * m)));
                            }
                        }
                        if (cmbActiveOBJ.SelectedIndex == 1)
                        {
                            unaIO1.ByNac.MaskPattern = 0;
                            for (int m = 15; m >= 0; m--)
                            {
                                unaIO1.ByNac.MaskPattern = (uint)(unaIO1.ByNac.MaskPattern | (Convert.ToByte(cmbPattern.Items[cmbPattern.SelectedIndex].ToString().Substring(0, 2)) - 1) << (32 - (2 * m)));
                            }
                        }
                        if (cmbActiveOBJ.SelectedIndex == 2)
                        {
                            unaIO1.ByNac.MaskPattern = 0;
                            for (int m = 15; m >= 0; m--)
                            {
                                unaIO1.ByNac.MaskPattern = (uint)(unaIO1.ByNac.MaskPattern | (Convert.ToByte(cmbPattern.Items[cmbPattern.SelectedIndex].ToString().Substring(0, 2)) - 1) << (32 - (2 * m)));
                            }
                        }
                    }
                }

                // The changes only reach the expansion table through this assignment, so an
                // exception earlier keeps the stored line as it was.
                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[unaIO] = unaIO1;
            }
            catch (Exception EX)
            {
                MessageBox.Show(EX.Message);
            }
        }//FormToUnaI-O

        /// <summary>
        /// Uses the same activation-code table as SetActivatioNacs, but always targets the
        /// expansion line at the form's index field.
        /// </summary>
        private void SetActivatioI_O()
        {
            List<int> lstPanel = new List<int>();
            List<int> lstZonaA = new List<int>();
            List<int> lstZonaB = new List<int>();

            if (cmbOutActivate.SelectedValue != null)
            {
                if (cmbOutActivate.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    if (cmbOutActivate.SelectedValue.ToString() != "255")
                    {
                        // The case mapping must stay in step with SetActivatioNacs, so the same
                        // code gives the same bits on both kinds of output.
                        switch (Convert.ToInt32(cmbOutActivate.SelectedValue.ToString()))
                        {
                            case -1: //disabled
                                lstPanel.Add(-1);
                                lstZonaA.Add(-1);
                                lstZonaB.Add(-1);
                                break;
                            case 1: //fire alarm
                                lstPanel.Add(AM_FireAlarm);
                                break;
                            case 2: //prealarm / fire attempt
                                lstPanel.Add(AM_FireAlarm);
                                lstPanel.Add(AM_PreAlarm);
                                break;
                            case 3: //prealarm
                                lstPanel.Add(AM_PreAlarm);
                                break;
                            case 4: //zone 2
                                lstPanel.Add(AM_DoubleAlarm);
                                break;
                            case 5: //evacuate
                                lstPanel.Add(AM_Evacuate);
                                break;
                            case 6: //early warning
                                lstPanel.Add(AM_EarlyWarning);
                                break;
                            case 7: //panel fault
                                lstPanel.Add(AM_Fault);
                                break;
                            case 8: //panel surpervisory
                                lstPanel.Add(AM_Supervisory);
                                break;
                            case 9: //panel monitor
                                lstPanel.Add(AM_Monitor);
                                break;
                        }

                        // The masks are modified in place through the array element path, so there
                        // is no separate write-back step. Clearing first again prevents old bits
                        // from surviving.
                        _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel = 0;
                        _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A = 0;
                        _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B = 0;
                        foreach (int UnaClasse in lstPanel)
                        {
                            if (UnaClasse < 0)
                            {
                                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel = 0;
                                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A = 0;
                                _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B = 0;
                            }
                            else
                            {
                                // Each class sets its bit in the mask chosen by cmbActiveOBJ and
                                // zeroes the other two. After the loop, only that one mask can be
                                // non-zero.
                                if (cmbActiveOBJ.SelectedIndex == 0)
                                {
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel = myLib.general.SetBit16(_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel, Convert.ToByte(UnaClasse), true);
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A = 0;
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B = 0;
                                }
                                if (cmbActiveOBJ.SelectedIndex == 1)
                                {
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel = 0;
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B = 0;
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A = myLib.general.SetBit16(_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A, Convert.ToByte(UnaClasse), true);
                                }
                                if (cmbActiveOBJ.SelectedIndex == 2)
                                {
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskPanel = 0;
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_A = 0;
                                    _SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B = myLib.general.SetBit16(_SP_RAMGlobale.ExpansionIO[nCent].LinePrg[index].ByNac.OutMaskZona_B, Convert.ToByte(UnaClasse), true);
                                }
                            }
                        }
                        // scrittura file programmazione  fine
                    }
                }
            }
        }
        #endregion Se Type==ExpansionIO
        #region Se Type==Telefonica
        /// <summary>
		/// Carica i valori da visualizzare per la NAc corrente se la tipologia della form è "SchedaTelefonica"
		/// </summary>
		/// <param name="action"></param>
        private void UnaActionToForm(byte action)
        {
            try
            {
                // The zone, loop, point and follow-signal values all come from this
                // logic-activation block of the selected telephone action.
                general.T_attivazionexlogica unl = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica;
                // The two radio buttons mirror two separate Opzioni bits.
                rbActiveTrigger1.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].Opzioni, (byte)general.Opzioni_Modem.RITARDO_QUALIFICATO);
                rbActiveTrigger2.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].Opzioni, (byte)general.Opzioni_Modem.RITARDO_NORMALE);
                // When neither bit is set, the first radio button is selected, so the group is
                // never shown empty.
                if (!rbActiveTrigger1.Checked & !rbActiveTrigger2.Checked)
                    rbActiveTrigger1.Checked = true;

                // Zones use the same 1-based storage with 0xFF as "none" as the output records.
                if (unl.Zona_A != 0xFF)
                    cmbZona.SelectedValue = unl.Zona_A - 1;
                else
                    cmbZona.SelectedValue = "-1";
                if (unl.Zona_B != 0xFF)
                    this.cmbZonaOutActivate.SelectedValue = unl.Zona_B - 1;
                else
                    cmbZonaOutActivate.SelectedValue = "-1";
                if (unl.Zona_C != 0xFF)
                    cmbZonaOutActivateAl.SelectedValue = unl.Zona_C - 1;
                else
                    cmbZonaOutActivateAl.SelectedValue = "-1";

                // Unlike the zones, loop and point numbers are used as stored, without subtracting
                // one. 0xFF still maps to "-1".
                if (unl.LoopTrigger != 0xFF)
                    this.cmbLoop.SelectedValue = unl.LoopTrigger;
                else
                    cmbLoop.SelectedValue = "-1";
                if (unl.PointTrigger != 0xFF)
                    cmbPunto.SelectedValue = unl.PointTrigger;
                else
                    cmbPunto.SelectedValue = "-1";

                // Uses the same four follow-signal bits to choose between button images 0 and 1.
                if (!myLib.general.IsBitSet(unl.FollowSignal,(byte)general.followSignal.USCITA_CON_FUOCO_VALIDO) && !myLib.general.IsBitSet(unl.FollowSignal,(byte)general.followSignal.USCITA_CON_FUOCO_ACCETTATO) && !myLib.general.IsBitSet(unl.FollowSignal,(byte)general.followSignal.USCITA_CON_GUASTO_ATTIVAZIONE_LOOP)  && !myLib.general.IsBitSet(unl.FollowSignal,(byte)general.followSignal.USCITA_CON_GUASTO_LOOP_APERTO))
                {
                    btnOutSignal.ImageIndex = 0;
                }
                else//symbol
                {
                    btnOutSignal.ImageIndex = 1;
                }
            }
            catch (Exception EX)
            {
                // As in the other loaders, a failure is only reported, and the controls keep
                // whatever values were already set.
                MessageBox.Show(EX.Message);
            }
        }//UnaActionToForm


        //fine Se Type==Telefonica
        #endregion
    }
}
