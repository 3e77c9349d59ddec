/*
 * Copies SmartLAN settings back and forth between the shared _ram.SmartLan structure and this
 * form's controls: the StructToForm* methods fill controls from the structure, and the
 * FormToStruct* methods write control values back into it. The load handler fills the combos
 * first, because several StructToForm* methods select values in them. The event-type combo pages
 * the two email grids: on each change the current grid rows are saved into EMailA/EMailR, and then
 * the grids are reloaded for the new type. The context-menu handlers set or clear the Sel, Store
 * or InsLog flag across EMailA or EMailR, as chosen by gAttRip and gsOperazione, and then redraw
 * the matching grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using myLib;


using System.ServiceModel.Discovery;

using Infragistics.Win.UltraWinGrid;
using Centrale5.Living_MappeGrafiche;

namespace Centrale5
{
    public partial class Living_SmartLAN : Form
    {
        /// <summary>
        /// Fills a combo according to the mode key and selects sel where the mode sets Value;
        /// TIME_ZONE binds a table instead and ignores sel, and an unknown mode leaves the combo
        /// untouched.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            // ds, the two columns and dr are only assigned in the TIME_ZONE case.
            DataSet ds;
            DataColumn dcid;
            DataColumn dcdescrizione;
            DataRow[] dr;
            switch (mode)
            {
                case "TIPOEVENTI":
                    cmb.Items.Clear();
                    // In C# a variable declared in one switch section is in scope for the whole
                    // switch block, so TIME_ZONE and CODICE reuse this i by assigning it rather
                    // than declaring it again.
                    int i = 0;
                    // The do-while tries every index from 0 to MAX_NUM_INT_EVENTI inclusive, and
                    // each item's key is the event index itself, so the combo Value is the event
                    // type and not a list position.
                    do
                    {
                        // The first three characters of the firmware string choose both the string
                        // block and the last event index shown; Substring(0, 3) throws if the
                        // firmware string is shorter than three characters, and an unlisted prefix
                        // adds no items in this loop.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                            case "2.1":
                                // Firmware families 1.0 to 2.1 list events from IDX_ALLARME_ZONA
                                // through IDX_SUPERTASTO, with the text at entry 100 + i of their
                                // string block.
                                if (i >= general.IDX_ALLARME_ZONA & i <= general.IDX_SUPERTASTO) cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + i));
                                break;
                            case "3.0":
                                if (i >= general.IDX_ALLARME_ZONA & i <= general.IDX_SUPERTASTO) cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + i));
                                break;
                            // 4.0 and 5.0 use the same string block and the same range.
                            case "4.0":
                                if (i >= general.IDX_ALLARME_ZONA & i <= general.IDX_SUPERTASTO) cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i));
                                break;
                            case "5.0":
                                if (i >= general.IDX_ALLARME_ZONA & i <= general.IDX_SUPERTASTO) cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + i));
                                break;
                            case "5.1":
                                // 5.1 and 6.0 extend the range up to IDX_TEST_PERIODICI and read
                                // text at entry 500 + i instead of 100 + i.
                                if (i >= general.IDX_ALLARME_ZONA & i <= general.IDX_TEST_PERIODICI) cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + i));
                                break;
                            case "6.0":
                                if (i >= general.IDX_ALLARME_ZONA & i <= general.IDX_TEST_PERIODICI) cmb.Items.Add(i, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + i));
                                break;
                        }
                        i++;
                    } while (i < general.MAX_NUM_INT_EVENTI + 1);   //Fine del do-while che esegue la ricerca dell'indirizzo relativo ai testi delle descrizioni dei vari tipi di eventi
                    // After the loop, one more item is appended with a key one past the last event
                    // index of the firmware family; the selection is set only inside these two
                    // branches, so an unrecognised firmware prefix leaves the combo with no
                    // selected value.
                    if (((_Cliente.Firmware.Substring(0, 3) == "1.0" | _Cliente.Firmware.Substring(0, 3) == "2.0") | _Cliente.Firmware.Substring(0, 3) == "2.1" | _Cliente.Firmware.Substring(0, 3) == "3.0" | _Cliente.Firmware.Substring(0, 3) == "4.0") | _Cliente.Firmware.Substring(0, 3) == "5.0")
                    {
                        cmb.Items.Add(general.IDX_SUPERTASTO + 1, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali));
                        cmb.Value = sel;
                    }
                    else if (_Cliente.Firmware.Substring(0, 3) == "5.1" | _Cliente.Firmware.Substring(0, 3) == "6.0")
                    {
                        // For 5.1 and 6.0 the extra key follows IDX_TEST_PERIODICI rather than
                        // IDX_SUPERTASTO, matching the wider range added in the loop.
                        cmb.Items.Add(general.IDX_TEST_PERIODICI + 1, StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali));
                        cmb.Value = sel;
                    }
                    break;
                // Two fixed choices: key 0 is a localized string and key 1 is a literal domain
                // suffix.
                case "ACCOUNT_MAIL":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 148));
                    cmb.Items.Add(1, "@gmail.com");
                    cmb.Value = sel;
                    break;
                // Keys 0 to 3 must stay in step with setAuthStructToForm and setAuthFormToStruct,
                // which map them to the codes "off", "on", "plain" and "login".
                case "AUTHENTICATION":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154));
                    cmb.Value = sel;
                    break;
                // Keys 0 to 2 stand for TLSSSL/STARTTLS pairs: 0 is off/off, 1 is on/on and 2 is
                // on/off, as written by setSSLFormToStruct.
                case "SSL":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157));
                    cmb.Value = sel;
                    break;
                // Builds a new in-memory table from the udTimeZone rows and binds the combo to it;
                // no selection is made here.
                case "TIME_ZONE":
                    ds = new DataSet();
                    ds.Tables.Add("TimeZone");

                    // Both columns are typed as strings, so the combo's Value is the composite id
                    // string.
                    dcid = new DataColumn("id", System.Type.GetType("System.String"));
                    dcdescrizione = new DataColumn("descrizione", System.Type.GetType("System.String"));

                    ds.Tables["TimeZone"].Columns.Add(dcid);
                    ds.Tables["TimeZone"].Columns.Add(dcdescrizione);

                    for (i = 0; i < udTimeZone.Rows.Count; i++)
                    {
                        object[] riga = new object[2];

                        // Rows with a blank Regione get a description without the region prefix.
                        if (udTimeZone.Rows[i]["Regione"].ToString().Trim() != "")
                        {
                            // The row index is prefixed so that rows sharing the same Timezone
                            // text still get unique ids; for example, row 3 with Timezone "UTC+1"
                            // gives "3@UTC+1".
                            riga[0] = i.ToString() + "@" + udTimeZone.Rows[i]["Timezone"].ToString();
                            // Example: Regione "Lazio", Paese "Italia" and Continente "Europa"
                            // give "Lazio-Italia (Europa)".
                            riga[1] = udTimeZone.Rows[i]["Regione"].ToString().Trim() + "-" + udTimeZone.Rows[i]["Paese"].ToString() + " (" + udTimeZone.Rows[i]["Continente"].ToString() + ")";
                        }
                        else
                        {
                            riga[0] = i.ToString() + "@" + udTimeZone.Rows[i]["Timezone"].ToString();
                            riga[1] = udTimeZone.Rows[i]["Paese"].ToString() + " (" + udTimeZone.Rows[i]["Continente"].ToString() + ")";
                        }


                        ds.Tables["TimeZone"].Rows.Add(riga);
                    }

                    dr = ds.Tables["TimeZone"].Select("", "descrizione asc");
                    // Binding replaces any item list; ValueMember and DisplayMember make the combo
                    // show descrizione while Value returns the id.
                    cmb.SetDataBinding(ds, "TimeZone");

                    cmb.ValueMember = "id";
                    cmb.DisplayMember = "descrizione";

                    break;
                // Adds one item per entry of _ram.Codici, keyed by its index, with the text read
                // from Descrizioni.codici at the same index, so that array needs at least as many
                // entries as Codici.
                case "CODICE":
                    cmb.Items.Clear();
                    for (i = 0; i < _ram.Codici.Length; i++)
                    {
                        cmb.Items.Add(i, _ram.Descrizioni.codici[i].descrizione);
                    }
                    cmb.Value = sel;
                    break;
                default:
                    break;
            }
        }
        
        /// <summary>
        /// The call order matters: the authentication and SSL combos are filled before
        /// StructToFormEMAIL selects in them, the event summaries are created before the grids
        /// load, and CODICE is filled before StructToFormModBus sets cmbCodeModBase.Value.
        /// </summary>
        private void Living_SmartLAN_Load(object sender, EventArgs e)
        {
            CaricaCombo("AUTHENTICATION", ref cmbAutentSMTP, 0);
            CaricaCombo("SSL", ref cmbSSL, 0);

            CreaRiepilogoEventiA();
            CreaRiepilogoEventiR();
            StructToFormEMAIL(0);   //Carica 1a Pagina
            StructToFormAddressBook();
            StructToFormDynDNS();
            // The time zone list is filled before StructToFormNTP selects its first entry.
            CaricaCombo("TIME_ZONE", ref cmbTimeZone, 0);
            StructToFormNTP();
            
            // The event-type combo is filled only after the email page has been loaded.
            CaricaCombo("TIPOEVENTI", ref cmbTipoEventi, 0);
            CaricaCombo("ACCOUNT_MAIL", ref cmbMailAccount, 0);
            CaricaCombo("CODICE", ref cmbCodeModBase, 0);
            StructToFormModBus(); 

            ConfiguraContextMenuSelettori(ref contextMenuStrip1);

            // The maps tab hosts one of two map controls, chosen by NewConfMaps; both receive
            // _ram, _DatiGlobali and _Cliente.
            if (isVisibleMapsMan)
            {
                if (NewConfMaps)
                {
                    ucConfMaps_SLAN ctrlMappe = new ucConfMaps_SLAN(ref _ram, _DatiGlobali, _Cliente);
                    ctrlMappe.Dock = DockStyle.Fill;
                    tabMappeGrafiche.Controls.Add(ctrlMappe);
                }
                else
                {
                    ucConfMaps ctrlMappe = new ucConfMaps(ref _ram, _DatiGlobali, _Cliente);
                    ctrlMappe.Dock = DockStyle.Fill;
                    tabMappeGrafiche.Controls.Add(ctrlMappe);
                }
            }
            if (isVisibleONVIF)
            {
                // The camera control also receives this form instance.
                ucConfOnvif ctrlTelecamere = new ucConfOnvif(ref _ram, _DatiGlobali, _Cliente, this);
                ctrlTelecamere.Dock = DockStyle.Fill;
                tabONVIF.Controls.Add(ctrlTelecamere);
            }
            // The first firmware character is read as the major version, so "6.0" gives 6 and
            // shows the Modbus group, while "5.1" gives 5 and hides it; a non-digit first
            // character makes Convert.ToInt32 throw.
            if (Convert.ToInt32(_Cliente.Firmware.Substring(0, 1)) > 5)
            {
                grbModbus.Visible = true;
                // Calling the handler directly runs its logic against the Checked state set by
                // StructToFormModBus, even if setting that state raised no change event.
                ckbModbus_CheckedChanged(ckbModbus, EventArgs.Empty);
            }
            else
            {
                grbModbus.Visible = false;
            }
        }

        //FormToStruct #.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#
        private void FormToStructEMAIL()
        {
            // Writes the general mail settings, then each row currently in the two event grids,
            // into the structure; the authentication and SSL combos are turned into string codes
            // by the two helpers.
            int i = 0;

            _ram.SmartLan.ObjectEmailMessage = txtOggettoEMail.Text;
            _ram.SmartLan.MailServerAddress = txtMailServerAddress.Text;
            // The port and timeout are stored as strings taken from the numeric controls.
            _ram.SmartLan.MailServerPort = nudMailServerPort.Value.ToString();
            _ram.SmartLan.MailServerNomeUtente = txtNomeUtenteSMTP.Text;
            _ram.SmartLan.MailServerPassword = txtPasswordSMTP.Text;
            setAuthFormToStruct();
            setSSLFormToStruct();
            _ram.SmartLan.MailTimeout = nudMailServerTimeout.Value.ToString();
            
            _ram.SmartLan.MailSender = txtMaiSender.Text;

            // Cell 0 holds a 1-based event number, so a row showing 5 writes EMailA[4]; only rows
            // loaded in the grid are written back, and the other entries stay as they were.
            foreach (UltraGridRow dr in UGEventiA.Rows)
            {
                i = Convert.ToInt32(dr.Cells[0].Value) - 1;
                // Cells 1, 2, 4, 6 and 7 map to Sel, InsLog, Address, Body and Attachment.
                _ram.SmartLan.EMailA[i].Sel = Convert.ToBoolean(dr.Cells[1].Value);
                _ram.SmartLan.EMailA[i].InsLog = Convert.ToBoolean(dr.Cells[2].Value);
                _ram.SmartLan.EMailA[i].Address = Convert.ToInt32(dr.Cells[4].Value);
                _ram.SmartLan.EMailA[i].Body = Convert.ToString(dr.Cells[6].Value);
                _ram.SmartLan.EMailA[i].Attachment = Convert.ToString(dr.Cells[7].Value);

                // Camera fields are read only when the ONVIF tab is shown; Store is kept as a
                // string, the same field that the menu handlers set to "1" or "0".
                if (isVisibleONVIF)
                {
                    _ram.SmartLan.EMailA[i].IDWebCam = Convert.ToString(dr.Cells[8].Value);
                    _ram.SmartLan.EMailA[i].Preset1 = Convert.ToString(dr.Cells[9].Value);
                    _ram.SmartLan.EMailA[i].Preset2 = Convert.ToString(dr.Cells[10].Value);
                    _ram.SmartLan.EMailA[i].Store = CodificaBoolToStr(Convert.ToBoolean(dr.Cells[12].Value));
                }
            }
            
            // The UGEventiR grid is written into EMailR with the same cell layout and the same
            // 1-based numbering.
            foreach (UltraGridRow dr in UGEventiR.Rows)
            {
                i = Convert.ToInt32(dr.Cells[0].Value) - 1;
                _ram.SmartLan.EMailR[i].Sel = Convert.ToBoolean(dr.Cells[1].Value);
                _ram.SmartLan.EMailR[i].InsLog = Convert.ToBoolean(dr.Cells[2].Value);
                _ram.SmartLan.EMailR[i].Address = Convert.ToInt32(dr.Cells[4].Value);
                _ram.SmartLan.EMailR[i].Body = Convert.ToString(dr.Cells[6].Value);
                _ram.SmartLan.EMailR[i].Attachment = Convert.ToString(dr.Cells[7].Value);

                if (isVisibleONVIF)
                {
                    _ram.SmartLan.EMailR[i].IDWebCam = Convert.ToString(dr.Cells[8].Value);
                    _ram.SmartLan.EMailR[i].Preset1 = Convert.ToString(dr.Cells[9].Value);
                    _ram.SmartLan.EMailR[i].Preset2 = Convert.ToString(dr.Cells[10].Value);
                    _ram.SmartLan.EMailR[i].Store = CodificaBoolToStr(Convert.ToBoolean(dr.Cells[12].Value));
                }
            }
        }

        /// <summary>
        /// Turns the stored authentication code into a combo key, then enables the credential
        /// controls only for keys above 0; an unknown code leaves the combo as it was, and any
        /// exception is ignored.
        /// </summary>
        private void setAuthStructToForm()
        {
            try
            {
                if (_ram.SmartLan.MailChkAuth == "off") cmbAutentSMTP.Value = "0";
                    else if (_ram.SmartLan.MailChkAuth == "on") cmbAutentSMTP.Value = "1";
                    else if (_ram.SmartLan.MailChkAuth == "plain") cmbAutentSMTP.Value = "2";
                    else if (_ram.SmartLan.MailChkAuth == "login") cmbAutentSMTP.Value = "3";

                // Key 0 ("off") clears and disables the username and password boxes, so a later
                // FormToStructEMAIL writes empty credentials.
                if (Convert.ToInt32(cmbAutentSMTP.Value) > 0)
                {
                    txtNomeUtenteSMTP.Enabled = true;
                    txtPasswordSMTP.Enabled = true;
                    btnMostraPwdSMTP.Enabled = true;
                }
                else
                {
                    txtNomeUtenteSMTP.Text = "";
                    txtPasswordSMTP.Text = "";
                    txtNomeUtenteSMTP.Enabled = false;
                    txtPasswordSMTP.Enabled = false;
                    btnMostraPwdSMTP.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Turns the TLSSSL/STARTTLS pair into a combo key; TLSSSL "off" with STARTTLS "on", or any
        /// other pair, matches no branch and keeps the current selection.
        /// </summary>
        private void setSSLStructToForm()
        {
            try
            {
                if (_ram.SmartLan.MailTLSSSL == "off" && _ram.SmartLan.MailSTARTTLS == "off") cmbSSL.Value = "0";
                    else if (_ram.SmartLan.MailTLSSSL == "on" && _ram.SmartLan.MailSTARTTLS == "on") cmbSSL.Value = "1";
                    else if (_ram.SmartLan.MailTLSSSL == "on" && _ram.SmartLan.MailSTARTTLS == "off") cmbSSL.Value = "2";
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Inverse of setSSLStructToForm; comparing Value.ToString() matches the key whether it is
        /// held as an int or a string, and when an exception is raised it is ignored and the
        /// structure keeps whatever was already assigned.
        /// </summary>
        private void setSSLFormToStruct()
        {
            try
            {
                if (cmbSSL.Value.ToString() == "0")
                {
                    _ram.SmartLan.MailTLSSSL = "off";
                    _ram.SmartLan.MailSTARTTLS = "off";
                }
                else if (cmbSSL.Value.ToString() == "1")
                {
                    _ram.SmartLan.MailTLSSSL = "on";
                    _ram.SmartLan.MailSTARTTLS = "on";
                }
                else if (cmbSSL.Value.ToString() == "2")
                {
                    _ram.SmartLan.MailTLSSSL = "on";
                    _ram.SmartLan.MailSTARTTLS = "off";
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Inverse of setAuthStructToForm: keys 0 to 3 become "off", "on", "plain" and "login", and
        /// any other key leaves MailChkAuth unchanged.
        /// </summary>
        private void setAuthFormToStruct()
        {
            try
            {
                if (cmbAutentSMTP.Value.ToString() == "0") _ram.SmartLan.MailChkAuth = "off";
                    else if (cmbAutentSMTP.Value.ToString() == "1") _ram.SmartLan.MailChkAuth = "on";
                    else if (cmbAutentSMTP.Value.ToString() == "2") _ram.SmartLan.MailChkAuth = "plain";
                    else if (cmbAutentSMTP.Value.ToString() == "3") _ram.SmartLan.MailChkAuth = "login";
            }
            catch (Exception)
            {
            }
        }

        //StructToForm #.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#.#
        public void StructToFormEMAIL(int pagina)
        {
            // Fills the general mail controls from the structure, then loads both event grids for
            // pagina; the cmbTipoEventi handler passes the selected event type as pagina.
            txtOggettoEMail.Text = _ram.SmartLan.ObjectEmailMessage;
            txtMailServerAddress.Text = _ram.SmartLan.MailServerAddress;
            // If the conversion or the assignment throws, the port falls back to the control's
            // minimum.
            try
            {
                nudMailServerPort.Value = Convert.ToInt32(_ram.SmartLan.MailServerPort);
            }
            catch { nudMailServerPort.Value = nudMailServerPort.Minimum; }
            txtMaiSender.Text = _ram.SmartLan.MailSender;
            
            // These two helpers need the authentication and SSL combos already filled by the load
            // handler.
            setAuthStructToForm();
            setSSLStructToForm();

            try
            {
                nudMailServerTimeout.Value = Convert.ToInt32(_ram.SmartLan.MailTimeout);
            }
            catch { nudMailServerTimeout.Value = nudMailServerTimeout.Minimum; }
            // This runs after setAuthStructToForm, so stored credentials are put back into the
            // boxes even when authentication is off and the boxes have been disabled.
            if (_ram.SmartLan.MailServerNomeUtente != "")
            {
                txtNomeUtenteSMTP.Text = _ram.SmartLan.MailServerNomeUtente;
                txtPasswordSMTP.Text = _ram.SmartLan.MailServerPassword;
            }
            else
            {
                txtNomeUtenteSMTP.Text = "";
                txtPasswordSMTP.Text = "";
            }
            
            // Both grids are reloaded for the same event type.
            CaricaEventiA(pagina);
            CaricaEventiR(pagina);
        }
        //-----------------------------------------------------
        private void StructToFormModBus()
        {
            // The code combo must already hold the CODICE items; a port that fails to convert or
            // assign falls back to 502, the standard Modbus TCP port.
            cmbCodeModBase.Value = _ram.SmartLan.CodeModbus;
            ckbModbus.Checked = _ram.SmartLan.EnabledModbus;
            try
            {
                nudPortModbus.Value = Convert.ToInt32(_ram.SmartLan.PortModbus);
            }
            catch { nudPortModbus.Value = 502; }
        }
        private void FormToStructModBus()
        {
            // The selected CODICE key, which is an index into _ram.Codici, is stored as a byte.
            _ram.SmartLan.CodeModbus = Convert.ToByte(cmbCodeModBase.Value);
            _ram.SmartLan.EnabledModbus = ckbModbus.Checked;
            _ram.SmartLan.PortModbus = Convert.ToInt32(nudPortModbus.Value);
        }             
        //-----------------------------------------------------
        private void StructToFormAddressBook()
        {
            // Rebuilds the address table with one row per address-book entry, holding its ID, Nome
            // and EMail in that order.
            udAddress.Rows.Clear();

            for (int i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                object[] riga = new object[3];

                riga[0] = _ram.SmartLan.AddressBook[i].ID;
                riga[1] = _ram.SmartLan.AddressBook[i].Nome;
                riga[2] = _ram.SmartLan.AddressBook[i].EMail;

                udAddress.Rows.Add(riga);
            }
        }
        private void FormToStructAddressBook()
        {
            // Rows are written back by position only when the grid row count matches the array
            // length; otherwise nothing is saved, and the ID in cell 0 is never written back.
            if (ugAddress.Rows.Count == _ram.SmartLan.AddressBook.Length)
            {
                for (int i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
                {
                    _ram.SmartLan.AddressBook[i].Nome = ugAddress.Rows[i].Cells[1].Value.ToString();
                    _ram.SmartLan.AddressBook[i].EMail = ugAddress.Rows[i].Cells[2].Value.ToString();
                }
            }
        }
        private void FormToStructDynDNS()
        {
            // The DynDNS type is stored as a byte and the refresh interval as a string.
            _ram.SmartLan.DynDNSType = Convert.ToByte(cmbTipoD1.Value);
            _ram.SmartLan.DynDNSDomainName = txtDNSDominio.Text;
            _ram.SmartLan.DynDNSUsername = txtDNSNomeUtente.Text;
            _ram.SmartLan.DynDNSPassword = txtDNSPassword.Text;
            _ram.SmartLan.DynDNSRefresh = Convert.ToString(nudUpdateDNS.Value);
        }
        private void StructToFormDynDNS()
        {
            cmbTipoD1.Value = _ram.SmartLan.DynDNSType;
            txtDNSDominio.Text = _ram.SmartLan.DynDNSDomainName;
            txtDNSNomeUtente.Text = _ram.SmartLan.DynDNSUsername;
            txtDNSPassword.Text = _ram.SmartLan.DynDNSPassword;

            try
            {
                // If the conversion or the assignment throws, the refresh interval falls back to
                // the control's minimum.
                nudUpdateDNS.Value = Convert.ToInt32(_ram.SmartLan.DynDNSRefresh);
            }
            catch { nudUpdateDNS.Value = nudUpdateDNS.Minimum; }
        }
        private void FormToStructNTP()
        {
            // When sync is on, a blank server name is replaced with sServerNTPDefault, both in the
            // text box and in the structure; when sync is off, or if anything throws, both server
            // and interval are reset to their defaults.
            try
            {
                if (chkServerNTP.Checked)
                {
                    _ram.SmartLan.SyncNTP = true;
                    if (txtNtpServer.Text.Trim() == "") txtNtpServer.Text = sServerNTPDefault;
                    _ram.SmartLan.ServerNTP = txtNtpServer.Text;
                    _ram.SmartLan.TimeNTP = nudUpdateNTP.Value.ToString(); ;
                }
                else
                {
                    _ram.SmartLan.SyncNTP = false;
                    _ram.SmartLan.ServerNTP = sServerNTPDefault;
                    _ram.SmartLan.TimeNTP = iUpdateNTPDefault.ToString(); ;
                }
            }
            catch
            {
                    _ram.SmartLan.SyncNTP = false;
                    _ram.SmartLan.ServerNTP = sServerNTPDefault;
                    _ram.SmartLan.TimeNTP = iUpdateNTPDefault.ToString(); ;
            }
        }
        private void StructToFormNTP()
        {
            // The first time-zone entry is always selected, whatever the stored settings hold;
            // this needs the TIME_ZONE list filled first.
            cmbTimeZone.SelectedIndex = 0;
            chkServerNTP.Checked = _ram.SmartLan.SyncNTP;
            txtNtpServer.Text = _ram.SmartLan.ServerNTP;

            try
            {
                // An empty stored server gives the default interval; otherwise TimeNTP is parsed,
                // and a failure falls back to the control's minimum.
                if(_ram.SmartLan.ServerNTP == "")nudUpdateNTP.Value=iUpdateNTPDefault;
                else nudUpdateNTP.Value = Convert.ToInt32(_ram.SmartLan.TimeNTP);
            }
            catch { nudUpdateNTP.Value = nudUpdateNTP.Minimum; }
        }
        //-----------------------Editor---------------------
        private void cmbTipoEventi_ValueChanged(object sender, EventArgs e)
        {
            // The grid rows of the type being left are saved before the new type is loaded; the
            // opposite order would lose edits made on the current page.
            Infragistics.Win.UltraWinEditors.UltraComboEditor comboBox = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;            
            FormToStructEMAIL();
            StructToFormEMAIL(Convert.ToInt32(comboBox.Value));
        }
        
        //-----------------Elementi grafici-----------------
        //--------------toolStripMenuItemSelettori1-----
        private void toolStripMenuItemSelettori1_Click(object sender, System.EventArgs e) //Attiva tutti
        {
            // Runs over every event type in the combo, including the extra appended key. For each
            // type the code uses the range lLBound up to, but not including, lUBound, plus the
            // offset lLBound1, and sets one flag on every entry that passes isZona.
            int i = 0;
            short lLBound = 0;
            short lUBound = 0;
            short lLBound1 = 0;
            short lUBound1 = 0;

            {
                for (int x = 0; x < cmbTipoEventi.Items.Count; x++)
                {
                    // Each item's DataValue is its event index, and the same index drives the
                    // bounds, isZona and the double-zone check.
                    i = Convert.ToInt32(cmbTipoEventi.Items[x].DataValue);

                    DeterminaLUBound(i, ref lLBound, ref lUBound);
                    DeterminaLUBound1(i, ref lLBound1, ref lUBound1);

                    // The array index is j + lLBound1; for example, with lLBound1 = 40 and j = 3
                    // the flag lands on entry 43.
                    for (short j = lLBound; j < lUBound; j++)
                    {
                        if (isZona(i, j))
                        {
                            // gAttRip "A" picks EMailA and anything else picks EMailR;
                            // gsOperazione "SEL" sets Sel, "STORE" sets Store to "1", and any
                            // other value sets InsLog.
                            if (gAttRip == "A")
                            {
                                if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + lLBound1].Sel = true;
                                else 
                                    if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + lLBound1].Store = "1";
                                    else _ram.SmartLan.EMailA[j + lLBound1].InsLog = true;
                            }
                            else
                            {
                                if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + lLBound1].Sel = true;
                                else 
                                    if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + lLBound1].Store = "1";
                                    else _ram.SmartLan.EMailR[j + lLBound1].InsLog = true;
                            }
                        }
                    }
                    
                    // For zone alarm, zone exclusion and real-time zone types, a second pass also
                    // sets the entry MAX_NUM_ZONE further on for each j where isDouble(j) is true;
                    // in the example above, that is entry 43 + MAX_NUM_ZONE.
                    if (i == general.IDX_ALLARME_ZONA | i == general.IDX_ESCLUSIONE_ZONA | i == general.IDX_TEMPOREALE_ZONE)
                    {
                        for (short j = lLBound; j < lUBound; j++)
                        {
                            if (isDouble(j))
                                if (gAttRip == "A")
                                {
                                    if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + lLBound1 + general.MAX_NUM_ZONE].Sel = true;
                                    else 
                                        if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + lLBound1 + general.MAX_NUM_ZONE].Store = "1";
                                        else _ram.SmartLan.EMailA[j + lLBound1 + general.MAX_NUM_ZONE].InsLog = true;
                                }
                                else
                                {
                                    if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + lLBound1 + general.MAX_NUM_ZONE].Sel = true;
                                    else 
                                        if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + lLBound1 + general.MAX_NUM_ZONE].Store = "1";
                                        else _ram.SmartLan.EMailR[j + lLBound1 + general.MAX_NUM_ZONE].InsLog = true;
                                }
                        }
                    }
                }

                // Only the grid matching gAttRip is rebuilt from the structure, for the event type
                // currently selected.
                if (gAttRip == "A") CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                else CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
            }
        }
        //--------------toolStripMenuItemSelettori2-----
        private void toolStripMenuItemSelettori2_Click(object sender, System.EventArgs e) //Attiva questa serie di eventi
        {
            // Same selection logic as toolStripMenuItemSelettori1_Click, but only for the event
            // type currently selected in the combo.
            int i = Convert.ToInt32(cmbTipoEventi.Value);
            short lLBound = 0;
            short lUBound = 0;
            short lLBound1 = 0;
            short lUBound1 = 0;

            {
                DeterminaLUBound(i, ref lLBound, ref lUBound);
                DeterminaLUBound1(i, ref lLBound1, ref lUBound1);

                for (short j = lLBound; j < lUBound; j++)
                {
                    if (isZona(i, j))
                    {
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + lLBound1].Sel = true;
                            else 
                                if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + lLBound1].Store = "1";
                                else _ram.SmartLan.EMailA[j + lLBound1].InsLog = true;
                        }
                        else
                        {
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + lLBound1].Sel = true;
                            else 
                                if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + lLBound1].Store = "1";
                            else _ram.SmartLan.EMailR[j + lLBound1].InsLog = true;
                        }
                    }
                }
                // The same double-zone pass, limited to the selected type.
                if (i == general.IDX_ALLARME_ZONA | i == general.IDX_ESCLUSIONE_ZONA | i == general.IDX_TEMPOREALE_ZONE)
                {
                    for (short j = lLBound; j < lUBound; j++)
                    {
                        if (isDouble(j))
                            if (gAttRip == "A")
                            {
                                if (gsOperazione == "SEL") _ram.SmartLan.EMailA[j + lLBound1 + general.MAX_NUM_ZONE].Sel = true;
                                else 
                                    if (gsOperazione == "STORE") _ram.SmartLan.EMailA[j + lLBound1 + general.MAX_NUM_ZONE].Store = "1";
                                    else _ram.SmartLan.EMailA[j + lLBound1 + general.MAX_NUM_ZONE].InsLog = true;
                            }
                            else
                            {
                                if (gsOperazione == "SEL") _ram.SmartLan.EMailR[j + lLBound1 + general.MAX_NUM_ZONE].Sel = true;
                                else 
                                    if (gsOperazione == "STORE") _ram.SmartLan.EMailR[j + lLBound1 + general.MAX_NUM_ZONE].Store = "1";
                                    else _ram.SmartLan.EMailR[j + lLBound1 + general.MAX_NUM_ZONE].InsLog = true;
                            }
                    }
                }
                
                // Redraws the grid for the current type so that the flags just set appear.
                if (gAttRip == "A") CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                else CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
            }
        }
        //--------------toolStripMenuItemSelettori3-----
        private void toolStripMenuItemSelettori3_Click(object sender, System.EventArgs e) //Disattiva tutti
        {
            {
                // Clears the chosen flag on all MAX_NUM_EVENTI entries of the chosen array,
                // whatever their type and without the isZona check; Store is set to "0".
                for (short i = 0; i < general.MAX_NUM_EVENTI; i++)
                {
                    if (gAttRip == "A")
                    {
                        if (gsOperazione == "SEL") _ram.SmartLan.EMailA[i].Sel = false;
                        else 
                            if (gsOperazione == "STORE") _ram.SmartLan.EMailA[i].Store = "0";
                            else _ram.SmartLan.EMailA[i].InsLog = false;
                    }
                    else
                    {
                        if (gsOperazione == "SEL") _ram.SmartLan.EMailR[i].Sel = false;
                        else 
                            if (gsOperazione == "STORE") _ram.SmartLan.EMailR[i].Store = "0";
                            else _ram.SmartLan.EMailR[i].InsLog = false;
                    }
                }
                
                // Only the grid matching gAttRip is rebuilt from the structure, for the event type
                // currently selected.
                if (gAttRip == "A") CaricaEventiA(Convert.ToInt32(cmbTipoEventi.Value));
                else CaricaEventiR(Convert.ToInt32(cmbTipoEventi.Value));
            }
        }
    }
}
