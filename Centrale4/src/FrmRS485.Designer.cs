namespace Centrale4
{
    partial class FrmRS485
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRS485));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.grpMasterSlave = new System.Windows.Forms.GroupBox();
            this.grpSmartLanF = new System.Windows.Forms.GroupBox();
            this.txtAccountCode = new System.Windows.Forms.TextBox();
            this.lblAccountCode = new System.Windows.Forms.Label();
            this.lblCryptSiaIP = new System.Windows.Forms.Label();
            this.cmbCryptSiaIP = new System.Windows.Forms.ComboBox();
            this.ckbOnlyActivation = new System.Windows.Forms.CheckBox();
            this.lblEvtLevelMin = new System.Windows.Forms.Label();
            this.cmbEvtLevelMin = new System.Windows.Forms.ComboBox();
            this.cmbServerType = new System.Windows.Forms.ComboBox();
            this.lblServerType = new System.Windows.Forms.Label();
            this.chkCriptazione = new System.Windows.Forms.CheckBox();
            this.btnMostraPwdL2 = new System.Windows.Forms.Button();
            this.txtPasswordL2 = new System.Windows.Forms.TextBox();
            this.lblPwdL2 = new System.Windows.Forms.Label();
            this.txtChiaveCriptazione = new System.Windows.Forms.TextBox();
            this.lblChiaveCriptazione = new System.Windows.Forms.Label();
            this.nudServerPort = new System.Windows.Forms.NumericUpDown();
            this.lblServerPort = new System.Windows.Forms.Label();
            this.txtSERVERIP = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblServerIP = new System.Windows.Forms.Label();
            this.nudLocalPort = new System.Windows.Forms.NumericUpDown();
            this.lblLocalPort = new System.Windows.Forms.Label();
            this.txtIP = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtGATEWAY = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.txtSUBNET = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblGateway = new System.Windows.Forms.Label();
            this.lblSubnetMask = new System.Windows.Forms.Label();
            this.lblIPAddress = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.nudAddress = new System.Windows.Forms.NumericUpDown();
            this.lblAddress = new System.Windows.Forms.Label();
            this.rbSlave = new System.Windows.Forms.RadioButton();
            this.rbMaster = new System.Windows.Forms.RadioButton();
            this.pcbInfo = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblInfoSIAIP = new System.Windows.Forms.Label();
            this.toolStrip1.SuspendLayout();
            this.grpMasterSlave.SuspendLayout();
            this.grpSmartLanF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLocalPort)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbInfo)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(674, 25);
            this.toolStrip1.TabIndex = 47;
            this.toolStrip1.Text = "toolStrip2";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // grpMasterSlave
            // 
            this.grpMasterSlave.Controls.Add(this.grpSmartLanF);
            this.grpMasterSlave.Controls.Add(this.nudAddress);
            this.grpMasterSlave.Controls.Add(this.lblAddress);
            this.grpMasterSlave.Controls.Add(this.rbSlave);
            this.grpMasterSlave.Controls.Add(this.rbMaster);
            this.grpMasterSlave.Location = new System.Drawing.Point(12, 40);
            this.grpMasterSlave.Name = "grpMasterSlave";
            this.grpMasterSlave.Size = new System.Drawing.Size(392, 563);
            this.grpMasterSlave.TabIndex = 2;
            this.grpMasterSlave.TabStop = false;
            this.grpMasterSlave.Text = "_Configurazione Master/Slave";
            // 
            // grpSmartLanF
            // 
            this.grpSmartLanF.Controls.Add(this.chkCriptazione);
            this.grpSmartLanF.Controls.Add(this.btnMostraPwdL2);
            this.grpSmartLanF.Controls.Add(this.txtPasswordL2);
            this.grpSmartLanF.Controls.Add(this.lblPwdL2);
            this.grpSmartLanF.Controls.Add(this.nudLocalPort);
            this.grpSmartLanF.Controls.Add(this.lblLocalPort);
            this.grpSmartLanF.Controls.Add(this.txtIP);
            this.grpSmartLanF.Controls.Add(this.txtGATEWAY);
            this.grpSmartLanF.Controls.Add(this.txtSUBNET);
            this.grpSmartLanF.Controls.Add(this.lblGateway);
            this.grpSmartLanF.Controls.Add(this.lblSubnetMask);
            this.grpSmartLanF.Controls.Add(this.lblIPAddress);
            this.grpSmartLanF.Controls.Add(this.groupBox1);
            this.grpSmartLanF.Controls.Add(this.groupBox2);
            this.grpSmartLanF.Controls.Add(this.groupBox3);
            this.grpSmartLanF.Controls.Add(this.panel1);
            this.grpSmartLanF.Location = new System.Drawing.Point(42, 108);
            this.grpSmartLanF.Name = "grpSmartLanF";
            this.grpSmartLanF.Size = new System.Drawing.Size(333, 449);
            this.grpSmartLanF.TabIndex = 49;
            this.grpSmartLanF.TabStop = false;
            this.grpSmartLanF.Text = "_Configurazione Scheda di Rete";
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.Location = new System.Drawing.Point(177, 90);
            this.txtAccountCode.MaxLength = 6;
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.Size = new System.Drawing.Size(106, 20);
            this.txtAccountCode.TabIndex = 38;
            this.txtAccountCode.Text = "000000";
            // 
            // lblAccountCode
            // 
            this.lblAccountCode.AutoSize = true;
            this.lblAccountCode.Location = new System.Drawing.Point(1, 90);
            this.lblAccountCode.Name = "lblAccountCode";
            this.lblAccountCode.Size = new System.Drawing.Size(78, 13);
            this.lblAccountCode.TabIndex = 39;
            this.lblAccountCode.Text = "_AccountCode";
            // 
            // lblCryptSiaIP
            // 
            this.lblCryptSiaIP.AutoSize = true;
            this.lblCryptSiaIP.Location = new System.Drawing.Point(1, 124);
            this.lblCryptSiaIP.Name = "lblCryptSiaIP";
            this.lblCryptSiaIP.Size = new System.Drawing.Size(62, 13);
            this.lblCryptSiaIP.TabIndex = 37;
            this.lblCryptSiaIP.Text = "_CryptSiaIP";
            // 
            // cmbCryptSiaIP
            // 
            this.cmbCryptSiaIP.FormattingEnabled = true;
            this.cmbCryptSiaIP.Location = new System.Drawing.Point(177, 121);
            this.cmbCryptSiaIP.Name = "cmbCryptSiaIP";
            this.cmbCryptSiaIP.Size = new System.Drawing.Size(106, 21);
            this.cmbCryptSiaIP.TabIndex = 36;
            // 
            // ckbOnlyActivation
            // 
            this.ckbOnlyActivation.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbOnlyActivation.Location = new System.Drawing.Point(4, 45);
            this.ckbOnlyActivation.Name = "ckbOnlyActivation";
            this.ckbOnlyActivation.Size = new System.Drawing.Size(279, 24);
            this.ckbOnlyActivation.TabIndex = 35;
            this.ckbOnlyActivation.Text = "_OnlyActivation";
            this.ckbOnlyActivation.UseVisualStyleBackColor = true;
            // 
            // lblEvtLevelMin
            // 
            this.lblEvtLevelMin.AutoSize = true;
            this.lblEvtLevelMin.Location = new System.Drawing.Point(1, 16);
            this.lblEvtLevelMin.Name = "lblEvtLevelMin";
            this.lblEvtLevelMin.Size = new System.Drawing.Size(72, 13);
            this.lblEvtLevelMin.TabIndex = 34;
            this.lblEvtLevelMin.Text = "_EvtLevelMin";
            // 
            // cmbEvtLevelMin
            // 
            this.cmbEvtLevelMin.FormattingEnabled = true;
            this.cmbEvtLevelMin.Location = new System.Drawing.Point(177, 19);
            this.cmbEvtLevelMin.Name = "cmbEvtLevelMin";
            this.cmbEvtLevelMin.Size = new System.Drawing.Size(106, 21);
            this.cmbEvtLevelMin.TabIndex = 33;
            // 
            // cmbServerType
            // 
            this.cmbServerType.FormattingEnabled = true;
            this.cmbServerType.Location = new System.Drawing.Point(177, 61);
            this.cmbServerType.Name = "cmbServerType";
            this.cmbServerType.Size = new System.Drawing.Size(106, 21);
            this.cmbServerType.TabIndex = 32;
            // 
            // lblServerType
            // 
            this.lblServerType.AutoSize = true;
            this.lblServerType.Location = new System.Drawing.Point(4, 64);
            this.lblServerType.Name = "lblServerType";
            this.lblServerType.Size = new System.Drawing.Size(67, 13);
            this.lblServerType.TabIndex = 31;
            this.lblServerType.Text = "_Server type";
            // 
            // chkCriptazione
            // 
            this.chkCriptazione.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCriptazione.Location = new System.Drawing.Point(18, 118);
            this.chkCriptazione.Name = "chkCriptazione";
            this.chkCriptazione.Size = new System.Drawing.Size(279, 24);
            this.chkCriptazione.TabIndex = 30;
            this.chkCriptazione.Text = "_Abilita criptazione";
            this.chkCriptazione.UseVisualStyleBackColor = true;
            this.chkCriptazione.CheckedChanged += new System.EventHandler(this.chkCriptazione_CheckedChanged);
            // 
            // btnMostraPwdL2
            // 
            this.btnMostraPwdL2.Location = new System.Drawing.Point(258, 425);
            this.btnMostraPwdL2.Name = "btnMostraPwdL2";
            this.btnMostraPwdL2.Size = new System.Drawing.Size(56, 23);
            this.btnMostraPwdL2.TabIndex = 14;
            this.btnMostraPwdL2.Text = "_Mostra";
            this.btnMostraPwdL2.UseVisualStyleBackColor = true;
            this.btnMostraPwdL2.Visible = false;
            this.btnMostraPwdL2.Click += new System.EventHandler(this.btnMostraPwdL2_Click);
            // 
            // txtPasswordL2
            // 
            this.txtPasswordL2.Location = new System.Drawing.Point(146, 428);
            this.txtPasswordL2.MaxLength = 0;
            this.txtPasswordL2.Name = "txtPasswordL2";
            this.txtPasswordL2.PasswordChar = '*';
            this.txtPasswordL2.Size = new System.Drawing.Size(109, 20);
            this.txtPasswordL2.TabIndex = 13;
            this.txtPasswordL2.Visible = false;
            this.txtPasswordL2.TextChanged += new System.EventHandler(this.txtPasswordL2_TextChanged);
            // 
            // lblPwdL2
            // 
            this.lblPwdL2.AutoSize = true;
            this.lblPwdL2.Location = new System.Drawing.Point(27, 430);
            this.lblPwdL2.Name = "lblPwdL2";
            this.lblPwdL2.Size = new System.Drawing.Size(74, 13);
            this.lblPwdL2.TabIndex = 29;
            this.lblPwdL2.Text = "_Password L2";
            this.lblPwdL2.Visible = false;
            // 
            // txtChiaveCriptazione
            // 
            this.txtChiaveCriptazione.Location = new System.Drawing.Point(177, 13);
            this.txtChiaveCriptazione.MaxLength = 8;
            this.txtChiaveCriptazione.Name = "txtChiaveCriptazione";
            this.txtChiaveCriptazione.Size = new System.Drawing.Size(106, 20);
            this.txtChiaveCriptazione.TabIndex = 11;
            this.txtChiaveCriptazione.Text = "00000000";
            this.txtChiaveCriptazione.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChiaveCriptazione_KeyPress);
            // 
            // lblChiaveCriptazione
            // 
            this.lblChiaveCriptazione.AutoSize = true;
            this.lblChiaveCriptazione.Location = new System.Drawing.Point(4, 13);
            this.lblChiaveCriptazione.Name = "lblChiaveCriptazione";
            this.lblChiaveCriptazione.Size = new System.Drawing.Size(100, 13);
            this.lblChiaveCriptazione.TabIndex = 27;
            this.lblChiaveCriptazione.Text = "_Chiave criptazione";
            // 
            // nudServerPort
            // 
            this.nudServerPort.BackColor = System.Drawing.Color.White;
            this.nudServerPort.Location = new System.Drawing.Point(177, 35);
            this.nudServerPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudServerPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudServerPort.Name = "nudServerPort";
            this.nudServerPort.Size = new System.Drawing.Size(106, 20);
            this.nudServerPort.TabIndex = 10;
            this.nudServerPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblServerPort
            // 
            this.lblServerPort.AutoSize = true;
            this.lblServerPort.Location = new System.Drawing.Point(4, 35);
            this.lblServerPort.Name = "lblServerPort";
            this.lblServerPort.Size = new System.Drawing.Size(65, 13);
            this.lblServerPort.TabIndex = 25;
            this.lblServerPort.Text = "_Server port";
            // 
            // txtSERVERIP
            // 
            this.txtSERVERIP.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedTextEditInput;
            this.txtSERVERIP.InputMask = "999\\.999\\.999\\.999";
            this.txtSERVERIP.Location = new System.Drawing.Point(177, 9);
            this.txtSERVERIP.MaxValue = ((object)(resources.GetObject("txtSERVERIP.MaxValue")));
            this.txtSERVERIP.MinValue = ((object)(resources.GetObject("txtSERVERIP.MinValue")));
            this.txtSERVERIP.Name = "txtSERVERIP";
            this.txtSERVERIP.PromptChar = ' ';
            this.txtSERVERIP.Size = new System.Drawing.Size(106, 20);
            this.txtSERVERIP.TabIndex = 9;
            this.txtSERVERIP.Text = "...";
            // 
            // lblServerIP
            // 
            this.lblServerIP.AutoSize = true;
            this.lblServerIP.Location = new System.Drawing.Point(4, 9);
            this.lblServerIP.Name = "lblServerIP";
            this.lblServerIP.Size = new System.Drawing.Size(57, 13);
            this.lblServerIP.TabIndex = 23;
            this.lblServerIP.Text = "_Server IP";
            // 
            // nudLocalPort
            // 
            this.nudLocalPort.BackColor = System.Drawing.Color.White;
            this.nudLocalPort.Location = new System.Drawing.Point(191, 44);
            this.nudLocalPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudLocalPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudLocalPort.Name = "nudLocalPort";
            this.nudLocalPort.Size = new System.Drawing.Size(106, 20);
            this.nudLocalPort.TabIndex = 6;
            this.nudLocalPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblLocalPort
            // 
            this.lblLocalPort.AutoSize = true;
            this.lblLocalPort.Location = new System.Drawing.Point(18, 46);
            this.lblLocalPort.Name = "lblLocalPort";
            this.lblLocalPort.Size = new System.Drawing.Size(60, 13);
            this.lblLocalPort.TabIndex = 21;
            this.lblLocalPort.Text = "_Local port";
            // 
            // txtIP
            // 
            this.txtIP.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedTextEditInput;
            this.txtIP.InputMask = "999\\.999\\.999\\.999";
            this.txtIP.Location = new System.Drawing.Point(191, 19);
            this.txtIP.MaxValue = ((object)(resources.GetObject("txtIP.MaxValue")));
            this.txtIP.MinValue = ((object)(resources.GetObject("txtIP.MinValue")));
            this.txtIP.Name = "txtIP";
            this.txtIP.PromptChar = ' ';
            this.txtIP.Size = new System.Drawing.Size(106, 20);
            this.txtIP.TabIndex = 5;
            this.txtIP.Text = "...";
            // 
            // txtGATEWAY
            // 
            this.txtGATEWAY.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedTextEditInput;
            this.txtGATEWAY.InputMask = "999\\.999\\.999\\.999";
            this.txtGATEWAY.Location = new System.Drawing.Point(191, 94);
            this.txtGATEWAY.MaxValue = ((object)(resources.GetObject("txtGATEWAY.MaxValue")));
            this.txtGATEWAY.MinValue = ((object)(resources.GetObject("txtGATEWAY.MinValue")));
            this.txtGATEWAY.Name = "txtGATEWAY";
            this.txtGATEWAY.PromptChar = ' ';
            this.txtGATEWAY.Size = new System.Drawing.Size(106, 20);
            this.txtGATEWAY.TabIndex = 8;
            this.txtGATEWAY.Text = "...";
            // 
            // txtSUBNET
            // 
            this.txtSUBNET.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.FormattedTextEditInput;
            this.txtSUBNET.InputMask = "999\\.999\\.999\\.999";
            this.txtSUBNET.Location = new System.Drawing.Point(191, 68);
            this.txtSUBNET.MaxValue = ((object)(resources.GetObject("txtSUBNET.MaxValue")));
            this.txtSUBNET.MinValue = ((object)(resources.GetObject("txtSUBNET.MinValue")));
            this.txtSUBNET.Name = "txtSUBNET";
            this.txtSUBNET.PromptChar = ' ';
            this.txtSUBNET.Size = new System.Drawing.Size(106, 20);
            this.txtSUBNET.TabIndex = 7;
            this.txtSUBNET.Text = "...";
            // 
            // lblGateway
            // 
            this.lblGateway.AutoSize = true;
            this.lblGateway.Location = new System.Drawing.Point(18, 97);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new System.Drawing.Size(55, 13);
            this.lblGateway.TabIndex = 18;
            this.lblGateway.Text = "_Gateway";
            // 
            // lblSubnetMask
            // 
            this.lblSubnetMask.AutoSize = true;
            this.lblSubnetMask.Location = new System.Drawing.Point(18, 71);
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.lblSubnetMask.Size = new System.Drawing.Size(75, 13);
            this.lblSubnetMask.TabIndex = 17;
            this.lblSubnetMask.Text = "_Subnet mask";
            // 
            // lblIPAddress
            // 
            this.lblIPAddress.AutoSize = true;
            this.lblIPAddress.Location = new System.Drawing.Point(18, 22);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new System.Drawing.Size(64, 13);
            this.lblIPAddress.TabIndex = 15;
            this.lblIPAddress.Text = "_IP Address";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblServerIP);
            this.groupBox1.Controls.Add(this.txtSERVERIP);
            this.groupBox1.Controls.Add(this.nudServerPort);
            this.groupBox1.Controls.Add(this.lblServerPort);
            this.groupBox1.Controls.Add(this.cmbServerType);
            this.groupBox1.Controls.Add(this.lblServerType);
            this.groupBox1.Controls.Add(this.txtAccountCode);
            this.groupBox1.Controls.Add(this.lblAccountCode);
            this.groupBox1.Controls.Add(this.cmbCryptSiaIP);
            this.groupBox1.Controls.Add(this.lblCryptSiaIP);
            this.groupBox1.Location = new System.Drawing.Point(14, 160);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 148);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ckbOnlyActivation);
            this.groupBox2.Controls.Add(this.lblEvtLevelMin);
            this.groupBox2.Controls.Add(this.cmbEvtLevelMin);
            this.groupBox2.Location = new System.Drawing.Point(14, 314);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(300, 75);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lblChiaveCriptazione);
            this.groupBox3.Controls.Add(this.txtChiaveCriptazione);
            this.groupBox3.Controls.Add(this.pcbInfo);
            this.groupBox3.Location = new System.Drawing.Point(14, 392);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(300, 36);
            this.groupBox3.TabIndex = 42;
            this.groupBox3.TabStop = false;
            // 
            // nudAddress
            // 
            this.nudAddress.BackColor = System.Drawing.Color.White;
            this.nudAddress.Location = new System.Drawing.Point(159, 82);
            this.nudAddress.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudAddress.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAddress.Name = "nudAddress";
            this.nudAddress.Size = new System.Drawing.Size(50, 20);
            this.nudAddress.TabIndex = 4;
            this.nudAddress.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudAddress.ValueChanged += new System.EventHandler(this.nudAddress_ValueChanged);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(39, 84);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(119, 13);
            this.lblAddress.TabIndex = 20;
            this.lblAddress.Text = "_Assegna indirizzo";
            this.lblAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rbSlave
            // 
            this.rbSlave.AutoSize = true;
            this.rbSlave.Location = new System.Drawing.Point(18, 62);
            this.rbSlave.Name = "rbSlave";
            this.rbSlave.Size = new System.Drawing.Size(135, 17);
            this.rbSlave.TabIndex = 3;
            this.rbSlave.TabStop = true;
            this.rbSlave.Text = "_Configura come Slave";
            this.rbSlave.UseVisualStyleBackColor = true;
            this.rbSlave.CheckedChanged += new System.EventHandler(this.rbSlave_CheckedChanged);
            // 
            // rbMaster
            // 
            this.rbMaster.AutoSize = true;
            this.rbMaster.Location = new System.Drawing.Point(18, 28);
            this.rbMaster.Name = "rbMaster";
            this.rbMaster.Size = new System.Drawing.Size(140, 17);
            this.rbMaster.TabIndex = 2;
            this.rbMaster.Text = "_Configura come Master";
            this.rbMaster.UseVisualStyleBackColor = true;
            this.rbMaster.CheckedChanged += new System.EventHandler(this.rbMaster_CheckedChanged);
            // 
            // pcbInfo
            // 
            this.pcbInfo.Image = global::Centrale4.Properties.Resources.images;
            this.pcbInfo.Location = new System.Drawing.Point(151, 11);
            this.pcbInfo.Name = "pcbInfo";
            this.pcbInfo.Size = new System.Drawing.Size(20, 20);
            this.pcbInfo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbInfo.TabIndex = 7;
            this.pcbInfo.TabStop = false;
            this.pcbInfo.Click += new System.EventHandler(this.pcbInfo_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblInfoSIAIP);
            this.panel1.Location = new System.Drawing.Point(6, 144);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(321, 287);
            this.panel1.TabIndex = 43;
            // 
            // lblInfoSIAIP
            // 
            this.lblInfoSIAIP.AutoSize = true;
            this.lblInfoSIAIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoSIAIP.Location = new System.Drawing.Point(13, 2);
            this.lblInfoSIAIP.Name = "lblInfoSIAIP";
            this.lblInfoSIAIP.Size = new System.Drawing.Size(41, 13);
            this.lblInfoSIAIP.TabIndex = 0;
            this.lblInfoSIAIP.Text = "label1";
            // 
            // FrmRS485
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 631);
            this.Controls.Add(this.grpMasterSlave);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmRS485";
            this.Text = "FrmRS485";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRS485_FormClosed);
            this.Load += new System.EventHandler(this.FrmRS485_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.grpMasterSlave.ResumeLayout(false);
            this.grpMasterSlave.PerformLayout();
            this.grpSmartLanF.ResumeLayout(false);
            this.grpSmartLanF.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLocalPort)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbInfo)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.GroupBox grpMasterSlave;
        private System.Windows.Forms.RadioButton rbSlave;
        private System.Windows.Forms.RadioButton rbMaster;
        private System.Windows.Forms.NumericUpDown nudAddress;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.GroupBox grpSmartLanF;
        private System.Windows.Forms.Label lblPwdL2;
        private System.Windows.Forms.Label lblChiaveCriptazione;
        private System.Windows.Forms.NumericUpDown nudServerPort;
        private System.Windows.Forms.Label lblServerPort;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtSERVERIP;
        private System.Windows.Forms.Label lblServerIP;
        private System.Windows.Forms.NumericUpDown nudLocalPort;
        private System.Windows.Forms.Label lblLocalPort;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIP;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtGATEWAY;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtSUBNET;
        private System.Windows.Forms.Label lblGateway;
        private System.Windows.Forms.Label lblSubnetMask;
        private System.Windows.Forms.Label lblIPAddress;
        private System.Windows.Forms.Button btnMostraPwdL2;
        private System.Windows.Forms.TextBox txtPasswordL2;
        private System.Windows.Forms.TextBox txtChiaveCriptazione;
        private System.Windows.Forms.CheckBox chkCriptazione;
        private System.Windows.Forms.TextBox txtAccountCode;
        private System.Windows.Forms.Label lblAccountCode;
        private System.Windows.Forms.Label lblCryptSiaIP;
        private System.Windows.Forms.ComboBox cmbCryptSiaIP;
        private System.Windows.Forms.CheckBox ckbOnlyActivation;
        private System.Windows.Forms.Label lblEvtLevelMin;
        private System.Windows.Forms.ComboBox cmbEvtLevelMin;
        private System.Windows.Forms.ComboBox cmbServerType;
        private System.Windows.Forms.Label lblServerType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.PictureBox pcbInfo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblInfoSIAIP;
    }
}
