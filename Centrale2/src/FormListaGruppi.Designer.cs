namespace Centrale2
{
    partial class FormListaGruppi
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
            this.dgGruppi = new System.Windows.Forms.DataGridView();
            this.Attiva = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btOk = new System.Windows.Forms.Button();
            this.cmbGruppo1 = new System.Windows.Forms.ComboBox();
            this.cmbGruppo2 = new System.Windows.Forms.ComboBox();
            this.cmbGruppo3 = new System.Windows.Forms.ComboBox();
            this.lblGruppo1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblGruppo2 = new System.Windows.Forms.Label();
            this.lblGruppo3 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Indirizzo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgGruppi)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgGruppi);
            this.groupBox1.Location = new System.Drawing.Point(0, 138);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(240, 59);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            this.groupBox1.Visible = false;
            // 
            // dgGruppi
            // 
            this.dgGruppi.AllowUserToAddRows = false;
            this.dgGruppi.AllowUserToResizeRows = false;
            this.dgGruppi.BackgroundColor = System.Drawing.Color.White;
            this.dgGruppi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgGruppi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgGruppi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Attiva,
            this.Indirizzo,
            this.Descrizione});
            this.dgGruppi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgGruppi.Location = new System.Drawing.Point(3, 16);
            this.dgGruppi.Name = "dgGruppi";
            this.dgGruppi.RowHeadersVisible = false;
            this.dgGruppi.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgGruppi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgGruppi.Size = new System.Drawing.Size(234, 40);
            this.dgGruppi.TabIndex = 5;
            // 
            // Attiva
            // 
            this.Attiva.FalseValue = "False";
            this.Attiva.HeaderText = "";
            this.Attiva.IndeterminateValue = "False";
            this.Attiva.Name = "Attiva";
            this.Attiva.TrueValue = "True";
            this.Attiva.Width = 25;
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(259, 154);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 33);
            this.btOk.TabIndex = 56;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // cmbGruppo1
            // 
            this.cmbGruppo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGruppo1.FormattingEnabled = true;
            this.cmbGruppo1.Location = new System.Drawing.Point(181, 15);
            this.cmbGruppo1.Name = "cmbGruppo1";
            this.cmbGruppo1.Size = new System.Drawing.Size(121, 21);
            this.cmbGruppo1.TabIndex = 57;
            // 
            // cmbGruppo2
            // 
            this.cmbGruppo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGruppo2.FormattingEnabled = true;
            this.cmbGruppo2.Location = new System.Drawing.Point(181, 42);
            this.cmbGruppo2.Name = "cmbGruppo2";
            this.cmbGruppo2.Size = new System.Drawing.Size(121, 21);
            this.cmbGruppo2.TabIndex = 58;
            // 
            // cmbGruppo3
            // 
            this.cmbGruppo3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGruppo3.FormattingEnabled = true;
            this.cmbGruppo3.Location = new System.Drawing.Point(181, 69);
            this.cmbGruppo3.Name = "cmbGruppo3";
            this.cmbGruppo3.Size = new System.Drawing.Size(121, 21);
            this.cmbGruppo3.TabIndex = 59;
            // 
            // lblGruppo1
            // 
            this.lblGruppo1.AutoSize = true;
            this.lblGruppo1.Location = new System.Drawing.Point(6, 18);
            this.lblGruppo1.Name = "lblGruppo1";
            this.lblGruppo1.Size = new System.Drawing.Size(54, 13);
            this.lblGruppo1.TabIndex = 60;
            this.lblGruppo1.Text = "_Gruppo1";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox1);
            this.groupBox2.Controls.Add(this.lblGruppo3);
            this.groupBox2.Controls.Add(this.lblGruppo2);
            this.groupBox2.Controls.Add(this.lblGruppo1);
            this.groupBox2.Controls.Add(this.cmbGruppo3);
            this.groupBox2.Controls.Add(this.cmbGruppo1);
            this.groupBox2.Controls.Add(this.cmbGruppo2);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(322, 140);
            this.groupBox2.TabIndex = 61;
            this.groupBox2.TabStop = false;
            // 
            // lblGruppo2
            // 
            this.lblGruppo2.AutoSize = true;
            this.lblGruppo2.Location = new System.Drawing.Point(6, 45);
            this.lblGruppo2.Name = "lblGruppo2";
            this.lblGruppo2.Size = new System.Drawing.Size(54, 13);
            this.lblGruppo2.TabIndex = 61;
            this.lblGruppo2.Text = "_Gruppo2";
            // 
            // lblGruppo3
            // 
            this.lblGruppo3.AutoSize = true;
            this.lblGruppo3.Location = new System.Drawing.Point(6, 72);
            this.lblGruppo3.Name = "lblGruppo3";
            this.lblGruppo3.Size = new System.Drawing.Size(54, 13);
            this.lblGruppo3.TabIndex = 62;
            this.lblGruppo3.Text = "_Gruppo3";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 50;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // Indirizzo
            // 
            this.Indirizzo.HeaderText = "";
            this.Indirizzo.Name = "Indirizzo";
            this.Indirizzo.ReadOnly = true;
            this.Indirizzo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Indirizzo.Width = 50;
            // 
            // Descrizione
            // 
            this.Descrizione.HeaderText = "Descrizione";
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.ReadOnly = true;
            this.Descrizione.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Descrizione.Width = 200;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(9, 103);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(113, 17);
            this.checkBox1.TabIndex = 63;
            this.checkBox1.Text = "_Escludi Gruppo3 ";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // FormListaGruppi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(346, 198);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormListaGruppi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormListaGruppi_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormListaGruppi_FormClosed);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgGruppi)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgGruppi;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Attiva;
        private System.Windows.Forms.DataGridViewTextBoxColumn Indirizzo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descrizione;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.ComboBox cmbGruppo1;
        private System.Windows.Forms.ComboBox cmbGruppo2;
        private System.Windows.Forms.ComboBox cmbGruppo3;
        private System.Windows.Forms.Label lblGruppo1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblGruppo3;
        private System.Windows.Forms.Label lblGruppo2;
        private System.Windows.Forms.CheckBox checkBox1;
    }
}
