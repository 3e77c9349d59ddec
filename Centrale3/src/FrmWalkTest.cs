/*
 * A Windows Forms dialog runs a walk test over the devices listed on a detection loop, and keeps a
 * customer's past test sessions. On Load it sets the localized texts, shows or hides the session
 * controls for the customer, and fills the grid from the in-memory device table. It then fills the
 * session combo, whose value decides whether the grid shows live devices or the rows of a stored
 * session. Start polls every grid row for an alarm on the UI thread, stamps each device's first
 * alarm and flashes its red LED. Stop and form closing end that loop by clearing the shared
 * bContinua flag. Save and delete go through the database class and then reload
 * _RAMGlobale.RilevazioneWT, which the combo and the array lookups index by position.
 */
#region Using directives

using System;
using myLib;
using globaldef;
using System.Windows.Forms;
using Infragistics.Win.UltraWinMaskedEdit;

#endregion

namespace Centrale3
{
    public class FrmWalkTest : System.Windows.Forms.Form
    {
        /// <summary>
        /// Bound to dsLoop's "Table1". Cells are read by index, so the column order matters: 0
        /// address, 1 serial, 2 description, 3 zone, 4 timestamp. Reordering columns breaks
        /// polling, saving and the header texts set in CaricaLingua.
        /// </summary>
        System.Windows.Forms.DataGridView dgLoop;
        /// <summary>
        /// Holds a single table, which is always reached as Tables[0]. An empty string in column 4
        /// means the device has not yet been detected in the current run.
        /// </summary>
        System.Data.DataSet dsLoop;
        System.Data.DataTable dataTable1;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        /// <summary>
        /// Customer whose Seriale keys the stored sessions for save, load and delete. It is also
        /// passed by ref to each Comm built for a run.
        /// </summary>
        globaldatatype.DatiAnagrafici _Cliente;

        System.Windows.Forms.Button btnWTStart;
        System.Windows.Forms.Button btnWTReset;
        System.Windows.Forms.Button btnWTStop;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

    #region Windows Form Designer generated code

        private System.Windows.Forms.GroupBox gbPregressi;
        private System.Windows.Forms.TextBox txtNota2;
        private System.Windows.Forms.Label lblNota2;
        private System.Windows.Forms.TextBox txtNota1;
        private System.Windows.Forms.Label lblNota1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbData;
        private System.Windows.Forms.Label lblData;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn logicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fisicoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tipoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn timestampDataGridViewTextBoxColumn;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Shared device state. This form reads Loop.Devices, Loop.Type, Zones and
        /// MAX_DEVICES_LOOP, and replaces RilevazioneWT after each save or delete.
        /// </summary>
        private general.Tag_RAM_Globale _RAMGlobale;
        /// <summary>
        /// Source of the localized string table, the data folder used to build the database path,
        /// and the argument to err_manager.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Run flag for the polling loop. Only btnWTStart_Click sets it true, after the connection
        /// opens. Stop and FormClosing clear it, and the loop reads it between devices and between
        /// passes.
        /// </summary>
        private bool bContinua = false;

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Centrale3.FrmWalkTest));
            this.dgLoop = new System.Windows.Forms.DataGridView();
            this.logicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fisicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timestampDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dsLoop = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnWTStart = new System.Windows.Forms.Button();
            this.btnWTReset = new System.Windows.Forms.Button();
            this.btnWTStop = new System.Windows.Forms.Button();
            this.gbPregressi = new System.Windows.Forms.GroupBox();
            this.txtNota2 = new System.Windows.Forms.TextBox();
            this.lblNota2 = new System.Windows.Forms.Label();
            this.txtNota1 = new System.Windows.Forms.TextBox();
            this.lblNota1 = new System.Windows.Forms.Label();
            this.cmbData = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblData = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.gbPregressi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbData)).BeginInit();
            this.SuspendLayout();
            // 
            // dgLoop
            // 
            this.dgLoop.AllowUserToAddRows = false;
            this.dgLoop.AllowUserToDeleteRows = false;
            this.dgLoop.AllowUserToResizeRows = false;
            this.dgLoop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgLoop.AutoGenerateColumns = false;
            this.dgLoop.BackgroundColor = System.Drawing.Color.White;
            this.dgLoop.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgLoop.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgLoop.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.logicoDataGridViewTextBoxColumn,
            this.fisicoDataGridViewTextBoxColumn,
            this.descrizioneDataGridViewTextBoxColumn,
            this.tipoDataGridViewTextBoxColumn,
            this.timestampDataGridViewTextBoxColumn});
            this.dgLoop.DataMember = "Table1";
            this.dgLoop.DataSource = this.dsLoop;
            this.dgLoop.Location = new System.Drawing.Point(5, 148);
            this.dgLoop.Name = "dgLoop";
            this.dgLoop.RowHeadersVisible = false;
            this.dgLoop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgLoop.Size = new System.Drawing.Size(520, 367);
            this.dgLoop.TabIndex = 3;
            // 
            // logicoDataGridViewTextBoxColumn
            // 
            this.logicoDataGridViewTextBoxColumn.DataPropertyName = "Logico";
            this.logicoDataGridViewTextBoxColumn.HeaderText = "Logico";
            this.logicoDataGridViewTextBoxColumn.Name = "logicoDataGridViewTextBoxColumn";
            this.logicoDataGridViewTextBoxColumn.ReadOnly = true;
            this.logicoDataGridViewTextBoxColumn.Width = 80;
            // 
            // fisicoDataGridViewTextBoxColumn
            // 
            this.fisicoDataGridViewTextBoxColumn.DataPropertyName = "Fisico";
            this.fisicoDataGridViewTextBoxColumn.HeaderText = "Fisico";
            this.fisicoDataGridViewTextBoxColumn.Name = "fisicoDataGridViewTextBoxColumn";
            this.fisicoDataGridViewTextBoxColumn.ReadOnly = true;
            this.fisicoDataGridViewTextBoxColumn.Width = 80;
            // 
            // descrizioneDataGridViewTextBoxColumn
            // 
            this.descrizioneDataGridViewTextBoxColumn.DataPropertyName = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.HeaderText = "Descrizione";
            this.descrizioneDataGridViewTextBoxColumn.Name = "descrizioneDataGridViewTextBoxColumn";
            this.descrizioneDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // tipoDataGridViewTextBoxColumn
            // 
            this.tipoDataGridViewTextBoxColumn.DataPropertyName = "Tipo";
            this.tipoDataGridViewTextBoxColumn.HeaderText = "Tipo";
            this.tipoDataGridViewTextBoxColumn.Name = "tipoDataGridViewTextBoxColumn";
            this.tipoDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // timestampDataGridViewTextBoxColumn
            // 
            this.timestampDataGridViewTextBoxColumn.DataPropertyName = "Timestamp";
            this.timestampDataGridViewTextBoxColumn.HeaderText = "Timestamp";
            this.timestampDataGridViewTextBoxColumn.Name = "timestampDataGridViewTextBoxColumn";
            this.timestampDataGridViewTextBoxColumn.ReadOnly = true;
            this.timestampDataGridViewTextBoxColumn.Width = 140;
            // 
            // dsLoop
            // 
            this.dsLoop.DataSetName = "NewDataSet";
            this.dsLoop.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Logico";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "Fisico";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Descrizione";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Tipo";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Timestamp";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(680, 25);
            this.toolStrip1.TabIndex = 42;
            this.toolStrip1.Text = "toolStrip2";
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
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "Logico";
            this.dataGridViewTextBoxColumn1.HeaderText = "Logico";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "Descrizione";
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Zona";
            this.dataGridViewTextBoxColumn3.HeaderText = "Zona";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "Valore";
            this.dataGridViewTextBoxColumn4.HeaderText = "Valore";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // btnWTStart
            // 
            this.btnWTStart.Location = new System.Drawing.Point(548, 148);
            this.btnWTStart.Name = "btnWTStart";
            this.btnWTStart.Size = new System.Drawing.Size(114, 31);
            this.btnWTStart.TabIndex = 116;
            this.btnWTStart.Text = "_Avvia";
            this.btnWTStart.UseVisualStyleBackColor = true;
            this.btnWTStart.Click += new System.EventHandler(this.btnWTStart_Click);
            // 
            // btnWTReset
            // 
            this.btnWTReset.Location = new System.Drawing.Point(548, 259);
            this.btnWTReset.Name = "btnWTReset";
            this.btnWTReset.Size = new System.Drawing.Size(114, 31);
            this.btnWTReset.TabIndex = 117;
            this.btnWTReset.Text = "_Reset";
            this.btnWTReset.UseVisualStyleBackColor = true;
            this.btnWTReset.Click += new System.EventHandler(this.btnWTReset_Click);
            // 
            // btnWTStop
            // 
            this.btnWTStop.Enabled = false;
            this.btnWTStop.Location = new System.Drawing.Point(548, 185);
            this.btnWTStop.Name = "btnWTStop";
            this.btnWTStop.Size = new System.Drawing.Size(114, 31);
            this.btnWTStop.TabIndex = 118;
            this.btnWTStop.Text = "_Interrompi";
            this.btnWTStop.UseVisualStyleBackColor = true;
            this.btnWTStop.Click += new System.EventHandler(this.btnWTStop_Click);
            // 
            // gbPregressi
            // 
            this.gbPregressi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbPregressi.Controls.Add(this.txtNota2);
            this.gbPregressi.Controls.Add(this.lblNota2);
            this.gbPregressi.Controls.Add(this.txtNota1);
            this.gbPregressi.Controls.Add(this.lblNota1);
            this.gbPregressi.Controls.Add(this.cmbData);
            this.gbPregressi.Controls.Add(this.lblData);
            this.gbPregressi.Location = new System.Drawing.Point(0, 25);
            this.gbPregressi.Name = "gbPregressi";
            this.gbPregressi.Size = new System.Drawing.Size(680, 100);
            this.gbPregressi.TabIndex = 119;
            this.gbPregressi.TabStop = false;
            this.gbPregressi.Text = "_Pregressi";
            // 
            // txtNota2
            // 
            this.txtNota2.Location = new System.Drawing.Point(53, 51);
            this.txtNota2.MaxLength = 250;
            this.txtNota2.Multiline = true;
            this.txtNota2.Name = "txtNota2";
            this.txtNota2.Size = new System.Drawing.Size(609, 43);
            this.txtNota2.TabIndex = 2;
            // 
            // lblNota2
            // 
            this.lblNota2.AutoSize = true;
            this.lblNota2.Location = new System.Drawing.Point(12, 53);
            this.lblNota2.Name = "lblNota2";
            this.lblNota2.Size = new System.Drawing.Size(36, 13);
            this.lblNota2.TabIndex = 4;
            this.lblNota2.Text = "_Note";
            // 
            // txtNota1
            // 
            this.txtNota1.Location = new System.Drawing.Point(231, 21);
            this.txtNota1.MaxLength = 50;
            this.txtNota1.Name = "txtNota1";
            this.txtNota1.Size = new System.Drawing.Size(431, 20);
            this.txtNota1.TabIndex = 1;
            // 
            // lblNota1
            // 
            this.lblNota1.AutoSize = true;
            this.lblNota1.Location = new System.Drawing.Point(189, 25);
            this.lblNota1.Name = "lblNota1";
            this.lblNota1.Size = new System.Drawing.Size(36, 13);
            this.lblNota1.TabIndex = 2;
            this.lblNota1.Text = "_Note";
            // 
            // cmbData
            // 
            this.cmbData.AutoSize = true;
            this.cmbData.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbData.Location = new System.Drawing.Point(53, 20);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(129, 21);
            this.cmbData.TabIndex = 0;
            this.cmbData.ValueChanged += new System.EventHandler(this.cmbData_ValueChanged);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(12, 23);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(36, 13);
            this.lblData.TabIndex = 0;
            this.lblData.Text = "_Data";
            // 
            // FrmWalkTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(680, 518);
            this.Controls.Add(this.gbPregressi);
            this.Controls.Add(this.btnWTStop);
            this.Controls.Add(this.btnWTReset);
            this.Controls.Add(this.btnWTStart);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dgLoop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmWalkTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Walk Test";
            this.Load += new System.EventHandler(this.FrmWalkTest_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmWalkTest_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsLoop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbPregressi.ResumeLayout(false);
            this.gbPregressi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    #endregion
        
        /// <summary>
        /// The combo is rebuilt as a placeholder followed by one entry per RilevazioneWT element,
        /// in array order. Combo index k therefore maps to array index k-1, which
        /// CaricaInfoPrecedenti and toolStripButton3_Click rely on. Any mode other than "DATA"
        /// leaves the combo unchanged.
        /// </summary>
        private void CaricaCombo1(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            int i;

            switch (mode)
            {
                case "DATA":
                    cmb.Items.Clear();
                    // Value 0 is the placeholder entry. Every handler treats a combo value of 0 as
                    // "no stored session selected".
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 608, true));
                    // With no sessions loaded, the combo holds just the placeholder, so the form
                    // works on live devices only.
                    if (_RAMGlobale.RilevazioneWT != null)
                    {
                        for (i = 0; i < _RAMGlobale.RilevazioneWT.Length; i++)
                        {
                            // Each item's value is the session ID, and its text is the session
                            // date converted with the current culture.
                            cmb.Items.Add(_RAMGlobale.RilevazioneWT[i].IDRilevazione, Convert.ToString(_RAMGlobale.RilevazioneWT[i].Data));
                        }
                    }
                    // sel is compared as text against the item values, which are IDRilevazione. An
                    // unknown ID, or 0, selects index 0, the entry for a new session.
                    if (cmb.IsItemInList(sel.ToString()))
                    {
                        cmb.Value = sel;
                    }
                    else
                    {
                        cmb.SelectedIndex = 0;
                    }

                    break;
            }
        }

        /// <summary>
        /// Replaces the design-time texts with entries from the global string table. The header
        /// indices follow the column order built in InitializeComponent.
        /// </summary>
        private void CaricaLingua()
        {
            this.Text = StringheFunct.CercaStringa(5949, _DatiGlobali.StringheGlobali, 100, true);

            gbPregressi.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 604, true);
            // Inizializza runs right after this in Load and sets lblData.Text again, choosing the
            // text by whether a customer is present.
            lblData.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 605, true);
            lblNota1.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 606, true);
            lblNota2.Text = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 607, true);

            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 197, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 198, true);
            toolStripButton3.ToolTipText = StringheFunct.CercaStringa(11, _DatiGlobali.StringheGlobali, 0, true);

            dgLoop.Columns[0].HeaderText = StringheFunct.CercaStringa(5949, _DatiGlobali.StringheGlobali, 101, true);
            dgLoop.Columns[1].HeaderText = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 600, true);
            dgLoop.Columns[2].HeaderText = StringheFunct.CercaStringa(5949, _DatiGlobali.StringheGlobali, 102, true);
            dgLoop.Columns[3].HeaderText = StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 602, true);
            dgLoop.Columns[4].HeaderText = StringheFunct.CercaStringa(5949, _DatiGlobali.StringheGlobali, 104, true);

            btnWTStart.Text =  StringheFunct.CercaStringa(5949, _DatiGlobali.StringheGlobali, 105, true);
            btnWTStop.Text =  StringheFunct.CercaStringa(5949, _DatiGlobali.StringheGlobali, 106, true);
            btnWTReset.Text =  StringheFunct.CercaStringa(5949, _DatiGlobali.StringheGlobali, 107, true);
        }

        /// <summary>
        /// Rebuilds the grid from the live loop configuration. Because the table is cleared first,
        /// repeated calls never duplicate rows, and any stamps shown so far are discarded.
        /// </summary>
        private void CaricaGrigliaSensori()
        {
            object[] valoriRiga = null;
            string testo = "";

            dsLoop.Tables[0].Rows.Clear();
            // i is the logical address. Only devices marked Presente get a row, so grid row index
            // and address differ wherever there are gaps.
            for (byte i = 0; i < _RAMGlobale.MAX_DEVICES_LOOP; i++)
            {
                if (_RAMGlobale.Loop.Devices[i].Presente == true)
                {
                    valoriRiga = new object[5];
                    // For example, address 7 becomes "007". Start and Save parse it back with
                    // Convert.ToByte, so the cell must stay numeric text.
                    valoriRiga[0] = i.ToString("000");
                    // A serial number of 0 means none, and the cell is left empty. Otherwise it is
                    // shown as 8 hex digits, left-padded with zeros. For example 4660 becomes
                    // "1234", which is padded to "00001234".
                    if (_RAMGlobale.Loop.Devices[i].F_SN != 0)
                    {
                        // metti il numero di seriale
                        testo = general.ConvertAny2Any(Convert.ToString(_RAMGlobale.Loop.Devices[i].F_SN), 10, 16);
                        if (testo.Length < 8)
                        {
                            for (int j = testo.Length; j < 8; j++) testo = "0" + testo;
                        }
                        valoriRiga[1] = testo;
                    }
                    else
                        valoriRiga[1] = "";
                    valoriRiga[2] = _RAMGlobale.Loop.Devices[i].Descrizione;
                    // F_Zona is 1-based, while Zones is 0-based. A device with zone 0 would index
                    // -1.
                    valoriRiga[3] = _RAMGlobale.Zones[_RAMGlobale.Loop.Devices[i].F_Zona - 1].Label;
                    // Every device starts unstamped, which is what lets the polling loop record it
                    // the first time it alarms.
                    valoriRiga[4] = "";
                    dsLoop.Tables[0].Rows.Add(valoriRiga); //aggiunge la riga
                }
            }

        }

        private void Inizializza()
        {
            // Seriale values of -1 and 0 both mean there is no customer. In that case the
            // past-session controls are hidden, and only the live test is available.
            if (_Cliente.Seriale != -1 && _Cliente.Seriale != 0)
            {
                toolStripButton1.Visible = true;
                cmbData.Visible = true;
                lblNota1.Visible = true;
                lblNota2.Visible = true;
                txtNota1.Visible = true;
                txtNota2.Visible = true;
                lblData.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 605, true);
            }
            else
            {
                toolStripButton1.Visible = false;
                cmbData.Visible = false;
                lblNota1.Visible = false;
                lblNota2.Visible = false;
                txtNota1.Visible = false;
                txtNota2.Visible = false;
                lblData.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 609, true);

            }

            // The grid is filled before the combo, and the combo is reset to the placeholder, so
            // the form opens on the live device list.
            CaricaGrigliaSensori();
            CaricaCombo1("DATA", ref cmbData, 0);
            // Save stays disabled until a test has been stopped, or a stored session is picked in
            // the combo.
            toolStripButton1.Enabled = false;
        }





        private void FormToStruct()
        {
            
        }
        
        private void StructToForm()
        {
            
        }
        
        /// <summary>
        /// The constructor only stores the shared state and the customer. Nothing reads them until
        /// the Load handler runs. The FormClosing handler is attached here rather than in
        /// InitializeComponent.
        /// </summary>
        public FrmWalkTest(ref general.Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlobali, globaldatatype.DatiAnagrafici Cliente)
        {
            _DatiGlobali = DatiGlobali;
            _RAMGlobale = RamGlobale;
            _Cliente = Cliente;
            
            InitializeComponent();
            this.FormClosing += new FormClosingEventHandler(this.FrmWalkTest_FormClosing);
        }

        /// <summary>
        /// A running polling loop is still inside btnWTStart_Click's DoEvents calls. Clearing the
        /// flag lets it leave at its next check instead of polling on after close is requested.
        /// </summary>
        private void FrmWalkTest_FormClosing(object sender, FormClosingEventArgs e)
        {
            bContinua = false;
        }
     
        /// <summary>
        /// Order matters. Texts are set first, then Inizializza adjusts visibility and loads the
        /// grid and combo.
        /// </summary>
        private void FrmWalkTest_Load(object sender, System.EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }
        
        private void FrmWalkTest_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // KeyPreview is set on the form, so Escape closes it from any focused control.
            if (e.KeyChar == ((char)Keys.Escape))
            {
                Close();
            }
        }

        /// <summary>
        /// The command sent depends on the loop type. A loop type not listed here sends nothing,
        /// and the test still stamps the device.
        /// </summary>
        private void AccendiLedRosso(Comm MyComm, byte Logical)
        {
            byte dato = 0;
            bool lockVar = false;
            bool flagAlarme = false;

            switch (_RAMGlobale.Loop.Type)
            {
                case (int)general.LOOPTYPE.ptTALMENEX:
                    // Bit 7 is set in both LED on and LED off commands. Bit 0 is what turns the
                    // red LED on; SpegniLedRosso sends 0x80 without it.
                    dato = 0x80; //10000000
                    dato = general.SetBit(dato, 0x01, true);
                    MyComm.EseguiComandoSensoriTALMENEX(Logical,_RAMGlobale.Loop.Type,  dato);
                    break;
                case (int)general.LOOPTYPE.ptCLIP:
                case (int)general.LOOPTYPE.ptCLIP_MONO:
                case (int)general.LOOPTYPE.ptCLIP_MXN:
                    flagAlarme = true;
                    lockVar = false;   
                    // lockVar false with flagAlarme true lights the LED. SpegniLedRosso sends
                    // flagAlarme false to turn it off.
                    MyComm.EseguiComandoSensoriAPOLLO(Logical, _RAMGlobale.Loop.Type, lockVar, flagAlarme);
                    break;
                case (int)general.LOOPTYPE.ptARGO:
                    flagAlarme = true;  //accende
                    MyComm.EseguiComandoSensoriARGUS_LED_ROSSO(Logical, _RAMGlobale.Loop.Type, flagAlarme);
                    break;
            }
        }

        /// <summary>
        /// Mirrors AccendiLedRosso for each loop type. On CLIP loops lockVar stays false and only
        /// flagAlarme changes.
        /// </summary>
        private void SpegniLedRosso(Comm MyComm, byte Logical)
        {
            byte dato = 0;
            bool lockVar = false;
            bool flagAlarme = false;

            switch (_RAMGlobale.Loop.Type)
            {
                case (int)general.LOOPTYPE.ptTALMENEX:
                    dato = 0x80; //10000000
                    MyComm.EseguiComandoSensoriTALMENEX(Logical, _RAMGlobale.Loop.Type, dato);
                    break;
                case (int)general.LOOPTYPE.ptCLIP:
                case (int)general.LOOPTYPE.ptCLIP_MONO:
                case (int)general.LOOPTYPE.ptCLIP_MXN:
                    flagAlarme = false;
                    MyComm.EseguiComandoSensoriAPOLLO(Logical, _RAMGlobale.Loop.Type, lockVar, flagAlarme);
                    break;
                case (int)general.LOOPTYPE.ptARGO:
                    flagAlarme = false;  //spegne
                    MyComm.EseguiComandoSensoriARGUS_LED_ROSSO(Logical, _RAMGlobale.Loop.Type, flagAlarme);
                    break;
            }
        }

        /// <summary>
        /// Runs the whole test inside this click handler. Buttons are disabled first, so Start
        /// cannot be re-entered through DoEvents while the loop runs.
        /// </summary>
        private void btnWTStart_Click(object sender, EventArgs e)
        {
            int res = 0;
            byte contatore = 0;

            // Selecting the placeholder raises ValueChanged. That disables save/delete/print and
            // reloads the live device list, so a new session starts from the loop rather than from
            // a past session's rows.
            cmbData.SelectedIndex = 0; //si mette nel caso di nuova rilevazione

            // disabilita i pulsanti
            btnWTStart.Enabled = false;
            btnWTStop.Enabled = false;
            btnWTReset.Enabled = false;

            // A new connection is built for each run. init_com_rw returns 0 on success, and any
            // other value is an error code handed to err_manager.
            Comm MyComm = new Comm(_RAMGlobale, _DatiGlobali, ref _Cliente);
            
            res = MyComm.init_com_rw();
            if (res == 0)
            {
                // The flag is set only after the connection opened, so Stop or closing the form
                // can end the loop from now on.
                bContinua = true;

                btnWTStart.Enabled = false;
                btnWTStop.Enabled = true;
                btnWTReset.Enabled = false;

                // The loop is blocked for the whole test. resetAcquisizioneLoop after the polling
                // loop undoes this, so both calls must stay paired on the success path.
                MyComm.BloccaLoop();

                // Single-threaded polling loop on the UI thread. Application.DoEvents is the only
                // thing that lets the Stop click run and clear bContinua, so removing either
                // DoEvents call leaves the loop unable to end.
                while (bContinua)
                {
                    // Only the rows in the grid are polled. Because the placeholder was selected
                    // above, those rows come from the live device list.
                    for (int i = 0; i < dgLoop.Rows.Count; i++)
                    {
                        // Column 0 holds the logical address formatted as "000". For example "007"
                        // converts back to byte 7. A value above 255 would throw, but the source
                        // rows come from a byte loop counter or a byte Address.
                        contatore = Convert.ToByte(dgLoop.Rows[i].Cells[0].Value);                       

                        if (MyComm.AllarmePunto(_RAMGlobale.Loop.Type, contatore))
                        {
                            // aggiunge il timestamp, lo accende e lo spegne
                            System.Data.DataRow riga = ((System.Data.DataRowView)dgLoop.Rows[i].DataBoundItem).Row;
                            // Only a device's first alarm is recorded. Later alarms from an
                            // already stamped device are ignored until Reset clears its cell.
                            if (riga[4].ToString().Trim() == "")
                            {
                                // The stamp is stored as text in the current culture's date
                                // format, and Save copies that text unchanged into Stamp.
                                riga[4] = Convert.ToDateTime(DateTime.Now).ToString();
                                // Repaints before the blocking LED cycle, so the new stamp is
                                // visible while the UI thread sleeps.
                                dgLoop.Refresh();
                                AccendiLedRosso(MyComm, contatore);
                                // The UI thread blocks here for 5 seconds per newly detected
                                // device. No clicks or repaints are processed meanwhile, so Stop
                                // only takes effect after the LED cycle finishes.
                                System.Threading.Thread.Sleep(5000);
                                SpegniLedRosso(MyComm, contatore);
                                // The device is reset after its LED goes off, so that it can
                                // report again and is not left latched in alarm.
                                MyComm.GeneralReset(_RAMGlobale.Loop.Type, contatore);
                            }
                        }

                        // Checked after every device, so a Stop processed by the previous DoEvents
                        // ends the pass without polling the remaining rows.
                        if (!bContinua)
                        {
                            break;
                        }
                        Application.DoEvents();
                    }
                    Application.DoEvents();
               }

                // Teardown runs once the flag is false, after a Stop click or form closing. The
                // buttons are restored, but Save is enabled only by the Stop handler.
                MyComm.resetAcquisizioneLoop();

                btnWTStart.Enabled = true;
                btnWTStop.Enabled = false;
                btnWTReset.Enabled = true;

                MyComm.close();
                MyComm = null;

            }
            else
            {
                // If init_com_rw fails, the error code is reported and the buttons are restored.
                // The connection is closed on this path too.
                general.err_manager(res, _DatiGlobali);
                btnWTStart.Enabled = true;
                btnWTStop.Enabled = false;
                btnWTReset.Enabled = true;
                MyComm.close();
                MyComm = null;
            }

        }

        /// <summary>
        /// The handler only changes state. The actual teardown happens in btnWTStart_Click once its
        /// loop sees bContinua is false after DoEvents returns.
        /// </summary>
        private void btnWTStop_Click(object sender, EventArgs e)
        {
            bContinua = false;
            btnWTStart.Enabled = true;
            btnWTStop.Enabled = false;
            btnWTReset.Enabled = true;
            // Stopping a run enables Save, so the timestamps just collected can be stored as a new
            // session.
            toolStripButton1.Enabled = true;
        }
        /// <summary>
        /// Keeps the rows and clears only their stamps. It indexes the table by grid row position,
        /// which assumes the grid stays unsorted and shows every table row in order.
        /// </summary>
        private void btnWTReset_Click(object sender, EventArgs e)
        {
            // Clearing every Timestamp cell lets each device be registered again in the next run.
            for (int i = 0; i < dgLoop.Rows.Count; i++)
                 dsLoop.Tables[0].Rows[i][4] = "";

            btnWTStart.Enabled = true;
            btnWTStop.Enabled = false;
            btnWTReset.Enabled = true;
        }

        /// <summary>
        /// Shows a stored session in the same five-column layout. Address is formatted as "000" so
        /// that a later Start or Save can parse it again, and the zone is stored text rather than a
        /// zone index.
        /// </summary>
        private void CaricaGrigliaSensoriDaWT(general.T_RilevazioneWTRow[] Righe)
        {
            object[] valoriRiga = null;

            dsLoop.Tables[0].Rows.Clear();
            // The byte counter caps a stored session at 255 rows. With more rows the counter wraps
            // and the loop never ends.
            for (byte i = 0; i < Righe.Length; i++)
            {
                    valoriRiga = new object[5];
                    // For example, a stored Address of 12 is shown as "012".
                    valoriRiga[0] = Righe[i].Address.ToString("000");
                    valoriRiga[1] = Righe[i].Fisico;
                    valoriRiga[2] = Righe[i].Descrizione;
                    valoriRiga[3] = Righe[i].Zona;
                    valoriRiga[4] = Righe[i].Stamp;
                   
                    dsLoop.Tables[0].Rows.Add(valoriRiga); //aggiunge la riga
            }
        }
        private void CaricaInfoPrecedenti(int IDProg)
        {
            // IDProg only chooses the branch. The array is indexed by SelectedIndex - 1: picking
            // the third combo item (index 2) reads RilevazioneWT[1]. txtNota1 shows Descrizione
            // and txtNota2 shows Nota1, the same mapping Save writes back.
            if (IDProg != 0)
            {
                // caricamento dalla RAM
                txtNota1.Text = _RAMGlobale.RilevazioneWT[cmbData.SelectedIndex - 1].Descrizione;
                txtNota2.Text = _RAMGlobale.RilevazioneWT[cmbData.SelectedIndex - 1].Nota1;
                CaricaGrigliaSensoriDaWT(_RAMGlobale.RilevazioneWT[cmbData.SelectedIndex - 1].Righe);
            }
            else
            {
                txtNota1.Text = "";
                txtNota2.Text = "";
                CaricaGrigliaSensori();
            }
        }

        /// <summary>
        /// Placeholder selected (value 0) means live mode, with save, delete and print off. Any
        /// stored session enables all three and loads its rows and notes.
        /// </summary>
        private void cmbData_ValueChanged(object sender, EventArgs e)
        {
            // A null combo value converts to 0, so an empty selection is handled like the
            // placeholder.
            int IDprog = Convert.ToInt32(cmbData.Value);

            if (IDprog == 0)
            {
                toolStripButton1.Enabled = false; // salva
                toolStripButton2.Enabled = false; // elimina
                toolStripButton3.Enabled = false; // stampa

            }
            else
            {
                // si presume che in combo ci siano delle informaioni
                toolStripButton1.Enabled = true;
                toolStripButton2.Enabled = true;
                toolStripButton3.Enabled = true;
            }
            CaricaInfoPrecedenti(IDprog);
        }

        /// <summary>
        /// Creates or updates a session. Either way it reloads the session list from the database
        /// afterwards, so RilevazioneWT and the combo positions match the stored data.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            general.T_RilevazioneWT tRilWT = new general.T_RilevazioneWT();
            database Db = null;

            // A positive combo value means an existing session. Only its notes are written, and
            // the device rows are left untouched. Zero means the current grid is saved as a new
            // session.
            if (Convert.ToInt32(cmbData.Value) > 0)
            {
                // aggiornare i valori in RAM e DB

                tRilWT.Numeroserie =  Convert.ToInt32(_Cliente.Seriale);
                tRilWT.IDRilevazione = Convert.ToInt32(cmbData.Value);
                tRilWT.Descrizione = txtNota1.Text;
                tRilWT.Nota1 = txtNota2.Text;
                tRilWT.Nota2 = "";
                tRilWT.Info1 = "";
                tRilWT.Info2 = "";
                tRilWT.Info3 = "";
                tRilWT.Info4 = "";

                Db = new database(null, _DatiGlobali.StringheGlobali);
                // tRilWT is passed by ref, so SaveRilevazioneWT can write values back into it. The
                // update path does not use them.
                Db.SaveRilevazioneWT(_DatiGlobali.path_data + "inimdata.fdb", ref tRilWT);
                // The in-memory session list is reloaded from the database after every save or
                // delete, so the combo and the index-based lookups match the stored data.
                Db.LoadRilevazioneWT(_Cliente.Seriale, _DatiGlobali.path_data + "inimdata.fdb", ref _RAMGlobale.RilevazioneWT);
                Db = null;

            }
            else
            {
                // inserimento nuovo
                tRilWT.Numeroserie = Convert.ToInt32(_Cliente.Seriale);
                // -1 marks a new record for SaveRilevazioneWT. CaricaCombo1 is then called with
                // whatever IDRilevazione holds after the save. If the ID is not found in the list,
                // the combo falls back to the placeholder.
                tRilWT.IDRilevazione = -1;
                tRilWT.TipoLoop = _RAMGlobale.Loop.Type;
                tRilWT.Data = DateTime.Now;
                tRilWT.Descrizione = txtNota1.Text;
                tRilWT.Nota1 = txtNota2.Text;
                tRilWT.Nota2 = "";
                tRilWT.Info1 = "";
                tRilWT.Info2 = "";
                tRilWT.Info3 = "";
                tRilWT.Info4 = "";

                // One stored row per grid row, in grid order. The address is parsed back from its
                // "000" text, and the other cells are copied as text, with an empty stamp for
                // devices that never alarmed.
                tRilWT.Righe = new general.T_RilevazioneWTRow[dgLoop.Rows.Count];
                for (int i = 0; i < dgLoop.Rows.Count; i++)
                {
                    tRilWT.Righe[i].Numeroserie = Convert.ToInt32(_Cliente.Seriale);
                    tRilWT.Righe[i].Address = Convert.ToByte(dgLoop.Rows[i].Cells[0].Value);
                    tRilWT.Righe[i].Fisico = Convert.ToString(dgLoop.Rows[i].Cells[1].Value);
                    tRilWT.Righe[i].Descrizione = Convert.ToString(dgLoop.Rows[i].Cells[2].Value);
                    tRilWT.Righe[i].Zona = Convert.ToString(dgLoop.Rows[i].Cells[3].Value);
                    tRilWT.Righe[i].Stamp = Convert.ToString(dgLoop.Rows[i].Cells[4].Value);
                }

                Db = new database(null, _DatiGlobali.StringheGlobali);
                Db.SaveRilevazioneWT(_DatiGlobali.path_data + "inimdata.fdb", ref tRilWT);
                Db.LoadRilevazioneWT(_Cliente.Seriale, _DatiGlobali.path_data + "inimdata.fdb", ref _RAMGlobale.RilevazioneWT);
                Db = null;

                CaricaCombo1("DATA", ref cmbData, tRilWT.IDRilevazione);
            }


            GC.Collect();
            
        }

        /// <summary>
        /// Deletes the selected session after confirmation. With the placeholder selected (value
        /// 0), nothing happens.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            database Db= null;
            int IDProg = 0;

            // The combo value is the session ID, which is passed to EliminaRilevazioneWT together
            // with the customer serial.
            IDProg = Convert.ToInt32(cmbData.Value);
            if (IDProg != 0)
            {
                // The record is deleted only after the user confirms with Yes.
                if (MessageBox.Show(myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 611, true), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Db = new database(null, _DatiGlobali.StringheGlobali);
                    Db.EliminaRilevazioneWT(_DatiGlobali.path_data + "inimdata.fdb", _Cliente.Seriale, IDProg);
                    
                    // ricercio i doati dal DB
                    Db.LoadRilevazioneWT(_Cliente.Seriale, _DatiGlobali.path_data + "inimdata.fdb", ref _RAMGlobale.RilevazioneWT);
                    Db = null;
                    // After a delete, the combo is rebuilt and reset to the placeholder. The
                    // deleted ID no longer exists, and the array positions have shifted.
                    CaricaCombo1("DATA", ref cmbData, 0);
                }

            }
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            int IDprog;

            // This passes the array position (SelectedIndex - 1), not the IDRilevazione shown as
            // the combo value. With the placeholder selected, the value would be -1, but the
            // button is disabled in that state.
            IDprog = cmbData.SelectedIndex - 1;

            // The array position is passed as text along with the "deviceswt" selector. ShowDialog
            // keeps this form blocked until the print window closes.
            FrmStampe MyForm = new FrmStampe(_RAMGlobale, _DatiGlobali, _Cliente, Convert.ToString(IDprog), "deviceswt");
            MyForm.ShowDialog();
        }
    }
}
