namespace Centrale2
{
    partial class FormOut
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOut));
            this.grpAttivazioni = new System.Windows.Forms.GroupBox();
            this.ckbEscludiSoloGruppoSirene = new System.Windows.Forms.CheckBox();
            this.ckEscludiOnSounder = new System.Windows.Forms.CheckBox();
            this.rbActiveTrigger2 = new System.Windows.Forms.RadioButton();
            this.rbActiveTrigger1 = new System.Windows.Forms.RadioButton();
            this.cmbPunto = new System.Windows.Forms.ComboBox();
            this.cmbLoop = new System.Windows.Forms.ComboBox();
            this.btnOutSignal = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.cmbActiveOBJ = new System.Windows.Forms.ComboBox();
            this.btMask = new System.Windows.Forms.Button();
            this.cmbOutActivate = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbZonaOutActivate = new System.Windows.Forms.ComboBox();
            this.cmbZonaOutActivateAl = new System.Windows.Forms.ComboBox();
            this.lblPunto = new System.Windows.Forms.Label();
            this.lblLoop = new System.Windows.Forms.Label();
            this.cmbZona = new System.Windows.Forms.ComboBox();
            this.lblZona = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.groupBoxPattern = new System.Windows.Forms.GroupBox();
            this.btIntermittenze = new System.Windows.Forms.Button();
            this.cmbPattern = new System.Windows.Forms.ComboBox();
            this.groupOtherActive = new System.Windows.Forms.GroupBox();
            this.btDelAttivazioni = new System.Windows.Forms.Button();
            this.btExistGroup = new System.Windows.Forms.Button();
            this.btNewTrigger = new System.Windows.Forms.Button();
            this.btNewGruppo = new System.Windows.Forms.Button();
            this.lBoxGruppiTrigger = new System.Windows.Forms.ListBox();
            this.groupBoxTipo = new System.Windows.Forms.GroupBox();
            this.lblEnduranceUm = new System.Windows.Forms.Label();
            this.updEndurance = new System.Windows.Forms.NumericUpDown();
            this.lblEndurance = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.groupOption = new System.Windows.Forms.GroupBox();
            this.ckbExitTacita = new System.Windows.Forms.CheckBox();
            this.ckbExitInvertita = new System.Windows.Forms.CheckBox();
            this.groupBoxDescr = new System.Windows.Forms.GroupBox();
            this.btOk = new System.Windows.Forms.Button();
            this.ckbOutputCombinatoreAllarme = new System.Windows.Forms.CheckBox();
            this.grpAttivazioni.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBoxPattern.SuspendLayout();
            this.groupOtherActive.SuspendLayout();
            this.groupBoxTipo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updEndurance)).BeginInit();
            this.groupOption.SuspendLayout();
            this.groupBoxDescr.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAttivazioni
            // 
            this.grpAttivazioni.Controls.Add(this.ckEscludiOnSounder);
            this.grpAttivazioni.Controls.Add(this.rbActiveTrigger2);
            this.grpAttivazioni.Controls.Add(this.rbActiveTrigger1);
            this.grpAttivazioni.Controls.Add(this.cmbPunto);
            this.grpAttivazioni.Controls.Add(this.cmbLoop);
            this.grpAttivazioni.Controls.Add(this.btnOutSignal);
            this.grpAttivazioni.Controls.Add(this.cmbActiveOBJ);
            this.grpAttivazioni.Controls.Add(this.btMask);
            this.grpAttivazioni.Controls.Add(this.cmbOutActivate);
            this.grpAttivazioni.Controls.Add(this.groupBox3);
            this.grpAttivazioni.Controls.Add(this.lblPunto);
            this.grpAttivazioni.Controls.Add(this.lblLoop);
            this.grpAttivazioni.Controls.Add(this.ckbEscludiSoloGruppoSirene);
            this.grpAttivazioni.Controls.Add(this.ckbOutputCombinatoreAllarme);
            this.grpAttivazioni.Location = new System.Drawing.Point(4, 41);
            this.grpAttivazioni.Name = "grpAttivazioni";
            this.grpAttivazioni.Size = new System.Drawing.Size(441, 189);
            this.grpAttivazioni.TabIndex = 49;
            this.grpAttivazioni.TabStop = false;
            this.grpAttivazioni.Text = "Attivazione Uscita";
            // 
            // ckbEscludiSoloGruppoSirene
            // 
            this.ckbEscludiSoloGruppoSirene.Enabled = false;
            this.ckbEscludiSoloGruppoSirene.Location = new System.Drawing.Point(248, 122);
            this.ckbEscludiSoloGruppoSirene.Name = "ckbEscludiSoloGruppoSirene";
            this.ckbEscludiSoloGruppoSirene.Size = new System.Drawing.Size(184, 38);
            this.ckbEscludiSoloGruppoSirene.TabIndex = 59;
            this.ckbEscludiSoloGruppoSirene.Text = "Exclude Only Group Sounders";
            this.ckbEscludiSoloGruppoSirene.UseVisualStyleBackColor = true;
            this.ckbEscludiSoloGruppoSirene.Visible = false;
            // 
            // ckEscludiOnSounder
            // 
            this.ckEscludiOnSounder.Location = new System.Drawing.Point(8, 151);
            this.ckEscludiOnSounder.Name = "ckEscludiOnSounder";
            this.ckEscludiOnSounder.Size = new System.Drawing.Size(239, 38);
            this.ckEscludiOnSounder.TabIndex = 58;
            this.ckEscludiOnSounder.Text = "Escludi in caso di esclusione sirene";
            this.ckEscludiOnSounder.UseVisualStyleBackColor = true;
            this.ckEscludiOnSounder.Visible = false;
            this.ckEscludiOnSounder.CheckedChanged += new System.EventHandler(this.ckEscludiOnSounder_CheckedChanged);
            // 
            // rbActiveTrigger2
            // 
            this.rbActiveTrigger2.AutoSize = true;
            this.rbActiveTrigger2.Location = new System.Drawing.Point(129, 135);
            this.rbActiveTrigger2.Name = "rbActiveTrigger2";
            this.rbActiveTrigger2.Size = new System.Drawing.Size(105, 17);
            this.rbActiveTrigger2.TabIndex = 57;
            this.rbActiveTrigger2.Text = "Ripristina Evento";
            this.rbActiveTrigger2.UseVisualStyleBackColor = true;
            this.rbActiveTrigger2.Visible = false;
            // 
            // rbActiveTrigger1
            // 
            this.rbActiveTrigger1.AutoSize = true;
            this.rbActiveTrigger1.Checked = true;
            this.rbActiveTrigger1.Location = new System.Drawing.Point(7, 135);
            this.rbActiveTrigger1.Name = "rbActiveTrigger1";
            this.rbActiveTrigger1.Size = new System.Drawing.Size(114, 17);
            this.rbActiveTrigger1.TabIndex = 56;
            this.rbActiveTrigger1.TabStop = true;
            this.rbActiveTrigger1.Text = "Attivazione Evento";
            this.rbActiveTrigger1.UseVisualStyleBackColor = true;
            this.rbActiveTrigger1.Visible = false;
            // 
            // cmbPunto
            // 
            this.cmbPunto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPunto.FormattingEnabled = true;
            this.cmbPunto.Location = new System.Drawing.Point(300, 103);
            this.cmbPunto.Name = "cmbPunto";
            this.cmbPunto.Size = new System.Drawing.Size(136, 21);
            this.cmbPunto.TabIndex = 53;
            // 
            // cmbLoop
            // 
            this.cmbLoop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLoop.FormattingEnabled = true;
            this.cmbLoop.Location = new System.Drawing.Point(300, 76);
            this.cmbLoop.Name = "cmbLoop";
            this.cmbLoop.Size = new System.Drawing.Size(136, 21);
            this.cmbLoop.TabIndex = 52;
            this.cmbLoop.SelectedValueChanged += new System.EventHandler(this.cmbLoop_SelectedValueChanged);
            // 
            // btnOutSignal
            // 
            this.btnOutSignal.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnOutSignal.ImageIndex = 0;
            this.btnOutSignal.ImageList = this.imageList1;
            this.btnOutSignal.Location = new System.Drawing.Point(5, 96);
            this.btnOutSignal.Name = "btnOutSignal";
            this.btnOutSignal.Size = new System.Drawing.Size(196, 36);
            this.btnOutSignal.TabIndex = 51;
            this.btnOutSignal.Text = "Attivazioni da condizioni di centrale";
            this.btnOutSignal.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnOutSignal.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOutSignal.UseVisualStyleBackColor = true;
            this.btnOutSignal.Click += new System.EventHandler(this.btnOutSignal_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "OffBN.png");
            this.imageList1.Images.SetKeyName(1, "On.png");
            // 
            // cmbActiveOBJ
            // 
            this.cmbActiveOBJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActiveOBJ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbActiveOBJ.FormattingEnabled = true;
            this.cmbActiveOBJ.Location = new System.Drawing.Point(5, 42);
            this.cmbActiveOBJ.Name = "cmbActiveOBJ";
            this.cmbActiveOBJ.Size = new System.Drawing.Size(196, 21);
            this.cmbActiveOBJ.TabIndex = 49;
            this.cmbActiveOBJ.SelectionChangeCommitted += new System.EventHandler(this.cmbActiveOBJ_SelectedValueChanged);
            // 
            // btMask
            // 
            this.btMask.Enabled = false;
            this.btMask.Location = new System.Drawing.Point(5, 69);
            this.btMask.Name = "btMask";
            this.btMask.Size = new System.Drawing.Size(196, 24);
            this.btMask.TabIndex = 35;
            this.btMask.Text = "Mostra Maschera Attivazioni";
            this.btMask.UseVisualStyleBackColor = true;
            this.btMask.Click += new System.EventHandler(this.btMask_Click);
            // 
            // cmbOutActivate
            // 
            this.cmbOutActivate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutActivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbOutActivate.FormattingEnabled = true;
            this.cmbOutActivate.Location = new System.Drawing.Point(5, 15);
            this.cmbOutActivate.Name = "cmbOutActivate";
            this.cmbOutActivate.Size = new System.Drawing.Size(196, 21);
            this.cmbOutActivate.TabIndex = 16;
            this.cmbOutActivate.SelectedValueChanged += new System.EventHandler(this.cmbOutActivate_SelectedValueChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbZonaOutActivate);
            this.groupBox3.Controls.Add(this.cmbZonaOutActivateAl);
            this.groupBox3.Location = new System.Drawing.Point(248, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(190, 65);
            this.groupBox3.TabIndex = 50;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Zone secondarie";
            // 
            // cmbZonaOutActivate
            // 
            this.cmbZonaOutActivate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZonaOutActivate.Enabled = false;
            this.cmbZonaOutActivate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZonaOutActivate.FormattingEnabled = true;
            this.cmbZonaOutActivate.Location = new System.Drawing.Point(4, 15);
            this.cmbZonaOutActivate.Name = "cmbZonaOutActivate";
            this.cmbZonaOutActivate.Size = new System.Drawing.Size(184, 21);
            this.cmbZonaOutActivate.TabIndex = 18;
            this.cmbZonaOutActivate.SelectionChangeCommitted += new System.EventHandler(this.cmbZonaOutActivate_SelectionChangeCommitted);
            this.cmbZonaOutActivate.SelectedValueChanged += new System.EventHandler(this.cmbZonaOutActivate_SelectedValueChanged);
            // 
            // cmbZonaOutActivateAl
            // 
            this.cmbZonaOutActivateAl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZonaOutActivateAl.Enabled = false;
            this.cmbZonaOutActivateAl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZonaOutActivateAl.FormattingEnabled = true;
            this.cmbZonaOutActivateAl.Location = new System.Drawing.Point(4, 39);
            this.cmbZonaOutActivateAl.Name = "cmbZonaOutActivateAl";
            this.cmbZonaOutActivateAl.Size = new System.Drawing.Size(184, 21);
            this.cmbZonaOutActivateAl.TabIndex = 34;
            this.cmbZonaOutActivateAl.SelectedValueChanged += new System.EventHandler(this.cmbZonaOutActivateAl_SelectedValueChanged);
            // 
            // lblPunto
            // 
            this.lblPunto.AutoSize = true;
            this.lblPunto.Location = new System.Drawing.Point(216, 106);
            this.lblPunto.Name = "lblPunto";
            this.lblPunto.Size = new System.Drawing.Size(35, 13);
            this.lblPunto.TabIndex = 55;
            this.lblPunto.Text = "Punto";
            // 
            // lblLoop
            // 
            this.lblLoop.AutoSize = true;
            this.lblLoop.Location = new System.Drawing.Point(216, 79);
            this.lblLoop.Name = "lblLoop";
            this.lblLoop.Size = new System.Drawing.Size(31, 13);
            this.lblLoop.TabIndex = 54;
            this.lblLoop.Text = "Loop";
            // 
            // cmbZona
            // 
            this.cmbZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.Location = new System.Drawing.Point(252, 15);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.Size = new System.Drawing.Size(184, 21);
            this.cmbZona.TabIndex = 55;
            this.cmbZona.SelectedValueChanged += new System.EventHandler(this.cmbZona_SelectedValueChanged);
            // 
            // lblZona
            // 
            this.lblZona.AutoSize = true;
            this.lblZona.Location = new System.Drawing.Point(206, 18);
            this.lblZona.Name = "lblZona";
            this.lblZona.Size = new System.Drawing.Size(32, 13);
            this.lblZona.TabIndex = 54;
            this.lblZona.Text = "Zona";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(9, 16);
            this.txtDescrizione.MaxLength = 20;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(192, 20);
            this.txtDescrizione.TabIndex = 52;
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "note20.png");
            this.imageList3.Images.SetKeyName(1, "notePunt.png");
            this.imageList3.Images.SetKeyName(2, "Mask.jpg");
            this.imageList3.Images.SetKeyName(3, "Add_B.png");
            this.imageList3.Images.SetKeyName(4, "edit_add.png");
            this.imageList3.Images.SetKeyName(5, "edit_remove.png");
            this.imageList3.Images.SetKeyName(6, "Default2-20.png");
            this.imageList3.Images.SetKeyName(7, "Default-20.png");
            this.imageList3.Images.SetKeyName(8, "Ok.png");
            this.imageList3.Images.SetKeyName(9, "top_alt.png");
            this.imageList3.Images.SetKeyName(10, "OffBN.png");
            this.imageList3.Images.SetKeyName(11, "On.png");
            // 
            // groupBoxPattern
            // 
            this.groupBoxPattern.Controls.Add(this.btIntermittenze);
            this.groupBoxPattern.Controls.Add(this.cmbPattern);
            this.groupBoxPattern.Location = new System.Drawing.Point(4, 264);
            this.groupBoxPattern.Name = "groupBoxPattern";
            this.groupBoxPattern.Size = new System.Drawing.Size(441, 42);
            this.groupBoxPattern.TabIndex = 50;
            this.groupBoxPattern.TabStop = false;
            this.groupBoxPattern.Text = "Pattern";
            // 
            // btIntermittenze
            // 
            this.btIntermittenze.Location = new System.Drawing.Point(252, 14);
            this.btIntermittenze.Name = "btIntermittenze";
            this.btIntermittenze.Size = new System.Drawing.Size(184, 24);
            this.btIntermittenze.TabIndex = 52;
            this.btIntermittenze.Text = "Intermittenze";
            this.btIntermittenze.UseVisualStyleBackColor = true;
            this.btIntermittenze.Click += new System.EventHandler(this.btIntermittenze_Click);
            // 
            // cmbPattern
            // 
            this.cmbPattern.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPattern.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern.FormattingEnabled = true;
            this.cmbPattern.Location = new System.Drawing.Point(5, 15);
            this.cmbPattern.Name = "cmbPattern";
            this.cmbPattern.Size = new System.Drawing.Size(196, 21);
            this.cmbPattern.TabIndex = 50;
            // 
            // groupOtherActive
            // 
            this.groupOtherActive.Controls.Add(this.btDelAttivazioni);
            this.groupOtherActive.Controls.Add(this.btExistGroup);
            this.groupOtherActive.Controls.Add(this.btNewTrigger);
            this.groupOtherActive.Controls.Add(this.btNewGruppo);
            this.groupOtherActive.Controls.Add(this.lBoxGruppiTrigger);
            this.groupOtherActive.Location = new System.Drawing.Point(451, 41);
            this.groupOtherActive.Name = "groupOtherActive";
            this.groupOtherActive.Size = new System.Drawing.Size(308, 189);
            this.groupOtherActive.TabIndex = 51;
            this.groupOtherActive.TabStop = false;
            this.groupOtherActive.Text = "Ulteriori Attivazioni";
            // 
            // btDelAttivazioni
            // 
            this.btDelAttivazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDelAttivazioni.Location = new System.Drawing.Point(150, 139);
            this.btDelAttivazioni.Name = "btDelAttivazioni";
            this.btDelAttivazioni.Size = new System.Drawing.Size(144, 24);
            this.btDelAttivazioni.TabIndex = 52;
            this.btDelAttivazioni.Text = "Elimina Attivazioni";
            this.btDelAttivazioni.UseVisualStyleBackColor = true;
            this.btDelAttivazioni.Click += new System.EventHandler(this.btDelAttivazioni_Click);
            // 
            // btExistGroup
            // 
            this.btExistGroup.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btExistGroup.Location = new System.Drawing.Point(150, 115);
            this.btExistGroup.Name = "btExistGroup";
            this.btExistGroup.Size = new System.Drawing.Size(144, 24);
            this.btExistGroup.TabIndex = 51;
            this.btExistGroup.Text = "Causa - effetto esistente";
            this.btExistGroup.UseVisualStyleBackColor = true;
            this.btExistGroup.Click += new System.EventHandler(this.btExistGroup_Click);
            // 
            // btNewTrigger
            // 
            this.btNewTrigger.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNewTrigger.Location = new System.Drawing.Point(6, 139);
            this.btNewTrigger.Name = "btNewTrigger";
            this.btNewTrigger.Size = new System.Drawing.Size(144, 24);
            this.btNewTrigger.TabIndex = 50;
            this.btNewTrigger.Text = "Aggiungi Trigger";
            this.btNewTrigger.UseVisualStyleBackColor = true;
            this.btNewTrigger.Click += new System.EventHandler(this.btNewTrigger_Click);
            // 
            // btNewGruppo
            // 
            this.btNewGruppo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btNewGruppo.Location = new System.Drawing.Point(6, 115);
            this.btNewGruppo.Name = "btNewGruppo";
            this.btNewGruppo.Size = new System.Drawing.Size(144, 24);
            this.btNewGruppo.TabIndex = 49;
            this.btNewGruppo.Text = "Aggiungi causa - effetto";
            this.btNewGruppo.UseVisualStyleBackColor = true;
            this.btNewGruppo.Click += new System.EventHandler(this.btNewGruppo_Click);
            // 
            // lBoxGruppiTrigger
            // 
            this.lBoxGruppiTrigger.FormattingEnabled = true;
            this.lBoxGruppiTrigger.Location = new System.Drawing.Point(6, 14);
            this.lBoxGruppiTrigger.MultiColumn = true;
            this.lBoxGruppiTrigger.Name = "lBoxGruppiTrigger";
            this.lBoxGruppiTrigger.Size = new System.Drawing.Size(286, 95);
            this.lBoxGruppiTrigger.TabIndex = 46;
            this.lBoxGruppiTrigger.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lBoxGruppiTrigger_MouseDoubleClick);
            // 
            // groupBoxTipo
            // 
            this.groupBoxTipo.Controls.Add(this.lblEnduranceUm);
            this.groupBoxTipo.Controls.Add(this.updEndurance);
            this.groupBoxTipo.Controls.Add(this.lblEndurance);
            this.groupBoxTipo.Controls.Add(this.cmbTipo);
            this.groupBoxTipo.Location = new System.Drawing.Point(4, 224);
            this.groupBoxTipo.Name = "groupBoxTipo";
            this.groupBoxTipo.Size = new System.Drawing.Size(441, 42);
            this.groupBoxTipo.TabIndex = 52;
            this.groupBoxTipo.TabStop = false;
            this.groupBoxTipo.Text = "Tipo";
            // 
            // lblEnduranceUm
            // 
            this.lblEnduranceUm.AutoSize = true;
            this.lblEnduranceUm.Location = new System.Drawing.Point(408, 18);
            this.lblEnduranceUm.Name = "lblEnduranceUm";
            this.lblEnduranceUm.Size = new System.Drawing.Size(29, 13);
            this.lblEnduranceUm.TabIndex = 54;
            this.lblEnduranceUm.Text = "Sec.";
            // 
            // updEndurance
            // 
            this.updEndurance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updEndurance.Location = new System.Drawing.Point(331, 16);
            this.updEndurance.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.updEndurance.Name = "updEndurance";
            this.updEndurance.Size = new System.Drawing.Size(71, 20);
            this.updEndurance.TabIndex = 53;
            // 
            // lblEndurance
            // 
            this.lblEndurance.AutoSize = true;
            this.lblEndurance.Location = new System.Drawing.Point(228, 18);
            this.lblEndurance.Name = "lblEndurance";
            this.lblEndurance.Size = new System.Drawing.Size(97, 13);
            this.lblEndurance.TabIndex = 52;
            this.lblEndurance.Text = "Durata Attivazione:";
            // 
            // cmbTipo
            // 
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipo.FormattingEnabled = true;
            this.cmbTipo.Location = new System.Drawing.Point(5, 15);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(196, 21);
            this.cmbTipo.TabIndex = 50;
            this.cmbTipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // groupOption
            // 
            this.groupOption.Controls.Add(this.ckbExitTacita);
            this.groupOption.Controls.Add(this.ckbExitInvertita);
            this.groupOption.Location = new System.Drawing.Point(451, 221);
            this.groupOption.Name = "groupOption";
            this.groupOption.Size = new System.Drawing.Size(308, 42);
            this.groupOption.TabIndex = 53;
            this.groupOption.TabStop = false;
            this.groupOption.Text = "Opzioni:";
            // 
            // ckbExitTacita
            // 
            this.ckbExitTacita.AutoSize = true;
            this.ckbExitTacita.Location = new System.Drawing.Point(135, 19);
            this.ckbExitTacita.Name = "ckbExitTacita";
            this.ckbExitTacita.Size = new System.Drawing.Size(122, 17);
            this.ckbExitTacita.TabIndex = 1;
            this.ckbExitTacita.Text = "Uscita non tacitabile";
            this.ckbExitTacita.UseVisualStyleBackColor = true;
            // 
            // ckbExitInvertita
            // 
            this.ckbExitInvertita.AutoSize = true;
            this.ckbExitInvertita.Location = new System.Drawing.Point(6, 19);
            this.ckbExitInvertita.Name = "ckbExitInvertita";
            this.ckbExitInvertita.Size = new System.Drawing.Size(94, 17);
            this.ckbExitInvertita.TabIndex = 0;
            this.ckbExitInvertita.Text = "Uscita Inverita";
            this.ckbExitInvertita.UseVisualStyleBackColor = true;
            // 
            // groupBoxDescr
            // 
            this.groupBoxDescr.Controls.Add(this.lblZona);
            this.groupBoxDescr.Controls.Add(this.cmbZona);
            this.groupBoxDescr.Controls.Add(this.txtDescrizione);
            this.groupBoxDescr.Location = new System.Drawing.Point(4, 0);
            this.groupBoxDescr.Name = "groupBoxDescr";
            this.groupBoxDescr.Size = new System.Drawing.Size(441, 42);
            this.groupBoxDescr.TabIndex = 54;
            this.groupBoxDescr.TabStop = false;
            this.groupBoxDescr.Text = "Descrizione";
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(684, 272);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 33);
            this.btOk.TabIndex = 55;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Visible = false;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // ckbOutputCombinatoreAllarme
            // 
            this.ckbOutputCombinatoreAllarme.Location = new System.Drawing.Point(248, 155);
            this.ckbOutputCombinatoreAllarme.Name = "ckbOutputCombinatoreAllarme";
            this.ckbOutputCombinatoreAllarme.Size = new System.Drawing.Size(184, 38);
            this.ckbOutputCombinatoreAllarme.TabIndex = 60;
            this.ckbOutputCombinatoreAllarme.Text = "_CombinatoreAllarme";
            this.ckbOutputCombinatoreAllarme.UseVisualStyleBackColor = true;
            this.ckbOutputCombinatoreAllarme.Visible = false;
            // 
            // FormOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(763, 312);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.groupBoxDescr);
            this.Controls.Add(this.groupOption);
            this.Controls.Add(this.groupOtherActive);
            this.Controls.Add(this.groupBoxPattern);
            this.Controls.Add(this.groupBoxTipo);
            this.Controls.Add(this.grpAttivazioni);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormOut";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOut_FormClosed);
            this.Load += new System.EventHandler(this.FormOut_Load);
            this.grpAttivazioni.ResumeLayout(false);
            this.grpAttivazioni.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBoxPattern.ResumeLayout(false);
            this.groupOtherActive.ResumeLayout(false);
            this.groupBoxTipo.ResumeLayout(false);
            this.groupBoxTipo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updEndurance)).EndInit();
            this.groupOption.ResumeLayout(false);
            this.groupOption.PerformLayout();
            this.groupBoxDescr.ResumeLayout(false);
            this.groupBoxDescr.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        public string type = "";
        public byte nCent = 255;
        public byte nLoop = 255;
        public byte index = 255;
        public byte nScheda = 255;


        //Maschera di default delle attivazioni, in attesa di eventuali modifiche su database
        public bool activationMask=false;

        //Attivazioni in base al tipo di dispositivo
        public bool isSensore = false;

        public byte AM_FireAlarm = 15;
        public byte AM_DoubleAlarm = 14;
        public byte AM_Evacuate = 13;
        public byte AM_Extinction = 12;
        public byte AM_InhibitExtinction = 11;
        public byte AM_ReleaseDoorHolder = 10;
        public byte AM_PreAlarm = 9;
        public byte AM_WaterFlow = 8;
        public byte AM_EarlyWarning = 7;
        public byte AM_Fault = 6;
        public byte AM_Supervisory = 5;
        public byte AM_Monitor = 4;
        public byte AM_FireDrill = 3;
        public byte AM_Voice = 2;
        public byte AM_Disable = 1;
        public byte AM_Test = 0;

        public bool ckbRipetitore = true;

        public FormOut(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, System.Windows.Forms.Form fr, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            InitializeComponent();

            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
            father = fr;
        }


       
    }
}
