/*
 * Sets the captions of the form's labels, check boxes, tabs and tool-tips, fills several combo
 * editors, and shows or hides controls. The captions come from myLib.StringheFunct.CercaStringa
 * and from descriptions in _ram.Descrizioni. Which controls are shown depends on the first three
 * characters of _Cliente.Firmware and on flags in mypers and general. The output combos store
 * numeric item values in three ranges: fixed outputs above MAX_NUM_ZONE, ten extra entries from
 * MAX_NUM_TERMINALI_FISICI, and logical terminal indices plus one. CodificaDescrizioneUscita
 * decodes those same ranges back into display text. The load handler builds all of this before
 * handing over to structToForm and AggiornaPannelloSchema.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.Misc;
namespace Centrale7
{
    public partial class Living_eventi4 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Combo items are only appended here and nothing is cleared first, so a second call would
        /// add every item again; frmTest_Load calls it once. Each Substring(0, 3) on
        /// _Cliente.Firmware needs at least three characters, or it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void impostaLingua()
        {
            this.lbazioni.Text = myLib.StringheFunct.CercaStringa(9373, _DatiGlobali.StringheGlobali, 108, true);
            // lbattiva and lbrip use lookup 9379 with 100 and 101; ultraLabel1 and ultraLabel2
            // further down repeat exactly these two lookups, so both pairs of labels get the same
            // captions.
            this.lbattiva.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100, true);
            this.lbrip.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101, true);
            // The fifteen lbNumtel labels read indices 0 to 14 of _ram.Descrizioni.telefono, so
            // that array needs at least fifteen entries or an IndexOutOfRangeException is thrown.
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
            lbNumtel11.Text = _ram.Descrizioni.telefono[10].descrizione;
            lbNumtel12.Text = _ram.Descrizioni.telefono[11].descrizione;
            lbNumtel13.Text = _ram.Descrizioni.telefono[12].descrizione;
            lbNumtel14.Text = _ram.Descrizioni.telefono[13].descrizione;
            lbNumtel15.Text = _ram.Descrizioni.telefono[14].descrizione;

            this.lbIndice.Text = myLib.StringheFunct.CercaStringa(9698, _DatiGlobali.StringheGlobali, 0, true);
            // Prefixes 1.0 to 4.0 give cbforza the 9699 caption; every other prefix, including
            // 5.0, 5.1, 6.0 and any unlisted one, gets the 9822 caption.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                case "3.0":
                case "4.0":
                    cbforza.Text = myLib.StringheFunct.CercaStringa(9699, _DatiGlobali.StringheGlobali, 0, true);
                    break;
                default:
                    cbforza.Text = myLib.StringheFunct.CercaStringa(9822, _DatiGlobali.StringheGlobali, 0, true);
                    break;
            }
            this.cbsmsauto.Text = myLib.StringheFunct.CercaStringa(9700, _DatiGlobali.StringheGlobali, 0, true);
            this.cbabilita.Text = myLib.StringheFunct.CercaStringa(9701, _DatiGlobali.StringheGlobali, 0, true);          
            // The tab is found through tabNexus.Tab.Index, so the caption lands on that tab
            // whatever position it has inside tabInfoEvento.
            tabInfoEvento.Tabs[tabNexus.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9702, _DatiGlobali.StringheGlobali, 0, true);
            // The tab text is still set above. The tab is only hidden afterwards, when isBrirolix
            // is true.
            if(mypers.isBrirolix)
                tabInfoEvento.Tabs[tabNexus.Tab.Index].Visible = false;

            this.lbMemoria.Text = myLib.StringheFunct.CercaStringa(9380, _DatiGlobali.StringheGlobali, 0, true);
            lblDimming.Text = myLib.StringheFunct.CercaStringa(9871, _DatiGlobali.StringheGlobali, 0, true);



            this.lbEvPer.Text = myLib.StringheFunct.CercaStringa(9170, _DatiGlobali.StringheGlobali, 0, true);
            this.lbCancCoda.Text = myLib.StringheFunct.CercaStringa(9172, _DatiGlobali.StringheGlobali, 0, true);

            this.lbUscita.Text = myLib.StringheFunct.CercaStringa(9061, _DatiGlobali.StringheGlobali, 0, true);
            // The caption joins the 9400 lookup, a space and the description of the first entry of
            // _ram.Descrizioni.tastiere.
            this.lbTastiera.Text = myLib.StringheFunct.CercaStringa(9400, _DatiGlobali.StringheGlobali, 0, true) + " " + _ram.Descrizioni.tastiere[0].descrizione;


            // ultraComboEditor11 and ultraComboEditor1 receive the same items in the same order.
            // Each Items.Add takes the data value first and the shown text second. Value 0 carries
            // the 9038 caption, and the three uscitefisse entries get values MAX_NUM_ZONE + 1 to
            // MAX_NUM_ZONE + 3, the range that CodificaDescrizioneUscita maps back to uscitefisse.
            this.ultraComboEditor11.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            this.ultraComboEditor1.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            this.ultraComboEditor11.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
            this.ultraComboEditor1.Items.Add(general.MAX_NUM_ZONE + 1, _ram.Descrizioni.uscitefisse[0].descrizione);
            this.ultraComboEditor11.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
            this.ultraComboEditor1.Items.Add(general.MAX_NUM_ZONE + 2, _ram.Descrizioni.uscitefisse[1].descrizione);
            this.ultraComboEditor11.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione);
            this.ultraComboEditor1.Items.Add(general.MAX_NUM_ZONE + 3, _ram.Descrizioni.uscitefisse[2].descrizione);

            // Walks the physical terminal slots and lists each qualifying terminal. The item value
            // is the logical index plus one, which CodificaDescrizioneUscita turns back into
            // logici[value - 1].
            for (byte conta = 0; conta < general.MAX_NUM_TERMINALI_FISICI; conta++)
            {
                // When Modello is 0 or 3, slots 5 to 9 fall into the empty branch and add nothing.
                // For example, slot 7 is skipped even when it holds a terminal, while slot 4 and
                // slot 10 are still checked.
                if ((this._Cliente.Modello == 0 || this._Cliente.Modello == 3) && (conta > 4 && conta < 10))
                {
                }
                else
                {
                    // A slot holding 255 adds nothing. Any other value is used directly as an
                    // index into _ram.Terminali and _ram.Descrizioni.logici.
                    if (_ram.VettoreTerminaliFisici[conta] != 255)
                    {
                        // Only tipo_term 1 or 2 is listed. As a trace: if slot 2 holds 4 and
                        // Terminali[4].tipo_term is 2, both combos get value 5, shown with the
                        // trimmed text of logici[4].
                        if ((_ram.Terminali[_ram.VettoreTerminaliFisici[conta]].tipo_term == 1) || (_ram.Terminali[_ram.VettoreTerminaliFisici[conta]].tipo_term == 2))
                        {
                            ultraComboEditor11.Items.Add((_ram.VettoreTerminaliFisici[conta] + 1), _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[conta]].descrizione.Trim());
                            ultraComboEditor1.Items.Add((_ram.VettoreTerminaliFisici[conta] + 1), _ram.Descrizioni.logici[_ram.VettoreTerminaliFisici[conta]].descrizione.Trim());
                        }
                    }
                }
            }
            if (!mypers.isLorvivo)
            {
                // The ten extra entries appear only for these firmware versions, and only when
                // isLorvivo is false. Their keys start at MAX_NUM_TERMINALI_FISICI, and the shown
                // numbers run from 1 to 10.
                if ((_Cliente.Firmware.Substring(0, 3) == "3.0") || (_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0") || (_Cliente.Firmware.Substring(0, 3) == "5.1") || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
                {
                    for (byte conta = 0; conta < 10; conta++)
                    {
                        // CodificaDescrizioneUscita rebuilds exactly this text from the value, by
                        // subtracting MAX_NUM_TERMINALI_FISICI and adding one. For example, conta
                        // 3 gives value MAX_NUM_TERMINALI_FISICI + 3, shown with number 4.
                        ultraComboEditor11.Items.Add((general.MAX_NUM_TERMINALI_FISICI + conta), myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali, 0, true) + " " + (conta + 1));
                        ultraComboEditor1.Items.Add((general.MAX_NUM_TERMINALI_FISICI + conta), myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali, 0, true) + " " + (conta + 1));
                    }
                }
            }


            this.checkBox21.Text = myLib.StringheFunct.CercaStringa(9155, _DatiGlobali.StringheGlobali, 0, true);
            this.checkBox29.Text = myLib.StringheFunct.CercaStringa(9161, _DatiGlobali.StringheGlobali, 0, true);
            this.label4.Text = myLib.StringheFunct.CercaStringa(9156, _DatiGlobali.StringheGlobali, 0, true);
            this.label3.Text = myLib.StringheFunct.CercaStringa(9157, _DatiGlobali.StringheGlobali, 0, true);
            this.label5.Text = myLib.StringheFunct.CercaStringa(9158, _DatiGlobali.StringheGlobali, 0, true);


            // These three combos start with the same value-0 item as the output combos. Anything
            // CaricaComboMessaggi adds to them comes after that item.
            this.ultraComboEditor3.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            this.ultraComboEditor2.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            this.ultraComboEditor4.Items.Add(0, myLib.StringheFunct.CercaStringa(9038, _DatiGlobali.StringheGlobali, 0, true));
            CaricaComboMessaggi();

            // tabAvvV and tabAvvD are also reached through their Tab.Index, like tabNexus above.
            this.tabInfoEvento.Tabs[tabAvvV.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9381, _DatiGlobali.StringheGlobali, 0, true);
            this.label6.Text = myLib.StringheFunct.CercaStringa(9165, _DatiGlobali.StringheGlobali, 0, true);
            this.label7.Text = myLib.StringheFunct.CercaStringa(9166, _DatiGlobali.StringheGlobali, 0, true);
            this.label8.Text = myLib.StringheFunct.CercaStringa(9167, _DatiGlobali.StringheGlobali, 0, true);



            this.tabInfoEvento.Tabs[tabAvvD.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9382, _DatiGlobali.StringheGlobali, 0, true);
            this.checkBox25.Text = myLib.StringheFunct.CercaStringa(9171, _DatiGlobali.StringheGlobali, 0, true);
            // lblAUT and lblMAN use lookup 9394 with 100 and 101; the rows below reuse the same
            // lookup with other second numbers.
            this.lblAUT.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 100, true);
            this.lblMAN.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 101, true);

            // The AUT and MAN rows share captions: lblAUTEV and lblMANEV both use 102, and
            // lblAUTRIP and lblMANRIP both use 103.
            this.lblAUTEV.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 102, true);
            this.lblAUTRIP.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 103, true);
            //AutMan
            this.lblMANEV.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 102, true);
            this.lblMANRIP.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 103, true);

            // Prefix 1.0 reads lblRIP and lblIND from lookup 9394 with 104 and 108. Prefixes 2.0
            // to 6.0 read them from lookup 9432 with 100 and 101. Any other prefix blanks both
            // labels without a lookup.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":         //xx_9394_104 - Rip.
                    this.lblRIP.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 104, true);
                    this.lblIND.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 108, true);
                    break;
                case "2.0": //xx_9432_100 - Rip.Att.
                case "2.1":
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    this.lblRIP.Text = myLib.StringheFunct.CercaStringa(9432, _DatiGlobali.StringheGlobali, 100, true);
                    this.lblIND.Text = myLib.StringheFunct.CercaStringa(9432, _DatiGlobali.StringheGlobali, 101, true);
                    break;
                default:
                    this.lblRIP.Text = "";
                    this.lblIND.Text = "";
                    break;
            }
            this.lblTIPO.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 105, true);
            this.lblMA.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 106, true);
            this.lblMB.Text = myLib.StringheFunct.CercaStringa(9394, _DatiGlobali.StringheGlobali, 107, true);

            // The three toolbar buttons get tool-tips only; their Text is not changed here.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(9092, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(9093, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(9100, _DatiGlobali.StringheGlobali, 0, true);

            // checkBox1 gets its caption for every prefix, although the switch below hides it for
            // 1.0.
            this.checkBox1.Text = myLib.StringheFunct.CercaStringa(9451, _DatiGlobali.StringheGlobali, 0, true);
            lblMacroFunzioni.Text = myLib.StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 100, true) ;


            // Visibility by prefix: 1.0 hides checkBox1, tabAltreUscite and every other control
            // listed here. 2.0 and 2.1 differ from it only by showing checkBox1. 3.0 to 5.1 also
            // show the tab and the SIA label and combo. 6.0 also shows the macro-function and
            // dimming controls. An unlisted prefix shows the dimming controls as well.
            switch (_Cliente.Firmware.Substring(0, 3))
            {

                case "1.0":
                    this.checkBox1.Visible = false;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = false;
                    this.lblProtocolloSIA.Visible = false;
                    this.cmbProtocolloSIA.Visible = false;
                    this.lblPatternSirena.Visible = false;
                    this.cmbPatternSirena.Visible = false;
                    this.lblMacroFunzioni.Visible = false;
                    this.cmbMacroFunzioni.Visible = false;
                    this.cmbMacroFunzioniP1.Visible = false;
                    this.cmbMacroFunzioniP2.Visible = false;
                    nudDimmAtt.Visible = false;
                    nudDimmRip.Visible = false;
                    lblDimming.Visible = false;
                    break;
                case "2.0":
                    this.checkBox1.Visible = true;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = false;
                    this.lblProtocolloSIA.Visible = false;
                    this.cmbProtocolloSIA.Visible = false;
                    this.lblPatternSirena.Visible = false;
                    this.cmbPatternSirena.Visible = false;
                    this.lblMacroFunzioni.Visible = false;
                    this.cmbMacroFunzioni.Visible = false;
                    this.cmbMacroFunzioniP1.Visible = false;
                    this.cmbMacroFunzioniP2.Visible = false;
                    nudDimmAtt.Visible = false;
                    nudDimmRip.Visible = false;
                    lblDimming.Visible = false;
                    break;
                case "2.1":
                    this.checkBox1.Visible = true;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = false;
                    this.lblProtocolloSIA.Visible = false;
                    this.cmbProtocolloSIA.Visible = false;
                    this.lblPatternSirena.Visible = false;
                    this.cmbPatternSirena.Visible = false;
                    this.lblMacroFunzioni.Visible = false;
                    this.cmbMacroFunzioni.Visible = false;
                    this.cmbMacroFunzioniP1.Visible = false;
                    this.cmbMacroFunzioniP2.Visible = false;
                    nudDimmAtt.Visible = false;
                    nudDimmRip.Visible = false;
                    lblDimming.Visible = false;
                    break;
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                    this.checkBox1.Visible = true;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = true;

                    this.lblProtocolloSIA.Visible = true;
                    this.cmbProtocolloSIA.Visible = true;
                    // Whenever a branch would show the pattern controls, mypers.isLorvivo hides
                    // lblPatternSirena and cmbPatternSirena again. CaricaCombo("PAT") still fills
                    // cmbPatternSirena in that case.
                    if (mypers.isLorvivo)
                    {
                        this.lblPatternSirena.Visible = false;
                        this.cmbPatternSirena.Visible = false;
                    }
                    else
                    {
                        this.lblPatternSirena.Visible = true;
                        this.cmbPatternSirena.Visible = true;
                    }
                    
                    this.lblMacroFunzioni.Visible = false;
                    this.cmbMacroFunzioni.Visible = false;
                    this.cmbMacroFunzioniP1.Visible = false;
                    this.cmbMacroFunzioniP2.Visible = false;
                    // Prefixes 3.0 to 5.1 fill the SIA and PAT combos but not cmbMacroFunzioni,
                    // which stays hidden for them. Prefixes 1.0, 2.0 and 2.1 call CaricaCombo for
                    // none of the three.
                    this.CaricaCombo("SIA", ref cmbProtocolloSIA, 0);
                    this.CaricaCombo("PAT", ref cmbPatternSirena, 0);
                    nudDimmAtt.Visible = false;
                    nudDimmRip.Visible = false;
                    lblDimming.Visible = false;
                    break;
                case "6.0":
                    this.checkBox1.Visible = true;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = true;

                    this.lblProtocolloSIA.Visible = true;
                    this.cmbProtocolloSIA.Visible = true;
                    if (mypers.isLorvivo)
                    {
                        this.lblPatternSirena.Visible = false;
                        this.cmbPatternSirena.Visible = false;
                    }
                    else
                    {
                        this.lblPatternSirena.Visible = true;
                        this.cmbPatternSirena.Visible = true;
                    }

                    this.lblMacroFunzioni.Visible = true;
                    this.cmbMacroFunzioni.Visible = true;
                    this.cmbMacroFunzioniP1.Visible = true;
                    this.cmbMacroFunzioniP2.Visible = true;
                    this.CaricaCombo("SIA", ref cmbProtocolloSIA, 0);
                    this.CaricaCombo("PAT", ref cmbPatternSirena, 0);
                    // 6.0 and the default branch are the only ones that fill cmbMacroFunzioni,
                    // using the "MAC" key.
                    this.CaricaCombo("MAC", ref cmbMacroFunzioni, 0);
                    nudDimmAtt.Visible = true;
                    nudDimmRip.Visible = true;
                    lblDimming.Visible = true;
                    break;
                default:
                    this.checkBox1.Visible = true;
                    tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Visible = true;

                    this.lblProtocolloSIA.Visible = true;
                    this.cmbProtocolloSIA.Visible = true;
                    if (mypers.isLorvivo)
                    {
                        this.lblPatternSirena.Visible = false;
                        this.cmbPatternSirena.Visible = false;
                    }
                    else
                    {
                        this.lblPatternSirena.Visible = true;
                        this.cmbPatternSirena.Visible = true;
                    }
                    this.CaricaCombo("SIA", ref cmbProtocolloSIA, 0);
                    this.CaricaCombo("PAT", ref cmbPatternSirena, 0);
                    this.CaricaCombo("MAC", ref cmbMacroFunzioni, 0);
                    nudDimmAtt.Visible = true;
                    nudDimmRip.Visible = true;
                    lblDimming.Visible = true;
                    break;
            }

            // These two captions are set after the switch, so they are filled for every prefix,
            // including those where the switch hid the controls.
            lblProtocolloSIA.Text = myLib.StringheFunct.CercaStringa(9617, _DatiGlobali.StringheGlobali, 0, true);
            lblPatternSirena.Text = myLib.StringheFunct.CercaStringa(9619, _DatiGlobali.StringheGlobali, 0, true);

            // The tabAltreUscite caption is set even for the prefixes 1.0 to 2.1, where the tab
            // was hidden above.
            tabInfoEvento.Tabs[tabAltreUscite.Tab.Index].Text = myLib.StringheFunct.CercaStringa(9655, _DatiGlobali.StringheGlobali, 0, true);
            ultraLabel1.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 100, true);
            ultraLabel2.Text = myLib.StringheFunct.CercaStringa(9379, _DatiGlobali.StringheGlobali, 101, true);
            // ucIndice gets fifty items showing the 9688 lookup followed by 1 to 50. Unlike the
            // other combos, Items.Add gets a single argument here. Convert.ToByte(conta + 1)
            // cannot overflow, since the largest value is 50.
            for (byte conta = 0; conta < 50; conta++)
                this.ucIndice.Items.Add(myLib.StringheFunct.CercaStringa(9688, _DatiGlobali.StringheGlobali, 100, true) + " " + Convert.ToByte(conta+1));

            btnEvprog.Text = myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true);
            lblInfo.Text = myLib.StringheFunct.CercaStringa(9760, _DatiGlobali.StringheGlobali, 0, true);

            // This runs last, so nothing earlier in the method shows lbMemoria, cklogon or
            // cklogoff again once ISVALROTRASOFTWARE has hidden them.
            if (general.ISVALROTRASOFTWARE)
            {
                lbMemoria.Visible = false;
                cklogon.Visible = false;
                cklogoff.Visible = false;
            }
        }
        /// <summary>
        /// Decodes an item value from the output combos into its text, testing the ranges in order.
        /// First comes the fixed-output range: uscita MAX_NUM_ZONE + 2 gives uscitefisse[1]. Next,
        /// a value from MAX_NUM_TERMINALI_FISICI to nine above it gives the 9499 text plus a
        /// number, so MAX_NUM_TERMINALI_FISICI + 3 shows 4. Anything else is read as a logical
        /// index plus one.
        /// </summary>
        private string CodificaDescrizioneUscita(byte uscita)
        {
            string ritorno = "";
            // The upper bound is inclusive, so exactly three values match: MAX_NUM_ZONE + 1 maps
            // to index 0 and MAX_NUM_ZONE + 3 maps to index 2.
            if ((uscita > general.MAX_NUM_ZONE) && (uscita <= (general.MAX_NUM_ZONE + 3)))
            {
                // uscite fisse
                ritorno = _ram.Descrizioni.uscitefisse[uscita - general.MAX_NUM_ZONE - 1].descrizione;
            }
            else
                if ((uscita >= general.MAX_NUM_TERMINALI_FISICI) && (uscita < (general.MAX_NUM_TERMINALI_FISICI + 10)))
            {
                ritorno = myLib.StringheFunct.CercaStringa(9499, _DatiGlobali.StringheGlobali, 0, true) + " " + (uscita - general.MAX_NUM_TERMINALI_FISICI + 1).ToString();
            }
            else
            {
                // Reads logici[uscita - 1], so a value of 5 gives logici[4]. Here uscita must be
                // at least 1; a 0 that misses both ranges would index -1 and throw
                // IndexOutOfRangeException.
                ritorno = _ram.Descrizioni.logici[uscita - 1].descrizione;
            }
            return ritorno;
        }
        private void frmTest_Load(object sender, EventArgs e)
        {
            // impostaLingua must come first: it adds the combo items and sets control visibility
            // before structToForm and AggiornaPannelloSchema run.
            this.impostaLingua();
            // btnEvprog is shown only when the first element of _Dettaglio equals
            // general.IDX_PROGRAMMABILE; any other value hides it.
            if(_Dettaglio[0]==general.IDX_PROGRAMMABILE)
                btnEvprog.Visible = true;
            else
                btnEvprog.Visible = false;
            structToForm();
            AggiornaPannelloSchema();
        }
    }
}
