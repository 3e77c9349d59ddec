/*
 * Reads the form's controls back into the device at index LogicAdd of _SP_RAMGlobale.Loop.Devices,
 * using the same bit layout that the display side reads. Inizializza fills the lists first;
 * StructToForm and FormToStruct then choose the release-1.0 or release-2.0 layout from the first
 * three characters of _Cliente.Firmware. In the 1.0 writer, a device marked as an extinguishing
 * point stores action codes in its mask bytes. Any other device stores bitmasks, zones,
 * sensitivities and an output duration/equation byte.
 */
using System;
using System.Windows.Forms;

namespace Centrale3
{
    public partial class FrmDevice : Form
    {
        /// <summary>
        /// Riempie le liste della finestra (zone, equazioni, tipi di uscita e di attivazione, tipi
        /// software e basi del dispositivo) prima che StructToForm ne scelga i valori.
        /// </summary>
        private void Inizializza()
        {
            // The loop type, hardware type and software type of the current device decide which
            // software types and bases are offered below.
            byte tipoLoop = _SP_RAMGlobale.Loop.Type;
            byte tipo = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Type;
            byte swType = _SP_RAMGlobale.Loop.Devices[LogicAdd].SwType;

            CaricaCombo("ZONE", ref cmbZona, 0);
            CaricaCombo("ZONE", ref cmb_OUT_Zona1, 0);
            CaricaCombo("ZONE", ref cmb_OUT_Zona2, 0);
            CaricaCombo("ZONE", ref cmb_OUT_ZonaDA, 0);
            CaricaCombo("ZONE", ref cmb_OUT_ZonaA, 0);
            CaricaCombo("EQUA", ref cmb_OUT_Equazione, 0);
            CaricaCombo("TIPO", ref cmb_OUT_Tipo, 0);
            SetTipoAttivazione(ref cmb_UE_TipoAttivazione);

            IsChangeTypeSW(tipoLoop, tipo, swType);
            CaricaComboBasi(tipoLoop, tipo, swType, ref cmbBase);
            // With no bases offered, the list stays disabled, and FormToStruct_100 then stores
            // SwBase 0.
            cmbBase.Enabled = (cmbBase.Items.Count > 0);

            if (_MyImage != null) pictureBox1.Image = _MyImage;
            setInfo();
            GestisciVisualizzazionePagine();
        }

        /// <summary>
        /// Mostra il dispositivo LogicAdd con il tracciato della release del cliente (1.0 o 2.0).
        /// </summary>
        private void StructToForm()
        {
            // Every firmware that does not start with "1.0" uses the 2.0 layout.
            if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                StructToForm_100();
            else
                StructToForm_200();
        }

        /// <summary>
        /// Uses the same firmware test as StructToForm, so the bytes are written back in the layout
        /// they were read with.
        /// </summary>
        private void FormToStruct()
        {
            if (_Cliente.Firmware.Substring(0, 3) == "1.0")
                FormToStruct_100();
            else
                FormToStruct_200();
        }

        /// <summary>
        /// Scrive i controlli nel dispositivo LogicAdd con il tracciato della release 1.0, lo
        /// stesso letto da StructToForm_100.
        /// </summary>
        private void FormToStruct_100()
        {
            int durata, equazione, zona1, zona2;
            byte sens;

            _SP_RAMGlobale.Loop.Devices[LogicAdd].SwType = System.Convert.ToByte(this.cmbDeviceTypeSW.SelectedValue);
            _SP_RAMGlobale.Loop.Devices[LogicAdd].Descrizione = this.txtDescrizione.Text;
            _SP_RAMGlobale.Loop.Devices[LogicAdd].SwLed = this.ckLedRemoto.Checked;
            if (this.cmbBase.Enabled)
                _SP_RAMGlobale.Loop.Devices[LogicAdd].SwBase = Convert.ToByte(this.cmbBase.Value);
            else
                _SP_RAMGlobale.Loop.Devices[LogicAdd].SwBase = 0;
            // Bit 3 is set before the branch, so both branches keep it. The mask 0xF8 applied
            // later preserves it as well.
            _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)3, this.chkPuntoEstinzione.Checked);

            if (!this.chkPuntoEstinzione.Checked)
            {
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Zona = System.Convert.ToByte(this.cmbZona.SelectedIndex);

                // Each mask is built up from 0, so every unchecked box clears its bit.
                byte mask = 0;
                mask = myLib.general.SetBit(mask, (byte)0, chk_IN_Allarme.Checked);
                mask = myLib.general.SetBit(mask, (byte)1, chk_IN_Preallarme.Checked);
                mask = myLib.general.SetBit(mask, (byte)2, chk_IN_Guasto.Checked);
                mask = myLib.general.SetBit(mask, (byte)3, chk_IN_Monitor.Checked);
                mask = myLib.general.SetBit(mask, (byte)4, chk_IN_Esclusione.Checked);
                mask = myLib.general.SetBit(mask, (byte)5, chk_IN_Test.Checked);
                mask = myLib.general.SetBit(mask, (byte)6, chk_IN_Avviso.Checked);
                mask = myLib.general.SetBit(mask, (byte)7, ck_IN_FiltroPostRiarmo.Checked);
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = mask;

                mask = 0;
                mask = myLib.general.SetBit(mask, (byte)0, chk_OUT_Allarme.Checked);
                mask = myLib.general.SetBit(mask, (byte)1, chk_OUT_Preallarme.Checked);
                mask = myLib.general.SetBit(mask, (byte)2, chk_OUT_Guasto.Checked);
                mask = myLib.general.SetBit(mask, (byte)3, chk_OUT_Monitor.Checked);
                mask = myLib.general.SetBit(mask, (byte)4, chk_OUT_Esclusione.Checked);
                mask = myLib.general.SetBit(mask, (byte)5, chk_OUT_Test.Checked);
                mask = myLib.general.SetBit(mask, (byte)6, chk_OUT_EarlyWarning.Checked);
                mask = myLib.general.SetBit(mask, (byte)7, chkEcoPunto.Checked);
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = mask;

                // sensibilita' giorno (bit 0-2) e notte (bit 3-5), eco riarmo e tacitabile
                sens = (byte)(System.Convert.ToByte(cmbSensibilitaGiorno.SelectedValue) & 0x07);
                // Day sensitivity takes bits 0-2 and night takes bits 3-5. For example, day 2 and
                // night 5 give 2 | (5<<3) = 0x2A, before bits 6 and 7 are added.
                sens |= (byte)((System.Convert.ToByte(cmbSensibilitaNotte.SelectedValue) & 0x07) << 3);
                sens = myLib.general.SetBit(sens, (byte)6, chkTacitabile.Checked);
                sens = myLib.general.SetBit(sens, (byte)7, chkEcoRiarmo.Checked);
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = sens;

                // soglia di avviso (bit 0-2, 7 = nessun avviso)
                mask = _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2;
                // Bits 3-7 are kept and bits 0-2 replaced. A checked warning at level 3 stores 3,
                // any unchecked warning stores 7, and a level above 7 loses its high bits.
                mask = (byte)((mask & 0xF8) | (ckWarning.Checked ? (System.Convert.ToByte(updSmokeWarning.Value) & 0x07) : 7));
                mask = myLib.general.SetBit(mask, (byte)4, chk_IN_Ripristinabile.Checked);
                mask = myLib.general.SetBit(mask, (byte)5, chk_IN_PreallarmeNotte.Checked);
                mask = myLib.general.SetBit(mask, (byte)6, chk_IN_VerficaAllarme.Checked);
                // Bit 7 records which zone mode is in use, because both modes store their two
                // zones in the same F_ZonaOut1 and F_ZonaOut2 fields.
                mask = myLib.general.SetBit(mask, (byte)7, rbFasceZone.Checked);
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = mask;

                if (this.rbZoneSeparate.Checked)
                {
                    zona1 = cmb_OUT_Zona1.SelectedIndex;
                    zona2 = cmb_OUT_Zona2.SelectedIndex;
                }
                else
                {
                    zona1 = cmb_OUT_ZonaDA.SelectedIndex;
                    zona2 = cmb_OUT_ZonaA.SelectedIndex;
                }
                // List item 0 stands for no zone and is stored as 31; any other item is stored one
                // lower, so item 4 becomes zone 3.
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut1 = (zona1 <= 0) ? (byte)31 : System.Convert.ToByte(zona1 - 1);
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_ZonaOut2 = (zona2 <= 0) ? (byte)31 : System.Convert.ToByte(zona2 - 1);

                // durata in passi di 5 (bit 0-4) ed equazione (bit 5-7, 7 = nessuna)
                durata = System.Convert.ToInt32(this.upd_OUT_TipoDurata.Value / (decimal)5) & 0x1F;
                // Item 0 means no equation and is stored as 7. For example, 25 seconds and item 3
                // give 5 | (2<<5) = 69; durations above 155 wrap within the 0x1F bits.
                equazione = (cmb_OUT_Equazione.SelectedIndex == 0) ? 7 : cmb_OUT_Equazione.SelectedIndex - 1;
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = (byte)(durata | (equazione << 5));
            }
            else
            {
                // The action radio groups map to codes 0-7 and 0-4. If no radio in a group is
                // checked, that mask keeps its earlier value.
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_Zona = 0;
                if (this.rb_AE_Nessuna.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 0;
                if (this.rb_AE_EscludiEstinzione.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 1;
                if (this.rb_AE_EscEstinzioneMan.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 2;
                if (this.rb_AE_EscEstinzioneAuto.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 3;
                if (this.rb_AE_Pressostato.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 4;
                if (this.rb_AE_ConfEst.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 5;
                if (this.rb_AE_EstManuale.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 6;
                if (this.rb_AE_BloccoEst.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevMask = 7;

                if (this.rb_UE_Nessuna.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 0;
                if (this.rb_UE_Estinzione.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 1;
                if (this.rb_UE_PreEstinzione.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 2;
                if (this.rb_UE_ConfEst.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 3;
                if (this.rb_UE_BloccoEst.Checked) _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutMask = 4;

                // Only single bits are changed here, so the rest of F_DevOption1 and F_DevOption2
                // survives.
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption2, (byte)4, this.chk_UE_Ripristinabile.Checked);
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1 = myLib.general.SetBit(_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOption1, (byte)6, this.chk_UE_Tacitabile.Checked);
                durata = System.Convert.ToInt32(this.nud_UE_DurataTipoAttivazione.Value / (decimal)5) & 0x1F;
                // Bits 5-7 of F_DevOutOption, which hold the equation in the other branch, are
                // kept. Only the 5-second duration count is replaced.
                _SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption = (byte)((_SP_RAMGlobale.Loop.Devices[LogicAdd].F_DevOutOption & 0xE0) | durata);
            }
        }
    }
}
