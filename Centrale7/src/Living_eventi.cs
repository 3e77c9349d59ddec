/*
 * Builds and reads the event-editing form for a control unit whose features depend on the first
 * three characters of `_Cliente.Firmware`. `impostaLingua` fills captions from the shared string
 * table and populates the output, message, protocol and siren combos. The message combos come from
 * one of three index filters, chosen by firmware. `frmTest_Load` runs it before `structToForm` and
 * `AggiornaPannelloSchema`. `formTostruct` reads the controls back into `_ram.eventi`, packing
 * checkboxes into bit fields. It hands the message combos to a firmware-specific routine that
 * splits each key into a byte and a flag bit.
 */
namespace Centrale7
{
    using System;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinEditors;

    public partial class Living_eventi : System.Windows.Forms.Form
    {
        #region DEVELOPMENT CODE fuzz-proofing

        /// <summary>
        /// determineLUBound - Determine indexes of vettlogterm[] that we can act upon.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // Dispatches on the first three characters of `Firmware`, so `Firmware` must be at
            // least three characters long or `Substring` throws `ArgumentOutOfRangeException`.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                // Versions 1.0, 2.0 and 2.1 share the older bound rules.
                case "2.1": DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound); break;

                case "3.0": DeterminaLUBound_3(dettaglio, ref LBound, ref UBound); break;

                // Any unrecognised firmware prefix is treated like 3.0 here, unlike
                // `CaricaComboMessaggi` and `FormToStructMessaggi`, which fall back to the 2.x
                // behaviour.
                default: DeterminaLUBound_3(dettaglio, ref LBound, ref UBound); break;
            }
        }
        #endregion DEVELOPMENT CODE fuzz-proofing

        /// <summary>
        /// Fills the three message combos for firmware 1.0, where every key fits in a byte and is
        /// stored without a flag bit.
        /// </summary>
        private void CaricaComboMessaggi_1()
        {
            // The byte counter stops at 254, but only indexes up to 218 pass the filter below.
            for (byte i = 0; i < 255; i++)
            {
                // Keeps message indexes 0–109 and 120–218, so the gap 110–119 never appears in the
                // list.
                if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                {
                    // Keys are one-based: index 0 becomes key 1, leaving key 0 free for the entry
                    // that `impostaLingua` adds before calling this.
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
        }

        /// <summary>
        /// Fills the message combos for firmware 2.x, and for unknown firmware, with indexes from
        /// four separate ranges.
        /// </summary>
        private void CaricaComboMessaggi_2()
        {
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // The negated conjunction is true when `i` lies inside any range: 0–230, 240–264,
                // 270–417 or 425–476. For example, `i = 235` fails every range and is skipped,
                // while `i = 300` is kept as key 301.
                if (((i < 0 || i > 230) &&
                     (i < 240 || i > 264) &&
                     (i < 270 || i > 417) &&
                     (i < 425 || i > 476))
                    == false)
                {
                    // The largest key here is 477, which needs nine bits; `FormToStructMessaggi_2`
                    // splits it back into a low byte and a flag.
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
        }

        /// <summary>
        /// Firmware 3.0 variant: the same filter as the 2.x one, but the first range ends at 231
        /// instead of 230 and the last at 482 instead of 476.
        /// </summary>
        private void CaricaComboMessaggi_3()
        {
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                // Kept ranges are 0–231, 240–264, 270–417 and 425–482, both ends included, giving
                // a top key of 483.
                if (((i < 0 || i > 231) &&
                     (i < 240 || i > 264) &&
                     (i < 270 || i > 417) &&
                     (i < 425 || i > 482))
                    == false)
                {
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
        }

        private void CaricaComboMessaggi()
        {
            // Chooses the message filter by firmware prefix; the `Substring` call needs at least
            // three characters in `Firmware`.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0": CaricaComboMessaggi_1(); break;
                case "2.0":
                case "2.1": CaricaComboMessaggi_2(); break;
                case "3.0": CaricaComboMessaggi_3(); break;
                // Unknown firmware gets the 2.x message list, although `impostaLingua` shows it
                // the 3.0-only controls.
                default: CaricaComboMessaggi_2(); break;
            }
        }

        /// <summary>
        /// Rebuilds a combo for `mode` "SIA" (68 entries) or "PAT" (8 entries), then selects the
        /// item whose key is `sel`; any other mode leaves the combo untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "SIA":
                    // Clearing first lets repeated calls rebuild the list without duplicate keys.
                    cmb.Items.Clear();
                    for (byte i = 0; i < 68; i++)
                    {
                        // Keys 0–67 map to string offsets 100–167 of string group 9501, so the key
                        // stored later equals the offset minus 100.
                        cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + i));
                    }
                    // Selection is by key, so `sel` must be one of the keys just added for an item
                    // to be chosen.
                    cmb.Value = sel;
                    break;
                case "PAT":
                    cmb.Items.Clear();
                    // Siren pattern keys 0–7 match offsets 100–107 of group 9618, one for one.
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 100));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 101));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 102));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 103));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 104));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 105));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 106));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 107));
                    cmb.Value = sel;
                    break;
            }
        }

        /// <summary>
        /// Sets every caption and fills every combo on the form. It must run before any value is
        /// written into the combos, because the selections made later can only find keys that
        /// already exist.
        /// </summary>
        private void impostaLingua()
        {
            // The third argument of `CercaStringa` picks an entry inside a string group; calls
            // without it use the two-argument overload.
            lbazioni.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108);

            lbattiva.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100);
            lbrip.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101);

            // Phone labels show the descriptions held in `_ram`, not fixed strings, so they match
            // whatever names are stored for phone slots 0–9.
            lbNumtel1.Text = _ram.Descrizioni.telefono[0].descrizione;
            lbNumtel2.Text = _ram.Descrizioni.telefono[1].descrizione;
            lbNumtel3.Text = _ram.Descrizioni.telefono[2].descrizione;
            lbNumtel4.Text = _ram.Descrizioni.telefono[3].descrizione;
            lbNumtel5.Text = _ram.Descrizioni.telefono[4].descrizione;
            lbNumtel6.Text = _ram.Descrizioni.telefono[5].descrizione;
            lbNumtel7.Text = _ram.Descrizioni.telefono[6].descrizione;
            lbNumtel8.Text = _ram.Descrizioni.telefono[7].descrizione;
            lbNumtel9.Text = _ram.Descrizioni.telefono[8].descrizione;
            lbNumtel10.Text = _ram.Descrizioni.telefono[9].descrizione;

            lbMemoria.Text = myLib.StringheFunct.CercaStringa(9380, _DatiGlobali.StringheGlobali);
            lbEvPer.Text = myLib.StringheFunct.CercaStringa(9170, _DatiGlobali.StringheGlobali);
            lbCancCoda.Text = myLib.StringheFunct.CercaStringa(9172, _DatiGlobali.StringheGlobali);

            lbUscita.Text = myLib.StringheFunct.CercaStringa(9061, _DatiGlobali.StringheGlobali);

            // The keypad label joins a fixed caption with the description of keypad 0.
            lbTastiera.Text = myLib.StringheFunct.CercaStringa(9400, _DatiGlobali.StringheGlobali) + " " + _ram.Descrizioni.tastiere[0].descrizione;

            // tab/infoEvento/eventi
            ultraComboEditor11.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));
            // Key 0 in both output combos holds the entry from string 9038, the same caption that
            // key 0 of the message combos uses.
            ultraComboEditor1.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));
            // The three fixed outputs get keys `MAX_NUM_ZONE + 1` to `+ 3`, which
            // `CodificaDescrizioneUscita` maps back to `uscitefisse[0..2]`.
            ultraComboEditor11.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);  // rif.585 - aggiunta uscite fisse
            ultraComboEditor1.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
            ultraComboEditor11.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);  // rif.585 - aggiunta uscite fisse
            ultraComboEditor1.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
            ultraComboEditor11.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione);  // rif.585 - aggiunta uscite fisse
            ultraComboEditor1.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione);
            // `b` walks the physical terminal slots, and `VettoreTerminaliFisici[b]` gives the
            // logical terminal number used for both the key and the description.
            for (byte b = 0; b < general.MAX_NUM_TERMINALI_FISICI; b++) // 0 - 43 si tratta dei codici dei nomi= mentre i num_vettlogterm (sopr) sono il num. di terminale, un po' diverso, vedasi variabile num_vettlogterm
            {
                // On models 0 and 3, slots 5–9 are left out, and slots whose entry is 255 are
                // always left out.
                if (!((_Cliente.Modello == 0 || _Cliente.Modello == 3) && b > 4 && b < 10) && (_ram.VettoreTerminaliFisici[b] != 255))
                {
                    // Only terminals whose `tipo_term` is 1 or 2 can be chosen as outputs.
                    if (_ram.Terminali[_ram.VettoreTerminaliFisici[b]].tipo_term == 1 ||
                        _ram.Terminali[_ram.VettoreTerminaliFisici[b]].tipo_term == 2)
                    {
                        // The key is the logical index plus one, so logical terminal 4 is stored
                        // as output 5; `CodificaDescrizioneUscita` undoes this with `logici[uscita
                        // - 1]`.
                        ultraComboEditor11.Items.Add(_ram.VettoreTerminaliFisici[b] + 1,
                            _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[b]].descrizione.Trim());
                        ultraComboEditor1.Items.Add(_ram.VettoreTerminaliFisici[b] + 1,
                            _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[b]].descrizione.Trim());
                    }
                }
            }
            // Aggiungo, fine elenco X02, le 10 espendibili Tpiani
            if (_Cliente.Firmware.Substring(0, 3) == "3.0")
            {
                // Only firmware 3.0 lists the ten expansion entries. Their keys run from
                // `MAX_NUM_TERMINALI_FISICI` to `MAX_NUM_TERMINALI_FISICI + 9`, with no +1, and
                // each is labelled with string 9499 and a number from 1 to 10.
                for (byte i = 0; i < 10; i++)
                {
                    ultraComboEditor11.Items.Add(general.MAX_NUM_TERMINALI_FISICI + i,
                            myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali) + " " + (i + 1).ToString());
                    ultraComboEditor1.Items.Add(general.MAX_NUM_TERMINALI_FISICI + i,
                            myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali) + " " + (i + 1).ToString());
                }
            }

            // Spegnimento automatico
            checkBox21.Text = myLib.StringheFunct.CercaStringa(9155, _DatiGlobali.StringheGlobali);
            checkBox29.Text = myLib.StringheFunct.CercaStringa(9161, _DatiGlobali.StringheGlobali);
            label4.Text = myLib.StringheFunct.CercaStringa(9156, _DatiGlobali.StringheGlobali);
            label3.Text = myLib.StringheFunct.CercaStringa(9157, _DatiGlobali.StringheGlobali);
            label5.Text = myLib.StringheFunct.CercaStringa(9158, _DatiGlobali.StringheGlobali);

            // tab/infoEvento/avv-voce
            ultraComboEditor3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));
            // Key 0 is added to the three message combos before `CaricaComboMessaggi`, so it heads
            // each list.
            ultraComboEditor2.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));
            ultraComboEditor4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali));

            CaricaComboMessaggi();

            tabInfoEvento.Tabs[tabAvvV.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9381, _DatiGlobali.StringheGlobali);

            // tab/infoEvento/avv-Digit
            label6.Text = myLib.StringheFunct.CercaStringa(9165, _DatiGlobali.StringheGlobali);
            label7.Text = myLib.StringheFunct.CercaStringa(9166, _DatiGlobali.StringheGlobali);
            label8.Text = myLib.StringheFunct.CercaStringa(9167, _DatiGlobali.StringheGlobali);

            tabInfoEvento.Tabs[tabAvvD.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9382, _DatiGlobali.StringheGlobali);

            // tab/infoEvento/eventi
            checkBox25.Text = myLib.StringheFunct.CercaStringa(9171, _DatiGlobali.StringheGlobali);

            // tab/infoEvento/messaggi
            lblAUT.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 100);
            lblMAN.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 101);
            lblAUTEV.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 102);
            lblAUTRIP.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 103);
            lblMANEV.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 102);
            lblMANRIP.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 103);
            // On 1.0 the repeat and address labels come from group 9394; on 2.x and 3.0 they come
            // from group 9432; any other firmware leaves them blank.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    lblRIP.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 104);
                    lblIND.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 108);
                    break;
                case "2.0":
                case "2.1":
                case "3.0":
                    lblRIP.Text = myLib.StringheFunct.CercaStringa(9432, _DatiGlobali.StringheGlobali, 100);     // 05-09-08: da correzione di cancelleria
                    lblIND.Text = myLib.StringheFunct.CercaStringa(9432, _DatiGlobali.StringheGlobali, 101);     // 05-09-08: da correzione di cancelleria
                    break;
                default:
                    lblRIP.Text = "";
                    lblIND.Text = "";
                    break;
            }
            lblTIPO.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 105);
            lblMA.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 106);
            lblMB.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 107);

            //frmTest
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali);       // scrivi sul cencrale
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali);       // leggi dalla centrale
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali);       // nuovo eventoi

            // Evento/Generali/Messaggi_originati_da_sistema_locale <== 1 si
            checkBox1.Text = myLib.StringheFunct.CercaStringa(9451, _DatiGlobali.StringheGlobali);
            // On 1.0, `checkBox1`, the extra-outputs tab and the SIA and siren controls are all
            // hidden. On 2.0 and 2.1 only `checkBox1` is shown. On 3.0 and unknown firmware
            // everything is shown.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    checkBox1.Visible = false;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = false;
                    lblProtocolloSIA.Visible = false;
                    cmbProtocolloSIA.Visible = false;
                    lblPatternSirena.Visible = false;
                    cmbPatternSirena.Visible = false;
                    break;
                case "2.0":
                    checkBox1.Visible = true;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = false;
                    lblProtocolloSIA.Visible = false;
                    cmbProtocolloSIA.Visible = false;
                    lblPatternSirena.Visible = false;
                    cmbPatternSirena.Visible = false;
                    break;
                case "2.1":
                    checkBox1.Visible = true;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = false;
                    lblProtocolloSIA.Visible = false;
                    cmbProtocolloSIA.Visible = false;
                    lblPatternSirena.Visible = false;
                    cmbPatternSirena.Visible = false;
                    break;
                case "3.0":
                    checkBox1.Visible = true;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = true;
                    lblProtocolloSIA.Visible = true;
                    cmbProtocolloSIA.Visible = true;
                    lblPatternSirena.Visible = true;
                    cmbPatternSirena.Visible = true;
                    // Only the branches that show the SIA and siren combos fill them, starting on
                    // key 0. On other firmware these combos stay empty, yet `formTostruct` still
                    // reads their `Value`.
                    CaricaCombo("SIA", ref cmbProtocolloSIA, 0);
                    CaricaCombo("PAT", ref cmbPatternSirena, 0);
                    break;
                default:
                    checkBox1.Visible = true;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = true;
                    lblProtocolloSIA.Visible = true;
                    cmbProtocolloSIA.Visible = true;
                    lblPatternSirena.Visible = true;
                    cmbPatternSirena.Visible = true;
                    CaricaCombo("SIA", ref cmbProtocolloSIA, 0);
                    CaricaCombo("PAT", ref cmbPatternSirena, 0);
                    break;
            }
            lblProtocolloSIA.Text = myLib.StringheFunct.CercaStringa(9617, _DatiGlobali.StringheGlobali);
            lblPatternSirena.Text = myLib.StringheFunct.CercaStringa(9619, _DatiGlobali.StringheGlobali);
            // tab/infoEvento/altreuscite
            tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali);
            ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100);
            ultraLabel2.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101);
        }

        /// <summary>
        /// Turns an output code, as stored in `uscita_on` or `uscita_off`, back into the text shown
        /// in the output combos.
        /// </summary>
        private string CodificaDescrizioneUscita(byte uscita)
        {
            string descTerm = "";
            // Codes `MAX_NUM_ZONE + 1` to `+ 3` are fixed outputs: `MAX_NUM_ZONE + 2` gives
            // `uscitefisse[1]`. This test runs before the expansion test, so it wins wherever the
            // ranges meet.
            if (uscita > general.MAX_NUM_ZONE && uscita <= (general.MAX_NUM_ZONE + 3))
            {
                // sono uscite fisiche del sistema/X1/3.X
                descTerm = _ram.Descrizioni.uscitefisse[uscita - general.MAX_NUM_ZONE - 1].descrizione;
            }
            else if ((uscita >= general.MAX_NUM_TERMINALI_FISICI) && (uscita < (general.MAX_NUM_TERMINALI_FISICI + 10)))
            {
                // sono espansioni piane/X3
                descTerm = myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali, 0) + " " + (uscita - general.MAX_NUM_TERMINALI_FISICI + 1).ToString();
            }
            else
            {
                // Any other code is read as a one-based logical terminal number, matching the `+
                // 1` keys built in `impostaLingua`.
                descTerm = _ram.Descrizioni.logici[uscita - 1].descrizione;
            }
            return descTerm;
        }

        private void frmTest_Load(object sender, System.EventArgs e)
        {
            // Captions and combo items are built first, so they already exist when `structToForm`
            // and `AggiornaPannelloSchema` run.
            impostaLingua();
            structToForm();
            AggiornaPannelloSchema();

        }

        /// <summary>
        /// Writes the form controls into `_ram.eventi[evento]`. Several fields are written to
        /// `_EVENTO[0]` instead, so those land on the same record only when `evento` equals
        /// `_EVENTO[0]`.
        /// </summary>
        private void formTostruct(int evento)
        {
            // The class-code word is cleared first, so phone bits unchecked in `panel8` end up
            // off. The value typed in `ultraTextEditor1` is OR'd back in later.
            _ram.eventi[evento].numtelOn_classCode = 0;

            UltraCheckEditor ck_Tel;

            // Each checkbox in `panel8` carries its bit position in `Tag`; a `Tag` that cannot
            // convert to a byte throws.
            for (byte d = 0; d < panel8.Controls.Count; d++)
            {
                if (panel8.Controls[d] is UltraCheckEditor)
                {
                    ck_Tel = (UltraCheckEditor)panel8.Controls[d];
                    _ram.eventi[evento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[evento].numtelOn_classCode, Convert.ToByte(ck_Tel.Tag), ck_Tel.Checked);
                }
            }
            // `numtelOff_loggable` is not cleared, so bits not set by `panel9` or by the option
            // checkboxes below keep their previous values.
            for (byte d= 0; d < panel9.Controls.Count; d++)
            {
                if (panel9.Controls[d] is UltraCheckEditor)
                {
                    ck_Tel = (UltraCheckEditor)panel9.Controls[d];
                    _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable, Convert.ToByte(ck_Tel.Tag), ck_Tel.Checked);
                }
            }

            // The automatic-shutoff flag goes into the record at `_EVENTO[0]`, not into `evento`.
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto,        // def in ram12.vb
                general.EVENTO_COMBINATORE_AUTOMATICO, checkBox21.Checked);
            // `Convert.ToByte` throws `OverflowException` for a key above 255, such as a high
            // expansion key; a null `Value` gives 0.
            _ram.eventi[evento].uscita_on = Convert.ToByte(ultraComboEditor11.Value);                                       // uscita
            _ram.eventi[evento].uscita_off = Convert.ToByte(ultraComboEditor1.Value);                                        // uscita

            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable,        // def in ram12.vb
                general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO, checkBox29.Checked);

            _ram.eventi[evento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[evento].mess_att_rip_auto,        // def in ram12.vb
                general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE, ckLocOn.Checked);
            _ram.eventi[evento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[evento].mess_att_rip_auto,        // def in ram12.vb
                general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE, ckLocOff.Checked);

            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable,        // def in ram12.vb
                general.EVENTO_OPT_LOGGABLE_ON, cklogon.Checked);

            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable,        // def in ram12.vb
                general.EVENTO_OPT_LOGGABLE_OFF, cklogoff.Checked);

            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable,        // def in ram12.vb
                general.EVENTO_OPT_EVENTO_PERIODICO, ckEvPer.Checked);

            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable,        // def in ram12.vb
                general.EVENTO_OPT_RESET_CODA_TELEFONICA, ckCancCoda.Checked);

            // An empty box leaves the class-code bits from this box unchanged. Non-numeric text
            // makes `Convert.ToByte` throw `FormatException`.
            if (ultraTextEditor1.Text != "")                                            // 0-6, dal primo
            {
                // Values above 6 are clamped by rewriting the box itself: typing "9" leaves "006"
                // in the box, and "006000" is then passed on.
                if (Convert.ToByte(ultraTextEditor1.Text) > 6) ultraTextEditor1.Text = "006";
                // Three zeros are appended before conversion, and the result is OR'd into the
                // word. This can only add bits; clearing them relies on the reset to 0 at the
                // start of the method.
                _ram.eventi[_EVENTO[0]].numtelOn_classCode = Convert.ToUInt16(_ram.eventi[_EVENTO[0]].numtelOn_classCode | Convert.ToInt16(myLib.general.ConvertAny2Any(ultraTextEditor1.Text + "000", 16)));	// in esadecimale (v1)
            }
            // Each event code is updated only when its box has text; an empty box keeps the stored
            // byte.
            if (ultraTextEditor2.Text != "") _ram.eventi[_EVENTO[0]].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor2.Text, 16));   // in esadecimale (v2)
            if (ultraTextEditor3.Text != "") _ram.eventi[_EVENTO[0]].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor3.Text, 16));   // in esadecimale (v1)

            // Runs after the option bits of `mess_att_rip_auto` are written for `evento`. On 2.x
            // and 3.0 it then sets bits 5–7 of the same byte on `_EVENTO[0]`.
            FormToStructMessaggi();

            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable,     // def in ram12.vb
                general.EVENTO_OPT_SILENZIOSO, checkBox25.Checked);     // eventi/evento silenzioso

            _ram.eventi[evento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[evento].mess_att_rip_auto,         // def in ram12.vb
                general.EVENTO_PRIORITARIO, checkBox1.Checked);


            // Every bit 0–15 is rewritten in the loop below, so after this reset the word mirrors
            // the checkboxes exactly.
            _ram.eventi[evento].output_added_on = 0;
            for (var i = 0; i < 16; i++)
            {
                // Checkbox `chk_A_U(i+1)` drives bit `i`, so `chk_A_U1` is bit 0. `Find` searches
                // nested controls, and indexing `[0]` throws if no control has that name.
                var chk = (System.Windows.Forms.CheckBox)tabAltreUscite.Controls.Find("chk_A_U" + (i + 1), true)[0];
                if (chk.Checked)
                {
                    _ram.eventi[evento].output_added_on = myLib.general.SetBit16(_ram.eventi[evento].output_added_on, Convert.ToByte(i), true);
                }
                else
                {
                    _ram.eventi[evento].output_added_on = myLib.general.SetBit16(_ram.eventi[evento].output_added_on, Convert.ToByte(i), false);
                }
            }

            _ram.eventi[evento].output_added_off= 0;
            // The restore outputs use eight checkboxes, `chk_R_U1` to `chk_R_U8`, and the 8-bit
            // `SetBit` instead of `SetBit16`.
            for (var i = 0; i < 8; i++)
            {
                var chk = (System.Windows.Forms.CheckBox)tabAltreUscite.Controls.Find("chk_R_U" + (i + 1), true)[0];
                if (chk.Checked)
                {
                    _ram.eventi[evento].output_added_off = myLib.general.SetBit(_ram.eventi[evento].output_added_off, Convert.ToByte(i), true);
                }
                else
                {
                    _ram.eventi[evento].output_added_off = myLib.general.SetBit(_ram.eventi[evento].output_added_off, Convert.ToByte(i), false);
                }
            }

            // On firmware whose SIA and siren combos were never filled, a null `Value` converts to
            // 0.
            _ram.eventi[evento].scelta_sia = Convert.ToByte(cmbProtocolloSIA.Value);
            _ram.eventi[evento].pattern_sirena = Convert.ToByte(cmbPatternSirena.Value);

        }

        /// <summary>
        /// Firmware 1.0: each combo key fits in a byte, so it is stored as is; key 0 is the
        /// no-message entry.
        /// </summary>
        private void FormToStructMessaggi_1()
        {
            _ram.eventi[_EVENTO[0]].messaggio_tipo = Convert.ToByte(ultraComboEditor3.Value);
            _ram.eventi[_EVENTO[0]].messaggio_a = Convert.ToByte(ultraComboEditor2.Value);
            _ram.eventi[_EVENTO[0]].messaggio_b = Convert.ToByte(ultraComboEditor4.Value);
        }

        /// <summary>
        /// Firmware 2.x and 3.0: message keys can exceed 255, so each is split into a low byte and
        /// a flag taken from position 8.
        /// </summary>
        private void FormToStructMessaggi_2()
        {
            UInt32 value2Conv = 0;
            UInt32 resultByte = 0;
            bool b8 = false;
            bool c8 = false;
            bool d8 = false;

            // For example, key 301 (0x12D) sets the position-8 flag, which is copied into bit 5 of
            // `mess_att_rip_auto`, and stores 0x2D (45) in `messaggio_tipo`.
            value2Conv = Convert.ToUInt32(ultraComboEditor3.Value);
            b8 = myLib.general.IsBitSet32(value2Conv, 8); // Attivazione con bit8 settato
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 5, b8);
            resultByte = value2Conv & 0xFF;
            _ram.eventi[_EVENTO[0]].messaggio_tipo = Convert.ToByte(resultByte);

            // Same split for message A, with its flag in bit 6.
            value2Conv = Convert.ToUInt32(ultraComboEditor2.Value);
            c8 = myLib.general.IsBitSet32(value2Conv, 8); // Attivazione MA con bit8 settato
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 6, c8);
            resultByte = value2Conv & 0xFF;
            _ram.eventi[_EVENTO[0]].messaggio_a = Convert.ToByte(resultByte);

            // Same split for message B, with its flag in bit 7. A key of 512 or more would lose
            // its higher bits to the 0xFF mask, but the largest key listed is 483.
            value2Conv = Convert.ToUInt32(ultraComboEditor4.Value);
            d8 = myLib.general.IsBitSet32(value2Conv, 8); // Attivazione MB con bit8 settato
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 7, d8);
            resultByte = value2Conv & 0xFF;
            _ram.eventi[_EVENTO[0]].messaggio_b = Convert.ToByte(resultByte);
        }

        private void FormToStructMessaggi()
        {
            // Only 1.0 uses the plain byte form; 2.x, 3.0 and unknown firmware all use the split
            // form.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0": FormToStructMessaggi_1(); break;
                case "2.0":
                case "2.1":
                case "3.0": FormToStructMessaggi_2(); break;
                default: FormToStructMessaggi_2(); break;
            }
        }
    }
}
