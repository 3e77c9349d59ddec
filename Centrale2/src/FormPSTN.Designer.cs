namespace Centrale2
{
    partial class FormPSTN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPSTN));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabNtel = new System.Windows.Forms.TabPage();
            this.dgRubrica = new System.Windows.Forms.DataGridView();
            this.tabAction = new System.Windows.Forms.TabPage();
            this.dgAction = new System.Windows.Forms.DataGridView();
            this.tabOption = new System.Windows.Forms.TabPage();
            this.txtRitardo = new System.Windows.Forms.MaskedTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbInviaMessaggio = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.chkVocOktasto = new System.Windows.Forms.CheckBox();
            this.chkCheckDialTone = new System.Windows.Forms.CheckBox();
            this.chkCheckBkLine = new System.Windows.Forms.CheckBox();
            this.gbTipoSelezione = new System.Windows.Forms.GroupBox();
            this.rbDecadica = new System.Windows.Forms.RadioButton();
            this.rbDtmf = new System.Windows.Forms.RadioButton();
            this.tabEmergency = new System.Windows.Forms.TabPage();
            this.groupBoxAllarme = new System.Windows.Forms.GroupBox();
            this.dgAllarme = new System.Windows.Forms.DataGridView();
            this.groupBoxScomparsa = new System.Windows.Forms.GroupBox();
            this.dgScomparsa = new System.Windows.Forms.DataGridView();
            this.Tel = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.Protocollo = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CodeCli = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Num = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Desc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProtocolloE = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CodeCliSc = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.CodeEvSc = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProtocolloAl = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CodeCliAl = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.CodeEvAl = new JThomas.Controls.DataGridViewMaskedTextColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tabNtel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgRubrica)).BeginInit();
            this.tabAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAction)).BeginInit();
            this.tabOption.SuspendLayout();
            this.gbTipoSelezione.SuspendLayout();
            this.tabEmergency.SuspendLayout();
            this.groupBoxAllarme.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgAllarme)).BeginInit();
            this.groupBoxScomparsa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgScomparsa)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabNtel);
            this.tabControl1.Controls.Add(this.tabAction);
            this.tabControl1.Controls.Add(this.tabOption);
            this.tabControl1.Controls.Add(this.tabEmergency);
            this.tabControl1.Location = new System.Drawing.Point(-1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(763, 563);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabNtel
            // 
            this.tabNtel.Controls.Add(this.dgRubrica);
            this.tabNtel.Location = new System.Drawing.Point(4, 22);
            this.tabNtel.Name = "tabNtel";
            this.tabNtel.Padding = new System.Windows.Forms.Padding(3);
            this.tabNtel.Size = new System.Drawing.Size(755, 537);
            this.tabNtel.TabIndex = 0;
            this.tabNtel.Tag = "rubrica";
            this.tabNtel.Text = "N° Telefono";
            this.tabNtel.UseVisualStyleBackColor = true;
            // 
            // dgRubrica
            // 
            this.dgRubrica.AllowDrop = true;
            this.dgRubrica.AllowUserToAddRows = false;
            this.dgRubrica.AllowUserToDeleteRows = false;
            this.dgRubrica.AllowUserToResizeRows = false;
            this.dgRubrica.BackgroundColor = System.Drawing.Color.White;
            this.dgRubrica.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgRubrica.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Num,
            this.Desc,
            this.Tel,
            this.Protocollo,
            this.CodeCli});
            this.dgRubrica.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgRubrica.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgRubrica.Location = new System.Drawing.Point(3, 3);
            this.dgRubrica.MultiSelect = false;
            this.dgRubrica.Name = "dgRubrica";
            this.dgRubrica.RowHeadersVisible = false;
            this.dgRubrica.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgRubrica.Size = new System.Drawing.Size(749, 531);
            this.dgRubrica.TabIndex = 5;
            this.dgRubrica.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgRubrica_CurrentCellDirtyStateChanged);
            // 
            // tabAction
            // 
            this.tabAction.Controls.Add(this.dgAction);
            this.tabAction.Location = new System.Drawing.Point(4, 22);
            this.tabAction.Name = "tabAction";
            this.tabAction.Padding = new System.Windows.Forms.Padding(3);
            this.tabAction.Size = new System.Drawing.Size(755, 537);
            this.tabAction.TabIndex = 1;
            this.tabAction.Tag = "azioni";
            this.tabAction.Text = "Azioni";
            this.tabAction.UseVisualStyleBackColor = true;
            // 
            // dgAction
            // 
            this.dgAction.AllowDrop = true;
            this.dgAction.AllowUserToAddRows = false;
            this.dgAction.AllowUserToDeleteRows = false;
            this.dgAction.AllowUserToResizeRows = false;
            this.dgAction.BackgroundColor = System.Drawing.Color.White;
            this.dgAction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column1,
            this.Column2});
            this.dgAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAction.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgAction.Location = new System.Drawing.Point(3, 3);
            this.dgAction.MultiSelect = false;
            this.dgAction.Name = "dgAction";
            this.dgAction.ReadOnly = true;
            this.dgAction.RowHeadersVisible = false;
            this.dgAction.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgAction.Size = new System.Drawing.Size(749, 531);
            this.dgAction.TabIndex = 6;
            this.dgAction.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgAction_MouseDoubleClick);
            // 
            // tabOption
            // 
            this.tabOption.Controls.Add(this.txtRitardo);
            this.tabOption.Controls.Add(this.label2);
            this.tabOption.Controls.Add(this.cmbInviaMessaggio);
            this.tabOption.Controls.Add(this.label1);
            this.tabOption.Controls.Add(this.chkVocOktasto);
            this.tabOption.Controls.Add(this.chkCheckDialTone);
            this.tabOption.Controls.Add(this.chkCheckBkLine);
            this.tabOption.Controls.Add(this.gbTipoSelezione);
            this.tabOption.Location = new System.Drawing.Point(4, 22);
            this.tabOption.Name = "tabOption";
            this.tabOption.Padding = new System.Windows.Forms.Padding(3);
            this.tabOption.Size = new System.Drawing.Size(755, 537);
            this.tabOption.TabIndex = 3;
            this.tabOption.Text = "Opzioni";
            this.tabOption.UseVisualStyleBackColor = true;
            // 
            // txtRitardo
            // 
            this.txtRitardo.Location = new System.Drawing.Point(187, 177);
            this.txtRitardo.Mask = "99999";
            this.txtRitardo.Name = "txtRitardo";
            this.txtRitardo.Size = new System.Drawing.Size(66, 20);
            this.txtRitardo.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 180);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "label2";
            // 
            // cmbInviaMessaggio
            // 
            this.cmbInviaMessaggio.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInviaMessaggio.FormattingEnabled = true;
            this.cmbInviaMessaggio.Location = new System.Drawing.Point(187, 141);
            this.cmbInviaMessaggio.Name = "cmbInviaMessaggio";
            this.cmbInviaMessaggio.Size = new System.Drawing.Size(121, 21);
            this.cmbInviaMessaggio.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 144);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "label1";
            // 
            // chkVocOktasto
            // 
            this.chkVocOktasto.AutoSize = true;
            this.chkVocOktasto.Location = new System.Drawing.Point(9, 124);
            this.chkVocOktasto.Name = "chkVocOktasto";
            this.chkVocOktasto.Size = new System.Drawing.Size(80, 17);
            this.chkVocOktasto.TabIndex = 3;
            this.chkVocOktasto.Text = "checkBox3";
            this.chkVocOktasto.UseVisualStyleBackColor = true;
            // 
            // chkCheckDialTone
            // 
            this.chkCheckDialTone.AutoSize = true;
            this.chkCheckDialTone.Location = new System.Drawing.Point(9, 101);
            this.chkCheckDialTone.Name = "chkCheckDialTone";
            this.chkCheckDialTone.Size = new System.Drawing.Size(80, 17);
            this.chkCheckDialTone.TabIndex = 2;
            this.chkCheckDialTone.Text = "checkBox2";
            this.chkCheckDialTone.UseVisualStyleBackColor = true;
            // 
            // chkCheckBkLine
            // 
            this.chkCheckBkLine.AutoSize = true;
            this.chkCheckBkLine.Location = new System.Drawing.Point(9, 78);
            this.chkCheckBkLine.Name = "chkCheckBkLine";
            this.chkCheckBkLine.Size = new System.Drawing.Size(80, 17);
            this.chkCheckBkLine.TabIndex = 1;
            this.chkCheckBkLine.Text = "checkBox1";
            this.chkCheckBkLine.UseVisualStyleBackColor = true;
            // 
            // gbTipoSelezione
            // 
            this.gbTipoSelezione.Controls.Add(this.rbDecadica);
            this.gbTipoSelezione.Controls.Add(this.rbDtmf);
            this.gbTipoSelezione.Location = new System.Drawing.Point(0, 0);
            this.gbTipoSelezione.Name = "gbTipoSelezione";
            this.gbTipoSelezione.Size = new System.Drawing.Size(755, 72);
            this.gbTipoSelezione.TabIndex = 0;
            this.gbTipoSelezione.TabStop = false;
            this.gbTipoSelezione.Text = "groupBox1";
            // 
            // rbDecadica
            // 
            this.rbDecadica.AutoSize = true;
            this.rbDecadica.Location = new System.Drawing.Point(9, 42);
            this.rbDecadica.Name = "rbDecadica";
            this.rbDecadica.Size = new System.Drawing.Size(85, 17);
            this.rbDecadica.TabIndex = 9;
            this.rbDecadica.TabStop = true;
            this.rbDecadica.Text = "radioButton2";
            this.rbDecadica.UseVisualStyleBackColor = true;
            // 
            // rbDtmf
            // 
            this.rbDtmf.AutoSize = true;
            this.rbDtmf.Location = new System.Drawing.Point(9, 19);
            this.rbDtmf.Name = "rbDtmf";
            this.rbDtmf.Size = new System.Drawing.Size(85, 17);
            this.rbDtmf.TabIndex = 8;
            this.rbDtmf.TabStop = true;
            this.rbDtmf.Text = "radioButton1";
            this.rbDtmf.UseVisualStyleBackColor = true;
            // 
            // tabEmergency
            // 
            this.tabEmergency.Controls.Add(this.groupBoxAllarme);
            this.tabEmergency.Controls.Add(this.groupBoxScomparsa);
            this.tabEmergency.Location = new System.Drawing.Point(4, 22);
            this.tabEmergency.Name = "tabEmergency";
            this.tabEmergency.Padding = new System.Windows.Forms.Padding(3);
            this.tabEmergency.Size = new System.Drawing.Size(755, 537);
            this.tabEmergency.TabIndex = 2;
            this.tabEmergency.Tag = "emergency";
            this.tabEmergency.Text = "Chiamate di Emergenza";
            this.tabEmergency.UseVisualStyleBackColor = true;
            // 
            // groupBoxAllarme
            // 
            this.groupBoxAllarme.Controls.Add(this.dgAllarme);
            this.groupBoxAllarme.Location = new System.Drawing.Point(6, 186);
            this.groupBoxAllarme.Name = "groupBoxAllarme";
            this.groupBoxAllarme.Size = new System.Drawing.Size(734, 177);
            this.groupBoxAllarme.TabIndex = 10;
            this.groupBoxAllarme.TabStop = false;
            this.groupBoxAllarme.Text = "Tipo chiamata: Allarme Emergenza";
            // 
            // dgAllarme
            // 
            this.dgAllarme.AllowDrop = true;
            this.dgAllarme.AllowUserToAddRows = false;
            this.dgAllarme.AllowUserToDeleteRows = false;
            this.dgAllarme.AllowUserToResizeRows = false;
            this.dgAllarme.BackgroundColor = System.Drawing.Color.White;
            this.dgAllarme.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgAllarme.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgAllarme.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.ProtocolloAl,
            this.CodeCliAl,
            this.CodeEvAl,
            this.dataGridViewCheckBoxColumn1,
            this.dataGridViewCheckBoxColumn2,
            this.dataGridViewCheckBoxColumn3,
            this.dataGridViewCheckBoxColumn4,
            this.dataGridViewCheckBoxColumn5,
            this.dataGridViewCheckBoxColumn6,
            this.dataGridViewCheckBoxColumn7,
            this.dataGridViewCheckBoxColumn8});
            this.dgAllarme.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgAllarme.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgAllarme.Location = new System.Drawing.Point(3, 16);
            this.dgAllarme.MultiSelect = false;
            this.dgAllarme.Name = "dgAllarme";
            this.dgAllarme.RowHeadersVisible = false;
            this.dgAllarme.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgAllarme.Size = new System.Drawing.Size(728, 158);
            this.dgAllarme.TabIndex = 8;
            this.dgAllarme.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgAllarme_CurrentCellDirtyStateChanged);
            // 
            // groupBoxScomparsa
            // 
            this.groupBoxScomparsa.Controls.Add(this.dgScomparsa);
            this.groupBoxScomparsa.Location = new System.Drawing.Point(3, 6);
            this.groupBoxScomparsa.Name = "groupBoxScomparsa";
            this.groupBoxScomparsa.Size = new System.Drawing.Size(734, 177);
            this.groupBoxScomparsa.TabIndex = 9;
            this.groupBoxScomparsa.TabStop = false;
            this.groupBoxScomparsa.Text = "Tipo chiamata: Scomparsa Centrale";
            // 
            // dgScomparsa
            // 
            this.dgScomparsa.AllowDrop = true;
            this.dgScomparsa.AllowUserToAddRows = false;
            this.dgScomparsa.AllowUserToDeleteRows = false;
            this.dgScomparsa.AllowUserToResizeRows = false;
            this.dgScomparsa.BackgroundColor = System.Drawing.Color.White;
            this.dgScomparsa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgScomparsa.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgScomparsa.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.ProtocolloE,
            this.CodeCliSc,
            this.CodeEvSc,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.dgScomparsa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgScomparsa.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgScomparsa.Location = new System.Drawing.Point(3, 16);
            this.dgScomparsa.MultiSelect = false;
            this.dgScomparsa.Name = "dgScomparsa";
            this.dgScomparsa.RowHeadersVisible = false;
            this.dgScomparsa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgScomparsa.Size = new System.Drawing.Size(728, 158);
            this.dgScomparsa.TabIndex = 8;
            this.dgScomparsa.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgScomparsa_CurrentCellDirtyStateChanged);
            // 
            // Tel
            // 
            this.Tel.HeaderText = "Numero di Telefono";
            this.Tel.Mask = "";
            this.Tel.Name = "Tel";
            this.Tel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Tel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Tel.Width = 200;
            // 
            // Protocollo
            // 
            this.Protocollo.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.Protocollo.HeaderText = "Protocollo";
            this.Protocollo.Name = "Protocollo";
            // 
            // CodeCli
            // 
            this.CodeCli.HeaderText = "Codice Cliente";
            this.CodeCli.Mask = "";
            this.CodeCli.Name = "CodeCli";
            this.CodeCli.ReadOnly = true;
            this.CodeCli.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.CodeCli.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "N°";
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
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "Numero di Tefefono";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn7.Width = 150;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "N°";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn8.Width = 25;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "Codice Evento";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn9.Width = 150;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "N°";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn10.Width = 25;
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
            // Column1
            // 
            this.Column1.HeaderText = "Causa";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 200;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Effetti";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 200;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "Numero di Tefefono";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            this.dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn11.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "N°";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 25;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "Numero di Tefefono";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn4.Width = 150;
            // 
            // ProtocolloE
            // 
            this.ProtocolloE.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ProtocolloE.HeaderText = "Protocollo";
            this.ProtocolloE.Name = "ProtocolloE";
            this.ProtocolloE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // CodeCliSc
            // 
            this.CodeCliSc.HeaderText = "Codice Cliente";
            this.CodeCliSc.Mask = "";
            this.CodeCliSc.Name = "CodeCliSc";
            this.CodeCliSc.ReadOnly = true;
            this.CodeCliSc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CodeCliSc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CodeEvSc
            // 
            this.CodeEvSc.HeaderText = "Codice Evento";
            this.CodeEvSc.Mask = "";
            this.CodeEvSc.Name = "CodeEvSc";
            this.CodeEvSc.ReadOnly = true;
            this.CodeEvSc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CodeEvSc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.FalseValue = "false";
            this.Column3.HeaderText = "1";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.TrueValue = "true";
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
            this.Column10.Width = 25;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "N°";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn5.Width = 25;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "Numero di Tefefono";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn6.Width = 150;
            // 
            // ProtocolloAl
            // 
            this.ProtocolloAl.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.ProtocolloAl.HeaderText = "Protocollo";
            this.ProtocolloAl.Name = "ProtocolloAl";
            this.ProtocolloAl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // CodeCliAl
            // 
            this.CodeCliAl.HeaderText = "Codice Cliente";
            this.CodeCliAl.Mask = "";
            this.CodeCliAl.Name = "CodeCliAl";
            this.CodeCliAl.ReadOnly = true;
            this.CodeCliAl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CodeCliAl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CodeEvAl
            // 
            this.CodeEvAl.HeaderText = "Codice Evento";
            this.CodeEvAl.Mask = "";
            this.CodeEvAl.Name = "CodeEvAl";
            this.CodeEvAl.ReadOnly = true;
            this.CodeEvAl.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.CodeEvAl.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FalseValue = "false";
            this.dataGridViewCheckBoxColumn1.HeaderText = "1";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn1.TrueValue = "true";
            this.dataGridViewCheckBoxColumn1.Width = 25;
            // 
            // dataGridViewCheckBoxColumn2
            // 
            this.dataGridViewCheckBoxColumn2.FalseValue = "false";
            this.dataGridViewCheckBoxColumn2.HeaderText = "2";
            this.dataGridViewCheckBoxColumn2.Name = "dataGridViewCheckBoxColumn2";
            this.dataGridViewCheckBoxColumn2.ReadOnly = true;
            this.dataGridViewCheckBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn2.TrueValue = "true";
            this.dataGridViewCheckBoxColumn2.Width = 25;
            // 
            // dataGridViewCheckBoxColumn3
            // 
            this.dataGridViewCheckBoxColumn3.FalseValue = "false";
            this.dataGridViewCheckBoxColumn3.HeaderText = "3";
            this.dataGridViewCheckBoxColumn3.Name = "dataGridViewCheckBoxColumn3";
            this.dataGridViewCheckBoxColumn3.ReadOnly = true;
            this.dataGridViewCheckBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn3.TrueValue = "true";
            this.dataGridViewCheckBoxColumn3.Width = 25;
            // 
            // dataGridViewCheckBoxColumn4
            // 
            this.dataGridViewCheckBoxColumn4.FalseValue = "false";
            this.dataGridViewCheckBoxColumn4.HeaderText = "4";
            this.dataGridViewCheckBoxColumn4.Name = "dataGridViewCheckBoxColumn4";
            this.dataGridViewCheckBoxColumn4.ReadOnly = true;
            this.dataGridViewCheckBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn4.TrueValue = "true";
            this.dataGridViewCheckBoxColumn4.Width = 25;
            // 
            // dataGridViewCheckBoxColumn5
            // 
            this.dataGridViewCheckBoxColumn5.FalseValue = "false";
            this.dataGridViewCheckBoxColumn5.HeaderText = "5";
            this.dataGridViewCheckBoxColumn5.Name = "dataGridViewCheckBoxColumn5";
            this.dataGridViewCheckBoxColumn5.ReadOnly = true;
            this.dataGridViewCheckBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn5.TrueValue = "true";
            this.dataGridViewCheckBoxColumn5.Width = 25;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.FalseValue = "false";
            this.dataGridViewCheckBoxColumn6.HeaderText = "6";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.ReadOnly = true;
            this.dataGridViewCheckBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn6.TrueValue = "true";
            this.dataGridViewCheckBoxColumn6.Width = 25;
            // 
            // dataGridViewCheckBoxColumn7
            // 
            this.dataGridViewCheckBoxColumn7.FalseValue = "false";
            this.dataGridViewCheckBoxColumn7.HeaderText = "7";
            this.dataGridViewCheckBoxColumn7.Name = "dataGridViewCheckBoxColumn7";
            this.dataGridViewCheckBoxColumn7.ReadOnly = true;
            this.dataGridViewCheckBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn7.TrueValue = "true";
            this.dataGridViewCheckBoxColumn7.Width = 25;
            // 
            // dataGridViewCheckBoxColumn8
            // 
            this.dataGridViewCheckBoxColumn8.FalseValue = "false";
            this.dataGridViewCheckBoxColumn8.HeaderText = "8";
            this.dataGridViewCheckBoxColumn8.Name = "dataGridViewCheckBoxColumn8";
            this.dataGridViewCheckBoxColumn8.ReadOnly = true;
            this.dataGridViewCheckBoxColumn8.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewCheckBoxColumn8.TrueValue = "true";
            this.dataGridViewCheckBoxColumn8.Width = 25;
            // 
            // FormPSTN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(763, 565);
            this.Controls.Add(this.tabControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormPSTN";
            this.Text = "FormPSTN";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPSTN_FormClosed);
            this.Load += new System.EventHandler(this.FormPSTN_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabNtel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgRubrica)).EndInit();
            this.tabAction.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAction)).EndInit();
            this.tabOption.ResumeLayout(false);
            this.tabOption.PerformLayout();
            this.gbTipoSelezione.ResumeLayout(false);
            this.gbTipoSelezione.PerformLayout();
            this.tabEmergency.ResumeLayout(false);
            this.groupBoxAllarme.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgAllarme)).EndInit();
            this.groupBoxScomparsa.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgScomparsa)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabNtel;
        private System.Windows.Forms.TabPage tabAction;
        private System.Windows.Forms.TabPage tabEmergency;
        private System.Windows.Forms.TabPage tabOption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbInviaMessaggio;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkVocOktasto;
        private System.Windows.Forms.CheckBox chkCheckDialTone;
        private System.Windows.Forms.CheckBox chkCheckBkLine;
        private System.Windows.Forms.GroupBox gbTipoSelezione;
        private System.Windows.Forms.RadioButton rbDecadica;
        private System.Windows.Forms.RadioButton rbDtmf;
        private System.Windows.Forms.MaskedTextBox txtRitardo;
        private System.Windows.Forms.DataGridView dgRubrica;
        private System.Windows.Forms.DataGridView dgAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.GroupBox groupBoxScomparsa;
        private System.Windows.Forms.DataGridView dgScomparsa;
        private System.Windows.Forms.GroupBox groupBoxAllarme;
        private System.Windows.Forms.DataGridView dgAllarme;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Desc;
        private JThomas.Controls.DataGridViewMaskedTextColumn Tel;
        private System.Windows.Forms.DataGridViewComboBoxColumn Protocollo;
        private JThomas.Controls.DataGridViewMaskedTextColumn CodeCli;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewComboBoxColumn ProtocolloAl;
        private JThomas.Controls.DataGridViewMaskedTextColumn CodeCliAl;
        private JThomas.Controls.DataGridViewMaskedTextColumn CodeEvAl;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewComboBoxColumn ProtocolloE;
        private JThomas.Controls.DataGridViewMaskedTextColumn CodeCliSc;
        private JThomas.Controls.DataGridViewMaskedTextColumn CodeEvSc;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column4;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column5;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column6;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column7;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column8;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column10;
    }
}
