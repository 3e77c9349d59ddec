namespace Centrale7
{
    partial class formMain
    {
        private System.ComponentModel.IContainer components = null;

        public Infragistics.Win.UltraWinTabControl.UltraTabControl tabControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabAlbero;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPagina;
        public Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        private System.Windows.Forms.ListView lstDevice;
        private System.Windows.Forms.ColumnHeader colDispositivo;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel mainPanel;
        public Infragistics.Win.UltraWinProgressBar.UltraProgressBar ProgressBar0;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;

        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        public static extern bool LockWindowUpdate(System.IntPtr hWndLock);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            System.Windows.Forms.ListViewGroup listViewGroup1 = new System.Windows.Forms.ListViewGroup("Tastiere", "Tastiere");
            System.Windows.Forms.ListViewGroup listViewGroup2 = new System.Windows.Forms.ListViewGroup("Proxi", "Proxi");
            System.Windows.Forms.ListViewGroup listViewGroup3 = new System.Windows.Forms.ListViewGroup("Expander", "Expander");
            System.Windows.Forms.ListViewGroup listViewGroup4 = new System.Windows.Forms.ListViewGroup("Sirene", "Sirene");
            System.Windows.Forms.ListViewGroup listViewGroup5 = new System.Windows.Forms.ListViewGroup("SensoriVideo", "SensoriVideo");
            this.tabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.tabAlbero = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.tabPagina = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.lstDevice = new System.Windows.Forms.ListView();
            this.colDispositivo = new System.Windows.Forms.ColumnHeader();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.mainPanel = new System.Windows.Forms.Panel();
            this.ProgressBar0 = new Infragistics.Win.UltraWinProgressBar.UltraProgressBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabAlbero.SuspendLayout();
            this.tabPagina.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // ultraTree1
            //
            this.ultraTree1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraTree1.HideSelection = false;
            this.ultraTree1.Location = new System.Drawing.Point(0, 0);
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.Size = new System.Drawing.Size(560, 500);
            this.ultraTree1.TabIndex = 0;
            this.ultraTree1.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler(this.ultraTree1_AfterSelect);
            //
            // colDispositivo
            //
            this.colDispositivo.Width = 220;
            //
            // lstDevice
            //
            this.lstDevice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.colDispositivo });
            this.lstDevice.Dock = System.Windows.Forms.DockStyle.Right;
            this.lstDevice.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] { listViewGroup1, listViewGroup2, listViewGroup3, listViewGroup4, listViewGroup5 });
            this.lstDevice.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lstDevice.MultiSelect = false;
            this.lstDevice.Name = "lstDevice";
            this.lstDevice.Size = new System.Drawing.Size(240, 500);
            this.lstDevice.TabIndex = 2;
            this.lstDevice.View = System.Windows.Forms.View.Details;
            this.lstDevice.DoubleClick += new System.EventHandler(this.lstDevice_DoubleClick);
            //
            // splitter1
            //
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter1.Name = "splitter1";
            this.splitter1.TabIndex = 1;
            //
            // tabAlbero
            //
            this.tabAlbero.Controls.Add(this.ultraTree1);
            this.tabAlbero.Controls.Add(this.splitter1);
            this.tabAlbero.Controls.Add(this.lstDevice);
            this.tabAlbero.Name = "tabAlbero";
            this.tabAlbero.Size = new System.Drawing.Size(800, 500);
            //
            // mainPanel
            //
            this.mainPanel.AutoScroll = true;
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(800, 500);
            this.mainPanel.TabIndex = 0;
            //
            // tabPagina
            //
            this.tabPagina.Controls.Add(this.mainPanel);
            this.tabPagina.Name = "tabPagina";
            this.tabPagina.Size = new System.Drawing.Size(800, 500);
            //
            // tabControl1
            //
            this.tabControl1.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabControl1.Controls.Add(this.tabAlbero);
            this.tabControl1.Controls.Add(this.tabPagina);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabControl1.Size = new System.Drawing.Size(804, 526);
            this.tabControl1.TabIndex = 0;
            ultraTab1.Key = "_albero";
            ultraTab1.TabPage = this.tabAlbero;
            ultraTab1.Text = "_albero";
            ultraTab2.Key = "_pagina";
            ultraTab2.TabPage = this.tabPagina;
            ultraTab2.Text = "_pagina";
            this.tabControl1.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { ultraTab1, ultraTab2 });
            this.tabControl1.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.tabControl1_SelectedTabChanged);
            //
            // ProgressBar0
            //
            this.ProgressBar0.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ProgressBar0.Name = "ProgressBar0";
            this.ProgressBar0.Size = new System.Drawing.Size(804, 16);
            this.ProgressBar0.TabIndex = 1;
            this.ProgressBar0.Visible = false;
            //
            // toolStripProgressBar1
            //
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            this.toolStripProgressBar1.Visible = false;
            //
            // statusStrip1
            //
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripProgressBar1 });
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(804, 22);
            this.statusStrip1.TabIndex = 2;
            //
            // formMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 564);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.ProgressBar0);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "formMain";
            this.Text = "formMain";
            this.Load += new System.EventHandler(this.formMain_Load);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.formMain_Layout);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.tabAlbero.ResumeLayout(false);
            this.tabPagina.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
