namespace IxraVex
{
	partial class FormMain
	{
		/// <summary>
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare
		/// il contenuto del metodo con l'editor di codice.
		/// The toolbars "_main_menu" and "UltraToolbar1" and the start page tab "_start_page" are
		/// made here; PopolaToolBars fills the toolbars with their tools afterwards.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("_main_menu");
			Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("UltraToolbar1");
			Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
			this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlScreen = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.ultraGroupBox6 = new Infragistics.Win.Misc.UltraGroupBox();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.LinkLabel();
			this.label3 = new System.Windows.Forms.LinkLabel();
			this.label6 = new System.Windows.Forms.LinkLabel();
			this.label7 = new System.Windows.Forms.LinkLabel();
			this.label8 = new System.Windows.Forms.LinkLabel();
			this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
			this.ultraExplorerBar1 = new Infragistics.Win.UltraWinExplorerBar.UltraExplorerBar();
			this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
			this.linkLabel3 = new System.Windows.Forms.LinkLabel();
			this.linkLabel4 = new System.Windows.Forms.LinkLabel();
			this.linkLabel5 = new System.Windows.Forms.LinkLabel();
			this.linkLabel6 = new System.Windows.Forms.LinkLabel();
			this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
			this.lblUtente = new System.Windows.Forms.Label();
			this.btnLogoff = new System.Windows.Forms.Button();
			this.FormMain_Fill_Panel = new System.Windows.Forms.Panel();
			this.ultraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.salvaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.chiudiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.imageList3 = new System.Windows.Forms.ImageList(this.components);
			this.imgCommon = new System.Windows.Forms.ImageList(this.components);
			this.CommonImages = new System.Windows.Forms.ImageList(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.ultraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this._FormMain_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FormMain_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FormMain_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._FormMain_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.ultraDockManager1 = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
			this._FormMainUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._FormMainUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._FormMainUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._FormMainUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
			this._FormMainAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
			this.ultraTabPageControl1.SuspendLayout();
			this.pnlScreen.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).BeginInit();
			this.ultraGroupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
			this.ultraGroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
			this.ultraGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
			this.ultraGroupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
			this.ultraGroupBox4.SuspendLayout();
			this.FormMain_Fill_Panel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).BeginInit();
			this.ultraTabControl1.SuspendLayout();
			this.contextMenuStrip2.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// ultraTabPageControl1
			// 
			this.ultraTabPageControl1.Controls.Add(this.pnlScreen);
			this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 22);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			this.ultraTabPageControl1.Size = new System.Drawing.Size(1006, 600);
			// 
			// pnlScreen
			// 
			this.pnlScreen.AutoScroll = true;
			this.pnlScreen.Controls.Add(this.ultraGroupBox4);
			this.pnlScreen.Controls.Add(this.ultraGroupBox5);
			this.pnlScreen.Controls.Add(this.ultraGroupBox2);
			this.pnlScreen.Controls.Add(this.ultraGroupBox1);
			this.pnlScreen.Controls.Add(this.ultraGroupBox6);
			this.pnlScreen.Controls.Add(this.pictureBox1);
			this.pnlScreen.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlScreen.Location = new System.Drawing.Point(0, 0);
			this.pnlScreen.Name = "pnlScreen";
			this.pnlScreen.Size = new System.Drawing.Size(1006, 600);
			this.pnlScreen.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(260, 80);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// ultraGroupBox6
			// 
			this.ultraGroupBox6.Controls.Add(this.linkLabel2);
			this.ultraGroupBox6.Controls.Add(this.linkLabel1);
			this.ultraGroupBox6.Location = new System.Drawing.Point(12, 100);
			this.ultraGroupBox6.Name = "ultraGroupBox6";
			this.ultraGroupBox6.Size = new System.Drawing.Size(260, 70);
			this.ultraGroupBox6.TabIndex = 1;
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(10, 18);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(240, 20);
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "_Apri soluzione";
			this.linkLabel1.Click += new System.EventHandler(this.linkLabel1_Click);
			// 
			// linkLabel2
			// 
			this.linkLabel2.Location = new System.Drawing.Point(10, 42);
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size(240, 20);
			this.linkLabel2.TabIndex = 1;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "_Nuova soluzione";
			this.linkLabel2.Click += new System.EventHandler(this.linkLabel2_Click);
			// 
			// ultraGroupBox1
			// 
			this.ultraGroupBox1.Controls.Add(this.label8);
			this.ultraGroupBox1.Controls.Add(this.label7);
			this.ultraGroupBox1.Controls.Add(this.label6);
			this.ultraGroupBox1.Controls.Add(this.label3);
			this.ultraGroupBox1.Controls.Add(this.label2);
			this.ultraGroupBox1.Controls.Add(this.label9);
			this.ultraGroupBox1.Location = new System.Drawing.Point(12, 180);
			this.ultraGroupBox1.Name = "ultraGroupBox1";
			this.ultraGroupBox1.Size = new System.Drawing.Size(260, 170);
			this.ultraGroupBox1.TabIndex = 2;
			this.ultraGroupBox1.Text = "_Soluzioni recenti";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(10, 18);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(240, 20);
			this.label9.TabIndex = 0;
			this.label9.Text = "_Ultime soluzioni aperte";
			// 
			// label2
			// 
			this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Location = new System.Drawing.Point(10, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(240, 22);
			this.label2.TabIndex = 1;
			this.label2.TabStop = true;
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label2.Visible = false;
			this.label2.Click += new System.EventHandler(this.linkLabel1_Click);
			// 
			// label3
			// 
			this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Location = new System.Drawing.Point(10, 64);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(240, 22);
			this.label3.TabIndex = 2;
			this.label3.TabStop = true;
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label3.Visible = false;
			this.label3.Click += new System.EventHandler(this.linkLabel1_Click);
			// 
			// label6
			// 
			this.label6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label6.Location = new System.Drawing.Point(10, 88);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(240, 22);
			this.label6.TabIndex = 3;
			this.label6.TabStop = true;
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label6.Visible = false;
			this.label6.Click += new System.EventHandler(this.linkLabel1_Click);
			// 
			// label7
			// 
			this.label7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label7.Location = new System.Drawing.Point(10, 112);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(240, 22);
			this.label7.TabIndex = 4;
			this.label7.TabStop = true;
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label7.Visible = false;
			this.label7.Click += new System.EventHandler(this.linkLabel1_Click);
			// 
			// label8
			// 
			this.label8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label8.Location = new System.Drawing.Point(10, 136);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(240, 22);
			this.label8.TabIndex = 5;
			this.label8.TabStop = true;
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label8.Visible = false;
			this.label8.Click += new System.EventHandler(this.linkLabel1_Click);
			// 
			// ultraGroupBox2
			// 
			this.ultraGroupBox2.Controls.Add(this.ultraExplorerBar1);
			this.ultraGroupBox2.Location = new System.Drawing.Point(290, 100);
			this.ultraGroupBox2.Name = "ultraGroupBox2";
			this.ultraGroupBox2.Size = new System.Drawing.Size(300, 250);
			this.ultraGroupBox2.TabIndex = 3;
			this.ultraGroupBox2.Text = "_Manuali";
			// 
			// ultraExplorerBar1
			// 
			this.ultraExplorerBar1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraExplorerBar1.Name = "ultraExplorerBar1";
			this.ultraExplorerBar1.TabIndex = 0;
			this.ultraExplorerBar1.ItemCheckStateChanged += new Infragistics.Win.UltraWinExplorerBar.ItemEventHandler(this.ultraExplorerBar1_ItemCheckStateChanged);
			// 
			// ultraGroupBox5
			// 
			this.ultraGroupBox5.Controls.Add(this.linkLabel6);
			this.ultraGroupBox5.Controls.Add(this.linkLabel5);
			this.ultraGroupBox5.Controls.Add(this.linkLabel4);
			this.ultraGroupBox5.Controls.Add(this.linkLabel3);
			this.ultraGroupBox5.Location = new System.Drawing.Point(290, 360);
			this.ultraGroupBox5.Name = "ultraGroupBox5";
			this.ultraGroupBox5.Size = new System.Drawing.Size(300, 120);
			this.ultraGroupBox5.TabIndex = 4;
			this.ultraGroupBox5.Text = "_Supporto";
			// 
			// linkLabel3
			// 
			this.linkLabel3.Location = new System.Drawing.Point(10, 18);
			this.linkLabel3.Name = "linkLabel3";
			this.linkLabel3.Size = new System.Drawing.Size(280, 20);
			this.linkLabel3.TabIndex = 0;
			this.linkLabel3.TabStop = true;
			this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked_1);
			// 
			// linkLabel4
			// 
			this.linkLabel4.Location = new System.Drawing.Point(10, 42);
			this.linkLabel4.Name = "linkLabel4";
			this.linkLabel4.Size = new System.Drawing.Size(280, 20);
			this.linkLabel4.TabIndex = 1;
			this.linkLabel4.TabStop = true;
			this.linkLabel4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel3_LinkClicked);
			// 
			// linkLabel5
			// 
			this.linkLabel5.Location = new System.Drawing.Point(10, 66);
			this.linkLabel5.Name = "linkLabel5";
			this.linkLabel5.Size = new System.Drawing.Size(280, 20);
			this.linkLabel5.TabIndex = 2;
			this.linkLabel5.TabStop = true;
			this.linkLabel5.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel5_LinkClicked);
			// 
			// linkLabel6
			// 
			this.linkLabel6.Location = new System.Drawing.Point(10, 90);
			this.linkLabel6.Name = "linkLabel6";
			this.linkLabel6.Size = new System.Drawing.Size(280, 20);
			this.linkLabel6.TabIndex = 3;
			this.linkLabel6.TabStop = true;
			this.linkLabel6.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel6_LinkClicked_1);
			// 
			// ultraGroupBox4
			// 
			this.ultraGroupBox4.Controls.Add(this.btnLogoff);
			this.ultraGroupBox4.Controls.Add(this.lblUtente);
			this.ultraGroupBox4.Location = new System.Drawing.Point(12, 360);
			this.ultraGroupBox4.Name = "ultraGroupBox4";
			this.ultraGroupBox4.Size = new System.Drawing.Size(260, 70);
			this.ultraGroupBox4.TabIndex = 5;
			// 
			// lblUtente
			// 
			this.lblUtente.Location = new System.Drawing.Point(10, 18);
			this.lblUtente.Name = "lblUtente";
			this.lblUtente.Size = new System.Drawing.Size(240, 20);
			this.lblUtente.TabIndex = 0;
			// 
			// btnLogoff
			// 
			this.btnLogoff.Location = new System.Drawing.Point(10, 40);
			this.btnLogoff.Name = "btnLogoff";
			this.btnLogoff.Size = new System.Drawing.Size(90, 23);
			this.btnLogoff.TabIndex = 1;
			this.btnLogoff.Text = "Logoff";
			this.btnLogoff.UseVisualStyleBackColor = true;
			this.btnLogoff.Visible = false;
			this.btnLogoff.Click += new System.EventHandler(this.btnLogoff_Click);
			// 
			// FormMain_Fill_Panel
			// 
			this.FormMain_Fill_Panel.Controls.Add(this.ultraTabControl1);
			this.FormMain_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
			this.FormMain_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.FormMain_Fill_Panel.Location = new System.Drawing.Point(0, 48);
			this.FormMain_Fill_Panel.Name = "FormMain_Fill_Panel";
			this.FormMain_Fill_Panel.Size = new System.Drawing.Size(1008, 623);
			this.FormMain_Fill_Panel.TabIndex = 0;
			// 
			// ultraTabControl1
			// 
			this.ultraTabControl1.ContextMenuStrip = this.contextMenuStrip2;
			this.ultraTabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
			this.ultraTabControl1.Controls.Add(this.ultraTabPageControl1);
			this.ultraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ultraTabControl1.ImageList = this.imageList1;
			this.ultraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.ultraTabControl1.Name = "ultraTabControl1";
			this.ultraTabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
			this.ultraTabControl1.Size = new System.Drawing.Size(1008, 623);
			this.ultraTabControl1.TabIndex = 0;
			ultraTab1.Key = "_start_page";
			ultraTab1.TabPage = this.ultraTabPageControl1;
			ultraTab1.Text = "_Pagina iniziale";
			this.ultraTabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
			ultraTab1});
			this.ultraTabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.ultraTabControl1_SelectedTabChanged);
			this.ultraTabControl1.Click += new System.EventHandler(this.ultraTabControl1_Click);
			this.ultraTabControl1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ultraTabControl1_MouseClick);
			// 
			// ultraTabSharedControlsPage1
			// 
			this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
			this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
			this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1006, 600);
			// 
			// contextMenuStrip2
			// 
			this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.salvaToolStripMenuItem,
			this.chiudiToolStripMenuItem});
			this.contextMenuStrip2.Name = "contextMenuStrip2";
			this.contextMenuStrip2.Size = new System.Drawing.Size(112, 48);
			this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
			this.contextMenuStrip2.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip2_ItemClicked);
			// 
			// salvaToolStripMenuItem
			// 
			this.salvaToolStripMenuItem.Name = "salvaToolStripMenuItem";
			this.salvaToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
			this.salvaToolStripMenuItem.Tag = "1";
			this.salvaToolStripMenuItem.Text = "_Salva";
			// 
			// chiudiToolStripMenuItem
			// 
			this.chiudiToolStripMenuItem.Name = "chiudiToolStripMenuItem";
			this.chiudiToolStripMenuItem.Size = new System.Drawing.Size(111, 22);
			this.chiudiToolStripMenuItem.Tag = "2";
			this.chiudiToolStripMenuItem.Text = "_Chiudi";
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuItem2,
			this.toolStripMenuItem3,
			this.toolStripMenuItem4});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(112, 70);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(111, 22);
			this.toolStripMenuItem2.Text = "toolStripMenuItem2";
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(111, 22);
			this.toolStripMenuItem3.Text = "toolStripMenuItem3";
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(111, 22);
			this.toolStripMenuItem4.Text = "toolStripMenuItem4";
			// 
			// contextMenu1
			// 
			this.contextMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.Text = "_Chiudi";
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imageList2
			// 
			this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList2.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imageList3
			// 
			this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
			this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// imgCommon
			// 
			this.imgCommon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgCommon.ImageStream")));
			this.imgCommon.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// CommonImages
			// 
			this.CommonImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("CommonImages.ImageStream")));
			this.CommonImages.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// timer1
			// 
			this.timer1.Interval = 60000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ultraToolbarsManager1
			// 
			this.ultraToolbarsManager1.DesignerFlags = 1;
			this.ultraToolbarsManager1.DockWithinContainer = this;
			this.ultraToolbarsManager1.ShowFullMenusDelay = 500;
			ultraToolbar1.DockedColumn = 0;
			ultraToolbar1.DockedRow = 0;
			ultraToolbar1.IsMainMenuBar = true;
			ultraToolbar1.Text = "_main_menu";
			ultraToolbar2.DockedColumn = 0;
			ultraToolbar2.DockedRow = 1;
			ultraToolbar2.Text = "UltraToolbar1";
			this.ultraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
			ultraToolbar1,
			ultraToolbar2});
			this.ultraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraToolbarsManager1_ToolClick);
			// 
			// _FormMain_Toolbars_Dock_Area_Left
			// 
			this._FormMain_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FormMain_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._FormMain_Toolbars_Dock_Area_Left.Name = "_FormMain_Toolbars_Dock_Area_Left";
			this._FormMain_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _FormMain_Toolbars_Dock_Area_Right
			// 
			this._FormMain_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FormMain_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._FormMain_Toolbars_Dock_Area_Right.Name = "_FormMain_Toolbars_Dock_Area_Right";
			this._FormMain_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _FormMain_Toolbars_Dock_Area_Top
			// 
			this._FormMain_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FormMain_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._FormMain_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._FormMain_Toolbars_Dock_Area_Top.Name = "_FormMain_Toolbars_Dock_Area_Top";
			this._FormMain_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1008, 48);
			this._FormMain_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _FormMain_Toolbars_Dock_Area_Bottom
			// 
			this._FormMain_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._FormMain_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._FormMain_Toolbars_Dock_Area_Bottom.Name = "_FormMain_Toolbars_Dock_Area_Bottom";
			this._FormMain_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraToolbarsManager1;
			// 
			// _FormMainUnpinnedTabAreaLeft
			// 
			this._FormMainUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this._FormMainUnpinnedTabAreaLeft.Name = "_FormMainUnpinnedTabAreaLeft";
			this._FormMainUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 623);
			// 
			// _FormMainUnpinnedTabAreaRight
			// 
			this._FormMainUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
			this._FormMainUnpinnedTabAreaRight.Name = "_FormMainUnpinnedTabAreaRight";
			this._FormMainUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 623);
			// 
			// _FormMainUnpinnedTabAreaTop
			// 
			this._FormMainUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
			this._FormMainUnpinnedTabAreaTop.Name = "_FormMainUnpinnedTabAreaTop";
			this._FormMainUnpinnedTabAreaTop.Size = new System.Drawing.Size(1008, 0);
			// 
			// _FormMainUnpinnedTabAreaBottom
			// 
			this._FormMainUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this._FormMainUnpinnedTabAreaBottom.Name = "_FormMainUnpinnedTabAreaBottom";
			this._FormMainUnpinnedTabAreaBottom.Size = new System.Drawing.Size(1008, 0);
			// 
			// _FormMainAutoHideControl
			// 
			this._FormMainAutoHideControl.Name = "_FormMainAutoHideControl";
			this._FormMainAutoHideControl.Size = new System.Drawing.Size(0, 0);
			this._FormMainAutoHideControl.Visible = false;
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(1008, 671);
			this.Controls.Add(this._FormMainAutoHideControl);
			this.Controls.Add(this.FormMain_Fill_Panel);
			this.Controls.Add(this._FormMainUnpinnedTabAreaTop);
			this.Controls.Add(this._FormMainUnpinnedTabAreaBottom);
			this.Controls.Add(this._FormMainUnpinnedTabAreaLeft);
			this.Controls.Add(this._FormMainUnpinnedTabAreaRight);
			this.Controls.Add(this._FormMain_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._FormMain_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._FormMain_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._FormMain_Toolbars_Dock_Area_Bottom);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "IxraVex";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.Shown += new System.EventHandler(this.FormMain_Shown);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FormMain_Layout);
			this.ultraTabPageControl1.ResumeLayout(false);
			this.pnlScreen.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox6)).EndInit();
			this.ultraGroupBox6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
			this.ultraGroupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
			this.ultraGroupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
			this.ultraGroupBox5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
			this.ultraGroupBox4.ResumeLayout(false);
			this.FormMain_Fill_Panel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraTabControl1)).EndInit();
			this.ultraTabControl1.ResumeLayout(false);
			this.contextMenuStrip2.ResumeLayout(false);
			this.contextMenuStrip1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ultraToolbarsManager1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
