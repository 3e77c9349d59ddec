/*
 * Edits the external-bus master/slave setting and the network-board parameters kept in a shared
 * RAM structure, and moves them to and from the device over the link chosen by CommSettings[3]. On
 * load the form sets its text, shows or hides the master/slave group by the first three characters
 * of the firmware string, fills three combos, and copies the structure into the controls with
 * StructToForm. FormToStruct copies the controls back; it runs when the form closes and before
 * every write. The read button runs the lock check, FromCom and then StructToForm; the write
 * button runs the lock check, FormToStruct and then ToCom. Bit 7 of ExtBusConfig marks slave mode,
 * and the low bits hold the address minus one.
 */
using System;
using System.Windows.Forms;
using global_lib;
using myLib;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
namespace Centrale4
{
    public partial class FrmRS485 : Form
    {


        #region VARIABILI
        /// <summary>
        /// Holds the structure that every read, write and form copy goes through;
        /// Centrale.ExtBusConfig and SmartLAN_F are the parts this form touches.
        /// </summary>
        [CLSCompliant(false)]
        protected general.Tag_RAM_Globale _Tag_Ram;
        [CLSCompliant(false)]
        protected globaldef.globaldatatype _DatiGlobali;
        [CLSCompliant(false)]
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Kept only so that FormToStruct can clear the children of the bus-base node when the
        /// board becomes a slave.
        /// </summary>
        [CLSCompliant(false)]
        protected UltraTree _ultratree;
        /// <summary>
        /// Used once, after a slave configuration is stored, to call the main form's
        /// CompilaDataSetDevice.
        /// </summary>
        [CLSCompliant(false)]
        protected FrmMain _MyFrmMain;


        #endregion


        #region FUNZIONI

        /// <summary>
        /// Stores the shared objects first; the Load handler and the read and write buttons depend
        /// on them.
        /// </summary>
        [CLSCompliant(false)]
        public FrmRS485(ref general.Tag_RAM_Globale RamGlobale,ref globaldef.globaldatatype DatiGlob,globaldef.globaldatatype.DatiAnagrafici Cliente,ref UltraTree ultratree
            ,FrmMain MyFrmMain)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            _MyFrmMain = MyFrmMain;
            _ultratree = ultratree;
            InitializeComponent();
        }
        
        /// <summary>
        /// Copia i dati del form nella struttura.
        /// </summary>
        public void FormToStruct()
        {
            // The role changed (bit 7 clear with Slave chosen, or set with Master chosen), so only
            // bit 7 is kept and the old address bits are dropped. Example: 0x83 with Master chosen
            // becomes 0x80 before bit 7 is updated below.
            if (!general.IsBitSet(_Tag_Ram.Centrale.ExtBusConfig, 7) && rbSlave.Checked || general.IsBitSet(_Tag_Ram.Centrale.ExtBusConfig, 7) && rbMaster.Checked)
                _Tag_Ram.Centrale.ExtBusConfig = Convert.ToByte(_Tag_Ram.Centrale.ExtBusConfig & 0x80);
            // Bit 7 follows the Slave radio button, so the rest of the method branches on the role
            // the user just chose.
            _Tag_Ram.Centrale.ExtBusConfig = general.SetBit(_Tag_Ram.Centrale.ExtBusConfig, 7, rbSlave.Checked);

            // Master: every network-board field is zeroed or emptied, so no stale slave settings
            // are kept in the structure.
            if (!general.IsBitSet(_Tag_Ram.Centrale.ExtBusConfig, 7))
            // la centrale è master, non ci sono parametri scheda di rete
            {
                _Tag_Ram.SmartLAN_F.LocalIP = "";
                _Tag_Ram.SmartLAN_F.LocalPort = 0;
                _Tag_Ram.SmartLAN_F.Subnetmask = "";
                _Tag_Ram.SmartLAN_F.Gateway = "";
                _Tag_Ram.SmartLAN_F.ServerIP = "";
                _Tag_Ram.SmartLAN_F.ServerPort = 0;
                _Tag_Ram.SmartLAN_F.Password_L3 = "";
                _Tag_Ram.SmartLAN_F.AccountCode = "";
                _Tag_Ram.SmartLAN_F.ServerCfg.CryptServer = 0;
                _Tag_Ram.SmartLAN_F.ServerCfg.CryptSiaIP = 0;
                _Tag_Ram.SmartLAN_F.ServerCfg.EvtLevelMin = 0;
                _Tag_Ram.SmartLAN_F.ServerCfg.OnlyActivation = 0;
                _Tag_Ram.SmartLAN_F.ServerCfg.ServerType = 0;

                _Tag_Ram.SmartLAN_F.Password_L2 = "";
            }
            else
            {
                // pulisco list delle periferiche collegate in rete
                UltraTreeNode MyNodeBASERS485 = this._ultratree.GetNodeByKey("_SL_BASE_RS485&" + 0 + "$0");
                // The node key is fixed at index 0; if the node is missing, the clear is skipped.
                if (MyNodeBASERS485 != null) MyNodeBASERS485.Nodes.Clear(); 

                // nudAddress is limited to 1..5, so this writes 0..4 into the low bits and
                // replaces the whole byte, bit 7 included. Example: address 3 gives 2.
                _Tag_Ram.Centrale.ExtBusConfig = Convert.ToByte(nudAddress.Value - 1);
                // Bit 7 is set again after the overwrite above; address 3 ends up as 0x82.
                _Tag_Ram.Centrale.ExtBusConfig = general.SetBit(_Tag_Ram.Centrale.ExtBusConfig, 7, true);
                _Tag_Ram.SmartLAN_F.LocalIP = txtIP.Text;
                // The NumericUpDown range of 1..65535 fits UInt16, so the conversion cannot
                // overflow.
                _Tag_Ram.SmartLAN_F.LocalPort = Convert.ToUInt16(nudLocalPort.Value);
                _Tag_Ram.SmartLAN_F.Subnetmask = txtSUBNET.Text;
                _Tag_Ram.SmartLAN_F.Gateway = txtGATEWAY.Text;
                _Tag_Ram.SmartLAN_F.ServerIP = txtSERVERIP.Text;
                _Tag_Ram.SmartLAN_F.ServerPort = (UInt16)nudServerPort.Value;
                _Tag_Ram.SmartLAN_F.Password_L3 = txtChiaveCriptazione.Text;
                _Tag_Ram.SmartLAN_F.ServerCfg.CryptServer =  Convert.ToByte(chkCriptazione.Checked);
                _Tag_Ram.SmartLAN_F.ServerCfg.OnlyActivation = Convert.ToByte(ckbOnlyActivation.Checked);
                // The combo indexes are stored directly as byte codes; -1 (no selection) is stored
                // as 0, the same code as the first item.
                if (cmbServerType.SelectedIndex >= 0)
                    _Tag_Ram.SmartLAN_F.ServerCfg.ServerType = Convert.ToByte(cmbServerType.SelectedIndex);
                else
                    _Tag_Ram.SmartLAN_F.ServerCfg.ServerType = 0;
                if (cmbEvtLevelMin.SelectedIndex >= 0)
                    _Tag_Ram.SmartLAN_F.ServerCfg.EvtLevelMin = Convert.ToByte(cmbEvtLevelMin.SelectedIndex);
                else
                    _Tag_Ram.SmartLAN_F.ServerCfg.EvtLevelMin =0;
                if (cmbCryptSiaIP.SelectedIndex >= 0)
                    _Tag_Ram.SmartLAN_F.ServerCfg.CryptSiaIP = Convert.ToByte(cmbCryptSiaIP.SelectedIndex);
                else
                _Tag_Ram.SmartLAN_F.ServerCfg.CryptSiaIP = 0;
                _Tag_Ram.SmartLAN_F.AccountCode = txtAccountCode.Text;
                _Tag_Ram.SmartLAN_F.Password_L2 = txtPasswordL2.Text;
                // Called only in the slave branch, after every SmartLAN_F field has been filled.
                _MyFrmMain.CompilaDataSetDevice();

            }
        }
        /// <summary>
        /// Copia i dati della struttura nel form.
        /// </summary>
        public void StructToForm()
        {
            // Starts at 1, so the address shown falls back to 1 when the stored value is unusable.
            int Temp = 1;

            if (!general.IsBitSet(_Tag_Ram.Centrale.ExtBusConfig, 7))
            {
                // Checking Master fires rbMaster_CheckedChanged, which hides the address and
                // network controls.
                rbMaster.Checked = true;
                // Resets the hidden network controls to defaults, so switching to Slave later
                // starts from them and not from leftover values.
                PulisciParametriSmartLan();
            }
            else
            {
                rbSlave.Checked = true;
                // Low nibble plus one: 0x82 gives 3. The nibble can reach 15, which gives 16; that
                // is out of range and is shown as 1 below.
                Temp = (_Tag_Ram.Centrale.ExtBusConfig & 0x0F) + 1;
                if (Temp >= 1 && Temp <= 5)
                    nudAddress.Value = Temp;
                else
                    nudAddress.Value = 1;
                txtIP.Text = _Tag_Ram.SmartLAN_F.LocalIP;
                // Assigning a NumericUpDown Value outside Minimum..Maximum throws, so a port of 0
                // (as stored for master) is shown as the minimum, 1.
                if (_Tag_Ram.SmartLAN_F.LocalPort >= nudLocalPort.Minimum && _Tag_Ram.SmartLAN_F.LocalPort <= nudLocalPort.Maximum)
                    nudLocalPort.Value = _Tag_Ram.SmartLAN_F.LocalPort;
                else
                    nudLocalPort.Value = nudLocalPort.Minimum;
                txtSUBNET.Text = _Tag_Ram.SmartLAN_F.Subnetmask;
                txtGATEWAY.Text = _Tag_Ram.SmartLAN_F.Gateway;
                txtSERVERIP.Text = _Tag_Ram.SmartLAN_F.ServerIP;
                // The same range guard as for the local port.
                if (_Tag_Ram.SmartLAN_F.ServerPort >= nudServerPort.Minimum && _Tag_Ram.SmartLAN_F.ServerPort <= nudServerPort.Maximum)
                    nudServerPort.Value = _Tag_Ram.SmartLAN_F.ServerPort;
                else
                    nudServerPort.Value = nudServerPort.Minimum;
                // An empty key and the all-zero default both show the eight-character default.
                if (_Tag_Ram.SmartLAN_F.Password_L3 == "00000000" || _Tag_Ram.SmartLAN_F.Password_L3 == "")
                {
                    txtChiaveCriptazione.Text = "00000000";
                }
                else
                {
                    txtChiaveCriptazione.Text = _Tag_Ram.SmartLAN_F.Password_L3;
                }
                chkCriptazione.Checked = Convert.ToBoolean(_Tag_Ram.SmartLAN_F.ServerCfg.CryptServer);
                // An empty account code is shown as six zeros, the same text as the designer
                // default.
                if (_Tag_Ram.SmartLAN_F.AccountCode == "")
                {
                    txtAccountCode.Text = "000000"; 
                }
                else
                {
                    txtAccountCode.Text = _Tag_Ram.SmartLAN_F.AccountCode;
                }
                // The stored codes are used as indexes, so riempiCombo must already have filled
                // these combos; the Load handler fills them before calling StructToForm.
                cmbServerType.SelectedIndex = _Tag_Ram.SmartLAN_F.ServerCfg.ServerType;
                cmbEvtLevelMin.SelectedIndex = _Tag_Ram.SmartLAN_F.ServerCfg.EvtLevelMin;
                cmbCryptSiaIP.SelectedIndex = _Tag_Ram.SmartLAN_F.ServerCfg.CryptSiaIP;
                ckbOnlyActivation.Checked = Convert.ToBoolean(_Tag_Ram.SmartLAN_F.ServerCfg.OnlyActivation);
                txtPasswordL2.Text = _Tag_Ram.SmartLAN_F.Password_L2;
            }

        }
        
        /// <summary>
        /// Pulisce tutti i campi relativi ai parametri della scheda di rete.
        /// </summary>
        private void PulisciParametriSmartLan()
        {
            // Defaults shown in master mode. FormToStruct does not store these while Master is
            // selected.
            txtIP.Text = "192.168.1.92";
            nudLocalPort.Value = 5005;
            txtSUBNET.Text = "255.255.255.0";
            txtGATEWAY.Text = "";
            txtSERVERIP.Text = "0.0.0.0";
            nudServerPort.Value = 5004;
            chkCriptazione.Checked = false;
            txtChiaveCriptazione.Text = "00000000";
            txtPasswordL2.Text = "";
            txtAccountCode.Text = "000000";
            // No selection here; FormToStruct later maps -1 to code 0.
            cmbServerType.SelectedIndex = -1;
            cmbEvtLevelMin.SelectedIndex = -1;
            // This needs the CryptSiaIP combo to hold items already, because index 0 selects its
            // first entry.
            cmbCryptSiaIP.SelectedIndex = 0;
            ckbOnlyActivation.Checked = false;
        }
        
        /// <summary>
        /// Inizializza la finestra in base al firmware del device connesso.
        /// </summary>
        public void Inizializza()
        {
            //INIZIALIZZAZIONE FINESTRA FRMRS485
            string firmware = _Cliente.Firmware.Substring(0, 3);
            //VARIO DIALOGBOX IN BASE AL FIRMWARE
            switch (firmware)
            {
                // Substring(0, 3) above throws on a firmware string shorter than three characters.
                // Only "2.0" shows the master/slave group and the toolbar.
                case "1.0"://VERSIONE 1
                    //GroupBox Master/Slave invisibile
                    grpMasterSlave.Visible = false;
                    toolStrip1.Visible = false;

                    break;
                case "2.0"://VERSIONE 2
                    //GroupBox Master/Slave visibile
                    grpMasterSlave.Visible = true;
                    toolStrip1.Visible = true;

                    break;
                // Any prefix other than "1.0" or "2.0" is handled like "1.0".
                default://VERSIONE 1
                    //GroupBox Master/Slave invisibile
                    grpMasterSlave.Visible = false;
                    toolStrip1.Visible = false;
                    break;
            }
            // Master is the starting state; StructToForm, called later from Load, switches to
            // Slave if bit 7 is set.
            rbMaster.Checked = true;
        }
        
        /// <summary>
        /// Cambia la lingua nella form
        /// </summary>
        public void CaricaLingua()
        {
            // Each label is looked up by a string id, and for most labels also by a sub-index, in
            // the global string table.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali);//"LEGGI Taglio E Periferiche Bus"                      
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali);//"SCRIVI Taglio E Periferiche Bus");
            grpMasterSlave.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 100);//"_Configurazione Master/Slave";
            rbMaster.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 101);//"_Configura come Master";
            rbSlave.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 102);//"_Configura come Slave";
            lblAddress.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 103);//"_Assegna indirizzo";
            grpSmartLanF.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 104);//"_Configurazione Scheda di Rete";
            lblIPAddress.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 105);//"_IP Address";
            lblLocalPort.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 106);//"_Local port";
            lblSubnetMask.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 107);//"_Subnet mask";
            lblGateway.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 108);//"_Gateway";
            lblServerIP.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 109);//"_Server IP";
            lblServerPort.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 110);//"_Server port";
            chkCriptazione.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 114);//"_Abilita criptazione";
            lblChiaveCriptazione.Text = StringheFunct.CercaStringa(7188, _DatiGlobali.StringheGlobali, 115);//"_Chiave criptazione";
            // The L2 password label and button get empty text; the designer also leaves those
            // controls hidden.
            lblPwdL2.Text = "";
            btnMostraPwdL2.Text = "";
            // lblInfoSIAIP lives in panel1, below groupBox1.
            lblInfoSIAIP.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 110);
            lblServerType.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 111);//"_Server type";
            lblAccountCode.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 112);//"_Account code";
            lblCryptSiaIP.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 113);//"_Crypt SIA-IP";
            lblEvtLevelMin.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 114);//"_Evt level min";
            ckbOnlyActivation.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 115);//"_Only activation";
            lblChiaveCriptazione.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 116);//"_Chiave criptazione";
        }

        /// <summary>
        /// Funzione per la verifica del blocco RAM di lettura e scrittura parametri.
        /// </summary>
        /// <returns>retErr = CodErr : errore in fase di inizializzazione lettura scrittura Ram</returns>
        public int VerificaBloccoRW()
        {
            // -1 is returned unchanged when the port fails to open, so callers treat a failed open
            // as an error.
            int retErr = -1;
            string codice;
            Comm Com1 = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            // Uses the same CommSettings[3] entry as FromCom and ToCom.
            if (Com1.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int CodErr;
                CodErr = Com1.init_com_rw(1, true, _Cliente.Modello);

                // When err_manager rejects the init code, the port is closed and that code is
                // returned without reading the lock.
                if (general.err_manager(CodErr, _DatiGlobali) == false)
                {
                    this.Cursor = Cursors.Default;
                    Com1.close();
                    return CodErr;
                }
                // verifico blocco
                codice = Com1.LeggiBlocco();
                Com1.close();

                // "0000" means no lock; otherwise the code read must equal the Blocco value held
                // in the structure, and a mismatch returns ErrBlocco.
                if (codice == "0000")
                    // nessun blocco
                    retErr = 0;
                else if (codice == _Tag_Ram.Centrale.Blocco)
                    // accesso digitato corretto
                    retErr = 0;
                else
                    // accesso errato
                    retErr = (int)global_lib.general.Err.ErrBlocco;
            }

            // The button handlers pass this value to err_manager and go ahead only when it returns
            // true.
            return retErr;
        }
        
        /// <summary>
        /// Operazioni per leggere la configurazione della periferica.
        /// </summary>
        private void FromCom()
        {
            // A new Comm is built for each operation, and every path that opens it also closes it.
            Comm Com1 = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            // The wait cursor is restored on both the early return and the normal exit.
            this.Cursor = Cursors.WaitCursor;
            if (Com1.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int CodErr;
                CodErr = Com1.init_com_rw(1, true, _Cliente.Modello);
                bool retExcBusCfg = false;
                bool retSmartLanF = false;

                if (general.err_manager(CodErr, _DatiGlobali) == false)
                {
                    this.Cursor = Cursors.Default;
                    Com1.close();
                    return;
                }

                // Leggo configurazione EXT BUS
                retExcBusCfg = Com1.LeggiExtBusConfig(0, ref _Tag_Ram.Centrale, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                // Runs even when the bus-config read failed, so both results are known before one
                // shared message is shown.
                retSmartLanF = Com1.LeggiSmartLanF(0, ref _Tag_Ram.SmartLAN_F, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                Com1.close();
                // A single message covers a failure of either read.
                if (!retExcBusCfg || !retSmartLanF)
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));
                
            }
            // Reached also when openComm returns -1; no message is shown in that case.
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Operazioni per inviare alla periferica la configurazione.
        /// </summary>
        private void ToCom()
        {
            bool retComando = false;
            Comm Com1 = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            if (Com1.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int CodErr;
                CodErr = Com1.init_com_rw(1, true, _Cliente.Modello);
                bool retExcBusCfg = false;
                bool retSmartLanF = false;
                if (general.err_manager(CodErr, _DatiGlobali) == false)
                {
                    this.Cursor = Cursors.Default;
                    Com1.close();
                    return;
                }

                // On a NETWORK connection the writes are bracketed by SOSPENSIONE_SPV before and
                // RIPRESA_SPV after.
                if (_DatiGlobali.CommSettings[3].TipoComm == (int)global_lib.general.CommMode.NETWORK)
                    retComando = Com1.InviaComando((byte)global_lib.general.COMANDI.SOSPENSIONE_SPV, 0x00, 0x00);
                
                // Writes the byte that FormToStruct has just prepared, so the write button must
                // call FormToStruct before ToCom.
                retExcBusCfg = Com1.ScriviExtBusConfig(0, _Tag_Ram.Centrale.ExtBusConfig, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                retSmartLanF = Com1.ScriviSmartLanF(0, _Tag_Ram.SmartLAN_F, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                
                // Sent whether or not the writes above succeeded, so the suspend sent earlier is
                // always followed by this resume.
                if (_DatiGlobali.CommSettings[3].TipoComm == (int)global_lib.general.CommMode.NETWORK)
                    retComando = Com1.InviaComando((byte)global_lib.general.COMANDI.RIPRESA_SPV, 0x00, 0x00);

                Com1.close();
                // As in FromCom, one message covers a failure of either write.
                if (!retExcBusCfg || !retSmartLanF)
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));
                
            }
             // Restores the cursor for every path except the err_manager return, which restores it
             // itself.
             this.Cursor = Cursors.Default;
        }


        #endregion


        #region EVENTI

        private void FrmRS485_Load(object sender, EventArgs e)
        {
            // The order matters: the text first, then visibility and the Master default, then the
            // combo items, and last the stored values, which need those items to be present.
            CaricaLingua();
            Inizializza();
            riempiCombo(ref cmbServerType, "ServerType");
            riempiCombo(ref cmbEvtLevelMin, "EvtLevelMin");
            riempiCombo(ref cmbCryptSiaIP, "CryptSiaIP");
            StructToForm();
        }

        /// <summary>
        /// The position of each item is the byte code stored in ServerCfg: ServerType and
        /// EvtLevelMin take 0..2 and CryptSiaIP takes 0..3. An unknown tipo leaves the combo empty.
        /// </summary>
        public void riempiCombo(ref ComboBox cmb, string  tipo)
        {
            // Clearing first keeps repeated calls from adding the items twice.
            cmb.Items.Clear();
            switch (tipo)
            {
                case "ServerType":
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 121));
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 122));
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 123));
                    break;
                case "EvtLevelMin":
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 124));//"Allarme prioritario"
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 125));//"Allarmi"
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 126));//"Tutti"
                    break;
                case "CryptSiaIP":
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 117));//"Solo autenticazione";
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 118));//"AES-256";
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 119));//"AES-196";
                    cmb.Items.Add(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 120));//"AES-128";
                    break;
                default :
                    break;
             }
        }

        private void rbMaster_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both radio buttons when the choice toggles, so each handler
            // acts only on the button that became checked.
            if (rbMaster.Checked)
            {
                lblAddress.Visible = false;
                nudAddress.Visible = false;
                grpSmartLanF.Visible = false;
            }
        }

        private void rbSlave_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSlave.Checked)
            {
                lblAddress.Visible = true;
                nudAddress.Visible = true;
                grpSmartLanF.Visible = true;
            }
        }

        /// <summary>
        /// Closing saves the edited values into the shared structure even if nothing is written to
        /// the device.
        /// </summary>
        private void FrmRS485_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToStruct();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // The button stays disabled for the whole blocking call, so a second click cannot
            // start a second write.
            toolStripButton2.Enabled = false;

            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // The controls are copied into the structure before ToCom sends it.
                FormToStruct();
                ToCom();
            }

            toolStripButton2.Enabled = true;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Disabled for the same reason as the write button.
            toolStripButton1.Enabled = false;

            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                // The read fills the structure, and StructToForm then shows it in the controls.
                FromCom();
                StructToForm();
            }

            toolStripButton1.Enabled = true;
        }

        private void btnMostraPwdL2_Click(object sender, EventArgs e)
        {
            // PasswordChar '\0' shows the text in clear, so each click toggles between masked and
            // plain text.
            if (txtPasswordL2.PasswordChar == '*')
                txtPasswordL2.PasswordChar = Convert.ToChar(0);
            else
                txtPasswordL2.PasswordChar = '*';
            txtPasswordL2.Refresh();
        }

        private void txtPasswordL2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtPasswordL2.Text.Length > 0)
                {
                    // Assigning Text fires this handler again, so a trailing character that is not
                    // numeric is removed one at a time. Example: "12a" becomes "12"; "a1" becomes
                    // "a" and then "".
                    if (!Microsoft.VisualBasic.Information.IsNumeric(txtPasswordL2.Text))
                    {
                        txtPasswordL2.Text = txtPasswordL2.Text.Substring(0, txtPasswordL2.Text.Length - 1);
                    }
                    else
                    {
                        // Accepts only 1..65535. Example: "65536" is cut to "6553", and "0"
                        // becomes "".
                        if (Convert.ToUInt32(txtPasswordL2.Text) <= 0 || Convert.ToUInt32(txtPasswordL2.Text) > 0xFFFF)
                        {
                            txtPasswordL2.Text = txtPasswordL2.Text.Substring(0, txtPasswordL2.Text.Length - 1);
                        }
                    }
                }
            }
            catch
            {
                // Text that IsNumeric accepts but ToUInt32 rejects, such as "1.5" or "-5", throws
                // here and clears the box.
                txtPasswordL2.Text = "";
            }
        }

        private void nudAddress_ValueChanged(object sender, EventArgs e)
        {
            // Only address 1 keeps the network group enabled; addresses 2..5 disable it. Value 0
            // cannot occur with a minimum of 1.
            if (nudAddress.Value != 0 && nudAddress.Value != 1) grpSmartLanF.Enabled = false;
            else grpSmartLanF.Enabled = true;
        }

        private void chkCriptazione_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCriptazione.Checked)
            {
            }
            else
            {
            }
        }

        private bool isEsadecimale(string mychr)
        {
            mychr = mychr.ToUpper();
            // Only a single character from 0-9 or A-F matches, in either case; a longer string
            // such as "ab" returns false.
            if (mychr == "0" || mychr == "1" || mychr == "2" || mychr == "3" || mychr == "4" || mychr == "5"
                || mychr == "6" || mychr == "7" || mychr == "8" || mychr == "9" || mychr == "A"
                || mychr == "B" || mychr == "C" || mychr == "D" || mychr == "E" || mychr == "F")
                return true;
            else
                return false;
        }

        private void txtChiaveCriptazione_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The key is checked by its character code.
            short ite = (short)e.KeyChar;
            try
            {
                // Allows codes 48-57 (digits), 65-70 and 97-102 (A-F, a-f), 8 (backspace) and 24
                // (Ctrl+X); any other key becomes 0. Example: 'g' (103) and ':' (58) are both
                // replaced.
                if (ite < 48 && ite != 24 && ite != 8) ite = 0;
                else if (ite > 57 && ite != 97 && ite != 98 && ite != 99 && ite != 100 && ite != 101
                    && ite != 102 && ite != 65 && ite != 66 && ite != 67 && ite != 68
                    && ite != 69 && ite != 70) ite = 0;
                // The replaced character is written back, so a blocked key arrives as character 0.
                e.KeyChar = (char)ite;
            }
            catch
            {
                // If the conversion throws, the key is also replaced by character 0.
                e.KeyChar = (char)0;
            }
        }

        private void pcbInfo_Click(object sender, EventArgs e)
        {
            // Shows a fixed help text from the string table, with an empty caption.
            MessageBox.Show(StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 109), "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

       
    }
}
