namespace Centrale2
{
    partial class FormDirtyChambers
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDirtyChambers));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgDirty = new System.Windows.Forms.DataGridView();
            this.btOk = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ckbTemp = new System.Windows.Forms.CheckBox();
            this.ckbFumo = new System.Windows.Forms.CheckBox();
            this.ckbContaAllarmi = new System.Windows.Forms.CheckBox();
            this.ckbTensioneLoop = new System.Windows.Forms.CheckBox();
            this.ckbContaminazione = new System.Windows.Forms.CheckBox();
            this.lblNoSolution = new System.Windows.Forms.Label();
            this.lblData = new System.Windows.Forms.Label();
            this.lblNota1 = new System.Windows.Forms.Label();
            this.lblDescr = new System.Windows.Forms.Label();
            this.txtNota2 = new System.Windows.Forms.TextBox();
            this.txtNota1 = new System.Windows.Forms.TextBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDirty)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.dgDirty);
            this.groupBox1.Controls.Add(this.btOk);
            this.groupBox1.Location = new System.Drawing.Point(10, 196);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(741, 457);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // dgDirty
            // 
            this.dgDirty.AllowDrop = true;
            this.dgDirty.AllowUserToAddRows = false;
            this.dgDirty.AllowUserToResizeRows = false;
            this.dgDirty.BackgroundColor = System.Drawing.Color.White;
            this.dgDirty.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgDirty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDirty.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgDirty.Location = new System.Drawing.Point(6, 19);
            this.dgDirty.MultiSelect = false;
            this.dgDirty.Name = "dgDirty";
            this.dgDirty.ReadOnly = true;
            this.dgDirty.RowHeadersVisible = false;
            this.dgDirty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgDirty.Size = new System.Drawing.Size(729, 404);
            this.dgDirty.TabIndex = 6;
            // 
            // btOk
            // 
            this.btOk.Location = new System.Drawing.Point(615, 429);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 21);
            this.btOk.TabIndex = 1;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(765, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Enabled = false;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton2";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton4.Image")));
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton4.Text = "toolStripButton4";
            this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ckbTemp);
            this.groupBox2.Controls.Add(this.ckbFumo);
            this.groupBox2.Controls.Add(this.ckbContaAllarmi);
            this.groupBox2.Controls.Add(this.ckbTensioneLoop);
            this.groupBox2.Controls.Add(this.ckbContaminazione);
            this.groupBox2.Controls.Add(this.lblNoSolution);
            this.groupBox2.Controls.Add(this.lblData);
            this.groupBox2.Controls.Add(this.lblNota1);
            this.groupBox2.Controls.Add(this.lblDescr);
            this.groupBox2.Controls.Add(this.txtNota2);
            this.groupBox2.Controls.Add(this.txtNota1);
            this.groupBox2.Controls.Add(this.txtDesc);
            this.groupBox2.Controls.Add(this.cmbData);
            this.groupBox2.Location = new System.Drawing.Point(12, 36);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(741, 154);
            this.groupBox2.TabIndex = 12;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "_Dettagli test";
            // 
            // ckbTemp
            // 
            this.ckbTemp.AutoSize = true;
            this.ckbTemp.Location = new System.Drawing.Point(259, 131);
            this.ckbTemp.Name = "ckbTemp";
            this.ckbTemp.Size = new System.Drawing.Size(161, 17);
            this.ckbTemp.TabIndex = 12;
            this.ckbTemp.Text = "_Temperatura in tempo reale";
            this.ckbTemp.UseVisualStyleBackColor = true;
            // 
            // ckbFumo
            // 
            this.ckbFumo.AutoSize = true;
            this.ckbFumo.Location = new System.Drawing.Point(13, 131);
            this.ckbFumo.Name = "ckbFumo";
            this.ckbFumo.Size = new System.Drawing.Size(157, 17);
            this.ckbFumo.TabIndex = 11;
            this.ckbFumo.Text = "_Livello fumo in tempo reale";
            this.ckbFumo.UseVisualStyleBackColor = true;
            // 
            // ckbContaAllarmi
            // 
            this.ckbContaAllarmi.AutoSize = true;
            this.ckbContaAllarmi.Location = new System.Drawing.Point(506, 102);
            this.ckbContaAllarmi.Name = "ckbContaAllarmi";
            this.ckbContaAllarmi.Size = new System.Drawing.Size(113, 17);
            this.ckbContaAllarmi.TabIndex = 10;
            this.ckbContaAllarmi.Text = "_Contatore allarmi ";
            this.ckbContaAllarmi.UseVisualStyleBackColor = true;
            // 
            // ckbTensioneLoop
            // 
            this.ckbTensioneLoop.AutoSize = true;
            this.ckbTensioneLoop.Location = new System.Drawing.Point(259, 102);
            this.ckbTensioneLoop.Name = "ckbTensioneLoop";
            this.ckbTensioneLoop.Size = new System.Drawing.Size(103, 17);
            this.ckbTensioneLoop.TabIndex = 9;
            this.ckbTensioneLoop.Text = "_Tensione Loop";
            this.ckbTensioneLoop.UseVisualStyleBackColor = true;
            // 
            // ckbContaminazione
            // 
            this.ckbContaminazione.AutoSize = true;
            this.ckbContaminazione.Checked = true;
            this.ckbContaminazione.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbContaminazione.Location = new System.Drawing.Point(13, 102);
            this.ckbContaminazione.Name = "ckbContaminazione";
            this.ckbContaminazione.Size = new System.Drawing.Size(107, 17);
            this.ckbContaminazione.TabIndex = 8;
            this.ckbContaminazione.Text = "_Contaminazione";
            this.ckbContaminazione.UseVisualStyleBackColor = true;
            // 
            // lblNoSolution
            // 
            this.lblNoSolution.Location = new System.Drawing.Point(6, 20);
            this.lblNoSolution.Name = "lblNoSolution";
            this.lblNoSolution.Size = new System.Drawing.Size(729, 79);
            this.lblNoSolution.TabIndex = 7;
            this.lblNoSolution.Text = "_No Soluzione Salvate";
            this.lblNoSolution.Visible = false;
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(10, 23);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(36, 13);
            this.lblData.TabIndex = 6;
            this.lblData.Text = "_Data";
            // 
            // lblNota1
            // 
            this.lblNota1.AutoSize = true;
            this.lblNota1.Location = new System.Drawing.Point(10, 45);
            this.lblNota1.Name = "lblNota1";
            this.lblNota1.Size = new System.Drawing.Size(30, 13);
            this.lblNota1.TabIndex = 5;
            this.lblNota1.Text = "Note";
            // 
            // lblDescr
            // 
            this.lblDescr.AutoSize = true;
            this.lblDescr.Location = new System.Drawing.Point(241, 23);
            this.lblDescr.Name = "lblDescr";
            this.lblDescr.Size = new System.Drawing.Size(62, 13);
            this.lblDescr.TabIndex = 4;
            this.lblDescr.Text = "Descrizione";
            // 
            // txtNota2
            // 
            this.txtNota2.Location = new System.Drawing.Point(613, 42);
            this.txtNota2.Name = "txtNota2";
            this.txtNota2.Size = new System.Drawing.Size(75, 20);
            this.txtNota2.TabIndex = 3;
            this.txtNota2.Visible = false;
            // 
            // txtNota1
            // 
            this.txtNota1.Location = new System.Drawing.Point(6, 64);
            this.txtNota1.Multiline = true;
            this.txtNota1.Name = "txtNota1";
            this.txtNota1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNota1.Size = new System.Drawing.Size(727, 32);
            this.txtNota1.TabIndex = 2;
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(325, 20);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(408, 20);
            this.txtDesc.TabIndex = 1;
            // 
            // cmbData
            // 
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Location = new System.Drawing.Point(104, 20);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(121, 21);
            this.cmbData.TabIndex = 0;
            this.cmbData.SelectionChangeCommitted += new System.EventHandler(this.cmbData_SelectionChangeCommitted);
            // 
            // FormDirtyChambers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(765, 669);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormDirtyChambers";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormDirtyChambers_Load);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDirty)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private globaldef.globaldatatype _DatiGlobali;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.DataGridView dgDirty;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ComboBox cmbData;
        private System.Windows.Forms.TextBox txtDesc;
        private System.Windows.Forms.TextBox txtNota2;
        private System.Windows.Forms.TextBox txtNota1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Label lblNota1;
        private System.Windows.Forms.Label lblDescr;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.Label lblNoSolution;
        private System.Windows.Forms.CheckBox ckbContaminazione;
        private System.Windows.Forms.CheckBox ckbTemp;
        private System.Windows.Forms.CheckBox ckbFumo;
        private System.Windows.Forms.CheckBox ckbContaAllarmi;
        private System.Windows.Forms.CheckBox ckbTensioneLoop;
    }
}
