/*
 * Builds the form's five tabbed grids, menus and controls, and wires their event handlers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Centrale2
{
    public partial class FormElenco : Form
    {
        /// <summary>
        /// The zone and device grids run in virtual mode, so their handlers supply and store each
        /// cell's value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormElenco));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabZona = new System.Windows.Forms.TabPage();
            this.dgZone = new System.Windows.Forms.DataGridView();
            this.contextMenuSeleziona = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selezionaItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselezionaItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabLoop = new System.Windows.Forms.TabPage();
            this.dgDevice2 = new System.Windows.Forms.DataGridView();
            this.Check = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Indirizzo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descrizione = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Allarme = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.DoppioAllarme = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.PreAllarme = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Guasto = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Supervisione = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Monitor = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Esclusione = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dgDevice = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lblAbilita = new System.Windows.Forms.Label();
            this.cmbAbilita = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbLoopZone2 = new System.Windows.Forms.ComboBox();
            this.tabNac = new System.Windows.Forms.TabPage();
            this.dgNac = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IndiceNac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pattern = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabIO = new System.Windows.Forms.TabPage();
            this.dgExpansionOut = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.IndiceNacOut = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatternOut = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabAction = new System.Windows.Forms.TabPage();
            this.dgAction = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.P = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btOkCause = new System.Windows.Forms.Button();
            this.ckbAdvanced = new System.Windows.Forms.CheckBox();
            this.lblStatiZona = new System.Windows.Forms.Label();
            this.cmbStatiZona = new System.Windows.Forms.ComboBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabZona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgZone)).BeginInit();
            this.contextMenuSeleziona.SuspendLayout();
            this.tabLoop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDevice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDevice)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabNac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNac)).BeginInit();
            this.tabIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgExpansionOut)).BeginInit();
            this.tabAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabZona);
            this.tabControl1.Controls.Add(this.tabLoop);
            this.tabControl1.Controls.Add(this.tabNac);
            this.tabControl1.Controls.Add(this.tabIO);
            this.tabControl1.Controls.Add(this.tabAction);
            this.tabControl1.Location = new System.Drawing.Point(8, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(696, 539);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabZona
            // 
            this.tabZona.Controls.Add(this.dgZone);
            this.tabZona.Location = new System.Drawing.Point(4, 22);
            this.tabZona.Name = "tabZona";
            this.tabZona.Padding = new System.Windows.Forms.Padding(3);
            this.tabZona.Size = new System.Drawing.Size(688, 513);
            this.tabZona.TabIndex = 2;
            this.tabZona.Text = "Zone";
            this.tabZona.UseVisualStyleBackColor = true;
            // 
            // dgZone
            // 
            this.dgZone.AllowUserToAddRows = false;
            this.dgZone.AllowUserToResizeRows = false;
            this.dgZone.BackgroundColor = System.Drawing.Color.White;
            this.dgZone.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgZone.ContextMenuStrip = this.contextMenuSeleziona;
            this.dgZone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgZone.Location = new System.Drawing.Point(3, 3);
            this.dgZone.Name = "dgZone";
            this.dgZone.RowHeadersVisible = false;
            this.dgZone.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgZone.Size = new System.Drawing.Size(682, 507);
            this.dgZone.TabIndex = 5;
            this.dgZone.VirtualMode = true;
            this.dgZone.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgZone_CellValueNeeded);
            this.dgZone.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgZone_CellValuePushed);
            // 
            // contextMenuSeleziona
            // 
            this.contextMenuSeleziona.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selezionaItem,
            this.deselezionaItem});
            this.contextMenuSeleziona.Name = "contextMenuSeleziona";
            this.contextMenuSeleziona.Size = new System.Drawing.Size(137, 48);
            this.contextMenuSeleziona.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuSeleziona_Opening);
            // 
            // selezionaItem
            // 
            this.selezionaItem.Image = global::Centrale2.Properties.Resources.checkbox;
            this.selezionaItem.Name = "selezionaItem";
            this.selezionaItem.Size = new System.Drawing.Size(136, 22);
            this.selezionaItem.Text = "Seleziona";
            this.selezionaItem.Click += new System.EventHandler(this.selezionaItem_Click);
            // 
            // deselezionaItem
            // 
            this.deselezionaItem.Image = global::Centrale2.Properties.Resources._unchecked;
            this.deselezionaItem.Name = "deselezionaItem";
            this.deselezionaItem.Size = new System.Drawing.Size(136, 22);
            this.deselezionaItem.Text = "Deseleziona";
            this.deselezionaItem.Click += new System.EventHandler(this.deselezionaItem_Click);
            // 
            // tabLoop
            // 
            this.tabLoop.Controls.Add(this.dgDevice2);
            this.tabLoop.Controls.Add(this.dgDevice);
            this.tabLoop.Controls.Add(this.groupBox2);
            this.tabLoop.Location = new System.Drawing.Point(4, 22);
            this.tabLoop.Name = "tabLoop";
            this.tabLoop.Padding = new System.Windows.Forms.Padding(3);
            this.tabLoop.Size = new System.Drawing.Size(688, 513);
            this.tabLoop.TabIndex = 3;
            this.tabLoop.Text = "Loop";
            this.tabLoop.UseVisualStyleBackColor = true;
            // 
            // dgDevice2
            // 
            this.dgDevice2.AllowUserToAddRows = false;
            this.dgDevice2.AllowUserToResizeRows = false;
            this.dgDevice2.BackgroundColor = System.Drawing.Color.White;
            this.dgDevice2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDevice2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Check,
            this.Indirizzo,
            this.Descrizione,
            this.Allarme,
            this.DoppioAllarme,
            this.PreAllarme,
            this.Guasto,
            this.Supervisione,
            this.Monitor,
            this.Esclusione});
            this.dgDevice2.ContextMenuStrip = this.contextMenuSeleziona;
            this.dgDevice2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgDevice2.Location = new System.Drawing.Point(6, 55);
            this.dgDevice2.Name = "dgDevice2";
            this.dgDevice2.RowHeadersVisible = false;
            this.dgDevice2.Size = new System.Drawing.Size(676, 452);
            this.dgDevice2.TabIndex = 12;
            // 
            // Check
            // 
            this.Check.FalseValue = "False";
            this.Check.HeaderText = "";
            this.Check.Name = "Check";
            this.Check.TrueValue = "True";
            this.Check.Width = 30;
            // 
            // Indirizzo
            // 
            this.Indirizzo.HeaderText = "Indirizzo";
            this.Indirizzo.Name = "Indirizzo";
            this.Indirizzo.Width = 50;
            // 
            // Descrizione
            // 
            this.Descrizione.HeaderText = "Descrizione";
            this.Descrizione.Name = "Descrizione";
            // 
            // Allarme
            // 
            this.Allarme.FalseValue = "False";
            this.Allarme.HeaderText = "Allarme";
            this.Allarme.Name = "Allarme";
            this.Allarme.TrueValue = "True";
            this.Allarme.Width = 75;
            // 
            // DoppioAllarme
            // 
            this.DoppioAllarme.FalseValue = "False";
            this.DoppioAllarme.HeaderText = "Doppio Allarme";
            this.DoppioAllarme.Name = "DoppioAllarme";
            this.DoppioAllarme.TrueValue = "True";
            // 
            // PreAllarme
            // 
            this.PreAllarme.FalseValue = "False";
            this.PreAllarme.HeaderText = "Pre Allarme";
            this.PreAllarme.Name = "PreAllarme";
            this.PreAllarme.TrueValue = "True";
            this.PreAllarme.Width = 75;
            // 
            // Guasto
            // 
            this.Guasto.FalseValue = "False";
            this.Guasto.HeaderText = "Guasto";
            this.Guasto.Name = "Guasto";
            this.Guasto.TrueValue = "True";
            this.Guasto.Width = 75;
            // 
            // Supervisione
            // 
            this.Supervisione.FalseValue = "False";
            this.Supervisione.HeaderText = "Supervisione";
            this.Supervisione.Name = "Supervisione";
            this.Supervisione.TrueValue = "True";
            this.Supervisione.Width = 75;
            // 
            // Monitor
            // 
            this.Monitor.FalseValue = "False";
            this.Monitor.HeaderText = "Monitor";
            this.Monitor.Name = "Monitor";
            this.Monitor.TrueValue = "True";
            this.Monitor.Width = 75;
            // 
            // Esclusione
            // 
            this.Esclusione.FalseValue = "False";
            this.Esclusione.HeaderText = "Esclusione";
            this.Esclusione.Name = "Esclusione";
            this.Esclusione.TrueValue = "True";
            this.Esclusione.Width = 75;
            // 
            // dgDevice
            // 
            this.dgDevice.AllowUserToAddRows = false;
            this.dgDevice.AllowUserToResizeRows = false;
            this.dgDevice.BackgroundColor = System.Drawing.Color.White;
            this.dgDevice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDevice.Location = new System.Drawing.Point(6, 54);
            this.dgDevice.Name = "dgDevice";
            this.dgDevice.RowHeadersVisible = false;
            this.dgDevice.Size = new System.Drawing.Size(676, 452);
            this.dgDevice.TabIndex = 11;
            this.dgDevice.VirtualMode = true;
            this.dgDevice.CellValueNeeded += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgDevice_CellValueNeeded);
            this.dgDevice.CellValuePushed += new System.Windows.Forms.DataGridViewCellValueEventHandler(this.dgDevice_CellValuePushed);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblAbilita);
            this.groupBox2.Controls.Add(this.cmbAbilita);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.cmbLoopZone2);
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(676, 42);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            // 
            // lblAbilita
            // 
            this.lblAbilita.AutoSize = true;
            this.lblAbilita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbilita.Location = new System.Drawing.Point(315, 15);
            this.lblAbilita.Name = "lblAbilita";
            this.lblAbilita.Size = new System.Drawing.Size(38, 13);
            this.lblAbilita.TabIndex = 10;
            this.lblAbilita.Text = "Abilita:";
            this.lblAbilita.Visible = false;
            // 
            // cmbAbilita
            // 
            this.cmbAbilita.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbilita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAbilita.FormattingEnabled = true;
            this.cmbAbilita.Items.AddRange(new object[] {
            "Abilita",
            "Disabilita"});
            this.cmbAbilita.Location = new System.Drawing.Point(378, 12);
            this.cmbAbilita.Name = "cmbAbilita";
            this.cmbAbilita.Size = new System.Drawing.Size(195, 21);
            this.cmbAbilita.TabIndex = 9;
            this.cmbAbilita.Visible = false;
            this.cmbAbilita.SelectedIndexChanged += new System.EventHandler(this.cmbAbilita_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(34, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Loop:";
            // 
            // cmbLoopZone2
            // 
            this.cmbLoopZone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoopZone2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLoopZone2.FormattingEnabled = true;
            this.cmbLoopZone2.Location = new System.Drawing.Point(69, 12);
            this.cmbLoopZone2.Name = "cmbLoopZone2";
            this.cmbLoopZone2.Size = new System.Drawing.Size(195, 21);
            this.cmbLoopZone2.TabIndex = 7;
            this.cmbLoopZone2.SelectedIndexChanged += new System.EventHandler(this.cmbLoopZone2_SelectedIndexChanged);
            this.cmbLoopZone2.SelectionChangeCommitted += new System.EventHandler(this.cmbLoopZone2_SelectionChangeCommitted);
            // 
            // tabNac
            // 
            this.tabNac.Controls.Add(this.dgNac);
            this.tabNac.Location = new System.Drawing.Point(4, 22);
            this.tabNac.Name = "tabNac";
            this.tabNac.Size = new System.Drawing.Size(688, 513);
            this.tabNac.TabIndex = 4;
            this.tabNac.Text = "Nac";
            this.tabNac.UseVisualStyleBackColor = true;
            // 
            // dgNac
            // 
            this.dgNac.AllowDrop = true;
            this.dgNac.AllowUserToAddRows = false;
            this.dgNac.AllowUserToResizeRows = false;
            this.dgNac.BackgroundColor = System.Drawing.Color.White;
            this.dgNac.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgNac.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgNac.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.IndiceNac,
            this.Column2,
            this.Pattern});
            this.dgNac.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgNac.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgNac.Location = new System.Drawing.Point(0, 0);
            this.dgNac.MultiSelect = false;
            this.dgNac.Name = "dgNac";
            this.dgNac.RowHeadersVisible = false;
            this.dgNac.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgNac.Size = new System.Drawing.Size(688, 513);
            this.dgNac.TabIndex = 6;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "";
            this.Column1.Name = "Column1";
            // 
            // IndiceNac
            // 
            this.IndiceNac.HeaderText = "Column3";
            this.IndiceNac.Name = "IndiceNac";
            this.IndiceNac.Visible = false;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Descrizione";
            this.Column2.Name = "Column2";
            // 
            // Pattern
            // 
            this.Pattern.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Pattern.HeaderText = "Pattern";
            this.Pattern.Name = "Pattern";
            this.Pattern.Width = 200;
            // 
            // tabIO
            // 
            this.tabIO.Controls.Add(this.dgExpansionOut);
            this.tabIO.Location = new System.Drawing.Point(4, 22);
            this.tabIO.Name = "tabIO";
            this.tabIO.Size = new System.Drawing.Size(688, 513);
            this.tabIO.TabIndex = 5;
            this.tabIO.Text = "Uscite Espansioni";
            this.tabIO.UseVisualStyleBackColor = true;
            // 
            // dgExpansionOut
            // 
            this.dgExpansionOut.AllowDrop = true;
            this.dgExpansionOut.AllowUserToAddRows = false;
            this.dgExpansionOut.AllowUserToResizeRows = false;
            this.dgExpansionOut.BackgroundColor = System.Drawing.Color.White;
            this.dgExpansionOut.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgExpansionOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgExpansionOut.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.IndiceNacOut,
            this.Column4,
            this.PatternOut});
            this.dgExpansionOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgExpansionOut.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgExpansionOut.Location = new System.Drawing.Point(0, 0);
            this.dgExpansionOut.MultiSelect = false;
            this.dgExpansionOut.Name = "dgExpansionOut";
            this.dgExpansionOut.RowHeadersVisible = false;
            this.dgExpansionOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgExpansionOut.Size = new System.Drawing.Size(688, 513);
            this.dgExpansionOut.TabIndex = 7;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "";
            this.Column3.Name = "Column3";
            this.Column3.Width = 50;
            // 
            // IndiceNacOut
            // 
            this.IndiceNacOut.HeaderText = "Indice";
            this.IndiceNacOut.Name = "IndiceNacOut";
            this.IndiceNacOut.Visible = false;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Descrizione";
            this.Column4.Name = "Column4";
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // PatternOut
            // 
            this.PatternOut.HeaderText = "Pattern";
            this.PatternOut.Name = "PatternOut";
            // 
            // tabAction
            // 
            this.tabAction.Controls.Add(this.dgAction);
            this.tabAction.Location = new System.Drawing.Point(4, 22);
            this.tabAction.Name = "tabAction";
            this.tabAction.Padding = new System.Windows.Forms.Padding(3);
            this.tabAction.Size = new System.Drawing.Size(688, 513);
            this.tabAction.TabIndex = 6;
            this.tabAction.Text = "Azioni Telefoniche";
            this.tabAction.UseVisualStyleBackColor = true;
            // 
            // dgAction
            // 
            this.dgAction.AllowDrop = true;
            this.dgAction.AllowUserToAddRows = false;
            this.dgAction.AllowUserToResizeRows = false;
            this.dgAction.BackgroundColor = System.Drawing.Color.White;
            this.dgAction.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgAction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgAction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7});
            this.dgAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAction.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgAction.Location = new System.Drawing.Point(3, 3);
            this.dgAction.MultiSelect = false;
            this.dgAction.Name = "dgAction";
            this.dgAction.RowHeadersVisible = false;
            this.dgAction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAction.Size = new System.Drawing.Size(682, 507);
            this.dgAction.TabIndex = 8;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.FalseValue = "false";
            this.dataGridViewCheckBoxColumn3.HeaderText = "";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.TrueValue = "true";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Width = 200;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.HeaderText = "";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            // 
            // P
            // 
            this.P.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.P.HeaderText = "Pattern";
            this.P.Name = "P";
            this.P.Width = 200;
            // 
            // btOkCause
            // 
            this.btOkCause.Location = new System.Drawing.Point(629, 575);
            this.btOkCause.Name = "btOkCause";
            this.btOkCause.Size = new System.Drawing.Size(75, 33);
            this.btOkCause.TabIndex = 6;
            this.btOkCause.Text = "Ok";
            this.btOkCause.UseVisualStyleBackColor = true;
            this.btOkCause.Click += new System.EventHandler(this.btOkCause_Click);
            // 
            // ckbAdvanced
            // 
            this.ckbAdvanced.AutoSize = true;
            this.ckbAdvanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbAdvanced.Location = new System.Drawing.Point(8, 5);
            this.ckbAdvanced.Name = "ckbAdvanced";
            this.ckbAdvanced.Size = new System.Drawing.Size(75, 17);
            this.ckbAdvanced.TabIndex = 11;
            this.ckbAdvanced.Text = "Advanced";
            this.ckbAdvanced.UseVisualStyleBackColor = true;
            this.ckbAdvanced.CheckedChanged += new System.EventHandler(this.ckbAdvanced_CheckedChanged);
            // 
            // lblStatiZona
            // 
            this.lblStatiZona.AutoSize = true;
            this.lblStatiZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatiZona.Location = new System.Drawing.Point(127, 6);
            this.lblStatiZona.Name = "lblStatiZona";
            this.lblStatiZona.Size = new System.Drawing.Size(35, 13);
            this.lblStatiZona.TabIndex = 13;
            this.lblStatiZona.Text = "Zona:";
            // 
            // cmbStatiZona
            // 
            this.cmbStatiZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatiZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbStatiZona.FormattingEnabled = true;
            this.cmbStatiZona.Items.AddRange(new object[] {
            "Attivazione",
            "Inibizione"});
            this.cmbStatiZona.Location = new System.Drawing.Point(186, 3);
            this.cmbStatiZona.Name = "cmbStatiZona";
            this.cmbStatiZona.Size = new System.Drawing.Size(195, 21);
            this.cmbStatiZona.TabIndex = 12;
            this.cmbStatiZona.SelectedIndexChanged += new System.EventHandler(this.cmbStatiZona_SelectedIndexChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowDrop = true;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewComboBoxColumn1});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(688, 513);
            this.dataGridView1.TabIndex = 6;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.HeaderText = "";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Visible = false;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.dataGridViewComboBoxColumn1.HeaderText = "Pattern";
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Column3";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 200;
            // 
            // Ind
            // 
            this.Ind.HeaderText = "Column3";
            this.Ind.Name = "Ind";
            this.Ind.Visible = false;
            // 
            // FormElenco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(716, 617);
            this.Controls.Add(this.cmbStatiZona);
            this.Controls.Add(this.lblStatiZona);
            this.Controls.Add(this.ckbAdvanced);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btOkCause);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormElenco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormElenco_FormClosed);
            this.Load += new System.EventHandler(this.FormElenco_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabZona.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgZone)).EndInit();
            this.contextMenuSeleziona.ResumeLayout(false);
            this.tabLoop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDevice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgDevice)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabNac.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgNac)).EndInit();
            this.tabIO.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgExpansionOut)).EndInit();
            this.tabAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
