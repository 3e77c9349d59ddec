using System;

namespace Centrale2
{
    public partial class FormZone : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZone));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbTempoReale = new System.Windows.Forms.CheckBox();
            this.lblLoop = new System.Windows.Forms.Label();
            this.cbLoopZone = new System.Windows.Forms.ComboBox();
            this.rButtonSelZona4 = new System.Windows.Forms.RadioButton();
            this.rButtonSelZona3 = new System.Windows.Forms.RadioButton();
            this.rButtonSelZona2 = new System.Windows.Forms.RadioButton();
            this.rButtonSelZona1 = new System.Windows.Forms.RadioButton();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btPadre = new System.Windows.Forms.Button();
            this.pbLineV = new System.Windows.Forms.PictureBox();
            this.pbLineO = new System.Windows.Forms.PictureBox();
            this.pbLineT = new System.Windows.Forms.PictureBox();
            this.pbLinePadre = new System.Windows.Forms.PictureBox();
            this.pbLineFiglio = new System.Windows.Forms.PictureBox();
            this.panelZoom = new System.Windows.Forms.Panel();
            this.btPiu = new System.Windows.Forms.Button();
            this.btMeno = new System.Windows.Forms.Button();
            this.trackBarZoo = new System.Windows.Forms.TrackBar();
            this.dgZone = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabCZone = new System.Windows.Forms.TabControl();
            this.tabPuntiGriglia = new System.Windows.Forms.TabPage();
            this.dgZoneLoop = new System.Windows.Forms.DataGridView();
            this.contextMenuZone = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripZonaAdd = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripZonaDel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripIndirizzo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripCablaggio = new System.Windows.Forms.ToolStripMenuItem();
            this.tabCompatta = new System.Windows.Forms.TabPage();
            this.listVZoneLoop = new System.Windows.Forms.ListView();
            this.tabPuntiGrafico = new System.Windows.Forms.TabPage();
            this.panelZoneLoop = new System.Windows.Forms.Panel();
            this.tabParametri = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.ckb2PrealarmForceAlarm = new System.Windows.Forms.CheckBox();
            this.btInfo2 = new System.Windows.Forms.Button();
            this.btInfo = new System.Windows.Forms.Button();
            this.cmbTestoAdd2 = new System.Windows.Forms.ComboBox();
            this.lblTestoAdd2 = new System.Windows.Forms.Label();
            this.cmbTestoAdd1 = new System.Windows.Forms.ComboBox();
            this.lblTestoAdd1 = new System.Windows.Forms.Label();
            this.lblSecIgnoreTime = new System.Windows.Forms.Label();
            this.lblIgnoreTime = new System.Windows.Forms.Label();
            this.UpdIgnoreTime = new System.Windows.Forms.NumericUpDown();
            this.txtDopAl = new System.Windows.Forms.MaskedTextBox();
            this.lblSec6 = new System.Windows.Forms.Label();
            this.lbRitAttEst = new System.Windows.Forms.Label();
            this.UpDownRitAttEst = new System.Windows.Forms.NumericUpDown();
            this.UpDownPreal = new System.Windows.Forms.NumericUpDown();
            this.lbPreal = new System.Windows.Forms.Label();
            this.cmbAttVoce = new System.Windows.Forms.ComboBox();
            this.lblSec = new System.Windows.Forms.Label();
            this.cmbAttEst = new System.Windows.Forms.ComboBox();
            this.UpDownRico = new System.Windows.Forms.NumericUpDown();
            this.cmbCloDoor = new System.Windows.Forms.ComboBox();
            this.lbRico = new System.Windows.Forms.Label();
            this.lbAttVoce = new System.Windows.Forms.Label();
            this.lblSec2 = new System.Windows.Forms.Label();
            this.lbAttEst = new System.Windows.Forms.Label();
            this.lbVerAl = new System.Windows.Forms.Label();
            this.lbCloDoor = new System.Windows.Forms.Label();
            this.lbDopAl = new System.Windows.Forms.Label();
            this.lblSec5 = new System.Windows.Forms.Label();
            this.lbRitDay = new System.Windows.Forms.Label();
            this.UpDownRitNig = new System.Windows.Forms.NumericUpDown();
            this.lbRitNig = new System.Windows.Forms.Label();
            this.lblSec4 = new System.Windows.Forms.Label();
            this.UpDownVerAl = new System.Windows.Forms.NumericUpDown();
            this.UpDownRitDay = new System.Windows.Forms.NumericUpDown();
            this.lblSec3 = new System.Windows.Forms.Label();
            this.ckbRitNig = new System.Windows.Forms.CheckBox();
            this.ckbDopAl = new System.Windows.Forms.CheckBox();
            this.ckbRitDay = new System.Windows.Forms.CheckBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.ckbMultiSelect = new System.Windows.Forms.CheckBox();
            this.tabGruppi = new System.Windows.Forms.TabPage();
            this.dgZoneGruppi = new System.Windows.Forms.DataGridView();
            this.tabBellMap = new System.Windows.Forms.TabPage();
            this.btPrgAdiacenti = new System.Windows.Forms.Button();
            this.btDelAllarm = new System.Windows.Forms.Button();
            this.btDelEva = new System.Windows.Forms.Button();
            this.btAddEva = new System.Windows.Forms.Button();
            this.btAddAllarm = new System.Windows.Forms.Button();
            this.groupBoxEvacuation = new System.Windows.Forms.GroupBox();
            this.listBoxEvacuation = new System.Windows.Forms.ListBox();
            this.groupBoxAllarme = new System.Windows.Forms.GroupBox();
            this.listBoxAllarme = new System.Windows.Forms.ListBox();
            this.imageListConnect = new System.Windows.Forms.ImageList(this.components);
            this.imageForTree = new System.Windows.Forms.ImageList(this.components);
            this.timerRT = new System.Windows.Forms.Timer(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_Apollo = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_Argus = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_Talmenex = new System.Windows.Forms.ImageList(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.imgLST_Wizmart = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinePadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineFiglio)).BeginInit();
            this.panelZoom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgZone)).BeginInit();
            this.tabCZone.SuspendLayout();
            this.tabPuntiGriglia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZoneLoop)).BeginInit();
            this.contextMenuZone.SuspendLayout();
            this.tabCompatta.SuspendLayout();
            this.tabPuntiGrafico.SuspendLayout();
            this.tabParametri.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpdIgnoreTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitAttEst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownPreal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitNig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownVerAl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitDay)).BeginInit();
            this.tabGruppi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZoneGruppi)).BeginInit();
            this.tabBellMap.SuspendLayout();
            this.groupBoxEvacuation.SuspendLayout();
            this.groupBoxAllarme.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbTempoReale);
            this.groupBox1.Controls.Add(this.lblLoop);
            this.groupBox1.Controls.Add(this.cbLoopZone);
            this.groupBox1.Controls.Add(this.rButtonSelZona4);
            this.groupBox1.Controls.Add(this.rButtonSelZona3);
            this.groupBox1.Controls.Add(this.rButtonSelZona2);
            this.groupBox1.Controls.Add(this.rButtonSelZona1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 38);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // ckbTempoReale
            // 
            this.ckbTempoReale.AutoSize = true;
            this.ckbTempoReale.Location = new System.Drawing.Point(663, 15);
            this.ckbTempoReale.Name = "ckbTempoReale";
            this.ckbTempoReale.Size = new System.Drawing.Size(90, 17);
            this.ckbTempoReale.TabIndex = 13;
            this.ckbTempoReale.Text = "Tempo Reale";
            this.ckbTempoReale.UseVisualStyleBackColor = true;
            this.ckbTempoReale.Visible = false;
            this.ckbTempoReale.CheckedChanged += new System.EventHandler(this.ckbTempoReale_CheckedChanged);
            // 
            // lblLoop
            // 
            this.lblLoop.AutoSize = true;
            this.lblLoop.Location = new System.Drawing.Point(12, 16);
            this.lblLoop.Name = "lblLoop";
            this.lblLoop.Size = new System.Drawing.Size(34, 13);
            this.lblLoop.TabIndex = 12;
            this.lblLoop.Text = "Loop:";
            // 
            // cbLoopZone
            // 
            this.cbLoopZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLoopZone.FormattingEnabled = true;
            this.cbLoopZone.Location = new System.Drawing.Point(52, 13);
            this.cbLoopZone.Name = "cbLoopZone";
            this.cbLoopZone.Size = new System.Drawing.Size(134, 21);
            this.cbLoopZone.TabIndex = 11;
            this.cbLoopZone.SelectedIndexChanged += new System.EventHandler(this.rButtonSelZona1_CheckedChanged);
            // 
            // rButtonSelZona4
            // 
            this.rButtonSelZona4.AutoSize = true;
            this.rButtonSelZona4.Enabled = false;
            this.rButtonSelZona4.Location = new System.Drawing.Point(545, 14);
            this.rButtonSelZona4.Name = "rButtonSelZona4";
            this.rButtonSelZona4.Size = new System.Drawing.Size(81, 17);
            this.rButtonSelZona4.TabIndex = 10;
            this.rButtonSelZona4.TabStop = true;
            this.rButtonSelZona4.Tag = "2";
            this.rButtonSelZona4.Text = "Zona+Liberi";
            this.rButtonSelZona4.UseVisualStyleBackColor = true;
            this.rButtonSelZona4.CheckedChanged += new System.EventHandler(this.rButtonSelZona1_CheckedChanged);
            // 
            // rButtonSelZona3
            // 
            this.rButtonSelZona3.AutoSize = true;
            this.rButtonSelZona3.Enabled = false;
            this.rButtonSelZona3.Location = new System.Drawing.Point(440, 14);
            this.rButtonSelZona3.Name = "rButtonSelZona3";
            this.rButtonSelZona3.Size = new System.Drawing.Size(50, 17);
            this.rButtonSelZona3.TabIndex = 9;
            this.rButtonSelZona3.TabStop = true;
            this.rButtonSelZona3.Tag = "1";
            this.rButtonSelZona3.Text = "Liberi";
            this.rButtonSelZona3.UseVisualStyleBackColor = true;
            this.rButtonSelZona3.CheckedChanged += new System.EventHandler(this.rButtonSelZona1_CheckedChanged);
            // 
            // rButtonSelZona2
            // 
            this.rButtonSelZona2.AutoSize = true;
            this.rButtonSelZona2.Enabled = false;
            this.rButtonSelZona2.Location = new System.Drawing.Point(309, 14);
            this.rButtonSelZona2.Name = "rButtonSelZona2";
            this.rButtonSelZona2.Size = new System.Drawing.Size(74, 17);
            this.rButtonSelZona2.TabIndex = 8;
            this.rButtonSelZona2.TabStop = true;
            this.rButtonSelZona2.Tag = "0";
            this.rButtonSelZona2.Text = "Solo Zona";
            this.rButtonSelZona2.UseVisualStyleBackColor = true;
            this.rButtonSelZona2.CheckedChanged += new System.EventHandler(this.rButtonSelZona1_CheckedChanged);
            // 
            // rButtonSelZona1
            // 
            this.rButtonSelZona1.AutoSize = true;
            this.rButtonSelZona1.Checked = true;
            this.rButtonSelZona1.Enabled = false;
            this.rButtonSelZona1.Location = new System.Drawing.Point(226, 14);
            this.rButtonSelZona1.Name = "rButtonSelZona1";
            this.rButtonSelZona1.Size = new System.Drawing.Size(46, 17);
            this.rButtonSelZona1.TabIndex = 7;
            this.rButtonSelZona1.TabStop = true;
            this.rButtonSelZona1.Tag = "-1";
            this.rButtonSelZona1.Text = "Tutti";
            this.rButtonSelZona1.UseVisualStyleBackColor = true;
            this.rButtonSelZona1.CheckedChanged += new System.EventHandler(this.rButtonSelZona1_CheckedChanged);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 44);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AutoScroll = true;
            this.splitContainer1.Panel1.Controls.Add(this.btPadre);
            this.splitContainer1.Panel1.Controls.Add(this.pbLineV);
            this.splitContainer1.Panel1.Controls.Add(this.pbLineO);
            this.splitContainer1.Panel1.Controls.Add(this.pbLineT);
            this.splitContainer1.Panel1.Controls.Add(this.pbLinePadre);
            this.splitContainer1.Panel1.Controls.Add(this.pbLineFiglio);
            this.splitContainer1.Panel1.Controls.Add(this.panelZoom);
            this.splitContainer1.Panel1.Controls.Add(this.dgZone);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.Controls.Add(this.tabCZone);
            this.splitContainer1.Panel2.SizeChanged += new System.EventHandler(this.splitContainer1_Panel2_SizeChanged);
            this.splitContainer1.Size = new System.Drawing.Size(794, 503);
            this.splitContainer1.SplitterDistance = 264;
            this.splitContainer1.TabIndex = 2;
            // 
            // btPadre
            // 
            this.btPadre.BackColor = System.Drawing.Color.White;
            this.btPadre.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btPadre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btPadre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btPadre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPadre.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPadre.Image = global::Centrale2.Properties.Resources.arrow;
            this.btPadre.Location = new System.Drawing.Point(52, 126);
            this.btPadre.Name = "btPadre";
            this.btPadre.Size = new System.Drawing.Size(25, 25);
            this.btPadre.TabIndex = 13;
            this.btPadre.Text = "Device";
            this.btPadre.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btPadre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btPadre.UseVisualStyleBackColor = false;
            this.btPadre.Visible = false;
            // 
            // pbLineV
            // 
            this.pbLineV.Image = global::Centrale2.Properties.Resources.LineV;
            this.pbLineV.Location = new System.Drawing.Point(37, 48);
            this.pbLineV.Name = "pbLineV";
            this.pbLineV.Size = new System.Drawing.Size(50, 50);
            this.pbLineV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineV.TabIndex = 14;
            this.pbLineV.TabStop = false;
            this.pbLineV.Visible = false;
            // 
            // pbLineO
            // 
            this.pbLineO.Image = global::Centrale2.Properties.Resources.LineO;
            this.pbLineO.Location = new System.Drawing.Point(194, 61);
            this.pbLineO.Name = "pbLineO";
            this.pbLineO.Size = new System.Drawing.Size(50, 50);
            this.pbLineO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineO.TabIndex = 22;
            this.pbLineO.TabStop = false;
            this.pbLineO.Visible = false;
            // 
            // pbLineT
            // 
            this.pbLineT.Image = global::Centrale2.Properties.Resources.LineT;
            this.pbLineT.Location = new System.Drawing.Point(107, 126);
            this.pbLineT.Name = "pbLineT";
            this.pbLineT.Size = new System.Drawing.Size(50, 50);
            this.pbLineT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineT.TabIndex = 24;
            this.pbLineT.TabStop = false;
            this.pbLineT.Visible = false;
            // 
            // pbLinePadre
            // 
            this.pbLinePadre.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePadre.Image = global::Centrale2.Properties.Resources.AttaccoPadreFigli;
            this.pbLinePadre.Location = new System.Drawing.Point(75, 227);
            this.pbLinePadre.Name = "pbLinePadre";
            this.pbLinePadre.Size = new System.Drawing.Size(50, 100);
            this.pbLinePadre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLinePadre.TabIndex = 15;
            this.pbLinePadre.TabStop = false;
            this.pbLinePadre.Visible = false;
            // 
            // pbLineFiglio
            // 
            this.pbLineFiglio.Image = global::Centrale2.Properties.Resources.PadreFiglio;
            this.pbLineFiglio.Location = new System.Drawing.Point(123, 48);
            this.pbLineFiglio.Name = "pbLineFiglio";
            this.pbLineFiglio.Size = new System.Drawing.Size(50, 50);
            this.pbLineFiglio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineFiglio.TabIndex = 25;
            this.pbLineFiglio.TabStop = false;
            this.pbLineFiglio.Visible = false;
            // 
            // panelZoom
            // 
            this.panelZoom.Controls.Add(this.btPiu);
            this.panelZoom.Controls.Add(this.btMeno);
            this.panelZoom.Controls.Add(this.trackBarZoo);
            this.panelZoom.Location = new System.Drawing.Point(181, 138);
            this.panelZoom.Name = "panelZoom";
            this.panelZoom.Size = new System.Drawing.Size(50, 168);
            this.panelZoom.TabIndex = 28;
            this.panelZoom.Visible = false;
            // 
            // btPiu
            // 
            this.btPiu.BackColor = System.Drawing.Color.White;
            this.btPiu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPiu.Image = global::Centrale2.Properties.Resources.Zoom_InPic;
            this.btPiu.Location = new System.Drawing.Point(13, 3);
            this.btPiu.Name = "btPiu";
            this.btPiu.Size = new System.Drawing.Size(25, 25);
            this.btPiu.TabIndex = 29;
            this.btPiu.UseVisualStyleBackColor = false;
            // 
            // btMeno
            // 
            this.btMeno.BackColor = System.Drawing.Color.White;
            this.btMeno.Image = global::Centrale2.Properties.Resources.Zoom_OutPic;
            this.btMeno.Location = new System.Drawing.Point(13, 141);
            this.btMeno.Name = "btMeno";
            this.btMeno.Size = new System.Drawing.Size(25, 25);
            this.btMeno.TabIndex = 28;
            this.btMeno.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btMeno.UseVisualStyleBackColor = false;
            // 
            // trackBarZoo
            // 
            this.trackBarZoo.BackColor = System.Drawing.Color.White;
            this.trackBarZoo.Location = new System.Drawing.Point(4, 19);
            this.trackBarZoo.Maximum = 100;
            this.trackBarZoo.Name = "trackBarZoo";
            this.trackBarZoo.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarZoo.Size = new System.Drawing.Size(45, 127);
            this.trackBarZoo.TabIndex = 27;
            this.trackBarZoo.TickFrequency = 25;
            this.trackBarZoo.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackBarZoo.Value = 25;
            // 
            // dgZone
            // 
            this.dgZone.AllowDrop = true;
            this.dgZone.AllowUserToAddRows = false;
            this.dgZone.AllowUserToResizeRows = false;
            this.dgZone.BackgroundColor = System.Drawing.Color.White;
            this.dgZone.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dgZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgZone.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgZone.Location = new System.Drawing.Point(0, 0);
            this.dgZone.MultiSelect = false;
            this.dgZone.Name = "dgZone";
            this.dgZone.RowHeadersVisible = false;
            this.dgZone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZone.Size = new System.Drawing.Size(264, 503);
            this.dgZone.TabIndex = 4;
            this.dgZone.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgZone_CellEndEdit);
            this.dgZone.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgZone_CellPainting);
            this.dgZone.Scroll += new System.Windows.Forms.ScrollEventHandler(this.dgZone_Scroll);
            this.dgZone.SelectionChanged += new System.EventHandler(this.dgZone_SelectionChanged);
            this.dgZone.DragDrop += new System.Windows.Forms.DragEventHandler(this.dgZone_DragDrop);
            this.dgZone.DragEnter += new System.Windows.Forms.DragEventHandler(this.dgZone_DragEnter);
            this.dgZone.DragOver += new System.Windows.Forms.DragEventHandler(this.dgZone_DragOver);
            this.dgZone.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dgZone_MouseMove);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "N°";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 50;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Descrizione";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 250;
            // 
            // tabCZone
            // 
            this.tabCZone.Controls.Add(this.tabPuntiGriglia);
            this.tabCZone.Controls.Add(this.tabCompatta);
            this.tabCZone.Controls.Add(this.tabPuntiGrafico);
            this.tabCZone.Controls.Add(this.tabParametri);
            this.tabCZone.Controls.Add(this.tabGruppi);
            this.tabCZone.Controls.Add(this.tabBellMap);
            this.tabCZone.Location = new System.Drawing.Point(3, 3);
            this.tabCZone.Name = "tabCZone";
            this.tabCZone.SelectedIndex = 0;
            this.tabCZone.Size = new System.Drawing.Size(523, 497);
            this.tabCZone.TabIndex = 3;
            this.tabCZone.SelectedIndexChanged += new System.EventHandler(this.tabCZone_SelectedIndexChanged);
            // 
            // tabPuntiGriglia
            // 
            this.tabPuntiGriglia.Controls.Add(this.dgZoneLoop);
            this.tabPuntiGriglia.Location = new System.Drawing.Point(4, 22);
            this.tabPuntiGriglia.Name = "tabPuntiGriglia";
            this.tabPuntiGriglia.Padding = new System.Windows.Forms.Padding(3);
            this.tabPuntiGriglia.Size = new System.Drawing.Size(515, 471);
            this.tabPuntiGriglia.TabIndex = 1;
            this.tabPuntiGriglia.Text = "GRIGLIA";
            this.tabPuntiGriglia.UseVisualStyleBackColor = true;
            // 
            // dgZoneLoop
            // 
            this.dgZoneLoop.AllowUserToAddRows = false;
            this.dgZoneLoop.AllowUserToResizeRows = false;
            this.dgZoneLoop.BackgroundColor = System.Drawing.Color.White;
            this.dgZoneLoop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZoneLoop.ContextMenuStrip = this.contextMenuZone;
            this.dgZoneLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgZoneLoop.Location = new System.Drawing.Point(3, 3);
            this.dgZoneLoop.Name = "dgZoneLoop";
            this.dgZoneLoop.ReadOnly = true;
            this.dgZoneLoop.RowHeadersVisible = false;
            this.dgZoneLoop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZoneLoop.Size = new System.Drawing.Size(509, 465);
            this.dgZoneLoop.TabIndex = 0;
            // 
            // contextMenuZone
            // 
            this.contextMenuZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuZone.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripZonaAdd,
            this.toolStripZonaDel,
            this.toolStripIndirizzo,
            this.toolStripCablaggio});
            this.contextMenuZone.Name = "contextMenuZone";
            this.contextMenuZone.Size = new System.Drawing.Size(153, 48);
            this.contextMenuZone.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuZone_Opening);
            this.contextMenuZone.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuDispositivo_Opening);
            // 
            // toolStripZonaAdd
            // 
            this.toolStripZonaAdd.Image = global::Centrale2.Properties.Resources.plus24;
            this.toolStripZonaAdd.Name = "toolStripZonaAdd";
            this.toolStripZonaAdd.Size = new System.Drawing.Size(152, 22);
            this.toolStripZonaAdd.Text = "Assegna Zona";
            this.toolStripZonaAdd.Click += new System.EventHandler(this.toolStripZonaAdd_Click);
            // 
            // toolStripZonaDel
            // 
            this.toolStripZonaDel.Image = global::Centrale2.Properties.Resources.minus_white241;
            this.toolStripZonaDel.Name = "toolStripZonaDel";
            this.toolStripZonaDel.Size = new System.Drawing.Size(152, 22);
            this.toolStripZonaDel.Text = "Elimina Zona";
            this.toolStripZonaDel.Click += new System.EventHandler(this.toolStripZonaDel_Click);
            // 
            // toolStripIndirizzo, toolStripCablaggio (punto della riga corrente, FormZone.Dispositivi.cs)
            // 
            this.toolStripIndirizzo.Name = "toolStripIndirizzo";
            this.toolStripIndirizzo.Size = new System.Drawing.Size(152, 22);
            this.toolStripIndirizzo.Text = "Indirizzo logico";
            this.toolStripIndirizzo.Click += new System.EventHandler(this.toolStripIndirizzo_Click);
            this.toolStripCablaggio.Name = "toolStripCablaggio";
            this.toolStripCablaggio.Size = new System.Drawing.Size(152, 22);
            this.toolStripCablaggio.Text = "Cablaggio";
            this.toolStripCablaggio.Click += new System.EventHandler(this.toolStripCablaggio_Click);
            // 
            // tabCompatta
            // 
            this.tabCompatta.Controls.Add(this.listVZoneLoop);
            this.tabCompatta.Location = new System.Drawing.Point(4, 22);
            this.tabCompatta.Name = "tabCompatta";
            this.tabCompatta.Size = new System.Drawing.Size(515, 471);
            this.tabCompatta.TabIndex = 3;
            this.tabCompatta.Text = "COMPATTA";
            this.tabCompatta.UseVisualStyleBackColor = true;
            // 
            // listVZoneLoop
            // 
            this.listVZoneLoop.ContextMenuStrip = this.contextMenuZone;
            this.listVZoneLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listVZoneLoop.Location = new System.Drawing.Point(0, 0);
            this.listVZoneLoop.Name = "listVZoneLoop";
            this.listVZoneLoop.Size = new System.Drawing.Size(515, 471);
            this.listVZoneLoop.TabIndex = 12;
            this.listVZoneLoop.UseCompatibleStateImageBehavior = false;
            this.listVZoneLoop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listVZoneLoop_MouseDown);
            // 
            // tabPuntiGrafico
            // 
            this.tabPuntiGrafico.ContextMenuStrip = this.contextMenuZone;
            this.tabPuntiGrafico.Controls.Add(this.panelZoneLoop);
            this.tabPuntiGrafico.Location = new System.Drawing.Point(4, 22);
            this.tabPuntiGrafico.Name = "tabPuntiGrafico";
            this.tabPuntiGrafico.Padding = new System.Windows.Forms.Padding(3);
            this.tabPuntiGrafico.Size = new System.Drawing.Size(515, 471);
            this.tabPuntiGrafico.TabIndex = 0;
            this.tabPuntiGrafico.Text = "TOPOLOGICA";
            this.tabPuntiGrafico.UseVisualStyleBackColor = true;
            // 
            // panelZoneLoop
            // 
            this.panelZoneLoop.AllowDrop = true;
            this.panelZoneLoop.AutoScroll = true;
            this.panelZoneLoop.BackColor = System.Drawing.Color.White;
            this.panelZoneLoop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelZoneLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelZoneLoop.Location = new System.Drawing.Point(3, 3);
            this.panelZoneLoop.Name = "panelZoneLoop";
            this.panelZoneLoop.Size = new System.Drawing.Size(509, 465);
            this.panelZoneLoop.TabIndex = 3;
            this.panelZoneLoop.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelZoneLoop_MouseClick);
            this.panelZoneLoop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelZoneLoop_MouseDown);
            this.panelZoneLoop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelZoneLoop_MouseMove);
            this.panelZoneLoop.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelZoneLoop_MouseUp);
            // 
            // tabParametri
            // 
            this.tabParametri.AutoScroll = true;
            this.tabParametri.Controls.Add(this.groupBox14);
            this.tabParametri.Controls.Add(this.ckbMultiSelect);
            this.tabParametri.Location = new System.Drawing.Point(4, 22);
            this.tabParametri.Name = "tabParametri";
            this.tabParametri.Padding = new System.Windows.Forms.Padding(3);
            this.tabParametri.Size = new System.Drawing.Size(515, 471);
            this.tabParametri.TabIndex = 2;
            this.tabParametri.Text = "PARAMETRI ZONA";
            this.tabParametri.UseVisualStyleBackColor = true;
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.ckb2PrealarmForceAlarm);
            this.groupBox14.Controls.Add(this.btInfo2);
            this.groupBox14.Controls.Add(this.btInfo);
            this.groupBox14.Controls.Add(this.cmbTestoAdd2);
            this.groupBox14.Controls.Add(this.lblTestoAdd2);
            this.groupBox14.Controls.Add(this.cmbTestoAdd1);
            this.groupBox14.Controls.Add(this.lblTestoAdd1);
            this.groupBox14.Controls.Add(this.lblSecIgnoreTime);
            this.groupBox14.Controls.Add(this.lblIgnoreTime);
            this.groupBox14.Controls.Add(this.UpdIgnoreTime);
            this.groupBox14.Controls.Add(this.txtDopAl);
            this.groupBox14.Controls.Add(this.lblSec6);
            this.groupBox14.Controls.Add(this.lbRitAttEst);
            this.groupBox14.Controls.Add(this.UpDownRitAttEst);
            this.groupBox14.Controls.Add(this.UpDownPreal);
            this.groupBox14.Controls.Add(this.lbPreal);
            this.groupBox14.Controls.Add(this.cmbAttVoce);
            this.groupBox14.Controls.Add(this.lblSec);
            this.groupBox14.Controls.Add(this.cmbAttEst);
            this.groupBox14.Controls.Add(this.UpDownRico);
            this.groupBox14.Controls.Add(this.cmbCloDoor);
            this.groupBox14.Controls.Add(this.lbRico);
            this.groupBox14.Controls.Add(this.lbAttVoce);
            this.groupBox14.Controls.Add(this.lblSec2);
            this.groupBox14.Controls.Add(this.lbAttEst);
            this.groupBox14.Controls.Add(this.lbVerAl);
            this.groupBox14.Controls.Add(this.lbCloDoor);
            this.groupBox14.Controls.Add(this.lbDopAl);
            this.groupBox14.Controls.Add(this.lblSec5);
            this.groupBox14.Controls.Add(this.lbRitDay);
            this.groupBox14.Controls.Add(this.UpDownRitNig);
            this.groupBox14.Controls.Add(this.lbRitNig);
            this.groupBox14.Controls.Add(this.lblSec4);
            this.groupBox14.Controls.Add(this.UpDownVerAl);
            this.groupBox14.Controls.Add(this.UpDownRitDay);
            this.groupBox14.Controls.Add(this.lblSec3);
            this.groupBox14.Controls.Add(this.ckbRitNig);
            this.groupBox14.Controls.Add(this.ckbDopAl);
            this.groupBox14.Controls.Add(this.ckbRitDay);
            this.groupBox14.Controls.Add(this.lblMin);
            this.groupBox14.Location = new System.Drawing.Point(6, 3);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(589, 427);
            this.groupBox14.TabIndex = 37;
            this.groupBox14.TabStop = false;
            // 
            // ckb2PrealarmForceAlarm
            // 
            this.ckb2PrealarmForceAlarm.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckb2PrealarmForceAlarm.Location = new System.Drawing.Point(9, 313);
            this.ckb2PrealarmForceAlarm.Name = "ckb2PrealarmForceAlarm";
            this.ckb2PrealarmForceAlarm.Size = new System.Drawing.Size(241, 24);
            this.ckb2PrealarmForceAlarm.TabIndex = 48;
            this.ckb2PrealarmForceAlarm.Text = "_TwoPrealarmForceAlarm ";
            this.ckb2PrealarmForceAlarm.UseVisualStyleBackColor = true;
            // 
            // btInfo2
            // 
            this.btInfo2.Enabled = false;
            this.btInfo2.Image = global::Centrale2.Properties.Resources.infoPic;
            this.btInfo2.Location = new System.Drawing.Point(448, 398);
            this.btInfo2.Name = "btInfo2";
            this.btInfo2.Size = new System.Drawing.Size(23, 23);
            this.btInfo2.TabIndex = 47;
            this.btInfo2.UseVisualStyleBackColor = true;
            this.btInfo2.Click += new System.EventHandler(this.btInfo_Click);
            // 
            // btInfo
            // 
            this.btInfo.Enabled = false;
            this.btInfo.Image = global::Centrale2.Properties.Resources.infoPic;
            this.btInfo.Location = new System.Drawing.Point(448, 371);
            this.btInfo.Name = "btInfo";
            this.btInfo.Size = new System.Drawing.Size(23, 23);
            this.btInfo.TabIndex = 46;
            this.btInfo.Tag = "1";
            this.btInfo.UseVisualStyleBackColor = true;
            this.btInfo.Click += new System.EventHandler(this.btInfo_Click);
            // 
            // cmbTestoAdd2
            // 
            this.cmbTestoAdd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestoAdd2.FormattingEnabled = true;
            this.cmbTestoAdd2.Location = new System.Drawing.Point(319, 400);
            this.cmbTestoAdd2.Name = "cmbTestoAdd2";
            this.cmbTestoAdd2.Size = new System.Drawing.Size(121, 21);
            this.cmbTestoAdd2.TabIndex = 45;
            this.cmbTestoAdd2.SelectionChangeCommitted += new System.EventHandler(this.cmbTestoAdd2_SelectionChangeCommitted);
            // 
            // lblTestoAdd2
            // 
            this.lblTestoAdd2.AutoSize = true;
            this.lblTestoAdd2.Location = new System.Drawing.Point(6, 398);
            this.lblTestoAdd2.Name = "lblTestoAdd2";
            this.lblTestoAdd2.Size = new System.Drawing.Size(123, 13);
            this.lblTestoAdd2.TabIndex = 44;
            this.lblTestoAdd2.Text = "_testo aggiuntivo guasto";
            // 
            // cmbTestoAdd1
            // 
            this.cmbTestoAdd1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTestoAdd1.FormattingEnabled = true;
            this.cmbTestoAdd1.Location = new System.Drawing.Point(320, 371);
            this.cmbTestoAdd1.Name = "cmbTestoAdd1";
            this.cmbTestoAdd1.Size = new System.Drawing.Size(121, 21);
            this.cmbTestoAdd1.TabIndex = 43;
            this.cmbTestoAdd1.SelectionChangeCommitted += new System.EventHandler(this.cmbTestoAdd1_SelectionChangeCommitted);
            // 
            // lblTestoAdd1
            // 
            this.lblTestoAdd1.AutoSize = true;
            this.lblTestoAdd1.Location = new System.Drawing.Point(6, 371);
            this.lblTestoAdd1.Name = "lblTestoAdd1";
            this.lblTestoAdd1.Size = new System.Drawing.Size(124, 13);
            this.lblTestoAdd1.TabIndex = 42;
            this.lblTestoAdd1.Text = "_testo aggiuntivo allarme";
            // 
            // lblSecIgnoreTime
            // 
            this.lblSecIgnoreTime.AutoSize = true;
            this.lblSecIgnoreTime.Location = new System.Drawing.Point(445, 90);
            this.lblSecIgnoreTime.Name = "lblSecIgnoreTime";
            this.lblSecIgnoreTime.Size = new System.Drawing.Size(26, 13);
            this.lblSecIgnoreTime.TabIndex = 41;
            this.lblSecIgnoreTime.Text = "Sec";
            // 
            // lblIgnoreTime
            // 
            this.lblIgnoreTime.AutoSize = true;
            this.lblIgnoreTime.Location = new System.Drawing.Point(6, 90);
            this.lblIgnoreTime.Name = "lblIgnoreTime";
            this.lblIgnoreTime.Size = new System.Drawing.Size(145, 13);
            this.lblIgnoreTime.TabIndex = 40;
            this.lblIgnoreTime.Text = "Tempo di attesa nella verifica";
            // 
            // UpdIgnoreTime
            // 
            this.UpdIgnoreTime.Location = new System.Drawing.Point(369, 90);
            this.UpdIgnoreTime.Maximum = new decimal(new int[] {
            600000000,
            0,
            0,
            0});
            this.UpdIgnoreTime.Name = "UpdIgnoreTime";
            this.UpdIgnoreTime.Size = new System.Drawing.Size(71, 20);
            this.UpdIgnoreTime.TabIndex = 39;
            // 
            // txtDopAl
            // 
            this.txtDopAl.Location = new System.Drawing.Point(369, 116);
            this.txtDopAl.Mask = "999";
            this.txtDopAl.Name = "txtDopAl";
            this.txtDopAl.Size = new System.Drawing.Size(71, 20);
            this.txtDopAl.TabIndex = 38;
            // 
            // lblSec6
            // 
            this.lblSec6.AutoSize = true;
            this.lblSec6.Location = new System.Drawing.Point(446, 292);
            this.lblSec6.Name = "lblSec6";
            this.lblSec6.Size = new System.Drawing.Size(26, 13);
            this.lblSec6.TabIndex = 36;
            this.lblSec6.Text = "Sec";
            // 
            // lbRitAttEst
            // 
            this.lbRitAttEst.AutoSize = true;
            this.lbRitAttEst.Location = new System.Drawing.Point(4, 292);
            this.lbRitAttEst.Name = "lbRitAttEst";
            this.lbRitAttEst.Size = new System.Drawing.Size(147, 13);
            this.lbRitAttEst.TabIndex = 34;
            this.lbRitAttEst.Text = "Ritardo Attivazione Estinzione";
            // 
            // UpDownRitAttEst
            // 
            this.UpDownRitAttEst.Location = new System.Drawing.Point(369, 292);
            this.UpDownRitAttEst.Maximum = new decimal(new int[] {
            600000000,
            0,
            0,
            0});
            this.UpDownRitAttEst.Name = "UpDownRitAttEst";
            this.UpDownRitAttEst.Size = new System.Drawing.Size(71, 20);
            this.UpDownRitAttEst.TabIndex = 35;
            // 
            // UpDownPreal
            // 
            this.UpDownPreal.Location = new System.Drawing.Point(369, 15);
            this.UpDownPreal.Maximum = new decimal(new int[] {
            600000000,
            0,
            0,
            0});
            this.UpDownPreal.Name = "UpDownPreal";
            this.UpDownPreal.Size = new System.Drawing.Size(71, 20);
            this.UpDownPreal.TabIndex = 2;
            // 
            // lbPreal
            // 
            this.lbPreal.AutoSize = true;
            this.lbPreal.Location = new System.Drawing.Point(6, 19);
            this.lbPreal.Name = "lbPreal";
            this.lbPreal.Size = new System.Drawing.Size(103, 13);
            this.lbPreal.TabIndex = 3;
            this.lbPreal.Text = "Tempo di Preallarme";
            // 
            // cmbAttVoce
            // 
            this.cmbAttVoce.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAttVoce.FormattingEnabled = true;
            this.cmbAttVoce.Location = new System.Drawing.Point(320, 342);
            this.cmbAttVoce.Name = "cmbAttVoce";
            this.cmbAttVoce.Size = new System.Drawing.Size(121, 21);
            this.cmbAttVoce.TabIndex = 33;
            // 
            // lblSec
            // 
            this.lblSec.AutoSize = true;
            this.lblSec.Location = new System.Drawing.Point(445, 17);
            this.lblSec.Name = "lblSec";
            this.lblSec.Size = new System.Drawing.Size(26, 13);
            this.lblSec.TabIndex = 4;
            this.lblSec.Text = "Sec";
            // 
            // cmbAttEst
            // 
            this.cmbAttEst.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAttEst.FormattingEnabled = true;
            this.cmbAttEst.Location = new System.Drawing.Point(319, 263);
            this.cmbAttEst.Name = "cmbAttEst";
            this.cmbAttEst.Size = new System.Drawing.Size(121, 21);
            this.cmbAttEst.TabIndex = 32;
            this.cmbAttEst.SelectionChangeCommitted += new System.EventHandler(this.cmbAttEst_SelectionChangeCommitted);
            // 
            // UpDownRico
            // 
            this.UpDownRico.Location = new System.Drawing.Point(369, 40);
            this.UpDownRico.Maximum = new decimal(new int[] {
            600000000,
            0,
            0,
            0});
            this.UpDownRico.Name = "UpDownRico";
            this.UpDownRico.Size = new System.Drawing.Size(71, 20);
            this.UpDownRico.TabIndex = 5;
            // 
            // cmbCloDoor
            // 
            this.cmbCloDoor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCloDoor.FormattingEnabled = true;
            this.cmbCloDoor.Location = new System.Drawing.Point(319, 235);
            this.cmbCloDoor.Name = "cmbCloDoor";
            this.cmbCloDoor.Size = new System.Drawing.Size(121, 21);
            this.cmbCloDoor.TabIndex = 31;
            // 
            // lbRico
            // 
            this.lbRico.AutoSize = true;
            this.lbRico.Location = new System.Drawing.Point(6, 40);
            this.lbRico.Name = "lbRico";
            this.lbRico.Size = new System.Drawing.Size(115, 13);
            this.lbRico.TabIndex = 6;
            this.lbRico.Text = "Tempo di Ricognizione";
            // 
            // lbAttVoce
            // 
            this.lbAttVoce.AutoSize = true;
            this.lbAttVoce.Location = new System.Drawing.Point(7, 342);
            this.lbAttVoce.Name = "lbAttVoce";
            this.lbAttVoce.Size = new System.Drawing.Size(164, 13);
            this.lbAttVoce.TabIndex = 30;
            this.lbAttVoce.Text = "Attiva segnale \"VOCE\" in caso di";
            // 
            // lblSec2
            // 
            this.lblSec2.AutoSize = true;
            this.lblSec2.Location = new System.Drawing.Point(445, 40);
            this.lblSec2.Name = "lblSec2";
            this.lblSec2.Size = new System.Drawing.Size(26, 13);
            this.lblSec2.TabIndex = 7;
            this.lblSec2.Text = "Sec";
            // 
            // lbAttEst
            // 
            this.lbAttEst.AutoSize = true;
            this.lbAttEst.Location = new System.Drawing.Point(6, 263);
            this.lbAttEst.Name = "lbAttEst";
            this.lbAttEst.Size = new System.Drawing.Size(136, 13);
            this.lbAttEst.TabIndex = 29;
            this.lbAttEst.Text = "Attiva Estinzione in caso di ";
            // 
            // lbVerAl
            // 
            this.lbVerAl.AutoSize = true;
            this.lbVerAl.Location = new System.Drawing.Point(6, 65);
            this.lbVerAl.Name = "lbVerAl";
            this.lbVerAl.Size = new System.Drawing.Size(178, 13);
            this.lbVerAl.TabIndex = 13;
            this.lbVerAl.Text = "Tempo di Verifica Allarme su Sensori";
            // 
            // lbCloDoor
            // 
            this.lbCloDoor.AutoSize = true;
            this.lbCloDoor.Location = new System.Drawing.Point(6, 235);
            this.lbCloDoor.Name = "lbCloDoor";
            this.lbCloDoor.Size = new System.Drawing.Size(172, 13);
            this.lbCloDoor.TabIndex = 28;
            this.lbCloDoor.Text = "Chiudi porte taglia fuoco in caso di ";
            // 
            // lbDopAl
            // 
            this.lbDopAl.AutoSize = true;
            this.lbDopAl.Location = new System.Drawing.Point(6, 115);
            this.lbDopAl.Name = "lbDopAl";
            this.lbDopAl.Size = new System.Drawing.Size(183, 13);
            this.lbDopAl.TabIndex = 14;
            this.lbDopAl.Text = "Finestra di validità per Doppio Allarme";
            // 
            // lblSec5
            // 
            this.lblSec5.AutoSize = true;
            this.lblSec5.Location = new System.Drawing.Point(446, 187);
            this.lblSec5.Name = "lblSec5";
            this.lblSec5.Size = new System.Drawing.Size(26, 13);
            this.lblSec5.TabIndex = 27;
            this.lblSec5.Text = "Sec";
            // 
            // lbRitDay
            // 
            this.lbRitDay.Location = new System.Drawing.Point(6, 139);
            this.lbRitDay.Name = "lbRitDay";
            this.lbRitDay.Size = new System.Drawing.Size(205, 35);
            this.lbRitDay.TabIndex = 15;
            this.lbRitDay.Text = "Ritardo di attivazione Evacuazione in seguito allarme in modo GIORNO";
            // 
            // UpDownRitNig
            // 
            this.UpDownRitNig.Location = new System.Drawing.Point(369, 188);
            this.UpDownRitNig.Maximum = new decimal(new int[] {
            600000000,
            0,
            0,
            0});
            this.UpDownRitNig.Name = "UpDownRitNig";
            this.UpDownRitNig.Size = new System.Drawing.Size(71, 20);
            this.UpDownRitNig.TabIndex = 26;
            // 
            // lbRitNig
            // 
            this.lbRitNig.Location = new System.Drawing.Point(6, 188);
            this.lbRitNig.Name = "lbRitNig";
            this.lbRitNig.Size = new System.Drawing.Size(205, 33);
            this.lbRitNig.TabIndex = 16;
            this.lbRitNig.Text = "Ritardo di attivazione Evacuazione in seguito allarme in modo NOTTE";
            // 
            // lblSec4
            // 
            this.lblSec4.AutoSize = true;
            this.lblSec4.Location = new System.Drawing.Point(444, 139);
            this.lblSec4.Name = "lblSec4";
            this.lblSec4.Size = new System.Drawing.Size(26, 13);
            this.lblSec4.TabIndex = 25;
            this.lblSec4.Text = "Sec";
            // 
            // UpDownVerAl
            // 
            this.UpDownVerAl.Location = new System.Drawing.Point(369, 65);
            this.UpDownVerAl.Maximum = new decimal(new int[] {
            990,
            0,
            0,
            0});
            this.UpDownVerAl.Minimum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.UpDownVerAl.Name = "UpDownVerAl";
            this.UpDownVerAl.Size = new System.Drawing.Size(71, 20);
            this.UpDownVerAl.TabIndex = 17;
            this.UpDownVerAl.Value = new decimal(new int[] {
            600,
            0,
            0,
            0});
            // 
            // UpDownRitDay
            // 
            this.UpDownRitDay.Location = new System.Drawing.Point(369, 139);
            this.UpDownRitDay.Maximum = new decimal(new int[] {
            600000000,
            0,
            0,
            0});
            this.UpDownRitDay.Name = "UpDownRitDay";
            this.UpDownRitDay.Size = new System.Drawing.Size(71, 20);
            this.UpDownRitDay.TabIndex = 24;
            // 
            // lblSec3
            // 
            this.lblSec3.AutoSize = true;
            this.lblSec3.Location = new System.Drawing.Point(445, 65);
            this.lblSec3.Name = "lblSec3";
            this.lblSec3.Size = new System.Drawing.Size(26, 13);
            this.lblSec3.TabIndex = 18;
            this.lblSec3.Text = "Sec";
            // 
            // ckbRitNig
            // 
            this.ckbRitNig.AutoSize = true;
            this.ckbRitNig.Location = new System.Drawing.Point(234, 187);
            this.ckbRitNig.Name = "ckbRitNig";
            this.ckbRitNig.Size = new System.Drawing.Size(54, 17);
            this.ckbRitNig.TabIndex = 23;
            this.ckbRitNig.Text = "Abilita";
            this.ckbRitNig.UseVisualStyleBackColor = true;
            this.ckbRitNig.CheckedChanged += new System.EventHandler(this.ckbRitNig_CheckedChanged);
            // 
            // ckbDopAl
            // 
            this.ckbDopAl.AutoSize = true;
            this.ckbDopAl.Location = new System.Drawing.Point(234, 114);
            this.ckbDopAl.Name = "ckbDopAl";
            this.ckbDopAl.Size = new System.Drawing.Size(54, 17);
            this.ckbDopAl.TabIndex = 19;
            this.ckbDopAl.Text = "Abilita";
            this.ckbDopAl.UseVisualStyleBackColor = true;
            this.ckbDopAl.CheckedChanged += new System.EventHandler(this.ckbDopAl_CheckedChanged);
            // 
            // ckbRitDay
            // 
            this.ckbRitDay.AutoSize = true;
            this.ckbRitDay.Location = new System.Drawing.Point(234, 138);
            this.ckbRitDay.Name = "ckbRitDay";
            this.ckbRitDay.Size = new System.Drawing.Size(54, 17);
            this.ckbRitDay.TabIndex = 22;
            this.ckbRitDay.Text = "Abilita";
            this.ckbRitDay.UseVisualStyleBackColor = true;
            this.ckbRitDay.CheckedChanged += new System.EventHandler(this.ckbRitDay_CheckedChanged);
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(446, 119);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(24, 13);
            this.lblMin.TabIndex = 21;
            this.lblMin.Text = "Min";
            // 
            // ckbMultiSelect
            // 
            this.ckbMultiSelect.AutoSize = true;
            this.ckbMultiSelect.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbMultiSelect.Location = new System.Drawing.Point(12, 431);
            this.ckbMultiSelect.Name = "ckbMultiSelect";
            this.ckbMultiSelect.Size = new System.Drawing.Size(143, 17);
            this.ckbMultiSelect.TabIndex = 37;
            this.ckbMultiSelect.Text = "Attiva Multiselezione";
            this.ckbMultiSelect.UseVisualStyleBackColor = true;
            this.ckbMultiSelect.Visible = false;
            this.ckbMultiSelect.CheckedChanged += new System.EventHandler(this.ckbMultiSelect_CheckedChanged);
            // 
            // tabGruppi
            // 
            this.tabGruppi.Controls.Add(this.dgZoneGruppi);
            this.tabGruppi.Location = new System.Drawing.Point(4, 22);
            this.tabGruppi.Name = "tabGruppi";
            this.tabGruppi.Padding = new System.Windows.Forms.Padding(3);
            this.tabGruppi.Size = new System.Drawing.Size(515, 471);
            this.tabGruppi.TabIndex = 4;
            this.tabGruppi.Text = "GRUPPI";
            this.tabGruppi.UseVisualStyleBackColor = true;
            // 
            // dgZoneGruppi
            // 
            this.dgZoneGruppi.AllowUserToAddRows = false;
            this.dgZoneGruppi.AllowUserToResizeRows = false;
            this.dgZoneGruppi.BackgroundColor = System.Drawing.Color.White;
            this.dgZoneGruppi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZoneGruppi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgZoneGruppi.Location = new System.Drawing.Point(3, 3);
            this.dgZoneGruppi.Name = "dgZoneGruppi";
            this.dgZoneGruppi.RowHeadersVisible = false;
            this.dgZoneGruppi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgZoneGruppi.Size = new System.Drawing.Size(509, 465);
            this.dgZoneGruppi.TabIndex = 1;
            this.dgZoneGruppi.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgZoneGruppi_CellMouseDoubleClick);
            // 
            // tabBellMap
            // 
            this.tabBellMap.AutoScroll = true;
            this.tabBellMap.Controls.Add(this.btPrgAdiacenti);
            this.tabBellMap.Controls.Add(this.btDelAllarm);
            this.tabBellMap.Controls.Add(this.btDelEva);
            this.tabBellMap.Controls.Add(this.btAddEva);
            this.tabBellMap.Controls.Add(this.btAddAllarm);
            this.tabBellMap.Controls.Add(this.groupBoxEvacuation);
            this.tabBellMap.Controls.Add(this.groupBoxAllarme);
            this.tabBellMap.Location = new System.Drawing.Point(4, 22);
            this.tabBellMap.Name = "tabBellMap";
            this.tabBellMap.Padding = new System.Windows.Forms.Padding(3);
            this.tabBellMap.Size = new System.Drawing.Size(515, 471);
            this.tabBellMap.TabIndex = 5;
            this.tabBellMap.Text = "Condizionamento Zone";
            this.tabBellMap.UseVisualStyleBackColor = true;
            // 
            // btPrgAdiacenti
            // 
            this.btPrgAdiacenti.Location = new System.Drawing.Point(377, 84);
            this.btPrgAdiacenti.Name = "btPrgAdiacenti";
            this.btPrgAdiacenti.Size = new System.Drawing.Size(130, 23);
            this.btPrgAdiacenti.TabIndex = 6;
            this.btPrgAdiacenti.Text = "_Programma Zone Adiacenti";
            this.btPrgAdiacenti.UseVisualStyleBackColor = true;
            this.btPrgAdiacenti.Visible = false;
            // 
            // btDelAllarm
            // 
            this.btDelAllarm.Location = new System.Drawing.Point(377, 55);
            this.btDelAllarm.Name = "btDelAllarm";
            this.btDelAllarm.Size = new System.Drawing.Size(130, 23);
            this.btDelAllarm.TabIndex = 5;
            this.btDelAllarm.Text = "Elimina";
            this.btDelAllarm.UseVisualStyleBackColor = true;
            this.btDelAllarm.Click += new System.EventHandler(this.btDelAllarm_Click);
            // 
            // btDelEva
            // 
            this.btDelEva.Location = new System.Drawing.Point(377, 269);
            this.btDelEva.Name = "btDelEva";
            this.btDelEva.Size = new System.Drawing.Size(130, 23);
            this.btDelEva.TabIndex = 4;
            this.btDelEva.Text = "Elimina";
            this.btDelEva.UseVisualStyleBackColor = true;
            this.btDelEva.Click += new System.EventHandler(this.btDelEva_Click);
            // 
            // btAddEva
            // 
            this.btAddEva.Location = new System.Drawing.Point(377, 240);
            this.btAddEva.Name = "btAddEva";
            this.btAddEva.Size = new System.Drawing.Size(130, 23);
            this.btAddEva.TabIndex = 3;
            this.btAddEva.Text = "Aggiungi";
            this.btAddEva.UseVisualStyleBackColor = true;
            this.btAddEva.Click += new System.EventHandler(this.btAddEva_Click);
            // 
            // btAddAllarm
            // 
            this.btAddAllarm.Location = new System.Drawing.Point(377, 26);
            this.btAddAllarm.Name = "btAddAllarm";
            this.btAddAllarm.Size = new System.Drawing.Size(130, 23);
            this.btAddAllarm.TabIndex = 2;
            this.btAddAllarm.Text = "Aggiungi";
            this.btAddAllarm.UseVisualStyleBackColor = true;
            this.btAddAllarm.Click += new System.EventHandler(this.btAddAllarm_Click);
            // 
            // groupBoxEvacuation
            // 
            this.groupBoxEvacuation.Controls.Add(this.listBoxEvacuation);
            this.groupBoxEvacuation.Location = new System.Drawing.Point(6, 222);
            this.groupBoxEvacuation.Name = "groupBoxEvacuation";
            this.groupBoxEvacuation.Size = new System.Drawing.Size(365, 210);
            this.groupBoxEvacuation.TabIndex = 1;
            this.groupBoxEvacuation.TabStop = false;
            this.groupBoxEvacuation.Text = "In caso di evacuazione";
            // 
            // listBoxEvacuation
            // 
            this.listBoxEvacuation.FormattingEnabled = true;
            this.listBoxEvacuation.Location = new System.Drawing.Point(6, 18);
            this.listBoxEvacuation.Name = "listBoxEvacuation";
            this.listBoxEvacuation.ScrollAlwaysVisible = true;
            this.listBoxEvacuation.Size = new System.Drawing.Size(351, 186);
            this.listBoxEvacuation.TabIndex = 1;
            this.listBoxEvacuation.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxEvacuation_MouseDoubleClick);
            // 
            // groupBoxAllarme
            // 
            this.groupBoxAllarme.Controls.Add(this.listBoxAllarme);
            this.groupBoxAllarme.Location = new System.Drawing.Point(6, 6);
            this.groupBoxAllarme.Name = "groupBoxAllarme";
            this.groupBoxAllarme.Size = new System.Drawing.Size(365, 210);
            this.groupBoxAllarme.TabIndex = 0;
            this.groupBoxAllarme.TabStop = false;
            this.groupBoxAllarme.Text = "In caso di Allarme";
            // 
            // listBoxAllarme
            // 
            this.listBoxAllarme.FormattingEnabled = true;
            this.listBoxAllarme.Location = new System.Drawing.Point(6, 19);
            this.listBoxAllarme.Name = "listBoxAllarme";
            this.listBoxAllarme.ScrollAlwaysVisible = true;
            this.listBoxAllarme.Size = new System.Drawing.Size(351, 186);
            this.listBoxAllarme.TabIndex = 0;
            this.listBoxAllarme.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBoxAllarme_MouseDoubleClick);
            // 
            // imageListConnect
            // 
            this.imageListConnect.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListConnect.ImageStream")));
            this.imageListConnect.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListConnect.Images.SetKeyName(0, "LineV.gif");
            this.imageListConnect.Images.SetKeyName(1, "AttaccoPadre.gif");
            this.imageListConnect.Images.SetKeyName(2, "LineT.gif");
            this.imageListConnect.Images.SetKeyName(3, "LineVNo.gif");
            this.imageListConnect.Images.SetKeyName(4, "AttaccoPadreNo.gif");
            this.imageListConnect.Images.SetKeyName(5, "LineTNo.gif");
            this.imageListConnect.Images.SetKeyName(6, "LineO.gif");
            // 
            // imageForTree
            // 
            this.imageForTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageForTree.ImageStream")));
            this.imageForTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageForTree.Images.SetKeyName(0, "SmartIcoPic.jpeg");
            this.imageForTree.Images.SetKeyName(1, "Centrale BX_64x64.jpg");
            this.imageForTree.Images.SetKeyName(2, "Centrale AX_64x64.jpg");
            this.imageForTree.Images.SetKeyName(3, "Centrale CX_64x64.jpg");
            this.imageForTree.Images.SetKeyName(4, "battery.jpeg");
            this.imageForTree.Images.SetKeyName(5, "Card.jpg");
            this.imageForTree.Images.SetKeyName(6, "SmartLetUSee_LCD_lato_LO64.jpg");
            this.imageForTree.Images.SetKeyName(7, "Nac.jpg");
            this.imageForTree.Images.SetKeyName(8, "OpenLopp55.bmp");
            this.imageForTree.Images.SetKeyName(9, "clock1.png");
            this.imageForTree.Images.SetKeyName(10, "schedule.png");
            this.imageForTree.Images.SetKeyName(11, "group.png");
            this.imageForTree.Images.SetKeyName(12, "Gear.png");
            this.imageForTree.Images.SetKeyName(13, "spreadsheet.png");
            this.imageForTree.Images.SetKeyName(14, "TickPic.png");
            this.imageForTree.Images.SetKeyName(15, "TickPicBN.png");
            this.imageForTree.Images.SetKeyName(16, "dzone-logoRit.png");
            this.imageForTree.Images.SetKeyName(17, "timer2.png");
            this.imageForTree.Images.SetKeyName(18, "LineT.jpeg");
            this.imageForTree.Images.SetKeyName(19, "CausaEffetto.png");
            this.imageForTree.Images.SetKeyName(20, "SmartLetUSee_LED_lato_LO64.jpg");
            this.imageForTree.Images.SetKeyName(21, "Add_B.png");
            this.imageForTree.Images.SetKeyName(22, "SmartLoop_NET_LO64.jpg");
            this.imageForTree.Images.SetKeyName(23, "SmartLoop_PRN_lato_LO64.jpg");
            this.imageForTree.Images.SetKeyName(24, "SmartLetUSee_LED_scheda_LO64.jpg");
            this.imageForTree.Images.SetKeyName(25, "SmartLoop_INOUT_LO64.jpg");
            this.imageForTree.Images.SetKeyName(26, "SmartLoop_PSTN_LO64.jpg");
            this.imageForTree.Images.SetKeyName(27, "SmartLAN_alto_LO64.jpg");
            this.imageForTree.Images.SetKeyName(28, "SmartLoop2L_alto_LO64.jpg");
            this.imageForTree.Images.SetKeyName(29, "PrinterRS23264.jpg");
            this.imageForTree.Images.SetKeyName(30, "SmartLetUSee_LCD_scheda_fronte_LO64.jpg");
            this.imageForTree.Images.SetKeyName(31, "Verde.png");
            this.imageForTree.Images.SetKeyName(32, "Red.png");
            this.imageForTree.Images.SetKeyName(33, "Giallo.png");
            this.imageForTree.Images.SetKeyName(34, "Arancio.png");
            // 
            // timerRT
            // 
            this.timerRT.Interval = 1000;
            this.timerRT.Tick += new System.EventHandler(this.timerRT_Tick);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Verde.png");
            this.imageList2.Images.SetKeyName(1, "Red.png");
            this.imageList2.Images.SetKeyName(2, "Giallo.png");
            this.imageList2.Images.SetKeyName(3, "Arancio.png");
            this.imageList2.Images.SetKeyName(4, "Noimg24.png");
            this.imageList2.Images.SetKeyName(5, "OFFSmall.png");
            this.imageList2.Images.SetKeyName(6, "OnSmall.png");
            // 
            // imgLST_Apollo
            // 
            this.imgLST_Apollo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Apollo.ImageStream")));
            this.imgLST_Apollo.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Apollo.Images.SetKeyName(0, "DiscoveryOpticalSmokeDetector 32.gif");
            this.imgLST_Apollo.Images.SetKeyName(1, "DiscoveryHeatDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(2, "DiscoveryMultisensorDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(3, "DiscoveryCarbonMonoxideDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(4, "DiscoveryIonisationSmokeDetector32.gif");
            this.imgLST_Apollo.Images.SetKeyName(5, "Xp95MultisensorDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(6, "Xp95OpticalSmokeDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(7, "Xp95IonisationSmokeDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(8, "Xp95HeatDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(9, "Xp95HeatDetectorHighTemp.gif");
            this.imgLST_Apollo.Images.SetKeyName(10, "XPanderOpticalSmokeDetectorandMountingBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(11, "XPanderMultisensorDetectorandMountingBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(12, "XPanderHeatDetectorandMountingBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(13, "XPanderInterfaceUnit.gif");
            this.imgLST_Apollo.Images.SetKeyName(14, "XPanderSounderandSounderBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(15, "XPanderSounderBeaconandSounderBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(16, "XPanderManualCallPoint.gif");
            this.imgLST_Apollo.Images.SetKeyName(17, "BeamDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(18, "IntelligentReflectiveBeamDetector.gif");
            this.imgLST_Apollo.Images.SetKeyName(19, "Firebeam.gif");
            this.imgLST_Apollo.Images.SetKeyName(20, "Sounders.gif");
            this.imgLST_Apollo.Images.SetKeyName(21, "AlarmSenseSounderBase.gif");
            this.imgLST_Apollo.Images.SetKeyName(22, "Loop-PoweredBeacon.gif");
            this.imgLST_Apollo.Images.SetKeyName(23, "InputOutputUnit.gif");
            this.imgLST_Apollo.Images.SetKeyName(24, "MiniSwitchMonitor.gif");
            this.imgLST_Apollo.Images.SetKeyName(25, "MiniSwitchMonitor(Interrupt).gif");
            this.imgLST_Apollo.Images.SetKeyName(26, "DiscoveryMarineManualCallPoint .gif");
            this.imgLST_Apollo.Images.SetKeyName(27, "MiniSwitchMonitor22.gif");
            this.imgLST_Apollo.Images.SetKeyName(28, "NoImage.gif");
            this.imgLST_Apollo.Images.SetKeyName(29, "NoImage.gif");
            // 
            // imgLST_Argus
            // 
            this.imgLST_Argus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Argus.ImageStream")));
            this.imgLST_Argus.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Argus.Images.SetKeyName(0, "SensoreArgus.gif");
            this.imgLST_Argus.Images.SetKeyName(1, "ModuloArgus.gif");
            this.imgLST_Argus.Images.SetKeyName(2, "RadioMasterArgus.gif");
            this.imgLST_Argus.Images.SetKeyName(3, "SounderArgus.gif");
            this.imgLST_Argus.Images.SetKeyName(4, "VCP100_Argus_fronte_LO.gif");
            this.imgLST_Argus.Images.SetKeyName(5, "VLBE100.gif");
            this.imgLST_Argus.Images.SetKeyName(6, "VMCZ100.gif");
            this.imgLST_Argus.Images.SetKeyName(7, "FI100.gif");
            this.imgLST_Argus.Images.SetKeyName(8, "");
            // 
            // imgLST_Talmenex
            // 
            this.imgLST_Talmenex.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Talmenex.ImageStream")));
            this.imgLST_Talmenex.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Talmenex.Images.SetKeyName(0, "sens_ott.gif");
            this.imgLST_Talmenex.Images.SetKeyName(1, "sens_term.gif");
            this.imgLST_Talmenex.Images.SetKeyName(2, "sens_ott_term.gif");
            this.imgLST_Talmenex.Images.SetKeyName(3, "callpoint_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(4, "modulo_IN_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(5, "modulo_OUT_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(6, "sirena_incendio_stdby-01Pic.gif");
            this.imgLST_Talmenex.Images.SetKeyName(7, "modulo_INOUT_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(8, "micro_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(9, "modulo_IN_conv_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(10, "EG100-SensoreGas.png");
            this.imgLST_Talmenex.Images.SetKeyName(11, "PSU_unit100.png");
            this.imgLST_Talmenex.Images.SetKeyName(12, "lamp-em.gif");
            this.imgLST_Talmenex.Images.SetKeyName(13, "Multi_modulo32.png");
            this.imgLST_Talmenex.Images.SetKeyName(14, "");
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "N°";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 180;
            // 
            // imgLST_Wizmart
            // 
            this.imgLST_Wizmart.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Wizmart.ImageStream")));
            this.imgLST_Wizmart.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Wizmart.Images.SetKeyName(0, "DAOP-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(1, "DAOP-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(2, "DTOP-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(3, "DTOP-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(4, "DAT-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(5, "DAT-W.gif");
            this.imgLST_Wizmart.Images.SetKeyName(6, "NB761.gif");
            this.imgLST_Wizmart.Images.SetKeyName(7, "NB761.gif");
            this.imgLST_Wizmart.Images.SetKeyName(8, "NB763.gif");
            this.imgLST_Wizmart.Images.SetKeyName(9, "NB764.gif");
            this.imgLST_Wizmart.Images.SetKeyName(10, "NB765.gif");
            this.imgLST_Wizmart.Images.SetKeyName(11, "");
            // 
            // FormZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(794, 549);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormZone";
            this.Text = "FormZone";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormZone_FormClosed);
            this.Load += new System.EventHandler(this.FormZone_Load);
            this.ResizeEnd += new System.EventHandler(this.FormZone_ResizeEnd);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLineV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinePadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineFiglio)).EndInit();
            this.panelZoom.ResumeLayout(false);
            this.panelZoom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarZoo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgZone)).EndInit();
            this.tabCZone.ResumeLayout(false);
            this.tabPuntiGriglia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgZoneLoop)).EndInit();
            this.contextMenuZone.ResumeLayout(false);
            this.tabCompatta.ResumeLayout(false);
            this.tabPuntiGrafico.ResumeLayout(false);
            this.tabParametri.ResumeLayout(false);
            this.tabParametri.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UpdIgnoreTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitAttEst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownPreal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitNig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownVerAl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UpDownRitDay)).EndInit();
            this.tabGruppi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgZoneGruppi)).EndInit();
            this.tabBellMap.ResumeLayout(false);
            this.groupBoxEvacuation.ResumeLayout(false);
            this.groupBoxAllarme.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
