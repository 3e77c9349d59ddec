namespace Centrale2
{
    partial class FormCentrale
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

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.dgEspansioni = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgEspansioni)).BeginInit();
            this.SuspendLayout();
            // 
            // dgEspansioni
            // 
            this.dgEspansioni.AllowUserToAddRows = false;
            this.dgEspansioni.AllowUserToResizeRows = false;
            this.dgEspansioni.BackgroundColor = System.Drawing.Color.White;
            this.dgEspansioni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgEspansioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEspansioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgEspansioni.Location = new System.Drawing.Point(0, 0);
            this.dgEspansioni.Name = "dgEspansioni";
            this.dgEspansioni.RowHeadersVisible = false;
            this.dgEspansioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEspansioni.Size = new System.Drawing.Size(795, 512);
            this.dgEspansioni.TabIndex = 1;
            this.dgEspansioni.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEspansioni_CellEndEdit);
            // 
            // FormCentrale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(795, 512);
            this.Controls.Add(this.dgEspansioni);
            this.Name = "FormCentrale";
            this.Text = "FormCentrale";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCentrale_FormClosed);
            this.Load += new System.EventHandler(this.FormCentrale_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgEspansioni)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgEspansioni;
    }
}
