/*
 * Moves one event record between the RAM image in _ram.eventi and this form's controls, and builds
 * the message combo lists, which depend on the controller firmware. structToForm reads the record
 * selected by _EVENTO[0] into check boxes, combos and text boxes, and calls StructToFormMessaggi
 * for the three message values. The closing handler hands each selected event to formTostruct.
 * GestisciMessaggiTipo fills ultraComboEditor3, and GestisciMessaggiB fills ultraComboEditor4 from
 * the type chosen there; CaricaInfoMessaggi turns a picture box click into a message index and
 * opens Living_Messaggi for it. Most branches switch on the first three characters of
 * _Cliente.Firmware, so Firmware must hold at least three characters or Substring throws.
 */
using myLib;
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;


namespace Centrale5
{
    public partial class Living_eventi : System.Windows.Forms.Form
    {

        /// <summary>
        /// Fills the controls from the single event _EVENTO[0], even when several events are
        /// selected. Each check editor in panel8 and panel9 holds a bit number in its Tag, and its
        /// state is read from that bit of numtelOn_classCode or numtelOff_loggable.
        /// </summary>
        private void structToForm()
        {
            CheckBox cb;
            for (byte i = 0; i < panel8.Controls.Count; i++)
            {
                // Controls that are not UltraCheckEditor are skipped; Convert.ToByte throws if a
                // check editor's Tag is not a number from 0 to 255.
                if (panel8.Controls[i] is UltraCheckEditor)
                ((UltraCheckEditor)panel8.Controls[i]).Checked = general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOn_classCode,Convert.ToByte(panel8.Controls[i].Tag));

            }
            for (byte i = 0; i < panel9.Controls.Count; i++)
            {
                if (panel9.Controls[i] is UltraCheckEditor)
                ((UltraCheckEditor)panel9.Controls[i]).Checked = general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, Convert.ToByte(panel9.Controls[i].Tag));

            }

            // Output numbers at or above MAX_NUM_TERMINALI_FISICI + 10 are shown as 0 instead of
            // being passed to the combo.
            if (_ram.eventi[_EVENTO[0]].uscita_on >= general.MAX_NUM_TERMINALI_FISICI + 10)
                ultraComboEditor11.Value = 0;
            else
                ultraComboEditor11.Value = _ram.eventi[_EVENTO[0]].uscita_on;
            if (_ram.eventi[_EVENTO[0]].uscita_off >= general.MAX_NUM_TERMINALI_FISICI + 10)
                ultraComboEditor1.Value = 0;
            else
                ultraComboEditor1.Value = _ram.eventi[_EVENTO[0]].uscita_off;
            // A null Value left after the assignment is replaced by 0, and the same is done for
            // ultraComboEditor1.
            if (ultraComboEditor11.Value == null)
                ultraComboEditor11.Value = 0;
            if (ultraComboEditor1.Value == null)
                ultraComboEditor1.Value = 0;
            
            // The two local-message flags and checkBox21's automatic flag come from
            // mess_att_rip_auto cast to 16 bits; the log, periodic, queue, address and silent
            // flags come from numtelOff_loggable, which also feeds the panel9 editors.
            ckLocOn.Checked = general.IsBitSet16((UInt16)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE);
            ckLocOff.Checked = general.IsBitSet16((UInt16)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE);

            cklogon.Checked = general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON);
            cklogoff.Checked = general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF);
            ckEvPer.Checked = general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO);
            ckCancCoda.Checked = general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA);
            checkBox29.Checked = general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO);
            checkBox21.Checked = general.IsBitSet16((UInt16)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO);

            StructToFormMessaggi();

            // The top four bits of numtelOn_classCode are shown as a three-digit number: 0x3000
            // shifts to 3 and prints as "003".
            ultraTextEditor1.Text = (Convert.ToUInt16(_ram.eventi[_EVENTO[0]].numtelOn_classCode >> 12)).ToString("000");
            // The stored event codes are turned into decimal text and passed to ConvertAny2Any
            // with 10 and 16.
            ultraTextEditor2.Text = general.ConvertAny2Any(_ram.eventi[_EVENTO[0]].event_code_att.ToString(),10,16);
            ultraTextEditor3.Text = general.ConvertAny2Any(_ram.eventi[_EVENTO[0]].event_code_rip.ToString(),10,16);

            checkBox25.Checked = general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO);
            checkBox1.Checked = general.IsBitSet(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, general.EVENTO_PRIORITARIO);

            
            
            // The extra output boxes, SIA protocol and siren pattern are loaded only for firmware
            // prefixes other than 1.0, 2.0 and 2.1; for those three they are left as they are.
            if (_Cliente.Firmware.Substring(0, 3) != "1.0" && _Cliente.Firmware.Substring(0, 3) != "2.0" && _Cliente.Firmware.Substring(0, 3) != "2.1")
            {
                for (int i = 0; i < 16; i++)
                {

                    // Controls.Find searches nested containers by name; indexing [0] throws if
                    // chk_A_U1 to chk_A_U16 is missing, and the cast throws if the control is not
                    // a CheckBox.
                    cb = (CheckBox)tabAltreUscite.Controls.Find(("chk_A_U" + Convert.ToString(i + 1)), true)[0];

                    // A zero address in OutAddrOn marks an unused slot, so its box is cleared,
                    // disabled and labelled with string 9656; otherwise bit i of output_added_on
                    // gives its state.
                    if ((_ram.OutAddrOn)[i] != 0)
                    {
                        cb.Enabled = true;
                        cb.Text = CodificaDescrizioneUscita(_ram.OutAddrOn[i]);
                        cb.Checked = general.IsBitSet16(_ram.eventi[_EVENTO[0]].output_added_on, Convert.ToByte(i));
                    }
                    else
                    {
                        cb.Checked = false;
                        cb.Enabled = false;
                        cb.Text = StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali);
                    }

                    cb = null;
                }
                // Same pattern for the eight restore outputs chk_R_U1 to chk_R_U8, using
                // OutAddrOff and output_added_off.
                for (int i = 0; i < 8; i++)
                {

                    cb = (CheckBox)tabAltreUscite.Controls.Find(("chk_R_U" + Convert.ToString(i + 1)), true)[0];

                    if ((_ram.OutAddrOff)[i] != 0)
                    {
                        cb.Enabled = true;
                        cb.Text = CodificaDescrizioneUscita(_ram.OutAddrOff[i]);
                        cb.Checked = general.IsBitSet(_ram.eventi[_EVENTO[0]].output_added_off, Convert.ToByte(i));
                    }
                    else
                    {
                        cb.Checked = false;
                        cb.Enabled = false;
                        cb.Text = StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali);
                    }

                    cb = null;
                }


                
                cmbProtocolloSIA.Value = _ram.eventi[_EVENTO[0]].scelta_sia;
                cmbPatternSirena.Value = _ram.eventi[_EVENTO[0]].pattern_sirena;
            }

        }

        /// <summary>
        /// Firmware 1.0 layout: the three stored message numbers go to the combos unchanged.
        /// </summary>
        private void StructToFormMessaggi_1()
        {
            ultraComboEditor3.Value = _ram.eventi[_EVENTO[0]].messaggio_tipo;
            ultraComboEditor2.Value = _ram.eventi[_EVENTO[0]].messaggio_a;
            ultraComboEditor4.Value = _ram.eventi[_EVENTO[0]].messaggio_b;
        }

        /// <summary>
        /// Later layouts keep one more bit of each message value in mess_att_rip_auto: SetBit32 is
        /// called with bit 8 and the state of bit 5, 6 or 7 for the type, A and B values before
        /// they are shown.
        /// </summary>
        private void StructToFormMessaggi_2()
        {
            UInt32 iTemp = 0;
            UInt32 iTemp1 = 0;
            UInt32 iTemp2 = 0;
            bool bSmsTemp = false, bMailTemp = false, bRipMailTemp = false;

            iTemp = Convert.ToUInt32(_ram.eventi[_EVENTO[0]].messaggio_tipo);
            bSmsTemp = general.IsBitSet32((UInt32)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 5);
            iTemp = general.SetBit32(iTemp, (byte)8, bSmsTemp);
            ultraComboEditor3.Value = iTemp;

            iTemp1 = Convert.ToUInt32(_ram.eventi[_EVENTO[0]].messaggio_a);
            bMailTemp = general.IsBitSet32((UInt32)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 6);
            iTemp1 = general.SetBit32(iTemp1, (byte)8, bMailTemp);
            ultraComboEditor2.Value = iTemp1;


            iTemp2 = Convert.ToUInt32(_ram.eventi[_EVENTO[0]].messaggio_b);
            bRipMailTemp = general.IsBitSet32((UInt32)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 7);
            iTemp2 = general.SetBit32(iTemp2, (byte)8, bRipMailTemp);
            ultraComboEditor4.Value = iTemp2;
        }

        /// <summary>
        /// Only 1.0 uses the direct copy; 2.0, 2.1, 3.0 and any other prefix use
        /// StructToFormMessaggi_2.
        /// </summary>
        private void StructToFormMessaggi()
        {


            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    StructToFormMessaggi_1();
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                    StructToFormMessaggi_2();
                    break;
                default:
                    StructToFormMessaggi_2();
                    break;
            }
        }


        /// <summary>
        /// Rebuilds the type combo for firmware 1.0, with entry 0 as placeholder string 9038. With
        /// checkBox21 checked it lists the MESS_EVENTO messages that start at
        /// MessaggioPartenza('E', ...), valued 1 upward relative to that start; otherwise it lists
        /// table entries 0 to 109 and 120 to 218, each valued index + 1.
        /// </summary>
        private void GestisciMessaggiTipo_1()
        {
            
            ultraComboEditor3.Items.Clear();
            ultraComboEditor3.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));

            if (checkBox21.Checked)
            {
                for (byte i = 0; i < general.MESS_EVENTO; i++)
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                
                // SelectedIndex is a list position and position 0 is the placeholder, so
                // _Dettaglio[0] of 0 selects the first message.
                ultraComboEditor3.SelectedIndex = _Dettaglio[0] + 1;
            }
            else
            {
                // The i >= 0 test is always true for a byte; only indices 110 to 119 and 219 to
                // 254 are dropped.
                for (byte i = 0; i < 255; i++)
                    if ((i >= 0 & i <= 109) | (i >= 120 & i <= 218))
                        ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor3.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Type combo for firmware 2.0 and later. In automatic mode each item is valued i +
        /// MessaggioPartenza('E', ...), an absolute number, and the ranges 0 to 230, 240 to 264,
        /// 270 to 417 and 425 to 476 filter the offset i; in manual mode they filter the table
        /// index and values are index + 1.
        /// </summary>
        private void GestisciMessaggiTipo_2()
        {
           
            ultraComboEditor3.Items.Clear();
            ultraComboEditor3.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));

            if (checkBox21.Checked)
            {
                for (int i = 0; i < general.MESS_EVENTO; i++)
                    if ((i >= 0 & i <= 230) | (i >= 240 & i <= 264) | (i >= 270 & i <= 417) | i >= 425 & i <= 476)
                        ultraComboEditor3.Items.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                
                ultraComboEditor3.SelectedIndex = _Dettaglio[0] + 1;
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if ((i >= 0 & i <= 230) | (i >= 240 & i <= 264) | (i >= 270 & i <= 417) | i >= 425 & i <= 476)
                        ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor3.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Only 1.0 gets its own list; 2.0, 2.1, 3.0 and any other prefix share
        /// GestisciMessaggiTipo_2.
        /// </summary>
        private void GestisciMessaggiTipo()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    GestisciMessaggiTipo_1();
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                    GestisciMessaggiTipo_2();
                    break;
                default:
                    GestisciMessaggiTipo_2();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the B combo for firmware 1.0 from the type chosen in ultraComboEditor3. In
        /// automatic mode MessaggioPartenza returns the 1-based first message for that type and the
        /// count read back through Quantita bounds the loop, so entries Inizio to Inizio + Quantita
        /// - 1 are offered, filtered by the 1.0 ranges.
        /// </summary>
        private void GestisciMessaggiB_1()
        {
            byte Inizio = 0;
            byte Quantita = 0;

            ultraComboEditor4.Items.Clear();
            ultraComboEditor4.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));
            if (checkBox21.Checked)
            {

                Inizio = Convert.ToByte(general.MessaggioPartenza(Convert.ToByte(ultraComboEditor3.Value), ref Quantita, _Cliente.Firmware) - 1);
                for (byte i = Inizio; i < (Inizio + Quantita); i++)
                    if ((i >= 0 & i <= 109) | (i >= 120 & i <= 218))
                        ultraComboEditor4.ValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
            }
            else
            {
                for (byte i = 0; i < 255; i++)
                    if ((i >= 0 & i <= 109) | (i >= 120 & i <= 218))
                        ultraComboEditor4.ValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Like GestisciMessaggiB_1 but with int indices and the 2.x ranges. A Quantita of 0xff
        /// runs the list to MAX_NUM_MESSAGGI; otherwise, if MessaggioPartenza returns 241 with
        /// Quantita 25, Inizio is 240, Fine is 265 and entries 240 to 264 are offered with values
        /// 241 to 265.
        /// </summary>
        private void GestisciMessaggiB_2()
        {
            Int32 Inizio = 0;
            Int32 Fine = 0;
            byte Quantita = 0;
            
            ultraComboEditor4.Items.Clear();
            ultraComboEditor4.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));
            if (checkBox21.Checked)
            {

                Inizio = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(ultraComboEditor3.Value), ref Quantita, _Cliente.Firmware) - 1);
                if (Quantita == 0xff)
                    Fine = general.MAX_NUM_MESSAGGI;
                else
                    Fine = Inizio + Quantita;
                for (int i = Inizio; i < Fine; i++)
                    if ((i >= 0 & i <= 230) | (i >= 240 & i <= 264) | (i >= 270 & i <= 417) | i >= 425 & i <= 476)
                        ultraComboEditor4.ValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if ((i >= 0 & i <= 230) | (i >= 240 & i <= 264) | (i >= 270 & i <= 417) | i >= 425 & i <= 476)
                        ultraComboEditor4.ValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same as GestisciMessaggiB_2 except the first and last ranges end at 231 and 482 instead
        /// of 230 and 476, matching DeterminaCategoriaMsg_3.
        /// </summary>
        private void GestisciMessaggiB_3()
        {
            Int32 Inizio = 0;
            Int32 Fine = 0;
            byte Quantita = 0;
            ultraComboEditor4.Items.Clear();
            ultraComboEditor4.Items.Add(0, StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));
            if (checkBox21.Checked)
            {

                Inizio = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(ultraComboEditor3.Value), ref Quantita, _Cliente.Firmware) - 1);
                if (Quantita == 0xff)
                    Fine = general.MAX_NUM_MESSAGGI;
                else
                    Fine = Inizio + Quantita;
                for (int i = Inizio; i < Fine; i++)
                    if ((i >= 0 & i <= 231) | (i >= 240 & i <= 264) | (i >= 270 & i <= 417) | i >= 425 & i <= 482)
                        ultraComboEditor4.ValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if ((i >= 0 & i <= 231) | (i >= 240 & i <= 264) | (i >= 270 & i <= 417) | i >= 425 & i <= 482)
                        ultraComboEditor4.ValueList.ValueListItems.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Unlike GestisciMessaggiTipo, 3.0 and unknown prefixes get GestisciMessaggiB_3, while 2.0
        /// and 2.1 use GestisciMessaggiB_2.
        /// </summary>
        private void GestisciMessaggiB()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    GestisciMessaggiB_1();
                    break;
                case "2.0":
                case "2.1":
                    GestisciMessaggiB_2();
                    break;
                case "3.0":
                    GestisciMessaggiB_3();
                    break;
                default:
                    GestisciMessaggiB_3();
                    break;
            }
        }

        /// <summary>
        /// With _nDev above 1 each of the first _nDev entries of _EVENTO is passed to formTostruct
        /// before closing; otherwise only _EVENTO[0] is.
        /// </summary>
        private void frmTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_nDev > 1)
            {
                for (byte i = 0; i < _nDev; i++)
                    formTostruct(_EVENTO[i]);
            }
            else
                formTostruct(_EVENTO[0]);
        }

        /// <summary>
        /// Op 0 enables and Op 1 disables this form's tool strip together with the owner form's
        /// tree and tab control; any other value changes nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myForm.ultraTree1.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.ultraTree1.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;

            }
        }
        /// <summary>
        /// Shared click handler for the info picture boxes; sender must be a PictureBox or the cast
        /// throws. The box name picks a combo or a fixed entry giving the zero-based table index
        /// Indice, and Living_Messaggi is opened modally with its category and the 1-based number
        /// Indice + 1.
        /// </summary>
        private void CaricaInfoMessaggi(object sender, EventArgs e)
        {
            PictureBox sndr = (PictureBox)sender;
            Int32 Indice = 0;
            switch (sndr.Name)
            {
                case "pbAutEvTipo":
                case "pbAutRipTipo":
                case "pbManEvTipo":
                    if (checkBox21.Checked)
                    {
                        // In automatic mode 1.0 type values are relative, so the start is added
                        // back: with MessaggioPartenza returning 50 and value 1, Indice is 1 + 50
                        // - 1 - 1 = 49, the entry listed first. From 2.0 the values are already
                        // absolute; an unlisted prefix leaves Indice at 0.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                                Indice = Convert.ToInt32(Convert.ToUInt16(ultraComboEditor3.Value) + general.MessaggioPartenza('E', _Cliente.Firmware) - 1 - 1);
                                break;
                            case "2.0":
                            case "2.1":
                            case "3.0":
                                Indice = Convert.ToInt32(ultraComboEditor3.Value) - 1;
                                break;
                        }
                        
                    }
                    else
                        Indice = Convert.ToInt32(ultraComboEditor3.Value) - 1;

                    break;
                case "pbAutEvMA":
                case "pbAutRipMA":
                case "pbManRipMA":
                    // Convert.ToInt32 turns a null Value into 0, so an empty combo or the
                    // placeholder gives Indice -1 and the check below returns.
                    Indice = Convert.ToInt32(ultraComboEditor2.Value) - 1;
                    break;
                case "pbAutEvMB":
                case "pbAutRipMB":
                case "pbManEvMB":
                case "pbManRipMB":
                    Indice = Convert.ToInt32(ultraComboEditor4.Value) - 1;
                    break;
                case "pbAutEvIND":
                case "pbAutRipIND":
                case "pbManEvIND":
                case "pbManRipIND":
                    // Fixed entries, 99 for 1.0 and 243 for 2.0 to 3.0, both in category 3 of
                    // their mapping; an unlisted prefix leaves Indice at 0.
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            Indice = 99;
                            break;
                        case "2.0":
                        case "2.1":
                        case "3.0":
                            Indice = 243;
                            break;

                    }
                    break;
                case "pbAutRipRip":
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            Indice = 96;
                            break;
                        case "2.0":
                        case "2.1":
                        case "3.0":
                            Indice = 240;
                            break;

                    }
                    break;
            }
            // Only a negative index skips the dialog; an unknown box name or firmware prefix keeps
            // 0 and opens message 1.
            if (Indice < 0)
                return;
            Living_Messaggi frmMess = new Living_Messaggi(ref _ram, ref _DatiGlobali, DeterminaCategoriaMsg(Indice), 1, Convert.ToInt16(Indice + 1), null, 0, ref _Cliente,_myForm);
            // ShowDialog blocks until the message form is dismissed; the form is then closed and
            // disposed here.
            frmMess.ShowDialog();
            frmMess.Close();
            frmMess.Dispose();
            frmMess = null;

        }


        /// <summary>
        /// Maps a zero-based message index to a category from 0 to 11 for firmware 1.0. Category 3
        /// also covers 213 to 218, so 215 gives 3, and any index outside every range, such as 115,
        /// falls back to 0.
        /// </summary>
        private byte DeterminaCategoriaMsg_1(int IDMsg)
        {
            int Categoria = 0;

            if (IDMsg >= 0 & IDMsg <= 29)
                Categoria = 0;
            else if (IDMsg >= 30 & IDMsg <= 59)
                Categoria = 1;
            else if (IDMsg >= 60 & IDMsg <= 95)
                Categoria = 2;
            else if ((IDMsg >= 96 & IDMsg <= 109) | (IDMsg >= 213 & IDMsg <= 218))
                Categoria = 3;
            else if (IDMsg >= 120 & IDMsg <= 169)
                Categoria = 4;
            else if (IDMsg >= 170 & IDMsg <= 179)
                Categoria = 5;
            else if (IDMsg >= 180 & IDMsg <= 189)
                Categoria = 6;
            else if (IDMsg >= 190 & IDMsg <= 199)
                Categoria = 7;
            else if (IDMsg >= 200 & IDMsg <= 204)
                Categoria = 8;
            else if (IDMsg >= 205 & IDMsg <= 209)
                Categoria = 9;
            else if (IDMsg >= 210 & IDMsg <= 212)
                Categoria = 10;
            else if (IDMsg >= 260 & IDMsg <= 311)
                Categoria = 11;

            return Convert.ToByte(Categoria);

        }

        /// <summary>
        /// Ranges for 2.0 and 2.1, matching the list filters of GestisciMessaggiTipo_2 and
        /// GestisciMessaggiB_2; indices in the gaps, such as 235 or 420, fall back to 0.
        /// </summary>
        private byte DeterminaCategoriaMsg_2(int IDMsg)
        {
            int Categoria = 0;

            if (IDMsg >= 0 & IDMsg <= 164)
                Categoria = 0;
            else if (IDMsg >= 165 & IDMsg <= 194)
                Categoria = 1;
            else if (IDMsg >= 195 & IDMsg <= 230)
                Categoria = 2;
            else if (IDMsg >= 240 & IDMsg <= 264)
                Categoria = 3;
            else if (IDMsg >= 270 & IDMsg <= 369)
                Categoria = 4;
            else if (IDMsg >= 370 & IDMsg <= 384)
                Categoria = 5;
            else if (IDMsg >= 385 & IDMsg <= 394)
                Categoria = 6;
            else if (IDMsg >= 395 & IDMsg <= 404)
                Categoria = 7;
            else if (IDMsg >= 405 & IDMsg <= 409)
                Categoria = 8;
            else if (IDMsg >= 410 & IDMsg <= 414)
                Categoria = 9;
            else if (IDMsg >= 415 & IDMsg <= 417)
                Categoria = 10;
            else if (IDMsg >= 425 & IDMsg <= 476)
                Categoria = 11;

            return Convert.ToByte(Categoria);
        }

        /// <summary>
        /// Differs from DeterminaCategoriaMsg_2 only at the ends of categories 2 and 11, which
        /// reach 231 and 482.
        /// </summary>
        private byte DeterminaCategoriaMsg_3(int IDMsg)
        {
            int Categoria = 0;

            if (IDMsg >= 0 & IDMsg <= 164)
                Categoria = 0;
            else if (IDMsg >= 165 & IDMsg <= 194)
                Categoria = 1;
            else if (IDMsg >= 195 & IDMsg <= 231)
                Categoria = 2;
            else if (IDMsg >= 240 & IDMsg <= 264)
                Categoria = 3;
            else if (IDMsg >= 270 & IDMsg <= 369)
                Categoria = 4;
            else if (IDMsg >= 370 & IDMsg <= 384)
                Categoria = 5;
            else if (IDMsg >= 385 & IDMsg <= 394)
                Categoria = 6;
            else if (IDMsg >= 395 & IDMsg <= 404)
                Categoria = 7;
            else if (IDMsg >= 405 & IDMsg <= 409)
                Categoria = 8;
            else if (IDMsg >= 410 & IDMsg <= 414)
                Categoria = 9;
            else if (IDMsg >= 415 & IDMsg <= 417)
                Categoria = 10;
            else if (IDMsg >= 425 & IDMsg <= 482)
                Categoria = 11;

            return Convert.ToByte(Categoria);
        }

        /// <summary>
        /// 3.0 and any unknown prefix use DeterminaCategoriaMsg_3, the mapping with the widest
        /// ranges.
        /// </summary>
        private byte DeterminaCategoriaMsg(int IDMsg)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return DeterminaCategoriaMsg_1(IDMsg);
                case "2.0":
                case "2.1":
                    return DeterminaCategoriaMsg_2(IDMsg);
                case "3.0":
                    return DeterminaCategoriaMsg_3(IDMsg);
                default:
                    return DeterminaCategoriaMsg_3(IDMsg);
            }

        }

        

    }
}
