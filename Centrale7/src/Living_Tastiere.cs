/*
 * Moves the settings of one keypad between the in-memory image _ram and the form's controls, and
 * refreshes that image from the panel. structToForm fills the controls for _TASTIERE[0], and
 * formToStruct writes them back for a given keypad index. toolStripButton1_Click opens a Comm
 * connection, checks the firmware revision and reads every keypad listed in _TASTIERE into _ram,
 * then calls structToForm. The three steps share _ram, _TASTIERE and _Cliente.Firmware. The first
 * three characters of the firmware string decide which parts are shown, saved or read.
 */
using System;
using System.Windows.Forms;
using myLib;
using Infragistics.Win.UltraWinEditors;

namespace Centrale7
{
    public partial class Living_Tastiere : Form
    {
        /// <summary>
        /// Reads everything from _ram.tastiere[_TASTIERE[0]], so only the first listed keypad is
        /// ever shown, whatever _nDev is. The macro type combos must be set before their parameter
        /// combos are loaded, because caricaComboParametriMacro is given the chosen SelectedIndex.
        /// </summary>
        void structToForm()
        {
            // Only the first three characters of the firmware string are compared, so Substring
            // throws if Firmware is shorter than three characters. The keypad model is shown only
            // for firmware 5.0, 5.1 and 6.0. Older versions have only the plain keypad (type 0),
            // whose macro lists its choice fills.
            if (_Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "6.0")
                switch (_ram.tastiere[_TASTIERE[0]].TipoTastiera)
                {
                    // These three stored types all show as index 0. On saving, index 0 keeps a
                    // stored built-in touch type and otherwise writes tastiera_STD.
                    case (byte)Tastiera.TipoTastiera.tastiera_STD:
                    case (byte)Tastiera.TipoTastiera.touch_builtIn_verde:
                    case (byte)Tastiera.TipoTastiera.touch_builtIn_bianca:
                        ucTipoTastiera.Value = 0;
                        break;
                    // Index 1 is the touchscreen. The specific model is carried by cmbModello,
                    // where 0 = Talmenex105TSB and 1 = Talmenex107W2.
                    case (byte)Tastiera.TipoTastiera.touchscreen_2_6__Talmenex105TSB:
                        ucTipoTastiera.Value = 1;
                        cmbModello.SelectedIndex = 0;
                        break;
                    case (byte)Tastiera.TipoTastiera.touchscreen_2_6__Talmenex107W2:
                        ucTipoTastiera.Value = 1;
                        cmbModello.SelectedIndex = 1;
                        break;

                }
            else
                ucTipoTastiera.Value = 0;

            // Bits 0 to 3 of flags map one to one onto the four checkboxes; formToStruct writes
            // the same bits back.
            chkNoTemperatura.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, (byte)0);
            chkNoSuonoTOUT.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, (byte)1);
            chkNoSuonoTIN.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, (byte)2);
            chkSuonoOUT.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, (byte)3);
            // The description comes from the separate Descrizioni table, which
            // toolStripButton1_Click fills only when reading the keypad succeeded.
            tbDescr.Text = _ram.Descrizioni.tastiere[_TASTIERE[0]].descrizione;

            // Each check editor in ultraGroupBox4 carries in its Tag the bit number it stands for
            // in the 16-bit aree mask, so adding an area needs only a new check editor with the
            // right Tag. Controls of any other type in the group are skipped.
            for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
                if (ultraGroupBox4.Controls[i] is UltraCheckEditor)
                    ((UltraCheckEditor)ultraGroupBox4.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.tastiere[_TASTIERE[0]].aree, Convert.ToByte(((UltraCheckEditor)ultraGroupBox4.Controls[i]).Tag));

            // StructToFormMacro runs before the SelectedIndex assignments, so the macro combos are
            // presumably filled with their items by then.
            StructToFormMacro();
            // Each macro combo's SelectedIndex is the stored tipo byte itself, so the combo's item
            // order must match the numbering of tipo.
            ucmacro1.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].tipo;
            ucmacro2.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].tipo;
            ucmacro3.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].tipo;
            ucmacro4.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].tipo;
            ucmacro5.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].tipo;
            ucmacro6.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].tipo;
            ucmacro7.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].tipo;
            ucmacro8.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].tipo;
            ucmacro9.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].tipo;
            ucmacro10.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].tipo;
            // The last two macro slots are indexed by the constants USBCOM_WRITE_DESKTOP_SKIN_0
            // and USBCOM_WRITE_GIF_BUTTON_0_SKIN_0 rather than by literals, and formToStruct uses
            // the same constants when saving.
            ucmacro11.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[USBCOM_WRITE_DESKTOP_SKIN_0].tipo;
            ucmacro12.SelectedIndex = _ram.tastiere[_TASTIERE[0]].tasti_funzione[USBCOM_WRITE_GIF_BUTTON_0_SKIN_0].tipo;
            // The parameter combo for each slot is filled according to the macro type just chosen,
            // and the stored parametro byte is passed along for it to select.
            caricaComboParametriMacro(ref ucpar1, ucmacro1.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[0].parametro);
            caricaComboParametriMacro(ref ucpar2, ucmacro2.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[1].parametro);
            caricaComboParametriMacro(ref ucpar3, ucmacro3.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[2].parametro);
            caricaComboParametriMacro(ref ucpar4, ucmacro4.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[3].parametro);
            caricaComboParametriMacro(ref ucpar5, ucmacro5.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[4].parametro);
            caricaComboParametriMacro(ref ucpar6, ucmacro6.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[5].parametro);
            caricaComboParametriMacro(ref ucpar7, ucmacro7.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[6].parametro);
            caricaComboParametriMacro(ref ucpar8, ucmacro8.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[7].parametro);
            caricaComboParametriMacro(ref ucpar9, ucmacro9.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[8].parametro);
            caricaComboParametriMacro(ref ucpar10, ucmacro10.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[9].parametro);
            caricaComboParametriMacro(ref ucpar11, ucmacro11.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[USBCOM_WRITE_DESKTOP_SKIN_0].parametro);
            caricaComboParametriMacro(ref ucpar12, ucmacro12.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[USBCOM_WRITE_GIF_BUTTON_0_SKIN_0].parametro);

            // Controls named ucaut1, ucaut2 and so on are looked up by name for the slots below
            // USBCOM_WRITE_GIF_BUTTON_1_SKIN_0. Find(...)[0] throws if a control with that name is
            // missing anywhere under ultraExpandableGroupBox1.
            for (byte i = 0; i < USBCOM_WRITE_GIF_BUTTON_1_SKIN_0; i++)
            {
                UltraComboEditor tmp_ucaut = (UltraComboEditor)ultraExpandableGroupBox1.Controls.Find("ucaut" + (i + 1).ToString(), true)[0];
                // Bits 0 to 2 of opzioni are decoded into one combo value. 000 gives 0, 001 (bit
                // 0) gives 1, 010 gives 0, 011 gives 2, 100 gives 3, 101 gives 1, 110 gives 3 and
                // 111 gives 2. The conditions exclude each other, so their order does not matter.
                // For example, opzioni 5 (bits 0 and 2) shows 1, and saving writes 001, leaving 1
                // in the low three bits.
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 0;
                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 1;
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 0;
                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 2;
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 3;
                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 1;
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 3;
                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 2;
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 0;
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 0;
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 0;
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)0) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)1) && !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, (byte)2))
                    tmp_ucaut.Value = 0;
            }
            // The skin and image part is loaded only for the same firmware versions that show the
            // keypad model.
            if (_Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "6.0")
                StructToFormAlien();

            //isteresi
            try
            {
                // Hysteresis is read from VettoreIsteresi at the keypad's index. That array is
                // read from the panel only for firmware versions other than the ones listed in
                // toolStripButton1_Click.
                nudIsteresi.Value = _ram.VettoreIsteresi[_TASTIERE[0]];
            }
            catch
            {
                // Any exception, such as an index past the end of VettoreIsteresi or a value the
                // control rejects, falls back to the control's minimum instead of stopping the
                // load.
                nudIsteresi.Value = nudIsteresi.Minimum;
            }


        }

        /// <summary>
        /// Every field is written to the keypad tast; FormToStructAlien writes the skin and
        /// images to _TASTIERE[0].
        /// </summary>
        void formToStruct(byte tast)
        {
            // Zeroing flags first makes the result depend only on the four checkboxes below, not
            // on what was stored before.
            _ram.tastiere[tast].flags = 0;
            _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, (byte)0, chkNoTemperatura.Checked);
            _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, (byte)1, chkNoSuonoTOUT.Checked);
            _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, (byte)2, chkNoSuonoTIN.Checked);
            _ram.tastiere[tast].flags = myLib.general.SetBit(_ram.tastiere[tast].flags, (byte)3, chkSuonoOUT.Checked);
            // The description is stored in the separate Descrizioni table, at the same keypad
            // index as the settings.
            _ram.Descrizioni.tastiere[tast].descrizione = tbDescr.Text;

            // Unlike flags, aree is not cleared first. Only the bits named by a check editor's Tag
            // are written, so bits with no check editor keep their stored value.
            for (byte i = 0; i < ultraGroupBox4.Controls.Count; i++)
                if (ultraGroupBox4.Controls[i] is UltraCheckEditor)
                    _ram.tastiere[tast].aree = myLib.general.SetBit16(_ram.tastiere[tast].aree, Convert.ToByte(ultraGroupBox4.Controls[i].Tag), ((UltraCheckEditor)ultraGroupBox4.Controls[i]).Checked);

            // SelectedIndex is cast to byte. With no selection, -1 becomes 255 under the default
            // unchecked arithmetic.
            _ram.tastiere[tast].tasti_funzione[0].tipo = (byte)ucmacro1.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[1].tipo = (byte)ucmacro2.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[2].tipo = (byte)ucmacro3.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[3].tipo = (byte)ucmacro4.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[4].tipo = (byte)ucmacro5.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[5].tipo = (byte)ucmacro6.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[6].tipo = (byte)ucmacro7.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[7].tipo = (byte)ucmacro8.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[8].tipo = (byte)ucmacro9.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[9].tipo = (byte)ucmacro10.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[USBCOM_WRITE_DESKTOP_SKIN_0].tipo = (byte)ucmacro11.SelectedIndex;
            _ram.tastiere[tast].tasti_funzione[USBCOM_WRITE_GIF_BUTTON_0_SKIN_0].tipo = (byte)ucmacro12.SelectedIndex;

            // The same ucaut controls as in structToForm are used here, with the same naming and
            // bound.
            for (byte i = 0; i < USBCOM_WRITE_GIF_BUTTON_1_SKIN_0; i++)
            {
                // Find(...)[0] throws if no control named ucaut plus the slot number exists.
                UltraComboEditor tmp_ucaut = (UltraComboEditor)ultraExpandableGroupBox1.Controls.Find("ucaut" + (i + 1).ToString(), true)[0];

                // Convert.ToByte turns a null Value into 0, which saves as option 0. A value
                // outside 0 to 3 matches no case and leaves the stored bits unchanged.
                switch (Convert.ToByte(tmp_ucaut.Value))
                {
                    // Each case writes bits 0 to 2 together. Option 0 is 000, 1 is 001, 2 is 011
                    // and 3 is 100; these are the patterns structToForm decodes back to the same
                    // values.
                    case 0:
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 0, false);
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 1, false);
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 2, false);
                        break;
                    case 1:
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 0, true);
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 1, false);
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 2, false);
                        break;
                    case 2:
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 0, true);
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 1, true);
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 2, false);
                        break;
                    case 3:
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 0, false);
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 1, false);
                        _ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni = myLib.general.SetBit(_ram.tastiere[tast].tasti_funzione[i].opzioni.opzioni, 2, true);
                        break;
                }

            }


            // Each parameter combo needs a selected item: SelectedItem.DataValue throws when
            // nothing is selected, and Convert.ToByte throws if the value is above 255.
            _ram.tastiere[tast].tasti_funzione[0].parametro = Convert.ToByte(ucpar1.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[1].parametro = Convert.ToByte(ucpar2.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[2].parametro = Convert.ToByte(ucpar3.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[3].parametro = Convert.ToByte(ucpar4.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[4].parametro = Convert.ToByte(ucpar5.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[5].parametro = Convert.ToByte(ucpar6.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[6].parametro = Convert.ToByte(ucpar7.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[7].parametro = Convert.ToByte(ucpar8.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[8].parametro = Convert.ToByte(ucpar9.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[9].parametro = Convert.ToByte(ucpar10.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[USBCOM_WRITE_DESKTOP_SKIN_0].parametro = Convert.ToByte(ucpar11.SelectedItem.DataValue);
            _ram.tastiere[tast].tasti_funzione[USBCOM_WRITE_GIF_BUTTON_0_SKIN_0].parametro = Convert.ToByte(ucpar12.SelectedItem.DataValue);

            // Only for these firmware versions does the keypad type combo decide the stored
            // TipoTastiera. For other versions the stored type is kept as it was.
            if (_Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "6.0")

            {
                // Index 0 keeps a stored built-in touch type, because the form shows all three of
                // those types as index 0 and cannot tell them apart.
                switch (Convert.ToInt32(ucTipoTastiera.Value))
                {
                    case 0:
                        // For example, a stored touch_builtIn_bianca stays as it is, while any
                        // other type is replaced by tastiera_STD.
                        if (_ram.tastiere[tast].TipoTastiera != (byte)Tastiera.TipoTastiera.touch_builtIn_verde &&
                            _ram.tastiere[tast].TipoTastiera != (byte)Tastiera.TipoTastiera.touch_builtIn_bianca)
                            _ram.tastiere[tast].TipoTastiera = (byte)Tastiera.TipoTastiera.tastiera_STD;
                        break;
                    case 1:
                        // A model index other than 0 or 1 leaves the stored type unchanged.
                        if (cmbModello.SelectedIndex == 0) _ram.tastiere[tast].TipoTastiera = (byte)Tastiera.TipoTastiera.touchscreen_2_6__Talmenex105TSB;
                        else if (cmbModello.SelectedIndex == 1) _ram.tastiere[tast].TipoTastiera = (byte)Tastiera.TipoTastiera.touchscreen_2_6__Talmenex107W2;
                        break;
                }

            }

            // The skin and image part is saved under the same firmware condition under which
            // structToForm loads it.
            if (_Cliente.Firmware.Substring(0, 3) == "5.0" ||
                _Cliente.Firmware.Substring(0, 3) == "5.1" ||
                _Cliente.Firmware.Substring(0, 3) == "6.0")
                FormToStructAlien();

            //isteresi ultima posizione
            _ram.VettoreIsteresi[tast] = Convert.ToByte(nudIsteresi.Value);
        }

        /// <summary>
        /// Op 0 enables, and Op 1 disables, this form's toolbar and the main form's tree and tab
        /// control; any other value changes nothing. This keeps the user from starting other
        /// operations or moving to another page while the panel is being read.
        /// </summary>
        void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                // Used after a read finishes or fails, so the user can work again.
                case 0: //Abilita
                    toolStrip1.Enabled = true;
                    _myMainForm.ultraTree1.Enabled = true;
                    _myMainForm.tabControl1.Enabled = true;
                    break;
                // Used before communication starts.
                case 1: //Disabilita
                    toolStrip1.Enabled = false;
                    _myMainForm.ultraTree1.Enabled = false;
                    _myMainForm.tabControl1.Enabled = false;
                    break;
            }
        }
        /// <summary>
        /// Reads the keypads in _TASTIERE from the panel into _ram and then refreshes the form.
        /// Controls stay disabled and the cursor shows wait from the start until the connection is
        /// closed.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The connection object is created for this read only and closed on both the failure
            // path and the normal path below.
            Comm _myComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, true);
            this.Cursor = Cursors.WaitCursor;
            AbilitaDisabilitaOperazioni(1);

            // _Cliente is passed by ref, so the revision read here may update _Cliente.Firmware,
            // and the firmware checks below use that value. On failure nothing is read, and the
            // form and UI are restored as they were.
            if (!_myComm.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.Centrale.CodiceInstallatore, ref _myMainForm._ActiveTab))
            {
                _myComm.ChiudiConnessione();
                AbilitaDisabilitaOperazioni(0);
                this.Cursor = Cursors.Default;
                return;
            }
            // With one keypad, the same calls are made as the loop below makes for i = 0. With
            // _nDev at 0, the loop runs no times and no keypad is read.
            if (_nDev == 1)
            {
                if (_myComm.LeggiTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1))
                    _myComm.LeggiDescrizioniTastiere(ref _ram, _TASTIERE[0], ref toolStripProgressBar1);

                // Hysteresis is read for every firmware version except 1.0, 2.0, 2.1, 3.0, 4.0,
                // 5.0 and 5.1, so 6.0 and any other version read it. Descriptions are read only
                // when reading the keypad itself returned true.
                if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" &&
                    _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" &&
                    _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" &&
                    _Cliente.Firmware.Substring(0, 3) != "5.1")
                    _myComm.LeggiVettoreIsteresi(ref _ram, _TASTIERE[0], ref toolStripProgressBar1);
            }
            else
            {
                // Each keypad index in _TASTIERE up to _nDev is read in turn into its own slot of
                // _ram.
                for (byte i = 0; i < _nDev; i++)
                {
                    if (_myComm.LeggiTastiere(ref _ram, _TASTIERE[i], ref toolStripProgressBar1))
                        _myComm.LeggiDescrizioniTastiere(ref _ram, _TASTIERE[i], ref toolStripProgressBar1);

                    if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" &&
                        _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" &&
                        _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" &&
                        _Cliente.Firmware.Substring(0, 3) != "5.1")
                        _myComm.LeggiVettoreIsteresi(ref _ram, _TASTIERE[i], ref toolStripProgressBar1);
                }
            }
            // The main form's message headers and events are refreshed with their full maximum
            // counts after the keypad data has been read.
            _myMainForm.aggiungiIntestazioniMessaggi(general.MAX_NUM_INTESTAZIONI_MESSAGGI, true);
            _myMainForm.aggiungiEventi(general.MAX_NUM_EVENTI);

            // The connection is closed before the UI is enabled again.
            _myComm.ChiudiConnessione();
            AbilitaDisabilitaOperazioni(0);
            // structToForm runs last, so the form shows the data just read. Only _TASTIERE[0] is
            // shown, even when more keypads were read.
            structToForm();
            this.Cursor = Cursors.Default;
        }
    }
}
