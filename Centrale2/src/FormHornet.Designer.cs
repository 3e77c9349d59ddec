namespace Centrale2
{
    partial class FormHornet
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgInvioRicevi = new System.Windows.Forms.DataGridView();
            this.btnScrivi = new System.Windows.Forms.Button();
            this.ckbCheckCable = new System.Windows.Forms.CheckBox();
            this.lblCheckCable = new System.Windows.Forms.Label();
            this.cmbInvioEventi = new System.Windows.Forms.ComboBox();
            this.lblInvioEventi = new System.Windows.Forms.Label();
            this.btnApplica = new System.Windows.Forms.Button();
            this.updNetAddressCen = new System.Windows.Forms.NumericUpDown();
            this.lblNetAddressCen = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvioRicevi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updNetAddressCen)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgInvioRicevi);
            this.groupBox1.Controls.Add(this.btnScrivi);
            this.groupBox1.Controls.Add(this.ckbCheckCable);
            this.groupBox1.Controls.Add(this.lblCheckCable);
            this.groupBox1.Controls.Add(this.cmbInvioEventi);
            this.groupBox1.Controls.Add(this.lblInvioEventi);
            this.groupBox1.Controls.Add(this.btnApplica);
            this.groupBox1.Controls.Add(this.updNetAddressCen);
            this.groupBox1.Controls.Add(this.lblNetAddressCen);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(680, 554);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dgInvioRicevi
            // 
            this.dgInvioRicevi.AllowDrop = true;
            this.dgInvioRicevi.AllowUserToAddRows = false;
            this.dgInvioRicevi.AllowUserToResizeRows = false;
            this.dgInvioRicevi.BackgroundColor = System.Drawing.Color.White;
            this.dgInvioRicevi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgInvioRicevi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgInvioRicevi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgInvioRicevi.Location = new System.Drawing.Point(6, 99);
            this.dgInvioRicevi.MultiSelect = false;
            this.dgInvioRicevi.Name = "dgInvioRicevi";
            this.dgInvioRicevi.RowHeadersVisible = false;
            this.dgInvioRicevi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgInvioRicevi.Size = new System.Drawing.Size(668, 449);
            this.dgInvioRicevi.TabIndex = 8;
            this.dgInvioRicevi.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgInvioRicevi_DataError);
            // 
            // btnScrivi
            // 
            this.btnScrivi.Location = new System.Drawing.Point(406, 23);
            this.btnScrivi.Name = "btnScrivi";
            this.btnScrivi.Size = new System.Drawing.Size(75, 23);
            this.btnScrivi.TabIndex = 7;
            this.btnScrivi.Text = "Scrivi";
            this.btnScrivi.UseVisualStyleBackColor = true;
            this.btnScrivi.Click += new System.EventHandler(this.btnScrivi_Click);
            // 
            // ckbCheckCable
            // 
            this.ckbCheckCable.AutoSize = true;
            this.ckbCheckCable.Location = new System.Drawing.Point(265, 79);
            this.ckbCheckCable.Name = "ckbCheckCable";
            this.ckbCheckCable.Size = new System.Drawing.Size(15, 14);
            this.ckbCheckCable.TabIndex = 6;
            this.ckbCheckCable.UseVisualStyleBackColor = true;
            // 
            // lblCheckCable
            // 
            this.lblCheckCable.AutoSize = true;
            this.lblCheckCable.Location = new System.Drawing.Point(16, 79);
            this.lblCheckCable.Name = "lblCheckCable";
            this.lblCheckCable.Size = new System.Drawing.Size(189, 13);
            this.lblCheckCable.TabIndex = 5;
            this.lblCheckCable.Text = "Controlla Cablaggio linea d\'emergenza:";
            // 
            // cmbInvioEventi
            // 
            this.cmbInvioEventi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInvioEventi.FormattingEnabled = true;
            this.cmbInvioEventi.Location = new System.Drawing.Point(265, 52);
            this.cmbInvioEventi.Name = "cmbInvioEventi";
            this.cmbInvioEventi.Size = new System.Drawing.Size(135, 21);
            this.cmbInvioEventi.TabIndex = 4;
            this.cmbInvioEventi.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // lblInvioEventi
            // 
            this.lblInvioEventi.AutoSize = true;
            this.lblInvioEventi.Location = new System.Drawing.Point(16, 55);
            this.lblInvioEventi.Name = "lblInvioEventi";
            this.lblInvioEventi.Size = new System.Drawing.Size(122, 13);
            this.lblInvioEventi.TabIndex = 3;
            this.lblInvioEventi.Text = "Invia Eventi a partire da:";
            // 
            // btnApplica
            // 
            this.btnApplica.Location = new System.Drawing.Point(325, 23);
            this.btnApplica.Name = "btnApplica";
            this.btnApplica.Size = new System.Drawing.Size(75, 23);
            this.btnApplica.TabIndex = 2;
            this.btnApplica.Text = "Applica";
            this.btnApplica.UseVisualStyleBackColor = true;
            this.btnApplica.Click += new System.EventHandler(this.btnApplica_Click);
            // 
            // updNetAddressCen
            // 
            this.updNetAddressCen.Location = new System.Drawing.Point(265, 26);
            this.updNetAddressCen.Name = "updNetAddressCen";
            this.updNetAddressCen.Size = new System.Drawing.Size(37, 20);
            this.updNetAddressCen.TabIndex = 1;
            this.updNetAddressCen.ValueChanged += new System.EventHandler(this.updNetAddressCen_ValueChanged);
            // 
            // lblNetAddressCen
            // 
            this.lblNetAddressCen.AutoSize = true;
            this.lblNetAddressCen.Location = new System.Drawing.Point(16, 28);
            this.lblNetAddressCen.Name = "lblNetAddressCen";
            this.lblNetAddressCen.Size = new System.Drawing.Size(122, 13);
            this.lblNetAddressCen.TabIndex = 0;
            this.lblNetAddressCen.Text = "Indirizzo Centrale in rete:";
            // 
            // FormHornet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(715, 578);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormHornet";
            this.Text = "FormHornet";
            this.Load += new System.EventHandler(this.FormHornet_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormHornet_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgInvioRicevi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updNetAddressCen)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown updNetAddressCen;
        private System.Windows.Forms.Label lblNetAddressCen;
        private System.Windows.Forms.ComboBox cmbInvioEventi;
        private System.Windows.Forms.Label lblInvioEventi;
        private System.Windows.Forms.Button btnApplica;
        private System.Windows.Forms.Label lblCheckCable;
        private System.Windows.Forms.CheckBox ckbCheckCable;
        private System.Windows.Forms.Button btnScrivi;
        private System.Windows.Forms.DataGridView dgInvioRicevi;
    }
}
