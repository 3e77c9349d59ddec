using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;

namespace Centrale1
{
    public partial class Cen1MainForm_p
    {
        private System.ComponentModel.IContainer components = null;
        public UltraDockManager ultraDockManager1;
        public UltraStatusBar ultraStatusBar1;
        protected UltraGrid ugEventi;
        protected UltraDataSource udEventi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraDockManager1 = new UltraDockManager(this.components);
            this.ultraStatusBar1 = new UltraStatusBar();
            this.ugEventi = new UltraGrid();
            this.udEventi = new UltraDataSource();
            this.SuspendLayout();
            // udEventi
            this.udEventi.Band.Key = "evento";
            // ugEventi
            this.ugEventi.DisplayLayout.BandsSerializer.Add(new UltraGridBand("evento", -1));
            this.ugEventi.Name = "ugEventi";
            this.ugEventi.Dock = DockStyle.Fill;
            // ultraStatusBar1: 0 cliente, 1 comunicazione con la centrale
            this.ultraStatusBar1.Panels.Add("cliente");
            this.ultraStatusBar1.Panels.Add("comunicazione");
            this.ultraStatusBar1.Panels[1].Width = 300;
            // Cen1MainForm_p
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.ugEventi);
            this.Controls.Add(this.ultraStatusBar1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Cen1MainForm_p";
            this.ultraDockManager1.DockControls(new Control[] { this.ugEventi }, DockedLocation.DockedLeft);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
