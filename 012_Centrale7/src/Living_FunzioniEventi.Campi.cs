// The designer part of Living_FunzioniEventi: the fields its code uses and a plain InitializeComponent laying them out.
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
    partial class Living_FunzioniEventi
    {
        internal globaldef.globaldatatype.DatiAnagrafici _Cliente;
        internal globaldef.globaldatatype _DatiGlobali;
        internal formMain _myForm;
        internal Centrale7.general.Tag_RAM_Globale _ram;
        internal System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        internal UltraGrid ugbImpostazioniUscite;

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ugbImpostazioniUscite = new UltraGrid();
            this.SuspendLayout();
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Location = new System.Drawing.Point(8, 8);
            this.toolStrip1.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.toolStrip1);
            this.ugbImpostazioniUscite.Name = "ugbImpostazioniUscite";
            this.ugbImpostazioniUscite.Location = new System.Drawing.Point(138, 8);
            this.ugbImpostazioniUscite.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.ugbImpostazioniUscite);
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Name = "Living_FunzioniEventi";
            this.ResumeLayout(false);
        }
    }
}
