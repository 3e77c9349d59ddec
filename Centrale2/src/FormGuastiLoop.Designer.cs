namespace Centrale2
{
    partial class FormGuastiLoop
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGuastiLoop));
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonOnTest = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonOffTest = new System.Windows.Forms.ToolStripButton();
            this.toolStripPause = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripPilotaggio = new System.Windows.Forms.ToolStripDropDownButton();
            this.NopilotaToolStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.pilitaDxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pilotaSxToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pilotaAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panelLoop = new System.Windows.Forms.Panel();
            this.pbLineT = new System.Windows.Forms.PictureBox();
            this.pbLineFiglio = new System.Windows.Forms.PictureBox();
            this.pbLineO = new System.Windows.Forms.PictureBox();
            this.pbLinePadre = new System.Windows.Forms.PictureBox();
            this.pbLineV = new System.Windows.Forms.PictureBox();
            this.btPadre = new System.Windows.Forms.Button();
            this.imgLST_Talmenex = new System.Windows.Forms.ImageList(this.components);
            this.imageListConnect = new System.Windows.Forms.ImageList(this.components);
            this.imageListAllarme = new System.Windows.Forms.ImageList(this.components);
            this.imageListNOresp = new System.Windows.Forms.ImageList(this.components);
            this.imageListPreAl = new System.Windows.Forms.ImageList(this.components);
            this.imageListGuasto = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_TalmenexCorto = new System.Windows.Forms.ImageList(this.components);
            this.imageListAllarmeCorto = new System.Windows.Forms.ImageList(this.components);
            this.imageListPreAlCorto = new System.Windows.Forms.ImageList(this.components);
            this.imageListGuastoCorto = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.imgLST_TalmenexRT = new System.Windows.Forms.ImageList(this.components);
            this.imageListAllarmeRT = new System.Windows.Forms.ImageList(this.components);
            this.imageListPreAlRT = new System.Windows.Forms.ImageList(this.components);
            this.imageListGuastoRT = new System.Windows.Forms.ImageList(this.components);
            this.imgLST_TalmenexCortoRT = new System.Windows.Forms.ImageList(this.components);
            this.imageListAllarmeCortoRT = new System.Windows.Forms.ImageList(this.components);
            this.imageListPreAlCortoRT = new System.Windows.Forms.ImageList(this.components);
            this.imageListGuastoCortoRT = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2.SuspendLayout();
            this.panelLoop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineFiglio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinePadre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineV)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonOnTest,
            this.toolStripButtonOffTest,
            this.toolStripPause,
            this.toolStripSeparator1,
            this.toolStripPrint,
            this.toolStripPilotaggio,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(734, 25);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolStripButtonOnTest
            // 
            this.toolStripButtonOnTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOnTest.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOnTest.Image")));
            this.toolStripButtonOnTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOnTest.Name = "toolStripButtonOnTest";
            this.toolStripButtonOnTest.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOnTest.Text = "Leggi";
            this.toolStripButtonOnTest.Click += new System.EventHandler(this.toolStripButtonOnTest_Click);
            // 
            // toolStripButtonOffTest
            // 
            this.toolStripButtonOffTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonOffTest.Enabled = false;
            this.toolStripButtonOffTest.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonOffTest.Image")));
            this.toolStripButtonOffTest.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonOffTest.Name = "toolStripButtonOffTest";
            this.toolStripButtonOffTest.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonOffTest.Text = "Scrivi";
            this.toolStripButtonOffTest.Click += new System.EventHandler(this.toolStripButtonOffTest_Click);
            // 
            // toolStripPause
            // 
            this.toolStripPause.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPause.Enabled = false;
            this.toolStripPause.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPause.Image")));
            this.toolStripPause.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPause.Name = "toolStripPause";
            this.toolStripPause.Size = new System.Drawing.Size(23, 22);
            this.toolStripPause.Tag = "ON";
            this.toolStripPause.Text = "Scrivi";
            this.toolStripPause.Visible = false;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripPrint
            // 
            this.toolStripPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripPrint.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPrint.Image")));
            this.toolStripPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPrint.Name = "toolStripPrint";
            this.toolStripPrint.Size = new System.Drawing.Size(23, 22);
            this.toolStripPrint.Text = "Stampa";
            this.toolStripPrint.Visible = false;
            // 
            // toolStripPilotaggio
            // 
            this.toolStripPilotaggio.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NopilotaToolStrip,
            this.pilitaDxToolStripMenuItem,
            this.pilotaSxToolStripMenuItem,
            this.pilotaAllToolStripMenuItem});
            this.toolStripPilotaggio.Image = ((System.Drawing.Image)(resources.GetObject("toolStripPilotaggio.Image")));
            this.toolStripPilotaggio.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripPilotaggio.Name = "toolStripPilotaggio";
            this.toolStripPilotaggio.Size = new System.Drawing.Size(180, 22);
            this.toolStripPilotaggio.Text = "toolStripDropDownButton1";
            // 
            // NopilotaToolStrip
            // 
            this.NopilotaToolStrip.Image = global::Centrale2.Properties.Resources.DoppioIN;
            this.NopilotaToolStrip.Name = "NopilotaToolStrip";
            this.NopilotaToolStrip.Size = new System.Drawing.Size(146, 22);
            this.NopilotaToolStrip.Tag = "4";
            this.NopilotaToolStrip.Text = "_Non Pilotato";
            this.NopilotaToolStrip.Click += new System.EventHandler(this.NopilotaToolStrip_Click);
            // 
            // pilitaDxToolStripMenuItem
            // 
            this.pilitaDxToolStripMenuItem.Image = global::Centrale2.Properties.Resources.LoopINOut;
            this.pilitaDxToolStripMenuItem.Name = "pilitaDxToolStripMenuItem";
            this.pilitaDxToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.pilitaDxToolStripMenuItem.Tag = "2";
            this.pilitaDxToolStripMenuItem.Text = "_Pilota Dx (O)";
            this.pilitaDxToolStripMenuItem.Click += new System.EventHandler(this.NopilotaToolStrip_Click);
            // 
            // pilotaSxToolStripMenuItem
            // 
            this.pilotaSxToolStripMenuItem.Image = global::Centrale2.Properties.Resources.LoopINOut2;
            this.pilotaSxToolStripMenuItem.Name = "pilotaSxToolStripMenuItem";
            this.pilotaSxToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.pilotaSxToolStripMenuItem.Tag = "3";
            this.pilotaSxToolStripMenuItem.Text = "_Pilota Sx (I)";
            this.pilotaSxToolStripMenuItem.Click += new System.EventHandler(this.NopilotaToolStrip_Click);
            // 
            // pilotaAllToolStripMenuItem
            // 
            this.pilotaAllToolStripMenuItem.Image = global::Centrale2.Properties.Resources.DoppioOUT;
            this.pilotaAllToolStripMenuItem.Name = "pilotaAllToolStripMenuItem";
            this.pilotaAllToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.pilotaAllToolStripMenuItem.Tag = "1";
            this.pilotaAllToolStripMenuItem.Text = "_Pilota All";
            this.pilotaAllToolStripMenuItem.Click += new System.EventHandler(this.NopilotaToolStrip_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // panelLoop
            // 
            this.panelLoop.AutoScroll = true;
            this.panelLoop.Controls.Add(this.pbLineT);
            this.panelLoop.Controls.Add(this.pbLineFiglio);
            this.panelLoop.Controls.Add(this.pbLineO);
            this.panelLoop.Controls.Add(this.pbLinePadre);
            this.panelLoop.Controls.Add(this.pbLineV);
            this.panelLoop.Controls.Add(this.btPadre);
            this.panelLoop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelLoop.Location = new System.Drawing.Point(0, 25);
            this.panelLoop.Name = "panelLoop";
            this.panelLoop.Size = new System.Drawing.Size(734, 487);
            this.panelLoop.TabIndex = 9;
            // 
            // pbLineT
            // 
            this.pbLineT.Image = global::Centrale2.Properties.Resources.LineT;
            this.pbLineT.Location = new System.Drawing.Point(372, 223);
            this.pbLineT.Name = "pbLineT";
            this.pbLineT.Size = new System.Drawing.Size(50, 50);
            this.pbLineT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineT.TabIndex = 29;
            this.pbLineT.TabStop = false;
            this.pbLineT.Visible = false;
            // 
            // pbLineFiglio
            // 
            this.pbLineFiglio.Image = global::Centrale2.Properties.Resources.PadreFiglio;
            this.pbLineFiglio.Location = new System.Drawing.Point(372, 279);
            this.pbLineFiglio.Name = "pbLineFiglio";
            this.pbLineFiglio.Size = new System.Drawing.Size(50, 50);
            this.pbLineFiglio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineFiglio.TabIndex = 28;
            this.pbLineFiglio.TabStop = false;
            this.pbLineFiglio.Visible = false;
            // 
            // pbLineO
            // 
            this.pbLineO.Image = global::Centrale2.Properties.Resources.LineO;
            this.pbLineO.Location = new System.Drawing.Point(372, 157);
            this.pbLineO.Name = "pbLineO";
            this.pbLineO.Size = new System.Drawing.Size(50, 50);
            this.pbLineO.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineO.TabIndex = 27;
            this.pbLineO.TabStop = false;
            this.pbLineO.Visible = false;
            // 
            // pbLinePadre
            // 
            this.pbLinePadre.BackColor = System.Drawing.Color.Transparent;
            this.pbLinePadre.Image = global::Centrale2.Properties.Resources.AttaccoPadreFigli;
            this.pbLinePadre.Location = new System.Drawing.Point(312, 229);
            this.pbLinePadre.Name = "pbLinePadre";
            this.pbLinePadre.Size = new System.Drawing.Size(50, 100);
            this.pbLinePadre.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLinePadre.TabIndex = 26;
            this.pbLinePadre.TabStop = false;
            this.pbLinePadre.Visible = false;
            // 
            // pbLineV
            // 
            this.pbLineV.Image = global::Centrale2.Properties.Resources.LineV;
            this.pbLineV.Location = new System.Drawing.Point(312, 173);
            this.pbLineV.Name = "pbLineV";
            this.pbLineV.Size = new System.Drawing.Size(50, 50);
            this.pbLineV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbLineV.TabIndex = 25;
            this.pbLineV.TabStop = false;
            this.pbLineV.Visible = false;
            // 
            // btPadre
            // 
            this.btPadre.BackColor = System.Drawing.Color.White;
            this.btPadre.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btPadre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btPadre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btPadre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPadre.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPadre.Image = global::Centrale2.Properties.Resources.arrow;
            this.btPadre.Location = new System.Drawing.Point(312, 142);
            this.btPadre.Name = "btPadre";
            this.btPadre.Size = new System.Drawing.Size(25, 25);
            this.btPadre.TabIndex = 24;
            this.btPadre.Text = "Device";
            this.btPadre.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btPadre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btPadre.UseVisualStyleBackColor = false;
            this.btPadre.Visible = false;
            // 
            // imgLST_Talmenex
            // 
            this.imgLST_Talmenex.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_Talmenex.ImageStream")));
            this.imgLST_Talmenex.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_Talmenex.Images.SetKeyName(0, "sens_ott.gif");
            this.imgLST_Talmenex.Images.SetKeyName(1, "sens_term.gif");
            this.imgLST_Talmenex.Images.SetKeyName(2, "sens_ott_term.gif");
            this.imgLST_Talmenex.Images.SetKeyName(3, "callpoint_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(4, "modulo_IN_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(5, "modulo_OUT_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(6, "sirena_incendio_stdby-01Pic.gif");
            this.imgLST_Talmenex.Images.SetKeyName(7, "modulo_INOUT_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(8, "micro_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(9, "modulo_IN_conv_stby.gif");
            this.imgLST_Talmenex.Images.SetKeyName(10, "SensoreGas.png");
            this.imgLST_Talmenex.Images.SetKeyName(11, "PSU_unit100.gif");
            this.imgLST_Talmenex.Images.SetKeyName(12, "lamp-em.gif");
            // 
            // imageListConnect
            // 
            this.imageListConnect.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListConnect.ImageStream")));
            this.imageListConnect.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListConnect.Images.SetKeyName(0, "LineV.gif");
            this.imageListConnect.Images.SetKeyName(1, "AttaccoPadre.gif");
            this.imageListConnect.Images.SetKeyName(2, "LineT.gif");
            this.imageListConnect.Images.SetKeyName(3, "LineVNo.gif");
            this.imageListConnect.Images.SetKeyName(4, "AttaccoPadreNo.gif");
            this.imageListConnect.Images.SetKeyName(5, "LineTNo.gif");
            this.imageListConnect.Images.SetKeyName(6, "LineO.gif");
            // 
            // imageListAllarme
            // 
            this.imageListAllarme.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAllarme.ImageStream")));
            this.imageListAllarme.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAllarme.Images.SetKeyName(0, "sens_ott_all.gif");
            this.imageListAllarme.Images.SetKeyName(1, "sens_term_all.gif");
            this.imageListAllarme.Images.SetKeyName(2, "sens_ott_term_allCorto.gif");
            this.imageListAllarme.Images.SetKeyName(3, "callpoint_all.gif");
            this.imageListAllarme.Images.SetKeyName(4, "modulo_IN_all.gif");
            this.imageListAllarme.Images.SetKeyName(5, "modulo_OUT_all.gif");
            this.imageListAllarme.Images.SetKeyName(6, "sirena_incendio_all-01Pic.gif");
            this.imageListAllarme.Images.SetKeyName(7, "modulo_INOUT_all.gif");
            this.imageListAllarme.Images.SetKeyName(8, "micro_all.gif");
            this.imageListAllarme.Images.SetKeyName(9, "modulo_IN_conv_all.gif");
            this.imageListAllarme.Images.SetKeyName(10, "EG100-SensoreGas_All_Pic.png");
            this.imageListAllarme.Images.SetKeyName(11, "");
            this.imageListAllarme.Images.SetKeyName(12, "lamp-emAll.gif");
            // 
            // imageListNOresp
            // 
            this.imageListNOresp.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListNOresp.ImageStream")));
            this.imageListNOresp.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListNOresp.Images.SetKeyName(0, "sens_ott_all.gif");
            this.imageListNOresp.Images.SetKeyName(1, "sens_term_all.gif");
            this.imageListNOresp.Images.SetKeyName(2, "sens_ott_term_allCorto.gif");
            this.imageListNOresp.Images.SetKeyName(3, "callpoint_stbyNO.gif");
            this.imageListNOresp.Images.SetKeyName(4, "modulo_IN_conv_dis.gif");
            this.imageListNOresp.Images.SetKeyName(5, "modulo_OUT_stbyNO.gif");
            this.imageListNOresp.Images.SetKeyName(6, "sirena_incendio_all-01Pic.gif");
            this.imageListNOresp.Images.SetKeyName(7, "modulo_INOUT_stbyNO.gif");
            this.imageListNOresp.Images.SetKeyName(8, "micro_stbyNO.gif");
            this.imageListNOresp.Images.SetKeyName(9, "modulo_IN_stbyNO.gif");
            this.imageListNOresp.Images.SetKeyName(10, "EG100-SensoreGas_No.png");
            this.imageListNOresp.Images.SetKeyName(11, "");
            this.imageListNOresp.Images.SetKeyName(12, "lamp-emNo.gif");
            // 
            // imageListPreAl
            // 
            this.imageListPreAl.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPreAl.ImageStream")));
            this.imageListPreAl.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPreAl.Images.SetKeyName(0, "sens_ott_pre.gif");
            this.imageListPreAl.Images.SetKeyName(1, "sens_term_pre.gif");
            this.imageListPreAl.Images.SetKeyName(2, "sens_ott_term_pre.gif");
            this.imageListPreAl.Images.SetKeyName(3, "callpoint_pre.gif");
            this.imageListPreAl.Images.SetKeyName(4, "modulo_IN_pre.gif");
            this.imageListPreAl.Images.SetKeyName(5, "modulo_OUT_pre.gif");
            this.imageListPreAl.Images.SetKeyName(6, "sirena_incendio_pre-01Pic.gif");
            this.imageListPreAl.Images.SetKeyName(7, "modulo_INOUT_pre.gif");
            this.imageListPreAl.Images.SetKeyName(8, "micro_pre.gif");
            this.imageListPreAl.Images.SetKeyName(9, "modulo_IN_conv_pre.gif");
            this.imageListPreAl.Images.SetKeyName(10, "EG100-SensoreGas_Pre.png");
            this.imageListPreAl.Images.SetKeyName(11, "Noimmg.png");
            this.imageListPreAl.Images.SetKeyName(12, "lamp-emPre.gif");
            // 
            // imageListGuasto
            // 
            this.imageListGuasto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGuasto.ImageStream")));
            this.imageListGuasto.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGuasto.Images.SetKeyName(0, "sens_ott_sabo.gif");
            this.imageListGuasto.Images.SetKeyName(1, "sens_term_sabo.gif");
            this.imageListGuasto.Images.SetKeyName(2, "sens_ott_term_sabo.gif");
            this.imageListGuasto.Images.SetKeyName(3, "callpoint_fault.gif");
            this.imageListGuasto.Images.SetKeyName(4, "modulo_IN_fault.gif");
            this.imageListGuasto.Images.SetKeyName(5, "modulo_OUT_fault.gif");
            this.imageListGuasto.Images.SetKeyName(6, "sirena_incendio_fault-01Pic.gif");
            this.imageListGuasto.Images.SetKeyName(7, "modulo_INOUT_fault.gif");
            this.imageListGuasto.Images.SetKeyName(8, "micro_fault.gif");
            this.imageListGuasto.Images.SetKeyName(9, "modulo_IN_conv_fault.gif");
            // 
            // imgLST_TalmenexCorto
            // 
            this.imgLST_TalmenexCorto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_TalmenexCorto.ImageStream")));
            this.imgLST_TalmenexCorto.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_TalmenexCorto.Images.SetKeyName(0, "sens_ott24.gif");
            this.imgLST_TalmenexCorto.Images.SetKeyName(1, "sens_term24.gif");
            this.imgLST_TalmenexCorto.Images.SetKeyName(2, "sens_ott_term24.gif");
            this.imgLST_TalmenexCorto.Images.SetKeyName(3, "callpoint_stby24.gif");
            this.imgLST_TalmenexCorto.Images.SetKeyName(4, "modulo_IN_stby24.gif");
            this.imgLST_TalmenexCorto.Images.SetKeyName(5, "modulo_OUT_stby24.gif");
            this.imgLST_TalmenexCorto.Images.SetKeyName(6, "sirena24.gif");
            this.imgLST_TalmenexCorto.Images.SetKeyName(7, "modulo_INOUT_stby24.gif");
            this.imgLST_TalmenexCorto.Images.SetKeyName(8, "micro_stby24.gif");
            this.imgLST_TalmenexCorto.Images.SetKeyName(9, "modulo_IN_conv_stby.gif");
            // 
            // imageListAllarmeCorto
            // 
            this.imageListAllarmeCorto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAllarmeCorto.ImageStream")));
            this.imageListAllarmeCorto.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAllarmeCorto.Images.SetKeyName(0, "sens_ott_all.gif");
            this.imageListAllarmeCorto.Images.SetKeyName(1, "sens_term_all.gif");
            this.imageListAllarmeCorto.Images.SetKeyName(2, "sens_ott_term_allCorto.gif");
            this.imageListAllarmeCorto.Images.SetKeyName(3, "callpoint_all.gif");
            this.imageListAllarmeCorto.Images.SetKeyName(4, "modulo_IN_all.gif");
            this.imageListAllarmeCorto.Images.SetKeyName(5, "modulo_OUT_all.gif");
            this.imageListAllarmeCorto.Images.SetKeyName(6, "sirena_incendio_all-01Pic.gif");
            this.imageListAllarmeCorto.Images.SetKeyName(7, "modulo_INOUT_all.gif");
            this.imageListAllarmeCorto.Images.SetKeyName(8, "micro_all.gif");
            this.imageListAllarmeCorto.Images.SetKeyName(9, "modulo_IN_conv_all.gif");
            // 
            // imageListPreAlCorto
            // 
            this.imageListPreAlCorto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPreAlCorto.ImageStream")));
            this.imageListPreAlCorto.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPreAlCorto.Images.SetKeyName(0, "sens_ott_pre.gif");
            this.imageListPreAlCorto.Images.SetKeyName(1, "sens_term_pre.gif");
            this.imageListPreAlCorto.Images.SetKeyName(2, "sens_ott_term_pre.gif");
            this.imageListPreAlCorto.Images.SetKeyName(3, "callpoint_pre.gif");
            this.imageListPreAlCorto.Images.SetKeyName(4, "modulo_IN_pre.gif");
            this.imageListPreAlCorto.Images.SetKeyName(5, "modulo_OUT_pre.gif");
            this.imageListPreAlCorto.Images.SetKeyName(6, "sirena_incendio_pre-01Pic.gif");
            this.imageListPreAlCorto.Images.SetKeyName(7, "modulo_INOUT_pre.gif");
            this.imageListPreAlCorto.Images.SetKeyName(8, "micro_pre.gif");
            this.imageListPreAlCorto.Images.SetKeyName(9, "modulo_IN_conv_pre.gif");
            // 
            // imageListGuastoCorto
            // 
            this.imageListGuastoCorto.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGuastoCorto.ImageStream")));
            this.imageListGuastoCorto.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGuastoCorto.Images.SetKeyName(0, "sens_ott_sabo.gif");
            this.imageListGuastoCorto.Images.SetKeyName(1, "sens_term_sabo.gif");
            this.imageListGuastoCorto.Images.SetKeyName(2, "sens_ott_term_sabo.gif");
            this.imageListGuastoCorto.Images.SetKeyName(3, "callpoint_fault.gif");
            this.imageListGuastoCorto.Images.SetKeyName(4, "modulo_IN_fault.gif");
            this.imageListGuastoCorto.Images.SetKeyName(5, "modulo_OUT_fault.gif");
            this.imageListGuastoCorto.Images.SetKeyName(6, "sirena_incendio_fault-01Pic.gif");
            this.imageListGuastoCorto.Images.SetKeyName(7, "modulo_INOUT_fault.gif");
            this.imageListGuastoCorto.Images.SetKeyName(8, "micro_fault.gif");
            this.imageListGuastoCorto.Images.SetKeyName(9, "modulo_IN_conv_fault.gif");
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.textBox1);
            this.panel1.Location = new System.Drawing.Point(405, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(248, 127);
            this.panel1.TabIndex = 30;
            this.panel1.Visible = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(168, 99);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Ok";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(240, 92);
            this.textBox1.TabIndex = 0;
            // 
            // imgLST_TalmenexRT
            // 
            this.imgLST_TalmenexRT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_TalmenexRT.ImageStream")));
            this.imgLST_TalmenexRT.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_TalmenexRT.Images.SetKeyName(0, "sens_ott24 - Copia.gif");
            this.imgLST_TalmenexRT.Images.SetKeyName(1, "sens_term24 - Copia.gif");
            this.imgLST_TalmenexRT.Images.SetKeyName(2, "sens_ott_term24 - Copia.gif");
            // 
            // imageListAllarmeRT
            // 
            this.imageListAllarmeRT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAllarmeRT.ImageStream")));
            this.imageListAllarmeRT.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAllarmeRT.Images.SetKeyName(0, "sens_ott_all - Copia.gif");
            this.imageListAllarmeRT.Images.SetKeyName(1, "sens_term_all - Copia.gif");
            this.imageListAllarmeRT.Images.SetKeyName(2, "sens_ott_term_allCorto - Copia.gif");
            // 
            // imageListPreAlRT
            // 
            this.imageListPreAlRT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPreAlRT.ImageStream")));
            this.imageListPreAlRT.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPreAlRT.Images.SetKeyName(0, "sens_ott_pre - Copia.gif");
            this.imageListPreAlRT.Images.SetKeyName(1, "sens_term_pre - Copia.gif");
            this.imageListPreAlRT.Images.SetKeyName(2, "sens_ott_term_pre - Copia.gif");
            // 
            // imageListGuastoRT
            // 
            this.imageListGuastoRT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGuastoRT.ImageStream")));
            this.imageListGuastoRT.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGuastoRT.Images.SetKeyName(0, "sens_ott_saboRe - Copia.gif");
            this.imageListGuastoRT.Images.SetKeyName(1, "sens_term_saboRe - Copia.gif");
            this.imageListGuastoRT.Images.SetKeyName(2, "sens_ott_term_saboRe - Copia.gif");
            // 
            // imgLST_TalmenexCortoRT
            // 
            this.imgLST_TalmenexCortoRT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLST_TalmenexCortoRT.ImageStream")));
            this.imgLST_TalmenexCortoRT.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLST_TalmenexCortoRT.Images.SetKeyName(0, "sens_ott24.gif");
            this.imgLST_TalmenexCortoRT.Images.SetKeyName(1, "sens_term24.gif");
            this.imgLST_TalmenexCortoRT.Images.SetKeyName(2, "sens_ott_term24.gif");
            // 
            // imageListAllarmeCortoRT
            // 
            this.imageListAllarmeCortoRT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAllarmeCortoRT.ImageStream")));
            this.imageListAllarmeCortoRT.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListAllarmeCortoRT.Images.SetKeyName(0, "sens_ott_all - Copia.gif");
            this.imageListAllarmeCortoRT.Images.SetKeyName(1, "sens_term_all - Copia.gif");
            this.imageListAllarmeCortoRT.Images.SetKeyName(2, "sens_ott_term_allCorto - Copia.gif");
            // 
            // imageListPreAlCortoRT
            // 
            this.imageListPreAlCortoRT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListPreAlCortoRT.ImageStream")));
            this.imageListPreAlCortoRT.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListPreAlCortoRT.Images.SetKeyName(0, "sens_ott_pre - Copia.gif");
            this.imageListPreAlCortoRT.Images.SetKeyName(1, "sens_term_pre - Copia.gif");
            this.imageListPreAlCortoRT.Images.SetKeyName(2, "sens_ott_term_pre - Copia.gif");
            // 
            // imageListGuastoCortoRT
            // 
            this.imageListGuastoCortoRT.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListGuastoCortoRT.ImageStream")));
            this.imageListGuastoCortoRT.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListGuastoCortoRT.Images.SetKeyName(0, "sens_ott_sabo - Copia.gif");
            this.imageListGuastoCortoRT.Images.SetKeyName(1, "sens_term_sabo - Copia.gif");
            this.imageListGuastoCortoRT.Images.SetKeyName(2, "sens_ott_term_sabo - Copia.gif");
            // 
            // FormGuastiLoop
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(734, 512);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelLoop);
            this.Controls.Add(this.toolStrip2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormGuastiLoop";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormGuastiLoop_FormClosed);
            this.Load += new System.EventHandler(this.FormGuastiLoop_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panelLoop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLineT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineFiglio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLinePadre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbLineV)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButtonOnTest;
        private System.Windows.Forms.ToolStripButton toolStripButtonOffTest;
        private System.Windows.Forms.ToolStripButton toolStripPause;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripPrint;
        private System.Windows.Forms.ToolStripDropDownButton toolStripPilotaggio;
        private System.Windows.Forms.ToolStripMenuItem NopilotaToolStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripMenuItem pilitaDxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pilotaSxToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pilotaAllToolStripMenuItem;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Panel panelLoop;
        private System.Windows.Forms.ImageList imgLST_Talmenex;
        private System.Windows.Forms.PictureBox pbLineT;
        private System.Windows.Forms.PictureBox pbLineFiglio;
        private System.Windows.Forms.PictureBox pbLineO;
        private System.Windows.Forms.PictureBox pbLinePadre;
        private System.Windows.Forms.PictureBox pbLineV;
        private System.Windows.Forms.Button btPadre;
        private System.Windows.Forms.ImageList imageListConnect;
        private System.Windows.Forms.ImageList imageListAllarme;
        private System.Windows.Forms.ImageList imageListNOresp;
        private System.Windows.Forms.ImageList imageListPreAl;
        private System.Windows.Forms.ImageList imageListGuasto;
        private System.Windows.Forms.ImageList imgLST_TalmenexCorto;
        private System.Windows.Forms.ImageList imageListAllarmeCorto;
        private System.Windows.Forms.ImageList imageListPreAlCorto;
        private System.Windows.Forms.ImageList imageListGuastoCorto;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.ImageList imgLST_TalmenexRT;
        private System.Windows.Forms.ImageList imageListAllarmeRT;
        private System.Windows.Forms.ImageList imageListPreAlRT;
        private System.Windows.Forms.ImageList imageListGuastoRT;
        private System.Windows.Forms.ImageList imgLST_TalmenexCortoRT;
        private System.Windows.Forms.ImageList imageListAllarmeCortoRT;
        private System.Windows.Forms.ImageList imageListPreAlCortoRT;
        private System.Windows.Forms.ImageList imageListGuastoCortoRT;
    }
}
