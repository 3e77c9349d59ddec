// The designer part of Living_Logger: the fields its code uses and a plain InitializeComponent laying them out.
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinProgressBar;

namespace Centrale7
{
    partial class Living_Logger
    {
        /// <summary>
        /// The constructor stores its ram, DatiGlobali, cliente, pb and myForm arguments in these
        /// fields (_ram, _DatiGlobali, _Cliente, _pb, _myMainForm).
        /// </summary>
        internal globaldef.globaldatatype.DatiAnagrafici _Cliente;
        internal globaldef.globaldatatype _DatiGlobali;
        internal formMain _myMainForm;
        internal Centrale7.general.Tag_RAM_Globale _ram;
        internal System.ComponentModel.IContainer components;
        internal System.Windows.Forms.ToolStripButton tbElimina;
        internal System.Windows.Forms.ToolStripButton tbLoad;
        internal System.Windows.Forms.ToolStripButton tbSave;
        internal System.Windows.Forms.ToolStrip toolStrip1;
        internal System.Windows.Forms.ToolStripButton toolStripButton1;
        internal System.Windows.Forms.ToolStripButton toolStripButton3;
        internal System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        internal Infragistics.Win.UltraWinDataSource.UltraDataSource udLogger;
        internal Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;

        private Infragistics.Win.UltraWinProgressBar.UltraProgressBar _pb;

        /// <summary>
        /// InitializeComponent runs first, so the grid columns exist before StructToForm fills
        /// them. The event table is then picked before ImpostaLingua and StructToForm run.
        /// </summary>
        public Living_Logger(ref general.Tag_RAM_Globale ram, ref globaldef.globaldatatype DatiGlobali, ref globaldef.globaldatatype.DatiAnagrafici cliente, ref Infragistics.Win.UltraWinProgressBar.UltraProgressBar pb, formMain myForm)
        {
            InitializeComponent();
            _ram = ram;
            _DatiGlobali = DatiGlobali;
            _Cliente = cliente;
            _pb = pb;
            _myMainForm = myForm;
            // _Tag_Ram receives the same ram that was just stored in _ram.
            _Tag_Ram = ram;
            // The event codes of the log follow the firmware (6.0 reads its log with the 5.1 codes).
            switch (cliente.Firmware.Substring(0, 3))
            {
                // The first three characters of Firmware select the table, so Firmware must have
                // at least three characters or Substring throws. Firmware 1.0, 2.0 and 2.1 all
                // share one table.
                case "1.0":
                case "2.0":
                case "2.1":
                    InizializzaEventi_10_20();
                    break;
                case "3.0":
                    InizializzaEventi_30();
                    break;
                case "4.0":
                    InizializzaEventi_40();
                    break;
                case "5.0":
                    InizializzaEventi_50();
                    break;
                // Any prefix not listed above also lands here and uses the 5.1 table, for example
                // "5.1" or an unknown "7.2".
                default:
                    InizializzaEventi_51();
                    break;
            }
            ImpostaLingua();
            StructToForm();
        }

        /// <summary>
        /// Builds the toolbar and the grid, binds the grid to udLogger once its columns are
        /// defined, and wires every toolbar button to its Click handler.
        /// </summary>
        private void InitializeComponent()
        {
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
            // Columns in the order StructToForm adds the values: number, time, event, areas, agent, location, category.
            this.udLogger.Band.Columns.Add("num", typeof(int));
            this.udLogger.Band.Columns.Add("Data", typeof(DateTime));
            this.udLogger.Band.Columns.Add("Evento");
            this.udLogger.Band.Columns.Add("Aree");
            this.udLogger.Band.Columns.Add("Agente");
            this.udLogger.Band.Columns.Add("Locazione");
            this.udLogger.Band.Columns.Add("Categoria");
            this.ultraGrid1.DataSource = this.udLogger;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripButton1, this.toolStripButton3, this.tbSave, this.tbLoad, this.tbElimina, this.toolStripProgressBar1 });
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Location = new System.Drawing.Point(528, 36);
            this.toolStrip1.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.toolStrip1);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Location = new System.Drawing.Point(658, 36);
            this.ultraGrid1.Size = new System.Drawing.Size(120, 22);
            this.Controls.Add(this.ultraGrid1);
            this.tbElimina.Click += this.tbElimina_Click;
            this.tbLoad.Click += this.tbLoad_Click;
            this.tbSave.Click += this.tbSave_Click;
            this.toolStripButton1.Click += this.toolStripButton1_Click;
            this.toolStripButton3.Click += this.toolStripButton3_Click;
            this.ClientSize = new System.Drawing.Size(800, 400);
            this.Name = "Living_Logger";
            this.ResumeLayout(false);
        }
    }
}
