/*
 * Builds the form's toolbar and five tabs (three grids bound to their own data sources, plus
 * settings and GPRS fields) and wires their event handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.Misc;

namespace Centrale7
	{
	public partial class formSmartLink : System.Windows.Forms.Form
		{
		/// <summary>
		/// Layout and initialization are suspended first and resumed only at the end, so the
		/// property changes in between do not trigger repeated layout passes.
		/// </summary>
		private void InitializeComponent()
			{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formSmartLink));
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.panel1 = new System.Windows.Forms.Panel();
			this.tcSmartLink = new System.Windows.Forms.TabControl();
			this.tpSMS = new System.Windows.Forms.TabPage();
			this.ugmacro = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.udmacro = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.tpNumero = new System.Windows.Forms.TabPage();
			this.ugNumtel = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.udNumtel = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.tpInvioSMS = new System.Windows.Forms.TabPage();
			this.ugSms = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.udSms = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
			this.tpParametri = new System.Windows.Forms.TabPage();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.chk_opt_disable_gprs_warning = new System.Windows.Forms.CheckBox();
			this.nudRitardo = new System.Windows.Forms.NumericUpDown();
			this.cbdisabilitatamper = new System.Windows.Forms.CheckBox();
			this.lbRitardo = new System.Windows.Forms.Label();
			this.ugVolume = new Infragistics.Win.Misc.UltraGroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lbalto = new System.Windows.Forms.Label();
			this.lbmedio = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.lbbasso = new System.Windows.Forms.Label();
			this.lbUscita = new System.Windows.Forms.Label();
			this.lbIngresso = new System.Windows.Forms.Label();
			this.lbbalance = new System.Windows.Forms.Label();
			this.tbBalance = new System.Windows.Forms.TrackBar();
			this.trUscita = new System.Windows.Forms.TrackBar();
			this.trIngresso = new System.Windows.Forms.TrackBar();
			this.ugCreditoResiduo = new Infragistics.Win.Misc.UltraGroupBox();
			this.lbintrich = new System.Windows.Forms.Label();
			this.nudintrich = new System.Windows.Forms.NumericUpDown();
			this.lbLimiteCre = new System.Windows.Forms.Label();
			this.nudLimiteCre = new System.Windows.Forms.NumericUpDown();
			this.rbabilita = new System.Windows.Forms.CheckBox();
			this.gbManuale = new System.Windows.Forms.GroupBox();
			this.gbrisposta = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.rbSmsrispo = new System.Windows.Forms.RadioButton();
			this.tbnumrisp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rbchiamrispo = new System.Windows.Forms.RadioButton();
			this.tbsmsrisp = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lbsmsrisp = new System.Windows.Forms.Label();
			this.lbnumrisp = new System.Windows.Forms.Label();
			this.gbrichiesta = new System.Windows.Forms.GroupBox();
			this.rbrichiestaSms = new System.Windows.Forms.RadioButton();
			this.lbsmsrich = new System.Windows.Forms.Label();
			this.rbChiamata = new System.Windows.Forms.RadioButton();
			this.lbNumrich = new System.Windows.Forms.Label();
			this.rbComandorete = new System.Windows.Forms.CheckBox();
			this.tbsmsrich = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.tbnumrich = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.rbManuale = new System.Windows.Forms.RadioButton();
			this.rbAutomatico = new System.Windows.Forms.RadioButton();
			this.tpGPRS = new System.Windows.Forms.TabPage();
			this.button1 = new System.Windows.Forms.Button();
			this.tburl = new System.Windows.Forms.TextBox();
			this.lburl = new System.Windows.Forms.Label();
			this.lbNomeConn = new System.Windows.Forms.Label();
			this.tbNomeconn = new System.Windows.Forms.TextBox();
			this.tbPorta = new System.Windows.Forms.TextBox();
			this.lbporta = new System.Windows.Forms.Label();
			this.tbAPN = new System.Windows.Forms.TextBox();
			this.lbApn = new System.Windows.Forms.Label();
			this.toolStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.tcSmartLink.SuspendLayout();
			this.tpSMS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugmacro)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udmacro)).BeginInit();
			this.tpNumero.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugNumtel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udNumtel)).BeginInit();
			this.tpInvioSMS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugSms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.udSms)).BeginInit();
			this.tpParametri.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRitardo)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugVolume)).BeginInit();
			this.ugVolume.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbBalance)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trUscita)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trIngresso)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ugCreditoResiduo)).BeginInit();
			this.ugCreditoResiduo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudintrich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLimiteCre)).BeginInit();
			this.gbManuale.SuspendLayout();
			this.gbrisposta.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbnumrisp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbsmsrisp)).BeginInit();
			this.gbrichiesta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbsmsrich)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbnumrich)).BeginInit();
			this.tpGPRS.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripProgressBar1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(635, 25);
			this.toolStrip1.TabIndex = 40;
			this.toolStrip1.Text = "toolStrip1";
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
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
			this.toolStripProgressBar1.Visible = false;
			// 
			// panel1
			// 
			this.panel1.AutoScroll = true;
			this.panel1.Controls.Add(this.tcSmartLink);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 25);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(635, 616);
			this.panel1.TabIndex = 41;
			// 
			// tcSmartLink
			// 
			this.tcSmartLink.Controls.Add(this.tpSMS);
			this.tcSmartLink.Controls.Add(this.tpNumero);
			this.tcSmartLink.Controls.Add(this.tpInvioSMS);
			this.tcSmartLink.Controls.Add(this.tpParametri);
			this.tcSmartLink.Controls.Add(this.tpGPRS);
			this.tcSmartLink.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tcSmartLink.Location = new System.Drawing.Point(0, 0);
			this.tcSmartLink.Name = "tcSmartLink";
			this.tcSmartLink.SelectedIndex = 0;
			this.tcSmartLink.Size = new System.Drawing.Size(635, 616);
			this.tcSmartLink.TabIndex = 51;
			// 
			// tpSMS
			// 
			this.tpSMS.AutoScroll = true;
			this.tpSMS.BackColor = System.Drawing.SystemColors.Control;
			this.tpSMS.Controls.Add(this.ugmacro);
			this.tpSMS.Location = new System.Drawing.Point(4, 22);
			this.tpSMS.Name = "tpSMS";
			this.tpSMS.Padding = new System.Windows.Forms.Padding(3);
			this.tpSMS.Size = new System.Drawing.Size(627, 590);
			this.tpSMS.TabIndex = 0;
			this.tpSMS.Text = "_Comandi da SMS";
			// 
			// ugmacro
			// 
			// The columns of the three grids, in the order structtoform adds the values and formtostruct reads them.
			this.udmacro.Band.Columns.AddRange(new object[] {
			new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Num"), new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Descrizione"),
			new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Macro1"), new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Parametro1"),
			new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Macro2"), new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Parametro2"),
			new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Evento"), new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Conferma")});
			this.udNumtel.Band.Columns.AddRange(new object[] {
			new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Num"), new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Nome"),
			new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Numero"), new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Codice"),
			new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Macro"), new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Rifiuta") { DataType = typeof(bool) },
			new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Deviati") { DataType = typeof(bool) }});
			this.udSms.Band.Columns.AddRange(new object[] {
			new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Num"), new Infragistics.Win.UltraWinDataSource.UltraDataColumn("_Sms")});
			this.ugmacro.DataSource = this.udmacro;
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugmacro.DisplayLayout.Appearance = appearance1;
			this.ugmacro.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugmacro.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance16.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance16.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance16.BorderColor = System.Drawing.SystemColors.Window;
			this.ugmacro.DisplayLayout.GroupByBox.Appearance = appearance16;
			appearance15.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugmacro.DisplayLayout.GroupByBox.BandLabelAppearance = appearance15;
			this.ugmacro.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance42.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance42.BackColor2 = System.Drawing.SystemColors.Control;
			appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugmacro.DisplayLayout.GroupByBox.PromptAppearance = appearance42;
			this.ugmacro.DisplayLayout.MaxColScrollRegions = 1;
			this.ugmacro.DisplayLayout.MaxRowScrollRegions = 1;
			appearance13.BackColor = System.Drawing.SystemColors.Window;
			appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugmacro.DisplayLayout.Override.ActiveCellAppearance = appearance13;
			appearance41.BackColor = System.Drawing.SystemColors.Highlight;
			appearance41.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugmacro.DisplayLayout.Override.ActiveRowAppearance = appearance41;
			this.ugmacro.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.ugmacro.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugmacro.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance17.BackColor = System.Drawing.SystemColors.Window;
			this.ugmacro.DisplayLayout.Override.CardAreaAppearance = appearance17;
			appearance6.BorderColor = System.Drawing.Color.Silver;
			appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugmacro.DisplayLayout.Override.CellAppearance = appearance6;
			this.ugmacro.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugmacro.DisplayLayout.Override.CellPadding = 0;
			appearance5.BackColor = System.Drawing.SystemColors.Control;
			appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance5.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance5.BorderColor = System.Drawing.SystemColors.Window;
			this.ugmacro.DisplayLayout.Override.GroupByRowAppearance = appearance5;
			appearance2.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ugmacro.DisplayLayout.Override.HeaderAppearance = appearance2;
			this.ugmacro.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance14.BackColor = System.Drawing.SystemColors.Window;
			appearance14.BorderColor = System.Drawing.Color.Silver;
			this.ugmacro.DisplayLayout.Override.RowAppearance = appearance14;
			this.ugmacro.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance23.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugmacro.DisplayLayout.Override.TemplateAddRowAppearance = appearance23;
			this.ugmacro.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugmacro.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugmacro.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugmacro.Location = new System.Drawing.Point(3, 3);
			this.ugmacro.Name = "ugmacro";
			this.ugmacro.Size = new System.Drawing.Size(621, 584);
			this.ugmacro.TabIndex = 43;
			this.ugmacro.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugmacro_AfterCellUpdate);
			this.ugmacro.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugmacro_DoubleClickRow);
			// 
			// tpNumero
			// 
			this.tpNumero.AutoScroll = true;
			this.tpNumero.BackColor = System.Drawing.SystemColors.Control;
			this.tpNumero.Controls.Add(this.ugNumtel);
			this.tpNumero.Location = new System.Drawing.Point(4, 22);
			this.tpNumero.Name = "tpNumero";
			this.tpNumero.Padding = new System.Windows.Forms.Padding(3);
			this.tpNumero.Size = new System.Drawing.Size(627, 590);
			this.tpNumero.TabIndex = 1;
			this.tpNumero.Text = "_Comandi da riconoscimento numero";
			// 
			// ugNumtel
			// 
			this.ugNumtel.DataSource = this.udNumtel;
			appearance12.BackColor = System.Drawing.SystemColors.Window;
			appearance12.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugNumtel.DisplayLayout.Appearance = appearance12;
			this.ugNumtel.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugNumtel.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance26.BorderColor = System.Drawing.SystemColors.Window;
			this.ugNumtel.DisplayLayout.GroupByBox.Appearance = appearance26;
			appearance25.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugNumtel.DisplayLayout.GroupByBox.BandLabelAppearance = appearance25;
			this.ugNumtel.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance36.BackColor2 = System.Drawing.SystemColors.Control;
			appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugNumtel.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
			appearance38.BackColor = System.Drawing.SystemColors.Window;
			appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugNumtel.DisplayLayout.Override.ActiveCellAppearance = appearance38;
			appearance66.BackColor = System.Drawing.SystemColors.Highlight;
			appearance66.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugNumtel.DisplayLayout.Override.ActiveRowAppearance = appearance66;
			this.ugNumtel.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.ugNumtel.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugNumtel.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance39.BackColor = System.Drawing.SystemColors.Window;
			this.ugNumtel.DisplayLayout.Override.CardAreaAppearance = appearance39;
			appearance46.BorderColor = System.Drawing.Color.Silver;
			appearance46.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugNumtel.DisplayLayout.Override.CellAppearance = appearance46;
			this.ugNumtel.DisplayLayout.Override.CellPadding = 0;
			appearance45.BackColor = System.Drawing.SystemColors.Control;
			appearance45.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance45.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance45.BorderColor = System.Drawing.SystemColors.Window;
			this.ugNumtel.DisplayLayout.Override.GroupByRowAppearance = appearance45;
			appearance50.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ugNumtel.DisplayLayout.Override.HeaderAppearance = appearance50;
			this.ugNumtel.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance49.BackColor = System.Drawing.SystemColors.Window;
			appearance49.BorderColor = System.Drawing.Color.Silver;
			this.ugNumtel.DisplayLayout.Override.RowAppearance = appearance49;
			this.ugNumtel.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance47.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugNumtel.DisplayLayout.Override.TemplateAddRowAppearance = appearance47;
			this.ugNumtel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugNumtel.Location = new System.Drawing.Point(3, 3);
			this.ugNumtel.Name = "ugNumtel";
			this.ugNumtel.Size = new System.Drawing.Size(621, 584);
			this.ugNumtel.TabIndex = 42;
			this.ugNumtel.AfterCellActivate += new System.EventHandler(this.ugNumtel_AfterCellActivate);
			this.ugNumtel.Click += new System.EventHandler(this.ugNumtel_Click);
			this.ugNumtel.Enter += new System.EventHandler(this.ugNumtel_Enter);
			this.ugNumtel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ugNumtel_KeyPress);
			// 
			// tpInvioSMS
			// 
			this.tpInvioSMS.AutoScroll = true;
			this.tpInvioSMS.BackColor = System.Drawing.SystemColors.Control;
			this.tpInvioSMS.Controls.Add(this.ugSms);
			this.tpInvioSMS.Location = new System.Drawing.Point(4, 22);
			this.tpInvioSMS.Name = "tpInvioSMS";
			this.tpInvioSMS.Size = new System.Drawing.Size(627, 590);
			this.tpInvioSMS.TabIndex = 2;
			this.tpInvioSMS.Text = "_Testi per invio SMS";
			// 
			// ugSms
			// 
			this.ugSms.DataSource = this.udSms;
			appearance57.BackColor = System.Drawing.SystemColors.Window;
			appearance57.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugSms.DisplayLayout.Appearance = appearance57;
			this.ugSms.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugSms.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance56.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance56.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance56.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance56.BorderColor = System.Drawing.SystemColors.Window;
			this.ugSms.DisplayLayout.GroupByBox.Appearance = appearance56;
			appearance64.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugSms.DisplayLayout.GroupByBox.BandLabelAppearance = appearance64;
			this.ugSms.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			appearance65.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance65.BackColor2 = System.Drawing.SystemColors.Control;
			appearance65.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance65.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugSms.DisplayLayout.GroupByBox.PromptAppearance = appearance65;
			this.ugSms.DisplayLayout.MaxColScrollRegions = 1;
			this.ugSms.DisplayLayout.MaxRowScrollRegions = 1;
			appearance63.BackColor = System.Drawing.SystemColors.Window;
			appearance63.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugSms.DisplayLayout.Override.ActiveCellAppearance = appearance63;
			appearance44.BackColor = System.Drawing.SystemColors.Highlight;
			appearance44.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugSms.DisplayLayout.Override.ActiveRowAppearance = appearance44;
			this.ugSms.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
			this.ugSms.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugSms.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance4.BackColor = System.Drawing.SystemColors.Window;
			this.ugSms.DisplayLayout.Override.CardAreaAppearance = appearance4;
			appearance3.BorderColor = System.Drawing.Color.Silver;
			appearance3.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugSms.DisplayLayout.Override.CellAppearance = appearance3;
			this.ugSms.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugSms.DisplayLayout.Override.CellPadding = 0;
			appearance22.BackColor = System.Drawing.SystemColors.Control;
			appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance22.BorderColor = System.Drawing.SystemColors.Window;
			this.ugSms.DisplayLayout.Override.GroupByRowAppearance = appearance22;
			appearance27.TextHAlign = Infragistics.Win.HAlign.Left;
			this.ugSms.DisplayLayout.Override.HeaderAppearance = appearance27;
			this.ugSms.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance7.BackColor = System.Drawing.SystemColors.Window;
			appearance7.BorderColor = System.Drawing.Color.Silver;
			this.ugSms.DisplayLayout.Override.RowAppearance = appearance7;
			this.ugSms.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance40.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugSms.DisplayLayout.Override.TemplateAddRowAppearance = appearance40;
			this.ugSms.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugSms.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugSms.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugSms.Location = new System.Drawing.Point(0, 0);
			this.ugSms.Name = "ugSms";
			this.ugSms.Size = new System.Drawing.Size(627, 590);
			this.ugSms.TabIndex = 44;
			this.ugSms.Text = "ultraGrid1";
			this.ugSms.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSms_AfterCellUpdate);
			this.ugSms.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugSms_InitializeRow);
			this.ugSms.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSms_CellChange);
			this.ugSms.BeforeCellActivate += new Infragistics.Win.UltraWinGrid.CancelableCellEventHandler(this.ugSms_BeforeCellActivate);
			this.ugSms.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ugSms_MouseClick);
			// 
			// tpParametri
			// 
			this.tpParametri.AutoScroll = true;
			this.tpParametri.BackColor = System.Drawing.SystemColors.Control;
			this.tpParametri.Controls.Add(this.ultraGroupBox1);
			this.tpParametri.Controls.Add(this.ugVolume);
			this.tpParametri.Controls.Add(this.ugCreditoResiduo);
			this.tpParametri.Location = new System.Drawing.Point(4, 22);
			this.tpParametri.Name = "tpParametri";
			this.tpParametri.Size = new System.Drawing.Size(627, 590);
			this.tpParametri.TabIndex = 3;
			this.tpParametri.Text = "_Altri parametri";
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.chk_opt_disable_gprs_warning);
			this.ultraGroupBox1.Controls.Add(this.nudRitardo);
			this.ultraGroupBox1.Controls.Add(this.cbdisabilitatamper);
			this.ultraGroupBox1.Controls.Add(this.lbRitardo);
			this.ultraGroupBox1.Location = new System.Drawing.Point(0, 460);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(553, 100);
			this.ultraGroupBox1.SupportThemes = false;
			this.ultraGroupBox1.TabIndex = 2;
			this.ultraGroupBox1.Text = "_Altri parametri";
			// 
			// chk_opt_disable_gprs_warning
			// 
			this.chk_opt_disable_gprs_warning.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.chk_opt_disable_gprs_warning.Location = new System.Drawing.Point(9, 61);
			this.chk_opt_disable_gprs_warning.Name = "chk_opt_disable_gprs_warning";
			this.chk_opt_disable_gprs_warning.Size = new System.Drawing.Size(503, 17);
			this.chk_opt_disable_gprs_warning.TabIndex = 73;
			this.chk_opt_disable_gprs_warning.Tag = "41";
			this.chk_opt_disable_gprs_warning.Text = "_Disabilita warning da gprs assente (solo per Nexus G (FW 5.11 di centrale)";
			this.chk_opt_disable_gprs_warning.UseVisualStyleBackColor = true;
			// 
			// nudRitardo
			// 
			this.nudRitardo.Location = new System.Drawing.Point(458, 38);
			this.nudRitardo.Maximum = new decimal(new int[] {
            400,
            0,
            0,
            0});
			this.nudRitardo.Minimum = new decimal(new int[] {
            150,
            0,
            0,
            0});
			this.nudRitardo.Name = "nudRitardo";
			this.nudRitardo.Size = new System.Drawing.Size(54, 20);
			this.nudRitardo.TabIndex = 14;
			this.nudRitardo.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
			// 
			// cbdisabilitatamper
			// 
			this.cbdisabilitatamper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.cbdisabilitatamper.Location = new System.Drawing.Point(9, 20);
			this.cbdisabilitatamper.Name = "cbdisabilitatamper";
			this.cbdisabilitatamper.Size = new System.Drawing.Size(503, 17);
			this.cbdisabilitatamper.TabIndex = 72;
			this.cbdisabilitatamper.Text = "_Disabilita tamper";
			this.cbdisabilitatamper.UseVisualStyleBackColor = true;
			// 
			// lbRitardo
			// 
			this.lbRitardo.Location = new System.Drawing.Point(10, 40);
			this.lbRitardo.Name = "lbRitardo";
			this.lbRitardo.Size = new System.Drawing.Size(449, 18);
			this.lbRitardo.TabIndex = 13;
			this.lbRitardo.Text = "_Tempo richiesto per segnalazione di emergenza (sec.)";
			// 
			// ugVolume
			// 
			this.ugVolume.Controls.Add(this.label1);
			this.ugVolume.Controls.Add(this.lbalto);
			this.ugVolume.Controls.Add(this.lbmedio);
			this.ugVolume.Controls.Add(this.label14);
			this.ugVolume.Controls.Add(this.label13);
			this.ugVolume.Controls.Add(this.label12);
			this.ugVolume.Controls.Add(this.label9);
			this.ugVolume.Controls.Add(this.label8);
			this.ugVolume.Controls.Add(this.label7);
			this.ugVolume.Controls.Add(this.label6);
			this.ugVolume.Controls.Add(this.label5);
			this.ugVolume.Controls.Add(this.label4);
			this.ugVolume.Controls.Add(this.label2);
			this.ugVolume.Controls.Add(this.lbbasso);
			this.ugVolume.Controls.Add(this.lbUscita);
			this.ugVolume.Controls.Add(this.lbIngresso);
			this.ugVolume.Controls.Add(this.lbbalance);
			this.ugVolume.Controls.Add(this.tbBalance);
			this.ugVolume.Controls.Add(this.trUscita);
			this.ugVolume.Controls.Add(this.trIngresso);
			this.ugVolume.Location = new System.Drawing.Point(0, 307);
			this.ugVolume.Name = "ugVolume";
			this.ugVolume.Size = new System.Drawing.Size(553, 149);
			this.ugVolume.SupportThemes = false;
			this.ugVolume.TabIndex = 1;
			this.ugVolume.Text = "_Impostazioni volume";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(187, 17);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(19, 13);
			this.label1.TabIndex = 24;
			this.label1.Text = "__";
			// 
			// lbalto
			// 
			this.lbalto.AutoSize = true;
			this.lbalto.Location = new System.Drawing.Point(123, 129);
			this.lbalto.Name = "lbalto";
			this.lbalto.Size = new System.Drawing.Size(30, 13);
			this.lbalto.TabIndex = 23;
			this.lbalto.Text = "_alto";
			// 
			// lbmedio
			// 
			this.lbmedio.AutoSize = true;
			this.lbmedio.Location = new System.Drawing.Point(61, 129);
			this.lbmedio.Name = "lbmedio";
			this.lbmedio.Size = new System.Drawing.Size(41, 13);
			this.lbmedio.TabIndex = 22;
			this.lbmedio.Text = "_medio";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(123, 64);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(19, 13);
			this.label14.TabIndex = 21;
			this.label14.Text = "50";
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(487, 65);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(25, 13);
			this.label13.TabIndex = 20;
			this.label13.Text = "100";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(380, 65);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(19, 13);
			this.label12.TabIndex = 19;
			this.label12.Text = "50";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(176, 65);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(19, 13);
			this.label9.TabIndex = 16;
			this.label9.Text = "75";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(320, 65);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(19, 13);
			this.label8.TabIndex = 15;
			this.label8.Text = "25";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(266, 65);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(13, 13);
			this.label7.TabIndex = 14;
			this.label7.Text = "0";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(69, 65);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(19, 13);
			this.label6.TabIndex = 13;
			this.label6.Text = "25";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(18, 64);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(13, 13);
			this.label5.TabIndex = 12;
			this.label5.Text = "0";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(440, 65);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(19, 13);
			this.label4.TabIndex = 11;
			this.label4.Text = "75";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(224, 64);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(25, 13);
			this.label2.TabIndex = 9;
			this.label2.Text = "100";
			// 
			// lbbasso
			// 
			this.lbbasso.AutoSize = true;
			this.lbbasso.Location = new System.Drawing.Point(4, 129);
			this.lbbasso.Name = "lbbasso";
			this.lbbasso.Size = new System.Drawing.Size(41, 13);
			this.lbbasso.TabIndex = 8;
			this.lbbasso.Text = "_basso";
			// 
			// lbUscita
			// 
			this.lbUscita.AutoSize = true;
			this.lbUscita.Location = new System.Drawing.Point(367, 17);
			this.lbUscita.Name = "lbUscita";
			this.lbUscita.Size = new System.Drawing.Size(35, 13);
			this.lbUscita.TabIndex = 7;
			this.lbUscita.Text = "label3";
			// 
			// lbIngresso
			// 
			this.lbIngresso.AutoSize = true;
			this.lbIngresso.Location = new System.Drawing.Point(80, 17);
			this.lbIngresso.Name = "lbIngresso";
			this.lbIngresso.Size = new System.Drawing.Size(92, 13);
			this.lbIngresso.TabIndex = 6;
			this.lbIngresso.Text = "_volume_ingresso";
			// 
			// lbbalance
			// 
			this.lbbalance.AutoSize = true;
			this.lbbalance.Location = new System.Drawing.Point(57, 82);
			this.lbbalance.Name = "lbbalance";
			this.lbbalance.Size = new System.Drawing.Size(35, 13);
			this.lbbalance.TabIndex = 5;
			this.lbbalance.Text = "label1";
			// 
			// tbBalance
			// 
			this.tbBalance.Location = new System.Drawing.Point(13, 98);
			this.tbBalance.Maximum = 2;
			this.tbBalance.Name = "tbBalance";
			this.tbBalance.Size = new System.Drawing.Size(140, 45);
			this.tbBalance.TabIndex = 4;
			// 
			// trUscita
			// 
			this.trUscita.Location = new System.Drawing.Point(260, 33);
			this.trUscita.Maximum = 15;
			this.trUscita.Name = "trUscita";
			this.trUscita.Size = new System.Drawing.Size(261, 45);
			this.trUscita.TabIndex = 3;
			// 
			// trIngresso
			// 
			this.trIngresso.Location = new System.Drawing.Point(11, 33);
			this.trIngresso.Maximum = 99;
			this.trIngresso.Name = "trIngresso";
			this.trIngresso.Size = new System.Drawing.Size(241, 45);
			this.trIngresso.TabIndex = 2;
			this.trIngresso.TickFrequency = 5;
			this.trIngresso.Scroll += new System.EventHandler(this.trIngresso_Scroll);
			// 
			// ugCreditoResiduo
			// 
			this.ugCreditoResiduo.Controls.Add(this.lbintrich);
			this.ugCreditoResiduo.Controls.Add(this.nudintrich);
			this.ugCreditoResiduo.Controls.Add(this.lbLimiteCre);
			this.ugCreditoResiduo.Controls.Add(this.nudLimiteCre);
			this.ugCreditoResiduo.Controls.Add(this.rbabilita);
			this.ugCreditoResiduo.Controls.Add(this.gbManuale);
			this.ugCreditoResiduo.Controls.Add(this.rbManuale);
			this.ugCreditoResiduo.Controls.Add(this.rbAutomatico);
			this.ugCreditoResiduo.Location = new System.Drawing.Point(0, 4);
			this.ugCreditoResiduo.Name = "ugCreditoResiduo";
			this.ugCreditoResiduo.Size = new System.Drawing.Size(553, 297);
			this.ugCreditoResiduo.SupportThemes = false;
			this.ugCreditoResiduo.TabIndex = 0;
			this.ugCreditoResiduo.Text = "_credito residuo";
			// 
			// lbintrich
			// 
			this.lbintrich.Location = new System.Drawing.Point(6, 266);
			this.lbintrich.Name = "lbintrich";
			this.lbintrich.Size = new System.Drawing.Size(221, 13);
			this.lbintrich.TabIndex = 12;
			this.lbintrich.Text = "_Intervallo richiesta credito (ore)";
			// 
			// nudintrich
			// 
			this.nudintrich.Location = new System.Drawing.Point(234, 263);
			this.nudintrich.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
			this.nudintrich.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudintrich.Name = "nudintrich";
			this.nudintrich.Size = new System.Drawing.Size(54, 20);
			this.nudintrich.TabIndex = 11;
			this.nudintrich.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lbLimiteCre
			// 
			this.lbLimiteCre.Location = new System.Drawing.Point(6, 243);
			this.lbLimiteCre.Name = "lbLimiteCre";
			this.lbLimiteCre.Size = new System.Drawing.Size(221, 13);
			this.lbLimiteCre.TabIndex = 10;
			this.lbLimiteCre.Text = "_Soglia di credito scarso";
			// 
			// nudLimiteCre
			// 
			this.nudLimiteCre.Location = new System.Drawing.Point(234, 239);
			this.nudLimiteCre.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
			this.nudLimiteCre.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudLimiteCre.Name = "nudLimiteCre";
			this.nudLimiteCre.Size = new System.Drawing.Size(54, 20);
			this.nudLimiteCre.TabIndex = 7;
			this.nudLimiteCre.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// rbabilita
			// 
			this.rbabilita.Location = new System.Drawing.Point(9, 21);
			this.rbabilita.Name = "rbabilita";
			this.rbabilita.Size = new System.Drawing.Size(186, 17);
			this.rbabilita.TabIndex = 6;
			this.rbabilita.Text = "_Abilita controllo credito residuo";
			this.rbabilita.UseVisualStyleBackColor = true;
			this.rbabilita.CheckedChanged += new System.EventHandler(this.rbabilita_CheckedChanged);
			// 
			// gbManuale
			// 
			this.gbManuale.Controls.Add(this.gbrisposta);
			this.gbManuale.Controls.Add(this.gbrichiesta);
			this.gbManuale.Location = new System.Drawing.Point(3, 40);
			this.gbManuale.Name = "gbManuale";
			this.gbManuale.Size = new System.Drawing.Size(541, 193);
			this.gbManuale.TabIndex = 5;
			this.gbManuale.TabStop = false;
			this.gbManuale.Text = "_Parametri manuale";
			// 
			// gbrisposta
			// 
			this.gbrisposta.Controls.Add(this.panel3);
			this.gbrisposta.Location = new System.Drawing.Point(261, 15);
			this.gbrisposta.Name = "gbrisposta";
			this.gbrisposta.Size = new System.Drawing.Size(269, 157);
			this.gbrisposta.TabIndex = 15;
			this.gbrisposta.TabStop = false;
			this.gbrisposta.Text = "_Risposta";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.rbSmsrispo);
			this.panel3.Controls.Add(this.tbnumrisp);
			this.panel3.Controls.Add(this.rbchiamrispo);
			this.panel3.Controls.Add(this.tbsmsrisp);
			this.panel3.Controls.Add(this.lbsmsrisp);
			this.panel3.Controls.Add(this.lbnumrisp);
			this.panel3.Location = new System.Drawing.Point(6, 16);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(244, 135);
			this.panel3.TabIndex = 15;
			// 
			// rbSmsrispo
			// 
			this.rbSmsrispo.AutoSize = true;
			this.rbSmsrispo.Location = new System.Drawing.Point(5, 1);
			this.rbSmsrispo.Name = "rbSmsrispo";
			this.rbSmsrispo.Size = new System.Drawing.Size(85, 17);
			this.rbSmsrispo.TabIndex = 13;
			this.rbSmsrispo.TabStop = true;
			this.rbSmsrispo.Text = "radioButton1";
			this.rbSmsrispo.UseVisualStyleBackColor = true;
			// 
			// tbnumrisp
			// 
			this.tbnumrisp.AutoSize = true;
			this.tbnumrisp.FlatMode = true;
			this.tbnumrisp.Location = new System.Drawing.Point(89, 57);
			this.tbnumrisp.MaxLength = 20;
			this.tbnumrisp.Name = "tbnumrisp";
			this.tbnumrisp.Size = new System.Drawing.Size(141, 19);
			this.tbnumrisp.TabIndex = 7;
			// 
			// rbchiamrispo
			// 
			this.rbchiamrispo.AutoSize = true;
			this.rbchiamrispo.Location = new System.Drawing.Point(111, 1);
			this.rbchiamrispo.Name = "rbchiamrispo";
			this.rbchiamrispo.Size = new System.Drawing.Size(85, 17);
			this.rbchiamrispo.TabIndex = 14;
			this.rbchiamrispo.TabStop = true;
			this.rbchiamrispo.Text = "radioButton2";
			this.rbchiamrispo.UseVisualStyleBackColor = true;
			// 
			// tbsmsrisp
			// 
			this.tbsmsrisp.AutoSize = true;
			this.tbsmsrisp.FlatMode = true;
			this.tbsmsrisp.Location = new System.Drawing.Point(89, 101);
			this.tbsmsrisp.MaxLength = 20;
			this.tbsmsrisp.Name = "tbsmsrisp";
			this.tbsmsrisp.Size = new System.Drawing.Size(141, 19);
			this.tbsmsrisp.TabIndex = 8;
			// 
			// lbsmsrisp
			// 
			this.lbsmsrisp.Location = new System.Drawing.Point(10, 85);
			this.lbsmsrisp.Name = "lbsmsrisp";
			this.lbsmsrisp.Size = new System.Drawing.Size(220, 13);
			this.lbsmsrisp.TabIndex = 12;
			this.lbsmsrisp.Text = "_Messaggio di risposta";
			// 
			// lbnumrisp
			// 
			this.lbnumrisp.Location = new System.Drawing.Point(10, 42);
			this.lbnumrisp.Name = "lbnumrisp";
			this.lbnumrisp.Size = new System.Drawing.Size(220, 13);
			this.lbnumrisp.TabIndex = 11;
			this.lbnumrisp.Text = "_Numero di risposta";
			// 
			// gbrichiesta
			// 
			this.gbrichiesta.Controls.Add(this.rbrichiestaSms);
			this.gbrichiesta.Controls.Add(this.lbsmsrich);
			this.gbrichiesta.Controls.Add(this.rbChiamata);
			this.gbrichiesta.Controls.Add(this.lbNumrich);
			this.gbrichiesta.Controls.Add(this.rbComandorete);
			this.gbrichiesta.Controls.Add(this.tbsmsrich);
			this.gbrichiesta.Controls.Add(this.tbnumrich);
			this.gbrichiesta.Location = new System.Drawing.Point(6, 15);
			this.gbrichiesta.Name = "gbrichiesta";
			this.gbrichiesta.Size = new System.Drawing.Size(243, 157);
			this.gbrichiesta.TabIndex = 15;
			this.gbrichiesta.TabStop = false;
			this.gbrichiesta.Text = "_Richiesta";
			// 
			// rbrichiestaSms
			// 
			this.rbrichiestaSms.AutoSize = true;
			this.rbrichiestaSms.Location = new System.Drawing.Point(6, 19);
			this.rbrichiestaSms.Name = "rbrichiestaSms";
			this.rbrichiestaSms.Size = new System.Drawing.Size(85, 17);
			this.rbrichiestaSms.TabIndex = 2;
			this.rbrichiestaSms.TabStop = true;
			this.rbrichiestaSms.Text = "radioButton1";
			this.rbrichiestaSms.UseVisualStyleBackColor = true;
			// 
			// lbsmsrich
			// 
			this.lbsmsrich.Location = new System.Drawing.Point(3, 101);
			this.lbsmsrich.Name = "lbsmsrich";
			this.lbsmsrich.Size = new System.Drawing.Size(220, 13);
			this.lbsmsrich.TabIndex = 10;
			this.lbsmsrich.Text = "_Messaggio di richiesta";
			// 
			// rbChiamata
			// 
			this.rbChiamata.AutoSize = true;
			this.rbChiamata.Location = new System.Drawing.Point(138, 19);
			this.rbChiamata.Name = "rbChiamata";
			this.rbChiamata.Size = new System.Drawing.Size(85, 17);
			this.rbChiamata.TabIndex = 3;
			this.rbChiamata.TabStop = true;
			this.rbChiamata.Text = "radioButton2";
			this.rbChiamata.UseVisualStyleBackColor = true;
			// 
			// lbNumrich
			// 
			this.lbNumrich.Location = new System.Drawing.Point(3, 58);
			this.lbNumrich.Name = "lbNumrich";
			this.lbNumrich.Size = new System.Drawing.Size(220, 13);
			this.lbNumrich.TabIndex = 9;
			this.lbNumrich.Text = "_Numero di richiesta";
			// 
			// rbComandorete
			// 
			this.rbComandorete.AutoSize = true;
			this.rbComandorete.Location = new System.Drawing.Point(138, 42);
			this.rbComandorete.Name = "rbComandorete";
			this.rbComandorete.Size = new System.Drawing.Size(80, 17);
			this.rbComandorete.TabIndex = 4;
			this.rbComandorete.Text = "checkBox1";
			this.rbComandorete.UseVisualStyleBackColor = true;
			// 
			// tbsmsrich
			// 
			this.tbsmsrich.AutoSize = true;
			this.tbsmsrich.FlatMode = true;
			this.tbsmsrich.Location = new System.Drawing.Point(82, 117);
			this.tbsmsrich.MaxLength = 19;
			this.tbsmsrich.Name = "tbsmsrich";
			this.tbsmsrich.Size = new System.Drawing.Size(141, 19);
			this.tbsmsrich.TabIndex = 6;
			// 
			// tbnumrich
			// 
			this.tbnumrich.AutoSize = true;
			this.tbnumrich.FlatMode = true;
			this.tbnumrich.Location = new System.Drawing.Point(82, 73);
			this.tbnumrich.MaxLength = 20;
			this.tbnumrich.Name = "tbnumrich";
			this.tbnumrich.Size = new System.Drawing.Size(141, 19);
			this.tbnumrich.TabIndex = 5;
			// 
			// rbManuale
			// 
			this.rbManuale.AutoSize = true;
			this.rbManuale.Location = new System.Drawing.Point(345, 21);
			this.rbManuale.Name = "rbManuale";
			this.rbManuale.Size = new System.Drawing.Size(72, 17);
			this.rbManuale.TabIndex = 1;
			this.rbManuale.TabStop = true;
			this.rbManuale.Text = "_Manuale";
			this.rbManuale.UseVisualStyleBackColor = true;
			// 
			// rbAutomatico
			// 
			this.rbAutomatico.AutoSize = true;
			this.rbAutomatico.Location = new System.Drawing.Point(252, 21);
			this.rbAutomatico.Name = "rbAutomatico";
			this.rbAutomatico.Size = new System.Drawing.Size(84, 17);
			this.rbAutomatico.TabIndex = 0;
			this.rbAutomatico.TabStop = true;
			this.rbAutomatico.Text = "_Automatico";
			this.rbAutomatico.UseVisualStyleBackColor = true;
			this.rbAutomatico.CheckedChanged += new System.EventHandler(this.rbAutomatico_CheckedChanged);
			// 
			// tpGPRS
			// 
			this.tpGPRS.AutoScroll = true;
			this.tpGPRS.BackColor = System.Drawing.SystemColors.Control;
			this.tpGPRS.Controls.Add(this.button1);
			this.tpGPRS.Controls.Add(this.tburl);
			this.tpGPRS.Controls.Add(this.lburl);
			this.tpGPRS.Controls.Add(this.lbNomeConn);
			this.tpGPRS.Controls.Add(this.tbNomeconn);
			this.tpGPRS.Controls.Add(this.tbPorta);
			this.tpGPRS.Controls.Add(this.lbporta);
			this.tpGPRS.Controls.Add(this.tbAPN);
			this.tpGPRS.Controls.Add(this.lbApn);
			this.tpGPRS.Location = new System.Drawing.Point(4, 22);
			this.tpGPRS.Name = "tpGPRS";
			this.tpGPRS.Size = new System.Drawing.Size(627, 590);
			this.tpGPRS.TabIndex = 4;
			this.tpGPRS.Text = "_Parametri GPRS (Dalla 4.02 -  Nexus/G)";
			// 
			// button1
			// 
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new System.Drawing.Point(297, 26);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(112, 23);
			this.button1.TabIndex = 57;
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// tburl
			// 
			this.tburl.Location = new System.Drawing.Point(12, 80);
			this.tburl.MaxLength = 99;
			this.tburl.Name = "tburl";
			this.tburl.Size = new System.Drawing.Size(261, 20);
			this.tburl.TabIndex = 3;
			// 
			// lburl
			// 
			this.lburl.AutoSize = true;
			this.lburl.Location = new System.Drawing.Point(9, 58);
			this.lburl.Name = "lburl";
			this.lburl.Size = new System.Drawing.Size(24, 13);
			this.lburl.TabIndex = 55;
			this.lburl.Text = "_url";
			// 
			// lbNomeConn
			// 
			this.lbNomeConn.AutoSize = true;
			this.lbNomeConn.Location = new System.Drawing.Point(9, 114);
			this.lbNomeConn.Name = "lbNomeConn";
			this.lbNomeConn.Size = new System.Drawing.Size(105, 13);
			this.lbNomeConn.TabIndex = 54;
			this.lbNomeConn.Text = "_nome_connessione";
			// 
			// tbNomeconn
			// 
			this.tbNomeconn.Location = new System.Drawing.Point(12, 136);
			this.tbNomeconn.MaxLength = 15;
			this.tbNomeconn.Name = "tbNomeconn";
			this.tbNomeconn.Size = new System.Drawing.Size(170, 20);
			this.tbNomeconn.TabIndex = 4;
			// 
			// tbPorta
			// 
			this.tbPorta.Location = new System.Drawing.Point(297, 82);
			this.tbPorta.MaxLength = 5;
			this.tbPorta.Name = "tbPorta";
			this.tbPorta.Size = new System.Drawing.Size(62, 20);
			this.tbPorta.TabIndex = 2;
			// 
			// lbporta
			// 
			this.lbporta.AutoSize = true;
			this.lbporta.Location = new System.Drawing.Point(294, 58);
			this.lbporta.Name = "lbporta";
			this.lbporta.Size = new System.Drawing.Size(37, 13);
			this.lbporta.TabIndex = 51;
			this.lbporta.Text = "_porta";
			// 
			// tbAPN
			// 
			this.tbAPN.Location = new System.Drawing.Point(12, 29);
			this.tbAPN.MaxLength = 29;
			this.tbAPN.Name = "tbAPN";
			this.tbAPN.Size = new System.Drawing.Size(261, 20);
			this.tbAPN.TabIndex = 1;
			// 
			// lbApn
			// 
			this.lbApn.AutoSize = true;
			this.lbApn.Location = new System.Drawing.Point(0, 0);
			this.lbApn.Name = "lbApn";
			this.lbApn.Size = new System.Drawing.Size(31, 13);
			this.lbApn.TabIndex = 0;
			this.lbApn.Text = "_apn";
			// 
			// formSmartLink
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(635, 641);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "formSmartLink";
			this.Text = "formSmartLink";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.formSmartLink_FormClosed);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.tcSmartLink.ResumeLayout(false);
			this.tpSMS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugmacro)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udmacro)).EndInit();
			this.tpNumero.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugNumtel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udNumtel)).EndInit();
			this.tpInvioSMS.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugSms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.udSms)).EndInit();
			this.tpParametri.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nudRitardo)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugVolume)).EndInit();
			this.ugVolume.ResumeLayout(false);
			this.ugVolume.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbBalance)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trUscita)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trIngresso)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ugCreditoResiduo)).EndInit();
			this.ugCreditoResiduo.ResumeLayout(false);
			this.ugCreditoResiduo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudintrich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLimiteCre)).EndInit();
			this.gbManuale.ResumeLayout(false);
			this.gbrisposta.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbnumrisp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbsmsrisp)).EndInit();
			this.gbrichiesta.ResumeLayout(false);
			this.gbrichiesta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbsmsrich)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbnumrich)).EndInit();
			this.tpGPRS.ResumeLayout(false);
			this.tpGPRS.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		}
	}
