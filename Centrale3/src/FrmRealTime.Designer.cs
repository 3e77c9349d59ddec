namespace Centrale3
{
    partial class FrmRealTime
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRealTime));
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance1 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance2 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance3 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance4 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtAllarmi = new System.Windows.Forms.TextBox();
            this.txtTensione = new System.Windows.Forms.TextBox();
            this.btAllarmi = new System.Windows.Forms.Button();
            this.btTensione = new System.Windows.Forms.Button();
            this.btContaminazione = new System.Windows.Forms.Button();
            this.lblUM = new System.Windows.Forms.Label();
            this.btUscitaOFF = new System.Windows.Forms.Button();
            this.lblUM2 = new System.Windows.Forms.Label();
            this.btLedGreenOFF = new System.Windows.Forms.Button();
            this.ultraChart2 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.btValoreAnalogico = new System.Windows.Forms.Button();
            this.txtContaminazione = new System.Windows.Forms.TextBox();
            this.btUscitaON = new System.Windows.Forms.Button();
            this.btLedGreenON = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btPrint = new System.Windows.Forms.Button();
            this.lblProgress = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.btHistoryAllarm = new System.Windows.Forms.Button();
            this.ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraChart6 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraChart5 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart5)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ArrowExit1.png");
            this.imageList1.Images.SetKeyName(1, "ArrowExit1bn.png");
            this.imageList1.Images.SetKeyName(2, "LedGreen2.png");
            this.imageList1.Images.SetKeyName(3, "LedRed2.png");
            this.imageList1.Images.SetKeyName(4, "LedYellow.png");
            this.imageList1.Images.SetKeyName(5, "LedNO.png");
            this.imageList1.Images.SetKeyName(6, "On.png");
            this.imageList1.Images.SetKeyName(7, "OffBN.png");
            // 
            // timer1
            // 
            this.timer1.Interval = 800;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(2, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(719, 515);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(711, 489);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtAllarmi);
            this.groupBox1.Controls.Add(this.txtTensione);
            this.groupBox1.Controls.Add(this.btAllarmi);
            this.groupBox1.Controls.Add(this.btTensione);
            this.groupBox1.Controls.Add(this.btContaminazione);
            this.groupBox1.Controls.Add(this.lblUM);
            this.groupBox1.Controls.Add(this.btUscitaOFF);
            this.groupBox1.Controls.Add(this.lblUM2);
            this.groupBox1.Controls.Add(this.btLedGreenOFF);
            this.groupBox1.Controls.Add(this.ultraChart2);
            this.groupBox1.Controls.Add(this.btValoreAnalogico);
            this.groupBox1.Controls.Add(this.txtContaminazione);
            this.groupBox1.Controls.Add(this.btUscitaON);
            this.groupBox1.Controls.Add(this.btLedGreenON);
            this.groupBox1.Location = new System.Drawing.Point(7, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(706, 480);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // txtAllarmi
            // 
            this.txtAllarmi.Location = new System.Drawing.Point(156, 110);
            this.txtAllarmi.Name = "txtAllarmi";
            this.txtAllarmi.ReadOnly = true;
            this.txtAllarmi.Size = new System.Drawing.Size(56, 20);
            this.txtAllarmi.TabIndex = 142;
            this.txtAllarmi.TabStop = false;
            // 
            // txtTensione
            // 
            this.txtTensione.Location = new System.Drawing.Point(156, 80);
            this.txtTensione.Name = "txtTensione";
            this.txtTensione.ReadOnly = true;
            this.txtTensione.Size = new System.Drawing.Size(56, 20);
            this.txtTensione.TabIndex = 141;
            this.txtTensione.TabStop = false;
            // 
            // btAllarmi
            // 
            this.btAllarmi.Location = new System.Drawing.Point(0, 105);
            this.btAllarmi.Name = "btAllarmi";
            this.btAllarmi.Size = new System.Drawing.Size(150, 30);
            this.btAllarmi.TabIndex = 140;
            this.btAllarmi.Text = "_Conta allarmi";
            this.btAllarmi.UseVisualStyleBackColor = true;
            this.btAllarmi.Click += new System.EventHandler(this.btAllarmi_Click);
            // 
            // btTensione
            // 
            this.btTensione.Location = new System.Drawing.Point(0, 73);
            this.btTensione.Name = "btTensione";
            this.btTensione.Size = new System.Drawing.Size(150, 30);
            this.btTensione.TabIndex = 139;
            this.btTensione.Text = "_Tensione";
            this.btTensione.UseVisualStyleBackColor = true;
            this.btTensione.Click += new System.EventHandler(this.btTensione_Click);
            // 
            // btContaminazione
            // 
            this.btContaminazione.Location = new System.Drawing.Point(0, 42);
            this.btContaminazione.Name = "btContaminazione";
            this.btContaminazione.Size = new System.Drawing.Size(150, 30);
            this.btContaminazione.TabIndex = 5;
            this.btContaminazione.Tag = "0";
            this.btContaminazione.Text = "_Analisi contaminazione";
            this.btContaminazione.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btContaminazione.UseVisualStyleBackColor = true;
            this.btContaminazione.Click += new System.EventHandler(this.btContaminazione_Click);
            // 
            // lblUM
            // 
            this.lblUM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUM.ForeColor = System.Drawing.Color.DeepSkyBlue;
            this.lblUM.Location = new System.Drawing.Point(48, 149);
            this.lblUM.Name = "lblUM";
            this.lblUM.Size = new System.Drawing.Size(44, 13);
            this.lblUM.TabIndex = 30;
            this.lblUM.Text = "UM1";
            // 
            // btUscitaOFF
            // 
            this.btUscitaOFF.ImageKey = "ArrowExit1bn.png";
            this.btUscitaOFF.ImageList = this.imageList1;
            this.btUscitaOFF.Location = new System.Drawing.Point(546, 46);
            this.btUscitaOFF.Name = "btUscitaOFF";
            this.btUscitaOFF.Size = new System.Drawing.Size(131, 30);
            this.btUscitaOFF.TabIndex = 39;
            this.btUscitaOFF.Tag = "0";
            this.btUscitaOFF.Text = "_Uscita On";
            this.btUscitaOFF.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btUscitaOFF.UseVisualStyleBackColor = true;
            this.btUscitaOFF.Click += new System.EventHandler(this.btUscitaOFF_Click);
            // 
            // lblUM2
            // 
            this.lblUM2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUM2.ForeColor = System.Drawing.Color.Crimson;
            this.lblUM2.Location = new System.Drawing.Point(630, 149);
            this.lblUM2.Name = "lblUM2";
            this.lblUM2.Size = new System.Drawing.Size(44, 13);
            this.lblUM2.TabIndex = 32;
            this.lblUM2.Text = "UM2";
            this.lblUM2.Visible = false;
            // 
            // btLedGreenOFF
            // 
            this.btLedGreenOFF.ImageIndex = 5;
            this.btLedGreenOFF.ImageList = this.imageList1;
            this.btLedGreenOFF.Location = new System.Drawing.Point(546, 10);
            this.btLedGreenOFF.Name = "btLedGreenOFF";
            this.btLedGreenOFF.Size = new System.Drawing.Size(131, 30);
            this.btLedGreenOFF.TabIndex = 38;
            this.btLedGreenOFF.Tag = "0";
            this.btLedGreenOFF.Text = "_Led On";
            this.btLedGreenOFF.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btLedGreenOFF.UseVisualStyleBackColor = true;
            this.btLedGreenOFF.Click += new System.EventHandler(this.btLedGreenOFF_Click);
            // 
            // ultraChart2
            // 
            this.ultraChart2.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart2.Axis.X.Extent = 10;
            this.ultraChart2.Axis.X.Labels.Flip = false;
            this.ultraChart2.Axis.X.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart2.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart2.Axis.X.Labels.OrientationAngle = 0;
            this.ultraChart2.Axis.X.Labels.SeriesLabels.Flip = false;
            this.ultraChart2.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart2.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart2.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart2.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.X.ScrollScale.Height = 10;
            this.ultraChart2.Axis.X.ScrollScale.Visible = false;
            this.ultraChart2.Axis.X.ScrollScale.Width = 15;
            this.ultraChart2.Axis.X.TickmarkInterval = 0;
            this.ultraChart2.Axis.X2.Labels.Flip = false;
            this.ultraChart2.Axis.X2.Labels.OrientationAngle = 0;
            this.ultraChart2.Axis.X2.Labels.SeriesLabels.Flip = false;
            this.ultraChart2.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart2.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart2.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart2.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.X2.ScrollScale.Height = 10;
            this.ultraChart2.Axis.X2.ScrollScale.Visible = false;
            this.ultraChart2.Axis.X2.ScrollScale.Width = 15;
            this.ultraChart2.Axis.X2.TickmarkInterval = 0;
            this.ultraChart2.Axis.Y.Extent = 50;
            this.ultraChart2.Axis.Y.Labels.Flip = false;
            this.ultraChart2.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart2.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart2.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
            this.ultraChart2.Axis.Y.Labels.OrientationAngle = 0;
            this.ultraChart2.Axis.Y.Labels.SeriesLabels.Flip = false;
            this.ultraChart2.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart2.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart2.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart2.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart2.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.Y.ScrollScale.Height = 10;
            this.ultraChart2.Axis.Y.ScrollScale.Visible = false;
            this.ultraChart2.Axis.Y.ScrollScale.Width = 15;
            this.ultraChart2.Axis.Y.TickmarkInterval = 0;
            this.ultraChart2.Axis.Y2.Labels.Flip = false;
            this.ultraChart2.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart2.Axis.Y2.Labels.OrientationAngle = 0;
            this.ultraChart2.Axis.Y2.Labels.SeriesLabels.Flip = false;
            this.ultraChart2.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart2.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart2.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart2.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart2.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.Y2.ScrollScale.Height = 10;
            this.ultraChart2.Axis.Y2.ScrollScale.Visible = false;
            this.ultraChart2.Axis.Y2.ScrollScale.Width = 15;
            this.ultraChart2.Axis.Y2.TickmarkInterval = 0;
            this.ultraChart2.Axis.Z.Labels.Flip = false;
            this.ultraChart2.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart2.Axis.Z.Labels.OrientationAngle = 0;
            this.ultraChart2.Axis.Z.Labels.SeriesLabels.Flip = false;
            this.ultraChart2.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart2.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart2.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart2.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.Z.ScrollScale.Height = 10;
            this.ultraChart2.Axis.Z.ScrollScale.Visible = false;
            this.ultraChart2.Axis.Z.ScrollScale.Width = 15;
            this.ultraChart2.Axis.Z.TickmarkInterval = 0;
            this.ultraChart2.Axis.Z2.Labels.Flip = false;
            this.ultraChart2.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart2.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart2.Axis.Z2.Labels.OrientationAngle = 0;
            this.ultraChart2.Axis.Z2.Labels.SeriesLabels.Flip = false;
            this.ultraChart2.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart2.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart2.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart2.Axis.Z2.ScrollScale.Height = 10;
            this.ultraChart2.Axis.Z2.ScrollScale.Visible = false;
            this.ultraChart2.Axis.Z2.ScrollScale.Width = 15;
            this.ultraChart2.Axis.Z2.TickmarkInterval = 0;
            this.ultraChart2.Border.CornerRadius = 5;
            this.ultraChart2.ColorModel.ColorBegin = System.Drawing.Color.DeepSkyBlue;
            this.ultraChart2.ColorModel.ColorEnd = System.Drawing.Color.Crimson;
            this.ultraChart2.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart2.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.Increasing;
            this.ultraChart2.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart2.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            this.ultraChart2.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
            this.ultraChart2.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            this.ultraChart2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart2.Location = new System.Drawing.Point(0, 136);
            this.ultraChart2.Margin = new System.Windows.Forms.Padding(1);
            this.ultraChart2.Name = "ultraChart2";
            this.ultraChart2.Size = new System.Drawing.Size(677, 344);
            this.ultraChart2.TabIndex = 34;
            this.ultraChart2.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart2.Tooltips.FormatString = " <DATA_VALUE:00.###>";
            this.ultraChart2.Tooltips.UseControl = false;
            view3DAppearance1.XRotation = 94F;
            this.ultraChart2.Transform3D = view3DAppearance1;
            // 
            // btValoreAnalogico
            // 
            this.btValoreAnalogico.Location = new System.Drawing.Point(0, 10);
            this.btValoreAnalogico.Name = "btValoreAnalogico";
            this.btValoreAnalogico.Size = new System.Drawing.Size(150, 30);
            this.btValoreAnalogico.TabIndex = 4;
            this.btValoreAnalogico.Tag = "0";
            this.btValoreAnalogico.Text = "_Tempo Reale On";
            this.btValoreAnalogico.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btValoreAnalogico.UseVisualStyleBackColor = true;
            this.btValoreAnalogico.Click += new System.EventHandler(this.btValoreAnalogico_Click);
            // 
            // txtContaminazione
            // 
            this.txtContaminazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContaminazione.Location = new System.Drawing.Point(156, 49);
            this.txtContaminazione.Name = "txtContaminazione";
            this.txtContaminazione.ReadOnly = true;
            this.txtContaminazione.Size = new System.Drawing.Size(56, 20);
            this.txtContaminazione.TabIndex = 36;
            this.txtContaminazione.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btUscitaON
            // 
            this.btUscitaON.ImageKey = "ArrowExit1.png";
            this.btUscitaON.ImageList = this.imageList1;
            this.btUscitaON.Location = new System.Drawing.Point(409, 46);
            this.btUscitaON.Name = "btUscitaON";
            this.btUscitaON.Size = new System.Drawing.Size(131, 30);
            this.btUscitaON.TabIndex = 3;
            this.btUscitaON.Tag = "0";
            this.btUscitaON.Text = "_Uscita On";
            this.btUscitaON.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btUscitaON.UseVisualStyleBackColor = true;
            this.btUscitaON.Click += new System.EventHandler(this.btUscita_Click);
            // 
            // btLedGreenON
            // 
            this.btLedGreenON.ImageIndex = 2;
            this.btLedGreenON.ImageList = this.imageList1;
            this.btLedGreenON.Location = new System.Drawing.Point(409, 10);
            this.btLedGreenON.Name = "btLedGreenON";
            this.btLedGreenON.Size = new System.Drawing.Size(131, 30);
            this.btLedGreenON.TabIndex = 0;
            this.btLedGreenON.Tag = "0";
            this.btLedGreenON.Text = "_Led On";
            this.btLedGreenON.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btLedGreenON.UseVisualStyleBackColor = true;
            this.btLedGreenON.Click += new System.EventHandler(this.btLedGreen_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btPrint);
            this.tabPage2.Controls.Add(this.lblProgress);
            this.tabPage2.Controls.Add(this.progressBar1);
            this.tabPage2.Controls.Add(this.btHistoryAllarm);
            this.tabPage2.Controls.Add(this.ultraChart1);
            this.tabPage2.Controls.Add(this.ultraChart6);
            this.tabPage2.Controls.Add(this.ultraChart5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(711, 489);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btPrint
            // 
            this.btPrint.Enabled = false;
            this.btPrint.Location = new System.Drawing.Point(6, 42);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new System.Drawing.Size(131, 30);
            this.btPrint.TabIndex = 156;
            this.btPrint.Tag = "0";
            this.btPrint.Text = "_Stampa";
            this.btPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new System.EventHandler(this.btPrint_Click);
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.BackColor = System.Drawing.Color.Transparent;
            this.lblProgress.Location = new System.Drawing.Point(154, 15);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(0, 13);
            this.lblProgress.TabIndex = 155;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(6, 84);
            this.progressBar1.Maximum = 64;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(697, 22);
            this.progressBar1.TabIndex = 154;
            this.progressBar1.Visible = false;
            // 
            // btHistoryAllarm
            // 
            this.btHistoryAllarm.Location = new System.Drawing.Point(6, 6);
            this.btHistoryAllarm.Name = "btHistoryAllarm";
            this.btHistoryAllarm.Size = new System.Drawing.Size(131, 30);
            this.btHistoryAllarm.TabIndex = 153;
            this.btHistoryAllarm.Tag = "0";
            this.btHistoryAllarm.Text = "_Storico Allarmi";
            this.btHistoryAllarm.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btHistoryAllarm.UseVisualStyleBackColor = true;
            this.btHistoryAllarm.Click += new System.EventHandler(this.btHistoryAllarm_Click);
            // 
            // ultraChart1
            // 
            this.ultraChart1.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart1.Axis.X.Extent = 5;
            this.ultraChart1.Axis.X.Labels.Flip = false;
            this.ultraChart1.Axis.X.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart1.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart1.Axis.X.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.X.ScrollScale.Height = 10;
            this.ultraChart1.Axis.X.ScrollScale.Visible = false;
            this.ultraChart1.Axis.X.ScrollScale.Width = 15;
            this.ultraChart1.Axis.X.TickmarkInterval = 0;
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
            this.ultraChart1.Axis.X2.TickmarkInterval = 0;
            this.ultraChart1.Axis.Y.Extent = 50;
            this.ultraChart1.Axis.Y.Labels.Flip = false;
            this.ultraChart1.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart1.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
            this.ultraChart1.Axis.Y.Labels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Flip = false;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart1.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart1.Axis.Y.ScrollScale.Height = 10;
            this.ultraChart1.Axis.Y.ScrollScale.Visible = false;
            this.ultraChart1.Axis.Y.ScrollScale.Width = 15;
            this.ultraChart1.Axis.Y.TickmarkInterval = 0;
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
            this.ultraChart1.Axis.Y2.TickmarkInterval = 0;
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
            this.ultraChart1.Axis.Z.TickmarkInterval = 0;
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
            this.ultraChart1.Axis.Z2.TickmarkInterval = 0;
            this.ultraChart1.Border.CornerRadius = 5;
            this.ultraChart1.ColorModel.ColorBegin = System.Drawing.Color.DeepSkyBlue;
            this.ultraChart1.ColorModel.ColorEnd = System.Drawing.Color.Crimson;
            this.ultraChart1.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart1.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.Increasing;
            this.ultraChart1.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart1.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            this.ultraChart1.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
            this.ultraChart1.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            this.ultraChart1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart1.Location = new System.Drawing.Point(6, 116);
            this.ultraChart1.Margin = new System.Windows.Forms.Padding(1);
            this.ultraChart1.Name = "ultraChart1";
            this.ultraChart1.Size = new System.Drawing.Size(699, 344);
            this.ultraChart1.TabIndex = 51;
            this.ultraChart1.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart1.Tooltips.FormatString = " <DATA_VALUE:00.##>";
            this.ultraChart1.Tooltips.UseControl = false;
            view3DAppearance2.XRotation = 94F;
            this.ultraChart1.Transform3D = view3DAppearance2;
            this.ultraChart1.Visible = false;
            // 
            // ultraChart6
            // 
            this.ultraChart6.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart6.Axis.X.Extent = 5;
            this.ultraChart6.Axis.X.Labels.Flip = false;
            this.ultraChart6.Axis.X.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart6.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart6.Axis.X.Labels.OrientationAngle = 0;
            this.ultraChart6.Axis.X.Labels.SeriesLabels.Flip = false;
            this.ultraChart6.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart6.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart6.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart6.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.X.ScrollScale.Height = 10;
            this.ultraChart6.Axis.X.ScrollScale.Visible = false;
            this.ultraChart6.Axis.X.ScrollScale.Width = 15;
            this.ultraChart6.Axis.X.TickmarkInterval = 0;
            this.ultraChart6.Axis.X2.Labels.Flip = false;
            this.ultraChart6.Axis.X2.Labels.OrientationAngle = 0;
            this.ultraChart6.Axis.X2.Labels.SeriesLabels.Flip = false;
            this.ultraChart6.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart6.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart6.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart6.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.X2.ScrollScale.Height = 10;
            this.ultraChart6.Axis.X2.ScrollScale.Visible = false;
            this.ultraChart6.Axis.X2.ScrollScale.Width = 15;
            this.ultraChart6.Axis.X2.TickmarkInterval = 0;
            this.ultraChart6.Axis.Y.Extent = 50;
            this.ultraChart6.Axis.Y.Labels.Flip = false;
            this.ultraChart6.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart6.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart6.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
            this.ultraChart6.Axis.Y.Labels.OrientationAngle = 0;
            this.ultraChart6.Axis.Y.Labels.SeriesLabels.Flip = false;
            this.ultraChart6.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart6.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart6.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart6.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart6.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.Y.ScrollScale.Height = 10;
            this.ultraChart6.Axis.Y.ScrollScale.Visible = false;
            this.ultraChart6.Axis.Y.ScrollScale.Width = 15;
            this.ultraChart6.Axis.Y.TickmarkInterval = 0;
            this.ultraChart6.Axis.Y2.Labels.Flip = false;
            this.ultraChart6.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart6.Axis.Y2.Labels.OrientationAngle = 0;
            this.ultraChart6.Axis.Y2.Labels.SeriesLabels.Flip = false;
            this.ultraChart6.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart6.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart6.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart6.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart6.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.Y2.ScrollScale.Height = 10;
            this.ultraChart6.Axis.Y2.ScrollScale.Visible = false;
            this.ultraChart6.Axis.Y2.ScrollScale.Width = 15;
            this.ultraChart6.Axis.Y2.TickmarkInterval = 0;
            this.ultraChart6.Axis.Z.Labels.Flip = false;
            this.ultraChart6.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart6.Axis.Z.Labels.OrientationAngle = 0;
            this.ultraChart6.Axis.Z.Labels.SeriesLabels.Flip = false;
            this.ultraChart6.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart6.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart6.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart6.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.Z.ScrollScale.Height = 10;
            this.ultraChart6.Axis.Z.ScrollScale.Visible = false;
            this.ultraChart6.Axis.Z.ScrollScale.Width = 15;
            this.ultraChart6.Axis.Z.TickmarkInterval = 0;
            this.ultraChart6.Axis.Z2.Labels.Flip = false;
            this.ultraChart6.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart6.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart6.Axis.Z2.Labels.OrientationAngle = 0;
            this.ultraChart6.Axis.Z2.Labels.SeriesLabels.Flip = false;
            this.ultraChart6.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart6.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart6.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart6.Axis.Z2.ScrollScale.Height = 10;
            this.ultraChart6.Axis.Z2.ScrollScale.Visible = false;
            this.ultraChart6.Axis.Z2.ScrollScale.Width = 15;
            this.ultraChart6.Axis.Z2.TickmarkInterval = 0;
            this.ultraChart6.Border.CornerRadius = 5;
            this.ultraChart6.ColorModel.ColorBegin = System.Drawing.Color.DeepSkyBlue;
            this.ultraChart6.ColorModel.ColorEnd = System.Drawing.Color.Crimson;
            this.ultraChart6.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart6.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.Increasing;
            this.ultraChart6.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart6.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            this.ultraChart6.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
            this.ultraChart6.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            this.ultraChart6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart6.Location = new System.Drawing.Point(6, 289);
            this.ultraChart6.Margin = new System.Windows.Forms.Padding(1);
            this.ultraChart6.Name = "ultraChart6";
            this.ultraChart6.Size = new System.Drawing.Size(699, 172);
            this.ultraChart6.TabIndex = 50;
            this.ultraChart6.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart6.Tooltips.FormatString = " <DATA_VALUE:00.##>";
            this.ultraChart6.Tooltips.UseControl = false;
            view3DAppearance3.XRotation = 94F;
            this.ultraChart6.Transform3D = view3DAppearance3;
            this.ultraChart6.Visible = false;
            // 
            // ultraChart5
            // 
            this.ultraChart5.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.ultraChart5.Axis.X.Extent = 5;
            this.ultraChart5.Axis.X.Labels.Flip = false;
            this.ultraChart5.Axis.X.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart5.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart5.Axis.X.Labels.OrientationAngle = 0;
            this.ultraChart5.Axis.X.Labels.SeriesLabels.Flip = false;
            this.ultraChart5.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.ultraChart5.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart5.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart5.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.X.ScrollScale.Height = 10;
            this.ultraChart5.Axis.X.ScrollScale.Visible = false;
            this.ultraChart5.Axis.X.ScrollScale.Width = 15;
            this.ultraChart5.Axis.X.TickmarkInterval = 0;
            this.ultraChart5.Axis.X2.Labels.Flip = false;
            this.ultraChart5.Axis.X2.Labels.OrientationAngle = 0;
            this.ultraChart5.Axis.X2.Labels.SeriesLabels.Flip = false;
            this.ultraChart5.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart5.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.ultraChart5.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart5.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.X2.ScrollScale.Height = 10;
            this.ultraChart5.Axis.X2.ScrollScale.Visible = false;
            this.ultraChart5.Axis.X2.ScrollScale.Width = 15;
            this.ultraChart5.Axis.X2.TickmarkInterval = 0;
            this.ultraChart5.Axis.Y.Extent = 50;
            this.ultraChart5.Axis.Y.Labels.Flip = false;
            this.ultraChart5.Axis.Y.Labels.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart5.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart5.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
            this.ultraChart5.Axis.Y.Labels.OrientationAngle = 0;
            this.ultraChart5.Axis.Y.Labels.SeriesLabels.Flip = false;
            this.ultraChart5.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.ultraChart5.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.ultraChart5.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart5.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart5.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.Y.ScrollScale.Height = 10;
            this.ultraChart5.Axis.Y.ScrollScale.Visible = false;
            this.ultraChart5.Axis.Y.ScrollScale.Width = 15;
            this.ultraChart5.Axis.Y.TickmarkInterval = 0;
            this.ultraChart5.Axis.Y2.Labels.Flip = false;
            this.ultraChart5.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart5.Axis.Y2.Labels.OrientationAngle = 0;
            this.ultraChart5.Axis.Y2.Labels.SeriesLabels.Flip = false;
            this.ultraChart5.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.ultraChart5.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart5.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart5.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart5.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.Y2.ScrollScale.Height = 10;
            this.ultraChart5.Axis.Y2.ScrollScale.Visible = false;
            this.ultraChart5.Axis.Y2.ScrollScale.Width = 15;
            this.ultraChart5.Axis.Y2.TickmarkInterval = 0;
            this.ultraChart5.Axis.Z.Labels.Flip = false;
            this.ultraChart5.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart5.Axis.Z.Labels.OrientationAngle = 0;
            this.ultraChart5.Axis.Z.Labels.SeriesLabels.Flip = false;
            this.ultraChart5.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart5.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart5.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart5.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.Z.ScrollScale.Height = 10;
            this.ultraChart5.Axis.Z.ScrollScale.Visible = false;
            this.ultraChart5.Axis.Z.ScrollScale.Width = 15;
            this.ultraChart5.Axis.Z.TickmarkInterval = 0;
            this.ultraChart5.Axis.Z2.Labels.Flip = false;
            this.ultraChart5.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart5.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.ultraChart5.Axis.Z2.Labels.OrientationAngle = 0;
            this.ultraChart5.Axis.Z2.Labels.SeriesLabels.Flip = false;
            this.ultraChart5.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.ultraChart5.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
            this.ultraChart5.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.ultraChart5.Axis.Z2.ScrollScale.Height = 10;
            this.ultraChart5.Axis.Z2.ScrollScale.Visible = false;
            this.ultraChart5.Axis.Z2.ScrollScale.Width = 15;
            this.ultraChart5.Axis.Z2.TickmarkInterval = 0;
            this.ultraChart5.Border.CornerRadius = 5;
            this.ultraChart5.ColorModel.ColorBegin = System.Drawing.Color.DeepSkyBlue;
            this.ultraChart5.ColorModel.ColorEnd = System.Drawing.Color.Crimson;
            this.ultraChart5.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.ultraChart5.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.Increasing;
            this.ultraChart5.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            this.ultraChart5.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            this.ultraChart5.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
            this.ultraChart5.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            this.ultraChart5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraChart5.Location = new System.Drawing.Point(6, 115);
            this.ultraChart5.Margin = new System.Windows.Forms.Padding(1);
            this.ultraChart5.Name = "ultraChart5";
            this.ultraChart5.Size = new System.Drawing.Size(699, 172);
            this.ultraChart5.TabIndex = 49;
            this.ultraChart5.Tooltips.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraChart5.Tooltips.FormatString = " <DATA_VALUE:00.##>";
            this.ultraChart5.Tooltips.UseControl = false;
            view3DAppearance4.XRotation = 94F;
            this.ultraChart5.Transform3D = view3DAppearance4;
            this.ultraChart5.Visible = false;
            // 
            // FrmRealTime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(721, 522);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRealTime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "_RealTime";
            this.Load += new System.EventHandler(this.FrmRealTime_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormRealTime_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btLedGreenON;
        private System.Windows.Forms.Button btValoreAnalogico;
        private System.Windows.Forms.Button btUscitaON;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label lblUM;
        private System.Windows.Forms.Label lblUM2;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart2;
        private System.Windows.Forms.Button btContaminazione;
        private System.Windows.Forms.TextBox txtContaminazione;
        private System.Windows.Forms.Button btUscitaOFF;
        private System.Windows.Forms.Button btLedGreenOFF;
        private System.Windows.Forms.Button btAllarmi;
        private System.Windows.Forms.Button btTensione;
        private System.Windows.Forms.TextBox txtAllarmi;
        private System.Windows.Forms.TextBox txtTensione;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart6;
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart5;
        private System.Windows.Forms.Button btPrint;
        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.Button btHistoryAllarm;
        private System.Windows.Forms.ProgressBar progressBar1;
    }
}
