/*
 * Handles the SmartLAN form's read, write, close and print actions, and validates the settings
 * before they are written. Reading goes through a Comm object: the LAN card and camera XML are
 * loaded into the shared _ram structure, then the StructToForm methods and the maps and ONVIF tabs
 * copy _ram into the controls. Writing runs the other way: the FormToStruct methods fill _ram from
 * the controls, VerificaDatiInseriti checks the result, and only then are the camera XML and LAN
 * card sent and the connection settings in _DatiGlobali.CommSettings[4] updated. The read and
 * write handlers block the form's operations while talking to the device and close the Comm
 * connection before returning. The two DeterminaLUBound methods map an event detail index to the
 * 0-based range of items it can refer to.
 */
namespace Centrale5
{
    using System;
    using System.Windows.Forms;
    using myLib;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinChart;
    using FirebirdSql.Data.FirebirdClient;
    using Infragistics.Win.UltraWinToolbars;
    using System.ServiceModel;

    public partial class Living_SmartLAN : Form
    {
        #region Funzioni di gestione degli eventi
        // EVENTO DI CLICK SUL PULSANTE PER LEGGERE I PARAMETRI DELLA SMARTLAN
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Reads the SmartLAN configuration from the device into _ram and refreshes every tab
            // from it. ip and Ip receive the host part of the stored connection address.
            string[] ip = null;
            string Ip = "";

            toolStrip1.Focus();

            Cursor = Cursors.WaitCursor;

            // The Comm object is created outside the try so the ChiudiConnessione after the catch
            // runs on both the normal and the exception path. The early return in the failure
            // branch closes the connection itself, because it leaves before reaching that call.
            Comm MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, false);

            try
            {
                // This disables the form's operations while the device is read. The failure
                // branch, the normal path and the catch each call SbloccaOperazioni again.
                AbilitaDisabilitaOperazioni(Operazione.BloccaOperazioni);

                // Local SmartLAN files are cleared before the read starts.
                MyComm.PulisciFileLocaliSmartLan();

                // A false result from LeggiSchedaLAN means the read failed. The form is still
                // refreshed from whatever _ram holds, the progress bar is hidden, operations are
                // unblocked and the read error string is shown. The method then returns without
                // setting IsReadSmartLan or bSchedaLetta.
                if (!MyComm.LeggiSchedaLAN(ref _ram, _DatiGlobali, ref toolStripProgressBar1))
                {
                    #region Copia i parametri nei vari controlli ed esce impostando la visualizzazione ad uno stato accettabile

                    //Copiamo il contenuto della struttura della memoria centrale sulle voci della form
                    StructToForm();

                    // cmbTipoEventi.Value selects which event type's e-mail settings are shown. If
                    // Convert.ToInt32 cannot convert it, the exception lands in the catch below.
                    StructToFormEMAIL(Convert.ToInt32(cmbTipoEventi.Value));

                    //Copiamo il contenuto della struttura della memoria centrale sulle voci della form (rubrica)
                    StructToFormAddressBook();

                    //Copiamo il contenuto della struttura della memoria centrale sulle voci della form (dyndns)
                    StructToFormDynDNS();

                    //Copiamo il contenuto della struttura della memoria centrale sulle voci della form (NTP)
                    StructToFormNTP();

                    // The map and ONVIF editors sit as the first control of their tab pages. They
                    // are refreshed only when the feature is visible and the tab has been
                    // populated. NewConfMaps decides which map editor type Controls[0] is cast to,
                    // so the flag must match the control placed in the tab, or the cast throws
                    // InvalidCastException.
                    if (isVisibleMapsMan)
                        if (tabMappeGrafiche.Controls.Count > 0)
                        {
                            if (NewConfMaps)
                            {
                                Living_MappeGrafiche.ucConfMaps_SLAN FormConfMAP = (Living_MappeGrafiche.ucConfMaps_SLAN)tabMappeGrafiche.Controls[0];
                                FormConfMAP.StructToForm();
                            }
                            else
                            {
                                Living_MappeGrafiche.ucConfMaps FormConfMAP = (Living_MappeGrafiche.ucConfMaps)tabMappeGrafiche.Controls[0];
                                FormConfMAP.StructToForm();
                            }
                        }


                    if (isVisibleONVIF)
                        if (tabONVIF.Controls.Count > 0)
                        {
                            ucConfOnvif FormOnvif = (ucConfOnvif)tabONVIF.Controls[0];
                            FormOnvif.StructToForm();
                        }

                    OLD_Gateway = _ram.SmartLan.Gateway;
                    OLD_IP = _ram.SmartLan.IP;
                    OLD_Netmask = _ram.SmartLan.Netmask;
                    OLD_NomeUtente = _ram.SmartLan.NomeUtente;
                    OLD_Password = _ram.SmartLan.Password;

                    toolStripProgressBar1.Value = 0;
                    toolStripProgressBar1.Visible = false;


                    AbilitaDisabilitaOperazioni(Operazione.SbloccaOperazioni);

                    MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105));

                    Cursor = Cursors.Default;
                    // The return below skips the ChiudiConnessione call at the end of the method,
                    // so the connection is closed here.
                    MyComm.ChiudiConnessione();
                    
                    return;
                    #endregion
                }

                // ip della centrale
                if (_DatiGlobali.CommSettings[4].IPAddress != null)
                {
                    ip = _DatiGlobali.CommSettings[4].IPAddress.Split(':');
                    if (ip.Length >= 1) Ip = ip[0].Trim();
                }

                // A failed camera XML read does not stop the method. Only the ONVIF tab is
                // refreshed in this branch, and the full refresh below then refreshes the ONVIF
                // tab again.
                if (!MyComm.LeggiXmlCamera(ref _ram, _DatiGlobali, ref toolStripProgressBar1))
                {
                    if (isVisibleONVIF)
                        if (tabONVIF.Controls.Count > 0)
                        {
                            ucConfOnvif FormOnvif = (ucConfOnvif)tabONVIF.Controls[0];
                            FormOnvif.StructToForm();
                        }
                }

                // Operations are unblocked before the refresh below. An exception thrown while
                // refreshing reaches the catch, which unblocks them again.
                AbilitaDisabilitaOperazioni(Operazione.SbloccaOperazioni);

                // The write handler checks IsReadSmartLan. Once it is set, writing no longer asks
                // the user for confirmation.
                _myForm.IsReadSmartLan = true;
                //Copiamo il contenuto della struttura della memoria centrale sulle voci della form
                StructToForm();

                StructToFormEMAIL(Convert.ToInt32(cmbTipoEventi.Value));

                //Copiamo il contenuto della struttura della memoria centrale sulle voci della form (rubrica)
                StructToFormAddressBook();

                //Copiamo il contenuto della struttura della memoria centrale sulle voci della form (dyndns)
                StructToFormDynDNS();

                //Copiamo il contenuto della struttura della memoria centrale sulle voci della form (NTP)
                StructToFormNTP();

                //Copiamo il contenuto della struttura della memoria centrale sulle voci della form (ModBus)
                StructToFormModBus();

                if (isVisibleMapsMan)
                    if (tabMappeGrafiche.Controls.Count > 0)
                    {
                        if (NewConfMaps)
                        {
                            Living_MappeGrafiche.ucConfMaps_SLAN FormConfMAP = (Living_MappeGrafiche.ucConfMaps_SLAN)tabMappeGrafiche.Controls[0];
                            FormConfMAP.StructToForm();
                        }
                        else
                        {
                            Living_MappeGrafiche.ucConfMaps FormConfMAP = (Living_MappeGrafiche.ucConfMaps)tabMappeGrafiche.Controls[0];
                            FormConfMAP.StructToForm();
                        }
                    }

                if (isVisibleONVIF)
                    if (tabONVIF.Controls.Count > 0)
                    {
                        ucConfOnvif FormOnvif = (ucConfOnvif)tabONVIF.Controls[0];
                        FormOnvif.StructToForm();
                    }
                
                
                // bSchedaLetta is set only after the LAN card was read and every tab was refreshed
                // without an exception.
                _ram.SmartLan.bSchedaLetta = true;

                Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Any exception during reading or refreshing ends here. The progress bar is reset,
                // operations are unblocked and the same error string as a failed read is shown.
                // The connection is then closed by the call after this block.
                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;

                AbilitaDisabilitaOperazioni(Operazione.SbloccaOperazioni);

                Cursor = Cursors.Default;

                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 105));
            }

            MyComm.ChiudiConnessione();
        }
        private bool VerificaIPAddress(string IPAddress)
        {
            string[] AddrIP;
            byte i;

            AddrIP = IPAddress.Split('.');
            if (AddrIP.Length != 4) return false;

            for (i = 0; i < 4; i++)
                if (AddrIP[i].Trim() == "")
                    return false;

            return true;
        }
        /// <summary>
        /// Only zero is rejected; any other value, including a negative one, passes.
        /// </summary>
        private bool VerificaPorta(int Porta)
        {
            if (Porta == 0) return false;
            else return true;
        }
        /// <summary>
        /// Only the exact empty string is rejected. The text is not trimmed, so a name made of
        /// spaces passes.
        /// </summary>
        private bool VerificaNomeUtente(string NomeUtente)
        {
            if (NomeUtente == "")
                return false;
            else return true;
        }
        /// <summary>
        /// The same rule as VerificaNomeUtente applies: only "" fails, and spaces pass.
        /// </summary>
        private bool VerificaPassword(string Password)
        {
            if (Password == "")
                return false;
            else return true;
        }
        /// <summary>
        /// The DynDNS fields are checked only when a domain is entered. With a blank domain the
        /// method returns true whatever the user name and password hold. The user name, password
        /// and domain each fail when empty or when the trimmed text is exactly one character: "a "
        /// trims to "a" and fails, while "ab" passes.
        /// </summary>
        private bool VerificaDyndns()
        {
            if (txtDNSDominio.Text.Trim() != "")
            {
                if ((txtDNSNomeUtente.Text == "") || (txtDNSNomeUtente.Text.Trim().Length == 1))
                {
                    return false;
                }

                if ((txtDNSPassword.Text == "") || (txtDNSPassword.Text.Trim().Length == 1))
                {
                    return false;
                }

                if ((txtDNSDominio.Text == "") || (txtDNSDominio.Text.Trim().Length == 1))
                {
                    return false;
                }

                // A domain entered with an "http:" prefix is rejected. EndsWith and StartsWith
                // here are case-sensitive and use the current culture.
                if (txtDNSDominio.Text.StartsWith("http:"))
                {
                    return false;
                }

                // The required domain suffix is enforced only for provider type 5. Each else binds
                // to the nearest if, so the isLorvivo / isBrirolix / isBrirolix2 / default chain
                // sits entirely inside this type test. Other types skip the suffix check.
                if (Convert.ToByte(cmbTipoD1.Value) == 5)
                    if (MyPers.isLorvivo)
                    {
                        // When MyPers.isLorvivo is set, the domain must end with the first partner
                        // suffix.
                        if (!txtDNSDominio.Text.EndsWith("partnera-dns.example"))
                        {
                            return false;
                        }
                    }
                else
                if (MyPers.isBrirolix)
                    {
                        if (!txtDNSDominio.Text.EndsWith("partnerb-dns.example"))
                        {
                            return false;
                        }
                    }
                else
                if (MyPers.isBrirolix2)
                    {
                        // isBrirolix2 requires the same suffix as isBrirolix.
                        if (!txtDNSDominio.Text.EndsWith("partnerb-dns.example"))
                        {
                            return false;
                        }
                    }
                else
                    {
                        // When none of the three MyPers flags is set, the vendor suffix is
                        // required.
                        if (!txtDNSDominio.Text.EndsWith("vendor-dns.example"))
                        {
                            return false;
                        }
                    }
            }
            return true;
        }
        //Determina se, in base agli eventi selezionati, è richiesta l'SD card
        private byte NecessariaSDCard()
        {
            // Returns 0 when neither condition below holds, 1 when any row in either event grid
            // has cell 12 encoded as "1" by CodificaBoolToStr, and 2 when any ONVIF camera has a
            // pre or post value above zero. The camera check runs last and overwrites a 1, so 2
            // wins when both apply.
            byte bReturn = 0;

            #region verifica se sono selezionati eventi con foto camera
            // Each break leaves only the loop over its own grid, so a hit in UGEventiA still lets
            // UGEventiR be scanned. The result stays 1 either way.
            foreach (UltraGridRow row in UGEventiA.Rows)
                if (CodificaBoolToStr(Convert.ToBoolean(row.Cells[12].Value)) == "1")
                {
                    bReturn = 1;
                    break;
                }

            foreach (UltraGridRow row in UGEventiR.Rows)
                if (CodificaBoolToStr(Convert.ToBoolean(row.Cells[12].Value)) == "1")
                {
                    bReturn = 1;
                    break;
                }


            #endregion
            #region verifica se ci sono camere con pre-post evento
            // A null TelecamereOnvif array is skipped, leaving the grid result unchanged.
            if (_ram.TelecamereOnvif != null)
                for (int kIP = 0; kIP < _ram.TelecamereOnvif.Length; kIP++)
                    if ((_ram.TelecamereOnvif[kIP].pre > 0) || (_ram.TelecamereOnvif[kIP].post > 0))
                    {
                        bReturn = 2;
                        break;
                    }
            #endregion

            return bReturn;
        }
        /// <summary>
        /// Validates settings already copied from the form into _ram and the controls, in a fixed
        /// order. The first failing check shows its localized message and returns false, so the
        /// user sees one error at a time. A true result lets the write handler send the data to the
        /// device.
        /// </summary>
        private bool VerificaDatiInseriti()
        {            
            // 0 = SD non presente 1 = Se presente 2 = non determinato
            byte Scheda_SD_presente = 0;

            // When chkDHCP is checked, the address, port, subnet and gateway checks are skipped.
            // The DNS, user name, password and DynDNS checks always run. The non-short-circuit &
            // evaluates both operands, which only calls VerificaIPAddress on the textbox text.
            if (!VerificaIPAddress(txtIP.Text) & !chkDHCP.Checked)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 101));
                return false;
            }

            if (!VerificaPorta(Convert.ToInt32(nudPorta.Value)) & !chkDHCP.Checked)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 107));
                return false;
            }

            if (!VerificaIPAddress(txtSUBNET.Text) & !chkDHCP.Checked)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 102));
                return false;
            }

            if (!VerificaIPAddress(txtGATEWAY.Text) & !chkDHCP.Checked)
            {
                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 103));
                return false;
            }

            if (!VerificaIPAddress(txtDNS.Text))
            {
                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 104));
                return false;
            }

            if (!VerificaNomeUtente(txtNomeUtente.Text))
            {
                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 108));
                return false;
            }

            if (!VerificaPassword(txtPassword.Text))
            {
                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 109));
                return false;
            }

            if (!VerificaDyndns())
            {
                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 114));
                return false;
            }

            // Onvif
            if (isVisibleONVIF)
            {
                #region Verifica la presenza della SDCard
                // The SD card query depends on the connection type in CommSettings[4]. Type 1 asks
                // the device at the host part of its address, using the user "root" and the
                // trimmed TCP password. Type 4 asks through the cloud service, using the unit ID,
                // the client ID and the token stored under the cloud user name. Any other type
                // leaves the value at 0, and a null address gives 2.
                if (_DatiGlobali.CommSettings[4].TipoComm == 1)
                {
                    if (_DatiGlobali.CommSettings[4].IPAddress != null)
                    {
                        string[] ip = _DatiGlobali.CommSettings[4].IPAddress.Split(':');
                        if (ip.Length >= 1)
                        {
                            string Ip = ip[0].Trim();
                            Scheda_SD_presente = general.VerifyConnSDCard(Ip, "root", _DatiGlobali.CommSettings[4].PasswordTCP.Trim(), _DatiGlobali.path_data);
                        }
                        else Scheda_SD_presente = 2;
                    }
                    else Scheda_SD_presente = 2;
                }
                else
                    if (_DatiGlobali.CommSettings[4].TipoComm == 4)
                    Scheda_SD_presente = general.VerifyConnSDCard_Cloud(MyPers.centrale5_Url_Data_Cloud, _DatiGlobali.CommSettings[4].IDCentraleCloud, _DatiGlobali.ClientIDCloud, _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[4].UserNameCloud], _DatiGlobali.path_data);
                #endregion


                // A value of 2 stops the save with the communication error string. A value of 1
                // consults NecessariaSDCard: when it returns 1 or 2, the user is asked to confirm
                // with strings 117 and 118. Answering Yes returns true at once, skipping the
                // camera token and NTP checks below, and answering No returns false. A value of 0,
                // or a NecessariaSDCard result of 0, goes on to the following checks.
                switch (Scheda_SD_presente)
                {
                    case 1:
                        {
                            switch (NecessariaSDCard())
                            {
                                case 1:
                                    if (MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali,117), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        return true;
                                    return false;
                                case 2:
                                    if (MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 118), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        return true;
                                    return false;
                            }
                        }
                        break;
                    case 2:
                        {

                            MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106));
                            return false;
                        }
                }
                

                #region Verifica la presenza del campo token per le telecamere con tipo Onvif (in caso di telecamera brirolixyEyes la non presenza è ammessa)
                // Only cameras of Tipo 0 with both an address and a user name entered must have a
                // non-empty profile_token. The message names the first failing camera by id and
                // description.
                if (_ram.TelecamereOnvif != null)
                    for (int kIP = 0; kIP < _ram.TelecamereOnvif.Length; kIP++)
                        if (_ram.TelecamereOnvif[kIP].Tipo == 0)
                            if ((_ram.TelecamereOnvif[kIP].ip.Trim() != "") & (_ram.TelecamereOnvif[kIP].username.Trim() != ""))
                            {
                                if (_ram.TelecamereOnvif[kIP].profile_token == "")
                                {
                                    MessageBox.Show(_ram.TelecamereOnvif[kIP].id + " - " + _ram.TelecamereOnvif[kIP].descrizione + ": " + StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali,131),"");
                                    return false;
                                }
                                
                            }
                #endregion

            }

            #region Verifica dati NTP Client
            // The NTP fields are checked only while the NTP client group is shown and chkServerNTP
            // is ticked. Both the server text and the nudUpdateNTP text must be non-blank after
            // trimming.
            if (GrpNtpClient.Visible)
            {
                if (chkServerNTP.Checked)
                {
                    if((txtNtpServer.Text.Trim()=="")|| (nudUpdateNTP.Text.Trim() == ""))
                    {
                        MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 138));
                        return false;
                    }
                }
            }
            #endregion

            return true;
        }

        // EVENTO DI CLICK SUL PULSANTE PER SCRIVERE I PARAMETRI DELLA SMARTLAN
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Writes the form to the device. When _myForm.IsReadSmartLan is false, the user must
            // confirm first; answering No skips everything except the final ChiudiConnessione.
            bool fDati = true;

            // Moving focus to the tool strip takes it away from the control being edited, so that
            // control's leave and validation handling runs before its value is copied.
            toolStrip1.Focus();

            Comm MyComm = new Comm(_ram, _DatiGlobali, ref _Cliente, 0, false);

            try
            {

                if (!_myForm.IsReadSmartLan)
                    if (MessageBox.Show(StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali,119), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        fDati = true;
                    else fDati = false;
                else fDati = true;

                // All form data, including the maps and ONVIF tabs, is copied into _ram before
                // validation. _ram therefore holds the edited values even when
                // VerificaDatiInseriti rejects them and nothing is sent.
                if (fDati)
                {
                    //Copiamo il contenuto dei controlli sulla struttura della memoria centrale --
                    FormToStruct();

                    //Copiamo il contenuto della form nella struttura della memoria centrale (rubrica)
                    FormToStructAddressBook();

                    //Copiamo il contenuto dellaform nella struttura della memoria centrale (Email)
                    FormToStructEMAIL();

                    //Copiamo il contenuto della form nella struttura della memoria centrale (Dyndns)
                    FormToStructDynDNS();

                    //Copiamo il contenuto della form nella struttura della memoria centrale (NTP)
                    FormToStructNTP();

                    //Copiamo il contenuto della form nella struttura della memoria centrale (ModBus)
                    FormToStructModBus();

                    if (isVisibleMapsMan)
                        if (tabMappeGrafiche.Controls.Count > 0)
                        {
                            if (NewConfMaps)
                            {
                                Living_MappeGrafiche.ucConfMaps_SLAN FormConfMAP = (Living_MappeGrafiche.ucConfMaps_SLAN)tabMappeGrafiche.Controls[0];
                                FormConfMAP.FormToStructAll();
                            }
                            else
                            {
                                Living_MappeGrafiche.ucConfMaps FormConfMAP = (Living_MappeGrafiche.ucConfMaps)tabMappeGrafiche.Controls[0];
                                FormConfMAP.FormToStructAll();
                            }
                        }


                    if (isVisibleONVIF)
                        if (tabONVIF.Controls.Count > 0)
                        {
                            ucConfOnvif FormOnvif = (ucConfOnvif)tabONVIF.Controls[0];
                            FormOnvif.FormToStructAll();
                        }
                    //
                    // in questo punto verifico la correttezza dei dati inseriti
                    //
                    if (VerificaDatiInseriti())
                    {
                        Cursor = Cursors.WaitCursor;
                        AbilitaDisabilitaOperazioni(Operazione.BloccaOperazioni);
                        bool bViCam = false;

                        bViCam = true;
                        // The camera XML is written before the LAN card. A failure in either step
                        // unblocks the form, hides the progress bar, shows the write error string,
                        // closes the connection and returns, leaving CommSettings[4] unchanged.
                        if (!MyComm.ScriviXmlCamera(ref _ram, _DatiGlobali, ref toolStripProgressBar1, false))
                        {
                            AbilitaDisabilitaOperazioni(Operazione.SbloccaOperazioni);
                            toolStripProgressBar1.Value = 0;
                            toolStripProgressBar1.Visible = false;

                            MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106));

                            Cursor = Cursors.Default;

                            MyComm.ChiudiConnessione();

                            return;
                        }

                        if (!MyComm.ScriviSchedaLAN(ref _ram, _DatiGlobali, ref toolStripProgressBar1, bViCam))
                        {
                            AbilitaDisabilitaOperazioni(Operazione.SbloccaOperazioni);

                            toolStripProgressBar1.Value = 0;
                            toolStripProgressBar1.Visible = false;

                            MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106));

                            Cursor = Cursors.Default;
                            MyComm.ChiudiConnessione();

                            return;
                        }

                        if (_ram.SmartLan.Port != 5004)
                            _DatiGlobali.CommSettings[4].IPAddress = _ram.SmartLan.IP + ":" + _ram.SmartLan.Port.ToString();
                        else _DatiGlobali.CommSettings[4].IPAddress = _ram.SmartLan.IP;

                        // The TCP user name and password in CommSettings[4] are replaced with the
                        // values just written to the card.
                        _DatiGlobali.CommSettings[4].UserNameTCP = _ram.SmartLan.NomeUtente;
                        _DatiGlobali.CommSettings[4].PasswordTCP = _ram.SmartLan.Password;

                        AbilitaDisabilitaOperazioni(Operazione.SbloccaOperazioni);

                        txtIP.Focus();

                        Cursor = Cursors.Default;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception while copying, validating or writing shows the write error string.
                // The connection is closed by the call after this block, and _ram may already hold
                // the copied form values.
                AbilitaDisabilitaOperazioni(Operazione.SbloccaOperazioni);

                toolStripProgressBar1.Value = 0;
                toolStripProgressBar1.Visible = false;

                Cursor = Cursors.Default;

                MessageBox.Show(StringheFunct.CercaStringa(9421, _DatiGlobali.StringheGlobali, 106));
            }
            MyComm.ChiudiConnessione();
        }

        /// <summary>
        /// Copies every tab, including the maps and ONVIF editors, back into _ram when the form
        /// closes. Edits therefore remain in _ram without being written to the device. Closing is
        /// not cancelled here.
        /// </summary>
        private void Living_SmartLAN_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Copiamo il contenuto dei controlli sulla struttura della memoria centrale
            FormToStruct();
            FormToStructAddressBook();
            FormToStructEMAIL();
            FormToStructDynDNS();
            FormToStructNTP();
            FormToStructModBus();

            if (isVisibleMapsMan)
                if (tabMappeGrafiche.Controls.Count > 0)
                {
                    if (NewConfMaps)
                    {
                        Living_MappeGrafiche.ucConfMaps_SLAN FormConfMAP = (Living_MappeGrafiche.ucConfMaps_SLAN)tabMappeGrafiche.Controls[0];
                        FormConfMAP.FormToStructAll();
                    }
                    else
                    {
                        Living_MappeGrafiche.ucConfMaps FormConfMAP = (Living_MappeGrafiche.ucConfMaps)tabMappeGrafiche.Controls[0];
                        FormConfMAP.FormToStructAll();
                    }
                }


            if (isVisibleONVIF)
                if (tabONVIF.Controls.Count > 0)
                {
                    ucConfOnvif FormOnvif = (ucConfOnvif)tabONVIF.Controls[0];
                    FormOnvif.FormToStructAll();
                }

        }

        /// <summary>
        /// Only the main, e-mail, address book and DynDNS sections are copied into _ram before the
        /// print form opens modally. The NTP, ModBus, maps and ONVIF sections are not copied here,
        /// so the print shows what _ram already holds for them.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            //Copiamo il contenuto dei controlli sulla struttura della memoria centrale --
            FormToStruct();
            FormToStructEMAIL();

            //Copiamo il contenuto della form nella struttura della memoria centrale (rubrica)
            FormToStructAddressBook();

            //Copiamo il contenuto dellaform nella struttura della memoria centrale (Dyndns)
            FormToStructDynDNS();

            Living_Stampe FormStampa = new Living_Stampe(_ram, _DatiGlobali, 22, 0, _Cliente);
            FormStampa.ShowDialog();
        }
        /// <summary>
        /// Sets LBound to 0 and UBound to the item count for the given event detail index, using
        /// the general limits. Each test is a separate if rather than an else-if. An index that
        /// matches none of them leaves both ref arguments as the caller passed them.
        /// </summary>
        private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
        {
            // Zone details count the normal zones plus the doubled ones. If MAX_NUM_ZONE were 64
            // and MAX_NUM_ZONE_DOUBLING 32, UBound would be 96, while terminal tamper below would
            // use 64 alone. Convert.ToInt16 throws OverflowException if a limit exceeds 32767.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }

            // Most partition details, from total and perimeter alarms through
            // IDX_CAMPANELLO_PARTIZIONE, share the MAX_NUM_PARTIZIONI limit.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Recognition details use MAX_NUM_CODICI, MAX_NUM_CHIAVI, MAX_NUM_TASTIERE,
            // MAX_NUM_PROXI or MAX_NUM_PARTIZIONI, according to the item they refer to.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }

            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            
            // IDX_SUPERTASTO has a fixed UBound of 3. The index right after it takes
            // MAX_NUM_EVENTI_LIBERI, and if it equalled any IDX constant tested above, this later
            // test would overwrite that result.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                UBound = UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }
        }
        /// <summary>
        /// Uses the same mapping as DeterminaLUBound_1_2, with four more detail indexes.
        /// IDX_TEMPOREALE_ZONE uses zones plus doubling, IDX_FORZINS_PARTIZIONE uses
        /// MAX_NUM_PARTIZIONI, IDX_TERMOSTATO_TASTIERA uses MAX_NUM_TASTIERE, and IDX_SCENARIO uses
        /// MAX_NUM_MODI_INS. Unmatched indexes likewise leave LBound and UBound unchanged.
        /// </summary>
        private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }

            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }

            // The thermostat detail shares the keypad limit, MAX_NUM_TASTIERE, with the keypad
            // code recognition detail above.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }

            // IDX_SCENARIO is bounded by MAX_NUM_MODI_INS, the only use of that limit in either
            // method.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }

            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                UBound = UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }

        }

        #endregion
    }
}
