/*
 * Validates and saves the network settings edited in this form, handles its closing and print
 * actions, and maps event detail indices to index ranges. The save handler copies every form
 * section into the shared _ram and _DatiGlobali structures and asks for confirmation when
 * IsReadSmartLan is false. It then runs VerificaDatiInseriti, and only if that passes does it
 * write the camera XML and then the LAN board through one Comm connection. VerificaDatiInseriti
 * stops at the first failing check, shows a localized message looked up with CercaStringa, and
 * returns false. The closing and print handlers copy the form into the structures without
 * validation. The three DeterminaLUBound methods set a zero lower bound and a count-based upper
 * bound for a detail index, each variant recognizing a larger set of indices than the one before.
 */
using System;
using System.Windows.Forms;
using globaldef;
using myLib;
using Talmenex.Linear;

namespace Centrale7
{
    public partial class Living_SmartLAN : Form
    {
        /*********************************************************************************************************************/
        private Boolean VerificaDatiInseriti()
        {
            // Runs the checks in a fixed order and returns false at the first one that fails,
            // after showing its message, so later checks are not reached and the user sees one
            // problem at a time. True is returned when every applicable check passes, or earlier
            // when the user answers Yes to one of the SD card prompts. b_Risultato is reused for
            // two different result codes inside the ONVIF block.
            byte b_Risultato = 0;
            
            string[] IPCentrale = _DatiGlobali.CommSettings[(int)MyEnumIFace.INTERFACE_TCP].IPAddress.Split(':');
            String sIpCentrale = IPCentrale[0].Trim();

            // The address, subnet, gateway and DNS boxes all go through VerificaIPAddress; each
            // failure shows a different string entry, so the message depends on which box failed.
            if (!VerificaIPAddress(txtIP.Text))
            {
                // Every message in this file comes from CercaStringa, called with 9421 or 9867,
                // the global string table, an entry number and true.
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 101, true));
                return false;
            }

            // The NumericUpDown value is a decimal, so it is converted to int before VerificaPorta
            // checks it.
            if (!VerificaPorta(Convert.ToInt32(nudPorta.Value)))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 107, true));
                return false;
            }

            if (!VerificaIPAddress(txtSUBNET.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 102, true));
                return false;
            }

            if (!VerificaIPAddress(txtGATEWAY.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 103, true));
                return false;
            }

            if (!VerificaIPAddress(txtDNS.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 104, true));
                return false;
            }

            // User name and password are checked one after the other, each with its own message
            // entry, after all the address checks have passed.
            if (!VerificaNomeUtente(txtNomeUtente.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 108, true));
                return false;
            }

            if (!VerificaPassword(txtPassword.Text))
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 109, true));
                return false;
            }

            // VerificaDyndns takes no argument, unlike the checks above; its failure reports entry
            // 114.
            if (!VerificaDyndns())
            {
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 114, true));
                return false;
            }



            // The SD card and camera token checks run only while the ONVIF section is visible;
            // otherwise the method goes straight on to the NTP check.
            if (isVisibleONVIF == true)
            {
                // Messa qua perché con il controllo in uscita dalla form non entrava la scrittura tutti gli onvif presenti
                b_Risultato = general.VerifyConnSDCard(sIpCentrale, "root", _DatiGlobali.CommSettings[(int)MyEnumIFace.INTERFACE_TCP].PasswordTCP.Trim());
                // VerifyConnSDCard is called with the host, the fixed user "root" and the trimmed
                // stored TCP password. Result 1 leads to the NecessariaSDCard check, result 2
                // fails validation with entry 106, and any other result falls through to the
                // camera token check.
                switch (b_Risultato)
                {
                    case 1:
                        // b_Risultato now holds the NecessariaSDCard code. Codes 1 and 2 each ask
                        // a Yes/No question and end the method with the answer, so a Yes returns
                        // true without running the camera token and NTP checks below; any other
                        // code breaks out and validation continues.
                        b_Risultato = NecessariaSDCard();

                        switch(b_Risultato)
                        {
                            case 1:
                                // The dialog has an empty title and Yes/No buttons; Yes returns
                                // true at once, No returns false.
                                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 117, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    return true;
                                else
                                    return false; 
                            case 2:
                                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 118, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    return true;
                                else
                                    return false;
                        }
                        // Reached only when NecessariaSDCard returned something other than 1 or 2.
                        break;
                    // Result 2 shows entry 106, the same message the save handler shows when a
                    // write fails or throws.
                    case 2:
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
                    return false;
                }

                // A null camera array skips this check. Otherwise the first camera whose
                // profile_token equals the empty string stops validation, with a message that
                // starts with its id and description, e.g. "3 - Door: " followed by the looked-up
                // text.
                if (_ram.TelecamereOnvif != null)
                {
                    for (int i = 0; i < _ram.TelecamereOnvif.Length; i++)
                    {
                        if (_ram.TelecamereOnvif[i].profile_token == "")
                        {
                            MessageBox.Show(_ram.TelecamereOnvif[i].id + " - " + _ram.TelecamereOnvif[i].descrizione + ": " + myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 131, true), "");
                            return false; 
                        }
                    }
                }
            }

            // The NTP fields are required only when the NTP group is visible and its server
            // checkbox is ticked; then both the server name and the update interval text must be
            // non-blank after trimming.
            if (this.GrpNtpClient.Visible == true)
            {
                if (chkServerNTP.Checked == true)
                {
                    if (txtNtpServer.Text.Trim() == "" || nudUpdateNTP.Text.Trim() == "")
                    {
                        MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 138, true));
                        return false;
                    }
                }
            }


            // Reached only when no check failed and no SD card prompt ended the method early.
            return true;
        }

        /*********************************************************************************************************************/
        private void toolStripButton2_Click(object sender, EventArgs e)
        //-------------------------------------------------------------
        {
            // Save handler: confirm if needed, copy the form into the structures, validate, then
            // write the camera XML followed by the LAN board, closing the connection on each exit.
            // bDatiGiaLetti starts true and becomes false only when the user declines the prompt.
            Boolean bDatiGiaLetti = true;
            byte _TipoComunicazione;

            // Moving focus to the tool strip makes the control being edited lose focus, which
            // raises its leave and validation events before its value is read.
            toolStrip1.Focus();

            _TipoComunicazione = 0;
            // The connection object is built before the try block so every later path, including
            // the catch, can close it; an exception thrown by the constructor itself is not
            // handled by that catch.
            Comm _Connessione = new Comm(_ram, _DatiGlobali, ref _Cliente, _TipoComunicazione, false);
            
            try
            {
                // When IsReadSmartLan is false, the user must confirm entry 119 before saving;
                // answering No skips copying, validation and writing, and the handler only closes
                // the connection.
                if (!_myForm.IsReadSmartLan)
                {
                    if (MessageBox.Show(myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 119, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        bDatiGiaLetti = true;
                    else
                        bDatiGiaLetti = false;
                }
                else
                    bDatiGiaLetti = true;



                if (bDatiGiaLetti == true)
                {
                    // All form sections are copied into the structures before validation runs, so
                    // the structures hold the edited values even when validation then fails and
                    // nothing is written.
                    FormToStruct();
                    FormToStructAddressBook();
                    FormToStructEMAIL();
                    FormToStructDynDNS();
                    FormToStructNTP();

                    // The maps and ONVIF tabs are each expected to host their configuration user
                    // control as the first child; an empty tab is skipped, and the cast assumes
                    // the first child has that type.
                    if (isVisibleMapsMan)
                    {

                        if (this.tabMappeGrafiche.Controls.Count > 0)
                        {
                            ucConfMaps uc = (ucConfMaps)this.tabMappeGrafiche.Controls[0];
                            uc.FormToStructAll();
                        }

                    }

                    if (isVisibleONVIF)
                    {
                        if (this.tabONVIF.Controls.Count > 0)
                        {
                            ucConfOnvif uc = (ucConfOnvif)this.tabONVIF.Controls[0];
                            uc.FormToStructAll();
                        }
                    }

                    // Nothing is sent unless validation passes; a failed check has already shown
                    // its own message, so the handler falls through to closing the connection.
                    if (VerificaDatiInseriti())
                    {
                        this.Cursor = Cursors.WaitCursor;

                        // AbilitaDisabilitaOperazioni(1) before the writes is paired with
                        // AbilitaDisabilitaOperazioni(0) on every exit path below, including the
                        // catch.
                        AbilitaDisabilitaOperazioni(1);
                        Boolean bsalv = false;

                        // bsalv is true at this point, so ScriviSchedaLAN always receives true
                        // while ScriviXmlCamera receives false.
                        bsalv = true;
                        // The camera XML is written first, and if it fails the LAN board write is
                        // not attempted. Each failure path resets the progress bar, restores the
                        // cursor, shows entry 106 and closes the connection itself, because its
                        // return skips the close call at the end of the method.
                        if (_Connessione.ScriviXmlCamera(ref _ram, _DatiGlobali, ref toolStripProgressBar1, false) == false)
                        {
                            AbilitaDisabilitaOperazioni(0);
                            toolStripProgressBar1.Value = 0;
                            toolStripProgressBar1.Visible = false;
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
                            this.Cursor = Cursors.Default;
                            _Connessione.ChiudiConnessione();
                            return ;
                        }
                        // Second write, reached only after the camera XML write returned true; its
                        // failure path mirrors the one above.
                        if (_Connessione.ScriviSchedaLAN(ref _ram, _DatiGlobali, ref toolStripProgressBar1, bsalv) == false)
                        {
                            AbilitaDisabilitaOperazioni(0);
                            toolStripProgressBar1.Value = 0;
                            toolStripProgressBar1.Visible = false;
                            MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
                            this.Cursor = Cursors.Default;
                            _Connessione.ChiudiConnessione();
                            return;
                        }

                        // On success the progress bar is left as the write calls set it, and focus
                        // moves back to the IP box.
                        AbilitaDisabilitaOperazioni(0);
                        txtIP.Focus();
                        this.Cursor = Cursors.Default;

                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception from copying, validation or the writes lands here: the UI state is
                // restored and entry 106 shown, then execution continues to the close call below.
                AbilitaDisabilitaOperazioni(0);
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;
                this.Cursor = Cursors.Default;
                MessageBox.Show(myLib.StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106, true));
            }

            //CHIUDE LA CONNESSIONE
            _Connessione.ChiudiConnessione();
        }
        /*********************************************************************************************************************/
        private void Living_SmartLAN_FormClosing(object sender, FormClosingEventArgs e)
        //------------------------------------------------------------------------------
        {
            // On closing, the form sections are copied back into the shared structures with no
            // validation and no write to the device, and the close is never cancelled. Unlike the
            // save handler, FormToStructNTP is not called here. The maps and ONVIF controls are
            // copied under the same visibility and empty-tab rules as in the save handler, but
            // without a try block.
            FormToStruct();
            FormToStructAddressBook();
            FormToStructEMAIL();
            FormToStructDynDNS();
            if (isVisibleMapsMan)
            {
                if (this.tabMappeGrafiche.Controls.Count > 0)
                {
                    ucConfMaps uc = (ucConfMaps)this.tabMappeGrafiche.Controls[0];
                    uc.FormToStructAll();
                }

            }

            if (isVisibleONVIF)
            {
                if (this.tabONVIF.Controls.Count > 0)
                {
                    ucConfOnvif uc = (ucConfOnvif)this.tabONVIF.Controls[0];
                    uc.FormToStructAll();
                }

            }
        }
        /*********************************************************************************************************************/
        private void toolStripButton3_Click(object sender, EventArgs e)
        //-------------------------------------------------------------
        {
            // Print handler: takes focus off the active control, copies the main, e-mail, address
            // book and DynDNS sections into the structures, then opens Living_Stampe for the
            // SmartLan report type as a modal dialog. ShowDialog blocks until that form closes.
            // The NTP, maps and ONVIF sections are not copied before printing.
            toolStrip1.Focus();
            FormToStruct();
            FormToStructEMAIL();
            FormToStructAddressBook();
            FormToStructDynDNS();
            Living_Stampe _frmStampe_Local = new Living_Stampe(_ram, _DatiGlobali, (byte)FormStampa_Type_Report.SmartLan, 0, _Cliente);
            _frmStampe_Local.ShowDialog();

        }

        /*********************************************************************************************************************/
        void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
        //--------------------------------------------------------------------------
        {
            // Sets LBound to 0 and UBound to the count that fits the detail index: a zone alarm or
            // exclusion index gets the zone count plus the doubled-zone count, and most partition
            // indices get MAX_NUM_PARTIZIONI. The tests are independent ifs, not else-if, so every
            // comparison runs, and an index matching none of them leaves both ref values as the
            // caller passed them. This is the smallest variant, with no entries for
            // IDX_TEMPOREALE_ZONE, IDX_FORZINS_PARTIZIONE, IDX_TERMOSTATO_TASTIERA, IDX_SCENARIO,
            // IDX_MANCATO_INS_AREA or IDX_PROGRAMMABILE.
            if (dettaglio == general.IDX_ALLARME_ZONA)                          //ALLARME_ZONA
            {
                LBound = 0;
                // Convert.ToInt16 throws OverflowException if the sum exceeds short.MaxValue;
                // with, say, 10 zones and 5 doubled zones UBound becomes 15.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)                          //SABOTAGGIO_TERMINALE
            {
                LBound = 0;
                // IDX_SABOTAGGIO_TERMINALE uses MAX_NUM_ZONE alone, without the doubled zones
                // added for IDX_ALLARME_ZONA and IDX_ESCLUSIONE_ZONA.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE));
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)                          //ALLARMI_PARTIZIONE_INS_TOTALE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)                          //ALLARMI_PARTIZIONE_INS_PERIM
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)                          //SABOTAGGIO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)                          //ESCLUSIONE_ZONA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)                          //PARTIZIONE_NON_PRONTA_INS
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)                          //RICHIESTA_INS_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)                          //RICHIESTA_INS_PARTIZIONE_STAY
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)                          //INSERIMENTO_EFF_PART
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)                          //INSERIMENTO_EFF_PART_STAY
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)                          //RESET_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)                          //TEMPO_DI_USCITA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)                          //TEMPO_DI_INGRESSO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)                          //TEMPO_DI_PREAVVISO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)                          //RICHIESTA_STRAORDINARIO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)                          //CAMPANELLO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            // The recognition entries each use their own maximum (MAX_NUM_CODICI, MAX_NUM_CHIAVI,
            // MAX_NUM_TASTIERE, MAX_NUM_PROXI), while the two partition-based recognition entries
            // use the partition count.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)                          //RICONOSCIMENTO_CODICE_UTENTE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_CODICI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)                          //RICONOSCIMENTO_CHIAVE_VALIDA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_CHIAVI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)                          //RICONOSCIMENTO_CODICE_SU_TASTIERA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TASTIERE));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)                          //RICONOSCIMENTO_CHIAVE_SU_LETTORE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PROXI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)                          //RICONOSCIMENTO_CODICE_SU_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)                          //RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            // IDX_TELEFONATA_FALLITA and IDX_TIMER take their bounds from MAX_NUM_TELEFONO and
            // MAX_NUM_TIMERS.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TELEFONO));
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TIMERS));
            }

            // IDX_SUPERTASTO has a fixed upper bound of 3 rather than a named maximum.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            // The index right after IDX_SUPERTASTO has no constant of its own here; it is matched
            // as IDX_SUPERTASTO + 1 and bounded by MAX_NUM_EVENTI_LIBERI.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI));
            }
        }
        /*********************************************************************************************************************/
        void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
        //--------------------------------------------------------------------------
        {
            // Same mapping as DeterminaLUBound_1_2, with the same zero lower bound, independent
            // ifs and untouched values for unmatched indices, plus IDX_TEMPOREALE_ZONE,
            // IDX_FORZINS_PARTIZIONE, IDX_TERMOSTATO_TASTIERA and IDX_SCENARIO. Every index shared
            // with DeterminaLUBound_1_2 gets the same bounds.
            if (dettaglio == general.IDX_ALLARME_ZONA)                          //ALLARME_ZONA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)                          //SABOTAGGIO_TERMINALE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE));
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)                          //ALLARMI_PARTIZIONE_INS_TOTALE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)                          //ALLARMI_PARTIZIONE_INS_PERIM
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)                          //SABOTAGGIO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)                          //ESCLUSIONE_ZONA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            // IDX_TEMPOREALE_ZONE shares the zone-plus-doubled-zone bound of IDX_ALLARME_ZONA and
            // IDX_ESCLUSIONE_ZONA.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)                          //TEMPOREALE_ZONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)                          //PARTIZIONE_NON_PRONTA_INS
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)                          //RICHIESTA_INS_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)                          //RICHIESTA_INS_PARTIZIONE_STAY
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)                          //INSERIMENTO_EFF_PART
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)                          //INSERIMENTO_EFF_PART_STAY
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)                          //RESET_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)                          //TEMPO_DI_USCITA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)                          //TEMPO_DI_INGRESSO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)                          //TEMPO_DI_PREAVVISO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)                          //RICHIESTA_STRAORDINARIO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)                          //CAMPANELLO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            // IDX_FORZINS_PARTIZIONE, absent from DeterminaLUBound_1_2, is bounded by the
            // partition count.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)                          //FORZINS_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)                          //RICONOSCIMENTO_CODICE_UTENTE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_CODICI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)                          //RICONOSCIMENTO_CHIAVE_VALIDA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_CHIAVI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)                          //RICONOSCIMENTO_CODICE_SU_TASTIERA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TASTIERE));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)                          //RICONOSCIMENTO_CHIAVE_SU_LETTORE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PROXI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)                          //RICONOSCIMENTO_CODICE_SU_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)                          //RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TELEFONO));
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TIMERS));
            }

            // IDX_TERMOSTATO_TASTIERA reuses MAX_NUM_TASTIERE, the same bound as
            // IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TASTIERE));
            }

            // IDX_SCENARIO is bounded by MAX_NUM_MODI_INS, a maximum no other entry uses.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_MODI_INS));
            }

            // The last two entries match those of DeterminaLUBound_1_2 exactly, including the
            // fixed bound of 3.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI));
            }
        }

        /*********************************************************************************************************************/
        void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
        //--------------------------------------------------------------------------
        {
            // Superset of DeterminaLUBound_3: every index it handles gets the same bounds here,
            // and IDX_MANCATO_INS_AREA and IDX_PROGRAMMABILE are added. As in the other variants,
            // each if runs on its own and an unmatched index leaves LBound and UBound unchanged.
            if (dettaglio == general.IDX_ALLARME_ZONA)                          //ALLARME_ZONA
            {
                LBound = 0;
                // The zone-based bounds here go through the same Convert.ToInt16 as in the other
                // variants, with the same overflow rule.
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)                          //SABOTAGGIO_TERMINALE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE));
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)                          //ALLARMI_PARTIZIONE_INS_TOTALE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)                          //ALLARMI_PARTIZIONE_INS_PERIM
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)                          //SABOTAGGIO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)                          //ESCLUSIONE_ZONA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)                          //TEMPOREALE_ZONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)                          //PARTIZIONE_NON_PRONTA_INS
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)                          //RICHIESTA_INS_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)                          //RICHIESTA_INS_PARTIZIONE_STAY
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)                          //INSERIMENTO_EFF_PART
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)                          //INSERIMENTO_EFF_PART_STAY
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)                          //RESET_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)                          //TEMPO_DI_USCITA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)                          //TEMPO_DI_INGRESSO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)                          //TEMPO_DI_PREAVVISO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)                          //RICHIESTA_STRAORDINARIO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)                          //CAMPANELLO_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)                          //FORZINS_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }

            // IDX_MANCATO_INS_AREA, present only in this variant, uses the partition count as its
            // bound.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)                          //MANCATO_INS_AREA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)                          //RICONOSCIMENTO_CODICE_UTENTE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_CODICI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)                          //RICONOSCIMENTO_CHIAVE_VALIDA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_CHIAVI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)                          //RICONOSCIMENTO_CODICE_SU_TASTIERA
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TASTIERE));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)                          //RICONOSCIMENTO_CHIAVE_SU_LETTORE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PROXI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)                          //RICONOSCIMENTO_CODICE_SU_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)                          //RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PARTIZIONI));
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TELEFONO));
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TIMERS));
            }

            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_TASTIERE));
            }

            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_MODI_INS));
            }

            // IDX_PROGRAMMABILE, also present only in this variant, is bounded by
            // MAX_NUM_PROGRAMMABILE.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE));
            }

            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            // If any other IDX constant ever equals IDX_SUPERTASTO + 1, whichever matching if
            // comes last sets the final bounds, since no test stops the later ones.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                UBound = (Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI));
            }
        }

    }
}
