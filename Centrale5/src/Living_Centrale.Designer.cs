using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;

using Infragistics.Win.Misc;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;

using System.ServiceModel;
using System.Net;
using System.ServiceModel.Discovery;

namespace Centrale5
{
    public partial class Living_Centrale : Form
    {
        private void InitializeComponent()
        {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Centrale));
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("IDTimeZone");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Continente");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Paese");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Regione");
			Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Timezone");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.tcParametri = new System.Windows.Forms.TabControl();
			this.tpParametriCentrale = new System.Windows.Forms.TabPage();
			this.grpPorteCloud = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnScrivi = new System.Windows.Forms.Button();
			this.btnLeggi = new System.Windows.Forms.Button();
			this.cmbManagementCloudPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cmbEventsCloudPort = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblManagementCloudPort = new System.Windows.Forms.Label();
			this.lblEventsCloudPort = new System.Windows.Forms.Label();
			this.uceVelocitaSeriale = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceSuonoAllarmeSuTastiera = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceSegnalazioneSirena = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceConoSirena = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceserv = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceutilmal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceOraLegaleAutomatica = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cblockinstaller = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbnoteleass = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.cbimmrestore = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblUDMTSupervisioneViaRadio = new System.Windows.Forms.Label();
			this.lblTSupervisioneViaRadio = new System.Windows.Forms.Label();
			this.nudTSupervisioneViaRadio = new System.Windows.Forms.NumericUpDown();
			this.ultraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceD1_16 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceD1_14 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceD1_8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.tpParametriIBus = new System.Windows.Forms.TabPage();
			this.lblUDMRitBatteriaBassa = new System.Windows.Forms.Label();
			this.nudRitBatteriaBassa = new System.Windows.Forms.NumericUpDown();
			this.lblRitBattBassa = new System.Windows.Forms.Label();
			this.lblUDMRitardoRete = new System.Windows.Forms.Label();
			this.nudRitRete = new System.Windows.Forms.NumericUpDown();
			this.lblRitardoRete = new System.Windows.Forms.Label();
			this.lblBusRate = new System.Windows.Forms.Label();
			this.rbBusRate3 = new System.Windows.Forms.RadioButton();
			this.rbBusRate2 = new System.Windows.Forms.RadioButton();
			this.rbBusRate1 = new System.Windows.Forms.RadioButton();
			this.tpOpzioniTelefoniche = new System.Windows.Forms.TabPage();
			this.lblVolumeIN = new System.Windows.Forms.Label();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.lblVolumeINTelefono = new System.Windows.Forms.Label();
			this.lblVolume = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.lblVolumeTelefono = new System.Windows.Forms.Label();
			this.tpParametri50131 = new System.Windows.Forms.TabPage();
			this.uce50131Grado3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uce50131_5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uce50131_4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uce50131_3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uce50131_2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uce50131_1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.tpGuastiNonPronto = new System.Windows.Forms.TabPage();
			this.uceConnIPPersa = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceGuastiTastiera = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceGuastiAlimentazione = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceSensoerFumoSporco = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceGuastiSirene = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceGuastiZone = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceGuastoNexus = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceScomparsaSabotaggio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceScomparsaWLS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceBatteriaBassaWLS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceOscuramentoRadio = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceMancanzaLineaTelefonica = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceMancanzaReteAC = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceBatteriaScarica = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceGuastoFuseIBUS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.uceGuastoFuseZone = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.tpTestConnessioneIP = new System.Windows.Forms.TabPage();
			this.lblTestConnessioneIP_IntervalloInfo = new Infragistics.Win.Misc.UltraLabel();
			this.nudTestConnessioneIP_Porta = new System.Windows.Forms.NumericUpDown();
			this.lblTestConnessioneIP_Tentativi = new Infragistics.Win.Misc.UltraLabel();
			this.lblTestConnessioneIP_Intervallo = new Infragistics.Win.Misc.UltraLabel();
			this.nudTestConnessioneIP_Tentativi = new System.Windows.Forms.NumericUpDown();
			this.nudTestConnessioneIP_Intervallo = new System.Windows.Forms.NumericUpDown();
			this.txtTestConnessioneIP_IPAddress = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
			this.lblTestConnessioneIP_Porta = new Infragistics.Win.Misc.UltraLabel();
			this.lblTestConnessioneIP_IPAddress = new Infragistics.Win.Misc.UltraLabel();
			this.GrpEventoPeriodico = new Infragistics.Win.Misc.UltraGroupBox();
			this.chkEvPeriodico4 = new System.Windows.Forms.CheckBox();
			this.chkEvPeriodico3 = new System.Windows.Forms.CheckBox();
			this.chkEvPeriodico2 = new System.Windows.Forms.CheckBox();
			this.chkEvPeriodico = new System.Windows.Forms.CheckBox();
			this.cmbUdmTempoEvPeriodico4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.evento4 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblEventoPeriodico4 = new System.Windows.Forms.Label();
			this.lblTEventoPeriodico4 = new System.Windows.Forms.Label();
			this.nudTEvPer4 = new System.Windows.Forms.NumericUpDown();
			this.cmbUdmTempoEvPeriodico3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.evento3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblEventoPeriodico3 = new System.Windows.Forms.Label();
			this.lblTEventoPeriodico3 = new System.Windows.Forms.Label();
			this.nudTEvPer3 = new System.Windows.Forms.NumericUpDown();
			this.cmbUdmTempoEvPeriodico2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.evento2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblEventoPeriodico2 = new System.Windows.Forms.Label();
			this.lblTEventoPeriodico2 = new System.Windows.Forms.Label();
			this.nudTEvPer2 = new System.Windows.Forms.NumericUpDown();
			this.lblUDMTEventoPeriodico = new System.Windows.Forms.Label();
			this.cmbUdmTempoEvPeriodico = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.btnScriviEvento = new System.Windows.Forms.Button();
			this.evento = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblEventoPeriodico = new System.Windows.Forms.Label();
			this.lblTEventoPeriodico = new System.Windows.Forms.Label();
			this.nudTEvPer = new System.Windows.Forms.NumericUpDown();
			this.GrpDataOra = new Infragistics.Win.Misc.UltraGroupBox();
			this.cmbTimeZone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblTimeZone = new System.Windows.Forms.Label();
			this.btnImpostaOraLocale = new System.Windows.Forms.Button();
			this.btnScriviOra = new System.Windows.Forms.Button();
			this.dataora = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.lblDataOra = new System.Windows.Forms.Label();
			this.GrpPin = new Infragistics.Win.Misc.UltraGroupBox();
			this.btnAcquisisciPIN = new System.Windows.Forms.Button();
			this.txtPinInstallatore = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtDescrizione = new System.Windows.Forms.TextBox();
			this.lblDescrizione = new System.Windows.Forms.Label();
			this.udTimeZone = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.txtSerialNumber = new System.Windows.Forms.TextBox();
			this.lblSerialNumber = new System.Windows.Forms.Label();
			this.uceCompatibileCloud = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.lblCompatibileCloud = new System.Windows.Forms.Label();
			this.toolStrip1.SuspendLayout();
			this.tcParametri.SuspendLayout();
			this.tpParametriCentrale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpPorteCloud)).BeginInit();
			this.grpPorteCloud.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbManagementCloudPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEventsCloudPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTSupervisioneViaRadio)).BeginInit();
			this.tpParametriIBus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRitBatteriaBassa)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRitRete)).BeginInit();
			this.tpOpzioniTelefoniche.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.tpParametri50131.SuspendLayout();
			this.tpGuastiNonPronto.SuspendLayout();
			this.tpTestConnessioneIP.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Porta)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Tentativi)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Intervallo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpEventoPeriodico)).BeginInit();
			this.GrpEventoPeriodico.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.evento4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTEvPer4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.evento3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTEvPer3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.evento2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTEvPer2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.evento)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTEvPer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpDataOra)).BeginInit();
			this.GrpDataOra.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbTimeZone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpPin)).BeginInit();
			this.GrpPin.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.udTimeZone)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(702, 25);
			this.toolStrip1.TabIndex = 40;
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
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "toolStripButton3";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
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
			// tcParametri
			// 
			this.tcParametri.Controls.Add(this.tpParametriCentrale);
			this.tcParametri.Controls.Add(this.tpParametriIBus);
			this.tcParametri.Controls.Add(this.tpOpzioniTelefoniche);
			this.tcParametri.Controls.Add(this.tpParametri50131);
			this.tcParametri.Controls.Add(this.tpGuastiNonPronto);
			this.tcParametri.Controls.Add(this.tpTestConnessioneIP);
			this.tcParametri.Location = new System.Drawing.Point(7, 537);
			this.tcParametri.Name = "tcParametri";
			this.tcParametri.SelectedIndex = 0;
			this.tcParametri.Size = new System.Drawing.Size(689, 389);
			this.tcParametri.TabIndex = 51;
			// 
			// tpParametriCentrale
			// 
			this.tpParametriCentrale.BackColor = System.Drawing.SystemColors.Control;
			this.tpParametriCentrale.Controls.Add(this.grpPorteCloud);
			this.tpParametriCentrale.Controls.Add(this.uceVelocitaSeriale);
			this.tpParametriCentrale.Controls.Add(this.uceSuonoAllarmeSuTastiera);
			this.tpParametriCentrale.Controls.Add(this.uceSegnalazioneSirena);
			this.tpParametriCentrale.Controls.Add(this.uceConoSirena);
			this.tpParametriCentrale.Controls.Add(this.uceserv);
			this.tpParametriCentrale.Controls.Add(this.uceutilmal);
			this.tpParametriCentrale.Controls.Add(this.uceOraLegaleAutomatica);
			this.tpParametriCentrale.Controls.Add(this.cblockinstaller);
			this.tpParametriCentrale.Controls.Add(this.cbnoteleass);
			this.tpParametriCentrale.Controls.Add(this.cbimmrestore);
			this.tpParametriCentrale.Controls.Add(this.lblUDMTSupervisioneViaRadio);
			this.tpParametriCentrale.Controls.Add(this.lblTSupervisioneViaRadio);
			this.tpParametriCentrale.Controls.Add(this.nudTSupervisioneViaRadio);
			this.tpParametriCentrale.Controls.Add(this.ultraCheckEditor1);
			this.tpParametriCentrale.Controls.Add(this.uceD1_16);
			this.tpParametriCentrale.Controls.Add(this.uceD1_14);
			this.tpParametriCentrale.Controls.Add(this.uceD1_8);
			this.tpParametriCentrale.Location = new System.Drawing.Point(4, 22);
			this.tpParametriCentrale.Name = "tpParametriCentrale";
			this.tpParametriCentrale.Padding = new System.Windows.Forms.Padding(3);
			this.tpParametriCentrale.Size = new System.Drawing.Size(681, 363);
			this.tpParametriCentrale.TabIndex = 0;
			this.tpParametriCentrale.Text = "_Parametri Centrale";
			// 
			// grpPorteCloud
			// 
			this.grpPorteCloud.BackColor = System.Drawing.SystemColors.Control;
			this.grpPorteCloud.Controls.Add(this.btnScrivi);
			this.grpPorteCloud.Controls.Add(this.btnLeggi);
			this.grpPorteCloud.Controls.Add(this.cmbManagementCloudPort);
			this.grpPorteCloud.Controls.Add(this.cmbEventsCloudPort);
			this.grpPorteCloud.Controls.Add(this.lblManagementCloudPort);
			this.grpPorteCloud.Controls.Add(this.lblEventsCloudPort);
			this.grpPorteCloud.Location = new System.Drawing.Point(428, 17);
			this.grpPorteCloud.Name = "grpPorteCloud";
			this.grpPorteCloud.Size = new System.Drawing.Size(245, 135);
			this.grpPorteCloud.SupportThemes = false;
			this.grpPorteCloud.TabIndex = 96;
			this.grpPorteCloud.Text = "Cloud Ports Settings";
			this.grpPorteCloud.Visible = false;
			// 
			// btnScrivi
			// 
			this.btnScrivi.Location = new System.Drawing.Point(166, 89);
			this.btnScrivi.Name = "btnScrivi";
			this.btnScrivi.Size = new System.Drawing.Size(73, 23);
			this.btnScrivi.TabIndex = 2;
			this.btnScrivi.Text = "Write";
			this.btnScrivi.UseVisualStyleBackColor = true;
			this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
			// 
			// btnLeggi
			// 
			this.btnLeggi.Location = new System.Drawing.Point(87, 89);
			this.btnLeggi.Name = "btnLeggi";
			this.btnLeggi.Size = new System.Drawing.Size(73, 23);
			this.btnLeggi.TabIndex = 3;
			this.btnLeggi.Text = "Read";
			this.btnLeggi.UseVisualStyleBackColor = true;
			this.btnLeggi.Click += new System.EventHandler(this.btnLeggi_Click);
			// 
			// cmbManagementCloudPort
			// 
			this.cmbManagementCloudPort.AutoComplete = true;
			this.cmbManagementCloudPort.AutoSize = true;
			this.cmbManagementCloudPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem1.DataValue = new decimal(143);
			valueListItem1.DisplayText = "143";
			valueListItem2.DataValue = new decimal(506);
			valueListItem2.DisplayText = "506";
			this.cmbManagementCloudPort.Items.Add(valueListItem1);
			this.cmbManagementCloudPort.Items.Add(valueListItem2);
			this.cmbManagementCloudPort.Location = new System.Drawing.Point(172, 54);
			this.cmbManagementCloudPort.Name = "cmbManagementCloudPort";
			this.cmbManagementCloudPort.Size = new System.Drawing.Size(67, 21);
			this.cmbManagementCloudPort.TabIndex = 1;
			// 
			// cmbEventsCloudPort
			// 
			this.cmbEventsCloudPort.AutoComplete = true;
			this.cmbEventsCloudPort.AutoSize = true;
			this.cmbEventsCloudPort.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			valueListItem3.DataValue = new decimal(110);
			valueListItem3.DisplayText = "110";
			valueListItem4.DataValue = new decimal(505);
			valueListItem4.DisplayText = "505";
			this.cmbEventsCloudPort.Items.Add(valueListItem3);
			this.cmbEventsCloudPort.Items.Add(valueListItem4);
			this.cmbEventsCloudPort.Location = new System.Drawing.Point(172, 23);
			this.cmbEventsCloudPort.Name = "cmbEventsCloudPort";
			this.cmbEventsCloudPort.Size = new System.Drawing.Size(67, 21);
			this.cmbEventsCloudPort.TabIndex = 0;
			// 
			// lblManagementCloudPort
			// 
			this.lblManagementCloudPort.AutoSize = true;
			this.lblManagementCloudPort.Location = new System.Drawing.Point(15, 60);
			this.lblManagementCloudPort.Name = "lblManagementCloudPort";
			this.lblManagementCloudPort.Size = new System.Drawing.Size(119, 13);
			this.lblManagementCloudPort.TabIndex = 90;
			this.lblManagementCloudPort.Text = "Management cloud port";
			// 
			// lblEventsCloudPort
			// 
			this.lblEventsCloudPort.AutoSize = true;
			this.lblEventsCloudPort.Location = new System.Drawing.Point(15, 29);
			this.lblEventsCloudPort.Name = "lblEventsCloudPort";
			this.lblEventsCloudPort.Size = new System.Drawing.Size(90, 13);
			this.lblEventsCloudPort.TabIndex = 89;
			this.lblEventsCloudPort.Text = "Events cloud port";
			// 
			// uceVelocitaSeriale
			// 
			this.uceVelocitaSeriale.Enabled = false;
			this.uceVelocitaSeriale.Location = new System.Drawing.Point(10, 337);
			this.uceVelocitaSeriale.Name = "uceVelocitaSeriale";
			this.uceVelocitaSeriale.Size = new System.Drawing.Size(514, 20);
			this.uceVelocitaSeriale.TabIndex = 95;
			this.uceVelocitaSeriale.Tag = "44";
			this.uceVelocitaSeriale.Text = "_Velocità seriale 115200 bps";
			this.uceVelocitaSeriale.Visible = false;
			// 
			// uceSuonoAllarmeSuTastiera
			// 
			this.uceSuonoAllarmeSuTastiera.Location = new System.Drawing.Point(10, 312);
			this.uceSuonoAllarmeSuTastiera.Name = "uceSuonoAllarmeSuTastiera";
			this.uceSuonoAllarmeSuTastiera.Size = new System.Drawing.Size(514, 20);
			this.uceSuonoAllarmeSuTastiera.TabIndex = 94;
			this.uceSuonoAllarmeSuTastiera.Tag = "39";
			this.uceSuonoAllarmeSuTastiera.Text = "_Suono allarme su tastiera";
			this.uceSuonoAllarmeSuTastiera.Visible = false;
			// 
			// uceSegnalazioneSirena
			// 
			this.uceSegnalazioneSirena.Location = new System.Drawing.Point(10, 288);
			this.uceSegnalazioneSirena.Name = "uceSegnalazioneSirena";
			this.uceSegnalazioneSirena.Size = new System.Drawing.Size(514, 20);
			this.uceSegnalazioneSirena.TabIndex = 92;
			this.uceSegnalazioneSirena.Tag = "36";
			this.uceSegnalazioneSirena.Text = "_Segnalazione sirena all\'inserimento";
			this.uceSegnalazioneSirena.Visible = false;
			// 
			// uceConoSirena
			// 
			this.uceConoSirena.Location = new System.Drawing.Point(10, 265);
			this.uceConoSirena.Name = "uceConoSirena";
			this.uceConoSirena.Size = new System.Drawing.Size(514, 20);
			this.uceConoSirena.TabIndex = 11;
			this.uceConoSirena.Tag = "35";
			this.uceConoSirena.Text = "_Controllo cono sirena";
			this.uceConoSirena.Visible = false;
			// 
			// uceserv
			// 
			this.uceserv.Location = new System.Drawing.Point(10, 224);
			this.uceserv.Name = "uceserv";
			this.uceserv.Size = new System.Drawing.Size(509, 20);
			this.uceserv.TabIndex = 9;
			this.uceserv.Tag = "33";
			this.uceserv.Text = "_Servizio (dalla 4.02)";
			this.uceserv.Visible = false;
			// 
			// uceutilmal
			// 
			this.uceutilmal.Location = new System.Drawing.Point(10, 201);
			this.uceutilmal.Name = "uceutilmal";
			this.uceutilmal.Size = new System.Drawing.Size(412, 20);
			this.uceutilmal.TabIndex = 8;
			this.uceutilmal.Tag = "32";
			this.uceutilmal.Text = "_Utilizza malfunzionamento uscita per sensore di fumo sporco (dalla 4.02)";
			this.uceutilmal.Visible = false;
			// 
			// uceOraLegaleAutomatica
			// 
			this.uceOraLegaleAutomatica.Location = new System.Drawing.Point(10, 178);
			this.uceOraLegaleAutomatica.Name = "uceOraLegaleAutomatica";
			this.uceOraLegaleAutomatica.Size = new System.Drawing.Size(412, 20);
			this.uceOraLegaleAutomatica.TabIndex = 7;
			this.uceOraLegaleAutomatica.Tag = "28";
			this.uceOraLegaleAutomatica.Text = "_Ora legale automatica";
			this.uceOraLegaleAutomatica.Visible = false;
			// 
			// cblockinstaller
			// 
			this.cblockinstaller.Location = new System.Drawing.Point(10, 155);
			this.cblockinstaller.Name = "cblockinstaller";
			this.cblockinstaller.Size = new System.Drawing.Size(412, 20);
			this.cblockinstaller.TabIndex = 6;
			this.cblockinstaller.Tag = "22";
			this.cblockinstaller.Text = "_Blocco codice installatore";
			this.cblockinstaller.Visible = false;
			// 
			// cbnoteleass
			// 
			this.cbnoteleass.Location = new System.Drawing.Point(10, 132);
			this.cbnoteleass.Name = "cbnoteleass";
			this.cbnoteleass.Size = new System.Drawing.Size(412, 20);
			this.cbnoteleass.TabIndex = 5;
			this.cbnoteleass.Tag = "21";
			this.cbnoteleass.Text = "_Escludi visualizzazione icona di teleassistenza in tastiera";
			// 
			// cbimmrestore
			// 
			this.cbimmrestore.Location = new System.Drawing.Point(10, 109);
			this.cbimmrestore.Name = "cbimmrestore";
			this.cbimmrestore.Size = new System.Drawing.Size(412, 20);
			this.cbimmrestore.TabIndex = 4;
			this.cbimmrestore.Tag = "20";
			this.cbimmrestore.Text = "_Ripristino immediato contatto magnetico via radio";
			// 
			// lblUDMTSupervisioneViaRadio
			// 
			this.lblUDMTSupervisioneViaRadio.AutoSize = true;
			this.lblUDMTSupervisioneViaRadio.Location = new System.Drawing.Point(479, 248);
			this.lblUDMTSupervisioneViaRadio.Name = "lblUDMTSupervisioneViaRadio";
			this.lblUDMTSupervisioneViaRadio.Size = new System.Drawing.Size(40, 13);
			this.lblUDMTSupervisioneViaRadio.TabIndex = 90;
			this.lblUDMTSupervisioneViaRadio.Text = "_minuti";
			// 
			// lblTSupervisioneViaRadio
			// 
			this.lblTSupervisioneViaRadio.AutoSize = true;
			this.lblTSupervisioneViaRadio.Location = new System.Drawing.Point(209, 248);
			this.lblTSupervisioneViaRadio.Name = "lblTSupervisioneViaRadio";
			this.lblTSupervisioneViaRadio.Size = new System.Drawing.Size(153, 13);
			this.lblTSupervisioneViaRadio.TabIndex = 88;
			this.lblTSupervisioneViaRadio.Text = "_Tempo Supervisione via radio";
			// 
			// nudTSupervisioneViaRadio
			// 
			this.nudTSupervisioneViaRadio.BackColor = System.Drawing.Color.White;
			this.nudTSupervisioneViaRadio.Location = new System.Drawing.Point(417, 244);
			this.nudTSupervisioneViaRadio.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.nudTSupervisioneViaRadio.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
			this.nudTSupervisioneViaRadio.Name = "nudTSupervisioneViaRadio";
			this.nudTSupervisioneViaRadio.Size = new System.Drawing.Size(56, 20);
			this.nudTSupervisioneViaRadio.TabIndex = 10;
			this.nudTSupervisioneViaRadio.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
			// 
			// ultraCheckEditor1
			// 
			this.ultraCheckEditor1.Location = new System.Drawing.Point(10, 86);
			this.ultraCheckEditor1.Name = "ultraCheckEditor1";
			this.ultraCheckEditor1.Size = new System.Drawing.Size(412, 20);
			this.ultraCheckEditor1.TabIndex = 3;
			this.ultraCheckEditor1.Tag = "18";
			this.ultraCheckEditor1.Text = "_Impedisci cancellazione memoria sabotaggio da  codice utente";
			// 
			// uceD1_16
			// 
			this.uceD1_16.Location = new System.Drawing.Point(10, 63);
			this.uceD1_16.Name = "uceD1_16";
			this.uceD1_16.Size = new System.Drawing.Size(412, 20);
			this.uceD1_16.TabIndex = 2;
			this.uceD1_16.Tag = "15";
			this.uceD1_16.Text = "_Escludi anche il sabotaggio in caso di zone escluse";
			// 
			// uceD1_14
			// 
			this.uceD1_14.Location = new System.Drawing.Point(10, 40);
			this.uceD1_14.Name = "uceD1_14";
			this.uceD1_14.Size = new System.Drawing.Size(412, 20);
			this.uceD1_14.TabIndex = 1;
			this.uceD1_14.Tag = "13";
			this.uceD1_14.Text = "_Non permettere l\'inserimento in caso di zopne non pronte";
			// 
			// uceD1_8
			// 
			this.uceD1_8.Location = new System.Drawing.Point(10, 17);
			this.uceD1_8.Name = "uceD1_8";
			this.uceD1_8.Size = new System.Drawing.Size(412, 20);
			this.uceD1_8.TabIndex = 0;
			this.uceD1_8.Tag = "7";
			this.uceD1_8.Text = "_Riavvia uscite monostabili";
			// 
			// tpParametriIBus
			// 
			this.tpParametriIBus.BackColor = System.Drawing.SystemColors.Control;
			this.tpParametriIBus.Controls.Add(this.lblUDMRitBatteriaBassa);
			this.tpParametriIBus.Controls.Add(this.nudRitBatteriaBassa);
			this.tpParametriIBus.Controls.Add(this.lblRitBattBassa);
			this.tpParametriIBus.Controls.Add(this.lblUDMRitardoRete);
			this.tpParametriIBus.Controls.Add(this.nudRitRete);
			this.tpParametriIBus.Controls.Add(this.lblRitardoRete);
			this.tpParametriIBus.Controls.Add(this.lblBusRate);
			this.tpParametriIBus.Controls.Add(this.rbBusRate3);
			this.tpParametriIBus.Controls.Add(this.rbBusRate2);
			this.tpParametriIBus.Controls.Add(this.rbBusRate1);
			this.tpParametriIBus.Location = new System.Drawing.Point(4, 22);
			this.tpParametriIBus.Name = "tpParametriIBus";
			this.tpParametriIBus.Padding = new System.Windows.Forms.Padding(3);
			this.tpParametriIBus.Size = new System.Drawing.Size(681, 363);
			this.tpParametriIBus.TabIndex = 1;
			this.tpParametriIBus.Text = "_Parametri I-BUS";
			// 
			// lblUDMRitBatteriaBassa
			// 
			this.lblUDMRitBatteriaBassa.AutoSize = true;
			this.lblUDMRitBatteriaBassa.Location = new System.Drawing.Point(286, 157);
			this.lblUDMRitBatteriaBassa.Name = "lblUDMRitBatteriaBassa";
			this.lblUDMRitBatteriaBassa.Size = new System.Drawing.Size(41, 13);
			this.lblUDMRitBatteriaBassa.TabIndex = 91;
			this.lblUDMRitBatteriaBassa.Text = "_Minuti";
			// 
			// nudRitBatteriaBassa
			// 
			this.nudRitBatteriaBassa.BackColor = System.Drawing.Color.White;
			this.nudRitBatteriaBassa.Location = new System.Drawing.Point(224, 153);
			this.nudRitBatteriaBassa.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.nudRitBatteriaBassa.Name = "nudRitBatteriaBassa";
			this.nudRitBatteriaBassa.Size = new System.Drawing.Size(56, 20);
			this.nudRitBatteriaBassa.TabIndex = 4;
			this.nudRitBatteriaBassa.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblRitBattBassa
			// 
			this.lblRitBattBassa.AutoSize = true;
			this.lblRitBattBassa.Location = new System.Drawing.Point(10, 156);
			this.lblRitBattBassa.Name = "lblRitBattBassa";
			this.lblRitBattBassa.Size = new System.Drawing.Size(116, 13);
			this.lblRitBattBassa.TabIndex = 89;
			this.lblRitBattBassa.Text = "_Ritardo batteria bassa";
			// 
			// lblUDMRitardoRete
			// 
			this.lblUDMRitardoRete.AutoSize = true;
			this.lblUDMRitardoRete.Location = new System.Drawing.Point(286, 132);
			this.lblUDMRitardoRete.Name = "lblUDMRitardoRete";
			this.lblUDMRitardoRete.Size = new System.Drawing.Size(41, 13);
			this.lblUDMRitardoRete.TabIndex = 88;
			this.lblUDMRitardoRete.Text = "_Minuti";
			// 
			// nudRitRete
			// 
			this.nudRitRete.BackColor = System.Drawing.Color.White;
			this.nudRitRete.Location = new System.Drawing.Point(224, 127);
			this.nudRitRete.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
			this.nudRitRete.Name = "nudRitRete";
			this.nudRitRete.Size = new System.Drawing.Size(56, 20);
			this.nudRitRete.TabIndex = 3;
			this.nudRitRete.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblRitardoRete
			// 
			this.lblRitardoRete.AutoSize = true;
			this.lblRitardoRete.Location = new System.Drawing.Point(10, 132);
			this.lblRitardoRete.Name = "lblRitardoRete";
			this.lblRitardoRete.Size = new System.Drawing.Size(96, 13);
			this.lblRitardoRete.TabIndex = 7;
			this.lblRitardoRete.Text = "_Ritardo Rete OFF";
			// 
			// lblBusRate
			// 
			this.lblBusRate.AutoSize = true;
			this.lblBusRate.Location = new System.Drawing.Point(10, 17);
			this.lblBusRate.Name = "lblBusRate";
			this.lblBusRate.Size = new System.Drawing.Size(72, 13);
			this.lblBusRate.TabIndex = 3;
			this.lblBusRate.Text = "_Velocità Bus";
			// 
			// rbBusRate3
			// 
			this.rbBusRate3.Location = new System.Drawing.Point(113, 74);
			this.rbBusRate3.Name = "rbBusRate3";
			this.rbBusRate3.Size = new System.Drawing.Size(81, 16);
			this.rbBusRate3.TabIndex = 2;
			this.rbBusRate3.Text = "_250 kbps";
			this.rbBusRate3.UseVisualStyleBackColor = true;
			// 
			// rbBusRate2
			// 
			this.rbBusRate2.Location = new System.Drawing.Point(113, 51);
			this.rbBusRate2.Name = "rbBusRate2";
			this.rbBusRate2.Size = new System.Drawing.Size(81, 17);
			this.rbBusRate2.TabIndex = 1;
			this.rbBusRate2.Text = "_125 kbps";
			this.rbBusRate2.UseVisualStyleBackColor = true;
			// 
			// rbBusRate1
			// 
			this.rbBusRate1.Checked = true;
			this.rbBusRate1.Location = new System.Drawing.Point(113, 31);
			this.rbBusRate1.Name = "rbBusRate1";
			this.rbBusRate1.Size = new System.Drawing.Size(81, 16);
			this.rbBusRate1.TabIndex = 0;
			this.rbBusRate1.TabStop = true;
			this.rbBusRate1.Text = "_38.4 Kbps";
			this.rbBusRate1.UseVisualStyleBackColor = true;
			// 
			// tpOpzioniTelefoniche
			// 
			this.tpOpzioniTelefoniche.BackColor = System.Drawing.SystemColors.Control;
			this.tpOpzioniTelefoniche.Controls.Add(this.lblVolumeIN);
			this.tpOpzioniTelefoniche.Controls.Add(this.trackBar2);
			this.tpOpzioniTelefoniche.Controls.Add(this.lblVolumeINTelefono);
			this.tpOpzioniTelefoniche.Controls.Add(this.lblVolume);
			this.tpOpzioniTelefoniche.Controls.Add(this.trackBar1);
			this.tpOpzioniTelefoniche.Controls.Add(this.lblVolumeTelefono);
			this.tpOpzioniTelefoniche.Location = new System.Drawing.Point(4, 22);
			this.tpOpzioniTelefoniche.Name = "tpOpzioniTelefoniche";
			this.tpOpzioniTelefoniche.Size = new System.Drawing.Size(681, 363);
			this.tpOpzioniTelefoniche.TabIndex = 2;
			this.tpOpzioniTelefoniche.Text = "_Opzioni Telefoniche";
			// 
			// lblVolumeIN
			// 
			this.lblVolumeIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVolumeIN.Location = new System.Drawing.Point(417, 105);
			this.lblVolumeIN.Name = "lblVolumeIN";
			this.lblVolumeIN.Size = new System.Drawing.Size(60, 20);
			this.lblVolumeIN.TabIndex = 93;
			this.lblVolumeIN.Text = "_Volume telefono";
			this.lblVolumeIN.Visible = false;
			// 
			// trackBar2
			// 
			this.trackBar2.Location = new System.Drawing.Point(178, 105);
			this.trackBar2.Maximum = 80;
			this.trackBar2.Minimum = 1;
			this.trackBar2.Name = "trackBar2";
			this.trackBar2.Size = new System.Drawing.Size(230, 45);
			this.trackBar2.TabIndex = 1;
			this.trackBar2.Value = 10;
			this.trackBar2.Visible = false;
			this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
			// 
			// lblVolumeINTelefono
			// 
			this.lblVolumeINTelefono.AutoSize = true;
			this.lblVolumeINTelefono.Location = new System.Drawing.Point(13, 105);
			this.lblVolumeINTelefono.Name = "lblVolumeINTelefono";
			this.lblVolumeINTelefono.Size = new System.Drawing.Size(131, 13);
			this.lblVolumeINTelefono.TabIndex = 91;
			this.lblVolumeINTelefono.Text = "_Volume ingresso telefono";
			this.lblVolumeINTelefono.Visible = false;
			// 
			// lblVolume
			// 
			this.lblVolume.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVolume.Location = new System.Drawing.Point(417, 54);
			this.lblVolume.Name = "lblVolume";
			this.lblVolume.Size = new System.Drawing.Size(60, 20);
			this.lblVolume.TabIndex = 90;
			this.lblVolume.Text = "_Volume telefono";
			// 
			// trackBar1
			// 
			this.trackBar1.Location = new System.Drawing.Point(181, 54);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Minimum = 10;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(230, 45);
			this.trackBar1.TabIndex = 0;
			this.trackBar1.Value = 10;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// lblVolumeTelefono
			// 
			this.lblVolumeTelefono.AutoSize = true;
			this.lblVolumeTelefono.Location = new System.Drawing.Point(15, 54);
			this.lblVolumeTelefono.Name = "lblVolumeTelefono";
			this.lblVolumeTelefono.Size = new System.Drawing.Size(89, 13);
			this.lblVolumeTelefono.TabIndex = 88;
			this.lblVolumeTelefono.Text = "_Volume telefono";
			// 
			// tpParametri50131
			// 
			this.tpParametri50131.BackColor = System.Drawing.SystemColors.Control;
			this.tpParametri50131.Controls.Add(this.uce50131Grado3);
			this.tpParametri50131.Controls.Add(this.uce50131_5);
			this.tpParametri50131.Controls.Add(this.uce50131_4);
			this.tpParametri50131.Controls.Add(this.uce50131_3);
			this.tpParametri50131.Controls.Add(this.uce50131_2);
			this.tpParametri50131.Controls.Add(this.uce50131_1);
			this.tpParametri50131.Location = new System.Drawing.Point(4, 22);
			this.tpParametri50131.Name = "tpParametri50131";
			this.tpParametri50131.Size = new System.Drawing.Size(681, 363);
			this.tpParametri50131.TabIndex = 3;
			this.tpParametri50131.Text = "_Parametri 50131";
			// 
			// uce50131Grado3
			// 
			this.uce50131Grado3.Location = new System.Drawing.Point(10, 17);
			this.uce50131Grado3.Name = "uce50131Grado3";
			this.uce50131Grado3.Size = new System.Drawing.Size(532, 20);
			this.uce50131Grado3.TabIndex = 0;
			this.uce50131Grado3.Tag = "38";
			this.uce50131Grado3.Text = "_Compatibilità 50131 Grado 3";
			this.uce50131Grado3.Visible = false;
			// 
			// uce50131_5
			// 
			this.uce50131_5.Location = new System.Drawing.Point(10, 133);
			this.uce50131_5.Name = "uce50131_5";
			this.uce50131_5.Size = new System.Drawing.Size(532, 20);
			this.uce50131_5.TabIndex = 5;
			this.uce50131_5.Tag = "27";
			this.uce50131_5.Text = "_50131 Led guasto memoria";
			// 
			// uce50131_4
			// 
			this.uce50131_4.Location = new System.Drawing.Point(10, 110);
			this.uce50131_4.Name = "uce50131_4";
			this.uce50131_4.Size = new System.Drawing.Size(532, 20);
			this.uce50131_4.TabIndex = 4;
			this.uce50131_4.Tag = "26";
			this.uce50131_4.Text = "_50131 Allarme ritardato";
			// 
			// uce50131_3
			// 
			this.uce50131_3.Location = new System.Drawing.Point(10, 87);
			this.uce50131_3.Name = "uce50131_3";
			this.uce50131_3.Size = new System.Drawing.Size(532, 20);
			this.uce50131_3.TabIndex = 3;
			this.uce50131_3.Tag = "25";
			this.uce50131_3.Text = "_50131 Nascondi icone";
			// 
			// uce50131_2
			// 
			this.uce50131_2.Location = new System.Drawing.Point(10, 64);
			this.uce50131_2.Name = "uce50131_2";
			this.uce50131_2.Size = new System.Drawing.Size(532, 20);
			this.uce50131_2.TabIndex = 2;
			this.uce50131_2.Tag = "24";
			this.uce50131_2.Text = "_50131 Nascondi stato";
			// 
			// uce50131_1
			// 
			this.uce50131_1.Location = new System.Drawing.Point(10, 41);
			this.uce50131_1.Name = "uce50131_1";
			this.uce50131_1.Size = new System.Drawing.Size(532, 20);
			this.uce50131_1.TabIndex = 1;
			this.uce50131_1.Tag = "23";
			this.uce50131_1.Text = "_50131 Led OFF lettore";
			// 
			// tpGuastiNonPronto
			// 
			this.tpGuastiNonPronto.BackColor = System.Drawing.SystemColors.Control;
			this.tpGuastiNonPronto.Controls.Add(this.uceConnIPPersa);
			this.tpGuastiNonPronto.Controls.Add(this.uceGuastiTastiera);
			this.tpGuastiNonPronto.Controls.Add(this.uceGuastiAlimentazione);
			this.tpGuastiNonPronto.Controls.Add(this.uceSensoerFumoSporco);
			this.tpGuastiNonPronto.Controls.Add(this.uceGuastiSirene);
			this.tpGuastiNonPronto.Controls.Add(this.uceGuastiZone);
			this.tpGuastiNonPronto.Controls.Add(this.uceGuastoNexus);
			this.tpGuastiNonPronto.Controls.Add(this.uceScomparsaSabotaggio);
			this.tpGuastiNonPronto.Controls.Add(this.uceScomparsaWLS);
			this.tpGuastiNonPronto.Controls.Add(this.uceBatteriaBassaWLS);
			this.tpGuastiNonPronto.Controls.Add(this.uceOscuramentoRadio);
			this.tpGuastiNonPronto.Controls.Add(this.uceMancanzaLineaTelefonica);
			this.tpGuastiNonPronto.Controls.Add(this.uceMancanzaReteAC);
			this.tpGuastiNonPronto.Controls.Add(this.uceBatteriaScarica);
			this.tpGuastiNonPronto.Controls.Add(this.uceGuastoFuseIBUS);
			this.tpGuastiNonPronto.Controls.Add(this.uceGuastoFuseZone);
			this.tpGuastiNonPronto.Location = new System.Drawing.Point(4, 22);
			this.tpGuastiNonPronto.Name = "tpGuastiNonPronto";
			this.tpGuastiNonPronto.Size = new System.Drawing.Size(681, 363);
			this.tpGuastiNonPronto.TabIndex = 4;
			this.tpGuastiNonPronto.Text = "_Guasti non pronto";
			// 
			// uceConnIPPersa
			// 
			this.uceConnIPPersa.Location = new System.Drawing.Point(354, 178);
			this.uceConnIPPersa.Name = "uceConnIPPersa";
			this.uceConnIPPersa.Size = new System.Drawing.Size(318, 20);
			this.uceConnIPPersa.TabIndex = 15;
			this.uceConnIPPersa.Tag = "15";
			this.uceConnIPPersa.Text = "_Connessione IP persa";
			// 
			// uceGuastiTastiera
			// 
			this.uceGuastiTastiera.Location = new System.Drawing.Point(354, 155);
			this.uceGuastiTastiera.Name = "uceGuastiTastiera";
			this.uceGuastiTastiera.Size = new System.Drawing.Size(318, 20);
			this.uceGuastiTastiera.TabIndex = 14;
			this.uceGuastiTastiera.Tag = "13";
			this.uceGuastiTastiera.Text = "_Guasti tastiere";
			// 
			// uceGuastiAlimentazione
			// 
			this.uceGuastiAlimentazione.Location = new System.Drawing.Point(354, 132);
			this.uceGuastiAlimentazione.Name = "uceGuastiAlimentazione";
			this.uceGuastiAlimentazione.Size = new System.Drawing.Size(318, 20);
			this.uceGuastiAlimentazione.TabIndex = 13;
			this.uceGuastiAlimentazione.Tag = "12";
			this.uceGuastiAlimentazione.Text = "_Guasti alimentazione";
			// 
			// uceSensoerFumoSporco
			// 
			this.uceSensoerFumoSporco.Location = new System.Drawing.Point(354, 109);
			this.uceSensoerFumoSporco.Name = "uceSensoerFumoSporco";
			this.uceSensoerFumoSporco.Size = new System.Drawing.Size(318, 20);
			this.uceSensoerFumoSporco.TabIndex = 12;
			this.uceSensoerFumoSporco.Tag = "9";
			this.uceSensoerFumoSporco.Text = "_Sensore di fumo sporco";
			// 
			// uceGuastiSirene
			// 
			this.uceGuastiSirene.Location = new System.Drawing.Point(354, 86);
			this.uceGuastiSirene.Name = "uceGuastiSirene";
			this.uceGuastiSirene.Size = new System.Drawing.Size(318, 20);
			this.uceGuastiSirene.TabIndex = 11;
			this.uceGuastiSirene.Tag = "11";
			this.uceGuastiSirene.Text = "_Guasti su sirene";
			// 
			// uceGuastiZone
			// 
			this.uceGuastiZone.Location = new System.Drawing.Point(354, 63);
			this.uceGuastiZone.Name = "uceGuastiZone";
			this.uceGuastiZone.Size = new System.Drawing.Size(318, 20);
			this.uceGuastiZone.TabIndex = 10;
			this.uceGuastiZone.Tag = "10";
			this.uceGuastiZone.Text = "_Guasti su zone";
			// 
			// uceGuastoNexus
			// 
			this.uceGuastoNexus.Location = new System.Drawing.Point(354, 40);
			this.uceGuastoNexus.Name = "uceGuastoNexus";
			this.uceGuastoNexus.Size = new System.Drawing.Size(318, 20);
			this.uceGuastoNexus.TabIndex = 9;
			this.uceGuastoNexus.Tag = "8";
			this.uceGuastoNexus.Text = "_Guasto GSM su bus";
			// 
			// uceScomparsaSabotaggio
			// 
			this.uceScomparsaSabotaggio.Location = new System.Drawing.Point(354, 17);
			this.uceScomparsaSabotaggio.Name = "uceScomparsaSabotaggio";
			this.uceScomparsaSabotaggio.Size = new System.Drawing.Size(318, 20);
			this.uceScomparsaSabotaggio.TabIndex = 8;
			this.uceScomparsaSabotaggio.Tag = "14";
			this.uceScomparsaSabotaggio.Text = "_Scomparsa sabotaggio in corso";
			// 
			// uceScomparsaWLS
			// 
			this.uceScomparsaWLS.Location = new System.Drawing.Point(10, 178);
			this.uceScomparsaWLS.Name = "uceScomparsaWLS";
			this.uceScomparsaWLS.Size = new System.Drawing.Size(318, 20);
			this.uceScomparsaWLS.TabIndex = 7;
			this.uceScomparsaWLS.Tag = "7";
			this.uceScomparsaWLS.Text = "_Zone scomparse wireless";
			// 
			// uceBatteriaBassaWLS
			// 
			this.uceBatteriaBassaWLS.Location = new System.Drawing.Point(10, 155);
			this.uceBatteriaBassaWLS.Name = "uceBatteriaBassaWLS";
			this.uceBatteriaBassaWLS.Size = new System.Drawing.Size(318, 20);
			this.uceBatteriaBassaWLS.TabIndex = 6;
			this.uceBatteriaBassaWLS.Tag = "6";
			this.uceBatteriaBassaWLS.Text = "_Batteria bassa wireless";
			// 
			// uceOscuramentoRadio
			// 
			this.uceOscuramentoRadio.Location = new System.Drawing.Point(10, 132);
			this.uceOscuramentoRadio.Name = "uceOscuramentoRadio";
			this.uceOscuramentoRadio.Size = new System.Drawing.Size(318, 20);
			this.uceOscuramentoRadio.TabIndex = 5;
			this.uceOscuramentoRadio.Tag = "5";
			this.uceOscuramentoRadio.Text = "_Oscuramento radio";
			// 
			// uceMancanzaLineaTelefonica
			// 
			this.uceMancanzaLineaTelefonica.Location = new System.Drawing.Point(10, 109);
			this.uceMancanzaLineaTelefonica.Name = "uceMancanzaLineaTelefonica";
			this.uceMancanzaLineaTelefonica.Size = new System.Drawing.Size(318, 20);
			this.uceMancanzaLineaTelefonica.TabIndex = 4;
			this.uceMancanzaLineaTelefonica.Tag = "4";
			this.uceMancanzaLineaTelefonica.Text = "_Mancanza linea telefonica";
			// 
			// uceMancanzaReteAC
			// 
			this.uceMancanzaReteAC.Location = new System.Drawing.Point(10, 86);
			this.uceMancanzaReteAC.Name = "uceMancanzaReteAC";
			this.uceMancanzaReteAC.Size = new System.Drawing.Size(318, 20);
			this.uceMancanzaReteAC.TabIndex = 3;
			this.uceMancanzaReteAC.Tag = "3";
			this.uceMancanzaReteAC.Text = "_Mancanza rete AC";
			// 
			// uceBatteriaScarica
			// 
			this.uceBatteriaScarica.Location = new System.Drawing.Point(10, 63);
			this.uceBatteriaScarica.Name = "uceBatteriaScarica";
			this.uceBatteriaScarica.Size = new System.Drawing.Size(318, 20);
			this.uceBatteriaScarica.TabIndex = 2;
			this.uceBatteriaScarica.Tag = "2";
			this.uceBatteriaScarica.Text = "_Batteria scarica";
			// 
			// uceGuastoFuseIBUS
			// 
			this.uceGuastoFuseIBUS.Location = new System.Drawing.Point(10, 40);
			this.uceGuastoFuseIBUS.Name = "uceGuastoFuseIBUS";
			this.uceGuastoFuseIBUS.Size = new System.Drawing.Size(318, 20);
			this.uceGuastoFuseIBUS.TabIndex = 1;
			this.uceGuastoFuseIBUS.Tag = "1";
			this.uceGuastoFuseIBUS.Text = "_Guasto fusibile IBUS";
			// 
			// uceGuastoFuseZone
			// 
			this.uceGuastoFuseZone.Location = new System.Drawing.Point(10, 17);
			this.uceGuastoFuseZone.Name = "uceGuastoFuseZone";
			this.uceGuastoFuseZone.Size = new System.Drawing.Size(318, 20);
			this.uceGuastoFuseZone.TabIndex = 0;
			this.uceGuastoFuseZone.Tag = "0";
			this.uceGuastoFuseZone.Text = "_Guasto fusibile zone";
			// 
			// tpTestConnessioneIP
			// 
			this.tpTestConnessioneIP.BackColor = System.Drawing.SystemColors.Control;
			this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_IntervalloInfo);
			this.tpTestConnessioneIP.Controls.Add(this.nudTestConnessioneIP_Porta);
			this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_Tentativi);
			this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_Intervallo);
			this.tpTestConnessioneIP.Controls.Add(this.nudTestConnessioneIP_Tentativi);
			this.tpTestConnessioneIP.Controls.Add(this.nudTestConnessioneIP_Intervallo);
			this.tpTestConnessioneIP.Controls.Add(this.txtTestConnessioneIP_IPAddress);
			this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_Porta);
			this.tpTestConnessioneIP.Controls.Add(this.lblTestConnessioneIP_IPAddress);
			this.tpTestConnessioneIP.Location = new System.Drawing.Point(4, 22);
			this.tpTestConnessioneIP.Name = "tpTestConnessioneIP";
			this.tpTestConnessioneIP.Padding = new System.Windows.Forms.Padding(3);
			this.tpTestConnessioneIP.Size = new System.Drawing.Size(681, 363);
			this.tpTestConnessioneIP.TabIndex = 5;
			this.tpTestConnessioneIP.Text = "_Parametri per test Connessione IP";
			// 
			// lblTestConnessioneIP_IntervalloInfo
			// 
			this.lblTestConnessioneIP_IntervalloInfo.FlatMode = true;
			this.lblTestConnessioneIP_IntervalloInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestConnessioneIP_IntervalloInfo.Location = new System.Drawing.Point(202, 81);
			this.lblTestConnessioneIP_IntervalloInfo.Name = "lblTestConnessioneIP_IntervalloInfo";
			this.lblTestConnessioneIP_IntervalloInfo.Size = new System.Drawing.Size(122, 14);
			this.lblTestConnessioneIP_IntervalloInfo.TabIndex = 63;
			this.lblTestConnessioneIP_IntervalloInfo.Text = "_(0 disabilitato)";
			// 
			// nudTestConnessioneIP_Porta
			// 
			this.nudTestConnessioneIP_Porta.BackColor = System.Drawing.Color.White;
			this.nudTestConnessioneIP_Porta.Location = new System.Drawing.Point(140, 54);
			this.nudTestConnessioneIP_Porta.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudTestConnessioneIP_Porta.Name = "nudTestConnessioneIP_Porta";
			this.nudTestConnessioneIP_Porta.Size = new System.Drawing.Size(56, 20);
			this.nudTestConnessioneIP_Porta.TabIndex = 1;
			this.nudTestConnessioneIP_Porta.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblTestConnessioneIP_Tentativi
			// 
			this.lblTestConnessioneIP_Tentativi.FlatMode = true;
			this.lblTestConnessioneIP_Tentativi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestConnessioneIP_Tentativi.Location = new System.Drawing.Point(14, 107);
			this.lblTestConnessioneIP_Tentativi.Name = "lblTestConnessioneIP_Tentativi";
			this.lblTestConnessioneIP_Tentativi.Size = new System.Drawing.Size(122, 14);
			this.lblTestConnessioneIP_Tentativi.TabIndex = 61;
			this.lblTestConnessioneIP_Tentativi.Text = "_Numero tentativi";
			// 
			// lblTestConnessioneIP_Intervallo
			// 
			this.lblTestConnessioneIP_Intervallo.FlatMode = true;
			this.lblTestConnessioneIP_Intervallo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestConnessioneIP_Intervallo.Location = new System.Drawing.Point(14, 81);
			this.lblTestConnessioneIP_Intervallo.Name = "lblTestConnessioneIP_Intervallo";
			this.lblTestConnessioneIP_Intervallo.Size = new System.Drawing.Size(122, 14);
			this.lblTestConnessioneIP_Intervallo.TabIndex = 60;
			this.lblTestConnessioneIP_Intervallo.Text = "_Intervallo (sec.)";
			// 
			// nudTestConnessioneIP_Tentativi
			// 
			this.nudTestConnessioneIP_Tentativi.BackColor = System.Drawing.Color.White;
			this.nudTestConnessioneIP_Tentativi.Location = new System.Drawing.Point(140, 105);
			this.nudTestConnessioneIP_Tentativi.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudTestConnessioneIP_Tentativi.Name = "nudTestConnessioneIP_Tentativi";
			this.nudTestConnessioneIP_Tentativi.Size = new System.Drawing.Size(56, 20);
			this.nudTestConnessioneIP_Tentativi.TabIndex = 3;
			this.nudTestConnessioneIP_Tentativi.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// nudTestConnessioneIP_Intervallo
			// 
			this.nudTestConnessioneIP_Intervallo.BackColor = System.Drawing.Color.White;
			this.nudTestConnessioneIP_Intervallo.Location = new System.Drawing.Point(140, 81);
			this.nudTestConnessioneIP_Intervallo.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
			this.nudTestConnessioneIP_Intervallo.Name = "nudTestConnessioneIP_Intervallo";
			this.nudTestConnessioneIP_Intervallo.Size = new System.Drawing.Size(56, 20);
			this.nudTestConnessioneIP_Intervallo.TabIndex = 2;
			this.nudTestConnessioneIP_Intervallo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// txtTestConnessioneIP_IPAddress
			// 
			this.txtTestConnessioneIP_IPAddress.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.IPAddress;
			this.txtTestConnessioneIP_IPAddress.InputMask = "999\\.999\\.999\\.999";
			this.txtTestConnessioneIP_IPAddress.Location = new System.Drawing.Point(140, 28);
			this.txtTestConnessioneIP_IPAddress.MaxValue = ((object)(resources.GetObject("txtTestConnessioneIP_IPAddress.MaxValue")));
			this.txtTestConnessioneIP_IPAddress.MinValue = ((object)(resources.GetObject("txtTestConnessioneIP_IPAddress.MinValue")));
			this.txtTestConnessioneIP_IPAddress.Name = "txtTestConnessioneIP_IPAddress";
			this.txtTestConnessioneIP_IPAddress.PromptChar = ' ';
			this.txtTestConnessioneIP_IPAddress.Size = new System.Drawing.Size(144, 20);
			this.txtTestConnessioneIP_IPAddress.TabIndex = 0;
			this.txtTestConnessioneIP_IPAddress.Text = "...";
			// 
			// lblTestConnessioneIP_Porta
			// 
			this.lblTestConnessioneIP_Porta.FlatMode = true;
			this.lblTestConnessioneIP_Porta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestConnessioneIP_Porta.Location = new System.Drawing.Point(14, 57);
			this.lblTestConnessioneIP_Porta.Name = "lblTestConnessioneIP_Porta";
			this.lblTestConnessioneIP_Porta.Size = new System.Drawing.Size(122, 14);
			this.lblTestConnessioneIP_Porta.TabIndex = 56;
			this.lblTestConnessioneIP_Porta.Text = "_Porta";
			// 
			// lblTestConnessioneIP_IPAddress
			// 
			this.lblTestConnessioneIP_IPAddress.FlatMode = true;
			this.lblTestConnessioneIP_IPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestConnessioneIP_IPAddress.Location = new System.Drawing.Point(14, 34);
			this.lblTestConnessioneIP_IPAddress.Name = "lblTestConnessioneIP_IPAddress";
			this.lblTestConnessioneIP_IPAddress.Size = new System.Drawing.Size(122, 14);
			this.lblTestConnessioneIP_IPAddress.TabIndex = 54;
			this.lblTestConnessioneIP_IPAddress.Text = "_Indirizzo IP";
			// 
			// GrpEventoPeriodico
			// 
			this.GrpEventoPeriodico.BackColor = System.Drawing.SystemColors.Control;
			this.GrpEventoPeriodico.Controls.Add(this.chkEvPeriodico4);
			this.GrpEventoPeriodico.Controls.Add(this.chkEvPeriodico3);
			this.GrpEventoPeriodico.Controls.Add(this.chkEvPeriodico2);
			this.GrpEventoPeriodico.Controls.Add(this.chkEvPeriodico);
			this.GrpEventoPeriodico.Controls.Add(this.cmbUdmTempoEvPeriodico4);
			this.GrpEventoPeriodico.Controls.Add(this.evento4);
			this.GrpEventoPeriodico.Controls.Add(this.lblEventoPeriodico4);
			this.GrpEventoPeriodico.Controls.Add(this.lblTEventoPeriodico4);
			this.GrpEventoPeriodico.Controls.Add(this.nudTEvPer4);
			this.GrpEventoPeriodico.Controls.Add(this.cmbUdmTempoEvPeriodico3);
			this.GrpEventoPeriodico.Controls.Add(this.evento3);
			this.GrpEventoPeriodico.Controls.Add(this.lblEventoPeriodico3);
			this.GrpEventoPeriodico.Controls.Add(this.lblTEventoPeriodico3);
			this.GrpEventoPeriodico.Controls.Add(this.nudTEvPer3);
			this.GrpEventoPeriodico.Controls.Add(this.cmbUdmTempoEvPeriodico2);
			this.GrpEventoPeriodico.Controls.Add(this.evento2);
			this.GrpEventoPeriodico.Controls.Add(this.lblEventoPeriodico2);
			this.GrpEventoPeriodico.Controls.Add(this.lblTEventoPeriodico2);
			this.GrpEventoPeriodico.Controls.Add(this.nudTEvPer2);
			this.GrpEventoPeriodico.Controls.Add(this.lblUDMTEventoPeriodico);
			this.GrpEventoPeriodico.Controls.Add(this.cmbUdmTempoEvPeriodico);
			this.GrpEventoPeriodico.Controls.Add(this.btnScriviEvento);
			this.GrpEventoPeriodico.Controls.Add(this.evento);
			this.GrpEventoPeriodico.Controls.Add(this.lblEventoPeriodico);
			this.GrpEventoPeriodico.Controls.Add(this.lblTEventoPeriodico);
			this.GrpEventoPeriodico.Controls.Add(this.nudTEvPer);
			this.GrpEventoPeriodico.Location = new System.Drawing.Point(7, 311);
			this.GrpEventoPeriodico.Name = "GrpEventoPeriodico";
			this.GrpEventoPeriodico.Size = new System.Drawing.Size(683, 220);
			this.GrpEventoPeriodico.SupportThemes = false;
			this.GrpEventoPeriodico.TabIndex = 1;
			this.GrpEventoPeriodico.Text = "_Evento Periodico";
			// 
			// chkEvPeriodico4
			// 
			this.chkEvPeriodico4.Location = new System.Drawing.Point(151, 170);
			this.chkEvPeriodico4.Name = "chkEvPeriodico4";
			this.chkEvPeriodico4.Size = new System.Drawing.Size(395, 20);
			this.chkEvPeriodico4.TabIndex = 16;
			this.chkEvPeriodico4.Text = "_Evento periodico continuo";
			this.chkEvPeriodico4.UseVisualStyleBackColor = true;
			this.chkEvPeriodico4.CheckedChanged += new System.EventHandler(this.chkEvPeriodico_CheckedChanged);
			// 
			// chkEvPeriodico3
			// 
			this.chkEvPeriodico3.Location = new System.Drawing.Point(151, 127);
			this.chkEvPeriodico3.Name = "chkEvPeriodico3";
			this.chkEvPeriodico3.Size = new System.Drawing.Size(395, 20);
			this.chkEvPeriodico3.TabIndex = 12;
			this.chkEvPeriodico3.Text = "_Evento periodico continuo";
			this.chkEvPeriodico3.UseVisualStyleBackColor = true;
			this.chkEvPeriodico3.CheckedChanged += new System.EventHandler(this.chkEvPeriodico_CheckedChanged);
			// 
			// chkEvPeriodico2
			// 
			this.chkEvPeriodico2.Location = new System.Drawing.Point(151, 84);
			this.chkEvPeriodico2.Name = "chkEvPeriodico2";
			this.chkEvPeriodico2.Size = new System.Drawing.Size(395, 20);
			this.chkEvPeriodico2.TabIndex = 8;
			this.chkEvPeriodico2.Text = "_Evento periodico continuo";
			this.chkEvPeriodico2.UseVisualStyleBackColor = true;
			this.chkEvPeriodico2.CheckedChanged += new System.EventHandler(this.chkEvPeriodico_CheckedChanged);
			// 
			// chkEvPeriodico
			// 
			this.chkEvPeriodico.Location = new System.Drawing.Point(151, 42);
			this.chkEvPeriodico.Name = "chkEvPeriodico";
			this.chkEvPeriodico.Size = new System.Drawing.Size(395, 20);
			this.chkEvPeriodico.TabIndex = 4;
			this.chkEvPeriodico.Text = "_Evento periodico continuo";
			this.chkEvPeriodico.UseVisualStyleBackColor = true;
			this.chkEvPeriodico.CheckedChanged += new System.EventHandler(this.chkEvPeriodico_CheckedChanged);
			// 
			// cmbUdmTempoEvPeriodico4
			// 
			this.cmbUdmTempoEvPeriodico4.AutoSize = true;
			this.cmbUdmTempoEvPeriodico4.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUdmTempoEvPeriodico4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbUdmTempoEvPeriodico4.Location = new System.Drawing.Point(573, 148);
			this.cmbUdmTempoEvPeriodico4.Name = "cmbUdmTempoEvPeriodico4";
			this.cmbUdmTempoEvPeriodico4.Size = new System.Drawing.Size(82, 21);
			this.cmbUdmTempoEvPeriodico4.TabIndex = 15;
			// 
			// evento4
			// 
			this.evento4.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			this.evento4.FormatString = "";
			this.evento4.Location = new System.Drawing.Point(151, 148);
			this.evento4.MaskInput = "{date}    {time}";
			this.evento4.Name = "evento4";
			this.evento4.Size = new System.Drawing.Size(151, 21);
			this.evento4.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.evento4.TabIndex = 13;
			this.evento4.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			// 
			// lblEventoPeriodico4
			// 
			this.lblEventoPeriodico4.Location = new System.Drawing.Point(3, 154);
			this.lblEventoPeriodico4.Name = "lblEventoPeriodico4";
			this.lblEventoPeriodico4.Size = new System.Drawing.Size(151, 13);
			this.lblEventoPeriodico4.TabIndex = 104;
			this.lblEventoPeriodico4.Text = "_Evento Periodico";
			// 
			// lblTEventoPeriodico4
			// 
			this.lblTEventoPeriodico4.Location = new System.Drawing.Point(355, 152);
			this.lblTEventoPeriodico4.Name = "lblTEventoPeriodico4";
			this.lblTEventoPeriodico4.Size = new System.Drawing.Size(159, 13);
			this.lblTEventoPeriodico4.TabIndex = 108;
			this.lblTEventoPeriodico4.Text = "_Tempo Ev. Periodico";
			// 
			// nudTEvPer4
			// 
			this.nudTEvPer4.BackColor = System.Drawing.Color.White;
			this.nudTEvPer4.Location = new System.Drawing.Point(514, 148);
			this.nudTEvPer4.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudTEvPer4.Name = "nudTEvPer4";
			this.nudTEvPer4.Size = new System.Drawing.Size(56, 20);
			this.nudTEvPer4.TabIndex = 14;
			this.nudTEvPer4.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// cmbUdmTempoEvPeriodico3
			// 
			this.cmbUdmTempoEvPeriodico3.AutoSize = true;
			this.cmbUdmTempoEvPeriodico3.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUdmTempoEvPeriodico3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbUdmTempoEvPeriodico3.Location = new System.Drawing.Point(573, 105);
			this.cmbUdmTempoEvPeriodico3.Name = "cmbUdmTempoEvPeriodico3";
			this.cmbUdmTempoEvPeriodico3.Size = new System.Drawing.Size(82, 21);
			this.cmbUdmTempoEvPeriodico3.TabIndex = 11;
			// 
			// evento3
			// 
			this.evento3.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			this.evento3.FormatString = "";
			this.evento3.Location = new System.Drawing.Point(151, 105);
			this.evento3.MaskInput = "{date}    {time}";
			this.evento3.Name = "evento3";
			this.evento3.Size = new System.Drawing.Size(151, 21);
			this.evento3.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.evento3.TabIndex = 9;
			this.evento3.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			// 
			// lblEventoPeriodico3
			// 
			this.lblEventoPeriodico3.Location = new System.Drawing.Point(3, 111);
			this.lblEventoPeriodico3.Name = "lblEventoPeriodico3";
			this.lblEventoPeriodico3.Size = new System.Drawing.Size(151, 13);
			this.lblEventoPeriodico3.TabIndex = 98;
			this.lblEventoPeriodico3.Text = "_Evento Periodico";
			// 
			// lblTEventoPeriodico3
			// 
			this.lblTEventoPeriodico3.Location = new System.Drawing.Point(355, 109);
			this.lblTEventoPeriodico3.Name = "lblTEventoPeriodico3";
			this.lblTEventoPeriodico3.Size = new System.Drawing.Size(159, 13);
			this.lblTEventoPeriodico3.TabIndex = 102;
			this.lblTEventoPeriodico3.Text = "_Tempo Ev. Periodico";
			// 
			// nudTEvPer3
			// 
			this.nudTEvPer3.BackColor = System.Drawing.Color.White;
			this.nudTEvPer3.Location = new System.Drawing.Point(514, 105);
			this.nudTEvPer3.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudTEvPer3.Name = "nudTEvPer3";
			this.nudTEvPer3.Size = new System.Drawing.Size(56, 20);
			this.nudTEvPer3.TabIndex = 10;
			this.nudTEvPer3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// cmbUdmTempoEvPeriodico2
			// 
			this.cmbUdmTempoEvPeriodico2.AutoSize = true;
			this.cmbUdmTempoEvPeriodico2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUdmTempoEvPeriodico2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbUdmTempoEvPeriodico2.Location = new System.Drawing.Point(573, 62);
			this.cmbUdmTempoEvPeriodico2.Name = "cmbUdmTempoEvPeriodico2";
			this.cmbUdmTempoEvPeriodico2.Size = new System.Drawing.Size(82, 21);
			this.cmbUdmTempoEvPeriodico2.TabIndex = 7;
			// 
			// evento2
			// 
			this.evento2.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			this.evento2.FormatString = "";
			this.evento2.Location = new System.Drawing.Point(151, 62);
			this.evento2.MaskInput = "{date}    {time}";
			this.evento2.Name = "evento2";
			this.evento2.Size = new System.Drawing.Size(151, 21);
			this.evento2.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.evento2.TabIndex = 5;
			this.evento2.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			// 
			// lblEventoPeriodico2
			// 
			this.lblEventoPeriodico2.Location = new System.Drawing.Point(3, 68);
			this.lblEventoPeriodico2.Name = "lblEventoPeriodico2";
			this.lblEventoPeriodico2.Size = new System.Drawing.Size(151, 13);
			this.lblEventoPeriodico2.TabIndex = 92;
			this.lblEventoPeriodico2.Text = "_Evento Periodico";
			// 
			// lblTEventoPeriodico2
			// 
			this.lblTEventoPeriodico2.Location = new System.Drawing.Point(355, 66);
			this.lblTEventoPeriodico2.Name = "lblTEventoPeriodico2";
			this.lblTEventoPeriodico2.Size = new System.Drawing.Size(159, 13);
			this.lblTEventoPeriodico2.TabIndex = 96;
			this.lblTEventoPeriodico2.Text = "_Tempo Ev. Periodico";
			// 
			// nudTEvPer2
			// 
			this.nudTEvPer2.BackColor = System.Drawing.Color.White;
			this.nudTEvPer2.Location = new System.Drawing.Point(514, 62);
			this.nudTEvPer2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudTEvPer2.Name = "nudTEvPer2";
			this.nudTEvPer2.Size = new System.Drawing.Size(56, 20);
			this.nudTEvPer2.TabIndex = 6;
			this.nudTEvPer2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lblUDMTEventoPeriodico
			// 
			this.lblUDMTEventoPeriodico.AutoSize = true;
			this.lblUDMTEventoPeriodico.Location = new System.Drawing.Point(574, 23);
			this.lblUDMTEventoPeriodico.Name = "lblUDMTEventoPeriodico";
			this.lblUDMTEventoPeriodico.Size = new System.Drawing.Size(40, 13);
			this.lblUDMTEventoPeriodico.TabIndex = 91;
			this.lblUDMTEventoPeriodico.Text = "_minuti";
			// 
			// cmbUdmTempoEvPeriodico
			// 
			this.cmbUdmTempoEvPeriodico.AutoSize = true;
			this.cmbUdmTempoEvPeriodico.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
			this.cmbUdmTempoEvPeriodico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cmbUdmTempoEvPeriodico.Location = new System.Drawing.Point(573, 19);
			this.cmbUdmTempoEvPeriodico.Name = "cmbUdmTempoEvPeriodico";
			this.cmbUdmTempoEvPeriodico.Size = new System.Drawing.Size(82, 21);
			this.cmbUdmTempoEvPeriodico.TabIndex = 3;
			// 
			// btnScriviEvento
			// 
			this.btnScriviEvento.Location = new System.Drawing.Point(461, 190);
			this.btnScriviEvento.Name = "btnScriviEvento";
			this.btnScriviEvento.Size = new System.Drawing.Size(194, 23);
			this.btnScriviEvento.TabIndex = 17;
			this.btnScriviEvento.Text = "_Scrivi su centrale";
			this.btnScriviEvento.UseVisualStyleBackColor = true;
			this.btnScriviEvento.Click += new System.EventHandler(this.btnScriviEvento_Click);
			// 
			// evento
			// 
			this.evento.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			this.evento.FormatString = "";
			this.evento.Location = new System.Drawing.Point(151, 19);
			this.evento.MaskInput = "{date}    {time}";
			this.evento.Name = "evento";
			this.evento.Size = new System.Drawing.Size(151, 21);
			this.evento.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.evento.TabIndex = 1;
			this.evento.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			// 
			// lblEventoPeriodico
			// 
			this.lblEventoPeriodico.Location = new System.Drawing.Point(3, 25);
			this.lblEventoPeriodico.Name = "lblEventoPeriodico";
			this.lblEventoPeriodico.Size = new System.Drawing.Size(151, 13);
			this.lblEventoPeriodico.TabIndex = 0;
			this.lblEventoPeriodico.Text = "_Evento Periodico";
			// 
			// lblTEventoPeriodico
			// 
			this.lblTEventoPeriodico.Location = new System.Drawing.Point(355, 23);
			this.lblTEventoPeriodico.Name = "lblTEventoPeriodico";
			this.lblTEventoPeriodico.Size = new System.Drawing.Size(159, 13);
			this.lblTEventoPeriodico.TabIndex = 6;
			this.lblTEventoPeriodico.Text = "_Tempo Ev. Periodico";
			// 
			// nudTEvPer
			// 
			this.nudTEvPer.BackColor = System.Drawing.Color.White;
			this.nudTEvPer.Location = new System.Drawing.Point(514, 19);
			this.nudTEvPer.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudTEvPer.Name = "nudTEvPer";
			this.nudTEvPer.Size = new System.Drawing.Size(56, 20);
			this.nudTEvPer.TabIndex = 2;
			this.nudTEvPer.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// GrpDataOra
			// 
			this.GrpDataOra.BackColor = System.Drawing.SystemColors.Control;
			this.GrpDataOra.Controls.Add(this.cmbTimeZone);
			this.GrpDataOra.Controls.Add(this.lblTimeZone);
			this.GrpDataOra.Controls.Add(this.btnImpostaOraLocale);
			this.GrpDataOra.Controls.Add(this.btnScriviOra);
			this.GrpDataOra.Controls.Add(this.dataora);
			this.GrpDataOra.Controls.Add(this.lblDataOra);
			this.GrpDataOra.Location = new System.Drawing.Point(7, 231);
			this.GrpDataOra.Name = "GrpDataOra";
			this.GrpDataOra.Size = new System.Drawing.Size(683, 76);
			this.GrpDataOra.SupportThemes = false;
			this.GrpDataOra.TabIndex = 0;
			this.GrpDataOra.Text = "_Info";
			// 
			// cmbTimeZone
			// 
			this.cmbTimeZone.AutoComplete = true;
			this.cmbTimeZone.AutoSize = true;
			this.cmbTimeZone.Location = new System.Drawing.Point(151, 47);
			this.cmbTimeZone.Name = "cmbTimeZone";
			this.cmbTimeZone.Size = new System.Drawing.Size(304, 21);
			this.cmbTimeZone.TabIndex = 82;
			// 
			// lblTimeZone
			// 
			this.lblTimeZone.Location = new System.Drawing.Point(3, 50);
			this.lblTimeZone.Name = "lblTimeZone";
			this.lblTimeZone.Size = new System.Drawing.Size(142, 16);
			this.lblTimeZone.TabIndex = 79;
			this.lblTimeZone.Text = "_Time Zone";
			// 
			// btnImpostaOraLocale
			// 
			this.btnImpostaOraLocale.Location = new System.Drawing.Point(461, 20);
			this.btnImpostaOraLocale.Name = "btnImpostaOraLocale";
			this.btnImpostaOraLocale.Size = new System.Drawing.Size(194, 23);
			this.btnImpostaOraLocale.TabIndex = 2;
			this.btnImpostaOraLocale.Text = "_Imposta ora locale";
			this.btnImpostaOraLocale.UseVisualStyleBackColor = true;
			this.btnImpostaOraLocale.Click += new System.EventHandler(this.button2_Click);
			// 
			// btnScriviOra
			// 
			this.btnScriviOra.Location = new System.Drawing.Point(461, 47);
			this.btnScriviOra.Name = "btnScriviOra";
			this.btnScriviOra.Size = new System.Drawing.Size(194, 23);
			this.btnScriviOra.TabIndex = 3;
			this.btnScriviOra.Text = "_Scrivi su centrale";
			this.btnScriviOra.UseVisualStyleBackColor = true;
			this.btnScriviOra.Click += new System.EventHandler(this.btnScriviOra_Click);
			// 
			// dataora
			// 
			this.dataora.DateTime = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			this.dataora.FormatString = "";
			this.dataora.Location = new System.Drawing.Point(151, 20);
			this.dataora.MaskInput = "{date}    {time}";
			this.dataora.Name = "dataora";
			this.dataora.Size = new System.Drawing.Size(304, 21);
			this.dataora.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.OnMouseEnter;
			this.dataora.TabIndex = 1;
			this.dataora.Value = new System.DateTime(2009, 6, 29, 0, 0, 0, 0);
			// 
			// lblDataOra
			// 
			this.lblDataOra.Location = new System.Drawing.Point(3, 23);
			this.lblDataOra.Name = "lblDataOra";
			this.lblDataOra.Size = new System.Drawing.Size(142, 13);
			this.lblDataOra.TabIndex = 0;
			this.lblDataOra.Text = "_Data/Ora";
			// 
			// GrpPin
			// 
			this.GrpPin.BackColor = System.Drawing.SystemColors.Control;
			this.GrpPin.Controls.Add(this.btnAcquisisciPIN);
			this.GrpPin.Controls.Add(this.txtPinInstallatore);
			this.GrpPin.Controls.Add(this.label3);
			this.GrpPin.Location = new System.Drawing.Point(7, 30);
			this.GrpPin.Name = "GrpPin";
			this.GrpPin.Size = new System.Drawing.Size(683, 81);
			this.GrpPin.SupportThemes = false;
			this.GrpPin.TabIndex = 6;
			this.GrpPin.Text = "_Codice Installatore";
			// 
			// btnAcquisisciPIN
			// 
			this.btnAcquisisciPIN.Location = new System.Drawing.Point(294, 41);
			this.btnAcquisisciPIN.Name = "btnAcquisisciPIN";
			this.btnAcquisisciPIN.Size = new System.Drawing.Size(121, 23);
			this.btnAcquisisciPIN.TabIndex = 1;
			this.btnAcquisisciPIN.Text = "_Acquisisci";
			this.btnAcquisisciPIN.UseVisualStyleBackColor = true;
			this.btnAcquisisciPIN.Click += new System.EventHandler(this.btnAcquisisciPIN_Click);
			// 
			// txtPinInstallatore
			// 
			this.txtPinInstallatore.Location = new System.Drawing.Point(151, 43);
			this.txtPinInstallatore.MaxLength = 6;
			this.txtPinInstallatore.Name = "txtPinInstallatore";
			this.txtPinInstallatore.PasswordChar = '*';
			this.txtPinInstallatore.Size = new System.Drawing.Size(137, 20);
			this.txtPinInstallatore.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(3, 16);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(674, 33);
			this.label3.TabIndex = 7;
			this.label3.Text = "_Inserire nella casella il Codice Installatore. Tale codice è necessario per pote" +
				"r comunicare con la centrale.";
			// 
			// txtDescrizione
			// 
			this.txtDescrizione.Location = new System.Drawing.Point(158, 118);
			this.txtDescrizione.MaxLength = 50;
			this.txtDescrizione.Name = "txtDescrizione";
			this.txtDescrizione.Size = new System.Drawing.Size(504, 20);
			this.txtDescrizione.TabIndex = 53;
			// 
			// lblDescrizione
			// 
			this.lblDescrizione.Location = new System.Drawing.Point(10, 121);
			this.lblDescrizione.Name = "lblDescrizione";
			this.lblDescrizione.Size = new System.Drawing.Size(142, 13);
			this.lblDescrizione.TabIndex = 52;
			this.lblDescrizione.Text = "_Descrizione centrale";
			// 
			// udTimeZone
			// 
			ultraDataColumn1.DataType = typeof(decimal);
			ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			ultraDataColumn2.ReadOnly = Infragistics.Win.DefaultableBoolean.False;
			this.udTimeZone.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5});
			this.udTimeZone.Rows.AddRange(new object[] {
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        1m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Abidjan",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        2m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Accra",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        3m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Addis Ababa ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        4m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Algiers",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        5m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Asmera",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        6m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Bamako",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        7m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Bangui",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        8m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Banjul",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        9m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Bissau",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        10m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Blantyre",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        11m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Brazzaville",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        12m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Bujumbura",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        13m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Cairo",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        14m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Casablanca",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        15m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Conakry",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        16m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Dakar",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        17m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Dar es Salaam",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        18m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Djibouti",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        19m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "El Aaiun",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        20m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Freetown",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        21m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Gaborone",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        22m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Harare",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        23m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Johannesburg",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        24m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Kampala",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        25m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Khartoum",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        26m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Kigali ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        27m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Kinshasa ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        28m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Lagos ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        30m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Libreville",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        31m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Lome",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        32m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Luanda",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        33m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Lubumbashi",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        34m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Lusaka",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        35m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Malabo",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        36m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Maputo",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        37m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Maseru",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        38m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Mbabane",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        39m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Mogadishu",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        40m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Monrovia",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        41m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Nairobi",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        42m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Ndjamena",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        43m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Niamey",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        44m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Nouakchott",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        45m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Ouagadougou ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        46m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Porto-Novo ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        47m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Sao Tome ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        48m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Tripoli ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        49m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Tunis ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        50m,
                        "Continente",
                        "Africa",
                        "Paese",
                        "Windhoek ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        51m,
                        "Continente",
                        "America",
                        "Paese",
                        "Anchorage ",
                        "Timezone",
                        "-09.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        52m,
                        "Continente",
                        "America",
                        "Paese",
                        "Anguilla ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        53m,
                        "Continente",
                        "America",
                        "Paese",
                        "Antigua ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        54m,
                        "Continente",
                        "America",
                        "Paese",
                        "Araguaina ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        55m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Buenos Aires ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        56m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Catamarca ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        57m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Cordoba ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        58m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Jujuy ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        59m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "La Rioja ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        60m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Mendoza ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        61m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Rio Gallegos ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        62m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "San Juan ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        63m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Tucuman ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        64m,
                        "Continente",
                        "America",
                        "Paese",
                        "Argentina",
                        "Regione",
                        "Ushuaia ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        65m,
                        "Continente",
                        "America",
                        "Paese",
                        "Aruba ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        66m,
                        "Continente",
                        "America",
                        "Paese",
                        "Asuncion ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        67m,
                        "Continente",
                        "America",
                        "Paese",
                        "Bahia ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        68m,
                        "Continente",
                        "America",
                        "Paese",
                        "Barbados ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        69m,
                        "Continente",
                        "America",
                        "Paese",
                        "Belem ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        70m,
                        "Continente",
                        "America",
                        "Paese",
                        "Belize",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        71m,
                        "Continente",
                        "America",
                        "Paese",
                        "Boa Vista ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        72m,
                        "Continente",
                        "America",
                        "Paese",
                        "Bogota ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        73m,
                        "Continente",
                        "America",
                        "Paese",
                        "Campo Grande ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        74m,
                        "Continente",
                        "America",
                        "Paese",
                        "Cancun ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        75m,
                        "Continente",
                        "America",
                        "Paese",
                        "Caracas ",
                        "Timezone",
                        "-04.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        76m,
                        "Continente",
                        "America",
                        "Paese",
                        "Cayenne ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        77m,
                        "Continente",
                        "America",
                        "Paese",
                        "Cayman ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        78m,
                        "Continente",
                        "America",
                        "Paese",
                        "Chicago ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        79m,
                        "Continente",
                        "America",
                        "Paese",
                        "Chihuahua ",
                        "Timezone",
                        "-07.00 "}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        80m,
                        "Continente",
                        "America",
                        "Paese",
                        "Costa Rica ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        81m,
                        "Continente",
                        "America",
                        "Paese",
                        "Cuiaba ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        82m,
                        "Continente",
                        "America",
                        "Paese",
                        "Denver ",
                        "Timezone",
                        "-07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        83m,
                        "Continente",
                        "America",
                        "Paese",
                        "Dominica ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        84m,
                        "Continente",
                        "America",
                        "Paese",
                        "Edmonton ",
                        "Timezone",
                        "-07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        85m,
                        "Continente",
                        "America",
                        "Paese",
                        "El Salvador ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        86m,
                        "Continente",
                        "America",
                        "Paese",
                        "Fortaleza ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        87m,
                        "Continente",
                        "America",
                        "Paese",
                        "Godthab ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        88m,
                        "Continente",
                        "America",
                        "Paese",
                        "Grand Turk ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        89m,
                        "Continente",
                        "America",
                        "Paese",
                        "Grenada ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        90m,
                        "Continente",
                        "America",
                        "Paese",
                        "Guadeloupe ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        91m,
                        "Continente",
                        "America",
                        "Paese",
                        "Guatemala ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        92m,
                        "Continente",
                        "America",
                        "Paese",
                        "Guayaquil ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        93m,
                        "Continente",
                        "America",
                        "Paese",
                        "Guyana ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        94m,
                        "Continente",
                        "America",
                        "Paese",
                        "Halifax ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        95m,
                        "Continente",
                        "America",
                        "Paese",
                        "Havana ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        96m,
                        "Continente",
                        "America",
                        "Paese",
                        "Hermosillo ",
                        "Timezone",
                        "-07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        97m,
                        "Continente",
                        "America",
                        "Paese",
                        "Indianapolis ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        98m,
                        "Continente",
                        "America",
                        "Paese",
                        "Jamaica ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        99m,
                        "Continente",
                        "America",
                        "Paese",
                        "La Paz ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        100m,
                        "Continente",
                        "America",
                        "Paese",
                        "Lima ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        101m,
                        "Continente",
                        "America",
                        "Paese",
                        "Los Angeles ",
                        "Timezone",
                        "-08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        102m,
                        "Continente",
                        "America",
                        "Paese",
                        "Maceio ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        103m,
                        "Continente",
                        "America",
                        "Paese",
                        "Managua ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        104m,
                        "Continente",
                        "America",
                        "Paese",
                        "Manaus ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        105m,
                        "Continente",
                        "America",
                        "Paese",
                        "Martinique ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        106m,
                        "Continente",
                        "America",
                        "Paese",
                        "Mazatlan ",
                        "Timezone",
                        "-07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        107m,
                        "Continente",
                        "America",
                        "Paese",
                        "Merida ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        108m,
                        "Continente",
                        "America",
                        "Paese",
                        "Mexico City ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        109m,
                        "Continente",
                        "America",
                        "Paese",
                        "Miquelon ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        110m,
                        "Continente",
                        "America",
                        "Paese",
                        "Monterrey ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        111m,
                        "Continente",
                        "America",
                        "Paese",
                        "Montevideo ",
                        "Timezone",
                        "-02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        112m,
                        "Continente",
                        "America",
                        "Paese",
                        "Montreal ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        113m,
                        "Continente",
                        "America",
                        "Paese",
                        "Montserrat ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        114m,
                        "Continente",
                        "America",
                        "Paese",
                        "Nassau ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        115m,
                        "Continente",
                        "America",
                        "Paese",
                        "New York ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        116m,
                        "Continente",
                        "America",
                        "Paese",
                        "Noronha ",
                        "Timezone",
                        "-02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        117m,
                        "Continente",
                        "America",
                        "Paese",
                        "Panama ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        118m,
                        "Continente",
                        "America",
                        "Paese",
                        "Paramaribo ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        119m,
                        "Continente",
                        "America",
                        "Paese",
                        "Phoenix ",
                        "Timezone",
                        "-07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        120m,
                        "Continente",
                        "America",
                        "Paese",
                        "Port-au-Prince ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        121m,
                        "Continente",
                        "America",
                        "Paese",
                        "Porto Velho ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        122m,
                        "Continente",
                        "America",
                        "Paese",
                        "Port of Spain ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        123m,
                        "Continente",
                        "America",
                        "Paese",
                        "Puerto Rico ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        125m,
                        "Continente",
                        "America",
                        "Paese",
                        "Rankin Inlet ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        126m,
                        "Continente",
                        "America",
                        "Paese",
                        "Regina",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        127m,
                        "Continente",
                        "America",
                        "Paese",
                        "Rio Branco ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        128m,
                        "Continente",
                        "America",
                        "Paese",
                        "Santo Domingo ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        129m,
                        "Continente",
                        "America",
                        "Paese",
                        "Sao Paulo ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        130m,
                        "Continente",
                        "America",
                        "Paese",
                        "St Johns ",
                        "Timezone",
                        "-03.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        131m,
                        "Continente",
                        "America",
                        "Paese",
                        "St Kitts ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        132m,
                        "Continente",
                        "America",
                        "Paese",
                        "St Lucia ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        133m,
                        "Continente",
                        "America",
                        "Paese",
                        "St Thomas ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        134m,
                        "Continente",
                        "America",
                        "Paese",
                        "St Vincent ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        135m,
                        "Continente",
                        "America",
                        "Paese",
                        "Tegucigalpa ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        136m,
                        "Continente",
                        "America",
                        "Paese",
                        "Tijuana ",
                        "Timezone",
                        "-08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        137m,
                        "Continente",
                        "America",
                        "Paese",
                        "Toronto ",
                        "Timezone",
                        "-05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        138m,
                        "Continente",
                        "America",
                        "Paese",
                        "Tortola ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        139m,
                        "Continente",
                        "America",
                        "Paese",
                        "Vancouver ",
                        "Timezone",
                        "-08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        140m,
                        "Continente",
                        "America",
                        "Paese",
                        "Virgin ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        141m,
                        "Continente",
                        "America",
                        "Paese",
                        "Whitehorse ",
                        "Timezone",
                        "-08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        142m,
                        "Continente",
                        "America",
                        "Paese",
                        "Winnipeg ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        143m,
                        "Continente",
                        "America",
                        "Paese",
                        "Yellowknife ",
                        "Timezone",
                        "-07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        144m,
                        "Continente",
                        "Arctic",
                        "Paese",
                        "Longyearbyen ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        145m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Aden ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        146m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Almaty ",
                        "Timezone",
                        "+06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        147m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Amman ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        148m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Anadyr ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        149m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Aqtau ",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        150m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Aqtobe",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        151m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Ashgabat ",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        152m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Baghdad ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        153m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Bahrain ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        154m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Baku ",
                        "Timezone",
                        "+04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        155m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Bangkok ",
                        "Timezone",
                        "+07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        156m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Beirut ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        157m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Bishkek ",
                        "Timezone",
                        "+06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        158m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Brunei ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        159m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Calcutta ",
                        "Timezone",
                        "+05.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        160m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Choibalsan ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        161m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Chongqing ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        162m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Colombo ",
                        "Timezone",
                        "+05.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        163m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Damascus ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        164m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Dhaka ",
                        "Timezone",
                        "+07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        165m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Dubai ",
                        "Timezone",
                        "+04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        166m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Dushanbe ",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        167m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Gaza ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        168m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Hong Kong ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        169m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Hovd ",
                        "Timezone",
                        "+07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        170m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Irkutsk ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        171m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Istanbul ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        172m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Jakarta ",
                        "Timezone",
                        "+07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        174m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Jayapura ",
                        "Timezone",
                        "+09.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        175m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Jerusalem ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        176m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kabul ",
                        "Timezone",
                        "+04.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        177m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kamchatka ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        178m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Karachi ",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        179m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Katmandu ",
                        "Timezone",
                        "+05.45"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        180m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Krasnoyarsk ",
                        "Timezone",
                        "+07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        181m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kuala Lumpur ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        182m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Kuwait ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        183m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Macao ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        184m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Magadan ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        185m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Manila ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        186m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Muscat ",
                        "Timezone",
                        "+04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        187m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Nicosia ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        188m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Novosibirsk ",
                        "Timezone",
                        "+06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        189m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Omsk ",
                        "Timezone",
                        "+06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        190m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Oral ",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        191m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Phnom Penh ",
                        "Timezone",
                        "+07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        193m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Pyongyang ",
                        "Timezone",
                        "+09.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        194m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Qatar ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        195m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Qyzylorda ",
                        "Timezone",
                        "+06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        196m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Rangoon ",
                        "Timezone",
                        "+06.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        197m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Riyadh ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        198m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Seoul ",
                        "Timezone",
                        "+09.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        199m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Singapore ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        200m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Taipei ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        201m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Tashkent ",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        202m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Tbilisi ",
                        "Timezone",
                        "+04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        203m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Tehran ",
                        "Timezone",
                        "+03.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        204m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Thimphu ",
                        "Timezone",
                        "+06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        205m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Tokyo ",
                        "Timezone",
                        "+09.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        206m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Ujung Pandang ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        207m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Ulaanbaatar ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        208m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Vientiane ",
                        "Timezone",
                        "+07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        209m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Vladivostok ",
                        "Timezone",
                        "+10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        210m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Yakutsk ",
                        "Timezone",
                        "+09.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        211m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Yekaterinburg ",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        212m,
                        "Continente",
                        "Asia",
                        "Paese",
                        "Yerevan ",
                        "Timezone",
                        "+04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        213m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Azores ",
                        "Timezone",
                        "-01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        214m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Bermuda ",
                        "Timezone",
                        "-04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        215m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Canary ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        216m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Cape Verde ",
                        "Timezone",
                        "-01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        217m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Faeroe ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        218m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Madeira ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        219m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Reykjavik ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        220m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "South Georgia ",
                        "Timezone",
                        "-02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        221m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "Stanley ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        222m,
                        "Continente",
                        "Atlantic",
                        "Paese",
                        "St Helena ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        223m,
                        "Continente",
                        "Australia",
                        "Paese",
                        "Canberra ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        224m,
                        "Continente",
                        "Australia",
                        "Paese",
                        "North ",
                        "Timezone",
                        "+09.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        225m,
                        "Continente",
                        "Australia",
                        "Paese",
                        "NSW ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        226m,
                        "Continente",
                        "Australia",
                        "Paese",
                        "Queensland ",
                        "Timezone",
                        "+10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        227m,
                        "Continente",
                        "Australia",
                        "Paese",
                        "South ",
                        "Timezone",
                        "+10.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        228m,
                        "Continente",
                        "Australia",
                        "Paese",
                        "Tasmania ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        229m,
                        "Continente",
                        "Australia",
                        "Paese",
                        "Victoria ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        230m,
                        "Continente",
                        "Australia",
                        "Paese",
                        "West ",
                        "Timezone",
                        "+08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        231m,
                        "Continente",
                        "Chile",
                        "Paese",
                        "Continental ",
                        "Timezone",
                        "-03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        232m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Amsterdam ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        233m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Andorra ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        234m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Athens ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        235m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Belgrade ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        236m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Berlin ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        237m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Bratislava ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        238m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Brussels ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        239m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Bucharest ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        240m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Budapest ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        241m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Chisinau ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        242m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Copenhagen ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        243m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Dublin ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        244m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Gibraltar ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        245m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Guernsey ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        246m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Helsinki ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        247m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Isle of Man ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        248m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Jersey ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        249m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Kaliningrad ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        250m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Kiev ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        251m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Lisbon ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        252m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Ljubljana ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        253m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "London ",
                        "Timezone",
                        "+00.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        254m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Luxembourg ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        255m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Madrid ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        256m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Malta ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        257m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Mariehamn ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        258m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Minsk ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        259m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Monaco ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        260m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Moscow ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        261m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Oslo ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        262m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Paris ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        263m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Podgorica ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        264m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Prague ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        265m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Riga ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        266m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Rome ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        267m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Samara ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        268m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "San Marino ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        269m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Sarajevo ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        270m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Skopje ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        271m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Sofia ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        272m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Stockholm ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        273m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Tallinn ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        274m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Tirane ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        275m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Vaduz ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        276m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Vatican ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        277m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Vienna ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        278m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Vilnius ",
                        "Timezone",
                        "+02.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        279m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Warsaw ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        280m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Zagreb ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        281m,
                        "Continente",
                        "Europe",
                        "Paese",
                        "Zurich ",
                        "Timezone",
                        "+01.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        282m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Antananarivo ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        283m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Chagos ",
                        "Timezone",
                        "+06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        284m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Christmas ",
                        "Timezone",
                        "+07.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        285m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Cocos ",
                        "Timezone",
                        "+06.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        286m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Comoro ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        287m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Kerguelen ",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        288m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Mahe ",
                        "Timezone",
                        "+04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        289m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Maldives ",
                        "Timezone",
                        "+05.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        290m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Mauritius ",
                        "Timezone",
                        "+04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        291m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Mayotte ",
                        "Timezone",
                        "+03.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        292m,
                        "Continente",
                        "Indian",
                        "Paese",
                        "Reunion ",
                        "Timezone",
                        "+04.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        293m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Auckland ",
                        "Timezone",
                        "+13.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        294m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Chatham ",
                        "Timezone",
                        "+13.45"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        295m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Efate ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        296m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Enderbury ",
                        "Timezone",
                        "+13.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        297m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Fakaofo ",
                        "Timezone",
                        "-10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        298m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Fiji ",
                        "Timezone",
                        "+12.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        300m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Funafuti ",
                        "Timezone",
                        "+12.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        301m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Galapagos ",
                        "Timezone",
                        "-06.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        302m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Guadalcanal ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        303m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Guam ",
                        "Timezone",
                        "+10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        304m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Honolulu ",
                        "Timezone",
                        "-10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        305m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Kiritimati ",
                        "Timezone",
                        "+14.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        306m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Kosrae ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        307m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Nauru ",
                        "Timezone",
                        "+12.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        308m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Niue ",
                        "Timezone",
                        "-11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        309m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Norfolk ",
                        "Timezone",
                        "+11.30"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        310m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Noumea ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        311m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Palau ",
                        "Timezone",
                        "+09.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        312m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Pitcairn ",
                        "Timezone",
                        "-08.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        313m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Ponape ",
                        "Timezone",
                        "+11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        314m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Port Moresby ",
                        "Timezone",
                        "+10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        315m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Rarotonga ",
                        "Timezone",
                        "-10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        316m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Saipan ",
                        "Timezone",
                        "+10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        317m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Samoa ",
                        "Timezone",
                        "-11.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        318m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Tahiti ",
                        "Timezone",
                        "-10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        319m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Tarawa ",
                        "Timezone",
                        "+12.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        320m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Tongatapu ",
                        "Timezone",
                        "+13.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        321m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Truk ",
                        "Timezone",
                        "+10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        322m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Wallis ",
                        "Timezone",
                        "+12.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        323m,
                        "Continente",
                        "Pacific",
                        "Paese",
                        "Yap ",
                        "Timezone",
                        "+10.00"}),
            new Infragistics.Win.UltraWinDataSource.UltraDataRow(new object[] {
                        "IDTimeZone",
                        324m,
                        "Continente",
                        "US",
                        "Paese",
                        "Samoa ",
                        "Timezone",
                        "-11.00"})});
			// 
			// txtSerialNumber
			// 
			this.txtSerialNumber.Location = new System.Drawing.Point(158, 144);
			this.txtSerialNumber.MaxLength = 50;
			this.txtSerialNumber.Name = "txtSerialNumber";
			this.txtSerialNumber.ReadOnly = true;
			this.txtSerialNumber.Size = new System.Drawing.Size(504, 20);
			this.txtSerialNumber.TabIndex = 55;
			// 
			// lblSerialNumber
			// 
			this.lblSerialNumber.Location = new System.Drawing.Point(10, 147);
			this.lblSerialNumber.Name = "lblSerialNumber";
			this.lblSerialNumber.Size = new System.Drawing.Size(142, 13);
			this.lblSerialNumber.TabIndex = 54;
			this.lblSerialNumber.Text = "_Serial number";
			// 
			// uceCompatibileCloud
			// 
			appearance1.FontData.BoldAsString = "True";
			this.uceCompatibileCloud.Appearance = appearance1;
			this.uceCompatibileCloud.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.uceCompatibileCloud.Location = new System.Drawing.Point(10, 170);
			this.uceCompatibileCloud.Name = "uceCompatibileCloud";
			this.uceCompatibileCloud.Size = new System.Drawing.Size(162, 20);
			this.uceCompatibileCloud.TabIndex = 56;
			this.uceCompatibileCloud.Tag = "7";
			this.uceCompatibileCloud.Text = "_Modalità cloud";
			this.uceCompatibileCloud.CheckedChanged += new System.EventHandler(this.uceCompatibileCloud_CheckedChanged);
			// 
			// lblCompatibileCloud
			// 
			this.lblCompatibileCloud.Location = new System.Drawing.Point(178, 170);
			this.lblCompatibileCloud.Name = "lblCompatibileCloud";
			this.lblCompatibileCloud.Size = new System.Drawing.Size(514, 58);
			this.lblCompatibileCloud.TabIndex = 57;
			this.lblCompatibileCloud.Text = "_Settando la centrale in modalità cloud si abilitano una serie di eventi sul nume" +
				"ro telefonico 9 (riservato al cloud) e vengono bloccate le modifiche degli stess" +
				"i.";
			// 
			// Living_Centrale
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(702, 941);
			this.Controls.Add(this.lblCompatibileCloud);
			this.Controls.Add(this.uceCompatibileCloud);
			this.Controls.Add(this.txtSerialNumber);
			this.Controls.Add(this.lblSerialNumber);
			this.Controls.Add(this.txtDescrizione);
			this.Controls.Add(this.lblDescrizione);
			this.Controls.Add(this.tcParametri);
			this.Controls.Add(this.GrpEventoPeriodico);
			this.Controls.Add(this.GrpDataOra);
			this.Controls.Add(this.GrpPin);
			this.Controls.Add(this.toolStrip1);
			this.Name = "Living_Centrale";
			this.Text = "Living_Centrale";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Centrale_FormClosing);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tcParametri.ResumeLayout(false);
			this.tpParametriCentrale.ResumeLayout(false);
			this.tpParametriCentrale.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.grpPorteCloud)).EndInit();
			this.grpPorteCloud.ResumeLayout(false);
			this.grpPorteCloud.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbManagementCloudPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbEventsCloudPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTSupervisioneViaRadio)).EndInit();
			this.tpParametriIBus.ResumeLayout(false);
			this.tpParametriIBus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRitBatteriaBassa)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudRitRete)).EndInit();
			this.tpOpzioniTelefoniche.ResumeLayout(false);
			this.tpOpzioniTelefoniche.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.tpParametri50131.ResumeLayout(false);
			this.tpGuastiNonPronto.ResumeLayout(false);
			this.tpTestConnessioneIP.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Porta)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Tentativi)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTestConnessioneIP_Intervallo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpEventoPeriodico)).EndInit();
			this.GrpEventoPeriodico.ResumeLayout(false);
			this.GrpEventoPeriodico.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.evento4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTEvPer4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.evento3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTEvPer3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.evento2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTEvPer2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoEvPeriodico)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.evento)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTEvPer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpDataOra)).EndInit();
			this.GrpDataOra.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cmbTimeZone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GrpPin)).EndInit();
			this.GrpPin.ResumeLayout(false);
			this.GrpPin.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.udTimeZone)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
