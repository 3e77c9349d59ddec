namespace Centrale2
{
    partial class FormVerifyTrigger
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVerifyTrigger));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgEspansioni = new System.Windows.Forms.DataGridView();
            this.Descrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ris = new System.Windows.Forms.DataGridViewImageColumn();
            this.Stato2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ris2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.btCancel = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEspansioni)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgEspansioni);
            this.groupBox1.Controls.Add(this.btCancel);
            this.groupBox1.Controls.Add(this.btOk);
            this.groupBox1.Location = new System.Drawing.Point(7, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(715, 439);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // dgEspansioni
            // 
            this.dgEspansioni.AllowUserToAddRows = false;
            this.dgEspansioni.AllowUserToResizeRows = false;
            this.dgEspansioni.BackgroundColor = System.Drawing.Color.White;
            this.dgEspansioni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgEspansioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEspansioni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Descrizione,
            this.Stato,
            this.Ris,
            this.Stato2,
            this.Ris2});
            this.dgEspansioni.Location = new System.Drawing.Point(3, 19);
            this.dgEspansioni.Name = "dgEspansioni";
            this.dgEspansioni.RowHeadersVisible = false;
            this.dgEspansioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEspansioni.Size = new System.Drawing.Size(706, 385);
            this.dgEspansioni.TabIndex = 2;
            // 
            // Descrizione
            // 
            this.Descrizione.HeaderText = "Trigger";
            this.Descrizione.Name = "Descrizione";
            // 
            // Stato
            // 
            this.Stato.HeaderText = "Stato";
            this.Stato.Name = "Stato";
            this.Stato.Width = 260;
            // 
            // Ris
            // 
            this.Ris.HeaderText = "";
            this.Ris.Name = "Ris";
            this.Ris.Width = 30;
            // 
            // Stato2
            // 
            this.Stato2.HeaderText = "Stato";
            this.Stato2.Name = "Stato2";
            this.Stato2.Width = 260;
            // 
            // Ris2
            // 
            this.Ris2.HeaderText = "";
            this.Ris2.Name = "Ris2";
            this.Ris2.Width = 30;
            // 
            // btCancel
            // 
            this.btCancel.Location = new System.Drawing.Point(553, 410);
            this.btCancel.Name = "btCancel";
            this.btCancel.Size = new System.Drawing.Size(75, 23);
            this.btCancel.TabIndex = 1;
            this.btCancel.Text = "Annulla";
            this.btCancel.UseVisualStyleBackColor = true;
            this.btCancel.Click += new System.EventHandler(this.btCancel_Click);
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(634, 410);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 0;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1287068633_001_06.gif");
            this.imageList1.Images.SetKeyName(1, "1287070467_001_30.png");
            // 
            // FormVerifyTrigger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(734, 455);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormVerifyTrigger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormVerifyTrigger_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEspansioni)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btCancel;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.DataGridView dgEspansioni;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descrizione;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stato;
        private System.Windows.Forms.DataGridViewImageColumn Ris;
        private System.Windows.Forms.DataGridViewTextBoxColumn Stato2;
        private System.Windows.Forms.DataGridViewImageColumn Ris2;
    }
}
