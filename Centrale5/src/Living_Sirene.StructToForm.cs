/*
 * Copies one siren's settings, picked by _SIR[0], between the shared _ram structure and this
 * form's controls, and runs the read and write exchanges with the control panel through Comm.
 * Reading fetches the description and, for firmware prefixes 4.0, 5.0, 5.1 and 6.0, the LED and
 * siren-off entries, plus the radio data on 6.0, and then fills the screen. Writing goes the other
 * way: form values go into _ram first and are then sent. The wired or radio mode set by
 * StructToForm through chkViaRadio decides which of two parallel control sets StructToFormLed and
 * FormToStructLed use, so StructToForm must run before the LED fill.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

using System.ServiceModel;
using Personal;
using myLib;
using System.Net.NetworkInformation;
using Infragistics.Win.UltraWinToolbars;
using Talmenex.Display;

using General = myLib.general;
using StringheFunct = myLib.StringheFunct;
using Infragistics.Win.UltraWinTree;
using System.Runtime.Remoting.Messaging;

using TALMENEX;

namespace Centrale5
{
    public partial class Living_Sirene : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the LED and siren-off controls from _ram.sirenaled[_SIR[0]]. Each of the 5 entries
        /// in led_rosso, led_verde and sirena_off packs two values into evento_polarita: the low 15
        /// bits go to a combo and bit 15 goes to a checkbox.
        /// </summary>
        private void StructToFormLed()
        {
            // The VR-suffixed controls sit on the radio tab and the unsuffixed ones on the wired
            // tab, so only the set matching the current mode is touched and the other keeps its
            // old contents.
            if (chkViaRadio.Checked)
            {
                // Masking with 0x7FFF drops bit 15 before the value reaches the combo, e.g.
                // evento_polarita 0x8005 selects value 5 here and checks ckRosso1VR below, while
                // 0x0005 selects 5 and leaves it unchecked.
                cbRosso1VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita & 0x7FFF);
                cbRosso2VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita & 0x7FFF);
                cbRosso3VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita & 0x7FFF);
                cbRosso4VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita & 0x7FFF);
                cbRosso5VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita & 0x7FFF);

                // Bit 15 is read from the unmasked word, the same bit the combo value above had
                // stripped.
                ckRosso1VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita, 15);
                ckRosso2VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita, 15);
                ckRosso3VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita, 15);
                ckRosso4VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita, 15);
                ckRosso5VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita, 15);

                cbVerde1VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita & 0x7FFF);
                cbVerde2VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita & 0x7FFF);
                cbVerde3VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita & 0x7FFF);
                cbVerde4VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita & 0x7FFF);
                cbVerde5VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita & 0x7FFF);

                ckVerde1VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita, 15);
                ckVerde2VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita, 15);
                ckVerde3VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita, 15);
                ckVerde4VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita, 15);
                ckVerde5VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita, 15);

                // The sirena_off entries follow the same split as the two LED arrays, with the
                // cbsp and cksp controls.
                cbsp1VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita & 0x7FFF);
                cbsp2VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita & 0x7FFF);
                cbsp3VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita & 0x7FFF);
                cbsp4VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita & 0x7FFF);
                cbsp5VR.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita & 0x7FFF);

                cksp1VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita, 15);
                cksp2VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita, 15);
                cksp3VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita, 15);
                cksp4VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita, 15);
                cksp5VR.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita, 15);
            }
            else
            {
                // Same mapping as the radio branch, applied to the wired-tab controls.
                cbRosso1.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita & 0x7FFF);
                cbRosso2.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita & 0x7FFF);
                cbRosso3.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita & 0x7FFF);
                cbRosso4.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita & 0x7FFF);
                cbRosso5.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita & 0x7FFF);

                ckRosso1.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita, 15);
                ckRosso2.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita, 15);
                ckRosso3.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita, 15);
                ckRosso4.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita, 15);
                ckRosso5.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita, 15);

                cbVerde1.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita & 0x7FFF);
                cbVerde2.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita & 0x7FFF);
                cbVerde3.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita & 0x7FFF);
                cbVerde4.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita & 0x7FFF);
                cbVerde5.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita & 0x7FFF);

                ckVerde1.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita, 15);
                ckVerde2.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita, 15);
                ckVerde3.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita, 15);
                ckVerde4.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita, 15);
                ckVerde5.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita, 15);

                cbsp1.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita & 0x7FFF);
                cbsp2.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita & 0x7FFF);
                cbsp3.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita & 0x7FFF);
                cbsp4.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita & 0x7FFF);
                cbsp5.SelectedValue = Convert.ToUInt16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita & 0x7FFF);

                cksp1.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita, 15);
                cksp2.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita, 15);
                cksp3.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita, 15);
                cksp4.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita, 15);
                cksp5.Checked = General.IsBitSet16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita, 15);
            }
        }

        /// <summary>
        /// Reverse of StructToFormLed: rebuilds each evento_polarita of _ram.sirenaled[_SIR[0]]
        /// from a combo and a checkbox in the set chosen by chkViaRadio. It only changes _ram;
        /// sending to the panel is left to the write handler.
        /// </summary>
        private void FormToStructLed()
        {
            // The branch must match the one StructToFormLed used, or values from the tab that is
            // not shown would be saved.
            if(chkViaRadio.Checked)
            {
                // Each combo value overwrites all 16 bits of the word, so this pass has to come
                // before the bit-15 pass below; a null SelectedValue converts to 0.
                _ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = Convert.ToUInt16(cbRosso1VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = Convert.ToUInt16(cbRosso2VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = Convert.ToUInt16(cbRosso3VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = Convert.ToUInt16(cbRosso4VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = Convert.ToUInt16(cbRosso5VR.SelectedValue);

                _ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = Convert.ToUInt16(cbVerde1VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = Convert.ToUInt16(cbVerde2VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = Convert.ToUInt16(cbVerde3VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = Convert.ToUInt16(cbVerde4VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = Convert.ToUInt16(cbVerde5VR.SelectedValue);

                _ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = Convert.ToUInt16(cbsp1VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = Convert.ToUInt16(cbsp2VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = Convert.ToUInt16(cbsp3VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = Convert.ToUInt16(cbsp4VR.SelectedValue);
                _ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = Convert.ToUInt16(cbsp5VR.SelectedValue);

                // SetBit16 then forces bit 15 from the checkbox on top of the combo value, e.g.
                // combo 5 with ckRosso1VR checked stores 0x8005, and unchecked stores 0x0005.
                _ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita, 15, ckRosso1VR.Checked);
                _ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita, 15, ckRosso2VR.Checked);
                _ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita, 15, ckRosso3VR.Checked);
                _ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita, 15, ckRosso4VR.Checked);
                _ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita, 15, ckRosso5VR.Checked);

                _ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita, 15, ckVerde1VR.Checked);
                _ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita, 15, ckVerde2VR.Checked);
                _ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita, 15, ckVerde3VR.Checked);
                _ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita, 15, ckVerde4VR.Checked);
                _ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita, 15, ckVerde5VR.Checked);

                _ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita, 15, cksp1VR.Checked);
                _ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita, 15, cksp2VR.Checked);
                _ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita, 15, cksp3VR.Checked);
                _ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita, 15, cksp4VR.Checked);
                _ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita, 15, cksp5VR.Checked);
            }
            else
            {
                // Wired-tab version: whole words from the combos first.
                _ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = Convert.ToUInt16(cbRosso1.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = Convert.ToUInt16(cbRosso2.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = Convert.ToUInt16(cbRosso3.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = Convert.ToUInt16(cbRosso4.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = Convert.ToUInt16(cbRosso5.SelectedValue);

                _ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = Convert.ToUInt16(cbVerde1.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = Convert.ToUInt16(cbVerde2.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = Convert.ToUInt16(cbVerde3.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = Convert.ToUInt16(cbVerde4.SelectedValue);
                _ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = Convert.ToUInt16(cbVerde5.SelectedValue);

                _ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = Convert.ToUInt16(cbsp1.SelectedValue);
                _ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = Convert.ToUInt16(cbsp2.SelectedValue);
                _ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = Convert.ToUInt16(cbsp3.SelectedValue);
                _ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = Convert.ToUInt16(cbsp4.SelectedValue);
                _ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = Convert.ToUInt16(cbsp5.SelectedValue);

                // Then bit 15 from the wired-tab checkboxes, in the same order as the radio
                // branch.
                _ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[0].evento_polarita, 15, ckRosso1.Checked);
                _ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[1].evento_polarita, 15, ckRosso2.Checked);
                _ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[2].evento_polarita, 15, ckRosso3.Checked);
                _ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[3].evento_polarita, 15, ckRosso4.Checked);
                _ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_rosso[4].evento_polarita, 15, ckRosso5.Checked);

                _ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[0].evento_polarita, 15, ckVerde1.Checked);
                _ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[1].evento_polarita, 15, ckVerde2.Checked);
                _ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[2].evento_polarita, 15, ckVerde3.Checked);
                _ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[3].evento_polarita, 15, ckVerde4.Checked);
                _ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].led_verde[4].evento_polarita, 15, ckVerde5.Checked);

                _ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[0].evento_polarita, 15, cksp1.Checked);
                _ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[1].evento_polarita, 15, cksp2.Checked);
                _ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[2].evento_polarita, 15, cksp3.Checked);
                _ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[3].evento_polarita, 15, cksp4.Checked);
                _ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita = General.SetBit16(_ram.sirenaled[_SIR[0]].sirena_off[4].evento_polarita, 15, cksp5.Checked);
            }
        }

        /// <summary>
        /// Refills cmb with value and text pairs for the named mode, with texts looked up through
        /// StringheFunct.CercaStringa in _DatiGlobali.StringheGlobali, and then selects the item at
        /// position sel. sel is a list index, not an item value.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel = 0)
        {
            // A mode string that matches no case leaves the combo's items and selection unchanged.
            switch (mode)
            {
                // Three items with values 0 to 2.
                case "MODE":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 127, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 128, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 129, true));
                    cmb.SelectedIndex = sel;
                    break;
                // Values 1, 2, 4 and 8 are single bits, so here an item's value and its position
                // differ, e.g. sel 2 selects the item whose value is 4.
                case "SUONO":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(4, StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.Items.Add(8, StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 104, true));
                    cmb.SelectedIndex = sel;
                    break;
                // Unlike SUONO, values here run 0 to 3 in order, so sel and the selected value
                // coincide.
                case "SUONOVR":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9882, _DatiGlobali.StringheGlobali, 130, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(9570, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.SelectedIndex = sel;
                    break;
                // Values 1, 2 and 4.
                case "DUSIR":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9571, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9571, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(4, StringheFunct.CercaStringa(9571, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "LAMPE":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9572, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9572, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(4, StringheFunct.CercaStringa(9572, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.SelectedIndex = sel;
                    break;
                // Two items with values 1 and 2.
                case "LAMPEVR":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9572, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9572, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.SelectedIndex = sel;
                    break;
                // OFAUL and OTAMP each offer two items with values 1 and 2, taken from their own
                // string groups.
                case "OFAUL":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9573, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9573, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.SelectedIndex = sel;
                    break;
                case "OTAMP":
                    cmb.Items.Clear();
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9574, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9574, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Shows the name and switches the screen between the wired and the radio parameter tabs.
        /// It runs before the LED fill on read, so chkViaRadio decides which controls
        /// StructToFormLed fills.
        /// </summary>
        private void StructToForm()
        {
            // The description comes from the shared Descrizioni table at the same index that the
            // LED and radio data use.
            tbDescr.Text = _ram.Descrizioni.sirene[_SIR[0]].descrizione;

            // is_wireless is only refreshed from the panel by the 6.0 branch of the read handler,
            // so for other firmware this reflects whatever _ram already holds.
            if (_ram.SireneViaRadio[_SIR[0]].is_wireless == true)
            {
                // The enrol button is hidden in both branches, and the remove button shows only
                // for a radio siren.
                btnArruolaViaRadio.Visible = false;
                btnRimuoviViaRadio.Visible = true;
                chkViaRadio.Checked = true;
                // For a radio siren the mode checkbox is checked and locked, so the LED methods
                // stay on the VR controls.
                chkViaRadio.Enabled = false;

                // Exactly one of the two parameter tab sets is visible at a time, matching the
                // control set the LED methods read and write.
                tcParametri.Visible = false;
                tcParametriVR.Visible = true;
            }
            else
            {
                btnArruolaViaRadio.Visible = false;
                btnRimuoviViaRadio.Visible = false;
                // A wired siren leaves the checkbox editable, so the user can switch which control
                // set the LED methods use.
                chkViaRadio.Checked = false;
                chkViaRadio.Enabled = true;

                tcParametri.Visible = true;
                tcParametriVR.Visible = false;
            }
        }

        /// <summary>
        /// Only the description goes back into _ram here; LED values travel through
        /// FormToStructLed.
        /// </summary>
        private void FormToStruct()
        {
            _ram.Descrizioni.sirene[_SIR[0]].descrizione = tbDescr.Text;
        }

        /// <summary>
        /// Reads this siren's data from the panel into _ram and then shows it. It opens a Comm
        /// session, checks the firmware revision and returns at once if that fails.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Each click builds its own Comm; every exit path below closes it with
            // ChiudiConnessione.
            Comm cmR = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);

            this.Cursor = Cursors.WaitCursor;

            // bVerificaAreeInserite is switched off only for the firmware check and restored
            // afterwards on both the failure and the success path.
            bool bStatoVerifica = cmR.bVerificaAreeInserite;
            cmR.bVerificaAreeInserite = false;

            // On success this call updates _Cliente, whose Firmware string then gates every later
            // step by its first 3 characters.
            if (!cmR.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                cmR.bVerificaAreeInserite = bStatoVerifica;
                cmR.ChiudiConnessione();
                this.Cursor = Cursors.Default;

                return;
            }

            cmR.bVerificaAreeInserite = bStatoVerifica;

            // Records whether LED data was actually fetched, so the LED controls are not filled
            // from stale _ram for firmware that has no LED support.
            bool bLedLetti = false;

            // If the description read fails, no LED or radio data is read, but the form is still
            // refreshed below from what _ram holds.
            if (cmR.LeggiDescrizioniSirene(ref _ram, _SIR[0], ref toolStripProgressBar1))
            {
                // Only firmware whose first three characters are 4.0, 5.0, 5.1 or 6.0 has LED and
                // siren-off data read.
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    // The controls are filled after StructToForm sets chkViaRadio.
                    cmR.LeggiLedSirena(ref _ram, _SIR[0], ref toolStripProgressBar1);

                    bLedLetti = true;
                }

                // Only 6.0 also reads the wireless device list, which sets is_wireless for this
                // siren.
                if (_Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    cmR.LeggiWLSDevice_Sirene(ref _ram);

                    if (_ram.SireneViaRadio[_SIR[0]].is_wireless == true)
                    {
                        // For a radio siren the radio program is read and shown at once, before
                        // StructToForm switches the tabs.
                        cmR.LeggiPrgSirena_VR(ref _ram, _SIR[0], ref toolStripProgressBar1);

                        StructToFormPrgSirena();
                    }
                }
            }

            // Runs whether or not the reads above succeeded, and sets chkViaRadio from
            // is_wireless.
            StructToForm();

            // StructToFormLed must follow StructToForm so it fills the control set of the mode
            // just shown.
            if (bLedLetti)
                StructToFormLed();

            // The cursor is reset only after the connection is closed.
            cmR.ChiudiConnessione();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes this siren's data to the panel: the form values go into _ram first and are then
        /// sent. It returns early, closing the connection, if the firmware check fails.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Comm cmR = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = Cursors.WaitCursor;
            if (!cmR.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                cmR.ChiudiConnessione();
                this.Cursor = Cursors.Default;
                return;
            }

            // The LED controls are copied into _ram only for firmware with LED support, using the
            // same prefix list as the read handler.
            if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                FormToStructLed();

            // The description is copied before ScriviDescrizioniSirene, which sends it from _ram.
            FormToStruct();

            // If the description write fails, nothing else is sent, although _ram already holds
            // the edited values.
            if (cmR.ScriviDescrizioniSirene(ref _ram, _SIR[0], ref toolStripProgressBar1))
            {
                if (_Cliente.Firmware.Substring(0, 3) == "4.0" || _Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
                {
                    cmR.ScriviLedSirena(ref _ram, _SIR[0], ref toolStripProgressBar1);
                    // For a radio siren the radio program is copied from the form into _ram right
                    // before it is sent; a wired siren skips both steps.
                    if (_ram.SireneViaRadio[_SIR[0]].is_wireless == true)
                    {
                        FormToStructPrgSirena();
                        cmR.ScriviPrgSirena_VR(_ram, _SIR[0], ref toolStripProgressBar1);
                    }
                }
            }

            // Unlike the read handler, the cursor is reset before the connection is closed.
            this.Cursor = Cursors.Default;

            // ResetBus runs on every path past the firmware check, including a failed description
            // write, and always before the connection closes.
            cmR.ResetBus();
            cmR.ChiudiConnessione();
        }

        /// <summary>
        /// Keeps the first selected tree node's label in step with the description as the user
        /// types.
        /// </summary>
        private void tbDescr_ValueChanged(object sender, EventArgs e)
        {
            // The number shown is 1-based, e.g. _SIR[0] = 2 with text "Hall" gives "Hall (3)".
            _tree.SelectedNodes[0].Text = tbDescr.Text + " (" + (_SIR[0] + 1).ToString() + ")";
        }
    }
}
