namespace Centrale2
{
    partial class FormActionEffetti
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormActionEffetti));
            this.groupBoxEffetti = new System.Windows.Forms.GroupBox();
            this.dgAzioni = new System.Windows.Forms.DataGridView();
            this.SelectTel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Classe = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CodeEv = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.btOk = new System.Windows.Forms.Button();
            this.groupBoxOption = new System.Windows.Forms.GroupBox();
            this.btInfo = new System.Windows.Forms.Button();
            this.lblMask = new System.Windows.Forms.Label();
            this.ckbMask = new System.Windows.Forms.CheckedListBox();
            this.txtCodeEvent = new System.Windows.Forms.MaskedTextBox();
            this.lblCodeEvent = new System.Windows.Forms.Label();
            this.cmbClasse = new System.Windows.Forms.ComboBox();
            this.lblClasse = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Protocollo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxEffetti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAzioni)).BeginInit();
            this.groupBoxOption.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxEffetti
            // 
            this.groupBoxEffetti.Controls.Add(this.dgAzioni);
            this.groupBoxEffetti.Location = new System.Drawing.Point(12, 12);
            this.groupBoxEffetti.Name = "groupBoxEffetti";
            this.groupBoxEffetti.Size = new System.Drawing.Size(403, 292);
            this.groupBoxEffetti.TabIndex = 10;
            this.groupBoxEffetti.TabStop = false;
            this.groupBoxEffetti.Text = "Effetti";
            // 
            // dgAzioni
            // 
            this.dgAzioni.AllowDrop = true;
            this.dgAzioni.AllowUserToAddRows = false;
            this.dgAzioni.AllowUserToResizeRows = false;
            this.dgAzioni.BackgroundColor = System.Drawing.Color.White;
            this.dgAzioni.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgAzioni.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgAzioni.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SelectTel,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.Protocollo,
            this.Classe,
            this.CodeEv,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Descr});
            this.dgAzioni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAzioni.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgAzioni.Location = new System.Drawing.Point(3, 16);
            this.dgAzioni.MultiSelect = false;
            this.dgAzioni.Name = "dgAzioni";
            this.dgAzioni.RowHeadersVisible = false;
            this.dgAzioni.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgAzioni.Size = new System.Drawing.Size(397, 273);
            this.dgAzioni.TabIndex = 8;
            this.dgAzioni.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgAzioni_CurrentCellDirtyStateChanged);
            // 
            // SelectTel
            // 
            this.SelectTel.FalseValue = "false";
            this.SelectTel.HeaderText = "";
            this.SelectTel.Name = "SelectTel";
            this.SelectTel.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.SelectTel.TrueValue = "true";
            this.SelectTel.Width = 25;
            // 
            // Classe
            // 
            this.Classe.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Classe.HeaderText = "Classe";
            this.Classe.Name = "Classe";
            this.Classe.ReadOnly = true;
            this.Classe.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Classe.Visible = false;
            // 
            // CodeEv
            // 
            this.CodeEv.HeaderText = "Codice Evento";
            this.CodeEv.Mask = "";
            this.CodeEv.Name = "CodeEv";
            this.CodeEv.ReadOnly = true;
            this.CodeEv.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CodeEv.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.CodeEv.Visible = false;
            // 
            // Column3
            // 
            this.Column3.FalseValue = "false";
            this.Column3.HeaderText = "1";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.TrueValue = "true";
            this.Column3.Visible = false;
            this.Column3.Width = 25;
            // 
            // Column4
            // 
            this.Column4.FalseValue = "false";
            this.Column4.HeaderText = "2";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column4.TrueValue = "true";
            this.Column4.Visible = false;
            this.Column4.Width = 25;
            // 
            // Column5
            // 
            this.Column5.FalseValue = "false";
            this.Column5.HeaderText = "3";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column5.TrueValue = "true";
            this.Column5.Visible = false;
            this.Column5.Width = 25;
            // 
            // Column6
            // 
            this.Column6.FalseValue = "false";
            this.Column6.HeaderText = "4";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column6.TrueValue = "true";
            this.Column6.Visible = false;
            this.Column6.Width = 25;
            // 
            // Column7
            // 
            this.Column7.FalseValue = "false";
            this.Column7.HeaderText = "5";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column7.TrueValue = "true";
            this.Column7.Visible = false;
            this.Column7.Width = 25;
            // 
            // Column8
            // 
            this.Column8.FalseValue = "false";
            this.Column8.HeaderText = "6";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column8.TrueValue = "true";
            this.Column8.Visible = false;
            this.Column8.Width = 25;
            // 
            // Column9
            // 
            this.Column9.FalseValue = "false";
            this.Column9.HeaderText = "7";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column9.TrueValue = "true";
            this.Column9.Visible = false;
            this.Column9.Width = 25;
            // 
            // Column10
            // 
            this.Column10.FalseValue = "false";
            this.Column10.HeaderText = "8";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            this.Column10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column10.TrueValue = "true";
            this.Column10.Visible = false;
            this.Column10.Width = 25;
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(586, 310);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 33);
            this.btOk.TabIndex = 57;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // groupBoxOption
            // 
            this.groupBoxOption.Controls.Add(this.btInfo);
            this.groupBoxOption.Controls.Add(this.lblMask);
            this.groupBoxOption.Controls.Add(this.ckbMask);
            this.groupBoxOption.Controls.Add(this.txtCodeEvent);
            this.groupBoxOption.Controls.Add(this.lblCodeEvent);
            this.groupBoxOption.Controls.Add(this.cmbClasse);
            this.groupBoxOption.Controls.Add(this.lblClasse);
            this.groupBoxOption.Location = new System.Drawing.Point(421, 12);
            this.groupBoxOption.Name = "groupBoxOption";
            this.groupBoxOption.Size = new System.Drawing.Size(240, 292);
            this.groupBoxOption.TabIndex = 58;
            this.groupBoxOption.TabStop = false;
            // 
            // btInfo
            // 
            this.btInfo.Enabled = false;
            this.btInfo.Image = global::Centrale2.Properties.Resources.infoPic;
            this.btInfo.Location = new System.Drawing.Point(194, 90);
            this.btInfo.Name = "btInfo";
            this.btInfo.Size = new System.Drawing.Size(25, 25);
            this.btInfo.TabIndex = 7;
            this.btInfo.UseVisualStyleBackColor = true;
            this.btInfo.Click += new System.EventHandler(this.btInfo_Click);
            // 
            // lblMask
            // 
            this.lblMask.AutoSize = true;
            this.lblMask.Location = new System.Drawing.Point(6, 127);
            this.lblMask.Name = "lblMask";
            this.lblMask.Size = new System.Drawing.Size(134, 13);
            this.lblMask.TabIndex = 6;
            this.lblMask.Text = "Maschera Messaggi Vocali";
            // 
            // ckbMask
            // 
            this.ckbMask.BackColor = System.Drawing.Color.DarkGray;
            this.ckbMask.CheckOnClick = true;
            this.ckbMask.Enabled = false;
            this.ckbMask.FormattingEnabled = true;
            this.ckbMask.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.ckbMask.Location = new System.Drawing.Point(9, 155);
            this.ckbMask.Name = "ckbMask";
            this.ckbMask.Size = new System.Drawing.Size(179, 124);
            this.ckbMask.TabIndex = 5;
            // 
            // txtCodeEvent
            // 
            this.txtCodeEvent.Enabled = false;
            this.txtCodeEvent.Location = new System.Drawing.Point(9, 93);
            this.txtCodeEvent.Mask = "9999";
            this.txtCodeEvent.Name = "txtCodeEvent";
            this.txtCodeEvent.Size = new System.Drawing.Size(179, 20);
            this.txtCodeEvent.TabIndex = 4;
            // 
            // lblCodeEvent
            // 
            this.lblCodeEvent.AutoSize = true;
            this.lblCodeEvent.Location = new System.Drawing.Point(6, 66);
            this.lblCodeEvent.Name = "lblCodeEvent";
            this.lblCodeEvent.Size = new System.Drawing.Size(77, 13);
            this.lblCodeEvent.TabIndex = 3;
            this.lblCodeEvent.Text = "Codice Evento";
            // 
            // cmbClasse
            // 
            this.cmbClasse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClasse.Enabled = false;
            this.cmbClasse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbClasse.FormattingEnabled = true;
            this.cmbClasse.Location = new System.Drawing.Point(9, 32);
            this.cmbClasse.Name = "cmbClasse";
            this.cmbClasse.Size = new System.Drawing.Size(179, 21);
            this.cmbClasse.TabIndex = 2;
            // 
            // lblClasse
            // 
            this.lblClasse.AutoSize = true;
            this.lblClasse.Location = new System.Drawing.Point(6, 16);
            this.lblClasse.Name = "lblClasse";
            this.lblClasse.Size = new System.Drawing.Size(38, 13);
            this.lblClasse.TabIndex = 0;
            this.lblClasse.Text = "Classe";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "N°";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 25;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Numero di Tefefono";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "N°";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Visible = false;
            this.dataGridViewTextBoxColumn3.Width = 25;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Numero di Tefefono";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // Protocollo
            // 
            this.Protocollo.HeaderText = "Protocollo";
            this.Protocollo.Name = "Protocollo";
            this.Protocollo.Visible = false;
            // 
            // Descr
            // 
            this.Descr.HeaderText = "Descr";
            this.Descr.Name = "Descr";
            this.Descr.Width = 200;
            // 
            // FormActionEffetti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(699, 353);
            this.Controls.Add(this.groupBoxOption);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.groupBoxEffetti);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormActionEffetti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormActionEffetti_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormActionEffetti_FormClosed);
            this.groupBoxEffetti.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAzioni)).EndInit();
            this.groupBoxOption.ResumeLayout(false);
            this.groupBoxOption.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxEffetti;
        private System.Windows.Forms.DataGridView dgAzioni;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.GroupBox groupBoxOption;
        private System.Windows.Forms.Label lblClasse;
        private System.Windows.Forms.MaskedTextBox txtCodeEvent;
        private System.Windows.Forms.Label lblCodeEvent;
        private System.Windows.Forms.ComboBox cmbClasse;
        private System.Windows.Forms.Label lblMask;
        private System.Windows.Forms.CheckedListBox ckbMask;
        private System.Windows.Forms.Button btInfo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SelectTel;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Protocollo;
        private System.Windows.Forms.DataGridViewComboBoxColumn Classe;
        private JThomas.Controls.DataGridViewMaskedTextColumn CodeEv;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descr;
    }
}
