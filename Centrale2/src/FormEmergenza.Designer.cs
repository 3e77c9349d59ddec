namespace Centrale2
{
    partial class FormEmergenza
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEmergenza));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgLoop = new System.Windows.Forms.DataGridView();
            this.Indirizzo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Contribuisci = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Attiva = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btok = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgLoop)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgLoop);
            this.panel1.Location = new System.Drawing.Point(1, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(649, 437);
            this.panel1.TabIndex = 3;
            // 
            // dgLoop
            // 
            this.dgLoop.AllowUserToAddRows = false;
            this.dgLoop.AllowUserToResizeRows = false;
            this.dgLoop.BackgroundColor = System.Drawing.Color.White;
            this.dgLoop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgLoop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLoop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Indirizzo,
            this.Descrizione,
            this.Contribuisci,
            this.Attiva});
            this.dgLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgLoop.Location = new System.Drawing.Point(0, 0);
            this.dgLoop.Name = "dgLoop";
            this.dgLoop.RowHeadersVisible = false;
            this.dgLoop.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dgLoop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLoop.Size = new System.Drawing.Size(649, 437);
            this.dgLoop.TabIndex = 3;
            // 
            // Indirizzo
            // 
            this.Indirizzo.HeaderText = "Indirizzo";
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
            // Contribuisci
            // 
            this.Contribuisci.FalseValue = "False";
            this.Contribuisci.HeaderText = "Contribuisci";
            this.Contribuisci.Name = "Contribuisci";
            this.Contribuisci.TrueValue = "True";
            // 
            // Attiva
            // 
            this.Attiva.FalseValue = "False";
            this.Attiva.HeaderText = "Attiva";
            this.Attiva.Name = "Attiva";
            this.Attiva.TrueValue = "True";
            // 
            // btok
            // 
            this.btok.Location = new System.Drawing.Point(570, 440);
            this.btok.Name = "btok";
            this.btok.Size = new System.Drawing.Size(75, 23);
            this.btok.TabIndex = 4;
            this.btok.Text = "Ok";
            this.btok.UseVisualStyleBackColor = true;
            this.btok.Click += new System.EventHandler(this.btok_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Indirizzo";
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
            // FormEmergenza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(649, 466);
            this.Controls.Add(this.btok);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormEmergenza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormEmergenza";
            this.Load += new System.EventHandler(this.FormEmergenza_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormEmergenza_FormClosed);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgLoop)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgLoop;
        private System.Windows.Forms.Button btok;
        private System.Windows.Forms.DataGridViewTextBoxColumn Indirizzo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descrizione;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Contribuisci;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Attiva;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
    }
}
