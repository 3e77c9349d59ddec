// The designer part of Living_Logger: the fields its code uses and a plain InitializeComponent laying them out.
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;

namespace Centrale7
{
    partial class Living_Logger
    {
        internal globaldef.globaldatatype.DatiAnagrafici _Cliente;
        internal globaldef.globaldatatype _DatiGlobali;
        internal formMain _myMainForm;
        internal Centrale7.general.Tag_RAM_Globale _ram;
        internal System.ComponentModel.IContainer components;
        internal System.Windows.Forms.TabPage TabellaCategorie;
        internal System.Windows.Forms.TabPage TabellaCategorie30;
        internal System.Windows.Forms.TabPage TabellaCategorie40;
        internal System.Windows.Forms.TabPage TabellaCategorie50;
        internal System.Windows.Forms.TabPage TabellaCategorie51;
        internal System.Windows.Forms.TabPage TabellaLogger;
        internal System.Windows.Forms.TabPage TabellaLogger30;
        internal System.Windows.Forms.TabPage TabellaLogger40;
        internal System.Windows.Forms.TabPage TabellaLogger50;
        internal System.Windows.Forms.TabPage TabellaLogger51;
        internal System.Windows.Forms.ToolStripButton tbElimina;
        internal System.Windows.Forms.ToolStripButton tbLoad;
        internal System.Windows.Forms.ToolStripButton tbSave;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.ToolStripButton toolStripButton1;
        internal System.Windows.Forms.ToolStripButton toolStripButton3;
        internal System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource udLogger;
        internal Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

        private void InitializeComponent()
        {
            this.TabellaCategorie = new System.Windows.Forms.TabPage();
            this.TabellaCategorie30 = new System.Windows.Forms.TabPage();
            this.TabellaCategorie40 = new System.Windows.Forms.TabPage();
            this.TabellaCategorie50 = new System.Windows.Forms.TabPage();
            this.TabellaCategorie51 = new System.Windows.Forms.TabPage();
            this.TabellaLogger = new System.Windows.Forms.TabPage();
            this.TabellaLogger30 = new System.Windows.Forms.TabPage();
            this.TabellaLogger40 = new System.Windows.Forms.TabPage();
            this.TabellaLogger50 = new System.Windows.Forms.TabPage();
            this.TabellaLogger51 = new System.Windows.Forms.TabPage();
            this.tbElimina = new System.Windows.Forms.ToolStripButton();
            this.tbLoad = new System.Windows.Forms.ToolStripButton();
            this.tbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.udLogger = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.SuspendLayout();
            this.TabellaCategorie.Name = "TabellaCategorie";
            this.TabellaCategorie.Location = new System.Drawing.Point(8, 8);
            this.TabellaCategorie.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaCategorie);
            this.TabellaCategorie30.Name = "TabellaCategorie30";
            this.TabellaCategorie30.Location = new System.Drawing.Point(138, 8);
            this.TabellaCategorie30.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaCategorie30);
            this.TabellaCategorie40.Name = "TabellaCategorie40";
            this.TabellaCategorie40.Location = new System.Drawing.Point(268, 8);
            this.TabellaCategorie40.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaCategorie40);
            this.TabellaCategorie50.Name = "TabellaCategorie50";
            this.TabellaCategorie50.Location = new System.Drawing.Point(398, 8);
            this.TabellaCategorie50.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaCategorie50);
            this.TabellaCategorie51.Name = "TabellaCategorie51";
            this.TabellaCategorie51.Location = new System.Drawing.Point(528, 8);
            this.TabellaCategorie51.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaCategorie51);
            this.TabellaLogger.Name = "TabellaLogger";
            this.TabellaLogger.Location = new System.Drawing.Point(658, 8);
            this.TabellaLogger.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaLogger);
            this.TabellaLogger30.Name = "TabellaLogger30";
            this.TabellaLogger30.Location = new System.Drawing.Point(8, 36);
            this.TabellaLogger30.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaLogger30);
            this.TabellaLogger40.Name = "TabellaLogger40";
            this.TabellaLogger40.Location = new System.Drawing.Point(138, 36);
            this.TabellaLogger40.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaLogger40);
            this.TabellaLogger50.Name = "TabellaLogger50";
            this.TabellaLogger50.Location = new System.Drawing.Point(268, 36);
            this.TabellaLogger50.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaLogger50);
            this.TabellaLogger51.Name = "TabellaLogger51";
            this.TabellaLogger51.Location = new System.Drawing.Point(398, 36);
            this.TabellaLogger51.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.TabellaLogger51);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Location = new System.Drawing.Point(528, 36);
            this.toolStrip1.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.toolStrip1);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Location = new System.Drawing.Point(658, 36);
            this.ultraGrid1.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.ultraGrid1);
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Name = "Living_Logger";
            this.ResumeLayout(false);
        }
    }
}
