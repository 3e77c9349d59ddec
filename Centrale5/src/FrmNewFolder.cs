/*
 * Asks for a folder name, either for a new folder or, when RenameFile is filled in before the form
 * loads, for a new name for an existing item. The caller reads the answer from the public
 * txtFolderName after the form closes. OK leaves the typed text in place, while Cancel, Escape or
 * any other close empties it. _okPressed carries the OK choice from the button handler to
 * OnFormClosing, which resets it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale5
{
    public partial class FrmNewFolder : Form
    {
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Set only by OK. OnFormClosing reads it to decide whether the typed name survives the
        /// close.
        /// </summary>
        private bool _okPressed = false;
        /// <summary>
        /// Read only in the Load handler, so it must be set before the form is shown. An empty
        /// string selects new-folder mode.
        /// </summary>
        public string RenameFile = "";

        public FrmNewFolder(globaldef.globaldatatype DatiGlobali)
        {
            _DatiGlobali = DatiGlobali;
            InitializeComponent();
            ImpostaLingua();
        }

        private void ImpostaLingua()
        {
            // Replaces the captions set in InitializeComponent, so it must run after that call.
            btnOk.Text = "_OK";
            btnCancel.Text = "_Annulla";
        }

        private void FrmNewFolder_Load(object sender, EventArgs e)
        {
            if (RenameFile == "")
            {
                lblNewFolder.Text = "_Nuova Cartella";
                txtFolderName.Text = "_Nuova Cartella";
            }
            else
            {
                lblNewFolder.Text = "_Nuovo Nome";
                // A RenameFile of "report" starts the box at "report", ready for editing.
                txtFolderName.Text = RenameFile;
            }
        }

        private void txtFolderName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOk.PerformClick();
            }
            if (e.KeyCode == Keys.Escape)
            {
                btnCancel.PerformClick();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            txtFolderName.Text = "";
            Close();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _okPressed = true;
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Any close other than OK (title-bar button, Alt+F4) counts as cancel.
            if (!_okPressed)
            {
                txtFolderName.Text = "";
            }
            // Reset so a reused instance starts out as cancelled again. An OK pressed with an
            // emptied box looks the same as a cancel to the caller.
            _okPressed = false;
            base.OnFormClosing(e);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox txtFolderName;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblNewFolder;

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
            this.txtFolderName = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblNewFolder = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtFolderName
            // 
            this.txtFolderName.Location = new System.Drawing.Point(12, 25);
            this.txtFolderName.Name = "txtFolderName";
            this.txtFolderName.Size = new System.Drawing.Size(406, 20);
            this.txtFolderName.TabIndex = 0;
            this.txtFolderName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFolderName_KeyDown);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(254, 51);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "_Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(343, 51);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "_Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblNewFolder
            // 
            this.lblNewFolder.AutoSize = true;
            this.lblNewFolder.Location = new System.Drawing.Point(9, 5);
            this.lblNewFolder.Name = "lblNewFolder";
            this.lblNewFolder.Size = new System.Drawing.Size(67, 13);
            this.lblNewFolder.TabIndex = 3;
            this.lblNewFolder.Text = "_New Folder";
            // 
            // FrmNewFolder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 87);
            this.Controls.Add(this.lblNewFolder);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.txtFolderName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "FrmNewFolder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmNewFolder_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
