/*
 * Copies the telephone-action settings chosen on the form into the shared RAM image, in the entry
 * `_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[...]`, and keeps the activation
 * controls enabled or disabled to match one another. FormToUnaAction writes the trigger option
 * bits, resets the event and logic fields, and then stores the zone, loop and point combo values.
 * SetActivatioAction turns the selected activation type into bit positions and sets them in one of
 * three 16-bit masks. Which mask it uses depends on the index selected in cmbActiveOBJ. The two
 * SelectedValueChanged handlers enable or disable btMask, the zone combos, cmbOutActivate,
 * cmbActiveOBJ and cmbPattern from the current selections, and they set activationMask.
 */
using System;
using System.Windows.Forms;
using myLib;
using static Centrale2.general;


namespace Centrale2
{
    public partial class FormOut : Form
    {
        /// <summary>
        /// Writes the form's values into the telephone action numbered action on board nCent. Any
        /// exception raised while doing so is caught and shown in a message box, so the caller
        /// never sees it.
        /// </summary>
        private void FormToUnaAction(byte action)
        {
          
            try
            {
                //variabile temporanea contemente le informazioni relative alle attivazioni
                //nelle azioni telefoniche
                T_attivazionexlogica logica2 = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica;

                // Bit 7 of Opzioni follows rbActiveTrigger1 and bit 6 follows rbActiveTrigger2.
                // Each result is computed from the Opzioni of action and stored into the entry at
                // index.
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Opzioni = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].Opzioni, 7, rbActiveTrigger1.Checked);
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].Opzioni = myLib.general.SetBit(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].Opzioni, 6, rbActiveTrigger2.Checked);

                // The trigger and every event range field are reset to 0 before the combos are
                // read. After this, a field the combos do not set stays at 0.
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].Trigger = 0x0;

                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.xEvento.DaCentrali = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.xEvento.IDEventoA = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.xEvento.IDEventoDa = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.xEvento.LoopPunto = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.xEvento.PuntoA = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.xEvento.PuntoDa = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.xEvento.ZonaA = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.xEvento.ZonaDa = 0x0;

                // Logic defaults: masks, loop and point are set to 0, while the group and zone
                // bytes are set to 0xff.
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.MaskPanel = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.Group1 = 0xff;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.Group2 = 0xff;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.Group3 = 0xff;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.Zona_A = 0xff;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.Zona_B = 0xff;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.MaskZona_A = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.MaskZona_B = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.LoopTrigger = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.PointTrigger = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.PointMask = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.FollowSignal = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.FollowSignal = 0x0;
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica.FollowSignal = 0x0;

                // Shared out-variable for every TryParse below. It holds only the result of the
                // most recent parse.
                byte vettoreBanco = 0;

                #region CONVERTO LE INFORMAZIONI DALLA FORM ALLA RAM

                // Each combo below follows the same rule. A null SelectedValue leaves the field in
                // logica2 untouched. A value that does not parse as a byte stores 0xff.
                if (cmbZona.SelectedValue != null)
                    if (byte.TryParse(cmbZona.SelectedValue.ToString(), out vettoreBanco))
                    {
                        // The zone is stored one higher than the selected value, for example a
                        // value of 4 gives Zona_A = 5. For a value of 255 the sum is 256,
                        // Convert.ToByte throws OverflowException, and the catch block reports it.
                        logica2.Zona_A = Convert.ToByte(vettoreBanco + 0x1);
                    }
                    else
                    {
                        logica2.Zona_A = 0xff;
                    }

                // Zona_B comes from cmbZonaOutActivate, using the same +1 offset as Zona_A.
                if (cmbZonaOutActivate.SelectedValue != null)
                    if (byte.TryParse(cmbZonaOutActivate.SelectedValue.ToString(), out vettoreBanco))
                    {
                        logica2.Zona_B = Convert.ToByte(vettoreBanco + 0x1);
                    }
                    else
                    {
                        logica2.Zona_B = 0xff;
                    }

                // Zona_C comes from cmbZonaOutActivateAl, again stored as the selected value + 1,
                // or 0xff when the value does not parse.
                if (cmbZonaOutActivateAl.SelectedValue != null)
                    if (byte.TryParse(cmbZonaOutActivateAl.SelectedValue.ToString(), out vettoreBanco))
                    {
                        logica2.Zona_C = Convert.ToByte(vettoreBanco + 0x1);
                    }
                    else
                    {
                        logica2.Zona_C = 0xff;
                    }

                // The loop number is stored exactly as selected, with no +1 offset, unlike the
                // zone fields.
                if (cmbLoop.SelectedValue != null)
                    if (byte.TryParse(cmbLoop.SelectedValue.ToString(), out vettoreBanco))
                    {
                        logica2.LoopTrigger = Convert.ToByte(vettoreBanco);
                    }
                    else
                    {
                        logica2.LoopTrigger = 0xff;
                    }

                // The point number is also stored exactly as selected. It falls back to 0xff when
                // the value does not parse.
                if (cmbPunto.SelectedValue != null)
                    if (byte.TryParse(cmbPunto.SelectedValue.ToString(), out vettoreBanco))
                    {
                        logica2.PointTrigger = Convert.ToByte(vettoreBanco);
                    }
                    else
                    {
                        logica2.PointTrigger = 0xff;
                    }

                #endregion

                // The collected logic settings are written back into the action's activation as
                // the last step of the try block.
                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[action].attivazione.Logica = logica2;
 
            }
            catch (Exception errore)
            {
                // Only the exception text is shown. Any fields already assigned before the failure
                // keep their new values.
                MessageBox.Show(errore.Message);
            }
        }

        /// <summary>
        /// Builds the activation mask for the action at index from cmbOutActivate and cmbActiveOBJ.
        /// Nothing is written when cmbOutActivate has no usable value or holds 255.
        /// </summary>
        private void SetActivatioAction()
        {
            
            #region IMPOSTO LO STATO DI ATTIVAZIONE DELLE AZIONI
            //creo tre vettori di indici

            System.Collections.Generic.List<int> vettoreIndiciMask = new System.Collections.Generic.List<int>();
            // These two lists only ever receive -1, in the -1 case. The mask loop below reads only
            // vettoreIndiciMask.
            System.Collections.Generic.List<int> vettoreIndiciZonaA = new System.Collections.Generic.List<int>();
            System.Collections.Generic.List<int> vettoreIndiciZonaB = new System.Collections.Generic.List<int>();

            #region RIEMPIMENTO DEI VETTORI A SECONDA DEL VALORE

            // A null SelectedValue means no item is selected, so all mask fields are left
            // unchanged.
            if (cmbOutActivate.SelectedValue != null)
            {
                // A data-bound ComboBox can return the row object itself, whose text is
                // "System.Data.DataRowView", before its value member is in effect. Such a value is
                // skipped.
                if (cmbOutActivate.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // The value 255 selects the custom mask mode, which btMask handles, so no
                    // predefined bits are set here.
                    if (cmbOutActivate.SelectedValue.ToString() != (0xff).ToString())
                    {
                        // The value must be numeric text. Otherwise Convert.ToInt32 throws, and
                        // this method has no catch block. Values outside -1 and 1..9 add no bits,
                        // so the masks are only cleared.
                        switch (System.Convert.ToInt32(cmbOutActivate.SelectedValue.ToString()))
                        {
                            // -1 stands for no activation. Its negative entry makes the loop clear
                            // all three masks.
                            case -1:
                                {
                                    vettoreIndiciMask.Add(-1);
                                    vettoreIndiciZonaA.Add(-1);
                                    vettoreIndiciZonaB.Add(-1);
                                    break;
                                }
                            case 1:
                                {
                                    vettoreIndiciMask.Add(AM_FireAlarm);
                                    break;
                                }

                            // Case 2 adds two bit positions, so the loop sets both the fire-alarm
                            // and the pre-alarm bits in the same mask.
                            case 2:
                                {
                                    vettoreIndiciMask.Add(AM_FireAlarm);
                                    vettoreIndiciMask.Add(AM_PreAlarm);
                                    break;
                                }
                            case 3:
                                {
                                    vettoreIndiciMask.Add(AM_PreAlarm);
                                    break;
                                }
                            case 4:
                                {
                                    vettoreIndiciMask.Add(AM_DoubleAlarm);
                                    break;
                                }

                            case 5:
                                {
                                    vettoreIndiciMask.Add(AM_Evacuate);
                                    break;
                                }
                            case 6:
                                {
                                    vettoreIndiciMask.Add(AM_EarlyWarning);
                                    break;
                                }
                            case 7:
                                {
                                    vettoreIndiciMask.Add(AM_Fault);
                                    break;
                                }
                            case 8:
                                {
                                    vettoreIndiciMask.Add(AM_Supervisory);
                                    break;
                                }
                            case 9:
                                {
                                    vettoreIndiciMask.Add(AM_Monitor);
                                    break;
                                }

                        }
                        // All three masks are cleared before bits are set. Because of this, a bit
                        // from an earlier selection never remains.
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel = 0x0;
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A = 0x0;
                        _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B = 0x0;
                        // Each bit position from the list is OR-ed into one mask through SetBit16,
                        // using the position as a byte. Example: value 2 with SelectedIndex 0
                        // gives MaskPanel with both the AM_FireAlarm and AM_PreAlarm bits set.
                        foreach (int vettore in vettoreIndiciMask)
                        {
                            if (vettore < 0)
                            {
                                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel = 0x0;
                                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A = 0x0;
                                _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B = 0x0;
                            }
                            else
                            {
                                // SelectedIndex 0 targets the panel mask, 1 targets zone mask A
                                // and 2 targets zone mask B. Each branch clears the other two
                                // masks. Any other index sets nothing. SelectedIndex is the
                                // position in the list, not SelectedValue.
                                if (cmbActiveOBJ.SelectedIndex == 0)
                                {
                                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel = myLib.general.SetBit16(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel, Convert.ToByte(vettore), true);
                                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A = 0x0;
                                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B = 0x0;
                                }
                                // Zone mask A collects the bits for every entry, while MaskPanel
                                // and MaskZona_B are forced to 0 each time round the loop.
                                if (this.cmbActiveOBJ.SelectedIndex == 1)
                                {
                                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel = 0;
                                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B = 0x0;
                                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A = myLib.general.SetBit16(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A, Convert.ToByte(vettore), true);

                                }
                                if (this.cmbActiveOBJ.SelectedIndex == 2)
                                {
                                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskPanel = 0x0;
                                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_A = 0x0;
                                    _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B = myLib.general.SetBit16(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[index].attivazione.Logica.MaskZona_B, Convert.ToByte(vettore), true);
                                }
                            }
                        }
                    }
                }
            }


            #endregion

            #endregion
        }

        /// <summary>
        /// Runs whenever the activation-type combo changes its value. It enables or disables the
        /// related controls but does not write to RAM.
        /// </summary>
        private void cmbOutActivate_SelectedValueChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox selectedCombo = ((System.Windows.Forms.ComboBox)(sender));
            if (selectedCombo.SelectedValue != null)
            {
                if (selectedCombo.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // 255 is the custom mask mode. btMask and both zone combos become available,
                    // while cmbActiveOBJ and cmbPattern are locked.
                    if (selectedCombo.SelectedValue.ToString() == (0xff).ToString())
                    {
                        btMask.Enabled = true;
                        cmbZonaOutActivate.Enabled = true;
                        cmbZonaOutActivateAl.Enabled = true;
                        cmbActiveOBJ.Enabled = false;
                        cmbPattern.Enabled = false;

                    }
                    else
                    {
                        // A predefined activation type was chosen, so activationMask is set and
                        // btMask is disabled in favour of the object selector.
                        activationMask = true;
                        btMask.Enabled = false;
                        cmbActiveOBJ.Enabled = true;
                        cmbPattern.Enabled = true;
                        // When cmbActiveOBJ has no value it is set to "0". Assigning SelectedValue
                        // raises cmbActiveOBJ_SelectedValueChanged whenever the value changes.
                        if (cmbActiveOBJ.SelectedValue != null)
                        {
                            // Object "2" uses zone ranges, so both zone combos stay enabled.
                            if (cmbActiveOBJ.SelectedValue.ToString() == 0x2.ToString())
                            {
                                btMask.Enabled = false;
                                cmbZonaOutActivate.Enabled = true;
                                cmbZonaOutActivateAl.Enabled = true;
                                cmbOutActivate.Enabled = true;
                            }
                            else
                                if (cmbActiveOBJ.SelectedValue.ToString() == 0x1.ToString() || cmbActiveOBJ.SelectedValue.ToString() == 0x0.ToString())
                            {
                                btMask.Enabled = false;
                                cmbZonaOutActivate.Enabled = false;
                                cmbZonaOutActivateAl.Enabled = false;
                                // For objects "0" and "1" the zone combos are disabled and moved
                                // to their first item. This happens only if an item was selected,
                                // because SelectedIndex -1 means the list has no selection.
                                if (cmbZonaOutActivate.SelectedIndex >= 0) cmbZonaOutActivate.SelectedIndex = 0;
                                if (cmbZonaOutActivateAl.SelectedIndex >= 0) cmbZonaOutActivateAl.SelectedIndex = 0;
                                cmbOutActivate.Enabled = true;
                            }
                        }
                        else
                            cmbActiveOBJ.SelectedValue = 0x0.ToString();
                    }
                }
            }
        }


        /// <summary>
        /// Runs whenever the object selector changes its value. It enables or disables the zone,
        /// mask and activation-type controls to match the object.
        /// </summary>
        private void cmbActiveOBJ_SelectedValueChanged(object sender, EventArgs e)
        {
            System.Windows.Forms.ComboBox selectedCombo = ((System.Windows.Forms.ComboBox)(sender));
            if (selectedCombo.SelectedValue != null)
            {
                if (selectedCombo.SelectedValue.ToString() != "System.Data.DataRowView")
                {
                    // Object "3" switches to custom mask editing. It enables btMask and the zone
                    // combos and locks cmbOutActivate.
                    if (selectedCombo.SelectedValue.ToString() == 0x3.ToString())
                    {
                        btMask.Enabled = true;
                        cmbZonaOutActivate.Enabled = true;
                        cmbZonaOutActivateAl.Enabled = true;
                        cmbOutActivate.Enabled = false;
                    }
                    // The checks are independent ifs, but the values are distinct, so at most one
                    // branch runs.
                    if (selectedCombo.SelectedValue.ToString() == 0x2.ToString())
                    {
                        btMask.Enabled = false;
                        cmbZonaOutActivate.Enabled = true;
                        cmbZonaOutActivateAl.Enabled = true;
                        cmbOutActivate.Enabled = true;
                    }
                    if (selectedCombo.SelectedValue.ToString() == 0x1.ToString() || selectedCombo.SelectedValue.ToString() == 0x0.ToString())
                    {
                        btMask.Enabled = false;
                        cmbZonaOutActivate.Enabled = false;
                        cmbZonaOutActivateAl.Enabled = false;
                        // cmbZonaOutActivateAl is refilled for board nCent before it is reset to
                        // its first item, so the reset works on the freshly loaded list.
                        riempiComboZone(ref cmbZonaOutActivateAl, nCent);
                        if (cmbZonaOutActivateAl.SelectedIndex >= 0) cmbZonaOutActivateAl.SelectedIndex = 0;
                        if (cmbZonaOutActivate.SelectedIndex >= 0) cmbZonaOutActivate.SelectedIndex = 0;
                        cmbOutActivate.Enabled = true;
                    }
                    // activationMask is set for every non-null value that is not a row view,
                    // including values that match none of the branches.
                    activationMask = true;
                }
            }
        }


    }
}
