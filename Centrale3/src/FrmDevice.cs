/*
 * Copies the stored settings of the one loop device chosen by LogicAdd, from the shared
 * _SP_RAMGlobale loop table, into the controls of the device form. Packed flag bytes are read bit
 * by bit with myLib.general.IsBitSet, and groups of bits are rebuilt into small numbers for combo
 * boxes and up-down controls. The path splits on the extinction-point flag. When it is clear, the
 * bits fill the detector input/output masks, options, sensitivities, warning threshold and output
 * zones. When it is set, the same mask bytes are read as whole enumerated codes for the extinction
 * radio groups. Combo indices that the control rejects are caught and replaced by entry 0.
 */
using System;
using System.Windows.Forms;



using globaldef;

using myLib;
using static Centrale3.general;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;



namespace Centrale3
{
    public partial class FrmDevice : Form
    {

        /// <summary>
        /// Only reads the device record and never writes to it, so LogicAdd must already index a
        /// valid entry in Loop.Devices before this runs.
        /// </summary>
        private void StructToForm_100()
        {
            // Scratch accumulator reused for every multi-bit field, and reset to 0 before each one
            // so bits from the previous field don't carry over.
            int _iTempVal;
            // **************************************
            //
            // Dati del tab 'Informazioni specifiche'
            //
            // --------------------------------------
            // Descrizione
            // --------------------------------------
            // Zona
            // --------------------------------------
            // Base

            txtDescrizione.Text = _SP_RAMGlobale.Loop.Devices[LogicAdd].Descrizione;

            try
            {
                // The stored zone number is used directly as the combo index, so the item order
                // must match zone numbering; an index outside the item range makes the setter
                // throw and the catch falls back to entry 0.
                cmbZona.SelectedIndex = (int)_SP_RAMGlobale.Loop.Devices[LogicAdd].F_Zona;
            }
            catch
            {
                cmbZona.SelectedIndex = 0; // nessuna zona
            }

            // The base is loaded only when its combo is enabled; if the assignment leaves Value
            // null, the first entry is forced so the combo never shows an empty selection.
            if(cmbBase.Enabled)
            {
                cmbBase.Value = _SP_RAMGlobale.Loop.Devices[LogicAdd].SwBase;
                if (cmbBase.Value == null) cmbBase.SelectedIndex = 0;
            }
            // tipo Device da stringa
            switch (_SP_RAMGlobale.Loop.Type)
            {
                // The loop type picks which string table is searched: the three KLoop variants use
                // OFF_Loop + 1, KspPluss uses OFF_Loop and KSafety uses OFF_Loop + 2. The entry
                // inside it is 100 + F_Type, so F_Type 3 reads entry 103. Any other loop type
                // leaves txtDeviceType unchanged.
                case (byte) enum_Versione_LoopRF.KLoop: // kloop RF
                case (byte)enum_Versione_LoopRF.KLoopRS485: // Kloop RS485
                case (byte)enum_Versione_LoopRF.KLoopMista: // Kloop Mista
                    txtDeviceType.Text = StringheFunct.CercaStringa((ushort)enum_indice_stringa.OFF_Loop + 1, _DatiGlobali.StringheGlobali, 100 + _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, true);
                    break;
                case (byte) enum_Versione_LoopRF.KspPluss: // Ksp +
                    txtDeviceType.Text = StringheFunct.CercaStringa((ushort)enum_indice_stringa.OFF_Loop, _DatiGlobali.StringheGlobali, 100 + _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, true);
                    break;
                case (byte) enum_Versione_LoopRF.KSafety: // Ksp safety
                    txtDeviceType.Text = StringheFunct.CercaStringa((ushort)enum_indice_stringa.OFF_Loop + 2, _DatiGlobali.StringheGlobali, 100 + _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type, true);
                    break;
            }

            // Tipo sottotipo
            if (cmbDeviceTypeSW.Items.Count == 1)
                cmbDeviceTypeSW.SelectedIndex = 0;
            else
                cmbDeviceTypeSW.SelectedValue = _SP_RAMGlobale.Loop.Devices[LogicAdd].SwType;

            // Bit 3 of F_DevOption2 marks the device as an extinction point, and this checkbox
            // then decides which of the two branches below fills the form.
            chkPuntoEstinzione.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 3);

            ckLedRemoto.Checked = _SP_RAMGlobale.Loop.Devices[LogicAdd].SwLed;

            if (chkPuntoEstinzione.Checked == false)
            {
                // Bits 0–4 of F_DevOutOption form a 5-bit value from 0 to 31, bit 0 weighted 1 up
                // to bit 4 weighted 16; for example, bits 0 and 2 set give 1 + 4 = 5.
                _iTempVal = 0;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 0));
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 1)) * 2;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 2)) * 4;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 3)) * 8;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 4)) * 16;

                upd_OUT_TipoDurata.Value = (decimal)_iTempVal;

                // Bits 5–7 of F_DevOutOption form a value from 0 to 7.
                _iTempVal = 0;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 5));
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 6)) * 2;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 7)) * 4;

                // The index is shifted by one and wrapped, so stored 7 selects item 0 and stored 0
                // selects item 1; for example, bits 5 and 6 set give 3, which selects index 4.
                cmb_OUT_Equazione.SelectedIndex = (_iTempVal + 1) % 8;

                // Input mask layout in F_DevMask: bit 0 alarm, 1 prealarm, 2 fault, 3 monitor, 4
                // exclusion, 5 test, 6 warning; bit 7 is read further down for the post-reset
                // filter.
                chk_IN_Allarme.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 0);
                chk_IN_Preallarme.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 1);
                chk_IN_Guasto.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 2);
                chk_IN_Avviso.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 6);
                chk_IN_Monitor.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 3);
                // Ripristinabile can only be edited while the monitor bit is set, otherwise it is
                // cleared and disabled; its checked state is still reloaded from F_DevOption2 bit
                // 4 a few lines below.
                if (chk_IN_Monitor.Checked)
                {
                    chk_IN_Ripristinabile.Enabled = true;
                }
                else
                {
                    chk_IN_Ripristinabile.Checked = false;
                    chk_IN_Ripristinabile.Enabled = false;
                }
                chk_IN_Esclusione.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 4);
                chk_IN_Test.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 5);

                // Output mask F_DevOutMask uses the same bit positions 0–6 as the input mask, with
                // bit 7 read below for chkEcoPunto.
                chk_OUT_Allarme.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 0);
                chk_OUT_Preallarme.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 1);
                chk_OUT_Guasto.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 2);
                chk_OUT_EarlyWarning.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 6);
                chk_OUT_Monitor.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 3);
                chk_OUT_Esclusione.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 4);
                chk_OUT_Test.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 5);

                // Single option flags: F_DevOption2 bits 6, 4 and 5, then F_DevMask bit 7,
                // F_DevOption1 bits 7 and 6, and F_DevOutMask bit 7.
                chk_IN_VerficaAllarme.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 6);
                chk_IN_Ripristinabile.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 4);
                chk_IN_PreallarmeNotte.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 5);
                ck_IN_FiltroPostRiarmo.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, 7);
                chkEcoRiarmo.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 7);
                chkTacitabile.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 6);
                chkEcoPunto.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, 7);


                // F_DevOption1 holds two 3-bit fields, day sensitivity in bits 0–2 and night in
                // bits 3–5, each 0–7. They are set by SelectedValue, so the combos' value members
                // must hold these integers; for example, night bits 3 and 5 set give 1 + 4 = 5.
                _iTempVal = 0;
                // sensibilità giorno
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 0));
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 1)) * 2;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 2)) * 4;
                cmbSensibilitaGiorno.SelectedValue = _iTempVal;

                _iTempVal = 0;
                // sensibilità notte
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 3));
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 4)) * 2;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 5)) * 4;
                cmbSensibilitaNotte.SelectedValue = _iTempVal;

                // warning
                try
                {
                    // Bits 0–2 of F_DevOption2 hold the smoke warning level. The value 7 means
                    // warning off: the checkbox is cleared and the level shown as 0. Any other
                    // value checks the box and shows that level.
                    _iTempVal = 0;
                    _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 0));
                    _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 1)) * 2;
                    _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 2)) * 4;
                    if (_iTempVal != 7)
                    {
                        ckWarning.Checked = true;
                        updSmokeWarning.Value = _iTempVal;
                    }
                    else
                    {
                        ckWarning.Checked = false;
                        updSmokeWarning.Value = 0;
                    }
                }
                catch (Exception)
                {
                    // Reached when the up-down rejects the value as outside its range; the
                    // checkbox keeps whatever state was set before the throw.
                    updSmokeWarning.Value = updSmokeWarning.Minimum;
                }

                // Bit 7 of F_DevOption2 checks rbFasceZone. The test just below reads
                // rbZoneSeparate, so its state after this assignment decides which pair of zone
                // combos receives F_ZonaOut1 and F_ZonaOut2.
                rbFasceZone.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 7);

                if (rbZoneSeparate.Checked)
                {
                    try
                    {
                        // Zone numbers are shifted by one because index 0 is the fallback entry;
                        // F_ZonaOut1 = 2 selects index 3, and an index beyond the items throws and
                        // falls back to 0.
                        cmb_OUT_Zona1.SelectedIndex = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut1 + 1;
                    }
                    catch
                    {
                        cmb_OUT_Zona1.SelectedIndex = 0;
                    }
                    try
                    {
                        cmb_OUT_Zona2.SelectedIndex = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut2 + 1;
                    }
                    catch
                    {
                        cmb_OUT_Zona2.SelectedIndex = 0;
                    }
                }
                else
                {
                    // Range mode: the same two stored fields are shown as the from and to zones,
                    // with the same +1 shift and fallback.
                    try
                    {
                        cmb_OUT_ZonaDA.SelectedIndex = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut1 + 1;
                    }
                    catch
                    {
                        cmb_OUT_ZonaDA.SelectedIndex = 0;
                    }
                    try
                    {
                        cmb_OUT_ZonaA.SelectedIndex = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut2 + 1;
                    }
                    catch
                    {
                        cmb_OUT_ZonaA.SelectedIndex = 0;
                    }
                }
                // Rebuilds the 5-bit output duration from F_DevOutOption bits 0–4, the same field
                // read at the start of this branch.
                _iTempVal = 0;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 0));
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 1)) * 2;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 2)) * 4;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 3)) * 8;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 4)) * 16;

                // The stored value counts steps of 5, so a stored 3 is shown as 15; 0 selects
                // output type index 0 and any nonzero value selects index 1.
                _iTempVal *= 5;

                if (_iTempVal == 0)
                {
                    cmb_OUT_Tipo.SelectedIndex = 0;
                }
                else
                {
                    cmb_OUT_Tipo.SelectedIndex = 1;
                }

                // This replaces the unscaled value written to the same control earlier in this
                // branch, so the control ends holding the multiple of 5.
                upd_OUT_TipoDurata.Value = (decimal)_iTempVal;
                // Any zone combo still without a selection, such as the pair not filled by the
                // zone-mode branch, is set to entry 0 so none is left at -1.
                if (cmb_OUT_Zona1.SelectedIndex == -1) cmb_OUT_Zona1.SelectedIndex = 0;
                if (cmb_OUT_Zona2.SelectedIndex == -1) cmb_OUT_Zona2.SelectedIndex = 0;
                if (cmb_OUT_ZonaDA.SelectedIndex == -1) cmb_OUT_ZonaDA.SelectedIndex = 0;
                if (cmb_OUT_ZonaA.SelectedIndex == -1) cmb_OUT_ZonaA.SelectedIndex = 0;
            }
            else
            {
                // For an extinction point the whole F_DevMask byte is an input function code from
                // 0 to 7, one radio button each; a value outside that range leaves every radio as
                // it was.
                switch (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask)
                {
                    case 0:
                        {
                            rb_AE_Nessuna.Checked = true;
                            break;
                        }
                    case 1:
                        {
                            rb_AE_EscludiEstinzione.Checked = true;
                            break;
                        }
                    case 2:
                        {
                            rb_AE_EscEstinzioneMan.Checked = true;
                            break;
                        }
                    case 3:
                        {
                            rb_AE_EscEstinzioneAuto.Checked = true;
                            break;
                        }
                    case 4:
                        {
                            rb_AE_Pressostato.Checked = true;
                            break;
                        }
                    case 5:
                        {
                            rb_AE_ConfEst.Checked = true;
                            break;
                        }
                    case 6:
                        {
                            rb_AE_EstManuale.Checked = true;
                            break;
                        }
                    case 7:
                        {
                            rb_AE_BloccoEst.Checked = true;
                            break;
                        }
                }
                // F_DevOutMask is likewise an output function code from 0 to 4; other values
                // change no radio.
                switch (_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask)
                {
                    case 0:
                        {
                            rb_UE_Nessuna.Checked = true;
                            break;
                        }
                    case 1:
                        {
                            rb_UE_Estinzione.Checked = true;
                            break;
                        }
                    case 2:
                        {
                            rb_UE_PreEstinzione.Checked = true;
                            break;
                        }
                    case 3:
                        {
                            rb_UE_ConfEst.Checked = true;
                            break;
                        }
                    case 4:
                        {
                            rb_UE_BloccoEst.Checked = true;
                            break;
                        }
                }
                // These two flags use the same bits as the detector branch: F_DevOption2 bit 4 and
                // F_DevOption1 bit 6.
                chk_UE_Ripristinabile.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, 4);
                chk_UE_Tacitabile.Checked = myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, 6);
                // Same 5-bit duration times 5 as the detector branch; for example, bits 1 and 2
                // set give 6, shown as 30 with activation type index 1.
                _iTempVal = 0;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 0));
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 1)) * 2;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 2)) * 4;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 3)) * 8;
                _iTempVal += Convert.ToInt16(myLib.general.IsBitSet(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, 4)) * 16;
                _iTempVal *= 5;
                if (_iTempVal == 0) cmb_UE_TipoAttivazione.SelectedIndex = 0; else cmb_UE_TipoAttivazione.SelectedIndex = 1;
                nud_UE_DurataTipoAttivazione.Value = _iTempVal;
            }

            return;
        }


    }
}
