/*
 * A Windows Forms dialog that lists the loop's smoke detectors and either reads their chamber
 * dirtiness over the communication link or shows a reading stored for the current customer. On
 * load it fills the text from the shared string table. It builds Table1 of dsLoop from the loop
 * device table in _RAMGlobale and fills cmbData with a live item followed by the stored readings.
 * A live read walks the grid rows in order, asks Comm for each address, and turns each raw value
 * into a percentage and an icon through CalcolaValore and ImmagineLivello. Saving and deleting
 * write to a database file and then reload _RAMGlobale.RilevazioneDirty, which the combo list and
 * the stored view both index by position. The bContinua flag is shared by the read loop, the stop
 * button and form closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;



namespace Centrale3
{
	/// <summary>
	/// Toolbar roles as wired below: button 1 starts a live read, 2 saves, 3 opens FrmStampe, 4
	/// deletes a stored reading, and 5 stops a running read.
	/// </summary>
	public class FrmDirtyChambers: Form
	{
		/// <summary>
		/// Bound to Table1 but with its own column order (Logico, Fisico, Descrizione, Zona,
		/// Valore, Img, ValoreLetto), so code that reads grid cells and code that writes table
		/// columns use different indices for the same data.
		/// </summary>
		private System.Windows.Forms.DataGridView dgLoop;
		/// <summary>
		/// Holds the single table Table1. Its Img column is typed byte[], so icons are stored as
		/// encoded image bytes rather than Image objects.
		/// </summary>
		private System.Data.DataSet dsLoop;
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn dataColumn1;
		private System.Data.DataColumn dataColumn2;
		private System.Data.DataColumn dataColumn3;
		protected System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
		private System.Windows.Forms.GroupBox gbPregressi;
		private System.Data.DataColumn Valore;
		private System.Data.DataColumn dataColumn4;
		/// <summary>
		/// Five level icons loaded from the form's resources. The grid always shows copies resized
		/// to 18 by 18 pixels.
		/// </summary>
		private System.Windows.Forms.ImageList ImgLstLivelli;
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblData;
		private System.Windows.Forms.TextBox txtNota2;
		private System.Windows.Forms.Label lblNota2;
		private System.Windows.Forms.TextBox txtNota1;
		private System.Windows.Forms.Label lblNota1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbData;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataColumn ValoreLetto;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripButton toolStripButton4;
		private DataColumn Fisico;

        private DataGridViewTextBoxColumn logicoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn fisicoDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descrizioneDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn zonaDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn valoreDataGridViewTextBoxColumn;
        private DataGridViewImageColumn imgDataGridViewImageColumn;
        private DataGridViewTextBoxColumn valoreLettoDataGridViewTextBoxColumn;
        private ToolStripButton toolStripButton5;
		/// <summary>
		/// Seriale is the key passed to every load, save and delete against the database file, and
		/// it decides whether the history controls are shown.
		/// </summary>
		private globaldef.globaldatatype.DatiAnagrafici _Cliente;
		/// <summary>
		/// Supplies the loop device table for the live view and the RilevazioneDirty array for
		/// stored readings. This form replaces that array after every save or delete.
		/// </summary>
		private general.Tag_RAM_Globale _RAMGlobale;
		private globaldef.globaldatatype _DatiGlobali;
		/// <summary>
		/// True only while toolStripButton1_Click is inside its read loop. The stop button and
		/// FormClosing clear it to end the loop.
		/// </summary>
		bool bContinua=false;


		/// <summary>
		/// Stores the three arguments before InitializeComponent. Nothing reads them until the Load
		/// event.
		/// </summary>
		public FrmDirtyChambers(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
		{
			_DatiGlobali = DatiGlobali;
			_RAMGlobale=RamGlobale;
			_Cliente=Cliente;
			InitializeComponent();
		}

		/// <summary>
		/// Disposing the container also disposes ImgLstLivelli, which was created with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the controls and binds dgLoop to Table1 with AutoGenerateColumns off, so only the
		/// seven columns added here appear. Wires the toolbar, combo, Load, FormClosing and
		/// KeyPress events.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDirtyChambers));
			this.dgLoop = new System.Windows.Forms.DataGridView();
			this.logicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.fisicoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.descrizioneDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.zonaDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.valoreDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.imgDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
			this.valoreLettoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dsLoop = new System.Data.DataSet();
			this.dataTable1 = new System.Data.DataTable();
			this.dataColumn1 = new System.Data.DataColumn();
			this.dataColumn2 = new System.Data.DataColumn();
			this.dataColumn3 = new System.Data.DataColumn();
			this.Valore = new System.Data.DataColumn();
			this.dataColumn4 = new System.Data.DataColumn();
			this.ValoreLetto = new System.Data.DataColumn();
			this.Fisico = new System.Data.DataColumn();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.gbPregressi = new System.Windows.Forms.GroupBox();
			this.txtNota2 = new System.Windows.Forms.TextBox();
			this.lblNota2 = new System.Windows.Forms.Label();
			this.txtNota1 = new System.Windows.Forms.TextBox();
			this.lblNota1 = new System.Windows.Forms.Label();
			this.cmbData = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.lblData = new System.Windows.Forms.Label();
			this.ImgLstLivelli = new System.Windows.Forms.ImageList(this.components);
			this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
			this.zonaDataGridViewTextBoxColumn,
			this.valoreDataGridViewTextBoxColumn,
			this.imgDataGridViewImageColumn,
			this.valoreLettoDataGridViewTextBoxColumn});
			this.dgLoop.DataMember = "Table1";
			this.dgLoop.DataSource = this.dsLoop;
			this.dgLoop.Location = new System.Drawing.Point(1, 131);
			this.dgLoop.Name = "dgLoop";
			this.dgLoop.RowHeadersVisible = false;
			this.dgLoop.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dgLoop.Size = new System.Drawing.Size(679, 384);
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
			this.descrizioneDataGridViewTextBoxColumn.Width = 200;
			// 
			// zonaDataGridViewTextBoxColumn
			// 
			this.zonaDataGridViewTextBoxColumn.DataPropertyName = "Zona";
			this.zonaDataGridViewTextBoxColumn.HeaderText = "Zona";
			this.zonaDataGridViewTextBoxColumn.Name = "zonaDataGridViewTextBoxColumn";
			this.zonaDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// valoreDataGridViewTextBoxColumn
			// 
			this.valoreDataGridViewTextBoxColumn.DataPropertyName = "Valore";
			this.valoreDataGridViewTextBoxColumn.HeaderText = "Valore";
			this.valoreDataGridViewTextBoxColumn.Name = "valoreDataGridViewTextBoxColumn";
			this.valoreDataGridViewTextBoxColumn.ReadOnly = true;
			// 
			// imgDataGridViewImageColumn
			// 
			this.imgDataGridViewImageColumn.DataPropertyName = "Img";
			this.imgDataGridViewImageColumn.HeaderText = "Img";
			this.imgDataGridViewImageColumn.Name = "imgDataGridViewImageColumn";
			this.imgDataGridViewImageColumn.ReadOnly = true;
			// 
			// valoreLettoDataGridViewTextBoxColumn
			// 
			this.valoreLettoDataGridViewTextBoxColumn.DataPropertyName = "ValoreLetto";
			this.valoreLettoDataGridViewTextBoxColumn.HeaderText = "ValoreLetto";
			this.valoreLettoDataGridViewTextBoxColumn.Name = "valoreLettoDataGridViewTextBoxColumn";
			this.valoreLettoDataGridViewTextBoxColumn.ReadOnly = true;
			this.valoreLettoDataGridViewTextBoxColumn.Visible = false;
			this.valoreLettoDataGridViewTextBoxColumn.Width = 80;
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
			this.Valore,
			this.dataColumn4,
			this.ValoreLetto,
			this.Fisico});
			this.dataTable1.TableName = "Table1";
			// 
			// dataColumn1
			// 
			this.dataColumn1.ColumnName = "Logico";
			// 
			// dataColumn2
			// 
			this.dataColumn2.ColumnName = "Descrizione";
			// 
			// dataColumn3
			// 
			this.dataColumn3.ColumnName = "Zona";
			// 
			// Valore
			// 
			this.Valore.ColumnName = "Valore";
			// 
			// dataColumn4
			// 
			this.dataColumn4.ColumnName = "Img";
			this.dataColumn4.DataType = typeof(byte[]);
			// 
			// ValoreLetto
			// 
			this.ValoreLetto.ColumnName = "ValoreLetto";
			// 
			// Fisico
			// 
			this.Fisico.ColumnName = "Fisico";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButton1,
			this.toolStripSeparator3,
			this.toolStripButton2,
			this.toolStripButton4,
			this.toolStripSeparator1,
			this.toolStripButton3,
			this.toolStripSeparator2,
			this.toolStripProgressBar1,
			this.toolStripButton5});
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
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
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
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// toolStripProgressBar1
			// 
			this.toolStripProgressBar1.Name = "toolStripProgressBar1";
			this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
			this.toolStripProgressBar1.Visible = false;
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton5.Image")));
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton5.Text = "toolStripButton5";
			this.toolStripButton5.Visible = false;
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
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
			this.gbPregressi.TabIndex = 0;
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
			this.cmbData.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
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
			// ImgLstLivelli
			// 
			this.ImgLstLivelli.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLstLivelli.ImageStream")));
			this.ImgLstLivelli.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgLstLivelli.Images.SetKeyName(0, "Bianco.bmp");
			this.ImgLstLivelli.Images.SetKeyName(1, "Green.bmp");
			this.ImgLstLivelli.Images.SetKeyName(2, "Yellow.bmp");
			this.ImgLstLivelli.Images.SetKeyName(3, "Red1.bmp");
			this.ImgLstLivelli.Images.SetKeyName(4, "Red2.bmp");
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
			// FrmDirtyChambers
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(680, 518);
			this.Controls.Add(this.gbPregressi);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.dgLoop);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmDirtyChambers";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "_Dirty Chambers";
			this.Load += new System.EventHandler(this.FrmDevice_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDirtyChambers_FormClosing);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmDevice_KeyPress);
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

		private void FrmDevice_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// KeyPreview is on, so Escape closes the form from any control.
			if(e.KeyChar == ((char) Keys.Escape)) this.Close();
		}
		

		/// <summary>
		/// For mode TIPO, replaces the items with two localized entries. Any other mode leaves the
		/// items unchanged but still sets SelectedIndex to sel, which must lie within the item
		/// count.
		/// </summary>
		private void CaricaCombo(string mode, ref ComboBox cmb, int sel)
		{
			switch(mode)
			{
				case "TIPO":
                    cmb.Items.Clear();
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(4300, _DatiGlobali.StringheGlobali));
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(4306, _DatiGlobali.StringheGlobali));
				break;
			}

			cmb.SelectedIndex=sel;
		}
		/// <summary>
		/// Rebuilds cmbData from _RAMGlobale.RilevazioneDirty and selects the reading whose id is
		/// sel. A change of selection fires ValueChanged, which reloads the notes and the grid
		/// through CaricaInfoPrecedenti.
		/// </summary>
		private void CaricaCombo1(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
		{
            int i;
            switch(mode)
			{
				case "DATA":
					cmb.Items.Clear();
                    // Item 0 always has value 0 and stands for a new live reading. Stored readings
                    // use their IDRilevazione as the item value.
                    cmb.Items.Add(0, myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 608));
                    
					//Carico i Combo 1
					if(_RAMGlobale.RilevazioneDirty != null)
					{
						// Each stored reading is listed by its Data as text, so array entry k
						// becomes item k+1.
						for(i=0;i < _RAMGlobale.RilevazioneDirty.Length;i++)
							cmb.Items.Add(_RAMGlobale.RilevazioneDirty[i].IDRilevazione, Convert.ToString(_RAMGlobale.RilevazioneDirty[i].Data));
					}
					
					// Falls back to the live view when the requested id is not in the list.
					if(cmb.IsItemInList(sel.ToString()))
						cmb.Value=sel;
					else
						cmb.SelectedIndex=0;
				
				break;
			
			}
			
		}
		/// <summary>
		/// Headers are set by grid column index, so columns 0 to 5 must stay in the order built in
		/// InitializeComponent. Column 6, ValoreLetto, is hidden and keeps its design-time header.
		/// </summary>
		private void CaricaLingua()
		{
			this.Text  = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 196);
			toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali);
			toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 197);
			toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(11, _DatiGlobali.StringheGlobali);
			toolStripButton4.ToolTipText = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 198);
            toolStripButton5.ToolTipText = myLib.StringheFunct.CercaStringa(157, _DatiGlobali.StringheGlobali);

            //COL_de_LOGICO_, COL_FISICO_,COL_DESCRIZIONE_,COL_ZONA_,COL_DIRTY_
            dgLoop.Columns[0].HeaderText = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 199);
            dgLoop.Columns[1].HeaderText = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 600);
            dgLoop.Columns[2].HeaderText = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 601);
            dgLoop.Columns[3].HeaderText = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 602);
            dgLoop.Columns[4].HeaderText = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 603);
            // The icon column has no header text.
            dgLoop.Columns[5].HeaderText = "";

			gbPregressi.Text= myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 604);
			lblData.Text= myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 605);
			lblNota1.Text= myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 606);
			lblNota2.Text= myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 607);
		}
		
		
		
		/// <summary>
		/// Rebuilds Table1 for the live view, with one row per present device in address order. It
		/// keeps only devices for which general.HasSensoreFumo_Dirty accepts the loop type and the
		/// device's F_Type. Values start empty, with the blank icon and a raw value of 0.
		/// </summary>
		private void CaricaGrigliaSensori()
		{
			string Value = "";
			object[] v = null;
			dsLoop.Tables[0].Rows.Clear();
			for(byte i=0;i<_RAMGlobale.MAX_DEVICES_LOOP;i++)
			{
				if (_RAMGlobale.Loop.Devices[i].Presente)
				{
					if(general.HasSensoreFumo_Dirty(_RAMGlobale.Loop.Type, _RAMGlobale.Loop.Devices[i].F_Type))
					{

						// The order follows Table1's columns: Logico, Descrizione, Zona, Valore,
						// Img, ValoreLetto, Fisico.
						v = new object[ 7 ];
						v[ 0 ] =  i.ToString("000"); //Indirizzo
						//Descrizione
						v[ 1 ] =  _RAMGlobale.Loop.Devices[i].Descrizione;
						//Zona
						if (_RAMGlobale.Loop.Devices[i].F_Zona != 255 && _RAMGlobale.Loop.Devices[i].F_Zona != 0)
						{
							// A zone number past the end of Zones throws here and the cell is left
							// empty.
							try
							{
								v[ 2 ] =  _RAMGlobale.Zones[_RAMGlobale.Loop.Devices[i].F_Zona - 1].Label;
							}
							catch
							{
								v[ 2 ] =  "";
							}
						}
						else
						{
							v[ 2 ] = "";
						}
						//Valore
						v[ 3 ] = "";
						//Img
						Bitmap img = new Bitmap(ImgLstLivelli.Images[0], 18, 18);
						// The icon is encoded as PNG bytes because the Img column holds byte[].
						v[ 4 ] = BitmapDataFromBitmap(img, System.Drawing.Imaging.ImageFormat.Png);
						//ValoreLetto
						v[ 5 ] =  0;
						//Fisico
						if(_RAMGlobale.Loop.Devices[i].F_SN != 0)
						{
							// The serial number is converted with bases 10 and 16 and left-padded
							// with zeros to 8 characters. A serial of 0 leaves the Fisico cell
							// empty.
							Value = myLib.general.ConvertAny2Any(Convert.ToString(_RAMGlobale.Loop.Devices[i].F_SN), 10, 16);
							// For example, a four-character result gets four leading zeros.
							// Results of eight or more characters are kept as they are.
							if(Value.Length < 8)
							{
								for(int j = Value.Length; j < 8; j++)
									Value = "0" + Value;
							}
							v[ 6 ] =  Value;
						}
						// Rows.Add fills Table1's columns by position from the array.
						dsLoop.Tables[0].Rows.Add (v);
					}
				}
			}
		}
		/// <summary>
		/// Rebuilds Table1 from a stored reading. Each percentage and icon is recomputed from the
		/// stored raw Dirty byte using the loop type saved with that reading, not the current
		/// loop's type.
		/// </summary>
		private void CaricaGrigliaSensoriDaDirty(byte TipoLoop, general.T_RilevazioneDirtyRow[] Righe)
		{
			object[] v=null;
			int CI=0;
			String S="";
			double d=0;
			Bitmap Img=null;

			dsLoop.Tables[0].Rows.Clear();
			for(byte i=0;i<Righe.Length;i++)
			{
				v = new object[ 7 ];
				v[ 0 ] =  Righe[i].Address.ToString("000"); //Indirizzo
				//Descrizione
				v[ 1 ] =  Righe[i].Descrizione;
				//Zona
				v[ 2 ] =  Righe[i].Zona;
				//Valore
				if(Righe[i].Dirty==255)
					CI=-1;
				else
					CI = Convert.ToInt32(Righe[i].Dirty);
				
				// A stored 255 arrives here as -1. CalcolaValore then returns the no-reading text
				// and a negative percentage, and ImmagineLivello maps that to image 3.
				S = CalcolaValore(CI, TipoLoop, ref d);
				Img = new Bitmap(ImmagineLivello(d), 18, 18);

				v[ 3 ] = S;
				//Img
				v[ 4 ] = BitmapDataFromBitmap(Img, System.Drawing.Imaging.ImageFormat.Png);
				//ValoreLetto
				if(CI >= 0)
					v[ 5 ] =  Righe[i].Dirty;
				else
					v[ 5 ] = 255;
				//Fisico
				v[ 6 ] =  Righe[i].Fisico;
			
				dsLoop.Tables[0].Rows.Add (v);
			}
		}

		/// <summary>
		/// Visibility depends only on _Cliente.Seriale. The grid is then filled for the live view,
		/// and the combo is asked for id 0, the live item.
		/// </summary>
		private void Inizializza()
		{
			// Seriale of -1 or 0 means there is no customer installation. Saving and the history
			// fields are then hidden.
			if(_Cliente.Seriale != -1 && _Cliente.Seriale != 0)
			{
				toolStripButton2.Visible = true;
                cmbData.Visible = true;
				lblNota1.Visible = true;
				lblNota2.Visible = true;
				txtNota1.Visible = true;
				txtNota2.Visible = true;
				lblData.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 605);
			}
			else
			{
				toolStripButton2.Visible = false;
                cmbData.Visible = false;
				lblNota1.Visible = false;
				lblNota2.Visible = false;
				txtNota1.Visible = false;
				txtNota2.Visible = false;
				lblData.Text = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 609);
			}
			CaricaGrigliaSensori();
			CaricaCombo1("DATA", ref cmbData, 0);

			// Saving stays disabled until a read completes or a stored reading is chosen.
			toolStripButton2.Enabled = false;
		}

		private void FormToStruct()
		{
		}
		private void StructToForm()
		{
		}

		#region Dichiarazioni

		#endregion

		#region Inizializzazione e chiusura

		private void FrmDevice_Load(object sender, System.EventArgs e)
		{
			// CaricaLingua must run before Inizializza, which overwrites lblData's text depending
			// on the customer.
			CaricaLingua();
			Inizializza();
			StructToForm();
		}
		#endregion

		//Metodi di supporto
		public byte[] BitmapDataFromBitmap(Bitmap  objBitmap, System.Drawing.Imaging.ImageFormat imageFormat )
		{
			// The PNG is encoded into memory and the stream's buffer is returned as the cell
			// value.
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			objBitmap.Save(ms, imageFormat);
			return ms.GetBuffer();
		}
		/// <summary>
		/// Maps a percentage to a level icon: below 0 gives image 3, 0 to under 40 gives image 1,
		/// 40 to under 90 gives image 2, and 90 or more gives image 4. Image 0 is only used as the
		/// blank icon before a reading.
		/// </summary>
		private Image ImmagineLivello(double Livello)
		{
			// NaN fails every comparison below and falls through to image 0.
			if(Livello < 0.0)
				return (Image) ImgLstLivelli.Images[3];
			else
				if(Livello >= 0.0 && Livello < 40.0)
					return (Image) ImgLstLivelli.Images[1];
				else
					if(Livello >= 40.0 && Livello < 90.0)
						return (Image) ImgLstLivelli.Images[2];
					else
						if(Livello >= 90.0)
							return (Image) ImgLstLivelli.Images[4];
						else
							return (Image) ImgLstLivelli.Images[0];
		}
		/// <summary>
		/// Converts a raw chamber reading into a percentage in dValore and returns it as text.
		/// Negative Valore means no reading: dValore takes the negative value and the text comes
		/// from the string table. For a loop type other than 0, 2 or 3, dValore keeps whatever the
		/// caller passed in.
		/// </summary>
		private string CalcolaValore(int Valore, byte TipoLoop, ref double dValore)
		{
			string S = "";
			if(Valore >= 0)
			{
				switch(TipoLoop)
				{
					case 2:
						// Type 2 measures distance from 16 either way. For example, 20 gives 4,
						// which is 25%, and 10 gives 6, which is 37.5%.
						if(Valore > 16)
							Valore -= 16;
						else
							Valore = 16 - Valore;
						dValore = (Valore * 100.0 / 16.0);
						break;
				
					case 0:
						// Type 0 counts only above 32, at 10 per 16 steps. For example, 48 gives
						// (16 * 10) / 16 = 10%, and anything under 32 gives 0%.
						if(Valore < 32)
							dValore = 0.0;
						else
							dValore = ((Valore - 32.0) * 10.0) / 16.0;
						break;
                    case 3:
                        // Type 3 readings are taken as already being a percentage.
                        dValore = Convert.ToDouble(Valore);
                        break;
				}
				// Formats with at least three integer digits and two decimals, so 25 becomes
				// "025.00". The decimal separator follows the current culture.
				S = dValore.ToString("000.00");
			}
			else
			{
				dValore = Convert.ToDouble(Valore);
				S = myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 610);
			}

			return(S);
		}
		/// <summary>
		/// Runs a live read of every grid row. If init_com_rw returns a nonzero status, it is
		/// reported through general.err_manager and nothing is read. All work runs on the UI
		/// thread, so progress and stop requests take effect only at the DoEvents calls.
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			int Stato=0;
			int Lettura=0;
			double dValore = 0.0;
			int Indirizzo = 0;
			string Value="";
			
			Bitmap Img=null;

			toolStripProgressBar1.Visible=true;
			toolStripProgressBar1.Minimum = 0;
			// One step per grid row, so the bar reaches Maximum only if the loop is not stopped
			// early.
			toolStripProgressBar1.Maximum = dgLoop.Rows.Count;
			toolStripProgressBar1.Value = 0;

			Cursor = Cursors.WaitCursor;

			Comm o_com=new Comm(_RAMGlobale, _DatiGlobali, ref _Cliente);

			Stato=o_com.init_com_rw();

			if(Stato == 0)
			{
				// The blank bitmap is made once, but its PNG bytes are encoded again for each row.
				Img = new Bitmap(ImgLstLivelli.Images[0], 18, 18);
                // Blanks every value and icon first, so rows not yet read during this pass cannot
                // be mistaken for fresh results.
                for (int i = 0; i < dgLoop.Rows.Count; i++)
                {
                    dsLoop.Tables[0].Rows[i][3] = "";
                    dsLoop.Tables[0].Rows[i][4] = BitmapDataFromBitmap(Img, System.Drawing.Imaging.ImageFormat.Png);
                    dsLoop.Tables[0].Rows[i][5] = 255;
                }
				Application.DoEvents();

				// Locks the view during the read: the stop button appears, and the start button
				// and combo are disabled, so the grid cannot switch to a stored reading while rows
				// are written by index.
				toolStripButton5.Visible = true;
				toolStripButton1.Enabled = false;
				cmbData.Enabled = false;
				bContinua=true;

				// Reads one detector per row. The row index is shared by dgLoop and Table1, so the
				// grid must stay unsorted while this runs.
				for(int i=0;i < dgLoop.Rows.Count;i++)
				{
					// Column 0 holds the address as zero-padded text, for example "007", which
					// converts back to 7.
					Indirizzo =  Convert.ToInt32(dsLoop.Tables[0].Rows[i][0]); //Indirizzo
					
					// Reads the raw value for this address using the current loop type. A negative
					// result goes through CalcolaValore's no-reading path.
					Lettura = o_com.LeggiDirty(Indirizzo, _RAMGlobale.Loop.Type);

					Value = CalcolaValore(Lettura, _RAMGlobale.Loop.Type, ref dValore);
					Img = new Bitmap(ImmagineLivello(dValore), 18, 18);
                    dsLoop.Tables[0].Rows[i][3] = Value;
                    dsLoop.Tables[0].Rows[i][4] = BitmapDataFromBitmap(Img, System.Drawing.Imaging.ImageFormat.Png);
					// A negative reading is stored as 255, the same marker that
					// CaricaGrigliaSensoriDaDirty turns back into -1.
					if(Lettura >= 0)
                        dsLoop.Tables[0].Rows[i][5] = Lettura;
					else
                        dsLoop.Tables[0].Rows[i][5] = 255;

                    toolStripProgressBar1.Value += 1;

                    // Pauses half a second between detector reads. DoEvents then repaints the grid
                    // and lets the stop button clear bContinua, so the loop can end early.
                    System.Threading.Thread.Sleep(500);
                    Application.DoEvents();

                    if(!bContinua)
                        break;
				}
				// Runs whether the loop finished or was stopped, restoring the toolbar and
				// clearing the flag.
				toolStripButton5.Visible = false;
				bContinua = false;
				toolStripButton1.Enabled = true;
				cmbData.Enabled = true;
				// Saving is only allowed after a read has run.
				toolStripButton2.Enabled = true;
			}
			else
			{
				general.err_manager(Stato, _DatiGlobali);
			}

			toolStripProgressBar1.Visible=false;
            // The link is closed on both paths, including after init_com_rw has failed.
            o_com.close();
            o_com = null;
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Writes to inimdata.fdb under path_data, then reloads _RAMGlobale.RilevazioneDirty so the
		/// combo list and the array stay in step.
		/// </summary>
		private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
            database O_DB=null;

            //Salva
            general.T_RilevazioneDirty RilevazioneDirty;
            RilevazioneDirty = new general.T_RilevazioneDirty();
            
            // A value above 0 means a stored reading is selected, so only its header notes are
            // rewritten. The rows are not touched.
            if (Convert.ToInt32(cmbData.Value) > 0)
			{
                RilevazioneDirty.Numeroserie = Convert.ToInt32(_Cliente.Seriale);
                RilevazioneDirty.IDRilevazione = Convert.ToInt32(cmbData.Value);
                // The single-line note goes to Descrizione and the multiline note to Nota1, which
                // is how CaricaInfoPrecedenti reads them back.
                RilevazioneDirty.Descrizione = txtNota1.Text;
                RilevazioneDirty.Nota1 = txtNota2.Text;
                RilevazioneDirty.Nota2 = "";
                RilevazioneDirty.Info1 = "";
                RilevazioneDirty.Info2 = "";
                RilevazioneDirty.Info3 = "";
                RilevazioneDirty.Info4 = "";

				O_DB = new database(null, _DatiGlobali.StringheGlobali);

				O_DB.SaveRilevazioneDirty(_DatiGlobali.path_data + "inimdata.fdb", ref RilevazioneDirty);

				//Rileggo i dati delle letture sporco
				O_DB.LoadRilevazioneDirty(_Cliente.Seriale, _DatiGlobali.path_data + "inimdata.fdb", ref _RAMGlobale.RilevazioneDirty);
				O_DB = null;
			}
			else
			{
				//Instrada Rilevazione
                RilevazioneDirty.Numeroserie = Convert.ToInt32(_Cliente.Seriale);
                // -1 marks a new reading. The combo box is then set to the id held in
                // RilevazioneDirty after the save.
                RilevazioneDirty.IDRilevazione = -1;
                RilevazioneDirty.TipoLoop = _RAMGlobale.Loop.Type;
                RilevazioneDirty.Data = DateTime.Now;
                RilevazioneDirty.Descrizione = txtNota1.Text;
                RilevazioneDirty.Nota1 = txtNota2.Text;
                RilevazioneDirty.Nota2 = "";
                RilevazioneDirty.Info1 = "";
                RilevazioneDirty.Info2 = "";
                RilevazioneDirty.Info3 = "";
                RilevazioneDirty.Info4 = "";

                // Grid cells follow the grid's column order (Logico, Fisico, Descrizione, Zona,
                // Valore, Img, ValoreLetto), not Table1's. That is why cell 6 is the raw reading.
                RilevazioneDirty.Righe = new general.T_RilevazioneDirtyRow[dgLoop.Rows.Count];
				for(int i=0; i < dgLoop.Rows.Count;i++)
				{
                    RilevazioneDirty.Righe[i].Numeroserie = Convert.ToInt32(_Cliente.Seriale);
                    // Cell 0 holds text such as "007", which Convert.ToByte parses back to 7.
                    RilevazioneDirty.Righe[i].Address = Convert.ToByte(dgLoop.Rows[i].Cells[0].Value);
                    RilevazioneDirty.Righe[i].Fisico = Convert.ToString(dgLoop.Rows[i].Cells[1].Value);
                    RilevazioneDirty.Righe[i].Descrizione = Convert.ToString(dgLoop.Rows[i].Cells[2].Value);
                    RilevazioneDirty.Righe[i].Zona = Convert.ToString(dgLoop.Rows[i].Cells[3].Value);
                    // Rows not reached by a stopped read still hold 255, the no-reading marker set
                    // before the loop.
                    RilevazioneDirty.Righe[i].Dirty = Convert.ToByte(dgLoop.Rows[i].Cells[6].Value);
				}
				O_DB = new database(null, _DatiGlobali.StringheGlobali);

				// Passed by ref so the id assigned on save can be read below. If it is still -1,
				// IsItemInList fails in CaricaCombo1 and the combo returns to the live item.
				O_DB.SaveRilevazioneDirty(_DatiGlobali.path_data + "inimdata.fdb", ref RilevazioneDirty);

				//Rileggo i dati delle letture sporco
				O_DB.LoadRilevazioneDirty(_Cliente.Seriale, _DatiGlobali.path_data + "inimdata.fdb", ref _RAMGlobale.RilevazioneDirty);
				O_DB = null;


				//Caricare Combobox
                CaricaCombo1("DATA", ref cmbData, RilevazioneDirty.IDRilevazione);
			}

			System.GC.Collect();
		}

		/// <summary>
		/// Shows either the stored reading picked by its combo position or, for id 0, the live
		/// device list with empty notes.
		/// </summary>
		private void CaricaInfoPrecedenti(int IDProg)
		{
            if (IDProg != 0)
            {
                // Item 0 of the combo box is the placeholder for a live reading, so stored
                // readings start at index 1. Their order must match the RilevazioneDirty array.
                txtNota1.Text = _RAMGlobale.RilevazioneDirty[cmbData.SelectedIndex - 1].Descrizione;
                txtNota2.Text = _RAMGlobale.RilevazioneDirty[cmbData.SelectedIndex - 1].Nota1;
                CaricaGrigliaSensoriDaDirty(_RAMGlobale.RilevazioneDirty[cmbData.SelectedIndex - 1].TipoLoop, _RAMGlobale.RilevazioneDirty[cmbData.SelectedIndex - 1].Righe);
            }
            else
            {
                txtNota1.Text = "";
                txtNota2.Text = "";
                CaricaGrigliaSensori();
            }
		}

		private void cmbData_ValueChanged(object sender, EventArgs e)
		{
            // Value 0 is the live view, where only reading is allowed. Any other value is a stored
            // reading, which can be saved, printed or deleted but not re-read.
            int IDProg = Convert.ToInt32((cmbData.Value));

            if (IDProg == 0)
            {
                this.toolStripButton1.Enabled = true;
                this.toolStripButton2.Enabled = false;
                this.toolStripButton3.Enabled = false;
                this.toolStripButton4.Enabled = false;
            }
            else
            {
                this.toolStripButton1.Enabled = false;
                this.toolStripButton2.Enabled = true;
                this.toolStripButton3.Enabled = true;
                this.toolStripButton4.Enabled = true;
            }

            // The grid is reloaded after the buttons are set, so returning to the live view always
            // rebuilds the device rows with empty values.
            CaricaInfoPrecedenti(IDProg);
		}

		/// <summary>
		/// Deletes the selected stored reading after a yes/no prompt. The combo value is the record
		/// id passed to EliminaRilevazioneDirty.
		/// </summary>
		private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
            database O_DB = null;
            int Index = Convert.ToInt32((cmbData.Value));

			if(Index != 0)
			{
				if(MessageBox.Show(myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 611), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					O_DB = new database(null, _DatiGlobali.StringheGlobali);
					// After deleting, the list is reloaded and the selection returns to the live
					// view.
					O_DB.EliminaRilevazioneDirty(_DatiGlobali.path_data + "inimdata.fdb", _Cliente.Seriale, Index);

					O_DB.LoadRilevazioneDirty(_Cliente.Seriale, _DatiGlobali.path_data + "inimdata.fdb", ref _RAMGlobale.RilevazioneDirty);

					O_DB = null;
					CaricaCombo1("DATA", ref cmbData, 0);
				}
			}
		}

		/// <summary>
		/// Opens FrmStampe modally, passing the array position as text and the mode "devicesdirty".
		/// </summary>
		private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			// Passes the array position of the selected reading, not its record id.
			int IDProg = Convert.ToInt32(cmbData.SelectedIndex - 1);
            FrmStampe frmx = new FrmStampe(_RAMGlobale, _DatiGlobali, _Cliente, IDProg.ToString(), "devicesdirty");
            frmx.ShowDialog();
		}

		private void FrmDirtyChambers_FormClosing(object sender, FormClosingEventArgs e)
		{
			// While a read is running, closing only stops the read.
			if (bContinua)
			{
				bContinua = false;
				// Cancelling keeps the form open. The user closes it again once the loop has
				// ended.
				e.Cancel = true;
			}
		}

		private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			// Only sets the flag. The read loop checks it after each detector.
			bContinua=false;
		}
	}
}
