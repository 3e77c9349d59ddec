/*
 * Shows live data for one device, chosen by nCent, LoopNum and LogicAdd, and lets the user drive
 * and query it over a Comm link. While polling is on, timer1_Tick calls realTime, which decodes
 * the reply bytes into character fields. The tick then parses those characters and scrolls the
 * number onto the live chart. The loop and device types held in _SP_RAMGlobale choose the byte
 * layout, which buttons are enabled and whether a second trace exists. LED and output buttons send
 * single commands, while contamination, voltage, the alarm counter and the 64-sample history go
 * through ComandiPassanti. Every exchange opens and closes its own session, and the three index
 * fields must be set before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using globaldef;

namespace Centrale2
{
    /// <summary>
    /// Keeps no connection open between calls. Every exchange builds a new Comm from
    /// _SP_RAMGlobale, opens it with _DatiGlobali.CommSettings[1] and the node address from
    /// LoggerFilters[nCent], and closes it before returning. As a result the timer tick and the
    /// buttons never share a session, and each of them pays the cost of a full open and close.
    /// </summary>
    public class FormRealTime : Form
    {
        /// <summary>
        /// Images are picked by index in code, not by key. 0 and 2 are used for the output-on and
        /// LED-on buttons, 1 and 5 for their off buttons, and 6 and 7 for the two states of the
        /// polling button. The key order set in InitializeComponent must therefore stay as it is,
        /// or the wrong pictures appear.
        /// </summary>
        private ImageList imageList1;
        /// <summary>
        /// Drives the live poll at an 800 ms interval. It starts disabled, and only
        /// btValoreAnalogico_Click switches it on by user action. The LED and output handlers save
        /// its Enabled state, clear it during their exchange and then restore it. The tick itself
        /// also clears it and then sets it again.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private Button btLedGreen;
        /// <summary>
        /// The live chart on the first tab. It is bound to grafico.Tables[0], with row 0 as the
        /// first trace and, for one loop/device combination, row 1 as the second trace on Y2.
        /// </summary>
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart2;
        private Button btValoreAnalogico;
        private Button btUscita;
        private TabPage tabPage2;
        private Label lblUM;
        private Label lblUM2;
        private Button btDirty;
        private TextBox txtDirty;
        private Button btUscitaOFF;
        private Button btLedGreenOFF;
        private Button btTensione;
        private TextBox txtAllarmi;
        private TextBox txtTensione;
        private Button btAllarmi;
        private Button btHistoryAllarm;
        /// <summary>
        /// Full-height history chart, used for single-series devices. StoricoAllarmi binds it to
        /// Allarm.Tables[0] for device types other than 3.
        /// </summary>
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart1;
        /// <summary>
        /// Lower half-height history chart. It is shown only for device type 3 and is bound to
        /// Allarm2, the second series.
        /// </summary>
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart6;
        /// <summary>
        /// Upper half-height history chart. It is shown only for device type 3 and is bound to
        /// Allarm, the first series. It sits at the same place as the top of ultraChart1, which is
        /// hidden whenever this one is shown.
        /// </summary>
        private Infragistics.Win.UltraWinChart.UltraChart ultraChart5;
        private Label lblProgress;
        /// <summary>
        /// Its Maximum is 64, and StoricoAllarmi sets Value to i + 1 after each sample, so one full
        /// pass fills it exactly. The second pass for device type 3 resets it to 0.
        /// </summary>
        private ProgressBar progressBar1;
        /// <summary>
        /// Starts disabled in InitializeComponent. StoricoAllarmi enables it only after a download
        /// that completes without an exception, because btPrint_Click reads the tables that the
        /// download builds.
        /// </summary>
        private Button btPrint;
        /// <summary>
        /// Global tables received by ref in the constructor. Loops[nCent].Loop[LoopNum].Type gives
        /// the loop type and Device[LogicAdd].Type the device type, and these two values steer
        /// every decoding and enabling branch. LoggerFilters[nCent].nodeinfo_address is the node
        /// address passed to every open and command.
        /// </summary>
        private general.Tag_RAM_Globale _SP_RAMGlobale;
        /// <summary>
        /// Supplies CommSettings[1], which every open uses, and StringheGlobali, the string table
        /// behind each CercaStringa caption. It is also passed by ref to general.err_manager in
        /// ComandiPassanti, so that call can change it.
        /// </summary>
        private globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Its Firmware string is tested in FormRealTime_Load, and the whole value is passed to
        /// every Comm open.
        /// </summary>
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Container that owns imageList1 and timer1, which are both created with it in
        /// InitializeComponent. Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// C1..C3, UM1..UM5 and H0..H3 carry one reading from realTime to timer1_Tick. realTime
        /// overwrites them only when it decodes a reply, so after a failed read the tick works
        /// again on the characters it already had.
        /// </summary>
        public char C3;
        public char C2;
        public char C1;
        public char UM1;
        public char UM2;
        public char UM3;
        public char UM4;
        public char UM5;
        /// <summary>
        /// H0..H3 are not reset in FormRealTime_Load, so they start as '\0'. A string made of those
        /// characters is not trimmed to empty and int.TryParse rejects it, so the second trace
        /// stays unwritten until the first real reply arrives.
        /// </summary>
        public char H0;
        public char H1;
        public char H2;
        public char H3;
        /// <summary>
        /// Panel index. It selects LoggerFilters[nCent] and Loops[nCent] and is passed to every
        /// open. The caller must set it after construction and before the form loads.
        /// </summary>
        public byte nCent = 255;
        /// <summary>
        /// Index into Loops[nCent].Loop[]. It is also passed as the loop argument of every command
        /// and pass-through frame.
        /// </summary>
        public byte LoopNum = 255;
        /// <summary>
        /// Index into Loop[LoopNum].Device[]. It is also sent as the device address in every
        /// command and in byte 1 of each pass-through frame.
        /// </summary>
        public byte LogicAdd = 255;

        /// <summary>
        /// Command codes passed to EseguiComando. The LED and output handlers choose between the on
        /// and off code from the Tag of the button that raised them.
        /// </summary>
        private byte CMD_COMANDO_LEDON = 28;
        private byte CMD_COMANDO_LEDOFF = 29;
        private byte CMD_COMANDO_USCITAON = 30;
        private byte CMD_COMANDO_USCITAOFF = 31;

        //******DATI REALTIME ************
        private byte CMD_COMANDO_REQUEST_LETTURAVALORIRT = 32;
        /// <summary>
        /// Read command for realTime. It is sent on a second session, after
        /// CMD_COMANDO_REQUEST_LETTURAVALORIRT succeeded on the first.
        /// </summary>
        private byte CMD_COMANDO_LETTURAVALORIRT = 33;
        /// <summary>
        /// Data for the live chart. FormRealTime_Load builds it once, and each successful tick
        /// writes and shifts its rows.
        /// </summary>
        private DataSet grafico = new DataSet();
        /// <summary>
        /// Second history series. StoricoAllarmi clears it on every run, but fills it only for
        /// device type 3. btPrint_Click reads it for that device type alone.
        /// </summary>
        private DataSet Allarm2 = new DataSet();
        /// <summary>
        /// First history series. It is rebuilt by each StoricoAllarmi run, bound to ultraChart1 or
        /// ultraChart5, and read back by btPrint_Click.
        /// </summary>
        private DataSet Allarm = new DataSet();

        /// <summary>
        /// Disposes the components container, which owns imageList1 and timer1. The child controls
        /// are released by base.Dispose through the form's Controls collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. Two buttons share each of two handlers: btLedGreen
        /// and btLedGreenOFF both raise btLedGreen_Click, and btUscita and btUscitaOFF both raise
        /// btUscita_Click. The Tag values "1" and "0" set here choose the on or off command. The
        /// polling button and every read button start with Tag "0". Each chart is styled through
        /// InizializzaGrafico before its own position, size and tooltip format are set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRealTime));
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance1 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance2 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance3 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.View3DAppearance view3DAppearance4 = new Infragistics.UltraChart.Resources.Appearance.View3DAppearance();
            this.imageList1 = new ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.txtAllarmi = new TextBox();
            this.txtTensione = new TextBox();
            this.btAllarmi = new Button();
            this.btTensione = new Button();
            this.btUscitaOFF = new Button();
            this.btLedGreenOFF = new Button();
            this.btValoreAnalogico = new Button();
            this.btUscita = new Button();
            this.btLedGreen = new Button();
            this.txtDirty = new TextBox();
            this.btDirty = new Button();
            this.lblUM2 = new Label();
            this.lblUM = new Label();
            this.ultraChart2 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.tabPage2 = new TabPage();
            this.btPrint = new Button();
            this.progressBar1 = new ProgressBar();
            this.ultraChart1 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.ultraChart6 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.lblProgress = new Label();
            this.ultraChart5 = new Infragistics.Win.UltraWinChart.UltraChart();
            this.btHistoryAllarm = new Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart5)).BeginInit();
            this.SuspendLayout();

            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ArrowExit1.png");
            this.imageList1.Images.SetKeyName(1, "ArrowExit1bn.png");
            this.imageList1.Images.SetKeyName(2, "LedGreen2.png");
            this.imageList1.Images.SetKeyName(3, "LedRed2.png");
            this.imageList1.Images.SetKeyName(4, "LedYellow.png");
            this.imageList1.Images.SetKeyName(5, "LedNO.png");
            this.imageList1.Images.SetKeyName(6, "On.png");
            this.imageList1.Images.SetKeyName(7, "OffBN.png");

            this.timer1.Interval = 800;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);

            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new Point(2, 5);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(718, 507);
            this.tabControl1.TabIndex = 1;
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.tabControl1_SelectedIndexChanged);

            this.tabPage1.Controls.Add(this.txtAllarmi);
            this.tabPage1.Controls.Add(this.txtTensione);
            this.tabPage1.Controls.Add(this.btAllarmi);
            this.tabPage1.Controls.Add(this.btTensione);
            this.tabPage1.Controls.Add(this.btUscitaOFF);
            this.tabPage1.Controls.Add(this.btLedGreenOFF);
            this.tabPage1.Controls.Add(this.btValoreAnalogico);
            this.tabPage1.Controls.Add(this.btUscita);
            this.tabPage1.Controls.Add(this.btLedGreen);
            this.tabPage1.Controls.Add(this.txtDirty);
            this.tabPage1.Controls.Add(this.btDirty);
            this.tabPage1.Controls.Add(this.lblUM2);
            this.tabPage1.Controls.Add(this.lblUM);
            this.tabPage1.Controls.Add(this.ultraChart2);
            this.tabPage1.Location = new Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(710, 481);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;

            this.txtAllarmi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtAllarmi.Location = new Point(154, 105);
            this.txtAllarmi.Name = "txtAllarmi";
            this.txtAllarmi.ReadOnly = true;
            this.txtAllarmi.Size = new Size(56, 20);
            this.txtAllarmi.TabIndex = 43;
            this.txtAllarmi.TextAlign = HorizontalAlignment.Right;

            this.txtTensione.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtTensione.Location = new Point(154, 73);
            this.txtTensione.Name = "txtTensione";
            this.txtTensione.ReadOnly = true;
            this.txtTensione.Size = new Size(56, 20);
            this.txtTensione.TabIndex = 42;
            this.txtTensione.TextAlign = HorizontalAlignment.Right;

            this.btAllarmi.Location = new Point(6, 99);
            this.btAllarmi.Name = "btAllarmi";
            this.btAllarmi.Size = new Size(131, 30);
            this.btAllarmi.TabIndex = 41;
            this.btAllarmi.Tag = "0";
            this.btAllarmi.Text = "_Conta Allarmi";
            this.btAllarmi.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btAllarmi.UseVisualStyleBackColor = true;
            this.btAllarmi.Click += new EventHandler(this.btAllarmi_Click);

            this.btTensione.Location = new Point(6, 67);
            this.btTensione.Name = "btTensione";
            this.btTensione.Size = new Size(131, 30);
            this.btTensione.TabIndex = 40;
            this.btTensione.Tag = "0";
            this.btTensione.Text = "_Tensione";
            this.btTensione.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btTensione.UseVisualStyleBackColor = true;
            this.btTensione.Click += new EventHandler(this.btTensione_Click);

            this.btUscitaOFF.ImageIndex = 1;
            this.btUscitaOFF.ImageList = this.imageList1;
            this.btUscitaOFF.Location = new Point(563, 35);
            this.btUscitaOFF.Name = "btUscitaOFF";
            this.btUscitaOFF.Size = new Size(131, 30);
            this.btUscitaOFF.TabIndex = 38;
            this.btUscitaOFF.Tag = "0";
            this.btUscitaOFF.Text = "Uscita On";
            this.btUscitaOFF.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btUscitaOFF.UseVisualStyleBackColor = true;
            this.btUscitaOFF.Click += new EventHandler(this.btUscita_Click);

            this.btLedGreenOFF.ImageIndex = 5;
            this.btLedGreenOFF.ImageList = this.imageList1;
            this.btLedGreenOFF.Location = new Point(563, 3);
            this.btLedGreenOFF.Name = "btLedGreenOFF";
            this.btLedGreenOFF.Size = new Size(131, 30);
            this.btLedGreenOFF.TabIndex = 37;
            this.btLedGreenOFF.Tag = "0";
            this.btLedGreenOFF.Text = "Led On";
            this.btLedGreenOFF.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btLedGreenOFF.UseVisualStyleBackColor = true;
            this.btLedGreenOFF.Click += new EventHandler(this.btLedGreen_Click);

            this.btValoreAnalogico.Location = new Point(6, 3);
            this.btValoreAnalogico.Name = "btValoreAnalogico";
            this.btValoreAnalogico.Size = new Size(131, 30);
            this.btValoreAnalogico.TabIndex = 4;
            this.btValoreAnalogico.Tag = "0";
            this.btValoreAnalogico.Text = "Tempo Reale On";
            this.btValoreAnalogico.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btValoreAnalogico.UseVisualStyleBackColor = true;
            this.btValoreAnalogico.Click += new EventHandler(this.btValoreAnalogico_Click);

            this.btUscita.Image = global::Centrale2.Properties.Resources.ArrowExit1;
            this.btUscita.Location = new Point(414, 35);
            this.btUscita.Name = "btUscita";
            this.btUscita.Size = new Size(131, 30);
            this.btUscita.TabIndex = 3;
            this.btUscita.Tag = "1";
            this.btUscita.Text = "Uscita On";
            this.btUscita.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btUscita.UseVisualStyleBackColor = true;
            this.btUscita.Click += new EventHandler(this.btUscita_Click);

            this.btLedGreen.Image = global::Centrale2.Properties.Resources.LedGreen22;
            this.btLedGreen.Location = new Point(414, 3);
            this.btLedGreen.Name = "btLedGreen";
            this.btLedGreen.Size = new Size(131, 30);
            this.btLedGreen.TabIndex = 0;
            this.btLedGreen.Tag = "1";
            this.btLedGreen.Text = "Led On";
            this.btLedGreen.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btLedGreen.UseVisualStyleBackColor = true;
            this.btLedGreen.Click += new EventHandler(this.btLedGreen_Click);

            this.txtDirty.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.txtDirty.Location = new Point(154, 45);
            this.txtDirty.Name = "txtDirty";
            this.txtDirty.ReadOnly = true;
            this.txtDirty.Size = new Size(56, 20);
            this.txtDirty.TabIndex = 35;
            this.txtDirty.TextAlign = HorizontalAlignment.Right;

            this.btDirty.Location = new Point(6, 35);
            this.btDirty.Name = "btDirty";
            this.btDirty.Size = new Size(131, 30);
            this.btDirty.TabIndex = 34;
            this.btDirty.Tag = "0";
            this.btDirty.Text = "_Contaminazione";
            this.btDirty.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btDirty.UseVisualStyleBackColor = true;
            this.btDirty.Click += new EventHandler(this.btDirty_Click);

            this.lblUM2.AutoSize = true;
            this.lblUM2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUM2.ForeColor = Color.Crimson;
            this.lblUM2.Location = new Point(621, 152);
            this.lblUM2.Name = "lblUM2";
            this.lblUM2.Size = new Size(15, 13);
            this.lblUM2.TabIndex = 32;
            this.lblUM2.Text = "C";
            this.lblUM2.Visible = false;

            this.lblUM.AutoSize = true;
            this.lblUM.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblUM.ForeColor = Color.DeepSkyBlue;
            this.lblUM.Location = new Point(65, 152);
            this.lblUM.Name = "lblUM";
            this.lblUM.Size = new Size(41, 13);
            this.lblUM.TabIndex = 30;
            this.lblUM.Text = "label1";

            this.InizializzaGrafico(this.ultraChart2, view3DAppearance1, 10);
            this.ultraChart2.Location = new Point(6, 133);
            this.ultraChart2.Name = "ultraChart2";
            this.ultraChart2.Size = new Size(677, 344);
            this.ultraChart2.TabIndex = 28;
            this.ultraChart2.Tooltips.FormatString = " <DATA_VALUE:00.###>";

            this.tabPage2.Controls.Add(this.btPrint);
            this.tabPage2.Controls.Add(this.progressBar1);
            this.tabPage2.Controls.Add(this.ultraChart1);
            this.tabPage2.Controls.Add(this.ultraChart6);
            this.tabPage2.Controls.Add(this.lblProgress);
            this.tabPage2.Controls.Add(this.ultraChart5);
            this.tabPage2.Controls.Add(this.btHistoryAllarm);
            this.tabPage2.Location = new Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(710, 481);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;

            this.btPrint.Enabled = false;
            this.btPrint.Image = global::Centrale2.Properties.Resources.print_16;
            this.btPrint.Location = new Point(6, 42);
            this.btPrint.Name = "btPrint";
            this.btPrint.Size = new Size(131, 30);
            this.btPrint.TabIndex = 51;
            this.btPrint.Tag = "0";
            this.btPrint.Text = "_Stampa";
            this.btPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btPrint.UseVisualStyleBackColor = true;
            this.btPrint.Click += new EventHandler(this.btPrint_Click);

            this.progressBar1.Location = new Point(6, 84);
            this.progressBar1.Maximum = 64;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(697, 22);
            this.progressBar1.TabIndex = 46;

            this.InizializzaGrafico(this.ultraChart1, view3DAppearance2, 5);
            this.ultraChart1.Location = new Point(6, 114);
            this.ultraChart1.Name = "ultraChart1";
            this.ultraChart1.Size = new Size(699, 344);
            this.ultraChart1.TabIndex = 45;
            this.ultraChart1.Tooltips.FormatString = " <DATA_VALUE:00.##>";
            this.ultraChart1.Visible = false;

            this.InizializzaGrafico(this.ultraChart6, view3DAppearance3, 5);
            this.ultraChart6.Location = new Point(6, 287);
            this.ultraChart6.Name = "ultraChart6";
            this.ultraChart6.Size = new Size(699, 172);
            this.ultraChart6.TabIndex = 43;
            this.ultraChart6.Tooltips.FormatString = " <DATA_VALUE:00.##>";
            this.ultraChart6.Visible = false;

            this.lblProgress.AutoSize = true;
            this.lblProgress.BackColor = Color.White;
            this.lblProgress.Location = new Point(154, 15);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new Size(54, 13);
            this.lblProgress.TabIndex = 47;
            this.lblProgress.Text = "_Progress";

            this.InizializzaGrafico(this.ultraChart5, view3DAppearance4, 5);
            this.ultraChart5.Location = new Point(6, 113);
            this.ultraChart5.Name = "ultraChart5";
            this.ultraChart5.Size = new Size(699, 172);
            this.ultraChart5.TabIndex = 42;
            this.ultraChart5.Tooltips.FormatString = " <DATA_VALUE:00.##>";
            this.ultraChart5.Visible = false;

            this.btHistoryAllarm.Location = new Point(6, 6);
            this.btHistoryAllarm.Name = "btHistoryAllarm";
            this.btHistoryAllarm.Size = new Size(131, 30);
            this.btHistoryAllarm.TabIndex = 35;
            this.btHistoryAllarm.Tag = "0";
            this.btHistoryAllarm.Text = "_Storico Allarmi";
            this.btHistoryAllarm.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btHistoryAllarm.UseVisualStyleBackColor = true;
            this.btHistoryAllarm.Click += new EventHandler(this.button1_Click);

            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(721, 514);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormRealTime";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RealTime";
            this.FormClosing += new FormClosingEventHandler(this.FormRealTime_FormClosing);
            this.Load += new EventHandler(this.FormRealTime_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraChart5)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Applies the line-chart styling shared by all four charts. estensioneX sets the space for
        /// X-axis labels: 10 for the live chart and 5 for the history charts.
        /// </summary>
        private void InizializzaGrafico(Infragistics.Win.UltraWinChart.UltraChart chart, Infragistics.UltraChart.Resources.Appearance.View3DAppearance vista3D, int estensioneX)
        {
            // Each chart is a line chart, with each numeric row of its bound table drawn as one
            // line. The live chart spreads its points across s0..s40, and the history charts
            // across columns 1..64.
            chart.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;

            chart.Axis.X.Extent = estensioneX;
            chart.Axis.X.Labels.Flip = false;
            chart.Axis.X.Labels.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chart.Axis.X.Labels.HorizontalAlign = StringAlignment.Near;
            chart.Axis.X.Labels.OrientationAngle = 0;
            chart.Axis.X.Labels.SeriesLabels.Flip = false;
            chart.Axis.X.Labels.SeriesLabels.FormatString = "";
            chart.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            chart.Axis.X.Labels.SeriesLabels.OrientationAngle = 0;
            chart.Axis.X.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            chart.Axis.X.Labels.VerticalAlign = StringAlignment.Center;
            // Scroll bars are hidden on every axis here, so each chart always draws its whole data
            // range.
            chart.Axis.X.ScrollScale.Height = 10;
            chart.Axis.X.ScrollScale.Visible = false;
            chart.Axis.X.ScrollScale.Width = 15;
            chart.Axis.X.TickmarkInterval = 0;

            chart.Axis.X2.Labels.Flip = false;
            chart.Axis.X2.Labels.OrientationAngle = 0;
            chart.Axis.X2.Labels.SeriesLabels.Flip = false;
            chart.Axis.X2.Labels.SeriesLabels.FormatString = "";
            chart.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Custom;
            chart.Axis.X2.Labels.SeriesLabels.OrientationAngle = 0;
            chart.Axis.X2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            chart.Axis.X2.Labels.VerticalAlign = StringAlignment.Center;
            chart.Axis.X2.ScrollScale.Height = 10;
            chart.Axis.X2.ScrollScale.Visible = false;
            chart.Axis.X2.ScrollScale.Width = 15;
            chart.Axis.X2.TickmarkInterval = 0;

            // Y gets a fixed label band of 50. Its range is left to the callers: FormRealTime_Load
            // sets 0..200 on the live chart, and StoricoAllarmi sets 0..255 on the history charts.
            chart.Axis.Y.Extent = 50;
            chart.Axis.Y.Labels.Flip = false;
            chart.Axis.Y.Labels.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chart.Axis.Y.Labels.HorizontalAlign = StringAlignment.Far;
            // The format "0.###" prints at least one integer digit and up to three decimals, with
            // no trailing zeros. For example, 12.5 prints as 12.5 and 12 as 12.
            chart.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
            chart.Axis.Y.Labels.OrientationAngle = 0;
            chart.Axis.Y.Labels.SeriesLabels.Flip = false;
            chart.Axis.Y.Labels.SeriesLabels.FormatString = "";
            chart.Axis.Y.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Far;
            chart.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            chart.Axis.Y.Labels.SeriesLabels.OrientationAngle = 0;
            chart.Axis.Y.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            chart.Axis.Y.Labels.VerticalAlign = StringAlignment.Center;
            chart.Axis.Y.ScrollScale.Height = 10;
            chart.Axis.Y.ScrollScale.Visible = false;
            chart.Axis.Y.ScrollScale.Width = 15;
            chart.Axis.Y.TickmarkInterval = 0;

            // Y2 is styled here but only FormRealTime_Load makes it visible, and only on the live
            // chart for the one combination that has a second trace.
            chart.Axis.Y2.Labels.Flip = false;
            chart.Axis.Y2.Labels.HorizontalAlign = StringAlignment.Near;
            chart.Axis.Y2.Labels.OrientationAngle = 0;
            chart.Axis.Y2.Labels.SeriesLabels.Flip = false;
            chart.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            chart.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            chart.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            chart.Axis.Y2.Labels.SeriesLabels.OrientationAngle = 0;
            chart.Axis.Y2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            chart.Axis.Y2.Labels.VerticalAlign = StringAlignment.Center;
            chart.Axis.Y2.ScrollScale.Height = 10;
            chart.Axis.Y2.ScrollScale.Visible = false;
            chart.Axis.Y2.ScrollScale.Width = 15;
            chart.Axis.Y2.TickmarkInterval = 0;

            chart.Axis.Z.Labels.Flip = false;
            chart.Axis.Z.Labels.HorizontalAlign = StringAlignment.Near;
            chart.Axis.Z.Labels.OrientationAngle = 0;
            chart.Axis.Z.Labels.SeriesLabels.Flip = false;
            chart.Axis.Z.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            chart.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            chart.Axis.Z.Labels.SeriesLabels.OrientationAngle = 0;
            chart.Axis.Z.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            chart.Axis.Z.Labels.VerticalAlign = StringAlignment.Center;
            chart.Axis.Z.ScrollScale.Height = 10;
            chart.Axis.Z.ScrollScale.Visible = false;
            chart.Axis.Z.ScrollScale.Width = 15;
            chart.Axis.Z.TickmarkInterval = 0;

            chart.Axis.Z2.Labels.Flip = false;
            chart.Axis.Z2.Labels.HorizontalAlign = StringAlignment.Near;
            chart.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            chart.Axis.Z2.Labels.OrientationAngle = 0;
            chart.Axis.Z2.Labels.SeriesLabels.Flip = false;
            chart.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = StringAlignment.Near;
            chart.Axis.Z2.Labels.SeriesLabels.OrientationAngle = 0;
            chart.Axis.Z2.Labels.SeriesLabels.VerticalAlign = StringAlignment.Center;
            chart.Axis.Z2.Labels.VerticalAlign = StringAlignment.Center;
            chart.Axis.Z2.ScrollScale.Height = 10;
            chart.Axis.Z2.ScrollScale.Visible = false;
            chart.Axis.Z2.ScrollScale.Width = 15;
            chart.Axis.Z2.TickmarkInterval = 0;

            chart.Border.CornerRadius = 5;
            // Series colours run from DeepSkyBlue to Crimson. These match lblUM for the first
            // trace and lblUM2 for the second, and also the Y and Y2 axis line colours that
            // FormRealTime_Load sets.
            chart.ColorModel.ColorBegin = Color.DeepSkyBlue;
            chart.ColorModel.ColorEnd = Color.Crimson;
            chart.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            chart.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.None;
            // Missing values are drawn as a dashed line without anchors at either end.
            chart.Data.EmptyStyle.LineStyle.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dash;
            chart.Data.EmptyStyle.LineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            chart.Data.EmptyStyle.LineStyle.MidPointAnchors = false;
            chart.Data.EmptyStyle.LineStyle.StartStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.NoAnchor;
            chart.ForeColor = SystemColors.ControlText;
            chart.Margin = new Padding(1);
            chart.Tooltips.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chart.Tooltips.UseControl = false;
            // The rotation is written into the appearance object the caller passed, and then that
            // object is assigned. InitializeComponent creates one such object per chart, so no two
            // charts share one.
            vista3D.XRotation = 94F;
            chart.Transform3D = vista3D;
        }

        // ********** RealTime ************
        public FormRealTime(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlobali, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // InitializeComponent must run first so that every control exists. The three arguments
            // are only stored here, and nothing is read from them until FormRealTime_Load.
            InitializeComponent();
            _DatiGlobali = DatiGlobali;
            _SP_RAMGlobale = RamGlobale;
            _Cliente = Cliente;
        }

        /// <summary>
        /// Shared by the LED on and off buttons. Tag "1" sends LED on and Tag "0" sends LED off.
        /// Polling is paused so the command does not compete with a tick for the port, and
        /// afterwards it is restored to its previous state.
        /// </summary>
        private void btLedGreen_Click(object sender, EventArgs e)
        {
            bool prevstate = timer1.Enabled;
            timer1.Enabled = false;
            // sender is one of the two LED buttons wired in InitializeComponent, and its Tag
            // decides the command.
            Button btn = (Button)sender;
            Comm AP = new Comm(_SP_RAMGlobale);
            // open returns -1 on failure. In that case no command is sent, and only the timer
            // state is put back.
            if (AP.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1)
            {

                if (btn.Tag.ToString() == "1")
                {
                    AP.EseguiComando(CMD_COMANDO_LEDON, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0, LoopNum, LogicAdd);
                }
                else if (btn.Tag.ToString() == "0")
                {
                    AP.EseguiComando(CMD_COMANDO_LEDOFF, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0, LoopNum, LogicAdd);
                }
                // close is reached only inside the success branch, because the session was never
                // opened when open returned -1.
                AP.close();
            }
            timer1.Enabled = prevstate;
        }

        /// <summary>
        /// Sets up the live chart and enables only the functions the device supports. nCent,
        /// LoopNum and LogicAdd must be set before the form is shown. They index the global tables
        /// here, and their default of 255 is not a valid position.
        /// </summary>
        private void FormRealTime_Load(object sender, EventArgs e)
        {
            // Runs before any tab is removed, because it writes TabPages[1].Text.
            ImpostaLingua();
            // Replaces the resource images set in InitializeComponent with entries from
            // imageList1, which btValoreAnalogico_Click also uses for its two states.
            btLedGreen.Image = imageList1.Images[2];
            btUscita.Image = imageList1.Images[0];
            btValoreAnalogico.Image = imageList1.Images[7];
            // Writes the same lookup that ImpostaLingua has just written. That text belongs to the
            // off state, which matches Tag "0".
            btValoreAnalogico.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 175);

            // Char 32 is a space. C1..C3 and UM1..UM5 start blank, so until a reply is decoded,
            // the tick finds an empty value and lblUM shows spaces.
            this.C1 = this.C2 = this.C3 = Convert.ToChar(32);
            this.UM1 = this.UM2 = this.UM3 = this.UM4 = this.UM5 = Convert.ToChar(32);
            // The designer text "label1" is cleared. The first tick then writes the unit
            // characters here.
            lblUM.Text = "";
            // The live table has one label column "Valore" and 41 double columns s0..s40, one per
            // plotted point. Row 0 is the main reading. Row 1 is added below only for loop type 3
            // with device type 3.
            grafico.Tables.Add("Table" + grafico.Tables.Count);
            DataColumn dtc = new DataColumn("Valore", System.Type.GetType("System.String"));
            grafico.Tables[0].Columns.Add(dtc);
            for (int i = 0; i <= 40; i++)
            {
                DataColumn dtc2 = new DataColumn("s" + i.ToString(), System.Type.GetType("System.Double"));
                grafico.Tables[0].Columns.Add(dtc2);
            }
            DataRow newRow = grafico.Tables[0].NewRow();
            // Row 0 holds the first trace. Its label sits in the string column, and s0..s40 stay
            // DBNull until the tick shifts readings into them.
            newRow["Valore"] = "Extend Poll";
            grafico.Tables[0].Rows.Add(newRow);

            // The table is bound once here. The tick binds it again after every write.
            ultraChart2.Data.DataSource = grafico.Tables[0];
            ultraChart2.Tooltips.FormatString = "<DATA_VALUE:0.###>";
            // The live Y range is fixed to 0..200 as a custom range, so the scale does not rescale
            // as readings change from tick to tick.
            ultraChart2.Axis.Y.RangeMin = 0;
            ultraChart2.Axis.Y.RangeMax = 200;
            ultraChart2.Axis.Y.LineColor = Color.DeepSkyBlue;
            ultraChart2.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
            ultraChart2.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
            ultraChart2.Refresh();
            // Firmware starting with "1.0" has no contamination read. Firmware must have at least
            // 3 characters for Substring.
            if (_Cliente.Firmware.Substring(0, 3) == "1.0")
            {
                btDirty.Enabled = false;
            }
            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 3)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type > 3)
                {
                    btAllarmi.Enabled = false;
                    txtAllarmi.Enabled = false;
                    // Device types above 3 on loop type 3, and every loop type other than 3, lose
                    // the history tab. The same happens for the alarm counter, and outside loop
                    // type 3 also for the voltage read. Type 3 on loop 3 gets the second trace on
                    // Y2 instead.
                    this.tabControl1.TabPages.RemoveAt(1);
                }
                // Row 1 is added only here, so any code that touches Rows[1] must check the same
                // loop type 3 and device type 3 pair first. timer1_Tick does this through the
                // decimi string.
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3)
                {
                    newRow = grafico.Tables[0].NewRow();
                    newRow["Valore"] = "Temperatura";
                    grafico.Tables[0].Rows.Add(newRow);

                    // Y2 gets the same fixed 0..200 range as Y and is drawn in Crimson, so the
                    // second trace has a scale of its own on the right.
                    ultraChart2.Axis.Y2.RangeMin = 0;
                    ultraChart2.Axis.Y2.RangeMax = 200;
                    ultraChart2.Axis.Y2.LineColor = Color.Crimson;
                    ultraChart2.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
                    ultraChart2.Axis.Y2.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
                    ultraChart2.Axis.Y2.Visible = true;
                }
            }
            else
            {
                // Removes the history tab. The two branches exclude each other, so at most one
                // RemoveAt runs per load. The tab stays only for loop type 3 with a device type of
                // 3 or less.
                this.tabControl1.TabPages.RemoveAt(1);
                btAllarmi.Enabled = false;
                txtAllarmi.Enabled = false;
                txtTensione.Enabled = false;
                btTensione.Enabled = false;
            }

            // Contamination is also disabled when the loop/device pair is not in the
            // smoke-with-dirt list. This test runs after the firmware test, so either one can
            // disable the button.
            if (!HasSensoreFumoConDirty(_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type))
            {
                btDirty.Enabled = false;
            }
        }

        
        /// <summary>
        /// Fills the window title, every button caption and both tab titles from
        /// _DatiGlobali.StringheGlobali through CercaStringa. It writes TabPages[1], so it needs
        /// the history tab to still be present when it runs.
        /// </summary>
        public void ImpostaLingua()
        {
            this.btLedGreenOFF.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 178);
            this.btUscitaOFF.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 176);
            this.btLedGreen.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 179);
            this.btUscita.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 177);
            this.btValoreAnalogico.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 175);
            this.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 180);
            this.btDirty.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 181);
            this.btTensione.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 112);
            this.btAllarmi.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 103);
            this.btHistoryAllarm.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 116);
            this.btPrint.Text = myLib.StringheFunct.CercaStringa(15012, _DatiGlobali.StringheGlobali, 126);
            // The first tab shows the same text as the window title, because both use the same
            // lookup.
            tabControl1.TabPages[0].Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 180);
            tabControl1.TabPages[1].Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 116);
        }

        /// <summary>
        /// Shared by the output on and off buttons, with the same Tag rule and timer pause as the
        /// LED handler.
        /// </summary>
        private void btUscita_Click(object sender, EventArgs e)
        {
            bool prevstate = timer1.Enabled;
            timer1.Enabled = false;
            // A new Comm is built for each click, and nothing from it is kept after close.
            Comm AP = new Comm(_SP_RAMGlobale);
            Button btn = (Button)sender;
            if (AP.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1)
            {
                if (btn.Tag.ToString() == "1")
                {
                    AP.EseguiComando(CMD_COMANDO_USCITAON, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0, LoopNum, LogicAdd);
                }
                else if (btn.Tag.ToString() == "0")
                {
                    AP.EseguiComando(CMD_COMANDO_USCITAOFF, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0, LoopNum, LogicAdd);
                }
                AP.close();
            }
            timer1.Enabled = prevstate;
        }
        /// <summary>
        /// Tells whether a device type on a loop type supports the contamination read. Device type
        /// 0 and 0xFF count as no device. Loop types not listed return false.
        /// </summary>
        private bool HasSensoreFumoConDirty(byte tipoloop, byte tipodevice)
        {
            // There is one accept list per loop-type group. Loop 0 accepts 1, 2, 32..36 and 42.
            // Loops 1 and 2 accept 35 and 37. Loop 3 accepts 1 and 3. For example, loop 1 with
            // device 36 returns false, so FormRealTime_Load disables btDirty.
            bool result = false;
            if (tipodevice == 0xFF || (tipodevice == 0))
                return false;
            if (tipoloop == 0)
            {
                switch (tipodevice)
                {
                    case 1:
                    case 2:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                    case 36:
                    case 42:
                        result = true;
                        break;
                    default:
                        result = false;
                        break;
                }
            }
            else
                if (tipoloop== 2 || tipoloop == 1)
                {
                    switch (tipodevice)
                    {
                        
                        case 35:
                        case 37:
                            result = true;
                            break;
                        // case 36 falls into default, so it returns false like any type that is
                        // not listed.
                        case 36:
                        default:
                            result = false;
                            break;
                    }
                }
            else
                    if (tipoloop == 3)
                    {
                        // Loop type 3 accepts device types 1 and 3. Device type 2 is listed only
                        // to fall into default, which returns false.
                        switch (tipodevice)
                        {
                            case 1:
                            case 3:
                                result = true;
                                break;
                            case 2:
                            default:
                                result = false;
                                break;
                        }
                    }

            return result;
        }
        /// <summary>
        /// Tag "0"/"1" holds the on/off state of live polling, and the button image and text follow
        /// that state. Any other Tag value does nothing.
        /// </summary>
        private void btValoreAnalogico_Click(object sender, EventArgs e)
        {
            if (btValoreAnalogico.Tag.ToString() == "0")
            {
                // A WinForms timer raises its first Tick one interval after it is enabled, so the
                // first reading appears about 800 ms after the click.
                timer1.Enabled = true;
                btValoreAnalogico.Tag = "1";
                btValoreAnalogico.Image = imageList1.Images[6];
                btValoreAnalogico.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 174);
            }
            else if (btValoreAnalogico.Tag.ToString() == "1")
            {
                // Stops further ticks. The chart and lblUM keep the last values they showed.
                timer1.Enabled = false;
                btValoreAnalogico.Tag = "0";
                btValoreAnalogico.Image = imageList1.Images[7];
                btValoreAnalogico.Text = myLib.StringheFunct.CercaStringa(15009, _DatiGlobali.StringheGlobali, 175);
            }
        }

        /// <summary>
        /// Reads one real-time sample for the device at LoopNum/LogicAdd and stores its text
        /// characters in C1..C3, UM1..UM5 and, for one device type, H0..H3. The exchange takes two
        /// steps. First, command 32 asks the panel to prepare the values. Then the port is closed
        /// and reopened, and command 33 reads them into response. If either open fails or the
        /// request returns false, the fields keep their previous values. The timer then re-charts
        /// the old reading.
        /// </summary>
        public void realTime()
        {

            Comm AP = new Comm(_SP_RAMGlobale);
            if (AP.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1)
            {
                try
                {
                    // The buffer is 512 bytes. Every offset read below lies between 6 and 18.
                    byte[] response = new byte[512];
                    // The request carries 0 in the third position, and LoopNum and LogicAdd in the
                    // last two, which is the same shape as the LED and output commands. A true
                    // result is needed before the second session is opened.
                    bool err = AP.EseguiComando(CMD_COMANDO_REQUEST_LETTURAVALORIRT, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 0, LoopNum, LogicAdd);
                    if (err)
                    {

                        // The port is closed and reopened between request and read, so each
                        // command runs on a fresh session.
                        AP.close();
                        if (AP.open(_DatiGlobali.CommSettings[1], _DatiGlobali.StringheGlobali, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, _Cliente) != -1)
                        {
                            // This overload takes LoopNum and LogicAdd right after the node
                            // address, then 255, and writes the reply into response by ref. All
                            // the decoding below reads fixed offsets from that buffer.
                            err = AP.EseguiComando(CMD_COMANDO_LETTURAVALORIRT, 
                                _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 
                                LoopNum, 
                                LogicAdd, 
                                255, 
                                ref response);
                            // The byte layout depends on the loop type and the device type. Most
                            // devices use bytes 10..12 for the value and 13..17 for the unit.
                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 0)
                            {
                                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 01 ||
                                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 02)
                                {

                                    // Bytes are copied as characters, not as numbers. If
                                    // response[10..12] hold the codes of '0', '4' and '5', then
                                    // C3, C2 and C1 form "045", which the tick parses as 45.
                                    this.C3 = Convert.ToChar(response[10]);
                                    this.C2 = Convert.ToChar(response[11]);
                                    this.C1 = Convert.ToChar(response[12]);
                                    this.UM1 = Convert.ToChar(response[13]);
                                    this.UM2 = Convert.ToChar(response[14]);
                                    this.UM3 = Convert.ToChar(response[15]);
                                    this.UM4 = Convert.ToChar(response[16]);
                                    this.UM5 = Convert.ToChar(response[17]);
                                }
                                else

                                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3 ||
                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 4 ||
                                                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 5 ||
                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 7)
                                    {

                                        // Devices 3, 4, 5 and 7 on loop type 0 have only two value
                                        // characters, so C1 is a space. UM2 starts at byte 14,
                                        // which means byte 13 is skipped.
                                        this.C3 = Convert.ToChar(response[10]);
                                        this.C2 = Convert.ToChar(response[11]);
                                        // Convert.ToChar on a one-character string returns that
                                        // character, here a space. With C3 and C2 being '4' and
                                        // '5', pieno becomes "45 ". int.TryParse accepts trailing
                                        // white space, so the tick charts 45.
                                        this.C1 = Convert.ToChar(" ");
                                        this.UM1 = Convert.ToChar(response[12]);
                                        this.UM2 = Convert.ToChar(response[14]);
                                        this.UM3 = Convert.ToChar(response[15]);
                                        this.UM4 = Convert.ToChar(response[16]);
                                        this.UM5 = Convert.ToChar(response[17]);
                                    }
                                    else

                                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 11 ||
                                                _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 13)
                                        {
                                            // Devices 11 and 13 on loop type 0 use the common
                                            // layout. Any other device type on loop type 0 matches
                                            // no branch and leaves every field unchanged.
                                            this.C3 = Convert.ToChar(response[10]);
                                            this.C2 = Convert.ToChar(response[11]);
                                            this.C1 = Convert.ToChar(response[12]);
                                            this.UM1 = Convert.ToChar(response[13]);
                                            this.UM2 = Convert.ToChar(response[14]);
                                            this.UM3 = Convert.ToChar(response[15]);
                                            this.UM4 = Convert.ToChar(response[16]);
                                            this.UM5 = Convert.ToChar(response[17]);

                                    }

                            }
                            else
                                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type == 3)
                                {

                                    // Device types not listed here leave the previous characters
                                    // in place.
                                    switch (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type)
                                    {
                                        // Device types 1, 2, 3, 8, 9, 10, 12 and 13 on loop type 3
                                        // all use bytes 10..12 for the value and 13..17 for the
                                        // unit. Type 3 also fills H0..H3.
                                        case 1:
                                            this.C3 = Convert.ToChar(response[10]);
                                            this.C2 = Convert.ToChar(response[11]);
                                            this.C1 = Convert.ToChar(response[12]);
                                            this.UM1 = Convert.ToChar(response[13]);
                                            this.UM2 = Convert.ToChar(response[14]);
                                            this.UM3 = Convert.ToChar(response[15]);
                                            this.UM4 = Convert.ToChar(response[16]);
                                            this.UM5 = Convert.ToChar(response[17]);
                                            break;
                                        case 3:
                                            // For loop type 3, device 3 is the only device that
                                            // carries the second value, in bytes 6..9. The timer
                                            // charts it as the second trace.
                                            this.H0 = Convert.ToChar(response[6]);
                                            this.H1 = Convert.ToChar(response[7]);
                                            this.H2 = Convert.ToChar(response[8]);
                                            this.H3 = Convert.ToChar(response[9]);
                                            this.C3 = Convert.ToChar(response[10]);
                                            this.C2 = Convert.ToChar(response[11]);
                                            this.C1 = Convert.ToChar(response[12]);
                                            this.UM1 = Convert.ToChar(response[13]);
                                            this.UM2 = Convert.ToChar(response[14]);
                                            this.UM3 = Convert.ToChar(response[15]);
                                            this.UM4 = Convert.ToChar(response[16]);
                                            this.UM5 = Convert.ToChar(response[17]);
                                            break;
                                        case 2:
                                            this.C3 = Convert.ToChar(response[10]);
                                            this.C2 = Convert.ToChar(response[11]);
                                            this.C1 = Convert.ToChar(response[12]);
                                            this.UM1 = Convert.ToChar(response[13]);
                                            this.UM2 = Convert.ToChar(response[14]);
                                            this.UM3 = Convert.ToChar(response[15]);
                                            this.UM4 = Convert.ToChar(response[16]);
                                            this.UM5 = Convert.ToChar(response[17]);
                                            break;
                                        case 11:
                                            // Device 11 on loop type 3 is shifted one byte later.
                                            // Its value is in bytes 11..13 and its unit in 14..18.
                                            this.C3 = Convert.ToChar(response[11]);
                                            this.C2 = Convert.ToChar(response[12]);
                                            this.C1 = Convert.ToChar(response[13]);
                                            this.UM1 = Convert.ToChar(response[14]);
                                            this.UM2 = Convert.ToChar(response[15]);
                                            this.UM3 = Convert.ToChar(response[16]);
                                            this.UM4 = Convert.ToChar(response[17]);
                                            this.UM5 = Convert.ToChar(response[18]);
                                            break;
                                        case 8:
                                        case 9:
                                        case 10:
                                        case 12:
                                        case 13:
                                            this.C3 = Convert.ToChar(response[10]);
                                            this.C2 = Convert.ToChar(response[11]);
                                            this.C1 = Convert.ToChar(response[12]);
                                            this.UM1 = Convert.ToChar(response[13]);
                                            this.UM2 = Convert.ToChar(response[14]);
                                            this.UM3 = Convert.ToChar(response[15]);
                                            this.UM4 = Convert.ToChar(response[16]);
                                            this.UM5 = Convert.ToChar(response[17]);
                                            break;
                                    }
                                }
                                else
                                {

                                    // Devices 5, 3 and 29 on the other loop types have two value
                                    // characters, in bytes 10..11. The unit follows immediately,
                                    // in bytes 12..16.
                                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 05 ||
                                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 03 ||
                                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 29)
                                    {
                                        this.C3 = Convert.ToChar(response[10]);
                                        this.C2 = Convert.ToChar(response[11]);
                                        this.C1 = Convert.ToChar(" ");
                                        this.UM1 = Convert.ToChar(response[12]);
                                        this.UM2 = Convert.ToChar(response[13]);
                                        this.UM3 = Convert.ToChar(response[14]);
                                        this.UM4 = Convert.ToChar(response[15]);
                                        this.UM5 = Convert.ToChar(response[16]);
                                    }
                                    else
                                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 37)
                                        {
                                            // Types 37, 35, 43, 0x3D (61), 38, 6, 14, 2 and 8, the
                                            // long list below and the final else all decode the
                                            // same way. On loop types other than 0 and 3, every
                                            // device type except 5, 3 and 29 therefore uses bytes
                                            // 10..12 for the value and 13..17 for the unit.
                                            this.C3 = Convert.ToChar(response[10]);
                                            this.C2 = Convert.ToChar(response[11]);
                                            this.C1 = Convert.ToChar(response[12]);
                                            this.UM1 = Convert.ToChar(response[13]);
                                            this.UM2 = Convert.ToChar(response[14]);
                                            this.UM3 = Convert.ToChar(response[15]);
                                            this.UM4 = Convert.ToChar(response[16]);
                                            this.UM5 = Convert.ToChar(response[17]);
                                        }
                                        else
                                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 35)
                                            {
                                                this.C3 = Convert.ToChar(response[10]); //C3
                                                this.C2 = Convert.ToChar(response[11]); //C2
                                                this.C1 = Convert.ToChar(response[12]); //C1
                                                this.UM1 = Convert.ToChar(response[13]);//UM1
                                                this.UM2 = Convert.ToChar(response[14]);//UM2
                                                this.UM3 = Convert.ToChar(response[15]);//UM3
                                                this.UM4 = Convert.ToChar(response[16]);//UM4
                                                this.UM5 = Convert.ToChar(response[17]);//UM5
                                            }
                                            else
                                                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 43)
                                                {
                                                    this.C3 = Convert.ToChar(response[10]);
                                                    this.C2 = Convert.ToChar(response[11]);
                                                    this.C1 = Convert.ToChar(response[12]);
                                                    this.UM1 = Convert.ToChar(response[13]);
                                                    this.UM2 = Convert.ToChar(response[14]);
                                                    this.UM3 = Convert.ToChar(response[15]);
                                                    this.UM4 = Convert.ToChar(response[16]);
                                                    this.UM5 = Convert.ToChar(response[17]);
                                                }
                                                else
                                                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 0x3D)
                                                    {
                                                        this.C3 = Convert.ToChar(response[10]);
                                                        this.C2 = Convert.ToChar(response[11]);
                                                        this.C1 = Convert.ToChar(response[12]);
                                                        this.UM1 = Convert.ToChar(response[13]);
                                                        this.UM2 = Convert.ToChar(response[14]);
                                                        this.UM3 = Convert.ToChar(response[15]);
                                                        this.UM4 = Convert.ToChar(response[16]);
                                                        this.UM5 = Convert.ToChar(response[17]);
                                                    }
                                                    else
                                                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 38)
                                                        {
                                                            this.C3 = Convert.ToChar(response[10]);
                                                            this.C2 = Convert.ToChar(response[11]);
                                                            this.C1 = Convert.ToChar(response[12]);
                                                            this.UM1 = Convert.ToChar(response[13]);
                                                            this.UM2 = Convert.ToChar(response[14]);
                                                            this.UM3 = Convert.ToChar(response[15]);
                                                            this.UM4 = Convert.ToChar(response[16]);
                                                            this.UM5 = Convert.ToChar(response[17]);
                                                        }
                                                        else
                                                            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 6)
                                                            {
                                                                this.C3 = Convert.ToChar(response[10]);
                                                                this.C2 = Convert.ToChar(response[11]);
                                                                this.C1 = Convert.ToChar(response[12]);
                                                                this.UM1 = Convert.ToChar(response[13]);
                                                                this.UM2 = Convert.ToChar(response[14]);
                                                                this.UM3 = Convert.ToChar(response[15]);
                                                                this.UM4 = Convert.ToChar(response[16]);
                                                                this.UM5 = Convert.ToChar(response[17]);
                                                            }
                                                            else
                                                                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 14)
                                                                {
                                                                    this.C3 = Convert.ToChar(response[10]);
                                                                    this.C2 = Convert.ToChar(response[11]);
                                                                    this.C1 = Convert.ToChar(response[12]);
                                                                    this.UM1 = Convert.ToChar(response[13]);
                                                                    this.UM2 = Convert.ToChar(response[14]);
                                                                    this.UM3 = Convert.ToChar(response[15]);
                                                                    this.UM4 = Convert.ToChar(response[16]);
                                                                    this.UM5 = Convert.ToChar(response[17]);
                                                                }
                                                                else
                                                                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 2)
                                                                    {
                                                                        this.C3 = Convert.ToChar(response[10]);
                                                                        this.C2 = Convert.ToChar(response[11]);
                                                                        this.C1 = Convert.ToChar(response[12]);
                                                                        this.UM1 = Convert.ToChar(response[13]);
                                                                        this.UM2 = Convert.ToChar(response[14]);
                                                                        this.UM3 = Convert.ToChar(response[15]);
                                                                        this.UM4 = Convert.ToChar(response[16]);
                                                                        this.UM5 = Convert.ToChar(response[17]);
                                                                    }
                                                                else
                                                                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 8)
                                                                    {
                                                                        this.C3 = Convert.ToChar(response[10]);
                                                                        this.C2 = Convert.ToChar(response[11]);
                                                                        this.C1 = Convert.ToChar(response[12]);
                                                                        this.UM1 = Convert.ToChar(response[13]);
                                                                        this.UM2 = Convert.ToChar(response[14]);
                                                                        this.UM3 = Convert.ToChar(response[15]);
                                                                        this.UM4 = Convert.ToChar(response[16]);
                                                                        this.UM5 = Convert.ToChar(response[17]);
                                                                    }
                                                                    else
                                                                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 0x1F ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 0x07 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 63 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 04 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 16 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 12 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 0x1E ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 0x17 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 0x12 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 26 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 15 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 10 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 17 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 13 ||
                                                                            _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 21)
                                                                        {
                                                                            this.C3 = Convert.ToChar(response[10]);
                                                                            this.C2 = Convert.ToChar(response[11]);
                                                                            this.C1 = Convert.ToChar(response[12]);
                                                                            this.UM1 = Convert.ToChar(response[13]);
                                                                            this.UM2 = Convert.ToChar(response[14]);
                                                                            this.UM3 = Convert.ToChar(response[15]);
                                                                            this.UM4 = Convert.ToChar(response[16]);
                                                                            this.UM5 = Convert.ToChar(response[17]);
                                                                        }
                                                                        else
                                                                        {
                                                                            // The final else catches every remaining device
                                                                            // type, including 0 and 0xFF, and decodes it with
                                                                            // the same layout as the branches above.
                                                                            this.C3 = Convert.ToChar(response[10]);
                                                                            this.C2 = Convert.ToChar(response[11]);
                                                                            this.C1 = Convert.ToChar(response[12]);
                                                                            this.UM1 = Convert.ToChar(response[13]);
                                                                            this.UM2 = Convert.ToChar(response[14]);
                                                                            this.UM3 = Convert.ToChar(response[15]);
                                                                            this.UM4 = Convert.ToChar(response[16]);
                                                                            this.UM5 = Convert.ToChar(response[17]);
                                                                        }
                                }


                        }

                    }

                    // Runs on every non-exception path. It closes the second session after a read,
                    // or the first session when the request returned false.
                    AP.close();
                }
                catch (Exception)
                {

                    // Any exception closes the port and is swallowed. The tick then goes on with
                    // whatever characters the fields held before.
                    AP.close();
                }
            }
        }

        /// <summary>
        /// The timer is switched off for the whole tick because realTime blocks on the serial
        /// exchange. Without this, an 800 ms tick could fire again while the previous one is still
        /// talking to the panel. It is switched back on at the end of the tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            realTime();
            // C3 C2 C1 are the value characters, most significant first, as placed by realTime.
            // UM1..UM5 are the unit text. All of them start as spaces in Load, so before the first
            // good reply pieno trims to empty and nothing is charted.
            string pieno = Convert.ToString(this.C3) + Convert.ToString(this.C2) + Convert.ToString(this.C1);
            // The five unit characters go to lblUM as they arrive, including any trailing spaces.
            string unitam = Convert.ToString(this.UM1) + Convert.ToString(this.UM2) + Convert.ToString(this.UM3) + Convert.ToString(this.UM4) + Convert.ToString(this.UM5); ;
            // Stays empty for every combination other than loop type 3 with device type 3, so the
            // second-trace block below is skipped and Rows[1] is never touched.
            string decimi = "";
            // Only a loop type 3, device type 3 sends a second value, in H0..H3. H0..H2 hold the
            // digits charted on row 1, and H3 is the unit shown in lblUM2. Row 1 exists only for
            // that combination, because FormRealTime_Load adds it.
            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type==3)
            {
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type==3)
                {
                    this.lblUM2.Visible = true;
                    this.lblUM2.Text = Convert.ToString(this.H3);
                    decimi = Convert.ToString(this.H0) + Convert.ToString(this.H1) + Convert.ToString(this.H2);
                }
            }

            // lblUM is updated on every tick, even when the value is blank and nothing is charted.
            this.lblUM.Text = unitam;
            int i = 0;
            // A blank value, meaning no reply yet or a C1 forced to a space, leaves the chart
            // untouched.
            if (pieno.Trim().ToString() != "")
            {
                // When TryParse fails, i keeps whatever value it had, but nothing is written in
                // that case.
                if (int.TryParse(pieno, out i))
                {

                    // The newest reading is written into s40, the right-most point of the 41-point
                    // trace.
                    grafico.Tables[0].Rows[0]["s40"] = i;
                    ultraChart2.Data.DataSource = grafico.Tables[0];
                    this.ultraChart2.Tooltips.FormatString = "<DATA_VALUE:0.###>";
                    // This shifts the row one column to the left. Column x takes the value of
                    // column x+1, for x from 1 to Count-2. Column 0 is the "Valore" label and is
                    // never overwritten. With 42 columns (Valore plus s0..s40), x runs from 1 to
                    // 40, so s0 takes s1 and s39 takes s40.
                    for (int x = 1; x < grafico.Tables[0].Columns.Count - 1; x++)
                    {
                        grafico.Tables[0].Rows[0][x] = grafico.Tables[0].Rows[0][x + 1];
                    }
                    ultraChart2.Refresh();
                }
                // int.TryParse with default settings rejects both '.' and '%', so at most one of
                // the three branches charts a reading on a given tick. A value that parses as none
                // of them, such as letters, is not charted.
                if (pieno.Contains("."))
                {

                    //tratto quando si parla di decimali
                    int indx = pieno.IndexOf(".");
                    // For pieno "4.5", indx is 1 and Substring(0, 1) is "4", so 4 is charted and
                    // the digits after the point are dropped. The chart only ever receives whole
                    // numbers.
                    i = Convert.ToInt32(Convert.ToDouble(pieno.Substring(0, indx)));
                    grafico.Tables[0].Rows[0]["s40"] = i;
                    ultraChart2.Data.DataSource = grafico.Tables[0];
                    this.ultraChart2.Tooltips.FormatString = "<DATA_VALUE:0.###>";
                    for (int x = 1; x < grafico.Tables[0].Columns.Count - 1; x++)
                    {
                        grafico.Tables[0].Rows[0][x] = grafico.Tables[0].Rows[0][x + 1];
                    }
                    ultraChart2.Refresh();
                }
                else
                    if (pieno.Contains("%"))
                    {

                        int indx = pieno.IndexOf("%");
                        pieno = pieno.Replace("%", "");
                        i = Convert.ToInt32(Convert.ToDouble(pieno));
                        grafico.Tables[0].Rows[0]["s40"] = i;
                        ultraChart2.Data.DataSource = grafico.Tables[0];
                        this.ultraChart2.Tooltips.FormatString = "<DATA_VALUE:0.###>";
                        for (int x = 1; x < grafico.Tables[0].Columns.Count - 1; x++)
                        {
                            grafico.Tables[0].Rows[0][x] = grafico.Tables[0].Rows[0][x + 1];
                        }
                        ultraChart2.Refresh();
                    }
            }
            // The second trace moves the same way as the first, but on row 1.
            if (decimi.Trim().ToString() != "")
            {
                // For example, H0..H2 equal to '0', '2' and '3' give decimi "023", which
                // int.TryParse reads as 23. That value goes into s40 of row 1.
                if (int.TryParse(decimi, out i))
                {
                    grafico.Tables[0].Rows[1]["s40"] = i;
                    ultraChart2.Data.DataSource = grafico.Tables[0];
                    this.ultraChart2.Tooltips.FormatString = "<DATA_VALUE:0.###>";
                    for (int x = 1; x < grafico.Tables[0].Columns.Count - 1; x++)
                    {
                        grafico.Tables[0].Rows[1][x] = grafico.Tables[0].Rows[1][x + 1];
                    }
                    ultraChart2.Refresh();
                }
            }
            // Re-enabled unconditionally. The timer therefore keeps running after a tick even if
            // the reading failed.
            this.timer1.Enabled = true;
        }

        /// <summary>
        /// Stops the timer before the form goes away, so no tick runs against a disposed form.
        /// </summary>
        private void FormRealTime_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.timer1.Enabled = false;
            this.timer1.Stop();
            this.timer1.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Reads the contamination level and shows it as a two-digit percentage from 00 to 99,
        /// coloured by band. The decoding depends on the loop type. Any other loop type leaves the
        /// value at 0.
        /// </summary>
        private void btDirty_Click(object sender, EventArgs e)
        {
            // ComandiPassanti sends all four bytes of dati as its parameters, so they start at
            // zero. Only dati[0] of the reply is used.
            byte[] dati = new byte[4];
            int valoreDirty = 0;
            var loopType = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Type;
            
            if (loopType == 0)
            {
                this.ComandiPassanti(this.nCent, 
                    this.LoopNum, 
                    129, /* get dirty */
                    this.LogicAdd, 
                    ref dati);
                valoreDirty = dati[0];
                // Loop type 0: the raw byte minus 0x20, floored at 0, is scaled to a span of 160.
                // For example, raw 0x60 = 96 gives 64, and 64*100/160 = 40. Raw 0xC0 or more
                // saturates at 99.
                if (dati[0] >= 0x20)
                    dati[0] -= 0x20;
                else
                    dati[0] = 0;
                valoreDirty = (dati[0] * 100) / 160;
                if (valoreDirty > 99) valoreDirty = 99;
            }
            else
                if (loopType == 2 || loopType == 1)
                {
                    this.ComandiPassanti(this.nCent, 
                        this.LoopNum, 
                        129, /* get dirty */ 
                        this.LogicAdd, 
                        ref dati);
                    valoreDirty = dati[0];
                    // Loop types 1 and 2 use only the low 5 bits. The distance from 0x10 in either
                    // direction is scaled to 16. For example, raw 0x14 gives 4 and raw 0x0C also
                    // gives 4, and both become 4*100/16 = 25. Raw 0x00 gives 16, which is 100 and
                    // is clamped to 99.
                    dati[0] &= 0x1f;
                    if (dati[0] >= 0x10)
                        dati[0] -= 0x10;
                    else
                        dati[0] =Convert.ToByte(0x10-dati[0]);
                    valoreDirty = (dati[0] * 100) / 16;
                    if (valoreDirty > 99) valoreDirty = 99;
                }
                else
                    if (loopType == 3)
                    {
                        // Loop type 3 uses command 6, and its byte is shown as it arrives, without
                        // scaling.
                        this.ComandiPassanti(this.nCent, 
                            this.LoopNum, 
                            6, /* get dirty */ 
                            this.LogicAdd, 
                            ref dati);
                        // The raw byte is shown without scaling or clamping. A reply of 120
                        // therefore prints as "120" and takes the crimson band.
                        valoreDirty = dati[0];
                    }

            // The format "00" pads to at least two digits, so 5 shows as "05". Three-digit values
            // print in full.
            this.txtDirty.Text = valoreDirty.ToString("00");
            int iii = 0;
            // valoreDirty is already an int, so parsing its own text always succeeds, and exactly
            // one of the three bands sets the colour.
            if (int.TryParse(valoreDirty.ToString(), out iii))
            {
                // Colour bands: 0..40 is lime, 41..90 is yellow, above 90 is crimson.
                if (iii <= 40)
                {
                    this.txtDirty.BackColor = Color.Lime;
                }
                else
                    if (iii > 40 && iii <= 90)
                    {
                        this.txtDirty.BackColor = Color.Yellow;
                    }
                    else
                        if (iii > 90)
                        {
                            this.txtDirty.BackColor = Color.Crimson;
                        }
            }
        }

        /// <summary>
        /// Sends one pass-through command to a device on loop nLoop through the panel, and polls
        /// for the answer. On the way in, data[0..3] are the four parameter bytes. When the device
        /// reports completion, they are overwritten with the reply. data must hold at least 4
        /// bytes. If the port does not open, the session init fails, the write fails or no answer
        /// comes within the retries, data is returned unchanged. Callers that chain two calls
        /// therefore pass the first call's output into the second.
        /// </summary>
        public void ComandiPassanti(byte nCent, 
            byte nLoop, byte cmd, byte Address, ref byte[] data)
        {
            Comm AP = new Comm(this._SP_RAMGlobale);
            try
            {
                if (AP.open(this._DatiGlobali.CommSettings[1],
                    this._DatiGlobali.StringheGlobali,
                    this._SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,
                    nCent,
                    this._Cliente) != -1)
                {
                    // The read/write session must be opened before the command is written.
                    // err_manager decides whether the return code allows the exchange to go on. If
                    // it does not, the port is closed and nothing is sent.
                    int returncode = AP.init_com_rw(this._SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nCent, 0, true);
                    // err_manager receives _DatiGlobali by ref, so a failed session start can
                    // change the shared global data as well as stopping the exchange.
                    if (!general.err_manager(
                        returncode, 
                        _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, 
                        ref _DatiGlobali))
                    {
                        AP.close();
                        return;
                    }
                    bool err = false;
                    // Frame layout: byte 0 is the command, byte 1 the device address, bytes 2..4
                    // are 255, bytes 5..8 are the four data bytes, and byte 9 holds flags. Byte 9
                    // starts at 1 when sent, and the reply uses bit 1 and bit 3 of it.
                    byte[] pcmd = new byte[10];
                    pcmd[0] = cmd;
                    pcmd[1] = Address;
                    pcmd[2] = 255;
                    pcmd[3] = 255;
                    pcmd[4] = 255;
                    pcmd[5] = data[0];
                    pcmd[6] = data[1];
                    pcmd[7] = data[2];
                    pcmd[8] = data[3];
                    pcmd[9] = 1;
                    // ScriviPassingCmd takes the frame by ref, together with the loop number.
                    // Polling starts only when it returns true. Otherwise the code goes straight
                    // to finish_com_rw and close.
                    err = AP.ScriviPassingCmd(ref pcmd, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);
                    if (err)
                    {
                        bool trovato = true;
                        int numerotentativi = 0;
                        // The panel is polled at most 10 times, 500 ms apart, which is about 5 s,
                        // until bit 1 of the status byte shows the reply is ready. A failed read
                        // ends the loop at once.
                        while (trovato)
                        {
                            if (numerotentativi == 10)
                            {
                                break;
                            }
                            // LeggiPassingCmd refreshes pcmd in place. After each read, bytes 5..8
                            // and the status byte 9 hold the panel's current copy of the frame.
                            err = AP.LeggiPassingCmd(ref pcmd, _SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address, nLoop);
                            if (!err)
                            {
                                break;
                            }
                            if (myLib.general.IsBitSet(pcmd[9], 1))
                            {
                                // Bit 3 set together with bit 1 is answered as 0xFF in all four
                                // bytes, instead of the device data.
                                if (myLib.general.IsBitSet(pcmd[9], 3))
                                {
                                    data[0] = data[1] = data[2] = data[3] = 0xff;
                                }
                                else
                                {
                                    // The four reply bytes replace the parameters in the caller's
                                    // array. This is how btDirty_Click, btTensione_Click,
                                    // btAllarmi_Click and StoricoAllarmi receive their result in
                                    // data[0].
                                    data[0] = pcmd[5];
                                    data[1] = pcmd[6];
                                    data[2] = pcmd[7];
                                    data[3] = pcmd[8];
                                }
                                break;
                            }
                            else
                            {
                                // If bit 1 never sets, the loop makes ten reads and ten 500 ms
                                // sleeps. At the eleventh pass, numerotentativi is 10 and the loop
                                // stops with data unchanged.
                                numerotentativi++;
                                System.Threading.Thread.Sleep(500);
                            }
                        }
                    }
                    // The session is always closed with finish_com_rw before the port, whatever
                    // the poll outcome was.
                    err = err & AP.finish_com_rw(this._SP_RAMGlobale.LoggerFilters[nCent].nodeinfo_address,0)==0;
                    AP.close();
                }
            }
            catch (Exception)
            {
                // An exception closes the port and is swallowed. The caller only sees data, which
                // holds whatever was written into it last.
                AP.close();
            }
        }

        /// <summary>
        /// Reads the supply voltage. Command 16 requests it and command 18 fetches the answer into
        /// dati[0]. The byte is taken as a fraction of a 3.3 V reference behind an 11:1 divider.
        /// For example, raw 128 gives 3.3*128*11/255 = 18.22 V, and raw 255 gives 36.3 V.
        /// </summary>
        private void btTensione_Click(object sender, EventArgs e)
        {
            byte[] dati = new byte[4];
            byte i;
            // The four parameter bytes are cleared, so command 16 goes out with zeros.
            for (i = 0; i < dati.Length; i++) dati[i] = 0;
            this.ComandiPassanti(this.nCent, this.LoopNum, 16, this.LogicAdd, ref dati);// tensione Vref * #
            // Command 18 is sent with the bytes that command 16 left in dati. Only its dati[0] is
            // used for the voltage.
            this.ComandiPassanti(this.nCent, this.LoopNum, 18, this.LogicAdd, ref dati);// tensione Vref * #
            double voltaggio = 3.3 * dati[0] * 11 / 255.0;
            // Rounded to two places, so 18.2235 shows as 18.22. Convert.ToString formats the
            // number with the current culture's decimal separator.
            this.txtTensione.Text = Convert.ToString(Math.Round(voltaggio, 2));
        }

        /// <summary>
        /// Reads the 16-bit alarm counter as two byte reads. Each read writes the cell address with
        /// command 15 and then fetches it with command 17. Cell 159 holds the high byte and cell
        /// 160 the low byte. For example, high 1 and low 44 give 1&lt;&lt;8 | 44 = 300.
        /// </summary>
        private void btAllarmi_Click(object sender, EventArgs e)
        {
            byte[] dati= new byte[4]; 
            byte i;
            for (i = 0; i < dati.Length; i++) dati[i] = 0;
            // The cell address for the high byte goes into parameter byte 0. Command 15 sends it,
            // and command 17 returns the cell's content in dati[0].
            dati[0] = 159;
            this.ComandiPassanti(this.nCent, this.LoopNum, 15, this.LogicAdd, ref dati);
            this.ComandiPassanti(this.nCent, this.LoopNum, 17, this.LogicAdd, ref dati);
            // indata[1] receives the high byte from cell 159, and indata[0] later receives the low
            // byte from cell 160.
            byte[] indata = new byte[2]; indata[1] = dati[0];
            // dati is cleared and reloaded with the next address, because ComandiPassanti leaves
            // the last reply in it.
            for (i = 0; i < dati.Length; i++) dati[i] = 0;
            dati[0] = 160;
            this.ComandiPassanti(this.nCent, this.LoopNum, 15, this.LogicAdd, ref dati);
            this.ComandiPassanti(this.nCent, this.LoopNum, 17, this.LogicAdd, ref dati);
            indata[0] = dati[0];
            int cntallarmi= (indata[1]<<8);
            cntallarmi |= indata[0];
            this.txtAllarmi.Text = cntallarmi.ToString();

        }

        /// <summary>
        /// Asks for confirmation before the download. The figure in the prompt is "4" for device
        /// type 3, which makes two passes, and "2" otherwise.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult ritorna = DialogResult.Yes;
            var snumber = _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3 ? "4" : "2";
            // The prompt joins three string-table entries, with the pass count in the middle.
            // Answering No leaves the charts and tables as they were.
            snumber += myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 106);
            ritorna = MessageBox.Show(
                    myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 108) +
                    " " + snumber + ". "+
                    myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 109), "",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
            if (ritorna == DialogResult.Yes)
            {
                // Runs synchronously on the UI thread, so the window does not respond to input
                // until the whole download finishes.
                StoricoAllarmi();
            }
        }

        /// <summary>
        /// Downloads the 64-sample alarm history one cell at a time, using the same 15/17
        /// address-then-read pair as the alarm counter. It then charts the result and enables
        /// printing. One series is read for device types 1 and 2, and two series for device type 3.
        /// Each cell can take up to two 5 s polls, so the loop can run for minutes on the UI
        /// thread.
        /// </summary>
        private void StoricoAllarmi()
        {
            // The wait cursor is set before the long loop, and it is reset on both the normal path
            // and the exception path.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // All history charts are hidden while the download runs, so a result from an
                // earlier run is not shown beside one that is only partly read.
                this.ultraChart1.Visible = false;
                this.ultraChart5.Visible = false;
                this.ultraChart6.Visible = false;
                progressBar1.Value = 0;
                progressBar1.Visible = true;
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3)
                {
                    lblProgress.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 119);
                    lblProgress.Refresh();
                }
                else
                {
                    // Single-series devices show no pass label. Device type 3 shows one label for
                    // each of its two passes.
                    lblProgress.Text = "";
                }
                // The tables are rebuilt on every run, so a second download replaces the first
                // instead of adding to it.
                Allarm.Tables.Clear();
                Allarm2.Tables.Clear();
                Allarm.Tables.Add("TableSmokeOrTemp" + Allarm.Tables.Count);
                DataColumn dtc = new DataColumn("Valore", System.Type.GetType("System.String"));
                Allarm.Tables[0].Columns.Add(dtc);
                // The columns are named "1".."64" after the sample position. btPrint_Click reads
                // them back by index 1..64, after the "Valore" column.
                for (int i = 1; i <= 64; i++)
                {
                    DataColumn dtc2 = new DataColumn(i.ToString(), System.Type.GetType("System.Double"));
                    Allarm.Tables[0].Columns.Add(dtc2);
                }
                DataRow newRow = Allarm.Tables[0].NewRow();
                // The row label comes from one string-table entry for device types 1 and 3 and
                // from another for type 2. Any other type leaves the label empty.
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3 ||
                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 1
                            )
                    newRow["Valore"] = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 110);
                else
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 2)
                        newRow["Valore"] = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 111);

                Allarm.Tables[0].Rows.Add(newRow);
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3)
                {
                    Allarm2.Tables.Add("TableTemp" + Allarm2.Tables.Count);
                    DataColumn dtc3 = new DataColumn("Valore", System.Type.GetType("System.String"));
                    Allarm2.Tables[0].Columns.Add(dtc3);
                    for (int i = 1; i <= 64; i++)
                    {
                        DataColumn dtc4 = new DataColumn(i.ToString(), System.Type.GetType("System.Double"));
                        Allarm2.Tables[0].Columns.Add(dtc4);
                    }
                    DataRow newRow2 = Allarm2.Tables[0].NewRow();
                    newRow2["Valore"] = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 111);
                    Allarm2.Tables[0].Rows.Add(newRow2);
                }
                byte[] len = new byte[64];
                byte[] lenc = new byte[64];
                byte[] response = new byte[4];
                response[0] = Convert.ToByte(LogicAdd);
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3 ||
                    _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 1)
                {
                    // The first series is in cells 0x1D..0x5C, that is 29..92, one per sample.
                    for (int i = 0; i < len.Length; i++)
                    {
                        len[i] = Convert.ToByte(0x1D + i);
                    }
                }
                else
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 2)
                    {
                        for (int i = 0; i < len.Length; i++)
                        {
                            // Device type 2 keeps its series 0x41 cells higher, in 0x5E..0x9D,
                            // that is 94..157. Device type 3 reads the same range as its second
                            // series. For any other device type, len stays all zero.
                            len[i] = Convert.ToByte(0x1D + i + 0x41);
                        }
                    }
                // Each cell is read on its own. Its address goes into response2[0], command 15
                // sends it, and command 17 returns the byte in response2[0]. For example, with i =
                // 0 on a type 1 device, address 0x1D (29) is read into lenc[0].
                for (int i = 0; i < lenc.Length; i++)
                {
                    byte[] response2 = new byte[4];
                    response2[0] = len[i];
                    ComandiPassanti(nCent, LoopNum, 15, LogicAdd, ref response2);
                    ComandiPassanti(nCent, LoopNum, 17, LogicAdd, ref response2);
                    lenc[i] = response2[0];
                    // progressBar1.Maximum is 64, which matches one step per sample.
                    progressBar1.Value = i + 1;
                }
                for (int i = 0; i < lenc.Length; i++)
                {
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 1 ||
                        _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3)
                    {
                        // Types 1 and 3 store a double and other types store an int. Both land in
                        // a Double column, which converts the int, so the stored values end up the
                        // same.
                        Allarm.Tables[0].Rows[0][i + 1] =
                           Convert.ToDouble(lenc[i]);
                    }
                    else
                    {
                        Allarm.Tables[0].Rows[0][i + 1] =
                           Convert.ToInt32(lenc[i]);
                    }
                }
                // The second pass reuses len and lenc for the temperature cells and restarts the
                // progress bar for them.
                if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3)
                {
                    for (int i = 0; i < len.Length; i++)
                    {
                        len[i] = Convert.ToByte(0x1D + i + 0x41);
                        lenc[i] = 0;
                    }
                    // Switches the progress text to the second pass label and redraws it at once,
                    // since no message loop runs during the download.
                    lblProgress.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 120);
                    lblProgress.Refresh();
                    progressBar1.Value = 0;
                    for (int i = 0; i < lenc.Length; i++)
                    {
                        byte[] response2 = new byte[4];
                        response2[0] = len[i];
                        ComandiPassanti(nCent, LoopNum, 15, LogicAdd, ref response2);
                        ComandiPassanti(nCent, LoopNum, 17, LogicAdd, ref response2);
                        lenc[i] = response2[0];
                        progressBar1.Value = i + 1;
                    }
                    for (int i = 0; i < len.Length; i++)
                    {
                        Allarm2.Tables[0].Rows[0][i + 1] =
                           Convert.ToInt32(lenc[i]);
                    }
                    // f is empty, so each title is the string-table text followed by a single
                    // space.
                    string f = "";
                    double MinY;
                    double MaxY;
                    MinY = 0;
                    // The Y axis is fixed to 0..255, the full range of one raw byte, so the
                    // history charts share a scale.
                    MaxY = 255;
                    ultraChart5.TitleTop.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 110) + " " + f;
                    ultraChart5.Axis.Y.RangeMin = MinY;
                    ultraChart5.Axis.Y.RangeMax = MaxY;
                    ultraChart5.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
                    ultraChart5.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
                    ultraChart5.Data.DataSource = Allarm.Tables[0];
                    ultraChart5.Refresh();
                    ultraChart6.TitleTop.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 111) + " " + f;
                    ultraChart6.Axis.Y.RangeMin = MinY;
                    ultraChart6.Axis.Y.RangeMax = MaxY;
                    ultraChart6.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
                    ultraChart6.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
                    ultraChart6.Data.DataSource = Allarm2.Tables[0];
                    ultraChart6.Refresh();
                    // For device type 3, the two half-height charts, ultraChart5 above and
                    // ultraChart6 below, take the place of the full-height ultraChart1.
                    ultraChart1.Visible = false;
                    ultraChart5.Visible = true;
                    ultraChart6.Visible = true;
                }
                else
                {
                    string f = "";
                    double MinY;
                    double MaxY;
                    MinY = 0;
                    MaxY = 255;
                    // The title depends on the device type. For types other than 1 and 2,
                    // ultraChart1 keeps whatever title it had before.
                    if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 1)
                    {
                        ultraChart1.TitleTop.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 110) + " " + f;
                    }
                    else
                        if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 2)
                        {
                            ultraChart1.TitleTop.Text = myLib.StringheFunct.CercaStringa(15018, _DatiGlobali.StringheGlobali, 111) + " " + f;
                        }
                    ultraChart1.Axis.Y.RangeMin = MinY;
                    ultraChart1.Axis.Y.RangeMax = MaxY;
                    ultraChart1.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:0.###>";
                    ultraChart1.Axis.Y.RangeType = Infragistics.UltraChart.Shared.Styles.AxisRangeType.Custom;
                    ultraChart1.Data.DataSource = Allarm.Tables[0];
                    ultraChart5.Visible = false;
                    ultraChart6.Visible = false;
                    ultraChart1.Data.DataSource = Allarm.Tables[0];
                    ultraChart1.Refresh();
                    ultraChart1.Data.DataSource = Allarm.Tables[0];
                    ultraChart1.Refresh();
                    ultraChart1.Visible = true;
                }
                // Printing is enabled only at the end of a download that completed without an
                // exception.
                btPrint.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
            catch (Exception)
            {
                // An exception ends the download without any message. The history charts stay
                // hidden, and btPrint keeps the state it had before.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Clears any progress left over from an earlier download when the history tab is opened.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 1 is the history tab only while that tab exists. Once FormRealTime_Load has
            // removed it, no tab has index 1.
            if (tabControl1.SelectedIndex == 1)
            {
                lblProgress.Text = "";
                progressBar1.Visible = false;
            }
        }

        /// <summary>
        /// Builds the print data: Table1 holds the first series and Table2 the second. Each row is
        /// a sample number 1..64 and its value. Table2 is always created, and filled with zeros
        /// when the device has only one series, so the report always finds both tables. It reads
        /// Allarm, so it is only meaningful after StoricoAllarmi has run. btPrint stays disabled
        /// until then.
        /// </summary>
        private void btPrint_Click(object sender, EventArgs e)
        {
            // FrmStampe receives the report name "storicoAllarmi", the panel index, the device
            // type and _Cliente. Its dirty data set is filled here, before the window is shown.
            FrmStampe FormStampa = new FrmStampe(_SP_RAMGlobale, _DatiGlobali, nCent, "storicoAllarmi", 0, 0, _SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type, _Cliente,"");
            FormStampa.dirty.Tables.Add("Table1");
            DataColumn dtc = new DataColumn("Tempo1", System.Type.GetType("System.Int32"));
            FormStampa.dirty.Tables[0].Columns.Add(dtc);
            DataColumn dtc2 = new DataColumn("Valore1", System.Type.GetType("System.Double"));
            FormStampa.dirty.Tables[0].Columns.Add(dtc2);
            for (int j = 1; j <= 64; j++)
            {
                // Column j of Allarm is sample j, because column 0 is the "Valore" label. For
                // example, j = 1 copies the first cell that was read.
                FormStampa.dirty.Tables[0].Rows.Add(j, Allarm.Tables[0].Rows[0][j]);
            }

            if (_SP_RAMGlobale.Loops[nCent].Loop[LoopNum].Device[LogicAdd].Type == 3)
            {
                FormStampa.dirty.Tables.Add("Table2");
                DataColumn dtc3 = new DataColumn("Tempo2", System.Type.GetType("System.Int32"));
                FormStampa.dirty.Tables[1].Columns.Add(dtc3);
                DataColumn dtc4 = new DataColumn("Valore2", System.Type.GetType("System.Double"));
                FormStampa.dirty.Tables[1].Columns.Add(dtc4);
                for (int j = 1; j <= 64; j++)
                {
                    FormStampa.dirty.Tables[1].Rows.Add(j, Allarm2.Tables[0].Rows[0][j]);
                }
            }
            else
            {
                FormStampa.dirty.Tables.Add("Table2");
                DataColumn dtc3 = new DataColumn("Tempo2", System.Type.GetType("System.Int32"));
                FormStampa.dirty.Tables[1].Columns.Add(dtc3);
                DataColumn dtc4 = new DataColumn("Valore2", System.Type.GetType("System.Double"));
                FormStampa.dirty.Tables[1].Columns.Add(dtc4);
                for (int j = 1; j <= 64; j++)
                {
                    FormStampa.dirty.Tables[1].Rows.Add(j,0);
                }
            }
            // The report window is shown modally, so this handler returns only after it is closed.
            FormStampa.ShowDialog();

        }
    }


}
