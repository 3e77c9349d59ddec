/*
 * Shows a fixed-size dialog, centred on its parent, with one instruction label and an OK button;
 * its title and text are read from the global string table only when the form loads.
 */
using System;
using System.Windows.Forms;

namespace Centrale3
{
    /// <summary>
    /// Istruzioni per la connessione della sonda termica dell'alimentatore (aperta dal pulsante
    /// "Tutorial connessione Sonda Termica" di FrmAlimentatore).
    /// </summary>
    public class FrmRicalibrazioneSondaTermica : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        private Label lblIstruzioni;
        private Button btnOK;

        public FrmRicalibrazioneSondaTermica(ref globaldef.globaldatatype DatiGlob)
        {
            // The global data is kept only for Load, which reads StringheGlobali from it, so that
            // table must be filled before the form is shown.
            _DatiGlobali = DatiGlob;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblIstruzioni = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIstruzioni
            // 
            this.lblIstruzioni.Location = new System.Drawing.Point(12, 12);
            this.lblIstruzioni.Name = "lblIstruzioni";
            this.lblIstruzioni.Size = new System.Drawing.Size(360, 180);
            this.lblIstruzioni.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(297, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // FrmRicalibrazioneSondaTermica
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(384, 235);
            this.Controls.Add(this.lblIstruzioni);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRicalibrazioneSondaTermica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmRicalibrazioneSondaTermica_Load);
            this.ResumeLayout(false);
        }

        private void FrmRicalibrazioneSondaTermica_Load(object sender, EventArgs e)
        {
            // stesso gruppo di stringhe del riquadro "Sonda termica" di FrmAlimentatore
            this.Text = myLib.StringheFunct.CercaStringa(7187, _DatiGlobali.StringheGlobali, 102, true);
            lblIstruzioni.Text = myLib.StringheFunct.CercaStringa(7187, _DatiGlobali.StringheGlobali, 103, true);
        }
    }
}
