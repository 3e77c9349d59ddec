namespace Centrale5
{
    partial class Living_Sirene
    {
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Sirene));
            Infragistics.UltraChart.Resources.Appearance.LineChartAppearance lineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.LineChartAppearance();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.cbCausaspe = new System.Windows.Forms.GroupBox();
            this.cksp5 = new System.Windows.Forms.CheckBox();
            this.cbsp5 = new System.Windows.Forms.ComboBox();
            this.lbCausasp5 = new System.Windows.Forms.Label();
            this.lbCausasp4 = new System.Windows.Forms.Label();
            this.cksp4 = new System.Windows.Forms.CheckBox();
            this.lbCausasp3 = new System.Windows.Forms.Label();
            this.cksp3 = new System.Windows.Forms.CheckBox();
            this.lbCausasp2 = new System.Windows.Forms.Label();
            this.cksp2 = new System.Windows.Forms.CheckBox();
            this.lbCausasp1 = new System.Windows.Forms.Label();
            this.cksp1 = new System.Windows.Forms.CheckBox();
            this.cbsp4 = new System.Windows.Forms.ComboBox();
            this.cbsp3 = new System.Windows.Forms.ComboBox();
            this.cbsp2 = new System.Windows.Forms.ComboBox();
            this.cbsp1 = new System.Windows.Forms.ComboBox();
            this.gbLedVerde = new System.Windows.Forms.GroupBox();
            this.ckVerde5 = new System.Windows.Forms.CheckBox();
            this.cbVerde5 = new System.Windows.Forms.ComboBox();
            this.lbVerdeCausa5 = new System.Windows.Forms.Label();
            this.lbVerdeCausa4 = new System.Windows.Forms.Label();
            this.ckVerde4 = new System.Windows.Forms.CheckBox();
            this.lbVerdeCausa3 = new System.Windows.Forms.Label();
            this.ckVerde3 = new System.Windows.Forms.CheckBox();
            this.lbVerdeCausa2 = new System.Windows.Forms.Label();
            this.ckVerde2 = new System.Windows.Forms.CheckBox();
            this.lbVerdeCausa1 = new System.Windows.Forms.Label();
            this.ckVerde1 = new System.Windows.Forms.CheckBox();
            this.cbVerde4 = new System.Windows.Forms.ComboBox();
            this.cbVerde3 = new System.Windows.Forms.ComboBox();
            this.cbVerde2 = new System.Windows.Forms.ComboBox();
            this.cbVerde1 = new System.Windows.Forms.ComboBox();
            this.gbLedRosso = new System.Windows.Forms.GroupBox();
            this.ckRosso5 = new System.Windows.Forms.CheckBox();
            this.cbRosso5 = new System.Windows.Forms.ComboBox();
            this.lbRossoCausa5 = new System.Windows.Forms.Label();
            this.lbRossoCausa4 = new System.Windows.Forms.Label();
            this.lbRossoCausa3 = new System.Windows.Forms.Label();
            this.lbRossoCausa2 = new System.Windows.Forms.Label();
            this.lbRossoCausa1 = new System.Windows.Forms.Label();
            this.ckRosso4 = new System.Windows.Forms.CheckBox();
            this.ckRosso3 = new System.Windows.Forms.CheckBox();
            this.ckRosso2 = new System.Windows.Forms.CheckBox();
            this.ckRosso1 = new System.Windows.Forms.CheckBox();
            this.cbRosso4 = new System.Windows.Forms.ComboBox();
            this.cbRosso3 = new System.Windows.Forms.ComboBox();
            this.cbRosso2 = new System.Windows.Forms.ComboBox();
            this.cbRosso1 = new System.Windows.Forms.ComboBox();
            this.lblCompensazioneTemperatura = new System.Windows.Forms.Label();
            this.nudCompensazioneTemperatura = new System.Windows.Forms.NumericUpDown();
            this.btnCompensazioneTemperatura = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.chk_MonitorIBUS = new System.Windows.Forms.CheckBox();
            this.chk_led_status = new System.Windows.Forms.CheckBox();
            this.btnDefaultSirena = new System.Windows.Forms.Button();
            this.nudIndirizzoSirena = new System.Windows.Forms.NumericUpDown();
            this.lblIndirizzoSirena = new System.Windows.Forms.Label();
            this.chk_13_4 = new System.Windows.Forms.CheckBox();
            this.lblBatteryLow = new System.Windows.Forms.Label();
            this.chk_13_3 = new System.Windows.Forms.CheckBox();
            this.chk_12_4 = new System.Windows.Forms.CheckBox();
            this.chk_13_2 = new System.Windows.Forms.CheckBox();
            this.lblSpeaker = new System.Windows.Forms.Label();
            this.chk_13_1 = new System.Windows.Forms.CheckBox();
            this.chk_12_3 = new System.Windows.Forms.CheckBox();
            this.chk_11_4 = new System.Windows.Forms.CheckBox();
            this.chk_12_2 = new System.Windows.Forms.CheckBox();
            this.lblTemperatura = new System.Windows.Forms.Label();
            this.chk_12_1 = new System.Windows.Forms.CheckBox();
            this.chk_11_3 = new System.Windows.Forms.CheckBox();
            this.chk_10_4 = new System.Windows.Forms.CheckBox();
            this.chk_11_2 = new System.Windows.Forms.CheckBox();
            this.lblFoam = new System.Windows.Forms.Label();
            this.chk_11_1 = new System.Windows.Forms.CheckBox();
            this.chk_10_3 = new System.Windows.Forms.CheckBox();
            this.chk_9_4 = new System.Windows.Forms.CheckBox();
            this.chk_10_2 = new System.Windows.Forms.CheckBox();
            this.lblSabotaggio = new System.Windows.Forms.Label();
            this.chk_10_1 = new System.Windows.Forms.CheckBox();
            this.chk_9_3 = new System.Windows.Forms.CheckBox();
            this.chk_8_4 = new System.Windows.Forms.CheckBox();
            this.chk_9_2 = new System.Windows.Forms.CheckBox();
            this.lblCutWire = new System.Windows.Forms.Label();
            this.chk_9_1 = new System.Windows.Forms.CheckBox();
            this.LinearFoamSX = new Talmenex.Linear.UserControl1();
            this.LinearTamper = new Talmenex.Linear.UserControl1();
            this.LinearFoamDX = new Talmenex.Linear.UserControl1();
            this.display2 = new Talmenex.Display.Display1();
            this.chkRTSirena = new System.Windows.Forms.CheckBox();
            this.lblTR_Temp = new System.Windows.Forms.Label();
            this.lblTR_VLinea = new System.Windows.Forms.Label();
            this.lblTR_VBatteria = new System.Windows.Forms.Label();
            this.display3 = new Talmenex.Display.Display1();
            this.display1 = new Talmenex.Display.Display1();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dseventi = new System.Data.DataSet();
            this.button1 = new System.Windows.Forms.Button();
            this.tcParametri = new System.Windows.Forms.TabControl();
            this.tpTempoReale = new System.Windows.Forms.TabPage();
            this.tpParametriSirena = new System.Windows.Forms.TabPage();
            this.btnScriviSirena = new System.Windows.Forms.Button();
            this.btnLeggiSirena = new System.Windows.Forms.Button();
            this.chk_7_4 = new System.Windows.Forms.CheckBox();
            this.chk_8_3 = new System.Windows.Forms.CheckBox();
            this.chk_8_2 = new System.Windows.Forms.CheckBox();
            this.lblInLNLed = new System.Windows.Forms.Label();
            this.chk_8_1 = new System.Windows.Forms.CheckBox();
            this.chk_7_3 = new System.Windows.Forms.CheckBox();
            this.cmbUscitaTamper = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chk_7_2 = new System.Windows.Forms.CheckBox();
            this.cmbUscitaFault = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chk_7_1 = new System.Windows.Forms.CheckBox();
            this.lblUscitaFaultTamper = new System.Windows.Forms.Label();
            this.cmbLampeggiMinuto = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLampeggiMinuto = new System.Windows.Forms.Label();
            this.cmbDurataSirena = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblDurataSirena = new System.Windows.Forms.Label();
            this.chk_5_1 = new System.Windows.Forms.CheckBox();
            this.cmbSelezioneSonora = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblSelezioneSonora = new System.Windows.Forms.Label();
            this.chk_2_4 = new System.Windows.Forms.CheckBox();
            this.lblMancanzaIbus = new System.Windows.Forms.Label();
            this.chk_2_3 = new System.Windows.Forms.CheckBox();
            this.lblTMancanzaIbus = new System.Windows.Forms.Label();
            this.chk_2_2 = new System.Windows.Forms.CheckBox();
            this.nudTMancanzaIbus = new System.Windows.Forms.NumericUpDown();
            this.chk_2_1 = new System.Windows.Forms.CheckBox();
            this.tpCompTemperatura = new System.Windows.Forms.TabPage();
            this.tpAttLed = new System.Windows.Forms.TabPage();
            this.tpSpegnimento = new System.Windows.Forms.TabPage();
            this.chkViaRadio = new System.Windows.Forms.CheckBox();
            this.btnArruolaViaRadio = new System.Windows.Forms.Button();
            this.btnRimuoviViaRadio = new System.Windows.Forms.Button();
            this.tcParametriVR = new System.Windows.Forms.TabControl();
            this.tpTempoRealeVR = new System.Windows.Forms.TabPage();
            this.btnStart1 = new System.Windows.Forms.Button();
            this.lblTimer = new System.Windows.Forms.Label();
            this.lblTermineTest = new System.Windows.Forms.Label();
            this.btnStop1 = new System.Windows.Forms.Button();
            this.grpMonitorParametri = new System.Windows.Forms.GroupBox();
            this.lblValoreLivelloBatteria_VR = new System.Windows.Forms.Label();
            this.lblLivelloBatteria = new System.Windows.Forms.Label();
            this.lblLivelloSegnale = new System.Windows.Forms.Label();
            this.lblStatoLedVerdeVR = new System.Windows.Forms.Label();
            this.pbStatoLedVerdeVR = new System.Windows.Forms.PictureBox();
            this.lblStatoLedRossoVR = new System.Windows.Forms.Label();
            this.pbStatoLedRossoVR = new System.Windows.Forms.PictureBox();
            this.lblStatoFlashVR = new System.Windows.Forms.Label();
            this.pbStatoFlashVR = new System.Windows.Forms.PictureBox();
            this.lblStatoSirenaVR = new System.Windows.Forms.Label();
            this.pbStatoSirenaVR = new System.Windows.Forms.PictureBox();
            this.pbStatoTamperVR = new System.Windows.Forms.PictureBox();
            this.lblStatoTamperVR = new System.Windows.Forms.Label();
            this.lblStatoBatteriaVR = new System.Windows.Forms.Label();
            this.lblStatoFoamVR = new System.Windows.Forms.Label();
            this.pbStatoBatteriaVR = new System.Windows.Forms.PictureBox();
            this.pbStatoFoamVR = new System.Windows.Forms.PictureBox();
            this.pbTRBatteryVR = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pbTRLevelVR = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btnDefaultSirena1VR = new System.Windows.Forms.Button();
            this.lblSogliaTamper = new System.Windows.Forms.Label();
            this.lblSogliaFoam = new System.Windows.Forms.Label();
            this.nudSogliaTamper = new System.Windows.Forms.NumericUpDown();
            this.nudSogliaFoam = new System.Windows.Forms.NumericUpDown();
            this.Linear_SogliaTamper = new Talmenex.Linear.UserControl1();
            this.Linear_SogliaFoam = new Talmenex.Linear.UserControl1();
            this.tpParametriSirenaVR = new System.Windows.Forms.TabPage();
            this.grpAttivazioneLED = new System.Windows.Forms.GroupBox();
            this.rbGuastiSabotaggiSirena = new System.Windows.Forms.RadioButton();
            this.rbEventiCentrale = new System.Windows.Forms.RadioButton();
            this.grpOpzioniSegnVR = new System.Windows.Forms.GroupBox();
            this.lblUDMMissingAckTIme = new System.Windows.Forms.Label();
            this.chk_led_prgVR = new System.Windows.Forms.CheckBox();
            this.chk_led_statusVR = new System.Windows.Forms.CheckBox();
            this.cmbLampeggiMinutoVR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLampeggiMinutoVR = new System.Windows.Forms.Label();
            this.lblUDMDurataSirenaVR = new System.Windows.Forms.Label();
            this.nudDurataSirenaVR = new System.Windows.Forms.NumericUpDown();
            this.lblDurataSirenaVR = new System.Windows.Forms.Label();
            this.lblMissingAckTIme = new System.Windows.Forms.Label();
            this.nudMissingAckTIme = new System.Windows.Forms.NumericUpDown();
            this.lblSelezioneSonoraVR = new System.Windows.Forms.Label();
            this.cmbSelezioneSonoraVR = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkEnableBattery = new System.Windows.Forms.CheckBox();
            this.chkEnableTamper = new System.Windows.Forms.CheckBox();
            this.chkEnableFoam = new System.Windows.Forms.CheckBox();
            this.cmbMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblMode = new System.Windows.Forms.Label();
            this.btnDefaultSirenaVR = new System.Windows.Forms.Button();
            this.tpAttLedVR = new System.Windows.Forms.TabPage();
            this.gbLedRossoVR = new System.Windows.Forms.GroupBox();
            this.ckRosso5VR = new System.Windows.Forms.CheckBox();
            this.cbRosso5VR = new System.Windows.Forms.ComboBox();
            this.lbRossoCausa5VR = new System.Windows.Forms.Label();
            this.lbRossoCausa4VR = new System.Windows.Forms.Label();
            this.lbRossoCausa3VR = new System.Windows.Forms.Label();
            this.lbRossoCausa2VR = new System.Windows.Forms.Label();
            this.lbRossoCausa1VR = new System.Windows.Forms.Label();
            this.ckRosso4VR = new System.Windows.Forms.CheckBox();
            this.ckRosso3VR = new System.Windows.Forms.CheckBox();
            this.ckRosso2VR = new System.Windows.Forms.CheckBox();
            this.ckRosso1VR = new System.Windows.Forms.CheckBox();
            this.cbRosso4VR = new System.Windows.Forms.ComboBox();
            this.cbRosso3VR = new System.Windows.Forms.ComboBox();
            this.cbRosso2VR = new System.Windows.Forms.ComboBox();
            this.cbRosso1VR = new System.Windows.Forms.ComboBox();
            this.gbLedVerdeVR = new System.Windows.Forms.GroupBox();
            this.ckVerde5VR = new System.Windows.Forms.CheckBox();
            this.cbVerde5VR = new System.Windows.Forms.ComboBox();
            this.lbVerdeCausa5VR = new System.Windows.Forms.Label();
            this.lbVerdeCausa4VR = new System.Windows.Forms.Label();
            this.ckVerde4VR = new System.Windows.Forms.CheckBox();
            this.lbVerdeCausa3VR = new System.Windows.Forms.Label();
            this.ckVerde3VR = new System.Windows.Forms.CheckBox();
            this.lbVerdeCausa2VR = new System.Windows.Forms.Label();
            this.ckVerde2VR = new System.Windows.Forms.CheckBox();
            this.lbVerdeCausa1VR = new System.Windows.Forms.Label();
            this.ckVerde1VR = new System.Windows.Forms.CheckBox();
            this.cbVerde4VR = new System.Windows.Forms.ComboBox();
            this.cbVerde3VR = new System.Windows.Forms.ComboBox();
            this.cbVerde2VR = new System.Windows.Forms.ComboBox();
            this.cbVerde1VR = new System.Windows.Forms.ComboBox();
            this.tpSpegnimentoVR = new System.Windows.Forms.TabPage();
            this.cbCausaspeVR = new System.Windows.Forms.GroupBox();
            this.cksp5VR = new System.Windows.Forms.CheckBox();
            this.cbsp5VR = new System.Windows.Forms.ComboBox();
            this.lbCausasp5_VR = new System.Windows.Forms.Label();
            this.lbCausasp4_VR = new System.Windows.Forms.Label();
            this.cksp4VR = new System.Windows.Forms.CheckBox();
            this.lbCausasp3_VR = new System.Windows.Forms.Label();
            this.cksp3VR = new System.Windows.Forms.CheckBox();
            this.lbCausasp2_VR = new System.Windows.Forms.Label();
            this.cksp2VR = new System.Windows.Forms.CheckBox();
            this.lbCausasp1_VR = new System.Windows.Forms.Label();
            this.cksp1VR = new System.Windows.Forms.CheckBox();
            this.cbsp4VR = new System.Windows.Forms.ComboBox();
            this.cbsp3VR = new System.Windows.Forms.ComboBox();
            this.cbsp2VR = new System.Windows.Forms.ComboBox();
            this.cbsp1VR = new System.Windows.Forms.ComboBox();
            this.TabMonitoraggioWireless = new System.Windows.Forms.TabPage();
            this.btnStart = new System.Windows.Forms.CheckBox();
            this.lblSignal = new System.Windows.Forms.Label();
            this.lblNoise = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.imageList4 = new System.Windows.Forms.ImageList(this.components);
            this.imageList3 = new System.Windows.Forms.ImageList(this.components);
            this.imageLED = new System.Windows.Forms.ImageList(this.components);
            this.timerDurataTest = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.cbCausaspe.SuspendLayout();
            this.gbLedVerde.SuspendLayout();
            this.gbLedRosso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompensazioneTemperatura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndirizzoSirena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dseventi)).BeginInit();
            this.tcParametri.SuspendLayout();
            this.tpTempoReale.SuspendLayout();
            this.tpParametriSirena.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTamper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaFault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDurataSirena)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTMancanzaIbus)).BeginInit();
            this.tpCompTemperatura.SuspendLayout();
            this.tpAttLed.SuspendLayout();
            this.tpSpegnimento.SuspendLayout();
            this.tcParametriVR.SuspendLayout();
            this.tpTempoRealeVR.SuspendLayout();
            this.grpMonitorParametri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedVerdeVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedRossoVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFlashVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoSirenaVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoTamperVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoBatteriaVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFoamVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaTamper)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaFoam)).BeginInit();
            this.tpParametriSirenaVR.SuspendLayout();
            this.grpAttivazioneLED.SuspendLayout();
            this.grpOpzioniSegnVR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinutoVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataSirenaVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMissingAckTIme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonoraVR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode)).BeginInit();
            this.tpAttLedVR.SuspendLayout();
            this.gbLedRossoVR.SuspendLayout();
            this.gbLedVerdeVR.SuspendLayout();
            this.tpSpegnimentoVR.SuspendLayout();
            this.cbCausaspeVR.SuspendLayout();
            this.TabMonitoraggioWireless.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).BeginInit();
            this.SuspendLayout();
            // 
            // tbDescr
            // 
            this.tbDescr.AutoSize = true;
            this.tbDescr.Location = new System.Drawing.Point(137, 36);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(212, 21);
            this.tbDescr.TabIndex = 2;
            this.tbDescr.ValueChanged += new System.EventHandler(this.tbDescr_ValueChanged);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(2, 37);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(129, 20);
            this.lbDescr.TabIndex = 1;
            this.lbDescr.Text = "lbDescr";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(762, 25);
            this.toolStrip1.TabIndex = 0;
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
            // cbCausaspe
            // 
            this.cbCausaspe.Controls.Add(this.cksp5);
            this.cbCausaspe.Controls.Add(this.cbsp5);
            this.cbCausaspe.Controls.Add(this.lbCausasp5);
            this.cbCausaspe.Controls.Add(this.lbCausasp4);
            this.cbCausaspe.Controls.Add(this.cksp4);
            this.cbCausaspe.Controls.Add(this.lbCausasp3);
            this.cbCausaspe.Controls.Add(this.cksp3);
            this.cbCausaspe.Controls.Add(this.lbCausasp2);
            this.cbCausaspe.Controls.Add(this.cksp2);
            this.cbCausaspe.Controls.Add(this.lbCausasp1);
            this.cbCausaspe.Controls.Add(this.cksp1);
            this.cbCausaspe.Controls.Add(this.cbsp4);
            this.cbCausaspe.Controls.Add(this.cbsp3);
            this.cbCausaspe.Controls.Add(this.cbsp2);
            this.cbCausaspe.Controls.Add(this.cbsp1);
            this.cbCausaspe.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspe.Name = "cbCausaspe";
            this.cbCausaspe.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspe.TabIndex = 103;
            this.cbCausaspe.TabStop = false;
            // 
            // cksp5
            // 
            this.cksp5.AutoSize = true;
            this.cksp5.Location = new System.Drawing.Point(565, 131);
            this.cksp5.Name = "cksp5";
            this.cksp5.Size = new System.Drawing.Size(80, 17);
            this.cksp5.TabIndex = 115;
            this.cksp5.Text = "checkBox5";
            this.cksp5.UseVisualStyleBackColor = true;
            // 
            // cbsp5
            // 
            this.cbsp5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp5.FormattingEnabled = true;
            this.cbsp5.Location = new System.Drawing.Point(120, 128);
            this.cbsp5.Name = "cbsp5";
            this.cbsp5.Size = new System.Drawing.Size(434, 21);
            this.cbsp5.TabIndex = 114;
            this.cbsp5.Tag = "14";
            // 
            // lbCausasp5
            // 
            this.lbCausasp5.AutoSize = true;
            this.lbCausasp5.Location = new System.Drawing.Point(6, 131);
            this.lbCausasp5.Name = "lbCausasp5";
            this.lbCausasp5.Size = new System.Drawing.Size(62, 13);
            this.lbCausasp5.TabIndex = 113;
            this.lbCausasp5.Text = "lbCausasp5";
            // 
            // lbCausasp4
            // 
            this.lbCausasp4.AutoSize = true;
            this.lbCausasp4.Location = new System.Drawing.Point(6, 104);
            this.lbCausasp4.Name = "lbCausasp4";
            this.lbCausasp4.Size = new System.Drawing.Size(62, 13);
            this.lbCausasp4.TabIndex = 109;
            this.lbCausasp4.Text = "lbCausasp4";
            // 
            // cksp4
            // 
            this.cksp4.AutoSize = true;
            this.cksp4.Location = new System.Drawing.Point(565, 104);
            this.cksp4.Name = "cksp4";
            this.cksp4.Size = new System.Drawing.Size(80, 17);
            this.cksp4.TabIndex = 101;
            this.cksp4.Text = "checkBox5";
            this.cksp4.UseVisualStyleBackColor = true;
            // 
            // lbCausasp3
            // 
            this.lbCausasp3.AutoSize = true;
            this.lbCausasp3.Location = new System.Drawing.Point(6, 77);
            this.lbCausasp3.Name = "lbCausasp3";
            this.lbCausasp3.Size = new System.Drawing.Size(35, 13);
            this.lbCausasp3.TabIndex = 108;
            this.lbCausasp3.Text = "label2";
            // 
            // cksp3
            // 
            this.cksp3.AutoSize = true;
            this.cksp3.Location = new System.Drawing.Point(565, 77);
            this.cksp3.Name = "cksp3";
            this.cksp3.Size = new System.Drawing.Size(80, 17);
            this.cksp3.TabIndex = 100;
            this.cksp3.Text = "checkBox6";
            this.cksp3.UseVisualStyleBackColor = true;
            // 
            // lbCausasp2
            // 
            this.lbCausasp2.AutoSize = true;
            this.lbCausasp2.Location = new System.Drawing.Point(6, 50);
            this.lbCausasp2.Name = "lbCausasp2";
            this.lbCausasp2.Size = new System.Drawing.Size(35, 13);
            this.lbCausasp2.TabIndex = 107;
            this.lbCausasp2.Text = "label3";
            // 
            // cksp2
            // 
            this.cksp2.AutoSize = true;
            this.cksp2.Location = new System.Drawing.Point(565, 50);
            this.cksp2.Name = "cksp2";
            this.cksp2.Size = new System.Drawing.Size(80, 17);
            this.cksp2.TabIndex = 99;
            this.cksp2.Text = "checkBox7";
            this.cksp2.UseVisualStyleBackColor = true;
            // 
            // lbCausasp1
            // 
            this.lbCausasp1.AutoSize = true;
            this.lbCausasp1.Location = new System.Drawing.Point(6, 23);
            this.lbCausasp1.Name = "lbCausasp1";
            this.lbCausasp1.Size = new System.Drawing.Size(35, 13);
            this.lbCausasp1.TabIndex = 106;
            this.lbCausasp1.Text = "label4";
            // 
            // cksp1
            // 
            this.cksp1.AutoSize = true;
            this.cksp1.Location = new System.Drawing.Point(565, 23);
            this.cksp1.Name = "cksp1";
            this.cksp1.Size = new System.Drawing.Size(80, 17);
            this.cksp1.TabIndex = 98;
            this.cksp1.Text = "checkBox8";
            this.cksp1.UseVisualStyleBackColor = true;
            // 
            // cbsp4
            // 
            this.cbsp4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp4.FormattingEnabled = true;
            this.cbsp4.Location = new System.Drawing.Point(120, 100);
            this.cbsp4.Name = "cbsp4";
            this.cbsp4.Size = new System.Drawing.Size(434, 21);
            this.cbsp4.TabIndex = 97;
            this.cbsp4.Tag = "13";
            // 
            // cbsp3
            // 
            this.cbsp3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp3.FormattingEnabled = true;
            this.cbsp3.Location = new System.Drawing.Point(120, 73);
            this.cbsp3.Name = "cbsp3";
            this.cbsp3.Size = new System.Drawing.Size(434, 21);
            this.cbsp3.TabIndex = 96;
            this.cbsp3.Tag = "12";
            // 
            // cbsp2
            // 
            this.cbsp2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp2.FormattingEnabled = true;
            this.cbsp2.Location = new System.Drawing.Point(120, 46);
            this.cbsp2.Name = "cbsp2";
            this.cbsp2.Size = new System.Drawing.Size(434, 21);
            this.cbsp2.TabIndex = 95;
            this.cbsp2.Tag = "11";
            // 
            // cbsp1
            // 
            this.cbsp1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp1.FormattingEnabled = true;
            this.cbsp1.Location = new System.Drawing.Point(120, 19);
            this.cbsp1.Name = "cbsp1";
            this.cbsp1.Size = new System.Drawing.Size(434, 21);
            this.cbsp1.TabIndex = 94;
            this.cbsp1.Tag = "10";
            // 
            // gbLedVerde
            // 
            this.gbLedVerde.Controls.Add(this.ckVerde5);
            this.gbLedVerde.Controls.Add(this.cbVerde5);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa5);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa4);
            this.gbLedVerde.Controls.Add(this.ckVerde4);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa3);
            this.gbLedVerde.Controls.Add(this.ckVerde3);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa2);
            this.gbLedVerde.Controls.Add(this.ckVerde2);
            this.gbLedVerde.Controls.Add(this.lbVerdeCausa1);
            this.gbLedVerde.Controls.Add(this.ckVerde1);
            this.gbLedVerde.Controls.Add(this.cbVerde4);
            this.gbLedVerde.Controls.Add(this.cbVerde3);
            this.gbLedVerde.Controls.Add(this.cbVerde2);
            this.gbLedVerde.Controls.Add(this.cbVerde1);
            this.gbLedVerde.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerde.Name = "gbLedVerde";
            this.gbLedVerde.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerde.TabIndex = 102;
            this.gbLedVerde.TabStop = false;
            this.gbLedVerde.Text = "gbLedVerde";
            // 
            // ckVerde5
            // 
            this.ckVerde5.AutoSize = true;
            this.ckVerde5.Location = new System.Drawing.Point(565, 130);
            this.ckVerde5.Name = "ckVerde5";
            this.ckVerde5.Size = new System.Drawing.Size(80, 17);
            this.ckVerde5.TabIndex = 112;
            this.ckVerde5.Text = "checkBox5";
            this.ckVerde5.UseVisualStyleBackColor = true;
            // 
            // cbVerde5
            // 
            this.cbVerde5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde5.FormattingEnabled = true;
            this.cbVerde5.Location = new System.Drawing.Point(120, 127);
            this.cbVerde5.Name = "cbVerde5";
            this.cbVerde5.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5.TabIndex = 111;
            this.cbVerde5.Tag = "9";
            // 
            // lbVerdeCausa5
            // 
            this.lbVerdeCausa5.AutoSize = true;
            this.lbVerdeCausa5.Location = new System.Drawing.Point(6, 130);
            this.lbVerdeCausa5.Name = "lbVerdeCausa5";
            this.lbVerdeCausa5.Size = new System.Drawing.Size(79, 13);
            this.lbVerdeCausa5.TabIndex = 110;
            this.lbVerdeCausa5.Text = "lbVerdeCausa5";
            // 
            // lbVerdeCausa4
            // 
            this.lbVerdeCausa4.AutoSize = true;
            this.lbVerdeCausa4.Location = new System.Drawing.Point(6, 104);
            this.lbVerdeCausa4.Name = "lbVerdeCausa4";
            this.lbVerdeCausa4.Size = new System.Drawing.Size(79, 13);
            this.lbVerdeCausa4.TabIndex = 109;
            this.lbVerdeCausa4.Text = "lbVerdeCausa4";
            // 
            // ckVerde4
            // 
            this.ckVerde4.AutoSize = true;
            this.ckVerde4.Location = new System.Drawing.Point(565, 104);
            this.ckVerde4.Name = "ckVerde4";
            this.ckVerde4.Size = new System.Drawing.Size(80, 17);
            this.ckVerde4.TabIndex = 101;
            this.ckVerde4.Text = "checkBox5";
            this.ckVerde4.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa3
            // 
            this.lbVerdeCausa3.AutoSize = true;
            this.lbVerdeCausa3.Location = new System.Drawing.Point(6, 77);
            this.lbVerdeCausa3.Name = "lbVerdeCausa3";
            this.lbVerdeCausa3.Size = new System.Drawing.Size(79, 13);
            this.lbVerdeCausa3.TabIndex = 108;
            this.lbVerdeCausa3.Text = "lbVerdeCausa3";
            // 
            // ckVerde3
            // 
            this.ckVerde3.AutoSize = true;
            this.ckVerde3.Location = new System.Drawing.Point(565, 77);
            this.ckVerde3.Name = "ckVerde3";
            this.ckVerde3.Size = new System.Drawing.Size(80, 17);
            this.ckVerde3.TabIndex = 100;
            this.ckVerde3.Text = "checkBox6";
            this.ckVerde3.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa2
            // 
            this.lbVerdeCausa2.AutoSize = true;
            this.lbVerdeCausa2.Location = new System.Drawing.Point(6, 50);
            this.lbVerdeCausa2.Name = "lbVerdeCausa2";
            this.lbVerdeCausa2.Size = new System.Drawing.Size(79, 13);
            this.lbVerdeCausa2.TabIndex = 107;
            this.lbVerdeCausa2.Text = "lbVerdeCausa2";
            // 
            // ckVerde2
            // 
            this.ckVerde2.AutoSize = true;
            this.ckVerde2.Location = new System.Drawing.Point(565, 50);
            this.ckVerde2.Name = "ckVerde2";
            this.ckVerde2.Size = new System.Drawing.Size(80, 17);
            this.ckVerde2.TabIndex = 99;
            this.ckVerde2.Text = "checkBox7";
            this.ckVerde2.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa1
            // 
            this.lbVerdeCausa1.AutoSize = true;
            this.lbVerdeCausa1.Location = new System.Drawing.Point(6, 23);
            this.lbVerdeCausa1.Name = "lbVerdeCausa1";
            this.lbVerdeCausa1.Size = new System.Drawing.Size(79, 13);
            this.lbVerdeCausa1.TabIndex = 106;
            this.lbVerdeCausa1.Text = "lbVerdeCausa1";
            // 
            // ckVerde1
            // 
            this.ckVerde1.AutoSize = true;
            this.ckVerde1.Location = new System.Drawing.Point(565, 23);
            this.ckVerde1.Name = "ckVerde1";
            this.ckVerde1.Size = new System.Drawing.Size(80, 17);
            this.ckVerde1.TabIndex = 98;
            this.ckVerde1.Text = "checkBox8";
            this.ckVerde1.UseVisualStyleBackColor = true;
            // 
            // cbVerde4
            // 
            this.cbVerde4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde4.FormattingEnabled = true;
            this.cbVerde4.Location = new System.Drawing.Point(120, 100);
            this.cbVerde4.Name = "cbVerde4";
            this.cbVerde4.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4.TabIndex = 97;
            this.cbVerde4.Tag = "8";
            // 
            // cbVerde3
            // 
            this.cbVerde3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde3.FormattingEnabled = true;
            this.cbVerde3.Location = new System.Drawing.Point(120, 73);
            this.cbVerde3.Name = "cbVerde3";
            this.cbVerde3.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3.TabIndex = 96;
            this.cbVerde3.Tag = "7";
            // 
            // cbVerde2
            // 
            this.cbVerde2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde2.FormattingEnabled = true;
            this.cbVerde2.Location = new System.Drawing.Point(120, 46);
            this.cbVerde2.Name = "cbVerde2";
            this.cbVerde2.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2.TabIndex = 95;
            this.cbVerde2.Tag = "6";
            // 
            // cbVerde1
            // 
            this.cbVerde1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde1.FormattingEnabled = true;
            this.cbVerde1.Location = new System.Drawing.Point(120, 19);
            this.cbVerde1.Name = "cbVerde1";
            this.cbVerde1.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1.TabIndex = 94;
            this.cbVerde1.Tag = "5";
            // 
            // gbLedRosso
            // 
            this.gbLedRosso.Controls.Add(this.ckRosso5);
            this.gbLedRosso.Controls.Add(this.cbRosso5);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa5);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa4);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa3);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa2);
            this.gbLedRosso.Controls.Add(this.lbRossoCausa1);
            this.gbLedRosso.Controls.Add(this.ckRosso4);
            this.gbLedRosso.Controls.Add(this.ckRosso3);
            this.gbLedRosso.Controls.Add(this.ckRosso2);
            this.gbLedRosso.Controls.Add(this.ckRosso1);
            this.gbLedRosso.Controls.Add(this.cbRosso4);
            this.gbLedRosso.Controls.Add(this.cbRosso3);
            this.gbLedRosso.Controls.Add(this.cbRosso2);
            this.gbLedRosso.Controls.Add(this.cbRosso1);
            this.gbLedRosso.Location = new System.Drawing.Point(6, 172);
            this.gbLedRosso.Name = "gbLedRosso";
            this.gbLedRosso.Size = new System.Drawing.Size(669, 153);
            this.gbLedRosso.TabIndex = 95;
            this.gbLedRosso.TabStop = false;
            this.gbLedRosso.Text = "gbLedRosso";
            // 
            // ckRosso5
            // 
            this.ckRosso5.AutoSize = true;
            this.ckRosso5.Location = new System.Drawing.Point(565, 129);
            this.ckRosso5.Name = "ckRosso5";
            this.ckRosso5.Size = new System.Drawing.Size(80, 17);
            this.ckRosso5.TabIndex = 115;
            this.ckRosso5.Text = "checkBox5";
            this.ckRosso5.UseVisualStyleBackColor = true;
            // 
            // cbRosso5
            // 
            this.cbRosso5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso5.FormattingEnabled = true;
            this.cbRosso5.Location = new System.Drawing.Point(120, 126);
            this.cbRosso5.Name = "cbRosso5";
            this.cbRosso5.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5.TabIndex = 114;
            this.cbRosso5.Tag = "4";
            // 
            // lbRossoCausa5
            // 
            this.lbRossoCausa5.AutoSize = true;
            this.lbRossoCausa5.Location = new System.Drawing.Point(6, 129);
            this.lbRossoCausa5.Name = "lbRossoCausa5";
            this.lbRossoCausa5.Size = new System.Drawing.Size(81, 13);
            this.lbRossoCausa5.TabIndex = 113;
            this.lbRossoCausa5.Text = "lbRossoCausa5";
            // 
            // lbRossoCausa4
            // 
            this.lbRossoCausa4.AutoSize = true;
            this.lbRossoCausa4.Location = new System.Drawing.Point(6, 102);
            this.lbRossoCausa4.Name = "lbRossoCausa4";
            this.lbRossoCausa4.Size = new System.Drawing.Size(81, 13);
            this.lbRossoCausa4.TabIndex = 105;
            this.lbRossoCausa4.Text = "lbRossoCausa4";
            // 
            // lbRossoCausa3
            // 
            this.lbRossoCausa3.AutoSize = true;
            this.lbRossoCausa3.Location = new System.Drawing.Point(6, 75);
            this.lbRossoCausa3.Name = "lbRossoCausa3";
            this.lbRossoCausa3.Size = new System.Drawing.Size(81, 13);
            this.lbRossoCausa3.TabIndex = 104;
            this.lbRossoCausa3.Text = "lbRossoCausa3";
            // 
            // lbRossoCausa2
            // 
            this.lbRossoCausa2.AutoSize = true;
            this.lbRossoCausa2.Location = new System.Drawing.Point(6, 48);
            this.lbRossoCausa2.Name = "lbRossoCausa2";
            this.lbRossoCausa2.Size = new System.Drawing.Size(81, 13);
            this.lbRossoCausa2.TabIndex = 103;
            this.lbRossoCausa2.Text = "lbRossoCausa2";
            // 
            // lbRossoCausa1
            // 
            this.lbRossoCausa1.AutoSize = true;
            this.lbRossoCausa1.Location = new System.Drawing.Point(6, 21);
            this.lbRossoCausa1.Name = "lbRossoCausa1";
            this.lbRossoCausa1.Size = new System.Drawing.Size(81, 13);
            this.lbRossoCausa1.TabIndex = 102;
            this.lbRossoCausa1.Text = "lbRossoCausa1";
            // 
            // ckRosso4
            // 
            this.ckRosso4.AutoSize = true;
            this.ckRosso4.Location = new System.Drawing.Point(565, 101);
            this.ckRosso4.Name = "ckRosso4";
            this.ckRosso4.Size = new System.Drawing.Size(80, 17);
            this.ckRosso4.TabIndex = 101;
            this.ckRosso4.Text = "checkBox4";
            this.ckRosso4.UseVisualStyleBackColor = true;
            // 
            // ckRosso3
            // 
            this.ckRosso3.AutoSize = true;
            this.ckRosso3.Location = new System.Drawing.Point(565, 74);
            this.ckRosso3.Name = "ckRosso3";
            this.ckRosso3.Size = new System.Drawing.Size(80, 17);
            this.ckRosso3.TabIndex = 100;
            this.ckRosso3.Text = "checkBox3";
            this.ckRosso3.UseVisualStyleBackColor = true;
            // 
            // ckRosso2
            // 
            this.ckRosso2.AutoSize = true;
            this.ckRosso2.Location = new System.Drawing.Point(565, 47);
            this.ckRosso2.Name = "ckRosso2";
            this.ckRosso2.Size = new System.Drawing.Size(80, 17);
            this.ckRosso2.TabIndex = 99;
            this.ckRosso2.Text = "checkBox2";
            this.ckRosso2.UseVisualStyleBackColor = true;
            // 
            // ckRosso1
            // 
            this.ckRosso1.AutoSize = true;
            this.ckRosso1.Location = new System.Drawing.Point(565, 20);
            this.ckRosso1.Name = "ckRosso1";
            this.ckRosso1.Size = new System.Drawing.Size(80, 17);
            this.ckRosso1.TabIndex = 98;
            this.ckRosso1.Text = "checkBox1";
            this.ckRosso1.UseVisualStyleBackColor = true;
            // 
            // cbRosso4
            // 
            this.cbRosso4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso4.FormattingEnabled = true;
            this.cbRosso4.Location = new System.Drawing.Point(120, 99);
            this.cbRosso4.Name = "cbRosso4";
            this.cbRosso4.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4.TabIndex = 97;
            this.cbRosso4.Tag = "3";
            // 
            // cbRosso3
            // 
            this.cbRosso3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso3.FormattingEnabled = true;
            this.cbRosso3.Location = new System.Drawing.Point(120, 72);
            this.cbRosso3.Name = "cbRosso3";
            this.cbRosso3.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3.TabIndex = 96;
            this.cbRosso3.Tag = "2";
            // 
            // cbRosso2
            // 
            this.cbRosso2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso2.FormattingEnabled = true;
            this.cbRosso2.Location = new System.Drawing.Point(120, 45);
            this.cbRosso2.Name = "cbRosso2";
            this.cbRosso2.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2.TabIndex = 95;
            this.cbRosso2.Tag = "1";
            // 
            // cbRosso1
            // 
            this.cbRosso1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso1.FormattingEnabled = true;
            this.cbRosso1.Location = new System.Drawing.Point(120, 18);
            this.cbRosso1.Name = "cbRosso1";
            this.cbRosso1.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1.TabIndex = 94;
            this.cbRosso1.Tag = "0";
            // 
            // lblCompensazioneTemperatura
            // 
            this.lblCompensazioneTemperatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompensazioneTemperatura.Location = new System.Drawing.Point(3, 26);
            this.lblCompensazioneTemperatura.Name = "lblCompensazioneTemperatura";
            this.lblCompensazioneTemperatura.Size = new System.Drawing.Size(179, 13);
            this.lblCompensazioneTemperatura.TabIndex = 0;
            this.lblCompensazioneTemperatura.Text = "_Temperatura rilevata";
            // 
            // nudCompensazioneTemperatura
            // 
            this.nudCompensazioneTemperatura.BackColor = System.Drawing.Color.White;
            this.nudCompensazioneTemperatura.DecimalPlaces = 2;
            this.nudCompensazioneTemperatura.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudCompensazioneTemperatura.Location = new System.Drawing.Point(192, 23);
            this.nudCompensazioneTemperatura.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            131072});
            this.nudCompensazioneTemperatura.Minimum = new decimal(new int[] {
            6000,
            0,
            0,
            -2147352576});
            this.nudCompensazioneTemperatura.Name = "nudCompensazioneTemperatura";
            this.nudCompensazioneTemperatura.Size = new System.Drawing.Size(62, 20);
            this.nudCompensazioneTemperatura.TabIndex = 1;
            this.nudCompensazioneTemperatura.Value = new decimal(new int[] {
            2000,
            0,
            0,
            131072});
            // 
            // btnCompensazioneTemperatura
            // 
            this.btnCompensazioneTemperatura.Location = new System.Drawing.Point(261, 21);
            this.btnCompensazioneTemperatura.Name = "btnCompensazioneTemperatura";
            this.btnCompensazioneTemperatura.Size = new System.Drawing.Size(99, 23);
            this.btnCompensazioneTemperatura.TabIndex = 2;
            this.btnCompensazioneTemperatura.Text = "_Compensa";
            this.btnCompensazioneTemperatura.UseVisualStyleBackColor = true;
            this.btnCompensazioneTemperatura.Click += new System.EventHandler(this.btnCompensazioneTemperatura_Click);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(311, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 20);
            this.label2.TabIndex = 61;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(249, 63);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 20);
            this.label1.TabIndex = 60;
            this.label1.Text = "_versione";
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(57, 2);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(633, 50);
            this.lblInfo.TabIndex = 59;
            this.lblInfo.Text = resources.GetString("lblInfo.Text");
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(1, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(51, 35);
            this.pictureBox1.TabIndex = 58;
            this.pictureBox1.TabStop = false;
            // 
            // chk_MonitorIBUS
            // 
            this.chk_MonitorIBUS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_MonitorIBUS.Location = new System.Drawing.Point(3, 254);
            this.chk_MonitorIBUS.Name = "chk_MonitorIBUS";
            this.chk_MonitorIBUS.Size = new System.Drawing.Size(381, 17);
            this.chk_MonitorIBUS.TabIndex = 9;
            this.chk_MonitorIBUS.Text = "_MonitorIBUS";
            this.chk_MonitorIBUS.UseVisualStyleBackColor = true;
            // 
            // chk_led_status
            // 
            this.chk_led_status.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_led_status.Location = new System.Drawing.Point(3, 214);
            this.chk_led_status.Name = "chk_led_status";
            this.chk_led_status.Size = new System.Drawing.Size(381, 17);
            this.chk_led_status.TabIndex = 7;
            this.chk_led_status.Text = "_Status";
            this.chk_led_status.UseVisualStyleBackColor = true;
            // 
            // btnDefaultSirena
            // 
            this.btnDefaultSirena.Location = new System.Drawing.Point(600, 142);
            this.btnDefaultSirena.Name = "btnDefaultSirena";
            this.btnDefaultSirena.Size = new System.Drawing.Size(140, 23);
            this.btnDefaultSirena.TabIndex = 44;
            this.btnDefaultSirena.Text = "_Default";
            this.btnDefaultSirena.UseVisualStyleBackColor = true;
            this.btnDefaultSirena.Click += new System.EventHandler(this.btnDefaultSirena_Click);
            // 
            // nudIndirizzoSirena
            // 
            this.nudIndirizzoSirena.BackColor = System.Drawing.Color.White;
            this.nudIndirizzoSirena.Enabled = false;
            this.nudIndirizzoSirena.Location = new System.Drawing.Point(554, 63);
            this.nudIndirizzoSirena.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudIndirizzoSirena.Name = "nudIndirizzoSirena";
            this.nudIndirizzoSirena.Size = new System.Drawing.Size(39, 20);
            this.nudIndirizzoSirena.TabIndex = 1;
            // 
            // lblIndirizzoSirena
            // 
            this.lblIndirizzoSirena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIndirizzoSirena.Location = new System.Drawing.Point(432, 63);
            this.lblIndirizzoSirena.Name = "lblIndirizzoSirena";
            this.lblIndirizzoSirena.Size = new System.Drawing.Size(116, 20);
            this.lblIndirizzoSirena.TabIndex = 1;
            this.lblIndirizzoSirena.Text = "_Indirizzo sirena";
            // 
            // chk_13_4
            // 
            this.chk_13_4.AutoSize = true;
            this.chk_13_4.Location = new System.Drawing.Point(599, 514);
            this.chk_13_4.Name = "chk_13_4";
            this.chk_13_4.Size = new System.Drawing.Size(140, 17);
            this.chk_13_4.TabIndex = 41;
            this.chk_13_4.Text = "LED_STATUS (res.batt)";
            this.chk_13_4.UseVisualStyleBackColor = true;
            // 
            // lblBatteryLow
            // 
            this.lblBatteryLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBatteryLow.Location = new System.Drawing.Point(3, 511);
            this.lblBatteryLow.Name = "lblBatteryLow";
            this.lblBatteryLow.Size = new System.Drawing.Size(179, 20);
            this.lblBatteryLow.TabIndex = 56;
            this.lblBatteryLow.Text = "_Battery low";
            // 
            // chk_13_3
            // 
            this.chk_13_3.AutoSize = true;
            this.chk_13_3.Location = new System.Drawing.Point(448, 514);
            this.chk_13_3.Name = "chk_13_3";
            this.chk_13_3.Size = new System.Drawing.Size(139, 17);
            this.chk_13_3.TabIndex = 40;
            this.chk_13_3.Text = "LED STATUS (batt.low)";
            this.chk_13_3.UseVisualStyleBackColor = true;
            // 
            // chk_12_4
            // 
            this.chk_12_4.AutoSize = true;
            this.chk_12_4.Location = new System.Drawing.Point(599, 483);
            this.chk_12_4.Name = "chk_12_4";
            this.chk_12_4.Size = new System.Drawing.Size(48, 17);
            this.chk_12_4.TabIndex = 37;
            this.chk_12_4.Text = "_Prg";
            this.chk_12_4.UseVisualStyleBackColor = true;
            // 
            // chk_13_2
            // 
            this.chk_13_2.AutoSize = true;
            this.chk_13_2.Location = new System.Drawing.Point(285, 514);
            this.chk_13_2.Name = "chk_13_2";
            this.chk_13_2.Size = new System.Drawing.Size(68, 17);
            this.chk_13_2.TabIndex = 39;
            this.chk_13_2.Text = "_Tamper";
            this.chk_13_2.UseVisualStyleBackColor = true;
            // 
            // lblSpeaker
            // 
            this.lblSpeaker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpeaker.Location = new System.Drawing.Point(3, 479);
            this.lblSpeaker.Name = "lblSpeaker";
            this.lblSpeaker.Size = new System.Drawing.Size(179, 20);
            this.lblSpeaker.TabIndex = 55;
            this.lblSpeaker.Text = "_Speaker";
            // 
            // chk_13_1
            // 
            this.chk_13_1.AutoSize = true;
            this.chk_13_1.Location = new System.Drawing.Point(189, 514);
            this.chk_13_1.Name = "chk_13_1";
            this.chk_13_1.Size = new System.Drawing.Size(55, 17);
            this.chk_13_1.TabIndex = 38;
            this.chk_13_1.Text = "_Fault";
            this.chk_13_1.UseVisualStyleBackColor = true;
            // 
            // chk_12_3
            // 
            this.chk_12_3.AutoSize = true;
            this.chk_12_3.Location = new System.Drawing.Point(448, 483);
            this.chk_12_3.Name = "chk_12_3";
            this.chk_12_3.Size = new System.Drawing.Size(62, 17);
            this.chk_12_3.TabIndex = 36;
            this.chk_12_3.Text = "_Status";
            this.chk_12_3.UseVisualStyleBackColor = true;
            // 
            // chk_11_4
            // 
            this.chk_11_4.AutoSize = true;
            this.chk_11_4.Location = new System.Drawing.Point(599, 450);
            this.chk_11_4.Name = "chk_11_4";
            this.chk_11_4.Size = new System.Drawing.Size(62, 17);
            this.chk_11_4.TabIndex = 33;
            this.chk_11_4.Text = "_Sirena";
            this.chk_11_4.UseVisualStyleBackColor = true;
            // 
            // chk_12_2
            // 
            this.chk_12_2.AutoSize = true;
            this.chk_12_2.Location = new System.Drawing.Point(285, 482);
            this.chk_12_2.Name = "chk_12_2";
            this.chk_12_2.Size = new System.Drawing.Size(68, 17);
            this.chk_12_2.TabIndex = 35;
            this.chk_12_2.Text = "_Tamper";
            this.chk_12_2.UseVisualStyleBackColor = true;
            // 
            // lblTemperatura
            // 
            this.lblTemperatura.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatura.Location = new System.Drawing.Point(3, 447);
            this.lblTemperatura.Name = "lblTemperatura";
            this.lblTemperatura.Size = new System.Drawing.Size(179, 20);
            this.lblTemperatura.TabIndex = 54;
            this.lblTemperatura.Text = "_Temperatura";
            // 
            // chk_12_1
            // 
            this.chk_12_1.AutoSize = true;
            this.chk_12_1.Location = new System.Drawing.Point(189, 482);
            this.chk_12_1.Name = "chk_12_1";
            this.chk_12_1.Size = new System.Drawing.Size(55, 17);
            this.chk_12_1.TabIndex = 34;
            this.chk_12_1.Text = "_Fault";
            this.chk_12_1.UseVisualStyleBackColor = true;
            // 
            // chk_11_3
            // 
            this.chk_11_3.AutoSize = true;
            this.chk_11_3.Location = new System.Drawing.Point(448, 450);
            this.chk_11_3.Name = "chk_11_3";
            this.chk_11_3.Size = new System.Drawing.Size(84, 17);
            this.chk_11_3.TabIndex = 32;
            this.chk_11_3.Text = "_Lampeggio";
            this.chk_11_3.UseVisualStyleBackColor = true;
            // 
            // chk_10_4
            // 
            this.chk_10_4.AutoSize = true;
            this.chk_10_4.Location = new System.Drawing.Point(599, 420);
            this.chk_10_4.Name = "chk_10_4";
            this.chk_10_4.Size = new System.Drawing.Size(62, 17);
            this.chk_10_4.TabIndex = 29;
            this.chk_10_4.Text = "_Sirena";
            this.chk_10_4.UseVisualStyleBackColor = true;
            // 
            // chk_11_2
            // 
            this.chk_11_2.AutoSize = true;
            this.chk_11_2.Location = new System.Drawing.Point(285, 450);
            this.chk_11_2.Name = "chk_11_2";
            this.chk_11_2.Size = new System.Drawing.Size(68, 17);
            this.chk_11_2.TabIndex = 31;
            this.chk_11_2.Text = "_Tamper";
            this.chk_11_2.UseVisualStyleBackColor = true;
            // 
            // lblFoam
            // 
            this.lblFoam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFoam.Location = new System.Drawing.Point(3, 417);
            this.lblFoam.Name = "lblFoam";
            this.lblFoam.Size = new System.Drawing.Size(179, 20);
            this.lblFoam.TabIndex = 53;
            this.lblFoam.Text = "_Foam";
            // 
            // chk_11_1
            // 
            this.chk_11_1.AutoSize = true;
            this.chk_11_1.Location = new System.Drawing.Point(189, 450);
            this.chk_11_1.Name = "chk_11_1";
            this.chk_11_1.Size = new System.Drawing.Size(55, 17);
            this.chk_11_1.TabIndex = 30;
            this.chk_11_1.Text = "_Fault";
            this.chk_11_1.UseVisualStyleBackColor = true;
            // 
            // chk_10_3
            // 
            this.chk_10_3.AutoSize = true;
            this.chk_10_3.Location = new System.Drawing.Point(448, 420);
            this.chk_10_3.Name = "chk_10_3";
            this.chk_10_3.Size = new System.Drawing.Size(84, 17);
            this.chk_10_3.TabIndex = 28;
            this.chk_10_3.Text = "_Lampeggio";
            this.chk_10_3.UseVisualStyleBackColor = true;
            // 
            // chk_9_4
            // 
            this.chk_9_4.AutoSize = true;
            this.chk_9_4.Location = new System.Drawing.Point(599, 390);
            this.chk_9_4.Name = "chk_9_4";
            this.chk_9_4.Size = new System.Drawing.Size(62, 17);
            this.chk_9_4.TabIndex = 25;
            this.chk_9_4.Text = "_Sirena";
            this.chk_9_4.UseVisualStyleBackColor = true;
            // 
            // chk_10_2
            // 
            this.chk_10_2.AutoSize = true;
            this.chk_10_2.Location = new System.Drawing.Point(285, 420);
            this.chk_10_2.Name = "chk_10_2";
            this.chk_10_2.Size = new System.Drawing.Size(68, 17);
            this.chk_10_2.TabIndex = 27;
            this.chk_10_2.Text = "_Tamper";
            this.chk_10_2.UseVisualStyleBackColor = true;
            // 
            // lblSabotaggio
            // 
            this.lblSabotaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSabotaggio.Location = new System.Drawing.Point(3, 387);
            this.lblSabotaggio.Name = "lblSabotaggio";
            this.lblSabotaggio.Size = new System.Drawing.Size(179, 20);
            this.lblSabotaggio.TabIndex = 52;
            this.lblSabotaggio.Text = "_Sabotaggio";
            // 
            // chk_10_1
            // 
            this.chk_10_1.AutoSize = true;
            this.chk_10_1.Location = new System.Drawing.Point(189, 420);
            this.chk_10_1.Name = "chk_10_1";
            this.chk_10_1.Size = new System.Drawing.Size(55, 17);
            this.chk_10_1.TabIndex = 26;
            this.chk_10_1.Text = "_Fault";
            this.chk_10_1.UseVisualStyleBackColor = true;
            // 
            // chk_9_3
            // 
            this.chk_9_3.AutoSize = true;
            this.chk_9_3.Location = new System.Drawing.Point(448, 390);
            this.chk_9_3.Name = "chk_9_3";
            this.chk_9_3.Size = new System.Drawing.Size(84, 17);
            this.chk_9_3.TabIndex = 24;
            this.chk_9_3.Text = "_Lampeggio";
            this.chk_9_3.UseVisualStyleBackColor = true;
            // 
            // chk_8_4
            // 
            this.chk_8_4.AutoSize = true;
            this.chk_8_4.Location = new System.Drawing.Point(599, 360);
            this.chk_8_4.Name = "chk_8_4";
            this.chk_8_4.Size = new System.Drawing.Size(62, 17);
            this.chk_8_4.TabIndex = 21;
            this.chk_8_4.Text = "_Sirena";
            this.chk_8_4.UseVisualStyleBackColor = true;
            // 
            // chk_9_2
            // 
            this.chk_9_2.AutoSize = true;
            this.chk_9_2.Location = new System.Drawing.Point(285, 390);
            this.chk_9_2.Name = "chk_9_2";
            this.chk_9_2.Size = new System.Drawing.Size(68, 17);
            this.chk_9_2.TabIndex = 23;
            this.chk_9_2.Text = "_Tamper";
            this.chk_9_2.UseVisualStyleBackColor = true;
            // 
            // lblCutWire
            // 
            this.lblCutWire.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCutWire.Location = new System.Drawing.Point(3, 355);
            this.lblCutWire.Name = "lblCutWire";
            this.lblCutWire.Size = new System.Drawing.Size(179, 20);
            this.lblCutWire.TabIndex = 51;
            this.lblCutWire.Text = "_Cut wire";
            // 
            // chk_9_1
            // 
            this.chk_9_1.AutoSize = true;
            this.chk_9_1.Location = new System.Drawing.Point(189, 390);
            this.chk_9_1.Name = "chk_9_1";
            this.chk_9_1.Size = new System.Drawing.Size(55, 17);
            this.chk_9_1.TabIndex = 22;
            this.chk_9_1.Text = "_Fault";
            this.chk_9_1.UseVisualStyleBackColor = true;
            // 
            // LinearFoamSX
            // 
            this.LinearFoamSX.BackColor = System.Drawing.SystemColors.Control;
            this.LinearFoamSX.bShow_RIF = false;
            this.LinearFoamSX.Location = new System.Drawing.Point(9, 94);
            this.LinearFoamSX.Name = "LinearFoamSX";
            this.LinearFoamSX.pColor_F_1 = "";
            this.LinearFoamSX.pColor_F_2 = "";
            this.LinearFoamSX.pColor_I_1 = "";
            this.LinearFoamSX.pColor_I_2 = "";
            this.LinearFoamSX.pMAX = 0;
            this.LinearFoamSX.pMIN = 0;
            this.LinearFoamSX.pSOGLIE = 0;
            this.LinearFoamSX.pUDM = "";
            this.LinearFoamSX.Size = new System.Drawing.Size(266, 86);
            this.LinearFoamSX.TabIndex = 64;
            // 
            // LinearTamper
            // 
            this.LinearTamper.BackColor = System.Drawing.SystemColors.Control;
            this.LinearTamper.bShow_RIF = false;
            this.LinearTamper.Location = new System.Drawing.Point(5, 201);
            this.LinearTamper.Name = "LinearTamper";
            this.LinearTamper.pColor_F_1 = "";
            this.LinearTamper.pColor_F_2 = "";
            this.LinearTamper.pColor_I_1 = "";
            this.LinearTamper.pColor_I_2 = "";
            this.LinearTamper.pMAX = 0;
            this.LinearTamper.pMIN = 0;
            this.LinearTamper.pSOGLIE = 0;
            this.LinearTamper.pUDM = "";
            this.LinearTamper.Size = new System.Drawing.Size(266, 86);
            this.LinearTamper.TabIndex = 63;
            // 
            // LinearFoamDX
            // 
            this.LinearFoamDX.BackColor = System.Drawing.SystemColors.Control;
            this.LinearFoamDX.bShow_RIF = false;
            this.LinearFoamDX.Location = new System.Drawing.Point(370, 94);
            this.LinearFoamDX.Name = "LinearFoamDX";
            this.LinearFoamDX.pColor_F_1 = "";
            this.LinearFoamDX.pColor_F_2 = "";
            this.LinearFoamDX.pColor_I_1 = "";
            this.LinearFoamDX.pColor_I_2 = "";
            this.LinearFoamDX.pMAX = 0;
            this.LinearFoamDX.pMIN = 0;
            this.LinearFoamDX.pSOGLIE = 0;
            this.LinearFoamDX.pUDM = "";
            this.LinearFoamDX.Size = new System.Drawing.Size(266, 86);
            this.LinearFoamDX.TabIndex = 62;
            // 
            // display2
            // 
            this.display2.Location = new System.Drawing.Point(369, 6);
            this.display2.Name = "display2";
            this.display2.Numero = null;
            this.display2.Size = new System.Drawing.Size(126, 34);
            this.display2.TabIndex = 56;
            this.display2.UDM = ((byte)(0));
            // 
            // chkRTSirena
            // 
            this.chkRTSirena.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkRTSirena.AutoSize = true;
            this.chkRTSirena.Location = new System.Drawing.Point(549, 8);
            this.chkRTSirena.Name = "chkRTSirena";
            this.chkRTSirena.Size = new System.Drawing.Size(87, 23);
            this.chkRTSirena.TabIndex = 61;
            this.chkRTSirena.Text = "_Tempo Reale";
            this.chkRTSirena.UseVisualStyleBackColor = true;
            this.chkRTSirena.CheckedChanged += new System.EventHandler(this.chkRTSirena_CheckedChanged);
            // 
            // lblTR_Temp
            // 
            this.lblTR_Temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTR_Temp.Location = new System.Drawing.Point(5, 54);
            this.lblTR_Temp.Name = "lblTR_Temp";
            this.lblTR_Temp.Size = new System.Drawing.Size(112, 13);
            this.lblTR_Temp.TabIndex = 60;
            this.lblTR_Temp.Text = "_Temperatura";
            // 
            // lblTR_VLinea
            // 
            this.lblTR_VLinea.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTR_VLinea.Location = new System.Drawing.Point(276, 18);
            this.lblTR_VLinea.Name = "lblTR_VLinea";
            this.lblTR_VLinea.Size = new System.Drawing.Size(96, 13);
            this.lblTR_VLinea.TabIndex = 59;
            this.lblTR_VLinea.Text = "_Tensione linea";
            // 
            // lblTR_VBatteria
            // 
            this.lblTR_VBatteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTR_VBatteria.Location = new System.Drawing.Point(5, 18);
            this.lblTR_VBatteria.Name = "lblTR_VBatteria";
            this.lblTR_VBatteria.Size = new System.Drawing.Size(112, 13);
            this.lblTR_VBatteria.TabIndex = 58;
            this.lblTR_VBatteria.Text = "_Tensione batteria";
            this.lblTR_VBatteria.Click += new System.EventHandler(this.lblVBatteria_Click);
            // 
            // display3
            // 
            this.display3.Location = new System.Drawing.Point(123, 42);
            this.display3.Name = "display3";
            this.display3.Numero = null;
            this.display3.Size = new System.Drawing.Size(126, 34);
            this.display3.TabIndex = 57;
            this.display3.UDM = ((byte)(0));
            // 
            // display1
            // 
            this.display1.Location = new System.Drawing.Point(123, 6);
            this.display1.Name = "display1";
            this.display1.Numero = null;
            this.display1.Size = new System.Drawing.Size(126, 34);
            this.display1.TabIndex = 55;
            this.display1.UDM = ((byte)(0));
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dseventi
            // 
            this.dseventi.DataSetName = "NewDataSet";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(355, 35);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 49;
            this.button1.Text = "_Eventi";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // tcParametri
            // 
            this.tcParametri.Controls.Add(this.tpTempoReale);
            this.tcParametri.Controls.Add(this.tpParametriSirena);
            this.tcParametri.Controls.Add(this.tpCompTemperatura);
            this.tcParametri.Controls.Add(this.tpAttLed);
            this.tcParametri.Controls.Add(this.tpSpegnimento);
            this.tcParametri.Location = new System.Drawing.Point(4, 67);
            this.tcParametri.Name = "tcParametri";
            this.tcParametri.SelectedIndex = 0;
            this.tcParametri.Size = new System.Drawing.Size(754, 570);
            this.tcParametri.TabIndex = 50;
            this.tcParametri.Visible = false;
            // 
            // tpTempoReale
            // 
            this.tpTempoReale.BackColor = System.Drawing.SystemColors.Control;
            this.tpTempoReale.Controls.Add(this.LinearTamper);
            this.tpTempoReale.Controls.Add(this.LinearFoamDX);
            this.tpTempoReale.Controls.Add(this.LinearFoamSX);
            this.tpTempoReale.Controls.Add(this.chkRTSirena);
            this.tpTempoReale.Controls.Add(this.display2);
            this.tpTempoReale.Controls.Add(this.lblTR_VLinea);
            this.tpTempoReale.Controls.Add(this.display3);
            this.tpTempoReale.Controls.Add(this.display1);
            this.tpTempoReale.Controls.Add(this.lblTR_VBatteria);
            this.tpTempoReale.Controls.Add(this.lblTR_Temp);
            this.tpTempoReale.Location = new System.Drawing.Point(4, 22);
            this.tpTempoReale.Name = "tpTempoReale";
            this.tpTempoReale.Padding = new System.Windows.Forms.Padding(3);
            this.tpTempoReale.Size = new System.Drawing.Size(746, 544);
            this.tpTempoReale.TabIndex = 0;
            this.tpTempoReale.Text = "_Tempo reale";
            // 
            // tpParametriSirena
            // 
            this.tpParametriSirena.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametriSirena.Controls.Add(this.btnScriviSirena);
            this.tpParametriSirena.Controls.Add(this.btnLeggiSirena);
            this.tpParametriSirena.Controls.Add(this.chk_7_4);
            this.tpParametriSirena.Controls.Add(this.chk_8_3);
            this.tpParametriSirena.Controls.Add(this.chk_8_2);
            this.tpParametriSirena.Controls.Add(this.lblInLNLed);
            this.tpParametriSirena.Controls.Add(this.chk_8_1);
            this.tpParametriSirena.Controls.Add(this.chk_7_3);
            this.tpParametriSirena.Controls.Add(this.cmbUscitaTamper);
            this.tpParametriSirena.Controls.Add(this.chk_7_2);
            this.tpParametriSirena.Controls.Add(this.cmbUscitaFault);
            this.tpParametriSirena.Controls.Add(this.chk_7_1);
            this.tpParametriSirena.Controls.Add(this.lblUscitaFaultTamper);
            this.tpParametriSirena.Controls.Add(this.cmbLampeggiMinuto);
            this.tpParametriSirena.Controls.Add(this.lblLampeggiMinuto);
            this.tpParametriSirena.Controls.Add(this.cmbDurataSirena);
            this.tpParametriSirena.Controls.Add(this.lblDurataSirena);
            this.tpParametriSirena.Controls.Add(this.chk_5_1);
            this.tpParametriSirena.Controls.Add(this.cmbSelezioneSonora);
            this.tpParametriSirena.Controls.Add(this.lblSelezioneSonora);
            this.tpParametriSirena.Controls.Add(this.chk_2_4);
            this.tpParametriSirena.Controls.Add(this.lblMancanzaIbus);
            this.tpParametriSirena.Controls.Add(this.chk_2_3);
            this.tpParametriSirena.Controls.Add(this.lblTMancanzaIbus);
            this.tpParametriSirena.Controls.Add(this.chk_2_2);
            this.tpParametriSirena.Controls.Add(this.nudTMancanzaIbus);
            this.tpParametriSirena.Controls.Add(this.chk_2_1);
            this.tpParametriSirena.Controls.Add(this.lblCutWire);
            this.tpParametriSirena.Controls.Add(this.chk_9_2);
            this.tpParametriSirena.Controls.Add(this.chk_8_4);
            this.tpParametriSirena.Controls.Add(this.chk_9_1);
            this.tpParametriSirena.Controls.Add(this.chk_9_3);
            this.tpParametriSirena.Controls.Add(this.chk_10_1);
            this.tpParametriSirena.Controls.Add(this.lblSabotaggio);
            this.tpParametriSirena.Controls.Add(this.chk_10_2);
            this.tpParametriSirena.Controls.Add(this.chk_9_4);
            this.tpParametriSirena.Controls.Add(this.chk_10_3);
            this.tpParametriSirena.Controls.Add(this.chk_11_1);
            this.tpParametriSirena.Controls.Add(this.lblFoam);
            this.tpParametriSirena.Controls.Add(this.chk_11_2);
            this.tpParametriSirena.Controls.Add(this.chk_10_4);
            this.tpParametriSirena.Controls.Add(this.chk_11_3);
            this.tpParametriSirena.Controls.Add(this.chk_12_1);
            this.tpParametriSirena.Controls.Add(this.lblTemperatura);
            this.tpParametriSirena.Controls.Add(this.chk_12_2);
            this.tpParametriSirena.Controls.Add(this.chk_11_4);
            this.tpParametriSirena.Controls.Add(this.chk_12_3);
            this.tpParametriSirena.Controls.Add(this.chk_13_1);
            this.tpParametriSirena.Controls.Add(this.lblSpeaker);
            this.tpParametriSirena.Controls.Add(this.chk_13_2);
            this.tpParametriSirena.Controls.Add(this.chk_12_4);
            this.tpParametriSirena.Controls.Add(this.chk_13_3);
            this.tpParametriSirena.Controls.Add(this.lblBatteryLow);
            this.tpParametriSirena.Controls.Add(this.chk_13_4);
            this.tpParametriSirena.Controls.Add(this.lblIndirizzoSirena);
            this.tpParametriSirena.Controls.Add(this.nudIndirizzoSirena);
            this.tpParametriSirena.Controls.Add(this.btnDefaultSirena);
            this.tpParametriSirena.Controls.Add(this.chk_led_status);
            this.tpParametriSirena.Controls.Add(this.chk_MonitorIBUS);
            this.tpParametriSirena.Controls.Add(this.label1);
            this.tpParametriSirena.Controls.Add(this.label2);
            this.tpParametriSirena.Controls.Add(this.pictureBox1);
            this.tpParametriSirena.Controls.Add(this.lblInfo);
            this.tpParametriSirena.Location = new System.Drawing.Point(4, 22);
            this.tpParametriSirena.Name = "tpParametriSirena";
            this.tpParametriSirena.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriSirena.Size = new System.Drawing.Size(746, 544);
            this.tpParametriSirena.TabIndex = 1;
            this.tpParametriSirena.Text = "_Parametri sirena";
            // 
            // btnScriviSirena
            // 
            this.btnScriviSirena.Enabled = false;
            this.btnScriviSirena.Location = new System.Drawing.Point(600, 89);
            this.btnScriviSirena.Name = "btnScriviSirena";
            this.btnScriviSirena.Size = new System.Drawing.Size(140, 23);
            this.btnScriviSirena.TabIndex = 43;
            this.btnScriviSirena.Text = "_Scrivi";
            this.btnScriviSirena.UseVisualStyleBackColor = true;
            this.btnScriviSirena.Click += new System.EventHandler(this.btnScriviSirena_Click);
            // 
            // btnLeggiSirena
            // 
            this.btnLeggiSirena.Location = new System.Drawing.Point(599, 61);
            this.btnLeggiSirena.Name = "btnLeggiSirena";
            this.btnLeggiSirena.Size = new System.Drawing.Size(140, 23);
            this.btnLeggiSirena.TabIndex = 42;
            this.btnLeggiSirena.Text = "_Leggi";
            this.btnLeggiSirena.UseVisualStyleBackColor = true;
            this.btnLeggiSirena.Click += new System.EventHandler(this.btnLeggiSirena_Click);
            // 
            // chk_7_4
            // 
            this.chk_7_4.AutoSize = true;
            this.chk_7_4.Location = new System.Drawing.Point(599, 326);
            this.chk_7_4.Name = "chk_7_4";
            this.chk_7_4.Size = new System.Drawing.Size(62, 17);
            this.chk_7_4.TabIndex = 17;
            this.chk_7_4.Text = "_Sirena";
            this.chk_7_4.UseVisualStyleBackColor = true;
            // 
            // chk_8_3
            // 
            this.chk_8_3.AutoSize = true;
            this.chk_8_3.Location = new System.Drawing.Point(448, 358);
            this.chk_8_3.Name = "chk_8_3";
            this.chk_8_3.Size = new System.Drawing.Size(84, 17);
            this.chk_8_3.TabIndex = 20;
            this.chk_8_3.Text = "_Lampeggio";
            this.chk_8_3.UseVisualStyleBackColor = true;
            // 
            // chk_8_2
            // 
            this.chk_8_2.AutoSize = true;
            this.chk_8_2.Location = new System.Drawing.Point(285, 358);
            this.chk_8_2.Name = "chk_8_2";
            this.chk_8_2.Size = new System.Drawing.Size(68, 17);
            this.chk_8_2.TabIndex = 19;
            this.chk_8_2.Text = "_Tamper";
            this.chk_8_2.UseVisualStyleBackColor = true;
            // 
            // lblInLNLed
            // 
            this.lblInLNLed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInLNLed.Location = new System.Drawing.Point(3, 324);
            this.lblInLNLed.Name = "lblInLNLed";
            this.lblInLNLed.Size = new System.Drawing.Size(179, 20);
            this.lblInLNLed.TabIndex = 85;
            this.lblInLNLed.Text = "_Ingresso ln Led";
            // 
            // chk_8_1
            // 
            this.chk_8_1.AutoSize = true;
            this.chk_8_1.Location = new System.Drawing.Point(189, 358);
            this.chk_8_1.Name = "chk_8_1";
            this.chk_8_1.Size = new System.Drawing.Size(55, 17);
            this.chk_8_1.TabIndex = 18;
            this.chk_8_1.Text = "_Fault";
            this.chk_8_1.UseVisualStyleBackColor = true;
            // 
            // chk_7_3
            // 
            this.chk_7_3.AutoSize = true;
            this.chk_7_3.Location = new System.Drawing.Point(448, 326);
            this.chk_7_3.Name = "chk_7_3";
            this.chk_7_3.Size = new System.Drawing.Size(84, 17);
            this.chk_7_3.TabIndex = 16;
            this.chk_7_3.Text = "_Lampeggio";
            this.chk_7_3.UseVisualStyleBackColor = true;
            // 
            // cmbUscitaTamper
            // 
            this.cmbUscitaTamper.AutoSize = true;
            this.cmbUscitaTamper.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaTamper.Location = new System.Drawing.Point(390, 186);
            this.cmbUscitaTamper.Name = "cmbUscitaTamper";
            this.cmbUscitaTamper.Size = new System.Drawing.Size(203, 21);
            this.cmbUscitaTamper.TabIndex = 6;
            // 
            // chk_7_2
            // 
            this.chk_7_2.AutoSize = true;
            this.chk_7_2.Location = new System.Drawing.Point(285, 326);
            this.chk_7_2.Name = "chk_7_2";
            this.chk_7_2.Size = new System.Drawing.Size(48, 17);
            this.chk_7_2.TabIndex = 15;
            this.chk_7_2.Text = "_Prg";
            this.chk_7_2.UseVisualStyleBackColor = true;
            // 
            // cmbUscitaFault
            // 
            this.cmbUscitaFault.AutoSize = true;
            this.cmbUscitaFault.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUscitaFault.Location = new System.Drawing.Point(190, 186);
            this.cmbUscitaFault.Name = "cmbUscitaFault";
            this.cmbUscitaFault.Size = new System.Drawing.Size(194, 21);
            this.cmbUscitaFault.TabIndex = 5;
            // 
            // chk_7_1
            // 
            this.chk_7_1.AutoSize = true;
            this.chk_7_1.Location = new System.Drawing.Point(189, 326);
            this.chk_7_1.Name = "chk_7_1";
            this.chk_7_1.Size = new System.Drawing.Size(62, 17);
            this.chk_7_1.TabIndex = 14;
            this.chk_7_1.Text = "_Status";
            this.chk_7_1.UseVisualStyleBackColor = true;
            // 
            // lblUscitaFaultTamper
            // 
            this.lblUscitaFaultTamper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUscitaFaultTamper.Location = new System.Drawing.Point(3, 186);
            this.lblUscitaFaultTamper.Name = "lblUscitaFaultTamper";
            this.lblUscitaFaultTamper.Size = new System.Drawing.Size(179, 20);
            this.lblUscitaFaultTamper.TabIndex = 84;
            this.lblUscitaFaultTamper.Text = "_Uscita Fault/Tamper";
            // 
            // cmbLampeggiMinuto
            // 
            this.cmbLampeggiMinuto.AutoSize = true;
            this.cmbLampeggiMinuto.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLampeggiMinuto.Location = new System.Drawing.Point(191, 156);
            this.cmbLampeggiMinuto.Name = "cmbLampeggiMinuto";
            this.cmbLampeggiMinuto.Size = new System.Drawing.Size(193, 21);
            this.cmbLampeggiMinuto.TabIndex = 4;
            // 
            // lblLampeggiMinuto
            // 
            this.lblLampeggiMinuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLampeggiMinuto.Location = new System.Drawing.Point(3, 156);
            this.lblLampeggiMinuto.Name = "lblLampeggiMinuto";
            this.lblLampeggiMinuto.Size = new System.Drawing.Size(179, 20);
            this.lblLampeggiMinuto.TabIndex = 83;
            this.lblLampeggiMinuto.Text = "_Lampeggi/minuto";
            // 
            // cmbDurataSirena
            // 
            this.cmbDurataSirena.AutoSize = true;
            this.cmbDurataSirena.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbDurataSirena.Location = new System.Drawing.Point(191, 125);
            this.cmbDurataSirena.Name = "cmbDurataSirena";
            this.cmbDurataSirena.Size = new System.Drawing.Size(193, 21);
            this.cmbDurataSirena.TabIndex = 3;
            // 
            // lblDurataSirena
            // 
            this.lblDurataSirena.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurataSirena.Location = new System.Drawing.Point(3, 125);
            this.lblDurataSirena.Name = "lblDurataSirena";
            this.lblDurataSirena.Size = new System.Drawing.Size(179, 20);
            this.lblDurataSirena.TabIndex = 82;
            this.lblDurataSirena.Text = "_Durata sirena";
            // 
            // chk_5_1
            // 
            this.chk_5_1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_5_1.Location = new System.Drawing.Point(3, 234);
            this.chk_5_1.Name = "chk_5_1";
            this.chk_5_1.Size = new System.Drawing.Size(381, 17);
            this.chk_5_1.TabIndex = 8;
            this.chk_5_1.Text = "_Prg";
            this.chk_5_1.UseVisualStyleBackColor = true;
            // 
            // cmbSelezioneSonora
            // 
            this.cmbSelezioneSonora.AutoSize = true;
            this.cmbSelezioneSonora.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbSelezioneSonora.Location = new System.Drawing.Point(191, 94);
            this.cmbSelezioneSonora.Name = "cmbSelezioneSonora";
            this.cmbSelezioneSonora.Size = new System.Drawing.Size(193, 21);
            this.cmbSelezioneSonora.TabIndex = 2;
            // 
            // lblSelezioneSonora
            // 
            this.lblSelezioneSonora.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelezioneSonora.Location = new System.Drawing.Point(3, 94);
            this.lblSelezioneSonora.Name = "lblSelezioneSonora";
            this.lblSelezioneSonora.Size = new System.Drawing.Size(179, 20);
            this.lblSelezioneSonora.TabIndex = 81;
            this.lblSelezioneSonora.Text = "_Selezione sonora";
            // 
            // chk_2_4
            // 
            this.chk_2_4.AutoSize = true;
            this.chk_2_4.Location = new System.Drawing.Point(599, 295);
            this.chk_2_4.Name = "chk_2_4";
            this.chk_2_4.Size = new System.Drawing.Size(62, 17);
            this.chk_2_4.TabIndex = 13;
            this.chk_2_4.Text = "_Sirena";
            this.chk_2_4.UseVisualStyleBackColor = true;
            // 
            // lblMancanzaIbus
            // 
            this.lblMancanzaIbus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMancanzaIbus.Location = new System.Drawing.Point(3, 293);
            this.lblMancanzaIbus.Name = "lblMancanzaIbus";
            this.lblMancanzaIbus.Size = new System.Drawing.Size(179, 20);
            this.lblMancanzaIbus.TabIndex = 80;
            this.lblMancanzaIbus.Text = "_Mancanza IBus";
            // 
            // chk_2_3
            // 
            this.chk_2_3.AutoSize = true;
            this.chk_2_3.Location = new System.Drawing.Point(448, 295);
            this.chk_2_3.Name = "chk_2_3";
            this.chk_2_3.Size = new System.Drawing.Size(84, 17);
            this.chk_2_3.TabIndex = 12;
            this.chk_2_3.Text = "_Lampeggio";
            this.chk_2_3.UseVisualStyleBackColor = true;
            // 
            // lblTMancanzaIbus
            // 
            this.lblTMancanzaIbus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTMancanzaIbus.Location = new System.Drawing.Point(3, 63);
            this.lblTMancanzaIbus.Name = "lblTMancanzaIbus";
            this.lblTMancanzaIbus.Size = new System.Drawing.Size(179, 20);
            this.lblTMancanzaIbus.TabIndex = 62;
            this.lblTMancanzaIbus.Text = "_Tempo mancanza IBus";
            // 
            // chk_2_2
            // 
            this.chk_2_2.AutoSize = true;
            this.chk_2_2.Location = new System.Drawing.Point(285, 295);
            this.chk_2_2.Name = "chk_2_2";
            this.chk_2_2.Size = new System.Drawing.Size(68, 17);
            this.chk_2_2.TabIndex = 11;
            this.chk_2_2.Text = "_Tamper";
            this.chk_2_2.UseVisualStyleBackColor = true;
            // 
            // nudTMancanzaIbus
            // 
            this.nudTMancanzaIbus.BackColor = System.Drawing.Color.White;
            this.nudTMancanzaIbus.Location = new System.Drawing.Point(191, 63);
            this.nudTMancanzaIbus.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudTMancanzaIbus.Name = "nudTMancanzaIbus";
            this.nudTMancanzaIbus.Size = new System.Drawing.Size(39, 20);
            this.nudTMancanzaIbus.TabIndex = 0;
            // 
            // chk_2_1
            // 
            this.chk_2_1.AutoSize = true;
            this.chk_2_1.Location = new System.Drawing.Point(189, 295);
            this.chk_2_1.Name = "chk_2_1";
            this.chk_2_1.Size = new System.Drawing.Size(55, 17);
            this.chk_2_1.TabIndex = 10;
            this.chk_2_1.Text = "_Fault";
            this.chk_2_1.UseVisualStyleBackColor = true;
            // 
            // tpCompTemperatura
            // 
            this.tpCompTemperatura.BackColor = System.Drawing.SystemColors.Control;
            this.tpCompTemperatura.Controls.Add(this.btnCompensazioneTemperatura);
            this.tpCompTemperatura.Controls.Add(this.nudCompensazioneTemperatura);
            this.tpCompTemperatura.Controls.Add(this.lblCompensazioneTemperatura);
            this.tpCompTemperatura.Location = new System.Drawing.Point(4, 22);
            this.tpCompTemperatura.Name = "tpCompTemperatura";
            this.tpCompTemperatura.Size = new System.Drawing.Size(746, 544);
            this.tpCompTemperatura.TabIndex = 2;
            this.tpCompTemperatura.Text = "_Compensazione temperatura";
            // 
            // tpAttLed
            // 
            this.tpAttLed.BackColor = System.Drawing.SystemColors.Control;
            this.tpAttLed.Controls.Add(this.gbLedRosso);
            this.tpAttLed.Controls.Add(this.gbLedVerde);
            this.tpAttLed.Location = new System.Drawing.Point(4, 22);
            this.tpAttLed.Name = "tpAttLed";
            this.tpAttLed.Size = new System.Drawing.Size(746, 544);
            this.tpAttLed.TabIndex = 3;
            this.tpAttLed.Text = "_Attivazione LED";
            // 
            // tpSpegnimento
            // 
            this.tpSpegnimento.BackColor = System.Drawing.SystemColors.Control;
            this.tpSpegnimento.Controls.Add(this.cbCausaspe);
            this.tpSpegnimento.Location = new System.Drawing.Point(4, 22);
            this.tpSpegnimento.Name = "tpSpegnimento";
            this.tpSpegnimento.Size = new System.Drawing.Size(746, 544);
            this.tpSpegnimento.TabIndex = 4;
            this.tpSpegnimento.Text = "_Spegnimento";
            // 
            // chkViaRadio
            // 
            this.chkViaRadio.Location = new System.Drawing.Point(448, 39);
            this.chkViaRadio.Name = "chkViaRadio";
            this.chkViaRadio.Size = new System.Drawing.Size(159, 17);
            this.chkViaRadio.TabIndex = 51;
            this.chkViaRadio.Text = "_Via Radio";
            this.chkViaRadio.UseVisualStyleBackColor = true;
            this.chkViaRadio.Visible = false;
            this.chkViaRadio.CheckedChanged += new System.EventHandler(this.chkViaRadio_CheckedChanged);
            // 
            // btnArruolaViaRadio
            // 
            this.btnArruolaViaRadio.Location = new System.Drawing.Point(613, 36);
            this.btnArruolaViaRadio.Name = "btnArruolaViaRadio";
            this.btnArruolaViaRadio.Size = new System.Drawing.Size(141, 23);
            this.btnArruolaViaRadio.TabIndex = 52;
            this.btnArruolaViaRadio.Text = "_Apprendi";
            this.btnArruolaViaRadio.UseVisualStyleBackColor = true;
            this.btnArruolaViaRadio.Visible = false;
            this.btnArruolaViaRadio.Click += new System.EventHandler(this.btnArruolaViaRadio_Click);
            // 
            // btnRimuoviViaRadio
            // 
            this.btnRimuoviViaRadio.Location = new System.Drawing.Point(613, 36);
            this.btnRimuoviViaRadio.Name = "btnRimuoviViaRadio";
            this.btnRimuoviViaRadio.Size = new System.Drawing.Size(141, 23);
            this.btnRimuoviViaRadio.TabIndex = 53;
            this.btnRimuoviViaRadio.Text = "_Rimuovi";
            this.btnRimuoviViaRadio.UseVisualStyleBackColor = true;
            this.btnRimuoviViaRadio.Visible = false;
            this.btnRimuoviViaRadio.Click += new System.EventHandler(this.btnRimuoviViaRadio_Click);
            // 
            // tcParametriVR
            // 
            this.tcParametriVR.Controls.Add(this.tpTempoRealeVR);
            this.tcParametriVR.Controls.Add(this.tpParametriSirenaVR);
            this.tcParametriVR.Controls.Add(this.tpAttLedVR);
            this.tcParametriVR.Controls.Add(this.tpSpegnimentoVR);
            this.tcParametriVR.Controls.Add(this.TabMonitoraggioWireless);
            this.tcParametriVR.Location = new System.Drawing.Point(4, 67);
            this.tcParametriVR.Name = "tcParametriVR";
            this.tcParametriVR.SelectedIndex = 0;
            this.tcParametriVR.Size = new System.Drawing.Size(754, 566);
            this.tcParametriVR.TabIndex = 54;
            this.tcParametriVR.Visible = false;
            // 
            // tpTempoRealeVR
            // 
            this.tpTempoRealeVR.BackColor = System.Drawing.SystemColors.Control;
            this.tpTempoRealeVR.Controls.Add(this.btnStart1);
            this.tpTempoRealeVR.Controls.Add(this.lblTimer);
            this.tpTempoRealeVR.Controls.Add(this.lblTermineTest);
            this.tpTempoRealeVR.Controls.Add(this.btnStop1);
            this.tpTempoRealeVR.Controls.Add(this.grpMonitorParametri);
            this.tpTempoRealeVR.Controls.Add(this.btnDefaultSirena1VR);
            this.tpTempoRealeVR.Controls.Add(this.lblSogliaTamper);
            this.tpTempoRealeVR.Controls.Add(this.lblSogliaFoam);
            this.tpTempoRealeVR.Controls.Add(this.nudSogliaTamper);
            this.tpTempoRealeVR.Controls.Add(this.nudSogliaFoam);
            this.tpTempoRealeVR.Controls.Add(this.Linear_SogliaTamper);
            this.tpTempoRealeVR.Controls.Add(this.Linear_SogliaFoam);
            this.tpTempoRealeVR.Location = new System.Drawing.Point(4, 22);
            this.tpTempoRealeVR.Name = "tpTempoRealeVR";
            this.tpTempoRealeVR.Padding = new System.Windows.Forms.Padding(3);
            this.tpTempoRealeVR.Size = new System.Drawing.Size(746, 540);
            this.tpTempoRealeVR.TabIndex = 0;
            this.tpTempoRealeVR.Text = "_Tempo reale";
            // 
            // btnStart1
            // 
            this.btnStart1.Location = new System.Drawing.Point(622, 228);
            this.btnStart1.Name = "btnStart1";
            this.btnStart1.Size = new System.Drawing.Size(75, 23);
            this.btnStart1.TabIndex = 149;
            this.btnStart1.Text = "Start";
            this.btnStart1.UseVisualStyleBackColor = true;
            this.btnStart1.Click += new System.EventHandler(this.btnStartStop1_Click);
            // 
            // lblTimer
            // 
            this.lblTimer.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblTimer.Location = new System.Drawing.Point(508, 234);
            this.lblTimer.Name = "lblTimer";
            this.lblTimer.Size = new System.Drawing.Size(108, 13);
            this.lblTimer.TabIndex = 150;
            this.lblTimer.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblTermineTest
            // 
            this.lblTermineTest.ForeColor = System.Drawing.SystemColors.ButtonShadow;
            this.lblTermineTest.Location = new System.Drawing.Point(386, 234);
            this.lblTermineTest.Name = "lblTermineTest";
            this.lblTermineTest.Size = new System.Drawing.Size(122, 13);
            this.lblTermineTest.TabIndex = 151;
            this.lblTermineTest.Text = "_Termine test:";
            // 
            // btnStop1
            // 
            this.btnStop1.Location = new System.Drawing.Point(622, 228);
            this.btnStop1.Name = "btnStop1";
            this.btnStop1.Size = new System.Drawing.Size(75, 23);
            this.btnStop1.TabIndex = 148;
            this.btnStop1.Text = "Stop";
            this.btnStop1.UseVisualStyleBackColor = true;
            this.btnStop1.Visible = false;
            this.btnStop1.Click += new System.EventHandler(this.btnStartStop1_Click);
            // 
            // grpMonitorParametri
            // 
            this.grpMonitorParametri.BackColor = System.Drawing.Color.White;
            this.grpMonitorParametri.Controls.Add(this.lblValoreLivelloBatteria_VR);
            this.grpMonitorParametri.Controls.Add(this.lblLivelloBatteria);
            this.grpMonitorParametri.Controls.Add(this.lblLivelloSegnale);
            this.grpMonitorParametri.Controls.Add(this.lblStatoLedVerdeVR);
            this.grpMonitorParametri.Controls.Add(this.pbStatoLedVerdeVR);
            this.grpMonitorParametri.Controls.Add(this.lblStatoLedRossoVR);
            this.grpMonitorParametri.Controls.Add(this.pbStatoLedRossoVR);
            this.grpMonitorParametri.Controls.Add(this.lblStatoFlashVR);
            this.grpMonitorParametri.Controls.Add(this.pbStatoFlashVR);
            this.grpMonitorParametri.Controls.Add(this.lblStatoSirenaVR);
            this.grpMonitorParametri.Controls.Add(this.pbStatoSirenaVR);
            this.grpMonitorParametri.Controls.Add(this.pbStatoTamperVR);
            this.grpMonitorParametri.Controls.Add(this.lblStatoTamperVR);
            this.grpMonitorParametri.Controls.Add(this.lblStatoBatteriaVR);
            this.grpMonitorParametri.Controls.Add(this.lblStatoFoamVR);
            this.grpMonitorParametri.Controls.Add(this.pbStatoBatteriaVR);
            this.grpMonitorParametri.Controls.Add(this.pbStatoFoamVR);
            this.grpMonitorParametri.Controls.Add(this.pbTRBatteryVR);
            this.grpMonitorParametri.Controls.Add(this.pbTRLevelVR);
            this.grpMonitorParametri.Location = new System.Drawing.Point(15, 254);
            this.grpMonitorParametri.Name = "grpMonitorParametri";
            this.grpMonitorParametri.Size = new System.Drawing.Size(684, 280);
            this.grpMonitorParametri.TabIndex = 130;
            this.grpMonitorParametri.TabStop = false;
            this.grpMonitorParametri.Text = "_Monitor parametri";
            // 
            // lblValoreLivelloBatteria_VR
            // 
            this.lblValoreLivelloBatteria_VR.AutoSize = true;
            this.lblValoreLivelloBatteria_VR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValoreLivelloBatteria_VR.Location = new System.Drawing.Point(612, 189);
            this.lblValoreLivelloBatteria_VR.Name = "lblValoreLivelloBatteria_VR";
            this.lblValoreLivelloBatteria_VR.Size = new System.Drawing.Size(0, 13);
            this.lblValoreLivelloBatteria_VR.TabIndex = 161;
            this.lblValoreLivelloBatteria_VR.Visible = false;
            // 
            // lblLivelloBatteria
            // 
            this.lblLivelloBatteria.Location = new System.Drawing.Point(493, 116);
            this.lblLivelloBatteria.Name = "lblLivelloBatteria";
            this.lblLivelloBatteria.Size = new System.Drawing.Size(148, 13);
            this.lblLivelloBatteria.TabIndex = 147;
            this.lblLivelloBatteria.Text = "_Livello betteria";
            // 
            // lblLivelloSegnale
            // 
            this.lblLivelloSegnale.Location = new System.Drawing.Point(493, 24);
            this.lblLivelloSegnale.Name = "lblLivelloSegnale";
            this.lblLivelloSegnale.Size = new System.Drawing.Size(148, 13);
            this.lblLivelloSegnale.TabIndex = 146;
            this.lblLivelloSegnale.Text = "_Livello segnale";
            // 
            // lblStatoLedVerdeVR
            // 
            this.lblStatoLedVerdeVR.Location = new System.Drawing.Point(32, 157);
            this.lblStatoLedVerdeVR.Name = "lblStatoLedVerdeVR";
            this.lblStatoLedVerdeVR.Size = new System.Drawing.Size(253, 13);
            this.lblStatoLedVerdeVR.TabIndex = 145;
            this.lblStatoLedVerdeVR.Text = "_Led verde ON";
            // 
            // pbStatoLedVerdeVR
            // 
            this.pbStatoLedVerdeVR.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoLedVerdeVR.Image")));
            this.pbStatoLedVerdeVR.Location = new System.Drawing.Point(12, 156);
            this.pbStatoLedVerdeVR.Name = "pbStatoLedVerdeVR";
            this.pbStatoLedVerdeVR.Size = new System.Drawing.Size(15, 15);
            this.pbStatoLedVerdeVR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoLedVerdeVR.TabIndex = 144;
            this.pbStatoLedVerdeVR.TabStop = false;
            // 
            // lblStatoLedRossoVR
            // 
            this.lblStatoLedRossoVR.Location = new System.Drawing.Point(32, 133);
            this.lblStatoLedRossoVR.Name = "lblStatoLedRossoVR";
            this.lblStatoLedRossoVR.Size = new System.Drawing.Size(253, 13);
            this.lblStatoLedRossoVR.TabIndex = 143;
            this.lblStatoLedRossoVR.Text = "_Led rosso ON";
            // 
            // pbStatoLedRossoVR
            // 
            this.pbStatoLedRossoVR.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoLedRossoVR.Image")));
            this.pbStatoLedRossoVR.Location = new System.Drawing.Point(12, 132);
            this.pbStatoLedRossoVR.Name = "pbStatoLedRossoVR";
            this.pbStatoLedRossoVR.Size = new System.Drawing.Size(15, 15);
            this.pbStatoLedRossoVR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoLedRossoVR.TabIndex = 142;
            this.pbStatoLedRossoVR.TabStop = false;
            // 
            // lblStatoFlashVR
            // 
            this.lblStatoFlashVR.Location = new System.Drawing.Point(32, 110);
            this.lblStatoFlashVR.Name = "lblStatoFlashVR";
            this.lblStatoFlashVR.Size = new System.Drawing.Size(253, 13);
            this.lblStatoFlashVR.TabIndex = 141;
            this.lblStatoFlashVR.Text = "_Lampeggiatore attivo";
            // 
            // pbStatoFlashVR
            // 
            this.pbStatoFlashVR.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoFlashVR.Image")));
            this.pbStatoFlashVR.Location = new System.Drawing.Point(12, 109);
            this.pbStatoFlashVR.Name = "pbStatoFlashVR";
            this.pbStatoFlashVR.Size = new System.Drawing.Size(15, 15);
            this.pbStatoFlashVR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoFlashVR.TabIndex = 140;
            this.pbStatoFlashVR.TabStop = false;
            // 
            // lblStatoSirenaVR
            // 
            this.lblStatoSirenaVR.Location = new System.Drawing.Point(32, 88);
            this.lblStatoSirenaVR.Name = "lblStatoSirenaVR";
            this.lblStatoSirenaVR.Size = new System.Drawing.Size(253, 13);
            this.lblStatoSirenaVR.TabIndex = 139;
            this.lblStatoSirenaVR.Text = "_Sirena attiva";
            // 
            // pbStatoSirenaVR
            // 
            this.pbStatoSirenaVR.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoSirenaVR.Image")));
            this.pbStatoSirenaVR.Location = new System.Drawing.Point(12, 87);
            this.pbStatoSirenaVR.Name = "pbStatoSirenaVR";
            this.pbStatoSirenaVR.Size = new System.Drawing.Size(15, 15);
            this.pbStatoSirenaVR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoSirenaVR.TabIndex = 138;
            this.pbStatoSirenaVR.TabStop = false;
            // 
            // pbStatoTamperVR
            // 
            this.pbStatoTamperVR.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoTamperVR.Image")));
            this.pbStatoTamperVR.Location = new System.Drawing.Point(12, 17);
            this.pbStatoTamperVR.Name = "pbStatoTamperVR";
            this.pbStatoTamperVR.Size = new System.Drawing.Size(15, 15);
            this.pbStatoTamperVR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoTamperVR.TabIndex = 137;
            this.pbStatoTamperVR.TabStop = false;
            // 
            // lblStatoTamperVR
            // 
            this.lblStatoTamperVR.Location = new System.Drawing.Point(32, 20);
            this.lblStatoTamperVR.Name = "lblStatoTamperVR";
            this.lblStatoTamperVR.Size = new System.Drawing.Size(253, 13);
            this.lblStatoTamperVR.TabIndex = 136;
            this.lblStatoTamperVR.Text = "_Sabotaggio ";
            // 
            // lblStatoBatteriaVR
            // 
            this.lblStatoBatteriaVR.Location = new System.Drawing.Point(32, 66);
            this.lblStatoBatteriaVR.Name = "lblStatoBatteriaVR";
            this.lblStatoBatteriaVR.Size = new System.Drawing.Size(253, 13);
            this.lblStatoBatteriaVR.TabIndex = 135;
            this.lblStatoBatteriaVR.Text = "_Batteria inefficiente (<40%)";
            // 
            // lblStatoFoamVR
            // 
            this.lblStatoFoamVR.Location = new System.Drawing.Point(32, 43);
            this.lblStatoFoamVR.Name = "lblStatoFoamVR";
            this.lblStatoFoamVR.Size = new System.Drawing.Size(253, 13);
            this.lblStatoFoamVR.TabIndex = 134;
            this.lblStatoFoamVR.Text = "_Antischiuma";
            // 
            // pbStatoBatteriaVR
            // 
            this.pbStatoBatteriaVR.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoBatteriaVR.Image")));
            this.pbStatoBatteriaVR.Location = new System.Drawing.Point(12, 65);
            this.pbStatoBatteriaVR.Name = "pbStatoBatteriaVR";
            this.pbStatoBatteriaVR.Size = new System.Drawing.Size(15, 15);
            this.pbStatoBatteriaVR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoBatteriaVR.TabIndex = 133;
            this.pbStatoBatteriaVR.TabStop = false;
            // 
            // pbStatoFoamVR
            // 
            this.pbStatoFoamVR.Image = ((System.Drawing.Image)(resources.GetObject("pbStatoFoamVR.Image")));
            this.pbStatoFoamVR.Location = new System.Drawing.Point(12, 42);
            this.pbStatoFoamVR.Name = "pbStatoFoamVR";
            this.pbStatoFoamVR.Size = new System.Drawing.Size(15, 15);
            this.pbStatoFoamVR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbStatoFoamVR.TabIndex = 132;
            this.pbStatoFoamVR.TabStop = false;
            // 
            // pbTRBatteryVR
            // 
            this.pbTRBatteryVR.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbTRBatteryVR.FlatAppearance.BorderSize = 0;
            this.pbTRBatteryVR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbTRBatteryVR.ImageIndex = 2;
            this.pbTRBatteryVR.ImageList = this.imageList1;
            this.pbTRBatteryVR.Location = new System.Drawing.Point(605, 132);
            this.pbTRBatteryVR.Name = "pbTRBatteryVR";
            this.pbTRBatteryVR.Size = new System.Drawing.Size(46, 50);
            this.pbTRBatteryVR.TabIndex = 131;
            this.pbTRBatteryVR.TabStop = false;
            this.pbTRBatteryVR.Tag = "0";
            this.pbTRBatteryVR.UseVisualStyleBackColor = true;
            this.pbTRBatteryVR.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "batterie-cariche-verde-full1.JPG");
            this.imageList1.Images.SetKeyName(1, "batterie-scariche-rosso-empty-end.jpg");
            this.imageList1.Images.SetKeyName(2, "Battery1.png");
            this.imageList1.Images.SetKeyName(3, "Battery2.png");
            this.imageList1.Images.SetKeyName(4, "Battery3.png");
            this.imageList1.Images.SetKeyName(5, "Battery4.png");
            this.imageList1.Images.SetKeyName(6, "Battery5.png");
            this.imageList1.Images.SetKeyName(7, "Battery6.png");
            this.imageList1.Images.SetKeyName(8, "Battery7.png");
            this.imageList1.Images.SetKeyName(9, "Battery8.png");
            this.imageList1.Images.SetKeyName(10, "Battery9.png");
            this.imageList1.Images.SetKeyName(11, "Battery10.png");
            // 
            // pbTRLevelVR
            // 
            this.pbTRLevelVR.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbTRLevelVR.FlatAppearance.BorderSize = 0;
            this.pbTRLevelVR.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pbTRLevelVR.ImageKey = "Level_00.jpg";
            this.pbTRLevelVR.ImageList = this.imageList2;
            this.pbTRLevelVR.Location = new System.Drawing.Point(565, 40);
            this.pbTRLevelVR.Name = "pbTRLevelVR";
            this.pbTRLevelVR.Size = new System.Drawing.Size(76, 61);
            this.pbTRLevelVR.TabIndex = 130;
            this.pbTRLevelVR.TabStop = false;
            this.pbTRLevelVR.Tag = "0";
            this.pbTRLevelVR.UseVisualStyleBackColor = true;
            this.pbTRLevelVR.Visible = false;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "Level_00.jpg");
            this.imageList2.Images.SetKeyName(1, "Level_01.jpg");
            this.imageList2.Images.SetKeyName(2, "Level_02.jpg");
            this.imageList2.Images.SetKeyName(3, "Level_03.jpg");
            this.imageList2.Images.SetKeyName(4, "Level_04.jpg");
            this.imageList2.Images.SetKeyName(5, "Level_05.jpg");
            this.imageList2.Images.SetKeyName(6, "Level_06.jpg");
            this.imageList2.Images.SetKeyName(7, "Level_07.jpg");
            // 
            // btnDefaultSirena1VR
            // 
            this.btnDefaultSirena1VR.Location = new System.Drawing.Point(622, 42);
            this.btnDefaultSirena1VR.Name = "btnDefaultSirena1VR";
            this.btnDefaultSirena1VR.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultSirena1VR.TabIndex = 93;
            this.btnDefaultSirena1VR.Text = "_Default";
            this.btnDefaultSirena1VR.UseVisualStyleBackColor = true;
            this.btnDefaultSirena1VR.Click += new System.EventHandler(this.btnDefaultSirena1VR_Click);
            // 
            // lblSogliaTamper
            // 
            this.lblSogliaTamper.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSogliaTamper.Location = new System.Drawing.Point(12, 140);
            this.lblSogliaTamper.Name = "lblSogliaTamper";
            this.lblSogliaTamper.Size = new System.Drawing.Size(587, 13);
            this.lblSogliaTamper.TabIndex = 90;
            this.lblSogliaTamper.Text = "_Soglia Tamper";
            // 
            // lblSogliaFoam
            // 
            this.lblSogliaFoam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSogliaFoam.Location = new System.Drawing.Point(12, 35);
            this.lblSogliaFoam.Name = "lblSogliaFoam";
            this.lblSogliaFoam.Size = new System.Drawing.Size(587, 13);
            this.lblSogliaFoam.TabIndex = 89;
            this.lblSogliaFoam.Text = "_Soglia Foam";
            // 
            // nudSogliaTamper
            // 
            this.nudSogliaTamper.BackColor = System.Drawing.Color.White;
            this.nudSogliaTamper.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSogliaTamper.Location = new System.Drawing.Point(389, 156);
            this.nudSogliaTamper.Name = "nudSogliaTamper";
            this.nudSogliaTamper.Size = new System.Drawing.Size(61, 32);
            this.nudSogliaTamper.TabIndex = 88;
            this.nudSogliaTamper.ValueChanged += new System.EventHandler(this.nudSogliaTamper_ValueChanged);
            // 
            // nudSogliaFoam
            // 
            this.nudSogliaFoam.BackColor = System.Drawing.Color.White;
            this.nudSogliaFoam.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSogliaFoam.Location = new System.Drawing.Point(389, 54);
            this.nudSogliaFoam.Name = "nudSogliaFoam";
            this.nudSogliaFoam.Size = new System.Drawing.Size(61, 32);
            this.nudSogliaFoam.TabIndex = 87;
            this.nudSogliaFoam.ValueChanged += new System.EventHandler(this.nudSogliaFoam_ValueChanged);
            // 
            // Linear_SogliaTamper
            // 
            this.Linear_SogliaTamper.BackColor = System.Drawing.SystemColors.Control;
            this.Linear_SogliaTamper.bShow_RIF = false;
            this.Linear_SogliaTamper.Location = new System.Drawing.Point(80, 156);
            this.Linear_SogliaTamper.Name = "Linear_SogliaTamper";
            this.Linear_SogliaTamper.pColor_F_1 = "";
            this.Linear_SogliaTamper.pColor_F_2 = "";
            this.Linear_SogliaTamper.pColor_I_1 = "";
            this.Linear_SogliaTamper.pColor_I_2 = "";
            this.Linear_SogliaTamper.pMAX = 0;
            this.Linear_SogliaTamper.pMIN = 0;
            this.Linear_SogliaTamper.pSOGLIE = 0;
            this.Linear_SogliaTamper.pUDM = "";
            this.Linear_SogliaTamper.Size = new System.Drawing.Size(272, 86);
            this.Linear_SogliaTamper.TabIndex = 86;
            // 
            // Linear_SogliaFoam
            // 
            this.Linear_SogliaFoam.BackColor = System.Drawing.SystemColors.Control;
            this.Linear_SogliaFoam.bShow_RIF = false;
            this.Linear_SogliaFoam.Location = new System.Drawing.Point(80, 54);
            this.Linear_SogliaFoam.Name = "Linear_SogliaFoam";
            this.Linear_SogliaFoam.pColor_F_1 = "";
            this.Linear_SogliaFoam.pColor_F_2 = "";
            this.Linear_SogliaFoam.pColor_I_1 = "";
            this.Linear_SogliaFoam.pColor_I_2 = "";
            this.Linear_SogliaFoam.pMAX = 0;
            this.Linear_SogliaFoam.pMIN = 0;
            this.Linear_SogliaFoam.pSOGLIE = 0;
            this.Linear_SogliaFoam.pUDM = "";
            this.Linear_SogliaFoam.Size = new System.Drawing.Size(272, 86);
            this.Linear_SogliaFoam.TabIndex = 85;
            // 
            // tpParametriSirenaVR
            // 
            this.tpParametriSirenaVR.BackColor = System.Drawing.SystemColors.Control;
            this.tpParametriSirenaVR.Controls.Add(this.grpAttivazioneLED);
            this.tpParametriSirenaVR.Controls.Add(this.grpOpzioniSegnVR);
            this.tpParametriSirenaVR.Controls.Add(this.chkEnableBattery);
            this.tpParametriSirenaVR.Controls.Add(this.chkEnableTamper);
            this.tpParametriSirenaVR.Controls.Add(this.chkEnableFoam);
            this.tpParametriSirenaVR.Controls.Add(this.cmbMode);
            this.tpParametriSirenaVR.Controls.Add(this.lblMode);
            this.tpParametriSirenaVR.Controls.Add(this.btnDefaultSirenaVR);
            this.tpParametriSirenaVR.Location = new System.Drawing.Point(4, 22);
            this.tpParametriSirenaVR.Name = "tpParametriSirenaVR";
            this.tpParametriSirenaVR.Padding = new System.Windows.Forms.Padding(3);
            this.tpParametriSirenaVR.Size = new System.Drawing.Size(746, 540);
            this.tpParametriSirenaVR.TabIndex = 1;
            this.tpParametriSirenaVR.Text = "_Parametri sirena";
            // 
            // grpAttivazioneLED
            // 
            this.grpAttivazioneLED.Controls.Add(this.rbGuastiSabotaggiSirena);
            this.grpAttivazioneLED.Controls.Add(this.rbEventiCentrale);
            this.grpAttivazioneLED.Location = new System.Drawing.Point(7, 300);
            this.grpAttivazioneLED.Name = "grpAttivazioneLED";
            this.grpAttivazioneLED.Size = new System.Drawing.Size(515, 82);
            this.grpAttivazioneLED.TabIndex = 9;
            this.grpAttivazioneLED.TabStop = false;
            this.grpAttivazioneLED.Text = "_Attivazione led PRG/Status";
            // 
            // rbGuastiSabotaggiSirena
            // 
            this.rbGuastiSabotaggiSirena.Location = new System.Drawing.Point(35, 46);
            this.rbGuastiSabotaggiSirena.Name = "rbGuastiSabotaggiSirena";
            this.rbGuastiSabotaggiSirena.Size = new System.Drawing.Size(341, 24);
            this.rbGuastiSabotaggiSirena.TabIndex = 1;
            this.rbGuastiSabotaggiSirena.Text = "_Da guasti/sabotaggi sirena";
            this.rbGuastiSabotaggiSirena.UseVisualStyleBackColor = true;
            // 
            // rbEventiCentrale
            // 
            this.rbEventiCentrale.Location = new System.Drawing.Point(35, 19);
            this.rbEventiCentrale.Name = "rbEventiCentrale";
            this.rbEventiCentrale.Size = new System.Drawing.Size(341, 24);
            this.rbEventiCentrale.TabIndex = 0;
            this.rbEventiCentrale.Text = "_Da eventi di centrale";
            this.rbEventiCentrale.UseVisualStyleBackColor = true;
            // 
            // grpOpzioniSegnVR
            // 
            this.grpOpzioniSegnVR.Controls.Add(this.lblUDMMissingAckTIme);
            this.grpOpzioniSegnVR.Controls.Add(this.chk_led_prgVR);
            this.grpOpzioniSegnVR.Controls.Add(this.chk_led_statusVR);
            this.grpOpzioniSegnVR.Controls.Add(this.cmbLampeggiMinutoVR);
            this.grpOpzioniSegnVR.Controls.Add(this.lblLampeggiMinutoVR);
            this.grpOpzioniSegnVR.Controls.Add(this.lblUDMDurataSirenaVR);
            this.grpOpzioniSegnVR.Controls.Add(this.nudDurataSirenaVR);
            this.grpOpzioniSegnVR.Controls.Add(this.lblDurataSirenaVR);
            this.grpOpzioniSegnVR.Controls.Add(this.lblMissingAckTIme);
            this.grpOpzioniSegnVR.Controls.Add(this.nudMissingAckTIme);
            this.grpOpzioniSegnVR.Controls.Add(this.lblSelezioneSonoraVR);
            this.grpOpzioniSegnVR.Controls.Add(this.cmbSelezioneSonoraVR);
            this.grpOpzioniSegnVR.Location = new System.Drawing.Point(7, 44);
            this.grpOpzioniSegnVR.Name = "grpOpzioniSegnVR";
            this.grpOpzioniSegnVR.Size = new System.Drawing.Size(517, 167);
            this.grpOpzioniSegnVR.TabIndex = 94;
            this.grpOpzioniSegnVR.TabStop = false;
            // 
            // lblUDMMissingAckTIme
            // 
            this.lblUDMMissingAckTIme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUDMMissingAckTIme.Location = new System.Drawing.Point(271, 16);
            this.lblUDMMissingAckTIme.Name = "lblUDMMissingAckTIme";
            this.lblUDMMissingAckTIme.Size = new System.Drawing.Size(56, 13);
            this.lblUDMMissingAckTIme.TabIndex = 94;
            this.lblUDMMissingAckTIme.Text = "_min";
            // 
            // chk_led_prgVR
            // 
            this.chk_led_prgVR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_led_prgVR.Location = new System.Drawing.Point(-1, 141);
            this.chk_led_prgVR.Name = "chk_led_prgVR";
            this.chk_led_prgVR.Size = new System.Drawing.Size(379, 17);
            this.chk_led_prgVR.TabIndex = 5;
            this.chk_led_prgVR.Text = "_Prg";
            this.chk_led_prgVR.UseVisualStyleBackColor = true;
            // 
            // chk_led_statusVR
            // 
            this.chk_led_statusVR.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chk_led_statusVR.Location = new System.Drawing.Point(-1, 116);
            this.chk_led_statusVR.Name = "chk_led_statusVR";
            this.chk_led_statusVR.Size = new System.Drawing.Size(379, 17);
            this.chk_led_statusVR.TabIndex = 4;
            this.chk_led_statusVR.Text = "_Status";
            this.chk_led_statusVR.UseVisualStyleBackColor = true;
            // 
            // cmbLampeggiMinutoVR
            // 
            this.cmbLampeggiMinutoVR.AutoSize = true;
            this.cmbLampeggiMinutoVR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLampeggiMinutoVR.Location = new System.Drawing.Point(226, 88);
            this.cmbLampeggiMinutoVR.Name = "cmbLampeggiMinutoVR";
            this.cmbLampeggiMinutoVR.Size = new System.Drawing.Size(152, 21);
            this.cmbLampeggiMinutoVR.TabIndex = 3;
            // 
            // lblLampeggiMinutoVR
            // 
            this.lblLampeggiMinutoVR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLampeggiMinutoVR.Location = new System.Drawing.Point(-1, 94);
            this.lblLampeggiMinutoVR.Name = "lblLampeggiMinutoVR";
            this.lblLampeggiMinutoVR.Size = new System.Drawing.Size(224, 13);
            this.lblLampeggiMinutoVR.TabIndex = 83;
            this.lblLampeggiMinutoVR.Text = "_Lampeggi/minuto";
            // 
            // lblUDMDurataSirenaVR
            // 
            this.lblUDMDurataSirenaVR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUDMDurataSirenaVR.Location = new System.Drawing.Point(269, 67);
            this.lblUDMDurataSirenaVR.Name = "lblUDMDurataSirenaVR";
            this.lblUDMDurataSirenaVR.Size = new System.Drawing.Size(56, 13);
            this.lblUDMDurataSirenaVR.TabIndex = 93;
            this.lblUDMDurataSirenaVR.Text = "_sec";
            // 
            // nudDurataSirenaVR
            // 
            this.nudDurataSirenaVR.BackColor = System.Drawing.Color.White;
            this.nudDurataSirenaVR.Location = new System.Drawing.Point(226, 64);
            this.nudDurataSirenaVR.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.nudDurataSirenaVR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDurataSirenaVR.Name = "nudDurataSirenaVR";
            this.nudDurataSirenaVR.Size = new System.Drawing.Size(39, 20);
            this.nudDurataSirenaVR.TabIndex = 2;
            this.nudDurataSirenaVR.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDurataSirenaVR
            // 
            this.lblDurataSirenaVR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDurataSirenaVR.Location = new System.Drawing.Point(-1, 66);
            this.lblDurataSirenaVR.Name = "lblDurataSirenaVR";
            this.lblDurataSirenaVR.Size = new System.Drawing.Size(224, 13);
            this.lblDurataSirenaVR.TabIndex = 91;
            this.lblDurataSirenaVR.Text = "_Durata sirena";
            // 
            // lblMissingAckTIme
            // 
            this.lblMissingAckTIme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMissingAckTIme.Location = new System.Drawing.Point(-1, 14);
            this.lblMissingAckTIme.Name = "lblMissingAckTIme";
            this.lblMissingAckTIme.Size = new System.Drawing.Size(224, 13);
            this.lblMissingAckTIme.TabIndex = 62;
            this.lblMissingAckTIme.Text = "_Tempo Supervisione via radio";
            // 
            // nudMissingAckTIme
            // 
            this.nudMissingAckTIme.BackColor = System.Drawing.Color.White;
            this.nudMissingAckTIme.Location = new System.Drawing.Point(226, 14);
            this.nudMissingAckTIme.Maximum = new decimal(new int[] {
            21,
            0,
            0,
            0});
            this.nudMissingAckTIme.Minimum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudMissingAckTIme.Name = "nudMissingAckTIme";
            this.nudMissingAckTIme.Size = new System.Drawing.Size(39, 20);
            this.nudMissingAckTIme.TabIndex = 0;
            this.nudMissingAckTIme.Value = new decimal(new int[] {
            12,
            0,
            0,
            0});
            // 
            // lblSelezioneSonoraVR
            // 
            this.lblSelezioneSonoraVR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelezioneSonoraVR.Location = new System.Drawing.Point(-1, 37);
            this.lblSelezioneSonoraVR.Name = "lblSelezioneSonoraVR";
            this.lblSelezioneSonoraVR.Size = new System.Drawing.Size(224, 13);
            this.lblSelezioneSonoraVR.TabIndex = 81;
            this.lblSelezioneSonoraVR.Text = "_Selezione sonora";
            // 
            // cmbSelezioneSonoraVR
            // 
            this.cmbSelezioneSonoraVR.AutoSize = true;
            this.cmbSelezioneSonoraVR.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbSelezioneSonoraVR.Location = new System.Drawing.Point(226, 37);
            this.cmbSelezioneSonoraVR.Name = "cmbSelezioneSonoraVR";
            this.cmbSelezioneSonoraVR.Size = new System.Drawing.Size(152, 21);
            this.cmbSelezioneSonoraVR.TabIndex = 1;
            // 
            // chkEnableBattery
            // 
            this.chkEnableBattery.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableBattery.Location = new System.Drawing.Point(6, 277);
            this.chkEnableBattery.Name = "chkEnableBattery";
            this.chkEnableBattery.Size = new System.Drawing.Size(379, 17);
            this.chkEnableBattery.TabIndex = 8;
            this.chkEnableBattery.Text = "_Enable Battery";
            this.chkEnableBattery.UseVisualStyleBackColor = true;
            // 
            // chkEnableTamper
            // 
            this.chkEnableTamper.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableTamper.Location = new System.Drawing.Point(6, 254);
            this.chkEnableTamper.Name = "chkEnableTamper";
            this.chkEnableTamper.Size = new System.Drawing.Size(379, 17);
            this.chkEnableTamper.TabIndex = 7;
            this.chkEnableTamper.Text = "_Enable Tamper";
            this.chkEnableTamper.UseVisualStyleBackColor = true;
            // 
            // chkEnableFoam
            // 
            this.chkEnableFoam.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkEnableFoam.Location = new System.Drawing.Point(6, 231);
            this.chkEnableFoam.Name = "chkEnableFoam";
            this.chkEnableFoam.Size = new System.Drawing.Size(379, 17);
            this.chkEnableFoam.TabIndex = 6;
            this.chkEnableFoam.Text = "_Enable Foam";
            this.chkEnableFoam.UseVisualStyleBackColor = true;
            // 
            // cmbMode
            // 
            this.cmbMode.AutoSize = true;
            this.cmbMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbMode.Location = new System.Drawing.Point(233, 20);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(152, 21);
            this.cmbMode.TabIndex = 10;
            this.cmbMode.ValueChanged += new System.EventHandler(this.cmbMode_ValueChanged);
            // 
            // lblMode
            // 
            this.lblMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMode.Location = new System.Drawing.Point(6, 23);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(224, 13);
            this.lblMode.TabIndex = 84;
            this.lblMode.Text = "_Mode";
            // 
            // btnDefaultSirenaVR
            // 
            this.btnDefaultSirenaVR.Location = new System.Drawing.Point(600, 19);
            this.btnDefaultSirenaVR.Name = "btnDefaultSirenaVR";
            this.btnDefaultSirenaVR.Size = new System.Drawing.Size(99, 23);
            this.btnDefaultSirenaVR.TabIndex = 13;
            this.btnDefaultSirenaVR.Text = "_Default";
            this.btnDefaultSirenaVR.UseVisualStyleBackColor = true;
            this.btnDefaultSirenaVR.Click += new System.EventHandler(this.btnDefaultSirenaVR_Click);
            // 
            // tpAttLedVR
            // 
            this.tpAttLedVR.BackColor = System.Drawing.SystemColors.Control;
            this.tpAttLedVR.Controls.Add(this.gbLedRossoVR);
            this.tpAttLedVR.Controls.Add(this.gbLedVerdeVR);
            this.tpAttLedVR.Location = new System.Drawing.Point(4, 22);
            this.tpAttLedVR.Name = "tpAttLedVR";
            this.tpAttLedVR.Size = new System.Drawing.Size(746, 540);
            this.tpAttLedVR.TabIndex = 3;
            this.tpAttLedVR.Text = "_Attivazione LED";
            // 
            // gbLedRossoVR
            // 
            this.gbLedRossoVR.Controls.Add(this.ckRosso5VR);
            this.gbLedRossoVR.Controls.Add(this.cbRosso5VR);
            this.gbLedRossoVR.Controls.Add(this.lbRossoCausa5VR);
            this.gbLedRossoVR.Controls.Add(this.lbRossoCausa4VR);
            this.gbLedRossoVR.Controls.Add(this.lbRossoCausa3VR);
            this.gbLedRossoVR.Controls.Add(this.lbRossoCausa2VR);
            this.gbLedRossoVR.Controls.Add(this.lbRossoCausa1VR);
            this.gbLedRossoVR.Controls.Add(this.ckRosso4VR);
            this.gbLedRossoVR.Controls.Add(this.ckRosso3VR);
            this.gbLedRossoVR.Controls.Add(this.ckRosso2VR);
            this.gbLedRossoVR.Controls.Add(this.ckRosso1VR);
            this.gbLedRossoVR.Controls.Add(this.cbRosso4VR);
            this.gbLedRossoVR.Controls.Add(this.cbRosso3VR);
            this.gbLedRossoVR.Controls.Add(this.cbRosso2VR);
            this.gbLedRossoVR.Controls.Add(this.cbRosso1VR);
            this.gbLedRossoVR.Location = new System.Drawing.Point(6, 172);
            this.gbLedRossoVR.Name = "gbLedRossoVR";
            this.gbLedRossoVR.Size = new System.Drawing.Size(669, 153);
            this.gbLedRossoVR.TabIndex = 95;
            this.gbLedRossoVR.TabStop = false;
            this.gbLedRossoVR.Text = "_LED PRG (verde)";
            // 
            // ckRosso5VR
            // 
            this.ckRosso5VR.AutoSize = true;
            this.ckRosso5VR.Location = new System.Drawing.Point(565, 129);
            this.ckRosso5VR.Name = "ckRosso5VR";
            this.ckRosso5VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso5VR.TabIndex = 115;
            this.ckRosso5VR.Text = "_Inversione";
            this.ckRosso5VR.UseVisualStyleBackColor = true;
            // 
            // cbRosso5VR
            // 
            this.cbRosso5VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso5VR.FormattingEnabled = true;
            this.cbRosso5VR.Location = new System.Drawing.Point(120, 126);
            this.cbRosso5VR.Name = "cbRosso5VR";
            this.cbRosso5VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso5VR.TabIndex = 114;
            this.cbRosso5VR.Tag = "4";
            // 
            // lbRossoCausa5VR
            // 
            this.lbRossoCausa5VR.AutoSize = true;
            this.lbRossoCausa5VR.Location = new System.Drawing.Point(6, 129);
            this.lbRossoCausa5VR.Name = "lbRossoCausa5VR";
            this.lbRossoCausa5VR.Size = new System.Drawing.Size(106, 13);
            this.lbRossoCausa5VR.TabIndex = 113;
            this.lbRossoCausa5VR.Text = "_Causa attivazione 5";
            // 
            // lbRossoCausa4VR
            // 
            this.lbRossoCausa4VR.AutoSize = true;
            this.lbRossoCausa4VR.Location = new System.Drawing.Point(6, 102);
            this.lbRossoCausa4VR.Name = "lbRossoCausa4VR";
            this.lbRossoCausa4VR.Size = new System.Drawing.Size(106, 13);
            this.lbRossoCausa4VR.TabIndex = 105;
            this.lbRossoCausa4VR.Text = "_Causa attivazione 4";
            // 
            // lbRossoCausa3VR
            // 
            this.lbRossoCausa3VR.AutoSize = true;
            this.lbRossoCausa3VR.Location = new System.Drawing.Point(6, 75);
            this.lbRossoCausa3VR.Name = "lbRossoCausa3VR";
            this.lbRossoCausa3VR.Size = new System.Drawing.Size(106, 13);
            this.lbRossoCausa3VR.TabIndex = 104;
            this.lbRossoCausa3VR.Text = "_Causa attivazione 3";
            // 
            // lbRossoCausa2VR
            // 
            this.lbRossoCausa2VR.AutoSize = true;
            this.lbRossoCausa2VR.Location = new System.Drawing.Point(6, 48);
            this.lbRossoCausa2VR.Name = "lbRossoCausa2VR";
            this.lbRossoCausa2VR.Size = new System.Drawing.Size(106, 13);
            this.lbRossoCausa2VR.TabIndex = 103;
            this.lbRossoCausa2VR.Text = "_Causa attivazione 2";
            // 
            // lbRossoCausa1VR
            // 
            this.lbRossoCausa1VR.AutoSize = true;
            this.lbRossoCausa1VR.Location = new System.Drawing.Point(6, 21);
            this.lbRossoCausa1VR.Name = "lbRossoCausa1VR";
            this.lbRossoCausa1VR.Size = new System.Drawing.Size(106, 13);
            this.lbRossoCausa1VR.TabIndex = 102;
            this.lbRossoCausa1VR.Text = "_Causa attivazione 1";
            // 
            // ckRosso4VR
            // 
            this.ckRosso4VR.AutoSize = true;
            this.ckRosso4VR.Location = new System.Drawing.Point(565, 101);
            this.ckRosso4VR.Name = "ckRosso4VR";
            this.ckRosso4VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso4VR.TabIndex = 101;
            this.ckRosso4VR.Text = "_Inversione";
            this.ckRosso4VR.UseVisualStyleBackColor = true;
            // 
            // ckRosso3VR
            // 
            this.ckRosso3VR.AutoSize = true;
            this.ckRosso3VR.Location = new System.Drawing.Point(565, 74);
            this.ckRosso3VR.Name = "ckRosso3VR";
            this.ckRosso3VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso3VR.TabIndex = 100;
            this.ckRosso3VR.Text = "_Inversione";
            this.ckRosso3VR.UseVisualStyleBackColor = true;
            // 
            // ckRosso2VR
            // 
            this.ckRosso2VR.AutoSize = true;
            this.ckRosso2VR.Location = new System.Drawing.Point(565, 47);
            this.ckRosso2VR.Name = "ckRosso2VR";
            this.ckRosso2VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso2VR.TabIndex = 99;
            this.ckRosso2VR.Text = "_Inversione";
            this.ckRosso2VR.UseVisualStyleBackColor = true;
            // 
            // ckRosso1VR
            // 
            this.ckRosso1VR.AutoSize = true;
            this.ckRosso1VR.Location = new System.Drawing.Point(565, 20);
            this.ckRosso1VR.Name = "ckRosso1VR";
            this.ckRosso1VR.Size = new System.Drawing.Size(81, 17);
            this.ckRosso1VR.TabIndex = 98;
            this.ckRosso1VR.Text = "_Inversione";
            this.ckRosso1VR.UseVisualStyleBackColor = true;
            // 
            // cbRosso4VR
            // 
            this.cbRosso4VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso4VR.FormattingEnabled = true;
            this.cbRosso4VR.Location = new System.Drawing.Point(120, 99);
            this.cbRosso4VR.Name = "cbRosso4VR";
            this.cbRosso4VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso4VR.TabIndex = 97;
            this.cbRosso4VR.Tag = "3";
            // 
            // cbRosso3VR
            // 
            this.cbRosso3VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso3VR.FormattingEnabled = true;
            this.cbRosso3VR.Location = new System.Drawing.Point(120, 72);
            this.cbRosso3VR.Name = "cbRosso3VR";
            this.cbRosso3VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso3VR.TabIndex = 96;
            this.cbRosso3VR.Tag = "2";
            // 
            // cbRosso2VR
            // 
            this.cbRosso2VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso2VR.FormattingEnabled = true;
            this.cbRosso2VR.Location = new System.Drawing.Point(120, 45);
            this.cbRosso2VR.Name = "cbRosso2VR";
            this.cbRosso2VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso2VR.TabIndex = 95;
            this.cbRosso2VR.Tag = "1";
            // 
            // cbRosso1VR
            // 
            this.cbRosso1VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRosso1VR.FormattingEnabled = true;
            this.cbRosso1VR.Location = new System.Drawing.Point(120, 18);
            this.cbRosso1VR.Name = "cbRosso1VR";
            this.cbRosso1VR.Size = new System.Drawing.Size(434, 21);
            this.cbRosso1VR.TabIndex = 94;
            this.cbRosso1VR.Tag = "0";
            // 
            // gbLedVerdeVR
            // 
            this.gbLedVerdeVR.Controls.Add(this.ckVerde5VR);
            this.gbLedVerdeVR.Controls.Add(this.cbVerde5VR);
            this.gbLedVerdeVR.Controls.Add(this.lbVerdeCausa5VR);
            this.gbLedVerdeVR.Controls.Add(this.lbVerdeCausa4VR);
            this.gbLedVerdeVR.Controls.Add(this.ckVerde4VR);
            this.gbLedVerdeVR.Controls.Add(this.lbVerdeCausa3VR);
            this.gbLedVerdeVR.Controls.Add(this.ckVerde3VR);
            this.gbLedVerdeVR.Controls.Add(this.lbVerdeCausa2VR);
            this.gbLedVerdeVR.Controls.Add(this.ckVerde2VR);
            this.gbLedVerdeVR.Controls.Add(this.lbVerdeCausa1VR);
            this.gbLedVerdeVR.Controls.Add(this.ckVerde1VR);
            this.gbLedVerdeVR.Controls.Add(this.cbVerde4VR);
            this.gbLedVerdeVR.Controls.Add(this.cbVerde3VR);
            this.gbLedVerdeVR.Controls.Add(this.cbVerde2VR);
            this.gbLedVerdeVR.Controls.Add(this.cbVerde1VR);
            this.gbLedVerdeVR.Location = new System.Drawing.Point(6, 8);
            this.gbLedVerdeVR.Name = "gbLedVerdeVR";
            this.gbLedVerdeVR.Size = new System.Drawing.Size(668, 153);
            this.gbLedVerdeVR.TabIndex = 102;
            this.gbLedVerdeVR.TabStop = false;
            this.gbLedVerdeVR.Text = "_LED PRG (verde)";
            // 
            // ckVerde5VR
            // 
            this.ckVerde5VR.AutoSize = true;
            this.ckVerde5VR.Location = new System.Drawing.Point(565, 130);
            this.ckVerde5VR.Name = "ckVerde5VR";
            this.ckVerde5VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde5VR.TabIndex = 112;
            this.ckVerde5VR.Text = "_Inversione";
            this.ckVerde5VR.UseVisualStyleBackColor = true;
            // 
            // cbVerde5VR
            // 
            this.cbVerde5VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde5VR.FormattingEnabled = true;
            this.cbVerde5VR.Location = new System.Drawing.Point(120, 127);
            this.cbVerde5VR.Name = "cbVerde5VR";
            this.cbVerde5VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde5VR.TabIndex = 111;
            this.cbVerde5VR.Tag = "9";
            // 
            // lbVerdeCausa5VR
            // 
            this.lbVerdeCausa5VR.AutoSize = true;
            this.lbVerdeCausa5VR.Location = new System.Drawing.Point(6, 130);
            this.lbVerdeCausa5VR.Name = "lbVerdeCausa5VR";
            this.lbVerdeCausa5VR.Size = new System.Drawing.Size(106, 13);
            this.lbVerdeCausa5VR.TabIndex = 110;
            this.lbVerdeCausa5VR.Text = "_Causa attivazione 5";
            // 
            // lbVerdeCausa4VR
            // 
            this.lbVerdeCausa4VR.AutoSize = true;
            this.lbVerdeCausa4VR.Location = new System.Drawing.Point(6, 104);
            this.lbVerdeCausa4VR.Name = "lbVerdeCausa4VR";
            this.lbVerdeCausa4VR.Size = new System.Drawing.Size(106, 13);
            this.lbVerdeCausa4VR.TabIndex = 109;
            this.lbVerdeCausa4VR.Text = "_Causa attivazione 4";
            // 
            // ckVerde4VR
            // 
            this.ckVerde4VR.AutoSize = true;
            this.ckVerde4VR.Location = new System.Drawing.Point(565, 104);
            this.ckVerde4VR.Name = "ckVerde4VR";
            this.ckVerde4VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde4VR.TabIndex = 101;
            this.ckVerde4VR.Text = "_Inversione";
            this.ckVerde4VR.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa3VR
            // 
            this.lbVerdeCausa3VR.AutoSize = true;
            this.lbVerdeCausa3VR.Location = new System.Drawing.Point(6, 77);
            this.lbVerdeCausa3VR.Name = "lbVerdeCausa3VR";
            this.lbVerdeCausa3VR.Size = new System.Drawing.Size(106, 13);
            this.lbVerdeCausa3VR.TabIndex = 108;
            this.lbVerdeCausa3VR.Text = "_Causa attivazione 3";
            // 
            // ckVerde3VR
            // 
            this.ckVerde3VR.AutoSize = true;
            this.ckVerde3VR.Location = new System.Drawing.Point(565, 77);
            this.ckVerde3VR.Name = "ckVerde3VR";
            this.ckVerde3VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde3VR.TabIndex = 100;
            this.ckVerde3VR.Text = "_Inversione";
            this.ckVerde3VR.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa2VR
            // 
            this.lbVerdeCausa2VR.AutoSize = true;
            this.lbVerdeCausa2VR.Location = new System.Drawing.Point(6, 50);
            this.lbVerdeCausa2VR.Name = "lbVerdeCausa2VR";
            this.lbVerdeCausa2VR.Size = new System.Drawing.Size(106, 13);
            this.lbVerdeCausa2VR.TabIndex = 107;
            this.lbVerdeCausa2VR.Text = "_Causa attivazione 2";
            // 
            // ckVerde2VR
            // 
            this.ckVerde2VR.AutoSize = true;
            this.ckVerde2VR.Location = new System.Drawing.Point(565, 50);
            this.ckVerde2VR.Name = "ckVerde2VR";
            this.ckVerde2VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde2VR.TabIndex = 99;
            this.ckVerde2VR.Text = "_Inversione";
            this.ckVerde2VR.UseVisualStyleBackColor = true;
            // 
            // lbVerdeCausa1VR
            // 
            this.lbVerdeCausa1VR.AutoSize = true;
            this.lbVerdeCausa1VR.Location = new System.Drawing.Point(6, 23);
            this.lbVerdeCausa1VR.Name = "lbVerdeCausa1VR";
            this.lbVerdeCausa1VR.Size = new System.Drawing.Size(106, 13);
            this.lbVerdeCausa1VR.TabIndex = 106;
            this.lbVerdeCausa1VR.Text = "_Causa attivazione 1";
            // 
            // ckVerde1VR
            // 
            this.ckVerde1VR.AutoSize = true;
            this.ckVerde1VR.Location = new System.Drawing.Point(565, 23);
            this.ckVerde1VR.Name = "ckVerde1VR";
            this.ckVerde1VR.Size = new System.Drawing.Size(81, 17);
            this.ckVerde1VR.TabIndex = 98;
            this.ckVerde1VR.Text = "_Inversione";
            this.ckVerde1VR.UseVisualStyleBackColor = true;
            // 
            // cbVerde4VR
            // 
            this.cbVerde4VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde4VR.FormattingEnabled = true;
            this.cbVerde4VR.Location = new System.Drawing.Point(120, 100);
            this.cbVerde4VR.Name = "cbVerde4VR";
            this.cbVerde4VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde4VR.TabIndex = 97;
            this.cbVerde4VR.Tag = "8";
            // 
            // cbVerde3VR
            // 
            this.cbVerde3VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde3VR.FormattingEnabled = true;
            this.cbVerde3VR.Location = new System.Drawing.Point(120, 73);
            this.cbVerde3VR.Name = "cbVerde3VR";
            this.cbVerde3VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde3VR.TabIndex = 96;
            this.cbVerde3VR.Tag = "7";
            // 
            // cbVerde2VR
            // 
            this.cbVerde2VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde2VR.FormattingEnabled = true;
            this.cbVerde2VR.Location = new System.Drawing.Point(120, 46);
            this.cbVerde2VR.Name = "cbVerde2VR";
            this.cbVerde2VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde2VR.TabIndex = 95;
            this.cbVerde2VR.Tag = "6";
            // 
            // cbVerde1VR
            // 
            this.cbVerde1VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVerde1VR.FormattingEnabled = true;
            this.cbVerde1VR.Location = new System.Drawing.Point(120, 19);
            this.cbVerde1VR.Name = "cbVerde1VR";
            this.cbVerde1VR.Size = new System.Drawing.Size(434, 21);
            this.cbVerde1VR.TabIndex = 94;
            this.cbVerde1VR.Tag = "5";
            // 
            // tpSpegnimentoVR
            // 
            this.tpSpegnimentoVR.BackColor = System.Drawing.SystemColors.Control;
            this.tpSpegnimentoVR.Controls.Add(this.cbCausaspeVR);
            this.tpSpegnimentoVR.Location = new System.Drawing.Point(4, 22);
            this.tpSpegnimentoVR.Name = "tpSpegnimentoVR";
            this.tpSpegnimentoVR.Size = new System.Drawing.Size(746, 540);
            this.tpSpegnimentoVR.TabIndex = 4;
            this.tpSpegnimentoVR.Text = "_Spegnimento";
            // 
            // cbCausaspeVR
            // 
            this.cbCausaspeVR.Controls.Add(this.cksp5VR);
            this.cbCausaspeVR.Controls.Add(this.cbsp5VR);
            this.cbCausaspeVR.Controls.Add(this.lbCausasp5_VR);
            this.cbCausaspeVR.Controls.Add(this.lbCausasp4_VR);
            this.cbCausaspeVR.Controls.Add(this.cksp4VR);
            this.cbCausaspeVR.Controls.Add(this.lbCausasp3_VR);
            this.cbCausaspeVR.Controls.Add(this.cksp3VR);
            this.cbCausaspeVR.Controls.Add(this.lbCausasp2_VR);
            this.cbCausaspeVR.Controls.Add(this.cksp2VR);
            this.cbCausaspeVR.Controls.Add(this.lbCausasp1_VR);
            this.cbCausaspeVR.Controls.Add(this.cksp1VR);
            this.cbCausaspeVR.Controls.Add(this.cbsp4VR);
            this.cbCausaspeVR.Controls.Add(this.cbsp3VR);
            this.cbCausaspeVR.Controls.Add(this.cbsp2VR);
            this.cbCausaspeVR.Controls.Add(this.cbsp1VR);
            this.cbCausaspeVR.Location = new System.Drawing.Point(6, 8);
            this.cbCausaspeVR.Name = "cbCausaspeVR";
            this.cbCausaspeVR.Size = new System.Drawing.Size(668, 153);
            this.cbCausaspeVR.TabIndex = 103;
            this.cbCausaspeVR.TabStop = false;
            // 
            // cksp5VR
            // 
            this.cksp5VR.AutoSize = true;
            this.cksp5VR.Location = new System.Drawing.Point(565, 131);
            this.cksp5VR.Name = "cksp5VR";
            this.cksp5VR.Size = new System.Drawing.Size(81, 17);
            this.cksp5VR.TabIndex = 115;
            this.cksp5VR.Text = "_Inversione";
            this.cksp5VR.UseVisualStyleBackColor = true;
            // 
            // cbsp5VR
            // 
            this.cbsp5VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp5VR.FormattingEnabled = true;
            this.cbsp5VR.Location = new System.Drawing.Point(120, 128);
            this.cbsp5VR.Name = "cbsp5VR";
            this.cbsp5VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp5VR.TabIndex = 114;
            this.cbsp5VR.Tag = "14";
            // 
            // lbCausasp5_VR
            // 
            this.lbCausasp5_VR.AutoSize = true;
            this.lbCausasp5_VR.Location = new System.Drawing.Point(6, 131);
            this.lbCausasp5_VR.Name = "lbCausasp5_VR";
            this.lbCausasp5_VR.Size = new System.Drawing.Size(49, 13);
            this.lbCausasp5_VR.TabIndex = 113;
            this.lbCausasp5_VR.Text = "_Causa5";
            // 
            // lbCausasp4_VR
            // 
            this.lbCausasp4_VR.AutoSize = true;
            this.lbCausasp4_VR.Location = new System.Drawing.Point(6, 104);
            this.lbCausasp4_VR.Name = "lbCausasp4_VR";
            this.lbCausasp4_VR.Size = new System.Drawing.Size(49, 13);
            this.lbCausasp4_VR.TabIndex = 109;
            this.lbCausasp4_VR.Text = "_Causa4";
            // 
            // cksp4VR
            // 
            this.cksp4VR.AutoSize = true;
            this.cksp4VR.Location = new System.Drawing.Point(565, 104);
            this.cksp4VR.Name = "cksp4VR";
            this.cksp4VR.Size = new System.Drawing.Size(81, 17);
            this.cksp4VR.TabIndex = 101;
            this.cksp4VR.Text = "_Inversione";
            this.cksp4VR.UseVisualStyleBackColor = true;
            // 
            // lbCausasp3_VR
            // 
            this.lbCausasp3_VR.AutoSize = true;
            this.lbCausasp3_VR.Location = new System.Drawing.Point(6, 77);
            this.lbCausasp3_VR.Name = "lbCausasp3_VR";
            this.lbCausasp3_VR.Size = new System.Drawing.Size(49, 13);
            this.lbCausasp3_VR.TabIndex = 108;
            this.lbCausasp3_VR.Text = "_Causa3";
            // 
            // cksp3VR
            // 
            this.cksp3VR.AutoSize = true;
            this.cksp3VR.Location = new System.Drawing.Point(565, 77);
            this.cksp3VR.Name = "cksp3VR";
            this.cksp3VR.Size = new System.Drawing.Size(81, 17);
            this.cksp3VR.TabIndex = 100;
            this.cksp3VR.Text = "_Inversione";
            this.cksp3VR.UseVisualStyleBackColor = true;
            // 
            // lbCausasp2_VR
            // 
            this.lbCausasp2_VR.AutoSize = true;
            this.lbCausasp2_VR.Location = new System.Drawing.Point(6, 50);
            this.lbCausasp2_VR.Name = "lbCausasp2_VR";
            this.lbCausasp2_VR.Size = new System.Drawing.Size(49, 13);
            this.lbCausasp2_VR.TabIndex = 107;
            this.lbCausasp2_VR.Text = "_Causa2";
            // 
            // cksp2VR
            // 
            this.cksp2VR.AutoSize = true;
            this.cksp2VR.Location = new System.Drawing.Point(565, 50);
            this.cksp2VR.Name = "cksp2VR";
            this.cksp2VR.Size = new System.Drawing.Size(81, 17);
            this.cksp2VR.TabIndex = 99;
            this.cksp2VR.Text = "_Inversione";
            this.cksp2VR.UseVisualStyleBackColor = true;
            // 
            // lbCausasp1_VR
            // 
            this.lbCausasp1_VR.AutoSize = true;
            this.lbCausasp1_VR.Location = new System.Drawing.Point(6, 23);
            this.lbCausasp1_VR.Name = "lbCausasp1_VR";
            this.lbCausasp1_VR.Size = new System.Drawing.Size(49, 13);
            this.lbCausasp1_VR.TabIndex = 106;
            this.lbCausasp1_VR.Text = "_Causa1";
            // 
            // cksp1VR
            // 
            this.cksp1VR.AutoSize = true;
            this.cksp1VR.Location = new System.Drawing.Point(565, 23);
            this.cksp1VR.Name = "cksp1VR";
            this.cksp1VR.Size = new System.Drawing.Size(81, 17);
            this.cksp1VR.TabIndex = 98;
            this.cksp1VR.Text = "_Inversione";
            this.cksp1VR.UseVisualStyleBackColor = true;
            // 
            // cbsp4VR
            // 
            this.cbsp4VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp4VR.FormattingEnabled = true;
            this.cbsp4VR.Location = new System.Drawing.Point(120, 100);
            this.cbsp4VR.Name = "cbsp4VR";
            this.cbsp4VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp4VR.TabIndex = 97;
            this.cbsp4VR.Tag = "13";
            // 
            // cbsp3VR
            // 
            this.cbsp3VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp3VR.FormattingEnabled = true;
            this.cbsp3VR.Location = new System.Drawing.Point(120, 73);
            this.cbsp3VR.Name = "cbsp3VR";
            this.cbsp3VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp3VR.TabIndex = 96;
            this.cbsp3VR.Tag = "12";
            // 
            // cbsp2VR
            // 
            this.cbsp2VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp2VR.FormattingEnabled = true;
            this.cbsp2VR.Location = new System.Drawing.Point(120, 46);
            this.cbsp2VR.Name = "cbsp2VR";
            this.cbsp2VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp2VR.TabIndex = 95;
            this.cbsp2VR.Tag = "11";
            // 
            // cbsp1VR
            // 
            this.cbsp1VR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbsp1VR.FormattingEnabled = true;
            this.cbsp1VR.Location = new System.Drawing.Point(120, 19);
            this.cbsp1VR.Name = "cbsp1VR";
            this.cbsp1VR.Size = new System.Drawing.Size(434, 21);
            this.cbsp1VR.TabIndex = 94;
            this.cbsp1VR.Tag = "10";
            // 
            // TabMonitoraggioWireless
            // 
            this.TabMonitoraggioWireless.BackColor = System.Drawing.SystemColors.Control;
            this.TabMonitoraggioWireless.Controls.Add(this.btnStart);
            this.TabMonitoraggioWireless.Controls.Add(this.lblSignal);
            this.TabMonitoraggioWireless.Controls.Add(this.lblNoise);
            this.TabMonitoraggioWireless.Controls.Add(this.pictureBox2);
            this.TabMonitoraggioWireless.Controls.Add(this.pictureBox3);
            this.TabMonitoraggioWireless.Controls.Add(this.ultraChart1);
            this.TabMonitoraggioWireless.Location = new System.Drawing.Point(4, 22);
            this.TabMonitoraggioWireless.Name = "TabMonitoraggioWireless";
            this.TabMonitoraggioWireless.Padding = new System.Windows.Forms.Padding(3);
            this.TabMonitoraggioWireless.Size = new System.Drawing.Size(746, 540);
            this.TabMonitoraggioWireless.TabIndex = 5;
            this.TabMonitoraggioWireless.Text = "_Monitoraggio wireless";
            // 
            // btnStart
            // 
            this.btnStart.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnStart.Location = new System.Drawing.Point(615, 16);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(120, 23);
            this.btnStart.TabIndex = 158;
            this.btnStart.Text = "_Start";
            this.btnStart.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.CheckedChanged += new System.EventHandler(this.btnStart_CheckedChanged);
            // 
            // lblSignal
            // 
            this.lblSignal.Location = new System.Drawing.Point(106, 437);
            this.lblSignal.Name = "lblSignal";
            this.lblSignal.Size = new System.Drawing.Size(75, 15);
            this.lblSignal.TabIndex = 20;
            this.lblSignal.Text = "_Segnale";
            // 
            // lblNoise
            // 
            this.lblNoise.Location = new System.Drawing.Point(288, 437);
            this.lblNoise.Name = "lblNoise";
            this.lblNoise.Size = new System.Drawing.Size(75, 13);
            this.lblNoise.TabIndex = 21;
            this.lblNoise.Text = "_Rumore";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(5, 427);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(94, 37);
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(187, 427);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(94, 37);
            this.pictureBox3.TabIndex = 19;
            this.pictureBox3.TabStop = false;
            // 
            // ultraChart1
            // 
            this.ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart1.AutoSize = true;
            this.ultraChart1.Axis.X.Extent = 0;
            this.ultraChart1.Axis.X.Labels.Flip = false;
            this.ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.X.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.Labels.Visible = false;
            this.ultraChart1.Axis.X.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1.Axis.X.LineThickness = 0;
            this.ultraChart1.Axis.X.ScrollScale.Height = 10;
            this.ultraChart1.Axis.X.ScrollScale.Visible = false;
            this.ultraChart1.Axis.X.ScrollScale.Width = 15;
            this.ultraChart1.Axis.X.TickmarkInterval = 0D;
            this.ultraChart1.Axis.X2.Labels.Flip = false;
            this.ultraChart1.Axis.X2.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X2.ScrollScale.Height = 10;
            this.ultraChart1.Axis.X2.ScrollScale.Visible = false;
            this.ultraChart1.Axis.X2.ScrollScale.Width = 15;
            this.ultraChart1.Axis.X2.TickmarkInterval = 0D;
            this.ultraChart1.Axis.Y.Extent = 20;
            this.ultraChart1.Axis.Y.Labels.Flip = false;
            this.ultraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F);
            this.ultraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1.Axis.Y.LineThickness = 0;
            this.ultraChart1.Axis.Y.RangeMin = -150;
            this.ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            this.ultraChart1.Axis.Y.ScrollScale.Height = 10;
            this.ultraChart1.Axis.Y.ScrollScale.Visible = false;
            this.ultraChart1.Axis.Y.ScrollScale.Width = 15;
            this.ultraChart1.Axis.Y.TickmarkInterval = 0D;
            this.ultraChart1.Axis.Y2.Labels.Flip = false;
            this.ultraChart1.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Y2.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y2.ScrollScale.Height = 10;
            this.ultraChart1.Axis.Y2.ScrollScale.Visible = false;
            this.ultraChart1.Axis.Y2.ScrollScale.Width = 15;
            this.ultraChart1.Axis.Y2.TickmarkInterval = 0D;
            this.ultraChart1.Axis.Z.Labels.Flip = false;
            this.ultraChart1.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z.ScrollScale.Height = 10;
            this.ultraChart1.Axis.Z.ScrollScale.Visible = false;
            this.ultraChart1.Axis.Z.ScrollScale.Width = 15;
            this.ultraChart1.Axis.Z.TickmarkInterval = 0D;
            this.ultraChart1.Axis.Z2.Labels.Flip = false;
            this.ultraChart1.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Z2.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Z2.ScrollScale.Height = 10;
            this.ultraChart1.Axis.Z2.ScrollScale.Visible = false;
            this.ultraChart1.Axis.Z2.ScrollScale.Width = 15;
            this.ultraChart1.Axis.Z2.TickmarkInterval = 0D;
            this.ultraChart1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ultraChart1.Border.CornerRadius = 5;
            this.ultraChart1.ColorModel.ColorBegin = System.Drawing.Color.Red;
            this.ultraChart1.ColorModel.ColorEnd = System.Drawing.Color.Gray;
            this.ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart1.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart1.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            this.ultraChart1.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
            this.ultraChart1.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.Flat;
            this.ultraChart1.Data.EmptyStyle.PointStyle.CharacterFont = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.ultraChart1.Data.EmptyStyle.PointStyle.IconSize = Infragistics.UltraChart.Shared.Styles.SymbolIconSize.Size20;
            this.ultraChart1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart1.Legend.Location = Infragistics.UltraChart.Shared.Styles.LegendLocation.Bottom;
            lineChartAppearance1.Thickness = 1;
            this.ultraChart1.LineChart = lineChartAppearance1;
            this.ultraChart1.Location = new System.Drawing.Point(3, 16);
            this.ultraChart1.Name = "ultraChart1";
            this.ultraChart1.Size = new System.Drawing.Size(597, 392);
            this.ultraChart1.TabIndex = 17;
            this.ultraChart1.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.ultraChart1.Tooltips.UseControl = false;
            // 
            // imageList4
            // 
            this.imageList4.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList4.ImageStream")));
            this.imageList4.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList4.Images.SetKeyName(0, "Battery1.png");
            this.imageList4.Images.SetKeyName(1, "Battery2.png");
            this.imageList4.Images.SetKeyName(2, "Battery3.png");
            this.imageList4.Images.SetKeyName(3, "Battery4.png");
            this.imageList4.Images.SetKeyName(4, "Battery5.png");
            this.imageList4.Images.SetKeyName(5, "Battery6.png");
            this.imageList4.Images.SetKeyName(6, "Battery7.png");
            this.imageList4.Images.SetKeyName(7, "Battery8.png");
            this.imageList4.Images.SetKeyName(8, "Battery9.png");
            this.imageList4.Images.SetKeyName(9, "Battery10.png");
            // 
            // imageList3
            // 
            this.imageList3.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList3.ImageStream")));
            this.imageList3.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList3.Images.SetKeyName(0, "Level_00.jpg");
            this.imageList3.Images.SetKeyName(1, "Level_01.jpg");
            this.imageList3.Images.SetKeyName(2, "Level_02.jpg");
            this.imageList3.Images.SetKeyName(3, "Level_03.jpg");
            this.imageList3.Images.SetKeyName(4, "Level_04.jpg");
            this.imageList3.Images.SetKeyName(5, "Level_05.jpg");
            this.imageList3.Images.SetKeyName(6, "Level_06.jpg");
            this.imageList3.Images.SetKeyName(7, "Level_07.jpg");
            // 
            // imageLED
            // 
            this.imageLED.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageLED.ImageStream")));
            this.imageLED.TransparentColor = System.Drawing.Color.Transparent;
            this.imageLED.Images.SetKeyName(0, "LedNO1.png");
            this.imageLED.Images.SetKeyName(1, "LedGreen1.png");
            this.imageLED.Images.SetKeyName(2, "LedRed1.png");
            // 
            // timerDurataTest
            // 
            this.timerDurataTest.Interval = 500;
            this.timerDurataTest.Tick += new System.EventHandler(this.timerDurataTest_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 500;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // Living_Sirene
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(762, 642);
            this.Controls.Add(this.tcParametri);
            this.Controls.Add(this.tcParametriVR);
            this.Controls.Add(this.btnRimuoviViaRadio);
            this.Controls.Add(this.btnArruolaViaRadio);
            this.Controls.Add(this.chkViaRadio);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.tbDescr);
            this.Controls.Add(this.lbDescr);
            this.Name = "Living_Sirene";
            this.Text = "Living_Sirene";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Sirene_FormClosing);
            this.Load += new System.EventHandler(this.Living_Sirene_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cbCausaspe.ResumeLayout(false);
            this.cbCausaspe.PerformLayout();
            this.gbLedVerde.ResumeLayout(false);
            this.gbLedVerde.PerformLayout();
            this.gbLedRosso.ResumeLayout(false);
            this.gbLedRosso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCompensazioneTemperatura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIndirizzoSirena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dseventi)).EndInit();
            this.tcParametri.ResumeLayout(false);
            this.tpTempoReale.ResumeLayout(false);
            this.tpTempoReale.PerformLayout();
            this.tpParametriSirena.ResumeLayout(false);
            this.tpParametriSirena.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUscitaFault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDurataSirena)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTMancanzaIbus)).EndInit();
            this.tpCompTemperatura.ResumeLayout(false);
            this.tpAttLed.ResumeLayout(false);
            this.tpSpegnimento.ResumeLayout(false);
            this.tcParametriVR.ResumeLayout(false);
            this.tpTempoRealeVR.ResumeLayout(false);
            this.grpMonitorParametri.ResumeLayout(false);
            this.grpMonitorParametri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedVerdeVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoLedRossoVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFlashVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoSirenaVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoTamperVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoBatteriaVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatoFoamVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaTamper)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSogliaFoam)).EndInit();
            this.tpParametriSirenaVR.ResumeLayout(false);
            this.grpAttivazioneLED.ResumeLayout(false);
            this.grpOpzioniSegnVR.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLampeggiMinutoVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurataSirenaVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMissingAckTIme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSelezioneSonoraVR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMode)).EndInit();
            this.tpAttLedVR.ResumeLayout(false);
            this.gbLedRossoVR.ResumeLayout(false);
            this.gbLedRossoVR.PerformLayout();
            this.gbLedVerdeVR.ResumeLayout(false);
            this.gbLedVerdeVR.PerformLayout();
            this.tpSpegnimentoVR.ResumeLayout(false);
            this.cbCausaspeVR.ResumeLayout(false);
            this.cbCausaspeVR.PerformLayout();
            this.TabMonitoraggioWireless.ResumeLayout(false);
            this.TabMonitoraggioWireless.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
