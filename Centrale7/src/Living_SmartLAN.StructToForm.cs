/*
 * Moves SmartLAN settings back and forth between the shared _ram.SmartLan structure and this
 * form's controls. On load it fills the combo boxes, builds the event summaries and copies the
 * e-mail, address book and DynDNS settings into the controls. When the map and ONVIF flags are
 * set, it also adds those configuration panels. StructToForm methods read from _ram.SmartLan and
 * FormToStruct methods write back, so edits in the grids reach the structure only when a
 * FormToStruct method runs. The event-type combo and the context-menu handlers work on the
 * structure first and then rebuild the grids from it. Both rely on the globals gAttRip and
 * gsOperazione to pick the target array and flag.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using myLib;
using static Centrale7.general;
using Infragistics.Win;
using System.ServiceModel;
using System.Net.NetworkInformation;

using System.ServiceModel.Discovery;



namespace Centrale7
{
    public partial class Living_SmartLAN : Form
    {

        #region gestione caricamenti delle combobox

        /// <summary>
        /// Fills cmb with the choices for the given mode and, in most modes, selects sel. The
        /// TIME_ZONE mode binds a data set instead of adding items and leaves the value unset.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            int indice;


            switch (mode)
            {

                case "TIPOEVENTI":
                    cmb.Items.Clear();

                    #region tipo eventi
                    // The loop runs from 0 to MAX_NUM_INT_EVENTI inclusive. The first three
                    // characters of the firmware string pick both the string table and the index
                    // range, so a Firmware shorter than three characters makes Substring throw
                    // ArgumentOutOfRangeException.
                    for (indice = 0; indice < general.MAX_NUM_INT_EVENTI + 1; indice++)
                    {
                        // A firmware prefix not listed here adds no event items at all. Only the
                        // trailing entry below depends on the prefix again.
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case "1.0":
                            case "2.0":
                            case "2.1":
                                // Each item's data value is the event index itself, and its text
                                // comes from table 9150 at key 100 + index. For example, index
                                // IDX_ALLARME_ZONA is shown with the string at key 100 +
                                // IDX_ALLARME_ZONA.
                                if ((indice >= general.IDX_ALLARME_ZONA) & (indice <= general.IDX_SUPERTASTO)) cmb.Items.Add(indice, myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, 100 + indice, true));
                                break;
                            case "3.0":
                                if ((indice >= general.IDX_ALLARME_ZONA) & (indice <= general.IDX_SUPERTASTO)) cmb.Items.Add(indice, myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, 100 + indice, true));
                                break;
                            case "4.0":
                                if ((indice >= general.IDX_ALLARME_ZONA) & (indice <= general.IDX_SUPERTASTO)) cmb.Items.Add(indice, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + indice, true));
                                break;
                            case "5.0":
                                if ((indice >= general.IDX_ALLARME_ZONA) & (indice <= general.IDX_SUPERTASTO)) cmb.Items.Add(indice, myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, 100 + indice, true));
                                break;
                            case "5.1":
                                // Prefixes 5.1 and 6.0 extend the range up to IDX_TEST_PERIODICI
                                // and look up text at key 500 + index instead of 100 + index.
                                if ((indice >= general.IDX_ALLARME_ZONA) & (indice <= general.IDX_TEST_PERIODICI)) cmb.Items.Add(indice, myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 500 + indice, true));
                                break;
                            case "6.0":
                                if ((indice >= general.IDX_ALLARME_ZONA) & (indice <= general.IDX_TEST_PERIODICI)) cmb.Items.Add(indice, myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 500 + indice, true));
                                break;
                        }
                    }
                    // After the loop, one extra item is appended, valued one past the last index
                    // of the range just used and labelled from table 9469. Only the listed
                    // prefixes reach a branch that sets cmb.Value, so any other prefix leaves the
                    // selection empty.
                    if ((_Cliente.Firmware.Substring(0, 3) == "1.0") || (_Cliente.Firmware.Substring(0, 3) == "2.0") || (_Cliente.Firmware.Substring(0, 3) == "2.1") || (_Cliente.Firmware.Substring(0, 3) == "3.0") || (_Cliente.Firmware.Substring(0, 3) == "4.0") || (_Cliente.Firmware.Substring(0, 3) == "5.0"))
                    {
                        cmb.Items.Add(general.IDX_SUPERTASTO + 1, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
                        cmb.Value = sel;
                    }
                    else if ((_Cliente.Firmware.Substring(0, 3) == "5.1") || (_Cliente.Firmware.Substring(0, 3) == "6.0"))
                    {
                        cmb.Items.Add(general.IDX_TEST_PERIODICI + 1, myLib.StringheFunct.CercaStringa(9469, _DatiGlobali.StringheGlobali, 0, true));
                        cmb.Value = sel;
                    }
                    #endregion
                    break;


                case "ACCOUNT_MAIL":
                    cmb.Items.Clear();
                    // Item 1 is a literal mail domain. Item 0 is localized text.
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 148, true));
                    cmb.Items.Add(1, "@gmail.com");
                    cmb.Value = sel;
                    break;


                // Values 0 to 3 are the codes that setAuthStructToForm and setAuthFormToStruct map
                // to "off", "on", "plain" and "login".
                case "AUTHENTICATION":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 151, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 152, true));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 153, true));
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 154, true));
                    cmb.Value = sel;
                    break;

                // Values 0 to 2 are the codes that setSSLStructToForm and setSSLFormToStruct map
                // to the MailTLSSSL/MailSTARTTLS pairs off/off, on/on and on/off.
                case "SSL":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 155, true));
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 156, true));
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(9420, _DatiGlobali.StringheGlobali, 157, true));
                    cmb.Value = sel;
                    break;




                case "TIME_ZONE":
                    // Builds a one-table data set with string columns id and descrizione, filled
                    // from the rows of udTimeZone.
                    System.Data.DataSet ds = new System.Data.DataSet();
                    ds.Tables.Add("TimeZone");
                    System.Data.DataColumn col1 = new System.Data.DataColumn("id", System.Type.GetType("System.String"));
                    System.Data.DataColumn col2 = new System.Data.DataColumn("descrizione", System.Type.GetType("System.String"));
                    ds.Tables["TimeZone"].Columns.Add(col1);
                    ds.Tables["TimeZone"].Columns.Add(col2);

                    for (indice = 0; indice < (udTimeZone.Rows.Count); indice++)
                    {
                        Object[] row = new Object[2];
                        // Rows with a blank Regione get a description without the region prefix.
                        // The id is the same in both branches.
                        if (udTimeZone.Rows[indice]["Regione"].ToString().Trim() != "")
                        {
                            // The id is the row index, then '@', then the Timezone value: row 5
                            // with Timezone T gives "5@T". The index keeps ids distinct when rows
                            // share a Timezone, and FormToStructNTP splits on '@' to get T back.
                            row[0] = indice + "@" + udTimeZone.Rows[indice]["Timezone"].ToString();
                            row[1] = udTimeZone.Rows[indice]["Regione"].ToString().Trim() + "-" + udTimeZone.Rows[indice]["Paese"].ToString() + " (" + udTimeZone.Rows[indice]["Continente"].ToString() + ")";
                        }
                        else
                        {
                            row[0] = indice + "@" + udTimeZone.Rows[indice]["Timezone"].ToString();
                            row[1] = udTimeZone.Rows[indice]["Paese"].ToString() + " (" + udTimeZone.Rows[indice]["Continente"].ToString() + ")";
                        }
                        ds.Tables["TimeZone"].Rows.Add(row);
                    }
                    System.Data.DataRow[] lista = ds.Tables["TimeZone"].Select("", "descrizione asc");
                    // The combo shows descrizione and stores id as its value. StructToFormNTP
                    // later matches an item on both parts.
                    cmb.SetDataBinding(ds, "TimeZone");
                    cmb.ValueMember = "id";
                    cmb.DisplayMember = "descrizione";
                    break;
            }
        }

        #endregion


        /// <summary>
        /// Combos for authentication and SSL are filled before StructToFormEMAIL, so
        /// setAuthStructToForm and setSSLStructToForm assign values to combos that already hold
        /// their items.
        /// </summary>
        private void Living_SmartLAN_Load(object sender, EventArgs e)
        {
            CaricaCombo("AUTHENTICATION", ref cmbAutentSMTP, 0);
            CaricaCombo("SSL", ref cmbSSL, 0);

            CreaRiepilogoEventiA();
            CreaRiepilogoEventiR();



            StructToFormEMAIL(0);
            StructToFormAddressBook();
            StructToFormDynDNS();

            // The event-type, mail-account and time-zone combos are filled after the e-mail
            // settings have been copied to the form.
            CaricaCombo("TIPOEVENTI", ref cmbTipoEventi, 0);
            CaricaCombo("ACCOUNT_MAIL", ref cmbMailAccount, 0);

            CaricaCombo("TIME_ZONE", ref cmbTimeZone, 0);

            ConfiguraContextMenuSelettori(ref contextMenuStrip1);


            // The optional panels are created only when their flags are set. Each panel receives
            // _ram by reference together with the global data and the client.
            if (isVisibleMapsMan)
            {
                ucConfMaps ucConfMaps1 = new ucConfMaps(ref _ram, _DatiGlobali, _Cliente);
                ucConfMaps1.Dock = DockStyle.Fill;
                tabMappeGrafiche.Controls.Add(ucConfMaps1);
            }


            if (isVisibleONVIF)
            {
                ucConfOnvif ucConfOnvif1 = new ucConfOnvif(ref _ram, _DatiGlobali, _Cliente);
                ucConfOnvif1.Dock = DockStyle.Fill;
                tabONVIF.Controls.Add(ucConfOnvif1);
            }

        }


        #region e-mail messages related procedures

        /// <summary>
        /// Copies the SMTP fields and both event grids from the form into _ram.SmartLan. Port and
        /// timeout are stored as strings of the numeric control values.
        /// </summary>
        private void FormToStructEMAIL()
        {
            Infragistics.Win.UltraWinGrid.UltraGridRow rowLoop;
            int indice = 0;

            _ram.SmartLan.ObjectEmailMessage = this.txtOggettoEMail.Text;
         
            _ram.SmartLan.MailServerAddress = this.txtMailServerAddress.Text;
            _ram.SmartLan.MailServerPort = this.nudMailServerPort.Value.ToString();
            _ram.SmartLan.MailServerNomeUtente = txtNomeUtenteSMTP.Text;
            _ram.SmartLan.MailServerPassword = txtPasswordSMTP.Text;
            // setAuthFormToStruct reads the SSL choice from cmbSSL, not from the structure, so
            // calling it before setSSLFormToStruct does not change its result.
            setAuthFormToStruct();
            setSSLFormToStruct();
            _ram.SmartLan.MailTimeout = this.nudMailServerTimeout.Value.ToString();
            _ram.SmartLan.MailSender = this.txtMaiSender.Text;

            foreach (UltraGridRow rowLoop_loopVariable in this.UGEventiA.Rows)
            {
                rowLoop = rowLoop_loopVariable;
                // Cell 0 holds a 1-based event number, so 12 writes to EMailA[11]. Cells 3, 5 and
                // 11 are not copied back.
                indice = System.Convert.ToInt32(rowLoop.Cells[0].Value) - 1;
                _ram.SmartLan.EMailA[indice].Sel = System.Convert.ToBoolean(rowLoop.Cells[1].Value);
                _ram.SmartLan.EMailA[indice].InsLog = System.Convert.ToBoolean(rowLoop.Cells[2].Value);
                _ram.SmartLan.EMailA[indice].Address = System.Convert.ToInt32(rowLoop.Cells[4].Value);
                _ram.SmartLan.EMailA[indice].Body = System.Convert.ToString(rowLoop.Cells[6].Value);
                _ram.SmartLan.EMailA[indice].Attachment = System.Convert.ToString(rowLoop.Cells[7].Value);
                // The camera, preset and store columns are copied only when the ONVIF panel is
                // enabled. Otherwise the values already in the structure stay as they are.
                if (isVisibleONVIF)
                {
                    _ram.SmartLan.EMailA[indice].IDWebCam = System.Convert.ToString(rowLoop.Cells[8].Value);
                    _ram.SmartLan.EMailA[indice].Preset1 = System.Convert.ToString(rowLoop.Cells[9].Value);
                    _ram.SmartLan.EMailA[indice].Preset2 = System.Convert.ToString(rowLoop.Cells[10].Value);
                    // Store is kept as a string in the structure, and CodificaBoolToStr turns the
                    // grid checkbox into that string. The context-menu handlers set the same field
                    // to "1" or "0".
                    _ram.SmartLan.EMailA[indice].Store = CodificaBoolToStr(System.Convert.ToBoolean(rowLoop.Cells[12].Value));
                }

            }

            // Same copy for the second grid into EMailR, with the same 1-based numbering and the
            // same ONVIF-only columns.
            foreach (UltraGridRow rowLoop_loopVariable in this.UGEventiR.Rows)
            {
                rowLoop = rowLoop_loopVariable;
                indice = System.Convert.ToInt32(rowLoop.Cells[0].Value) - 1;
                _ram.SmartLan.EMailR[indice].Sel = System.Convert.ToBoolean(rowLoop.Cells[1].Value);
                _ram.SmartLan.EMailR[indice].InsLog = System.Convert.ToBoolean(rowLoop.Cells[2].Value);
                _ram.SmartLan.EMailR[indice].Address = System.Convert.ToInt32(rowLoop.Cells[4].Value);
                _ram.SmartLan.EMailR[indice].Body = System.Convert.ToString(rowLoop.Cells[6].Value);
                _ram.SmartLan.EMailR[indice].Attachment = System.Convert.ToString(rowLoop.Cells[7].Value);
                if (this.isVisibleONVIF)
                {
                    _ram.SmartLan.EMailR[indice].IDWebCam = System.Convert.ToString(rowLoop.Cells[8].Value);
                    _ram.SmartLan.EMailR[indice].Preset1 = System.Convert.ToString(rowLoop.Cells[9].Value);
                    _ram.SmartLan.EMailR[indice].Preset2 = System.Convert.ToString(rowLoop.Cells[10].Value);
                    _ram.SmartLan.EMailR[indice].Store = CodificaBoolToStr(System.Convert.ToBoolean(rowLoop.Cells[12].Value));
                }
            }
        }

        /// <summary>
        /// Maps the stored MailChkAuth string to a combo code. An unknown string leaves the combo
        /// unchanged. Credential boxes are then enabled for any code above 0, or cleared and
        /// disabled for 0. Any exception is swallowed, leaving the controls as far as they got.
        /// </summary>
        private void setAuthStructToForm()
        {
            try
            {
                switch (_ram.SmartLan.MailChkAuth)
                {
                    case "off":
                        cmbAutentSMTP.Value = "0";
                        break;
                    case "on":
                        cmbAutentSMTP.Value = "1";
                        break;
                    case "plain":
                        cmbAutentSMTP.Value = "2";
                        break;
                    case "login":
                        cmbAutentSMTP.Value = "3";
                        break;
                    default:
                        break;
                }
                //se l'autentication è disabilitata disabilito anche gli input box
                if (System.Convert.ToInt32(cmbAutentSMTP.Value) > 0)
                {
                    this.txtNomeUtenteSMTP.Enabled = true;
                    this.txtPasswordSMTP.Enabled = true;
                    this.btnMostraPwdSMTP.Enabled = true;
                }
                else
                {
                    this.txtNomeUtenteSMTP.Text = "";
                    this.txtPasswordSMTP.Text = "";
                    this.txtNomeUtenteSMTP.Enabled = false;
                    this.txtPasswordSMTP.Enabled = false;
                    this.btnMostraPwdSMTP.Enabled = false;
                    
                }
            }
            catch (Exception)
            {
                
            }

        }

        /// <summary>
        /// Maps the stored TLS/STARTTLS pair to an SSL code. The pair TLSSSL "off" with STARTTLS
        /// "on" matches no branch and leaves the combo unchanged.
        /// </summary>
        private void setSSLStructToForm()
        {
            try
            {
                if ((_ram.SmartLan.MailTLSSSL == "off") && (_ram.SmartLan.MailSTARTTLS == "off"))
                    cmbSSL.Value = "0";
                else if ((_ram.SmartLan.MailTLSSSL == "on") && (_ram.SmartLan.MailSTARTTLS == "on"))
                    cmbSSL.Value = "1";
                else if ((_ram.SmartLan.MailTLSSSL == "on") && (_ram.SmartLan.MailSTARTTLS == "off"))
                    cmbSSL.Value = "2";
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Inverse of setSSLStructToForm. A combo value other than "0", "1" or "2" leaves both
        /// structure fields unchanged. A null Value throws, and the exception is swallowed.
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
        /// Stores "plain" or "login" only when SSL code is "0". With SSL on, codes 2 and 3 are
        /// saved as "on". For example, login with SSL code 1 is saved as "on" and reloads as code
        /// 1.
        /// </summary>
        private void setAuthFormToStruct()
        {
            try
            {
                if (cmbAutentSMTP.Value.ToString() == "0")
                {
                    _ram.SmartLan.MailChkAuth = "off";
                }
                else if (cmbAutentSMTP.Value.ToString() == "1")
                {
                    _ram.SmartLan.MailChkAuth = "on";
                }
                else if (cmbAutentSMTP.Value.ToString() == "2")
                {
                    if (cmbSSL.Value.ToString() == "0") _ram.SmartLan.MailChkAuth = "plain"; else _ram.SmartLan.MailChkAuth = "on";
                }
                else if (cmbAutentSMTP.Value.ToString() == "3")
                {
                    if (cmbSSL.Value.ToString() == "0") _ram.SmartLan.MailChkAuth = "login"; else _ram.SmartLan.MailChkAuth = "on";
                }
            }
            catch (Exception)
            {
                
            }
        }


        /// <summary>
        /// pagina is the event type passed on to CaricaEventiA and CaricaEventiR to choose which
        /// rows the grids show.
        /// </summary>
        private void StructToFormEMAIL(int pagina)
        {

            this.txtOggettoEMail.Text = _ram.SmartLan.ObjectEmailMessage;
         
            this.txtMailServerAddress.Text = _ram.SmartLan.MailServerAddress;
            // A port that cannot be converted, or that lies outside the control's range, makes the
            // assignment throw and falls back to the control's Minimum.
            try
            {
                this.nudMailServerPort.Value = System.Convert.ToInt32(_ram.SmartLan.MailServerPort);
            }
            catch
            {
                this.nudMailServerPort.Value = this.nudMailServerPort.Minimum;
            }
            this.txtMaiSender.Text = _ram.SmartLan.MailSender;

            // These run before the credentials below, so setAuthStructToForm may clear the text
            // boxes and then see them refilled from the structure.
            setAuthStructToForm();
            setSSLStructToForm();
            
            // The timeout uses the same fallback to Minimum on a bad or out-of-range value.
            try
            {
                this.nudMailServerTimeout.Value = System.Convert.ToInt32(_ram.SmartLan.MailTimeout);
            }
            catch
            {
                this.nudMailServerTimeout.Value = this.nudMailServerTimeout.Minimum;
            }

            // A stored user name causes both user name and password to be shown. An empty user
            // name clears both boxes, even if a password is stored.
            if (_ram.SmartLan.MailServerNomeUtente != "")
            {
                this.txtNomeUtenteSMTP.Text = _ram.SmartLan.MailServerNomeUtente;
                this.txtPasswordSMTP.Text = _ram.SmartLan.MailServerPassword;
            }
            else
            {
                this.txtNomeUtenteSMTP.Text = "";
                this.txtPasswordSMTP.Text = "";
            }

            CaricaEventiA(pagina);
            CaricaEventiR(pagina);
        }

        /// <summary>
        /// Rebuilds the address data source from the AddressBook array in array order, with columns
        /// ID, Nome and EMail.
        /// </summary>
        private void StructToFormAddressBook()
        {
            udAddress.Rows.Clear();
            for (int indice = 0; indice < _ram.SmartLan.AddressBook.Length; indice++)
            {
                Object[] row = new Object[3];
                row[0] = _ram.SmartLan.AddressBook[indice].ID;
                row[1] = _ram.SmartLan.AddressBook[indice].Nome;
                row[2] = _ram.SmartLan.AddressBook[indice].EMail;
                udAddress.Rows.Add(row);
            }
        }

        /// <summary>
        /// Writes back Nome and EMail by row position, never ID. It does so only when the grid has
        /// exactly as many rows as the array; otherwise nothing is saved.
        /// </summary>
        private void FormToStructAddressBook()
        {
            int indice;
            if (this.ugAddress.Rows.Count == _ram.SmartLan.AddressBook.Length)
            {
                for (indice = 0; indice < _ram.SmartLan.AddressBook.Length; indice++)
                {
                    _ram.SmartLan.AddressBook[indice].Nome = ugAddress.Rows[indice].Cells[1].Value.ToString();
                    _ram.SmartLan.AddressBook[indice].EMail = ugAddress.Rows[indice].Cells[2].Value.ToString();
                }
            }
        }

        /// <summary>
        /// The DynDNS type combo value is converted to a byte, and the refresh interval is stored
        /// as a string.
        /// </summary>
        private void FormToStructDynDNS()
        {

            _ram.SmartLan.DynDNSType = System.Convert.ToByte(cmbTipoD1.Value);
            _ram.SmartLan.DynDNSDomainName = txtDNSDominio.Text;
            _ram.SmartLan.DynDNSUsername = txtDNSNomeUtente.Text;
            _ram.SmartLan.DynDNSPassword = txtDNSPassword.Text;
            _ram.SmartLan.DynDNSRefresh =System.Convert.ToString(this.nudUpdateDNS.Value);
        }

        /// <summary>
        /// Inverse of FormToStructDynDNS. A refresh value that cannot be converted or does not fit
        /// falls back to the control's Minimum.
        /// </summary>
        private void StructToFormDynDNS()
        {
            cmbTipoD1.Value = _ram.SmartLan.DynDNSType;
            txtDNSDominio.Text = _ram.SmartLan.DynDNSDomainName;
            txtDNSNomeUtente.Text = _ram.SmartLan.DynDNSUsername;
            txtDNSPassword.Text = _ram.SmartLan.DynDNSPassword;
            try
            {
                this.nudUpdateDNS.Value = Convert.ToInt32(_ram.SmartLan.DynDNSRefresh);
            }
            catch
            {
                this.nudUpdateDNS.Value = this.nudUpdateDNS.Minimum;
            }
        }

        /// <summary>
        /// Stores the part after '@' of the combo value as the time zone. The displayed text is
        /// stored as its description, so StructToFormNTP can find the same item again.
        /// </summary>
        private void FormToStructNTP()
        {
            string[] splitTimezone=cmbTimeZone.Value.ToString().Split('@');

            _ram.SmartLan.ServerNTP = txtNtpServer.Text;
            // An id that does not split into exactly two parts, for example a Timezone value that
            // itself contains '@', stores an empty time zone.
            if (splitTimezone.Length == 2)
                _ram.SmartLan.TimeZoneNTP = splitTimezone[1];
            else
                _ram.SmartLan.TimeZoneNTP = "";
           
            _ram.SmartLan.TimeZoneDescNTP = this.cmbTimeZone.Text.ToString();

            _ram.SmartLan.TimeNTP = this.nudUpdateNTP.Value.ToString();
        }

        /// <summary>
        /// Selects the first time-zone item by default. It then looks for an item whose displayed
        /// text equals the stored description and whose part after '@' equals the stored time zone;
        /// the first such item wins.
        /// </summary>
        private void StructToFormNTP()
        {
            cmbTimeZone.SelectedIndex = 0;
            if (_ram.SmartLan.TimeZoneDescNTP.Trim()!="")
            {
                string[] timezoneSplit;
                for (int i = 0; i < cmbTimeZone.Items.Count; i++)
                {
                    timezoneSplit = cmbTimeZone.Items[i].DataValue.ToString().Split('@');
                    if (timezoneSplit.Length == 2)
                    {
                        if (cmbTimeZone.Items[i].DisplayText == _ram.SmartLan.TimeZoneDescNTP && timezoneSplit[1].Trim() == _ram.SmartLan.TimeZoneNTP)
                        {
                            cmbTimeZone.SelectedIndex = i;
                            break;
                        }
                    }
                }
            }
            // The NTP checkbox is ticked when either a server or an update time is stored.
            if (_ram.SmartLan.ServerNTP.Trim() != "" || _ram.SmartLan.TimeNTP.Trim() != "")
                chkServerNTP.Checked = true;
            else
                chkServerNTP.Checked = false;

            txtNtpServer.Text = _ram.SmartLan.ServerNTP;
            try
            {
                this.nudUpdateNTP.Value = Convert.ToInt32(_ram.SmartLan.TimeNTP);
            }
            catch
            {
                this.nudUpdateNTP.Value = this.nudUpdateDNS.Minimum;
            }
        }


        #endregion

        /// <summary>
        /// Saves the grids to the structure while they still show the previous event type, then
        /// reloads everything for the newly chosen type. Without the save, edits made on the
        /// previous type would be lost.
        /// </summary>
        private void cmbTipoEventi_ValueChanged(object sender, EventArgs e)
        {
            UltraComboEditor cmb = (UltraComboEditor)sender;
            
            FormToStructEMAIL();
            StructToFormEMAIL(System.Convert.ToInt32(cmb.Value));

        }

        /// <summary>
        /// Applies the chosen operation to the zones of every event type listed in cmbTipoEventi.
        /// For each type, DeterminaLUBound gives the loop range, with the upper bound exclusive,
        /// and DeterminaLUBound1 gives lboundP, the offset added to each position to index EMailA
        /// or EMailR.
        /// </summary>
        private void toolStripMenuItemSelettori1_Click(object sender, EventArgs e)
        {
            int key = 0;
            short lboundS = 0;
            short uboundS = 0;
            short lboundP = 0;
            short uboundP = 0;

            for (int i = 0; i < cmbTipoEventi.Items.Count; i++)
            {

                key = System.Convert.ToInt32(cmbTipoEventi.Items[i].DataValue);
                DeterminaLUBound(key, ref lboundS, ref uboundS);
                DeterminaLUBound1(key, ref lboundP, ref uboundP);
                for (short iin = lboundS; iin < uboundS; iin++)
                {

                    if (isZona(key, iin))
                    {

                        // gAttRip "A" targets EMailA, and any other value targets EMailR.
                        // gsOperazione "SEL" sets Sel, "STORE" sets Store to "1", and anything
                        // else sets InsLog.
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailA[iin + lboundP].Sel = true;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[iin + lboundP].Store = "1";
                            else _ram.SmartLan.EMailA[iin + lboundP].InsLog = true;
                        }
                        else
                        {
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailR[iin + lboundP].Sel = true;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[iin + lboundP].Store = "1";
                            else _ram.SmartLan.EMailR[iin + lboundP].InsLog = true;
                        }
                    }
                }
                // For zone alarm, zone exclusion and real-time zone types, positions where
                // isDouble is true also get the flag at MAX_NUM_ZONE further on. With lboundP 0
                // and position 3, that is index 3 + MAX_NUM_ZONE.
                if (key == general.IDX_ALLARME_ZONA | key == general.IDX_ESCLUSIONE_ZONA | key == general.IDX_TEMPOREALE_ZONE)
                {
                    for (short iin = lboundS; iin < uboundS; iin++)
                    {
                        if (isDouble(iin))
                            if (gAttRip == "A")
                            {
                                if (gsOperazione == "SEL") _ram.SmartLan.EMailA[iin + lboundP + general.MAX_NUM_ZONE].Sel = true;
                                else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[iin + lboundP + general.MAX_NUM_ZONE].Store = "1";
                                else _ram.SmartLan.EMailA[iin + lboundP + general.MAX_NUM_ZONE].InsLog = true;
                            }
                            else
                            {
                                if (gsOperazione == "SEL") _ram.SmartLan.EMailR[iin + lboundP + general.MAX_NUM_ZONE].Sel = true;
                                else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[iin + lboundP + general.MAX_NUM_ZONE].Store = "1";
                                else _ram.SmartLan.EMailR[iin + lboundP + general.MAX_NUM_ZONE].InsLog = true;
                            }
                    }
                }
            }

            // The flags were set in the structure, so the affected grid is rebuilt from it for the
            // currently selected event type. Grid edits not yet copied by FormToStructEMAIL are
            // replaced.
            if (gAttRip == "A")
                CaricaEventiA(System.Convert.ToInt32(cmbTipoEventi.Value));
            else
                CaricaEventiR(System.Convert.ToInt32(cmbTipoEventi.Value));
        }

        /// <summary>
        /// Same as toolStripMenuItemSelettori1_Click, but limited to the event type currently
        /// selected in cmbTipoEventi.
        /// </summary>
        private void toolStripMenuItemSelettori2_Click(object sender, EventArgs e)
        {
            int key = System.Convert.ToInt32(cmbTipoEventi.Value);
            short lboundS = 0;
            short uboundS = 0;
            short lboundP = 0;
            short uboundP = 0;


            DeterminaLUBound(key, ref lboundS, ref uboundS);
            DeterminaLUBound1(key, ref lboundP, ref uboundP);


            for (short iin = lboundS; iin < uboundS; iin++)
            {
                if (isZona(key, iin))
                {
                    if (gAttRip == "A")
                    {
                        if (gsOperazione == "SEL") _ram.SmartLan.EMailA[iin + lboundP].Sel = true;
                        else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[iin + lboundP].Store = "1";
                        else _ram.SmartLan.EMailA[iin + lboundP].InsLog = true;
                    }
                    else
                    {
                        if (gsOperazione == "SEL") _ram.SmartLan.EMailR[iin + lboundP].Sel = true;
                        else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[iin + lboundP].Store = "1";
                        else _ram.SmartLan.EMailR[iin + lboundP].InsLog = true;
                    }

                }
            }
            // Second pass for the doubled zone entries, offset by MAX_NUM_ZONE, done only for the
            // three zone event types.
            if (key == general.IDX_ALLARME_ZONA | key == general.IDX_ESCLUSIONE_ZONA | key == general.IDX_TEMPOREALE_ZONE)
            {
                for (short iin = lboundS; iin < uboundS; iin++)
                {
                    if (isDouble(iin))
                        if (gAttRip == "A")
                        {
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailA[iin + lboundP + general.MAX_NUM_ZONE].Sel = true;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[iin + lboundP + general.MAX_NUM_ZONE].Store = "1";
                            else _ram.SmartLan.EMailA[iin + lboundP + general.MAX_NUM_ZONE].InsLog = true;
                        }
                        else
                        {
                            if (gsOperazione == "SEL") _ram.SmartLan.EMailR[iin + lboundP + general.MAX_NUM_ZONE].Sel = true;
                            else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[iin + lboundP + general.MAX_NUM_ZONE].Store = "1";
                            else _ram.SmartLan.EMailR[iin + lboundP + general.MAX_NUM_ZONE].InsLog = true;
                        }
                }
            }

            if (gAttRip == "A")
                CaricaEventiA(System.Convert.ToInt32(cmbTipoEventi.Value));
            else
                CaricaEventiR(System.Convert.ToInt32(cmbTipoEventi.Value));

        }

        /// <summary>
        /// Clears the chosen flag on entries 0 to MAX_NUM_EVENTI - 1 of the chosen array, whatever
        /// the event type. For Store, clearing means setting it to "0". The grid is then reloaded
        /// for the current event type.
        /// </summary>
        private void toolStripMenuItemSelettori3_Click(object sender, EventArgs e)
        {
            for (short indice = 0; indice < general.MAX_NUM_EVENTI; indice++)
            {
                if (gAttRip == "A")
                {
                    if (gsOperazione == "SEL") _ram.SmartLan.EMailA[indice].Sel = false;
                    else if (gsOperazione == "STORE") _ram.SmartLan.EMailA[indice].Store = "0";
                    else _ram.SmartLan.EMailA[indice].InsLog = false;
                }
                else
                {
                    if (gsOperazione == "SEL") _ram.SmartLan.EMailR[indice].Sel = false;
                    else if (gsOperazione == "STORE") _ram.SmartLan.EMailR[indice].Store = "0";
                    else _ram.SmartLan.EMailR[indice].InsLog = false;
                }
            }
            if (gAttRip == "A")
                CaricaEventiA(System.Convert.ToInt32(cmbTipoEventi.Value));
            else
                CaricaEventiR(System.Convert.ToInt32(cmbTipoEventi.Value));
        }


    }
}
