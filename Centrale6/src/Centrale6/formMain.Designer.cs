using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale6
{
	partial class formMain
	{
		private System.ComponentModel.IContainer components = null;

		public UltraTree utSezioni;
		public UltraTabControl tabControl1;
		public UltraTabPageControl ultraTabPageControl1;
		public UltraTabPageControl ultraTabPageControl2;
		public UltraTabPageControl ultraTabPageControl3;
		public Panel mainPanel;
		public Panel pnlMonitoring;
		private Panel pnlSezioni;
		private Splitter splitter1;
		public UltraProgressBar ultraProgressBar1;
		private ToolStrip toolStrip1;
		public ToolStripButton toolStripButton3;
		public ToolStripButton toolStripButton4;
		public ToolStripButton toolStripButton5;
		private StatusStrip statusStrip1;
		public ToolStripProgressBar toolStripProgressBar1;
		private Label lblCliente;
		private Label lblModello;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.utSezioni = new UltraTree();
			this.tabControl1 = new UltraTabControl();
			this.ultraTabPageControl1 = new UltraTabPageControl();
			this.ultraTabPageControl2 = new UltraTabPageControl();
			this.ultraTabPageControl3 = new UltraTabPageControl();
			this.mainPanel = new Panel();
			this.pnlMonitoring = new Panel();
			this.pnlSezioni = new Panel();
			this.splitter1 = new Splitter();
			this.ultraProgressBar1 = new UltraProgressBar();
			this.toolStrip1 = new ToolStrip();
			this.toolStripButton3 = new ToolStripButton();
			this.toolStripButton4 = new ToolStripButton();
			this.toolStripButton5 = new ToolStripButton();
			this.statusStrip1 = new StatusStrip();
			this.toolStripProgressBar1 = new ToolStripProgressBar();
			this.lblCliente = new Label();
			this.lblModello = new Label();
			this.SuspendLayout();
			//
			// utSezioni
			//
			this.utSezioni.Dock = DockStyle.Fill;
			this.utSezioni.Name = "utSezioni";
			this.utSezioni.HideSelection = false;
			this.utSezioni.AfterSelect += new AfterNodeSelectEventHandler(this.utSezioni_AfterSelect);
			//
			// pnlSezioni
			//
			this.pnlSezioni.Dock = DockStyle.Left;
			this.pnlSezioni.Width = 230;
			this.pnlSezioni.Name = "pnlSezioni";
			this.pnlSezioni.Controls.Add(this.utSezioni);
			//
			// splitter1
			//
			this.splitter1.Dock = DockStyle.Left;
			this.splitter1.Name = "splitter1";
			//
			// toolStrip1
			//
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Text = "3";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Text = "4";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Text = "5";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripButton3, this.toolStripButton4, this.toolStripButton5 });
			this.toolStrip1.Name = "toolStrip1";
			//
			// ultraTabPageControl1: generale
			//
			this.lblCliente.AutoSize = true;
			this.lblCliente.Location = new System.Drawing.Point(12, 40);
			this.lblCliente.Name = "lblCliente";
			this.lblModello.AutoSize = true;
			this.lblModello.Location = new System.Drawing.Point(12, 64);
			this.lblModello.Name = "lblModello";
			this.ultraTabPageControl1.Controls.Add(this.lblModello);
			this.ultraTabPageControl1.Controls.Add(this.lblCliente);
			this.ultraTabPageControl1.Controls.Add(this.toolStrip1);
			this.ultraTabPageControl1.Name = "ultraTabPageControl1";
			//
			// ultraTabPageControl2: programmazione
			//
			this.mainPanel.Dock = DockStyle.Fill;
			this.mainPanel.Name = "mainPanel";
			this.ultraProgressBar1.Dock = DockStyle.Bottom;
			this.ultraProgressBar1.Name = "ultraProgressBar1";
			this.ultraTabPageControl2.Controls.Add(this.mainPanel);
			this.ultraTabPageControl2.Controls.Add(this.ultraProgressBar1);
			this.ultraTabPageControl2.Name = "ultraTabPageControl2";
			//
			// ultraTabPageControl3: monitoraggio
			//
			this.pnlMonitoring.Dock = DockStyle.Fill;
			this.pnlMonitoring.Name = "pnlMonitoring";
			this.ultraTabPageControl3.Controls.Add(this.pnlMonitoring);
			this.ultraTabPageControl3.Name = "ultraTabPageControl3";
			//
			// tabControl1
			//
			UltraTab tab1 = new UltraTab();
			tab1.Key = "generale";
			tab1.TabPage = this.ultraTabPageControl1;
			UltraTab tab2 = new UltraTab();
			tab2.Key = "programmazione";
			tab2.TabPage = this.ultraTabPageControl2;
			UltraTab tab3 = new UltraTab();
			tab3.Key = "monitoraggio";
			tab3.TabPage = this.ultraTabPageControl3;
			this.tabControl1.Tabs.AddRange(new UltraTab[] { tab1, tab2, tab3 });
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabControl1.Name = "tabControl1";
			//
			// statusStrip1
			//
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Visible = false;
			this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripProgressBar1 });
			this.statusStrip1.Name = "statusStrip1";
			//
			// formMain
			//
			this.ClientSize = new System.Drawing.Size(1000, 680);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.pnlSezioni);
			this.Controls.Add(this.statusStrip1);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Dock = DockStyle.Fill;
			this.Name = "formMain";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
