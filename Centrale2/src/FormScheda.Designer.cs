namespace Centrale2
{
    partial class FormScheda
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
            this.label1 = new System.Windows.Forms.Label();
            this.lblLoop2 = new System.Windows.Forms.Label();
            this.lblLan = new System.Windows.Forms.Label();
            this.lblSchedaLoop3 = new System.Windows.Forms.Label();
            this.lblSchedaLoop2 = new System.Windows.Forms.Label();
            this.lblAlim = new System.Windows.Forms.Label();
            this.lblSchedaNet = new System.Windows.Forms.Label();
            this.lblSchedaPSTN = new System.Windows.Forms.Label();
            this.lblSchedaIO = new System.Windows.Forms.Label();
            this.lblSchedaLoop = new System.Windows.Forms.Label();
            this.lblNac3 = new System.Windows.Forms.Label();
            this.lblNac2 = new System.Windows.Forms.Label();
            this.lblNac1 = new System.Windows.Forms.Label();
            this.lblLoop1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.CalendarCentrale = new System.Windows.Forms.MonthCalendar();
            this.ckbTwoActivationSkipPrealarms = new System.Windows.Forms.CheckBox();
            this.btLingua = new System.Windows.Forms.Button();
            this.btMsg = new System.Windows.Forms.Button();
            this.btCode = new System.Windows.Forms.Button();
            this.ckbBrodCastGruppi = new System.Windows.Forms.CheckBox();
            this.ckLogOutOn = new System.Windows.Forms.CheckBox();
            this.txtTimeaGuasto = new System.Windows.Forms.MaskedTextBox();
            this.lblTempoResetScala = new System.Windows.Forms.Label();
            this.txtDataGuasto = new System.Windows.Forms.MaskedTextBox();
            this.lblSbloccoTacScala = new System.Windows.Forms.Label();
            this.updTempoReset = new System.Windows.Forms.NumericUpDown();
            this.updSbloccoTac = new System.Windows.Forms.NumericUpDown();
            this.ckbDataGuasto = new System.Windows.Forms.CheckBox();
            this.ckbSbloccoTac = new System.Windows.Forms.CheckBox();
            this.lblTempoReset = new System.Windows.Forms.Label();
            this.lblDataGuasto = new System.Windows.Forms.Label();
            this.lblSbloccoTac = new System.Windows.Forms.Label();
            this.ckbBuzzerTime = new System.Windows.Forms.CheckBox();
            this.ckbCounterAllarm = new System.Windows.Forms.CheckBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lblTipoCentrale = new System.Windows.Forms.Label();
            this.cmbTipoCentrale = new System.Windows.Forms.ComboBox();
            this.btApplicaDesc = new System.Windows.Forms.Button();
            this.txtDescCentrale = new System.Windows.Forms.TextBox();
            this.lblDescCentrale = new System.Windows.Forms.Label();
            this.timerAvvio = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updTempoReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSbloccoTac)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(171, 214);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 203);
            this.label1.TabIndex = 11;
            this.label1.Tag = "";
            // 
            // lblLoop2
            // 
            this.lblLoop2.BackColor = System.Drawing.Color.Transparent;
            this.lblLoop2.Image = global::Centrale2.Properties.Resources.Loop;
            this.lblLoop2.Location = new System.Drawing.Point(79, 416);
            this.lblLoop2.Name = "lblLoop2";
            this.lblLoop2.Size = new System.Drawing.Size(71, 26);
            this.lblLoop2.TabIndex = 2;
            this.lblLoop2.Visible = false;
            this.lblLoop2.Click += new System.EventHandler(this.lblLoop2_Click);
            this.lblLoop2.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblLoop2.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblLan
            // 
            this.lblLan.BackColor = System.Drawing.Color.Transparent;
            this.lblLan.Image = global::Centrale2.Properties.Resources.SmartLoop_SmartLAN2;
            this.lblLan.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblLan.Location = new System.Drawing.Point(210, 19);
            this.lblLan.Name = "lblLan";
            this.lblLan.Size = new System.Drawing.Size(235, 203);
            this.lblLan.TabIndex = 16;
            this.lblLan.Visible = false;
            this.lblLan.Click += new System.EventHandler(this.lblLan_Click);
            this.lblLan.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblLan.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblSchedaLoop3
            // 
            this.lblSchedaLoop3.BackColor = System.Drawing.Color.Transparent;
            this.lblSchedaLoop3.Image = global::Centrale2.Properties.Resources.SmartLoop2L;
            this.lblSchedaLoop3.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblSchedaLoop3.Location = new System.Drawing.Point(0, -23);
            this.lblSchedaLoop3.Name = "lblSchedaLoop3";
            this.lblSchedaLoop3.Size = new System.Drawing.Size(215, 399);
            this.lblSchedaLoop3.TabIndex = 14;
            this.lblSchedaLoop3.Visible = false;
            this.lblSchedaLoop3.Click += new System.EventHandler(this.lblSchedaLoop3_Click);
            this.lblSchedaLoop3.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblSchedaLoop3.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblSchedaLoop2
            // 
            this.lblSchedaLoop2.BackColor = System.Drawing.Color.Transparent;
            this.lblSchedaLoop2.Image = global::Centrale2.Properties.Resources.SmartLoop2L;
            this.lblSchedaLoop2.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblSchedaLoop2.Location = new System.Drawing.Point(-3, 0);
            this.lblSchedaLoop2.Name = "lblSchedaLoop2";
            this.lblSchedaLoop2.Size = new System.Drawing.Size(215, 399);
            this.lblSchedaLoop2.TabIndex = 13;
            this.lblSchedaLoop2.Visible = false;
            this.lblSchedaLoop2.Click += new System.EventHandler(this.lblSchedaLoop2_Click);
            this.lblSchedaLoop2.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblSchedaLoop2.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblAlim
            // 
            this.lblAlim.BackColor = System.Drawing.Color.Transparent;
            this.lblAlim.Image = global::Centrale2.Properties.Resources.Alim;
            this.lblAlim.Location = new System.Drawing.Point(587, 139);
            this.lblAlim.Name = "lblAlim";
            this.lblAlim.Size = new System.Drawing.Size(37, 72);
            this.lblAlim.TabIndex = 12;
            this.lblAlim.Visible = false;
            this.lblAlim.Click += new System.EventHandler(this.lblAlim_Click);
            this.lblAlim.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblAlim.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblSchedaNet
            // 
            this.lblSchedaNet.BackColor = System.Drawing.Color.Transparent;
            this.lblSchedaNet.Image = global::Centrale2.Properties.Resources.SmartLoop_NET;
            this.lblSchedaNet.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblSchedaNet.Location = new System.Drawing.Point(437, 214);
            this.lblSchedaNet.Name = "lblSchedaNet";
            this.lblSchedaNet.Size = new System.Drawing.Size(149, 205);
            this.lblSchedaNet.TabIndex = 10;
            this.lblSchedaNet.Visible = false;
            this.lblSchedaNet.Click += new System.EventHandler(this.lblSchedaNet_Click);
            this.lblSchedaNet.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblSchedaNet.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblSchedaPSTN
            // 
            this.lblSchedaPSTN.BackColor = System.Drawing.Color.Transparent;
            this.lblSchedaPSTN.Image = global::Centrale2.Properties.Resources.SmartLoop_PSTN;
            this.lblSchedaPSTN.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblSchedaPSTN.Location = new System.Drawing.Point(437, 9);
            this.lblSchedaPSTN.Name = "lblSchedaPSTN";
            this.lblSchedaPSTN.Size = new System.Drawing.Size(149, 213);
            this.lblSchedaPSTN.TabIndex = 9;
            this.lblSchedaPSTN.Visible = false;
            this.lblSchedaPSTN.Click += new System.EventHandler(this.lblSchedaPSTN_Click);
            this.lblSchedaPSTN.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblSchedaPSTN.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblSchedaIO
            // 
            this.lblSchedaIO.BackColor = System.Drawing.Color.Transparent;
            this.lblSchedaIO.Image = global::Centrale2.Properties.Resources.SmartLoop_INOUT;
            this.lblSchedaIO.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblSchedaIO.Location = new System.Drawing.Point(171, 214);
            this.lblSchedaIO.Name = "lblSchedaIO";
            this.lblSchedaIO.Size = new System.Drawing.Size(270, 204);
            this.lblSchedaIO.TabIndex = 7;
            this.lblSchedaIO.Visible = false;
            this.lblSchedaIO.Click += new System.EventHandler(this.lblSchedaIO_Click);
            this.lblSchedaIO.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblSchedaIO.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblSchedaLoop
            // 
            this.lblSchedaLoop.BackColor = System.Drawing.Color.Transparent;
            this.lblSchedaLoop.Image = global::Centrale2.Properties.Resources.SmartLoop2L;
            this.lblSchedaLoop.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.lblSchedaLoop.Location = new System.Drawing.Point(-2, 19);
            this.lblSchedaLoop.Name = "lblSchedaLoop";
            this.lblSchedaLoop.Size = new System.Drawing.Size(215, 399);
            this.lblSchedaLoop.TabIndex = 6;
            this.lblSchedaLoop.Visible = false;
            this.lblSchedaLoop.Click += new System.EventHandler(this.lblSchedaLoop_Click);
            this.lblSchedaLoop.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblSchedaLoop.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblNac3
            // 
            this.lblNac3.BackColor = System.Drawing.Color.Transparent;
            this.lblNac3.Image = global::Centrale2.Properties.Resources.Nac;
            this.lblNac3.Location = new System.Drawing.Point(252, 418);
            this.lblNac3.Name = "lblNac3";
            this.lblNac3.Size = new System.Drawing.Size(30, 23);
            this.lblNac3.TabIndex = 5;
            this.lblNac3.Visible = false;
            this.lblNac3.Click += new System.EventHandler(this.lblNac3_Click);
            this.lblNac3.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblNac3.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblNac2
            // 
            this.lblNac2.BackColor = System.Drawing.Color.Transparent;
            this.lblNac2.Image = global::Centrale2.Properties.Resources.Nac;
            this.lblNac2.Location = new System.Drawing.Point(219, 418);
            this.lblNac2.Name = "lblNac2";
            this.lblNac2.Size = new System.Drawing.Size(30, 23);
            this.lblNac2.TabIndex = 4;
            this.lblNac2.Visible = false;
            this.lblNac2.Click += new System.EventHandler(this.lblNac2_Click);
            this.lblNac2.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblNac2.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblNac1
            // 
            this.lblNac1.BackColor = System.Drawing.Color.Transparent;
            this.lblNac1.Image = global::Centrale2.Properties.Resources.Nac;
            this.lblNac1.Location = new System.Drawing.Point(188, 418);
            this.lblNac1.Name = "lblNac1";
            this.lblNac1.Size = new System.Drawing.Size(30, 23);
            this.lblNac1.TabIndex = 3;
            this.lblNac1.Visible = false;
            this.lblNac1.Click += new System.EventHandler(this.lblNac1_Click);
            this.lblNac1.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblNac1.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // lblLoop1
            // 
            this.lblLoop1.BackColor = System.Drawing.Color.Transparent;
            this.lblLoop1.Image = global::Centrale2.Properties.Resources.Loop;
            this.lblLoop1.Location = new System.Drawing.Point(13, 416);
            this.lblLoop1.Name = "lblLoop1";
            this.lblLoop1.Size = new System.Drawing.Size(71, 26);
            this.lblLoop1.TabIndex = 1;
            this.lblLoop1.Visible = false;
            this.lblLoop1.Click += new System.EventHandler(this.lblLoop1_Click);
            this.lblLoop1.MouseLeave += new System.EventHandler(this.lblSchedaLoop_MouseLeave);
            this.lblLoop1.MouseHover += new System.EventHandler(this.lblSchedaLoop_MouseHover);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Centrale2.Properties.Resources.SmartLoop_scheda21;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(648, 447);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.CalendarCentrale);
            this.groupBox7.Controls.Add(this.ckbTwoActivationSkipPrealarms);
            this.groupBox7.Controls.Add(this.btLingua);
            this.groupBox7.Controls.Add(this.btMsg);
            this.groupBox7.Controls.Add(this.btCode);
            this.groupBox7.Controls.Add(this.ckbBrodCastGruppi);
            this.groupBox7.Controls.Add(this.ckLogOutOn);
            this.groupBox7.Controls.Add(this.txtTimeaGuasto);
            this.groupBox7.Controls.Add(this.lblTempoResetScala);
            this.groupBox7.Controls.Add(this.txtDataGuasto);
            this.groupBox7.Controls.Add(this.lblSbloccoTacScala);
            this.groupBox7.Controls.Add(this.updTempoReset);
            this.groupBox7.Controls.Add(this.updSbloccoTac);
            this.groupBox7.Controls.Add(this.ckbDataGuasto);
            this.groupBox7.Controls.Add(this.ckbSbloccoTac);
            this.groupBox7.Controls.Add(this.lblTempoReset);
            this.groupBox7.Controls.Add(this.lblDataGuasto);
            this.groupBox7.Controls.Add(this.lblSbloccoTac);
            this.groupBox7.Controls.Add(this.ckbBuzzerTime);
            this.groupBox7.Controls.Add(this.ckbCounterAllarm);
            this.groupBox7.Location = new System.Drawing.Point(654, 133);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(288, 382);
            this.groupBox7.TabIndex = 18;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Dati Programmazione";
            // 
            // CalendarCentrale
            // 
            this.CalendarCentrale.Location = new System.Drawing.Point(30, 104);
            this.CalendarCentrale.MaxSelectionCount = 1;
            this.CalendarCentrale.Name = "CalendarCentrale";
            this.CalendarCentrale.TabIndex = 31;
            this.CalendarCentrale.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.CalendarCentrale_DateChanged);
            // 
            // ckbTwoActivationSkipPrealarms
            // 
            this.ckbTwoActivationSkipPrealarms.AutoSize = true;
            this.ckbTwoActivationSkipPrealarms.Location = new System.Drawing.Point(9, 213);
            this.ckbTwoActivationSkipPrealarms.Name = "ckbTwoActivationSkipPrealarms";
            this.ckbTwoActivationSkipPrealarms.Size = new System.Drawing.Size(167, 17);
            this.ckbTwoActivationSkipPrealarms.TabIndex = 30;
            this.ckbTwoActivationSkipPrealarms.Text = "_TwoActivationSkipPrealarms";
            this.ckbTwoActivationSkipPrealarms.UseVisualStyleBackColor = true;
            // 
            // btLingua
            // 
            this.btLingua.Location = new System.Drawing.Point(8, 353);
            this.btLingua.Name = "btLingua";
            this.btLingua.Size = new System.Drawing.Size(267, 23);
            this.btLingua.TabIndex = 29;
            this.btLingua.Text = "_Lingua";
            this.btLingua.UseVisualStyleBackColor = true;
            this.btLingua.Click += new System.EventHandler(this.btLingua_Click);
            // 
            // btMsg
            // 
            this.btMsg.Location = new System.Drawing.Point(8, 328);
            this.btMsg.Name = "btMsg";
            this.btMsg.Size = new System.Drawing.Size(267, 23);
            this.btMsg.TabIndex = 28;
            this.btMsg.Text = "_Msg";
            this.btMsg.UseVisualStyleBackColor = true;
            this.btMsg.Click += new System.EventHandler(this.btMsg_Click);
            // 
            // btCode
            // 
            this.btCode.Location = new System.Drawing.Point(8, 302);
            this.btCode.Name = "btCode";
            this.btCode.Size = new System.Drawing.Size(267, 23);
            this.btCode.TabIndex = 27;
            this.btCode.Text = "_Code";
            this.btCode.UseVisualStyleBackColor = true;
            this.btCode.Click += new System.EventHandler(this.btCode_Click);
            // 
            // ckbBrodCastGruppi
            // 
            this.ckbBrodCastGruppi.AutoSize = true;
            this.ckbBrodCastGruppi.Location = new System.Drawing.Point(9, 191);
            this.ckbBrodCastGruppi.Name = "ckbBrodCastGruppi";
            this.ckbBrodCastGruppi.Size = new System.Drawing.Size(116, 17);
            this.ckbBrodCastGruppi.TabIndex = 26;
            this.ckbBrodCastGruppi.Text = "_Invia Stato Cause";
            this.ckbBrodCastGruppi.UseVisualStyleBackColor = true;
            // 
            // ckLogOutOn
            // 
            this.ckLogOutOn.AutoSize = true;
            this.ckLogOutOn.Location = new System.Drawing.Point(9, 167);
            this.ckLogOutOn.Name = "ckLogOutOn";
            this.ckLogOutOn.Size = new System.Drawing.Size(141, 17);
            this.ckLogOutOn.TabIndex = 25;
            this.ckLogOutOn.Text = "Logga attivazione uscite";
            this.ckLogOutOn.UseVisualStyleBackColor = true;
            // 
            // txtTimeaGuasto
            // 
            this.txtTimeaGuasto.Location = new System.Drawing.Point(180, 89);
            this.txtTimeaGuasto.Mask = "00:00";
            this.txtTimeaGuasto.Name = "txtTimeaGuasto";
            this.txtTimeaGuasto.Size = new System.Drawing.Size(42, 20);
            this.txtTimeaGuasto.TabIndex = 24;
            this.txtTimeaGuasto.ValidatingType = typeof(System.DateTime);
            // 
            // lblTempoResetScala
            // 
            this.lblTempoResetScala.AutoSize = true;
            this.lblTempoResetScala.Location = new System.Drawing.Point(90, 144);
            this.lblTempoResetScala.Name = "lblTempoResetScala";
            this.lblTempoResetScala.Size = new System.Drawing.Size(29, 13);
            this.lblTempoResetScala.TabIndex = 10;
            this.lblTempoResetScala.Text = "Sec.";
            // 
            // txtDataGuasto
            // 
            this.txtDataGuasto.Location = new System.Drawing.Point(92, 89);
            this.txtDataGuasto.Mask = "00/00/0000";
            this.txtDataGuasto.Name = "txtDataGuasto";
            this.txtDataGuasto.Size = new System.Drawing.Size(81, 20);
            this.txtDataGuasto.TabIndex = 23;
            this.txtDataGuasto.ValidatingType = typeof(System.DateTime);
            this.txtDataGuasto.MouseClick += new System.Windows.Forms.MouseEventHandler(this.txtDataGuasto_MouseClick);
            // 
            // lblSbloccoTacScala
            // 
            this.lblSbloccoTacScala.AutoSize = true;
            this.lblSbloccoTacScala.Location = new System.Drawing.Point(169, 41);
            this.lblSbloccoTacScala.Name = "lblSbloccoTacScala";
            this.lblSbloccoTacScala.Size = new System.Drawing.Size(29, 13);
            this.lblSbloccoTacScala.TabIndex = 9;
            this.lblSbloccoTacScala.Text = "Sec.";
            // 
            // updTempoReset
            // 
            this.updTempoReset.Location = new System.Drawing.Point(9, 142);
            this.updTempoReset.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.updTempoReset.Name = "updTempoReset";
            this.updTempoReset.Size = new System.Drawing.Size(75, 20);
            this.updTempoReset.TabIndex = 7;
            // 
            // updSbloccoTac
            // 
            this.updSbloccoTac.Location = new System.Drawing.Point(88, 36);
            this.updSbloccoTac.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.updSbloccoTac.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.updSbloccoTac.Name = "updSbloccoTac";
            this.updSbloccoTac.Size = new System.Drawing.Size(75, 20);
            this.updSbloccoTac.TabIndex = 6;
            this.updSbloccoTac.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // ckbDataGuasto
            // 
            this.ckbDataGuasto.AutoSize = true;
            this.ckbDataGuasto.Location = new System.Drawing.Point(12, 91);
            this.ckbDataGuasto.Name = "ckbDataGuasto";
            this.ckbDataGuasto.Size = new System.Drawing.Size(54, 17);
            this.ckbDataGuasto.TabIndex = 4;
            this.ckbDataGuasto.Text = "Abilita";
            this.ckbDataGuasto.UseVisualStyleBackColor = true;
            this.ckbDataGuasto.CheckedChanged += new System.EventHandler(this.ckbDataGuasto_CheckedChanged);
            // 
            // ckbSbloccoTac
            // 
            this.ckbSbloccoTac.AutoSize = true;
            this.ckbSbloccoTac.Location = new System.Drawing.Point(9, 37);
            this.ckbSbloccoTac.Name = "ckbSbloccoTac";
            this.ckbSbloccoTac.Size = new System.Drawing.Size(54, 17);
            this.ckbSbloccoTac.TabIndex = 3;
            this.ckbSbloccoTac.Text = "Abilita";
            this.ckbSbloccoTac.UseVisualStyleBackColor = true;
            // 
            // lblTempoReset
            // 
            this.lblTempoReset.Location = new System.Drawing.Point(5, 124);
            this.lblTempoReset.Name = "lblTempoReset";
            this.lblTempoReset.Size = new System.Drawing.Size(276, 33);
            this.lblTempoReset.TabIndex = 2;
            this.lblTempoReset.Text = "Tempo di attesa post-reset";
            // 
            // lblDataGuasto
            // 
            this.lblDataGuasto.Location = new System.Drawing.Point(6, 76);
            this.lblDataGuasto.Name = "lblDataGuasto";
            this.lblDataGuasto.Size = new System.Drawing.Size(277, 28);
            this.lblDataGuasto.TabIndex = 1;
            this.lblDataGuasto.Text = "Data evento guasto di manutenzione";
            // 
            // lblSbloccoTac
            // 
            this.lblSbloccoTac.Location = new System.Drawing.Point(5, 16);
            this.lblSbloccoTac.Name = "lblSbloccoTac";
            this.lblSbloccoTac.Size = new System.Drawing.Size(277, 28);
            this.lblSbloccoTac.TabIndex = 0;
            this.lblSbloccoTac.Text = "Sblocco tacitazione  dopo (modo notte)";
            // 
            // ckbBuzzerTime
            // 
            this.ckbBuzzerTime.Location = new System.Drawing.Point(9, 265);
            this.ckbBuzzerTime.Name = "ckbBuzzerTime";
            this.ckbBuzzerTime.Size = new System.Drawing.Size(269, 45);
            this.ckbBuzzerTime.TabIndex = 33;
            this.ckbBuzzerTime.Text = "_Buzzer silenziato a tempo su Supervisione";
            this.ckbBuzzerTime.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ckbBuzzerTime.UseVisualStyleBackColor = true;
            // 
            // ckbCounterAllarm
            // 
            this.ckbCounterAllarm.Location = new System.Drawing.Point(9, 236);
            this.ckbCounterAllarm.Name = "ckbCounterAllarm";
            this.ckbCounterAllarm.Size = new System.Drawing.Size(274, 37);
            this.ckbCounterAllarm.TabIndex = 32;
            this.ckbCounterAllarm.Text = "_Conta Allarme su Tacitazione";
            this.ckbCounterAllarm.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.ckbCounterAllarm.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lblTipoCentrale);
            this.groupBox6.Controls.Add(this.cmbTipoCentrale);
            this.groupBox6.Controls.Add(this.btApplicaDesc);
            this.groupBox6.Controls.Add(this.txtDescCentrale);
            this.groupBox6.Controls.Add(this.lblDescCentrale);
            this.groupBox6.Location = new System.Drawing.Point(654, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(288, 127);
            this.groupBox6.TabIndex = 17;
            this.groupBox6.TabStop = false;
            // 
            // lblTipoCentrale
            // 
            this.lblTipoCentrale.AutoSize = true;
            this.lblTipoCentrale.Location = new System.Drawing.Point(6, 57);
            this.lblTipoCentrale.Name = "lblTipoCentrale";
            this.lblTipoCentrale.Size = new System.Drawing.Size(70, 13);
            this.lblTipoCentrale.TabIndex = 9;
            this.lblTipoCentrale.Text = "Tipo Centrale";
            // 
            // cmbTipoCentrale
            // 
            this.cmbTipoCentrale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoCentrale.FormattingEnabled = true;
            this.cmbTipoCentrale.Location = new System.Drawing.Point(9, 74);
            this.cmbTipoCentrale.Name = "cmbTipoCentrale";
            this.cmbTipoCentrale.Size = new System.Drawing.Size(269, 21);
            this.cmbTipoCentrale.TabIndex = 8;
            // 
            // btApplicaDesc
            // 
            this.btApplicaDesc.Location = new System.Drawing.Point(203, 99);
            this.btApplicaDesc.Name = "btApplicaDesc";
            this.btApplicaDesc.Size = new System.Drawing.Size(75, 23);
            this.btApplicaDesc.TabIndex = 7;
            this.btApplicaDesc.Text = "Applica";
            this.btApplicaDesc.UseVisualStyleBackColor = true;
            this.btApplicaDesc.Click += new System.EventHandler(this.btApplicaDesc_Click);
            // 
            // txtDescCentrale
            // 
            this.txtDescCentrale.Location = new System.Drawing.Point(9, 32);
            this.txtDescCentrale.MaxLength = 20;
            this.txtDescCentrale.Name = "txtDescCentrale";
            this.txtDescCentrale.Size = new System.Drawing.Size(269, 20);
            this.txtDescCentrale.TabIndex = 6;
            // 
            // lblDescCentrale
            // 
            this.lblDescCentrale.AutoSize = true;
            this.lblDescCentrale.Location = new System.Drawing.Point(6, 15);
            this.lblDescCentrale.Name = "lblDescCentrale";
            this.lblDescCentrale.Size = new System.Drawing.Size(62, 13);
            this.lblDescCentrale.TabIndex = 5;
            this.lblDescCentrale.Text = "Descrizione";
            // 
            // timerAvvio
            // 
            this.timerAvvio.Interval = 250;
            this.timerAvvio.Tick += new System.EventHandler(this.timerAvvio_Tick);
            // 
            // FormScheda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(953, 519);
            this.Controls.Add(this.lblNac3);
            this.Controls.Add(this.lblNac2);
            this.Controls.Add(this.lblNac1);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.lblLoop2);
            this.Controls.Add(this.lblLan);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblSchedaLoop3);
            this.Controls.Add(this.lblSchedaLoop2);
            this.Controls.Add(this.lblAlim);
            this.Controls.Add(this.lblSchedaNet);
            this.Controls.Add(this.lblSchedaPSTN);
            this.Controls.Add(this.lblSchedaIO);
            this.Controls.Add(this.lblSchedaLoop);
            this.Controls.Add(this.lblLoop1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FormScheda";
            this.Text = "FormScheda";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormScheda_FormClosed);
            this.Load += new System.EventHandler(this.FormScheda_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormScheda_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.updTempoReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updSbloccoTac)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblLoop1;
        private System.Windows.Forms.Label lblLoop2;
        private System.Windows.Forms.Label lblNac1;
        private System.Windows.Forms.Label lblNac2;
        private System.Windows.Forms.Label lblNac3;
        private System.Windows.Forms.Label lblSchedaLoop;
        private System.Windows.Forms.Label lblSchedaIO;
        private System.Windows.Forms.Label lblSchedaPSTN;
        private System.Windows.Forms.Label lblSchedaNet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAlim;
        private System.Windows.Forms.Label lblSchedaLoop2;
        private System.Windows.Forms.Label lblSchedaLoop3;
        private System.Windows.Forms.Label lblLan;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblTempoResetScala;
        private System.Windows.Forms.Label lblSbloccoTacScala;
        private System.Windows.Forms.NumericUpDown updTempoReset;
        private System.Windows.Forms.NumericUpDown updSbloccoTac;
        private System.Windows.Forms.CheckBox ckbDataGuasto;
        private System.Windows.Forms.CheckBox ckbSbloccoTac;
        private System.Windows.Forms.Label lblTempoReset;
        private System.Windows.Forms.Label lblDataGuasto;
        private System.Windows.Forms.Label lblSbloccoTac;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lblTipoCentrale;
        private System.Windows.Forms.ComboBox cmbTipoCentrale;
        private System.Windows.Forms.Button btApplicaDesc;
        private System.Windows.Forms.TextBox txtDescCentrale;
        private System.Windows.Forms.Label lblDescCentrale;
        private System.Windows.Forms.MaskedTextBox txtTimeaGuasto;
        private System.Windows.Forms.MaskedTextBox txtDataGuasto;
        private System.Windows.Forms.CheckBox ckLogOutOn;
        private System.Windows.Forms.Timer timerAvvio;
        private System.Windows.Forms.CheckBox ckbBrodCastGruppi;
        private System.Windows.Forms.Button btMsg;
        private System.Windows.Forms.Button btCode;
        private System.Windows.Forms.Button btLingua;
        private System.Windows.Forms.CheckBox ckbTwoActivationSkipPrealarms;
        private System.Windows.Forms.MonthCalendar CalendarCentrale;
        private System.Windows.Forms.CheckBox ckbCounterAllarm;
        private System.Windows.Forms.CheckBox ckbBuzzerTime;
    }
}
