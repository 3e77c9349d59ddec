/*
 * Edits one telephone entry, chosen by _NUMTEL[0], in the shared _ram structure. StructToForm
 * copies the entry's description, type, number, customer code, channel, SMS flag and encryption
 * settings into the controls on Load, and FormToStruct copies them back when the form closes,
 * before a write and before printing. The tool strip buttons read or write the entry over a Comm
 * link after a firmware check, and the main form's navigation is disabled while they run. The type
 * combo decides which fields apply: type 11 keeps an IP address and port in the number field and
 * allows an encryption key, while the other types use a plain number. The key can be entered as
 * ASCII or as hex digits; the EXA check box converts between the two and doubles or halves the
 * allowed length.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinProgressBar;
using System.IO.Ports;
using Infragistics.Win.UltraWinGrid;
using Centrale6.Properties;
using myLib;

namespace Centrale6
{
    public partial class Velrovel_Telefono : Form
    {
        /// <summary>
        /// Supplies StringheGlobali, the string table that every label, tooltip and combo item text
        /// is looked up in.
        /// </summary>
        public globaldef.globaldatatype _DatiGlobali;
        public general.Tag_RAM_Globale _ram;
        /// <summary>
        /// Only element 0 is read, as the index of the telephone entry in _ram.NumeriTel and
        /// _ram.Descrizioni.telefono that this form edits.
        /// </summary>
        public byte[] _NUMTEL;

        /// <summary>
        /// The node selected in this tree is renamed live from the description box.
        /// </summary>
        UltraTree _tree;
        byte _nDev;
        UltraProgressBar _pb;
        public globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Main window. It supplies the model code gModello, the controls that get locked during
        /// communication, and the refresh methods called after a read.
        /// </summary>
        formMain _myForm;

        /// <summary>
        /// InitializeComponent must run first, because both later calls set properties on controls
        /// it creates. ImpostaLingua runs before Inizializza because it makes gbSiaIP visible, and
        /// Inizializza hides that group again for the P models.
        /// </summary>
        public Velrovel_Telefono(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, byte[] NUMTEL, UltraTree myTree, byte nDev, UltraProgressBar pb, ref globaldef.globaldatatype.DatiAnagrafici cliente, formMain myForm)
        {
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _ram = ram;
            _NUMTEL = NUMTEL;
            _tree = myTree;
            _nDev = nDev;
            _pb = pb;
            _Cliente = cliente;
            _myForm = myForm;
            ImpostaLingua();
            Inizializza();
        }

        /// <summary>
        /// Shows or hides controls by model code. "G" hides the channel and shows encryption,
        /// "GP"/"GP+" show encryption and keep the channel, and "P"/"P+" hide the channel, the
        /// SIA-IP group, the SMS option and encryption. Any other code keeps the designer defaults,
        /// where the encryption controls start hidden.
        /// </summary>
        private void Inizializza()
        {
            switch (_myForm.gModello)
            {
                case "G":                  
                    lblCanale.Visible = false;
                    cmbCanale.Visible = false;
                    lblCriptazione.Visible = true;
                    cmbCriptazione.Visible = true;
                    lblChiaveCriptazione.Visible = true;
                    txtChiaveCriptazione.Visible = true;
                    btnShowPwd.Visible = true;
                    uceEXA.Visible = true;
                    break;
                case "GP":
                case "GP+":
                    lblCriptazione.Visible = true;
                    cmbCriptazione.Visible = true;
                    lblChiaveCriptazione.Visible = true;
                    txtChiaveCriptazione.Visible = true;
                    btnShowPwd.Visible = true;
                    uceEXA.Visible = true;
                    break;
                case "P":
                case "P+":
                    lblCanale.Visible = false;
                    cmbCanale.Visible = false;
                    gbSiaIP.Visible = false;
                    ucRiceviSMS.Visible = false;
                    lblCriptazione.Visible = false;
                    cmbCriptazione.Visible = false;
                    lblChiaveCriptazione.Visible = false;
                    txtChiaveCriptazione.Visible = false;
                    btnShowPwd.Visible = false;
                    uceEXA.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Only the "CRIP" mode is handled, and any other mode leaves the combo as it is. The item
        /// values 0 to 3 are the values that cmbCriptazione_ValueChanged and
        /// GestioneChiaveCriptazione switch on.
        /// </summary>
        private void CaricaCombo(string mode, ref UltraComboEditor cmb, int sel)
        {
            switch (mode)
            {
                case "CRIP":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(21039, _DatiGlobali.StringheGlobali, 100, true)); //Nessuna
                    cmb.Items.Add(1, myLib.StringheFunct.CercaStringa(21039, _DatiGlobali.StringheGlobali, 101, true)); //AES-128
                    cmb.Items.Add(2, myLib.StringheFunct.CercaStringa(21039, _DatiGlobali.StringheGlobali, 102, true)); //AES-192
                    cmb.Items.Add(3, myLib.StringheFunct.CercaStringa(21039, _DatiGlobali.StringheGlobali, 103, true)); //AES-256
                    cmb.SelectedIndex = sel;
                    break;
            }
        }

        /// <summary>
        /// Fills texts and combo items from the string table and sets up the type-dependent
        /// enabling of the number, IP and customer code fields, using whatever value cmbTipo holds
        /// at this point.
        /// </summary>
        public void ImpostaLingua()
        {
            //toolstrip
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 100, true); //Leggi dalla centrale
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 101, true); //Scrivi nella centrale
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 102, true); //Stampa Dettaglio Telefono
            cmbTipo.Items.Add(0, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 103, true));
            // Model "G" gets no type 1 entry.
            if (_myForm.gModello != "G") cmbTipo.Items.Add(1, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 104, true));
            cmbTipo.Items.Add(2, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 105, true));
            cmbTipo.Items.Add(3, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 106, true));
            cmbTipo.Items.Add(4, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 107, true));
            cmbTipo.Items.Add(5, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 108, true));
            cmbTipo.Items.Add(6, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 109, true));
            cmbTipo.Items.Add(7, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 110, true));
            // Type 11, the IP-based type, is offered only for models other than P and P+. The
            // SIA-IP group title uses the same string (114).
            if (_myForm.gModello!="P" && _myForm.gModello!="P+") cmbTipo.Items.Add(11, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 114, true));
            ucRiceviSMS.Text = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 115, true);
            lblCodiceCliente.Text = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 117, true);
            lblTipo.Text = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 118, true);
            lbDescrizione.Text = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 119, true);
            lblNumero.Text = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 125, true);
            lblCanale.Text = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 126, true);
            gbSiaIP.Text = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 114, true);

            // Types 8 and 11 allow a 6-character customer code and the rest allow 4. Type 11 takes
            // an IP address instead of a phone number. cmbTipo_ValueChanged applies the same
            // limits when the user picks a type.
            if (Convert.ToByte(cmbTipo.Value) == 8 || Convert.ToByte(cmbTipo.Value) == 11) 
            {
                txtCodiceCliente.MaxLength = 6;
                if (Convert.ToByte(cmbTipo.Value) == 11)
                {
                    txtNumero.Enabled = false;
                    txtIP.Enabled = true;
                }
                else
                {
                    txtNumero.Enabled = true;
                    txtIP.Enabled = false;
                }
            }
            else 
            {
                txtNumero.Enabled = true;
                txtIP.Enabled = false;
                txtCodiceCliente.MaxLength = 4;
            }
            lblPorta.Text = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 120, true);
            lblIP.Text = myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 121, true);
            txtIP.Visible = true;
            lblIP.Visible = true;
            nudPorta.Visible = true;
            lblPorta.Visible = true;
            gbSiaIP.Visible = true;

            // Criptazione
            CaricaCombo("CRIP", ref cmbCriptazione, 0);
            // These keys are 32, 24 and 16 characters long. That matches the ASCII MaxLength
            // GestioneChiaveCriptazione sets for encryption values 3, 2 and 1, and
            // cmbCriptazione_ValueChanged loads the matching key when the user picks a value.
            CryptDefaultKey_32 = "KEY_PLACEHOLDER_32_CHARS_0000000";    // blocco di 32
            CryptDefaultKey_24 = "KEY_PLACEHOLDER_24_CHARS";            // blocco di 24
            CryptDefaultKey_16 = "KEY_PLACEHOLD_16";                    // blocco di 16

            lblCriptazione.Text = myLib.StringheFunct.CercaStringa(21039, _DatiGlobali.StringheGlobali, 104, true);              //Criptazione
            lblChiaveCriptazione.Text = myLib.StringheFunct.CercaStringa(21039, _DatiGlobali.StringheGlobali, 105, true);         //Chiave criptazione in Ascii
            uceEXA.Text= myLib.StringheFunct.CercaStringa(21039, _DatiGlobali.StringheGlobali,106,true);                          //Esadecimale
        }

        private void formtoip(ref string numero)
        {
            try
            {
                string[] IPitems = new string[4];

                IPitems = txtIP.Text.Split('.');
                numero = IPitems[0].PadLeft(3, '0');
                numero = numero + IPitems[1].PadLeft(3, '0');
                numero = numero + IPitems[2].PadLeft(3, '0');
                numero = numero + IPitems[3].PadLeft(3, '0');

                numero = numero + "," + nudPorta.Text.ToString().PadLeft(5, '0');
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reverses formtoip. Characters 0 to 11 become the four dotted octets, the comma sits at
        /// index 12, and the port is read from index 13 for 5 characters. A string too short for
        /// the IP clears the box, and one too short for the port sets "00000".
        /// </summary>
        private void iptoform(string numero)
        {
            try
            {
                txtIP.Text = numero.Substring(0, 3) + "." + numero.Substring(3, 3) + "." + numero.Substring(6, 3) + "." + numero.Substring(9, 3);
            }
            catch
            {
                txtIP.Text = "";
            }
            try
            {
                nudPorta.Text = numero.Substring(13, 5);
            }
            catch
            {
                nudPorta.Text = "00000";
            }
        }

        /// <summary>
        /// Writes the controls into the entry. Description and type are written at index numero,
        /// and the channel, SMS and encryption fields at _NUMTEL[0]. This also rewrites
        /// txtChiaveCriptazione.Text with the padded key.
        /// </summary>
        public void FormToStruct(byte numero)
        {
            string KeyHex= "";

            _ram.Descrizioni.telefono[numero].descrizione = txtDescrizione.Text;
            // A negative type value is reset to 0 before it is stored as a byte.
            if (Convert.ToInt32(cmbTipo.Value) < 0) cmbTipo.Value = 0;
            _ram.NumeriTel[numero].data.tipo = Convert.ToByte(cmbTipo.Value);
            _ram.NumeriTel[numero].numero = txtNumero.Text;
            _ram.NumeriTel[numero].data.codice_cliente = txtCodiceCliente.Text;
            // For type 11 the number field is overwritten with the packed IP,port string.
            if (Convert.ToByte(cmbTipo.Value) == 11) formtoip(ref _ram.NumeriTel[numero].numero);
            _ram.NumeriTel[numero].aree = 0;
            _ram.NumeriTel[_NUMTEL[0]].data.opzioni.Canale1 = 0;
            _ram.NumeriTel[_NUMTEL[0]].data.opzioni.Canale2 = 0;
            // The channel combo value is treated as a bit mask: bit 0 sets Canale1 and bit 1 sets
            // Canale2. Value 1 gives Canale1 = 1, and value 0 leaves both at 0.
            if (myLib.general.IsBitSet(Convert.ToByte(cmbCanale.Value), 0)) _ram.NumeriTel[_NUMTEL[0]].data.opzioni.Canale1 = 1;
            if (myLib.general.IsBitSet(Convert.ToByte(cmbCanale.Value), 1)) _ram.NumeriTel[_NUMTEL[0]].data.opzioni.Canale2 = 1;
            if (ucRiceviSMS.Checked) _ram.NumeriTel[_NUMTEL[0]].data.opzioni.send_sms = 1; else _ram.NumeriTel[_NUMTEL[0]].data.opzioni.send_sms = 0;
            //Criptazione
            _ram.NumeriTel[_NUMTEL[0]].data.criptazione = Convert.ToByte(cmbCriptazione.Value);
            // In hex mode the key is decoded to ASCII, left-padded with spaces to half of
            // MaxLength, and encoded again. With MaxLength 32, "4142" becomes "AB", then 14 spaces
            // plus "AB", then "2020…204142", 32 hex digits.
            if (uceEXA.Checked)
            {
                KeyHex = ConversioneAsciiExa(txtChiaveCriptazione.Text, false);
                KeyHex = KeyHex.PadLeft(txtChiaveCriptazione.MaxLength / 2, ' ');
                KeyHex = ConversioneAsciiExa(KeyHex, true);
                txtChiaveCriptazione.Text = KeyHex;
            }
            else
            {
                // In ASCII mode the key is left-padded with spaces to MaxLength. With MaxLength
                // 16, "abc" becomes 13 spaces followed by "abc".
                txtChiaveCriptazione.Text = txtChiaveCriptazione.Text.PadLeft(txtChiaveCriptazione.MaxLength, ' ');
            }
            _ram.NumeriTel[_NUMTEL[0]].data.chiave = txtChiaveCriptazione.Text;
            _ram.NumeriTel[_NUMTEL[0]].data.Esa = uceEXA.Checked;
        }

        /// <summary>
        /// Loads the entry at _NUMTEL[0] into the controls. Type is set first, because
        /// cmbTipo_ValueChanged clears and refills cmbCanale and resets cmbCriptazione, so those
        /// are restored after it.
        /// </summary>
        public void StructToForm()
        {
            txtDescrizione.Text = _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione;
            cmbTipo.Value = _ram.NumeriTel[_NUMTEL[0]].data.tipo;
            // Falls back to type 0 if the stored type matches no combo item.
            if (cmbTipo.Value == null) cmbTipo.Value = 0;
            if (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 11) iptoform(_ram.NumeriTel[_NUMTEL[0]].numero);
            else txtNumero.Text = _ram.NumeriTel[_NUMTEL[0]].numero;
            // Types 8 and 11 keep the whole customer code. The others show only the first 4
            // characters; a shorter stored code is shown as it is.
            if ((_ram.NumeriTel[_NUMTEL[0]].data.tipo == 8) || (_ram.NumeriTel[_NUMTEL[0]].data.tipo == 11)) txtCodiceCliente.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;
            else txtCodiceCliente.Text = _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Length > 4 ? _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente.Substring(0, 4) : _ram.NumeriTel[_NUMTEL[0]].data.codice_cliente;

            // Rebuilds the channel bit mask from the two flags, the inverse of the mapping in
            // FormToStruct.
            byte Ch=0;
            Ch=myLib.general.SetBit(Ch, 0, _ram.NumeriTel[_NUMTEL[0]].data.opzioni.Canale1==1);
            Ch = myLib.general.SetBit(Ch, 1, _ram.NumeriTel[_NUMTEL[0]].data.opzioni.Canale2 == 1);
            cmbCanale.Value = Ch;
            ucRiceviSMS.Checked = _ram.NumeriTel[_NUMTEL[0]].data.opzioni.send_sms == 1;
            // Criptazione
            cmbCriptazione.Value = _ram.NumeriTel[_NUMTEL[0]].data.criptazione;
            uceEXA.Checked = _ram.NumeriTel[_NUMTEL[0]].data.Esa;
            // The stored key is set last, so it replaces any default key that the cmbCriptazione
            // and uceEXA change handlers put in the box.
            txtChiaveCriptazione.Text = _ram.NumeriTel[_NUMTEL[0]].data.chiave;

        }

        /// <summary>
        /// Saves the edits into _ram whenever the window closes.
        /// </summary>
        private void VelroVel_Telefono_FormClosing(object sender, FormClosingEventArgs e)
        {
            FormToStruct(_NUMTEL[0]);
        }

        /// <summary>
        /// Op 1 locks this tool strip and the main form's section tree and tab control during
        /// communication, and Op 0 unlocks them. Any other value does nothing.
        /// </summary>
        private void AbilitaDisabilitaOperazioni(byte Op)
        {
            switch (Op)
            {
                case 0:
                    toolStrip1.Enabled = true;
                    _myForm.utSezioni.Enabled = true;
                    _myForm.tabControl1.Enabled = true;
                    break;
                case 1:
                    toolStrip1.Enabled = false;
                    _myForm.utSezioni.Enabled = false;
                    _myForm.tabControl1.Enabled = false;
                    break;
            }
        }

        /// <summary>
        /// Reads this telephone entry from the device. A failed firmware check unlocks and stops.
        /// Descriptions are read only if the entry read succeeds. StructToForm and the main form
        /// refresh run even if the read returned false. Any exception only unlocks the UI and
        /// restores the cursor.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Comm PortaCom = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)(0), true);
            try
            {
                AbilitaDisabilitaOperazioni(1);

                // Controlla Firmware
                if (!PortaCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }

                if (PortaCom.LeggiTelefono(ref _ram, _NUMTEL[0], ref toolStripProgressBar1))
                {
                    PortaCom.LeggiDescrizioniNumTel(ref _ram, _NUMTEL[0], ref toolStripProgressBar1);
                }
                StructToForm();
                _myForm.aggiungiTelefono(general.MAX_NUM_TELEFONO, true);
                _myForm.aggiungiEventi(general.MAX_NUM_EVENTI);
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;

            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Writes this telephone entry to the device. FormToStruct runs first so that _ram holds
        /// the current edits. Descriptions are written only if the entry write succeeds, and
        /// ResetBus is called only when no exception occurs.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            Comm PortaCom = new Comm(_ram, _DatiGlobali, ref _Cliente, (byte)(0), true);
            try
            {
                AbilitaDisabilitaOperazioni(1);
                FormToStruct(_NUMTEL[0]);

                // Controlla Firmware
                if (!PortaCom.LeggiRevisioneFirmware(_Cliente.Firmware, ref _Cliente, _ram.CodiceInstallatore, ref _myForm._ActiveTab))
                {
                    AbilitaDisabilitaOperazioni(0);
                    Cursor = Cursors.Default;
                    return;
                }
                
                if (PortaCom.ScriviTelefono(ref _ram, _NUMTEL[0], ref toolStripProgressBar1))
                {
                    PortaCom.ScriviDescrizioniNumTel(ref _ram, _NUMTEL[0], ref toolStripProgressBar1);
                }
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
                PortaCom.ResetBus();
            }
            catch (Exception)
            {
                AbilitaDisabilitaOperazioni(0);
                Cursor = Cursors.Default;
            }
        }

        private void VelroVel_Telefono_Load(object sender, EventArgs e)
        {
            StructToForm();
        }

        /// <summary>
        /// Any key that is not a hex digit or backspace is replaced by '0' instead of being
        /// rejected.
        /// </summary>
        private void txtCodiceCliente_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!((e.KeyChar >= '0' & e.KeyChar <= '9') | (e.KeyChar >= 'A' & e.KeyChar <= 'F') | (e.KeyChar >= 'a' & e.KeyChar <= 'f') | (e.KeyChar == '\b'))) e.KeyChar = '0';
        }

        private void txtNumero_KeyPress(object sender, KeyPressEventArgs e)
        {
            char[] okChars = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', ',', '#', '*' };
            // The helper's result becomes Handled, so true drops the key. Digits, comma, '#' and
            // '*' are the characters passed as allowed.
            e.Handled = myLib.general.ControlloKeyPress(20, e, okChars);
        }

        /// <summary>
        /// Saves the edits into _ram and opens the print dialog with code 109 for this entry.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            FormToStruct(_NUMTEL[0]);
            Velrovel_Stampe Stampe = new Velrovel_Stampe(_ram, _DatiGlobali, 109, 0,_Cliente,"",_myForm.gModello);
            Stampe.ShowDialog();
        }

        /// <summary>
        /// Reconfigures the form for the chosen type. Type 8 allows a 6-character code and a phone
        /// number with encryption off. Type 11 enables IP and port, clears the number, limits the
        /// channel to value 1 and enables encryption. Any other type allows a 4-character code,
        /// trims a longer one, and turns encryption off.
        /// </summary>
        private void cmbTipo_ValueChanged(object sender, EventArgs e)
        {
            if (Convert.ToByte(cmbTipo.Value) == 8) 
            {
                txtCodiceCliente.MaxLength = 6;
                txtIP.Enabled = false;
                nudPorta.Enabled = false;
                txtNumero.Enabled = true;
                txtIP.Text = "";

                //Modifica canale
                cmbCanale.Items.Clear();
                cmbCanale.Items.Add(0, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 122, true));
                cmbCanale.Items.Add(1, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 123, true));
                cmbCanale.Value = 0;

                //Disabilita criptazione
                cmbCriptazione.Value = 0;
                cmbCriptazione.Enabled = false;
                txtChiaveCriptazione.Enabled = false;  
                uceEXA.Enabled = false;
            }
            else if (Convert.ToByte(cmbTipo.Value) == 11)
            {
                txtIP.Enabled = true;
                nudPorta.Enabled = true;
                txtCodiceCliente.MaxLength = 6;
                txtNumero.Enabled = false;
                txtNumero.Text = "";

                //Modifica canale
                cmbCanale.Items.Clear();
                cmbCanale.Items.Add(1, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 123, true));
                cmbCanale.Value = 1;

                //Abilita criptazione
                txtChiaveCriptazione.Enabled = true;
                uceEXA.Enabled = true;
                cmbCriptazione.Value = 0;
                cmbCriptazione.Enabled = true;
                
            }
            else
            {
                txtCodiceCliente.MaxLength = 4;
                if (txtCodiceCliente.Text.Length > 4) txtCodiceCliente.Text = txtCodiceCliente.Text.Substring(0, 4);
                txtIP.Enabled = false;
                nudPorta.Enabled = false;
                txtIP.Text = "";
                txtNumero.Enabled = true;

                //Modifica canale
                cmbCanale.Items.Clear();
                cmbCanale.Items.Add(0, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 122, true));
                cmbCanale.Items.Add(1, myLib.StringheFunct.CercaStringa(21031, _DatiGlobali.StringheGlobali, 123, true));
                cmbCanale.Value = 0;

                //Disabilita criptazione
                cmbCriptazione.Value = 0;
                cmbCriptazione.Enabled = false;
                txtChiaveCriptazione.Enabled = false;
            }
        }

        /// <summary>
        /// When the user leaves the box, the description is saved into _ram and the main form
        /// updates the events that refer to this telephone.
        /// </summary>
        private void txtDescrizione_Leave(object sender, EventArgs e)
        {
            _ram.Descrizioni.telefono[_NUMTEL[0]].descrizione = txtDescrizione.Text;
            _myForm.ModificaEventiTelefoni(_NUMTEL[0]);
        }

        /// <summary>
        /// Requires at least one selected node in _tree, since element 0 is renamed on every
        /// keystroke.
        /// </summary>
        private void txtDescrizione_TextChanged(object sender, EventArgs e)
        {
            _tree.SelectedNodes[0].Text = txtDescrizione.Text;
        }

        #region Modifiche SIAIP

        /// <summary>
        /// Convertiamo la stringa in caratteri HEX
        /// </summary>
        public string AsciiToHex(string text)
        {
            // Each character is written as its code in base 16 with no zero padding, so "AB"
            // becomes "4142" and a character below 16 yields a single digit.
            StringBuilder builder = new StringBuilder();
            foreach (char c in text)
            {
                builder.Append(Convert.ToString(c, 16));
            }
            return builder.ToString();
        }

        /// <summary>
        /// Convertiamo la stringa HEX in caratteri Ascii
        /// </summary>
        public string HexToAscii(string hexString)
        {
            // Reads the string two hex digits at a time into characters, so "4142" becomes "AB". A
            // trailing odd digit is ignored, and a pair that is not valid hex makes Convert throw.
            StringBuilder sb = new StringBuilder();
            int i = 0;
            for (int count = 0; count < hexString.Length / 2; count++)
            {
                int value = Convert.ToInt32(hexString.Substring(i, 2), 16);
                sb.Append((char)value);
                i += 2;
            }
            return sb.ToString();
        }

        /// <summary>
        /// true converts ASCII text to hex digits, false converts hex digits to ASCII text.
        /// </summary>
        private string ConversioneAsciiExa(string sChiave, bool Ascii2Hex)
        {
            string Inp = "";
            if (Ascii2Hex) Inp = AsciiToHex(sChiave);
            else Inp = HexToAscii(sChiave);
            return Inp;
        }

        /// <summary>
        /// Sets the key length from the encryption value. In ASCII mode values 1, 2 and 3 allow 16,
        /// 24 and 32 characters, and hex mode doubles these to 32, 48 and 64 because each byte
        /// takes two digits. Value 0 disables the key box and the hex option.
        /// </summary>
        private void GestioneChiaveCriptazione()
        {
            switch (Convert.ToByte(cmbCriptazione.Value))
            {
                case 0:
                    txtChiaveCriptazione.Enabled = false;
                    txtChiaveCriptazione.MaxLength = 0;
                    uceEXA.Enabled = false;
                    break;
                case 1:
                    txtChiaveCriptazione.Enabled = true;
                    if (uceEXA.Checked) txtChiaveCriptazione.MaxLength = 32; else txtChiaveCriptazione.MaxLength = 16;
                    uceEXA.Enabled = true;
                    break;
                case 2:
                    txtChiaveCriptazione.Enabled = true;
                    if (uceEXA.Checked) txtChiaveCriptazione.MaxLength = 48; else txtChiaveCriptazione.MaxLength = 24;
                    uceEXA.Enabled = true;
                    break;
                case 3:
                    txtChiaveCriptazione.Enabled = true;
                    if (uceEXA.Checked) txtChiaveCriptazione.MaxLength = 64; else txtChiaveCriptazione.MaxLength = 32;
                    uceEXA.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Loads the default key whose length matches the chosen value, converted to hex when
        /// uceEXA is checked. Value 0 clears the key. Then the length limit is updated and focus
        /// moves to the key box.
        /// </summary>
        private void cmbCriptazione_ValueChanged(object sender, EventArgs e)
        {
            switch (Convert.ToByte(cmbCriptazione.Value))
            {
                case 0:
                    txtChiaveCriptazione.Text = "";
                    break;
                case 1:
                    txtChiaveCriptazione.Text = CryptDefaultKey_16;
                    if (uceEXA.Checked) txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked); else txtChiaveCriptazione.Text = txtChiaveCriptazione.Text;
                    break;
                case 2:
                    txtChiaveCriptazione.Text = CryptDefaultKey_24;
                    if (uceEXA.Checked) txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked); else txtChiaveCriptazione.Text = txtChiaveCriptazione.Text;
                    break;
                case 3:
                    txtChiaveCriptazione.Text = CryptDefaultKey_32;
                    if (uceEXA.Checked) txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked); else txtChiaveCriptazione.Text = txtChiaveCriptazione.Text;
                    break;
            }

            GestioneChiaveCriptazione();
            txtChiaveCriptazione.Focus();

        }

        private void txtChiaveCriptazione_KeyPress(object sender, KeyPressEventArgs e)
        {
            // In hex mode only hex digits pass the helper's check, and the helper's result is
            // stored in Handled. ASCII mode accepts any key.
            if (uceEXA.Checked)
            {
                char[] okChars = { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D', 'e', 'E', 'f', 'F' };
                e.Handled = myLib.general.ControlloKeyPress(20, e, okChars);
            }
        }

        private void btnShowPwd_Click(object sender, EventArgs e)
        {
            // A PasswordChar of character 0 shows the key in plain text, and '*' masks it again.
            if (txtChiaveCriptazione.PasswordChar == '*') txtChiaveCriptazione.PasswordChar = Convert.ToChar(0); else txtChiaveCriptazione.PasswordChar = '*';
        }

        private void uceEXA_CheckedChanged(object sender, EventArgs e)
        {
            // Converts the current key in the direction of the new state: checking turns ASCII
            // into hex, unchecking turns hex back into ASCII. The length limit is updated
            // afterwards to match.
            txtChiaveCriptazione.Text = ConversioneAsciiExa(txtChiaveCriptazione.Text, uceEXA.Checked);
            GestioneChiaveCriptazione();
            txtChiaveCriptazione.Focus();
        }

        #endregion

    }
}
