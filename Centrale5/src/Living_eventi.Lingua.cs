/*
 * Builds the localized captions and item lists of the Living_eventi event editor, and copies the
 * editor's controls back into the _ram.eventi records. Most choices branch on the first three
 * characters of _Cliente.Firmware, so that string must have at least three characters or Substring
 * throws. On load, impostaLingua sets captions from the global string table and fills the output
 * and message combos, then structToForm and AggiornaPannelloSchema run. Later, formTostruct reads
 * checkboxes, text boxes and combos into bit fields of an event record. It hands the three message
 * combos to FormToStructMessaggi, which stores values above 255 as a low byte plus a high bit.
 * CodificaDescrizioneUscita decodes the same item values that impostaLingua assigns and
 * formTostruct stores.
 */
using System;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class Living_eventi : Form
    {

        /// <summary>
        /// Picks the bound routine by firmware prefix: "1.0", "2.0" and "2.1" use
        /// DeterminaLUBound_1_2, while "3.0" and any other prefix use DeterminaLUBound_3. LBound
        /// and UBound are handed through by ref, and the chosen routine fills them.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                    break;

                case "3.0":
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;

                default:
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }

        /// <summary>
        /// Fills the three message combos with identical items for firmware 1.0. Each item value is
        /// the message index plus one, so index 0 becomes value 1 and value 0 stays free for the
        /// blank entry that impostaLingua adds first. Indices 110-119 and 219-254 are skipped, so
        /// the largest value is 219, which still fits the byte written by FormToStructMessaggi_1.
        /// </summary>
        private void CaricaComboMessaggi_1()
        {
            // The counter is a byte, so the bound must stay below 256; with 255 the loop ends
            // after index 254.
            for (byte i = 0; i < 255; i++)
                if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                {
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
        }

        /// <summary>
        /// Same filling for firmware 2.0, 2.1 and unknown prefixes, over MAX_NUM_MESSAGGI indices
        /// limited to four allowed ranges, which leaves gaps in the values. Values can exceed 255
        /// here (index 300 gives 301), and FormToStructMessaggi_2 splits those into a low byte and
        /// a high bit.
        /// </summary>
        private void CaricaComboMessaggi_2()
        {
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                if ((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))
                {
                    ultraComboEditor3.Items.Add((i + 1), _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add((i + 1), _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add((i + 1), _ram.MessaggiVocali.messaggi[i].Descrizione);

                }
        }

        /// <summary>
        /// Firmware 3.0 variant: the ranges match CaricaComboMessaggi_2 except that the first ends
        /// at 231 and the last at 482. This adds value 232 and values 478-483.
        /// </summary>
        private void CaricaComboMessaggi_3()
        {
            for (int i = 0; i < general.MAX_NUM_MESSAGGI; i++)
                if ((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))
                {
                    ultraComboEditor3.Items.Add((i + 1), _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add((i + 1), _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add((i + 1), _ram.MessaggiVocali.messaggi[i].Descrizione);

                }
        }

        /// <summary>
        /// Chooses the message list by firmware prefix. Unlike DeterminaLUBound, an unknown prefix
        /// falls back to the 2.x list, not the 3.0 one.
        /// </summary>
        private void CaricaComboMessaggi()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    CaricaComboMessaggi_1();
                    break;

                case "2.0":
                case "2.1":
                    CaricaComboMessaggi_2();
                    break;

                case "3.0":
                    CaricaComboMessaggi_3();
                    break;

                default:
                    CaricaComboMessaggi_2();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds cmb for one mode and selects sel. "SIA" gives 68 items valued 0-67, with texts
        /// 100-167 of string group 9501. "PAT" gives 8 items valued 0-7, with texts 100-107 of
        /// group 9618. Any other mode leaves cmb untouched and does not apply sel. Items are
        /// cleared first, so repeated calls do not duplicate entries.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            byte i = 0;

            switch (mode)
            {
                case "SIA":
                    cmb.Items.Clear();
                    for (i = 0; i < 68; i++)
                        cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + i, true));
                    cmb.Value = sel;
                    break;

                case "PAT":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.Items.Add(4, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 104, true));
                    cmb.Items.Add(5, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 105, true));
                    cmb.Items.Add(6, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 106, true));
                    cmb.Items.Add(7, myLib.StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 107, true));
                    cmb.Value = sel;
                    break;
            }
        }

        /// <summary>
        /// Sets captions from the global string table, where CercaStringa takes a group number and
        /// an index, and fills the output and message combos. Those combos are appended to without
        /// being cleared, so each call adds another copy of their items; frmTest_Load calls it
        /// once.
        /// </summary>
        private void impostaLingua()
        {
            // Intestazione
            lbazioni.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108, true);

            lbattiva.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100, true);
            lbrip.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101, true);

            // numeri telefonici

            lbNumtel1.Text = _ram.Descrizioni.telefono[0].descrizione;
            // These labels, like lbNumtel1 above, take the telefono descriptions held in
            // _ram.Descrizioni rather than string-table texts.
            lbNumtel2.Text = _ram.Descrizioni.telefono[1].descrizione;
            lbNumtel3.Text = _ram.Descrizioni.telefono[2].descrizione;
            lbNumtel4.Text = _ram.Descrizioni.telefono[3].descrizione;
            lbNumtel5.Text = _ram.Descrizioni.telefono[4].descrizione;
            lbNumtel6.Text = _ram.Descrizioni.telefono[5].descrizione;
            lbNumtel7.Text = _ram.Descrizioni.telefono[6].descrizione;
            lbNumtel8.Text = _ram.Descrizioni.telefono[7].descrizione;
            lbNumtel9.Text = _ram.Descrizioni.telefono[8].descrizione;
            lbNumtel10.Text = _ram.Descrizioni.telefono[9].descrizione;

            // opzioni

            lbMemoria.Text = myLib.StringheFunct.CercaStringa(9380, _DatiGlobali.StringheGlobali, 0, true);
            lbEvPer.Text = myLib.StringheFunct.CercaStringa(9170, _DatiGlobali.StringheGlobali, 0, true);
            lbCancCoda.Text = myLib.StringheFunct.CercaStringa(9172, _DatiGlobali.StringheGlobali, 0, true);
            lbUscita.Text = myLib.StringheFunct.CercaStringa(9061, _DatiGlobali.StringheGlobali, 0, true);
            lbTastiera.Text = myLib.StringheFunct.CercaStringa(9400, _DatiGlobali.StringheGlobali, 0, true) + " " + _ram.Descrizioni.tastiere[0].descrizione;

            // ultraComboEditor11 and ultraComboEditor1 receive the same items in the same order.
            // First comes value 0 with the blank text, then the three fixed outputs at
            // MAX_NUM_ZONE + 1 to + 3, then terminals, and on 3.0 ten extra entries. These values
            // are what formTostruct stores in uscita_on and uscita_off.
            ultraComboEditor11.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ultraComboEditor1.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));

            ultraComboEditor11.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
            ultraComboEditor1.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
            ultraComboEditor11.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
            ultraComboEditor1.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
            ultraComboEditor11.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione);
            ultraComboEditor1.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione);
            // Walks the physical slots. VettoreTerminaliFisici maps a slot to a logical terminal
            // index, and 255 means the slot is skipped. Slots 5-9 are skipped for Modello 0 or 3,
            // and only terminals with tipo_term 1 or 2 are listed. Each value is the logical index
            // plus one, so logical terminal 4 appears as value 5, matching the logici[uscita - 1]
            // lookup in CodificaDescrizioneUscita.
            for (byte i = 0; i < general.MAX_NUM_TERMINALI_FISICI; i++)
                if (!((_Cliente.Modello == 0 || _Cliente.Modello == 3) & (i > 4 & i < 10)))
                    if (_ram.VettoreTerminaliFisici[i] != 255)
                        if (_ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 1 || _ram.Terminali[_ram.VettoreTerminaliFisici[i]].tipo_term == 2)
                        {
                            ultraComboEditor11.Items.Add((_ram.VettoreTerminaliFisici[i] + 1), _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim());
                            ultraComboEditor1.Items.Add((_ram.VettoreTerminaliFisici[i] + 1), _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[i]].descrizione.Trim());
                        }

            // Only an exact "3.0" prefix adds these ten entries. They are valued
            // MAX_NUM_TERMINALI_FISICI to MAX_NUM_TERMINALI_FISICI + 9 and captioned with group
            // 9499 plus a number 1-10. Unknown prefixes do not get them here, although they do get
            // the other 3.0 controls below.
            if (_Cliente.Firmware.Substring(0, 3) == "3.0")
                for (byte i = 0; i < 10; i++)
                {
                    ultraComboEditor11.Items.Add(general.MAX_NUM_TERMINALI_FISICI + i, myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali, 0, true) + " " + (i + 1).ToString());
                    ultraComboEditor1.Items.Add(general.MAX_NUM_TERMINALI_FISICI + i, myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali, 0, true) + " " + (i + 1).ToString());
                }

            checkBox21.Text = myLib.StringheFunct.CercaStringa(9155, _DatiGlobali.StringheGlobali, 0, true);
            checkBox29.Text = myLib.StringheFunct.CercaStringa(9161, _DatiGlobali.StringheGlobali, 0, true);

            // messaggi

            label4.Text = myLib.StringheFunct.CercaStringa(9156, _DatiGlobali.StringheGlobali, 0, true);
            label3.Text = myLib.StringheFunct.CercaStringa(9157, _DatiGlobali.StringheGlobali, 0, true);
            label5.Text = myLib.StringheFunct.CercaStringa(9158, _DatiGlobali.StringheGlobali, 0, true);
            // The blank item with value 0 is added before CaricaComboMessaggi, so it stays the
            // first entry in each message list.
            ultraComboEditor3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ultraComboEditor2.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            ultraComboEditor4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));

            CaricaComboMessaggi();

            tabInfoEvento.Tabs[tabAvvV.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9381, _DatiGlobali.StringheGlobali, 0, true);

            label6.Text = myLib.StringheFunct.CercaStringa(9165, _DatiGlobali.StringheGlobali, 0, true);
            label7.Text = myLib.StringheFunct.CercaStringa(9166, _DatiGlobali.StringheGlobali, 0, true);
            label8.Text = myLib.StringheFunct.CercaStringa(9167, _DatiGlobali.StringheGlobali, 0, true);

            tabInfoEvento.Tabs[tabAvvD.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9382, _DatiGlobali.StringheGlobali, 0, true);

            checkBox25.Text = myLib.StringheFunct.CercaStringa(9171, _DatiGlobali.StringheGlobali, 0, true);
            lblAUT.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 100, true);
            lblMAN.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 101, true);
            lblAUTEV.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 102, true);
            lblAUTRIP.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 103, true);
            // The MAN labels reuse texts 102 and 103, the same ones used by the AUT labels.
            lblMANEV.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 102, true);
            lblMANRIP.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 103, true);
            // lblRIP and lblIND take group 9394 texts on 1.0 and group 9432 texts on 2.0, 2.1 and
            // 3.0; for any other prefix they are emptied.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    lblRIP.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 104, true);
                    lblIND.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 108, true);
                    break;

                case "2.0":
                case "2.1":
                case "3.0":
                    lblRIP.Text = myLib.StringheFunct.CercaStringa(9432, _DatiGlobali.StringheGlobali, 100, true);
                    lblIND.Text = myLib.StringheFunct.CercaStringa(9432, _DatiGlobali.StringheGlobali, 101, true);
                    break;

                default:
                    lblRIP.Text = "";
                    lblIND.Text = "";
                    break;
            }

            lblTIPO.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 105, true);
            lblMA.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 106, true);
            lblMB.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 107, true);

            // tool tip
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);

            checkBox1.Text = myLib.StringheFunct.CercaStringa(9451, _DatiGlobali.StringheGlobali, 0, true);
            // Shows the controls each firmware supports. 1.0 hides checkBox1, the extra-output tab
            // and the SIA and siren-pattern controls. 2.0 and 2.1 show only checkBox1. 3.0 and any
            // other prefix show all of them and fill both combos with item 0 selected; on earlier
            // firmware those two combos get no items here.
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

            // These captions are set for every firmware, including controls hidden above.
            lblProtocolloSIA.Text = myLib.StringheFunct.CercaStringa(9617, _DatiGlobali.StringheGlobali, 0, true);
            lblPatternSirena.Text = myLib.StringheFunct.CercaStringa(9619, _DatiGlobali.StringheGlobali, 0, true);
            tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali, 0, true);

            ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100, true);
            ultraLabel2.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101, true);
        }

        /// <summary>
        /// Turns a stored output value back into the caption the output combos show for it,
        /// reversing the numbering used in impostaLingua. The fixed-output range is tested first,
        /// then the ten extra entries; any other value is treated as a logical terminal.
        /// </summary>
        private string CodificaDescrizioneUscita(byte uscita)
        {
            string codifica = "";

            if (uscita > general.MAX_NUM_ZONE && uscita <= general.MAX_NUM_ZONE + 3)
            {
                // Value MAX_NUM_ZONE + 1 maps to uscitefisse[0], and MAX_NUM_ZONE + 3 maps to
                // uscitefisse[2].
                codifica = _ram.Descrizioni.uscitefisse[uscita - (general.MAX_NUM_ZONE) - 1].descrizione;
            }
            else if (uscita >= general.MAX_NUM_TERMINALI_FISICI && uscita < general.MAX_NUM_TERMINALI_FISICI + 10)
            {
                // For uscita = MAX_NUM_TERMINALI_FISICI + 2 this yields the group 9499 text
                // followed by " 3".
                codifica = myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali, 0, true) + " " + (uscita - general.MAX_NUM_TERMINALI_FISICI + 1).ToString();
            }
            else
            {
                // Logical terminal values are the index plus one, so value 5 reads logici[4].
                // Value 0 would give index -1, so this branch expects uscita of at least 1.
                codifica = _ram.Descrizioni.logici[uscita - 1].descrizione;
            }

            return codifica;
        }

        /// <summary>
        /// impostaLingua runs first, so captions and combo item lists exist before structToForm and
        /// AggiornaPannelloSchema run.
        /// </summary>
        private void frmTest_Load(object sender, EventArgs e)
        {
            impostaLingua();

            structToForm();
            AggiornaPannelloSchema();
        }

        /// <summary>
        /// Copies the controls into _ram.eventi[evento]. Several writes target
        /// _ram.eventi[_EVENTO[0]] instead: checkBox21, ultraTextEditor1-3 and the message combos
        /// via FormToStructMessaggi. That is the same record only when evento equals _EVENTO[0].
        /// </summary>
        private void formTostruct(int evento)
        {
            // numtelOn_classCode is cleared and rebuilt from the panel8 checkboxes, each Tag
            // giving a bit number. The class code from ultraTextEditor1 is ORed in later, so it
            // must come after this reset.
            _ram.eventi[evento].numtelOn_classCode = 0;
            for (byte i = 0; i < panel8.Controls.Count; i++)
                if (panel8.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.eventi[evento].numtelOn_classCode = myLib.general.SetBit16(_ram.eventi[evento].numtelOn_classCode, Convert.ToByte(panel8.Controls[i].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)panel8.Controls[i]).Checked);
                }

            // numtelOff_loggable is not cleared first. The panel9 checkboxes set or clear only
            // their own Tag bits, and the option writes below change single bits, so every other
            // bit keeps its previous value.
            for (byte i = 0; i < panel9.Controls.Count; i++)
                if (panel9.Controls[i] is Infragistics.Win.UltraWinEditors.UltraCheckEditor)
                {
                    _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable, Convert.ToByte(panel9.Controls[i].Tag), ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)panel9.Controls[i]).Checked);
                }

            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, general.EVENTO_COMBINATORE_AUTOMATICO, checkBox21.Checked);
            _ram.eventi[evento].uscita_on = System.Convert.ToByte(ultraComboEditor11.Value);
            _ram.eventi[evento].uscita_off = System.Convert.ToByte(ultraComboEditor1.Value);
            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable, general.EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO, checkBox29.Checked);
            _ram.eventi[evento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[evento].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE, ckLocOn.Checked);
            _ram.eventi[evento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[evento].mess_att_rip_auto, general.EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE, ckLocOff.Checked);
            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_ON, cklogon.Checked);
            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable, general.EVENTO_OPT_LOGGABLE_OFF, cklogoff.Checked);
            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable, general.EVENTO_OPT_EVENTO_PERIODICO, ckEvPer.Checked);
            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable, general.EVENTO_OPT_RESET_CODA_TELEFONICA, ckCancCoda.Checked);
            // The class code is parsed as a decimal byte and capped at 6, and the text box is
            // rewritten to "006" so the cap is visible. Non-numeric text makes Convert.ToByte
            // throw.
            if (ultraTextEditor1.Text != "")
            {
                if (Convert.ToByte(ultraTextEditor1.Text) > 6)
                    ultraTextEditor1.Text = "006";
                // Three zeros are appended and the string goes to ConvertAny2Any with 16 and 10.
                // If that reads the text as hexadecimal, "006000" is 0x6000, or 24576, which
                // places the digit in bits 12-15 of the 16-bit field.
                _ram.eventi[_EVENTO[0]].numtelOn_classCode = Convert.ToUInt16(_ram.eventi[_EVENTO[0]].numtelOn_classCode | Convert.ToInt16(myLib.general.ConvertAny2Any(ultraTextEditor1.Text + "000", 16, 10)));
            }
            // Empty boxes leave event_code_att and event_code_rip unchanged. Otherwise the text
            // goes through ConvertAny2Any with 16 and 10, and the result must fit in a byte.
            if (ultraTextEditor2.Text != "")
                _ram.eventi[_EVENTO[0]].event_code_att = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor2.Text, 16, 10));
            if (ultraTextEditor3.Text != "")
                _ram.eventi[_EVENTO[0]].event_code_rip = Convert.ToByte(myLib.general.ConvertAny2Any(ultraTextEditor3.Text, 16, 10));

            FormToStructMessaggi();

            _ram.eventi[evento].numtelOff_loggable = myLib.general.SetBit16(_ram.eventi[evento].numtelOff_loggable, general.EVENTO_OPT_SILENZIOSO, checkBox25.Checked);
            _ram.eventi[evento].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[evento].mess_att_rip_auto, general.EVENTO_PRIORITARIO, checkBox1.Checked);

            // output_added_on is cleared and rebuilt from sixteen checkboxes with the 16-bit
            // SetBit16: bit i comes from chk_A_U(i+1), so chk_A_U1 drives bit 0. Controls.Find
            // searches nested controls too; a missing name makes the [0] index throw.
            _ram.eventi[evento].output_added_on = 0;
            for (int i = 0; i < 16; i++)
            {
                System.Windows.Forms.CheckBox chkCorrente = (System.Windows.Forms.CheckBox)tabAltreUscite.Controls.Find("chk_A_U" + (i + 1).ToString(), true)[0];
                if (chkCorrente.Checked)
                    _ram.eventi[evento].output_added_on = myLib.general.SetBit16(_ram.eventi[evento].output_added_on, (System.Convert.ToByte(i)), true);
                else
                    _ram.eventi[evento].output_added_on = myLib.general.SetBit16(_ram.eventi[evento].output_added_on, (System.Convert.ToByte(i)), false);
            }

            // output_added_off uses eight checkboxes, chk_R_U1 to chk_R_U8, and the 8-bit SetBit,
            // so bit 0 comes from chk_R_U1.
            _ram.eventi[evento].output_added_off = 0;
            for (int i = 0; i < 8; i++)
            {
                System.Windows.Forms.CheckBox chkCorrente = (System.Windows.Forms.CheckBox)tabAltreUscite.Controls.Find("chk_R_U" + (i + 1).ToString(), true)[0];
                if (chkCorrente.Checked)
                    _ram.eventi[evento].output_added_off = myLib.general.SetBit(_ram.eventi[evento].output_added_off, (System.Convert.ToByte(i)), true);
                else
                    _ram.eventi[evento].output_added_off = myLib.general.SetBit(_ram.eventi[evento].output_added_off, (System.Convert.ToByte(i)), false);
            }

            // The SIA protocol and siren pattern are stored as the selected combo values, 0-67 and
            // 0-7 as loaded by CaricaCombo.
            _ram.eventi[evento].scelta_sia = System.Convert.ToByte(cmbProtocolloSIA.Value);
            _ram.eventi[evento].pattern_sirena = System.Convert.ToByte(cmbPatternSirena.Value);
        }

        /// <summary>
        /// Firmware 1.0 stores the three message values directly as bytes; its list tops out at
        /// 219, so no high bit is needed.
        /// </summary>
        private void FormToStructMessaggi_1()
        {
            _ram.eventi[_EVENTO[0]].messaggio_tipo = System.Convert.ToByte(ultraComboEditor3.Value);
            _ram.eventi[_EVENTO[0]].messaggio_a = System.Convert.ToByte(ultraComboEditor2.Value);
            _ram.eventi[_EVENTO[0]].messaggio_b = System.Convert.ToByte(ultraComboEditor4.Value);
        }
        /// <summary>
        /// Splits each message value into bit 8 and its low eight bits. The high bits of tipo, a
        /// and b go to bits 5, 6 and 7 of mess_att_rip_auto, and the low bytes go to
        /// messaggio_tipo, messaggio_a and messaggio_b. Example: 301 is 0x12D, so bit 8 is set and
        /// 45 (0x2D) is stored; 120 clears the high bit and stores 120.
        /// </summary>
        private void FormToStructMessaggi_2()
        {
            UInt32 _mTipo = 0;
            UInt32 _mA = 0;
            UInt32 _mB = 0;
            Boolean new_hi_msg_mtipo = false;
            Boolean new_hi_msg_ma = false;
            Boolean new_hi_msg_mb = false;

            _mTipo = System.Convert.ToUInt32(ultraComboEditor3.Value);
            new_hi_msg_mtipo = myLib.general.IsBitSet32(_mTipo, 8);
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 5, new_hi_msg_mtipo);
            _ram.eventi[_EVENTO[0]].messaggio_tipo = System.Convert.ToByte(_mTipo & 255);
            _mA = System.Convert.ToUInt32(ultraComboEditor2.Value);
            new_hi_msg_ma = myLib.general.IsBitSet32(_mA, 8);
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 6, new_hi_msg_ma);
            _ram.eventi[_EVENTO[0]].messaggio_a = System.Convert.ToByte(_mA & 255);
            _mB = System.Convert.ToUInt32(ultraComboEditor4.Value);
            new_hi_msg_mb = myLib.general.IsBitSet32(_mB, 8);
            _ram.eventi[_EVENTO[0]].mess_att_rip_auto = myLib.general.SetBit(_ram.eventi[_EVENTO[0]].mess_att_rip_auto, 7, new_hi_msg_mb);
            _ram.eventi[_EVENTO[0]].messaggio_b = System.Convert.ToByte(_mB & 255);
        }

        /// <summary>
        /// 1.0 uses the direct byte form, and every other prefix uses the split form. This matches
        /// CaricaComboMessaggi, which gives only 1.0 a list whose values all fit in a byte.
        /// </summary>
        private void FormToStructMessaggi()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    FormToStructMessaggi_1();
                    break;

                case "2.0":
                case "2.1":
                case "3.0":
                    FormToStructMessaggi_2();
                    break;

                default:
                    FormToStructMessaggi_2();
                    break;
            }
        }
    }
}
