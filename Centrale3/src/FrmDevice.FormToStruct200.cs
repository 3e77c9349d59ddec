/*
 * Copies the values of the device-editing form into the device record at index LogicAdd of
 * _SP_RAMGlobale.Loop.Devices. It sets the type, zone, description, remote-LED and base fields
 * directly. Checkbox states and small numeric codes go into single bits of the flag bytes: each
 * field's current value is passed to myLib.general.SetBit with a bit number, and the result is
 * stored back in the field. The chkPuntoEstinzione checkbox decides between two layouts. A normal
 * point stores bit sets of event checkboxes in the input and output masks, plus sensitivity, zone
 * and timing codes. An extinction point stores one enumerated code per mask byte, chosen by radio
 * buttons.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using myLib;

namespace Centrale3
{
	public partial class FrmDevice : System.Windows.Forms.Form
	{
#region "Gestione Form"

/// <summary>
/// Reads the controls and updates the device record in place, without saving it anywhere else.
/// LogicAdd must already index the device being edited. Each Convert.ToByte call throws
/// OverflowException if a control value falls outside 0 to 255.
/// </summary>
private void FormToStruct_200()
{
    // SwSF and SwPreSF hold sensitivity codes, of which only bits 0 to 2 are copied into
    // F_DevOption1 further down.
    byte SwSF = 0;
    byte SwPreSF = 0;
    // SwTemp starts at 7, which sets all three of its target bits when the warning level is not
    // used.
    byte SwTemp = 0;
    // Only bits 0 and 1 of OutOptBit6_7_8 are copied out, into F_DetectingMode.
    byte OutOptBit6_7_8 = 0;
    // Bits 0 to 2 of GruppoEqui are copied into bits 5 to 7 of F_OperatingMode.
    byte GruppoEqui = 0;
    // _Zona1 and _Zona2 hold combo indexes, where 0 means no zone, before they are converted to
    // stored zone numbers.
    int _Zona1 = 0;
    int _Zona2 = 0;
    // P2Tipo holds the output equation index, which is remapped into a 3-bit code.
    int P2Tipo = 0;

    // The selected value of the combo is stored as the software type.
    _SP_RAMGlobale.Loop.Devices[LogicAdd].SwType = System.Convert.ToByte(this.cmbDeviceTypeSW.SelectedValue);

    // Index 0 (no zone) is stored as 31, and any other index is stored unchanged, so index 5
    // becomes zone 5. For an extinction point, F_Zona is overwritten with 31 again further down.
    if (System.Convert.ToByte(this.cmbZona.SelectedIndex) == 0) // Nessuna zona
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Zona = 31;
    else
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Zona = System.Convert.ToByte(this.cmbZona.SelectedIndex);

    // Bit 3 of F_DevOption2 records the extinction-point flag, the same checkbox that selects the
    // branch below.
    _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)3, this.chkPuntoEstinzione.Checked);
    _SP_RAMGlobale.Loop.Devices[LogicAdd].Descrizione = this.txtDescrizione.Text;
    _SP_RAMGlobale.Loop.Devices[LogicAdd].SwLed = this.ckLedRemoto.Checked;

    // A disabled base combo writes 0, so a stale base value is not kept.
    if (this.cmbBase.Enabled)
        _SP_RAMGlobale.Loop.Devices[LogicAdd].SwBase = Convert.ToByte(this.cmbBase.Value);
    else
        _SP_RAMGlobale.Loop.Devices[LogicAdd].SwBase = 0;

    // Bits 0 to 3 of F_OperatingMode are written for both kinds of device. Bits 5 to 7 are written
    // only in the normal-point branch.
    _SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, (byte)0, this.chkLedBlink.Checked);
    _SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, (byte)1, this.chkRemoteBlink.Checked);
    _SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, (byte)2, this.chkLedAutoDrived.Checked);
    _SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, (byte)3, this.chkDoNotRestore.Checked);
    // Bits 2 and 6 of F_DetectingMode are written for both kinds of device. Bits 0, 1, 3 and 5
    // depend on the branch.
    _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, (byte)2, this.chkSuperviseRemote.Checked);
    _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, (byte)6, this.chk_NoBypassByZone.Checked);

    // Normal point: the mask bytes are bit sets with one checkbox per bit.
    if (!this.chkPuntoEstinzione.Checked)
    {
        // Bits 0 to 6 of F_DevMask are input events. Bit 7 is written a few lines further down
        // from ck_IN_FiltroPostRiarmo.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, (byte)0, this.chk_IN_Allarme.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, (byte)1, this.chk_IN_Preallarme.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, (byte)2, this.chk_IN_Guasto.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, (byte)3, this.chk_IN_Monitor.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, (byte)4, this.chk_IN_Esclusione.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, (byte)5, this.chk_IN_Test.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, (byte)6, this.chk_IN_Avviso.Checked);

        // All eight bits of F_DevOutMask come from checkboxes, bit 0 to bit 7 in order.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, (byte)0, this.chk_OUT_Allarme.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, (byte)1, this.chk_OUT_Preallarme.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, (byte)2, this.chk_OUT_Guasto.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, (byte)3, this.chk_OUT_Monitor.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, (byte)4, this.chk_OUT_Esclusione.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, (byte)5, this.chk_OUT_Test.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, (byte)6, this.chk_OUT_EarlyWarning.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask, (byte)7, this.chk_OUT_DoppioAllarme.Checked);

        // Bits 6 and 7 of F_DevOption1 are set here. Bits 0 to 5 come from the sensitivity codes
        // below, so this branch rewrites the whole byte.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, (byte)7, this.chk_IN_VerficaAllarme.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, (byte)3, this.chk_IN_Ripristinabile.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, (byte)5, this.chk_OUT_BypassAsSounder.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, (byte)6, this.chk_IN_PreallarmeNotte.Checked);

        // With bits 5 to 7 set here, bit 4 from rbFasceZone, bits 0 to 2 from SwTemp and bit 3 set
        // earlier, this branch writes every bit of F_DevOption2.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask, (byte)7, this.ck_IN_FiltroPostRiarmo.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)7, this.chkEcoPunto.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)6, this.chkEcoRiarmo.Checked);
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)5, this.chkTacitabile.Checked);

        // When the properties group is hidden, the fixed defaults in the else part are used
        // instead of the controls.
        if (this.grpProprieta2.Visible)
        {
            //Sensibilità Giorno
            if (cmbSensibilitaGiorno.SelectedValue == null)
            {
                // With no sensitivity selected, the default is 2 when Loop.Type is 0 and 5 for any
                // other loop type.
                if (_SP_RAMGlobale.Loop.Type == 0)
                    SwSF = 2;
                else
                    SwSF = 5;
            }
            else
            {
                // Only the low three bits of the selected value survive. A value of 5 (binary 101)
                // sets bits 0 and 2 of F_DevOption1 and clears bit 1.
                SwSF = System.Convert.ToByte(this.cmbSensibilitaGiorno.SelectedValue);
            }
            //Sensibilità Notte

            if (cmbSensibilitaNotte.SelectedValue == null)
            {
                // Same default rule as the day sensitivity: 2 for loop type 0, otherwise 5.
                if (_SP_RAMGlobale.Loop.Type == 0)
                    SwPreSF = 2;
                else
                    SwPreSF = 5;
            }
            else
            {
                // Only bits 0 to 2 of this value are used, and they go into bits 3 to 5 of
                // F_DevOption1.
                SwPreSF = System.Convert.ToByte(this.cmbSensibilitaNotte.SelectedValue);
            }

            // A checked warning takes the level from updSmokeWarning, whose three low bits are
            // kept. Unchecked gives 7.
            if (this.ckWarning.Checked)
                SwTemp = System.Convert.ToByte(this.updSmokeWarning.Value);
            else
                SwTemp = 7;

            // A disabled combo yields code 0, so its bits in F_DetectingMode are cleared.
            if (!cmbBit0_1.Enabled)
                OutOptBit6_7_8 = 0;
            else
                OutOptBit6_7_8 = System.Convert.ToByte(this.cmbBit0_1.SelectedValue);

            // A disabled group combo yields 0, which clears bits 5 to 7 of F_OperatingMode.
            if (!cmbBit5_6_7.Enabled)
                GruppoEqui = 0;
            else
                GruppoEqui = System.Convert.ToByte(this.cmbBit5_6_7.SelectedValue);
        }
        else
        {
            // Hidden group: both sensitivities become 0, the warning code becomes 7, and the other
            // codes become 0.
            SwSF = 0;
            SwPreSF = 0;
            SwTemp = 7;
            OutOptBit6_7_8 = 0;
            GruppoEqui = 0;
        }
        // SwSF fills bits 0 to 2 and SwPreSF fills bits 3 to 5. With SwSF 2 and SwPreSF 5, bits 1,
        // 3 and 5 are set, so the low six bits equal 42.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, (byte)0, myLib.general.IsBitSet(SwSF, (byte)0));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, (byte)1, myLib.general.IsBitSet(SwSF, (byte)1));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, (byte)2, myLib.general.IsBitSet(SwSF, (byte)2));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, (byte)3, myLib.general.IsBitSet(SwPreSF, (byte)0));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, (byte)4, myLib.general.IsBitSet(SwPreSF, (byte)1));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, (byte)5, myLib.general.IsBitSet(SwPreSF, (byte)2));

        // SwTemp 7 sets bits 0 to 2 of F_DevOption2, and SwTemp 3 sets bits 0 and 1 and clears bit
        // 2.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)0, myLib.general.IsBitSet(SwTemp, (byte)0));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)1, myLib.general.IsBitSet(SwTemp, (byte)1));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)2, myLib.general.IsBitSet(SwTemp, (byte)2));

        // Only two bits of OutOptBit6_7_8 are kept, so a value of 4 would store 0 here.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, (byte)0, myLib.general.IsBitSet(OutOptBit6_7_8, (byte)0));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, (byte)1, myLib.general.IsBitSet(OutOptBit6_7_8, (byte)1));

        // GruppoEqui 6 (binary 110) clears bit 5 and sets bits 6 and 7 of F_OperatingMode.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, (byte)5, myLib.general.IsBitSet(GruppoEqui, (byte)0));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, (byte)6, myLib.general.IsBitSet(GruppoEqui, (byte)1));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_OperatingMode, (byte)7, myLib.general.IsBitSet(GruppoEqui, (byte)2));

        // Bit 4 records range mode. The radio buttons then decide which pair of combos supplies
        // the two output zones.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)4, this.rbFasceZone.Checked);
        if (this.rbZoneSeparate.Checked)
        {
            // In separate mode, each combo names one output zone.
            _Zona1 = cmb_OUT_Zona1.SelectedIndex;
            _Zona2 = cmb_OUT_Zona2.SelectedIndex;
        }
        else
        {
            // In range mode, the start and end of the range are read from the DA and A combos.
            _Zona1 = cmb_OUT_ZonaDA.SelectedIndex;
            _Zona2 = cmb_OUT_ZonaA.SelectedIndex;
        }

        // Index 0 maps to 31. Other indexes are shifted down by one, so index 3 is stored as zone
        // 2, unlike F_Zona, which is not shifted.
        if (_Zona1 == 0)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut1 = 31;
        else
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut1 = System.Convert.ToByte(_Zona1 - 1);

        // Same mapping as the first output zone: 0 becomes 31, otherwise the index minus 1.
        if (_Zona2 == 0)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut2 = 31;
        else
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut2 = System.Convert.ToByte(_Zona2 - 1);

        // The duration is divided by 5 and converted with Convert.ToByte, which rounds to the
        // nearest integer. Bits 0 to 4 of that quotient are stored. For example, 35 gives 7 (bits
        // 0 to 2 set), while 170 gives 34, of which only the low five bits (value 2) are kept.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)0, myLib.general.IsBitSet(System.Convert.ToByte(this.upd_OUT_TipoDurata.Value / (decimal)5), (byte)0));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)1, myLib.general.IsBitSet(System.Convert.ToByte(this.upd_OUT_TipoDurata.Value / (decimal)5), (byte)1));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)2, myLib.general.IsBitSet(System.Convert.ToByte(this.upd_OUT_TipoDurata.Value / (decimal)5), (byte)2));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)3, myLib.general.IsBitSet(System.Convert.ToByte(this.upd_OUT_TipoDurata.Value / (decimal)5), (byte)3));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)4, myLib.general.IsBitSet(System.Convert.ToByte(this.upd_OUT_TipoDurata.Value / (decimal)5), (byte)4));
        // Equation index 0 maps to code 7, and any other index maps to index minus 1. Index 3
        // gives code 2, which sets only bit 6 of the three bits 5 to 7.
        P2Tipo = this.cmb_OUT_Equazione.SelectedIndex;
        if (P2Tipo == 0)
            P2Tipo = 7;
        else
            P2Tipo = P2Tipo - 1;
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)5, myLib.general.IsBitSet(System.Convert.ToByte(P2Tipo), (byte)0));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)6, myLib.general.IsBitSet(System.Convert.ToByte(P2Tipo), (byte)1));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)7, myLib.general.IsBitSet(System.Convert.ToByte(P2Tipo), (byte)2));
    }
    else
    {
        // Extinction point: the zone is forced to 31, replacing the value written from cmbZona
        // above.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Zona = 31;
        // Each checked radio button overwrites the whole F_DevMask byte with a code from 0 to 7.
        // If none is checked, the byte keeps its previous contents, and if several were checked,
        // the last test wins.
        if (this.rb_AE_Nessuna.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 0;
        if (this.rb_AE_EscludiEstinzione.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 1;
        if (this.rb_AE_EscEstinzioneMan.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 2;
        if (this.rb_AE_EscEstinzioneAuto.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 3;
        if (this.rb_AE_Pressostato.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 4;
        if (this.rb_AE_ConfEst.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 5;
        if (this.rb_AE_EstManuale.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 6;
        if (this.rb_AE_BloccoEst.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 7;

        // The output function is likewise stored as a whole-byte code from 0 to 4 in F_DevOutMask.
        if (this.rb_UE_Nessuna.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 0;
        if (this.rb_UE_Estinzione.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 1;
        if (this.rb_UE_PreEstinzione.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 2;
        if (this.rb_UE_ConfEst.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 3;
        if (this.rb_UE_BloccoEst.Checked)
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 4;

        // These are the same bit positions that chk_IN_Ripristinabile and chkTacitabile use for a
        // normal point.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DetectingMode, (byte)3, this.chk_UE_Ripristinabile.Checked); //Ripristinabile
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)5, this.chk_UE_Tacitabile.Checked); //Tacitabile

        //Timing
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)0, myLib.general.IsBitSet(System.Convert.ToByte(this.nud_UE_DurataTipoAttivazione.Value / (decimal)5), (byte)0));
        // The timing uses the same encoding as the normal branch, value divided by 5 with its low
        // five bits in bits 0 to 4. Bits 5 to 7 of F_DevOutOption, F_DevOption1 and the output
        // zones are not written for an extinction point and keep their earlier values.
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)1, myLib.general.IsBitSet(System.Convert.ToByte(this.nud_UE_DurataTipoAttivazione.Value / (decimal)5), (byte)1));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)2, myLib.general.IsBitSet(System.Convert.ToByte(this.nud_UE_DurataTipoAttivazione.Value / (decimal)5), (byte)2));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)3, myLib.general.IsBitSet(System.Convert.ToByte(this.nud_UE_DurataTipoAttivazione.Value / (decimal)5), (byte)3));
        _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption, (byte)4, myLib.general.IsBitSet(System.Convert.ToByte(this.nud_UE_DurataTipoAttivazione.Value / (decimal)5), (byte)4));
    }
                
}
#endregion

	}
}
