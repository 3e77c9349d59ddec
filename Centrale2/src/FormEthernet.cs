    /*
     * Edits the network, mail, address-list, SIA-IP, NTP and dynamic DNS settings of one Ethernet
     * card held in the _SP_RAMGlobale structure, always at index nCent, and shows the phone-card
     * actions for the same index. Loading copies the structure into the controls (Load,
     * RefreshFormToStruct) and saving copies the controls back (SaveInStruct, form close), so
     * nCent must be set before either runs. The SIA-IP panel shows one slot of the 20-row address
     * grid at a time. dgIndirizziCurrentRow records which slot that is, and each selection change
     * writes the panel into that slot before loading the next one. Double-clicking an action row
     * opens another dialog that gets the same structure fields by reference, and the SD card
     * buttons open a Comm connection to mount or unmount the card.
     */
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using System.Data;
    using myLib;
    using static Centrale2.general;
    using globaldef;
    using Personal;
    using System.Net;

    namespace Centrale2
    {
        /// <summary>
        /// A Windows Forms dialog that keeps no data of its own. Every control is filled from the
        /// structures passed to the constructor and written back to them, and nCent picks which
        /// element of the per-card arrays is used.
        /// </summary>
        public class FormEthernet: System.Windows.Forms.Form
        {
            private TabControl tabControl1;
            private TabPage tabSetting;
            private GroupBox groupBox3;
            private GroupBox groupBox2;
            private GroupBox groupBox1;
            private TabPage tabAction;
            private Label lblDNS;
            private Label lblGateway;
            private Label lblNetmask;
            private Label lblIP;
            private Label lblEmail;
            private Label lblPorta;
            private Label lblServer;
            private TextBox txtDNS;
            private TextBox txtGateway;
            private TextBox txtNetmask;
            private TextBox txtIP;
            private CheckBox ckbLogin;
            private TextBox txtServer;
            private TextBox txtPorta;
            private TextBox txtEmail;
            private TextBox txtUsername;
            private TextBox txtPassword;
            private Label lblPassword;
            private Label lblUsername;
            private GroupBox groupBox4;
            private RadioButton rbtDisabilitaSD;
            private RadioButton rbtAttivaSD;
            private CheckBox ckbShow;
            private DataGridView dgIndirizzi;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
            
         private ComboBox cmbProtocollo;
            private Label lblProtocollo;
            private DataGridView dgAction;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
            
         private DataGridViewTextBoxColumn Column1;
            private DataGridViewTextBoxColumn Column2;
            private DataGridView dgActionAccodate;
            
         private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
            private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
            private DataGridViewTextBoxColumn Num;
            private DataGridViewTextBoxColumn Desc;
       
         private DataGridViewTextBoxColumn NumAzione;
            
         private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
            
        private GroupBox groupBox5;
        private Label lblUpdateDNSUDM;
        private Button btnMostraPwdDynDNS;
        private NumericUpDown nudUpdateDNS;
        private TextBox txtDNSPassword;
        private TextBox txtDNSNomeUtente;
        private TextBox txtDNSDominio;
        private Label lblDNSServizio;
        private Label lblUpdateDNS;
        private Label lblDNSPassword;
        private Label lblDNSNomeUtente;
        private Label lblDNSDominio;
        private ComboBox cmbTipoD1;
        private GroupBox groupBox6;
        private TextBox txtPortaCom;
        private Label lblPortaCom;
        private Label lblMailServerTimeout;
        private GroupBox grbSSL_Parm;
        private NumericUpDown nudMailServerTimeout;
        private CheckBox chkSSL;
        private Label lblSSL;
        private Label lblAutentication;
        private ComboBox cmbSSL;
        private ComboBox cmbAuthentication;
        private Button btnPreconfig;
        private TextBox txtKey;
        private TextBox txtAccount;
        private Label lblKey;
        private Label lblAccount;
        private Label lblCryptSiaIP;
        private ComboBox cmbCryptSiaIP;
        private Panel pnlSiaIP;
        private Label lblSN;
        private TextBox txtSn;
        private CheckBox ckbHex;
        private Panel pnlSIA_IP_setting;
        private CheckBox ckbSIA_ZoneSet;
        private CheckBox ckbSIA_IP2RX_compatible;
        private CheckBox ckbSIA_BlockSet;
        private CheckBox ckbSIA_PointSet;
        private CheckBox ckbSIA_PointLabel;
        private CheckBox ckbSIA_ZoneLabel;
        private CheckBox ckbSIA_PanelLabel;
        private CheckBox ckbSIA_EventLabel;
        private GroupBox GrpNtpClient;
        private CheckBox chkServerNTP;
        private Label lblNtpServer;
        private TextBox txtNtpServer;
        private Label lblUpdateNTP;
        private NumericUpDown nudUpdateNTP;
        private Label lblUpdateNTPUDM;



        private DataGridViewTextBoxColumn NColumn;
        private DataGridViewTextBoxColumn IndirizzoColumn;
        private DataGridViewTextBoxColumn PortaColumn;

        private DataGridViewComboBoxColumn ProtocolColumn;
        private NumericUpDown nudKeepAlive;
        private CheckBox ckbKeepAlive;
        private Label lblUmKe;
        private GroupBox grbSIA_IP;
        private Label lblCurrentIP;
        private Label lblSIA_General;
        /// <summary>
        /// The card structure that all reads and writes go through. Every access indexes it with
        /// nCent, so a wrong nCent edits another card's data.
        /// </summary>
        Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Holds the localized string table used by every CercaStringa call, and the communication
        /// settings used by the SD card handlers.
        /// </summary>
        globaldatatype _DatiGlobali;
        globaldatatype.DatiAnagrafici _Cliente;
        personalSettings _persSetting;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Index of the card being edited. Every load and save method reads it, and it is passed on
        /// to FormNewAction, FormEmail and Comm.open, so changing it between a load and a save
        /// writes one card's controls into another card's slot.
        /// </summary>
        public byte nCent = 0;
        /// <summary>
        /// Dynamic DNS flag. Zero disables the dynamic DNS group and any other value enables it.
        /// RefreshFormToStruct replaces it, and SaveInStruct hands it back through its ref
        /// parameter.
        /// </summary>
        public int _Dns = 0;
        /// <summary>
        /// Server name stored when NTP sync is off or the server box is left blank.
        /// </summary>
        string sServerNTPDefault = "0.europe.pool.ntp.org";
        /// <summary>
        /// Interval in seconds written when NTP sync is off. It lies inside the 60..86400 range of
        /// nudUpdateNTP, so assigning it to that box cannot throw.
        /// </summary>
        int iUpdateNTPDefault = 300;
        /// <summary>
        /// Index of the address row whose SIA-IP slot the panel currently shows, or -1 while no row
        /// is loaded. The save paths write the panel back only when this is 0 or more.
        /// </summary>
        int dgIndirizziCurrentRow = -1;
 #region Designer
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
    if (disposing && (components != null))
    {
    components.Dispose();
    }
    base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabSetting = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.dgActionAccodate = new System.Windows.Forms.DataGridView();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NumAzione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.cmbTipoD1 = new System.Windows.Forms.ComboBox();
            this.lblUpdateDNSUDM = new System.Windows.Forms.Label();
            this.btnMostraPwdDynDNS = new System.Windows.Forms.Button();
            this.nudUpdateDNS = new System.Windows.Forms.NumericUpDown();
            this.txtDNSPassword = new System.Windows.Forms.TextBox();
            this.txtDNSNomeUtente = new System.Windows.Forms.TextBox();
            this.txtDNSDominio = new System.Windows.Forms.TextBox();
            this.lblDNSServizio = new System.Windows.Forms.Label();
            this.lblUpdateDNS = new System.Windows.Forms.Label();
            this.lblDNSPassword = new System.Windows.Forms.Label();
            this.lblDNSNomeUtente = new System.Windows.Forms.Label();
            this.lblDNSDominio = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.pnlSIA_IP_setting = new System.Windows.Forms.Panel();
            this.lblSIA_General = new System.Windows.Forms.Label();
            this.lblUmKe = new System.Windows.Forms.Label();
            this.nudKeepAlive = new System.Windows.Forms.NumericUpDown();
            this.ckbKeepAlive = new System.Windows.Forms.CheckBox();
            this.ckbSIA_ZoneSet = new System.Windows.Forms.CheckBox();
            this.ckbSIA_IP2RX_compatible = new System.Windows.Forms.CheckBox();
            this.ckbSIA_BlockSet = new System.Windows.Forms.CheckBox();
            this.ckbSIA_PointSet = new System.Windows.Forms.CheckBox();
            this.ckbSIA_PointLabel = new System.Windows.Forms.CheckBox();
            this.ckbSIA_ZoneLabel = new System.Windows.Forms.CheckBox();
            this.ckbSIA_PanelLabel = new System.Windows.Forms.CheckBox();
            this.ckbSIA_EventLabel = new System.Windows.Forms.CheckBox();
            this.pnlSiaIP = new System.Windows.Forms.Panel();
            this.lblAccount = new System.Windows.Forms.Label();
            this.lblCurrentIP = new System.Windows.Forms.Label();
            this.ckbHex = new System.Windows.Forms.CheckBox();
            this.lblSN = new System.Windows.Forms.Label();
            this.txtSn = new System.Windows.Forms.TextBox();
            this.lblCryptSiaIP = new System.Windows.Forms.Label();
            this.lblKey = new System.Windows.Forms.Label();
            this.txtAccount = new System.Windows.Forms.TextBox();
            this.txtKey = new System.Windows.Forms.TextBox();
            this.cmbCryptSiaIP = new System.Windows.Forms.ComboBox();
            this.dgIndirizzi = new System.Windows.Forms.DataGridView();
            this.NColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IndirizzoColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PortaColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProtocolColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.grbSIA_IP = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GrpNtpClient = new System.Windows.Forms.GroupBox();
            this.lblUpdateNTPUDM = new System.Windows.Forms.Label();
            this.chkServerNTP = new System.Windows.Forms.CheckBox();
            this.lblNtpServer = new System.Windows.Forms.Label();
            this.txtNtpServer = new System.Windows.Forms.TextBox();
            this.lblUpdateNTP = new System.Windows.Forms.Label();
            this.nudUpdateNTP = new System.Windows.Forms.NumericUpDown();
            this.lblMailServerTimeout = new System.Windows.Forms.Label();
            this.ckbShow = new System.Windows.Forms.CheckBox();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.txtPorta = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.ckbLogin = new System.Windows.Forms.CheckBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblPorta = new System.Windows.Forms.Label();
            this.lblServer = new System.Windows.Forms.Label();
            this.grbSSL_Parm = new System.Windows.Forms.GroupBox();
            this.btnPreconfig = new System.Windows.Forms.Button();
            this.lblSSL = new System.Windows.Forms.Label();
            this.lblAutentication = new System.Windows.Forms.Label();
            this.cmbSSL = new System.Windows.Forms.ComboBox();
            this.cmbAuthentication = new System.Windows.Forms.ComboBox();
            this.nudMailServerTimeout = new System.Windows.Forms.NumericUpDown();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtPortaCom = new System.Windows.Forms.TextBox();
            this.lblPortaCom = new System.Windows.Forms.Label();
            this.cmbProtocollo = new System.Windows.Forms.ComboBox();
            this.lblProtocollo = new System.Windows.Forms.Label();
            this.txtDNS = new System.Windows.Forms.TextBox();
            this.txtGateway = new System.Windows.Forms.TextBox();
            this.txtNetmask = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblDNS = new System.Windows.Forms.Label();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblNetmask = new System.Windows.Forms.Label();
            this.lblIP = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbtDisabilitaSD = new System.Windows.Forms.RadioButton();
            this.rbtAttivaSD = new System.Windows.Forms.RadioButton();
            this.tabAction = new System.Windows.Forms.TabPage();
            this.dgAction = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabSetting.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgActionAccodate)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateDNS)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.pnlSIA_IP_setting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepAlive)).BeginInit();
            this.pnlSiaIP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgIndirizzi)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.GrpNtpClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateNTP)).BeginInit();
            this.grbSSL_Parm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMailServerTimeout)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAction)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabSetting);
            this.tabControl1.Controls.Add(this.tabAction);
            this.tabControl1.Location = new System.Drawing.Point(1, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(817, 836);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabSetting
            // 
            this.tabSetting.Controls.Add(this.groupBox6);
            this.tabSetting.Controls.Add(this.groupBox5);
            this.tabSetting.Controls.Add(this.groupBox3);
            this.tabSetting.Controls.Add(this.groupBox2);
            this.tabSetting.Controls.Add(this.groupBox1);
            this.tabSetting.Controls.Add(this.groupBox4);
            this.tabSetting.Location = new System.Drawing.Point(4, 22);
            this.tabSetting.Name = "tabSetting";
            this.tabSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabSetting.Size = new System.Drawing.Size(809, 810);
            this.tabSetting.TabIndex = 0;
            this.tabSetting.Text = "Impostazioni";
            this.tabSetting.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.dgActionAccodate);
            this.groupBox6.Location = new System.Drawing.Point(7, 605);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(371, 199);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "_Azione accodate su Tcp";
            // 
            // dgActionAccodate
            // 
            this.dgActionAccodate.AllowDrop = true;
            this.dgActionAccodate.AllowUserToAddRows = false;
            this.dgActionAccodate.AllowUserToDeleteRows = false;
            this.dgActionAccodate.AllowUserToResizeRows = false;
            this.dgActionAccodate.BackgroundColor = System.Drawing.Color.White;
            this.dgActionAccodate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num,
            this.Desc,
            this.NumAzione});
            this.dgActionAccodate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgActionAccodate.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgActionAccodate.Location = new System.Drawing.Point(3, 16);
            this.dgActionAccodate.MultiSelect = false;
            this.dgActionAccodate.Name = "dgActionAccodate";
            this.dgActionAccodate.RowHeadersVisible = false;
            this.dgActionAccodate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgActionAccodate.Size = new System.Drawing.Size(365, 180);
            this.dgActionAccodate.TabIndex = 7;
            this.dgActionAccodate.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgActionAccodate_MouseDoubleClick);
            // 
            // Num
            // 
            this.Num.HeaderText = "N°";
            this.Num.Name = "Num";
            this.Num.Width = 30;
            // 
            // Desc
            // 
            this.Desc.HeaderText = "Descrizione";
            this.Desc.Name = "Desc";
            this.Desc.Width = 200;
            // 
            // NumAzione
            // 
            this.NumAzione.HeaderText = "NumAzione";
            this.NumAzione.Name = "NumAzione";
            this.NumAzione.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cmbTipoD1);
            this.groupBox5.Controls.Add(this.lblUpdateDNSUDM);
            this.groupBox5.Controls.Add(this.btnMostraPwdDynDNS);
            this.groupBox5.Controls.Add(this.nudUpdateDNS);
            this.groupBox5.Controls.Add(this.txtDNSPassword);
            this.groupBox5.Controls.Add(this.txtDNSNomeUtente);
            this.groupBox5.Controls.Add(this.txtDNSDominio);
            this.groupBox5.Controls.Add(this.lblDNSServizio);
            this.groupBox5.Controls.Add(this.lblUpdateDNS);
            this.groupBox5.Controls.Add(this.lblDNSPassword);
            this.groupBox5.Controls.Add(this.lblDNSNomeUtente);
            this.groupBox5.Controls.Add(this.lblDNSDominio);
            this.groupBox5.Location = new System.Drawing.Point(396, 605);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(410, 199);
            this.groupBox5.TabIndex = 9;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "_Dns Dinamico";
            // 
            // cmbTipoD1
            // 
            this.cmbTipoD1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoD1.FormattingEnabled = true;
            this.cmbTipoD1.Location = new System.Drawing.Point(138, 23);
            this.cmbTipoD1.Name = "cmbTipoD1";
            this.cmbTipoD1.Size = new System.Drawing.Size(235, 21);
            this.cmbTipoD1.TabIndex = 89;
            this.cmbTipoD1.Enter += new System.EventHandler(this.cmbTipoD1_Enter);
            this.cmbTipoD1.Leave += new System.EventHandler(this.cmbTipoD1_Leave);
            // 
            // lblUpdateDNSUDM
            // 
            this.lblUpdateDNSUDM.AutoSize = true;
            this.lblUpdateDNSUDM.Location = new System.Drawing.Point(238, 129);
            this.lblUpdateDNSUDM.Name = "lblUpdateDNSUDM";
            this.lblUpdateDNSUDM.Size = new System.Drawing.Size(50, 13);
            this.lblUpdateDNSUDM.TabIndex = 88;
            this.lblUpdateDNSUDM.Text = "_secondi";
            // 
            // btnMostraPwdDynDNS
            // 
            this.btnMostraPwdDynDNS.Location = new System.Drawing.Point(317, 98);
            this.btnMostraPwdDynDNS.Name = "btnMostraPwdDynDNS";
            this.btnMostraPwdDynDNS.Size = new System.Drawing.Size(56, 23);
            this.btnMostraPwdDynDNS.TabIndex = 86;
            this.btnMostraPwdDynDNS.Text = "_Mostra";
            this.btnMostraPwdDynDNS.UseVisualStyleBackColor = true;
            this.btnMostraPwdDynDNS.Click += new System.EventHandler(this.btnMostraPwdDynDNS_Click);
            // 
            // nudUpdateDNS
            // 
            this.nudUpdateDNS.Location = new System.Drawing.Point(138, 127);
            this.nudUpdateDNS.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.nudUpdateDNS.Minimum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUpdateDNS.Name = "nudUpdateDNS";
            this.nudUpdateDNS.Size = new System.Drawing.Size(94, 20);
            this.nudUpdateDNS.TabIndex = 87;
            this.nudUpdateDNS.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudUpdateDNS.Enter += new System.EventHandler(this.nudUpdateDNS_Enter);
            this.nudUpdateDNS.Leave += new System.EventHandler(this.nudUpdateDNS_Leave);
            // 
            // txtDNSPassword
            // 
            this.txtDNSPassword.Location = new System.Drawing.Point(138, 101);
            this.txtDNSPassword.MaxLength = 0;
            this.txtDNSPassword.Name = "txtDNSPassword";
            this.txtDNSPassword.PasswordChar = '*';
            this.txtDNSPassword.Size = new System.Drawing.Size(168, 20);
            this.txtDNSPassword.TabIndex = 85;
            // 
            // txtDNSNomeUtente
            // 
            this.txtDNSNomeUtente.Location = new System.Drawing.Point(138, 75);
            this.txtDNSNomeUtente.MaxLength = 0;
            this.txtDNSNomeUtente.Name = "txtDNSNomeUtente";
            this.txtDNSNomeUtente.Size = new System.Drawing.Size(235, 20);
            this.txtDNSNomeUtente.TabIndex = 84;
            // 
            // txtDNSDominio
            // 
            this.txtDNSDominio.Location = new System.Drawing.Point(138, 50);
            this.txtDNSDominio.Name = "txtDNSDominio";
            this.txtDNSDominio.Size = new System.Drawing.Size(235, 20);
            this.txtDNSDominio.TabIndex = 83;
            // 
            // lblDNSServizio
            // 
            this.lblDNSServizio.Location = new System.Drawing.Point(16, 29);
            this.lblDNSServizio.Name = "lblDNSServizio";
            this.lblDNSServizio.Size = new System.Drawing.Size(124, 24);
            this.lblDNSServizio.TabIndex = 82;
            this.lblDNSServizio.Text = "_Servizio dns";
            // 
            // lblUpdateDNS
            // 
            this.lblUpdateDNS.AutoSize = true;
            this.lblUpdateDNS.Location = new System.Drawing.Point(15, 132);
            this.lblUpdateDNS.Name = "lblUpdateDNS";
            this.lblUpdateDNS.Size = new System.Drawing.Size(107, 13);
            this.lblUpdateDNS.TabIndex = 81;
            this.lblUpdateDNS.Text = "_Aggiornamento ogni";
            // 
            // lblDNSPassword
            // 
            this.lblDNSPassword.AutoSize = true;
            this.lblDNSPassword.Location = new System.Drawing.Point(16, 107);
            this.lblDNSPassword.Name = "lblDNSPassword";
            this.lblDNSPassword.Size = new System.Drawing.Size(59, 13);
            this.lblDNSPassword.TabIndex = 80;
            this.lblDNSPassword.Text = "_Password";
            // 
            // lblDNSNomeUtente
            // 
            this.lblDNSNomeUtente.AutoSize = true;
            this.lblDNSNomeUtente.Location = new System.Drawing.Point(16, 81);
            this.lblDNSNomeUtente.Name = "lblDNSNomeUtente";
            this.lblDNSNomeUtente.Size = new System.Drawing.Size(74, 13);
            this.lblDNSNomeUtente.TabIndex = 79;
            this.lblDNSNomeUtente.Text = "_Nome utente";
            // 
            // lblDNSDominio
            // 
            this.lblDNSDominio.Location = new System.Drawing.Point(16, 53);
            this.lblDNSDominio.Name = "lblDNSDominio";
            this.lblDNSDominio.Size = new System.Drawing.Size(124, 24);
            this.lblDNSDominio.TabIndex = 78;
            this.lblDNSDominio.Text = "_Dominio";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.pnlSIA_IP_setting);
            this.groupBox3.Controls.Add(this.pnlSiaIP);
            this.groupBox3.Controls.Add(this.dgIndirizzi);
            this.groupBox3.Controls.Add(this.grbSIA_IP);
            this.groupBox3.Location = new System.Drawing.Point(515, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(291, 593);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Indirizzi IP";
            // 
            // pnlSIA_IP_setting
            // 
            this.pnlSIA_IP_setting.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSIA_IP_setting.Controls.Add(this.lblSIA_General);
            this.pnlSIA_IP_setting.Controls.Add(this.lblUmKe);
            this.pnlSIA_IP_setting.Controls.Add(this.nudKeepAlive);
            this.pnlSIA_IP_setting.Controls.Add(this.ckbKeepAlive);
            this.pnlSIA_IP_setting.Controls.Add(this.ckbSIA_ZoneSet);
            this.pnlSIA_IP_setting.Controls.Add(this.ckbSIA_IP2RX_compatible);
            this.pnlSIA_IP_setting.Controls.Add(this.ckbSIA_BlockSet);
            this.pnlSIA_IP_setting.Controls.Add(this.ckbSIA_PointSet);
            this.pnlSIA_IP_setting.Controls.Add(this.ckbSIA_PointLabel);
            this.pnlSIA_IP_setting.Controls.Add(this.ckbSIA_ZoneLabel);
            this.pnlSIA_IP_setting.Controls.Add(this.ckbSIA_PanelLabel);
            this.pnlSIA_IP_setting.Controls.Add(this.ckbSIA_EventLabel);
            this.pnlSIA_IP_setting.Location = new System.Drawing.Point(7, 462);
            this.pnlSIA_IP_setting.Name = "pnlSIA_IP_setting";
            this.pnlSIA_IP_setting.Size = new System.Drawing.Size(279, 121);
            this.pnlSIA_IP_setting.TabIndex = 92;
            // 
            // lblSIA_General
            // 
            this.lblSIA_General.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSIA_General.Location = new System.Drawing.Point(0, 0);
            this.lblSIA_General.Name = "lblSIA_General";
            this.lblSIA_General.Size = new System.Drawing.Size(124, 24);
            this.lblSIA_General.TabIndex = 106;
            this.lblSIA_General.Text = "_General Setting";
            // 
            // lblUmKe
            // 
            this.lblUmKe.AutoSize = true;
            this.lblUmKe.Location = new System.Drawing.Point(228, 101);
            this.lblUmKe.Name = "lblUmKe";
            this.lblUmKe.Size = new System.Drawing.Size(40, 13);
            this.lblUmKe.TabIndex = 105;
            this.lblUmKe.Text = "_minuti";
            // 
            // nudKeepAlive
            // 
            this.nudKeepAlive.Location = new System.Drawing.Point(128, 99);
            this.nudKeepAlive.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.nudKeepAlive.Name = "nudKeepAlive";
            this.nudKeepAlive.Size = new System.Drawing.Size(94, 20);
            this.nudKeepAlive.TabIndex = 104;
            // 
            // ckbKeepAlive
            // 
            this.ckbKeepAlive.AutoSize = true;
            this.ckbKeepAlive.Checked = true;
            this.ckbKeepAlive.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbKeepAlive.Location = new System.Drawing.Point(3, 100);
            this.ckbKeepAlive.Name = "ckbKeepAlive";
            this.ckbKeepAlive.Size = new System.Drawing.Size(98, 17);
            this.ckbKeepAlive.TabIndex = 102;
            this.ckbKeepAlive.Text = "_ckbKeepAlive";
            this.ckbKeepAlive.UseVisualStyleBackColor = true;
            this.ckbKeepAlive.CheckedChanged += new System.EventHandler(this.ckbKeepAlive_CheckedChanged);
            // 
            // ckbSIA_ZoneSet
            // 
            this.ckbSIA_ZoneSet.AutoSize = true;
            this.ckbSIA_ZoneSet.Location = new System.Drawing.Point(128, 77);
            this.ckbSIA_ZoneSet.Name = "ckbSIA_ZoneSet";
            this.ckbSIA_ZoneSet.Size = new System.Drawing.Size(108, 17);
            this.ckbSIA_ZoneSet.TabIndex = 101;
            this.ckbSIA_ZoneSet.Text = "_SIA_ZoneSet    ";
            this.ckbSIA_ZoneSet.UseVisualStyleBackColor = true;
            // 
            // ckbSIA_IP2RX_compatible
            // 
            this.ckbSIA_IP2RX_compatible.AutoSize = true;
            this.ckbSIA_IP2RX_compatible.Location = new System.Drawing.Point(128, 60);
            this.ckbSIA_IP2RX_compatible.Name = "ckbSIA_IP2RX_compatible";
            this.ckbSIA_IP2RX_compatible.Size = new System.Drawing.Size(155, 17);
            this.ckbSIA_IP2RX_compatible.TabIndex = 100;
            this.ckbSIA_IP2RX_compatible.Text = "_SIA_IP2RX_compatible    ";
            this.ckbSIA_IP2RX_compatible.UseVisualStyleBackColor = true;
            // 
            // ckbSIA_BlockSet
            // 
            this.ckbSIA_BlockSet.AutoSize = true;
            this.ckbSIA_BlockSet.Location = new System.Drawing.Point(128, 43);
            this.ckbSIA_BlockSet.Name = "ckbSIA_BlockSet";
            this.ckbSIA_BlockSet.Size = new System.Drawing.Size(110, 17);
            this.ckbSIA_BlockSet.TabIndex = 99;
            this.ckbSIA_BlockSet.Text = "_SIA_BlockSet    ";
            this.ckbSIA_BlockSet.UseVisualStyleBackColor = true;
            // 
            // ckbSIA_PointSet
            // 
            this.ckbSIA_PointSet.AutoSize = true;
            this.ckbSIA_PointSet.Location = new System.Drawing.Point(128, 25);
            this.ckbSIA_PointSet.Name = "ckbSIA_PointSet";
            this.ckbSIA_PointSet.Size = new System.Drawing.Size(107, 17);
            this.ckbSIA_PointSet.TabIndex = 98;
            this.ckbSIA_PointSet.Text = "_SIA_PointSet    ";
            this.ckbSIA_PointSet.UseVisualStyleBackColor = true;
            // 
            // ckbSIA_PointLabel
            // 
            this.ckbSIA_PointLabel.AutoSize = true;
            this.ckbSIA_PointLabel.Location = new System.Drawing.Point(3, 77);
            this.ckbSIA_PointLabel.Name = "ckbSIA_PointLabel";
            this.ckbSIA_PointLabel.Size = new System.Drawing.Size(117, 17);
            this.ckbSIA_PointLabel.TabIndex = 97;
            this.ckbSIA_PointLabel.Text = "_SIA_PointLabel    ";
            this.ckbSIA_PointLabel.UseVisualStyleBackColor = true;
            // 
            // ckbSIA_ZoneLabel
            // 
            this.ckbSIA_ZoneLabel.AutoSize = true;
            this.ckbSIA_ZoneLabel.Location = new System.Drawing.Point(3, 60);
            this.ckbSIA_ZoneLabel.Name = "ckbSIA_ZoneLabel";
            this.ckbSIA_ZoneLabel.Size = new System.Drawing.Size(118, 17);
            this.ckbSIA_ZoneLabel.TabIndex = 96;
            this.ckbSIA_ZoneLabel.Text = "_SIA_ZoneLabel    ";
            this.ckbSIA_ZoneLabel.UseVisualStyleBackColor = true;
            // 
            // ckbSIA_PanelLabel
            // 
            this.ckbSIA_PanelLabel.AutoSize = true;
            this.ckbSIA_PanelLabel.Location = new System.Drawing.Point(3, 43);
            this.ckbSIA_PanelLabel.Name = "ckbSIA_PanelLabel";
            this.ckbSIA_PanelLabel.Size = new System.Drawing.Size(120, 17);
            this.ckbSIA_PanelLabel.TabIndex = 95;
            this.ckbSIA_PanelLabel.Text = "_SIA_PanelLabel    ";
            this.ckbSIA_PanelLabel.UseVisualStyleBackColor = true;
            // 
            // ckbSIA_EventLabel
            // 
            this.ckbSIA_EventLabel.AutoSize = true;
            this.ckbSIA_EventLabel.Location = new System.Drawing.Point(3, 25);
            this.ckbSIA_EventLabel.Name = "ckbSIA_EventLabel";
            this.ckbSIA_EventLabel.Size = new System.Drawing.Size(109, 17);
            this.ckbSIA_EventLabel.TabIndex = 94;
            this.ckbSIA_EventLabel.Text = "_SIA_EventLabel";
            this.ckbSIA_EventLabel.UseVisualStyleBackColor = true;
            // 
            // pnlSiaIP
            // 
            this.pnlSiaIP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSiaIP.Controls.Add(this.lblAccount);
            this.pnlSiaIP.Controls.Add(this.lblCurrentIP);
            this.pnlSiaIP.Controls.Add(this.ckbHex);
            this.pnlSiaIP.Controls.Add(this.lblSN);
            this.pnlSiaIP.Controls.Add(this.txtSn);
            this.pnlSiaIP.Controls.Add(this.lblCryptSiaIP);
            this.pnlSiaIP.Controls.Add(this.lblKey);
            this.pnlSiaIP.Controls.Add(this.txtAccount);
            this.pnlSiaIP.Controls.Add(this.txtKey);
            this.pnlSiaIP.Controls.Add(this.cmbCryptSiaIP);
            this.pnlSiaIP.Location = new System.Drawing.Point(7, 319);
            this.pnlSiaIP.Name = "pnlSiaIP";
            this.pnlSiaIP.Size = new System.Drawing.Size(279, 137);
            this.pnlSiaIP.TabIndex = 91;
            // 
            // lblAccount
            // 
            this.lblAccount.Location = new System.Drawing.Point(0, 23);
            this.lblAccount.Name = "lblAccount";
            this.lblAccount.Size = new System.Drawing.Size(124, 24);
            this.lblAccount.TabIndex = 85;
            this.lblAccount.Text = "_Account";
            // 
            // lblCurrentIP
            // 
            this.lblCurrentIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCurrentIP.Location = new System.Drawing.Point(0, 6);
            this.lblCurrentIP.Name = "lblCurrentIP";
            this.lblCurrentIP.Size = new System.Drawing.Size(124, 24);
            this.lblCurrentIP.TabIndex = 94;
            // 
            // ckbHex
            // 
            this.ckbHex.AutoSize = true;
            this.ckbHex.Checked = true;
            this.ckbHex.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbHex.Location = new System.Drawing.Point(3, 116);
            this.ckbHex.Name = "ckbHex";
            this.ckbHex.Size = new System.Drawing.Size(51, 17);
            this.ckbHex.TabIndex = 93;
            this.ckbHex.Text = "_Hex";
            this.ckbHex.UseVisualStyleBackColor = true;
            this.ckbHex.CheckedChanged += new System.EventHandler(this.ckbHex_CheckedChanged);
            // 
            // lblSN
            // 
            this.lblSN.Location = new System.Drawing.Point(0, 50);
            this.lblSN.Name = "lblSN";
            this.lblSN.Size = new System.Drawing.Size(124, 24);
            this.lblSN.TabIndex = 91;
            this.lblSN.Text = "_SerialNumber";
            // 
            // txtSn
            // 
            this.txtSn.Location = new System.Drawing.Point(128, 47);
            this.txtSn.MaxLength = 16;
            this.txtSn.Name = "txtSn";
            this.txtSn.Size = new System.Drawing.Size(140, 20);
            this.txtSn.TabIndex = 92;
            // 
            // lblCryptSiaIP
            // 
            this.lblCryptSiaIP.Location = new System.Drawing.Point(0, 73);
            this.lblCryptSiaIP.Name = "lblCryptSiaIP";
            this.lblCryptSiaIP.Size = new System.Drawing.Size(124, 24);
            this.lblCryptSiaIP.TabIndex = 90;
            this.lblCryptSiaIP.Text = "_CryptSiaIP";
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(3, 97);
            this.lblKey.Name = "lblKey";
            this.lblKey.Size = new System.Drawing.Size(124, 24);
            this.lblKey.TabIndex = 86;
            this.lblKey.Text = "_Key";
            // 
            // txtAccount
            // 
            this.txtAccount.Location = new System.Drawing.Point(128, 21);
            this.txtAccount.MaxLength = 6;
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(140, 20);
            this.txtAccount.TabIndex = 87;
            // 
            // txtKey
            // 
            this.txtKey.Location = new System.Drawing.Point(128, 94);
            this.txtKey.MaxLength = 0;
            this.txtKey.Name = "txtKey";
            this.txtKey.Size = new System.Drawing.Size(140, 20);
            this.txtKey.TabIndex = 88;
            this.txtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtKey_KeyPress);
            // 
            // cmbCryptSiaIP
            // 
            this.cmbCryptSiaIP.FormattingEnabled = true;
            this.cmbCryptSiaIP.Location = new System.Drawing.Point(128, 70);
            this.cmbCryptSiaIP.Name = "cmbCryptSiaIP";
            this.cmbCryptSiaIP.Size = new System.Drawing.Size(140, 21);
            this.cmbCryptSiaIP.TabIndex = 89;
            this.cmbCryptSiaIP.SelectionChangeCommitted += new System.EventHandler(this.cmbCryptSiaIP_SelectionChangeCommitted);
            // 
            // dgIndirizzi
            // 
            this.dgIndirizzi.AllowDrop = true;
            this.dgIndirizzi.AllowUserToAddRows = false;
            this.dgIndirizzi.AllowUserToResizeRows = false;
            this.dgIndirizzi.BackgroundColor = System.Drawing.Color.White;
            this.dgIndirizzi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgIndirizzi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NColumn,
            this.IndirizzoColumn,
            this.PortaColumn,
            this.ProtocolColumn});
            this.dgIndirizzi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgIndirizzi.Location = new System.Drawing.Point(6, 14);
            this.dgIndirizzi.MultiSelect = false;
            this.dgIndirizzi.Name = "dgIndirizzi";
            this.dgIndirizzi.RowHeadersVisible = false;
            this.dgIndirizzi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgIndirizzi.Size = new System.Drawing.Size(279, 286);
            this.dgIndirizzi.TabIndex = 19;
            this.dgIndirizzi.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgIndirizzi_CellEnter);
            this.dgIndirizzi.CellParsing += new System.Windows.Forms.DataGridViewCellParsingEventHandler(this.dgIndirizzi_CellParsing);
            this.dgIndirizzi.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgIndirizzi_CellValueChanged);
            this.dgIndirizzi.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgIndirizzi_CurrentCellDirtyStateChanged);
            this.dgIndirizzi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgIndirizzi_DataError);
            this.dgIndirizzi.SelectionChanged += new System.EventHandler(this.dgIndirizzi_SelectionChanged);
            // 
            // NColumn
            // 
            this.NColumn.HeaderText = "N°";
            this.NColumn.Name = "NColumn";
            this.NColumn.ReadOnly = true;
            this.NColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NColumn.Width = 28;
            // 
            // IndirizzoColumn
            // 
            this.IndirizzoColumn.HeaderText = "Indirizzo IP";
            this.IndirizzoColumn.Name = "IndirizzoColumn";
            this.IndirizzoColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.IndirizzoColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PortaColumn
            // 
            this.PortaColumn.HeaderText = "Porta";
            this.PortaColumn.Name = "PortaColumn";
            this.PortaColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.PortaColumn.Width = 50;
            // 
            // ProtocolColumn
            // 
            this.ProtocolColumn.HeaderText = "Protocollo";
            this.ProtocolColumn.Name = "ProtocolColumn";
            this.ProtocolColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ProtocolColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.ProtocolColumn.Width = 78;
            // 
            // grbSIA_IP
            // 
            this.grbSIA_IP.Location = new System.Drawing.Point(6, 306);
            this.grbSIA_IP.Name = "grbSIA_IP";
            this.grbSIA_IP.Size = new System.Drawing.Size(282, 281);
            this.grbSIA_IP.TabIndex = 93;
            this.grbSIA_IP.TabStop = false;
            this.grbSIA_IP.Text = "_SIA-IP setting";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.GrpNtpClient);
            this.groupBox2.Controls.Add(this.lblMailServerTimeout);
            this.groupBox2.Controls.Add(this.ckbShow);
            this.groupBox2.Controls.Add(this.txtServer);
            this.groupBox2.Controls.Add(this.txtPorta);
            this.groupBox2.Controls.Add(this.txtEmail);
            this.groupBox2.Controls.Add(this.txtUsername);
            this.groupBox2.Controls.Add(this.txtPassword);
            this.groupBox2.Controls.Add(this.lblPassword);
            this.groupBox2.Controls.Add(this.lblUsername);
            this.groupBox2.Controls.Add(this.ckbLogin);
            this.groupBox2.Controls.Add(this.lblEmail);
            this.groupBox2.Controls.Add(this.lblPorta);
            this.groupBox2.Controls.Add(this.lblServer);
            this.groupBox2.Controls.Add(this.grbSSL_Parm);
            this.groupBox2.Location = new System.Drawing.Point(229, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 593);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parametri Connessioni";
            // 
            // GrpNtpClient
            // 
            this.GrpNtpClient.Controls.Add(this.lblUpdateNTPUDM);
            this.GrpNtpClient.Controls.Add(this.chkServerNTP);
            this.GrpNtpClient.Controls.Add(this.lblNtpServer);
            this.GrpNtpClient.Controls.Add(this.txtNtpServer);
            this.GrpNtpClient.Controls.Add(this.lblUpdateNTP);
            this.GrpNtpClient.Controls.Add(this.nudUpdateNTP);
            this.GrpNtpClient.Location = new System.Drawing.Point(0, 312);
            this.GrpNtpClient.Name = "GrpNtpClient";
            this.GrpNtpClient.Size = new System.Drawing.Size(280, 170);
            this.GrpNtpClient.TabIndex = 85;
            this.GrpNtpClient.TabStop = false;
            this.GrpNtpClient.Text = "_Configurazione NTP Client";
            // 
            // lblUpdateNTPUDM
            // 
            this.lblUpdateNTPUDM.AutoSize = true;
            this.lblUpdateNTPUDM.Enabled = false;
            this.lblUpdateNTPUDM.Location = new System.Drawing.Point(114, 110);
            this.lblUpdateNTPUDM.Name = "lblUpdateNTPUDM";
            this.lblUpdateNTPUDM.Size = new System.Drawing.Size(50, 13);
            this.lblUpdateNTPUDM.TabIndex = 76;
            this.lblUpdateNTPUDM.Text = "_secondi";
            // 
            // chkServerNTP
            // 
            this.chkServerNTP.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkServerNTP.Location = new System.Drawing.Point(8, 16);
            this.chkServerNTP.Name = "chkServerNTP";
            this.chkServerNTP.Size = new System.Drawing.Size(203, 24);
            this.chkServerNTP.TabIndex = 1;
            this.chkServerNTP.Text = "_Abilita sincronizzazione ntp";
            this.chkServerNTP.UseVisualStyleBackColor = true;
            this.chkServerNTP.CheckedChanged += new System.EventHandler(this.chkServerNTP_CheckedChanged);
            // 
            // lblNtpServer
            // 
            this.lblNtpServer.Enabled = false;
            this.lblNtpServer.Location = new System.Drawing.Point(5, 40);
            this.lblNtpServer.Name = "lblNtpServer";
            this.lblNtpServer.Size = new System.Drawing.Size(182, 16);
            this.lblNtpServer.TabIndex = 70;
            this.lblNtpServer.Text = "_Server";
            // 
            // txtNtpServer
            // 
            this.txtNtpServer.Enabled = false;
            this.txtNtpServer.Location = new System.Drawing.Point(8, 59);
            this.txtNtpServer.Name = "txtNtpServer";
            this.txtNtpServer.Size = new System.Drawing.Size(191, 20);
            this.txtNtpServer.TabIndex = 2;
            // 
            // lblUpdateNTP
            // 
            this.lblUpdateNTP.Enabled = false;
            this.lblUpdateNTP.Location = new System.Drawing.Point(5, 82);
            this.lblUpdateNTP.Name = "lblUpdateNTP";
            this.lblUpdateNTP.Size = new System.Drawing.Size(107, 16);
            this.lblUpdateNTP.TabIndex = 75;
            this.lblUpdateNTP.Text = "_Aggiornamento ogni";
            // 
            // nudUpdateNTP
            // 
            this.nudUpdateNTP.Enabled = false;
            this.nudUpdateNTP.Location = new System.Drawing.Point(8, 108);
            this.nudUpdateNTP.Maximum = new decimal(new int[] {
            86400,
            0,
            0,
            0});
            this.nudUpdateNTP.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudUpdateNTP.Name = "nudUpdateNTP";
            this.nudUpdateNTP.Size = new System.Drawing.Size(94, 20);
            this.nudUpdateNTP.TabIndex = 3;
            this.nudUpdateNTP.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // lblMailServerTimeout
            // 
            this.lblMailServerTimeout.Location = new System.Drawing.Point(9, 212);
            this.lblMailServerTimeout.Name = "lblMailServerTimeout";
            this.lblMailServerTimeout.Size = new System.Drawing.Size(81, 20);
            this.lblMailServerTimeout.TabIndex = 83;
            this.lblMailServerTimeout.Text = "_Timeout (s)";
            // 
            // ckbShow
            // 
            this.ckbShow.AutoSize = true;
            this.ckbShow.Location = new System.Drawing.Point(211, 166);
            this.ckbShow.Name = "ckbShow";
            this.ckbShow.Size = new System.Drawing.Size(58, 17);
            this.ckbShow.TabIndex = 13;
            this.ckbShow.Text = "Mostra";
            this.ckbShow.UseVisualStyleBackColor = true;
            this.ckbShow.CheckedChanged += new System.EventHandler(this.ckbShow_CheckedChanged);
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(108, 34);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(166, 20);
            this.txtServer.TabIndex = 12;
            // 
            // txtPorta
            // 
            this.txtPorta.Location = new System.Drawing.Point(108, 61);
            this.txtPorta.Name = "txtPorta";
            this.txtPorta.Size = new System.Drawing.Size(166, 20);
            this.txtPorta.TabIndex = 11;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(108, 84);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(166, 20);
            this.txtEmail.TabIndex = 10;
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(108, 134);
            this.txtUsername.MaxLength = 40;
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(166, 20);
            this.txtUsername.TabIndex = 9;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(108, 164);
            this.txtPassword.MaxLength = 40;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(97, 20);
            this.txtPassword.TabIndex = 8;
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(9, 167);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(53, 13);
            this.lblPassword.TabIndex = 7;
            this.lblPassword.Text = "Password";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(9, 141);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(70, 13);
            this.lblUsername.TabIndex = 6;
            this.lblUsername.Text = "Nome Utente";
            // 
            // ckbLogin
            // 
            this.ckbLogin.AutoSize = true;
            this.ckbLogin.Location = new System.Drawing.Point(108, 114);
            this.ckbLogin.Name = "ckbLogin";
            this.ckbLogin.Size = new System.Drawing.Size(137, 17);
            this.ckbLogin.TabIndex = 4;
            this.ckbLogin.Text = "Richiedi Autenticazione";
            this.ckbLogin.UseVisualStyleBackColor = true;
            this.ckbLogin.Visible = false;
            this.ckbLogin.CheckedChanged += new System.EventHandler(this.ckbLogin_CheckedChanged);
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(6, 93);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(32, 13);
            this.lblEmail.TabIndex = 3;
            this.lblEmail.Text = "Email";
            // 
            // lblPorta
            // 
            this.lblPorta.AutoSize = true;
            this.lblPorta.Location = new System.Drawing.Point(6, 64);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(32, 13);
            this.lblPorta.TabIndex = 2;
            this.lblPorta.Text = "Porta";
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(6, 37);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(96, 27);
            this.lblServer.TabIndex = 1;
            this.lblServer.Text = "Server";
            // 
            // grbSSL_Parm
            // 
            this.grbSSL_Parm.Controls.Add(this.btnPreconfig);
            this.grbSSL_Parm.Controls.Add(this.lblSSL);
            this.grbSSL_Parm.Controls.Add(this.lblAutentication);
            this.grbSSL_Parm.Controls.Add(this.cmbSSL);
            this.grbSSL_Parm.Controls.Add(this.cmbAuthentication);
            this.grbSSL_Parm.Controls.Add(this.nudMailServerTimeout);
            this.grbSSL_Parm.Controls.Add(this.chkSSL);
            this.grbSSL_Parm.Location = new System.Drawing.Point(0, 191);
            this.grbSSL_Parm.Name = "grbSSL_Parm";
            this.grbSSL_Parm.Size = new System.Drawing.Size(280, 115);
            this.grbSSL_Parm.TabIndex = 84;
            this.grbSSL_Parm.TabStop = false;
            this.grbSSL_Parm.Text = "_From version  5.30";
            this.grbSSL_Parm.Enter += new System.EventHandler(this.grbSSL_Parm_Enter);
            // 
            // btnPreconfig
            // 
            this.btnPreconfig.Location = new System.Drawing.Point(12, 89);
            this.btnPreconfig.Name = "btnPreconfig";
            this.btnPreconfig.Size = new System.Drawing.Size(149, 23);
            this.btnPreconfig.TabIndex = 89;
            this.btnPreconfig.Text = "Autoset";
            this.btnPreconfig.UseVisualStyleBackColor = true;
            this.btnPreconfig.Click += new System.EventHandler(this.btnPreconfig_Click);
            // 
            // lblSSL
            // 
            this.lblSSL.AutoSize = true;
            this.lblSSL.Location = new System.Drawing.Point(9, 49);
            this.lblSSL.Name = "lblSSL";
            this.lblSSL.Size = new System.Drawing.Size(56, 13);
            this.lblSSL.TabIndex = 87;
            this.lblSSL.Text = "SSL mode";
            // 
            // lblAutentication
            // 
            this.lblAutentication.AutoSize = true;
            this.lblAutentication.Location = new System.Drawing.Point(10, 72);
            this.lblAutentication.Name = "lblAutentication";
            this.lblAutentication.Size = new System.Drawing.Size(69, 13);
            this.lblAutentication.TabIndex = 88;
            this.lblAutentication.Text = "Autentication";
            // 
            // cmbSSL
            // 
            this.cmbSSL.FormattingEnabled = true;
            this.cmbSSL.Items.AddRange(new object[] {
            "NO SSL",
            "START TLS",
            "SSL"});
            this.cmbSSL.Location = new System.Drawing.Point(167, 41);
            this.cmbSSL.Name = "cmbSSL";
            this.cmbSSL.Size = new System.Drawing.Size(96, 21);
            this.cmbSSL.TabIndex = 85;
            // 
            // cmbAuthentication
            // 
            this.cmbAuthentication.FormattingEnabled = true;
            this.cmbAuthentication.Items.AddRange(new object[] {
            "No",
            "Auto",
            "Plain",
            "Login"});
            this.cmbAuthentication.Location = new System.Drawing.Point(167, 69);
            this.cmbAuthentication.Name = "cmbAuthentication";
            this.cmbAuthentication.Size = new System.Drawing.Size(96, 21);
            this.cmbAuthentication.TabIndex = 86;
            this.cmbAuthentication.SelectionChangeCommitted += new System.EventHandler(this.cmbAuthentication_SelectionChangeCommitted);
            // 
            // nudMailServerTimeout
            // 
            this.nudMailServerTimeout.BackColor = System.Drawing.Color.White;
            this.nudMailServerTimeout.Location = new System.Drawing.Point(108, 19);
            this.nudMailServerTimeout.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudMailServerTimeout.Minimum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudMailServerTimeout.Name = "nudMailServerTimeout";
            this.nudMailServerTimeout.Size = new System.Drawing.Size(56, 20);
            this.nudMailServerTimeout.TabIndex = 84;
            this.nudMailServerTimeout.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // chkSSL
            // 
            this.chkSSL.AutoSize = true;
            this.chkSSL.Location = new System.Drawing.Point(193, 20);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Size = new System.Drawing.Size(52, 17);
            this.chkSSL.TabIndex = 83;
            this.chkSSL.Text = "_SSL";
            this.chkSSL.UseVisualStyleBackColor = true;
            this.chkSSL.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtPortaCom);
            this.groupBox1.Controls.Add(this.lblPortaCom);
            this.groupBox1.Controls.Add(this.cmbProtocollo);
            this.groupBox1.Controls.Add(this.lblProtocollo);
            this.groupBox1.Controls.Add(this.txtDNS);
            this.groupBox1.Controls.Add(this.txtGateway);
            this.groupBox1.Controls.Add(this.txtNetmask);
            this.groupBox1.Controls.Add(this.txtIP);
            this.groupBox1.Controls.Add(this.lblDNS);
            this.groupBox1.Controls.Add(this.lblGateway);
            this.groupBox1.Controls.Add(this.lblNetmask);
            this.groupBox1.Controls.Add(this.lblIP);
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(216, 261);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Parametri Scheda";
            // 
            // txtPortaCom
            // 
            this.txtPortaCom.Location = new System.Drawing.Point(101, 171);
            this.txtPortaCom.Name = "txtPortaCom";
            this.txtPortaCom.Size = new System.Drawing.Size(100, 20);
            this.txtPortaCom.TabIndex = 12;
            this.txtPortaCom.Visible = false;
            // 
            // lblPortaCom
            // 
            this.lblPortaCom.AutoSize = true;
            this.lblPortaCom.Location = new System.Drawing.Point(6, 179);
            this.lblPortaCom.Name = "lblPortaCom";
            this.lblPortaCom.Size = new System.Drawing.Size(38, 13);
            this.lblPortaCom.TabIndex = 10;
            this.lblPortaCom.Text = "_Porta";
            this.lblPortaCom.Visible = false;
            // 
            // cmbProtocollo
            // 
            this.cmbProtocollo.FormattingEnabled = true;
            this.cmbProtocollo.Location = new System.Drawing.Point(101, 142);
            this.cmbProtocollo.Name = "cmbProtocollo";
            this.cmbProtocollo.Size = new System.Drawing.Size(100, 21);
            this.cmbProtocollo.TabIndex = 9;
            this.cmbProtocollo.SelectedIndexChanged += new System.EventHandler(this.cmbProtocollo_SelectedIndexChanged);
            // 
            // lblProtocollo
            // 
            this.lblProtocollo.AutoSize = true;
            this.lblProtocollo.Location = new System.Drawing.Point(6, 149);
            this.lblProtocollo.Name = "lblProtocollo";
            this.lblProtocollo.Size = new System.Drawing.Size(54, 13);
            this.lblProtocollo.TabIndex = 8;
            this.lblProtocollo.Text = "Protocollo";
            // 
            // txtDNS
            // 
            this.txtDNS.Location = new System.Drawing.Point(101, 115);
            this.txtDNS.Name = "txtDNS";
            this.txtDNS.Size = new System.Drawing.Size(100, 20);
            this.txtDNS.TabIndex = 7;
            // 
            // txtGateway
            // 
            this.txtGateway.Location = new System.Drawing.Point(101, 88);
            this.txtGateway.Name = "txtGateway";
            this.txtGateway.Size = new System.Drawing.Size(100, 20);
            this.txtGateway.TabIndex = 6;
            // 
            // txtNetmask
            // 
            this.txtNetmask.Location = new System.Drawing.Point(101, 61);
            this.txtNetmask.Name = "txtNetmask";
            this.txtNetmask.Size = new System.Drawing.Size(100, 20);
            this.txtNetmask.TabIndex = 5;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(101, 34);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(100, 20);
            this.txtIP.TabIndex = 4;
            // 
            // lblDNS
            // 
            this.lblDNS.AutoSize = true;
            this.lblDNS.Location = new System.Drawing.Point(6, 118);
            this.lblDNS.Name = "lblDNS";
            this.lblDNS.Size = new System.Drawing.Size(30, 13);
            this.lblDNS.TabIndex = 3;
            this.lblDNS.Text = "DNS";
            // 
            // lblGateway
            // 
            this.lblGateway.AutoSize = true;
            this.lblGateway.Location = new System.Drawing.Point(6, 91);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(49, 13);
            this.lblGateway.TabIndex = 2;
            this.lblGateway.Text = "Geteway";
            // 
            // lblNetmask
            // 
            this.lblNetmask.AutoSize = true;
            this.lblNetmask.Location = new System.Drawing.Point(6, 64);
            this.lblNetmask.Name = "lblNetmask";
            this.lblNetmask.Size = new System.Drawing.Size(49, 13);
            this.lblNetmask.TabIndex = 1;
            this.lblNetmask.Text = "Netmask";
            // 
            // lblIP
            // 
            this.lblIP.AutoSize = true;
            this.lblIP.Location = new System.Drawing.Point(6, 37);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(58, 13);
            this.lblIP.TabIndex = 0;
            this.lblIP.Text = "Indirizzo IP";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rbtDisabilitaSD);
            this.groupBox4.Controls.Add(this.rbtAttivaSD);
            this.groupBox4.Location = new System.Drawing.Point(7, 273);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(172, 45);
            this.groupBox4.TabIndex = 5;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "SD Card";
            // 
            // rbtDisabilitaSD
            // 
            this.rbtDisabilitaSD.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtDisabilitaSD.Location = new System.Drawing.Point(82, 13);
            this.rbtDisabilitaSD.Name = "rbtDisabilitaSD";
            this.rbtDisabilitaSD.Size = new System.Drawing.Size(67, 26);
            this.rbtDisabilitaSD.TabIndex = 1;
            this.rbtDisabilitaSD.TabStop = true;
            this.rbtDisabilitaSD.Text = "Disabilita";
            this.rbtDisabilitaSD.UseVisualStyleBackColor = true;
            this.rbtDisabilitaSD.CheckedChanged += new System.EventHandler(this.rbtDisabilitaSD_CheckedChanged);
            // 
            // rbtAttivaSD
            // 
            this.rbtAttivaSD.Appearance = System.Windows.Forms.Appearance.Button;
            this.rbtAttivaSD.Location = new System.Drawing.Point(6, 13);
            this.rbtAttivaSD.Name = "rbtAttivaSD";
            this.rbtAttivaSD.Size = new System.Drawing.Size(67, 26);
            this.rbtAttivaSD.TabIndex = 0;
            this.rbtAttivaSD.TabStop = true;
            this.rbtAttivaSD.Text = "Abilita";
            this.rbtAttivaSD.UseVisualStyleBackColor = true;
            this.rbtAttivaSD.CheckedChanged += new System.EventHandler(this.rbtAttivaSD_CheckedChanged);
            // 
            // tabAction
            // 
            this.tabAction.Controls.Add(this.dgAction);
            this.tabAction.Location = new System.Drawing.Point(4, 22);
            this.tabAction.Name = "tabAction";
            this.tabAction.Padding = new System.Windows.Forms.Padding(3);
            this.tabAction.Size = new System.Drawing.Size(809, 810);
            this.tabAction.TabIndex = 1;
            this.tabAction.Text = "Azioni";
            this.tabAction.UseVisualStyleBackColor = true;
            // 
            // dgAction
            // 
            this.dgAction.AllowDrop = true;
            this.dgAction.AllowUserToAddRows = false;
            this.dgAction.AllowUserToDeleteRows = false;
            this.dgAction.AllowUserToResizeRows = false;
            this.dgAction.BackgroundColor = System.Drawing.Color.White;
            this.dgAction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.Column1,
            this.Column2});
            this.dgAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAction.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgAction.Location = new System.Drawing.Point(3, 3);
            this.dgAction.MultiSelect = false;
            this.dgAction.Name = "dgAction";
            this.dgAction.RowHeadersVisible = false;
            this.dgAction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAction.Size = new System.Drawing.Size(803, 804);
            this.dgAction.TabIndex = 7;
            this.dgAction.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgAction_MouseDoubleClick);
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "N°";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 50;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Causa";
            this.Column1.Name = "Column1";
            this.Column1.Width = 200;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Effetti";
            this.Column2.Name = "Column2";
            this.Column2.Width = 200;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "N°";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 30;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Indirizzo IP";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Porta";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 50;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "N°";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 150;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "Causa";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 200;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Effetti";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 200;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "Effetti";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 200;
            // 
            // FormEthernet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(830, 840);
            this.Controls.Add(this.tabControl1);
            this.Name = "FormEthernet";
            this.Text = "FormEhternet";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEthernet_FormClosed);
            this.Load += new System.EventHandler(this.FormEthernet_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabSetting.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgActionAccodate)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateDNS)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.pnlSIA_IP_setting.ResumeLayout(false);
            this.pnlSIA_IP_setting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudKeepAlive)).EndInit();
            this.pnlSiaIP.ResumeLayout(false);
            this.pnlSiaIP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgIndirizzi)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.GrpNtpClient.ResumeLayout(false);
            this.GrpNtpClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudUpdateNTP)).EndInit();
            this.grbSSL_Parm.ResumeLayout(false);
            this.grbSSL_Parm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMailServerTimeout)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tabAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAction)).EndInit();
            this.ResumeLayout(false);

    }

        #endregion
            


            /// <summary>
            /// Keeps the caller's structures. nCent selects the card and is set after construction,
            /// before Load.
            /// </summary>
            public FormEthernet(ref Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente, int Dns, personalSettings persSetting)
            {
                // InitializeComponent creates the controls and wires their handlers before any
                // field is set. No handler runs before the form is shown, so Load already sees the
                // stored structures. The ref parameters are assigned to fields here, and the
                // methods below always work through those fields, never through the caller's
                // variables.
                InitializeComponent();
                _DatiGlobali = DatiGlobali;
                _SP_RAMGlobale = RamGlobale;
                _Cliente = Cliente;
                _Dns = Dns;
                _persSetting = persSetting;
            }

            /// <summary>
            /// Rebuilds the 20-row address grid from the card's ip, porta and protocollo arrays,
            /// reading indexes 0 to 19. Cell 3 of each row ends up holding a string, possibly
            /// empty. StrctToFormSIA_IP and the grid handlers rely on this when they call ToString
            /// on it.
            /// </summary>
            public void ImpostaGridIndirizzi()
            {
                // The combo items are rebuilt on every call, so the names matched in
                // FormToStructLan and the SIA-IP checks must keep this exact order: index 2 is
                // SIA-IP.
                dgIndirizzi.Rows.Clear();
                ProtocolColumn.Items.Clear();
                ProtocolColumn.Items.Add("TCP");
                ProtocolColumn.Items.Add("UDP");
                ProtocolColumn.Items.Add("SIA-IP");
                // One row per slot. FormToStructLan, StrctToFormSIA_IP and FormTostrctSIA_IP all
                // assume that row i is slot i, so this count and their loops and range checks must
                // stay equal.
                for (int i = 0; i < 20; i++)
                {
                    string strProtocol = "";
                    // Stored protocol codes 0..2 map to TCP, UDP and SIA-IP, in the order the
                    // items were added above. Any code of 3 or more leaves the cell empty instead
                    // of indexing past the list.
                    if (_SP_RAMGlobale.SchedeEthernet[nCent].protocollo[i] < 3)
                        strProtocol = ProtocolColumn.Items[_SP_RAMGlobale.SchedeEthernet[nCent].protocollo[i]].ToString();
                    // Column 0 shows the one-based slot number, so slot 0 appears as 1.
                    // lblCurrentIP later builds its text from this cell.
                    dgIndirizzi.Rows.Add(i + 1, _SP_RAMGlobale.SchedeEthernet[nCent].ip[i], _SP_RAMGlobale.SchedeEthernet[nCent].porta[i], strProtocol);
                    // The protocol is set again on the cell after Rows.Add.
                    dgIndirizzi.Rows[i].Cells[3].Value = strProtocol;
                }
            }

            #region Events
            private void FormEthernet_Load(object sender, EventArgs e)
            {
                // Order matters here. The crypt combo needs its rows before structToFormLan sets
                // SelectedValue on it. ImpostaLingua must add the two cmbProtocollo items before
                // structToFormLan sets SelectedIndex, because any index of 0 or more throws
                // ArgumentOutOfRangeException on an empty combo. The address grid must also exist
                // before structToFormLan writes its cells.
                riempicmbCryptSiaIP(ref cmbCryptSiaIP);
                ImpostaGridIndirizzi();
                ImpostaLingua();
                structToFormLan();
                // Both action grids read SchedaTelefonica[nCent], so they depend on the same card
                // index as the network fields.
                SetGridAzioni(ref dgAction);
                RiempiGridAzioneAccodate(ref dgActionAccodate);
                // The service list is bound first so that StructToFormDynDNS can select the stored
                // service by its value.
                riempiDns(ref cmbTipoD1);
                StructToFormDynDNS();

                // The dynamic DNS group can only be edited when the caller passes a non-zero Dns.
                if (_Dns == 0)
                    groupBox5.Enabled = false;
                else
                    groupBox5.Enabled = true;
                // For this branding value the mail SSL and authentication group is hidden. Its
                // controls still keep and save their values.
                if (_persSetting.BR_Centrale2 == "Cylano")
                    grbSSL_Parm.Visible = false;
            
            }

            /// <summary>
            /// Personalizza comboBox dns
            /// </summary>
            /// <param name="cmb"></param>
            public void riempiDns(ref System.Windows.Forms.ComboBox cmb)
            {
                // Binds the combo to a two-column table, where DisplayMember shows the service
                // name and ValueMember returns the code in the N° column. The integer codes go
                // into a String column, so SelectedValue is text such as "4", which
                // FormToStructDynDNS turns back into a byte.
                DataSet ds = new DataSet();

                ds.Tables.Add();

                DataColumn colonna = new DataColumn("N°", System.Type.GetType("System.String"));
                DataColumn colonna1 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                ds.Tables[0].Columns.Add(colonna);
                ds.Tables[0].Columns.Add(colonna1);

                // The codes skip 3. The value stored in DynDNSType is this code, not the row
                // position.
                object[] values = { 0, "dyndns.org" };
                ds.Tables[0].Rows.Add(values);

                values = new object[] { 1, "freedns.afraid.org" };
                ds.Tables[0].Rows.Add(values);

                values = new object[] { 2, "no-ip.com" };
                ds.Tables[0].Rows.Add(values);

                values = new object[] { 4, "inimdns.biz" };
                ds.Tables[0].Rows.Add(values);
                
                cmb.DataSource = ds.Tables[0];
                cmb.DisplayMember = "Descrizione";
                cmb.ValueMember = "N°";
                // Selects the first service so the combo does not start empty. StructToFormDynDNS
                // may then replace this choice from the stored type.
                cmb.SelectedIndex = 0;
            }
        
        /// <summary>
        ///       Imposta gli estremi del datagrid associato alle azioni.
        /// </summary>
        /// <param name="dg"></param>
            void SetGridAzioni(ref DataGridView dg)
            {
                // Rebuilds the 50 action rows from SchedaTelefonica[nCent]: number, description,
                // cause text and effect text. The cause is string 495 when Trigger is 1 and string
                // 496 for any other value, and the effect, when filled, is string 497. With the
                // phone card present and MaskNumeri 0, both of those cells stay empty.
                dg.Rows.Clear();
                // Fifty actions per card. This matches the loop in RiempiGridAzioneAccodate.
                for (int i = 0; i < 50; i++)
                {
                    // Rows.Add(1) appends one empty row, and its cells are then filled through the
                    // last row index, which is i on this pass. For example, on the third pass the
                    // row at index 2 gets number 3 and the description of AzioneTelefonica[2].
                    dg.Rows.Add(1);
                    dg.Rows[dg.Rows.Count - 1].Cells[0].Value = i + 1;
                    dg.Rows[dg.Rows.Count - 1].Cells[1].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].sw_descrizione;
                    // When the phone card is present, cause and effect are only filled for actions
                    // with a non-zero MaskNumeri. Without the card they are always filled.
                    if (_SP_RAMGlobale.SchedaTelefonica[nCent].isPresente == 1)
                    {
                        // The action is looked up by the last row index, which equals i since the
                        // grid was cleared and one row is added per pass.
                        if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[Convert.ToByte(dg.Rows.Count - 1)].MaskNumeri != 0)
                        {
                            dg.Rows[dg.Rows.Count - 1].Cells[3].Value = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 497, true);
                            if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[Convert.ToByte(dg.Rows.Count - 1)].Trigger == 1)
                            {
                                dg.Rows[dg.Rows.Count - 1].Cells[2].Value = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 495, true);
                            }
                            else
                            {
                                dg.Rows[dg.Rows.Count - 1].Cells[2].Value = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 496, true);
                            }
                        }
                    }
                    else
                    {
                        dg.Rows[dg.Rows.Count - 1].Cells[3].Value = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 497, true);
                        if (_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[Convert.ToByte(dg.Rows.Count - 1)].Trigger == 1)
                        {
                            dg.Rows[dg.Rows.Count - 1].Cells[2].Value = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 495, true);
                        }
                        else
                        {
                            dg.Rows[dg.Rows.Count - 1].Cells[2].Value = StringheFunct.CercaStringa(15000, _DatiGlobali.StringheGlobali, 496, true);
                        }
                    }
                }
            }

            private void ckbShow_CheckedChanged(object sender, EventArgs e)
            {
                // When the box is unchecked the mail password is masked with the system character.
                // When it is checked the password shows as plain text.
                if (ckbShow.Checked) txtPassword.UseSystemPasswordChar = false; else txtPassword.UseSystemPasswordChar = true;
            }

            /// <summary>
            /// ckbLogin is created hidden, but structToFormLan still sets its Checked state, and a
            /// change of state raises this handler, which enables or disables the user name,
            /// password and show-password controls. setAuthStructToForm runs afterwards and decides
            /// the final Enabled state of those boxes.
            /// </summary>
            private void ckbLogin_CheckedChanged(object sender, EventArgs e)
            {
                if (ckbLogin.Checked)
                {
                    txtUsername.Enabled = true;
                    txtPassword.Enabled = true;
                    lblUsername.Enabled = true;
                    lblPassword.Enabled = true;
                    ckbShow.Enabled = true;
                }
                else
                {
                    txtUsername.Enabled = false;
                    txtPassword.Enabled = false;
                    lblUsername.Enabled = false;
                    lblPassword.Enabled = false;
                    ckbShow.Enabled = false;
                }
            }

            private void button5_Click(object sender, EventArgs e)
            {
            }

            /// <summary>
        ///       Imposta la lingua alla scheda
        /// </summary>
            void ImpostaLingua()
            {
                // Replaces each designer caption with text from the localized string table. It
                // also appends the two cmbProtocollo items, so a second call would add a second
                // pair. In this class only Load calls it.
                tabControl1.TabPages[0].Text = StringheFunct.CercaStringa(4625, _DatiGlobali.StringheGlobali, 0, true);
                tabControl1.TabPages[1].Text = StringheFunct.CercaStringa(4401, _DatiGlobali.StringheGlobali, 0, true);
                groupBox1.Text = StringheFunct.CercaStringa(4600, _DatiGlobali.StringheGlobali, 0, true);
                lblIP.Text = StringheFunct.CercaStringa(4601, _DatiGlobali.StringheGlobali, 0, true);
                lblNetmask.Text = StringheFunct.CercaStringa(4602, _DatiGlobali.StringheGlobali, 0, true);
                lblGateway.Text = StringheFunct.CercaStringa(4604, _DatiGlobali.StringheGlobali, 0, true);
                lblProtocollo.Text = StringheFunct.CercaStringa(4605, _DatiGlobali.StringheGlobali, 0, true);
                // These become item 0 and item 1 of cmbProtocollo.
                // cmbProtocollo_SelectedIndexChanged and FormToStructLan go by index, so the order
                // of these two calls defines the stored Protocollo code.
                cmbProtocollo.Items.Add(StringheFunct.CercaStringa(4617, _DatiGlobali.StringheGlobali, 100, true));
                cmbProtocollo.Items.Add(StringheFunct.CercaStringa(4617, _DatiGlobali.StringheGlobali, 101, true));
                lblDNS.Text = StringheFunct.CercaStringa(4606, _DatiGlobali.StringheGlobali, 0, true);
                groupBox2.Text = StringheFunct.CercaStringa(4607, _DatiGlobali.StringheGlobali, 0, true);
                lblServer.Text = StringheFunct.CercaStringa(4608, _DatiGlobali.StringheGlobali, 0, true);
                lblPorta.Text = StringheFunct.CercaStringa(4609, _DatiGlobali.StringheGlobali, 0, true);
                lblEmail.Text = StringheFunct.CercaStringa(4610, _DatiGlobali.StringheGlobali, 0, true);
                groupBox4.Text = StringheFunct.CercaStringa(4908, _DatiGlobali.StringheGlobali, 0, true);
                rbtAttivaSD.Text = StringheFunct.CercaStringa(146, _DatiGlobali.StringheGlobali, 0, true);
                rbtDisabilitaSD.Text = StringheFunct.CercaStringa(147, _DatiGlobali.StringheGlobali, 0, true);
                lblUsername.Text = StringheFunct.CercaStringa(4909, _DatiGlobali.StringheGlobali, 0, true);
                lblPassword.Text = StringheFunct.CercaStringa(4919, _DatiGlobali.StringheGlobali, 0, true);
                ckbShow.Text = StringheFunct.CercaStringa(4920, _DatiGlobali.StringheGlobali, 0, true);
                // The chained assignment gives groupBox3 and the form title the same text.
                groupBox3.Text = this.Text = StringheFunct.CercaStringa(4601, _DatiGlobali.StringheGlobali, 0, true);
                dgIndirizzi.Columns[1].HeaderText = StringheFunct.CercaStringa(4612, _DatiGlobali.StringheGlobali, 0, true);
                dgIndirizzi.Columns[0].HeaderText = StringheFunct.CercaStringa(129, _DatiGlobali.StringheGlobali, 0, true);
                dgIndirizzi.Columns[2].HeaderText = StringheFunct.CercaStringa(4609, _DatiGlobali.StringheGlobali, 0, true);
                dgIndirizzi.Columns[3].HeaderText = StringheFunct.CercaStringa(4605, _DatiGlobali.StringheGlobali, 0, true);
                dgActionAccodate.Columns[0].HeaderText = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102, true);
                dgActionAccodate.Columns[1].HeaderText = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 103, true);
                dgAction.Columns[0].HeaderText = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 102, true);
                dgAction.Columns[1].HeaderText = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 103, true);
                dgAction.Columns[2].HeaderText = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 109, true);
                dgAction.Columns[3].HeaderText = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 110, true);
                ckbLogin.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 127, true);
                groupBox5.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 156, true);
                lblDNSDominio.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 157, true);
                lblDNSNomeUtente.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 158, true);
                lblDNSPassword.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 159, true);
                lblUpdateDNS.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 160, true);
                lblUpdateDNSUDM.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 162, true);
                btnMostraPwdDynDNS.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 161, true);
                lblDNSServizio.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 164, true);
                groupBox6.Text = StringheFunct.CercaStringa(4436, _DatiGlobali.StringheGlobali, 0, true);
                grbSSL_Parm.Text = StringheFunct.CercaStringa(15021, _DatiGlobali.StringheGlobali, 101, true); ;
                lblMailServerTimeout.Text = StringheFunct.CercaStringa(15021, _DatiGlobali.StringheGlobali, 102, true); ;
                chkSSL.Text = StringheFunct.CercaStringa(15021, _DatiGlobali.StringheGlobali, 103, true); ;
                lblSSL.Text = StringheFunct.CercaStringa(15021, _DatiGlobali.StringheGlobali, 103, true); ;
                lblAutentication.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 127, true); ;
                GrpNtpClient.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 165, true);
                chkServerNTP.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 167, true);
                lblNtpServer.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 168, true);
                lblUpdateNTP.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 169, true);
                lblUpdateNTPUDM.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 170, true);
                grbSIA_IP.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 172, true);
                lblAccount.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 173, true);
                lblSN.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 174, true);
                lblCryptSiaIP.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 175, true);
                lblKey.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 176, true);
                ckbHex.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 181, true);

                ckbSIA_EventLabel.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 182, true);
                ckbSIA_PanelLabel.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 183, true);
                ckbSIA_ZoneLabel.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 184, true);
                ckbSIA_PointLabel.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 185, true);
                ckbSIA_PointSet.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 186, true);
                ckbSIA_BlockSet.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 187, true);
                ckbSIA_IP2RX_compatible.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 188, true);
                ckbSIA_ZoneSet.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 189, true);
                ckbKeepAlive.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 190, true);
                lblUmKe.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 191, true);
                lblSIA_General.Text = StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 192, true);
            }

           /// <summary>
        ///        Imposta i campi della scheda tramite i valori presenti nella struttura.
        /// </summary>
            private void structToFormLan()
            {
                // Set to -1 so that a selection change raised while the grid is being refilled
                // does not save the stale panel into a SIA-IP slot. It becomes 0 again once row 0
                // has been loaded into the panel.
                dgIndirizziCurrentRow = -1;
                // The four address boxes are filled first. The protocol handler called below may
                // then replace both these boxes and the stored values.
                txtDNS.Text = _SP_RAMGlobale.SchedeEthernet[nCent].DNS;
                txtGateway.Text = _SP_RAMGlobale.SchedeEthernet[nCent].Gateway;
                txtIP.Text = _SP_RAMGlobale.SchedeEthernet[nCent].IP_Address;
                txtNetmask.Text = _SP_RAMGlobale.SchedeEthernet[nCent].NetMask;
                // Both branches run the same code. The handler is called explicitly because
                // setting SelectedIndex to the value it already has does not raise
                // SelectedIndexChanged.
                if (_SP_RAMGlobale.SchedeEthernet[nCent].Protocollo == 0)
                {
                    cmbProtocollo.SelectedIndex = _SP_RAMGlobale.SchedeEthernet[nCent].Protocollo;
                    cmbProtocollo_SelectedIndexChanged(cmbProtocollo, EventArgs.Empty);
                }
                else
                {
                    cmbProtocollo.SelectedIndex = _SP_RAMGlobale.SchedeEthernet[nCent].Protocollo;
                    cmbProtocollo_SelectedIndexChanged(cmbProtocollo, EventArgs.Empty);
                }
                txtEmail.Text = _SP_RAMGlobale.SchedeEthernet[nCent].from;
                txtPorta.Text = _SP_RAMGlobale.SchedeEthernet[nCent].port.ToString();
                txtServer.Text = _SP_RAMGlobale.SchedeEthernet[nCent].server;
                // Login is shown as enabled only when a mail user name is stored.
                // setAuthStructToForm runs later and may disable the fields again and blank them
                // depending on MailChkAuth.
                if (_SP_RAMGlobale.SchedeEthernet[nCent].MailServerNomeUtente != "")
                {
                    ckbLogin.Checked = true;
                    txtUsername.Text = _SP_RAMGlobale.SchedeEthernet[nCent].MailServerNomeUtente;
                    txtPassword.Text = _SP_RAMGlobale.SchedeEthernet[nCent].MailServerPassword;
                }
                else
                {
                    ckbLogin.Checked = false;
                    txtUsername.Text = "";
                    txtPassword.Text = "";
                }
                // Cells 1 and 2 are written again with the values ImpostaGridIndirizzi already put
                // there. Cell 3, the protocol, stays as that method set it.
                for (int i = 0; i < 20; i++)
                {
                    dgIndirizzi.Rows[i].Cells[1].Value = _SP_RAMGlobale.SchedeEthernet[nCent].ip[i];
                    dgIndirizzi.Rows[i].Cells[2].Value = _SP_RAMGlobale.SchedeEthernet[nCent].porta[i];
                }
                // Row 0 is loaded into the SIA-IP panel before the current row is set to 0, so the
                // first save writes back the same data it read.
                StrctToFormSIA_IP(0);
                dgIndirizziCurrentRow = 0;
                // MailTLSSSL may be null, so it is checked before ToString. Null, or any text
                // other than "on", leaves the hidden chkSSL unchecked.
                if (_SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL != null)
                {
                    if (_SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL.ToString() == "on")
                        chkSSL.Checked = true;
                    else
                        chkSSL.Checked = false;
                }
                else
                    chkSSL.Checked = false;

                // Timeouts outside 60..300 are not loaded, so the box keeps its current value, 120
                // on first load. Assigning such a value would throw, because the control enforces
                // that range.
                if(_SP_RAMGlobale.SchedeEthernet[nCent].MailTimeout >= 60 && _SP_RAMGlobale.SchedeEthernet[nCent].MailTimeout <= 300)
                    nudMailServerTimeout.Value = Convert.ToDecimal(_SP_RAMGlobale.SchedeEthernet[nCent].MailTimeout);
                // The authentication and SSL combos and the NTP group are loaded after the mail
                // fields, because setAuthStructToForm may blank the user name and password written
                // just above.
                setAuthStructToForm();
                setSSLStructToForm();
                StructToFormNTP();
                // Each SIA flag byte becomes a check state through Convert.ToBoolean: 0 is
                // unchecked and any other value is checked.
                ckbSIA_EventLabel.Checked = Convert.ToBoolean(_SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_EventLabel);
                ckbSIA_PanelLabel.Checked = Convert.ToBoolean(_SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_PanelLabel);
                ckbSIA_ZoneLabel.Checked = Convert.ToBoolean(_SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_ZoneLabel);
                ckbSIA_PointLabel.Checked = Convert.ToBoolean(_SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_PointLabel);
                ckbSIA_PointSet.Checked = Convert.ToBoolean(_SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_PointSet);
                ckbSIA_BlockSet.Checked = Convert.ToBoolean(_SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_BlockSet);
                ckbSIA_IP2RX_compatible.Checked = Convert.ToBoolean(_SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_IP2RX_compatible);
                ckbSIA_ZoneSet.Checked = Convert.ToBoolean(_SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_ZoneSet);
                // This assignment throws if period_ka is outside 0..1440, the range of
                // nudKeepAlive.
                nudKeepAlive.Value = Convert.ToDecimal(_SP_RAMGlobale.SchedeEthernet[nCent].period_ka);
                // A keep-alive of 0 means the option is off. Unchecking later forces the value
                // back to 0 and disables the box.
                if (_SP_RAMGlobale.SchedeEthernet[nCent].period_ka == 0)
                    ckbKeepAlive.Checked = false;
                else
                    ckbKeepAlive.Checked = true;
            }

            /// <summary>
            /// Maps MailChkAuth onto cmbAuthentication and sets the credential boxes. Assigning
            /// SelectedIndex from code does not raise SelectionChangeCommitted, so the enabling and
            /// blanking logic of cmbAuthentication_SelectionChangeCommitted is repeated here.
            /// Exceptions are swallowed, and whatever state had been reached stays.
            /// </summary>
            private void setAuthStructToForm()
            {
                try
                {
                    // Stored strings map to combo indices: "off"=0, "on"=1 (Auto), "plain"=2,
                    // "login"=3. Any other value keeps the previous selection.
                    if (_SP_RAMGlobale.SchedeEthernet[nCent].MailChkAuth == "off")
                    {
                        cmbAuthentication.SelectedIndex = 0;
                    }
                    else if (_SP_RAMGlobale.SchedeEthernet[nCent].MailChkAuth == "on")
                    {
                        cmbAuthentication.SelectedIndex = 1;
                    }
                    else if(_SP_RAMGlobale.SchedeEthernet[nCent].MailChkAuth == "plain")
                    {
                        cmbAuthentication.SelectedIndex = 2;
                    }
                    else if (_SP_RAMGlobale.SchedeEthernet[nCent].MailChkAuth == "login")
                    {
                        cmbAuthentication.SelectedIndex = 3;
                    }

                    // Index 1 to 3 means some form of authentication is chosen, so the credential
                    // boxes become editable.
                    if (Convert.ToInt32(cmbAuthentication.SelectedIndex) > 0)
                    {
                        txtUsername.Enabled = true;
                        txtPassword.Enabled = true;
                        ckbShow.Enabled = true;
                    }
                    else
                    {
                        // With authentication "No", the user name and password are blanked.
                        // FormToStructLan then saves them empty.
                        txtUsername.Text = "";
                        txtPassword.Text = "";
                        txtUsername.Enabled = false;
                        txtPassword.Enabled = false;
                        ckbShow.Enabled = false;
                    }
                    // A null MailChkAuth is treated like "off". The string comparisons above do
                    // not throw on null, so this runs last and overrides them.
                    if (_SP_RAMGlobale.SchedeEthernet[nCent].MailChkAuth == null)
                    {
                        cmbAuthentication.SelectedIndex = 0;
                        txtUsername.Text = "";
                        txtPassword.Text = "";
                        txtUsername.Enabled = false;
                        txtPassword.Enabled = false;
                        ckbShow.Enabled = false;
                    }
                }
                catch (Exception)
                { };
            }

            /// <summary>
            /// Maps the MailTLSSSL and MailSTARTTLS pair onto cmbSSL. It runs after structToFormLan
            /// has set chkSSL from MailTLSSSL alone, so the two controls each reflect the stored
            /// flags in their own way.
            /// </summary>
            private void setSSLStructToForm()
            {
                try
                {
                    // Maps to cmbSSL: both flags off = NO SSL (0), both on = START TLS (1), TLS on
                    // with STARTTLS off = SSL (2). Any other pair, including nulls, falls back to
                    // START TLS.
                    if (_SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL == "off" && _SP_RAMGlobale.SchedeEthernet[nCent].MailSTARTTLS == "off") {
                        cmbSSL.SelectedIndex = 0;
                    }
                    else if (_SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL == "on" && _SP_RAMGlobale.SchedeEthernet[nCent].MailSTARTTLS == "on")
                    {
                        cmbSSL.SelectedIndex = 1;
                    }
                    else if (_SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL == "on" && _SP_RAMGlobale.SchedeEthernet[nCent].MailSTARTTLS == "off")
                    {
                        cmbSSL.SelectedIndex = 2;
                    }
                    else
                    {
                        cmbSSL.SelectedIndex = 1;
                    }
                }
                catch (Exception)
                { };
            }

            /// <summary>
            /// FormToStructLan calls this after writing MailTLSSSL from chkSSL, so the values
            /// written here are the ones both flags finally keep.
            /// </summary>
            private void setSSLFormToStruct()
            {
                try
                {
                    // The reverse of setSSLStructToForm. With no selection (-1) nothing is
                    // written, so the stored flags stay as they were.
                    if (cmbSSL.SelectedIndex.ToString() == "0")
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL = "off";
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailSTARTTLS = "off";
                    }
                    else if (cmbSSL.SelectedIndex.ToString() == "1")
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL = "on";
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailSTARTTLS = "on";
                    }
                    else if (cmbSSL.SelectedIndex.ToString() == "2")
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL = "on";
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailSTARTTLS = "off";
                    }
                }
                catch (Exception)
                { };
            }

            /// <summary>
            /// FormToStructLan calls this. It writes only MailChkAuth. The user name and password
            /// are saved in FormToStructLan directly from the text boxes.
            /// </summary>
            private void setAuthFormToStruct()
            {
                try
                {
                    // Writes the same strings that setAuthStructToForm reads. With no selection
                    // (-1) MailChkAuth is left unchanged.
                    if (cmbAuthentication.SelectedIndex.ToString() == "0")
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailChkAuth = "off";
                    }
                    else if (cmbAuthentication.SelectedIndex.ToString() == "1")
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailChkAuth = "on";
                    }
                    else if (cmbAuthentication.SelectedIndex.ToString() == "2")
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailChkAuth = "plain";
                    }
                    else if (cmbAuthentication.SelectedIndex.ToString() == "3")
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].MailChkAuth = "login";
                    }                    
                }
                catch (Exception)
                {};
            }
        
        /// <summary>
        ///      Imposta il dataGrid delle azioni che saranno accodate.
        /// </summary>
        /// <param name="dg"></param>
            void RiempiGridAzioneAccodate(ref DataGridView dg)
            {
                // Lists only the actions flagged as queued, in ascending action order. If none are
                // flagged the grid has no rows, and the double-click handler then does nothing.
                dg.Rows.Clear();
                for (int i = 0; i < 50; i++)
                {
                    // Only actions whose Opzioni has bit 5 set are listed as queued. NumAzione
                    // keeps the zero-based index, while cell 0 shows it plus one.
                    if (myLib.general.IsBitSet(_SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].Opzioni, (byte)5))
                    {
                        dg.Rows.Add(1);
                        dg.Rows[dg.Rows.Count - 1].Cells[0].Value = i + 1;
                        dg.Rows[dg.Rows.Count - 1].Cells[1].Value = _SP_RAMGlobale.SchedaTelefonica[nCent].AzioneTelefonica[i].sw_descrizione;
                        // The hidden NumAzione column is what the double-click handler passes to
                        // FormEmail, so it must stay zero-based.
                        dg.Rows[dg.Rows.Count - 1].Cells["NumAzione"].Value = i;
                    }

                }
            }

        /// <summary>
        ///       Imposta la struttura tramite i campi presenti nella scheda.
        /// </summary>
            void FormToStructLan()
            {
                // SelectedIndex is cast to byte, so an unselected combo (-1) would be stored as
                // 255.
                _SP_RAMGlobale.SchedeEthernet[nCent].Protocollo = (byte)cmbProtocollo.SelectedIndex;
                // The four address fields are copied as text without checks. When the protocol
                // handler has locked them, the values it wrote are copied back unchanged.
                _SP_RAMGlobale.SchedeEthernet[nCent].DNS = txtDNS.Text.ToString();
                _SP_RAMGlobale.SchedeEthernet[nCent].Gateway = txtGateway.Text.ToString();
                _SP_RAMGlobale.SchedeEthernet[nCent].IP_Address = txtIP.Text.ToString();
                _SP_RAMGlobale.SchedeEthernet[nCent].NetMask = txtNetmask.Text.ToString();
                _SP_RAMGlobale.SchedeEthernet[nCent].MailServerNomeUtente = txtUsername.Text;
                _SP_RAMGlobale.SchedeEthernet[nCent].MailServerPassword = txtPassword.Text;
                // An empty port box is stored as 0. Non-numeric text, or a value outside the Int16
                // range, throws from Convert.ToInt16.
                if (txtPorta.Text.Length == 0)
                    _SP_RAMGlobale.SchedeEthernet[nCent].port = 0;
                else
                    _SP_RAMGlobale.SchedeEthernet[nCent].port = Convert.ToInt16(txtPorta.Text);
                _SP_RAMGlobale.SchedeEthernet[nCent].server = txtServer.Text;
                _SP_RAMGlobale.SchedeEthernet[nCent].from = txtEmail.Text;
                for (int i = 0; i < 20; i++)
                {
                    if (dgIndirizzi.Rows[i].Cells[1].Value != null)
                    {
                        IPAddress ip;
                        string sIP = dgIndirizzi.Rows[i].Cells[1].Value.ToString().Replace(",", ".");
                        sIP = sIP.Replace("_", " ");
                        sIP = sIP.Replace(" ", "");
                        // TryParse also accepts shortened and IPv6 forms such as "10.1". The
                        // cleaned text is what gets stored, not the parsed address, so those forms
                        // are kept as typed.
                        if (IPAddress.TryParse(sIP, out ip))
                        {
                            _SP_RAMGlobale.SchedeEthernet[nCent].ip[i] = sIP;
                        }
                    }
                    else
                        _SP_RAMGlobale.SchedeEthernet[nCent].ip[i] = "";

                    try
                    {
                        // Underscores are removed before conversion. An empty cell, a non-number
                        // or a null value lands in the catch and stores port 0.
                        int porta = Convert.ToInt32(dgIndirizzi.Rows[i].Cells[2].Value.ToString().Replace("_", ""));
                        // Values outside 0..65536 are stored as 0.
                        if (porta >= 0 && porta <= 65536)
                            _SP_RAMGlobale.SchedeEthernet[nCent].porta[i] = porta;
                        else
                            _SP_RAMGlobale.SchedeEthernet[nCent].porta[i] = 0;
                    }
                    catch
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].porta[i] = 0;
                    }

                    // A protocol cell whose text matches none of the three items leaves the stored
                    // code unchanged.
                    if (dgIndirizzi.Rows[i].Cells[3].Value != null)
                    {
                        if (dgIndirizzi.Rows[i].Cells[3].Value.ToString() == ProtocolColumn.Items[0].ToString())
                        {
                            _SP_RAMGlobale.SchedeEthernet[nCent].protocollo[i] = 0;
                        }
                        else if (dgIndirizzi.Rows[i].Cells[3].Value.ToString() == ProtocolColumn.Items[1].ToString())
                        {
                            _SP_RAMGlobale.SchedeEthernet[nCent].protocollo[i] = 1;
                        }
                        else if (dgIndirizzi.Rows[i].Cells[3].Value.ToString() == ProtocolColumn.Items[2].ToString())
                        {
                            _SP_RAMGlobale.SchedeEthernet[nCent].protocollo[i] = 2;
                        }
                    }
                }

                // MailTLSSSL is set here from chkSSL, then overwritten by setSSLFormToStruct below
                // whenever cmbSSL has index 0..2. So the combo decides the final value.
                if (chkSSL.Checked)
                    _SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL = "on";
                else
                    _SP_RAMGlobale.SchedeEthernet[nCent].MailTLSSSL = "off";
                setAuthFormToStruct();
                setSSLFormToStruct();
                // nudMailServerTimeout holds 60..300, so the stored timeout always falls inside
                // the range that structToFormLan loads back.
                _SP_RAMGlobale.SchedeEthernet[nCent].MailTimeout = Convert.ToInt32(nudMailServerTimeout.Value);

                // Convert.ToByte(bool) turns each check box into 1 or 0.
                _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_EventLabel = Convert.ToByte(ckbSIA_EventLabel.Checked);
                _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_PanelLabel = Convert.ToByte(ckbSIA_PanelLabel.Checked);
                _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_ZoneLabel = Convert.ToByte(ckbSIA_ZoneLabel.Checked);
                _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_PointLabel = Convert.ToByte(ckbSIA_PointLabel.Checked);
                _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_PointSet = Convert.ToByte(ckbSIA_PointSet.Checked);
                _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_BlockSet = Convert.ToByte(ckbSIA_BlockSet.Checked);
                _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_IP2RX_compatible = Convert.ToByte(ckbSIA_IP2RX_compatible.Checked);
                _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP_FLAGS.SIA_ZoneSet = Convert.ToByte(ckbSIA_ZoneSet.Checked);
                
                FormToStructNTP();

                // This is 0 whenever the keep-alive box is unchecked, because
                // ckbKeepAlive_CheckedChanged forced the value to 0. The next load then shows the
                // option off.
                _SP_RAMGlobale.SchedeEthernet[nCent].period_ka = Convert.ToInt32(nudKeepAlive.Value);
            }

            /// <summary>
            /// Writes the SIA-IP panel into slot index without checking the row's protocol. Any
            /// in-range row gets whatever the panel holds, including the values ClearPanelSiaIP
            /// left behind when the row's protocol changed away from SIA-IP. Indexes outside 0..19,
            /// such as the -1 marker, are ignored.
            /// </summary>
            public void FormTostrctSIA_IP(int index)
            {
                //Se è un ip di tipo SIA-IP aggiorno la Struttura associata a esso.
                if (index >= 0 && index < 20)
                {
                    _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].AccountCode = txtAccount.Text;
                    // A combo with no selection stores crypt mode "0". Otherwise the stored text
                    // is the N° value "0" to "3" from riempicmbCryptSiaIP.
                    if (cmbCryptSiaIP.SelectedValue != null)
                        _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].Crypt = cmbCryptSiaIP.SelectedValue.ToString();
                    else
                        _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].Crypt = "0";
                    // The key is always stored in hex. If the box shows ASCII, setting ckbHex
                    // raises ckbHex_CheckedChanged, which turns txtKey into hex before it is read.
                    // For example "AB" becomes "4142".
                    if (!ckbHex.Checked)
                    {
                        ckbHex.Checked = true;
                        _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].Key = txtKey.Text;
                    }
                    else
                        _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].Key = txtKey.Text;
                    _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].SerialNumber = txtSn.Text;
                }

            }

            /// <summary>
            /// Loads slot index into the SIA-IP panel. Cell 3 of that row must hold a value because
            /// ToString is called on it, and ImpostaGridIndirizzi makes sure it does for rows
            /// 0..19.
            /// </summary>
            public void StrctToFormSIA_IP(int index)
            {
                if (index >= 0 && index < 20)
                {
                    // Cell 3 holds the protocol text set by ImpostaGridIndirizzi. The label is
                    // only filled for SIA-IP rows, so non-SIA rows keep the label cleared by
                    // ClearPanelSiaIP.
                    if(dgIndirizzi.Rows[index].Cells[3].Value.ToString() == ProtocolColumn.Items[2].ToString())
                        lblCurrentIP.Text = dgIndirizzi.Rows[index].Cells[0].Value + "-" + dgIndirizzi.Rows[index].Cells[1].Value;
                    txtAccount.Text = _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].AccountCode;
                    cmbCryptSiaIP.SelectedValue = _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].Crypt;
                    // Setting SelectedValue from code does not raise SelectionChangeCommitted, so
                    // the handler is called here directly to enable the key box and set its length
                    // before the stored key is put in.
                    cmbCryptSiaIP_SelectionChangeCommitted(cmbCryptSiaIP, EventArgs.Empty);
                    // The key is assigned after the handler has set MaxLength. MaxLength limits
                    // typing only, so a stored key longer than the limit is still shown in full.
                    txtKey.Text = _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].Key;
                    txtSn.Text = _SP_RAMGlobale.SchedeEthernet[nCent].SIA_IP[index].SerialNumber;
                }
            }

            /// <summary>
            /// Reloads each part of the form from the structure, for when the structure or nCent
            /// has changed while the form is open. The combos and captions filled in Load are kept
            /// as they are, and _Dns is taken from the argument only after the reload.
            /// </summary>
            public void RefreshFormToStruct(int Dns)
            {
                // Cleared before the grid is rebuilt so that a selection change raised by
                // ImpostaGridIndirizzi does not save panel fields belonging to the previous data.
                dgIndirizziCurrentRow = -1;
                ImpostaGridIndirizzi();
                structToFormLan();
                SetGridAzioni(ref dgAction);
                RiempiGridAzioneAccodate(ref dgActionAccodate);
                StructToFormDynDNS();
                _Dns = Dns;
                if (_Dns == 0)
                    groupBox5.Enabled=false;
                else
                    groupBox5.Enabled=true;
            }

            /// <summary>
        ///       Salva struttura scheda ethernet da form
        /// </summary>
            public void SaveInStruct(ref int Dns)
            {
                // The mail and NTP fields are saved first, then dynamic DNS. Dns hands back the
                // flag held by the form.
                FormToStructLan();
                FormToStructDynDNS();
                // The ref parameter receives the form's current _Dns.
                Dns = _Dns; 
                // The SIA-IP panel is only written back on a row change, so the row still shown
                // has to be saved here as well, or its last edits would be lost.
                if (dgIndirizziCurrentRow >= 0)
                    FormTostrctSIA_IP(dgIndirizziCurrentRow);   
            }
            #endregion

            /// <summary>
            /// Salva la struttura dns dinamico
            /// </summary>
            private void FormToStructDynDNS()
            {
                // SelectedValue is the "N°" text from riempiDns. The service codes are 0, 1, 2 and
                // 4.
                _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSType = Convert.ToByte(cmbTipoD1.SelectedValue);
                _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSDomainName=txtDNSDominio.Text;
                _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSUsername=txtDNSNomeUtente.Text;
                _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSPassword=txtDNSPassword.Text;
                // Stored as the decimal text of the box, for example "300". StructToFormDynDNS
                // parses it back.
                _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSRefresh = Convert.ToString(nudUpdateDNS.Value);
            }


            private void StructToFormDynDNS()
            {
                // If the stored type matches no row of the list, the selection is not changed by
                // this assignment.
                cmbTipoD1.SelectedValue = _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSType;
                txtDNSDominio.Text = _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSDomainName;
                txtDNSNomeUtente.Text = _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSUsername;
                txtDNSPassword.Text = _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSPassword;
                try
                {
                    // A refresh value that is not a number, or lies outside 300..3600, falls back
                    // to the minimum of 300 seconds.
                    nudUpdateDNS.Value = Convert.ToInt32( _SP_RAMGlobale.SchedeEthernet[nCent].DynDNSRefresh );
                }
                catch
                {
                    nudUpdateDNS.Value = nudUpdateDNS.Minimum;
                }
            }

            /// <summary>
            /// Closing saves the card in the same way as SaveInStruct, except that the dynamic DNS
            /// flag is not handed back to anyone.
            /// </summary>
            private void FormEthernet_FormClosed(object sender, FormClosedEventArgs e)
            {
                FormToStructLan();
                FormToStructDynDNS();
                // The same final save of the displayed SIA-IP row as in SaveInStruct, since
                // closing the form does not raise a selection change.
                if (dgIndirizziCurrentRow >= 0)
                    FormTostrctSIA_IP(dgIndirizziCurrentRow);   
            }
        
        /// <summary>
        ///       Apre la schermata relativa all'azione
        /// </summary>
            private void dgAction_MouseDoubleClick(object sender, MouseEventArgs e)
            {
                if (dgAction.RowCount > 0)
                {
                    // FormNewAction gets the same structure fields by reference and edits the
                    // action whose index matches the selected row.
                    FormNewAction form = new FormNewAction(ref _SP_RAMGlobale, ref _DatiGlobali, _Cliente);
                    form.nCent = nCent;
                    // Always true at this point, because of the check above.
                    if (dgAction.RowCount > 0)
                        form.nAction = Convert.ToByte(dgAction.CurrentRow.Index);
                    else
                        form.nAction = 0;
                    form.ShowDialog();
                    // The grid is rebuilt after the dialog closes to show any descriptions edited
                    // in FormNewAction.
                    SetGridAzioni(ref dgAction);
                }
            }
            #region Events2

            private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
            {
                // The queued list is rebuilt on every tab change, because actions edited on the
                // Azioni tab can change the bit 5 flag.
                RiempiGridAzioneAccodate(ref dgActionAccodate);
            }

            private void dgActionAccodate_MouseDoubleClick(object sender, MouseEventArgs e)
            {
                if (dgActionAccodate.RowCount > 0)
                {
                    // The form is saved into the structure first, so that FormEmail, which takes
                    // the same structure by reference, sees the current edits.
                    FormToStructLan();
                    FormEmail form = new FormEmail(ref _SP_RAMGlobale, ref _DatiGlobali);
                    form.nCent = nCent;
                    // The action number comes from the hidden column, not from the row position,
                    // because this grid lists only queued actions. For example, if only actions 3
                    // and 7 (zero-based) are queued, the second row passes 7.
                    form.index = Convert.ToByte(dgActionAccodate.Rows[dgActionAccodate.CurrentRow.Index].Cells["NumAzione"].Value);
                    form.ShowDialog();
                }
            }

            /// <summary>
            /// Switching between the two radio buttons raises CheckedChanged on both, once for the
            /// one being cleared and once for the one being set. Each handler only acts when its
            /// own button is the one being set.
            /// </summary>
            private void rbtAttivaSD_CheckedChanged(object sender, EventArgs e)
            {
                if (!rbtAttivaSD.Checked)
                    return;
                try
                {
                    Comm comm = new Comm(_SP_RAMGlobale);
                    // Each toggle opens its own connection, and close is called even when open
                    // fails (returns -1). Any exception is swallowed, so a failed mount gives no
                    // feedback.
                    if (comm.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1)
                    {
                        comm.MontaSDCard(ref _SP_RAMGlobale, _DatiGlobali);
                    }
                    comm.close();
                }
                catch
                {
                }
            }

            private void rbtDisabilitaSD_CheckedChanged(object sender, EventArgs e)
            {
                if (!rbtDisabilitaSD.Checked)
                    return;
                try
                {
                    // Same connection steps as rbtAttivaSD_CheckedChanged, but calling
                    // SmontaSDCard. Nothing in this form sets either radio button from stored
                    // data.
                    Comm comm = new Comm(_SP_RAMGlobale);
                    if (comm.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1)
                    {
                        comm.SmontaSDCard(ref _SP_RAMGlobale, _DatiGlobali);
                    }
                    comm.close();
                }
                catch
                {
                }
            }
            #endregion

            /// <summary>
            /// Attaching a DataError handler stops the grid from showing its default error dialog.
            /// Display or commit errors in the address grid, for example a protocol value that is
            /// not among the combo items, therefore pass without notice.
            /// </summary>
            private void dgIndirizzi_DataError(object sender, DataGridViewDataErrorEventArgs e)
            {
            }

            private void dgIndirizzi_CellEnter(object sender, DataGridViewCellEventArgs e)
            {
            }

            private void btnMostraPwdDynDNS_Click(object sender, EventArgs e)
            {
                // A PasswordChar of 0 shows the text in plain form. '*' hides it again.
                if (txtDNSPassword.PasswordChar == '*')
                    txtDNSPassword.PasswordChar = Convert.ToChar(0);
                else
                    txtDNSPassword.PasswordChar = '*';
                // Refresh repaints the box at once so the new masking shows.
                txtDNSPassword.Refresh();
            }

            /// <summary>
            /// For example, an empty domain returns true whatever the other fields hold. Domain
            /// "a.b" with user "x" returns false. Domain "a.b" with user "xy" and password "pw"
            /// returns true.
            /// </summary>
            private bool VerificaDyndns()
            {
                {
                    // The check applies only when a domain is given. It then rejects a blank user
                    // name or password, and any field whose trimmed length is exactly 1.
                    if (txtDNSDominio.Text.Trim() != "")
                    {
                        if (txtDNSNomeUtente.Text == "" || txtDNSNomeUtente.Text.Trim().Length == 1)
                        {                            
                            return false;
                        }
                        if (txtDNSPassword.Text == "" || txtDNSPassword.Text.Trim().Length == 1)
                        {
                            return false;
                        }
                        if (txtDNSDominio.Text == "" || txtDNSDominio.Text.Trim().Length == 1)
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
           
            /// <summary>
            /// Restores the white background set back from the focus highlight.
            /// </summary>
            private void nudUpdateDNS_Leave(object sender, EventArgs e)
            {
                ((System.Windows.Forms.NumericUpDown)sender).BackColor = System.Drawing.Color.White;
            }

            /// <summary>
            /// Turns the refresh interval box yellow while it has focus. The Leave handler restores
            /// white.
            /// </summary>
            private void nudUpdateDNS_Enter(object sender, EventArgs e)
            {
                ((System.Windows.Forms.NumericUpDown)sender).BackColor = System.Drawing.Color.Yellow;
            }

            /// <summary>
            /// Same focus highlight as the interval box, applied to the service combo.
            /// </summary>
            private void cmbTipoD1_Enter(object sender, EventArgs e)
            {
                ((System.Windows.Forms.ComboBox)sender).BackColor = System.Drawing.Color.Yellow;
            }

            private void cmbTipoD1_Leave(object sender, EventArgs e)
            {
                ((System.Windows.Forms.ComboBox)sender).BackColor = System.Drawing.Color.White;
            }

            private void grbSSL_Parm_Enter(object sender, EventArgs e)
            {

            }

            /// <summary>
            /// Index 0 unlocks the four address boxes and leaves their text and the stored values
            /// alone. Index 1, or any other value including -1, takes the else branch.
            /// </summary>
            private void cmbProtocollo_SelectedIndexChanged(object sender, EventArgs e)
            {
                if (cmbProtocollo.SelectedIndex == 0)
                {
                    txtGateway.Enabled = true;
                    txtIP.Enabled = true;
                    txtNetmask.Enabled = true;
                    txtDNS.Enabled = true;
                }
                else
                {
                    // Any protocol other than index 0 overwrites the stored address, gateway,
                    // netmask and DNS with fixed values and locks the boxes. Because
                    // structToFormLan calls this handler, loading a card with such a protocol also
                    // overwrites its stored values.
                    _SP_RAMGlobale.SchedeEthernet[nCent].Gateway = "192.168.1.92";
                    _SP_RAMGlobale.SchedeEthernet[nCent].IP_Address = "192.168.1.92";
                    _SP_RAMGlobale.SchedeEthernet[nCent].NetMask = "255.255.255.0";
                    _SP_RAMGlobale.SchedeEthernet[nCent].DNS = "192.168.1.92";
                    txtGateway.Text = _SP_RAMGlobale.SchedeEthernet[nCent].Gateway;
                    txtIP.Text = _SP_RAMGlobale.SchedeEthernet[nCent].IP_Address;
                    txtNetmask.Text = _SP_RAMGlobale.SchedeEthernet[nCent].NetMask;
                    txtDNS.Text = _SP_RAMGlobale.SchedeEthernet[nCent].DNS;
                    txtGateway.Enabled = false;
                    txtIP.Enabled = false;
                    txtNetmask.Enabled = false;
                    txtDNS.Enabled = false;
                }
            }

            /// <summary>
            /// Raised only by a user's choice, so it repeats the credential-box logic of
            /// setAuthStructToForm. Choosing No blanks the user name and password at once, and
            /// FormToStructLan then stores them empty.
            /// </summary>
            private void cmbAuthentication_SelectionChangeCommitted(object sender, EventArgs e)
            {
                if (Convert.ToInt32(cmbAuthentication.SelectedIndex) > 0)
                {
                    txtUsername.Enabled = true;
                    txtPassword.Enabled = true;
                    ckbShow.Enabled = true;
                }
                else
                {
                    txtUsername.Text = "";
                    txtPassword.Text = "";
                    txtUsername.Enabled = false;
                    txtPassword.Enabled = false;
                    ckbShow.Enabled = false;
                }
            }

            /// <summary>
            /// Fills a preset mail setup: START TLS, automatic authentication, port 587, and sample
            /// server and address texts. The password box is left alone. Setting SelectedIndex from
            /// code raises no SelectionChangeCommitted, so the credential boxes are enabled here
            /// directly.
            /// </summary>
            private void btnPreconfig_Click(object sender, EventArgs e)
            {
                cmbSSL.SelectedIndex = 1;
                cmbAuthentication.SelectedIndex = 1;
                txtPorta.Text = "587";
                txtUsername.Text = "user@gmail.com";
                txtEmail.Text = "user@gmail.com";
                txtServer.Text = "smtp.gmail.com";
                txtUsername.Enabled = true;
                txtPassword.Enabled = true;
                ckbShow.Enabled = true;
            }

            /// <summary>
            /// Fires on every selection move: the SIA-IP fields still on screen belong to the row
            /// being left, so they are saved into that row before the panel is reloaded for the new
            /// one. Reversing these steps would write one row's account, key and serial into
            /// another row.
            /// </summary>
            private void dgIndirizzi_SelectionChanged(object sender, EventArgs e)
            {
                // Without a current row, for example while the grid is being cleared, there is
                // nothing to save or load.
                if (dgIndirizzi.CurrentRow == null)
                    return;
                int CurRow = dgIndirizzi.CurrentRow.Index;
                if (dgIndirizziCurrentRow >= 0)
                    FormTostrctSIA_IP(dgIndirizziCurrentRow);   
                // When cell 3 is null the panel is neither cleared nor reloaded, yet the row below
                // is still recorded as current. Both branches clear the panel and reload it for
                // the new row, and only pnlSiaIP.Enabled differs, so a non-SIA row still shows its
                // stored slot data, greyed out.
                if (dgIndirizzi.Rows[CurRow].Cells[3].Value != null)
                {
                    if (dgIndirizzi.Rows[CurRow].Cells[3].Value.ToString() == ProtocolColumn.Items[2].ToString())
                    {
                        pnlSiaIP.Enabled = true;
                        ClearPanelSiaIP();
                        StrctToFormSIA_IP(CurRow);
                    }
                    else
                    {
                        pnlSiaIP.Enabled = false;
                        ClearPanelSiaIP();
                        StrctToFormSIA_IP(CurRow);
                    }
                }
                // Remembered only after the save and reload, so the next selection change knows
                // which row the panel currently shows.
                dgIndirizziCurrentRow = CurRow;
            }

            private void dgIndirizzi_CellValueChanged(object sender, DataGridViewCellEventArgs e)
            {
                // Raised right after a protocol choice, because CurrentCellDirtyStateChanged
                // commits the edit. Switching a row away from SIA-IP clears the panel at once, so
                // the next save writes empty SIA-IP fields into that slot.
                if (dgIndirizzi.CurrentRow != null)
                {
                    int CurRow = dgIndirizzi.CurrentRow.Index;
                    // The panel is only enabled for SIA-IP rows. For other protocols its fields
                    // are cleared first.
                    if (dgIndirizzi.Rows[CurRow].Cells[3].Value != null)
                    {
                        if (dgIndirizzi.Rows[CurRow].Cells[3].Value.ToString() == ProtocolColumn.Items[2].ToString())
                        {
                            pnlSiaIP.Enabled = true;
                        }
                        else
                        {
                            ClearPanelSiaIP();
                            pnlSiaIP.Enabled = false;
                        }
                    }
                }
            }

            /// <summary>
            /// Only edits in the protocol column are handled. The panel is enabled or cleared
            /// according to the row's committed value.
            /// </summary>
            private void dgIndirizzi_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
            {
                if (dgIndirizzi.Columns[e.ColumnIndex].Name == "ProtocolColumn")
                {
                    if (e != null)
                    {
                        if (e.Value != null)
                        {
                            try
                            {
                                Object value = dgIndirizzi.CurrentCell.EditedFormattedValue;
                                // The row's committed protocol value is compared here, not the
                                // value being parsed, which is read into a variable and not used.
                                if (dgIndirizzi.Rows[e.RowIndex].Cells[3].Value.ToString() == ProtocolColumn.Items[2].ToString())
                                {
                                    pnlSiaIP.Enabled = true;
                                }
                                else
                                {
                                    ClearPanelSiaIP();
                                    pnlSiaIP.Enabled = false;
                                }
                            }
                            catch (FormatException)
                            {
                                e.ParsingApplied = false;
                            }
                        }
                    }
                }
            }

            private void dgIndirizzi_CurrentCellDirtyStateChanged(object sender, EventArgs e)
            {
                if (dgIndirizzi.IsCurrentCellDirty)
                {
                    // The edit is committed at once so that a choice from the protocol combo
                    // raises CellValueChanged straight away, instead of only when the cell is
                    // left.
                    dgIndirizzi.CommitEdit(DataGridViewDataErrorContexts.Commit);
                }
            }

            

            /// <summary>
            /// Resets the SIA-IP panel. ckbHex is set first, and if it was unchecked this raises
            /// ckbHex_CheckedChanged, which converts the old key to hex. The txtKey reset that
            /// follows then discards that converted key.
            /// </summary>
            public void ClearPanelSiaIP()
            {
                lblCurrentIP.Text = "";
                ckbHex.Checked = true;
                txtAccount.Text = "";
                txtKey.Text = "";
                // Protocol code "0" is the first crypt option. The key box is not disabled here.
                // That happens only through GestioneChiaveCriptazione.
                cmbCryptSiaIP.SelectedValue = "0";
                txtSn.Text = "";
            }

            /// <summary>
            /// Binds the crypt mode combo in the same way as riempiDns, with four modes whose names
            /// come from the string table. Load calls this before the grid is filled, so
            /// StrctToFormSIA_IP can select a stored mode by value.
            /// </summary>
            public void riempicmbCryptSiaIP(ref ComboBox cmb)
            {
                DataSet ds = new DataSet();

                ds.Tables.Add();

                DataColumn colonna = new DataColumn("N°", System.Type.GetType("System.String"));
                DataColumn colonna1 = new DataColumn("Descrizione", System.Type.GetType("System.String"));
                ds.Tables[0].Columns.Add(colonna);
                ds.Tables[0].Columns.Add(colonna1);

                // The values are strings, to match the String column and the "0".."3" stored in
                // Crypt. GestioneChiaveCriptazione converts them back to byte.
                object[] values = { "0", StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 177, true) };
                ds.Tables[0].Rows.Add(values);

                values = new object[] { "1", StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 178, true) };
                ds.Tables[0].Rows.Add(values);

                values = new object[] { "2", StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 179, true) };
                ds.Tables[0].Rows.Add(values);

                values = new object[] { "3", StringheFunct.CercaStringa(15010, _DatiGlobali.StringheGlobali, 180, true) };
                ds.Tables[0].Rows.Add(values);

                cmb.DataSource = ds.Tables[0];
                cmb.DisplayMember = "Descrizione";
                cmb.ValueMember = "N°";
            }

            /// <summary>
            /// Raised only when the user picks a mode. StrctToFormSIA_IP calls it directly after
            /// setting the value from code.
            /// </summary>
            private void cmbCryptSiaIP_SelectionChangeCommitted(object sender, EventArgs e)
            {
                GestioneChiaveCriptazione();
            }

            /// <summary>
            /// In base alla selezione abilita o no il campo della chiave e ne imposta la lunghezza.
            /// </summary>
            private void GestioneChiaveCriptazione()
            {
                // The key length limit depends on the mode and on the hex flag, and the hex limit
                // is always twice the ASCII one, since each byte takes two hex digits. Modes 1/2/3
                // allow 16/24/32 characters as ASCII, or 32/48/64 as hex. Mode 0 disables the box,
                // and a MaxLength of 0 means no length limit.
                switch (Convert.ToByte(cmbCryptSiaIP.SelectedValue))
                {
                    // Convert.ToByte reads the N° text, so "2" gives 2 and a null SelectedValue
                    // gives 0. A value outside 0..3 matches no case and leaves the key box as it
                    // was.
                    case 0:
                        txtKey.Enabled = false;
                        txtKey.MaxLength = 0;

                        txtKey.Enabled = false;
                        break;
                    // For example, mode 1 with hex checked allows 32 characters, which is the hex
                    // form of a 16-character ASCII key.
                    case 1:
                        txtKey.Enabled = true;
                        if (ckbHex.Checked)
                            txtKey.MaxLength = 32;
                        else
                            txtKey.MaxLength = 16;

                        txtKey.Enabled = true;
                        break;
                    case 2:
                        txtKey.Enabled = true;
                        if (ckbHex.Checked)
                            txtKey.MaxLength = 48;
                        else
                            txtKey.MaxLength = 24;

                        txtKey.Enabled = true;
                        break;
                    case 3:
                        txtKey.Enabled = true;
                        if (ckbHex.Checked)
                            txtKey.MaxLength = 64;
                        else
                            txtKey.MaxLength = 32;

                        txtKey.Enabled = true;
                        break;
                }
            }

            /// <summary>
            /// L'evento si attiva quando cambiamo l'impostazione della checkBox hex,
            /// quindi in base alla selezione avviene la conversione. 
            /// </summary>
            private void ckbHex_CheckedChanged(object sender, EventArgs e)
            {
                // The key is converted before the length limit is recalculated. The text itself is
                // not cut to the new MaxLength.
                txtKey.Text = ConversioneAsciiExa(txtKey.Text, ckbHex.Checked);
                GestioneChiaveCriptazione();
            }

            /// <summary>
            /// Effettua una conversione fra Ascii ed esadecimale e viceversa
            /// </summary>
            /// <param name="sChiave"></param>
            /// <param name="Ascii2Hex"></param>
            /// <returns></returns>
            private string ConversioneAsciiExa(string sChiave, bool Ascii2Hex)
            {
                // For example, ("AB", true) returns "4142", and ("4142", false) returns "AB".
                string ReturnValue = "";

                if (Ascii2Hex)
                    ReturnValue = AsciiToHex(sChiave);
                else
                    ReturnValue = HexToAscii(sChiave);

                return ReturnValue;
            }

            /// <summary>
            /// Conversione da Hex a Ascii
            /// </summary>
            /// <param name="hexString"></param>
            /// <returns></returns>
            public string HexToAscii(string hexString)
            {
                StringBuilder sb = new StringBuilder();

                int start = 0;
                // Reads two characters at a time. With an odd length, the last character is
                // dropped. A pair that is not hex throws FormatException.
                for (int i = 0; i < hexString.Length / 2; i++)
                {
                    // For example, "41426" has length 5, so the loop runs twice and returns "AB",
                    // leaving out the final "6".
                    int chTemp = Convert.ToInt32(hexString.Substring(start, 2), 16);
                    sb.Append((char)chTemp);
                    start = start + 2;
                }
                return sb.ToString();
            }

            /// <summary>
            /// Conversione da Ascii a Hex
            /// </summary>
            /// <param name="text"></param>
            /// <returns></returns>
            public string AsciiToHex(string text)
            {
                StringBuilder sb = new StringBuilder();
                string temp = "";

                if (text == null) text = "";

                foreach (char c in text)
                {
                    // Each character becomes at least two lowercase hex digits. For example 'A'
                    // (65) becomes "41", and '\n' (10) becomes "0a". A code point above 255 gives
                    // more than two digits.
                    temp = Convert.ToString((int)c, 16);
                    temp = temp.PadLeft(2, '0');
                    sb.Append(temp);
                }

                return sb.ToString();
            }

            /// <summary>
            /// If anything throws while saving, the card falls back to sync off with the default
            /// server and interval.
            /// </summary>
            private void FormToStructNTP()
            {
                try
                {
                    if (chkServerNTP.Checked)
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].SyncNTP = true;
                        // An empty server name is replaced with the default before saving, and the
                        // box is updated to show it.
                        if (txtNtpServer.Text.Trim() == "")
                            txtNtpServer.Text = sServerNTPDefault;
                        _SP_RAMGlobale.SchedeEthernet[nCent].ServerNTP = txtNtpServer.Text;
                        // The interval is saved as the box's decimal text, for example "300".
                        _SP_RAMGlobale.SchedeEthernet[nCent].TimeNTP = nudUpdateNTP.Value.ToString();
                    }
                    else
                    {
                        _SP_RAMGlobale.SchedeEthernet[nCent].SyncNTP = false;
                        _SP_RAMGlobale.SchedeEthernet[nCent].ServerNTP = sServerNTPDefault;
                        _SP_RAMGlobale.SchedeEthernet[nCent].TimeNTP = iUpdateNTPDefault.ToString();
                    }
                }
                catch
                {
                    _SP_RAMGlobale.SchedeEthernet[nCent].SyncNTP = false;
                    _SP_RAMGlobale.SchedeEthernet[nCent].ServerNTP = sServerNTPDefault;
                    _SP_RAMGlobale.SchedeEthernet[nCent].TimeNTP = iUpdateNTPDefault.ToString();
                }
            }

            private void StructToFormNTP()
            {
                // Setting Checked raises chkServerNTP_CheckedChanged when the state changes. If
                // sync turns off, that handler writes the defaults into the boxes, and the next
                // line then puts the stored server name back in.
                chkServerNTP.Checked = _SP_RAMGlobale.SchedeEthernet[nCent].SyncNTP;
                txtNtpServer.Text = _SP_RAMGlobale.SchedeEthernet[nCent].ServerNTP;
                // A null ServerNTP is not equal to "", so it takes the TimeNTP branch below.
                try
                {
                    // An empty server name means no NTP data has been stored, so the default
                    // interval is used. A TimeNTP outside 60..86400, or one that is not a number,
                    // falls back to 60.
                    if (_SP_RAMGlobale.SchedeEthernet[nCent].ServerNTP == "")
                        nudUpdateNTP.Value = iUpdateNTPDefault;
                    else
                        nudUpdateNTP.Value = Convert.ToInt32(_SP_RAMGlobale.SchedeEthernet[nCent].TimeNTP);
                }
                catch
                {
                    nudUpdateNTP.Value = nudUpdateNTP.Minimum;
                }
            }

            /// <summary>
            /// Also raised by StructToFormNTP when the loaded state differs from the current one.
            /// The five NTP controls are enabled or disabled to follow the check state.
            /// </summary>
            private void chkServerNTP_CheckedChanged(object sender, EventArgs e)
            {
                // Unchecking resets the server and interval to their defaults, matching what
                // FormToStructNTP stores when sync is off.
                if (!chkServerNTP.Checked)
                {
                    txtNtpServer.Text = sServerNTPDefault;
                    nudUpdateNTP.Value = iUpdateNTPDefault;
                }

                lblNtpServer.Enabled = chkServerNTP.Checked;
                txtNtpServer.Enabled = chkServerNTP.Checked;                
                lblUpdateNTP.Enabled = chkServerNTP.Checked;
                nudUpdateNTP.Enabled = chkServerNTP.Checked;
                lblUpdateNTPUDM.Enabled = chkServerNTP.Checked;
            }

            private void txtKey_KeyPress(object sender, KeyPressEventArgs e)
            {
                // In ASCII mode keys are not filtered, and only MaxLength limits the key length.
                if (ckbHex.Checked)
                {
                    char[] car = new char[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'A', 'b', 'B', 'c', 'C', 'd', 'D', 'e', 'E', 'f', 'F' };
                    // In hex mode only the digits 0-9 and a-f/A-F are accepted. Other keys are
                    // checked by ControlloKeyPress, which is given 20 and this list.
                    e.Handled = myLib.general.ControlloKeyPress(20, e, car);
                }
            }

            /// <summary>
            /// With keep-alive off, FormToStructLan stores 0. Checking the box again enables it but
            /// keeps the 0, so saving without entering a value reloads the option as off.
            /// </summary>
            private void ckbKeepAlive_CheckedChanged(object sender, EventArgs e)
            {
                if (!ckbKeepAlive.Checked)
                {
                    nudKeepAlive.Value = 0;
                    nudKeepAlive.Enabled = false;
                }
                else
                {
                    nudKeepAlive.Enabled = true;
                }
            }
        }
    }
