namespace Centrale2
{
    partial class FormCode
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCode));
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgCode = new System.Windows.Forms.DataGridView();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pin = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.Pin2 = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.LVLUser = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbLockCode = new System.Windows.Forms.CheckBox();
            this.txtAccessCode = new System.Windows.Forms.MaskedTextBox();
            this.lblAccessCode = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonLeggi = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonScrivi = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.btOk = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCode)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgCode);
            this.panel1.Location = new System.Drawing.Point(12, 28);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(549, 288);
            this.panel1.TabIndex = 7;
            // 
            // dgCode
            // 
            this.dgCode.AllowDrop = true;
            this.dgCode.AllowUserToAddRows = false;
            this.dgCode.AllowUserToResizeRows = false;
            this.dgCode.BackgroundColor = System.Drawing.Color.White;
            this.dgCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgCode.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num,
            this.Desc,
            this.Pin,
            this.Pin2,
            this.LVLUser});
            this.dgCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgCode.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgCode.Location = new System.Drawing.Point(0, 0);
            this.dgCode.MultiSelect = false;
            this.dgCode.Name = "dgCode";
            this.dgCode.RowHeadersVisible = false;
            this.dgCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCode.Size = new System.Drawing.Size(549, 288);
            this.dgCode.TabIndex = 7;
            this.dgCode.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCode_CellEndEdit);
            // 
            // Num
            // 
            this.Num.HeaderText = "N°";
            this.Num.Name = "Num";
            this.Num.ReadOnly = true;
            this.Num.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Num.Width = 50;
            // 
            // Desc
            // 
            this.Desc.HeaderText = "Descrizione";
            this.Desc.Name = "Desc";
            this.Desc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Desc.Width = 150;
            // 
            // Pin
            // 
            this.Pin.HeaderText = "Pin";
            this.Pin.Mask = "CCCCC";
            this.Pin.Name = "Pin";
            this.Pin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Pin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Pin2
            // 
            this.Pin2.HeaderText = "Codice Cliente";
            this.Pin2.Mask = "CCCCC";
            this.Pin2.Name = "Pin2";
            this.Pin2.ReadOnly = true;
            this.Pin2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Pin2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // LVLUser
            // 
            this.LVLUser.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.LVLUser.HeaderText = "Livello di Accesso";
            this.LVLUser.Name = "LVLUser";
            this.LVLUser.Width = 120;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbLockCode);
            this.groupBox1.Controls.Add(this.txtAccessCode);
            this.groupBox1.Controls.Add(this.lblAccessCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 322);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(549, 78);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // ckbLockCode
            // 
            this.ckbLockCode.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ckbLockCode.Location = new System.Drawing.Point(9, 48);
            this.ckbLockCode.Name = "ckbLockCode";
            this.ckbLockCode.Size = new System.Drawing.Size(177, 24);
            this.ckbLockCode.TabIndex = 2;
            this.ckbLockCode.Text = "Lock Code";
            this.ckbLockCode.UseVisualStyleBackColor = true;
            // 
            // txtAccessCode
            // 
            this.txtAccessCode.Location = new System.Drawing.Point(170, 13);
            this.txtAccessCode.Mask = "CCCCC";
            this.txtAccessCode.Name = "txtAccessCode";
            this.txtAccessCode.PasswordChar = '*';
            this.txtAccessCode.Size = new System.Drawing.Size(100, 20);
            this.txtAccessCode.TabIndex = 1;
            this.txtAccessCode.UseSystemPasswordChar = true;
            // 
            // lblAccessCode
            // 
            this.lblAccessCode.AutoSize = true;
            this.lblAccessCode.Location = new System.Drawing.Point(6, 16);
            this.lblAccessCode.Name = "lblAccessCode";
            this.lblAccessCode.Size = new System.Drawing.Size(115, 13);
            this.lblAccessCode.TabIndex = 0;
            this.lblAccessCode.Text = "Software Access Code";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonLeggi,
            this.toolStripButtonScrivi,
            this.toolStripSeparator1,
            this.toolStripProgressBar1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(606, 25);
            this.toolStrip2.TabIndex = 9;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonLeggi
            // 
            this.toolStripButtonLeggi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonLeggi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLeggi.Image")));
            this.toolStripButtonLeggi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonLeggi.Name = "toolStripButtonLeggi";
            this.toolStripButtonLeggi.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonLeggi.Text = "Leggi";
            this.toolStripButtonLeggi.Click += new System.EventHandler(this.toolStripButtonLeggi_Click);
            // 
            // toolStripButtonScrivi
            // 
            this.toolStripButtonScrivi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonScrivi.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonScrivi.Image")));
            this.toolStripButtonScrivi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonScrivi.Name = "toolStripButtonScrivi";
            this.toolStripButtonScrivi.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonScrivi.Text = "Scrivi";
            this.toolStripButtonScrivi.Click += new System.EventHandler(this.toolStripButtonScrivi_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(486, 406);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 23);
            this.btOk.TabIndex = 10;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // FormCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(606, 434);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormCode_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormCode_FormClosed);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCode)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgCode;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblAccessCode;
        private System.Windows.Forms.MaskedTextBox txtAccessCode;
        private System.Windows.Forms.CheckBox ckbLockCode;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonLeggi;
        private System.Windows.Forms.ToolStripButton toolStripButtonScrivi;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Desc;
        private JThomas.Controls.DataGridViewMaskedTextColumn Pin;
        private JThomas.Controls.DataGridViewMaskedTextColumn Pin2;
        private System.Windows.Forms.DataGridViewComboBoxColumn LVLUser;
    }
}
