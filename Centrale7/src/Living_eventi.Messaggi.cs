/*
 * Fills the event-editing form from the event record `_ram.eventi[_EVENTO[0]]` and builds the
 * voice-message combo lists. Each step picks a variant by the first three characters of
 * `_Cliente.Firmware`. `structToForm` maps the record's bitfields onto check boxes and combos,
 * then calls `StructToFormMessaggi` for the type, A and B message combos. `GestisciMessaggiTipo`
 * and `GestisciMessaggiB` rebuild the type and B lists; in automatic mode the B list is derived
 * from the value in the type combo, so the type combo must be filled and set first.
 * `CaricaInfoMessaggi` opens `Living_Messaggi` for the message behind a clicked picture box, and
 * closing the form calls `formTostruct` for the event indices.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class Living_eventi : Form
    {
        #region Form
        /// <summary>
        /// Completamento del Tag
        /// </summary>
        private void structToForm()
        {
            // Each `UltraCheckEditor` in `panel8` carries a bit number in its `Tag`, and its state
            // is that bit of `numtelOn_classCode`. A check box added here therefore needs a `Tag`
            // that `Convert.ToByte` can parse. Other control types in the panel are skipped.
            for (byte i = 0; i < panel8.Controls.Count; i++)
                if (panel8.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)panel8.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOn_classCode,
                        Convert.ToByte(panel8.Controls[i].Tag));
                }
            // Same scheme for `panel9` against `numtelOff_loggable`. That word also holds the log,
            // periodic, queue-reset, address-message and silent options read into the named check
            // boxes below.
            for (byte i = 0; i < panel9.Controls.Count; i++)
                if (panel9.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)panel9.Controls[i]).Checked = myLib.general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable,
                        Convert.ToByte(panel9.Controls[i].Tag));
                }
            // An output number is shown only if it is below `MAX_NUM_TERMINALI_FISICI` + 10; any
            // larger stored value is shown as 0.
            if (_ram.eventi[_EVENTO[0]].uscita_on < (general.MAX_NUM_TERMINALI_FISICI + 10)) ultraComboEditor11.Value = _ram.eventi[_EVENTO[0]].uscita_on;
            else ultraComboEditor11.Value = 0;
            if (_ram.eventi[_EVENTO[0]].uscita_off < (general.MAX_NUM_TERMINALI_FISICI + 10)) ultraComboEditor1.Value = _ram.eventi[_EVENTO[0]].uscita_off;
            else ultraComboEditor1.Value = 0;

            // After loading, both output combos hold 0 rather than a null `Value`.
            if (ultraComboEditor11.Value == null) ultraComboEditor11.Value = 0;
            if (ultraComboEditor1.Value == null) ultraComboEditor1.Value = 0;
            
            // The local activation and restore message flags are bits of `mess_att_rip_auto`, cast
            // to `UInt16` for `IsBitSet16`.
            ckLocOn.Checked = myLib.general.IsBitSet16((UInt16)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE);
            ckLocOff.Checked = myLib.general.IsBitSet16((UInt16)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE);
            cklogon.Checked = myLib.general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON);
            cklogoff.Checked = myLib.general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF);
            ckEvPer.Checked = myLib.general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO);
            ckCancCoda.Checked = myLib.general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA);
            checkBox29.Checked = myLib.general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO);
            checkBox21.Checked = myLib.general.IsBitSet16((UInt16)_ram.eventi[_EVENTO[0]].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO);

            StructToFormMessaggi();
            // The class code is everything from bit 12 upward of `numtelOn_classCode`, printed as
            // three digits: for example 0x3005 >> 12 = 3, shown as "003".
            ultraTextEditor1.Text = ((UInt32)(_ram.eventi[_EVENTO[0]].numtelOn_classCode >> 12)).ToString("000");
            // The activation and restore event codes are passed to `ConvertAny2Any` with bases 10
            // and 16 for display.
            ultraTextEditor2.Text = myLib.general.ConvertAny2Any(_ram.eventi[_EVENTO[0]].event_code_att.ToString(), 10, 16);
            ultraTextEditor3.Text = myLib.general.ConvertAny2Any(_ram.eventi[_EVENTO[0]].event_code_rip.ToString(), 10, 16);
            checkBox25.Checked = myLib.general.IsBitSet16(_ram.eventi[_EVENTO[0]].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO);
            checkBox1.Checked = myLib.general.IsBitSet(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, general.EVENTO_PRIORITARIO);
            CheckBox chk;
            // The extra-outputs tab, SIA protocol and siren pattern are loaded only for firmware
            // prefixes other than "1.0", "2.0" and "2.1". `Substring(0,3)` needs `Firmware` to
            // have at least three characters.
            if ((_Cliente.Firmware.Substring(0,3) != "1.0") && (_Cliente.Firmware.Substring(0, 3) != "2.0") && (_Cliente.Firmware.Substring(0, 3) != "2.1"))
            {
                // The sixteen activation boxes `chk_A_U1`..`chk_A_U16` are looked up by name,
                // searching nested controls; `Find(...)[0]` requires each one to exist. A box is
                // enabled and labelled only when its `OutAddrOn` entry is nonzero, and its tick is
                // bit i of `output_added_on`.
                for (int i = 0; i < 16; i++)
                {
                    chk = (CheckBox)tabAltreUscite.Controls.Find("chk_A_U" + (i + 1).ToString(), true)[0];
                    if (_ram.OutAddrOn[i] != 0)
                    {
                        chk.Enabled = true;
                        chk.Text = CodificaDescrizioneUscita(_ram.OutAddrOn[i]);
                        chk.Checked = myLib.general.IsBitSet16(_ram.eventi[_EVENTO[0]].output_added_on, Convert.ToByte(i));
                    }
                    else
                    {
                        chk.Checked = false;
                        chk.Enabled = false;
                        // An unconfigured output is shown unticked and disabled, with string 9656
                        // from the global string table as its text.
                        chk.Text = myLib.StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    chk = null;
                }
                // The eight restore boxes `chk_R_U1`..`chk_R_U8` follow the same rule against
                // `OutAddrOff` and `output_added_off`.
                for (int i = 0; i < 8; i++)
                {
                    chk = (CheckBox)tabAltreUscite.Controls.Find("chk_R_U" + (i + 1).ToString(), true)[0];
                    if (_ram.OutAddrOff[i] != 0)
                    {
                        chk.Enabled = true;
                        chk.Text = CodificaDescrizioneUscita(_ram.OutAddrOff[i]);
                        chk.Checked = myLib.general.IsBitSet(_ram.eventi[_EVENTO[0]].output_added_off, Convert.ToByte(i));
                    }
                    else
                    {
                        chk.Checked = false;
                        chk.Enabled = false;
                        chk.Text = myLib.StringheFunct.CercaStringa(9656, _DatiGlobali.StringheGlobali, 0, true);
                    }
                    chk = null;
                }
                cmbProtocolloSIA.Value = _ram.eventi[_EVENTO[0]].scelta_sia;
                cmbPatternSirena.Value = _ram.eventi[_EVENTO[0]].pattern_sirena;
            }
        }
        /// <summary>
        /// Firmware 1.0 layout: the type, A and B combos take the stored message numbers unchanged.
        /// </summary>
        private void StructToFormMessaggi_1()
        {
            ultraComboEditor3.Value = _ram.eventi[_EVENTO[0]].messaggio_tipo;
            ultraComboEditor2.Value = _ram.eventi[_EVENTO[0]].messaggio_a;
            ultraComboEditor4.Value = _ram.eventi[_EVENTO[0]].messaggio_b;
        }

        /// <summary>
        /// Later layouts store message numbers in 8 bits plus a ninth bit kept in
        /// `mess_att_rip_auto`: bit 5 for type, 6 for A, 7 for B. The ninth bit is set as bit 8 of
        /// the combo value. Example: `messaggio_a` = 20 with bit 6 set gives l = 20 + 256 = 276.
        /// </summary>
        private void StructToFormMessaggi_2()
        {
            UInt32 k = 0, l = 0, m = 0;
            bool p, q, r;
            k = Convert.ToUInt32(_ram.eventi[_EVENTO[0]].messaggio_tipo);
            p = myLib.general.IsBitSet32((UInt32)_ram.eventi[_EVENTO[0]].mess_att_rip_auto,(byte)5);
            k = myLib.general.SetBit32(k, 8, p);
            ultraComboEditor3.Value = k;

            l = Convert.ToUInt32(_ram.eventi[_EVENTO[0]].messaggio_a);
            q = myLib.general.IsBitSet32((UInt32)_ram.eventi[_EVENTO[0]].mess_att_rip_auto,(byte)6);
            l = myLib.general.SetBit32(l, 8, q);
            ultraComboEditor2.Value = l;

            m = Convert.ToUInt32(_ram.eventi[_EVENTO[0]].messaggio_b);
            r = myLib.general.IsBitSet32((UInt32)_ram.eventi[_EVENTO[0]].mess_att_rip_auto,(byte)7);
            m = myLib.general.SetBit32(m, 8, r);
            ultraComboEditor4.Value = m;
        }

        /// <summary>
        /// Only "1.0" uses the first layout; "2.0", "2.1", "3.0" and any unknown prefix use the
        /// second.
        /// </summary>
        private void StructToFormMessaggi()
        {
            switch(_Cliente.Firmware.Substring(0,3))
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
        #endregion
        #region Funzioni interne

        /// <summary>
        /// Rebuilds the type list for firmware 1.0, with item 0 always the string 9038 placeholder.
        /// When `checkBox21` is ticked, `MESS_EVENTO` messages are listed starting at
        /// `MessaggioPartenza('E', …)`, keyed 1..`MESS_EVENTO`, and the item after position
        /// `_Dettaglio[0]` is selected. Otherwise the full list below is built and the placeholder
        /// selected.
        /// </summary>
        private void GestisciMessaggiTipo_1()
        {
            ultraComboEditor3.Items.Clear();
            ultraComboEditor3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            if (checkBox21.Checked)
            {
                for (byte i = 0; i < general.MESS_EVENTO; i++)
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                ultraComboEditor3.SelectedIndex = _Dettaglio[0] + 1;
            }
            else
            {
                // The byte counter runs 0 to 254, and the range test keeps indices 0–109 and
                // 120–218: 209 entries, each keyed by index + 1.
                for (byte i = 0; i < 255; i++)
                    if ((((i >= 0) & (i <= 109)) | ((i >= 120) & (i <= 218))))
                        ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor3.SelectedIndex = 0;
            }
            
        }

        /// <summary>
        /// In automatic mode the keys are absolute message numbers (i + start), not restarting at 1
        /// as in the 1.0 list. `CaricaInfoMessaggi` relies on this when it subtracts only 1 for
        /// these firmwares. The range filter here is applied to the offset i, not to the absolute
        /// index.
        /// </summary>
        private void GestisciMessaggiTipo_2()
        {
            ultraComboEditor3.Items.Clear();
            ultraComboEditor3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            if (checkBox21.Checked)
            {
                for (int i = 0; i < general.MESS_EVENTO; i++)
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                        ultraComboEditor3.Items.Add(i + general.MessaggioPartenza('E', _Cliente.Firmware), _ram.MessaggiVocali.messaggi[i + general.MessaggioPartenza('E', _Cliente.Firmware) - 1].Descrizione);
                ultraComboEditor3.SelectedIndex = _Dettaglio[0] + 1;
            }
            else
            {
                // Manual mode lists every index below `MAX_NUM_MESSAGGI` that falls in 0–230,
                // 240–264, 270–417 or 425–476, keyed index + 1.
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                        ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor3.SelectedIndex = 0;

            }

        }

        /// <summary>
        /// Same firmware split as `StructToFormMessaggi`.
        /// </summary>
        private void GestisciMessaggiTipo()
        {
            switch(_Cliente.Firmware.Substring(0,3))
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
        /// For 1.0, the automatic B list depends on the type combo's value. `MessaggioPartenza`
        /// returns a one-based start and sets `numMsg` to a count through `ref`. Example: start 31
        /// with `numMsg` 10 gives `Num` 30 and lists indices 30–39, keyed 31–40, filtered by the
        /// same ranges as the manual list.
        /// </summary>
        private void GestisciMessaggiB_1()
        {

            byte Num = 0;
            byte numMsg = 0;
            ultraComboEditor4.Items.Clear();
            ultraComboEditor4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            if (checkBox21.Checked)
            {
                Num = Convert.ToByte(general.MessaggioPartenza(Convert.ToByte(ultraComboEditor3.Value), ref numMsg, _Cliente.Firmware) - 1);
                for (byte i = Num; i < (Num + numMsg); i++)
                    if ((((i >= 0) & (i <= 109)) | ((i >= 120) & (i <= 218))))
                        ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
            }
            else
            {
                // Manual mode lists the same 209 messages as the 1.0 type list.
                for (byte i = 0; i < 255; i++)
                    if ((((i >= 0) & (i <= 109)) | ((i >= 120) & (i <= 218))))
                        ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
                return;
            }

        }
        /// <summary>
        /// For 2.x, `MessaggioPartenza` reports a count through `end`. An `end` of 255 means list
        /// from `Num` up to `MAX_NUM_MESSAGGI`; otherwise `end` messages are listed. Example: start
        /// 166 with `end` 5 gives indices 165–169, keyed 166–170.
        /// </summary>
        private void GestisciMessaggiB_2()
        {

            int Num = 0;
            int numMsg = 0;
            byte end = 0;

            ultraComboEditor4.Items.Clear();
            ultraComboEditor4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            if (checkBox21.Checked)
            {
                Num = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(ultraComboEditor3.Value), ref end, _Cliente.Firmware) - 1);
                if (end == 255) numMsg = general.MAX_NUM_MESSAGGI; else numMsg = Num + end;
                for (int i = Num; i < numMsg; i++)
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                        ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                        ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
                return;
            }
        }
        /// <summary>
        ///  Gestione menu a tendina di B - Utilizzabile dal Firmware 300
        /// </summary>
        private void GestisciMessaggiB_3()
        {
            // Works like `GestisciMessaggiB_2`, except the accepted ranges widen to 0–231 and
            // 425–482.
            int Num = 0;
            int numMsg = 0;
            byte end = 0;

            ultraComboEditor4.Items.Clear();
            ultraComboEditor4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            if (checkBox21.Checked)
            {
                Num = Convert.ToInt16(general.MessaggioPartenza(Convert.ToInt32(ultraComboEditor3.Value), ref end, _Cliente.Firmware) - 1);
                if (end == 255) numMsg = general.MAX_NUM_MESSAGGI; else numMsg = Num + end;
                for (int i = Num; i < numMsg; i++)
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                        ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
            }
            else
            {
                for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                    if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                        ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                ultraComboEditor4.SelectedIndex = 0;
                return;
            }
        }

        /// <summary>
        /// Unlike the type list and `DeterminaCategoriaMsg`, B splits three ways: "2.0" and "2.1"
        /// use variant 2, while "3.0" and unknown prefixes use variant 3.
        /// </summary>
        private void GestisciMessaggiB()
        {
            switch(_Cliente.Firmware.Substring(0,3))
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
        /// `formTostruct` is called once per event index in `_EVENTO` when more than one event is
        /// open, and only for `_EVENTO[0]` otherwise.
        /// </summary>
        private void frmTest_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (_nDev > 1)
            {
                // i goes from 0 to _nDev - 1 and picks the entry of _EVENTO whose index is
                // written.
                for (byte i = 0; i < _nDev; i++)
                    formTostruct(_EVENTO[i]);
            }
            else
                formTostruct(_EVENTO[0]);

        }
        #endregion
        #region Gestione Operazioni sulla maschera
        /// <summary>
        /// Op 0 enables the tool strip and the main form's tree and tab control, and Op 1 disables
        /// all three; other values change nothing. Calls with 1 need a later call with 0 to restore
        /// the main form.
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
        #endregion
        #region Gestione descrizioni messaggi
        /// <summary>
        /// Shared click handler for the info picture boxes. The sender's `Name` picks which combo
        /// or fixed number gives x, a zero-based message index. A sender that is not a `PictureBox`
        /// makes the cast throw.
        /// </summary>
        private void CaricaInfoMessaggi(object sender, EventArgs e)
        {

            int x = 0;
            Living_Messaggi frmMessaggio;
            PictureBox lnkLabel = (PictureBox)sender;
            switch (lnkLabel.Name)
            {
                case "pbAutEvTipo":
                case "pbAutRipTipo":
                case "pbManEvTipo":
                    if (checkBox21.Checked)
                    {
                        switch (_Cliente.Firmware.Substring(0,3))
                        {
                            case "1.0":
                                // In 1.0 automatic mode the combo keys restart at 1 from the start
                                // message, so index = key + start − 2. Example: start 121 and key
                                // 3 give 122, the same `messaggi` entry that list item used.
                                x = Convert.ToInt32(Convert.ToUInt16(ultraComboEditor3.Value) + general.MessaggioPartenza('E', _Cliente.Firmware) - 1 - 1);
                                break;
                            case "2.0":
                            case "2.1":
                            case "3.0":
                                // From 2.0 on, the keys are already absolute, so only 1 is
                                // subtracted.
                                x = Convert.ToInt32(ultraComboEditor3.Value) - 1;
                                break;
                            // Other prefixes leave x at 0.
                            default:
                                break;
                        }
                    }
                    else
                        x = Convert.ToInt32(ultraComboEditor3.Value) - 1;
                    break;
                case "pbAutEvMA":
                case "pbAutRipMA":
                case "pbManRipMA":
                    x = Convert.ToInt32(ultraComboEditor2.Value) - 1;
                    break;
                case "pbAutEvMB":
                case "pbAutRipMB":
                case "pbManEvMB":
                case "pbManRipMB":
                    x = Convert.ToInt32(ultraComboEditor4.Value) - 1;
                    break;
                // Address-message buttons use a fixed index: 99 for 1.0, 243 for 2.x and 3.0;
                // other prefixes keep 0.
                case "pbAutEvIND":
                case "pbAutRipIND":
                case "pbManEvIND":
                case "pbManRipIND":
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            x = 99;
                            break;
                        case "2.0":
                        case "2.1":
                        case "3.0":
                            x = 243;
                            break;
                    }

                    break;
                // The restore button uses a fixed index: 96 for 1.0, 240 for 2.x and 3.0.
                case "pbAutRipRip":
                    switch (_Cliente.Firmware.Substring(0,3))
                    {
                        case "1.0":
                            x = 96;
                            break;
                        case "2.0":
                        case "2.1":
                        case "3.0":
                            x = 240;
                            break;
                    }
                    break;
                default:
                    break;
            }

            // A combo left on the placeholder (value 0) gives x = −1, and nothing is opened.
            if (x < 0)
                return;
            // The dialog gets the category of x and the one-based message number x + 1. It is
            // shown modally, then closed and disposed here.
            frmMessaggio = new Living_Messaggi(ref _ram, ref _DatiGlobali, DeterminaCategoriaMsg(x), 1, Convert.ToInt16(x + 1), null, 0, ref _Cliente, _myForm);
            frmMessaggio.ShowDialog();
            frmMessaggio.Close();
            frmMessaggio.Dispose();
            frmMessaggio = null;
        }

        /// <summary>
        /// Maps a zero-based 1.0 message index to categories 0–11. Category 3 joins 96–109 with
        /// 213–218. Indices no range covers, such as 110–119, fall to 0. Example: 175 lies in
        /// 170–179 and gives 5.
        /// </summary>
        byte DeterminaCategoriaMsg_1(int IDMsg)
        {
            int categoria = 0;
            if ((IDMsg >= 0) & (IDMsg <= 29))
                categoria = 0;
            else if ((IDMsg >= 30) & (IDMsg <= 59))
                categoria = 1;
            else if ((IDMsg >= 60) & (IDMsg <= 95))
                categoria = 2;
            else if (((IDMsg >= 96) & (IDMsg <= 109)) | ((IDMsg >= 213) & (IDMsg <= 218)))
                categoria = 3;
            else if ((IDMsg >= 120) & (IDMsg <= 169))
                categoria = 4;
            else if ((IDMsg >= 170) & (IDMsg <= 179))
                categoria = 5;
            else if ((IDMsg >= 180) & (IDMsg <= 189))
                categoria = 6;
            else if ((IDMsg >= 190) & (IDMsg <= 199))
                categoria = 7;
            else if ((IDMsg >= 200) & (IDMsg <= 204))
                categoria = 8;
            else if ((IDMsg >= 205) & (IDMsg <= 209))
                categoria = 9;
            else if ((IDMsg >= 210) & (IDMsg <= 212))
                categoria = 10;
            else if ((IDMsg >= 260) & (IDMsg <= 311))
                categoria = 11;
            return Convert.ToByte(categoria);
        }
        /// <summary>
        /// Layout for 2.x. Example: 300 lies in 270–369 and gives 4. An index such as 231 or 235
        /// matches no range and returns 0.
        /// </summary>
        byte DeterminaCategoriaMsg_2(int IDMsg)
        {
            int categoria = 0;
            if ((IDMsg >= 0) & (IDMsg <= 164))
                categoria = 0;
            else if ((IDMsg >= 165) & (IDMsg <= 194))
                categoria = 1;
            else if ((IDMsg >= 195) & (IDMsg <= 230))
                categoria = 2;
            else if ((IDMsg >= 240) & (IDMsg <= 264))
                categoria = 3;
            else if ((IDMsg >= 270) & (IDMsg <= 369))
                categoria = 4;
            else if ((IDMsg >= 370) & (IDMsg <= 384))
                categoria = 5;
            else if ((IDMsg >= 385) & (IDMsg <= 394))
                categoria = 6;
            else if ((IDMsg >= 395) & (IDMsg <= 404))
                categoria = 7;
            else if ((IDMsg >= 405) & (IDMsg <= 409))
                categoria = 8;
            else if ((IDMsg >= 410) & (IDMsg <= 414))
                categoria = 9;
            else if ((IDMsg >= 415) & (IDMsg <= 417))
                categoria = 10;
            else if ((IDMsg >= 425) & (IDMsg <= 476))
                categoria = 11;
            return Convert.ToByte(categoria);
        }

        /// <summary>
        /// Same as the 2.x table, except 231 joins category 2 and 477–482 join category 11,
        /// matching the wider ranges in `GestisciMessaggiB_3`.
        /// </summary>
        byte DeterminaCategoriaMsg_3(int IDMsg)
        {
            int categoria = 0;
            if ((IDMsg >= 0) & (IDMsg <= 164))
                categoria = 0;
            else if ((IDMsg >= 165) & (IDMsg <= 194))
                categoria = 1;
            else if ((IDMsg >= 195) & (IDMsg <= 231))
                categoria = 2;
            else if ((IDMsg >= 240) & (IDMsg <= 264))
                categoria = 3;
            else if ((IDMsg >= 270) & (IDMsg <= 369))
                categoria = 4;
            else if ((IDMsg >= 370) & (IDMsg <= 384))
                categoria = 5;
            else if ((IDMsg >= 385) & (IDMsg <= 394))
                categoria = 6;
            else if ((IDMsg >= 395) & (IDMsg <= 404))
                categoria = 7;
            else if ((IDMsg >= 405) & (IDMsg <= 409))
                categoria = 8;
            else if ((IDMsg >= 410) & (IDMsg <= 414))
                categoria = 9;
            else if ((IDMsg >= 415) & (IDMsg <= 417))
                categoria = 10;
            else if ((IDMsg >= 425) & (IDMsg <= 482))
                categoria = 11;
            return Convert.ToByte(categoria);
        }

#endregion
#region Gestione Dei Messaggi

        /// <summary>
        /// Gestione l'assegnazione automatica della categoria in base al messaggio immesso
        /// </summary>
        /// <param name="IDMsg"></param>
        /// <returns></returns>
        byte DeterminaCategoriaMsg(int IDMsg)
        {
            // Same three-way firmware split as `GestisciMessaggiB`, so the category table and the
            // B list agree on which indices exist.
            switch (_Cliente.Firmware.Substring(0,3))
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
#endregion
    }
}
