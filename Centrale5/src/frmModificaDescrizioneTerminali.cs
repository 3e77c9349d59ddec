/*
 * Lets the user edit one or two short descriptions of a terminal, showing the second box only when
 * the terminal state is 5. Values come in through the constructor, go into the text boxes on Load,
 * and go back out through the public _Descrizione1 and _Descrizione2 fields when OK is pressed.
 * The caller reads those fields after the form closes, since the ref arguments are only read.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class frmModificaDescrizioneTerminali : Form
    {

        public String _Descrizione1;
        public String _Descrizione2;
        public int _StatoTerminale;

        public frmModificaDescrizioneTerminali(ref string Descrizione1, ref string Descrizione2, int StatoTerminale)
        {
            _Descrizione1 = Descrizione1;
            _Descrizione2 = Descrizione2;
            _StatoTerminale = StatoTerminale;
            
            InitializeComponent();
        }

        private void frmModificaDescrizioneTerminali_Load(object sender, EventArgs e)
        {
            // The second box starts hidden in the designer and is shown here only for state 5.
            if (_StatoTerminale == 5)
            {
                txtDescrizione2.Visible = true;
                txtDescrizione1.Text = _Descrizione1;
                txtDescrizione2.Text = _Descrizione2;
            }
            else
            {
                txtDescrizione2.Visible = false;
                txtDescrizione1.Text = _Descrizione1;
            }
            txtDescrizione1.Focus();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _Descrizione1 = txtDescrizione1.Text;
            // Copies both boxes even when the second is hidden. For a state other than 5 the
            // hidden box was never filled, so _Descrizione2 becomes an empty string.
            _Descrizione2 = txtDescrizione2.Text;
            Close();
        }

        private void frmModificaDescrizioneTerminali_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape closes without copying, so both fields keep the values passed in.
            if (e.KeyChar == (char)Keys.Escape)
                this.Close();
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.TextBox txtDescrizione1;
        private System.Windows.Forms.TextBox txtDescrizione2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtDescrizione1 = new System.Windows.Forms.TextBox();
            this.txtDescrizione2 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(7, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "_descrizione";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(236, 20);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtDescrizione1
            // 
            this.txtDescrizione1.Location = new System.Drawing.Point(104, 22);
            this.txtDescrizione1.MaxLength = 16;
            this.txtDescrizione1.Name = "txtDescrizione1";
            this.txtDescrizione1.Size = new System.Drawing.Size(122, 20);
            this.txtDescrizione1.TabIndex = 2;
            // 
            // txtDescrizione2
            // 
            this.txtDescrizione2.Location = new System.Drawing.Point(104, 48);
            this.txtDescrizione2.MaxLength = 16;
            this.txtDescrizione2.Name = "txtDescrizione2";
            this.txtDescrizione2.Size = new System.Drawing.Size(122, 20);
            this.txtDescrizione2.TabIndex = 3;
            this.txtDescrizione2.Visible = false;
            // 
            // frmModificaDescrizioneTerminali
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 86);
            this.Controls.Add(this.txtDescrizione2);
            this.Controls.Add(this.txtDescrizione1);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.Name = "frmModificaDescrizioneTerminali";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmModificaDescrizioneTerminali_KeyPress);
            this.Load += new System.EventHandler(this.frmModificaDescrizioneTerminali_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
