namespace Centrale3
{
    using System.ComponentModel;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinTabControl;

    public partial class FrmDevice : Form
    {
        // Codice generato dalla finestra di progettazione di Windows Form
        private void InitializeComponent()
        {
            UltraTab tabProprieta = new UltraTab();
            UltraTab tabIngresso = new UltraTab();
            UltraTab tabUscita = new UltraTab();
            UltraTab tabEstinzione = new UltraTab();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDevice));
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.groupboxGas = new GroupBox();
            this.btSoglieGas = new Button();
            this.rdbSoglieGas4 = new RadioButton();
            this.rdbSoglieGas3 = new RadioButton();
            this.rdbSoglieGas2 = new RadioButton();
            this.rdbSoglieGas1 = new RadioButton();
            this.lblUmGas3 = new Label();
            this.lblUmGas2 = new Label();
            this.lblUmGas1 = new Label();
            this.lblGasWarning = new Label();
            this.lblGasPreAllarm = new Label();
            this.lblGasAllarm = new Label();
            this.nudGasWarning = new NumericUpDown();
            this.nudGasPreAllarm = new NumericUpDown();
            this.nudGasAllarm = new NumericUpDown();
            this.grpProprieta2 = new GroupBox();
            this.cmbBit5_6_7 = new ComboBox();
            this.cmbBit0_1 = new ComboBox();
            this.lblHeatEarlyWarning = new Label();
            this.tcbHeatWarning = new TrackBar();
            this.updHeatWarning = new NumericUpDown();
            this.lblSmokeEarlyWarning = new Label();
            this.lblSensibilitaNightWarning = new Label();
            this.lblSmokeSensitivityWarning = new Label();
            this.updSmokeWarning = new NumericUpDown();
            this.cmbSensibilitaNotte = new ComboBox();
            this.lblSensibilitaNight = new Label();
            this.lblHeatWarning = new Label();
            this.lblSmokeWarning = new Label();
            this.cmbSensibilitaGiorno = new ComboBox();
            this.lblSmokeSensitivity = new Label();
            this.lblDetector = new Label();
            this.lblBit2_01 = new Label();
            this.tcbSmokeWarning = new TrackBar();
            this.grpProprieta1 = new GroupBox();
            this.chkLedAutoDrived = new CheckBox();
            this.chkRemoteBlink = new CheckBox();
            this.chkLedBlink = new CheckBox();
            this.chk_NoBypassByZone = new CheckBox();
            this.ckLedRemoto = new CheckBox();
            this.cmbBase = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkPuntoEstinzione = new CheckBox();
            this.cmbZona = new ComboBox();
            this.lblBase = new Label();
            this.ckWarning = new CheckBox();
            this.lblZona = new Label();
            this.ultraTabPageControl2 = new UltraTabPageControl();
            this.grpIngresso3 = new GroupBox();
            this.ck_IN_FiltroPostRiarmo = new CheckBox();
            this.chk_IN_PreallarmeNotte = new CheckBox();
            this.chk_IN_Ripristinabile = new CheckBox();
            this.chk_IN_VerficaAllarme = new CheckBox();
            this.grpIngresso2 = new GroupBox();
            this.chk_IN_Monitor = new CheckBox();
            this.chk_IN_Preallarme = new CheckBox();
            this.chk_IN_Guasto = new CheckBox();
            this.chk_IN_Avviso = new CheckBox();
            this.chk_IN_Allarme = new CheckBox();
            this.grpIngresso1 = new GroupBox();
            this.chk_IN_Test = new CheckBox();
            this.chk_IN_Esclusione = new CheckBox();
            this.ultraTabPageControl3 = new UltraTabPageControl();
            this.grpUscita3 = new GroupBox();
            this.chk_OUT_BypassAsSounder = new CheckBox();
            this.chkEcoRiarmo = new CheckBox();
            this.chkTacitabile = new CheckBox();
            this.chkSuperviseRemote = new CheckBox();
            this.cmb_OUT_Tipo = new ComboBox();
            this.chkDoNotRestore = new CheckBox();
            this.cmb_OUT_Equazione = new ComboBox();
            this.lblEquazione = new Label();
            this.lblTipoDurataUm = new Label();
            this.upd_OUT_TipoDurata = new NumericUpDown();
            this.lblTipoDurata = new Label();
            this.lblTipo = new Label();
            this.chkEcoPunto = new CheckBox();
            this.grpUscita2 = new GroupBox();
            this.chk_OUT_DoppioAllarme = new CheckBox();
            this.chk_OUT_Monitor = new CheckBox();
            this.chk_OUT_Esclusione = new CheckBox();
            this.chk_OUT_Test = new CheckBox();
            this.chk_OUT_Preallarme = new CheckBox();
            this.chk_OUT_Guasto = new CheckBox();
            this.chk_OUT_EarlyWarning = new CheckBox();
            this.chk_OUT_Allarme = new CheckBox();
            this.grpUscita1 = new GroupBox();
            this.lblFasciaA = new Label();
            this.lblFasciaDA = new Label();
            this.cmb_OUT_ZonaA = new ComboBox();
            this.cmb_OUT_ZonaDA = new ComboBox();
            this.cmb_OUT_Zona2 = new ComboBox();
            this.cmb_OUT_Zona1 = new ComboBox();
            this.rbFasceZone = new RadioButton();
            this.rbZoneSeparate = new RadioButton();
            this.ultraTabPageControl4 = new UltraTabPageControl();
            this.grpEstinzione2 = new GroupBox();
            this.cmb_UE_TipoAttivazione = new ComboBox();
            this.label1 = new Label();
            this.nud_UE_DurataTipoAttivazione = new NumericUpDown();
            this.lbl_UE_DurataTipoAttivazione = new Label();
            this.lbl_UE_TipoAttivazione = new Label();
            this.chk_UE_Tacitabile = new CheckBox();
            this.chk_UE_Ripristinabile = new CheckBox();
            this.grpEstinzione2_1 = new GroupBox();
            this.rb_UE_BloccoEst = new RadioButton();
            this.rb_UE_ConfEst = new RadioButton();
            this.rb_UE_PreEstinzione = new RadioButton();
            this.rb_UE_Estinzione = new RadioButton();
            this.rb_UE_Nessuna = new RadioButton();
            this.grpEstinzione1 = new GroupBox();
            this.rb_AE_BloccoEst = new RadioButton();
            this.rb_AE_EstManuale = new RadioButton();
            this.rb_AE_ConfEst = new RadioButton();
            this.rb_AE_Pressostato = new RadioButton();
            this.rb_AE_EscEstinzioneAuto = new RadioButton();
            this.rb_AE_EscEstinzioneMan = new RadioButton();
            this.rb_AE_EscludiEstinzione = new RadioButton();
            this.rb_AE_Nessuna = new RadioButton();
            this.groupBox1 = new GroupBox();
            this.txtDeviceType = new TextBox();
            this.lblDeviceType = new Label();
            this.btnLeggiInfoDeviceTALMENEX = new Button();
            this.txtCustumerCode = new TextBox();
            this.txtDataFab = new TextBox();
            this.txtFirmware = new TextBox();
            this.txtIndLogico = new TextBox();
            this.txtIndFisico = new TextBox();
            this.cmbDeviceTypeSW = new ComboBox();
            this.lblCustumerCode = new Label();
            this.pictureBox1 = new PictureBox();
            this.lblDataFab = new Label();
            this.lblFirmware = new Label();
            this.lblDeviceTypeSW = new Label();
            this.txtDescrizione = new TextBox();
            this.lblDescrizione = new Label();
            this.lblIndLogico = new Label();
            this.lblIndFisico = new Label();
            this.btCablaggio = new Button();
            this.btnWrite = new Button();
            this.tabConfig = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.btnOK = new Button();
            this.btnAnnulla = new Button();
            this.btTest = new System.Windows.Forms.Button();
            this.ultraTabPageControl1.SuspendLayout();
            this.groupboxGas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGasWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGasPreAllarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGasAllarm)).BeginInit();
            this.grpProprieta2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tcbHeatWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updHeatWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSmokeWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcbSmokeWarning)).BeginInit();
            this.grpProprieta1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBase)).BeginInit();
            this.ultraTabPageControl2.SuspendLayout();
            this.grpIngresso3.SuspendLayout();
            this.grpIngresso2.SuspendLayout();
            this.grpIngresso1.SuspendLayout();
            this.ultraTabPageControl3.SuspendLayout();
            this.grpUscita3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upd_OUT_TipoDurata)).BeginInit();
            this.grpUscita2.SuspendLayout();
            this.grpUscita1.SuspendLayout();
            this.ultraTabPageControl4.SuspendLayout();
            this.grpEstinzione2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_UE_DurataTipoAttivazione)).BeginInit();
            this.grpEstinzione2_1.SuspendLayout();
            this.grpEstinzione1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).BeginInit();
            this.tabConfig.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.groupboxGas);
            this.ultraTabPageControl1.Controls.Add(this.grpProprieta2);
            this.ultraTabPageControl1.Controls.Add(this.grpProprieta1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 23);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(732, 237);
            // 
            // groupboxGas
            // 
            this.groupboxGas.Controls.Add(this.btSoglieGas);
            this.groupboxGas.Controls.Add(this.rdbSoglieGas4);
            this.groupboxGas.Controls.Add(this.rdbSoglieGas3);
            this.groupboxGas.Controls.Add(this.rdbSoglieGas2);
            this.groupboxGas.Controls.Add(this.rdbSoglieGas1);
            this.groupboxGas.Controls.Add(this.lblUmGas3);
            this.groupboxGas.Controls.Add(this.lblUmGas2);
            this.groupboxGas.Controls.Add(this.lblUmGas1);
            this.groupboxGas.Controls.Add(this.lblGasWarning);
            this.groupboxGas.Controls.Add(this.lblGasPreAllarm);
            this.groupboxGas.Controls.Add(this.lblGasAllarm);
            this.groupboxGas.Controls.Add(this.nudGasWarning);
            this.groupboxGas.Controls.Add(this.nudGasPreAllarm);
            this.groupboxGas.Controls.Add(this.nudGasAllarm);
            this.groupboxGas.Location = new System.Drawing.Point(371, -1);
            this.groupboxGas.Name = "groupboxGas";
            this.groupboxGas.Size = new System.Drawing.Size(360, 215);
            this.groupboxGas.TabIndex = 123;
            this.groupboxGas.TabStop = false;
            this.groupboxGas.Visible = false;
            // 
            // btSoglieGas
            // 
            this.btSoglieGas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSoglieGas.Location = new System.Drawing.Point(190, 176);
            this.btSoglieGas.Name = "btSoglieGas";
            this.btSoglieGas.Size = new System.Drawing.Size(118, 22);
            this.btSoglieGas.TabIndex = 19;
            this.btSoglieGas.Text = "_Scrivi Soglie Gas";
            this.btSoglieGas.UseVisualStyleBackColor = true;
            this.btSoglieGas.Click += new System.EventHandler(this.btSoglieGas_Click);
            // 
            // rdbSoglieGas4
            // 
            this.rdbSoglieGas4.AutoSize = true;
            this.rdbSoglieGas4.Location = new System.Drawing.Point(9, 163);
            this.rdbSoglieGas4.Name = "rdbSoglieGas4";
            this.rdbSoglieGas4.Size = new System.Drawing.Size(40, 17);
            this.rdbSoglieGas4.TabIndex = 18;
            this.rdbSoglieGas4.TabStop = true;
            this.rdbSoglieGas4.Tag = "3";
            this.rdbSoglieGas4.Text = "mA";
            this.rdbSoglieGas4.UseVisualStyleBackColor = true;
            this.rdbSoglieGas4.CheckedChanged += new System.EventHandler(this.rdbSoglieGas1_CheckedChanged);
            // 
            // rdbSoglieGas3
            // 
            this.rdbSoglieGas3.AutoSize = true;
            this.rdbSoglieGas3.Location = new System.Drawing.Point(9, 141);
            this.rdbSoglieGas3.Name = "rdbSoglieGas3";
            this.rdbSoglieGas3.Size = new System.Drawing.Size(84, 17);
            this.rdbSoglieGas3.TabIndex = 17;
            this.rdbSoglieGas3.TabStop = true;
            this.rdbSoglieGas3.Tag = "2";
            this.rdbSoglieGas3.Text = "PPM 0-2000";
            this.rdbSoglieGas3.UseVisualStyleBackColor = true;
            this.rdbSoglieGas3.CheckedChanged += new System.EventHandler(this.rdbSoglieGas1_CheckedChanged);
            // 
            // rdbSoglieGas2
            // 
            this.rdbSoglieGas2.AutoSize = true;
            this.rdbSoglieGas2.Location = new System.Drawing.Point(9, 118);
            this.rdbSoglieGas2.Name = "rdbSoglieGas2";
            this.rdbSoglieGas2.Size = new System.Drawing.Size(78, 17);
            this.rdbSoglieGas2.TabIndex = 16;
            this.rdbSoglieGas2.TabStop = true;
            this.rdbSoglieGas2.Tag = "1";
            this.rdbSoglieGas2.Text = "PPM 0-500";
            this.rdbSoglieGas2.UseVisualStyleBackColor = true;
            this.rdbSoglieGas2.CheckedChanged += new System.EventHandler(this.rdbSoglieGas1_CheckedChanged);
            // 
            // rdbSoglieGas1
            // 
            this.rdbSoglieGas1.AutoSize = true;
            this.rdbSoglieGas1.Location = new System.Drawing.Point(9, 95);
            this.rdbSoglieGas1.Name = "rdbSoglieGas1";
            this.rdbSoglieGas1.Size = new System.Drawing.Size(52, 17);
            this.rdbSoglieGas1.TabIndex = 15;
            this.rdbSoglieGas1.TabStop = true;
            this.rdbSoglieGas1.Tag = "0";
            this.rdbSoglieGas1.Text = "LIE %";
            this.rdbSoglieGas1.UseVisualStyleBackColor = true;
            this.rdbSoglieGas1.CheckedChanged += new System.EventHandler(this.rdbSoglieGas1_CheckedChanged);
            // 
            // lblUmGas3
            // 
            this.lblUmGas3.AutoSize = true;
            this.lblUmGas3.Location = new System.Drawing.Point(316, 67);
            this.lblUmGas3.Name = "lblUmGas3";
            this.lblUmGas3.Size = new System.Drawing.Size(28, 13);
            this.lblUmGas3.TabIndex = 14;
            this.lblUmGas3.Text = "_mA";
            // 
            // lblUmGas2
            // 
            this.lblUmGas2.AutoSize = true;
            this.lblUmGas2.Location = new System.Drawing.Point(316, 44);
            this.lblUmGas2.Name = "lblUmGas2";
            this.lblUmGas2.Size = new System.Drawing.Size(28, 13);
            this.lblUmGas2.TabIndex = 13;
            this.lblUmGas2.Text = "_mA";
            // 
            // lblUmGas1
            // 
            this.lblUmGas1.AutoSize = true;
            this.lblUmGas1.Location = new System.Drawing.Point(314, 16);
            this.lblUmGas1.Name = "lblUmGas1";
            this.lblUmGas1.Size = new System.Drawing.Size(28, 13);
            this.lblUmGas1.TabIndex = 12;
            this.lblUmGas1.Text = "_mA";
            // 
            // lblGasWarning
            // 
            this.lblGasWarning.AutoSize = true;
            this.lblGasWarning.Location = new System.Drawing.Point(6, 67);
            this.lblGasWarning.Name = "lblGasWarning";
            this.lblGasWarning.Size = new System.Drawing.Size(102, 13);
            this.lblGasWarning.TabIndex = 11;
            this.lblGasWarning.Text = "_Soglia Avviso Gas:";
            // 
            // lblGasPreAllarm
            // 
            this.lblGasPreAllarm.AutoSize = true;
            this.lblGasPreAllarm.Location = new System.Drawing.Point(6, 44);
            this.lblGasPreAllarm.Name = "lblGasPreAllarm";
            this.lblGasPreAllarm.Size = new System.Drawing.Size(120, 13);
            this.lblGasPreAllarm.TabIndex = 10;
            this.lblGasPreAllarm.Text = "_Soglia PreAllarme Gas:";
            // 
            // lblGasAllarm
            // 
            this.lblGasAllarm.AutoSize = true;
            this.lblGasAllarm.Location = new System.Drawing.Point(6, 15);
            this.lblGasAllarm.Name = "lblGasAllarm";
            this.lblGasAllarm.Size = new System.Drawing.Size(104, 13);
            this.lblGasAllarm.TabIndex = 9;
            this.lblGasAllarm.Text = "_Soglia Allarme Gas:";
            // 
            // nudGasWarning
            // 
            this.nudGasWarning.DecimalPlaces = 1;
            this.nudGasWarning.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudGasWarning.Location = new System.Drawing.Point(164, 65);
            this.nudGasWarning.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudGasWarning.Name = "nudGasWarning";
            this.nudGasWarning.Size = new System.Drawing.Size(144, 20);
            this.nudGasWarning.TabIndex = 8;
            // 
            // nudGasPreAllarm
            // 
            this.nudGasPreAllarm.DecimalPlaces = 1;
            this.nudGasPreAllarm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudGasPreAllarm.Location = new System.Drawing.Point(164, 39);
            this.nudGasPreAllarm.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudGasPreAllarm.Name = "nudGasPreAllarm";
            this.nudGasPreAllarm.Size = new System.Drawing.Size(144, 20);
            this.nudGasPreAllarm.TabIndex = 7;
            // 
            // nudGasAllarm
            // 
            this.nudGasAllarm.DecimalPlaces = 1;
            this.nudGasAllarm.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudGasAllarm.Location = new System.Drawing.Point(164, 13);
            this.nudGasAllarm.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            65536});
            this.nudGasAllarm.Name = "nudGasAllarm";
            this.nudGasAllarm.Size = new System.Drawing.Size(144, 20);
            this.nudGasAllarm.TabIndex = 6;
            // 
            // grpProprieta2
            // 
            this.grpProprieta2.Controls.Add(this.cmbBit5_6_7);
            this.grpProprieta2.Controls.Add(this.cmbBit0_1);
            this.grpProprieta2.Controls.Add(this.lblHeatEarlyWarning);
            this.grpProprieta2.Controls.Add(this.tcbHeatWarning);
            this.grpProprieta2.Controls.Add(this.updHeatWarning);
            this.grpProprieta2.Controls.Add(this.lblSmokeEarlyWarning);
            this.grpProprieta2.Controls.Add(this.lblSensibilitaNightWarning);
            this.grpProprieta2.Controls.Add(this.lblSmokeSensitivityWarning);
            this.grpProprieta2.Controls.Add(this.updSmokeWarning);
            this.grpProprieta2.Controls.Add(this.cmbSensibilitaNotte);
            this.grpProprieta2.Controls.Add(this.lblSensibilitaNight);
            this.grpProprieta2.Controls.Add(this.lblHeatWarning);
            this.grpProprieta2.Controls.Add(this.lblSmokeWarning);
            this.grpProprieta2.Controls.Add(this.cmbSensibilitaGiorno);
            this.grpProprieta2.Controls.Add(this.lblSmokeSensitivity);
            this.grpProprieta2.Controls.Add(this.lblDetector);
            this.grpProprieta2.Controls.Add(this.lblBit2_01);
            this.grpProprieta2.Controls.Add(this.tcbSmokeWarning);
            this.grpProprieta2.Location = new System.Drawing.Point(372, 0);
            this.grpProprieta2.Name = "grpProprieta2";
            this.grpProprieta2.Size = new System.Drawing.Size(357, 214);
            this.grpProprieta2.TabIndex = 1;
            this.grpProprieta2.TabStop = false;
            // 
            // cmbBit5_6_7
            // 
            this.cmbBit5_6_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBit5_6_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBit5_6_7.FormattingEnabled = true;
            this.cmbBit5_6_7.Items.AddRange(new object[] {
            "000",
            "100",
            "001",
            "010",
            "011"});
            this.cmbBit5_6_7.Location = new System.Drawing.Point(168, 101);
            this.cmbBit5_6_7.Name = "cmbBit5_6_7";
            this.cmbBit5_6_7.Size = new System.Drawing.Size(129, 21);
            this.cmbBit5_6_7.TabIndex = 8;
            // 
            // cmbBit0_1
            // 
            this.cmbBit0_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBit0_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBit0_1.FormattingEnabled = true;
            this.cmbBit0_1.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.cmbBit0_1.Location = new System.Drawing.Point(167, 14);
            this.cmbBit0_1.Name = "cmbBit0_1";
            this.cmbBit0_1.Size = new System.Drawing.Size(129, 21);
            this.cmbBit0_1.TabIndex = 5;
            // 
            // lblHeatEarlyWarning
            // 
            this.lblHeatEarlyWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeatEarlyWarning.ForeColor = System.Drawing.Color.Red;
            this.lblHeatEarlyWarning.Location = new System.Drawing.Point(300, 170);
            this.lblHeatEarlyWarning.Name = "lblHeatEarlyWarning";
            this.lblHeatEarlyWarning.Size = new System.Drawing.Size(57, 13);
            this.lblHeatEarlyWarning.TabIndex = 133;
            this.lblHeatEarlyWarning.Text = "Warning";
            this.lblHeatEarlyWarning.Visible = false;
            // 
            // tcbHeatWarning
            // 
            this.tcbHeatWarning.AutoSize = false;
            this.tcbHeatWarning.Location = new System.Drawing.Point(168, 189);
            this.tcbHeatWarning.Maximum = 255;
            this.tcbHeatWarning.Name = "tcbHeatWarning";
            this.tcbHeatWarning.Size = new System.Drawing.Size(130, 17);
            this.tcbHeatWarning.TabIndex = 12;
            this.tcbHeatWarning.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tcbHeatWarning.Scroll += new System.EventHandler(this.tcbHeatWarning_Scroll);
            // 
            // updHeatWarning
            // 
            this.updHeatWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updHeatWarning.Location = new System.Drawing.Point(168, 167);
            this.updHeatWarning.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.updHeatWarning.Name = "updHeatWarning";
            this.updHeatWarning.Size = new System.Drawing.Size(129, 20);
            this.updHeatWarning.TabIndex = 11;
            this.updHeatWarning.ValueChanged += new System.EventHandler(this.updHeatWarning_ValueChanged);
            // 
            // lblSmokeEarlyWarning
            // 
            this.lblSmokeEarlyWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmokeEarlyWarning.ForeColor = System.Drawing.Color.Red;
            this.lblSmokeEarlyWarning.Location = new System.Drawing.Point(300, 134);
            this.lblSmokeEarlyWarning.Name = "lblSmokeEarlyWarning";
            this.lblSmokeEarlyWarning.Size = new System.Drawing.Size(57, 13);
            this.lblSmokeEarlyWarning.TabIndex = 132;
            this.lblSmokeEarlyWarning.Text = "Warning";
            this.lblSmokeEarlyWarning.Visible = false;
            // 
            // lblSensibilitaNightWarning
            // 
            this.lblSensibilitaNightWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensibilitaNightWarning.ForeColor = System.Drawing.Color.Red;
            this.lblSensibilitaNightWarning.Location = new System.Drawing.Point(300, 76);
            this.lblSensibilitaNightWarning.Name = "lblSensibilitaNightWarning";
            this.lblSensibilitaNightWarning.Size = new System.Drawing.Size(57, 13);
            this.lblSensibilitaNightWarning.TabIndex = 131;
            this.lblSensibilitaNightWarning.Text = "Warning";
            this.lblSensibilitaNightWarning.Visible = false;
            // 
            // lblSmokeSensitivityWarning
            // 
            this.lblSmokeSensitivityWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmokeSensitivityWarning.ForeColor = System.Drawing.Color.Red;
            this.lblSmokeSensitivityWarning.Location = new System.Drawing.Point(300, 47);
            this.lblSmokeSensitivityWarning.Name = "lblSmokeSensitivityWarning";
            this.lblSmokeSensitivityWarning.Size = new System.Drawing.Size(57, 13);
            this.lblSmokeSensitivityWarning.TabIndex = 130;
            this.lblSmokeSensitivityWarning.Text = "Warning";
            this.lblSmokeSensitivityWarning.Visible = false;
            // 
            // updSmokeWarning
            // 
            this.updSmokeWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.updSmokeWarning.Location = new System.Drawing.Point(168, 131);
            this.updSmokeWarning.Name = "updSmokeWarning";
            this.updSmokeWarning.Size = new System.Drawing.Size(129, 20);
            this.updSmokeWarning.TabIndex = 9;
            this.updSmokeWarning.ValueChanged += new System.EventHandler(this.updSmokeWarning_ValueChanged);
            // 
            // cmbSensibilitaNotte
            // 
            this.cmbSensibilitaNotte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensibilitaNotte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSensibilitaNotte.FormattingEnabled = true;
            this.cmbSensibilitaNotte.Items.AddRange(new object[] {
            "00",
            "01",
            "10",
            "11"});
            this.cmbSensibilitaNotte.Location = new System.Drawing.Point(168, 72);
            this.cmbSensibilitaNotte.Name = "cmbSensibilitaNotte";
            this.cmbSensibilitaNotte.Size = new System.Drawing.Size(129, 21);
            this.cmbSensibilitaNotte.TabIndex = 7;
            this.cmbSensibilitaNotte.SelectedValueChanged += new System.EventHandler(this.cmbSensibilitaNotte_SelectedValueChanged);
            // 
            // lblSensibilitaNight
            // 
            this.lblSensibilitaNight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSensibilitaNight.Location = new System.Drawing.Point(7, 73);
            this.lblSensibilitaNight.Name = "lblSensibilitaNight";
            this.lblSensibilitaNight.Size = new System.Drawing.Size(170, 29);
            this.lblSensibilitaNight.TabIndex = 125;
            this.lblSensibilitaNight.Text = "_Sensibilità Fumo Notte";
            // 
            // lblHeatWarning
            // 
            this.lblHeatWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeatWarning.Location = new System.Drawing.Point(6, 168);
            this.lblHeatWarning.Name = "lblHeatWarning";
            this.lblHeatWarning.Size = new System.Drawing.Size(171, 20);
            this.lblHeatWarning.TabIndex = 124;
            this.lblHeatWarning.Text = "_Heat Early Warning";
            // 
            // lblSmokeWarning
            // 
            this.lblSmokeWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmokeWarning.Location = new System.Drawing.Point(6, 132);
            this.lblSmokeWarning.Name = "lblSmokeWarning";
            this.lblSmokeWarning.Size = new System.Drawing.Size(171, 20);
            this.lblSmokeWarning.TabIndex = 123;
            this.lblSmokeWarning.Text = "_Smoke Early Warning";
            // 
            // cmbSensibilitaGiorno
            // 
            this.cmbSensibilitaGiorno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSensibilitaGiorno.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSensibilitaGiorno.FormattingEnabled = true;
            this.cmbSensibilitaGiorno.Items.AddRange(new object[] {
            "000",
            "100",
            "001",
            "010",
            "011"});
            this.cmbSensibilitaGiorno.Location = new System.Drawing.Point(168, 43);
            this.cmbSensibilitaGiorno.Name = "cmbSensibilitaGiorno";
            this.cmbSensibilitaGiorno.Size = new System.Drawing.Size(129, 21);
            this.cmbSensibilitaGiorno.TabIndex = 6;
            this.cmbSensibilitaGiorno.SelectedValueChanged += new System.EventHandler(this.cmbSensibilitaGiorno_SelectedValueChanged);
            // 
            // lblSmokeSensitivity
            // 
            this.lblSmokeSensitivity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSmokeSensitivity.Location = new System.Drawing.Point(7, 45);
            this.lblSmokeSensitivity.Name = "lblSmokeSensitivity";
            this.lblSmokeSensitivity.Size = new System.Drawing.Size(170, 20);
            this.lblSmokeSensitivity.TabIndex = 121;
            this.lblSmokeSensitivity.Text = "_Sensibilità Fumo";
            // 
            // lblDetector
            // 
            this.lblDetector.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetector.Location = new System.Drawing.Point(7, 103);
            this.lblDetector.Name = "lblDetector";
            this.lblDetector.Size = new System.Drawing.Size(170, 20);
            this.lblDetector.TabIndex = 120;
            this.lblDetector.Text = "_Detector Mode";
            // 
            // lblBit2_01
            // 
            this.lblBit2_01.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBit2_01.Location = new System.Drawing.Point(7, 16);
            this.lblBit2_01.Name = "lblBit2_01";
            this.lblBit2_01.Size = new System.Drawing.Size(170, 20);
            this.lblBit2_01.TabIndex = 118;
            this.lblBit2_01.Text = "_Heat Sensitivity";
            // 
            // tcbSmokeWarning
            // 
            this.tcbSmokeWarning.AutoSize = false;
            this.tcbSmokeWarning.Location = new System.Drawing.Point(168, 152);
            this.tcbSmokeWarning.Maximum = 100;
            this.tcbSmokeWarning.Name = "tcbSmokeWarning";
            this.tcbSmokeWarning.Size = new System.Drawing.Size(130, 17);
            this.tcbSmokeWarning.TabIndex = 10;
            this.tcbSmokeWarning.TickStyle = System.Windows.Forms.TickStyle.None;
            this.tcbSmokeWarning.Scroll += new System.EventHandler(this.tcbSmokeWarning_Scroll);
            // 
            // grpProprieta1
            // 
            this.grpProprieta1.Controls.Add(this.chkLedAutoDrived);
            this.grpProprieta1.Controls.Add(this.chkRemoteBlink);
            this.grpProprieta1.Controls.Add(this.chkLedBlink);
            this.grpProprieta1.Controls.Add(this.chk_NoBypassByZone);
            this.grpProprieta1.Controls.Add(this.ckLedRemoto);
            this.grpProprieta1.Controls.Add(this.cmbBase);
            this.grpProprieta1.Controls.Add(this.chkPuntoEstinzione);
            this.grpProprieta1.Controls.Add(this.cmbZona);
            this.grpProprieta1.Controls.Add(this.lblBase);
            this.grpProprieta1.Controls.Add(this.ckWarning);
            this.grpProprieta1.Controls.Add(this.lblZona);
            this.grpProprieta1.Location = new System.Drawing.Point(3, 0);
            this.grpProprieta1.Name = "grpProprieta1";
            this.grpProprieta1.Size = new System.Drawing.Size(366, 214);
            this.grpProprieta1.TabIndex = 0;
            this.grpProprieta1.TabStop = false;
            // 
            // chkLedAutoDrived
            // 
            this.chkLedAutoDrived.AutoSize = true;
            this.chkLedAutoDrived.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLedAutoDrived.Location = new System.Drawing.Point(94, 164);
            this.chkLedAutoDrived.Name = "chkLedAutoDrived";
            this.chkLedAutoDrived.Size = new System.Drawing.Size(106, 17);
            this.chkLedAutoDrived.TabIndex = 138;
            this.chkLedAutoDrived.Text = "_Led auto drived";
            this.chkLedAutoDrived.UseVisualStyleBackColor = true;
            // 
            // chkRemoteBlink
            // 
            this.chkRemoteBlink.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkRemoteBlink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRemoteBlink.Location = new System.Drawing.Point(247, 131);
            this.chkRemoteBlink.Name = "chkRemoteBlink";
            this.chkRemoteBlink.Size = new System.Drawing.Size(116, 42);
            this.chkRemoteBlink.TabIndex = 136;
            this.chkRemoteBlink.Text = "_Remote blink";
            this.chkRemoteBlink.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chkRemoteBlink.UseVisualStyleBackColor = true;
            // 
            // chkLedBlink
            // 
            this.chkLedBlink.AutoSize = true;
            this.chkLedBlink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLedBlink.Location = new System.Drawing.Point(94, 134);
            this.chkLedBlink.Name = "chkLedBlink";
            this.chkLedBlink.Size = new System.Drawing.Size(75, 17);
            this.chkLedBlink.TabIndex = 135;
            this.chkLedBlink.Text = "_Led blink";
            this.chkLedBlink.UseVisualStyleBackColor = true;
            // 
            // chk_NoBypassByZone
            // 
            this.chk_NoBypassByZone.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chk_NoBypassByZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_NoBypassByZone.Location = new System.Drawing.Point(94, 187);
            this.chk_NoBypassByZone.Name = "chk_NoBypassByZone";
            this.chk_NoBypassByZone.Size = new System.Drawing.Size(221, 21);
            this.chk_NoBypassByZone.TabIndex = 3;
            this.chk_NoBypassByZone.Text = "_No Esc con Zona";
            this.chk_NoBypassByZone.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.chk_NoBypassByZone.UseVisualStyleBackColor = true;
            // 
            // ckLedRemoto
            // 
            this.ckLedRemoto.CheckAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ckLedRemoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckLedRemoto.Location = new System.Drawing.Point(247, 15);
            this.ckLedRemoto.Name = "ckLedRemoto";
            this.ckLedRemoto.Size = new System.Drawing.Size(116, 42);
            this.ckLedRemoto.TabIndex = 1;
            this.ckLedRemoto.Text = "_Led remoto";
            this.ckLedRemoto.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ckLedRemoto.UseVisualStyleBackColor = true;
            // 
            // cmbBase
            // 
            this.cmbBase.AutoSize = true;
            this.cmbBase.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbBase.Location = new System.Drawing.Point(94, 14);
            this.cmbBase.Name = "cmbBase";
            this.cmbBase.Size = new System.Drawing.Size(144, 21);
            this.cmbBase.TabIndex = 0;
            this.cmbBase.Visible = false;
            // 
            // chkPuntoEstinzione
            // 
            this.chkPuntoEstinzione.AutoSize = true;
            this.chkPuntoEstinzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPuntoEstinzione.Location = new System.Drawing.Point(94, 73);
            this.chkPuntoEstinzione.Name = "chkPuntoEstinzione";
            this.chkPuntoEstinzione.Size = new System.Drawing.Size(122, 17);
            this.chkPuntoEstinzione.TabIndex = 4;
            this.chkPuntoEstinzione.Text = "_Punto di Estinzione";
            this.chkPuntoEstinzione.UseVisualStyleBackColor = true;
            this.chkPuntoEstinzione.CheckedChanged += new System.EventHandler(this.chkPuntoEstinzione_CheckedChanged);
            // 
            // cmbZona
            // 
            this.cmbZona.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbZona.FormattingEnabled = true;
            this.cmbZona.Location = new System.Drawing.Point(94, 43);
            this.cmbZona.Name = "cmbZona";
            this.cmbZona.Size = new System.Drawing.Size(144, 21);
            this.cmbZona.TabIndex = 2;
            // 
            // lblBase
            // 
            this.lblBase.AutoSize = true;
            this.lblBase.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBase.Location = new System.Drawing.Point(6, 18);
            this.lblBase.Name = "lblBase";
            this.lblBase.Size = new System.Drawing.Size(37, 13);
            this.lblBase.TabIndex = 134;
            this.lblBase.Text = "_Base";
            this.lblBase.Visible = false;
            // 
            // ckWarning
            // 
            this.ckWarning.AutoSize = true;
            this.ckWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckWarning.Location = new System.Drawing.Point(94, 103);
            this.ckWarning.Name = "ckWarning";
            this.ckWarning.Size = new System.Drawing.Size(64, 17);
            this.ckWarning.TabIndex = 5;
            this.ckWarning.Text = "_Avviso";
            this.ckWarning.UseVisualStyleBackColor = true;
            this.ckWarning.CheckedChanged += new System.EventHandler(this.ckWarning_CheckedChanged);
            // 
            // lblZona
            // 
            this.lblZona.AutoSize = true;
            this.lblZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZona.Location = new System.Drawing.Point(6, 46);
            this.lblZona.Name = "lblZona";
            this.lblZona.Size = new System.Drawing.Size(38, 13);
            this.lblZona.TabIndex = 121;
            this.lblZona.Text = "_Zona";
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.grpIngresso3);
            this.ultraTabPageControl2.Controls.Add(this.grpIngresso2);
            this.ultraTabPageControl2.Controls.Add(this.grpIngresso1);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(732, 237);
            // 
            // grpIngresso3
            // 
            this.grpIngresso3.Controls.Add(this.ck_IN_FiltroPostRiarmo);
            this.grpIngresso3.Controls.Add(this.chk_IN_PreallarmeNotte);
            this.grpIngresso3.Controls.Add(this.chk_IN_Ripristinabile);
            this.grpIngresso3.Controls.Add(this.chk_IN_VerficaAllarme);
            this.grpIngresso3.Location = new System.Drawing.Point(491, 7);
            this.grpIngresso3.Name = "grpIngresso3";
            this.grpIngresso3.Size = new System.Drawing.Size(237, 207);
            this.grpIngresso3.TabIndex = 2;
            this.grpIngresso3.TabStop = false;
            this.grpIngresso3.Text = "_Altro";
            // 
            // ck_IN_FiltroPostRiarmo
            // 
            this.ck_IN_FiltroPostRiarmo.AutoSize = true;
            this.ck_IN_FiltroPostRiarmo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ck_IN_FiltroPostRiarmo.Location = new System.Drawing.Point(15, 97);
            this.ck_IN_FiltroPostRiarmo.Name = "ck_IN_FiltroPostRiarmo";
            this.ck_IN_FiltroPostRiarmo.Size = new System.Drawing.Size(114, 17);
            this.ck_IN_FiltroPostRiarmo.TabIndex = 3;
            this.ck_IN_FiltroPostRiarmo.Text = "_Filtro Post Riarmo";
            this.ck_IN_FiltroPostRiarmo.UseVisualStyleBackColor = true;
            // 
            // chk_IN_PreallarmeNotte
            // 
            this.chk_IN_PreallarmeNotte.AutoSize = true;
            this.chk_IN_PreallarmeNotte.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_PreallarmeNotte.Location = new System.Drawing.Point(15, 72);
            this.chk_IN_PreallarmeNotte.Name = "chk_IN_PreallarmeNotte";
            this.chk_IN_PreallarmeNotte.Size = new System.Drawing.Size(137, 17);
            this.chk_IN_PreallarmeNotte.TabIndex = 2;
            this.chk_IN_PreallarmeNotte.Text = "_Preallarme modo notte";
            this.chk_IN_PreallarmeNotte.UseVisualStyleBackColor = true;
            // 
            // chk_IN_Ripristinabile
            // 
            this.chk_IN_Ripristinabile.AutoSize = true;
            this.chk_IN_Ripristinabile.Enabled = false;
            this.chk_IN_Ripristinabile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_Ripristinabile.Location = new System.Drawing.Point(15, 47);
            this.chk_IN_Ripristinabile.Name = "chk_IN_Ripristinabile";
            this.chk_IN_Ripristinabile.Size = new System.Drawing.Size(124, 17);
            this.chk_IN_Ripristinabile.TabIndex = 1;
            this.chk_IN_Ripristinabile.Text = "_Monitor ripristinabile";
            this.chk_IN_Ripristinabile.UseVisualStyleBackColor = true;
            // 
            // chk_IN_VerficaAllarme
            // 
            this.chk_IN_VerficaAllarme.AutoSize = true;
            this.chk_IN_VerficaAllarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_VerficaAllarme.Location = new System.Drawing.Point(15, 22);
            this.chk_IN_VerficaAllarme.Name = "chk_IN_VerficaAllarme";
            this.chk_IN_VerficaAllarme.Size = new System.Drawing.Size(104, 17);
            this.chk_IN_VerficaAllarme.TabIndex = 0;
            this.chk_IN_VerficaAllarme.Text = "_Verifica Allarme";
            this.chk_IN_VerficaAllarme.UseVisualStyleBackColor = true;
            // 
            // grpIngresso2
            // 
            this.grpIngresso2.Controls.Add(this.chk_IN_Monitor);
            this.grpIngresso2.Controls.Add(this.chk_IN_Preallarme);
            this.grpIngresso2.Controls.Add(this.chk_IN_Guasto);
            this.grpIngresso2.Controls.Add(this.chk_IN_Avviso);
            this.grpIngresso2.Controls.Add(this.chk_IN_Allarme);
            this.grpIngresso2.Location = new System.Drawing.Point(248, 6);
            this.grpIngresso2.Name = "grpIngresso2";
            this.grpIngresso2.Size = new System.Drawing.Size(237, 208);
            this.grpIngresso2.TabIndex = 1;
            this.grpIngresso2.TabStop = false;
            this.grpIngresso2.Text = "_Segnali attivati dal punto";
            // 
            // chk_IN_Monitor
            // 
            this.chk_IN_Monitor.AutoSize = true;
            this.chk_IN_Monitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_Monitor.Location = new System.Drawing.Point(10, 102);
            this.chk_IN_Monitor.Name = "chk_IN_Monitor";
            this.chk_IN_Monitor.Size = new System.Drawing.Size(67, 17);
            this.chk_IN_Monitor.TabIndex = 4;
            this.chk_IN_Monitor.Text = "_Monitor";
            this.chk_IN_Monitor.UseVisualStyleBackColor = true;
            this.chk_IN_Monitor.CheckedChanged += new System.EventHandler(this.chk_IN_Monitor_CheckedChanged);
            // 
            // chk_IN_Preallarme
            // 
            this.chk_IN_Preallarme.AutoSize = true;
            this.chk_IN_Preallarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_Preallarme.Location = new System.Drawing.Point(10, 41);
            this.chk_IN_Preallarme.Name = "chk_IN_Preallarme";
            this.chk_IN_Preallarme.Size = new System.Drawing.Size(81, 17);
            this.chk_IN_Preallarme.TabIndex = 1;
            this.chk_IN_Preallarme.Text = "_Preallarme";
            this.chk_IN_Preallarme.UseVisualStyleBackColor = true;
            // 
            // chk_IN_Guasto
            // 
            this.chk_IN_Guasto.AutoSize = true;
            this.chk_IN_Guasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_Guasto.Location = new System.Drawing.Point(10, 61);
            this.chk_IN_Guasto.Name = "chk_IN_Guasto";
            this.chk_IN_Guasto.Size = new System.Drawing.Size(66, 17);
            this.chk_IN_Guasto.TabIndex = 2;
            this.chk_IN_Guasto.Text = "_Guasto";
            this.chk_IN_Guasto.UseVisualStyleBackColor = true;
            // 
            // chk_IN_Avviso
            // 
            this.chk_IN_Avviso.AutoSize = true;
            this.chk_IN_Avviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_Avviso.Location = new System.Drawing.Point(10, 81);
            this.chk_IN_Avviso.Name = "chk_IN_Avviso";
            this.chk_IN_Avviso.Size = new System.Drawing.Size(64, 17);
            this.chk_IN_Avviso.TabIndex = 3;
            this.chk_IN_Avviso.Text = "_Avviso";
            this.chk_IN_Avviso.UseVisualStyleBackColor = true;
            // 
            // chk_IN_Allarme
            // 
            this.chk_IN_Allarme.AutoSize = true;
            this.chk_IN_Allarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_Allarme.Location = new System.Drawing.Point(10, 22);
            this.chk_IN_Allarme.Name = "chk_IN_Allarme";
            this.chk_IN_Allarme.Size = new System.Drawing.Size(66, 17);
            this.chk_IN_Allarme.TabIndex = 0;
            this.chk_IN_Allarme.Text = "_Allarme";
            this.chk_IN_Allarme.UseVisualStyleBackColor = true;
            this.chk_IN_Allarme.CheckedChanged += new System.EventHandler(this.chk_IN_Allarme_CheckedChanged);
            // 
            // grpIngresso1
            // 
            this.grpIngresso1.Controls.Add(this.chk_IN_Test);
            this.grpIngresso1.Controls.Add(this.chk_IN_Esclusione);
            this.grpIngresso1.Location = new System.Drawing.Point(3, 7);
            this.grpIngresso1.Name = "grpIngresso1";
            this.grpIngresso1.Size = new System.Drawing.Size(237, 207);
            this.grpIngresso1.TabIndex = 0;
            this.grpIngresso1.TabStop = false;
            this.grpIngresso1.Text = "_Azioni speciali sulla zona";
            // 
            // chk_IN_Test
            // 
            this.chk_IN_Test.AutoSize = true;
            this.chk_IN_Test.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_Test.Location = new System.Drawing.Point(8, 65);
            this.chk_IN_Test.Name = "chk_IN_Test";
            this.chk_IN_Test.Size = new System.Drawing.Size(61, 17);
            this.chk_IN_Test.TabIndex = 1;
            this.chk_IN_Test.Text = "_In test";
            this.chk_IN_Test.UseVisualStyleBackColor = true;
            // 
            // chk_IN_Esclusione
            // 
            this.chk_IN_Esclusione.AutoSize = true;
            this.chk_IN_Esclusione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_IN_Esclusione.Location = new System.Drawing.Point(8, 40);
            this.chk_IN_Esclusione.Name = "chk_IN_Esclusione";
            this.chk_IN_Esclusione.Size = new System.Drawing.Size(83, 17);
            this.chk_IN_Esclusione.TabIndex = 0;
            this.chk_IN_Esclusione.Text = "_Esclusione";
            this.chk_IN_Esclusione.UseVisualStyleBackColor = true;
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Controls.Add(this.grpUscita3);
            this.ultraTabPageControl3.Controls.Add(this.chkEcoPunto);
            this.ultraTabPageControl3.Controls.Add(this.grpUscita2);
            this.ultraTabPageControl3.Controls.Add(this.grpUscita1);
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(732, 237);
            // 
            // grpUscita3
            // 
            this.grpUscita3.Controls.Add(this.chk_OUT_BypassAsSounder);
            this.grpUscita3.Controls.Add(this.chkEcoRiarmo);
            this.grpUscita3.Controls.Add(this.chkTacitabile);
            this.grpUscita3.Controls.Add(this.chkSuperviseRemote);
            this.grpUscita3.Controls.Add(this.cmb_OUT_Tipo);
            this.grpUscita3.Controls.Add(this.chkDoNotRestore);
            this.grpUscita3.Controls.Add(this.cmb_OUT_Equazione);
            this.grpUscita3.Controls.Add(this.lblEquazione);
            this.grpUscita3.Controls.Add(this.lblTipoDurataUm);
            this.grpUscita3.Controls.Add(this.upd_OUT_TipoDurata);
            this.grpUscita3.Controls.Add(this.lblTipoDurata);
            this.grpUscita3.Controls.Add(this.lblTipo);
            this.grpUscita3.Location = new System.Drawing.Point(492, 26);
            this.grpUscita3.Name = "grpUscita3";
            this.grpUscita3.Size = new System.Drawing.Size(237, 208);
            this.grpUscita3.TabIndex = 3;
            this.grpUscita3.TabStop = false;
            this.grpUscita3.Text = "_Altro";
            // 
            // chk_OUT_BypassAsSounder
            // 
            this.chk_OUT_BypassAsSounder.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_BypassAsSounder.Location = new System.Drawing.Point(9, 127);
            this.chk_OUT_BypassAsSounder.Name = "chk_OUT_BypassAsSounder";
            this.chk_OUT_BypassAsSounder.Size = new System.Drawing.Size(228, 35);
            this.chk_OUT_BypassAsSounder.TabIndex = 5;
            this.chk_OUT_BypassAsSounder.Text = "_Uscita esclusa da esclusione sirena";
            this.chk_OUT_BypassAsSounder.UseVisualStyleBackColor = true;
            // 
            // chkEcoRiarmo
            // 
            this.chkEcoRiarmo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEcoRiarmo.Location = new System.Drawing.Point(128, 108);
            this.chkEcoRiarmo.Name = "chkEcoRiarmo";
            this.chkEcoRiarmo.Size = new System.Drawing.Size(115, 20);
            this.chkEcoRiarmo.TabIndex = 4;
            this.chkEcoRiarmo.Text = "_Eco riarmo";
            this.chkEcoRiarmo.UseVisualStyleBackColor = true;
            // 
            // chkTacitabile
            // 
            this.chkTacitabile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTacitabile.Location = new System.Drawing.Point(9, 108);
            this.chkTacitabile.Name = "chkTacitabile";
            this.chkTacitabile.Size = new System.Drawing.Size(113, 20);
            this.chkTacitabile.TabIndex = 3;
            this.chkTacitabile.Text = "_Tacitabile";
            this.chkTacitabile.UseVisualStyleBackColor = true;
            // 
            // chkSuperviseRemote
            // 
            this.chkSuperviseRemote.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSuperviseRemote.Location = new System.Drawing.Point(9, 181);
            this.chkSuperviseRemote.Name = "chkSuperviseRemote";
            this.chkSuperviseRemote.Size = new System.Drawing.Size(228, 35);
            this.chkSuperviseRemote.TabIndex = 139;
            this.chkSuperviseRemote.Text = "_Supervisione collegamento uscita remota";
            this.chkSuperviseRemote.UseVisualStyleBackColor = true;
            // 
            // cmb_OUT_Tipo
            // 
            this.cmb_OUT_Tipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_Tipo.FormattingEnabled = true;
            this.cmb_OUT_Tipo.Location = new System.Drawing.Point(138, 19);
            this.cmb_OUT_Tipo.Name = "cmb_OUT_Tipo";
            this.cmb_OUT_Tipo.Size = new System.Drawing.Size(93, 21);
            this.cmb_OUT_Tipo.TabIndex = 0;
            this.cmb_OUT_Tipo.SelectedIndexChanged += new System.EventHandler(this.cmbTipo_SelectedIndexChanged);
            // 
            // chkDoNotRestore
            // 
            this.chkDoNotRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDoNotRestore.Location = new System.Drawing.Point(9, 155);
            this.chkDoNotRestore.Name = "chkDoNotRestore";
            this.chkDoNotRestore.Size = new System.Drawing.Size(228, 35);
            this.chkDoNotRestore.TabIndex = 138;
            this.chkDoNotRestore.Text = "_Non ripristinare al riarmo";
            this.chkDoNotRestore.UseVisualStyleBackColor = true;
            // 
            // cmb_OUT_Equazione
            // 
            this.cmb_OUT_Equazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_Equazione.FormattingEnabled = true;
            this.cmb_OUT_Equazione.Location = new System.Drawing.Point(138, 86);
            this.cmb_OUT_Equazione.Name = "cmb_OUT_Equazione";
            this.cmb_OUT_Equazione.Size = new System.Drawing.Size(93, 21);
            this.cmb_OUT_Equazione.TabIndex = 2;
            // 
            // lblEquazione
            // 
            this.lblEquazione.Location = new System.Drawing.Point(6, 69);
            this.lblEquazione.Name = "lblEquazione";
            this.lblEquazione.Size = new System.Drawing.Size(225, 20);
            this.lblEquazione.TabIndex = 54;
            this.lblEquazione.Text = "_Equazione che attiva l\'uscita";
            // 
            // lblTipoDurataUm
            // 
            this.lblTipoDurataUm.AutoSize = true;
            this.lblTipoDurataUm.Location = new System.Drawing.Point(194, 48);
            this.lblTipoDurataUm.Name = "lblTipoDurataUm";
            this.lblTipoDurataUm.Size = new System.Drawing.Size(35, 13);
            this.lblTipoDurataUm.TabIndex = 53;
            this.lblTipoDurataUm.Text = "_Sec.";
            // 
            // upd_OUT_TipoDurata
            // 
            this.upd_OUT_TipoDurata.BackColor = System.Drawing.SystemColors.Window;
            this.upd_OUT_TipoDurata.Enabled = false;
            this.upd_OUT_TipoDurata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upd_OUT_TipoDurata.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.upd_OUT_TipoDurata.Location = new System.Drawing.Point(138, 44);
            this.upd_OUT_TipoDurata.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.upd_OUT_TipoDurata.Name = "upd_OUT_TipoDurata";
            this.upd_OUT_TipoDurata.Size = new System.Drawing.Size(50, 20);
            this.upd_OUT_TipoDurata.TabIndex = 1;
            // 
            // lblTipoDurata
            // 
            this.lblTipoDurata.Location = new System.Drawing.Point(6, 46);
            this.lblTipoDurata.Name = "lblTipoDurata";
            this.lblTipoDurata.Size = new System.Drawing.Size(137, 20);
            this.lblTipoDurata.TabIndex = 51;
            this.lblTipoDurata.Text = "_Durata";
            // 
            // lblTipo
            // 
            this.lblTipo.Location = new System.Drawing.Point(6, 22);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(137, 20);
            this.lblTipo.TabIndex = 50;
            this.lblTipo.Text = "_Tipo attivazione";
            // 
            // chkEcoPunto
            // 
            this.chkEcoPunto.AutoSize = true;
            this.chkEcoPunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEcoPunto.Location = new System.Drawing.Point(13, 8);
            this.chkEcoPunto.Name = "chkEcoPunto";
            this.chkEcoPunto.Size = new System.Drawing.Size(174, 17);
            this.chkEcoPunto.TabIndex = 0;
            this.chkEcoPunto.Text = "_Ripetizione allarme su sensore";
            this.chkEcoPunto.UseVisualStyleBackColor = true;
            this.chkEcoPunto.CheckedChanged += new System.EventHandler(this.chkEcoPunto_CheckedChanged);
            // 
            // grpUscita2
            // 
            this.grpUscita2.Controls.Add(this.chk_OUT_DoppioAllarme);
            this.grpUscita2.Controls.Add(this.chk_OUT_Monitor);
            this.grpUscita2.Controls.Add(this.chk_OUT_Esclusione);
            this.grpUscita2.Controls.Add(this.chk_OUT_Test);
            this.grpUscita2.Controls.Add(this.chk_OUT_Preallarme);
            this.grpUscita2.Controls.Add(this.chk_OUT_Guasto);
            this.grpUscita2.Controls.Add(this.chk_OUT_EarlyWarning);
            this.grpUscita2.Controls.Add(this.chk_OUT_Allarme);
            this.grpUscita2.Location = new System.Drawing.Point(248, 26);
            this.grpUscita2.Name = "grpUscita2";
            this.grpUscita2.Size = new System.Drawing.Size(237, 208);
            this.grpUscita2.TabIndex = 2;
            this.grpUscita2.TabStop = false;
            this.grpUscita2.Text = "_Segnali che attivano l\'uscita";
            // 
            // chk_OUT_DoppioAllarme
            // 
            this.chk_OUT_DoppioAllarme.AutoSize = true;
            this.chk_OUT_DoppioAllarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_DoppioAllarme.Location = new System.Drawing.Point(10, 161);
            this.chk_OUT_DoppioAllarme.Name = "chk_OUT_DoppioAllarme";
            this.chk_OUT_DoppioAllarme.Size = new System.Drawing.Size(102, 17);
            this.chk_OUT_DoppioAllarme.TabIndex = 7;
            this.chk_OUT_DoppioAllarme.Text = "_Doppio allarme";
            this.chk_OUT_DoppioAllarme.UseVisualStyleBackColor = true;
            this.chk_OUT_DoppioAllarme.Visible = false;
            // 
            // chk_OUT_Monitor
            // 
            this.chk_OUT_Monitor.AutoSize = true;
            this.chk_OUT_Monitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Monitor.Location = new System.Drawing.Point(10, 80);
            this.chk_OUT_Monitor.Name = "chk_OUT_Monitor";
            this.chk_OUT_Monitor.Size = new System.Drawing.Size(67, 17);
            this.chk_OUT_Monitor.TabIndex = 3;
            this.chk_OUT_Monitor.Text = "_Monitor";
            this.chk_OUT_Monitor.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Esclusione
            // 
            this.chk_OUT_Esclusione.AutoSize = true;
            this.chk_OUT_Esclusione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Esclusione.Location = new System.Drawing.Point(10, 100);
            this.chk_OUT_Esclusione.Name = "chk_OUT_Esclusione";
            this.chk_OUT_Esclusione.Size = new System.Drawing.Size(83, 17);
            this.chk_OUT_Esclusione.TabIndex = 4;
            this.chk_OUT_Esclusione.Text = "_Esclusione";
            this.chk_OUT_Esclusione.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Test
            // 
            this.chk_OUT_Test.AutoSize = true;
            this.chk_OUT_Test.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Test.Location = new System.Drawing.Point(10, 120);
            this.chk_OUT_Test.Name = "chk_OUT_Test";
            this.chk_OUT_Test.Size = new System.Drawing.Size(53, 17);
            this.chk_OUT_Test.TabIndex = 5;
            this.chk_OUT_Test.Text = "_Test";
            this.chk_OUT_Test.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Preallarme
            // 
            this.chk_OUT_Preallarme.AutoSize = true;
            this.chk_OUT_Preallarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Preallarme.Location = new System.Drawing.Point(10, 41);
            this.chk_OUT_Preallarme.Name = "chk_OUT_Preallarme";
            this.chk_OUT_Preallarme.Size = new System.Drawing.Size(81, 17);
            this.chk_OUT_Preallarme.TabIndex = 1;
            this.chk_OUT_Preallarme.Text = "_Preallarme";
            this.chk_OUT_Preallarme.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Guasto
            // 
            this.chk_OUT_Guasto.AutoSize = true;
            this.chk_OUT_Guasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Guasto.Location = new System.Drawing.Point(10, 61);
            this.chk_OUT_Guasto.Name = "chk_OUT_Guasto";
            this.chk_OUT_Guasto.Size = new System.Drawing.Size(66, 17);
            this.chk_OUT_Guasto.TabIndex = 2;
            this.chk_OUT_Guasto.Text = "_Guasto";
            this.chk_OUT_Guasto.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_EarlyWarning
            // 
            this.chk_OUT_EarlyWarning.AutoSize = true;
            this.chk_OUT_EarlyWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_EarlyWarning.Location = new System.Drawing.Point(10, 140);
            this.chk_OUT_EarlyWarning.Name = "chk_OUT_EarlyWarning";
            this.chk_OUT_EarlyWarning.Size = new System.Drawing.Size(64, 17);
            this.chk_OUT_EarlyWarning.TabIndex = 6;
            this.chk_OUT_EarlyWarning.Text = "_Avviso";
            this.chk_OUT_EarlyWarning.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Allarme
            // 
            this.chk_OUT_Allarme.AutoSize = true;
            this.chk_OUT_Allarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Allarme.Location = new System.Drawing.Point(10, 22);
            this.chk_OUT_Allarme.Name = "chk_OUT_Allarme";
            this.chk_OUT_Allarme.Size = new System.Drawing.Size(66, 17);
            this.chk_OUT_Allarme.TabIndex = 0;
            this.chk_OUT_Allarme.Text = "_Allarme";
            this.chk_OUT_Allarme.UseVisualStyleBackColor = true;
            // 
            // grpUscita1
            // 
            this.grpUscita1.Controls.Add(this.lblFasciaA);
            this.grpUscita1.Controls.Add(this.lblFasciaDA);
            this.grpUscita1.Controls.Add(this.cmb_OUT_ZonaA);
            this.grpUscita1.Controls.Add(this.cmb_OUT_ZonaDA);
            this.grpUscita1.Controls.Add(this.cmb_OUT_Zona2);
            this.grpUscita1.Controls.Add(this.cmb_OUT_Zona1);
            this.grpUscita1.Controls.Add(this.rbFasceZone);
            this.grpUscita1.Controls.Add(this.rbZoneSeparate);
            this.grpUscita1.Location = new System.Drawing.Point(3, 26);
            this.grpUscita1.Name = "grpUscita1";
            this.grpUscita1.Size = new System.Drawing.Size(237, 208);
            this.grpUscita1.TabIndex = 1;
            this.grpUscita1.TabStop = false;
            this.grpUscita1.Text = "_Zone che attivano l\'uscita";
            // 
            // lblFasciaA
            // 
            this.lblFasciaA.AutoSize = true;
            this.lblFasciaA.Location = new System.Drawing.Point(53, 150);
            this.lblFasciaA.Name = "lblFasciaA";
            this.lblFasciaA.Size = new System.Drawing.Size(19, 13);
            this.lblFasciaA.TabIndex = 128;
            this.lblFasciaA.Text = "_a";
            // 
            // lblFasciaDA
            // 
            this.lblFasciaDA.AutoSize = true;
            this.lblFasciaDA.Location = new System.Drawing.Point(53, 124);
            this.lblFasciaDA.Name = "lblFasciaDA";
            this.lblFasciaDA.Size = new System.Drawing.Size(27, 13);
            this.lblFasciaDA.TabIndex = 127;
            this.lblFasciaDA.Text = "_Da";
            // 
            // cmb_OUT_ZonaA
            // 
            this.cmb_OUT_ZonaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_ZonaA.Enabled = false;
            this.cmb_OUT_ZonaA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_OUT_ZonaA.FormattingEnabled = true;
            this.cmb_OUT_ZonaA.Location = new System.Drawing.Point(91, 147);
            this.cmb_OUT_ZonaA.Name = "cmb_OUT_ZonaA";
            this.cmb_OUT_ZonaA.Size = new System.Drawing.Size(117, 21);
            this.cmb_OUT_ZonaA.TabIndex = 5;
            // 
            // cmb_OUT_ZonaDA
            // 
            this.cmb_OUT_ZonaDA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_ZonaDA.Enabled = false;
            this.cmb_OUT_ZonaDA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_OUT_ZonaDA.FormattingEnabled = true;
            this.cmb_OUT_ZonaDA.Location = new System.Drawing.Point(91, 120);
            this.cmb_OUT_ZonaDA.Name = "cmb_OUT_ZonaDA";
            this.cmb_OUT_ZonaDA.Size = new System.Drawing.Size(117, 21);
            this.cmb_OUT_ZonaDA.TabIndex = 4;
            // 
            // cmb_OUT_Zona2
            // 
            this.cmb_OUT_Zona2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_Zona2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_OUT_Zona2.FormattingEnabled = true;
            this.cmb_OUT_Zona2.Location = new System.Drawing.Point(91, 65);
            this.cmb_OUT_Zona2.Name = "cmb_OUT_Zona2";
            this.cmb_OUT_Zona2.Size = new System.Drawing.Size(117, 21);
            this.cmb_OUT_Zona2.TabIndex = 2;
            // 
            // cmb_OUT_Zona1
            // 
            this.cmb_OUT_Zona1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_Zona1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_OUT_Zona1.FormattingEnabled = true;
            this.cmb_OUT_Zona1.Location = new System.Drawing.Point(91, 38);
            this.cmb_OUT_Zona1.Name = "cmb_OUT_Zona1";
            this.cmb_OUT_Zona1.Size = new System.Drawing.Size(117, 21);
            this.cmb_OUT_Zona1.TabIndex = 1;
            // 
            // rbFasceZone
            // 
            this.rbFasceZone.AutoSize = true;
            this.rbFasceZone.Location = new System.Drawing.Point(5, 97);
            this.rbFasceZone.Name = "rbFasceZone";
            this.rbFasceZone.Size = new System.Drawing.Size(99, 17);
            this.rbFasceZone.TabIndex = 3;
            this.rbFasceZone.Text = "_Fascia di zone";
            this.rbFasceZone.UseVisualStyleBackColor = true;
            this.rbFasceZone.CheckedChanged += new System.EventHandler(this.rbFasceZone_CheckedChanged);
            // 
            // rbZoneSeparate
            // 
            this.rbZoneSeparate.AutoSize = true;
            this.rbZoneSeparate.Checked = true;
            this.rbZoneSeparate.Location = new System.Drawing.Point(8, 18);
            this.rbZoneSeparate.Name = "rbZoneSeparate";
            this.rbZoneSeparate.Size = new System.Drawing.Size(121, 17);
            this.rbZoneSeparate.TabIndex = 0;
            this.rbZoneSeparate.TabStop = true;
            this.rbZoneSeparate.Text = "_Due zone separate";
            this.rbZoneSeparate.UseVisualStyleBackColor = true;
            this.rbZoneSeparate.CheckedChanged += new System.EventHandler(this.rbFasceZone_CheckedChanged);
            // 
            // ultraTabPageControl4
            // 
            this.ultraTabPageControl4.Controls.Add(this.grpEstinzione2);
            this.ultraTabPageControl4.Controls.Add(this.grpEstinzione1);
            this.ultraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl4.Name = "ultraTabPageControl4";
            this.ultraTabPageControl4.Size = new System.Drawing.Size(732, 237);
            // 
            // grpEstinzione2
            // 
            this.grpEstinzione2.Controls.Add(this.cmb_UE_TipoAttivazione);
            this.grpEstinzione2.Controls.Add(this.label1);
            this.grpEstinzione2.Controls.Add(this.nud_UE_DurataTipoAttivazione);
            this.grpEstinzione2.Controls.Add(this.lbl_UE_DurataTipoAttivazione);
            this.grpEstinzione2.Controls.Add(this.lbl_UE_TipoAttivazione);
            this.grpEstinzione2.Controls.Add(this.chk_UE_Tacitabile);
            this.grpEstinzione2.Controls.Add(this.chk_UE_Ripristinabile);
            this.grpEstinzione2.Controls.Add(this.grpEstinzione2_1);
            this.grpEstinzione2.Location = new System.Drawing.Point(248, 6);
            this.grpEstinzione2.Name = "grpEstinzione2";
            this.grpEstinzione2.Size = new System.Drawing.Size(481, 208);
            this.grpEstinzione2.TabIndex = 60;
            this.grpEstinzione2.TabStop = false;
            this.grpEstinzione2.Text = "_Uscita";
            // 
            // cmb_UE_TipoAttivazione
            // 
            this.cmb_UE_TipoAttivazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_UE_TipoAttivazione.FormattingEnabled = true;
            this.cmb_UE_TipoAttivazione.Location = new System.Drawing.Point(369, 85);
            this.cmb_UE_TipoAttivazione.Name = "cmb_UE_TipoAttivazione";
            this.cmb_UE_TipoAttivazione.Size = new System.Drawing.Size(106, 21);
            this.cmb_UE_TipoAttivazione.TabIndex = 4;
            this.cmb_UE_TipoAttivazione.SelectedIndexChanged += new System.EventHandler(this.cmb_UE_TipoAttivazione_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(438, 114);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 68;
            this.label1.Text = "_Sec.";
            // 
            // nud_UE_DurataTipoAttivazione
            // 
            this.nud_UE_DurataTipoAttivazione.Enabled = false;
            this.nud_UE_DurataTipoAttivazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nud_UE_DurataTipoAttivazione.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nud_UE_DurataTipoAttivazione.Location = new System.Drawing.Point(369, 110);
            this.nud_UE_DurataTipoAttivazione.Maximum = new decimal(new int[] {
            150,
            0,
            0,
            0});
            this.nud_UE_DurataTipoAttivazione.Name = "nud_UE_DurataTipoAttivazione";
            this.nud_UE_DurataTipoAttivazione.Size = new System.Drawing.Size(63, 20);
            this.nud_UE_DurataTipoAttivazione.TabIndex = 5;
            // 
            // lbl_UE_DurataTipoAttivazione
            // 
            this.lbl_UE_DurataTipoAttivazione.Location = new System.Drawing.Point(250, 112);
            this.lbl_UE_DurataTipoAttivazione.Name = "lbl_UE_DurataTipoAttivazione";
            this.lbl_UE_DurataTipoAttivazione.Size = new System.Drawing.Size(126, 20);
            this.lbl_UE_DurataTipoAttivazione.TabIndex = 66;
            this.lbl_UE_DurataTipoAttivazione.Text = "_Durata";
            // 
            // lbl_UE_TipoAttivazione
            // 
            this.lbl_UE_TipoAttivazione.Location = new System.Drawing.Point(250, 88);
            this.lbl_UE_TipoAttivazione.Name = "lbl_UE_TipoAttivazione";
            this.lbl_UE_TipoAttivazione.Size = new System.Drawing.Size(126, 20);
            this.lbl_UE_TipoAttivazione.TabIndex = 65;
            this.lbl_UE_TipoAttivazione.Text = "_Tipo attivazione";
            // 
            // chk_UE_Tacitabile
            // 
            this.chk_UE_Tacitabile.AutoSize = true;
            this.chk_UE_Tacitabile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_UE_Tacitabile.Location = new System.Drawing.Point(253, 44);
            this.chk_UE_Tacitabile.Name = "chk_UE_Tacitabile";
            this.chk_UE_Tacitabile.Size = new System.Drawing.Size(78, 17);
            this.chk_UE_Tacitabile.TabIndex = 3;
            this.chk_UE_Tacitabile.Text = "_Tacitabile";
            this.chk_UE_Tacitabile.UseVisualStyleBackColor = true;
            // 
            // chk_UE_Ripristinabile
            // 
            this.chk_UE_Ripristinabile.AutoSize = true;
            this.chk_UE_Ripristinabile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_UE_Ripristinabile.Location = new System.Drawing.Point(253, 21);
            this.chk_UE_Ripristinabile.Name = "chk_UE_Ripristinabile";
            this.chk_UE_Ripristinabile.Size = new System.Drawing.Size(91, 17);
            this.chk_UE_Ripristinabile.TabIndex = 2;
            this.chk_UE_Ripristinabile.Text = "_Ripristinabile";
            this.chk_UE_Ripristinabile.UseVisualStyleBackColor = true;
            // 
            // grpEstinzione2_1
            // 
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_BloccoEst);
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_ConfEst);
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_PreEstinzione);
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_Estinzione);
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_Nessuna);
            this.grpEstinzione2_1.Location = new System.Drawing.Point(8, 19);
            this.grpEstinzione2_1.Name = "grpEstinzione2_1";
            this.grpEstinzione2_1.Size = new System.Drawing.Size(233, 183);
            this.grpEstinzione2_1.TabIndex = 1;
            this.grpEstinzione2_1.TabStop = false;
            this.grpEstinzione2_1.Text = "_Segnali che attivano l\'uscita";
            // 
            // rb_UE_BloccoEst
            // 
            this.rb_UE_BloccoEst.AutoSize = true;
            this.rb_UE_BloccoEst.Location = new System.Drawing.Point(6, 116);
            this.rb_UE_BloccoEst.Name = "rb_UE_BloccoEst";
            this.rb_UE_BloccoEst.Size = new System.Drawing.Size(114, 17);
            this.rb_UE_BloccoEst.TabIndex = 6;
            this.rb_UE_BloccoEst.Text = "_Blocco estinzione";
            this.rb_UE_BloccoEst.UseVisualStyleBackColor = true;
            // 
            // rb_UE_ConfEst
            // 
            this.rb_UE_ConfEst.AutoSize = true;
            this.rb_UE_ConfEst.Location = new System.Drawing.Point(6, 93);
            this.rb_UE_ConfEst.Name = "rb_UE_ConfEst";
            this.rb_UE_ConfEst.Size = new System.Drawing.Size(106, 17);
            this.rb_UE_ConfEst.TabIndex = 5;
            this.rb_UE_ConfEst.Text = "_Conf. estinzione";
            this.rb_UE_ConfEst.UseVisualStyleBackColor = true;
            // 
            // rb_UE_PreEstinzione
            // 
            this.rb_UE_PreEstinzione.AutoSize = true;
            this.rb_UE_PreEstinzione.Location = new System.Drawing.Point(6, 70);
            this.rb_UE_PreEstinzione.Name = "rb_UE_PreEstinzione";
            this.rb_UE_PreEstinzione.Size = new System.Drawing.Size(97, 17);
            this.rb_UE_PreEstinzione.TabIndex = 4;
            this.rb_UE_PreEstinzione.Text = "_Pre-estinzione";
            this.rb_UE_PreEstinzione.UseVisualStyleBackColor = true;
            // 
            // rb_UE_Estinzione
            // 
            this.rb_UE_Estinzione.AutoSize = true;
            this.rb_UE_Estinzione.Location = new System.Drawing.Point(6, 45);
            this.rb_UE_Estinzione.Name = "rb_UE_Estinzione";
            this.rb_UE_Estinzione.Size = new System.Drawing.Size(79, 17);
            this.rb_UE_Estinzione.TabIndex = 3;
            this.rb_UE_Estinzione.Text = "_Estinzione";
            this.rb_UE_Estinzione.UseVisualStyleBackColor = true;
            // 
            // rb_UE_Nessuna
            // 
            this.rb_UE_Nessuna.AutoSize = true;
            this.rb_UE_Nessuna.Checked = true;
            this.rb_UE_Nessuna.Location = new System.Drawing.Point(6, 19);
            this.rb_UE_Nessuna.Name = "rb_UE_Nessuna";
            this.rb_UE_Nessuna.Size = new System.Drawing.Size(73, 17);
            this.rb_UE_Nessuna.TabIndex = 0;
            this.rb_UE_Nessuna.TabStop = true;
            this.rb_UE_Nessuna.Text = "_Nessuna";
            this.rb_UE_Nessuna.UseVisualStyleBackColor = true;
            // 
            // grpEstinzione1
            // 
            this.grpEstinzione1.Controls.Add(this.rb_AE_BloccoEst);
            this.grpEstinzione1.Controls.Add(this.rb_AE_EstManuale);
            this.grpEstinzione1.Controls.Add(this.rb_AE_ConfEst);
            this.grpEstinzione1.Controls.Add(this.rb_AE_Pressostato);
            this.grpEstinzione1.Controls.Add(this.rb_AE_EscEstinzioneAuto);
            this.grpEstinzione1.Controls.Add(this.rb_AE_EscEstinzioneMan);
            this.grpEstinzione1.Controls.Add(this.rb_AE_EscludiEstinzione);
            this.grpEstinzione1.Controls.Add(this.rb_AE_Nessuna);
            this.grpEstinzione1.Location = new System.Drawing.Point(3, 7);
            this.grpEstinzione1.Name = "grpEstinzione1";
            this.grpEstinzione1.Size = new System.Drawing.Size(237, 207);
            this.grpEstinzione1.TabIndex = 0;
            this.grpEstinzione1.TabStop = false;
            this.grpEstinzione1.Text = "_Tipo di attivazione";
            // 
            // rb_AE_BloccoEst
            // 
            this.rb_AE_BloccoEst.AutoSize = true;
            this.rb_AE_BloccoEst.Location = new System.Drawing.Point(13, 180);
            this.rb_AE_BloccoEst.Name = "rb_AE_BloccoEst";
            this.rb_AE_BloccoEst.Size = new System.Drawing.Size(114, 17);
            this.rb_AE_BloccoEst.TabIndex = 8;
            this.rb_AE_BloccoEst.Text = "_Blocco estinzione";
            this.rb_AE_BloccoEst.UseVisualStyleBackColor = true;
            // 
            // rb_AE_EstManuale
            // 
            this.rb_AE_EstManuale.AutoSize = true;
            this.rb_AE_EstManuale.Location = new System.Drawing.Point(13, 157);
            this.rb_AE_EstManuale.Name = "rb_AE_EstManuale";
            this.rb_AE_EstManuale.Size = new System.Drawing.Size(122, 17);
            this.rb_AE_EstManuale.TabIndex = 7;
            this.rb_AE_EstManuale.Text = "_Estinzione manuale";
            this.rb_AE_EstManuale.UseVisualStyleBackColor = true;
            // 
            // rb_AE_ConfEst
            // 
            this.rb_AE_ConfEst.AutoSize = true;
            this.rb_AE_ConfEst.Location = new System.Drawing.Point(13, 134);
            this.rb_AE_ConfEst.Name = "rb_AE_ConfEst";
            this.rb_AE_ConfEst.Size = new System.Drawing.Size(126, 17);
            this.rb_AE_ConfEst.TabIndex = 6;
            this.rb_AE_ConfEst.Text = "_Conferma estinzione";
            this.rb_AE_ConfEst.UseVisualStyleBackColor = true;
            // 
            // rb_AE_Pressostato
            // 
            this.rb_AE_Pressostato.AutoSize = true;
            this.rb_AE_Pressostato.Location = new System.Drawing.Point(13, 111);
            this.rb_AE_Pressostato.Name = "rb_AE_Pressostato";
            this.rb_AE_Pressostato.Size = new System.Drawing.Size(86, 17);
            this.rb_AE_Pressostato.TabIndex = 5;
            this.rb_AE_Pressostato.Text = "_Pressostato";
            this.rb_AE_Pressostato.UseVisualStyleBackColor = true;
            // 
            // rb_AE_EscEstinzioneAuto
            // 
            this.rb_AE_EscEstinzioneAuto.AutoSize = true;
            this.rb_AE_EscEstinzioneAuto.Location = new System.Drawing.Point(13, 88);
            this.rb_AE_EscEstinzioneAuto.Name = "rb_AE_EscEstinzioneAuto";
            this.rb_AE_EscEstinzioneAuto.Size = new System.Drawing.Size(139, 17);
            this.rb_AE_EscEstinzioneAuto.TabIndex = 4;
            this.rb_AE_EscEstinzioneAuto.Text = "_Escludi estinzione auto";
            this.rb_AE_EscEstinzioneAuto.UseVisualStyleBackColor = true;
            // 
            // rb_AE_EscEstinzioneMan
            // 
            this.rb_AE_EscEstinzioneMan.AutoSize = true;
            this.rb_AE_EscEstinzioneMan.Location = new System.Drawing.Point(13, 65);
            this.rb_AE_EscEstinzioneMan.Name = "rb_AE_EscEstinzioneMan";
            this.rb_AE_EscEstinzioneMan.Size = new System.Drawing.Size(158, 17);
            this.rb_AE_EscEstinzioneMan.TabIndex = 3;
            this.rb_AE_EscEstinzioneMan.Text = "_Escludi estinzione manuale";
            this.rb_AE_EscEstinzioneMan.UseVisualStyleBackColor = true;
            // 
            // rb_AE_EscludiEstinzione
            // 
            this.rb_AE_EscludiEstinzione.AutoSize = true;
            this.rb_AE_EscludiEstinzione.Location = new System.Drawing.Point(13, 42);
            this.rb_AE_EscludiEstinzione.Name = "rb_AE_EscludiEstinzione";
            this.rb_AE_EscludiEstinzione.Size = new System.Drawing.Size(115, 17);
            this.rb_AE_EscludiEstinzione.TabIndex = 2;
            this.rb_AE_EscludiEstinzione.Text = "_Escludi estinzione";
            this.rb_AE_EscludiEstinzione.UseVisualStyleBackColor = true;
            // 
            // rb_AE_Nessuna
            // 
            this.rb_AE_Nessuna.AutoSize = true;
            this.rb_AE_Nessuna.Checked = true;
            this.rb_AE_Nessuna.Location = new System.Drawing.Point(13, 19);
            this.rb_AE_Nessuna.Name = "rb_AE_Nessuna";
            this.rb_AE_Nessuna.Size = new System.Drawing.Size(73, 17);
            this.rb_AE_Nessuna.TabIndex = 0;
            this.rb_AE_Nessuna.TabStop = true;
            this.rb_AE_Nessuna.Text = "_Nessuna";
            this.rb_AE_Nessuna.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtDeviceType);
            this.groupBox1.Controls.Add(this.lblDeviceType);
            this.groupBox1.Controls.Add(this.btnLeggiInfoDeviceTALMENEX);
            this.groupBox1.Controls.Add(this.txtCustumerCode);
            this.groupBox1.Controls.Add(this.txtDataFab);
            this.groupBox1.Controls.Add(this.txtFirmware);
            this.groupBox1.Controls.Add(this.txtIndLogico);
            this.groupBox1.Controls.Add(this.txtIndFisico);
            this.groupBox1.Controls.Add(this.cmbDeviceTypeSW);
            this.groupBox1.Controls.Add(this.lblCustumerCode);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.lblDataFab);
            this.groupBox1.Controls.Add(this.lblFirmware);
            this.groupBox1.Controls.Add(this.lblDeviceTypeSW);
            this.groupBox1.Controls.Add(this.txtDescrizione);
            this.groupBox1.Controls.Add(this.lblDescrizione);
            this.groupBox1.Controls.Add(this.lblIndLogico);
            this.groupBox1.Controls.Add(this.lblIndFisico);
            this.groupBox1.Location = new System.Drawing.Point(12, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(614, 218);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // txtDeviceType
            // 
            this.txtDeviceType.Location = new System.Drawing.Point(124, 88);
            this.txtDeviceType.Name = "txtDeviceType";
            this.txtDeviceType.ReadOnly = true;
            this.txtDeviceType.Size = new System.Drawing.Size(184, 20);
            this.txtDeviceType.TabIndex = 122;
            this.txtDeviceType.TabStop = false;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.AutoSize = true;
            this.lblDeviceType.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceType.Location = new System.Drawing.Point(3, 92);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(88, 13);
            this.lblDeviceType.TabIndex = 121;
            this.lblDeviceType.Text = "_Tipo Dispositivo";
            // 
            // btnLeggiInfoDeviceTALMENEX
            // 
            this.btnLeggiInfoDeviceTALMENEX.Location = new System.Drawing.Point(314, 138);
            this.btnLeggiInfoDeviceTALMENEX.Name = "btnLeggiInfoDeviceTALMENEX";
            this.btnLeggiInfoDeviceTALMENEX.Size = new System.Drawing.Size(75, 23);
            this.btnLeggiInfoDeviceTALMENEX.TabIndex = 120;
            this.btnLeggiInfoDeviceTALMENEX.Text = "_Leggi";
            this.btnLeggiInfoDeviceTALMENEX.UseVisualStyleBackColor = true;
            this.btnLeggiInfoDeviceTALMENEX.Click += new System.EventHandler(this.btnLeggiInfoDeviceTALMENEX_Click);
            // 
            // txtCustumerCode
            // 
            this.txtCustumerCode.Location = new System.Drawing.Point(124, 192);
            this.txtCustumerCode.Name = "txtCustumerCode";
            this.txtCustumerCode.ReadOnly = true;
            this.txtCustumerCode.Size = new System.Drawing.Size(184, 20);
            this.txtCustumerCode.TabIndex = 7;
            this.txtCustumerCode.TabStop = false;
            this.txtCustumerCode.Visible = false;
            // 
            // txtDataFab
            // 
            this.txtDataFab.Location = new System.Drawing.Point(124, 166);
            this.txtDataFab.Name = "txtDataFab";
            this.txtDataFab.ReadOnly = true;
            this.txtDataFab.Size = new System.Drawing.Size(184, 20);
            this.txtDataFab.TabIndex = 6;
            this.txtDataFab.TabStop = false;
            // 
            // txtFirmware
            // 
            this.txtFirmware.Location = new System.Drawing.Point(124, 140);
            this.txtFirmware.Name = "txtFirmware";
            this.txtFirmware.ReadOnly = true;
            this.txtFirmware.Size = new System.Drawing.Size(184, 20);
            this.txtFirmware.TabIndex = 5;
            this.txtFirmware.TabStop = false;
            // 
            // txtIndLogico
            // 
            this.txtIndLogico.Location = new System.Drawing.Point(124, 63);
            this.txtIndLogico.Name = "txtIndLogico";
            this.txtIndLogico.ReadOnly = true;
            this.txtIndLogico.Size = new System.Drawing.Size(184, 20);
            this.txtIndLogico.TabIndex = 2;
            // 
            // txtIndFisico
            // 
            this.txtIndFisico.Location = new System.Drawing.Point(124, 37);
            this.txtIndFisico.Name = "txtIndFisico";
            this.txtIndFisico.ReadOnly = true;
            this.txtIndFisico.Size = new System.Drawing.Size(184, 20);
            this.txtIndFisico.TabIndex = 1;
            // 
            // cmbDeviceTypeSW
            // 
            this.cmbDeviceTypeSW.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDeviceTypeSW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbDeviceTypeSW.FormattingEnabled = true;
            this.cmbDeviceTypeSW.Location = new System.Drawing.Point(124, 114);
            this.cmbDeviceTypeSW.Name = "cmbDeviceTypeSW";
            this.cmbDeviceTypeSW.Size = new System.Drawing.Size(184, 21);
            this.cmbDeviceTypeSW.TabIndex = 4;
            this.cmbDeviceTypeSW.SelectedValueChanged += new System.EventHandler(this.cmbDeviceType_SelectedValueChanged);
            // 
            // lblCustumerCode
            // 
            this.lblCustumerCode.AutoSize = true;
            this.lblCustumerCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCustumerCode.Location = new System.Drawing.Point(3, 196);
            this.lblCustumerCode.Name = "lblCustumerCode";
            this.lblCustumerCode.Size = new System.Drawing.Size(85, 13);
            this.lblCustumerCode.TabIndex = 7;
            this.lblCustumerCode.Text = "_Costumer Code";
            this.lblCustumerCode.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(427, 11);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(177, 177);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // lblDataFab
            // 
            this.lblDataFab.AutoSize = true;
            this.lblDataFab.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataFab.Location = new System.Drawing.Point(3, 169);
            this.lblDataFab.Name = "lblDataFab";
            this.lblDataFab.Size = new System.Drawing.Size(105, 13);
            this.lblDataFab.TabIndex = 4;
            this.lblDataFab.Text = "_Data Fabbricazione";
            // 
            // lblFirmware
            // 
            this.lblFirmware.AutoSize = true;
            this.lblFirmware.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmware.Location = new System.Drawing.Point(3, 143);
            this.lblFirmware.Name = "lblFirmware";
            this.lblFirmware.Size = new System.Drawing.Size(99, 13);
            this.lblFirmware.TabIndex = 3;
            this.lblFirmware.Text = "_Versione Firmware";
            // 
            // lblDeviceTypeSW
            // 
            this.lblDeviceTypeSW.AutoSize = true;
            this.lblDeviceTypeSW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviceTypeSW.Location = new System.Drawing.Point(3, 117);
            this.lblDeviceTypeSW.Name = "lblDeviceTypeSW";
            this.lblDeviceTypeSW.Size = new System.Drawing.Size(88, 13);
            this.lblDeviceTypeSW.TabIndex = 2;
            this.lblDeviceTypeSW.Text = "_Tipo Dispositivo";
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescrizione.Location = new System.Drawing.Point(124, 11);
            this.txtDescrizione.MaxLength = 16;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(184, 20);
            this.txtDescrizione.TabIndex = 0;
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.AutoSize = true;
            this.lblDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescrizione.Location = new System.Drawing.Point(3, 14);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(68, 13);
            this.lblDescrizione.TabIndex = 119;
            this.lblDescrizione.Text = "_Descrizione";
            // 
            // lblIndLogico
            // 
            this.lblIndLogico.AutoSize = true;
            this.lblIndLogico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndLogico.Location = new System.Drawing.Point(3, 66);
            this.lblIndLogico.Name = "lblIndLogico";
            this.lblIndLogico.Size = new System.Drawing.Size(86, 13);
            this.lblIndLogico.TabIndex = 1;
            this.lblIndLogico.Text = "_Indirizzo Logico";
            // 
            // lblIndFisico
            // 
            this.lblIndFisico.AutoSize = true;
            this.lblIndFisico.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndFisico.Location = new System.Drawing.Point(3, 40);
            this.lblIndFisico.Name = "lblIndFisico";
            this.lblIndFisico.Size = new System.Drawing.Size(81, 13);
            this.lblIndFisico.TabIndex = 0;
            this.lblIndFisico.Text = "_Indirizzo Fisico";
            // 
            // btCablaggio
            // 
            this.btCablaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCablaggio.Location = new System.Drawing.Point(632, 170);
            this.btCablaggio.Name = "btCablaggio";
            this.btCablaggio.Size = new System.Drawing.Size(118, 22);
            this.btCablaggio.TabIndex = 12;
            this.btCablaggio.Text = "_Cablaggio";
            this.btCablaggio.UseVisualStyleBackColor = true;
            this.btCablaggio.Click += new System.EventHandler(this.btCablaggio_Click);
            // 
            // btnWrite
            // 
            this.btnWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWrite.Location = new System.Drawing.Point(632, 84);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(118, 22);
            this.btnWrite.TabIndex = 11;
            this.btnWrite.Text = "_Scrivi Impostazioni";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // tabConfig
            // 
            this.tabConfig.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabConfig.Controls.Add(this.ultraTabPageControl1);
            this.tabConfig.Controls.Add(this.ultraTabPageControl2);
            this.tabConfig.Controls.Add(this.ultraTabPageControl3);
            this.tabConfig.Controls.Add(this.ultraTabPageControl4);
            this.tabConfig.Location = new System.Drawing.Point(1, 225);
            this.tabConfig.Name = "tabConfig";
            this.tabConfig.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabConfig.Size = new System.Drawing.Size(736, 263);
            this.tabConfig.TabIndex = 8;
            tabProprieta.Key = "tabProprieta";
            tabProprieta.TabPage = this.ultraTabPageControl1;
            tabProprieta.Text = "_Proprietà";
            tabIngresso.Key = "tabIngresso";
            tabIngresso.TabPage = this.ultraTabPageControl2;
            tabIngresso.Text = "_Ingresso";
            tabUscita.Key = "tabUscita";
            tabUscita.TabPage = this.ultraTabPageControl3;
            tabUscita.Text = "_Uscita";
            tabEstinzione.Key = "tabEstinzione";
            tabEstinzione.TabPage = this.ultraTabPageControl4;
            tabEstinzione.Text = "_Estinzione";
            this.tabConfig.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tabProprieta,
            tabIngresso,
            tabUscita,
            tabEstinzione});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(732, 237);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(632, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(118, 22);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "_OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAnnulla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAnnulla.Location = new System.Drawing.Point(632, 32);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(118, 22);
            this.btnAnnulla.TabIndex = 10;
            this.btnAnnulla.Text = "_Annulla";
            this.btnAnnulla.UseVisualStyleBackColor = true;
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // btTest
            // 
            this.btTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btTest.Location = new System.Drawing.Point(632, 198);
            this.btTest.Name = "btTest";
            this.btTest.Size = new System.Drawing.Size(118, 22);
            this.btTest.TabIndex = 13;
            this.btTest.Text = "_Monitoraggio";
            this.btTest.UseVisualStyleBackColor = true;
            this.btTest.Click += new System.EventHandler(this.btTest_Click);
            // 
            // FrmDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(774, 510);
            this.Controls.Add(this.btTest);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabConfig);
            this.Controls.Add(this.btnWrite);
            this.Controls.Add(this.btCablaggio);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_Device";
            this.Load += new System.EventHandler(this.FrmDevice_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmDevice_KeyPress);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.groupboxGas.ResumeLayout(false);
            this.groupboxGas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGasWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGasPreAllarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGasAllarm)).EndInit();
            this.grpProprieta2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tcbHeatWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updHeatWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSmokeWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tcbSmokeWarning)).EndInit();
            this.grpProprieta1.ResumeLayout(false);
            this.grpProprieta1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBase)).EndInit();
            this.ultraTabPageControl2.ResumeLayout(false);
            this.grpIngresso3.ResumeLayout(false);
            this.grpIngresso3.PerformLayout();
            this.grpIngresso2.ResumeLayout(false);
            this.grpIngresso2.PerformLayout();
            this.grpIngresso1.ResumeLayout(false);
            this.grpIngresso1.PerformLayout();
            this.ultraTabPageControl3.ResumeLayout(false);
            this.ultraTabPageControl3.PerformLayout();
            this.grpUscita3.ResumeLayout(false);
            this.grpUscita3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.upd_OUT_TipoDurata)).EndInit();
            this.grpUscita2.ResumeLayout(false);
            this.grpUscita2.PerformLayout();
            this.grpUscita1.ResumeLayout(false);
            this.grpUscita1.PerformLayout();
            this.ultraTabPageControl4.ResumeLayout(false);
            this.grpEstinzione2.ResumeLayout(false);
            this.grpEstinzione2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_UE_DurataTipoAttivazione)).EndInit();
            this.grpEstinzione2_1.ResumeLayout(false);
            this.grpEstinzione2_1.PerformLayout();
            this.grpEstinzione1.ResumeLayout(false);
            this.grpEstinzione1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfig)).EndInit();
            this.tabConfig.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
