using System;
using System.Collections.Generic;

namespace Centrale3
{
  public partial class FrmZone
    {
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("N");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Descrizione");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TPreallarme");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("TRicognizione");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZone));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("N");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Descrizione");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TPreallarme");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TRicognizione");
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            this.udsZone = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            //definisco la struttura di dati della griglia degli zone.
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.dsPunti = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.griglia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbAssociazionePunti = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.gbFiltro = new System.Windows.Forms.GroupBox();
            this.rbZonaLiberi = new System.Windows.Forms.RadioButton();
            this.rbLiberi = new System.Windows.Forms.RadioButton();
            this.rbZona = new System.Windows.Forms.RadioButton();
            this.rbTutti = new System.Windows.Forms.RadioButton();
            this.dgPunti = new System.Windows.Forms.DataGridView();
            this.logicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.zonaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2_0 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2_1 = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.udsZone)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPunti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAssociazionePunti)).BeginInit();
            this.ugbAssociazionePunti.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            this.gbFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPunti)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // udsZone
            //
            //
            ultraDataColumn1.ReadOnly = Infragistics.Win.DefaultableBoolean.True;
            ultraDataColumn3.DataType = typeof(short);
            ultraDataColumn3.DefaultValue = ((short)(0));
            ultraDataColumn4.DataType = typeof(short);
            this.udsZone.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(664, 25);
            this.toolStrip1.TabIndex = 41;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // dsPunti
            // 
            this.dsPunti.DataSetName = "NewDataSet";
            this.dsPunti.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Logico";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Descrizione";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Zona";
            // 
            // griglia
            // 
            this.griglia.DataSource = this.udsZone;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.griglia.DisplayLayout.Appearance = appearance1;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Width = 34;
            ultraGridColumn9.Header.VisiblePosition = 1;
            ultraGridColumn9.Width = 116;
            ultraGridColumn10.Header.VisiblePosition = 2;
            ultraGridColumn10.MaxValue = 600m;
            ultraGridColumn10.MinValue = 0m;
            ultraGridColumn10.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegativeWithSpin;
            ultraGridColumn10.Width = 73;
            ultraGridColumn11.Header.VisiblePosition = 3;
            ultraGridColumn11.MaxValue = 600m;
            ultraGridColumn11.MinValue = 0m;
            ultraGridColumn11.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.IntegerNonNegativeWithSpin;
            ultraGridColumn11.Width = 81;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11});
            this.griglia.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.griglia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.griglia.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.GroupByBox.Appearance = appearance34;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.BandLabelAppearance = appearance35;
            this.griglia.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance36.BackColor2 = System.Drawing.SystemColors.Control;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
            this.griglia.DisplayLayout.MaxColScrollRegions = 1;
            this.griglia.DisplayLayout.MaxRowScrollRegions = 1;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.griglia.DisplayLayout.Override.ActiveCellAppearance = appearance37;
            appearance38.BackColor = System.Drawing.SystemColors.Highlight;
            appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.griglia.DisplayLayout.Override.ActiveRowAppearance = appearance38;
            this.griglia.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.griglia.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.griglia.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.CardAreaAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.griglia.DisplayLayout.Override.CellAppearance = appearance40;
            this.griglia.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.griglia.DisplayLayout.Override.CellPadding = 0;
            this.griglia.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance41.BackColor = System.Drawing.SystemColors.Control;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.GroupByRowAppearance = appearance41;
            appearance42.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance42.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.griglia.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.griglia.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            this.griglia.DisplayLayout.Override.RowAppearance = appearance43;
            this.griglia.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.griglia.DisplayLayout.Override.RowSizingArea = Infragistics.Win.UltraWinGrid.RowSizingArea.RowSelectorsOnly;
            this.griglia.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.griglia.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLight;
            this.griglia.DisplayLayout.Override.TemplateAddRowAppearance = appearance44;
            this.griglia.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            this.griglia.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.griglia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.griglia.Location = new System.Drawing.Point(1, 28);
            this.griglia.Name = "griglia";
            this.griglia.Size = new System.Drawing.Size(347, 598);
            this.griglia.TabIndex = 0;
            this.griglia.Text = "ultraGrid1";
            this.griglia.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnCellChange;
            this.griglia.AfterRowActivate += new System.EventHandler(griglia_AfterRowActivate);
            // 
            // ugbAssociazionePunti
            // 
            this.ugbAssociazionePunti.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ugbAssociazionePunti.Expanded = false;
            this.ugbAssociazionePunti.ExpandedSize = new System.Drawing.Size(310, 598);
            this.ugbAssociazionePunti.Location = new System.Drawing.Point(351, 28);
            this.ugbAssociazionePunti.Name = "ugbAssociazionePunti";
            this.ugbAssociazionePunti.Size = new System.Drawing.Size(310, 21);
            this.ugbAssociazionePunti.SupportThemes = false;
            this.ugbAssociazionePunti.TabIndex = 43;
            this.ugbAssociazionePunti.Text = "_Associazione Punti a Zone";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.gbFiltro);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.dgPunti);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.toolStrip2);
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(304, 576);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            this.ultraExpandableGroupBoxPanel1.Visible = false;
            // 
            // gbFiltro
            // 
            this.gbFiltro.Controls.Add(this.rbZonaLiberi);
            this.gbFiltro.Controls.Add(this.rbLiberi);
            this.gbFiltro.Controls.Add(this.rbZona);
            this.gbFiltro.Controls.Add(this.rbTutti);
            this.gbFiltro.Location = new System.Drawing.Point(5, 3);
            this.gbFiltro.Name = "gbFiltro";
            this.gbFiltro.Size = new System.Drawing.Size(292, 68);
            this.gbFiltro.TabIndex = 1;
            this.gbFiltro.TabStop = false;
            this.gbFiltro.Text = "_Filtra per";
            // 
            // rbZonaLiberi
            // 
            this.rbZonaLiberi.Location = new System.Drawing.Point(164, 32);
            this.rbZonaLiberi.Name = "rbZonaLiberi";
            this.rbZonaLiberi.Size = new System.Drawing.Size(126, 32);
            this.rbZonaLiberi.TabIndex = 3;
            this.rbZonaLiberi.Text = "_Zona + Liberi";
            this.rbZonaLiberi.UseVisualStyleBackColor = true;
            this.rbZonaLiberi.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbLiberi
            // 
            this.rbLiberi.Location = new System.Drawing.Point(6, 32);
            this.rbLiberi.Name = "rbLiberi";
            this.rbLiberi.Size = new System.Drawing.Size(152, 32);
            this.rbLiberi.TabIndex = 2;
            this.rbLiberi.Text = "_Liberi";
            this.rbLiberi.UseVisualStyleBackColor = true;
            this.rbLiberi.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbZona
            // 
            this.rbZona.Location = new System.Drawing.Point(164, 15);
            this.rbZona.Name = "rbZona";
            this.rbZona.Size = new System.Drawing.Size(126, 17);
            this.rbZona.TabIndex = 1;
            this.rbZona.Text = "_Solo zona";
            this.rbZona.UseVisualStyleBackColor = true;
            this.rbZona.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // rbTutti
            // 
            this.rbTutti.Checked = true;
            this.rbTutti.Location = new System.Drawing.Point(6, 15);
            this.rbTutti.Name = "rbTutti";
            this.rbTutti.Size = new System.Drawing.Size(152, 17);
            this.rbTutti.TabIndex = 0;
            this.rbTutti.TabStop = true;
            this.rbTutti.Text = "_Tutti";
            this.rbTutti.UseVisualStyleBackColor = true;
            this.rbTutti.CheckedChanged += new System.EventHandler(this.rb_CheckedChanged);
            // 
            // dgPunti
            // 
            this.dgPunti.AllowUserToAddRows = false;
            this.dgPunti.AllowUserToDeleteRows = false;
            this.dgPunti.AllowUserToResizeRows = false;
            this.dgPunti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)); 
            this.dgPunti.AutoGenerateColumns = false;
            this.dgPunti.BackgroundColor = System.Drawing.Color.White;
            this.dgPunti.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgPunti.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgPunti.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.logicoDataGridViewTextBoxColumn,
            this.descrizioneDataGridViewTextBoxColumn,
            this.zonaDataGridViewTextBoxColumn});
            this.dgPunti.DataMember = "Table1";
            this.dgPunti.DataSource = this.dsPunti;
            this.dgPunti.Location = new System.Drawing.Point(3, 98);
            this.dgPunti.Name = "dgPunti";
            this.dgPunti.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgPunti.RowHeadersWidth = 20;
            this.dgPunti.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPunti.Size = new System.Drawing.Size(292, 481);
            this.dgPunti.TabIndex = 44;
            // 
            // logicoDataGridViewTextBoxColumn
            // 
            this.logicoDataGridViewTextBoxColumn.DataPropertyName = "Logico";
            this.logicoDataGridViewTextBoxColumn.HeaderText = "Logico";
            this.logicoDataGridViewTextBoxColumn.Name = "logicoDataGridViewTextBoxColumn";
            this.logicoDataGridViewTextBoxColumn.Width = 40;
            // 
            // descrizioneDataGridViewTextBoxColumn
            // 
            this.descrizioneDataGridViewTextBoxColumn.DataPropertyName = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.Name = "descrizioneDataGridViewTextBoxColumn";
            this.descrizioneDataGridViewTextBoxColumn.Width = 130;
            // 
            // zonaDataGridViewTextBoxColumn
            // 
            this.zonaDataGridViewTextBoxColumn.DataPropertyName = "Zona";
            this.zonaDataGridViewTextBoxColumn.HeaderText = "Zona";
            this.zonaDataGridViewTextBoxColumn.Name = "zonaDataGridViewTextBoxColumn";
            this.zonaDataGridViewTextBoxColumn.Width = 80;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2_0,
            this.toolStripButton2_1});
            this.toolStrip2.Location = new System.Drawing.Point(5, 70);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip2.Size = new System.Drawing.Size(49, 25);
            this.toolStrip2.TabIndex = 43;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButton2_0
            // 
            this.toolStripButton2_0.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2_0.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2_0.Image")));
            this.toolStripButton2_0.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2_0.Name = "toolStripButton2_0";
            this.toolStripButton2_0.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2_0.Text = "toolStripButton1";
            this.toolStripButton2_0.ToolTipText = "_Associa Zona a punti selezionati";
            this.toolStripButton2_0.Click += new System.EventHandler(this.toolStripButton2_0_Click);
            // 
            // toolStripButton2_1
            // 
            this.toolStripButton2_1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2_1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2_1.Image")));
            this.toolStripButton2_1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2_1.Name = "toolStripButton2_1";
            this.toolStripButton2_1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2_1.Text = "toolStripButton2";
            this.toolStripButton2_1.ToolTipText = "_Elimina zone su punti selezionati";
            this.toolStripButton2_1.Click += new System.EventHandler(this.toolStripButton2_1_Click);
            // 
            // FrmZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(664, 626);
            this.Controls.Add(this.ugbAssociazionePunti);
            this.Controls.Add(this.griglia);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmZone";
            this.Text = "FrmZone";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmZone_FormClosed);
            this.Load += new System.EventHandler(this.FrmZone_Load);
            ((System.ComponentModel.ISupportInitialize)(this.udsZone)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsPunti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbAssociazionePunti)).EndInit();
            this.ugbAssociazionePunti.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();

            this.gbFiltro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPunti)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinGrid.UltraGrid griglia;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ugbAssociazionePunti;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.DataGridView dgPunti;
        private System.Windows.Forms.DataGridViewTextBoxColumn logicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn zonaDataGridViewTextBoxColumn;
        protected System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton2_0;
        private System.Windows.Forms.ToolStripButton toolStripButton2_1;
        private System.Windows.Forms.GroupBox gbFiltro;
        private System.Windows.Forms.RadioButton rbZonaLiberi;
        private System.Windows.Forms.RadioButton rbLiberi;
        private System.Windows.Forms.RadioButton rbZona;
        private System.Windows.Forms.RadioButton rbTutti;
    }
}
