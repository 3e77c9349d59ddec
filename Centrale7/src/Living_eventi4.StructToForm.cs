/*
 * Moves one event record between the form controls and the in-memory tables, and refills the
 * message-type list. formTostruct packs checkboxes, combos and text boxes into bit masks and bytes
 * of _ram.evento4, and structToForm unpacks the record at _EVENTO[0] back into the same controls.
 * Both directions branch on the first three characters of _Cliente.Firmware. The message fields go
 * through a dispatcher to a 1.0 variant (which uses _ram.eventi), a 2.x variant or the default,
 * and the macro and dimmer fields are handled only for firmware outside a fixed list of versions.
 * Many controls share the sixteen bits of ev_opt.opzioni, and ev_data.data holds the SIA id in its
 * low nibble and the siren pattern in its high nibble, so each write must keep the other bits
 * intact.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinChart;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart;
using Infragistics.UltraChart.Core.Primitives;
using Infragistics.UltraChart.Core.SwingComponents;
using Infragistics.UltraChart.Resources.Appearance.ColorManager;
using Infragistics.UltraChart.Core;
using Bytes = System.Byte;
using System.Runtime;
using Floats = System.Single;
using Infragistics.Win.UltraWinTree;
using System.ComponentModel.Design;

namespace Centrale7
{
    /// <summary>
    /// Form caricante eventi con 0-4 associazioni
    /// </summary>
    public partial class Living_eventi4 : Form
    {

        #region Memorizzazione e prelievo dei dati dalla form

        /// <summary>
        /// Come form To struct.
        /// </summary>
        void formTostruct(int evento)
        {
            // x and m are byte counters; x is reused below for the 16 and 8 extra-output checkbox
            // loops.
            Byte x = 0;
            Byte m = 0;
            //******************************************************************
            _ram.evento4[evento].numtel_on.num = 0;
            // Each tagged checkbox of the activation column (Tag 0 to 14) sets the bit numbered by
            // its Tag in numtel_on; the restore checkboxes (Tag 15 and above) are left to numtel_off.
            for (x = 0; x < tableLayoutPanel2.Controls.Count; x++)
            {
                if (tableLayoutPanel2.Controls[x] is UltraCheckEditor)
                {
                    if (tableLayoutPanel2.Controls[x].Tag != null && Convert.ToByte(tableLayoutPanel2.Controls[x].Tag) < 15)
                        _ram.evento4[evento].numtel_on.num = myLib.general.SetBit16(_ram.evento4[evento].numtel_on.num, Convert.ToByte(tableLayoutPanel2.Controls[x].Tag), (tableLayoutPanel2.Controls[x] as UltraCheckEditor).Checked);
                }
            }
            //*******************************************************************
            _ram.evento4[evento].numtel_off.num = 0;
            // Restore checkboxes carry Tags 15 and up and map to bit Tag - 15 of numtel_off, so
            // Tag 17 sets bit 2. A null Tag converts to 0, fails the test against 14, and the
            // control is skipped.
            for (m = 0; m < tableLayoutPanel2.Controls.Count; m++)
            {
                if (Convert.ToByte(tableLayoutPanel2.Controls[m].Tag) > 14)
                    if (tableLayoutPanel2.Controls[m] is UltraCheckEditor)
                    {
                        if (tableLayoutPanel2.Controls[m].Tag != null)
                            _ram.evento4[evento].numtel_off.num = myLib.general.SetBit16(_ram.evento4[evento].numtel_off.num, Convert.ToByte(Convert.ToByte(tableLayoutPanel2.Controls[m].Tag) - 15), (tableLayoutPanel2.Controls[m] as UltraCheckEditor).Checked);
                    }
            }
            //*******************************************************************
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 8, checkBox21.Checked);
            // The selected combo values are stored as bytes. On the way back, structToForm shows
            // any stored output at or above MAX_NUM_TERMINALI_FISICI + 10 as 0.
            _ram.evento4[evento].uscita_on = Convert.ToByte(ultraComboEditor11.Value);
            //************************************************************************
            _ram.evento4[evento].uscita_off = Convert.ToByte(ultraComboEditor1.Value);
            // trasmissione orario 
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 5, checkBox29.Checked);
            //************************************************************************
            // evento locale
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 6, ckLocOn.Checked);
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 7, ckLocOff.Checked);
            // log on / off
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 0, cklogon.Checked);
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 1, cklogoff.Checked);
            // eventi periferiche
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 2, ckEvPer.Checked);
            // Invio Rapporto
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 3, checkBox25.Checked);
            // Cancella Coda
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 4, ckCancCoda.Checked);
            // data : identificativo SIA
            if (ultraTextEditor1.Text != "")
            {
                // The SIA id is capped: a decimal reading above 6 rewrites the box to "006" before
                // storing. The text then goes through ConvertAny2Any with bases 16 and 10, the
                // reverse of the 10, 16 call in structToForm, and the byte fills the whole of
                // ev_data.data. The siren pattern is merged into the high nibble further down, so
                // that step must stay after this one. Convert.ToByte throws on non-numeric text or
                // results above 255.
                if (Convert.ToByte(ultraTextEditor1.Text) > 6)
                    ultraTextEditor1.Text = "006";
                _ram.evento4[_EVENTO[0]].ev_data.data = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor1.Text, 16, 10));
            }
            // An empty box leaves the stored activation or restore code unchanged; a filled one is
            // converted with bases 16 and 10, like the SIA id.
            if (ultraTextEditor2.Text != "")
                _ram.evento4[_EVENTO[0]].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor2.Text, 16, 10));
            if (ultraTextEditor3.Text != "")
                _ram.evento4[_EVENTO[0]].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor3.Text, 16, 10));
            //messaggi
            FormToStructMessaggi();
            // invia Attivazione/Ripristino rapporto allarme automaticamente / evita doppia attivazione
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 3, checkBox25.Checked);
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 9, checkBox1.Checked);
            // altre uscite
            CheckBox g;
            CheckBox h;
            // output_added_on is cleared and rebuilt from chk_A_U1 to chk_A_U16, found by name
            // through all nested controls of tabAltreUscite; checkbox n drives bit n - 1.
            // Find(...)[0] throws IndexOutOfRangeException if a name is absent.
            _ram.evento4[evento].output_added_on = 0;
            //**********************************************************
            for (x = 0; x < 16; x++)
            {
                g = (CheckBox)tabAltreUscite.Controls.Find("chk_A_U" + (x + 1).ToString(), true)[0];
                if (g.Checked)
                {
                    _ram.evento4[evento].output_added_on = myLib.general.SetBit16(_ram.evento4[evento].output_added_on, Convert.ToByte(x), true);
                }
                else
                {
                    _ram.evento4[evento].output_added_on = myLib.general.SetBit16(_ram.evento4[evento].output_added_on, Convert.ToByte(x), false);
                }
            }
            // Only 8 restore outputs exist, chk_R_U1 to chk_R_U8. They are written with SetBit
            // rather than SetBit16, matching the IsBitSet read in structToForm.
            _ram.evento4[evento].output_added_off = 0;
            for (x = 0; x < 8; x++)
            {
                h = (CheckBox)tabAltreUscite.Controls.Find("chk_R_U" + (x + 1).ToString(), true)[0];
                if (h.Checked)
                {
                    _ram.evento4[evento].output_added_off = myLib.general.SetBit(_ram.evento4[evento].output_added_off, Convert.ToByte(x), true);
                }
                else
                {
                    _ram.evento4[evento].output_added_off = myLib.general.SetBit(_ram.evento4[evento].output_added_off, Convert.ToByte(x), false);
                }
            }
            _ram.evento4[evento].scelta_sia = Convert.ToByte(cmbProtocolloSIA.Value);
            // Keeps the SIA id in the low nibble and puts the siren pattern in the high nibble.
            // With data 0x05 and pattern 3, (3 << 4) | 5 gives 0x35. A pattern above 15 makes the
            // result exceed 255, and Convert.ToByte throws.
            _ram.evento4[evento].ev_data.data = Convert.ToByte((Convert.ToByte(cmbPatternSirena.Value) << 4) | (_ram.evento4[evento].ev_data.data & 0x0F));
            //funzione forzitura
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 10, cbforza.Checked);
            //invio sms automatico
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 11, cbsmsauto.Checked);
            //abilitazione invio sms
            _ram.evento4[evento].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[evento].ev_opt.opzioni, 12, cbabilita.Checked);
            // SelectedIndex is -1 when nothing is selected. Convert.ToByte then throws
            // OverflowException, and the catch stores index 0.
            try
            {
                _ram.evento4[evento].ev_sms.index = Convert.ToByte(ucIndice.SelectedIndex);
            }
            catch
            {
                _ram.evento4[evento].ev_sms.index = 0;
            }
            // Macro and dimmer fields are written only when the firmware prefix is none of 1.0,
            // 2.0, 2.1, 3.0, 4.0, 5.0 or 5.1, for example "6.0". Like every firmware test here,
            // Substring(0, 3) requires Firmware to have at least three characters.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
            {
                _ram.evento4[_EVENTO[0]].macro_type = Convert.ToByte(this.cmbMacroFunzioni.Value);
                // Macro type 10 packs two parameters into one byte. Shift binds tighter than |, so
                // P1 goes to the high nibble and P2 to the low: P1 = 2 and P2 = 5 give 0x25. Every
                // other type stores P1 alone.
                if (_ram.evento4[_EVENTO[0]].macro_type == 10)
                    _ram.evento4[_EVENTO[0]].macro_param = Convert.ToByte(Convert.ToByte(this.cmbMacroFunzioniP2.Value) | Convert.ToByte(this.cmbMacroFunzioniP1.Value) << 4);
                else
                    _ram.evento4[_EVENTO[0]].macro_param = Convert.ToByte(this.cmbMacroFunzioniP1.Value);
                _ram.evento4[_EVENTO[0]].uscita_on_dimmer = Convert.ToByte(this.nudDimmAtt.Value);
                _ram.evento4[_EVENTO[0]].uscita_off_dimmer = Convert.ToByte(this.nudDimmRip.Value);
            }
        }

        /// <summary>
        /// Firmware 1.0 layout: the three message combos go straight into the older _ram.eventi
        /// record, with no per-message flag bit.
        /// </summary>
        void FormToStructMessaggi_1()
        {
            _ram.eventi[_EVENTO[0]].messaggio_tipo = Convert.ToByte(ultraComboEditor3.Value);
            //messaggio_a
            _ram.eventi[_EVENTO[0]].messaggio_a = Convert.ToByte(ultraComboEditor2.Value);
            //messaggio_b
            _ram.eventi[_EVENTO[0]].messaggio_b = Convert.ToByte(ultraComboEditor4.Value);
        }

        /// <summary>
        /// Default layout: each combo value carries the message number in its low byte and a
        /// per-message flag in bit 8. The flags go to opzioni bits 13, 14 and 15 for type, a and b,
        /// and the low bytes go to mess_tipo, mess_a and mess_b. For example, value 0x105 sets bit
        /// 13 and stores 5, and a null Value converts to 0, which clears the flag and stores 0.
        /// </summary>
        void FormToStructMessaggi_4()
        {
            UInt32 tipo = 0;
            UInt32 a = 0;
            UInt32 b = 0;
            Boolean attr = false;
            Boolean attra = false;
            Boolean attrb = false;

            tipo = Convert.ToUInt32(ultraComboEditor3.Value);
            attr = myLib.general.IsBitSet32(tipo, 8);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 13, attr);
            // The cast to Byte keeps only the low 8 bits, so the bit 8 flag survives only in
            // opzioni.
            _ram.evento4[_EVENTO[0]].mess_tipo = (Byte)(tipo & 0xFF);
            //messaggio_a
            a = Convert.ToUInt32(ultraComboEditor2.Value);
            attra = myLib.general.IsBitSet32(a, 8);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 14, attra);
            _ram.evento4[_EVENTO[0]].mess_a = (Byte)(a & 0xFF);
            //messaggio_b
            b = Convert.ToUInt32(ultraComboEditor4.Value);
            attrb = myLib.general.IsBitSet32(b, 8);
            _ram.evento4[_EVENTO[0]].ev_opt.opzioni = myLib.general.SetBit16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 15, attrb);
            _ram.evento4[_EVENTO[0]].mess_b = (Byte)(b & 0xFF);
        }

        /// <summary>
        /// Firmware 2.x layout: the same split as the default, but into _ram.eventi, with the three
        /// flags kept in bits 5, 6 and 7 of the byte mess_att_rip_auto.
        /// </summary>
        void FormToStructMessaggi_2()
        {
            UInt32 tipo = 0;
            UInt32 a = 0;
            UInt32 b = 0;
            Boolean attr = false;
            Boolean attra = false;
            Boolean attrb = false;

            tipo = Convert.ToUInt32(ultraComboEditor3.Value);
            attr = myLib.general.IsBitSet32(tipo, 8);
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 5, attr);
            _ram.eventi[_EVENTO[0]].messaggio_tipo = (Byte)(tipo & 0xFF);
            //messaggio_a
            a = Convert.ToUInt32(ultraComboEditor2.Value);
            attra = myLib.general.IsBitSet32(a, 8);
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 6, attra);
            _ram.eventi[_EVENTO[0]].messaggio_a = (Byte)(a & 0xFF);
            //messaggio_b
            b = Convert.ToUInt32(ultraComboEditor4.Value);
            attrb = myLib.general.IsBitSet32(b, 8);
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 7, attrb);
            _ram.eventi[_EVENTO[0]].messaggio_b = (Byte)(b & 0xFF);
        }

        /// <summary>
        /// Picks the writer from the firmware prefix. 1.0 and 2.0/2.1 have their own writers, and
        /// every other prefix, whether listed (4.0 to 6.0) or not (such as 3.0), uses
        /// FormToStructMessaggi_4. StructToFormMessaggi repeats this choice, so the two switches
        /// must change together.
        /// </summary>
        void FormToStructMessaggi()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    FormToStructMessaggi_1();
                    break;
                case "2.0":
                case "2.1":
                    FormToStructMessaggi_2();
                    break;
                case "4.0":
                    FormToStructMessaggi_4();
                    break;
                case "5.0":
                case "5.1":
                case "6.0":
                    FormToStructMessaggi_4();
                    break;
                default:
                    FormToStructMessaggi_4();
                    break;
            }
        }

        /// <summary>
        /// Come struct To Form.
        /// </summary>
        void structToForm()
        {
            // Every read in this method comes from the record at _EVENTO[0]; it takes no index,
            // unlike formTostruct.
            Byte m = 0;
            //******************************************************************
            for (m = 0; m < tableLayoutPanel2.Controls.Count; m++)
            {
                // The first pass sets every check editor in the panel from bit Tag of numtel_on,
                // including the restore boxes. The second pass then overwrites boxes with Tag
                // above 14 from bit Tag - 15 of numtel_off, so the passes must stay in this order.
                if (tableLayoutPanel2.Controls[m] is UltraCheckEditor)
                    (tableLayoutPanel2.Controls[m] as UltraCheckEditor).Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_on.num, Convert.ToByte(Convert.ToByte(tableLayoutPanel2.Controls[m].Tag)));
            }
            //*******************************************************************
            for (m = 0; m < tableLayoutPanel2.Controls.Count; m++)
            {
                if (Convert.ToByte(tableLayoutPanel2.Controls[m].Tag) > 14)
                    if (tableLayoutPanel2.Controls[m] is UltraCheckEditor)
                        (tableLayoutPanel2.Controls[m] as UltraCheckEditor).Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].numtel_off.num, Convert.ToByte(Convert.ToByte(tableLayoutPanel2.Controls[m].Tag) - 15));
            }
            //**********************************************************************
            if (_ram.evento4[_EVENTO[0]].uscita_on >= general.MAX_NUM_TERMINALI_FISICI + 10) ultraComboEditor11.Value = 0;
            else ultraComboEditor11.Value = _ram.evento4[_EVENTO[0]].uscita_on;

            // Applies the same rule as uscita_on just above: a stored output at or above
            // MAX_NUM_TERMINALI_FISICI + 10 is shown as 0 instead of the stored byte.
            if (_ram.evento4[_EVENTO[0]].uscita_off >= general.MAX_NUM_TERMINALI_FISICI + 10) ultraComboEditor1.Value = 0;
            else ultraComboEditor1.Value = _ram.evento4[_EVENTO[0]].uscita_off;

            // Whatever the assignments above leave, both output combos end with a non-null Value.
            if (ultraComboEditor11.Value == null) ultraComboEditor11.Value = 0;
            if (ultraComboEditor1.Value == null) ultraComboEditor1.Value = 0;

            // These opzioni bits mirror the writes in formTostruct: 6 and 7 local on/off, 0 and 1
            // log, 2 peripheral events, 4 clear queue, 5 time transmission and 8 for checkBox21.
            // Bits 3 and 9 are read after the messages.
            ckLocOn.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 6);
            ckLocOff.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 7);

            cklogon.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 0);
            cklogoff.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 1);

            ckEvPer.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 2);
            ckCancCoda.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 4);
            checkBox29.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 5);
            checkBox21.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 8);
            //messaggi
            StructToFormMessaggi();
            // The low nibble of ev_data.data is the SIA id, shown as three decimal digits, so 0x35
            // gives "005". The event codes go through ConvertAny2Any with bases 10 and 16, the
            // reverse of formTostruct.
            ultraTextEditor1.Text = (_ram.evento4[_EVENTO[0]].ev_data.data & 0x0F).ToString("000");
            ultraTextEditor2.Text = myLib.general.ConvertAny2Any(_ram.evento4[_EVENTO[0]].event_code_att.ToString(), 10, 16);
            ultraTextEditor3.Text = myLib.general.ConvertAny2Any(_ram.evento4[_EVENTO[0]].event_code_rip.ToString(), 10, 16);
            // invia Attivazione/Ripristino rapporto allarme automaticamente / evita doppia attivazione
            checkBox25.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 3);
            checkBox1.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 9);
            // altre uscite
            //**********************************
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                // Extra outputs, SIA protocol, siren pattern and SMS fields are loaded only for
                // firmware prefixes other than 1.0, 2.0 and 2.1.
                CheckBox h;
                for (m = 0; m < 16; m++)
                {
                    h = (CheckBox)tabAltreUscite.Controls.Find("chk_A_U" + (m + 1).ToString(), true)[0];
                    // A slot whose OutAddrOn address is 0 counts as unassigned: its box is
                    // cleared, disabled and labelled with string 9656. Otherwise the box is
                    // enabled, labelled from the address and checked from bit m of
                    // output_added_on.
                    if (_ram.OutAddrOn[m] != 0)
                    {
                        h.Enabled = true;
                        h.Text = CodificaDescrizioneUscita(_ram.OutAddrOn[m]);
                        h.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].output_added_on, Convert.ToByte(m));
                    }
                    else
                    {
                        h.Checked = false;
                        h.Enabled = false;
                        h.Text = myLib.StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    h = null;
                }
                //***************************************
                for (m = 0; m < 8; m++)
                {
                    h = (CheckBox)tabAltreUscite.Controls.Find("chk_R_U" + (m + 1).ToString(), true)[0];
                    // This applies the same rule to the 8 restore slots, using OutAddrOff and
                    // output_added_off.
                    if (_ram.OutAddrOff[m] != 0)
                    {
                        h.Enabled = true;
                        h.Text = CodificaDescrizioneUscita(_ram.OutAddrOff[m]);
                        h.Checked = myLib.general.IsBitSet(_ram.evento4[_EVENTO[0]].output_added_off, Convert.ToByte(m));
                    }
                    else
                    {
                        h.Checked = false;
                        h.Enabled = false;
                        h.Text = myLib.StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    h = null;
                }
                cmbProtocolloSIA.Value = _ram.evento4[_EVENTO[0]].scelta_sia;
                // The siren pattern is the high nibble of ev_data.data, so 0x35 gives 3.
                cmbPatternSirena.Value = ((_ram.evento4[_EVENTO[0]].ev_data.data & 0xF0) >> 4);
                //funzione forzitura
                cbforza.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 10);
                //invio sms automatico
                cbsmsauto.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 11);
                //abilitazione invio sms
                cbabilita.Checked = myLib.general.IsBitSet16(_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 12);
                // An SMS index past the end of the ucIndice list, for example 7 with 5 items,
                // falls back to the first item.
                if (_ram.evento4[_EVENTO[0]].ev_sms.index >= ucIndice.Items.Count)
                    ucIndice.SelectedIndex = 0;
                else
                    ucIndice.SelectedIndex = _ram.evento4[_EVENTO[0]].ev_sms.index;

            }
            // Uses the same firmware exclusion list as the macro block in formTostruct, so a
            // prefix such as 6.0 loads the macro and dimmer fields.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1" && _Cliente.Firmware.Substring(0, 3) != "3.0" && _Cliente.Firmware.Substring(0, 3) != "4.0" && _Cliente.Firmware.Substring(0, 3) != "5.0" && _Cliente.Firmware.Substring(0, 3) != "5.1")
            {
                this.cmbMacroFunzioni.Value = _ram.evento4[_EVENTO[0]].macro_type;
                if (_ram.evento4[_EVENTO[0]].macro_type == 10)
                {
                    // Macro type 10 splits the byte into two parameters, so 0x25 shows P1 = 2 and
                    // P2 = 5. Every other type shows the whole byte in P1.
                    this.cmbMacroFunzioniP1.Value = Convert.ToByte((_ram.evento4[_EVENTO[0]].macro_param & 0xF0) >> 4);
                    this.cmbMacroFunzioniP2.Value = Convert.ToByte(_ram.evento4[_EVENTO[0]].macro_param & 0x0F);
                }
                else this.cmbMacroFunzioniP1.Value = _ram.evento4[_EVENTO[0]].macro_param;
                // If the control rejects a stored dimmer level by throwing, it shows 0 instead.
                try
                {
                    this.nudDimmAtt.Value = _ram.evento4[_EVENTO[0]].uscita_on_dimmer;
                }
                catch
                {
                    this.nudDimmAtt.Value = 0;
                }
                try
                {
                    this.nudDimmRip.Value = _ram.evento4[_EVENTO[0]].uscita_off_dimmer;
                }
                catch
                {
                    this.nudDimmRip.Value = 0;
                }
            }
        }

        /// <summary>
        /// Firmware 1.0: the combos show the raw bytes from _ram.eventi, with no flag bit.
        /// </summary>
        void StructToFormMessaggi_1()
        {
            ultraComboEditor3.Value = _ram.eventi[_EVENTO[0]].messaggio_tipo;
            ultraComboEditor2.Value = _ram.eventi[_EVENTO[0]].messaggio_a;
            ultraComboEditor4.Value = _ram.eventi[_EVENTO[0]].messaggio_b;
        }

        /// <summary>
        /// Firmware 2.x: rebuilds each combo value as the message byte with bit 8 copied from bit
        /// 5, 6 or 7 of mess_att_rip_auto. messaggio_tipo 5 with bit 5 set gives 261 (0x105). A
        /// zero message shows 0 whatever its flag, so the flag of an empty slot never reaches the
        /// form.
        /// </summary>
        void StructToFormMessaggi_2()
        {
            UInt32 tipo = 0;
            UInt32 a = 0;
            UInt32 b = 0;
            Boolean attr = false;
            Boolean attra = false;
            Boolean attrb = false;

            if (_ram.eventi[_EVENTO[0]].messaggio_tipo != 0)
            {
                tipo = Convert.ToUInt32(_ram.eventi[_EVENTO[0]].messaggio_tipo);
                attr = myLib.general.IsBitSet32((uint)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 5);
                tipo = myLib.general.SetBit32(tipo, 8, attr);
                ultraComboEditor3.Value = tipo;
            }
            else ultraComboEditor3.Value = 0;
            //messaggio_a
            if (_ram.eventi[_EVENTO[0]].messaggio_a != 0)
            {
                a = Convert.ToUInt32(_ram.eventi[_EVENTO[0]].messaggio_a);
                attra = myLib.general.IsBitSet32((uint)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 6);
                a = myLib.general.SetBit32(a, 8, attra);
                ultraComboEditor2.Value = a;
            }
            else ultraComboEditor2.Value = 0;
            //messaggio_b
            if (_ram.eventi[_EVENTO[0]].messaggio_b != 0)
            {
                b = Convert.ToUInt32(_ram.eventi[_EVENTO[0]].messaggio_b);
                attrb = myLib.general.IsBitSet32((uint)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 7);
                b = myLib.general.SetBit32(b, 8, attrb);
                ultraComboEditor4.Value = b;
            }
            else ultraComboEditor4.Value = 0;
        }

        /// <summary>
        /// Default layout: the same rebuild, with the flags taken from opzioni bits 13, 14 and 15,
        /// which FormToStructMessaggi_4 writes.
        /// </summary>
        void StructToFormMessaggi_4()
        {
            UInt32 tipo = 0;
            UInt32 a = 0;
            UInt32 b = 0;
            Boolean attr = false;
            Boolean attra = false;
            Boolean attrb = false;

            if (_ram.evento4[_EVENTO[0]].mess_tipo != 0)
            {
                tipo = Convert.ToUInt32(_ram.evento4[_EVENTO[0]].mess_tipo);
                attr = myLib.general.IsBitSet32((uint)_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 13);
                tipo = myLib.general.SetBit32(tipo, 8, attr);
                ultraComboEditor3.Value = tipo;
            }
            else ultraComboEditor3.Value = 0;
            //messaggio_a
            if (_ram.evento4[_EVENTO[0]].mess_a != 0)
            {
                a = Convert.ToUInt32(_ram.evento4[_EVENTO[0]].mess_a);
                attra = myLib.general.IsBitSet32((uint)_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 14);
                a = myLib.general.SetBit32(a, 8, attra);
                ultraComboEditor2.Value = a;
            }
            else ultraComboEditor2.Value = 0;
            //messaggio_b
            if (_ram.evento4[_EVENTO[0]].mess_b != 0)
            {
                b = Convert.ToUInt32(_ram.evento4[_EVENTO[0]].mess_b);
                attrb = myLib.general.IsBitSet32((uint)_ram.evento4[_EVENTO[0]].ev_opt.opzioni, 15);
                b = myLib.general.SetBit32(b, 8, attrb);
                ultraComboEditor4.Value = b;
            }
            else ultraComboEditor4.Value = 0;
        }

        /// <summary>
        /// Reading counterpart of FormToStructMessaggi; it chooses the same variant for each
        /// firmware prefix.
        /// </summary>
        void StructToFormMessaggi()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    StructToFormMessaggi_1();
                    break;
                case "2.0":
                case "2.1":
                    StructToFormMessaggi_2();
                    break;
                case "4.0":
                    StructToFormMessaggi_4();
                    break;
                case "5.0":
                case "5.1":
                case "6.0":
                    StructToFormMessaggi_4();
                    break;
                default:
                    StructToFormMessaggi_4();
                    break;
            }
        }

        #endregion

        #region Gestione Messaggi

        /// <summary>
        /// Refills the message-type combo for firmware 1.0, with string 9038 as item 0 under value
        /// 0. When checkBox21 (opzioni bit 8) is checked, it lists MESS_EVENTO messages with values
        /// from 1. The descriptions come from messaggi[x + start - 1], where start is
        /// MessaggioPartenza('E', Firmware) and counts from 1. It then selects position
        /// _Dettaglio[0] + 1, one past the placeholder.
        /// </summary>
        void GestisciMessaggiTipo_1()
        {
            //****************************************************************
            ultraComboEditor3.Items.Clear();
            ultraComboEditor3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            //****************************************************************
            int x;
            if (checkBox21.Checked)
            {
                for (x = 0; x < general.MESS_EVENTO; x++)
                    ultraComboEditor3.Items.Add(x + 1, _ram.MessaggiVocali.messaggi[x + (general.MessaggioPartenza('E', _Cliente.Firmware)) - 1].Descrizione);
                ultraComboEditor3.SelectedIndex = _Dettaglio[0] + 1;
            }
            else
            {
                for (x = 0; x < 255; x++)
                {
                    // Without checkBox21, only indices 0–109 and 120–218 are listed, each with
                    // value index + 1: 210 items including the placeholder, with item 0 selected.
                    if ((x >= 0 && x <= 109) || (x >= 120 && x <= 218))
                        ultraComboEditor3.Items.Add(x + 1, _ram.MessaggiVocali.messaggi[x].Descrizione);
                }
                ultraComboEditor3.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Firmware 2.x variant of the same refill. Both branches skip indices 231–239, 265–269 and
        /// 418–424. With checkBox21 checked, a value is x plus the MessaggioPartenza start, so x =
        /// 0 shows messaggi[start - 1] under value start. The selection is position _Dettaglio[0] +
        /// 1 in this filtered list.
        /// </summary>
        void GestisciMessaggiTipo_2()
        {
            ultraComboEditor3.Items.Clear();
            ultraComboEditor3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            //****************************************************************
            int x;
            if (checkBox21.Checked)
            {
                for (x = 0; x < general.MESS_EVENTO; x++)
                {
                    if ((x >= 0 && x <= 230) || (x >= 240 && x <= 264) || (x >= 270 && x <= 417) || (x >= 425 && x <= 476))
                        ultraComboEditor3.Items.Add(x + (general.MessaggioPartenza('E', _Cliente.Firmware)), _ram.MessaggiVocali.messaggi[x + (general.MessaggioPartenza('E', _Cliente.Firmware)) - 1].Descrizione);
                }
                ultraComboEditor3.SelectedIndex = _Dettaglio[0] + 1;
            }
            else
            {
                // Without checkBox21, the loop walks the whole voice table up to MAX_NUM_MESSAGGI
                // with value index + 1, keeping the same four index ranges, and selects item 0.
                for (x = 0; x < general.MAX_NUM_MESSAGGI; x++)
                {
                    if ((x >= 0 && x <= 230) || (x >= 240 && x <= 264) || (x >= 270 && x <= 417) || (x >= 425 && x <= 476))
                        ultraComboEditor3.Items.Add(x + 1, _ram.MessaggiVocali.messaggi[x].Descrizione);
                }
                ultraComboEditor3.SelectedIndex = 0;
            }
        }

        #endregion
    }
}
