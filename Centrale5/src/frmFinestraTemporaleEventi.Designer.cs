namespace Centrale5
{
    partial class frmFinestraTemporaleEventi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpLimiteNumeroEventi = new Infragistics.Win.Misc.UltraGroupBox();
            this.chkDoNotDisturd = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.nudNumeroEventi = new System.Windows.Forms.NumericUpDown();
            this.lblOgni = new System.Windows.Forms.Label();
            this.lblNumeroEventi = new System.Windows.Forms.Label();
            this.cmbFinestra = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.bntAnnulla = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grpLimiteNumeroEventi)).BeginInit();
            this.grpLimiteNumeroEventi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroEventi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFinestra)).BeginInit();
            this.SuspendLayout();
            // 
            // grpLimiteNumeroEventi
            // 
            this.grpLimiteNumeroEventi.Controls.Add(this.chkDoNotDisturd);
            this.grpLimiteNumeroEventi.Controls.Add(this.nudNumeroEventi);
            this.grpLimiteNumeroEventi.Controls.Add(this.lblOgni);
            this.grpLimiteNumeroEventi.Controls.Add(this.lblNumeroEventi);
            this.grpLimiteNumeroEventi.Controls.Add(this.cmbFinestra);
            this.grpLimiteNumeroEventi.Controls.Add(this.bntAnnulla);
            this.grpLimiteNumeroEventi.Controls.Add(this.btOk);
            this.grpLimiteNumeroEventi.Location = new System.Drawing.Point(4, 4);
            this.grpLimiteNumeroEventi.Name = "grpLimiteNumeroEventi";
            this.grpLimiteNumeroEventi.Size = new System.Drawing.Size(381, 120);
            this.grpLimiteNumeroEventi.SupportThemes = false;
            this.grpLimiteNumeroEventi.TabIndex = 71;
            // 
            // chkDoNotDisturd
            // 
            this.chkDoNotDisturd.Enabled = false;
            this.chkDoNotDisturd.Location = new System.Drawing.Point(8, 41);
            this.chkDoNotDisturd.Name = "chkDoNotDisturd";
            this.chkDoNotDisturd.Size = new System.Drawing.Size(362, 35);
            this.chkDoNotDisturd.TabIndex = 143;
            this.chkDoNotDisturd.Tag = "";
            this.chkDoNotDisturd.Text = "_Non disturbare la notte (dalle 23:00 alle 07:00)";
            // 
            // nudNumeroEventi
            // 
            this.nudNumeroEventi.BackColor = System.Drawing.Color.White;
            this.nudNumeroEventi.Location = new System.Drawing.Point(173, 16);
            this.nudNumeroEventi.Maximum = new decimal(new int[] {
            14,
            0,
            0,
            0});
            this.nudNumeroEventi.Name = "nudNumeroEventi";
            this.nudNumeroEventi.Size = new System.Drawing.Size(54, 20);
            this.nudNumeroEventi.TabIndex = 141;
            this.nudNumeroEventi.ValueChanged += new System.EventHandler(this.nudNumeroEventi_ValueChanged);
            // 
            // lblOgni
            // 
            this.lblOgni.Location = new System.Drawing.Point(249, 17);
            this.lblOgni.Name = "lblOgni";
            this.lblOgni.Size = new System.Drawing.Size(47, 19);
            this.lblOgni.TabIndex = 145;
            this.lblOgni.Text = "_ogni";
            this.lblOgni.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNumeroEventi
            // 
            this.lblNumeroEventi.Location = new System.Drawing.Point(8, 17);
            this.lblNumeroEventi.Name = "lblNumeroEventi";
            this.lblNumeroEventi.Size = new System.Drawing.Size(159, 19);
            this.lblNumeroEventi.TabIndex = 144;
            this.lblNumeroEventi.Text = "_Numero massimo di eventi";
            this.lblNumeroEventi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbFinestra
            // 
            this.cmbFinestra.AutoSize = true;
            this.cmbFinestra.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbFinestra.Enabled = false;
            this.cmbFinestra.Location = new System.Drawing.Point(302, 16);
            this.cmbFinestra.Name = "cmbFinestra";
            this.cmbFinestra.Size = new System.Drawing.Size(68, 21);
            this.cmbFinestra.TabIndex = 142;
            // 
            // bntAnnulla
            // 
            this.bntAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bntAnnulla.Location = new System.Drawing.Point(214, 82);
            this.bntAnnulla.Name = "bntAnnulla";
            this.bntAnnulla.Size = new System.Drawing.Size(75, 23);
            this.bntAnnulla.TabIndex = 8;
            this.bntAnnulla.Text = "_Annulla";
            this.bntAnnulla.UseVisualStyleBackColor = true;
            this.bntAnnulla.Click += new System.EventHandler(this.bntAnnulla_Click);
            // 
            // btOk
            // 
            this.btOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btOk.Location = new System.Drawing.Point(295, 82);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 8;
            this.btOk.Text = "_OK";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // frmFinestraTemporaleEventi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(391, 130);
            this.Controls.Add(this.grpLimiteNumeroEventi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFinestraTemporaleEventi";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Limite numero massimo di eventi";
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMacroSlink_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grpLimiteNumeroEventi)).EndInit();
            this.grpLimiteNumeroEventi.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudNumeroEventi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFinestra)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox grpLimiteNumeroEventi;
        private System.Windows.Forms.Button bntAnnulla;
        private System.Windows.Forms.Button btOk;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor chkDoNotDisturd;
        private System.Windows.Forms.NumericUpDown nudNumeroEventi;
        private System.Windows.Forms.Label lblOgni;
        private System.Windows.Forms.Label lblNumeroEventi;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbFinestra;
    }
}
