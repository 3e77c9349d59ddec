namespace Centrale2
{
    partial class SP_Main2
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SP_Main2));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbLeggi = new System.Windows.Forms.ToolStripButton();
            this.tsbScrivi = new System.Windows.Forms.ToolStripButton();
            this.tsbRealTime = new System.Windows.Forms.ToolStripButton();
            this.tsbDirty = new System.Windows.Forms.ToolStripButton();
            this.tsbGuasti = new System.Windows.Forms.ToolStripButton();
            this.tsbRepair = new System.Windows.Forms.ToolStripButton();
            this.tsbMappe = new System.Windows.Forms.ToolStripButton();
            this.tsbLogger = new System.Windows.Forms.ToolStripButton();
            this.tsbZoneRt = new System.Windows.Forms.ToolStripButton();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblWriteRead = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvSmartLoop = new System.Windows.Forms.TreeView();
            this.panelForm = new System.Windows.Forms.Panel();
            this.imageForTree = new System.Windows.Forms.ImageList(this.components);
            this.contextMenuLoop = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAggiungiPunti = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMultiProg = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmergenza = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbLeggi,
            this.tsbScrivi,
            this.tsbRealTime,
            this.tsbDirty,
            this.tsbGuasti,
            this.tsbRepair,
            this.tsbMappe,
            this.tsbLogger,
            this.tsbZoneRt});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(984, 25);
            // 
            // tsbLeggi
            // 
            this.tsbLeggi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLeggi.Name = "tsbLeggi";
            this.tsbLeggi.Text = "Leggi";
            this.tsbLeggi.Click += new System.EventHandler(this.tsbLeggi_Click);
            // 
            // tsbScrivi
            // 
            this.tsbScrivi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbScrivi.Name = "tsbScrivi";
            this.tsbScrivi.Text = "Scrivi";
            this.tsbScrivi.Click += new System.EventHandler(this.tsbScrivi_Click);
            // 
            // tsbRealTime
            // 
            this.tsbRealTime.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRealTime.Name = "tsbRealTime";
            this.tsbRealTime.Text = "Tempo reale";
            this.tsbRealTime.Click += new System.EventHandler(this.tsbRealTime_Click);
            // 
            // tsbDirty
            // 
            this.tsbDirty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDirty.Name = "tsbDirty";
            this.tsbDirty.Text = "Camere sporche";
            this.tsbDirty.Click += new System.EventHandler(this.tsbDirty_Click);
            // 
            // tsbGuasti
            // 
            this.tsbGuasti.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbGuasti.Name = "tsbGuasti";
            this.tsbGuasti.Text = "Guasti loop";
            this.tsbGuasti.Click += new System.EventHandler(this.tsbGuasti_Click);
            // 
            // tsbRepair
            // 
            this.tsbRepair.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRepair.Name = "tsbRepair";
            this.tsbRepair.Text = "Riparazione";
            this.tsbRepair.Click += new System.EventHandler(this.tsbRepair_Click);
            // 
            // tsbMappe
            // 
            this.tsbMappe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbMappe.Name = "tsbMappe";
            this.tsbMappe.Text = "Mappa loop";
            this.tsbMappe.Click += new System.EventHandler(this.tsbMappe_Click);
            // 
            // tsbLogger
            // 
            this.tsbLogger.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbLogger.Name = "tsbLogger";
            this.tsbLogger.Text = "Logger";
            this.tsbLogger.Click += new System.EventHandler(this.tsbLogger_Click);
            // 
            // tsbZoneRt
            // 
            this.tsbZoneRt.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbZoneRt.Name = "tsbZoneRt";
            this.tsbZoneRt.Text = "Zone in tempo reale";
            this.tsbZoneRt.Click += new System.EventHandler(this.tsbZoneRt_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblWriteRead,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 640);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(984, 22);
            // 
            // lblWriteRead
            // 
            this.lblWriteRead.Name = "lblWriteRead";
            this.lblWriteRead.Visible = false;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(300, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 25);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvSmartLoop);
            this.splitContainer1.Panel2.Controls.Add(this.panelForm);
            this.splitContainer1.Size = new System.Drawing.Size(984, 615);
            this.splitContainer1.SplitterDistance = 240;
            // 
            // tvSmartLoop
            // 
            this.tvSmartLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvSmartLoop.HideSelection = false;
            this.tvSmartLoop.Name = "tvSmartLoop";
            this.tvSmartLoop.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSmartLoop_AfterSelect);
            // 
            // panelForm
            // 
            this.panelForm.AutoScroll = true;
            this.panelForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelForm.Name = "panelForm";
            // 
            // imageForTree
            // 
            this.imageForTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageForTree.ImageStream")));
            this.imageForTree.TransparentColor = System.Drawing.Color.Transparent;
            //
            // contextMenuLoop (nodi loop dell'albero, SP_Main2.Loop.cs)
            //
            this.contextMenuLoop.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAggiungiPunti,
            this.tsmMultiProg,
            this.tsmEmergenza});
            this.contextMenuLoop.Name = "contextMenuLoop";
            this.contextMenuLoop.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuLoop_Opening);
            this.tvSmartLoop.ContextMenuStrip = this.contextMenuLoop;
            this.tsmAggiungiPunti.Name = "tsmAggiungiPunti";
            this.tsmAggiungiPunti.Text = "Aggiungi punti";
            this.tsmAggiungiPunti.Click += new System.EventHandler(this.tsmAggiungiPunti_Click);
            this.tsmMultiProg.Name = "tsmMultiProg";
            this.tsmMultiProg.Text = "Programmazione multipla";
            this.tsmMultiProg.Click += new System.EventHandler(this.tsmMultiProg_Click);
            this.tsmEmergenza.Name = "tsmEmergenza";
            this.tsmEmergenza.Text = "Emergenza";
            this.tsmEmergenza.Click += new System.EventHandler(this.tsmEmergenza_Click);
            // 
            // SP_Main2
            // 
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SP_Main2";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SP_Main2_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbLeggi;
        private System.Windows.Forms.ToolStripButton tsbScrivi;
        private System.Windows.Forms.ToolStripButton tsbRealTime;
        private System.Windows.Forms.ToolStripButton tsbDirty;
        private System.Windows.Forms.ToolStripButton tsbGuasti;
        private System.Windows.Forms.ToolStripButton tsbRepair;
        private System.Windows.Forms.ToolStripButton tsbMappe;
        private System.Windows.Forms.ToolStripButton tsbLogger;
        private System.Windows.Forms.ToolStripButton tsbZoneRt;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel lblWriteRead;
        public System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        public System.Windows.Forms.TreeView tvSmartLoop;
        private System.Windows.Forms.Panel panelForm;
        public System.Windows.Forms.ImageList imageForTree;
        private System.Windows.Forms.ContextMenuStrip contextMenuLoop;
        private System.Windows.Forms.ToolStripMenuItem tsmAggiungiPunti;
        private System.Windows.Forms.ToolStripMenuItem tsmMultiProg;
        private System.Windows.Forms.ToolStripMenuItem tsmEmergenza;
    }
}
