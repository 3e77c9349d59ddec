/*
 * Shows the modal application-settings dialog, which has three tabs: communication link per panel
 * type, print header image and lines, and miscellaneous options such as language, user check,
 * ping, default template and cloud ports. On load, captions come from the global string table and
 * the panel-type combo is filled. Selecting a type runs DatiSerialeSuForm, which copies that
 * type's CommSettings slot into the controls, while rbCom_CheckedChanged swaps the serial, network
 * and cloud panels as the link radio buttons change. OK runs the cloud firmware check first, then
 * copies the controls back into _DatiGlobali, the registry and the database. Cancel and Escape
 * close without running that save path. All state lives in the _DatiGlobali object passed in, and
 * the cloud login and the TCP timeout handling write into it directly, outside the save path.
 */
using Centrale2;
using Centrale4;
using Centrale5;
using Centrale6;
using globaldef;
using Infragistics.Win.UltraWinToolTip;
using Personal;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using myLib;
using System.Diagnostics;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.IO;

namespace IxraVex
{
    public class FormAppSettings : System.Windows.Forms.Form
    {

        #region " dichiarazioni funzioni API per TCP "

        /// <summary>
        /// Native status query, declared with the C calling convention. ImpostaLingua and
        /// btnConfiguraGPRS_Click compare its result with 3 to pick between strings 104 and 105 for
        /// the GPRS button caption. Both callers wrap it in try, so a DLL or entry point that
        /// cannot be loaded only leaves the first caption in place.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("transfer.dll", EntryPoint = "server_status_sl_gprs", SetLastError = true,
         CharSet = System.Runtime.InteropServices.CharSet.Ansi,
         CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
        private static extern byte server_status_sl_gprs();
        #endregion

        /// <summary>
        /// Read only by btnConfiguraSLAN_SI_Click. The other methods that test personalisation
        /// flags create their own personalSettings instance.
        /// </summary>
        Personal.personalSettings personal = new Personal.personalSettings();
        /// <summary>
        /// Only stores the arguments. No control is filled until the Load event. A negative
        /// tipocentrale makes Load remove the communication tab. FWCentrale is cut with
        /// Substring(0, 3) for panel types 4 and 7 and loses its last character in the cloud check,
        /// so those paths need a string of at least three characters.
        /// </summary>
        public FormAppSettings(globaldef.globaldatatype DatiGlobali, int tipocentrale, string FWCentrale, short ModelloCentrale, long IDPrg, FormMain MyFrmMain)
        {
            // The controls are created first. The stored arguments are read only later, in
            // FormAppSettings_Load, so the order of the assignments below does not matter.
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _tipocentrale = tipocentrale;
            _fwcentrale = FWCentrale;
            _modellocentrale = ModelloCentrale;
            _MyFrmMain = MyFrmMain;
            this._IDPrg = IDPrg;
        }
        /// <summary>
        /// The components container holds ultraToolTipManager1, which is created with it. The base
        /// call then disposes the child controls added to the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree. grbCloud, groupBox1 and gbPortaSeriale all sit at (276, 2) on
        /// the communication tab, so they overlap, and rbCom_CheckedChanged keeps at most one of
        /// them visible. The tab keys do not follow the visual order: "tab2" is the first tab
        /// (communication), "tab1" is print and "tab3" is miscellaneous. ImpostaLingua and Load
        /// look tabs up by these keys. Texts set here are placeholders that ImpostaLingua
        /// overwrites. All five link radio buttons share rbCom_CheckedChanged, and both language
        /// buttons share ubChangeLanguage_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAppSettings));
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.grbCloud = new System.Windows.Forms.GroupBox();
            this.lblInfoCloud = new System.Windows.Forms.Label();
            this.txtClientIDCloud = new System.Windows.Forms.TextBox();
            this.txtTokenCloud = new System.Windows.Forms.TextBox();
            this.cmbCentraliUtenteCloud = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.btnConnettiCloud = new System.Windows.Forms.Button();
            this.lblCentraliUtenteCloud = new System.Windows.Forms.Label();
            this.btnCheckConnectionCloud = new System.Windows.Forms.Button();
            this.txtPasswordCloud = new System.Windows.Forms.TextBox();
            this.txtNomeUtenteCloud = new System.Windows.Forms.TextBox();
            this.lblPasswordCloud = new System.Windows.Forms.Label();
            this.lblNomeUtenteCloud = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnListaIP = new System.Windows.Forms.Button();
            this.btnDiscovery = new System.Windows.Forms.Button();
            this.btnCheckConnection = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.txtNomeUtente = new System.Windows.Forms.TextBox();
            this.tbIndirizzo = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.gbPortaSeriale = new System.Windows.Forms.GroupBox();
            this.btnCercaCentrale = new System.Windows.Forms.Button();
            this.cbPorte = new System.Windows.Forms.ComboBox();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.label9 = new System.Windows.Forms.Label();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.gbTipoComunicazione = new System.Windows.Forms.GroupBox();
            this.rbCloud = new System.Windows.Forms.RadioButton();
            this.btnSearchSLAN_G = new System.Windows.Forms.Button();
            this.btnSearchSLAN_SI = new System.Windows.Forms.Button();
            this.chksecuregprs = new System.Windows.Forms.CheckBox();
            this.btnConfiguraGPRS = new System.Windows.Forms.Button();
            this.rbGPRS = new System.Windows.Forms.RadioButton();
            this.chkSecureSI = new System.Windows.Forms.CheckBox();
            this.btnConfiguraSLAN_SI = new System.Windows.Forms.Button();
            this.rbSmartLanS = new System.Windows.Forms.RadioButton();
            this.rbUsb = new System.Windows.Forms.RadioButton();
            this.rbCom = new System.Windows.Forms.RadioButton();
            this.ultraGroupBox2 = new System.Windows.Forms.GroupBox();
            this.edTimeOut = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lbTimeOut = new System.Windows.Forms.Label();
            this.edMaxByte = new System.Windows.Forms.MaskedTextBox();
            this.lbTent = new System.Windows.Forms.Label();
            this.lbMaxByte = new System.Windows.Forms.Label();
            this.edTent = new System.Windows.Forms.TextBox();
            this.lbTipoCentrale = new System.Windows.Forms.Label();
            this.cbTipoCentrale = new System.Windows.Forms.ComboBox();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.edRigaInt4 = new System.Windows.Forms.TextBox();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.edRigaInt3 = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.edprintimage = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.edRigaInt2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edRigaInt1 = new System.Windows.Forms.TextBox();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugbVarie = new System.Windows.Forms.GroupBox();
            this.chkPorteCloud = new System.Windows.Forms.CheckBox();
            this.gbDatabaseDefault = new System.Windows.Forms.GroupBox();
            this.cmbDefaultSmartLiving = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.grpCheckPing = new System.Windows.Forms.GroupBox();
            this.chkCheckPing = new System.Windows.Forms.CheckBox();
            this.gbContuten = new System.Windows.Forms.GroupBox();
            this.cbabilitacontrollo = new System.Windows.Forms.CheckBox();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.cbLanguage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ubNewLanguage = new Infragistics.Win.Misc.UltraButton();
            this.ubChangeLanguage = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1 = new System.Windows.Forms.GroupBox();
            this.tbUrl = new System.Windows.Forms.TextBox();
            this.seTemp = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.cbAggiorna = new System.Windows.Forms.CheckBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraButton3 = new Infragistics.Win.Misc.UltraButton();
            this.ultraButton4 = new Infragistics.Win.Misc.UltraButton();
            this.ultraPictureBox2 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ultraTabPageControl2.SuspendLayout();
            this.grbCloud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentraliUtenteCloud)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.gbPortaSeriale.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.gbTipoComunicazione.SuspendLayout();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTimeOut)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edprintimage)).BeginInit();
            this.ultraTabPageControl3.SuspendLayout();
            this.ugbVarie.SuspendLayout();
            this.gbDatabaseDefault.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultSmartLiving)).BeginInit();
            this.grpCheckPing.SuspendLayout();
            this.gbContuten.SuspendLayout();
            this.gbLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
            this.ultraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grbCloud);
            this.ultraTabPageControl2.Controls.Add(this.groupBox1);
            this.ultraTabPageControl2.Controls.Add(this.gbPortaSeriale);
            this.ultraTabPageControl2.Controls.Add(this.ultraExpandableGroupBox1);
            this.ultraTabPageControl2.Controls.Add(this.gbTipoComunicazione);
            this.ultraTabPageControl2.Controls.Add(this.ultraGroupBox2);
            this.ultraTabPageControl2.Controls.Add(this.lbTipoCentrale);
            this.ultraTabPageControl2.Controls.Add(this.cbTipoCentrale);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(2, 24);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(557, 449);
            // 
            // grbCloud
            // 
            this.grbCloud.Controls.Add(this.lblInfoCloud);
            this.grbCloud.Controls.Add(this.txtClientIDCloud);
            this.grbCloud.Controls.Add(this.txtTokenCloud);
            this.grbCloud.Controls.Add(this.cmbCentraliUtenteCloud);
            this.grbCloud.Controls.Add(this.btnConnettiCloud);
            this.grbCloud.Controls.Add(this.lblCentraliUtenteCloud);
            this.grbCloud.Controls.Add(this.btnCheckConnectionCloud);
            this.grbCloud.Controls.Add(this.txtPasswordCloud);
            this.grbCloud.Controls.Add(this.txtNomeUtenteCloud);
            this.grbCloud.Controls.Add(this.lblPasswordCloud);
            this.grbCloud.Controls.Add(this.lblNomeUtenteCloud);
            this.grbCloud.Location = new System.Drawing.Point(276, 2);
            this.grbCloud.Name = "grbCloud";
            this.grbCloud.Size = new System.Drawing.Size(278, 250);
            this.grbCloud.TabIndex = 14;
            this.grbCloud.TabStop = false;
            this.grbCloud.Text = "_Parametri connessione cloud";
            // 
            // lblInfoCloud
            // 
            this.lblInfoCloud.Location = new System.Drawing.Point(9, 189);
            this.lblInfoCloud.Name = "lblInfoCloud";
            this.lblInfoCloud.Size = new System.Drawing.Size(269, 57);
            this.lblInfoCloud.TabIndex = 24;
            this.lblInfoCloud.Text = "_Attenzione. Le operazioni di lettura/scrittura tramite cloud su centrali connesse via SmartLAN/Si o Nexus possono impiegare diversi minuti.";
            this.lblInfoCloud.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtClientIDCloud
            // 
            this.txtClientIDCloud.Location = new System.Drawing.Point(60, 90);
            this.txtClientIDCloud.Name = "txtClientIDCloud";
            this.txtClientIDCloud.Size = new System.Drawing.Size(38, 20);
            this.txtClientIDCloud.TabIndex = 23;
            this.txtClientIDCloud.Visible = false;
            // 
            // txtTokenCloud
            // 
            this.txtTokenCloud.Location = new System.Drawing.Point(16, 90);
            this.txtTokenCloud.Name = "txtTokenCloud";
            this.txtTokenCloud.Size = new System.Drawing.Size(38, 20);
            this.txtTokenCloud.TabIndex = 22;
            this.txtTokenCloud.Visible = false;
            // 
            // cmbCentraliUtenteCloud
            // 
            this.cmbCentraliUtenteCloud.AutoComplete = true;
            this.cmbCentraliUtenteCloud.AutoSize = true;
            this.cmbCentraliUtenteCloud.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCentraliUtenteCloud.Location = new System.Drawing.Point(9, 134);
            this.cmbCentraliUtenteCloud.Name = "cmbCentraliUtenteCloud";
            this.cmbCentraliUtenteCloud.ShowOverflowIndicator = true;
            this.cmbCentraliUtenteCloud.Size = new System.Drawing.Size(262, 21);
            this.cmbCentraliUtenteCloud.TabIndex = 3;
            // 
            // btnConnettiCloud
            // 
            this.btnConnettiCloud.Location = new System.Drawing.Point(159, 90);
            this.btnConnettiCloud.Name = "btnConnettiCloud";
            this.btnConnettiCloud.Size = new System.Drawing.Size(70, 23);
            this.btnConnettiCloud.TabIndex = 2;
            this.btnConnettiCloud.Text = "_Login";
            this.btnConnettiCloud.UseVisualStyleBackColor = true;
            this.btnConnettiCloud.Click += new System.EventHandler(this.btnConnettiCloud_Click);
            // 
            // lblCentraliUtenteCloud
            // 
            this.lblCentraliUtenteCloud.Location = new System.Drawing.Point(9, 113);
            this.lblCentraliUtenteCloud.Name = "lblCentraliUtenteCloud";
            this.lblCentraliUtenteCloud.Size = new System.Drawing.Size(221, 20);
            this.lblCentraliUtenteCloud.TabIndex = 21;
            this.lblCentraliUtenteCloud.Text = "_Lista centrali disponibili su cloud";
            this.lblCentraliUtenteCloud.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCheckConnectionCloud
            // 
            this.btnCheckConnectionCloud.Location = new System.Drawing.Point(99, 162);
            this.btnCheckConnectionCloud.Name = "btnCheckConnectionCloud";
            this.btnCheckConnectionCloud.Size = new System.Drawing.Size(130, 23);
            this.btnCheckConnectionCloud.TabIndex = 4;
            this.btnCheckConnectionCloud.Text = "_Check Connection";
            this.btnCheckConnectionCloud.UseVisualStyleBackColor = true;
            this.btnCheckConnectionCloud.Click += new System.EventHandler(this.btnCheckConnectionCloud_Click);
            // 
            // txtPasswordCloud
            // 
            this.txtPasswordCloud.Location = new System.Drawing.Point(9, 64);
            this.txtPasswordCloud.Name = "txtPasswordCloud";
            this.txtPasswordCloud.PasswordChar = '*';
            this.txtPasswordCloud.Size = new System.Drawing.Size(262, 20);
            this.txtPasswordCloud.TabIndex = 1;
            // 
            // txtNomeUtenteCloud
            // 
            this.txtNomeUtenteCloud.Location = new System.Drawing.Point(9, 28);
            this.txtNomeUtenteCloud.Name = "txtNomeUtenteCloud";
            this.txtNomeUtenteCloud.Size = new System.Drawing.Size(262, 20);
            this.txtNomeUtenteCloud.TabIndex = 0;
            // 
            // lblPasswordCloud
            // 
            this.lblPasswordCloud.Location = new System.Drawing.Point(9, 49);
            this.lblPasswordCloud.Name = "lblPasswordCloud";
            this.lblPasswordCloud.Size = new System.Drawing.Size(95, 13);
            this.lblPasswordCloud.TabIndex = 13;
            this.lblPasswordCloud.Text = "_Password";
            // 
            // lblNomeUtenteCloud
            // 
            this.lblNomeUtenteCloud.Location = new System.Drawing.Point(9, 14);
            this.lblNomeUtenteCloud.Name = "lblNomeUtenteCloud";
            this.lblNomeUtenteCloud.Size = new System.Drawing.Size(95, 13);
            this.lblNomeUtenteCloud.TabIndex = 12;
            this.lblNomeUtenteCloud.Text = "_Nome utente";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnListaIP);
            this.groupBox1.Controls.Add(this.btnDiscovery);
            this.groupBox1.Controls.Add(this.btnCheckConnection);
            this.groupBox1.Controls.Add(this.txtPassword);
            this.groupBox1.Controls.Add(this.txtNomeUtente);
            this.groupBox1.Controls.Add(this.tbIndirizzo);
            this.groupBox1.Controls.Add(this.lblPassword);
            this.groupBox1.Controls.Add(this.lblUserName);
            this.groupBox1.Location = new System.Drawing.Point(276, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(244, 250);
            this.groupBox1.TabIndex = 11;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "_Scheda di rete";
            // 
            // btnListaIP
            // 
            this.btnListaIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnListaIP.BackgroundImage")));
            this.btnListaIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnListaIP.Location = new System.Drawing.Point(203, 15);
            this.btnListaIP.Name = "btnListaIP";
            this.btnListaIP.Size = new System.Drawing.Size(28, 28);
            this.btnListaIP.TabIndex = 21;
            this.btnListaIP.UseVisualStyleBackColor = true;
            this.btnListaIP.Click += new System.EventHandler(this.btnListaIP_Click);
            // 
            // btnDiscovery
            // 
            this.btnDiscovery.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDiscovery.BackgroundImage")));
            this.btnDiscovery.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDiscovery.Location = new System.Drawing.Point(175, 15);
            this.btnDiscovery.Name = "btnDiscovery";
            this.btnDiscovery.Size = new System.Drawing.Size(28, 28);
            this.btnDiscovery.TabIndex = 20;
            this.btnDiscovery.UseVisualStyleBackColor = true;
            this.btnDiscovery.Click += new System.EventHandler(this.btnDiscovery_Click);
            // 
            // btnCheckConnection
            // 
            this.btnCheckConnection.Location = new System.Drawing.Point(101, 100);
            this.btnCheckConnection.Name = "btnCheckConnection";
            this.btnCheckConnection.Size = new System.Drawing.Size(130, 23);
            this.btnCheckConnection.TabIndex = 19;
            this.btnCheckConnection.Text = "_Check Connection";
            this.btnCheckConnection.UseVisualStyleBackColor = true;
            this.btnCheckConnection.Click += new System.EventHandler(this.btnCheckConnection_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(101, 74);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(130, 20);
            this.txtPassword.TabIndex = 18;
            // 
            // txtNomeUtente
            // 
            this.txtNomeUtente.Location = new System.Drawing.Point(101, 47);
            this.txtNomeUtente.Name = "txtNomeUtente";
            this.txtNomeUtente.Size = new System.Drawing.Size(130, 20);
            this.txtNomeUtente.TabIndex = 17;
            // 
            // tbIndirizzo
            // 
            this.tbIndirizzo.Location = new System.Drawing.Point(6, 20);
            this.tbIndirizzo.Name = "tbIndirizzo";
            this.tbIndirizzo.Size = new System.Drawing.Size(167, 20);
            this.tbIndirizzo.TabIndex = 16;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(3, 78);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(95, 13);
            this.lblPassword.TabIndex = 13;
            this.lblPassword.Text = "_Password";
            this.lblPassword.Visible = false;
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(3, 51);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(95, 13);
            this.lblUserName.TabIndex = 12;
            this.lblUserName.Text = "_Nome utente";
            this.lblUserName.Visible = false;
            // 
            // gbPortaSeriale
            // 
            this.gbPortaSeriale.Controls.Add(this.btnCercaCentrale);
            this.gbPortaSeriale.Controls.Add(this.cbPorte);
            this.gbPortaSeriale.Location = new System.Drawing.Point(276, 2);
            this.gbPortaSeriale.Name = "gbPortaSeriale";
            this.gbPortaSeriale.Size = new System.Drawing.Size(242, 250);
            this.gbPortaSeriale.TabIndex = 10;
            this.gbPortaSeriale.TabStop = false;
            this.gbPortaSeriale.Text = "_Porta seriale";
            // 
            // btnCercaCentrale
            // 
            this.btnCercaCentrale.Location = new System.Drawing.Point(8, 47);
            this.btnCercaCentrale.Name = "btnCercaCentrale";
            this.btnCercaCentrale.Size = new System.Drawing.Size(220, 23);
            this.btnCercaCentrale.TabIndex = 12;
            this.btnCercaCentrale.Text = "_Cerca porta seriale";
            this.btnCercaCentrale.UseVisualStyleBackColor = true;
            this.btnCercaCentrale.Click += new System.EventHandler(this.btnCercaCentrale_Click);
            // 
            // cbPorte
            // 
            this.cbPorte.FormattingEnabled = true;
            this.cbPorte.Location = new System.Drawing.Point(8, 20);
            this.cbPorte.Name = "cbPorte";
            this.cbPorte.Size = new System.Drawing.Size(220, 21);
            this.cbPorte.TabIndex = 0;
            this.cbPorte.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbPorte_KeyPress);
            // 
            // ultraExpandableGroupBox1
            // 
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Expanded = false;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(517, 154);
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(3, 359);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(517, 21);
            this.ultraExpandableGroupBox1.SupportThemes = false;
            this.ultraExpandableGroupBox1.TabIndex = 13;
            this.ultraExpandableGroupBox1.Text = "_dati_avanzati_converitore_usb_seriale";
            this.ultraExpandableGroupBox1.Visible = false;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label9);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.radioButton4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.radioButton3);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.radioButton2);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.radioButton1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.checkBox1);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(511, 132);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(3, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(503, 16);
            this.label9.TabIndex = 17;
            this.label9.Text = "_attenzione!_ad un maggiore livello di correzione corrisponde una minore velocita di lettura / scrittura";
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(24, 79);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(85, 17);
            this.radioButton4.TabIndex = 16;
            this.radioButton4.TabStop = true;
            this.radioButton4.Text = "radioButton4";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(24, 60);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(85, 17);
            this.radioButton3.TabIndex = 15;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(24, 41);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(85, 17);
            this.radioButton2.TabIndex = 14;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(24, 22);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 17);
            this.radioButton1.TabIndex = 14;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(4, 3);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 14;
            this.checkBox1.Text = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Click += new System.EventHandler(this.checkBox1_Click);
            // 
            // gbTipoComunicazione
            // 
            this.gbTipoComunicazione.Controls.Add(this.rbCloud);
            this.gbTipoComunicazione.Controls.Add(this.btnSearchSLAN_G);
            this.gbTipoComunicazione.Controls.Add(this.btnSearchSLAN_SI);
            this.gbTipoComunicazione.Controls.Add(this.chksecuregprs);
            this.gbTipoComunicazione.Controls.Add(this.btnConfiguraGPRS);
            this.gbTipoComunicazione.Controls.Add(this.rbGPRS);
            this.gbTipoComunicazione.Controls.Add(this.chkSecureSI);
            this.gbTipoComunicazione.Controls.Add(this.btnConfiguraSLAN_SI);
            this.gbTipoComunicazione.Controls.Add(this.rbSmartLanS);
            this.gbTipoComunicazione.Controls.Add(this.rbUsb);
            this.gbTipoComunicazione.Controls.Add(this.rbCom);
            this.gbTipoComunicazione.Location = new System.Drawing.Point(3, 2);
            this.gbTipoComunicazione.Name = "gbTipoComunicazione";
            this.gbTipoComunicazione.Size = new System.Drawing.Size(269, 250);
            this.gbTipoComunicazione.TabIndex = 9;
            this.gbTipoComunicazione.TabStop = false;
            this.gbTipoComunicazione.Text = "groupBox1";
            // 
            // rbCloud
            // 
            this.rbCloud.AutoSize = true;
            this.rbCloud.Location = new System.Drawing.Point(11, 160);
            this.rbCloud.Name = "rbCloud";
            this.rbCloud.Size = new System.Drawing.Size(139, 17);
            this.rbCloud.TabIndex = 18;
            this.rbCloud.TabStop = true;
            this.rbCloud.Text = "_Connessione via Cloud";
            this.rbCloud.UseVisualStyleBackColor = true;
            this.rbCloud.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // btnSearchSLAN_G
            // 
            this.btnSearchSLAN_G.Location = new System.Drawing.Point(159, 44);
            this.btnSearchSLAN_G.Name = "btnSearchSLAN_G";
            this.btnSearchSLAN_G.Size = new System.Drawing.Size(28, 23);
            this.btnSearchSLAN_G.TabIndex = 17;
            this.btnSearchSLAN_G.Text = "...";
            this.btnSearchSLAN_G.UseVisualStyleBackColor = true;
            this.btnSearchSLAN_G.Visible = false;
            this.btnSearchSLAN_G.Click += new System.EventHandler(this.btnSearchSLAN_G_Click);
            // 
            // btnSearchSLAN_SI
            // 
            this.btnSearchSLAN_SI.Location = new System.Drawing.Point(159, 68);
            this.btnSearchSLAN_SI.Name = "btnSearchSLAN_SI";
            this.btnSearchSLAN_SI.Size = new System.Drawing.Size(28, 23);
            this.btnSearchSLAN_SI.TabIndex = 16;
            this.btnSearchSLAN_SI.Text = "...";
            this.btnSearchSLAN_SI.UseVisualStyleBackColor = true;
            this.btnSearchSLAN_SI.Visible = false;
            this.btnSearchSLAN_SI.Click += new System.EventHandler(this.btnSearchSLAN_SI_Click);
            // 
            // chksecuregprs
            // 
            this.chksecuregprs.AutoSize = true;
            this.chksecuregprs.Location = new System.Drawing.Point(50, 139);
            this.chksecuregprs.Name = "chksecuregprs";
            this.chksecuregprs.Size = new System.Drawing.Size(104, 17);
            this.chksecuregprs.TabIndex = 15;
            this.chksecuregprs.Text = "_Criptazione dati";
            this.chksecuregprs.UseVisualStyleBackColor = true;
            this.chksecuregprs.Visible = false;
            // 
            // btnConfiguraGPRS
            // 
            this.btnConfiguraGPRS.Location = new System.Drawing.Point(193, 114);
            this.btnConfiguraGPRS.Name = "btnConfiguraGPRS";
            this.btnConfiguraGPRS.Size = new System.Drawing.Size(70, 23);
            this.btnConfiguraGPRS.TabIndex = 14;
            this.btnConfiguraGPRS.Text = "_Configura";
            this.btnConfiguraGPRS.UseVisualStyleBackColor = true;
            this.btnConfiguraGPRS.Visible = false;
            this.btnConfiguraGPRS.Click += new System.EventHandler(this.btnConfiguraGPRS_Click);
            // 
            // rbGPRS
            // 
            this.rbGPRS.AutoSize = true;
            this.rbGPRS.Location = new System.Drawing.Point(11, 116);
            this.rbGPRS.Name = "rbGPRS";
            this.rbGPRS.Size = new System.Drawing.Size(142, 17);
            this.rbGPRS.TabIndex = 13;
            this.rbGPRS.TabStop = true;
            this.rbGPRS.Text = "_Connessione via GPRS";
            this.rbGPRS.UseVisualStyleBackColor = true;
            this.rbGPRS.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // chkSecureSI
            // 
            this.chkSecureSI.AutoSize = true;
            this.chkSecureSI.Location = new System.Drawing.Point(50, 93);
            this.chkSecureSI.Name = "chkSecureSI";
            this.chkSecureSI.Size = new System.Drawing.Size(104, 17);
            this.chkSecureSI.TabIndex = 12;
            this.chkSecureSI.Text = "_Criptazione dati";
            this.chkSecureSI.UseVisualStyleBackColor = true;
            this.chkSecureSI.Visible = false;
            this.chkSecureSI.CheckedChanged += new System.EventHandler(this.chkSecureSI_CheckedChanged);
            // 
            // btnConfiguraSLAN_SI
            // 
            this.btnConfiguraSLAN_SI.Location = new System.Drawing.Point(193, 68);
            this.btnConfiguraSLAN_SI.Name = "btnConfiguraSLAN_SI";
            this.btnConfiguraSLAN_SI.Size = new System.Drawing.Size(70, 23);
            this.btnConfiguraSLAN_SI.TabIndex = 11;
            this.btnConfiguraSLAN_SI.Text = "_Configura";
            this.btnConfiguraSLAN_SI.UseVisualStyleBackColor = true;
            this.btnConfiguraSLAN_SI.Visible = false;
            this.btnConfiguraSLAN_SI.Click += new System.EventHandler(this.btnConfiguraSLAN_SI_Click);
            // 
            // rbSmartLanS
            // 
            this.rbSmartLanS.AutoSize = true;
            this.rbSmartLanS.Location = new System.Drawing.Point(11, 70);
            this.rbSmartLanS.Name = "rbSmartLanS";
            this.rbSmartLanS.Size = new System.Drawing.Size(91, 17);
            this.rbSmartLanS.TabIndex = 10;
            this.rbSmartLanS.TabStop = true;
            this.rbSmartLanS.Text = "_SmartLan/SI";
            this.rbSmartLanS.UseVisualStyleBackColor = true;
            this.rbSmartLanS.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // rbUsb
            // 
            this.rbUsb.AutoSize = true;
            this.rbUsb.Location = new System.Drawing.Point(11, 47);
            this.rbUsb.Name = "rbUsb";
            this.rbUsb.Size = new System.Drawing.Size(85, 17);
            this.rbUsb.TabIndex = 9;
            this.rbUsb.TabStop = true;
            this.rbUsb.Text = "radioButton2";
            this.rbUsb.UseVisualStyleBackColor = true;
            this.rbUsb.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // rbCom
            // 
            this.rbCom.AutoSize = true;
            this.rbCom.Location = new System.Drawing.Point(11, 24);
            this.rbCom.Name = "rbCom";
            this.rbCom.Size = new System.Drawing.Size(85, 17);
            this.rbCom.TabIndex = 8;
            this.rbCom.TabStop = true;
            this.rbCom.Text = "radioButton1";
            this.rbCom.UseVisualStyleBackColor = true;
            this.rbCom.CheckedChanged += new System.EventHandler(this.rbCom_CheckedChanged);
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Controls.Add(this.edTimeOut);
            this.ultraGroupBox2.Controls.Add(this.lbTimeOut);
            this.ultraGroupBox2.Controls.Add(this.edMaxByte);
            this.ultraGroupBox2.Controls.Add(this.lbTent);
            this.ultraGroupBox2.Controls.Add(this.lbMaxByte);
            this.ultraGroupBox2.Controls.Add(this.edTent);
            this.ultraGroupBox2.Location = new System.Drawing.Point(6, 251);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(514, 102);
            this.ultraGroupBox2.TabIndex = 8;
            this.ultraGroupBox2.TabStop = false;
            this.ultraGroupBox2.Visible = false;
            // 
            // edTimeOut
            // 
            this.edTimeOut.Location = new System.Drawing.Point(192, 69);
            this.edTimeOut.MaxValue = 60;
            this.edTimeOut.MinValue = 5;
            this.edTimeOut.Name = "edTimeOut";
            this.edTimeOut.Nullable = true;
            this.edTimeOut.Size = new System.Drawing.Size(62, 21);
            this.edTimeOut.TabIndex = 14;
            // 
            // lbTimeOut
            // 
            this.lbTimeOut.AutoSize = true;
            this.lbTimeOut.Location = new System.Drawing.Point(7, 77);
            this.lbTimeOut.Name = "lbTimeOut";
            this.lbTimeOut.Size = new System.Drawing.Size(35, 13);
            this.lbTimeOut.TabIndex = 11;
            this.lbTimeOut.Text = "label6";
            // 
            // edMaxByte
            // 
            this.edMaxByte.Location = new System.Drawing.Point(192, 19);
            this.edMaxByte.Name = "edMaxByte";
            this.edMaxByte.Size = new System.Drawing.Size(62, 20);
            this.edMaxByte.TabIndex = 9;
            this.edMaxByte.TextChanged += new System.EventHandler(this.edMaxByte_TextChanged);
            // 
            // lbTent
            // 
            this.lbTent.AutoSize = true;
            this.lbTent.Location = new System.Drawing.Point(7, 51);
            this.lbTent.Name = "lbTent";
            this.lbTent.Size = new System.Drawing.Size(35, 13);
            this.lbTent.TabIndex = 5;
            this.lbTent.Text = "label6";
            // 
            // lbMaxByte
            // 
            this.lbMaxByte.AutoSize = true;
            this.lbMaxByte.Location = new System.Drawing.Point(8, 22);
            this.lbMaxByte.Name = "lbMaxByte";
            this.lbMaxByte.Size = new System.Drawing.Size(35, 13);
            this.lbMaxByte.TabIndex = 3;
            this.lbMaxByte.Text = "label6";
            // 
            // edTent
            // 
            this.edTent.Location = new System.Drawing.Point(192, 44);
            this.edTent.MaxLength = 2;
            this.edTent.Name = "edTent";
            this.edTent.Size = new System.Drawing.Size(62, 20);
            this.edTent.TabIndex = 4;
            this.edTent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edMaxByte_KeyPress);
            // 
            // lbTipoCentrale
            // 
            this.lbTipoCentrale.AutoSize = true;
            this.lbTipoCentrale.Location = new System.Drawing.Point(13, 255);
            this.lbTipoCentrale.Name = "lbTipoCentrale";
            this.lbTipoCentrale.Size = new System.Drawing.Size(35, 13);
            this.lbTipoCentrale.TabIndex = 7;
            this.lbTipoCentrale.Text = "label6";
            this.lbTipoCentrale.Visible = false;
            // 
            // cbTipoCentrale
            // 
            this.cbTipoCentrale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTipoCentrale.FormattingEnabled = true;
            this.cbTipoCentrale.Location = new System.Drawing.Point(120, 252);
            this.cbTipoCentrale.Name = "cbTipoCentrale";
            this.cbTipoCentrale.Size = new System.Drawing.Size(155, 21);
            this.cbTipoCentrale.TabIndex = 6;
            this.cbTipoCentrale.Visible = false;
            this.cbTipoCentrale.SelectedIndexChanged += new System.EventHandler(this.cbTipoCentrale_SelectedIndexChanged);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.edRigaInt4);
            this.ultraTabPageControl1.Controls.Add(this.ultraPictureBox1);
            this.ultraTabPageControl1.Controls.Add(this.label4);
            this.ultraTabPageControl1.Controls.Add(this.ultraButton1);
            this.ultraTabPageControl1.Controls.Add(this.edRigaInt3);
            this.ultraTabPageControl1.Controls.Add(this.ultraLabel1);
            this.ultraTabPageControl1.Controls.Add(this.label3);
            this.ultraTabPageControl1.Controls.Add(this.edprintimage);
            this.ultraTabPageControl1.Controls.Add(this.edRigaInt2);
            this.ultraTabPageControl1.Controls.Add(this.label1);
            this.ultraTabPageControl1.Controls.Add(this.label2);
            this.ultraTabPageControl1.Controls.Add(this.edRigaInt1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(557, 449);
            // 
            // edRigaInt4
            // 
            this.edRigaInt4.Location = new System.Drawing.Point(3, 209);
            this.edRigaInt4.Name = "edRigaInt4";
            this.edRigaInt4.Size = new System.Drawing.Size(248, 20);
            this.edRigaInt4.TabIndex = 28;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.DefaultImage = ((System.Drawing.Image)(resources.GetObject("ultraPictureBox1.DefaultImage")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(418, 17);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(104, 72);
            this.ultraPictureBox1.TabIndex = 17;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 193);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(232, 16);
            this.label4.TabIndex = 27;
            this.label4.Text = "Riga di intestazione 4";
            // 
            // ultraButton1
            // 
            this.ultraButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButton1.FlatMode = true;
            this.ultraButton1.Location = new System.Drawing.Point(274, 38);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(120, 24);
            this.ultraButton1.TabIndex = 20;
            this.ultraButton1.Text = "_Cerca immagine";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // edRigaInt3
            // 
            this.edRigaInt3.Location = new System.Drawing.Point(3, 169);
            this.edRigaInt3.Name = "edRigaInt3";
            this.edRigaInt3.Size = new System.Drawing.Size(248, 20);
            this.edRigaInt3.TabIndex = 26;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(3, 25);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(240, 16);
            this.ultraLabel1.TabIndex = 19;
            this.ultraLabel1.Text = "_Immagine intestazione stampe";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 153);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 16);
            this.label3.TabIndex = 25;
            this.label3.Text = "Riga di intestazione 3";
            // 
            // edprintimage
            // 
            this.edprintimage.AutoSize = true;
            this.edprintimage.Location = new System.Drawing.Point(3, 41);
            this.edprintimage.Name = "edprintimage";
            this.edprintimage.Size = new System.Drawing.Size(248, 21);
            this.edprintimage.TabIndex = 18;
            // 
            // edRigaInt2
            // 
            this.edRigaInt2.Location = new System.Drawing.Point(3, 129);
            this.edRigaInt2.Name = "edRigaInt2";
            this.edRigaInt2.Size = new System.Drawing.Size(248, 20);
            this.edRigaInt2.TabIndex = 24;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 73);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(232, 16);
            this.label1.TabIndex = 21;
            this.label1.Text = "Riga di intestazione 1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(232, 16);
            this.label2.TabIndex = 23;
            this.label2.Text = "Riga di intestazione 2";
            // 
            // edRigaInt1
            // 
            this.edRigaInt1.Location = new System.Drawing.Point(3, 89);
            this.edRigaInt1.Name = "edRigaInt1";
            this.edRigaInt1.Size = new System.Drawing.Size(248, 20);
            this.edRigaInt1.TabIndex = 22;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.ugbVarie);
            this.ultraTabPageControl3.Controls.Add(this.gbDatabaseDefault);
            this.ultraTabPageControl3.Controls.Add(this.grpCheckPing);
            this.ultraTabPageControl3.Controls.Add(this.gbContuten);
            this.ultraTabPageControl3.Controls.Add(this.gbLanguage);
            this.ultraTabPageControl3.Controls.Add(this.ultraGroupBox1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(557, 449);
            // 
            // ugbVarie
            // 
            this.ugbVarie.Controls.Add(this.chkPorteCloud);
            this.ugbVarie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ugbVarie.Location = new System.Drawing.Point(10, 378);
            this.ugbVarie.Name = "ugbVarie";
            this.ugbVarie.Size = new System.Drawing.Size(503, 67);
            this.ugbVarie.TabIndex = 9;
            this.ugbVarie.TabStop = false;
            this.ugbVarie.Text = "_Varie";
            // 
            // chkPorteCloud
            // 
            this.chkPorteCloud.Location = new System.Drawing.Point(6, 19);
            this.chkPorteCloud.Name = "chkPorteCloud";
            this.chkPorteCloud.Size = new System.Drawing.Size(497, 34);
            this.chkPorteCloud.TabIndex = 0;
            this.chkPorteCloud.Text = "_Permetti la configurazione delle porte cloud dalla sezione dei parametri di centrale";
            this.chkPorteCloud.UseVisualStyleBackColor = true;
            // 
            // gbDatabaseDefault
            // 
            this.gbDatabaseDefault.Controls.Add(this.cmbDefaultSmartLiving);
            this.gbDatabaseDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbDatabaseDefault.Location = new System.Drawing.Point(10, 73);
            this.gbDatabaseDefault.Name = "gbDatabaseDefault";
            this.gbDatabaseDefault.Size = new System.Drawing.Size(503, 54);
            this.gbDatabaseDefault.TabIndex = 1;
            this.gbDatabaseDefault.TabStop = false;
            this.gbDatabaseDefault.Text = "_Seleziona default per le soluzioni SmartLiving";
            // 
            // cmbDefaultSmartLiving
            // 
            this.cmbDefaultSmartLiving.AutoSize = true;
            this.cmbDefaultSmartLiving.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDefaultSmartLiving.Location = new System.Drawing.Point(6, 20);
            this.cmbDefaultSmartLiving.Name = "cmbDefaultSmartLiving";
            this.cmbDefaultSmartLiving.Size = new System.Drawing.Size(281, 21);
            this.cmbDefaultSmartLiving.TabIndex = 33;
            // 
            // grpCheckPing
            // 
            this.grpCheckPing.Controls.Add(this.chkCheckPing);
            this.grpCheckPing.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.grpCheckPing.Location = new System.Drawing.Point(10, 305);
            this.grpCheckPing.Name = "grpCheckPing";
            this.grpCheckPing.Size = new System.Drawing.Size(503, 67);
            this.grpCheckPing.TabIndex = 4;
            this.grpCheckPing.TabStop = false;
            this.grpCheckPing.Text = "_Controllo PING su connessione TCP";
            // 
            // chkCheckPing
            // 
            this.chkCheckPing.Location = new System.Drawing.Point(6, 24);
            this.chkCheckPing.Name = "chkCheckPing";
            this.chkCheckPing.Size = new System.Drawing.Size(497, 34);
            this.chkCheckPing.TabIndex = 0;
            this.chkCheckPing.Text = "_Effettua preventivamente il controllo tramite PING per la connessione TCP";
            this.chkCheckPing.UseVisualStyleBackColor = true;
            // 
            // gbContuten
            // 
            this.gbContuten.Controls.Add(this.cbabilitacontrollo);
            this.gbContuten.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbContuten.Location = new System.Drawing.Point(10, 244);
            this.gbContuten.Name = "gbContuten";
            this.gbContuten.Size = new System.Drawing.Size(503, 59);
            this.gbContuten.TabIndex = 3;
            this.gbContuten.TabStop = false;
            this.gbContuten.Text = "_Controllo utente";
            // 
            // cbabilitacontrollo
            // 
            this.cbabilitacontrollo.Location = new System.Drawing.Point(6, 24);
            this.cbabilitacontrollo.Name = "cbabilitacontrollo";
            this.cbabilitacontrollo.Size = new System.Drawing.Size(497, 17);
            this.cbabilitacontrollo.TabIndex = 0;
            this.cbabilitacontrollo.Text = "_Abiita controllo utente";
            this.cbabilitacontrollo.UseVisualStyleBackColor = true;
            // 
            // gbLanguage
            // 
            this.gbLanguage.Controls.Add(this.cbLanguage);
            this.gbLanguage.Controls.Add(this.ubNewLanguage);
            this.gbLanguage.Controls.Add(this.ubChangeLanguage);
            this.gbLanguage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.gbLanguage.Location = new System.Drawing.Point(10, 2);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.Size = new System.Drawing.Size(503, 68);
            this.gbLanguage.TabIndex = 0;
            this.gbLanguage.TabStop = false;
            this.gbLanguage.Text = "_Lingua";
            // 
            // cbLanguage
            // 
            this.cbLanguage.AutoSize = true;
            this.cbLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbLanguage.Location = new System.Drawing.Point(6, 26);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(281, 21);
            this.cbLanguage.TabIndex = 34;
            // 
            // ubNewLanguage
            // 
            this.ubNewLanguage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ubNewLanguage.FlatMode = true;
            this.ubNewLanguage.Location = new System.Drawing.Point(397, 24);
            this.ubNewLanguage.Name = "ubNewLanguage";
            this.ubNewLanguage.Size = new System.Drawing.Size(98, 25);
            this.ubNewLanguage.TabIndex = 33;
            this.ubNewLanguage.Text = "_Nuova lingua";
            this.ubNewLanguage.Click += new System.EventHandler(this.ubChangeLanguage_Click);
            // 
            // ubChangeLanguage
            // 
            this.ubChangeLanguage.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ubChangeLanguage.FlatMode = true;
            this.ubChangeLanguage.Location = new System.Drawing.Point(293, 24);
            this.ubChangeLanguage.Name = "ubChangeLanguage";
            this.ubChangeLanguage.Size = new System.Drawing.Size(98, 25);
            this.ubChangeLanguage.TabIndex = 32;
            this.ubChangeLanguage.Text = "_Modifica";
            this.ubChangeLanguage.Click += new System.EventHandler(this.ubChangeLanguage_Click);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.tbUrl);
            this.ultraGroupBox1.Controls.Add(this.seTemp);
            this.ultraGroupBox1.Controls.Add(this.label10);
            this.ultraGroupBox1.Controls.Add(this.cbAggiorna);
            this.ultraGroupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ultraGroupBox1.Location = new System.Drawing.Point(10, 129);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(503, 114);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.TabStop = false;
            this.ultraGroupBox1.Text = "_Linea diretta";
            // 
            // tbUrl
            // 
            this.tbUrl.Location = new System.Drawing.Point(6, 19);
            this.tbUrl.Name = "tbUrl";
            this.tbUrl.Size = new System.Drawing.Size(281, 20);
            this.tbUrl.TabIndex = 0;
            // 
            // seTemp
            // 
            this.seTemp.Location = new System.Drawing.Point(6, 78);
            this.seTemp.Name = "seTemp";
            this.seTemp.Size = new System.Drawing.Size(51, 20);
            this.seTemp.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(63, 80);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "_Minuti";
            // 
            // cbAggiorna
            // 
            this.cbAggiorna.AutoSize = true;
            this.cbAggiorna.Location = new System.Drawing.Point(6, 49);
            this.cbAggiorna.Name = "cbAggiorna";
            this.cbAggiorna.Size = new System.Drawing.Size(145, 17);
            this.cbAggiorna.TabIndex = 0;
            this.cbAggiorna.Text = "_Scarica contenuto ogni:";
            this.cbAggiorna.UseVisualStyleBackColor = true;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(8, 205);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(248, 20);
            this.textBox1.TabIndex = 28;
            this.textBox1.Text = "textBox3";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 189);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(232, 16);
            this.label5.TabIndex = 27;
            this.label5.Text = "label4";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(8, 165);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(248, 20);
            this.textBox2.TabIndex = 26;
            this.textBox2.Text = "textBox3";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(232, 16);
            this.label6.TabIndex = 25;
            this.label6.Text = "label3";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(8, 125);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(248, 20);
            this.textBox3.TabIndex = 24;
            this.textBox3.Text = "textBox2";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 109);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(232, 16);
            this.label7.TabIndex = 23;
            this.label7.Text = "label2";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(8, 85);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(248, 20);
            this.textBox4.TabIndex = 22;
            this.textBox4.Text = "textBox1";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(232, 16);
            this.label8.TabIndex = 21;
            this.label8.Text = "label1";
            // 
            // ultraButton2
            // 
            this.ultraButton2.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButton2.Location = new System.Drawing.Point(264, 37);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(120, 24);
            this.ultraButton2.TabIndex = 20;
            this.ultraButton2.Text = "ultraButton1";
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(8, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(240, 16);
            this.ultraLabel2.TabIndex = 19;
            this.ultraLabel2.Text = "ultraLabel1";
            // 
            // ultraTextEditor1
            // 
            this.ultraTextEditor1.AutoSize = true;
            this.ultraTextEditor1.Location = new System.Drawing.Point(8, 37);
            this.ultraTextEditor1.Name = "ultraTextEditor1";
            this.ultraTextEditor1.Size = new System.Drawing.Size(248, 21);
            this.ultraTextEditor1.TabIndex = 18;
            // 
            // ultraTabControl1
            // 
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl2);
            this.ultraTabControl1.Controls.Add(this.ultraTabPageControl3);
            this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabControl1.Name = "ultraTabControl1";
            this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.ultraTabControl1.Size = new System.Drawing.Size(561, 475);
            this.ultraTabControl1.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Flat;
            this.ultraTabControl1.SupportThemes = false;
            this.ultraTabControl1.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.ultraTabControl1.TabIndex = 30;
            ultraTab1.Key = "tab2";
            ultraTab1.TabPage = this.ultraTabPageControl2;
            ultraTab1.Text = "_Porte di comunicazione";
            ultraTab2.Key = "tab1";
            ultraTab2.TabPage = this.ultraTabPageControl1;
            ultraTab2.Text = "_Impostazioni per la stampa";
            ultraTab3.Key = "tab3";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "_Varie";
            this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(557, 449);
            // 
            // ultraTabSharedControlsPage2
            // 
            this.ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage2.Name = "ultraTabSharedControlsPage2";
            this.ultraTabSharedControlsPage2.Size = new System.Drawing.Size(225, 190);
            // 
            // ultraButton3
            // 
            this.ultraButton3.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButton3.FlatMode = true;
            this.ultraButton3.Location = new System.Drawing.Point(290, 478);
            this.ultraButton3.Name = "ultraButton3";
            this.ultraButton3.Size = new System.Drawing.Size(115, 28);
            this.ultraButton3.TabIndex = 31;
            this.ultraButton3.Text = "_OK";
            this.ultraButton3.Click += new System.EventHandler(this.ultraButton3_Click);
            // 
            // ultraButton4
            // 
            this.ultraButton4.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2003ToolbarButton;
            this.ultraButton4.FlatMode = true;
            this.ultraButton4.Location = new System.Drawing.Point(411, 478);
            this.ultraButton4.Name = "ultraButton4";
            this.ultraButton4.Size = new System.Drawing.Size(110, 28);
            this.ultraButton4.TabIndex = 32;
            this.ultraButton4.Text = "_Annulla";
            this.ultraButton4.Click += new System.EventHandler(this.ultraButton4_Click);
            // 
            // ultraPictureBox2
            // 
            this.ultraPictureBox2.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox2.DefaultImage = ((System.Drawing.Image)(resources.GetObject("ultraPictureBox2.DefaultImage")));
            this.ultraPictureBox2.DrawBorderShadow = true;
            this.ultraPictureBox2.Location = new System.Drawing.Point(416, 21);
            this.ultraPictureBox2.Name = "ultraPictureBox2";
            this.ultraPictureBox2.Size = new System.Drawing.Size(104, 72);
            this.ultraPictureBox2.TabIndex = 17;
            // 
            // FormAppSettings
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(561, 511);
            this.Controls.Add(this.ultraButton4);
            this.Controls.Add(this.ultraButton3);
            this.Controls.Add(this.ultraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAppSettings";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Dati applicazione";
            this.Load += new System.EventHandler(this.FormAppSettings_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormAppSettings_KeyPress);
            this.ultraTabPageControl2.ResumeLayout(false);
            this.ultraTabPageControl2.PerformLayout();
            this.grbCloud.ResumeLayout(false);
            this.grbCloud.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCentraliUtenteCloud)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbPortaSeriale.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            this.gbTipoComunicazione.ResumeLayout(false);
            this.gbTipoComunicazione.PerformLayout();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edTimeOut)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edprintimage)).EndInit();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ugbVarie.ResumeLayout(false);
            this.gbDatabaseDefault.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDefaultSmartLiving)).EndInit();
            this.grpCheckPing.ResumeLayout(false);
            this.gbContuten.ResumeLayout(false);
            this.gbLanguage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbLanguage)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.seTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
            this.ultraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        /// <summary>
        /// Owns components created with it, such as the tooltip manager. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Shared settings object handed in by the caller. The form reads its initial values from
        /// here and writes the results straight back into it. No copy is made.
        /// </summary>
        protected globaldatatype _DatiGlobali;
        /// <summary>
        /// Assigned from Owner in FormAppSettings_Load before ImpostaLingua runs, which reads image
        /// lists through it. The cast throws if the owner is a form of another type.
        /// </summary>
        private FormMain FormMain;

        private System.Windows.Forms.Label lbMaxByte;
        private UltraToolTipManager ultraToolTipManager1;
        private System.Windows.Forms.Label lbTent;
        private System.Windows.Forms.TextBox edTent;
        private System.Windows.Forms.ComboBox cbPorte;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label8;
        private Infragistics.Win.Misc.UltraButton ultraButton2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ultraTextEditor1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox2;
        private System.Windows.Forms.TextBox edRigaInt4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edRigaInt3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox edRigaInt2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox edRigaInt1;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor edprintimage;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl ultraTabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.Misc.UltraButton ultraButton3;
        private Infragistics.Win.Misc.UltraButton ultraButton4;
        private System.Windows.Forms.CheckBox cbAggiorna;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private System.Windows.Forms.ComboBox cbTipoCentrale;
        private System.Windows.Forms.RadioButton rbUsb;
        private System.Windows.Forms.RadioButton rbCom;
        private System.Windows.Forms.Label lbTipoCentrale;
        private System.Windows.Forms.MaskedTextBox edMaxByte;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown seTemp;
        private Infragistics.Win.Misc.UltraButton ubChangeLanguage;
        private Infragistics.Win.Misc.UltraButton ubNewLanguage;
        private System.Windows.Forms.GroupBox ultraGroupBox1;
        private System.Windows.Forms.GroupBox gbLanguage;
        private System.Windows.Forms.GroupBox ultraGroupBox2;
        private System.Windows.Forms.GroupBox gbPortaSeriale;
        private System.Windows.Forms.GroupBox gbTipoComunicazione;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbTimeOut;

        private FormMain _MyFrmMain;

        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.RadioButton rbSmartLanS;
        private System.Windows.Forms.Button btnConfiguraSLAN_SI;
        private System.Windows.Forms.CheckBox chkSecureSI;
        private System.Windows.Forms.GroupBox gbContuten;
        private System.Windows.Forms.CheckBox cbabilitacontrollo;
        private System.Windows.Forms.Button btnConfiguraGPRS;
        private System.Windows.Forms.RadioButton rbGPRS;

        /// <summary>
        /// Print image path as loaded. It is used only to test that the file exists and to build
        /// the preview on load.
        /// </summary>
        string _selezione;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.TextBox txtNomeUtente;
        private System.Windows.Forms.TextBox tbIndirizzo;

        /// <summary>
        /// Panel type the form was opened with. Negative means first start.
        /// chkSecureSI_CheckedChanged, btnConfiguraGPRS_Click, btnCercaCentrale_Click and the
        /// ImpostaLingua captions branch on this value, not on the combo selection, so they keep
        /// following the opening type even after the user picks another one.
        /// </summary>
        private int _tipocentrale;
        /// <summary>
        /// Model of the panel being programmed. For type 0, models 3, 4 and 5 unlock GPRS. The
        /// value is also passed to the cloud panel listing after login.
        /// </summary>
        private int _modellocentrale;

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor edTimeOut;
        private System.Windows.Forms.Button btnCheckConnection;
        private System.Windows.Forms.CheckBox chksecuregprs;
        private System.Windows.Forms.GroupBox grpCheckPing;
        private System.Windows.Forms.CheckBox chkCheckPing;
        /// <summary>
        /// Firmware string of the panel being programmed. DatiSerialeSuForm compares its first
        /// three characters for types 4 and 7. VerificaCoerenzaFWCentraleCloud drops its last
        /// character and compares the rest with the cloud panel's version.
        /// </summary>
        private string _fwcentrale;
        private System.Windows.Forms.Button btnSearchSLAN_G;
        private System.Windows.Forms.Button btnSearchSLAN_SI;
        private System.Windows.Forms.Button btnDiscovery;
        private System.Windows.Forms.Button btnCercaCentrale;
        long _IDPrg = -1;
        private System.Windows.Forms.GroupBox gbDatabaseDefault;
        private System.Windows.Forms.TextBox tbUrl;
        private System.Windows.Forms.RadioButton rbCloud;
        private System.Windows.Forms.GroupBox grbCloud;
        private System.Windows.Forms.Label lblCentraliUtenteCloud;
        private System.Windows.Forms.Button btnCheckConnectionCloud;
        private System.Windows.Forms.TextBox txtPasswordCloud;
        private System.Windows.Forms.TextBox txtNomeUtenteCloud;
        private System.Windows.Forms.Label lblPasswordCloud;
        private System.Windows.Forms.Label lblNomeUtenteCloud;
        private System.Windows.Forms.Button btnConnettiCloud;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCentraliUtenteCloud;
        private System.Windows.Forms.TextBox txtClientIDCloud;
        private System.Windows.Forms.TextBox txtTokenCloud;
        private System.Windows.Forms.Label lblInfoCloud;
        private System.Windows.Forms.GroupBox ugbVarie;
        private System.Windows.Forms.CheckBox chkPorteCloud;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbDefaultSmartLiving;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbLanguage;
        private System.Windows.Forms.Button btnListaIP;

        /// <summary>
        /// First of two address, user, password and note sets exchanged with frmLANWAN by
        /// btnListaIP_Click. The values are copied back only when that dialog returns OK. This form
        /// never writes them into CommSettings.
        /// </summary>
        public string IPAddress1;
        public string UserNameTCP1;
        public string PasswordTCP1;
        public string NotaIP1;

        /// <summary>
        /// Second set, handled the same way as the first. frmLANWAN's IP_Selezionato value 2 copies
        /// it into the address fields.
        /// </summary>
        public string IPAddress2;
        public string UserNameTCP2;
        public string PasswordTCP2;
        public string NotaIP2;


        /// <summary>
        /// Sets every caption, tooltip and icon from the global string table and the main form's
        /// image lists. It also fills the serial port list, the language list and the SmartLiving
        /// template combo. Load calls it before filling the panel-type combo, so any type-dependent
        /// caption here uses _tipocentrale, the type the form was opened with.
        /// </summary>
        void ImpostaLingua()
        {
            // A FormStampa is built only to copy its default header picture. It is disposed
            // straight after.
            FormStampa f = new FormStampa(_DatiGlobali);
            // A fresh settings object is read here. Its flags decide whether the cloud option is
            // shown and which templates the default combo offers.
            var Personal = new personalSettings();

            ultraPictureBox1.Image = f.pictureBox1.DefaultImage;
            f.Dispose();

            lbTipoCentrale.Text = StringheFunct.CercaStringa(25, _DatiGlobali.StringheGlobali, 0, true);

            ultraButton3.Text = StringheFunct.CercaStringa(1, _DatiGlobali.StringheGlobali, 0, true);
            ultraButton4.Text = StringheFunct.CercaStringa(2, _DatiGlobali.StringheGlobali, 0, true);

            // Image indexes refer to the main form's lists. Index 0 and index 1 are the images
            // used for the OK and Cancel buttons.
            ultraButton3.Appearance.Image = FormMain.imgCommon.Images[0];
            ultraButton4.Appearance.Image = FormMain.imgCommon.Images[1];

            // The print tab is looked up by its key "tab1", which is the second visible tab.
            ultraTabControl1.Tabs["tab1"].Text = StringheFunct.CercaStringa(503, _DatiGlobali.StringheGlobali, 0, true); // impostazioni stampe
            ultraTabControl1.Tabs["tab1"].Appearance.Image = FormMain.imageList3.Images[3];

            ultraLabel1.Text = StringheFunct.CercaStringa(501, _DatiGlobali.StringheGlobali, 0, true);
            ultraButton1.Text = StringheFunct.CercaStringa(502, _DatiGlobali.StringheGlobali, 0, true);

            gbPortaSeriale.Text = StringheFunct.CercaStringa(503, _DatiGlobali.StringheGlobali, 0, true);
            label1.Text = StringheFunct.CercaStringa(504, _DatiGlobali.StringheGlobali, 0, true);
            label2.Text = StringheFunct.CercaStringa(505, _DatiGlobali.StringheGlobali, 0, true);
            label3.Text = StringheFunct.CercaStringa(506, _DatiGlobali.StringheGlobali, 0, true);
            label4.Text = StringheFunct.CercaStringa(507, _DatiGlobali.StringheGlobali, 0, true);
            ultraTabControl1.Tabs["tab2"].Text = StringheFunct.CercaStringa(14, _DatiGlobali.StringheGlobali, 0, true); // comunicazione
            ultraTabControl1.Tabs["tab2"].Appearance.Image = FormMain.imageList3.Images[4];

            // The tooltip manager is passed by reference, so each call can register a tooltip on
            // the editor control it gets. Passing null registers no tooltip for that caption.
            StringheFunct.LoadCaptionAndToolTip(gbTipoComunicazione, null, 508, ref _DatiGlobali.StringheGlobali, ref ultraToolTipManager1); // tipo di comunicazione
            StringheFunct.LoadCaptionAndToolTip(gbPortaSeriale, cbPorte, 511, ref _DatiGlobali.StringheGlobali, ref ultraToolTipManager1);//porta seriale
            StringheFunct.LoadCaptionAndToolTip(gbTipoComunicazione, null, 508, ref _DatiGlobali.StringheGlobali, ref ultraToolTipManager1);// tipo di comunicazione
            StringheFunct.LoadCaptionAndToolTip(lbMaxByte, this.edMaxByte, 512, ref _DatiGlobali.StringheGlobali, ref ultraToolTipManager1);// massimi bytes per frame
            StringheFunct.LoadCaptionAndToolTip(lbTent, edTent, 513, ref _DatiGlobali.StringheGlobali, ref ultraToolTipManager1);//numero tentativi
            StringheFunct.LoadCaptionAndToolTip(lbTimeOut, edTimeOut, 515, ref _DatiGlobali.StringheGlobali, ref ultraToolTipManager1);//timeout
            // These labels come from the 9404 group. The third argument picks the entry within the
            // group.
            this.lblUserName.Text = StringheFunct.CercaStringa(9404, _DatiGlobali.StringheGlobali, 100, true);
            // For type 3 the password is disabled until encryption is checked. See
            // chkSecureSI_CheckedChanged.
            if (_tipocentrale == 3)
            {
                this.lblPassword.Text = StringheFunct.CercaStringa(9404, _DatiGlobali.StringheGlobali, 102, true);
                this.txtPassword.Enabled = false;
            }
            else
            {
                this.lblPassword.Text = StringheFunct.CercaStringa(9404, _DatiGlobali.StringheGlobali, 101, true);
            }
            // The mask allows up to three digits. The designer range of 5–60 limits the value
            // further, and the format string appends the unit caption after the number.
            edTimeOut.MaskInput = "nnn";
            edTimeOut.FormatString = "### " + StringheFunct.CercaStringa(52, _DatiGlobali.StringheGlobali, 2, true);
            rbCom.Text = StringheFunct.CercaStringa(509, _DatiGlobali.StringheGlobali, 0, true);
            // Types 4 and 7 get a different caption for the second link option than all other
            // types.
            if ((_tipocentrale == 4) || (_tipocentrale == 7))
                rbUsb.Text = StringheFunct.CercaStringa(516, _DatiGlobali.StringheGlobali, 0, true);
            else
                rbUsb.Text = StringheFunct.CercaStringa(510, _DatiGlobali.StringheGlobali, 0, true);

            // Type 3 gets its own caption for the network radio button. Every other type uses
            // entry 100 of group 9462.
            if (_tipocentrale == 3)
                rbSmartLanS.Text = StringheFunct.CercaStringa(7198, _DatiGlobali.StringheGlobali, 0, true);
            else
                rbSmartLanS.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 100, true);


            btnConfiguraSLAN_SI.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 101, true);

            // Cloud is hidden for these personalisations. DatiSerialeSuForm can set the visibility
            // again for each panel type.
            if (Personal.isSIM || Personal.isNess || Personal.isVellazo || Personal.isLince
                 || Personal.isMivaRen || Personal.isAllarmA || Personal.isValrotra || Personal.isWeldeTor || Personal.isSynonex || Personal.isAllSystem)
            {
                // Hiding the button here is only the starting state. rbCloud_CheckedChanged logic
                // and the type blocks in DatiSerialeSuForm change cloud visibility again when a
                // type is selected.
                rbCloud.Visible = false;
            }
            else rbCloud.Visible = true;

            // The native status call may be missing or may fail. The catch leaves the button with
            // the first-configuration caption.
            try
            {
                // Status 3 selects the reconfigure caption. btnConfiguraGPRS_Click compares the
                // button text against that caption to choose the reconfigure mode.
                if (server_status_sl_gprs() == 3)
                    btnConfiguraGPRS.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 105, true);
                else
                    btnConfiguraGPRS.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 104, true);
            }
            catch
            {
                btnConfiguraGPRS.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 104, true);
            }

            // Both encryption check boxes share one caption. One is shown for the network link and
            // the other for GPRS.
            this.chkSecureSI.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 102, true);
            this.chksecuregprs.Text= StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 102, true);
            this.groupBox1.Text = StringheFunct.CercaStringa(514, _DatiGlobali.StringheGlobali, 0, true);

            // The list is rebuilt from the ports present on this machine each time the form opens.
            // DatiSerialeSuForm then selects the saved port among these items.
            cbPorte.Items.Clear();
            string[] ports = System.IO.Ports.SerialPort.GetPortNames();
            foreach (string port in ports)
                cbPorte.Items.Add(port);

            ultraTabControl1.Tabs["tab3"].Text = StringheFunct.CercaStringa(36, _DatiGlobali.StringheGlobali, 0, true);
            ultraTabControl1.Tabs["tab3"].Appearance.Image = FormMain.imgCommon.Images[2];

            this.ultraGroupBox1.Text = StringheFunct.CercaStringa(56, _DatiGlobali.StringheGlobali, 0, true);
            this.cbAggiorna.Text = StringheFunct.CercaStringa(65, _DatiGlobali.StringheGlobali, 0, true);
            this.label10.Text = StringheFunct.CercaStringa(3145, _DatiGlobali.StringheGlobali, 0, true);
            this.gbLanguage.Text = StringheFunct.CercaStringa(15, _DatiGlobali.StringheGlobali, 0, true);
            //
            // carica le possibili lingue
            //
            cbLanguage.Items.Clear();
            // The language folder comes from the globals. If the folder is missing, GetFiles
            // throws here, and since nothing catches it, the Load handler fails.
            DirectoryInfo dirinfo = new DirectoryInfo(_DatiGlobali.path_lang);
            // Only files with the personalisation's language extension are listed. The displayed
            // name is the file name without that extension.
            FileInfo[] file_arry = dirinfo.GetFiles("*" + Personal.lngExt);
            foreach (FileInfo lang in file_arry)
            {
                // The extension after the last dot is removed, so "Italiano.lng" lists as
                // "Italiano". A name that starts with a dot is kept whole.
                int i = lang.Name.LastIndexOf(".");
                if (i > 0)
                {
                    cbLanguage.Items.Add(lang.Name.Substring(0, i));
                }
                else
                {
                    cbLanguage.Items.Add(lang.Name);
                }
            }
            ubChangeLanguage.Text = StringheFunct.CercaStringa(92, _DatiGlobali.StringheGlobali, 0, true);
            ubNewLanguage.Text = StringheFunct.CercaStringa(96, _DatiGlobali.StringheGlobali, 0, true);

            this.gbDatabaseDefault.Text = StringheFunct.CercaStringa(9897, _DatiGlobali.StringheGlobali, 100, true);
            cmbDefaultSmartLiving.Items.Clear();
            // Items are added as a value and display text pair. The value 0 item is always added,
            // and Load falls back to it whenever the stored template cannot be used.
            cmbDefaultSmartLiving.Items.Add(0, StringheFunct.CercaStringa(9897, _DatiGlobali.StringheGlobali, 101, true));
            // Templates 1 and 3 are offered only when none of these personalisations is active.
            // Item 0 is always present.
            if (!Personal.isBrirolix & !Personal.isBrirolix2 & !Personal.isLorvivo & !Personal.isSIM & !Personal.isNess & !Personal.isVellazo
                 && !Personal.isLince && !Personal.isMivaRen && !Personal.isAllarmA && !Personal.isValrotra && !Personal.isWeldeTor && !Personal.isSynonex
                 && !Personal.isAllSystem)
            {
                // Template values 1 and 3 are the only other values added. Load sets the combo's
                // Value from DefaultTemplate, so a stored value other than 0, 1 or 3 has no
                // matching item.
                cmbDefaultSmartLiving.Items.Add(1, StringheFunct.CercaStringa(9897, _DatiGlobali.StringheGlobali, 102, true));
                cmbDefaultSmartLiving.Items.Add(3, StringheFunct.CercaStringa(9897, _DatiGlobali.StringheGlobali, 104, true));
            }

            ultraExpandableGroupBox1.Text = StringheFunct.CercaStringa(237, _DatiGlobali.StringheGlobali, 0, true);
            this.checkBox1.Text = StringheFunct.CercaStringa(238, _DatiGlobali.StringheGlobali, 0, true);
            // The four level radio buttons share one caption with a number suffix.
            // DatiSerialeSuForm and FormToDatiSeriale map them in order to levels 200, 400, 600
            // and 800.
            this.radioButton1.Text = StringheFunct.CercaStringa(239, _DatiGlobali.StringheGlobali, 0, true) + " 1";
            this.radioButton2.Text = StringheFunct.CercaStringa(239, _DatiGlobali.StringheGlobali, 0, true) + " 2";
            radioButton3.Text = StringheFunct.CercaStringa(239, _DatiGlobali.StringheGlobali, 0, true) + " 3";
            radioButton4.Text = StringheFunct.CercaStringa(239, _DatiGlobali.StringheGlobali, 0, true) + " 4";
            label9.Text = StringheFunct.CercaStringa(240, _DatiGlobali.StringheGlobali, 0, true);
            gbContuten.Text = StringheFunct.CercaStringa(20002, _DatiGlobali.StringheGlobali, 110, true);
            // The user-check box can be changed only when the authorisation check with index 0 on
            // the current group's rights passes. Otherwise it is shown but disabled.
            if (myLib.general.IsAuth(_DatiGlobali.Gruppo.Autorizzazioni, 0)) { cbabilitacontrollo.Enabled = true; } else { cbabilitacontrollo.Enabled = false; };
            cbabilitacontrollo.Text = StringheFunct.CercaStringa(20002, _DatiGlobali.StringheGlobali, 111, true);
            rbGPRS.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 103, true);
            rbCloud.Text= StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 100, true);
            btnCheckConnection.Text = StringheFunct.CercaStringa(20009, _DatiGlobali.StringheGlobali, 100, true);
            grpCheckPing.Text = StringheFunct.CercaStringa(9813, _DatiGlobali.StringheGlobali, 100, true);
            chkCheckPing.Text = StringheFunct.CercaStringa(9813, _DatiGlobali.StringheGlobali, 101, true);
            btnCercaCentrale.Text = StringheFunct.CercaStringa(67, _DatiGlobali.StringheGlobali, 0, true);
            // The serial search button appears only for type 4. btnCercaCentrale_Click makes the
            // same check on _tipocentrale.
            if (_tipocentrale == 4) btnCercaCentrale.Visible = true; else btnCercaCentrale.Visible = false;
            this.grbCloud.Text = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 101, true);
            this.lblNomeUtenteCloud.Text = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 102, true);
            lblPasswordCloud.Text = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 103, true);
            this.btnConnettiCloud.Text = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 104, true);
            this.lblCentraliUtenteCloud.Text = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 105, true);
            this.btnCheckConnectionCloud.Text = StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 106, true);
            this.lblInfoCloud.Text = StringheFunct.CercaStringa(9904, _DatiGlobali.StringheGlobali, 0, true);

            ugbVarie.Text= StringheFunct.CercaStringa(25005, _DatiGlobali.StringheGlobali, 100, true);
            chkPorteCloud.Text = StringheFunct.CercaStringa(25005, _DatiGlobali.StringheGlobali, 101, true);

        }

        /// <summary>
        /// Copies the slot CommSettings[TipoCentrale] into the communication controls. A first
        /// branch on TipoComm checks one radio button and sets which fields can be edited. Next
        /// come the serial port and converter fields. Last, one block per panel type sets
        /// visibility, frame-length mask, retries and timeout, overriding the earlier steps. The
        /// type 0 block tests the argument and the other blocks test cbTipoCentrale.SelectedIndex.
        /// These agree because the only caller passes SelectedIndex. Types 5, 6 and any type above
        /// 7 have no block, so edMaxByte, edTent and edTimeOut keep whatever the previously shown
        /// type left in them.
        /// </summary>
        void DatiSerialeSuForm(int TipoCentrale)
        {
            // Needed only by the type 4 and 7 block, which hides cloud for the same
            // personalisation flags as ImpostaLingua.
            var Personal = new personalSettings();

            // The radio button is set first, and this fires rbCom_CheckedChanged, which shows the
            // group box for the panel. The per-type blocks below then override visibility and
            // values.
            if (_DatiGlobali.CommSettings[TipoCentrale].TipoComm  == (int)smartLogosApi.Seriale)
            {
                // CheckedChanged fires only when the state actually changes. If this radio button
                // was already checked for the previously shown type, rbCom_CheckedChanged does not
                // run again, and the panel layout from before stays in place.
                rbCom.Checked = true;
                tbIndirizzo.Enabled = false;
                txtNomeUtente.Enabled = false;
                txtPassword.Enabled = false;
                cbPorte.Enabled = true;
                btnConfiguraSLAN_SI.Visible = false;
                chkSecureSI.Visible = false;
                chksecuregprs.Visible = false;
                btnConfiguraGPRS.Visible = false;
            }
            else if (_DatiGlobali.CommSettings[TipoCentrale].TipoComm  == (int)smartLogosApi.Usb)
            {
                // Unlike the serial branch, this branch does not change whether the address box is
                // enabled. rbCom_CheckedChanged enables it when the USB radio button actually
                // changes state.
                rbUsb.Checked = true;
                txtNomeUtente.Enabled = true;
                txtPassword.Enabled = true;
                cbPorte.Enabled = false;
                btnConfiguraSLAN_SI.Visible = false;
                chkSecureSI.Visible = false;
                chksecuregprs.Visible = false;
                btnConfiguraGPRS.Visible = false;
            }
            else if (_DatiGlobali.CommSettings[TipoCentrale].TipoComm  == (int)smartLogosApi.TCP)
            {
                // Type 3 never gets the configuration button. Every other type gets it here, and
                // the per-type blocks below may hide it again.
                rbSmartLanS.Checked = true;
                tbIndirizzo.Enabled = true;
                txtNomeUtente.Enabled = false;
                txtPassword.Enabled = true;
                cbPorte.Enabled = false;
                if (cbTipoCentrale.SelectedIndex != 3)
                {
                    btnConfiguraSLAN_SI.Visible = true;
                }
                else
                {
                    btnConfiguraSLAN_SI.Visible = false;
                }
                chkSecureSI.Visible = true;
                // Only a stored SecureSI of 1 checks the box. Any other value leaves it unchecked.
                chkSecureSI.Checked = (_DatiGlobali.CommSettings[TipoCentrale].SecureSI == 1);
                chksecuregprs.Visible = false;
                tbIndirizzo.Enabled = true;
                cbPorte.Enabled = false;
                btnConfiguraGPRS.Visible = false;
            }
            else if (_DatiGlobali.CommSettings[TipoCentrale].TipoComm  == (int)smartLogosApi.GPRS)
            {
                // The GPRS branch hides both the serial and the network panels and does not change
                // which address or credential fields are enabled.
                rbGPRS.Checked = true;
                btnConfiguraGPRS.Visible = true;
                gbPortaSeriale.Visible = false;
                groupBox1.Visible = false;
                chksecuregprs.Checked = (_DatiGlobali.CommSettings[TipoCentrale].SecureSI == 1);
            }
            else
            {
                // Any TipoComm value other than serial, USB, TCP or GPRS is shown as the cloud
                // link.
                rbCloud.Checked = true;
                gbPortaSeriale.Visible = false;
                groupBox1.Visible = false;
                // The cloud user name and password come from the same slot, so each panel type
                // keeps its own cloud login.
                txtNomeUtenteCloud.Text = _DatiGlobali.CommSettings[TipoCentrale].UserNameCloud;
                txtPasswordCloud.Text = _DatiGlobali.CommSettings[TipoCentrale].PasswordCloud;
                cmbCentraliUtenteCloud.Items.Clear();
                // The cloud list is indexed by the combo selection, but the firmware text is taken
                // from the _tipocentrale slot. The two are the same only while the selection
                // equals the type the form was opened with.
                if (_DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud != null)
                {
                    string FWCentrale = "";
                    for (int i=0; i< _DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud.Length; i++)
                    {
                       FWCentrale = "(FW. " + _DatiGlobali.CommSettings[_tipocentrale].ListaCentraliCloud[i].FirmwareVersionMajor + "." + _DatiGlobali.CommSettings[_tipocentrale].ListaCentraliCloud[i].FirmwareVersionMinor + ")";
                       cmbCentraliUtenteCloud.Items.Add(_DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud[i].IdCentrale, _DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud[i].Name + " " + FWCentrale);
                    }
                    // The saved panel id is restored only when a list exists and an id was stored.
                    // Otherwise the combo is left with no selection.
                    if (_DatiGlobali.CommSettings[TipoCentrale].IDCentraleCloud !=null) cmbCentraliUtenteCloud.Value = _DatiGlobali.CommSettings[TipoCentrale].IDCentraleCloud;
                }
                // The token is looked up under the cloud user name. If this user has no stored
                // token, the hidden token box is cleared.
                if (_DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].UserNameCloud!=null)
                {
                    if (_DatiGlobali.TokenCloud.ContainsKey(_DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].UserNameCloud)) txtTokenCloud.Text = _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].UserNameCloud]; else txtTokenCloud.Text = "";
                }
                if (_DatiGlobali.ClientIDCloud != null)
                {
                    if (_DatiGlobali.ClientIDCloud != null) txtClientIDCloud.Text = _DatiGlobali.ClientIDCloud; else txtClientIDCloud.Text = "";
                }
            }
            // SelectedItem is set to the saved port name. If that port is not present now, the
            // item is not in the list and the combo shows no port.
            cbPorte.SelectedItem = _DatiGlobali.CommSettings[TipoCentrale].SerialeLocale.NumPorta;
            // The converter flag decides whether a level is restored at all. With the flag off,
            // the level radio buttons keep their current state.
            checkBox1.Checked = _DatiGlobali.CommSettings[TipoCentrale].Convertitore;
            if (checkBox1.Checked)
            {
                // The converter level is kept as one of 200, 400, 600 or 800. Any other value
                // leaves all four radio buttons unchecked.
                if (_DatiGlobali.CommSettings[TipoCentrale].Livello == 200) radioButton1.Checked = true;
                if (_DatiGlobali.CommSettings[TipoCentrale].Livello == 400) radioButton2.Checked = true;
                if (_DatiGlobali.CommSettings[TipoCentrale].Livello == 600) radioButton3.Checked = true;
                if (_DatiGlobali.CommSettings[TipoCentrale].Livello == 800) radioButton4.Checked = true;
            }
            // Type 0 is the only block keyed on the argument. It hides the network, USB and cloud
            // options, and offers GPRS only for models 3, 4 and 5.
            if (TipoCentrale == 0)
            {
                rbSmartLanS.Visible = false;
                btnConfiguraSLAN_SI.Visible = false;
                chkSecureSI.Visible = false;
                rbUsb.Visible = false;
                if ((_modellocentrale == 3) || (_modellocentrale == 4) || (_modellocentrale == 5))
                {
                    if (rbGPRS.Checked)
                    {
                        btnConfiguraGPRS.Visible = true;
                    }
                    rbGPRS.Visible = true;
                }
                else
                {
                    btnConfiguraGPRS.Visible = false;
                    rbGPRS.Visible = false;
                    chksecuregprs.Visible = false;
                }
                rbCloud.Visible = false;
                //- --------------Limite del frame per USB ------------
                edMaxByte.MaxLength = 2;
                // The two-digit mask together with the cap below keeps the USB frame length at 64
                // or less.
                edMaxByte.Mask = "99";
                edMaxByte.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].LenFrame);
                edTent.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].MaxTent);

                // A USB frame holds at most 64 bytes, so a larger saved value is cut back to 64.
                // This line throws if the text is empty.
                if (System.Convert.ToInt16(edMaxByte.Text) > 64)
                    edMaxByte.Text = "64";
                edTimeOut.Enabled = false;
                // Type 0 uses no timeout, so the editor is left empty and disabled. On save,
                // Convert.ToByte turns the empty value into 0.
                edTimeOut.Value = null;
            }
            // Type 1 offers network and USB as well as serial, with no encryption, GPRS or cloud
            // option. User name and password are cleared and hidden, so they are saved empty.
            if (cbTipoCentrale.SelectedIndex == 1)
            {
                rbSmartLanS.Visible = true;
                btnConfiguraSLAN_SI.Visible = false;
                chkSecureSI.Visible = false;
                chksecuregprs.Visible = false;
                rbUsb.Visible = true;

                btnConfiguraGPRS.Visible = false;
                rbGPRS.Visible = false;
                rbCloud.Visible = false;

                tbIndirizzo.Text = _DatiGlobali.CommSettings[TipoCentrale].IPAddress;
                txtNomeUtente.Text = "";
                txtPassword.Text = "";


                lblUserName.Visible = false;
                lblPassword.Visible = false;
                txtNomeUtente.Visible = false;
                txtPassword.Visible = false;

                edTimeOut.Enabled = true;
                // uso sempre il TimeOut in secondi
                try
                {
                    // The stored value is in milliseconds and the editor shows seconds. Integer
                    // division truncates, so a stored 7500 shows as 7.
                    edTimeOut.Value = _DatiGlobali.CommSettings[TipoCentrale].TimeOut / 1000;
                }
                catch
                {
                    edTimeOut.Value = edTimeOut.MinValue;
                }

                // Types other than 0 allow three digits. FormToDatiSeriale later clamps the value
                // to the range for the type.
                edMaxByte.MaxLength = 3;
                edMaxByte.Mask = "999";
                edMaxByte.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].LenFrame);
                edTent.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].MaxTent);
            }

            // Type 2 offers only the serial link. Every other option is hidden and the address is
            // cleared, so the next save writes an empty address.
            if (cbTipoCentrale.SelectedIndex == 2)
            {
                rbSmartLanS.Visible = false;
                btnConfiguraSLAN_SI.Visible = false;
                chkSecureSI.Visible = false;
                chksecuregprs.Visible = false;
                rbUsb.Visible = false;

                btnConfiguraGPRS.Visible = false;
                rbGPRS.Visible = false;
                rbCloud.Visible = false;

                tbIndirizzo.Text = "";
                txtNomeUtente.Text = "";
                txtPassword.Text = "";

                lblUserName.Visible = false;
                lblPassword.Visible = false;
                txtNomeUtente.Visible = false;
                txtPassword.Visible = false;

                edTimeOut.Enabled = true;
                try
                {
                    // A timeout outside the editor range 5–60 s throws, and the editor falls back
                    // to its minimum of 5.
                    edTimeOut.Value = _DatiGlobali.CommSettings[TipoCentrale].TimeOut / 1000;
                }
                catch
                {
                    edTimeOut.Value = edTimeOut.MinValue;
                }

                edMaxByte.MaxLength = 3;
                edMaxByte.Mask = "999";
                edMaxByte.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].LenFrame);
                edTent.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].MaxTent);
            }

            // For type 3 the password appears only with the network link checked, and it can be
            // edited only while encryption is checked.
            if (cbTipoCentrale.SelectedIndex == 3)
            {
                rbSmartLanS.Visible = true;

                if (rbSmartLanS.Checked)
                {
                    chkSecureSI.Visible = true;
                    chksecuregprs.Visible = false;
                    lblPassword.Visible = true;
                    txtPassword.Visible = true;
                    txtPassword.Enabled = chkSecureSI.Checked;
                }
                else
                {
                    chkSecureSI.Visible = false;
                    chksecuregprs.Visible = false;
                    lblPassword.Visible = false;
                    txtPassword.Visible = false;
                }
                rbUsb.Visible = false;

                btnConfiguraGPRS.Visible = false;
                rbGPRS.Visible = false;
                rbCloud.Visible = false;

                tbIndirizzo.Text = _DatiGlobali.CommSettings[TipoCentrale].IPAddress;
                txtNomeUtente.Text = "";
                // The stored password is loaded even when the box is disabled. Unchecking
                // encryption then clears it through chkSecureSI_CheckedChanged.
                txtPassword.Text = _DatiGlobali.CommSettings[TipoCentrale].PasswordTCP;

                lblUserName.Visible = false;
                txtNomeUtente.Visible = false;

                edTimeOut.Enabled = true;
                // uso sempre il TimeOut in secondi

                try
                {
                    edTimeOut.Value = _DatiGlobali.CommSettings[TipoCentrale].TimeOut / 1000;
                }
                catch
                {
                    edTimeOut.Value = edTimeOut.MinValue;
                }


                edMaxByte.MaxLength = 3;
                edMaxByte.Mask = "999";
                edMaxByte.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].LenFrame);
                edTent.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].MaxTent);
            }

            // Types 4 and 7 share this layout, and they are the only ones that show user name and
            // password for TCP.
            if ((cbTipoCentrale.SelectedIndex == 4) || (cbTipoCentrale.SelectedIndex == 7))
            {


                // Before the firmware test the network option is always shown. The configuration
                // button and the encryption box appear only if that link is already checked.
                rbSmartLanS.Visible = true;
                if (rbSmartLanS.Checked)
                {
                    btnConfiguraSLAN_SI.Visible = true;
                    chkSecureSI.Visible = true;
                    chksecuregprs.Visible = false;
                }
                // Only the first three characters of _fwcentrale are compared, so a string shorter
                // than three characters makes Substring throw. Firmware 1.0, 2.0, 2.1 and 3.0 get
                // neither GPRS nor cloud. From 4.0 on GPRS is offered, and cloud only from
                // versions other than 4.0, 5.0 and 5.1.
                if (_fwcentrale.Substring(0, 3) != "1.0" && _fwcentrale.Substring(0, 3) != "2.0" && _fwcentrale.Substring(0, 3) != "2.1" && _fwcentrale.Substring(0, 3) != "3.0")
                {
                    // The GPRS configuration button appears only when GPRS is the saved link.
                    if (rbGPRS.Checked)
                    {
                        btnConfiguraGPRS.Visible = true;
                    }
                    rbGPRS.Visible = true;
                    // con firmware 4.0, 5.0 e 5.1 non abilito il cloud
                    if (_fwcentrale.Substring(0, 3) != "4.0" && _fwcentrale.Substring(0, 3) != "5.0" && _fwcentrale.Substring(0, 3) != "5.1")
                    {
                        if (!Personal.isLorvivo && !Personal.isSIM && !Personal.isNess && !Personal.isVellazo && !Personal.isLince
                          && !Personal.isMivaRen && !Personal.isAllarmA && !Personal.isValrotra && !Personal.isWeldeTor && !Personal.isSynonex && !Personal.isAllSystem)
                            rbCloud.Visible = true;

                    }
                    else
                        rbCloud.Visible = false;
                }
                else
                {
                    rbGPRS.Visible = false;
                    rbCloud.Visible = false;
                    btnConfiguraGPRS.Visible = false;
                }


                // Types 4 and 7 load the address, user name and password from the slot and show
                // all four credential controls.
                tbIndirizzo.Text = _DatiGlobali.CommSettings[TipoCentrale].IPAddress;
                txtNomeUtente.Text = _DatiGlobali.CommSettings[TipoCentrale].UserNameTCP;
                txtPassword.Text = _DatiGlobali.CommSettings[TipoCentrale].PasswordTCP;

                lblUserName.Visible = true;
                lblPassword.Visible = true;
                txtNomeUtente.Visible = true;
                txtPassword.Visible = true;

                edTimeOut.Enabled = true;
                // Stored values below 5000 ms are raised to the editor minimum in the globals
                // themselves, so they stay raised even if the user cancels.
                if (_DatiGlobali.CommSettings[TipoCentrale].TimeOut<5000) _DatiGlobali.CommSettings[TipoCentrale].TimeOut = 5000;
                // After the raise above, the editor shows at least 5. For example, a stored 3000
                // is first set to 5000 and then shown as 5.
                edTimeOut.Value = _DatiGlobali.CommSettings[TipoCentrale].TimeOut / 1000;


                // Same three-digit mask as types 1–3. FormToDatiSeriale clamps the saved value to
                // 255–1024 for types 4 and 7.
                edMaxByte.MaxLength = 3;
                edMaxByte.Mask = "999";
                edMaxByte.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].LenFrame);
                edTent.Text = System.Convert.ToString(_DatiGlobali.CommSettings[TipoCentrale].MaxTent);
            }
        }
        /// <summary>
        /// Runs once when the dialog is shown. It binds the owner, sets captions, fills the
        /// panel-type combo, selects the opening type, which fills the communication controls, and
        /// then loads print, language, internet and miscellaneous settings from the globals.
        /// </summary>
        private void FormAppSettings_Load(object sender, System.EventArgs e)
        {
            FormMain = (FormMain)this.Owner;

            // ImpostaLingua must run before the type is selected. It fills cbPorte, and
            // DatiSerialeSuForm, which the selection triggers, then picks the saved port from
            // those items.
            ImpostaLingua();

            // One item is added per slot up to MAX_NUM_TIPI_CENTRALE. Combo index and slot index
            // are therefore the same number, which the other methods rely on when they index
            // CommSettings by SelectedIndex.
            cbTipoCentrale.Items.Clear();
            // solo tipicentrali
            for (byte i = 0; i < _DatiGlobali.MAX_NUM_TIPI_CENTRALE; i++)
            {
                // Every slot adds one item, with "---" for unnamed types, so the combo index
                // always equals the panel-type index.
                if (_DatiGlobali.TipiCentrale[i].nome !=null)
                {
                    if (_DatiGlobali.TipiCentrale[i].nome != "") cbTipoCentrale.Items.Add(_DatiGlobali.TipiCentrale[i].nome); else cbTipoCentrale.Items.Add("---");
                }
                else cbTipoCentrale.Items.Add("---");
            }
            // With a positive type, setting SelectedIndex fires
            // cbTipoCentrale_SelectedIndexChanged, which fills the communication controls.
            if (_tipocentrale >= 0)
            {
                // The opening type must be below MAX_NUM_TIPI_CENTRALE. A larger index makes the
                // ComboBox throw ArgumentOutOfRangeException.
                cbTipoCentrale.SelectedIndex = _tipocentrale;
            }
            else
            {
                // se è il primo avvio devo eliminare la scheda di comunicazione
                ultraTabControl1.Tabs.Remove(this.ultraTabControl1.Tabs["tab2"]);
            }
            // The tab images set by key in ImpostaLingua come from the same image list assigned
            // here.
            ultraTabControl1.ImageList = FormMain.imageList3;
            ultraButton1.Appearance.Image = FormMain.CommonImages.Images[0];
            // The editable path and the remembered path both start from the stored print image.
            edprintimage.Text = _DatiGlobali.PrinterSettings.printimage;
            _selezione = _DatiGlobali.PrinterSettings.printimage;
            // If the image cannot be loaded, the preview keeps the default picture set by
            // ImpostaLingua, and the path is kept as it is.
            if (_DatiGlobali.PrinterSettings.printimage != "")
            {
                if (File.Exists(_selezione))
                {
                    try
                    {
                        Image bit1 = new Bitmap(_selezione);
                        ultraPictureBox1.Image = bit1;
                        ultraPictureBox1.Update();
                    }
                    catch
                    {

                    }
                }
            }



            // The four print header lines are copied as they are. OK writes them back from the
            // text boxes without trimming.
            edRigaInt1.Text = _DatiGlobali.PrinterSettings.rigaint1;
            edRigaInt2.Text = _DatiGlobali.PrinterSettings.rigaint2;
            edRigaInt3.Text = _DatiGlobali.PrinterSettings.rigaint3;
            edRigaInt4.Text = _DatiGlobali.PrinterSettings.rigaint4;

            cbLanguage.Text = _DatiGlobali.LinguaCorrente;
            // If the saved language does not match an item exactly, a case-insensitive match is
            // tried. The text is then forced to upper case so that it still shows.
            if (cbLanguage.SelectedItem == null)
            {
                for (int i=0; i < cbLanguage.Items.Count; i++)
                {
                    if (cbLanguage.Items[i].ToString().ToUpper() == _DatiGlobali.LinguaCorrente.ToUpper())  cbLanguage.SelectedItem = cbLanguage.Items[i];
                 }
                cbLanguage.Text = _DatiGlobali.LinguaCorrente.ToUpper();
            }
            tbUrl.Text = _DatiGlobali.inetSettings.url;
            cbAggiorna.Checked = _DatiGlobali.inetSettings.aggiorna;
            // seTemp keeps the NumericUpDown default range of 0–100. A stored interval outside
            // that range makes this assignment throw.
            seTemp.Value = _DatiGlobali.inetSettings.tempo;

            // These two flags are not written to the registry on OK. ultraButton3_Click stores
            // them only through UpdateDatabase.
            cbabilitacontrollo.Checked = _DatiGlobali.controllo_utente;
            chkCheckPing.Checked = _DatiGlobali.isPingEnabled;
            try
            {
                // If the stored template is not numeric, Convert throws and the catch selects item
                // 0.
                if (_DatiGlobali.DefaultTemplate!="") cmbDefaultSmartLiving.Value = System.Convert.ToInt32(_DatiGlobali.DefaultTemplate); else cmbDefaultSmartLiving.Value = 0;
            }
            catch
            {
                cmbDefaultSmartLiving.Value = 0;
            }
            // Only the string "1" checks the box. Any other stored value, including null, leaves
            // it unchecked.
            chkPorteCloud.Checked= _DatiGlobali.CnfPorteCloud == "1";

            // The LAN/WAN list button is tied to the opening type 4, whichever type is later
            // selected in the combo.
            btnListaIP.Visible = _tipocentrale == 4;
        }

        /// <summary>
        /// Attached to edTent's KeyPress in InitializeComponent. edMaxByte itself relies on its
        /// mask and on edMaxByte_TextChanged.
        /// </summary>
        private void edMaxByte_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Digits and Backspace are allowed. So is the range from '`' to 'i', whose codes
            // (0x60–0x69) equal the numeric keypad key codes.
            if ((e.KeyChar < '0' || e.KeyChar > '9') && !(e.KeyChar >= '`' && e.KeyChar <= 'i')
                 && e.KeyChar != (char)Keys.Back)
            {
                // Marking the key as handled drops the character before it reaches the text box.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reverse of DatiSerialeSuForm. It writes the address, user name and password first, then
        /// clamps the frame length, retries and timeout. After that, the checked link radio button
        /// sets TipoComm and SecureSI, and the converter flag and level are written last. The guard
        /// tests _tipocentrale while the writes go to the TipoCentrale argument, which the OK
        /// handler takes from the combo selection.
        /// </summary>
        void FormToDatiSeriale(int TipoCentrale)
        {
            // A negative panel type means first start. In that case the communication tab has been
            // removed and there is no settings slot to write.
            if (_tipocentrale >= 0)
            {
                // Convert.ToString of a null selection gives an empty string, so a type with no
                // port selected stores "" as its port.
                _DatiGlobali.CommSettings[TipoCentrale].SerialeLocale.NumPorta = Convert.ToString(cbPorte.SelectedItem);
                if (tbIndirizzo.Text != "") _DatiGlobali.CommSettings[TipoCentrale].IPAddress = tbIndirizzo.Text; else _DatiGlobali.CommSettings[TipoCentrale].IPAddress = "";
                // A user name made only of blanks is stored as empty. Any other name is stored as
                // typed, without trimming.
                if (txtNomeUtente.Text.Trim() != "") _DatiGlobali.CommSettings[TipoCentrale].UserNameTCP = txtNomeUtente.Text; else _DatiGlobali.CommSettings[TipoCentrale].UserNameTCP = "";
                if (txtPassword.Text.Trim() != null) _DatiGlobali.CommSettings[TipoCentrale].PasswordTCP = txtPassword.Text; else _DatiGlobali.CommSettings[TipoCentrale].PasswordTCP = "";

                // These defaults apply to types 4 and above. The type checks below narrow the
                // range for types 0 to 3.
                int _maxlenframe = 1024;
                int _minlenframe = 255;
                if (TipoCentrale == 0)
                {
                    _maxlenframe = 64;
                    _minlenframe = 1;
                }
                if (TipoCentrale == 1)
                {
                    _maxlenframe = 200;
                    _minlenframe = 1;
                }
                if (TipoCentrale == 2)
                {
                    _maxlenframe = 22;
                    _minlenframe = 17;
                }
                if (TipoCentrale == 3)
                {
                    _maxlenframe = 170;
                    _minlenframe = 1;
                }
                // The frame length is clamped per panel type, and when the text does not parse the
                // maximum is used. Types 0, 1, 2 and 3 allow 1–64, 1–200, 17–22 and 1–170. Any
                // other type allows 255–1024.
                _DatiGlobali.CommSettings[TipoCentrale].LenFrame =   myLib.general.ConvertiTextToInt(edMaxByte.Text, (Int16)_minlenframe, (Int16)_maxlenframe, (Int16)_maxlenframe);
                // The retry count must fall within 1–10, with 3 as the fallback.
                _DatiGlobali.CommSettings[TipoCentrale].MaxTent = myLib.general.ConvertiTextToInt(edTent.Text, 1, 10, 3);
                // The timeout is kept in milliseconds while the editor shows seconds.
                // Convert.ToByte caps the seconds at 255, and a null editor value gives 0. For
                // example, 10 s is stored as 10000.
                _DatiGlobali.CommSettings[TipoCentrale].TimeOut =  System.Convert.ToByte(edTimeOut.Value) * 1000; // sempre Secondi
                if (rbCom.Checked)
                {
                    _DatiGlobali.CommSettings[TipoCentrale].TipoComm  = (byte)smartLogosApi.Seriale;
                    _DatiGlobali.CommSettings[TipoCentrale].SecureSI = 0;
                }
                else if (rbUsb.Checked)
                {
                    _DatiGlobali.CommSettings[TipoCentrale].TipoComm  = (byte)smartLogosApi.Usb;
                    _DatiGlobali.CommSettings[TipoCentrale].SecureSI = 0;
                }
                else if (rbSmartLanS.Checked)
                {
                    _DatiGlobali.CommSettings[TipoCentrale].TipoComm  = (byte)smartLogosApi.TCP;
                    if (chkSecureSI.Checked) _DatiGlobali.CommSettings[TipoCentrale].SecureSI = 1; else _DatiGlobali.CommSettings[TipoCentrale].SecureSI = 0;
                }
                else if (rbCloud.Checked)
                {
                    _DatiGlobali.CommSettings[TipoCentrale].TipoComm = (byte)smartLogosApi.CloudSmartLAN_SI;
                    // With no panel chosen in the cloud combo, the previously stored panel id is
                    // kept.
                    if (cmbCentraliUtenteCloud.Value !=null)  _DatiGlobali.CommSettings[TipoCentrale].IDCentraleCloud= cmbCentraliUtenteCloud.Value.ToString();
                    // The client id is a single global value, not stored per type, so it is shared
                    // by every panel type's cloud link.
                    _DatiGlobali.ClientIDCloud = txtClientIDCloud.Text;
                    _DatiGlobali.CommSettings[TipoCentrale].UserNameCloud = txtNomeUtenteCloud.Text;
                    _DatiGlobali.CommSettings[TipoCentrale].PasswordCloud = txtPasswordCloud.Text;
                    // The token is stored under the cloud user name, so each user keeps their own
                    // token. Assigning by index adds the key or overwrites it.
                    _DatiGlobali.TokenCloud[_DatiGlobali.CommSettings[TipoCentrale].UserNameCloud] = txtTokenCloud.Text;
                    _DatiGlobali.CommSettings[TipoCentrale].SecureSI = 0;
                }
                else
                {
                    // Any state with no radio button checked, including GPRS, falls into this
                    // branch and is saved as GPRS.
                    _DatiGlobali.CommSettings[TipoCentrale].TipoComm  = (byte)smartLogosApi.GPRS;
                    if (chksecuregprs.Checked) _DatiGlobali.CommSettings[TipoCentrale].SecureSI = 1; else _DatiGlobali.CommSettings[TipoCentrale].SecureSI = 0;
                }
                // With the converter on but no level radio button checked, Livello keeps its old
                // value. checkBox1_Click normally prevents that state by checking the first level.
                if (checkBox1.Checked)
                {
                    _DatiGlobali.CommSettings[TipoCentrale].Convertitore = true;
                    if (radioButton1.Checked) _DatiGlobali.CommSettings[TipoCentrale].Livello = 200;
                    if (radioButton2.Checked) _DatiGlobali.CommSettings[TipoCentrale].Livello = 400;
                    if (radioButton3.Checked) _DatiGlobali.CommSettings[TipoCentrale].Livello = 600;
                    if (radioButton4.Checked) _DatiGlobali.CommSettings[TipoCentrale].Livello = 800;
                }
                else _DatiGlobali.CommSettings[TipoCentrale].Convertitore = false;
            }
        }

        /// <summary>
        /// Returns true when cloud is not selected or no cloud panel is chosen. Returns false when
        /// the chosen panel is not in the list, has an empty firmware part, or has firmware that
        /// differs from the panel being programmed.
        /// </summary>
        private bool VerificaCoerenzaFWCentraleCloud()
        {
            bool result= false;
            string FWCentraleCloud = "";
            int pos = -1;
            // With cloud selected but the chosen id not found in the list, pos stays -1 and result
            // stays false, so the save is refused.
            if (rbCloud.Checked)
            {
                if (cmbCentraliUtenteCloud.Value != null)
                {
                    string IDCentraleCloud = cmbCentraliUtenteCloud.Value.ToString();
                    // The list is read without a null check. With cloud selected and a value
                    // chosen, ListaCentraliCloud is expected to be filled, either from the saved
                    // settings or by the login.
                    for (int i = 0; i < _DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud.Length; i++)
                    {
                        if (_DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud[i].IdCentrale.ToString() == IDCentraleCloud)
                        {
                            pos = i;
                            break;
                        }
                    }
                    if (pos >= 0)
                    {
                        if (_DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud[pos].FirmwareVersionMajor.Length> 0 && _DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud[pos].FirmwareVersionMinor.Length > 0)
                        {
                            // FirmwareVersionMinor is known to be non-empty here, so Substring(0,
                            // 1) is always in range. The comparison with _fwcentrale needs at
                            // least one character there, or its Substring with length -1 throws.
                            FWCentraleCloud = _DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud[pos].FirmwareVersionMajor + "." + _DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud[pos].FirmwareVersionMinor.Substring(0, 1);
                            // The stored firmware loses its last character before comparison, and
                            // the cloud panel keeps only the first digit of its minor version. For
                            // example, a stored value of "6.12" gives "6.1", and a cloud panel
                            // with major "6" and minor "1x" gives "6.1", so the two match. Any
                            // difference returns false and blocks the save.
                            if (FWCentraleCloud.Length> 0) result = _fwcentrale.Substring(0,_fwcentrale.Length-1) == FWCentraleCloud ;
                        }
                       
                    }
                }
                else result = true;
            }
            else result = true;
            return result;
        }

        /// <summary>
        /// OK handler. Print settings go into the globals first, then the communication slot, then
        /// language, cloud-port and internet settings. After that come the registry writes, then
        /// the three database-only settings, and finally the dialog closes.
        /// </summary>
        private void ultraButton3_Click(object sender, System.EventArgs e)
        {
            // Nothing is saved to globals, registry or database unless the cloud firmware check
            // passes. On failure the dialog stays open and shows a message.
            if (VerificaCoerenzaFWCentraleCloud ())
            {
                _DatiGlobali.PrinterSettings.printimage = edprintimage.Text;
                _DatiGlobali.PrinterSettings.rigaint1 = edRigaInt1.Text;
                _DatiGlobali.PrinterSettings.rigaint2 = edRigaInt2.Text;
                _DatiGlobali.PrinterSettings.rigaint3 = edRigaInt3.Text;
                _DatiGlobali.PrinterSettings.rigaint4 = edRigaInt4.Text;
                // Writes the communication fields into the slot of the currently shown panel type,
                // and does nothing if the form was opened with a negative panel type.
                FormToDatiSeriale(cbTipoCentrale.SelectedIndex);

                // The language comparison is ordinal and case-sensitive, so a change of case alone
                // also counts as a new language and shows the restart message.
                string oldlang = _DatiGlobali.LinguaCorrente;
                _DatiGlobali.LinguaCorrente = System.Convert.ToString(cbLanguage.Text);
                _DatiGlobali.CnfPorteCloud = chkPorteCloud.Checked?"1":"0";
                if (_DatiGlobali.LinguaCorrente != oldlang)
                {
                    MessageBox.Show("Exit the program then restart to activate the selected language / Wyjdz z programu aby aktywowac nowy jezyk");
                }

                _DatiGlobali.inetSettings.url = tbUrl.Text;
                _DatiGlobali.inetSettings.aggiorna = cbAggiorna.Checked;
                // The interval comes from a NumericUpDown limited to 0–100, so the cast to byte
                // cannot lose digits.
                _DatiGlobali.inetSettings.tempo = (byte)seTemp.Value;

                // The settings are written to the registry before controllo_utente, isPingEnabled
                // and DefaultTemplate are updated below. Those three are written only to the
                // database.
                MyRegistry.WriteRegistry(ref _DatiGlobali, "misc", -1);
                MyRegistry.WriteRegistry(ref _DatiGlobali, "printer", -1);
                // Only the slot of the type now selected in the combo is written. The other
                // sections pass -1 as the index.
                MyRegistry.WriteRegistry(ref _DatiGlobali, "communication1", cbTipoCentrale.SelectedIndex);
                MyRegistry.WriteRegistry(ref _DatiGlobali, "internet", -1);
                _DatiGlobali.controllo_utente = cbabilitacontrollo.Checked;
                _DatiGlobali.isPingEnabled = chkCheckPing.Checked;
                // The combo always holds item 0, and on load its value falls back to 0, so Value
                // normally has an item to read here.
                _DatiGlobali.DefaultTemplate = cmbDefaultSmartLiving.Value.ToString();
                // The database update uses the same globals object, after the three values above
                // have been stored in it.
                UpdateDatabase UpdtBase = new UpdateDatabase(_DatiGlobali);
                UpdtBase.ModificaControlloUtente(cbabilitacontrollo.Checked);
                UpdtBase.ModificaPINGEnabled(chkCheckPing.Checked);
                UpdtBase.ModificaDefaultTemplate(_DatiGlobali.DefaultTemplate);

                this.Close();
            }
            else
            {
                // The dialog stays open with every edit still on screen, so the user can correct
                // the cloud panel and press OK again.
                MessageBox.Show(StringheFunct.CercaStringa(25018, _DatiGlobali.StringheGlobali, 0, true));
            }
        }

        /// <summary>
        /// Closes without copying any control into the globals. Changes already written by the
        /// cloud login or by the TCP timeout raise are kept.
        /// </summary>
        private void ultraButton4_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Every typed character is discarded, so a port can only be chosen from the list, not
        /// typed in.
        /// </summary>
        private void cbPorte_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void cbLanguage_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Fires both for the SelectedIndex assignment in Load and for a user change. Switching
        /// type reloads the controls from the new slot and drops any unsaved edits made for the
        /// previous one.
        /// </summary>
        private void cbTipoCentrale_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            DatiSerialeSuForm(cbTipoCentrale.SelectedIndex);
        }

        /// <summary>
        /// TextChanged also fires when DatiSerialeSuForm assigns Text, so the 64 cap applies to
        /// loaded values as well as typed ones.
        /// </summary>
        private void edMaxByte_TextChanged(object sender, EventArgs e)
        {
            if (cbTipoCentrale.SelectedIndex == 0)
            {
                // Mono's MaskedTextBox shows its prompt characters in Text while a new Mask is set.
                if (edMaxByte.Text.Trim(edMaxByte.PromptChar) != "")
                {
                    // Throws if the mask leaves non-numeric text. Values of 64 or more are cut to
                    // the USB limit of 64.
                    if (Convert.ToInt16(edMaxByte.Text) >= 64)
                        edMaxByte.Text = "64";
                }
            }
        }

        /// <summary>
        /// Shared by the edit and new-language buttons. A chooser dialog lists the same names as
        /// cbLanguage, and its pick goes to the translator form together with the current language,
        /// or with an empty one for a new language. The chooser is disposed whether or not the user
        /// confirms.
        /// </summary>
        private void ubChangeLanguage_Click(object sender, EventArgs e)
        {
            FormChooseCombo f = new FormChooseCombo(_DatiGlobali.StringheGlobali);
            f.comboBox1.Items.Clear();
            // The title carries the current language in brackets, so the user can see what the
            // edit button will change.
            f.Text = StringheFunct.CercaStringa(3182, _DatiGlobali.StringheGlobali, 0, true) + " (" + cbLanguage.Text + ")";
            for (int i = 0; i < cbLanguage.Items.Count; i++)
            {
                f.comboBox1.Items.Add(cbLanguage.Items[i].DisplayText);
                // English is preselected in the chooser when it is present.
                if (cbLanguage.Items[i].DisplayText.ToUpper() == "ENGLISH") f.comboBox1.SelectedIndex = i;
            }

            if (f.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                Translator.MainForm frmtranslator;
                // Both language buttons share this handler and are told apart by control name.
                // "Modifica" passes the current language to edit, and "Nuova" passes an empty one.
                if (((Infragistics.Win.Misc.UltraButton)sender).Name.ToUpper() == "UBCHANGELANGUAGE") frmtranslator = new Translator.MainForm(f.comboBox1.Text, cbLanguage.Text, _DatiGlobali);
                else frmtranslator = new Translator.MainForm(f.comboBox1.Text, "", _DatiGlobali);

                frmtranslator.ShowDialog();
            }
            f.Dispose();
        }

        /// <summary>
        /// Lets the user pick the print header image. The path is written into edprintimage before
        /// the Bitmap is built, so a file that fails to load still changes the path saved on OK,
        /// while the preview keeps its previous picture.
        /// </summary>
        private void ultraButton1_Click(object sender, System.EventArgs e)
        {
            // The filter lists the bitmap formats that System.Drawing can usually read, so a
            // chosen file normally loads into the preview.
            openFileDialog1.Filter = "Image files (*.bmp, *.jpg, *.jpeg, *.gif, *.png, *.ico)|*.bmp; *.jpg; *.jpeg; *.gif; *.png; *.ico";
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName != "")
                {
                    try
                    {
                        edprintimage.Text = openFileDialog1.FileName;
                        Image bit1 = new Bitmap(openFileDialog1.FileName);
                        ultraPictureBox1.Image = bit1;
                        ultraPictureBox1.Update();
                    }
                    catch
                    {

                    }
                }
            }
        }

        /// <summary>
        /// Shared by all five link radio buttons. A switch fires it twice, once for the button
        /// being unchecked and once for the one being checked. Each run lays out the panels for
        /// whichever button is checked at that moment, so only the final state counts. The last
        /// branch handles cloud and also the state where no button is checked.
        /// </summary>
        private void rbCom_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbCom.Checked)
            {
                tbIndirizzo.Enabled = false;
                txtNomeUtente.Enabled = false;
                txtPassword.Enabled = false;
                cbPorte.Enabled = true;
                btnConfiguraSLAN_SI.Visible = false;
                chkSecureSI.Visible = false;
                chksecuregprs.Visible = false;
                // Type 3 shows the password only for TCP, so it is hidden again when another link
                // is chosen.
                if (cbTipoCentrale.SelectedIndex == 3)
                {
                    lblPassword.Visible = false;
                    txtPassword.Visible = false;
                }
                // Only the serial panel stays visible for the serial link. The network and cloud
                // panels are hidden.
                btnConfiguraGPRS.Visible = false;
                gbPortaSeriale.Visible = true;
                groupBox1.Visible = false;
                grbCloud.Visible = false;
            }

            else if (rbUsb.Checked)
            {
                // USB enables the address and both credential boxes and shows the network panel
                // instead of the serial one.
                tbIndirizzo.Enabled = true;
                txtNomeUtente.Enabled = true;
                txtPassword.Enabled = true;
                cbPorte.Enabled = false;
                btnConfiguraSLAN_SI.Visible = false;
                chkSecureSI.Visible = false;
                chksecuregprs.Visible = false;
                btnConfiguraGPRS.Visible = false;
                gbPortaSeriale.Visible = false;
                groupBox1.Visible = true;
                grbCloud.Visible = false;
            }

            else if (rbSmartLanS.Checked)
            {
                // The network link always leaves the user name disabled. Only types 4 and 7 show
                // it, and DatiSerialeSuForm fills it from the slot.
                tbIndirizzo.Enabled = true;
                txtNomeUtente.Enabled = false;
                txtPassword.Enabled = true;
                cbPorte.Enabled = false;
                if (cbTipoCentrale.SelectedIndex != 3)
                {
                    btnConfiguraSLAN_SI.Visible = true;
                    chkSecureSI.Visible = true;
                    chksecuregprs.Visible = false;
                }
                else
                {
                    chkSecureSI.Visible = true;
                    chksecuregprs.Visible = false;
                    lblPassword.Visible = true;
                    txtPassword.Visible = true;
                    // With type 3, the password can be edited only while data encryption is
                    // checked.
                    txtPassword.Enabled = chkSecureSI.Checked;
                }
                // Type 1 shows the configuration button without the encryption option.
                if (cbTipoCentrale.SelectedIndex == 1)
                {
                    rbSmartLanS.Visible = true;
                    btnConfiguraSLAN_SI.Visible = true;
                    chkSecureSI.Visible = false;
                    chksecuregprs.Visible = false;
                }
                btnConfiguraGPRS.Visible = false;
                gbPortaSeriale.Visible = false;
                groupBox1.Visible = true;
                grbCloud.Visible = false;
            }

            else if (rbGPRS.Checked)
            {
                // The GPRS branch leaves chksecuregprs as it was. DatiSerialeSuForm decides
                // whether that box is visible.
                btnConfiguraSLAN_SI.Visible = false;
                chkSecureSI.Visible = false;
                btnConfiguraGPRS.Visible = true;
                gbPortaSeriale.Visible = false;
                groupBox1.Visible = false;
                grbCloud.Visible = false;
            }
            else
            {
                // The cloud panel replaces both the serial and network panels. All configuration
                // buttons and encryption boxes are hidden.
                btnSearchSLAN_G.Visible = false;
                btnSearchSLAN_SI.Visible = false;
                btnConfiguraSLAN_SI.Visible = false;
                chkSecureSI.Visible = false;
                btnConfiguraGPRS.Visible = false;
                chksecuregprs.Visible = false;
                gbPortaSeriale.Visible = false;
                groupBox1.Visible = false;
                grbCloud.Visible = true;
            }

        }
        private void textBox5_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Handles Click, not CheckedChanged. Setting Checked from code in DatiSerialeSuForm
        /// therefore does not reset the saved level.
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            // Turning the converter on defaults to level 200, and turning it off clears all
            // levels, so Livello is not changed on save.
            if (checkBox1.Checked) radioButton1.Checked = true;
            else
            {
                radioButton1.Checked = false;
                radioButton2.Checked = false;
                radioButton3.Checked = false;
                radioButton4.Checked = false;
            }
        }

        /// <summary>
        /// Starts an external configuration tool chosen by personalisation flag. The tool runs on
        /// its own, and the form does not wait for it or read any result. If the executable cannot
        /// be found, Process.Start throws, and nothing here catches it.
        /// </summary>
        private void btnConfiguraSLAN_SI_Click(object sender, EventArgs e)
        {
            Process configuraSLAN = new Process();


            // The configuration tool depends on the personalisation. Only the file name is given,
            // so it is resolved from the working directory or PATH.
            if (personal.isLorvivo) configuraSLAN.StartInfo.FileName = "Q_IP_conf.exe";
            else if (personal.isSIM) configuraSLAN.StartInfo.FileName = "proiplite.exe";
            else if (personal.isBrirolix) configuraSLAN.StartInfo.FileName = "CECNETLconfig.exe";
            else if (personal.isBrirolix2) configuraSLAN.StartInfo.FileName = "CECNETLconfig.exe";
            else configuraSLAN.StartInfo.FileName = "SmartLanSIConf.exe";

            configuraSLAN.Start();
        }

        /// <summary>
        /// Tests the opening type, not the combo selection, so the password rule follows the type
        /// the form was opened with.
        /// </summary>
        private void chkSecureSI_CheckedChanged(object sender, EventArgs e)
        {
            if (_tipocentrale == 3)
            {
                if (!chkSecureSI.Checked)
                {
                    // Turning encryption off for type 3 clears the password, so no password is
                    // saved for an unencrypted link.
                    txtPassword.Text = "";
                    txtPassword.Enabled = false;
                }
                else
                {
                    txtPassword.Enabled = true;
                }
            }

        }

        /// <summary>
        /// Opens the GPRS setup dialog for type 4 or, for type 0, models 3–5. Each uses its own
        /// form class. After the dialog closes, the native status is queried again to refresh the
        /// button caption. Any other type does nothing. An exception from the dialog or the status
        /// call lands in the catch, and the caption stays as it was.
        /// </summary>
        private void btnConfiguraGPRS_Click(object sender, EventArgs e)
        {
            if (_tipocentrale == 4)
            {
                // The mode is read back from the caption, so the caption must match string 105
                // exactly for reconfiguration to be chosen.
                bool riconfigura;
                // Reconfiguration is detected from the button caption set by the status check.
                if (btnConfiguraGPRS.Text == StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 105, true)) riconfigura = true;
                else riconfigura = false;

                Centrale5.frmConnessioneGPRS configGPRS = new frmConnessioneGPRS(_DatiGlobali, riconfigura);

                try
                {
                    configGPRS.ShowDialog();
                    configGPRS.Close();
                    configGPRS.Dispose();
                    configGPRS = null;
                    //verifico se è stata data la configurazione iniziale
                    if (server_status_sl_gprs() == 3) btnConfiguraGPRS.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 105, true);
                    else btnConfiguraGPRS.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 104, true);
                }
                catch (Exception)
                {
                    if (configGPRS != null) configGPRS.Dispose();
                    configGPRS = null;
                }
            }
            else if (_tipocentrale == 0)
            {
                if ((_modellocentrale == 3) || (_modellocentrale == 4) || (_modellocentrale == 5))
                {
                    bool riconfigura;
                    if (btnConfiguraGPRS.Text == StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 105, true)) riconfigura = true;
                    else riconfigura = false;

                    // Type 0 uses a different setup form with the same arguments and the same
                    // caption refresh as type 4.
                    Velrovel_ConnessioneGPRS configGPRS = new Velrovel_ConnessioneGPRS(_DatiGlobali, riconfigura);

                    try
                    {
                        configGPRS.ShowDialog();
                        configGPRS.Close();
                        configGPRS.Dispose();
                        configGPRS = null;
                        //verifico se è stata data la configurazione iniziale
                        if (server_status_sl_gprs() == 3) btnConfiguraGPRS.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 105, true);
                        else btnConfiguraGPRS.Text = StringheFunct.CercaStringa(9462, _DatiGlobali.StringheGlobali, 104, true);
                    }
                    catch (Exception)
                    {
                        if (configGPRS != null) configGPRS.Dispose();
                        configGPRS = null;
                    }
                }

            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape reaches this handler even while a child control
        /// has focus. It closes the form the same way as Cancel.
        /// </summary>
        private void FormAppSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

        /// <summary>
        /// Tests the link described by the current controls, not the saved settings. Address is
        /// trimmed, credentials are passed as typed, and the opening type and firmware go with
        /// them.
        /// </summary>
        private void btnCheckConnection_Click(object sender, EventArgs e)
        {
            int _tipoc = 0;

            // With cloud selected, the last branch still tests as GPRS. Cloud has its own check
            // button.
            if (rbCom.Checked)
            {
                _tipoc = (byte)smartLogosApi.Seriale;
            }
            else if (rbUsb.Checked)
            {
                _tipoc = (byte)smartLogosApi.Usb;
            }
            else if (rbSmartLanS.Checked)
            {
                _tipoc = (byte)smartLogosApi.TCP;
            }
            else
            {
                _tipoc = (byte)smartLogosApi.GPRS;
            }

            FormCheckConnection checkconnection = new FormCheckConnection(_tipoc, tbIndirizzo.Text.Trim(), txtNomeUtente.Text, txtPassword.Text, _fwcentrale, "", _tipocentrale, _DatiGlobali);
            checkconnection.ShowDialog();
            checkconnection = null;
            GC.Collect();
        }

        private void btnSearchSLAN_G_Click(object sender, EventArgs e)
        {
        }

        private void btnSearchSLAN_SI_Click(object sender, EventArgs e)
        {
        }

        private void btnDiscovery_Click(object sender, EventArgs e)
        {
            string _comtype = "";
            // The discovery dialog gets "1" for USB, "2" for TCP, and an empty string otherwise.
            if (rbUsb.Checked) _comtype = "1"; else if (rbSmartLanS.Checked) _comtype = "2";
            // The discovery dialog receives the globals and the link code. Only a confirmed result
            // changes the address box.
            frmDiscoverySmartLan discovery = new frmDiscoverySmartLan(_comtype, _DatiGlobali);
            DialogResult ret = discovery.ShowDialog();
            if (ret == DialogResult.OK)
            {
                // An empty address from discovery keeps the address already typed.
                if (discovery.IPAddress != "") tbIndirizzo.Text = discovery.IPAddress;
                if (discovery.Port != "")
                {
                    // The port is added as "address:port". When only a port is returned, it is
                    // appended to whatever address was already there.
                    tbIndirizzo.Text += ":" + discovery.Port;
                }
            }
            discovery.Dispose();
        }

        /// <summary>
        /// provo se la porta seriale è presente
        /// </summary>
        /// <param name="PortaSeriale"></param>
        /// <returns></returns>
        private bool TrovaPortaSeriale(string PortaSeriale)
        {
            // Builds a Comm_SmartLiving object for this firmware and asks TestLettura to read on
            // the given port. Any exception counts as "not found", so a busy or missing port
            // simply returns false.
            bool result = false;            
            try
            {
                Comm_SmartLiving Comm_SL = new Comm_SmartLiving(_DatiGlobali, "0", "", "", "", _fwcentrale, "");
                result = Comm_SL.TestLettura(PortaSeriale);
                Comm_SL = null;
                   
            }
            catch {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Only for opening type 4. Each port is probed in turn on the UI thread under a wait
        /// cursor, so the form does not respond until all are tried. The port list is rebuilt, so
        /// the earlier selection is lost when no port answers.
        /// </summary>
        private void btnCercaCentrale_Click(object sender, EventArgs e)
        {
            string[] ports;
            string PortaSeriale = "";
            if (_tipocentrale == 4)
            {
                Cursor = Cursors.WaitCursor;
                cbPorte.Items.Clear();
                ports = System.IO.Ports.SerialPort.GetPortNames();
                foreach (string port in ports)
                {
                    // Every port is probed, and the last one that answers is selected.
                    if (TrovaPortaSeriale(port)) PortaSeriale = port;
                    cbPorte.Items.Add(port);
                }
                // With several answering ports, the last one probed wins, because each success
                // overwrites PortaSeriale.
                if (PortaSeriale!="") cbPorte.SelectedItem = PortaSeriale;

                GC.Collect();
                Cursor = Cursors.Default;
            }

        }

        /// <summary>
        /// Logs in to the cloud with the typed user name and password. On success it stores the
        /// token, reads the user's panel list into the selected type's slot, refreshes that user's
        /// quota figures and fills the panel combo. On failure it shows message 107 and changes
        /// only the client id.
        /// </summary>
        private void btnConnettiCloud_Click(object sender, EventArgs e)
        {
            // The client ID is built as CPU id plus "-" plus MAC address, so it stays the same on
            // one machine. The token and quotas are stored per user name.
            string IDMacchina =myLib.MachineInfo.GetCPUId()+"-"+ myLib.MachineInfo.GetMACAddress();
            string token = "";
            byte ret = 0;
            int _assigned = 0;
            int _used = 0;
            Cursor = Cursors.WaitCursor;
            Personal.personalSettings personalsett = new Personal.personalSettings();
            // The global client id is overwritten before the login is tried, so it changes even
            // when the login fails.
            _DatiGlobali.ClientIDCloud = IDMacchina;
            MyCloud Cloud =new MyCloud();
            // The login returns 0 on success and fills the token through the ref argument. Any
            // other return shows the error message.
            ret = Cloud.Login(personalsett.centrale5_Url_Api_Cloud, txtNomeUtenteCloud.Text, txtPasswordCloud.Text, IDMacchina, ref token);
            if (ret == 0)
            {
                if (_DatiGlobali.TokenCloud.ContainsKey(txtNomeUtenteCloud.Text)) _DatiGlobali.TokenCloud[txtNomeUtenteCloud.Text] = token; else _DatiGlobali.TokenCloud.Add(txtNomeUtenteCloud.Text, token);
                // The panel list is written straight into the slot for the selected type, and it
                // replaces the old list even if the user later cancels.
                Cloud.LeggiCentraliCliente(personalsett.centrale5_Url_Api_Cloud, IDMacchina, token, _modellocentrale, ref _DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud);
                // A failed quota call leaves both values as they are, so the user's earlier quota and usage stay.
                _DatiGlobali.QuotaAssigned.TryGetValue(txtNomeUtenteCloud.Text, out _assigned);
                _DatiGlobali.QuotaUsed.TryGetValue(txtNomeUtenteCloud.Text, out _used);
                // For a user with no stored figures, TryGetValue has set both values to 0 before
                // this call, so a first login starts from zero.
                Cloud.LeggiQuotaInstallatore(personalsett.centrale5_Url_Data_Cloud, IDMacchina, token, ref _assigned, ref _used);
                if (_DatiGlobali.QuotaAssigned.ContainsKey(txtNomeUtenteCloud.Text)) _DatiGlobali.QuotaAssigned[txtNomeUtenteCloud.Text] = _assigned; else _DatiGlobali.QuotaAssigned.Add(txtNomeUtenteCloud.Text, _assigned);
                if (_DatiGlobali.QuotaUsed.ContainsKey(txtNomeUtenteCloud.Text)) _DatiGlobali.QuotaUsed[txtNomeUtenteCloud.Text] = _used; else _DatiGlobali.QuotaUsed.Add(txtNomeUtenteCloud.Text, _used);

                string FWCentrale = "";
              
                cmbCentraliUtenteCloud.Items.Clear();
                if (_DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud !=null)
                {
                    for (int i = 0; i < _DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud.Length; i++)
                    {

                        FWCentrale = "(FW. " + _DatiGlobali.CommSettings[_tipocentrale].ListaCentraliCloud[i].FirmwareVersionMajor + "." + _DatiGlobali.CommSettings[_tipocentrale].ListaCentraliCloud[i].FirmwareVersionMinor + ")";
                        cmbCentraliUtenteCloud.Items.Add(_DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud[i].IdCentrale, _DatiGlobali.CommSettings[cbTipoCentrale.SelectedIndex].ListaCentraliCloud[i].Name + " " + FWCentrale);
                    }
                }             
                // Selecting the first panel, or none, keeps Value consistent with the new list.
                if (cmbCentraliUtenteCloud.Items.Count >0) cmbCentraliUtenteCloud.SelectedIndex = 0; else cmbCentraliUtenteCloud.SelectedIndex = -1;
                // The hidden client id and token boxes mirror the new login. FormToDatiSeriale
                // saves them if the user then presses OK with cloud selected.
                txtClientIDCloud.Text = IDMacchina;
                txtTokenCloud.Text = token;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 107, true));
            }

            Cloud = null;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Checks the cloud link for the chosen panel. It uses the client id from the globals and
        /// the token stored under the typed user name, not the hidden token box, so it needs a
        /// login by that user in this or an earlier session.
        /// </summary>
        private void btnCheckConnectionCloud_Click(object sender, EventArgs e)
        {
            string idCentrale = "";
            string clientID = _DatiGlobali.ClientIDCloud;
            string token = "";
            if (_DatiGlobali.TokenCloud.ContainsKey(txtNomeUtenteCloud.Text)) token = _DatiGlobali.TokenCloud[txtNomeUtenteCloud.Text];
            if (cmbCentraliUtenteCloud.Value != null) idCentrale = cmbCentraliUtenteCloud.Value.ToString() ;

            // All three of panel id, client ID and token must be present. Otherwise a message asks
            // the user to log in first.
            if (idCentrale != "" && clientID != "" && token != "" && idCentrale != null && clientID != null && token != null)
            {
                FormCheckCloudConnection checkconnection = new FormCheckCloudConnection(idCentrale, clientID, token, "", "", _tipocentrale, _DatiGlobali);
                checkconnection.ShowDialog();
                checkconnection = null;
                GC.Collect();
            }
            else System.Windows.Forms.MessageBox.Show(StringheFunct.CercaStringa(9899, _DatiGlobali.StringheGlobali, 108, true));
        }

        /// <summary>
        /// Opens the LAN/WAN list preloaded with the two public address sets. On OK it copies both
        /// sets back and then puts the chosen set into the address, user and password boxes. An
        /// IP_Selezionato other than 1 or 2 updates the stored sets but leaves the boxes unchanged.
        /// </summary>
        private void btnListaIP_Click(object sender, EventArgs e)
        {
            frmLANWAN LANWAN = new frmLANWAN(_DatiGlobali);

            LANWAN.IPAddress1 = IPAddress1;
            LANWAN.UserNameTCP1 = UserNameTCP1;
            LANWAN.PasswordTCP1 = PasswordTCP1;
            LANWAN.NotaIP1 = NotaIP1;
           LANWAN.IPAddress2 = IPAddress2;
           LANWAN.UserNameTCP2 = UserNameTCP2;
           LANWAN.PasswordTCP2 = PasswordTCP2;
           LANWAN.NotaIP2 = NotaIP2;

           
            DialogResult dr = LANWAN.ShowDialog();
            if (dr != DialogResult.OK)
            {
                //nulla
            }
            else
            {
                IPAddress1 = LANWAN.IPAddress1;
                UserNameTCP1 = LANWAN.UserNameTCP1;
                PasswordTCP1 = LANWAN.PasswordTCP1;
                NotaIP1 = LANWAN.NotaIP1;
                IPAddress2 = LANWAN.IPAddress2;
                UserNameTCP2 = LANWAN.UserNameTCP2;
                PasswordTCP2 = LANWAN.PasswordTCP2;
                NotaIP2 = LANWAN.NotaIP2;
                

                switch (LANWAN.IP_Selezionato)
                {
                   case 1:
                        tbIndirizzo.Text = LANWAN.IPAddress1;
                        txtNomeUtente.Text = LANWAN.UserNameTCP1;
                        // A stored password is copied only when the password field is enabled.
                        // Otherwise the field is cleared.
                        if (txtPassword.Enabled) txtPassword.Text = LANWAN.PasswordTCP1; else txtPassword.Text = "";
                        break;
                    case 2:
                        tbIndirizzo.Text = LANWAN.IPAddress2;
                        txtNomeUtente.Text = LANWAN.UserNameTCP2;
                        if (txtPassword.Enabled) txtPassword.Text = LANWAN.PasswordTCP2; else txtPassword.Text = "";
                        break;
                   
                }

            }
            // The dialog is disposed on both paths, after its values have been read.
            LANWAN.Dispose();
        }
    } // end FormAppSettings
}
