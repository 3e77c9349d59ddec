// The members of Living_SmartLAN that only the Centrale5 twin (Centrale5) held: its designer fields,
// InitializeComponent and constructor, adapted to Centrale7.
using Appearance = Infragistics.Win.Appearance;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using FirebirdSql.Data.FirebirdClient;
using globaldef;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Web;
using Microsoft.Win32;
using myLib;
using Personal;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Linq;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Discovery;
using System.Windows.Forms;
using System.Xml.Serialization;
using TalmenexOnvifCTRL_2010;
using static Centrale7.general;

namespace Centrale7
{
    partial class Living_SmartLAN
    {
		private globaldef.globaldatatype.SerialTCPSettings _DatiSeriale;
		/// <summary>
		/// Created inside the GrpScheda group by InitializeComponent, above the static IP, subnet,
		/// gateway and DNS masked boxes.
		/// </summary>
		private System.Windows.Forms.CheckBox chkDHCP;
		/// <summary>
		/// Holds the Modbus checkbox, the port box and the code combo. It is laid out as the lowest
		/// group on the Lan tab.
		/// </summary>
		private Infragistics.Win.Misc.UltraGroupBox grbModbus;
		private System.Windows.Forms.Label lblCodeModbus;
		/// <summary>
		/// Offers four items whose DataValue is the byte 0 to 3.
		/// </summary>
		private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCodeModBase;
		/// <summary>
		/// Limited to 300–86400 and starts at 300.
		/// </summary>
		private System.Windows.Forms.NumericUpDown nudPortModbus;
		private System.Windows.Forms.Label lblPortModbus;
		private System.Windows.Forms.CheckBox ckbModbus;
		/// <summary>
		/// Placed in GrpDynDNS and starts hidden.
		/// </summary>
		private System.Windows.Forms.Button btnTestDDNS;

		private string sServerNTPDefault = "0.europe.pool.ntp.org";
		/// <summary>
		/// Matches the initial value of nudUpdateNTP, whose range is 60–86400.
		/// </summary>
		private int iUpdateNTPDefault = 300;
		
		//Dati che indicano se la maps di appartenenza centrale ha subito modifiche :
		private bool NewConfMaps = false;

		//Valori modificati
		private string sIPAddress = "";
		/// <summary>
		/// The matching text boxes, txtNomeUtente and txtPassword, cap input at 16 characters.
		/// </summary>
		private string sNomeUtente = "";
		private string sPassword = "";
        /// <summary>
        /// Every field stays null until this runs. Controls are suspended and BeginInit'd first,
        /// then configured and wired to handlers, then EndInit'd and resumed in matching order, so
        /// layout and init logic run once on the final settings.
        /// </summary>
        private void InitializeComponent() {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(Living_SmartLAN));
            ValueListItem valueListItem = new ValueListItem();
            ValueListItem valueListItem2 = new ValueListItem();
            ValueListItem valueListItem3 = new ValueListItem();
            ValueListItem valueListItem4 = new ValueListItem();
            ValueListItem valueListItem5 = new ValueListItem();
            ValueListItem valueListItem6 = new ValueListItem();
            ValueListItem valueListItem7 = new ValueListItem();
            ValueListItem valueListItem8 = new ValueListItem();
            ValueListItem valueListItem9 = new ValueListItem();
            ValueListItem valueListItem10 = new ValueListItem();
            ValueListItem valueListItem11 = new ValueListItem();
            ValueListItem valueListItem12 = new ValueListItem();
            ValueListItem valueListItem13 = new ValueListItem();
            ValueListItem valueListItem14 = new ValueListItem();
            ValueListItem valueListItem15 = new ValueListItem();
            ValueListItem valueListItem16 = new ValueListItem();
            ValueListItem valueListItem17 = new ValueListItem();
            ValueListItem valueListItem18 = new ValueListItem();
            ValueListItem valueListItem19 = new ValueListItem();
            ValueListItem valueListItem20 = new ValueListItem();
            ValueListItem valueListItem21 = new ValueListItem();
            ValueListItem valueListItem22 = new ValueListItem();
            Appearance appearance = new Appearance();
            UltraGridBand ultraGridBand = new UltraGridBand("Band 0", -1);
            UltraGridColumn ultraGridColumn = new UltraGridColumn("IDAddress");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("Nome");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("Indirizzo");
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            Appearance appearance7 = new Appearance();
            Appearance appearance8 = new Appearance();
            Appearance appearance9 = new Appearance();
            Appearance appearance10 = new Appearance();
            Appearance appearance11 = new Appearance();
            Appearance appearance12 = new Appearance();
            UltraDataColumn ultraDataColumn = new UltraDataColumn("IDAddress");
            UltraDataColumn ultraDataColumn2 = new UltraDataColumn("Nome");
            UltraDataColumn ultraDataColumn3 = new UltraDataColumn("Indirizzo");
            Appearance appearance13 = new Appearance();
            Appearance appearance14 = new Appearance();
            Appearance appearance15 = new Appearance();
            Appearance appearance16 = new Appearance();
            Appearance appearance17 = new Appearance();
            Appearance appearance18 = new Appearance();
            Appearance appearance19 = new Appearance();
            Appearance appearance20 = new Appearance();
            Appearance appearance21 = new Appearance();
            Appearance appearance22 = new Appearance();
            Appearance appearance23 = new Appearance();
            Appearance appearance24 = new Appearance();
            Appearance appearance25 = new Appearance();
            Appearance appearance26 = new Appearance();
            Appearance appearance27 = new Appearance();
            Appearance appearance28 = new Appearance();
            Appearance appearance29 = new Appearance();
            Appearance appearance30 = new Appearance();
            Appearance appearance31 = new Appearance();
            Appearance appearance32 = new Appearance();
            Appearance appearance33 = new Appearance();
            Appearance appearance34 = new Appearance();
            Appearance appearance35 = new Appearance();
            Appearance appearance36 = new Appearance();
            UltraDataColumn ultraDataColumn4 = new UltraDataColumn("IDTimeZone");
            UltraDataColumn ultraDataColumn5 = new UltraDataColumn("Continente");
            UltraDataColumn ultraDataColumn6 = new UltraDataColumn("Paese");
            UltraDataColumn ultraDataColumn7 = new UltraDataColumn("Regione");
            UltraDataColumn ultraDataColumn8 = new UltraDataColumn("Timezone");
            this.toolStrip1 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripButton3 = new ToolStripButton();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripProgressBar1 = new ToolStripProgressBar();
            this.panel1 = new Panel();
            this.tabControl1 = new TabControl();
            this.tabSLan = new TabPage();
            this.grbModbus = new UltraGroupBox();
            this.lblCodeModbus = new Label();
            this.cmbCodeModBase = new UltraComboEditor();
            this.nudPortModbus = new NumericUpDown();
            this.lblPortModbus = new Label();
            this.ckbModbus = new CheckBox();
            this.GrpNtpClient = new UltraGroupBox();
            this.cmbTimeZone = new UltraComboEditor();
            this.chkServerNTP = new CheckBox();
            this.lblTimeZone = new Label();
            this.lblUpdateNTPUDM = new Label();
            this.nudUpdateNTP = new NumericUpDown();
            this.lblUpdateNTP = new Label();
            this.txtNtpServer = new TextBox();
            this.lblNtpServer = new Label();
            this.GrpDynDNS = new UltraGroupBox();
            this.btnTestDDNS = new Button();
            this.cmbTipoD1 = new UltraComboEditor();
            this.lblDNSServizio = new Label();
            this.lblUpdateDNSUDM = new Label();
            this.btnMostraPwdDynDNS = new Button();
            this.nudUpdateDNS = new NumericUpDown();
            this.lblUpdateDNS = new Label();
            this.txtDNSPassword = new TextBox();
            this.txtDNSNomeUtente = new TextBox();
            this.lblDNSPassword = new Label();
            this.lblDNSNomeUtente = new Label();
            this.txtDNSDominio = new TextBox();
            this.lblDNSDominio = new Label();
            this.GrpEmail = new UltraGroupBox();
            this.lblAutentSMTP = new Label();
            this.lblSSL = new Label();
            this.cmbAutentSMTP = new UltraComboEditor();
            this.cmbSSL = new UltraComboEditor();
            this.lblMailAccount = new Label();
            this.cmbMailAccount = new UltraComboEditor();
            this.btnPreconfig = new Button();
            this.nudMailServerTimeout = new NumericUpDown();
            this.lblMailServerTimeout = new Label();
            this.nudMailServerPort = new NumericUpDown();
            this.btnMostraPwdSMTP = new Button();
            this.lblPasswordSMTP = new Label();
            this.lblNomeUtenteSMTP = new Label();
            this.txtPasswordSMTP = new TextBox();
            this.txtNomeUtenteSMTP = new TextBox();
            this.txtMaiSender = new TextBox();
            this.txtMailServerAddress = new TextBox();
            this.lblMittente = new Label();
            this.lblPort = new Label();
            this.lblMailServer = new Label();
            this.txtOggettoEMail = new TextBox();
            this.lblOggettoEMail = new Label();
            this.GrpAccount = new UltraGroupBox();
            this.btnMostraPwdAccount = new Button();
            this.txtPassword = new TextBox();
            this.txtNomeUtente = new TextBox();
            this.lblPassword = new Label();
            this.lblNomeUtente = new Label();
            this.GrpScheda = new UltraGroupBox();
            this.chkDHCP = new CheckBox();
            this.chkAbilitaUPNP = new CheckBox();
            this.nudTimeout = new NumericUpDown();
            this.lblTimeout = new Label();
            this.nudPortaSSL = new NumericUpDown();
            this.lblPortaSSL = new Label();
            this.nudPortaServerWeb = new NumericUpDown();
            this.lblPortaWebServer = new Label();
            this.nudPorta = new NumericUpDown();
            this.txtIP = new UltraMaskedEdit();
            this.lblPorta = new Label();
            this.txtDNS = new UltraMaskedEdit();
            this.txtGATEWAY = new UltraMaskedEdit();
            this.txtSUBNET = new UltraMaskedEdit();
            this.lblDNS = new Label();
            this.lblGateway = new Label();
            this.lblSubnetMask = new Label();
            this.lblIPAddress = new Label();
            this.tabAddress = new TabPage();
            this.ugAddress = new UltraGrid();
            this.udAddress = new UltraDataSource();
            this.tabEMail = new TabPage();
            this.tabControl2 = new TabControl();
            this.TabAttivazione = new TabPage();
            this.UGEventiA = new UltraGrid();
            this.UDSEventiA = new UltraDataSource();
            this.TabRipristino = new TabPage();
            this.UGEventiR = new UltraGrid();
            this.UDSEventiR = new UltraDataSource();
            this.panel2 = new Panel();
            this.cmbTipoEventi = new UltraComboEditor();
            this.lblTipoEventi = new Label();
            this.tabMappeGrafiche = new TabPage();
            this.tabONVIF = new TabPage();
            this.udTimeZone = new UltraDataSource();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.imageList1 = new ImageList(this.components);
            this.ultraToolTipManager1 = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabSLan.SuspendLayout();
            ((ISupportInitialize)(this.grbModbus)).BeginInit();
            this.grbModbus.SuspendLayout();
            ((ISupportInitialize)(this.cmbCodeModBase)).BeginInit();
            ((ISupportInitialize)(this.nudPortModbus)).BeginInit();
            ((ISupportInitialize)(this.GrpNtpClient)).BeginInit();
            this.GrpNtpClient.SuspendLayout();
            ((ISupportInitialize)(this.cmbTimeZone)).BeginInit();
            ((ISupportInitialize)(this.nudUpdateNTP)).BeginInit();
            ((ISupportInitialize)(this.GrpDynDNS)).BeginInit();
            this.GrpDynDNS.SuspendLayout();
            ((ISupportInitialize)(this.cmbTipoD1)).BeginInit();
            ((ISupportInitialize)(this.nudUpdateDNS)).BeginInit();
            ((ISupportInitialize)(this.GrpEmail)).BeginInit();
            this.GrpEmail.SuspendLayout();
            ((ISupportInitialize)(this.cmbAutentSMTP)).BeginInit();
            ((ISupportInitialize)(this.cmbSSL)).BeginInit();
            ((ISupportInitialize)(this.cmbMailAccount)).BeginInit();
            ((ISupportInitialize)(this.nudMailServerTimeout)).BeginInit();
            ((ISupportInitialize)(this.nudMailServerPort)).BeginInit();
            ((ISupportInitialize)(this.GrpAccount)).BeginInit();
            this.GrpAccount.SuspendLayout();
            ((ISupportInitialize)(this.GrpScheda)).BeginInit();
            this.GrpScheda.SuspendLayout();
            ((ISupportInitialize)(this.nudTimeout)).BeginInit();
            ((ISupportInitialize)(this.nudPortaSSL)).BeginInit();
            ((ISupportInitialize)(this.nudPortaServerWeb)).BeginInit();
            ((ISupportInitialize)(this.nudPorta)).BeginInit();
            this.tabAddress.SuspendLayout();
            ((ISupportInitialize)(this.ugAddress)).BeginInit();
            ((ISupportInitialize)(this.udAddress)).BeginInit();
            this.tabEMail.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.TabAttivazione.SuspendLayout();
            ((ISupportInitialize)(this.UGEventiA)).BeginInit();
            ((ISupportInitialize)(this.UDSEventiA)).BeginInit();
            this.TabRipristino.SuspendLayout();
            ((ISupportInitialize)(this.UGEventiR)).BeginInit();
            ((ISupportInitialize)(this.UDSEventiR)).BeginInit();
            this.panel2.SuspendLayout();
            ((ISupportInitialize)(this.cmbTipoEventi)).BeginInit();
            ((ISupportInitialize)(this.udTimeZone)).BeginInit();
            base.SuspendLayout();
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
            {
                this.toolStripButton1,
                this.toolStripSeparator1,
                this.toolStripButton2,
                this.toolStripSeparator2,
                this.toolStripButton3,
                this.toolStripSeparator3,
                this.toolStripProgressBar1
            });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(919, 25);
            this.toolStrip1.TabIndex = 0x28;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStripButton1.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = (Image)resources.GetObject("toolStripButton1.Image");
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            this.toolStripButton2.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = (Image)resources.GetObject("toolStripButton2.Image");
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            this.toolStripButton3.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = (Image)resources.GetObject("toolStripButton3.Image");
            this.toolStripButton3.ImageTransparentColor = Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new EventHandler(this.toolStripButton3_Click);
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 25);
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(919, 872);
            this.panel1.TabIndex = 0x29;
            this.tabControl1.Controls.Add(this.tabSLan);
            this.tabControl1.Controls.Add(this.tabAddress);
            this.tabControl1.Controls.Add(this.tabEMail);
            this.tabControl1.Controls.Add(this.tabMappeGrafiche);
            this.tabControl1.Controls.Add(this.tabONVIF);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.Location = new Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(919, 872);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tabControl1.Deselected += new TabControlEventHandler(this.tabControl1_Deselected);
            this.tabSLan.AutoScroll = true;
            this.tabSLan.BackColor = Color.Transparent;
            this.tabSLan.Controls.Add(this.grbModbus);
            this.tabSLan.Controls.Add(this.GrpNtpClient);
            this.tabSLan.Controls.Add(this.GrpDynDNS);
            this.tabSLan.Controls.Add(this.GrpEmail);
            this.tabSLan.Controls.Add(this.GrpAccount);
            this.tabSLan.Controls.Add(this.GrpScheda);
            this.tabSLan.Location = new Point(4, 22);
            this.tabSLan.Name = "tabSLan";
            this.tabSLan.Padding = new Padding(3);
            this.tabSLan.Size = new Size(911, 846);
            this.tabSLan.TabIndex = 0;
            this.tabSLan.Text = "_Scheda Lan";
            this.grbModbus.BackColor = SystemColors.Control;
            this.grbModbus.Controls.Add(this.lblCodeModbus);
            this.grbModbus.Controls.Add(this.cmbCodeModBase);
            this.grbModbus.Controls.Add(this.nudPortModbus);
            this.grbModbus.Controls.Add(this.lblPortModbus);
            this.grbModbus.Controls.Add(this.ckbModbus);
            this.grbModbus.Location = new Point(6, 0x2F1);
            this.grbModbus.Name = "grbModbus";
            this.grbModbus.Size = new Size(712, 80);
            this.grbModbus.SupportThemes = false;
            this.grbModbus.TabIndex = 8;
            this.grbModbus.Text = "_Modbus";
            this.lblCodeModbus.Location = new Point(0x194, 46);
            this.lblCodeModbus.Name = "lblCodeModbus";
            this.lblCodeModbus.Size = new Size(0x6b, 0x10);
            this.lblCodeModbus.TabIndex = 0x59;
            this.lblCodeModbus.Text = "_Codice";
            this.cmbCodeModBase.AutoSize = true;
            this.cmbCodeModBase.DropDownStyle = DropDownStyle.DropDownList;
            this.cmbCodeModBase.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valueListItem.DataValue = (byte)0;
            valueListItem.DisplayText = "dyndns.org";
            valueListItem2.DataValue = (byte)1;
            valueListItem2.DisplayText = "freedns.afraid.org";
            valueListItem3.DataValue = (byte)2;
            valueListItem3.DisplayText = "no-ip.com";
            valueListItem4.DataValue = (byte)3;
            valueListItem4.DisplayText = "camsec.net";
            this.cmbCodeModBase.Items.Add(valueListItem);
            this.cmbCodeModBase.Items.Add(valueListItem2);
            this.cmbCodeModBase.Items.Add(valueListItem3);
            this.cmbCodeModBase.Items.Add(valueListItem4);
            this.cmbCodeModBase.Location = new Point(0x205, 0x2c);
            this.cmbCodeModBase.Name = "cmbCodeModBase";
            this.cmbCodeModBase.Size = new Size(0x9b, 0x15);
            this.cmbCodeModBase.TabIndex = 0x58;
            this.nudPortModbus.Location = new Point(0xc5, 0x2b);
            this.nudPortModbus.Maximum = new decimal(new int[] { 0x15180, 0, 0, 0 });
            this.nudPortModbus.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudPortModbus.Name = "nudPortModbus";
            this.nudPortModbus.Size = new Size(0x5e, 20);
            this.nudPortModbus.TabIndex = 0x4c;
            this.nudPortModbus.Value = new decimal(new int[] { 300, 0, 0, 0 });
            this.lblPortModbus.Location = new Point(9, 0x2c);
            this.lblPortModbus.Name = "lblPortModbus";
            this.lblPortModbus.Size = new Size(182, 0x10);
            this.lblPortModbus.TabIndex = 0x4d;
            this.lblPortModbus.Text = "_Port";
            this.ckbModbus.CheckAlign = ContentAlignment.MiddleRight;
            this.ckbModbus.Location = new Point(9, 0x13);
            this.ckbModbus.Name = "ckbModbus";
            this.ckbModbus.Size = new Size(0xcb, 0x18);
            this.ckbModbus.TabIndex = 10;
            this.ckbModbus.Text = "_Abilita Modbus";
            this.ckbModbus.UseVisualStyleBackColor = true;
            this.GrpNtpClient.BackColor = SystemColors.Control;
            this.GrpNtpClient.Controls.Add(this.cmbTimeZone);
            this.GrpNtpClient.Controls.Add(this.chkServerNTP);
            this.GrpNtpClient.Controls.Add(this.lblTimeZone);
            this.GrpNtpClient.Controls.Add(this.lblUpdateNTPUDM);
            this.GrpNtpClient.Controls.Add(this.nudUpdateNTP);
            this.GrpNtpClient.Controls.Add(this.lblUpdateNTP);
            this.GrpNtpClient.Controls.Add(this.txtNtpServer);
            this.GrpNtpClient.Controls.Add(this.lblNtpServer);
            this.GrpNtpClient.Location = new Point(5, 0x281);
            this.GrpNtpClient.Name = "GrpNtpClient";
            this.GrpNtpClient.Size = new Size(712, 106);
            this.GrpNtpClient.SupportThemes = false;
            this.GrpNtpClient.TabIndex = 6;
            this.GrpNtpClient.Text = "_Configurazione NTP Client";
            this.cmbTimeZone.AutoComplete = true;
            this.cmbTimeZone.AutoSize = true;
            this.cmbTimeZone.Location = new Point(198, 0x48);
            this.cmbTimeZone.Name = "cmbTimeZone";
            this.cmbTimeZone.Size = new Size(0x1db, 0x15);
            this.cmbTimeZone.TabIndex = 0;
            this.cmbTimeZone.Visible = false;
            this.cmbTimeZone.ValueChanged += new EventHandler(this.cmbTimeZone_ValueChanged);
            this.chkServerNTP.CheckAlign = ContentAlignment.MiddleRight;
            this.chkServerNTP.Location = new Point(9, 0x11);
            this.chkServerNTP.Name = "chkServerNTP";
            this.chkServerNTP.Size = new Size(0xcb, 0x18);
            this.chkServerNTP.TabIndex = 1;
            this.chkServerNTP.Text = "_Abilita sincronizzazione ntp";
            this.chkServerNTP.UseVisualStyleBackColor = true;
            this.chkServerNTP.CheckedChanged += new EventHandler(this.chkServerNTP_CheckedChanged);
            this.lblTimeZone.Location = new Point(9, 0x4c);
            this.lblTimeZone.Name = "lblTimeZone";
            this.lblTimeZone.Size = new Size(182, 0x10);
            this.lblTimeZone.TabIndex = 0x4d;
            this.lblTimeZone.Text = "_Time Zone";
            this.lblTimeZone.Visible = false;
            this.lblUpdateNTPUDM.AutoSize = true;
            this.lblUpdateNTPUDM.Enabled = false;
            this.lblUpdateNTPUDM.Location = new Point(0x26f, 0x2e);
            this.lblUpdateNTPUDM.Name = "lblUpdateNTPUDM";
            this.lblUpdateNTPUDM.Size = new Size(50, 13);
            this.lblUpdateNTPUDM.TabIndex = 0x4c;
            this.lblUpdateNTPUDM.Text = "_secondi";
            this.nudUpdateNTP.Enabled = false;
            this.nudUpdateNTP.Location = new Point(0x205, 0x2c);
            this.nudUpdateNTP.Maximum = new decimal(new int[] { 0x15180, 0, 0, 0 });
            this.nudUpdateNTP.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudUpdateNTP.Name = "nudUpdateNTP";
            this.nudUpdateNTP.Size = new Size(0x5e, 20);
            this.nudUpdateNTP.TabIndex = 3;
            this.nudUpdateNTP.Value = new decimal(new int[] { 300, 0, 0, 0 });
            this.lblUpdateNTP.Enabled = false;
            this.lblUpdateNTP.Location = new Point(0x194, 46);
            this.lblUpdateNTP.Name = "lblUpdateNTP";
            this.lblUpdateNTP.Size = new Size(0x6b, 0x10);
            this.lblUpdateNTP.TabIndex = 0x4b;
            this.lblUpdateNTP.Text = "_Aggiornamento ogni";
            this.txtNtpServer.Enabled = false;
            this.txtNtpServer.Location = new Point(0xc5, 0x2b);
            this.txtNtpServer.Name = "txtNtpServer";
            this.txtNtpServer.Size = new Size(0xbf, 20);
            this.txtNtpServer.TabIndex = 2;
            this.lblNtpServer.Enabled = false;
            this.lblNtpServer.Location = new Point(9, 0x2c);
            this.lblNtpServer.Name = "lblNtpServer";
            this.lblNtpServer.Size = new Size(182, 0x10);
            this.lblNtpServer.TabIndex = 70;
            this.lblNtpServer.Text = "_Server";
            this.GrpDynDNS.BackColor = SystemColors.Control;
            this.GrpDynDNS.Controls.Add(this.btnTestDDNS);
            this.GrpDynDNS.Controls.Add(this.cmbTipoD1);
            this.GrpDynDNS.Controls.Add(this.lblDNSServizio);
            this.GrpDynDNS.Controls.Add(this.lblUpdateDNSUDM);
            this.GrpDynDNS.Controls.Add(this.btnMostraPwdDynDNS);
            this.GrpDynDNS.Controls.Add(this.nudUpdateDNS);
            this.GrpDynDNS.Controls.Add(this.lblUpdateDNS);
            this.GrpDynDNS.Controls.Add(this.txtDNSPassword);
            this.GrpDynDNS.Controls.Add(this.txtDNSNomeUtente);
            this.GrpDynDNS.Controls.Add(this.lblDNSPassword);
            this.GrpDynDNS.Controls.Add(this.lblDNSNomeUtente);
            this.GrpDynDNS.Controls.Add(this.txtDNSDominio);
            this.GrpDynDNS.Controls.Add(this.lblDNSDominio);
            this.GrpDynDNS.Location = new Point(5, 0x1da);
            this.GrpDynDNS.Name = "GrpDynDNS";
            this.GrpDynDNS.Size = new Size(712, 162);
            this.GrpDynDNS.SupportThemes = false;
            this.GrpDynDNS.TabIndex = 5;
            this.GrpDynDNS.Text = "_DNS Dinamico";
            this.btnTestDDNS.Location = new Point(0x16e, 0x7c);
            this.btnTestDDNS.Name = "btnTestDDNS";
            this.btnTestDDNS.Size = new Size(0x133, 0x17);
            this.btnTestDDNS.TabIndex = 0x4e;
            this.btnTestDDNS.Text = "_Prova parametri DDNS";
            this.btnTestDDNS.UseVisualStyleBackColor = true;
            this.btnTestDDNS.Visible = false;
            this.cmbTipoD1.AutoSize = true;
            this.cmbTipoD1.DropDownStyle = DropDownStyle.DropDownList;
            this.cmbTipoD1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valueListItem5.DataValue = (byte)0;
            valueListItem5.DisplayText = "(--)";
            valueListItem6.DataValue = (byte)1;
            valueListItem6.DisplayText = "dyndns.org";
            valueListItem7.DataValue = (byte)2;
            valueListItem7.DisplayText = "freedns.afraid.org";
            valueListItem8.DataValue = (byte)3;
            valueListItem8.DisplayText = "no-ip.com";
            valueListItem9.DataValue = (byte)4;
            valueListItem9.DisplayText = "camsec.net";
            valueListItem10.DataValue = (byte)5;
            valueListItem10.DisplayText = "ddns-service.example";
            this.cmbTipoD1.Items.Add(valueListItem5);
            this.cmbTipoD1.Items.Add(valueListItem6);
            this.cmbTipoD1.Items.Add(valueListItem7);
            this.cmbTipoD1.Items.Add(valueListItem8);
            this.cmbTipoD1.Items.Add(valueListItem9);
            this.cmbTipoD1.Items.Add(valueListItem10);
            this.cmbTipoD1.Location = new Point(198, 0x17);
            this.cmbTipoD1.Name = "cmbTipoD1";
            this.cmbTipoD1.Size = new Size(0x1db, 0x15);
            this.cmbTipoD1.TabIndex = 0x1c;
            this.lblDNSServizio.Location = new Point(9, 0x19);
            this.lblDNSServizio.Name = "lblDNSServizio";
            this.lblDNSServizio.Size = new Size(0xb8, 20);
            this.lblDNSServizio.TabIndex = 0x4d;
            this.lblDNSServizio.Text = "_Servizio dns";
            this.lblUpdateDNSUDM.AutoSize = true;
            this.lblUpdateDNSUDM.Location = new Point(0x129, 0x81);
            this.lblUpdateDNSUDM.Name = "lblUpdateDNSUDM";
            this.lblUpdateDNSUDM.Size = new Size(50, 13);
            this.lblUpdateDNSUDM.TabIndex = 0x4c;
            this.lblUpdateDNSUDM.Text = "_secondi";
            this.btnMostraPwdDynDNS.Location = new Point(0x269, 0x62);
            this.btnMostraPwdDynDNS.Name = "btnMostraPwdDynDNS";
            this.btnMostraPwdDynDNS.Size = new Size(0x38, 0x17);
            this.btnMostraPwdDynDNS.TabIndex = 0x20;
            this.btnMostraPwdDynDNS.Text = "_Mostra";
            this.btnMostraPwdDynDNS.UseVisualStyleBackColor = true;
            this.btnMostraPwdDynDNS.Click += new EventHandler(this.btnMostraPwdDynDNS_Click);
            this.nudUpdateDNS.Location = new Point(0xc5, 0x7f);
            this.nudUpdateDNS.Maximum = new decimal(new int[] { 0x15180, 0, 0, 0 });
            this.nudUpdateDNS.Minimum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudUpdateDNS.Name = "nudUpdateDNS";
            this.nudUpdateDNS.Size = new Size(0x5e, 20);
            this.nudUpdateDNS.TabIndex = 0x21;
            this.nudUpdateDNS.Value = new decimal(new int[] { 300, 0, 0, 0 });
            this.lblUpdateDNS.Location = new Point(8, 0x81);
            this.lblUpdateDNS.Name = "lblUpdateDNS";
            this.lblUpdateDNS.Size = new Size(0xb8, 20);
            this.lblUpdateDNS.TabIndex = 0x4b;
            this.lblUpdateDNS.Text = "_Aggiornamento ogni";
            this.txtDNSPassword.Location = new Point(0xc5, 0x65);
            this.txtDNSPassword.MaxLength = 0;
            this.txtDNSPassword.Name = "txtDNSPassword";
            this.txtDNSPassword.PasswordChar = '*';
            this.txtDNSPassword.Size = new Size(0x19e, 20);
            this.txtDNSPassword.TabIndex = 0x1f;
            this.txtDNSNomeUtente.Location = new Point(0xc5, 0x4b);
            this.txtDNSNomeUtente.MaxLength = 0;
            this.txtDNSNomeUtente.Name = "txtDNSNomeUtente";
            this.txtDNSNomeUtente.Size = new Size(0x1dc, 20);
            this.txtDNSNomeUtente.TabIndex = 30;
            this.lblDNSPassword.Location = new Point(9, 0x68);
            this.lblDNSPassword.Name = "lblDNSPassword";
            this.lblDNSPassword.Size = new Size(0xb8, 20);
            this.lblDNSPassword.TabIndex = 0x48;
            this.lblDNSPassword.Text = "_Password";
            this.lblDNSNomeUtente.Location = new Point(9, 0x4d);
            this.lblDNSNomeUtente.Name = "lblDNSNomeUtente";
            this.lblDNSNomeUtente.Size = new Size(0xb8, 20);
            this.lblDNSNomeUtente.TabIndex = 0x47;
            this.lblDNSNomeUtente.Text = "_Nome utente";
            this.txtDNSDominio.Location = new Point(0xc5, 0x31);
            this.txtDNSDominio.Name = "txtDNSDominio";
            this.txtDNSDominio.Size = new Size(0x1dc, 20);
            this.txtDNSDominio.TabIndex = 0x1d;
            this.lblDNSDominio.Location = new Point(9, 0x33);
            this.lblDNSDominio.Name = "lblDNSDominio";
            this.lblDNSDominio.Size = new Size(0xb8, 20);
            this.lblDNSDominio.TabIndex = 70;
            this.lblDNSDominio.Text = "_Dominio";
            this.GrpEmail.BackColor = SystemColors.Control;
            this.GrpEmail.Controls.Add(this.lblAutentSMTP);
            this.GrpEmail.Controls.Add(this.lblSSL);
            this.GrpEmail.Controls.Add(this.cmbAutentSMTP);
            this.GrpEmail.Controls.Add(this.cmbSSL);
            this.GrpEmail.Controls.Add(this.lblMailAccount);
            this.GrpEmail.Controls.Add(this.cmbMailAccount);
            this.GrpEmail.Controls.Add(this.btnPreconfig);
            this.GrpEmail.Controls.Add(this.nudMailServerTimeout);
            this.GrpEmail.Controls.Add(this.lblMailServerTimeout);
            this.GrpEmail.Controls.Add(this.nudMailServerPort);
            this.GrpEmail.Controls.Add(this.btnMostraPwdSMTP);
            this.GrpEmail.Controls.Add(this.lblPasswordSMTP);
            this.GrpEmail.Controls.Add(this.lblNomeUtenteSMTP);
            this.GrpEmail.Controls.Add(this.txtPasswordSMTP);
            this.GrpEmail.Controls.Add(this.txtNomeUtenteSMTP);
            this.GrpEmail.Controls.Add(this.txtMaiSender);
            this.GrpEmail.Controls.Add(this.txtMailServerAddress);
            this.GrpEmail.Controls.Add(this.lblMittente);
            this.GrpEmail.Controls.Add(this.lblPort);
            this.GrpEmail.Controls.Add(this.lblMailServer);
            this.GrpEmail.Controls.Add(this.txtOggettoEMail);
            this.GrpEmail.Controls.Add(this.lblOggettoEMail);
            this.GrpEmail.Location = new Point(5, 0x10d);
            this.GrpEmail.Name = "GrpEmail";
            this.GrpEmail.Size = new Size(712, 199);
            this.GrpEmail.SupportThemes = false;
            this.GrpEmail.TabIndex = 4;
            this.GrpEmail.Text = "_Parametri email";
            this.lblAutentSMTP.AutoSize = true;
            this.lblAutentSMTP.Location = new Point(0xc5, 130);
            this.lblAutentSMTP.Name = "lblAutentSMTP";
            this.lblAutentSMTP.Size = new Size(0x23, 13);
            this.lblAutentSMTP.TabIndex = 0x58;
            this.lblAutentSMTP.Text = "_Auth";
            this.lblSSL.AutoSize = true;
            this.lblSSL.Location = new Point(0xc5, 0x6a);
            this.lblSSL.Name = "lblSSL";
            this.lblSSL.Size = new Size(0x21, 13);
            this.lblSSL.TabIndex = 0x57;
            this.lblSSL.Text = "_SSL";
            this.cmbAutentSMTP.AutoSize = true;
            this.cmbAutentSMTP.DropDownStyle = DropDownStyle.DropDownList;
            this.cmbAutentSMTP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valueListItem11.DataValue = (byte)0;
            valueListItem11.DisplayText = "dyndns.org";
            valueListItem12.DataValue = (byte)1;
            valueListItem12.DisplayText = "freedns.afraid.org";
            valueListItem13.DataValue = (byte)2;
            valueListItem13.DisplayText = "no-ip.com";
            valueListItem14.DataValue = (byte)3;
            valueListItem14.DisplayText = "camsec.net";
            this.cmbAutentSMTP.Items.Add(valueListItem11);
            this.cmbAutentSMTP.Items.Add(valueListItem12);
            this.cmbAutentSMTP.Items.Add(valueListItem13);
            this.cmbAutentSMTP.Items.Add(valueListItem14);
            this.cmbAutentSMTP.Location = new Point(0x176, 0x7d);
            this.cmbAutentSMTP.Name = "cmbAutentSMTP";
            this.cmbAutentSMTP.Size = new Size(0x9f, 0x15);
            this.cmbAutentSMTP.TabIndex = 0x56;
            this.cmbAutentSMTP.SelectionChangeCommitted += new EventHandler(this.cmbAutentSMTP_SelectionChangeCommitted);
            this.cmbSSL.AutoSize = true;
            this.cmbSSL.DropDownStyle = DropDownStyle.DropDownList;
            this.cmbSSL.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valueListItem15.DataValue = (byte)0;
            valueListItem15.DisplayText = "dyndns.org";
            valueListItem16.DataValue = (byte)1;
            valueListItem16.DisplayText = "freedns.afraid.org";
            valueListItem17.DataValue = (byte)2;
            valueListItem17.DisplayText = "no-ip.com";
            valueListItem18.DataValue = (byte)3;
            valueListItem18.DisplayText = "camsec.net";
            this.cmbSSL.Items.Add(valueListItem15);
            this.cmbSSL.Items.Add(valueListItem16);
            this.cmbSSL.Items.Add(valueListItem17);
            this.cmbSSL.Items.Add(valueListItem18);
            this.cmbSSL.Location = new Point(0x176, 0x65);
            this.cmbSSL.Name = "cmbSSL";
            this.cmbSSL.Size = new Size(0x9f, 0x15);
            this.cmbSSL.TabIndex = 0x55;
            this.cmbSSL.SelectionChangeCommitted += new EventHandler(this.cmbSSL_SelectionChangeCommitted);
            this.lblMailAccount.Location = new Point(9, 0x6a);
            this.lblMailAccount.Name = "lblMailAccount";
            this.lblMailAccount.Size = new Size(0x52, 0x0f);
            this.lblMailAccount.TabIndex = 0x54;
            this.lblMailAccount.Text = "_Account";
            this.cmbMailAccount.AutoSize = true;
            this.cmbMailAccount.DropDownStyle = DropDownStyle.DropDownList;
            this.cmbMailAccount.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            valueListItem19.DataValue = (byte)0;
            valueListItem19.DisplayText = "dyndns.org";
            valueListItem20.DataValue = (byte)1;
            valueListItem20.DisplayText = "freedns.afraid.org";
            valueListItem21.DataValue = (byte)2;
            valueListItem21.DisplayText = "no-ip.com";
            valueListItem22.DataValue = (byte)3;
            valueListItem22.DisplayText = "camsec.net";
            this.cmbMailAccount.Items.Add(valueListItem19);
            this.cmbMailAccount.Items.Add(valueListItem20);
            this.cmbMailAccount.Items.Add(valueListItem21);
            this.cmbMailAccount.Items.Add(valueListItem22);
            this.cmbMailAccount.Location = new Point(0x61, 0x65);
            this.cmbMailAccount.Name = "cmbMailAccount";
            this.cmbMailAccount.Size = new Size(0x5e, 0x15);
            this.cmbMailAccount.TabIndex = 0x53;
            this.cmbMailAccount.SelectionChangeCommitted += new EventHandler(this.cmbMailAccount_SelectionChangeCommitted);
            this.btnPreconfig.Location = new Point(11, 0x7d);
            this.btnPreconfig.Name = "btnPreconfig";
            this.btnPreconfig.Size = new Size(180, 0x17);
            this.btnPreconfig.TabIndex = 0x52;
            this.btnPreconfig.Text = "_Preconfigura";
            this.btnPreconfig.UseVisualStyleBackColor = true;
            this.btnPreconfig.Click += new EventHandler(this.btnPreconfig_Click);
            this.nudMailServerTimeout.BackColor = Color.White;
            this.nudMailServerTimeout.Location = new Point(0x269, 0x6a);
            this.nudMailServerTimeout.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudMailServerTimeout.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.nudMailServerTimeout.Name = "nudMailServerTimeout";
            this.nudMailServerTimeout.Size = new Size(0x38, 20);
            this.nudMailServerTimeout.TabIndex = 0x19;
            this.nudMailServerTimeout.Value = new decimal(new int[] { 60, 0, 0, 0 });
            this.lblMailServerTimeout.Location = new Point(0x21b, 0x6c);
            this.lblMailServerTimeout.Name = "lblMailServerTimeout";
            this.lblMailServerTimeout.Size = new Size(0x51, 20);
            this.lblMailServerTimeout.TabIndex = 0x51;
            this.lblMailServerTimeout.Text = "_Timeout (s)";
            this.nudMailServerPort.BackColor = Color.White;
            this.nudMailServerPort.Location = new Point(0x269, 80);
            this.nudMailServerPort.Maximum = new decimal(new int[] { 0xffff, 0, 0, 0 });
            this.nudMailServerPort.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudMailServerPort.Name = "nudMailServerPort";
            this.nudMailServerPort.Size = new Size(0x38, 20);
            this.nudMailServerPort.TabIndex = 0x17;
            this.nudMailServerPort.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.btnMostraPwdSMTP.Enabled = false;
            this.btnMostraPwdSMTP.Location = new Point(0x269, 170);
            this.btnMostraPwdSMTP.Name = "btnMostraPwdSMTP";
            this.btnMostraPwdSMTP.Size = new Size(0x38, 0x17);
            this.btnMostraPwdSMTP.TabIndex = 0x1d;
            this.btnMostraPwdSMTP.Text = "_Mostra";
            this.btnMostraPwdSMTP.UseVisualStyleBackColor = true;
            this.btnMostraPwdSMTP.Click += new EventHandler(this.btnMostraPwdSMTP_Click);
            this.lblPasswordSMTP.Location = new Point(9, 0xab);
            this.lblPasswordSMTP.Name = "lblPasswordSMTP";
            this.lblPasswordSMTP.Size = new Size(0xb7, 20);
            this.lblPasswordSMTP.TabIndex = 0x4e;
            this.lblPasswordSMTP.Text = "_Password";
            this.lblNomeUtenteSMTP.Location = new Point(9, 150);
            this.lblNomeUtenteSMTP.Name = "lblNomeUtenteSMTP";
            this.lblNomeUtenteSMTP.Size = new Size(0xb7, 20);
            this.lblNomeUtenteSMTP.TabIndex = 0x4d;
            this.lblNomeUtenteSMTP.Text = "_Nome utente";
            this.txtPasswordSMTP.Enabled = false;
            this.txtPasswordSMTP.Location = new Point(0xc5, 0xab);
            this.txtPasswordSMTP.Name = "txtPasswordSMTP";
            this.txtPasswordSMTP.PasswordChar = '*';
            this.txtPasswordSMTP.Size = new Size(0x19e, 20);
            this.txtPasswordSMTP.TabIndex = 0x1c;
            this.txtNomeUtenteSMTP.Enabled = false;
            this.txtNomeUtenteSMTP.Location = new Point(0xc5, 0x93);
            this.txtNomeUtenteSMTP.Name = "txtNomeUtenteSMTP";
            this.txtNomeUtenteSMTP.Size = new Size(0x1dc, 20);
            this.txtNomeUtenteSMTP.TabIndex = 0x1b;
            this.txtMaiSender.Location = new Point(0xc5, 0x35);
            this.txtMaiSender.Name = "txtMaiSender";
            this.txtMaiSender.Size = new Size(0x1dc, 20);
            this.txtMaiSender.TabIndex = 0x15;
            this.txtMailServerAddress.Location = new Point(0xc5, 0x4f);
            this.txtMailServerAddress.Name = "txtMailServerAddress";
            this.txtMailServerAddress.Size = new Size(0x150, 20);
            this.txtMailServerAddress.TabIndex = 0x16;
            this.lblMittente.Location = new Point(8, 0x34);
            this.lblMittente.Name = "lblMittente";
            this.lblMittente.Size = new Size(0xb9, 0x0f);
            this.lblMittente.TabIndex = 0x49;
            this.lblMittente.Text = "_Mittente";
            this.lblPort.Location = new Point(0x23b, 0x51);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new Size(0x31, 20);
            this.lblPort.TabIndex = 0x48;
            this.lblPort.Text = "_Porta";
            this.lblMailServer.Location = new Point(9, 0x4f);
            this.lblMailServer.Name = "lblMailServer";
            this.lblMailServer.Size = new Size(0xb8, 20);
            this.lblMailServer.TabIndex = 0x47;
            this.lblMailServer.Text = "_Mail Server";
            this.txtOggettoEMail.Location = new Point(0xc5, 0x1b);
            this.txtOggettoEMail.Name = "txtOggettoEMail";
            this.txtOggettoEMail.Size = new Size(0x1dc, 20);
            this.txtOggettoEMail.TabIndex = 20;
            this.lblOggettoEMail.Location = new Point(8, 0x1b);
            this.lblOggettoEMail.Name = "lblOggettoEMail";
            this.lblOggettoEMail.Size = new Size(0xb9, 0x18);
            this.lblOggettoEMail.TabIndex = 70;
            this.lblOggettoEMail.Text = "_Oggetto";
            this.GrpAccount.BackColor = SystemColors.Control;
            this.GrpAccount.Controls.Add(this.btnMostraPwdAccount);
            this.GrpAccount.Controls.Add(this.txtPassword);
            this.GrpAccount.Controls.Add(this.txtNomeUtente);
            this.GrpAccount.Controls.Add(this.lblPassword);
            this.GrpAccount.Controls.Add(this.lblNomeUtente);
            this.GrpAccount.Location = new Point(5, 0xb1);
            this.GrpAccount.Name = "GrpAccount";
            this.GrpAccount.Size = new Size(712, 86);
            this.GrpAccount.SupportThemes = false;
            this.GrpAccount.TabIndex = 3;
            this.GrpAccount.Text = "_Account";
            this.btnMostraPwdAccount.Location = new Point(0x269, 0x36);
            this.btnMostraPwdAccount.Name = "btnMostraPwdAccount";
            this.btnMostraPwdAccount.Size = new Size(0x38, 0x17);
            this.btnMostraPwdAccount.TabIndex = 19;
            this.btnMostraPwdAccount.Text = "_Mostra";
            this.btnMostraPwdAccount.UseVisualStyleBackColor = true;
            this.btnMostraPwdAccount.Click += new EventHandler(this.btnMostraPwdAccount_Click);
            this.txtPassword.Location = new Point(0xc5, 0x38);
            this.txtPassword.MaxLength = 0x10;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new Size(0x19e, 20);
            this.txtPassword.TabIndex = 18;
            this.txtNomeUtente.Location = new Point(0xc5, 30);
            this.txtNomeUtente.MaxLength = 0x10;
            this.txtNomeUtente.Name = "txtNomeUtente";
            this.txtNomeUtente.Size = new Size(0x1dc, 20);
            this.txtNomeUtente.TabIndex = 17;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new Point(9, 0x3b);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new Size(0x3b, 13);
            this.lblPassword.TabIndex = 9;
            this.lblPassword.Text = "_Password";
            this.lblNomeUtente.AutoSize = true;
            this.lblNomeUtente.Location = new Point(9, 0x21);
            this.lblNomeUtente.Name = "lblNomeUtente";
            this.lblNomeUtente.Size = new Size(0x4a, 13);
            this.lblNomeUtente.TabIndex = 8;
            this.lblNomeUtente.Text = "_Nome utente";
            this.GrpScheda.BackColor = SystemColors.Control;
            this.GrpScheda.Controls.Add(this.chkDHCP);
            this.GrpScheda.Controls.Add(this.chkAbilitaUPNP);
            this.GrpScheda.Controls.Add(this.nudTimeout);
            this.GrpScheda.Controls.Add(this.lblTimeout);
            this.GrpScheda.Controls.Add(this.nudPortaSSL);
            this.GrpScheda.Controls.Add(this.lblPortaSSL);
            this.GrpScheda.Controls.Add(this.nudPortaServerWeb);
            this.GrpScheda.Controls.Add(this.lblPortaWebServer);
            this.GrpScheda.Controls.Add(this.nudPorta);
            this.GrpScheda.Controls.Add(this.txtIP);
            this.GrpScheda.Controls.Add(this.lblPorta);
            this.GrpScheda.Controls.Add(this.txtDNS);
            this.GrpScheda.Controls.Add(this.txtGATEWAY);
            this.GrpScheda.Controls.Add(this.txtSUBNET);
            this.GrpScheda.Controls.Add(this.lblDNS);
            this.GrpScheda.Controls.Add(this.lblGateway);
            this.GrpScheda.Controls.Add(this.lblSubnetMask);
            this.GrpScheda.Controls.Add(this.lblIPAddress);
            this.GrpScheda.Location = new Point(5, 4);
            this.GrpScheda.Name = "GrpScheda";
            this.GrpScheda.Size = new Size(712, 166);
            this.GrpScheda.SupportThemes = false;
            this.GrpScheda.TabIndex = 2;
            this.GrpScheda.Text = "_Parametri scheda";
            this.chkDHCP.CheckAlign = ContentAlignment.MiddleRight;
            this.chkDHCP.Location = new Point(9, 0x18);
            this.chkDHCP.Name = "chkDHCP";
            this.chkDHCP.Size = new Size(0x150, 0x18);
            this.chkDHCP.TabIndex = 0;
            this.chkDHCP.Text = "_Ottieni automaticamente un indirizzo IP";
            this.chkDHCP.UseVisualStyleBackColor = true;
            this.chkAbilitaUPNP.CheckAlign = ContentAlignment.MiddleRight;
            this.chkAbilitaUPNP.Location = new Point(0x1c5, 130);
            this.chkAbilitaUPNP.Name = "chkAbilitaUPNP";
            this.chkAbilitaUPNP.Size = new Size(220, 0x18);
            this.chkAbilitaUPNP.TabIndex = 8;
            this.chkAbilitaUPNP.Text = "_Abilita uPNP";
            this.chkAbilitaUPNP.UseVisualStyleBackColor = true;
            this.nudTimeout.BackColor = Color.White;
            this.nudTimeout.Location = new Point(0x269, 0x6d);
            this.nudTimeout.Maximum = new decimal(new int[] { 0x3a98, 0, 0, 0 });
            this.nudTimeout.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTimeout.Name = "nudTimeout";
            this.nudTimeout.Size = new Size(0x38, 20);
            this.nudTimeout.TabIndex = 7;
            this.nudTimeout.Value = new decimal(new int[] { 350, 0, 0, 0 });
            this.lblTimeout.Location = new Point(0x1c5, 0x6d);
            this.lblTimeout.Name = "lblTimeout";
            this.lblTimeout.Size = new Size(0xa6, 0x11);
            this.lblTimeout.TabIndex = 0x16;
            this.lblTimeout.Text = "_Timeout (ms)";
            this.nudPortaSSL.BackColor = Color.White;
            this.nudPortaSSL.Location = new Point(0x269, 0x53);
            this.nudPortaSSL.Maximum = new decimal(new int[] { 0xffff, 0, 0, 0 });
            this.nudPortaSSL.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPortaSSL.Name = "nudPortaSSL";
            this.nudPortaSSL.Size = new Size(0x38, 20);
            this.nudPortaSSL.TabIndex = 6;
            this.nudPortaSSL.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.lblPortaSSL.Location = new Point(0x1c5, 0x53);
            this.lblPortaSSL.Name = "lblPortaSSL";
            this.lblPortaSSL.Size = new Size(0xa6, 0x11);
            this.lblPortaSSL.TabIndex = 0x15;
            this.lblPortaSSL.Text = "_Porta SSL";
            this.nudPortaServerWeb.BackColor = Color.White;
            this.nudPortaServerWeb.Location = new Point(0x269, 0x39);
            this.nudPortaServerWeb.Maximum = new decimal(new int[] { 0xffff, 0, 0, 0 });
            this.nudPortaServerWeb.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPortaServerWeb.Name = "nudPortaServerWeb";
            this.nudPortaServerWeb.Size = new Size(0x38, 20);
            this.nudPortaServerWeb.TabIndex = 5;
            this.nudPortaServerWeb.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.lblPortaWebServer.Location = new Point(0x1c5, 0x39);
            this.lblPortaWebServer.Name = "lblPortaWebServer";
            this.lblPortaWebServer.Size = new Size(0xa6, 0x11);
            this.lblPortaWebServer.TabIndex = 20;
            this.lblPortaWebServer.Text = "_Porta server web";
            this.nudPorta.BackColor = Color.White;
            this.nudPorta.Location = new Point(0x269, 0x1d);
            this.nudPorta.Maximum = new decimal(new int[] { 0xffff, 0, 0, 0 });
            this.nudPorta.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new Size(0x38, 20);
            this.nudPorta.TabIndex = 4;
            this.nudPorta.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtIP.EditAs = EditAsType.String;
            this.txtIP.InputMask = "999\\.999\\.999\\.999";
            this.txtIP.Location = new Point(0xc6, 0x36);
            this.txtIP.MaxValue = resources.GetObject("txtIP.MaxValue");
            this.txtIP.MinValue = resources.GetObject("txtIP.MinValue");
            this.txtIP.Name = "txtIP";
            this.txtIP.PromptChar = ' ';
            this.txtIP.Size = new Size(0x93, 20);
            this.txtIP.TabIndex = 0;
            this.txtIP.Text = "...";
            this.lblPorta.Location = new Point(0x1c5, 0x1f);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new Size(0xa6, 0x11);
            this.lblPorta.TabIndex = 0x13;
            this.lblPorta.Text = "_Porta comunicazione";
            this.txtDNS.EditAs = EditAsType.String;
            this.txtDNS.InputMask = "999\\.999\\.999\\.999";
            this.txtDNS.Location = new Point(0xc6, 0x84);
            this.txtDNS.MaxValue = resources.GetObject("txtDNS.MaxValue");
            this.txtDNS.MinValue = resources.GetObject("txtDNS.MinValue");
            this.txtDNS.Name = "txtDNS";
            this.txtDNS.PromptChar = ' ';
            this.txtDNS.Size = new Size(0x93, 20);
            this.txtDNS.TabIndex = 3;
            this.txtDNS.Text = "...";
            this.txtGATEWAY.EditAs = EditAsType.String;
            this.txtGATEWAY.InputMask = "999\\.999\\.999\\.999";
            this.txtGATEWAY.Location = new Point(0xc6, 0x6a);
            this.txtGATEWAY.MaxValue = resources.GetObject("txtGATEWAY.MaxValue");
            this.txtGATEWAY.MinValue = resources.GetObject("txtGATEWAY.MinValue");
            this.txtGATEWAY.Name = "txtGATEWAY";
            this.txtGATEWAY.PromptChar = ' ';
            this.txtGATEWAY.Size = new Size(0x93, 20);
            this.txtGATEWAY.TabIndex = 2;
            this.txtGATEWAY.Text = "...";
            this.txtSUBNET.EditAs = EditAsType.String;
            this.txtSUBNET.InputMask = "999\\.999\\.999\\.999";
            this.txtSUBNET.Location = new Point(0xc6, 80);
            this.txtSUBNET.MaxValue = resources.GetObject("txtSUBNET.MaxValue");
            this.txtSUBNET.MinValue = resources.GetObject("txtSUBNET.MinValue");
            this.txtSUBNET.Name = "txtSUBNET";
            this.txtSUBNET.PromptChar = ' ';
            this.txtSUBNET.Size = new Size(0x93, 20);
            this.txtSUBNET.TabIndex = 1;
            this.txtSUBNET.Text = "...";
            this.lblDNS.Location = new Point(9, 0x86);
            this.lblDNS.Name = "lblDNS";
            this.lblDNS.Size = new Size(0xb6, 13);
            this.lblDNS.TabIndex = 9;
            this.lblDNS.Text = "_DNS";
            this.lblGateway.Location = new Point(9, 0x6d);
            this.lblGateway.Name = "lblGateway";
            this.lblGateway.Size = new Size(0xb6, 13);
            this.lblGateway.TabIndex = 8;
            this.lblGateway.Text = "_Gateway";
            this.lblSubnetMask.Location = new Point(9, 0x53);
            this.lblSubnetMask.Name = "lblSubnetMask";
            this.lblSubnetMask.Size = new Size(0xb6, 13);
            this.lblSubnetMask.TabIndex = 7;
            this.lblSubnetMask.Text = "_Subnet mask";
            this.lblIPAddress.Location = new Point(9, 0x39);
            this.lblIPAddress.Name = "lblIPAddress";
            this.lblIPAddress.Size = new Size(0xb6, 13);
            this.lblIPAddress.TabIndex = 6;
            this.lblIPAddress.Text = "_IP Address";
            this.tabAddress.Controls.Add(this.ugAddress);
            this.tabAddress.Location = new Point(4, 22);
            this.tabAddress.Name = "tabAddress";
            this.tabAddress.Size = new Size(911, 846);
            this.tabAddress.TabIndex = 2;
            this.tabAddress.Text = "_Address book";
            this.tabAddress.UseVisualStyleBackColor = true;
            this.ugAddress.DataSource = this.udAddress;
            appearance.BackColor = SystemColors.Window;
            appearance.BorderColor = SystemColors.InactiveCaption;
            this.ugAddress.DisplayLayout.Appearance = appearance;
            ultraGridColumn.Header.VisiblePosition = 0;
            ultraGridColumn.Width = 0x39;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 0xac;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand.Columns.AddRange(new object[]
            {
                ultraGridColumn,
                ultraGridColumn2,
                ultraGridColumn3
            });
            this.ugAddress.DisplayLayout.BandsSerializer.Add(ultraGridBand);
            this.ugAddress.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.ugAddress.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance2.BackColor = SystemColors.ActiveBorder;
            appearance2.BackColor2 = SystemColors.ControlDark;
            appearance2.BackGradientStyle = GradientStyle.Vertical;
            appearance2.BorderColor = SystemColors.Window;
            this.ugAddress.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = SystemColors.GrayText;
            this.ugAddress.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.ugAddress.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance4.BackColor = SystemColors.ControlLightLight;
            appearance4.BackColor2 = SystemColors.Control;
            appearance4.BackGradientStyle = GradientStyle.Horizontal;
            appearance4.ForeColor = SystemColors.GrayText;
            this.ugAddress.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.ugAddress.DisplayLayout.MaxColScrollRegions = 1;
            this.ugAddress.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = SystemColors.Window;
            appearance5.ForeColor = SystemColors.ControlText;
            this.ugAddress.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = SystemColors.Highlight;
            appearance6.ForeColor = SystemColors.HighlightText;
            this.ugAddress.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.ugAddress.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.ugAddress.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.ugAddress.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.ugAddress.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.ugAddress.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance7.BackColor = SystemColors.Window;
            this.ugAddress.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = Color.Silver;
            appearance8.TextTrimming = TextTrimming.EllipsisCharacter;
            this.ugAddress.DisplayLayout.Override.CellAppearance = appearance8;
            this.ugAddress.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.ugAddress.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = SystemColors.Control;
            appearance9.BackColor2 = SystemColors.ControlDark;
            appearance9.BackGradientAlignment = GradientAlignment.Element;
            appearance9.BackGradientStyle = GradientStyle.Horizontal;
            appearance9.BorderColor = SystemColors.Window;
            this.ugAddress.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = HAlign.Left;
            this.ugAddress.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.ugAddress.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = SystemColors.Window;
            appearance11.BorderColor = Color.Silver;
            this.ugAddress.DisplayLayout.Override.RowAppearance = appearance11;
            this.ugAddress.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.ugAddress.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance12.BackColor = SystemColors.ControlLight;
            this.ugAddress.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.ugAddress.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.ugAddress.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.ugAddress.Dock = DockStyle.Fill;
            this.ugAddress.Location = new Point(0, 0);
            this.ugAddress.Name = "ugAddress";
            this.ugAddress.Size = new Size(911, 846);
            this.ugAddress.TabIndex = 3;
            ultraDataColumn.DataType = typeof(decimal);
            ultraDataColumn.ReadOnly = DefaultableBoolean.True;
            ultraDataColumn2.ReadOnly = DefaultableBoolean.False;
            ultraDataColumn3.ReadOnly = DefaultableBoolean.False;
            this.udAddress.Band.Columns.AddRange(new object[]
            {
                ultraDataColumn,
                ultraDataColumn2,
                ultraDataColumn3
            });
            this.tabEMail.BackColor = Color.Transparent;
            this.tabEMail.Controls.Add(this.tabControl2);
            this.tabEMail.Controls.Add(this.panel2);
            this.tabEMail.Location = new Point(4, 22);
            this.tabEMail.Name = "tabEMail";
            this.tabEMail.Padding = new Padding(3);
            this.tabEMail.Size = new Size(911, 846);
            this.tabEMail.TabIndex = 1;
            this.tabEMail.Text = "_Configurazione parametri Email";
            this.tabEMail.UseVisualStyleBackColor = true;
            this.tabControl2.Controls.Add(this.TabAttivazione);
            this.tabControl2.Controls.Add(this.TabRipristino);
            this.tabControl2.Dock = DockStyle.Fill;
            this.tabControl2.Location = new Point(3, 40);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new Size(905, 803);
            this.tabControl2.TabIndex = 5;
            this.tabControl2.SelectedIndexChanged += new EventHandler(this.tabControl2_SelectedIndexChanged);
            this.TabAttivazione.Controls.Add(this.UGEventiA);
            this.TabAttivazione.Location = new Point(4, 22);
            this.TabAttivazione.Name = "TabAttivazione";
            this.TabAttivazione.Padding = new Padding(3);
            this.TabAttivazione.Size = new Size(897, 777);
            this.TabAttivazione.TabIndex = 0;
            this.TabAttivazione.Text = "_Attivazione";
            this.TabAttivazione.UseVisualStyleBackColor = true;
            this.UGEventiA.DataSource = this.UDSEventiA;
            appearance13.BackColor = SystemColors.Window;
            appearance13.BorderColor = SystemColors.InactiveCaption;
            this.UGEventiA.DisplayLayout.Appearance = appearance13;
            this.UGEventiA.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.UGEventiA.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance14.BackColor = SystemColors.ActiveBorder;
            appearance14.BackColor2 = SystemColors.ControlDark;
            appearance14.BackGradientStyle = GradientStyle.Vertical;
            appearance14.BorderColor = SystemColors.Window;
            this.UGEventiA.DisplayLayout.GroupByBox.Appearance = appearance14;
            appearance15.ForeColor = SystemColors.GrayText;
            this.UGEventiA.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
            this.UGEventiA.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance16.BackColor = SystemColors.ControlLightLight;
            appearance16.BackColor2 = SystemColors.Control;
            appearance16.BackGradientStyle = GradientStyle.Horizontal;
            appearance16.ForeColor = SystemColors.GrayText;
            this.UGEventiA.DisplayLayout.GroupByBox.PromptAppearance = appearance16;
            this.UGEventiA.DisplayLayout.MaxColScrollRegions = 1;
            this.UGEventiA.DisplayLayout.MaxRowScrollRegions = 1;
            appearance17.BackColor = SystemColors.Window;
            appearance17.ForeColor = SystemColors.ControlText;
            this.UGEventiA.DisplayLayout.Override.ActiveCellAppearance = appearance17;
            appearance18.BackColor = SystemColors.Highlight;
            appearance18.ForeColor = SystemColors.HighlightText;
            this.UGEventiA.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.UGEventiA.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.UGEventiA.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.UGEventiA.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.UGEventiA.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.UGEventiA.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance19.BackColor = SystemColors.Window;
            this.UGEventiA.DisplayLayout.Override.CardAreaAppearance = appearance19;
            appearance20.BorderColor = Color.Silver;
            appearance20.TextTrimming = TextTrimming.EllipsisCharacter;
            this.UGEventiA.DisplayLayout.Override.CellAppearance = appearance20;
            this.UGEventiA.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.UGEventiA.DisplayLayout.Override.CellPadding = 0;
            appearance21.BackColor = SystemColors.Control;
            appearance21.BackColor2 = SystemColors.ControlDark;
            appearance21.BackGradientAlignment = GradientAlignment.Element;
            appearance21.BackGradientStyle = GradientStyle.Horizontal;
            appearance21.BorderColor = SystemColors.Window;
            this.UGEventiA.DisplayLayout.Override.GroupByRowAppearance = appearance21;
            appearance22.TextHAlign = HAlign.Left;
            this.UGEventiA.DisplayLayout.Override.HeaderAppearance = appearance22;
            this.UGEventiA.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance23.BackColor = SystemColors.Window;
            appearance23.BorderColor = Color.Silver;
            this.UGEventiA.DisplayLayout.Override.RowAppearance = appearance23;
            this.UGEventiA.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.UGEventiA.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance24.BackColor = SystemColors.ControlLight;
            this.UGEventiA.DisplayLayout.Override.TemplateAddRowAppearance = appearance24;
            this.UGEventiA.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.UGEventiA.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.UGEventiA.Dock = DockStyle.Fill;
            this.UGEventiA.Location = new Point(3, 3);
            this.UGEventiA.Name = "UGEventiA";
            this.UGEventiA.Size = new Size(891, 0x303);
            this.UGEventiA.TabIndex = 2;
            this.UGEventiA.ClickCellButton += new CellEventHandler(this.UGEventiA_ClickCellButton);
            this.UGEventiA.DoubleClickCell += new DoubleClickCellEventHandler(this.UGEventiA_DoubleClickCell);
            this.UGEventiA.MouseDown += new MouseEventHandler(this.UGEventiA_MouseDown);
            this.TabRipristino.Controls.Add(this.UGEventiR);
            this.TabRipristino.Location = new Point(4, 22);
            this.TabRipristino.Name = "TabRipristino";
            this.TabRipristino.Padding = new Padding(3);
            this.TabRipristino.Size = new Size(897, 777);
            this.TabRipristino.TabIndex = 1;
            this.TabRipristino.Text = "_Ripristino";
            this.TabRipristino.UseVisualStyleBackColor = true;
            this.UGEventiR.DataSource = this.UDSEventiR;
            appearance25.BackColor = SystemColors.Window;
            appearance25.BorderColor = SystemColors.InactiveCaption;
            this.UGEventiR.DisplayLayout.Appearance = appearance25;
            this.UGEventiR.DisplayLayout.BorderStyle = UIElementBorderStyle.Solid;
            this.UGEventiR.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance26.BackColor = SystemColors.ActiveBorder;
            appearance26.BackColor2 = SystemColors.ControlDark;
            appearance26.BackGradientStyle = GradientStyle.Vertical;
            appearance26.BorderColor = SystemColors.Window;
            this.UGEventiR.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = SystemColors.GrayText;
            this.UGEventiR.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.UGEventiR.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance28.BackColor = SystemColors.ControlLightLight;
            appearance28.BackColor2 = SystemColors.Control;
            appearance28.BackGradientStyle = GradientStyle.Horizontal;
            appearance28.ForeColor = SystemColors.GrayText;
            this.UGEventiR.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.UGEventiR.DisplayLayout.MaxColScrollRegions = 1;
            this.UGEventiR.DisplayLayout.MaxRowScrollRegions = 1;
            appearance29.BackColor = SystemColors.Window;
            appearance29.ForeColor = SystemColors.ControlText;
            this.UGEventiR.DisplayLayout.Override.ActiveCellAppearance = appearance29;
            appearance30.BackColor = SystemColors.Highlight;
            appearance30.ForeColor = SystemColors.HighlightText;
            this.UGEventiR.DisplayLayout.Override.ActiveRowAppearance = appearance30;
            this.UGEventiR.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.UGEventiR.DisplayLayout.Override.AllowColMoving = AllowColMoving.NotAllowed;
            this.UGEventiR.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.UGEventiR.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            this.UGEventiR.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            appearance31.BackColor = SystemColors.Window;
            this.UGEventiR.DisplayLayout.Override.CardAreaAppearance = appearance31;
            appearance32.BorderColor = Color.Silver;
            appearance32.TextTrimming = TextTrimming.EllipsisCharacter;
            this.UGEventiR.DisplayLayout.Override.CellAppearance = appearance32;
            this.UGEventiR.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.UGEventiR.DisplayLayout.Override.CellPadding = 0;
            appearance33.BackColor = SystemColors.Control;
            appearance33.BackColor2 = SystemColors.ControlDark;
            appearance33.BackGradientAlignment = GradientAlignment.Element;
            appearance33.BackGradientStyle = GradientStyle.Horizontal;
            appearance33.BorderColor = SystemColors.Window;
            this.UGEventiR.DisplayLayout.Override.GroupByRowAppearance = appearance33;
            appearance34.TextHAlign = HAlign.Left;
            this.UGEventiR.DisplayLayout.Override.HeaderAppearance = appearance34;
            this.UGEventiR.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance35.BackColor = SystemColors.Window;
            appearance35.BorderColor = Color.Silver;
            this.UGEventiR.DisplayLayout.Override.RowAppearance = appearance35;
            this.UGEventiR.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.UGEventiR.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance36.BackColor = SystemColors.ControlLight;
            this.UGEventiR.DisplayLayout.Override.TemplateAddRowAppearance = appearance36;
            this.UGEventiR.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            this.UGEventiR.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            this.UGEventiR.Dock = DockStyle.Fill;
            this.UGEventiR.Location = new Point(3, 3);
            this.UGEventiR.Name = "UGEventiR";
            this.UGEventiR.Size = new Size(891, 0x303);
            this.UGEventiR.TabIndex = 3;
            this.UGEventiR.ClickCellButton += new CellEventHandler(this.UGEventiR_ClickCellButton);
            this.UGEventiR.DoubleClickCell += new DoubleClickCellEventHandler(this.UGEventiR_DoubleClickCell);
            this.UGEventiR.MouseDown += new MouseEventHandler(this.UGEventiR_MouseDown);
            this.panel2.Controls.Add(this.cmbTipoEventi);
            this.panel2.Controls.Add(this.lblTipoEventi);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(905, 0x25);
            this.panel2.TabIndex = 0;
            this.cmbTipoEventi.AutoSize = true;
            this.cmbTipoEventi.DropDownStyle = DropDownStyle.DropDownList;
            this.cmbTipoEventi.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cmbTipoEventi.Location = new Point(0x81, 6);
            this.cmbTipoEventi.Name = "cmbTipoEventi";
            this.cmbTipoEventi.Size = new Size(0x10b, 0x15);
            this.cmbTipoEventi.TabIndex = 0;
            this.cmbTipoEventi.ValueChanged += new EventHandler(this.cmbTipoEventi_ValueChanged);
            this.lblTipoEventi.Location = new Point(5, 9);
            this.lblTipoEventi.Name = "lblTipoEventi";
            this.lblTipoEventi.Size = new Size(0x97, 0x12);
            this.lblTipoEventi.TabIndex = 0x3d;
            this.lblTipoEventi.Text = "_Tipologia di evento";
            this.tabMappeGrafiche.Location = new Point(4, 22);
            this.tabMappeGrafiche.Name = "tabMappeGrafiche";
            this.tabMappeGrafiche.Size = new Size(911, 846);
            this.tabMappeGrafiche.TabIndex = 3;
            this.tabMappeGrafiche.Text = "_Mappe grafiche (solo da FW 5.00 SmartLanG)";
            this.tabMappeGrafiche.UseVisualStyleBackColor = true;
            this.tabONVIF.AutoScroll = true;
            this.tabONVIF.Location = new Point(4, 22);
            this.tabONVIF.Name = "tabONVIF";
            this.tabONVIF.Size = new Size(911, 846);
            this.tabONVIF.TabIndex = 4;
            this.tabONVIF.Text = "_Gestione Telecamere ONVIF";
            this.tabONVIF.UseVisualStyleBackColor = true;
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn4.ReadOnly = DefaultableBoolean.False;
            ultraDataColumn5.ReadOnly = DefaultableBoolean.False;
            this.udTimeZone.Band.Columns.AddRange(new object[]
            {
                ultraDataColumn4,
                ultraDataColumn5,
                ultraDataColumn6,
                ultraDataColumn7,
                ultraDataColumn8
            });
            this.udTimeZone.Rows.AddRange(new object[]
            {
                new UltraDataRow(new object[] { "IDTimeZone", 1m, "Continente", "Africa", "Paese", "Abidjan", "Timezone", "GMT0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 2m, "Continente", "Africa", "Paese", "Accra", "Timezone", "GMT0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 3m, "Continente", "Africa", "Paese", "Addis Ababa", "Timezone", "EAT-3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 4m, "Continente", "Africa", "Paese", "Algiers", "Timezone", "CET-1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 5m, "Continente", "Africa", "Paese", "Asmara", "Timezone", "EAT-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 6m, "Continente", "Africa", "Paese", "Bamako", "Timezone", "GMT0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 7m, "Continente", "Africa", "Paese", "Bangui", "Timezone", "WAT-1\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 8m, "Continente", "Africa", "Paese", "Banjul", "Timezone", "GMT0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 9m, "Continente", "Africa", "Paese", "Bissau", "Timezone", "GMT0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 10m, "Continente", "Africa", "Paese", "Blantyre", "Timezone", "CAT-2" }),
                new UltraDataRow(new object[] { "IDTimeZone", 11m, "Continente", "Africa", "Paese", "Brazzaville", "Timezone", "WAT-1\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 12m, "Continente", "Africa", "Paese", "Bujumbura", "Timezone", "CAT-2" }),
                new UltraDataRow(new object[] { "IDTimeZone", 13m, "Continente", "Africa", "Paese", "Casablanca", "Timezone", "WET0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 14m, "Continente", "Africa", "Paese", "Ceuta", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 15m, "Continente", "Africa", "Paese", "Conakry", "Timezone", "GMT0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 16m, "Continente", "Africa", "Paese", "Dakar", "Timezone", "GMT0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 17m, "Continente", "Africa", "Paese", "Dar es Salaam", "Timezone", "EAT-3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 18m, "Continente", "Africa", "Paese", "Djibouti", "Timezone", "EAT-3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 19m, "Continente", "Africa", "Paese", "Douala", "Timezone", "WAT-1\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 20m, "Continente", "Africa", "Paese", "El Aaiun", "Timezone", "WET0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 21m, "Continente", "Africa", "Paese", "Freetown", "Timezone", "GMT0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 22m, "Continente", "Africa", "Paese", "Gaborone", "Timezone", "CAT-2" }),
                new UltraDataRow(new object[] { "IDTimeZone", 23m, "Continente", "Africa", "Paese", "Harare", "Timezone", "CAT-2\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 24m, "Continente", "Africa", "Paese", "Johannesburg", "Timezone", "SAST-2" }),
                new UltraDataRow(new object[] { "IDTimeZone", 25m, "Continente", "Africa", "Paese", "Kampala", "Timezone", "EAT-3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 26m, "Continente", "Africa", "Paese", "Khartoum", "Timezone", "EAT-3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 27m, "Continente", "Africa", "Paese", "Kigali", "Timezone", "CAT-2" }),
                new UltraDataRow(new object[] { "IDTimeZone", 28m, "Continente", "Africa", "Paese", "Kinshasa", "Timezone", "WAT-1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 29m, "Continente", "Africa", "Paese", "Lagos", "Timezone", "WAT-1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 30m, "Continente", "Africa", "Paese", "Libreville", "Timezone", "WAT-1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 31m, "Continente", "Africa", "Paese", "Lome", "Timezone", "GMT0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 32m, "Continente", "Africa", "Paese", "Luanda", "Timezone", "WAT-1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 33m, "Continente", "Africa", "Paese", "Lubumbashi", "Timezone", "CAT-2" }),
                new UltraDataRow(new object[] { "IDTimeZone", 34m, "Continente", "Africa", "Paese", "Lusaka", "Timezone", "CAT-2" }),
                new UltraDataRow(new object[] { "IDTimeZone", 35m, "Continente", "Africa", "Paese", "Malabo", "Timezone", "WAT-1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 36m, "Continente", "Africa", "Paese", "Maputo", "Timezone", "CAT-2\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 37m, "Continente", "Africa", "Paese", "Maseru", "Timezone", "SAST-2" }),
                new UltraDataRow(new object[] { "IDTimeZone", 38m, "Continente", "Africa", "Paese", "Mbabane", "Timezone", "SAST-2\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 39m, "Continente", "Africa", "Paese", "Mogadishu", "Timezone", "EAT-3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 40m, "Continente", "Africa", "Paese", "Monrovia", "Timezone", "GMT0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 41m, "Continente", "Africa", "Paese", "Nairobi", "Timezone", "EAT-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 42m, "Continente", "Africa", "Paese", "Ndjamena", "Timezone", "WAT-1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 43m, "Continente", "Africa", "Paese", "Niamey", "Timezone", "WAT-1\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 44m, "Continente", "Africa", "Paese", "Nouakchott", "Timezone", "GMT0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 45m, "Continente", "Africa", "Paese", "Ouagadougou", "Timezone", "GMT0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 46m, "Continente", "Africa", "Paese", "Porto-Novo", "Timezone", "WAT-1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 47m, "Continente", "Africa", "Paese", "Sao Tome", "Timezone", "GMT0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 48m, "Continente", "Africa", "Paese", "Tripoli", "Timezone", "EET-2\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 49m, "Continente", "Africa", "Paese", "Tunis", "Timezone", "CET-1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 50m, "Continente", "Africa", "Paese", "Windhoek", "Timezone", "WAT-1WAST,M9.1.0,M4.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 51m, "Continente", "America", "Paese", "Adak", "Timezone", "HAST10HADT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 52m, "Continente", "America", "Paese", "Anchorage", "Timezone", "AKST9AKDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 53m, "Continente", "America", "Paese", "Anguilla", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 54m, "Continente", "America", "Paese", "Antigua", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 55m, "Continente", "America", "Paese", "Araguaina", "Timezone", "BRT3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 56m, "Continente", "America", "Paese", "Argentina", "Regione", "Buenos Aires", "Timezone", "ART3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 57m, "Continente", "America", "Paese", "Argentina", "Regione", "Catamarca", "Timezone", "ART3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 58m, "Continente", "America", "Paese", "Argentina", "Regione", "Cordoba", "Timezone", "ART3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 59m, "Continente", "America", "Paese", "Argentina", "Regione", "Jujuy", "Timezone", "ART3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 60m, "Continente", "America", "Paese", "Argentina", "Regione", "La Rioja", "Timezone", "ART3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 61m, "Continente", "America", "Paese", "Argentina", "Regione", "Mendoza", "Timezone", "ART3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 62m, "Continente", "America", "Paese", "Argentina", "Regione", "Rio Gallegos", "Timezone", "ART3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 63m, "Continente", "America", "Paese", "Argentina", "Regione", "Salta", "Timezone", "ART3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 64m, "Continente", "America", "Paese", "Argentina", "Regione", "San Juan", "Timezone", "ART3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 65m, "Continente", "America", "Paese", "Argentina", "Regione", "Tucuman", "Timezone", "ART3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 66m, "Continente", "America", "Paese", "Argentina", "Regione", "Ushuaia", "Timezone", "ART3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 67m, "Continente", "America", "Paese", "Aruba", "Timezone", "AST4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 68m, "Continente", "America", "Paese", "Asuncion", "Timezone", "PYT4PYST,M10.1.0/0,M4.2.0/0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 69m, "Continente", "America", "Paese", "Atikokan", "Timezone", "#EST5" }),
                new UltraDataRow(new object[] { "IDTimeZone", 70m, "Continente", "America", "Paese", "Bahia", "Timezone", "#BRT3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 71m, "Continente", "America", "Paese", "Barbados", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 72m, "Continente", "America", "Paese", "Belem", "Timezone", "BRT3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 73m, "Continente", "America", "Paese", "Belize", "Timezone", "CST6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 74m, "Continente", "America", "Paese", "Blanc-Sablon", "Timezone", "AST4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 75m, "Continente", "America", "Paese", "Boa Vista", "Timezone", "AMT4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 76m, "Continente", "America", "Paese", "Bogota", "Timezone", "COT5" }),
                new UltraDataRow(new object[] { "IDTimeZone", 77m, "Continente", "America", "Paese", "Boise", "Timezone", "MST7MDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 78m, "Continente", "America", "Paese", "Cambridge Bay", "Timezone", "MST7MDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 79m, "Continente", "America", "Paese", "Campo Grande", "Timezone", "AMT4AMST,M10.3.0/0,M2.3.0/0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 80m, "Continente", "America", "Paese", "Cancun", "Timezone", "CST6CDT,M4.1.0,M10.5.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 81m, "Continente", "America", "Paese", "Caracas", "Timezone", "VET4:30" }),
                new UltraDataRow(new object[] { "IDTimeZone", 82m, "Continente", "America", "Paese", "Cayenne", "Timezone", "GFT3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 83m, "Continente", "America", "Paese", "Cayman", "Timezone", "EST5" }),
                new UltraDataRow(new object[] { "IDTimeZone", 84m, "Continente", "America", "Paese", "Chicago", "Timezone", "CST6CDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 85m, "Continente", "America", "Paese", "Chihuahua", "Timezone", "MST7MDT,M4.1.0,M10.5.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 86m, "Continente", "America", "Paese", "Costa Rica", "Timezone", "CST6" }),
                new UltraDataRow(new object[] { "IDTimeZone", 87m, "Continente", "America", "Paese", "Cuiaba", "Timezone", "AMT4AMST,M10.3.0/0,M2.3.0/0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 88m, "Continente", "America", "Paese", "Curacao", "Timezone", "AST4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 89m, "Continente", "America", "Paese", "Danmarkshavn\n", "Timezone", "GMT0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 90m, "Continente", "America", "Paese", "Dawson", "Timezone", "PST8PDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 91m, "Continente", "America", "Paese", "Dawson Creek", "Timezone", "MST7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 92m, "Continente", "America", "Paese", "Denver", "Timezone", "MST7MDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 93m, "Continente", "America", "Paese", "Detroit", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 94m, "Continente", "America", "Paese", "Dominica", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 95m, "Continente", "America", "Paese", "Edmonton", "Timezone", "MST7MDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 96m, "Continente", "America", "Paese", "Eirunepe", "Timezone", "AMT4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 97m, "Continente", "America", "Paese", "El Salvador", "Timezone", "CST6" }),
                new UltraDataRow(new object[] { "IDTimeZone", 98m, "Continente", "America", "Paese", "Fortaleza", "Timezone", "BRT3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 99m, "Continente", "America", "Paese", "Glace Bay", "Timezone", "AST4ADT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 100m, "Continente", "America", "Paese", "Goose Bay", "Timezone", "AST4ADT,M3.2.0/0:01,M11.1.0/0:01" }),
                new UltraDataRow(new object[] { "IDTimeZone", 101m, "Continente", "America", "Paese", "Grand Turk", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 102m, "Continente", "America", "Paese", "Grenada", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 103m, "Continente", "America", "Paese", "Guadeloupe", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 104m, "Continente", "America", "Paese", "Guatemala", "Timezone", "CST6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 105m, "Continente", "America", "Paese", "Guayaquil", "Timezone", "ECT5" }),
                new UltraDataRow(new object[] { "IDTimeZone", 106m, "Continente", "America", "Paese", "Guyana", "Timezone", "GYT4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 107m, "Continente", "America", "Paese", "Halifax", "Timezone", "AST4ADT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 108m, "Continente", "America", "Paese", "Havana", "Timezone", "CST5CDT,M3.2.0/0,M10.5.0/1" }),
                new UltraDataRow(new object[] { "IDTimeZone", 109m, "Continente", "America", "Paese", "Hermosillo", "Timezone", "MST7" }),
                new UltraDataRow(new object[] { "IDTimeZone", 110m, "Continente", "America", "Paese", "Indiana", "Regione", "Indianapolis", "Timezone", "EST5EDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 111m, "Continente", "America", "Paese", "Indiana", "Regione", "Knox", "Timezone", "CST6CDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 112m, "Continente", "America", "Paese", "Indiana", "Regione", "Marengo", "Timezone", "EST5EDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 113m, "Continente", "America", "Paese", "Indiana", "Regione", "Petersburg", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 114m, "Continente", "America", "Paese", "Indiana", "Regione", "Tell City", "Timezone", "CST6CDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 115m, "Continente", "America", "Paese", "Indiana", "Regione", "Vevay", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 116m, "Continente", "America", "Paese", "Indiana", "Regione", "Vincennes", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 117m, "Continente", "America", "Paese", "Indiana", "Regione", "Winamac", "Timezone", "EST5EDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 118m, "Continente", "America", "Paese", "Inuvik", "Timezone", "MST7MDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 119m, "Continente", "America", "Paese", "Iqaluit", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 120m, "Continente", "America", "Paese", "Jamaica", "Timezone", "EST5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 121m, "Continente", "America", "Paese", "Juneau", "Timezone", "AKST9AKDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 122m, "Continente", "America", "Paese", "Kentucky", "Regione", "Louisville", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 123m, "Continente", "America", "Paese", "Kentucky", "Regione", "Monticello", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 124m, "Continente", "America", "Paese", "La Paz", "Timezone", "BOT4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 125m, "Continente", "America", "Paese", "Lima", "Timezone", "PET5" }),
                new UltraDataRow(new object[] { "IDTimeZone", 126m, "Continente", "America", "Paese", "Los Angeles", "Timezone", "PST8PDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 127m, "Continente", "America", "Paese", "Maceio", "Timezone", "BRT3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 128m, "Continente", "America", "Paese", "Managua", "Timezone", "CST6" }),
                new UltraDataRow(new object[] { "IDTimeZone", 129m, "Continente", "America", "Paese", "Manaus", "Timezone", "AMT4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 130m, "Continente", "America", "Paese", "Marigot", "Timezone", "AST4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 131m, "Continente", "America", "Paese", "Martinique", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 132m, "Continente", "America", "Paese", "Matamoros", "Timezone", "CST6CDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 133m, "Continente", "America", "Paese", "Mazatlan", "Timezone", "MST7MDT,M4.1.0,M10.5.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 134m, "Continente", "America", "Paese", "Menominee", "Timezone", "CST6CDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 135m, "Continente", "America", "Paese", "Merida", "Timezone", "CST6CDT,M4.1.0,M10.5.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 136m, "Continente", "America", "Paese", "Mexico City", "Timezone", "CST6CDT,M4.1.0,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 137m, "Continente", "America", "Paese", "Miquelon", "Timezone", "PMST3PMDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 138m, "Continente", "America", "Paese", "Moncton", "Timezone", "AST4ADT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 139m, "Continente", "America", "Paese", "Monterrey", "Timezone", "CST6CDT,M4.1.0,M10.5.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 140m, "Continente", "America", "Paese", "Montevideo", "Timezone", "UYT3UYST,M10.1.0,M3.2.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 141m, "Continente", "America", "Paese", "Montreal", "Timezone", "EST5EDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 142m, "Continente", "America", "Paese", "Montserrat", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 143m, "Continente", "America", "Paese", "Nassau", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 144m, "Continente", "America", "Paese", "New York", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 145m, "Continente", "America", "Paese", "Nipigon", "Timezone", "EST5EDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 146m, "Continente", "America", "Paese", "Nome", "Timezone", "AKST9AKDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 147m, "Continente", "America", "Paese", "Noronha", "Timezone", "FNT2\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 148m, "Continente", "America", "Paese", "North Dakota", "Regione", "Center", "Timezone", "CST6CDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 149m, "Continente", "America", "Paese", "North Dakota", "Regione", "New Salem", "Timezone", "CST6CDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 150m, "Continente", "America", "Paese", "Ojinaga", "Timezone", "MST7MDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 151m, "Continente", "America", "Paese", "Panama", "Timezone", "EST5" }),
                new UltraDataRow(new object[] { "IDTimeZone", 152m, "Continente", "America", "Paese", "Pangnirtung", "Timezone", "EST5EDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 153m, "Continente", "America", "Paese", "Paramaribo", "Timezone", "SRT3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 154m, "Continente", "America", "Paese", "Phoenix", "Timezone", "MST7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 155m, "Continente", "America", "Paese", "Port of Spain", "Timezone", "AST4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 156m, "Continente", "America", "Paese", "Port-au-Prince", "Timezone", "EST5" }),
                new UltraDataRow(new object[] { "IDTimeZone", 157m, "Continente", "America", "Paese", "Porto Velho", "Timezone", "AMT4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 158m, "Continente", "America", "Paese", "Puerto Rico", "Timezone", "AST4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 159m, "Continente", "America", "Paese", "Rainy River", "Timezone", "CST6CDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 160m, "Continente", "America", "Paese", "Rankin Inlet", "Timezone", "CST6CDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 161m, "Continente", "America", "Paese", "Recife", "Timezone", "BRT3" }),
                new UltraDataRow(new object[] { "IDTimeZone", 162m, "Continente", "America", "Paese", "Regina", "Timezone", "CST6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 163m, "Continente", "America", "Paese", "Rio Branco", "Timezone", "AMT4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 164m, "Continente", "America", "Paese", "Santa Isabel", "Timezone", "PST8PDT,M4.1.0,M10.5.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 165m, "Continente", "America", "Paese", "Santarem", "Timezone", "BRT3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 166m, "Continente", "America", "Paese", "Santo Domingo", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 167m, "Continente", "America", "Paese", "Sao Paulo", "Timezone", "BRT3BRST,M10.3.0/0,M2.3.0/0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 168m, "Continente", "America", "Paese", "Scoresbysund", "Timezone", "EGT1EGST,M3.5.0/0,M10.5.0/1\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 169m, "Continente", "America", "Paese", "Shiprock", "Timezone", "MST7MDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 170m, "Continente", "America", "Paese", "St Barthelemy", "Timezone", "AST4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 171m, "Continente", "America", "Paese", "St Johns", "Timezone", "NST3:30NDT,M3.2.0/0:01,M11.1.0/0:01" }),
                new UltraDataRow(new object[] { "IDTimeZone", 172m, "Continente", "America", "Paese", "St Kitts", "Timezone", "AST4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 173m, "Continente", "America", "Paese", "St Lucia", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 174m, "Continente", "America", "Paese", "St Thomas", "Timezone", "AST4" }),
                new UltraDataRow(new object[] { "IDTimeZone", 175m, "Continente", "America", "Paese", "St Vincent", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 176m, "Continente", "America", "Paese", "Swift Current", "Timezone", "CST6" }),
                new UltraDataRow(new object[] { "IDTimeZone", 177m, "Continente", "America", "Paese", "Tegucigalpa", "Timezone", "CST6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 178m, "Continente", "America", "Paese", "Thule", "Timezone", "AST4ADT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 179m, "Continente", "America", "Paese", "Thunder Bay", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 180m, "Continente", "America", "Paese", "Tijuana", "Timezone", "PST8PDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 181m, "Continente", "America", "Paese", "Toronto", "Timezone", "EST5EDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 182m, "Continente", "America", "Paese", "Tortola", "Timezone", "AST4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 183m, "Continente", "America", "Paese", "Vancouver", "Timezone", "PST8PDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 184m, "Continente", "America", "Paese", "Whitehorse", "Timezone", "PST8PDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 185m, "Continente", "America", "Paese", "Winnipeg", "Timezone", "CST6CDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 186m, "Continente", "America", "Paese", "Yakutat", "Timezone", "AKST9AKDT,M3.2.0,M11.1.0" }),
                new UltraDataRow(new object[] { "IDTimeZone", 187m, "Continente", "America", "Paese", "Yellowknife", "Timezone", "MST7MDT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 188m, "Continente", "Antarctica", "Paese", "Casey", "Timezone", "WST-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 189m, "Continente", "Antarctica", "Paese", "Davis", "Timezone", "DAVT-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 190m, "Continente", "Antarctica", "Paese", "DumontDUrville", "Timezone", "DDUT-10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 191m, "Continente", "Antarctica", "Paese", "Macquarie", "Timezone", "MIST-11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 192m, "Continente", "Antarctica", "Paese", "Mawson", "Timezone", "MAWT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 193m, "Continente", "Antarctica", "Paese", "McMurdo", "Timezone", "NZST-12NZDT,M9.5.0,M4.1.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 194m, "Continente", "Antarctica", "Paese", "Rothera", "Timezone", "ROTT3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 195m, "Continente", "Antarctica", "Paese", "South Pole", "Timezone", "NZST-12NZDT,M9.5.0,M4.1.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 196m, "Continente", "Antarctica", "Paese", "Syowa", "Timezone", "SYOT-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 197m, "Continente", "Antarctica", "Paese", "Vostok", "Timezone", "VOST-6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 198m, "Continente", "Arctic", "Paese", "Longyearbyen", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 199m, "Continente", "Asia", "Paese", "Aden", "Timezone", "AST-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 200m, "Continente", "Asia", "Paese", "Almaty", "Timezone", "ALMT-6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 201m, "Continente", "Asia", "Paese", "Anadyr", "Timezone", "ANAT-11ANAST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 202m, "Continente", "Asia", "Paese", "Aqtau", "Timezone", "AQTT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 203m, "Continente", "Asia", "Paese", "Aqtobe", "Timezone", "AQTT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 204m, "Continente", "Asia", "Paese", "Ashgabat", "Timezone", "TMT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 205m, "Continente", "Asia", "Paese", "Baghdad", "Timezone", "AST-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 206m, "Continente", "Asia", "Paese", "Bahrain", "Timezone", "AST-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 207m, "Continente", "Asia", "Paese", "Baku", "Timezone", "AZT-4AZST,M3.5.0/4,M10.5.0/5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 208m, "Continente", "Asia", "Paese", "Bangkok", "Timezone", "ICT-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 209m, "Continente", "Asia", "Paese", "Beirut", "Timezone", "EET-2EEST,M3.5.0/0,M10.5.0/0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 210m, "Continente", "Asia", "Paese", "Bishkek", "Timezone", "KGT-6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 211m, "Continente", "Asia", "Paese", "Brunei", "Timezone", "BNT-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 212m, "Continente", "Asia", "Paese", "Choibalsan", "Timezone", "CHOT-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 213m, "Continente", "Asia", "Paese", "Chongqing", "Timezone", "CST-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 214m, "Continente", "Asia", "Paese", "Colombo", "Timezone", "IST-5:30\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 215m, "Continente", "Asia", "Paese", "Damascus", "Timezone", "EET-2EEST,M4.1.5/0,M10.5.5/0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 216m, "Continente", "Asia", "Paese", "Dhaka", "Timezone", "BDT-6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 217m, "Continente", "Asia", "Paese", "Dili", "Timezone", "TLT-9\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 218m, "Continente", "Asia", "Paese", "Dubai", "Timezone", "GST-4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 219m, "Continente", "Asia", "Paese", "Dushanbe", "Timezone", "TJT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 220m, "Continente", "Asia", "Paese", "Gaza", "Timezone", "EET-2EEST,M3.5.6/0:01,M9.1.5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 221m, "Continente", "Asia", "Paese", "Harbin", "Timezone", "CST-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 222m, "Continente", "Asia", "Paese", "Ho Chi Minh", "Timezone", "ICT-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 223m, "Continente", "Asia", "Paese", "Hong Kong", "Timezone", "HKT-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 224m, "Continente", "Asia", "Paese", "Hovd", "Timezone", "HOVT-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 225m, "Continente", "Asia", "Paese", "Irkutsk", "Timezone", "IRKT-8IRKST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 226m, "Continente", "Asia", "Paese", "Jakarta", "Timezone", "WIT-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 227m, "Continente", "Asia", "Paese", "Jayapura", "Timezone", "EIT-9\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 228m, "Continente", "Asia", "Paese", "Kabul", "Timezone", "AFT-4:30\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 229m, "Continente", "Asia", "Paese", "Kamchatka", "Timezone", "PETT-11PETST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 230m, "Continente", "Asia", "Paese", "Karachi", "Timezone", "PKT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 231m, "Continente", "Asia", "Paese", "Kashgar", "Timezone", "CST-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 232m, "Continente", "Asia", "Paese", "Kathmandu", "Timezone", "NPT-5:45\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 233m, "Continente", "Asia", "Paese", "Kolkata", "Timezone", "IST-5:30\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 234m, "Continente", "Asia", "Paese", "Krasnoyarsk", "Timezone", "KRAT-7KRAST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 235m, "Continente", "Asia", "Paese", "Kuala Lumpur", "Timezone", "MYT-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 236m, "Continente", "Asia", "Paese", "Kuching", "Timezone", "MYT-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 237m, "Continente", "Asia", "Paese", "Kuwait", "Timezone", "AST-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 238m, "Continente", "Asia", "Paese", "Macau", "Timezone", "CST-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 239m, "Continente", "Asia", "Paese", "Magadan", "Timezone", "MAGT-11MAGST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 240m, "Continente", "Asia", "Paese", "Makassar", "Timezone", "CIT-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 241m, "Continente", "Asia", "Paese", "Manila", "Timezone", "PHT-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 242m, "Continente", "Asia", "Paese", "Muscat", "Timezone", "GST-4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 243m, "Continente", "Asia", "Paese", "Nicosia", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 244m, "Continente", "Asia", "Paese", "Novokuznetsk", "Timezone", "NOVT-6NOVST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 245m, "Continente", "Asia", "Paese", "Novosibirsk", "Timezone", "NOVT-6NOVST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 246m, "Continente", "Asia", "Paese", "Omsk", "Timezone", "OMST-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 247m, "Continente", "Asia", "Paese", "Oral", "Timezone", "ORAT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 248m, "Continente", "Asia", "Paese", "Phnom Penh", "Timezone", "ICT-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 249m, "Continente", "Asia", "Paese", "Pontianak", "Timezone", "WIT-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 250m, "Continente", "Asia", "Paese", "Pyongyang", "Timezone", "KST-9\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 251m, "Continente", "Asia", "Paese", "Qatar", "Timezone", "AST-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 252m, "Continente", "Asia", "Paese", "Qyzylorda", "Timezone", "QYZT-6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 253m, "Continente", "Asia", "Paese", "Rangoon", "Timezone", "MMT-6:30\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 254m, "Continente", "Asia", "Paese", "Riyadh", "Timezone", "AST-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 255m, "Continente", "Asia", "Paese", "Sakhalin", "Timezone", "SAKT-10SAKST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 256m, "Continente", "Asia", "Paese", "Samarkand\n", "Timezone", "UZT-5" }),
                new UltraDataRow(new object[] { "IDTimeZone", 257m, "Continente", "Asia", "Paese", "Seoul", "Timezone", "KST-9\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 258m, "Continente", "Asia", "Paese", "Shanghai", "Timezone", "CST-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 259m, "Continente", "Asia", "Paese", "Singapore", "Timezone", "SGT-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 260m, "Continente", "Asia", "Paese", "Taipei", "Timezone", "CST-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 261m, "Continente", "Asia", "Paese", "Tashkent", "Timezone", "UZT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 262m, "Continente", "Asia", "Paese", "Tbilisi", "Timezone", "GET-4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 263m, "Continente", "Asia", "Paese", "Thimphu", "Timezone", "BTT-6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 264m, "Continente", "Asia", "Paese", "Tokyo", "Timezone", "JST-9\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 265m, "Continente", "Asia", "Paese", "Ulaanbaatar", "Timezone", "ULAT-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 266m, "Continente", "Asia", "Paese", "Urumqi", "Timezone", "CST-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 267m, "Continente", "Asia", "Paese", "Vientiane", "Timezone", "ICT-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 268m, "Continente", "Asia", "Paese", "Vladivostok", "Timezone", "VLAT-10VLAST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 269m, "Continente", "Asia", "Paese", "Yakutsk", "Timezone", "YAKT-9YAKST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 270m, "Continente", "Asia", "Paese", "Yekaterinburg", "Timezone", "YEKT-5YEKST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 271m, "Continente", "Asia", "Paese", "Yerevan", "Timezone", "AMT-4AMST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 272m, "Continente", "Atlantic", "Paese", "Azores", "Timezone", "AZOT1AZOST,M3.5.0/0,M10.5.0/1\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 273m, "Continente", "Atlantic", "Paese", "Bermuda", "Timezone", "AST4ADT,M3.2.0,M11.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 274m, "Continente", "Atlantic", "Paese", "Canary", "Timezone", "WET0WEST,M3.5.0/1,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 245m, "Continente", "Atlantic", "Paese", "Cape Verde", "Timezone", "CVT1\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 276m, "Continente", "Atlantic", "Paese", "Faroe", "Timezone", "WET0WEST,M3.5.0/1,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 277m, "Continente", "Atlantic", "Paese", "Madeira", "Timezone", "WET0WEST,M3.5.0/1,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 278m, "Continente", "Atlantic", "Paese", "Reykjavik", "Timezone", "GMT0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 279m, "Continente", "Atlantic", "Paese", "South Georgia", "Timezone", "GST2\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 280m, "Continente", "Atlantic", "Paese", "St Helena", "Timezone", "GMT0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 281m, "Continente", "Atlantic", "Paese", "Stanley", "Timezone", "FKT4FKST,M9.1.0,M4.3.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 282m, "Continente", "Australia", "Paese", "Adelaide", "Timezone", "CST-9:30CST,M10.1.0,M4.1.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 283m, "Continente", "Australia", "Paese", "Brisbane", "Timezone", "EST-10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 284m, "Continente", "Australia", "Paese", "Broken Hill", "Timezone", "CST-9:30CST,M10.1.0,M4.1.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 285m, "Continente", "Australia", "Paese", "Currie", "Timezone", "EST-10EST,M10.1.0,M4.1.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 286m, "Continente", "Australia", "Paese", "Darwin", "Timezone", "CST-9:30\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 287m, "Continente", "Australia", "Paese", "Eucla", "Timezone", "CWST-8:45\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 288m, "Continente", "Australia", "Paese", "Hobart", "Timezone", "EST-10EST,M10.1.0,M4.1.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 289m, "Continente", "Australia", "Paese", "Lindeman", "Timezone", "EST-10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 290m, "Continente", "Australia", "Paese", "Lord Howe", "Timezone", "LHST-10:30LHST-11,M10.1.0,M4.1.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 291m, "Continente", "Australia", "Paese", "Melbourne", "Timezone", "EST-10EST,M10.1.0,M4.1.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 292m, "Continente", "Australia", "Paese", "Perth", "Timezone", "WST-8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 293m, "Continente", "Australia", "Paese", "Sydney", "Timezone", "EST-10EST,M10.1.0,M4.1.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 294m, "Continente", "Europe", "Paese", "Amsterdam", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 295m, "Continente", "Europe", "Paese", "Andorra", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 296m, "Continente", "Europe", "Paese", "Athens", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 297m, "Continente", "Europe", "Paese", "Belgrade", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 298m, "Continente", "Europe", "Paese", "Berlin", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 299m, "Continente", "Europe", "Paese", "Bratislava", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 300m, "Continente", "Europe", "Paese", "Brussels", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 301m, "Continente", "Europe", "Paese", "Bucharest", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 302m, "Continente", "Europe", "Paese", "Budapest", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 303m, "Continente", "Europe", "Paese", "Chisinau", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 304m, "Continente", "Europe", "Paese", "Copenhagen", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 305m, "Continente", "Europe", "Paese", "Dublin", "Timezone", "GMT0IST,M3.5.0/1,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 306m, "Continente", "Europe", "Paese", "Gibraltar", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 307m, "Continente", "Europe", "Paese", "Guernsey", "Timezone", "GMT0BST,M3.5.0/1,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 308m, "Continente", "Europe", "Paese", "Helsinki", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 309m, "Continente", "Europe", "Paese", "Isle of Man", "Timezone", "GMT0BST,M3.5.0/1,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 310m, "Continente", "Europe", "Paese", "Istanbul", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 311m, "Continente", "Europe", "Paese", "Jersey", "Timezone", "GMT0BST,M3.5.0/1,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 312m, "Continente", "Europe", "Paese", "Kaliningrad", "Timezone", "EET-2EEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 313m, "Continente", "Europe", "Paese", "Kiev", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 314m, "Continente", "Europe", "Paese", "Lisbon", "Timezone", "WET0WEST,M3.5.0/1,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 315m, "Continente", "Europe", "Paese", "Ljubljana", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 316m, "Continente", "Europe", "Paese", "London", "Timezone", "GMT0BST,M3.5.0/1,M10.5.0\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 317m, "Continente", "Europe", "Paese", "Luxembourg", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 318m, "Continente", "Europe", "Paese", "Madrid", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 319m, "Continente", "Europe", "Paese", "Malta", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 320m, "Continente", "Europe", "Paese", "Mariehamn", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 321m, "Continente", "Europe", "Paese", "Minsk", "Timezone", "EET-2EEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 322m, "Continente", "Europe", "Paese", "Monaco", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 323m, "Continente", "Europe", "Paese", "Moscow", "Timezone", "MSK-4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 324m, "Continente", "Europe", "Paese", "Oslo", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 325m, "Continente", "Europe", "Paese", "Paris", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 326m, "Continente", "Europe", "Paese", "Podgorica", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 327m, "Continente", "Europe", "Paese", "Prague", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 328m, "Continente", "Europe", "Paese", "Riga", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 329m, "Continente", "Europe", "Paese", "Rome", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 330m, "Continente", "Europe", "Paese", "Samara", "Timezone", "SAMT-3SAMST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 331m, "Continente", "Europe", "Paese", "San Marino", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 332m, "Continente", "Europe", "Paese", "Sarajevo", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 333m, "Continente", "Europe", "Paese", "Simferopol", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 334m, "Continente", "Europe", "Paese", "Skopje", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 335m, "Continente", "Europe", "Paese", "Sofia", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 336m, "Continente", "Europe", "Paese", "Stockholm", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 337m, "Continente", "Europe", "Paese", "Tallinn", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 338m, "Continente", "Europe", "Paese", "Tirane", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 339m, "Continente", "Europe", "Paese", "Uzhgorod", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 340m, "Continente", "Europe", "Paese", "Vaduz", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 341m, "Continente", "Europe", "Paese", "Vatican", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 342m, "Continente", "Europe", "Paese", "Vienna", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 343m, "Continente", "Europe", "Paese", "Vilnius", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 344m, "Continente", "Europe", "Paese", "Volgograd", "Timezone", "VOLT-3VOLST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 345m, "Continente", "Europe", "Paese", "Warsaw", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 346m, "Continente", "Europe", "Paese", "Zagreb", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 347m, "Continente", "Europe", "Paese", "Zaporozhye", "Timezone", "EET-2EEST,M3.5.0/3,M10.5.0/4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 348m, "Continente", "Europe", "Paese", "Zurich", "Timezone", "CET-1CEST,M3.5.0,M10.5.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 349m, "Continente", "Indian", "Paese", "Antananarivo", "Timezone", "EAT-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 350m, "Continente", "Indian", "Paese", "Chagos", "Timezone", "IOT-6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 351m, "Continente", "Indian", "Paese", "Christmas", "Timezone", "CXT-7\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 352m, "Continente", "Indian", "Paese", "Cocos", "Timezone", "CCT-6:30\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 353m, "Continente", "Indian", "Paese", "Comoro", "Timezone", "EAT-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 354m, "Continente", "Indian", "Paese", "Kerguelen", "Timezone", "TFT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 355m, "Continente", "Indian", "Paese", "Mahe", "Timezone", "SCT-4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 356m, "Continente", "Indian", "Paese", "Maldives", "Timezone", "MVT-5\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 357m, "Continente", "Indian", "Paese", "Mauritius", "Timezone", "MUT-4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 358m, "Continente", "Indian", "Paese", "Mayotte", "Timezone", "EAT-3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 359m, "Continente", "Indian", "Paese", "Reunion", "Timezone", "RET-4\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 360m, "Continente", "Pacific", "Paese", "Apia", "Timezone", "WST11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 361m, "Continente", "Pacific", "Paese", "Auckland", "Timezone", "NZST-12NZDT,M9.5.0,M4.1.0/3\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 352m, "Continente", "Pacific", "Paese", "Chatham", "Timezone", "CHAST-12:45CHADT,M9.5.0/2:45,M4.1.0/3:45\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 353m, "Continente", "Pacific", "Paese", "Efate", "Timezone", "VUT-11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 354m, "Continente", "Pacific", "Paese", "Enderbury", "Timezone", "PHOT-13\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 365m, "Continente", "Pacific", "Paese", "Fakaofo", "Timezone", "TKT10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 366m, "Continente", "Pacific", "Paese", "Fiji", "Timezone", "FJT-12\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 367m, "Continente", "Pacific", "Paese", "Funafuti", "Timezone", "TVT-12\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 368m, "Continente", "Pacific", "Paese", "Galapagos", "Timezone", "GALT6\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 369m, "Continente", "Pacific", "Paese", "Gambier", "Timezone", "GAMT9\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 370m, "Continente", "Pacific", "Paese", "Guadalcanal", "Timezone", "SBT-11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 371m, "Continente", "Pacific", "Paese", "Guam", "Timezone", "ChST-10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 372m, "Continente", "Pacific", "Paese", "Honolulu", "Timezone", "HST10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 373m, "Continente", "Pacific", "Paese", "Johnston", "Timezone", "HST10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 374m, "Continente", "Pacific", "Paese", "Kiritimati", "Timezone", "LINT-14\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 375m, "Continente", "Pacific", "Paese", "Kosrae", "Timezone", "KOST-11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 376m, "Continente", "Pacific", "Paese", "Kwajalein", "Timezone", "MHT-12\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 377m, "Continente", "Pacific", "Paese", "Majuro", "Timezone", "MHT-12\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 378m, "Continente", "Pacific", "Paese", "Marquesas", "Timezone", "MART9:30\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 379m, "Continente", "Pacific", "Paese", "Midway", "Timezone", "SST11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 380m, "Continente", "Pacific", "Paese", "Nauru", "Timezone", "NRT-12\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 381m, "Continente", "Pacific", "Paese", "Niue", "Timezone", "NUT11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 382m, "Continente", "Pacific", "Paese", "Norfolk", "Timezone", "NFT-11:30\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 383m, "Continente", "Pacific", "Paese", "Noumea", "Timezone", "NCT-11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 384m, "Continente", "Pacific", "Paese", "Pago Pago", "Timezone", "SST11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 385m, "Continente", "Pacific", "Paese", "Palau", "Timezone", "PWT-9\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 386m, "Continente", "Pacific", "Paese", "Pitcairn", "Timezone", "PST8\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 387m, "Continente", "Pacific", "Paese", "Ponape", "Timezone", "PONT-11\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 388m, "Continente", "Pacific", "Paese", "Port Moresby", "Timezone", "PGT-10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 389m, "Continente", "Pacific", "Paese", "Rarotonga", "Timezone", "CKT10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 390m, "Continente", "Pacific", "Paese", "Saipan", "Timezone", "ChST-10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 391m, "Continente", "Pacific", "Paese", "Tahiti", "Timezone", "TAHT10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 392m, "Continente", "Pacific", "Paese", "Tarawa", "Timezone", "GILT-12\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 393m, "Continente", "Pacific", "Paese", "Tongatapu", "Timezone", "TOT-13\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 394m, "Continente", "Pacific", "Paese", "Truk", "Timezone", "TRUT-10\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 395m, "Continente", "Pacific", "Paese", "Wake", "Timezone", "WAKT-12\n" }),
                new UltraDataRow(new object[] { "IDTimeZone", 396m, "Continente", "Pacific", "Paese", "Wallis", "Timezone", "WFT-12\n" })
            });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new Size(61, 4);
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "SelectAll_All.bmp");
            this.imageList1.Images.SetKeyName(1, "SelectAll_Page.bmp");
            this.imageList1.Images.SetKeyName(2, "DeselectAll_All.bmp");
            this.imageList1.Images.SetKeyName(3, "DeselectAll_Page.bmp");
            this.imageList1.Images.SetKeyName(4, "InvertiAll_All.bmp");
            this.imageList1.Images.SetKeyName(5, "InvertitAll_Page.bmp");
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.AutoScroll = true;
            base.ClientSize = new Size(919, 0x381);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.toolStrip1);
            base.Name = "Living_SmartLAN";
            this.Text = "Living_SmartLAN";
            base.FormClosing += new FormClosingEventHandler(this.Living_SmartLAN_FormClosing);
            base.Load += new EventHandler(this.Living_SmartLAN_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabSLan.ResumeLayout(false);
            ((ISupportInitialize)(this.grbModbus)).EndInit();
            this.grbModbus.ResumeLayout(false);
            ((ISupportInitialize)(this.cmbCodeModBase)).EndInit();
            ((ISupportInitialize)(this.nudPortModbus)).EndInit();
            ((ISupportInitialize)(this.GrpNtpClient)).EndInit();
            this.GrpNtpClient.ResumeLayout(false);
            this.GrpNtpClient.PerformLayout();
            ((ISupportInitialize)(this.cmbTimeZone)).EndInit();
            ((ISupportInitialize)(this.nudUpdateNTP)).EndInit();
            ((ISupportInitialize)(this.GrpDynDNS)).EndInit();
            this.GrpDynDNS.ResumeLayout(false);
            this.GrpDynDNS.PerformLayout();
            ((ISupportInitialize)(this.cmbTipoD1)).EndInit();
            ((ISupportInitialize)(this.nudUpdateDNS)).EndInit();
            ((ISupportInitialize)(this.GrpEmail)).EndInit();
            this.GrpEmail.ResumeLayout(false);
            this.GrpEmail.PerformLayout();
            ((ISupportInitialize)(this.cmbAutentSMTP)).EndInit();
            ((ISupportInitialize)(this.cmbSSL)).EndInit();
            ((ISupportInitialize)(this.cmbMailAccount)).EndInit();
            ((ISupportInitialize)(this.nudMailServerTimeout)).EndInit();
            ((ISupportInitialize)(this.nudMailServerPort)).EndInit();
            ((ISupportInitialize)(this.GrpAccount)).EndInit();
            this.GrpAccount.ResumeLayout(false);
            this.GrpAccount.PerformLayout();
            ((ISupportInitialize)(this.GrpScheda)).EndInit();
            this.GrpScheda.ResumeLayout(false);
            ((ISupportInitialize)(this.nudTimeout)).EndInit();
            ((ISupportInitialize)(this.nudPortaSSL)).EndInit();
            ((ISupportInitialize)(this.nudPortaServerWeb)).EndInit();
            ((ISupportInitialize)(this.nudPorta)).EndInit();
            this.tabAddress.ResumeLayout(false);
            ((ISupportInitialize)(this.ugAddress)).EndInit();
            ((ISupportInitialize)(this.udAddress)).EndInit();
            this.tabEMail.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.TabAttivazione.ResumeLayout(false);
            ((ISupportInitialize)(this.UGEventiA)).EndInit();
            ((ISupportInitialize)(this.UDSEventiA)).EndInit();
            this.TabRipristino.ResumeLayout(false);
            ((ISupportInitialize)(this.UGEventiR)).EndInit();
            ((ISupportInitialize)(this.UDSEventiR)).EndInit();
            this.panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.cmbTipoEventi)).EndInit();
            ((ISupportInitialize)(this.udTimeZone)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

    }
}
