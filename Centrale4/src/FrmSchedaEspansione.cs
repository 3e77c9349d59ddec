/*
 * Shows an expansion-board page: a panel with a background image holding one label. When the form
 * loads, the label text and its balloon tooltip are filled from string group 7002, entries 105 and
 * 106. The global data passed to the constructor supplies that string table.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using globaldef;
using myLib;
namespace Centrale4
{
    /// <summary>
    /// Pagina informativa della scheda di espansione (nodo espansione dell'albero).
    /// </summary>
    public class FrmSchedaEspansione : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlEspansione;
        private System.Windows.Forms.Label lbl_Espansione_Scheda;
        private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Assigned in the constructor before InitializeComponent and read only in the Load
        /// handler.
        /// </summary>
        protected globaldatatype _DatiGlobali;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSchedaEspansione));
            this.pnlEspansione = new System.Windows.Forms.Panel();
            this.lbl_Espansione_Scheda = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlEspansione.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlEspansione
            // 
            this.pnlEspansione.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlEspansione.BackgroundImage")));
            this.pnlEspansione.Controls.Add(this.lbl_Espansione_Scheda);
            this.pnlEspansione.Location = new System.Drawing.Point(7, 12);
            this.pnlEspansione.Name = "pnlEspansione";
            this.pnlEspansione.Size = new System.Drawing.Size(600, 500);
            this.pnlEspansione.TabIndex = 58;
            // 
            // lbl_Espansione_Scheda
            // 
            this.lbl_Espansione_Scheda.BackColor = System.Drawing.Color.Transparent;
            this.lbl_Espansione_Scheda.Location = new System.Drawing.Point(3, 0);
            this.lbl_Espansione_Scheda.Name = "lbl_Espansione_Scheda";
            this.lbl_Espansione_Scheda.Size = new System.Drawing.Size(585, 81);
            this.lbl_Espansione_Scheda.TabIndex = 49;
            // 
            // toolTip1
            // 
            this.toolTip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.toolTip1.IsBalloon = true;
            // 
            // FrmSchedaEspansione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 631);
            this.Controls.Add(this.pnlEspansione);
            this.Name = "FrmSchedaEspansione";
            this.Text = "FrmSchedaEspansione";
            this.Load += new System.EventHandler(this.FrmSchedaEspansione_Load);
            this.pnlEspansione.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// InitializeComponent creates this container and passes it to the ToolTip constructor, so
        /// Dispose(true) also disposes toolTip1 through it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FrmSchedaEspansione(globaldatatype DatiGlob)
        {
            _DatiGlobali = DatiGlob;
            InitializeComponent();
        }

        private void FrmSchedaEspansione_Load(object sender, System.EventArgs e)
        {
            // The designer already adds the label to pnlEspansione. Keeping it a child of the
            // panel makes its Transparent back colour show the panel's background image.
            lbl_Espansione_Scheda.Parent = pnlEspansione;
            // Stesso nome e descrizione della scheda mostrati nella lista dei dispositivi.
            lbl_Espansione_Scheda.Text = StringheFunct.CercaStringa(7002, this._DatiGlobali.StringheGlobali, 105, true);
            // Uses the same string group as the label, entry 106, for the balloon tooltip text.
            toolTip1.SetToolTip(this.lbl_Espansione_Scheda, StringheFunct.CercaStringa(7002, this._DatiGlobali.StringheGlobali, 106, true));
        }
    }
}
