namespace Centrale2
{
    partial class FormNac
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNac));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgNac = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btIntermittenze = new System.Windows.Forms.Button();
            this.btNac3 = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btNac2 = new System.Windows.Forms.Button();
            this.btNac1 = new System.Windows.Forms.Button();
            this.lblEndurance = new System.Windows.Forms.Label();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.txtEndurance = new System.Windows.Forms.TextBox();
            this.groupSpecial = new System.Windows.Forms.GroupBox();
            this.chkModoGiorno = new System.Windows.Forms.CheckBox();
            this.chkFollowrecognize = new System.Windows.Forms.CheckBox();
            this.chkFollowsilence = new System.Windows.Forms.CheckBox();
            this.chkFollowreset = new System.Windows.Forms.CheckBox();
            this.groupOption = new System.Windows.Forms.GroupBox();
            this.ckbExitTacita = new System.Windows.Forms.CheckBox();
            this.ckbExitInvertita = new System.Windows.Forms.CheckBox();
            this.txtNac3 = new System.Windows.Forms.TextBox();
            this.txtNac2 = new System.Windows.Forms.TextBox();
            this.txtNac1 = new System.Windows.Forms.TextBox();
            this.groupLoop = new System.Windows.Forms.GroupBox();
            this.cmbPunto = new System.Windows.Forms.ComboBox();
            this.lblPunto = new System.Windows.Forms.Label();
            this.lblLoop = new System.Windows.Forms.Label();
            this.cmbLoop = new System.Windows.Forms.ComboBox();
            this.groupZona2 = new System.Windows.Forms.GroupBox();
            this.lblZonaAl = new System.Windows.Forms.Label();
            this.lblZonaDal = new System.Windows.Forms.Label();
            this.cmbZonaDal = new System.Windows.Forms.ComboBox();
            this.cmbZonaAl = new System.Windows.Forms.ComboBox();
            this.groupZona = new System.Windows.Forms.GroupBox();
            this.cmbZona = new System.Windows.Forms.ComboBox();
            this.groupGruppi = new System.Windows.Forms.GroupBox();
            this.cmbPattern3 = new System.Windows.Forms.ComboBox();
            this.cmbPattern2 = new System.Windows.Forms.ComboBox();
            this.cmbPattern1 = new System.Windows.Forms.ComboBox();
            this.lblGruppo3 = new System.Windows.Forms.Label();
            this.cmbGruppo3 = new System.Windows.Forms.ComboBox();
            this.lblGruppo2 = new System.Windows.Forms.Label();
            this.cmbGruppo2 = new System.Windows.Forms.ComboBox();
            this.lblGruppo1 = new System.Windows.Forms.Label();
            this.cmbGruppo1 = new System.Windows.Forms.ComboBox();
            this.dgSignalNac = new System.Windows.Forms.DataGridView();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PatternColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SignalCentrale = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SignalZona = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SignalZona2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.SignalPoint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtNomeSheda = new System.Windows.Forms.TextBox();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNac)).BeginInit();
            this.groupSpecial.SuspendLayout();
            this.groupOption.SuspendLayout();
            this.groupLoop.SuspendLayout();
            this.groupZona2.SuspendLayout();
            this.groupZona.SuspendLayout();
            this.groupGruppi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSignalNac)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgNac);
            this.groupBox1.Controls.Add(this.btIntermittenze);
            this.groupBox1.Controls.Add(this.btNac3);
            this.groupBox1.Controls.Add(this.btNac2);
            this.groupBox1.Controls.Add(this.btNac1);
            this.groupBox1.Controls.Add(this.lblEndurance);
            this.groupBox1.Controls.Add(this.lblTipo);
            this.groupBox1.Controls.Add(this.cmbTipo);
            this.groupBox1.Controls.Add(this.txtEndurance);
            this.groupBox1.Controls.Add(this.groupSpecial);
            this.groupBox1.Controls.Add(this.groupOption);
            this.groupBox1.Controls.Add(this.txtNac3);
            this.groupBox1.Controls.Add(this.txtNac2);
            this.groupBox1.Controls.Add(this.txtNac1);
            this.groupBox1.Location = new System.Drawing.Point(12, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(821, 138);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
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
            this.dataGridViewTextBoxColumn2});
            this.dgNac.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgNac.Location = new System.Drawing.Point(6, 13);
            this.dgNac.MultiSelect = false;
            this.dgNac.Name = "dgNac";
            this.dgNac.RowHeadersVisible = false;
            this.dgNac.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgNac.Size = new System.Drawing.Size(201, 119);
            this.dgNac.TabIndex = 15;
            this.dgNac.SelectionChanged += new System.EventHandler(this.dgNac_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "N°";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 40;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Descrizione";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn2.Width = 130;
            // 
            // btIntermittenze
            // 
            this.btIntermittenze.Location = new System.Drawing.Point(234, 13);
            this.btIntermittenze.Name = "btIntermittenze";
            this.btIntermittenze.Size = new System.Drawing.Size(166, 23);
            this.btIntermittenze.TabIndex = 16;
            this.btIntermittenze.Text = "Intermittenze";
            this.btIntermittenze.UseVisualStyleBackColor = true;
            this.btIntermittenze.Click += new System.EventHandler(this.btIntermittenze_Click);
            // 
            // btNac3
            // 
            this.btNac3.ImageKey = "SelBn.png";
            this.btNac3.ImageList = this.imageList1;
            this.btNac3.Location = new System.Drawing.Point(412, 92);
            this.btNac3.Name = "btNac3";
            this.btNac3.Size = new System.Drawing.Size(28, 28);
            this.btNac3.TabIndex = 14;
            this.btNac3.UseVisualStyleBackColor = true;
            this.btNac3.Visible = false;
            this.btNac3.Click += new System.EventHandler(this.btNac1_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Sel.png");
            this.imageList1.Images.SetKeyName(1, "SelBn.png");
            // 
            // btNac2
            // 
            this.btNac2.ImageKey = "SelBn.png";
            this.btNac2.ImageList = this.imageList1;
            this.btNac2.Location = new System.Drawing.Point(438, 92);
            this.btNac2.Name = "btNac2";
            this.btNac2.Size = new System.Drawing.Size(28, 28);
            this.btNac2.TabIndex = 13;
            this.btNac2.UseVisualStyleBackColor = true;
            this.btNac2.Visible = false;
            this.btNac2.Click += new System.EventHandler(this.btNac1_Click);
            // 
            // btNac1
            // 
            this.btNac1.ImageKey = "SelBn.png";
            this.btNac1.ImageList = this.imageList1;
            this.btNac1.Location = new System.Drawing.Point(467, 92);
            this.btNac1.Name = "btNac1";
            this.btNac1.Size = new System.Drawing.Size(28, 28);
            this.btNac1.TabIndex = 12;
            this.btNac1.UseVisualStyleBackColor = true;
            this.btNac1.Visible = false;
            this.btNac1.Click += new System.EventHandler(this.btNac1_Click);
            // 
            // lblEndurance
            // 
            this.lblEndurance.AutoSize = true;
            this.lblEndurance.Location = new System.Drawing.Point(230, 73);
            this.lblEndurance.Name = "lblEndurance";
            this.lblEndurance.Size = new System.Drawing.Size(97, 13);
            this.lblEndurance.TabIndex = 11;
            this.lblEndurance.Text = "Durata Attivazione:";
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(230, 46);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(31, 13);
            this.lblTipo.TabIndex = 10;
            this.lblTipo.Text = "Tipo:";
            // 
            // cmbTipo
            // 
            this.cmbTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(282, 43);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(118, 21);
            this.cmbTipo.TabIndex = 9;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // txtEndurance
            // 
            this.txtEndurance.Location = new System.Drawing.Point(351, 70);
            this.txtEndurance.MaxLength = 20;
            this.txtEndurance.Name = "txtEndurance";
            this.txtEndurance.Size = new System.Drawing.Size(48, 20);
            this.txtEndurance.TabIndex = 8;
            this.txtEndurance.TextChanged += new System.EventHandler(this.txtEndurance_TextChanged);
            this.txtEndurance.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEndurance_KeyPress);
            // 
            // groupSpecial
            // 
            this.groupSpecial.Controls.Add(this.chkModoGiorno);
            this.groupSpecial.Controls.Add(this.chkFollowrecognize);
            this.groupSpecial.Controls.Add(this.chkFollowsilence);
            this.groupSpecial.Controls.Add(this.chkFollowreset);
            this.groupSpecial.Location = new System.Drawing.Point(560, 13);
            this.groupSpecial.Name = "groupSpecial";
            this.groupSpecial.Size = new System.Drawing.Size(255, 79);
            this.groupSpecial.TabIndex = 7;
            this.groupSpecial.TabStop = false;
            this.groupSpecial.Text = "Attivazione Uscita:";
            // 
            // chkModoGiorno
            // 
            this.chkModoGiorno.AutoSize = true;
            this.chkModoGiorno.Location = new System.Drawing.Point(134, 52);
            this.chkModoGiorno.Name = "chkModoGiorno";
            this.chkModoGiorno.Size = new System.Drawing.Size(87, 17);
            this.chkModoGiorno.TabIndex = 3;
            this.chkModoGiorno.Text = "Modo Giorno";
            this.chkModoGiorno.UseVisualStyleBackColor = true;
            this.chkModoGiorno.CheckedChanged += new System.EventHandler(this.ckbExitInvertita_CheckedChanged);
            // 
            // chkFollowrecognize
            // 
            this.chkFollowrecognize.AutoSize = true;
            this.chkFollowrecognize.Location = new System.Drawing.Point(134, 30);
            this.chkFollowrecognize.Name = "chkFollowrecognize";
            this.chkFollowrecognize.Size = new System.Drawing.Size(117, 17);
            this.chkFollowrecognize.TabIndex = 2;
            this.chkFollowrecognize.Text = "Ricognizione Attiva";
            this.chkFollowrecognize.UseVisualStyleBackColor = true;
            this.chkFollowrecognize.CheckedChanged += new System.EventHandler(this.ckbExitInvertita_CheckedChanged);
            // 
            // chkFollowsilence
            // 
            this.chkFollowsilence.AutoSize = true;
            this.chkFollowsilence.Location = new System.Drawing.Point(6, 51);
            this.chkFollowsilence.Name = "chkFollowsilence";
            this.chkFollowsilence.Size = new System.Drawing.Size(94, 17);
            this.chkFollowsilence.TabIndex = 1;
            this.chkFollowsilence.Text = "Centrale tacita";
            this.chkFollowsilence.UseVisualStyleBackColor = true;
            this.chkFollowsilence.CheckedChanged += new System.EventHandler(this.ckbExitInvertita_CheckedChanged);
            // 
            // chkFollowreset
            // 
            this.chkFollowreset.AutoSize = true;
            this.chkFollowreset.Location = new System.Drawing.Point(6, 28);
            this.chkFollowreset.Name = "chkFollowreset";
            this.chkFollowreset.Size = new System.Drawing.Size(99, 17);
            this.chkFollowreset.TabIndex = 0;
            this.chkFollowreset.Text = "Riarmo in corso";
            this.chkFollowreset.UseVisualStyleBackColor = true;
            this.chkFollowreset.CheckedChanged += new System.EventHandler(this.ckbExitInvertita_CheckedChanged);
            // 
            // groupOption
            // 
            this.groupOption.Controls.Add(this.ckbExitTacita);
            this.groupOption.Controls.Add(this.ckbExitInvertita);
            this.groupOption.Location = new System.Drawing.Point(412, 13);
            this.groupOption.Name = "groupOption";
            this.groupOption.Size = new System.Drawing.Size(142, 79);
            this.groupOption.TabIndex = 6;
            this.groupOption.TabStop = false;
            this.groupOption.Text = "Opzioni:";
            // 
            // ckbExitTacita
            // 
            this.ckbExitTacita.AutoSize = true;
            this.ckbExitTacita.Location = new System.Drawing.Point(6, 56);
            this.ckbExitTacita.Name = "ckbExitTacita";
            this.ckbExitTacita.Size = new System.Drawing.Size(122, 17);
            this.ckbExitTacita.TabIndex = 1;
            this.ckbExitTacita.Text = "Uscita non tacitabile";
            this.ckbExitTacita.UseVisualStyleBackColor = true;
            this.ckbExitTacita.CheckedChanged += new System.EventHandler(this.ckbExitInvertita_CheckedChanged);
            // 
            // ckbExitInvertita
            // 
            this.ckbExitInvertita.AutoSize = true;
            this.ckbExitInvertita.Location = new System.Drawing.Point(6, 29);
            this.ckbExitInvertita.Name = "ckbExitInvertita";
            this.ckbExitInvertita.Size = new System.Drawing.Size(94, 17);
            this.ckbExitInvertita.TabIndex = 0;
            this.ckbExitInvertita.Text = "Uscita Inverita";
            this.ckbExitInvertita.UseVisualStyleBackColor = true;
            this.ckbExitInvertita.CheckedChanged += new System.EventHandler(this.ckbExitInvertita_CheckedChanged);
            // 
            // txtNac3
            // 
            this.txtNac3.Location = new System.Drawing.Point(501, 100);
            this.txtNac3.MaxLength = 20;
            this.txtNac3.Name = "txtNac3";
            this.txtNac3.Size = new System.Drawing.Size(23, 20);
            this.txtNac3.TabIndex = 5;
            this.txtNac3.Visible = false;
            // 
            // txtNac2
            // 
            this.txtNac2.Location = new System.Drawing.Point(530, 100);
            this.txtNac2.MaxLength = 20;
            this.txtNac2.Name = "txtNac2";
            this.txtNac2.Size = new System.Drawing.Size(21, 20);
            this.txtNac2.TabIndex = 4;
            this.txtNac2.Visible = false;
            // 
            // txtNac1
            // 
            this.txtNac1.Location = new System.Drawing.Point(557, 100);
            this.txtNac1.MaxLength = 20;
            this.txtNac1.Name = "txtNac1";
            this.txtNac1.Size = new System.Drawing.Size(25, 20);
            this.txtNac1.TabIndex = 3;
            this.txtNac1.Visible = false;
            this.txtNac1.TextChanged += new System.EventHandler(this.txtNac1_TextChanged);
            // 
            // groupLoop
            // 
            this.groupLoop.Controls.Add(this.cmbPunto);
            this.groupLoop.Controls.Add(this.lblPunto);
            this.groupLoop.Controls.Add(this.lblLoop);
            this.groupLoop.Controls.Add(this.cmbLoop);
            this.groupLoop.Location = new System.Drawing.Point(636, 175);
            this.groupLoop.Name = "groupLoop";
            this.groupLoop.Size = new System.Drawing.Size(197, 120);
            this.groupLoop.TabIndex = 3;
            this.groupLoop.TabStop = false;
            this.groupLoop.Text = "Loop:";
            // 
            // cmbPunto
            // 
            this.cmbPunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPunto.FormattingEnabled = true;
            this.cmbPunto.Location = new System.Drawing.Point(59, 60);
            this.cmbPunto.Name = "cmbPunto";
            this.cmbPunto.Size = new System.Drawing.Size(118, 21);
            this.cmbPunto.TabIndex = 29;
            this.cmbPunto.SelectedIndexChanged += new System.EventHandler(this.cmbPunto_SelectedIndexChanged);
            // 
            // lblPunto
            // 
            this.lblPunto.AutoSize = true;
            this.lblPunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPunto.Location = new System.Drawing.Point(3, 63);
            this.lblPunto.Name = "lblPunto";
            this.lblPunto.Size = new System.Drawing.Size(38, 13);
            this.lblPunto.TabIndex = 28;
            this.lblPunto.Text = "Punto:";
            // 
            // lblLoop
            // 
            this.lblLoop.AutoSize = true;
            this.lblLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoop.Location = new System.Drawing.Point(6, 17);
            this.lblLoop.Name = "lblLoop";
            this.lblLoop.Size = new System.Drawing.Size(34, 13);
            this.lblLoop.TabIndex = 27;
            this.lblLoop.Text = "Loop:";
            // 
            // cmbLoop
            // 
            this.cmbLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLoop.FormattingEnabled = true;
            this.cmbLoop.Location = new System.Drawing.Point(59, 14);
            this.cmbLoop.Name = "cmbLoop";
            this.cmbLoop.Size = new System.Drawing.Size(118, 21);
            this.cmbLoop.TabIndex = 26;
            this.cmbLoop.SelectedIndexChanged += new System.EventHandler(this.cmbLoop_SelectedIndexChanged);
            // 
            // groupZona2
            // 
            this.groupZona2.Controls.Add(this.lblZonaAl);
            this.groupZona2.Controls.Add(this.lblZonaDal);
            this.groupZona2.Controls.Add(this.cmbZonaDal);
            this.groupZona2.Controls.Add(this.cmbZonaAl);
            this.groupZona2.Location = new System.Drawing.Point(6, 41);
            this.groupZona2.Name = "groupZona2";
            this.groupZona2.Size = new System.Drawing.Size(255, 74);
            this.groupZona2.TabIndex = 4;
            this.groupZona2.TabStop = false;
            this.groupZona2.Text = "Zona Secondaria:";
            // 
            // lblZonaAl
            // 
            this.lblZonaAl.AutoSize = true;
            this.lblZonaAl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZonaAl.Location = new System.Drawing.Point(6, 47);
            this.lblZonaAl.Name = "lblZonaAl";
            this.lblZonaAl.Size = new System.Drawing.Size(45, 13);
            this.lblZonaAl.TabIndex = 7;
            this.lblZonaAl.Text = "A Zona:";
            // 
            // lblZonaDal
            // 
            this.lblZonaDal.AutoSize = true;
            this.lblZonaDal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZonaDal.Location = new System.Drawing.Point(6, 22);
            this.lblZonaDal.Name = "lblZonaDal";
            this.lblZonaDal.Size = new System.Drawing.Size(52, 13);
            this.lblZonaDal.TabIndex = 6;
            this.lblZonaDal.Text = "Da Zona:";
            // 
            // cmbZonaDal
            // 
            this.cmbZonaDal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZonaDal.FormattingEnabled = true;
            this.cmbZonaDal.Location = new System.Drawing.Point(95, 19);
            this.cmbZonaDal.Name = "cmbZonaDal";
            this.cmbZonaDal.Size = new System.Drawing.Size(118, 21);
            this.cmbZonaDal.TabIndex = 3;
            this.cmbZonaDal.SelectedIndexChanged += new System.EventHandler(this.cmbGruppo1_SelectedIndexChanged);
            // 
            // cmbZonaAl
            // 
            this.cmbZonaAl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZonaAl.FormattingEnabled = true;
            this.cmbZonaAl.Location = new System.Drawing.Point(95, 49);
            this.cmbZonaAl.Name = "cmbZonaAl";
            this.cmbZonaAl.Size = new System.Drawing.Size(118, 21);
            this.cmbZonaAl.TabIndex = 2;
            this.cmbZonaAl.SelectedIndexChanged += new System.EventHandler(this.cmbGruppo1_SelectedIndexChanged);
            // 
            // groupZona
            // 
            this.groupZona.Controls.Add(this.cmbZona);
            this.groupZona.Controls.Add(this.groupZona2);
            this.groupZona.Location = new System.Drawing.Point(363, 175);
            this.groupZona.Name = "groupZona";
            this.groupZona.Size = new System.Drawing.Size(267, 120);
            this.groupZona.TabIndex = 5;
            this.groupZona.TabStop = false;
            this.groupZona.Text = "Zona :";
            // 
            // cmbZona
            // 
            this.cmbZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.Location = new System.Drawing.Point(101, 19);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.Size = new System.Drawing.Size(118, 21);
            this.cmbZona.TabIndex = 3;
            this.cmbZona.SelectedIndexChanged += new System.EventHandler(this.cmbGruppo1_SelectedIndexChanged);
            // 
            // groupGruppi
            // 
            this.groupGruppi.Controls.Add(this.cmbPattern3);
            this.groupGruppi.Controls.Add(this.cmbPattern2);
            this.groupGruppi.Controls.Add(this.cmbPattern1);
            this.groupGruppi.Controls.Add(this.lblGruppo3);
            this.groupGruppi.Controls.Add(this.cmbGruppo3);
            this.groupGruppi.Controls.Add(this.lblGruppo2);
            this.groupGruppi.Controls.Add(this.cmbGruppo2);
            this.groupGruppi.Controls.Add(this.lblGruppo1);
            this.groupGruppi.Controls.Add(this.cmbGruppo1);
            this.groupGruppi.Location = new System.Drawing.Point(12, 175);
            this.groupGruppi.Name = "groupGruppi";
            this.groupGruppi.Size = new System.Drawing.Size(345, 120);
            this.groupGruppi.TabIndex = 6;
            this.groupGruppi.TabStop = false;
            this.groupGruppi.Text = "Gruppo";
            // 
            // cmbPattern3
            // 
            this.cmbPattern3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern3.FormattingEnabled = true;
            this.cmbPattern3.Location = new System.Drawing.Point(212, 90);
            this.cmbPattern3.Name = "cmbPattern3";
            this.cmbPattern3.Size = new System.Drawing.Size(118, 21);
            this.cmbPattern3.TabIndex = 13;
            // 
            // cmbPattern2
            // 
            this.cmbPattern2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern2.FormattingEnabled = true;
            this.cmbPattern2.Location = new System.Drawing.Point(212, 55);
            this.cmbPattern2.Name = "cmbPattern2";
            this.cmbPattern2.Size = new System.Drawing.Size(118, 21);
            this.cmbPattern2.TabIndex = 12;
            this.cmbPattern2.SelectedIndexChanged += new System.EventHandler(this.cmbGruppo1_SelectedIndexChanged);
            // 
            // cmbPattern1
            // 
            this.cmbPattern1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern1.FormattingEnabled = true;
            this.cmbPattern1.Location = new System.Drawing.Point(212, 19);
            this.cmbPattern1.Name = "cmbPattern1";
            this.cmbPattern1.Size = new System.Drawing.Size(118, 21);
            this.cmbPattern1.TabIndex = 11;
            this.cmbPattern1.SelectedIndexChanged += new System.EventHandler(this.cmbGruppo1_SelectedIndexChanged);
            // 
            // lblGruppo3
            // 
            this.lblGruppo3.AutoSize = true;
            this.lblGruppo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGruppo3.Location = new System.Drawing.Point(13, 93);
            this.lblGruppo3.Name = "lblGruppo3";
            this.lblGruppo3.Size = new System.Drawing.Size(16, 13);
            this.lblGruppo3.TabIndex = 10;
            this.lblGruppo3.Text = "3:";
            // 
            // cmbGruppo3
            // 
            this.cmbGruppo3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGruppo3.FormattingEnabled = true;
            this.cmbGruppo3.Location = new System.Drawing.Point(59, 90);
            this.cmbGruppo3.Name = "cmbGruppo3";
            this.cmbGruppo3.Size = new System.Drawing.Size(118, 21);
            this.cmbGruppo3.TabIndex = 9;
            this.cmbGruppo3.SelectedIndexChanged += new System.EventHandler(this.cmbGruppo1_SelectedIndexChanged);
            // 
            // lblGruppo2
            // 
            this.lblGruppo2.AutoSize = true;
            this.lblGruppo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGruppo2.Location = new System.Drawing.Point(13, 58);
            this.lblGruppo2.Name = "lblGruppo2";
            this.lblGruppo2.Size = new System.Drawing.Size(16, 13);
            this.lblGruppo2.TabIndex = 8;
            this.lblGruppo2.Text = "2:";
            // 
            // cmbGruppo2
            // 
            this.cmbGruppo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGruppo2.FormattingEnabled = true;
            this.cmbGruppo2.Location = new System.Drawing.Point(59, 55);
            this.cmbGruppo2.Name = "cmbGruppo2";
            this.cmbGruppo2.Size = new System.Drawing.Size(118, 21);
            this.cmbGruppo2.TabIndex = 7;
            this.cmbGruppo2.SelectedIndexChanged += new System.EventHandler(this.cmbGruppo1_SelectedIndexChanged);
            // 
            // lblGruppo1
            // 
            this.lblGruppo1.AutoSize = true;
            this.lblGruppo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGruppo1.Location = new System.Drawing.Point(13, 22);
            this.lblGruppo1.Name = "lblGruppo1";
            this.lblGruppo1.Size = new System.Drawing.Size(16, 13);
            this.lblGruppo1.TabIndex = 6;
            this.lblGruppo1.Text = "1:";
            // 
            // cmbGruppo1
            // 
            this.cmbGruppo1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbGruppo1.FormattingEnabled = true;
            this.cmbGruppo1.Location = new System.Drawing.Point(59, 19);
            this.cmbGruppo1.Name = "cmbGruppo1";
            this.cmbGruppo1.Size = new System.Drawing.Size(118, 21);
            this.cmbGruppo1.TabIndex = 3;
            this.cmbGruppo1.SelectedIndexChanged += new System.EventHandler(this.cmbGruppo1_SelectedIndexChanged);
            // 
            // dgSignalNac
            // 
            this.dgSignalNac.AllowDrop = true;
            this.dgSignalNac.AllowUserToAddRows = false;
            this.dgSignalNac.AllowUserToResizeRows = false;
            this.dgSignalNac.BackgroundColor = System.Drawing.Color.White;
            this.dgSignalNac.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgSignalNac.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSignalNac.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column2,
            this.PatternColumn,
            this.SignalCentrale,
            this.SignalZona,
            this.SignalZona2,
            this.SignalPoint});
            this.dgSignalNac.Location = new System.Drawing.Point(12, 300);
            this.dgSignalNac.MultiSelect = false;
            this.dgSignalNac.Name = "dgSignalNac";
            this.dgSignalNac.RowHeadersVisible = false;
            this.dgSignalNac.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSignalNac.Size = new System.Drawing.Size(821, 323);
            this.dgSignalNac.TabIndex = 7;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Segnale";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 160;
            // 
            // PatternColumn
            // 
            this.PatternColumn.HeaderText = "Pattern";
            this.PatternColumn.Name = "PatternColumn";
            this.PatternColumn.Width = 120;
            // 
            // SignalCentrale
            // 
            this.SignalCentrale.FalseValue = "False";
            this.SignalCentrale.HeaderText = "Segnali di Centrale che attivano l\'uscita";
            this.SignalCentrale.IndeterminateValue = "False";
            this.SignalCentrale.Name = "SignalCentrale";
            this.SignalCentrale.TrueValue = "True";
            this.SignalCentrale.Width = 120;
            // 
            // SignalZona
            // 
            this.SignalZona.FalseValue = "False";
            this.SignalZona.HeaderText = "Segnali di Zona(primaria) che attivano l\'uscita";
            this.SignalZona.IndeterminateValue = "False";
            this.SignalZona.Name = "SignalZona";
            this.SignalZona.TrueValue = "True";
            this.SignalZona.Width = 120;
            // 
            // SignalZona2
            // 
            this.SignalZona2.FalseValue = "False";
            this.SignalZona2.HeaderText = "Segnali di Zona(secondaria) che attivano l\'uscita";
            this.SignalZona2.IndeterminateValue = "False";
            this.SignalZona2.Name = "SignalZona2";
            this.SignalZona2.TrueValue = "True";
            this.SignalZona2.Width = 120;
            // 
            // SignalPoint
            // 
            this.SignalPoint.FalseValue = "False";
            this.SignalPoint.HeaderText = "Segnali di punto che attivano l\'uscita";
            this.SignalPoint.IndeterminateValue = "False";
            this.SignalPoint.Name = "SignalPoint";
            this.SignalPoint.TrueValue = "True";
            this.SignalPoint.Width = 120;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtNomeSheda);
            this.groupBox2.Location = new System.Drawing.Point(12, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(821, 40);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "groupBox2";
            // 
            // txtNomeSheda
            // 
            this.txtNomeSheda.Location = new System.Drawing.Point(6, 14);
            this.txtNomeSheda.Name = "txtNomeSheda";
            this.txtNomeSheda.Size = new System.Drawing.Size(201, 20);
            this.txtNomeSheda.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Segnale";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 180;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Segnale";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn3.Width = 160;
            // 
            // FormNac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(843, 658);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dgSignalNac);
            this.Controls.Add(this.groupGruppi);
            this.Controls.Add(this.groupZona);
            this.Controls.Add(this.groupLoop);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormNac";
            this.Text = "FormNac";
            this.Load += new System.EventHandler(this.FormNac_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormNac_FormClosed);
            this.Resize += new System.EventHandler(this.FormNac_Resize);
            this.ResizeEnd += new System.EventHandler(this.FormNac_ResizeEnd);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgNac)).EndInit();
            this.groupSpecial.ResumeLayout(false);
            this.groupSpecial.PerformLayout();
            this.groupOption.ResumeLayout(false);
            this.groupOption.PerformLayout();
            this.groupLoop.ResumeLayout(false);
            this.groupLoop.PerformLayout();
            this.groupZona2.ResumeLayout(false);
            this.groupZona2.PerformLayout();
            this.groupZona.ResumeLayout(false);
            this.groupGruppi.ResumeLayout(false);
            this.groupGruppi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSignalNac)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtNac3;
        private System.Windows.Forms.TextBox txtNac2;
        private System.Windows.Forms.TextBox txtNac1;
        private System.Windows.Forms.GroupBox groupLoop;
        private System.Windows.Forms.ComboBox cmbPunto;
        private System.Windows.Forms.Label lblPunto;
        private System.Windows.Forms.Label lblLoop;
        private System.Windows.Forms.ComboBox cmbLoop;
        private System.Windows.Forms.GroupBox groupZona2;
        private System.Windows.Forms.Label lblZonaAl;
        private System.Windows.Forms.Label lblZonaDal;
        private System.Windows.Forms.ComboBox cmbZonaDal;
        private System.Windows.Forms.ComboBox cmbZonaAl;
        private System.Windows.Forms.GroupBox groupZona;
        private System.Windows.Forms.ComboBox cmbZona;
        private System.Windows.Forms.GroupBox groupGruppi;
        private System.Windows.Forms.Label lblGruppo2;
        private System.Windows.Forms.ComboBox cmbGruppo2;
        private System.Windows.Forms.Label lblGruppo1;
        private System.Windows.Forms.ComboBox cmbGruppo1;
        private System.Windows.Forms.Label lblGruppo3;
        private System.Windows.Forms.ComboBox cmbGruppo3;
        private System.Windows.Forms.GroupBox groupOption;
        private System.Windows.Forms.CheckBox ckbExitInvertita;
        private System.Windows.Forms.ComboBox cmbPattern3;
        private System.Windows.Forms.ComboBox cmbPattern2;
        private System.Windows.Forms.ComboBox cmbPattern1;
        private System.Windows.Forms.CheckBox ckbExitTacita;
        private System.Windows.Forms.GroupBox groupSpecial;
        private System.Windows.Forms.CheckBox chkFollowsilence;
        private System.Windows.Forms.CheckBox chkFollowreset;
        private System.Windows.Forms.CheckBox chkFollowrecognize;
        private System.Windows.Forms.CheckBox chkModoGiorno;
        private System.Windows.Forms.DataGridView dgSignalNac;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label lblEndurance;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.TextBox txtEndurance;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn PatternColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SignalCentrale;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SignalZona;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SignalZona2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn SignalPoint;
        private System.Windows.Forms.Button btNac1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button btNac3;
        private System.Windows.Forms.Button btNac2;
        private System.Windows.Forms.DataGridView dgNac;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox txtNomeSheda;
        private System.Windows.Forms.Button btIntermittenze;
    }
}
