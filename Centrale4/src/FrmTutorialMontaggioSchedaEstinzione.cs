/*
 * Shows a fixed-size dialog, centred on its parent, with one picture loaded from the form's
 * resources and zoomed to fit, and a single OK button. The constructor keeps the passed global
 * data in _DatiGlobali before it builds the controls. The button is also the form's AcceptButton,
 * so Enter closes the form too.
 */
using System;
using System.Windows.Forms;
using globaldef;
namespace Centrale4
{
    /// <summary>
    /// Tutorial di montaggio della scheda di estinzione (pagina scheda estinzione).
    /// </summary>
    public class FrmTutorialMontaggioSchedaEstinzione : System.Windows.Forms.Form
    {
        private System.Windows.Forms.PictureBox pbTutorial;
        private System.Windows.Forms.Button btnChiudi;

        protected globaldatatype _DatiGlobali;

        private System.ComponentModel.IContainer components = null;

        public FrmTutorialMontaggioSchedaEstinzione(ref globaldatatype DatiGlob)
        {
            _DatiGlobali = DatiGlob;
            InitializeComponent();
        }

        private void btnChiudi_Click(object sender, EventArgs e)
        {
            // The button also carries DialogResult.OK, so a caller that opened this form with
            // ShowDialog gets OK back when it closes.
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTutorialMontaggioSchedaEstinzione));
            this.pbTutorial = new System.Windows.Forms.PictureBox();
            this.btnChiudi = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbTutorial)).BeginInit();
            this.SuspendLayout();
            // 
            // pbTutorial
            // 
            this.pbTutorial.Image = ((System.Drawing.Image)(resources.GetObject("pbTutorial.Image")));
            this.pbTutorial.Location = new System.Drawing.Point(12, 12);
            this.pbTutorial.Name = "pbTutorial";
            this.pbTutorial.Size = new System.Drawing.Size(560, 380);
            this.pbTutorial.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbTutorial.TabIndex = 0;
            this.pbTutorial.TabStop = false;
            // 
            // btnChiudi
            // 
            this.btnChiudi.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnChiudi.Location = new System.Drawing.Point(497, 407);
            this.btnChiudi.Name = "btnChiudi";
            this.btnChiudi.Size = new System.Drawing.Size(75, 23);
            this.btnChiudi.TabIndex = 2;
            this.btnChiudi.Text = "OK";
            this.btnChiudi.UseVisualStyleBackColor = true;
            this.btnChiudi.Click += new System.EventHandler(this.btnChiudi_Click);
            // 
            // FrmTutorialMontaggioSchedaEstinzione
            // 
            this.AcceptButton = this.btnChiudi;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 446);
            this.Controls.Add(this.btnChiudi);
            this.Controls.Add(this.pbTutorial);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmTutorialMontaggioSchedaEstinzione";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Tutorial montaggio scheda estinzione";
            ((System.ComponentModel.ISupportInitialize)(this.pbTutorial)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
