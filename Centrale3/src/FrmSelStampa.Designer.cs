namespace Centrale3
{
    partial class FrmSelStampa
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSelStampa));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.grpTipoStampa = new System.Windows.Forms.GroupBox();
            this.rdbDettaglio = new System.Windows.Forms.RadioButton();
            this.rdbRiepilogo = new System.Windows.Forms.RadioButton();
            this.grpDaStampare = new System.Windows.Forms.GroupBox();
            this.lblInfo = new System.Windows.Forms.Label();
            this.txtA = new System.Windows.Forms.TextBox();
            this.txtDa = new System.Windows.Forms.TextBox();
            this.lblA = new System.Windows.Forms.Label();
            this.lblDa = new System.Windows.Forms.Label();
            this.txtLista = new System.Windows.Forms.TextBox();
            this.rdbStampaLista = new System.Windows.Forms.RadioButton();
            this.rdbStampaRange = new System.Windows.Forms.RadioButton();
            this.rdbStampaTutti = new System.Windows.Forms.RadioButton();
            this.grpTipoStampa.SuspendLayout();
            this.grpDaStampare.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(123, 206);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(67, 22);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "_OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnulla.Location = new System.Drawing.Point(196, 206);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(67, 22);
            this.btnAnnulla.TabIndex = 3;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // grpTipoStampa
            // 
            this.grpTipoStampa.Controls.Add(this.rdbDettaglio);
            this.grpTipoStampa.Controls.Add(this.rdbRiepilogo);
            this.grpTipoStampa.Location = new System.Drawing.Point(5, 12);
            this.grpTipoStampa.Name = "grpTipoStampa";
            this.grpTipoStampa.Size = new System.Drawing.Size(258, 52);
            this.grpTipoStampa.TabIndex = 0;
            this.grpTipoStampa.TabStop = false;
            this.grpTipoStampa.Text = "_Tipo di stampa";
            // 
            // rdbDettaglio
            // 
            this.rdbDettaglio.AutoSize = true;
            this.rdbDettaglio.Location = new System.Drawing.Point(130, 21);
            this.rdbDettaglio.Name = "rdbDettaglio";
            this.rdbDettaglio.Size = new System.Drawing.Size(73, 17);
            this.rdbDettaglio.TabIndex = 1;
            this.rdbDettaglio.Text = "_Dettaglio";
            this.rdbDettaglio.UseVisualStyleBackColor = true;
            // 
            // rdbRiepilogo
            // 
            this.rdbRiepilogo.AutoSize = true;
            this.rdbRiepilogo.Checked = true;
            this.rdbRiepilogo.Location = new System.Drawing.Point(21, 21);
            this.rdbRiepilogo.Name = "rdbRiepilogo";
            this.rdbRiepilogo.Size = new System.Drawing.Size(75, 17);
            this.rdbRiepilogo.TabIndex = 0;
            this.rdbRiepilogo.TabStop = true;
            this.rdbRiepilogo.Text = "_Riepilogo";
            this.rdbRiepilogo.UseVisualStyleBackColor = true;
            // 
            // grpDaStampare
            // 
            this.grpDaStampare.Controls.Add(this.lblInfo);
            this.grpDaStampare.Controls.Add(this.txtA);
            this.grpDaStampare.Controls.Add(this.txtDa);
            this.grpDaStampare.Controls.Add(this.lblA);
            this.grpDaStampare.Controls.Add(this.lblDa);
            this.grpDaStampare.Controls.Add(this.txtLista);
            this.grpDaStampare.Controls.Add(this.rdbStampaLista);
            this.grpDaStampare.Controls.Add(this.rdbStampaRange);
            this.grpDaStampare.Controls.Add(this.rdbStampaTutti);
            this.grpDaStampare.Location = new System.Drawing.Point(5, 69);
            this.grpDaStampare.Name = "grpDaStampare";
            this.grpDaStampare.Size = new System.Drawing.Size(258, 131);
            this.grpDaStampare.TabIndex = 1;
            this.grpDaStampare.TabStop = false;
            this.grpDaStampare.Text = "_Devices da stampare";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(7, 90);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(245, 38);
            this.lblInfo.TabIndex = 9;
            this.lblInfo.Text = "_Immettere gli indirizzi logici dei devices separati da virgole (Es. 1,3,5,7,9,11)" +
                "";
            // 
            // txtA
            // 
            this.txtA.Enabled = false;
            this.txtA.Location = new System.Drawing.Point(211, 41);
            this.txtA.Name = "txtA";
            this.txtA.Size = new System.Drawing.Size(41, 20);
            this.txtA.TabIndex = 3;
            this.txtA.TextChanged += new System.EventHandler(this.txtA_TextChanged);
            // 
            // txtDa
            // 
            this.txtDa.Enabled = false;
            this.txtDa.Location = new System.Drawing.Point(126, 41);
            this.txtDa.Name = "txtDa";
            this.txtDa.Size = new System.Drawing.Size(41, 20);
            this.txtDa.TabIndex = 2;
            this.txtDa.TextChanged += new System.EventHandler(this.txtDa_TextChanged);
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Location = new System.Drawing.Point(188, 44);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(19, 13);
            this.lblA.TabIndex = 6;
            this.lblA.Text = "_a";
            // 
            // lblDa
            // 
            this.lblDa.AutoSize = true;
            this.lblDa.Location = new System.Drawing.Point(97, 44);
            this.lblDa.Name = "lblDa";
            this.lblDa.Size = new System.Drawing.Size(25, 13);
            this.lblDa.TabIndex = 5;
            this.lblDa.Text = "_da";
            // 
            // txtLista
            // 
            this.txtLista.Enabled = false;
            this.txtLista.Location = new System.Drawing.Point(100, 65);
            this.txtLista.Name = "txtLista";
            this.txtLista.Size = new System.Drawing.Size(152, 20);
            this.txtLista.TabIndex = 5;
            this.txtLista.TextChanged += new System.EventHandler(this.txtLista_TextChanged);
            this.txtLista.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLista_KeyPress);
            // 
            // rdbStampaLista
            // 
            this.rdbStampaLista.AutoSize = true;
            this.rdbStampaLista.Location = new System.Drawing.Point(21, 65);
            this.rdbStampaLista.Name = "rdbStampaLista";
            this.rdbStampaLista.Size = new System.Drawing.Size(73, 17);
            this.rdbStampaLista.TabIndex = 4;
            this.rdbStampaLista.Text = "_Devices:";
            this.rdbStampaLista.UseVisualStyleBackColor = true;
            this.rdbStampaLista.CheckedChanged += new System.EventHandler(this.rdbStampaLista_CheckedChanged);
            // 
            // rdbStampaRange
            // 
            this.rdbStampaRange.AutoSize = true;
            this.rdbStampaRange.Location = new System.Drawing.Point(21, 42);
            this.rdbStampaRange.Name = "rdbStampaRange";
            this.rdbStampaRange.Size = new System.Drawing.Size(63, 17);
            this.rdbStampaRange.TabIndex = 1;
            this.rdbStampaRange.Text = "_Range";
            this.rdbStampaRange.UseVisualStyleBackColor = true;
            this.rdbStampaRange.CheckedChanged += new System.EventHandler(this.rdbStampaRange_CheckedChanged);
            // 
            // rdbStampaTutti
            // 
            this.rdbStampaTutti.AutoSize = true;
            this.rdbStampaTutti.Checked = true;
            this.rdbStampaTutti.Location = new System.Drawing.Point(21, 19);
            this.rdbStampaTutti.Name = "rdbStampaTutti";
            this.rdbStampaTutti.Size = new System.Drawing.Size(52, 17);
            this.rdbStampaTutti.TabIndex = 0;
            this.rdbStampaTutti.TabStop = true;
            this.rdbStampaTutti.Text = "_Tutti";
            this.rdbStampaTutti.UseVisualStyleBackColor = true;
            this.rdbStampaTutti.CheckedChanged += new System.EventHandler(this.rdbStampaTutti_CheckedChanged);
            // 
            // FrmSelStampa
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(270, 233);
            this.Controls.Add(this.grpDaStampare);
            this.Controls.Add(this.grpTipoStampa);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSelStampa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Tipo di Stampa";
            this.Load += new System.EventHandler(this.FrmSelStampa_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmDevice_KeyPress);
            this.grpTipoStampa.ResumeLayout(false);
            this.grpTipoStampa.PerformLayout();
            this.grpDaStampare.ResumeLayout(false);
            this.grpDaStampare.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.GroupBox grpTipoStampa;
        private System.Windows.Forms.GroupBox grpDaStampare;
        private System.Windows.Forms.RadioButton rdbDettaglio;
        private System.Windows.Forms.RadioButton rdbRiepilogo;
        private System.Windows.Forms.TextBox txtA;
        private System.Windows.Forms.TextBox txtDa;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.Label lblDa;
        private System.Windows.Forms.TextBox txtLista;
        private System.Windows.Forms.RadioButton rdbStampaLista;
        private System.Windows.Forms.RadioButton rdbStampaRange;
        private System.Windows.Forms.RadioButton rdbStampaTutti;
        private System.Windows.Forms.Label lblInfo;
    }
}
