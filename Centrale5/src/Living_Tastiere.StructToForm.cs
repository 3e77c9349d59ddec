/*
 * Copies one keypad's stored record, _ram.tastiere[_TASTIERE[0]], into the form's controls, and
 * copies that keypad's skin images back into the record. structToForm is the loading entry point:
 * it fills the type, flags, description and areas, then calls StructToFormMacro and, for firmware
 * starting "5.0", "5.1" or "6.0", StructToFormAlien. FormToStructAlien goes the other way, storing
 * cmbSkin's value and the picture-box images. Every method reads or writes only the keypad picked
 * by _TASTIERE[0]. In the image methods, cmbModello's selected index chooses which set of images
 * is used: index 0 picks the "S" arrays and the pbBn boxes, any other index picks the "G" arrays
 * and the pbBn_G boxes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Centrale5
{
    public partial class Living_Tastiere : Form
    {
        /// <summary>
        /// Fills twelve macro rows, then the auto-option combos. Each row gets a macro type combo
        /// (ucmacroN), whose index is the stored tipo cast to int, and a parameter combo (ucparN),
        /// which caricaComboParametriMacro fills from that type and the stored parametro.
        /// </summary>
        private void StructToFormMacro()
        {
            ucmacro1.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[0].tipo;
            ucmacro2.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[1].tipo;
            ucmacro3.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[2].tipo;
            ucmacro4.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[3].tipo;
            ucmacro5.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[4].tipo;
            ucmacro6.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[5].tipo;
            ucmacro7.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[6].tipo;
            ucmacro8.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[7].tipo;
            ucmacro9.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[8].tipo;
            ucmacro10.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[9].tipo;
            // Rows 11 and 12 do not read entries 10 and 11. They read the entries at indices
            // USBCOM_WRITE_DESKTOP_SKIN_0 and USBCOM_WRITE_GIF_BUTTON_0_SKIN_0, so changing those
            // constants moves which function-key entries these rows show.
            ucmacro11.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[(USBCOM_WRITE_DESKTOP_SKIN_0)].tipo;
            ucmacro12.SelectedIndex = (int)_ram.tastiere[_TASTIERE[0]].tasti_funzione[(USBCOM_WRITE_GIF_BUTTON_0_SKIN_0)].tipo;

            // The type indices must all be set before these calls, because each call reads back
            // ucmacroN.SelectedIndex rather than the stored tipo.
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
            caricaComboParametriMacro(ref ucpar11, ucmacro11.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[(USBCOM_WRITE_DESKTOP_SKIN_0)].parametro);
            caricaComboParametriMacro(ref ucpar12, ucmacro12.SelectedIndex, _ram.tastiere[_TASTIERE[0]].tasti_funzione[(USBCOM_WRITE_GIF_BUTTON_0_SKIN_0)].parametro);

            UltraComboEditor ctrl;
            byte i;
            // Runs for indices 0 up to USBCOM_WRITE_GIF_BUTTON_1_SKIN_0 minus one, using the same
            // byte counter to index tasti_funzione. So a control named "ucaut1", "ucaut2" and so
            // on must exist for each index, and each tasti_funzione entry must exist too.
            for (i = 0; i < (USBCOM_WRITE_GIF_BUTTON_1_SKIN_0); i++)
            {
                // Find searches child controls too (the true argument). Taking [0] throws
                // IndexOutOfRangeException when no control has that name.
                ctrl = (UltraComboEditor)ultraExpandableGroupBox1.Controls.Find("ucaut" + (i + 1), true)[0];

                // Bits 0, 1 and 2 of opzioni are mapped to a combo value. Bits 0 and 1 both set
                // give 2; bit 0 alone without bit 1 gives 1; bit 0 clear with bit 2 set gives 3;
                // bits 0 and 2 both clear give 0. Bit 2 is ignored whenever bit 0 is set. The
                // eight tests cover each bit pattern once, so exactly one assignment runs.
                // Example: opzioni 5 (bits 0 and 2) matches only the test at 65, which gives 1.
                // The non-short-circuit & means every IsBitSet call runs.
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 0;

                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) & 
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 1;

                // Bit 1 alone gives the same value as no bits set: 0.
                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) & 
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 0;

                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) & 
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 2;

                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 3;

                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                    !myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 1;

                if (!myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 3;

                if (myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 0) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 1) &
                     myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].tasti_funzione[i].opzioni.opzioni, 2)) ctrl.Value = 2;
            }
        }

        /// <summary>
        /// Shows the stored skin in the form, or reloads that skin's images if it is already shown.
        /// </summary>
        private void StructToFormAlien()
        {
            // If the combo differs from the stored skin, only the combo is changed here, and no
            // images are loaded in this branch.
            if (Convert.ToInt32(cmbSkin.Value) != _ram.tastiere[_TASTIERE[0]].skin)
            {
                cmbSkin.Value = _ram.tastiere[_TASTIERE[0]].skin;
            }

            else
            {
                // The skin number is shifted by one before it is passed on, and the model becomes
                // 1 or 2. Example: skin 0 with model index 0 calls CaricaImmaginiStruttura(1, 1);
                // skin 2 with model index 1 calls CaricaImmaginiStruttura(3, 2).
                if (cmbModello.SelectedIndex == 0) CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 1); else CaricaImmaginiStruttura(Convert.ToInt32(cmbSkin.Value) + 1, 2);
            }
        }

        /// <summary>
        /// Stores the skin from cmbSkin, then encodes the nine picture boxes of the current model
        /// as byte arrays in the arrays for that skin.
        /// </summary>
        private void FormToStructAlien()
        {
            // The skin is written before the branch, so the branch tests the form's choice and not
            // the value previously stored.
            _ram.tastiere[_TASTIERE[0]].skin = Convert.ToInt32(cmbSkin.Value);

            // Skins 0, 1 and 2 use the arrays whose names end _1, _2 and _3. Any other skin value
            // stores only the skin number and leaves every image array unchanged.
            if (_ram.tastiere[_TASTIERE[0]].skin == 0)
            {
                // Each image is encoded separately with ImageConverter. Only the current model's
                // array (S or G) is written, so the other model's stored images stay as they were.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7_G.Image, typeof(Byte[]));

                // Slot 8 holds the background box (pbSfondo or pbSfondo_G). Slots 0 to 7 hold pbB0
                // to pbB7.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_1[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_1[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo_G.Image, typeof(Byte[]));

            }
            else if (_ram.tastiere[_TASTIERE[0]].skin == 1)
            {
                // Same slot layout as skin 0, written into the _2 arrays.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_2[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_2[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo_G.Image, typeof(Byte[]));
            }
            else if (_ram.tastiere[_TASTIERE[0]].skin == 2)
            {
                // Same slot layout as skin 0, written into the _3 arrays.
                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[0].img = (Byte[])new ImageConverter().ConvertTo(pbB0_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[1].img = (Byte[])new ImageConverter().ConvertTo(pbB1_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[2].img = (Byte[])new ImageConverter().ConvertTo(pbB2_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[3].img = (Byte[])new ImageConverter().ConvertTo(pbB3_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[4].img = (Byte[])new ImageConverter().ConvertTo(pbB4_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[5].img = (Byte[])new ImageConverter().ConvertTo(pbB5_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[6].img = (Byte[])new ImageConverter().ConvertTo(pbB6_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[7].img = (Byte[])new ImageConverter().ConvertTo(pbB7_G.Image, typeof(Byte[]));

                if (cmbModello.SelectedIndex == 0) _ram.tastiere[_TASTIERE[0]].img_alien_S_3[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo.Image, typeof(Byte[]));
                else _ram.tastiere[_TASTIERE[0]].img_alien_G_3[8].img = (Byte[])new ImageConverter().ConvertTo(pbSfondo_G.Image, typeof(Byte[]));
            }
        }

        /// <summary>
        /// Loads every section of the form from the selected keypad's record; nothing is written
        /// back to _ram here.
        /// </summary>
        private void structToForm()
        {
            // Substring(0, 3) throws ArgumentOutOfRangeException if the firmware string is shorter
            // than three characters. The type, model and skin are shown only for firmware strings
            // starting "5.0", "5.1" or "6.0"; older ones have only the plain keypad (type 0), whose
            // macro lists its choice fills.
            if (_Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0")
            {
                // Several stored types share one form type. Stored types 0, 1, 2 and 6 all show as
                // form type 0.
                switch (_ram.tastiere[_TASTIERE[0]].TipoTastiera)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 6:
                        ucTipoTastiera.Value = 0; break;
                    // Stored types 3 and 4 both show as form type 1; the difference is kept in
                    // cmbModello, index 0 for 3 and index 1 for 4.
                    case 3: ucTipoTastiera.Value = 1; cmbModello.SelectedIndex = 0; break;
                    case 4: ucTipoTastiera.Value = 1; cmbModello.SelectedIndex = 1; break;
                    // Stored type 5 keeps the value 5 in the form. A stored type not listed here
                    // leaves ucTipoTastiera unchanged.
                    case 5: ucTipoTastiera.Value = 5; break;
                }
            }
            else ucTipoTastiera.Value = 0;

            // Each of flags bits 0 to 7 sets one checkbox, in that order.
            chkNoTemperatura.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 0);
            chkNoSuonoTOUT.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 1);
            chkNoSuonoTIN.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 2);
            chkSuonoOUT.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 3);
            chkEscludiChime.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 4);
            chkLedOffStandBy.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 5);
            chkEscludiSupervisione.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 6);
            chkEscludiSabotaggio.Checked = myLib.general.IsBitSet(_ram.tastiere[_TASTIERE[0]].flags, 7);

            tbDescr.Text = _ram.Descrizioni.tastiere[_TASTIERE[0]].descrizione;

            // Each area checkbox's Tag must convert to a byte giving its bit number in the 16-bit
            // aree field. Controls in the group box that are not UltraCheckEditor are skipped.
            for (byte p = 0; p < ultraGroupBox4.Controls.Count; p++)
            {
                if (ultraGroupBox4.Controls[p] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraGroupBox4.Controls[p]).Checked = myLib.general.IsBitSet16(_ram.tastiere[_TASTIERE[0]].aree, Convert.ToByte(((Infragistics.Win.UltraWinEditors.UltraCheckEditor)ultraGroupBox4.Controls[p]).Tag));
            }

            // The macro controls are filled for every firmware. The skin and images are loaded
            // only for the firmware prefixes tested above; Substring throws on strings shorter
            // than three characters here as well.
            StructToFormMacro();
            if (_Cliente.Firmware.Substring(0, 3) == "5.0" || _Cliente.Firmware.Substring(0, 3) == "5.1" || _Cliente.Firmware.Substring(0, 3) == "6.0") StructToFormAlien();

            // Any exception, whether from reading VettoreIsteresi for this keypad or from
            // assigning the value, leaves the control at its Minimum instead of stopping the load.
            try
            {
                nudIsteresi.Value = _ram.VettoreIsteresi[_TASTIERE[0]];
            }
            catch
            {
                nudIsteresi.Value = nudIsteresi.Minimum;
            }
        }
    }
}
