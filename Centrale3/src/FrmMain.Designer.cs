namespace Centrale3
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("immagine");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("nome");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("descrizione");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codice");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTree.UltraTreeColumnSet ultraTreeColumnSet1 = new Infragistics.Win.UltraWinTree.UltraTreeColumnSet();
            Infragistics.Win.UltraWinTree.UltraTreeNode ultraTreeNode1 = new Infragistics.Win.UltraWinTree.UltraTreeNode();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("_Repeaters", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("_Scheda di Estinzione", System.Windows.Forms.HorizontalAlignment.Left);
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("_Stazioni di alimentazione", System.Windows.Forms.HorizontalAlignment.Left);
            this.dsDispositivi = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.imageForTreeSmartLight = new System.Windows.Forms.ImageList(this.components);
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstDevice = new System.Windows.Forms.ListView();
            this.Centrale = new System.Windows.Forms.ColumnHeader();
            this.Firmware = new System.Windows.Forms.ColumnHeader();
            this.imageDevice = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.progressPanel = new System.Windows.Forms.Panel();
            this.progressBar1 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.dsDispositivi)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.progressPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dsDispositivi
            // 
            this.dsDispositivi.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4});
            this.dsDispositivi.Band.Key = "elenco";
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "SmartLight_fronte_64x64.JPG");
            this.imageList3.Images.SetKeyName(1, "Centrale CX_64x64.jpg");
            this.imageList3.Images.SetKeyName(2, "Centrale CX_64x64.jpg");
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "");
            this.imageList2.Images.SetKeyName(1, "");
            this.imageList2.Images.SetKeyName(2, "");
            this.imageList2.Images.SetKeyName(3, "");
            this.imageList2.Images.SetKeyName(4, "");
            this.imageList2.Images.SetKeyName(5, "");
            this.imageList2.Images.SetKeyName(6, "");
            this.imageList2.Images.SetKeyName(7, "Argus_Rivelatore Argus_32x32.jpg");
            this.imageList2.Images.SetKeyName(8, "Argus_Modulo Argus_32x32.jpg");
            this.imageList2.Images.SetKeyName(9, "Argus_RemoteIndicator_32x32.jpg");
            this.imageList2.Images.SetKeyName(10, "Apollo_Sensore XP95_32x32.JPG");
            this.imageList2.Images.SetKeyName(11, "Apollo_Modulo_32x32.JPG");
            this.imageList2.Images.SetKeyName(12, "Log16x16.bmp");
            this.imageList2.Images.SetKeyName(13, "Festivita16x16.bmp");
            this.imageList2.Images.SetKeyName(14, "Timer16x16.bmp");
            this.imageList2.Images.SetKeyName(15, "Equazioni16x16.bmp");
            this.imageList2.Images.SetKeyName(16, "Alimentatore16x16.bmp");
            this.imageList2.Images.SetKeyName(17, "Bus16x16.bmp");
            this.imageList2.Images.SetKeyName(18, "zona_16x16.bmp");
            this.imageList2.Images.SetKeyName(19, "zone_16x16.bmp");
            this.imageList2.Images.SetKeyName(20, "phone_16x16.bmp");
            this.imageList2.Images.SetKeyName(21, "relay_16x16.bmp");
            this.imageList2.Images.SetKeyName(22, "aux_16x16.bmp");
            this.imageList2.Images.SetKeyName(23, "NAC_16x16.bmp");
            this.imageList2.Images.SetKeyName(24, "staz_alim_16x16.bmp");
            this.imageList2.Images.SetKeyName(25, "rip2_16x16.bmp");
            this.imageList2.Images.SetKeyName(26, "uscite_16x16.bmp");
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "32x32sensore_argus.jpg");
            this.imageList1.Images.SetKeyName(1, "32x32modulo_argus.jpg");
            this.imageList1.Images.SetKeyName(2, "32x32viaradio_argus.jpg");
            this.imageList1.Images.SetKeyName(3, "32x32sensore_apollo.JPG");
            this.imageList1.Images.SetKeyName(4, "32x32modulo_apollo.JPG");
            this.imageList1.Images.SetKeyName(5, "empty.ico");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new System.Drawing.Size(197, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripTextBox1});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(196, 22);
            this.toolStripMenuItem1.Text = "_aggiungi_componenti";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.toolStripTextBox1.MaxLength = 3;
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Size = new System.Drawing.Size(100, 23);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(181, 26);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(180, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // imageList4
            // 
            this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4.ImageStream")));
            this.imageList4.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList4.Images.SetKeyName(0, "button_cancel.bmp");
            // 
            // imageForTreeSmartLight
            // 
            this.imageForTreeSmartLight.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageForTreeSmartLight.ImageStream")));
            this.imageForTreeSmartLight.TransparentColor = System.Drawing.Color.Transparent;
            this.imageForTreeSmartLight.Images.SetKeyName(0, "SmartLight.png");
            this.imageForTreeSmartLight.Images.SetKeyName(1, "SmartLight_fronte_64x64.JPG");
            this.imageForTreeSmartLight.Images.SetKeyName(2, "SmartLight_fronte_64x64.JPG");
            this.imageForTreeSmartLight.Images.SetKeyName(3, "SmartLight_fronte_64x64.JPG");
            this.imageForTreeSmartLight.Images.SetKeyName(4, "battery.jpeg");
            this.imageForTreeSmartLight.Images.SetKeyName(5, "Card.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(6, "SmartLetUSee_LCD_lato_LO64.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(7, "Nac.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(8, "OpenLopp55.bmp");
            this.imageForTreeSmartLight.Images.SetKeyName(9, "clock1.png");
            this.imageForTreeSmartLight.Images.SetKeyName(10, "schedule.png");
            this.imageForTreeSmartLight.Images.SetKeyName(11, "group.png");
            this.imageForTreeSmartLight.Images.SetKeyName(12, "Gear.png");
            this.imageForTreeSmartLight.Images.SetKeyName(13, "Logger_24x24.bmp");
            this.imageForTreeSmartLight.Images.SetKeyName(14, "TickPic.png");
            this.imageForTreeSmartLight.Images.SetKeyName(15, "TickPicBN.png");
            this.imageForTreeSmartLight.Images.SetKeyName(16, "dzone-logoRit.png");
            this.imageForTreeSmartLight.Images.SetKeyName(17, "timer2.png");
            this.imageForTreeSmartLight.Images.SetKeyName(18, "LineT.jpeg");
            this.imageForTreeSmartLight.Images.SetKeyName(19, "CausaEffetto.png");
            this.imageForTreeSmartLight.Images.SetKeyName(20, "SmartLetUSee_LED_lato_LO64.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(21, "Add_B.png");
            this.imageForTreeSmartLight.Images.SetKeyName(22, "SmartLoop_NET_LO64.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(23, "SmartLoop_PRN_lato_LO64.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(24, "SmartLetUSee_LED_scheda_LO64.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(25, "SmartLoop_INOUT_LO64.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(26, "SmartLoop_PSTN_LO64.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(27, "SmartLAN_alto_LO64.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(28, "SmartLoop2L_alto_LO64.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(29, "PrinterRS23264.jpg");
            this.imageForTreeSmartLight.Images.SetKeyName(30, "SmartLetUSee_LCD_fronte_103x59.JPG");
            this.imageForTreeSmartLight.Images.SetKeyName(31, "Equazioni16x16.bmp");
            this.imageForTreeSmartLight.Images.SetKeyName(32, "Bus16x16.bmp");
            this.imageForTreeSmartLight.Images.SetKeyName(33, "SmartLevel_24040_fronte_LO.jpg");
            // 
            // ultraExpandableGroupBox1
            // 
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Top;
            this.ultraExpandableGroupBox1.Appearance = appearance1;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(280, 600);
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Bottom;
            this.ultraExpandableGroupBox1.HeaderAppearance = appearance2;
            this.ultraExpandableGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.LeftOutsideBorder;
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(280, 710);
            this.ultraExpandableGroupBox1.SupportThemes = false;
            this.ultraExpandableGroupBox1.TabIndex = 13;
            this.ultraExpandableGroupBox1.Text = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.XP;
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.ultraTree1);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(22, 2);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(256, 706);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // ultraTree1
            // 
            this.ultraTree1.AllowDrop = true;
            this.ultraTree1.ColumnSettings.RootColumnSet = ultraTreeColumnSet1;
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.ImageList = this.imageForTreeSmartLight;
            this.ultraTree1.LeftImagesSize = new System.Drawing.Size(24, 24);
            this.ultraTree1.Location = new System.Drawing.Point(0, 0);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.NodeConnectorStyle = Infragistics.Win.UltraWinTree.NodeConnectorStyle.Solid;
            ultraTreeNode1.Text = "_impianto_smartlight";
            this.ultraTree1.Nodes.AddRange(new Infragistics.Win.UltraWinTree.UltraTreeNode[] {
            ultraTreeNode1});
            this.ultraTree1.RightImagesSize = new System.Drawing.Size(24, 24);
            this.ultraTree1.Size = new System.Drawing.Size(256, 706);
            this.ultraTree1.TabIndex = 4;
            this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
            this.ultraTree1.Click += new System.EventHandler(this.ultraTree1_Click);
            this.ultraTree1.DragDrop += new System.Windows.Forms.DragEventHandler(this.ultraTree1_DragDrop);
            this.ultraTree1.DragEnter += new System.Windows.Forms.DragEventHandler(this.ultraTree1_DragEnter);
            this.ultraTree1.DragOver += new System.Windows.Forms.DragEventHandler(this.ultraTree1_DragOver);
            this.ultraTree1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraTree1_KeyDown);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(280, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(756, 710);
            this.tabControl1.TabIndex = 14;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged_1);
            // 
            // tabPage1
            // 
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.ImageIndex = 3;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(748, 684);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lstDevice);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(742, 678);
            this.panel1.TabIndex = 0;
            // 
            // lstDevice
            // 
            this.lstDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Centrale,
            this.Firmware});
            this.lstDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            listViewGroup1.Header = "_Repeaters";
            listViewGroup1.Name = "Repeater";
            listViewGroup2.Header = "_Scheda di Estinzione";
            listViewGroup2.Name = "Estinzione";
            listViewGroup3.Header = "_Stazioni di alimentazione";
            listViewGroup3.Name = "SmartLevel";
            this.lstDevice.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            listViewGroup1,
            listViewGroup2,
            listViewGroup3});
            this.lstDevice.LargeImageList = this.imageDevice;
            this.lstDevice.Location = new System.Drawing.Point(0, 25);
            this.lstDevice.Name = "lstDevice";
            this.lstDevice.Size = new System.Drawing.Size(742, 653);
            this.lstDevice.TabIndex = 24;
            this.lstDevice.UseCompatibleStateImageBehavior = false;
            this.lstDevice.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.lstDevice_ItemDrag);
            this.lstDevice.DoubleClick += new System.EventHandler(this.lstDevice_DoubleClick);
            // 
            // Centrale
            // 
            this.Centrale.Text = "_Centrale";
            this.Centrale.Width = 300;
            // 
            // Firmware
            // 
            this.Firmware.Text = "_Versione firmware";
            this.Firmware.Width = 150;
            // 
            // imageDevice
            // 
            this.imageDevice.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageDevice.ImageStream")));
            this.imageDevice.TransparentColor = System.Drawing.Color.Transparent;
            this.imageDevice.Images.SetKeyName(0, "SmartLetUSee_LCD_fronte_103x59.JPG");
            this.imageDevice.Images.SetKeyName(1, "ESTINZIONE - Small.jpg");
            this.imageDevice.Images.SetKeyName(2, "SmartLevel.gif");
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripProgressBar1,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(742, 25);
            this.toolStrip1.TabIndex = 19;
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
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click_1);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click_1);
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
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click_1);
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
            // toolStripLabel1
            // 
            this.toolStripLabel1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(86, 22);
            this.toolStripLabel1.Text = "toolStripLabel1";
            this.toolStripLabel1.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPage2.Controls.Add(this.mainPanel);
            this.tabPage2.Controls.Add(this.progressPanel);
            this.tabPage2.ImageIndex = 1;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(748, 684);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(3, 3);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(742, 667);
            this.mainPanel.TabIndex = 1;
            // 
            // progressPanel
            // 
            this.progressPanel.Controls.Add(this.progressBar1);
            this.progressPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressPanel.Location = new System.Drawing.Point(3, 670);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(742, 11);
            this.progressPanel.TabIndex = 0;
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.Location = new System.Drawing.Point(0, 0);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(742, 11);
            this.progressBar1.Style = Infragistics.Win.UltraWinProgressBar.ProgressBarStyle.Segmented;
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Text = "[Formatted]";
            this.progressBar1.TextVisible = false;
            this.progressBar1.Visible = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1036, 710);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ultraExpandableGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmMain";
            this.Text = "FrmMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.FrmMain_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.dsDispositivi)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.progressPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageList3;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsDispositivi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ImageList imageList4;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        public System.Windows.Forms.ImageList imageForTreeSmartLight;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        public Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel mainPanel;
        private System.Windows.Forms.Panel progressPanel;
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar progressBar1;
        private System.Windows.Forms.ListView lstDevice;
        private System.Windows.Forms.ColumnHeader Centrale;
        private System.Windows.Forms.ColumnHeader Firmware;
        private System.Windows.Forms.ImageList imageDevice;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    }
}
