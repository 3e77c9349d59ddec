/*
 * Lets the user edit power-supply settings, move them to and from the panel, estimate the battery
 * capacity they need and optionally watch the live output voltage. On load, captions are
 * localized, the efficiency combo is filled and the controls are loaded from
 * _Tag_Ram.Alimentatore. Edits flow back into that structure through FormToStruct when the form
 * closes, before a write and before printing. A read fills the structure and then reloads the
 * controls. The capacity estimate combines fixed panel currents, bits of Centrale.BusConfig and
 * per-device currents looked up in devices.xml. Live voltage polling is driven by timer1, which
 * ChkRT starts and stops and each tick restarts or leaves stopped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace Centrale3
{
    /// <summary>
    /// The form holds no settings of its own. It reads and writes the objects passed to its
    /// constructor and keeps the Comm driver open only for the length of one handler.
    /// </summary>
    public class FrmAlimentatore : Form
    {
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private ToolStripSeparator toolStripSeparator2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Holds the three efficiency factors as text. Its SelectedIndex, not its text, is what
        /// gets stored in Sw_Fattore_Efficienza.
        /// </summary>
        private ComboBox comboBox1;
        private Label lblUDM5;
        private Label lblUDM4;
        private Label lblUDM3;
        private Label lblUDM2;
        private Label lblUDM1;
        private Button btnCalcolaCapacita;
        private Label lblUDM6;
        private Label lblCapMinBatt;
        private Label lblFattoreEff;
        private Label lblCarichiAggALL;
        private Label lblCarichiAggSB;
        private Label lblAutAllarme;
        private Label lblAutStandBy;
        private Label lblDelayMain;
        private Label lblTitolo;
        /// <summary>
        /// Allowed range 2 to 30, set in InitializeComponent. The other inputs accept 10 to 600 for
        /// the two autonomies and 10 to 5000 for the two extra loads. StructToForm relies on these
        /// limits to reject stored values.
        /// </summary>
        private NumericUpDown nudDelayMain;
        private NumericUpDown nudAutSB;
        private NumericUpDown nudCarALL;
        private NumericUpDown nudCarSB;
        private NumericUpDown nudAutALL;
        /// <summary>
        /// Hidden by default and passed by ref to the driver's read and write calls.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;
        private TextBox txtCapacita;
        /// <summary>
        /// Ticks every 600 ms while running. Only ChkRT_CheckedChanged and timer1_Tick itself start
        /// or stop it.
        /// </summary>
        private Timer timer1;
        private GroupBox grpSondaTermica;
        private Label lblInfoSondaTermica;
        private Button btnRicSondaTermica;
        private Label lblTensioneTR;
        private CheckBox ChkRT;
        /// <summary>
        /// Shows the live output voltage. On this form it is always driven by setting Numero and
        /// UDM and then calling RefreshDisplay.
        /// </summary>
        private Talmenex.Display.Display1 display11;
        private PictureBox pbAlim24040;

        /// <summary>
        /// The Alimentatore section is what this form edits. Centrale and Loop are only read, for
        /// the current estimate.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Source of the localized strings and of path_data, the folder that holds devices.xml.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Its Firmware prefix decides whether the live-voltage controls are shown. It is also
        /// handed by ref to every Comm driver created here.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Owns timer1 because the timer is created with this container, so disposing the form also
        /// disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler used below. Most label and button
        /// captions set here are overwritten by CaricaLingua during Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAlimentatore));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.txtCapacita = new System.Windows.Forms.TextBox();
            this.nudCarALL = new System.Windows.Forms.NumericUpDown();
            this.nudCarSB = new System.Windows.Forms.NumericUpDown();
            this.nudAutALL = new System.Windows.Forms.NumericUpDown();
            this.nudAutSB = new System.Windows.Forms.NumericUpDown();
            this.nudDelayMain = new System.Windows.Forms.NumericUpDown();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.lblUDM5 = new System.Windows.Forms.Label();
            this.lblUDM4 = new System.Windows.Forms.Label();
            this.lblUDM3 = new System.Windows.Forms.Label();
            this.lblUDM2 = new System.Windows.Forms.Label();
            this.lblUDM1 = new System.Windows.Forms.Label();
            this.btnCalcolaCapacita = new System.Windows.Forms.Button();
            this.lblUDM6 = new System.Windows.Forms.Label();
            this.lblCapMinBatt = new System.Windows.Forms.Label();
            this.lblFattoreEff = new System.Windows.Forms.Label();
            this.lblCarichiAggALL = new System.Windows.Forms.Label();
            this.lblCarichiAggSB = new System.Windows.Forms.Label();
            this.lblAutAllarme = new System.Windows.Forms.Label();
            this.lblAutStandBy = new System.Windows.Forms.Label();
            this.lblDelayMain = new System.Windows.Forms.Label();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grpSondaTermica = new System.Windows.Forms.GroupBox();
            this.lblInfoSondaTermica = new System.Windows.Forms.Label();
            this.btnRicSondaTermica = new System.Windows.Forms.Button();
            this.lblTensioneTR = new System.Windows.Forms.Label();
            this.ChkRT = new System.Windows.Forms.CheckBox();
            this.display11 = new Talmenex.Display.Display1();
            this.pbAlim24040 = new System.Windows.Forms.PictureBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCarALL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCarSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutALL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelayMain)).BeginInit();
            this.grpSondaTermica.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlim24040)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(674, 25);
            this.toolStrip1.TabIndex = 50;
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
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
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
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.txtCapacita);
            this.ultraGroupBox1.Controls.Add(this.nudCarALL);
            this.ultraGroupBox1.Controls.Add(this.nudCarSB);
            this.ultraGroupBox1.Controls.Add(this.nudAutALL);
            this.ultraGroupBox1.Controls.Add(this.nudAutSB);
            this.ultraGroupBox1.Controls.Add(this.nudDelayMain);
            this.ultraGroupBox1.Controls.Add(this.comboBox1);
            this.ultraGroupBox1.Controls.Add(this.lblUDM5);
            this.ultraGroupBox1.Controls.Add(this.lblUDM4);
            this.ultraGroupBox1.Controls.Add(this.lblUDM3);
            this.ultraGroupBox1.Controls.Add(this.lblUDM2);
            this.ultraGroupBox1.Controls.Add(this.lblUDM1);
            this.ultraGroupBox1.Controls.Add(this.btnCalcolaCapacita);
            this.ultraGroupBox1.Controls.Add(this.lblUDM6);
            this.ultraGroupBox1.Controls.Add(this.lblCapMinBatt);
            this.ultraGroupBox1.Controls.Add(this.lblFattoreEff);
            this.ultraGroupBox1.Controls.Add(this.lblCarichiAggALL);
            this.ultraGroupBox1.Controls.Add(this.lblCarichiAggSB);
            this.ultraGroupBox1.Controls.Add(this.lblAutAllarme);
            this.ultraGroupBox1.Controls.Add(this.lblAutStandBy);
            this.ultraGroupBox1.Controls.Add(this.lblDelayMain);
            this.ultraGroupBox1.Controls.Add(this.lblTitolo);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(674, 259);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 51;
            // 
            // txtCapacita
            // 
            this.txtCapacita.Location = new System.Drawing.Point(309, 214);
            this.txtCapacita.Name = "txtCapacita";
            this.txtCapacita.ReadOnly = true;
            this.txtCapacita.Size = new System.Drawing.Size(50, 20);
            this.txtCapacita.TabIndex = 7;
            // 
            // nudCarALL
            // 
            this.nudCarALL.BackColor = System.Drawing.Color.White;
            this.nudCarALL.Location = new System.Drawing.Point(226, 161);
            this.nudCarALL.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudCarALL.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCarALL.Name = "nudCarALL";
            this.nudCarALL.Size = new System.Drawing.Size(50, 20);
            this.nudCarALL.TabIndex = 4;
            this.nudCarALL.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudCarSB
            // 
            this.nudCarSB.BackColor = System.Drawing.Color.White;
            this.nudCarSB.Location = new System.Drawing.Point(226, 135);
            this.nudCarSB.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudCarSB.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudCarSB.Name = "nudCarSB";
            this.nudCarSB.Size = new System.Drawing.Size(50, 20);
            this.nudCarSB.TabIndex = 3;
            this.nudCarSB.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudAutALL
            // 
            this.nudAutALL.BackColor = System.Drawing.Color.White;
            this.nudAutALL.Location = new System.Drawing.Point(226, 109);
            this.nudAutALL.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudAutALL.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAutALL.Name = "nudAutALL";
            this.nudAutALL.Size = new System.Drawing.Size(50, 20);
            this.nudAutALL.TabIndex = 2;
            this.nudAutALL.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudAutSB
            // 
            this.nudAutSB.BackColor = System.Drawing.Color.White;
            this.nudAutSB.Location = new System.Drawing.Point(226, 83);
            this.nudAutSB.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudAutSB.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudAutSB.Name = "nudAutSB";
            this.nudAutSB.Size = new System.Drawing.Size(50, 20);
            this.nudAutSB.TabIndex = 1;
            this.nudAutSB.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // nudDelayMain
            // 
            this.nudDelayMain.BackColor = System.Drawing.Color.White;
            this.nudDelayMain.Location = new System.Drawing.Point(226, 38);
            this.nudDelayMain.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudDelayMain.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudDelayMain.Name = "nudDelayMain";
            this.nudDelayMain.Size = new System.Drawing.Size(50, 20);
            this.nudDelayMain.TabIndex = 0;
            this.nudDelayMain.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(226, 187);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(53, 21);
            this.comboBox1.TabIndex = 5;
            // 
            // lblUDM5
            // 
            this.lblUDM5.AutoSize = true;
            this.lblUDM5.Location = new System.Drawing.Point(286, 163);
            this.lblUDM5.Name = "lblUDM5";
            this.lblUDM5.Size = new System.Drawing.Size(28, 13);
            this.lblUDM5.TabIndex = 46;
            this.lblUDM5.Text = "_mA";
            // 
            // lblUDM4
            // 
            this.lblUDM4.AutoSize = true;
            this.lblUDM4.Location = new System.Drawing.Point(286, 137);
            this.lblUDM4.Name = "lblUDM4";
            this.lblUDM4.Size = new System.Drawing.Size(28, 13);
            this.lblUDM4.TabIndex = 45;
            this.lblUDM4.Text = "_mA";
            // 
            // lblUDM3
            // 
            this.lblUDM3.AutoSize = true;
            this.lblUDM3.Location = new System.Drawing.Point(286, 111);
            this.lblUDM3.Name = "lblUDM3";
            this.lblUDM3.Size = new System.Drawing.Size(32, 13);
            this.lblUDM3.TabIndex = 44;
            this.lblUDM3.Text = "_min.";
            // 
            // lblUDM2
            // 
            this.lblUDM2.AutoSize = true;
            this.lblUDM2.Location = new System.Drawing.Point(286, 85);
            this.lblUDM2.Name = "lblUDM2";
            this.lblUDM2.Size = new System.Drawing.Size(25, 13);
            this.lblUDM2.TabIndex = 43;
            this.lblUDM2.Text = "_hh";
            // 
            // lblUDM1
            // 
            this.lblUDM1.AutoSize = true;
            this.lblUDM1.Location = new System.Drawing.Point(286, 40);
            this.lblUDM1.Name = "lblUDM1";
            this.lblUDM1.Size = new System.Drawing.Size(32, 13);
            this.lblUDM1.TabIndex = 42;
            this.lblUDM1.Text = "_min.";
            // 
            // btnCalcolaCapacita
            // 
            this.btnCalcolaCapacita.Location = new System.Drawing.Point(226, 213);
            this.btnCalcolaCapacita.Name = "btnCalcolaCapacita";
            this.btnCalcolaCapacita.Size = new System.Drawing.Size(75, 23);
            this.btnCalcolaCapacita.TabIndex = 6;
            this.btnCalcolaCapacita.Text = "_Calcola";
            this.btnCalcolaCapacita.UseVisualStyleBackColor = true;
            this.btnCalcolaCapacita.Click += new System.EventHandler(this.btnCalcolaCapacita_Click);
            // 
            // lblUDM6
            // 
            this.lblUDM6.AutoSize = true;
            this.lblUDM6.Location = new System.Drawing.Point(363, 218);
            this.lblUDM6.Name = "lblUDM6";
            this.lblUDM6.Size = new System.Drawing.Size(26, 13);
            this.lblUDM6.TabIndex = 31;
            this.lblUDM6.Text = "_Ah";
            // 
            // lblCapMinBatt
            // 
            this.lblCapMinBatt.Location = new System.Drawing.Point(9, 213);
            this.lblCapMinBatt.Name = "lblCapMinBatt";
            this.lblCapMinBatt.Size = new System.Drawing.Size(215, 23);
            this.lblCapMinBatt.TabIndex = 30;
            this.lblCapMinBatt.Text = "_Capacità minima batterie richiesta";
            this.lblCapMinBatt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFattoreEff
            // 
            this.lblFattoreEff.Location = new System.Drawing.Point(12, 190);
            this.lblFattoreEff.Name = "lblFattoreEff";
            this.lblFattoreEff.Size = new System.Drawing.Size(187, 13);
            this.lblFattoreEff.TabIndex = 28;
            this.lblFattoreEff.Text = "_Fattore efficienza batteria";
            this.lblFattoreEff.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCarichiAggALL
            // 
            this.lblCarichiAggALL.Location = new System.Drawing.Point(12, 163);
            this.lblCarichiAggALL.Name = "lblCarichiAggALL";
            this.lblCarichiAggALL.Size = new System.Drawing.Size(187, 13);
            this.lblCarichiAggALL.TabIndex = 26;
            this.lblCarichiAggALL.Text = "_Carichi aggiuntivi in allarme";
            this.lblCarichiAggALL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCarichiAggSB
            // 
            this.lblCarichiAggSB.Location = new System.Drawing.Point(12, 137);
            this.lblCarichiAggSB.Name = "lblCarichiAggSB";
            this.lblCarichiAggSB.Size = new System.Drawing.Size(187, 13);
            this.lblCarichiAggSB.TabIndex = 24;
            this.lblCarichiAggSB.Text = "_Carichi aggiuntivi in stand by";
            this.lblCarichiAggSB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAutAllarme
            // 
            this.lblAutAllarme.Location = new System.Drawing.Point(12, 111);
            this.lblAutAllarme.Name = "lblAutAllarme";
            this.lblAutAllarme.Size = new System.Drawing.Size(187, 13);
            this.lblAutAllarme.TabIndex = 22;
            this.lblAutAllarme.Text = "_Autonomia in allarme";
            this.lblAutAllarme.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAutStandBy
            // 
            this.lblAutStandBy.Location = new System.Drawing.Point(12, 85);
            this.lblAutStandBy.Name = "lblAutStandBy";
            this.lblAutStandBy.Size = new System.Drawing.Size(187, 13);
            this.lblAutStandBy.TabIndex = 20;
            this.lblAutStandBy.Text = "_Autonomia in stand by";
            this.lblAutStandBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDelayMain
            // 
            this.lblDelayMain.Location = new System.Drawing.Point(12, 41);
            this.lblDelayMain.Name = "lblDelayMain";
            this.lblDelayMain.Size = new System.Drawing.Size(187, 13);
            this.lblDelayMain.TabIndex = 18;
            this.lblDelayMain.Text = "_Ritardo segnalazione mancanza rete";
            this.lblDelayMain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTitolo
            // 
            this.lblTitolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitolo.Location = new System.Drawing.Point(12, 6);
            this.lblTitolo.Name = "lblTitolo";
            this.lblTitolo.Size = new System.Drawing.Size(328, 21);
            this.lblTitolo.TabIndex = 17;
            this.lblTitolo.Text = "_ALIMENTATORE SPS24040";
            this.lblTitolo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // grpSondaTermica
            // 
            this.grpSondaTermica.Controls.Add(this.lblInfoSondaTermica);
            this.grpSondaTermica.Controls.Add(this.btnRicSondaTermica);
            this.grpSondaTermica.Location = new System.Drawing.Point(259, 427);
            this.grpSondaTermica.Name = "grpSondaTermica";
            this.grpSondaTermica.Size = new System.Drawing.Size(262, 131);
            this.grpSondaTermica.TabIndex = 64;
            this.grpSondaTermica.TabStop = false;
            this.grpSondaTermica.Text = "_Attenzione";
            // 
            // lblInfoSondaTermica
            // 
            this.lblInfoSondaTermica.Location = new System.Drawing.Point(6, 16);
            this.lblInfoSondaTermica.Name = "lblInfoSondaTermica";
            this.lblInfoSondaTermica.Size = new System.Drawing.Size(250, 63);
            this.lblInfoSondaTermica.TabIndex = 60;
            this.lblInfoSondaTermica.Text = "_Per garantire la certificazione IMQ-SISTEMI DI SICUREZZA e la rispondenza alla n" +
                "orma EN 54-4, è obbligatorio utilizzare la sonda termica.";
            // 
            // btnRicSondaTermica
            // 
            this.btnRicSondaTermica.Location = new System.Drawing.Point(9, 82);
            this.btnRicSondaTermica.Name = "btnRicSondaTermica";
            this.btnRicSondaTermica.Size = new System.Drawing.Size(247, 23);
            this.btnRicSondaTermica.TabIndex = 59;
            this.btnRicSondaTermica.Text = "_Tutorial connessione Sonda Termica";
            this.btnRicSondaTermica.UseVisualStyleBackColor = true;
            this.btnRicSondaTermica.Click += new System.EventHandler(this.btnRicSondaTermica_Click);
            // 
            // lblTensioneTR
            // 
            this.lblTensioneTR.Location = new System.Drawing.Point(256, 290);
            this.lblTensioneTR.Name = "lblTensioneTR";
            this.lblTensioneTR.Size = new System.Drawing.Size(406, 23);
            this.lblTensioneTR.TabIndex = 63;
            this.lblTensioneTR.Text = "_Valore della tensione di uscita in Tempo Reale";
            this.lblTensioneTR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ChkRT
            // 
            this.ChkRT.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkRT.AutoSize = true;
            this.ChkRT.Location = new System.Drawing.Point(388, 319);
            this.ChkRT.Name = "ChkRT";
            this.ChkRT.Size = new System.Drawing.Size(87, 23);
            this.ChkRT.TabIndex = 62;
            this.ChkRT.Text = "_Tempo Reale";
            this.ChkRT.UseVisualStyleBackColor = true;
            this.ChkRT.CheckedChanged += new System.EventHandler(this.ChkRT_CheckedChanged);
            // 
            // display11
            // 
            this.display11.Location = new System.Drawing.Point(256, 312);
            this.display11.Name = "display11";
            this.display11.Numero = null;
            this.display11.Size = new System.Drawing.Size(126, 34);
            this.display11.TabIndex = 61;
            this.display11.UDM = ((byte)(0));
            // 
            // pbAlim24040
            // 
            this.pbAlim24040.Image = ((System.Drawing.Image)(resources.GetObject("pbAlim24040.Image")));
            this.pbAlim24040.Location = new System.Drawing.Point(0, 290);
            this.pbAlim24040.Name = "pbAlim24040";
            this.pbAlim24040.Size = new System.Drawing.Size(250, 131);
            this.pbAlim24040.TabIndex = 60;
            this.pbAlim24040.TabStop = false;
            // 
            // FrmAlimentatore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 666);
            this.Controls.Add(this.grpSondaTermica);
            this.Controls.Add(this.lblTensioneTR);
            this.Controls.Add(this.ChkRT);
            this.Controls.Add(this.display11);
            this.Controls.Add(this.pbAlim24040);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmAlimentatore";
            this.Text = "FrmAlimentatore";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmAlimentatore_FormClosed);
            this.Load += new System.EventHandler(this.FrmAlimentatore_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCarALL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCarSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutALL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelayMain)).EndInit();
            this.grpSondaTermica.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAlim24040)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Only stores the arguments and builds the controls. No control is filled until the Load
        /// event runs.
        /// </summary>
        public FrmAlimentatore(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }

        private void FrmAlimentatore_Load(object sender, EventArgs e)
        {
            // Order matters. Captions are loaded first, then Inizializza fills the efficiency
            // combo, then StructToForm selects an index in it.
            CaricaLingua();
            this.Inizializza();
            this.StructToForm();
        }

        #region Metodi

        /// <summary>
        /// Metodo che effettua il passaggio delle informazioni dall'interfaccia alla struttura del tag RAM
        /// </summary>
        public void FormToStruct()
        {
            // Writes the controls back into the panel structure. The combo's SelectedIndex is
            // stored, not the factor it shows, so the item order set in Inizializza is what gets
            // saved.
            _Tag_Ram.Alimentatore.RitardoAvvMancRete = System.Convert.ToUInt32(this.nudDelayMain.Value);
            // These values fit in UInt16 because the controls cap them at 600 and 5000.
            _Tag_Ram.Alimentatore.Sw_Autonomia_StandBy = System.Convert.ToUInt16(this.nudAutSB.Value);
            _Tag_Ram.Alimentatore.Sw_Autonomia_Allarme = System.Convert.ToUInt16(this.nudAutALL.Value);
            _Tag_Ram.Alimentatore.Sw_Add_StandBy = System.Convert.ToUInt16(this.nudCarSB.Value);
            _Tag_Ram.Alimentatore.Sw_Add_Allarme = System.Convert.ToUInt16(this.nudCarALL.Value);
            // After Load, StructToForm has always left an item selected, so the index is 0 to 2. A
            // SelectedIndex of -1 would make Convert.ToByte throw.
            _Tag_Ram.Alimentatore.Sw_Fattore_Efficienza = System.Convert.ToByte(this.comboBox1.SelectedIndex);
        }

        /// <summary>
        /// Metodo che effettua il passaggio delle informazioni dalla struttura raw all'interfaccia
        /// </summary>
        public void StructToForm()
        {
            // NumericUpDown.Value throws when given a value outside Minimum..Maximum. Each field
            // has its own try so that one out-of-range stored value falls back to that control's
            // Minimum without stopping the others from loading.
            try
            {
                // A stored delay of zero is shown as 2, the control's minimum.
                if (this._Tag_Ram.Alimentatore.RitardoAvvMancRete == 0)
                    this.nudDelayMain.Value = 2;
                else
                    this.nudDelayMain.Value = this._Tag_Ram.Alimentatore.RitardoAvvMancRete;
            }
            catch
            {
                this.nudDelayMain.Value = this.nudDelayMain.Minimum;
            }
            try
            {
                // Example: a stored autonomy of 0 is below the minimum of 10, so the setter throws
                // and the control shows 10.
                this.nudAutSB.Value = this._Tag_Ram.Alimentatore.Sw_Autonomia_StandBy;
            }
            catch
            {
                this.nudAutSB.Value = this.nudAutSB.Minimum;
            }
            try
            {
                this.nudAutALL.Value = this._Tag_Ram.Alimentatore.Sw_Autonomia_Allarme;
            }
            catch
            {
                this.nudAutALL.Value = this.nudAutALL.Minimum;
            }
            try
            {
                // Example: a stored 6000 is above the maximum of 5000, and the fallback is still
                // the Minimum, 10, not the Maximum.
                this.nudCarSB.Value = this._Tag_Ram.Alimentatore.Sw_Add_StandBy;
            }
            catch
            {
                this.nudCarSB.Value = this.nudCarSB.Minimum;
            }
            try
            {
                this.nudCarALL.Value = this._Tag_Ram.Alimentatore.Sw_Add_Allarme;
            }
            catch
            {
                this.nudCarALL.Value = this.nudCarALL.Minimum;
            }
            // The stored efficiency index selects the combo item directly. An index other than
            // 0, 1 or 2 falls back to the first of the three items added in Inizializza.
            try
            {
                // Example: a stored index of 3 throws ArgumentOutOfRangeException, so item 0, the
                // factor 0.5, is selected instead.
                this.comboBox1.SelectedIndex = this._Tag_Ram.Alimentatore.Sw_Fattore_Efficienza;
            }
            catch
            {
                this.comboBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Metodo che "instrada" il caricamento di tutti i controlli nella lingua dell'utente loggato.
        /// </summary>
        public void CaricaLingua()
        {
            // The three toolbar tooltips, for read, write and print, come from the global string
            // table with sub-index 0.
            this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(5, this._DatiGlobali.StringheGlobali, 0, true);
            this.toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(6, this._DatiGlobali.StringheGlobali, 0, true);
            this.toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(11, this._DatiGlobali.StringheGlobali, 0, true);
            lblTitolo.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 101, true);
            lblDelayMain.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 102, true);
            lblAutStandBy.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 103, true);
            lblAutAllarme.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 104, true);
            lblCarichiAggSB.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 105, true);
            lblCarichiAggALL.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 106, true);
            lblFattoreEff.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 107, true);
            lblCapMinBatt.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 108, true);
            lblUDM1.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 109, true);
            lblUDM2.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 110, true);
            lblUDM3.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 111, true);
            lblUDM4.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 112, true);
            lblUDM5.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 113, true);
            btnCalcolaCapacita.Text = myLib.StringheFunct.CercaStringa(5014, _DatiGlobali.StringheGlobali, 114, true);
            // This unit label uses a different string id from the other unit labels, which share
            // one id and differ only by sub-index.
            lblUDM6.Text = myLib.StringheFunct.CercaStringa(5276, this._DatiGlobali.StringheGlobali, 0, true);
            // These captions are set even when Inizializza later hides the live-voltage controls,
            // so they are ready if the firmware shows them.
            lblTensioneTR.Text = myLib.StringheFunct.CercaStringa(7187, _DatiGlobali.StringheGlobali, 115, true);
            ChkRT.Text = myLib.StringheFunct.CercaStringa(7187, _DatiGlobali.StringheGlobali, 116, true);
            grpSondaTermica.Text = myLib.StringheFunct.CercaStringa(7187, _DatiGlobali.StringheGlobali, 100, true);
            lblInfoSondaTermica.Text = myLib.StringheFunct.CercaStringa(7187, _DatiGlobali.StringheGlobali, 101, true);
            btnRicSondaTermica.Text = myLib.StringheFunct.CercaStringa(7187, _DatiGlobali.StringheGlobali, 102, true);
      
        }

        /// <summary>
        /// Metodo che effettua l'inizializzazione dei controlli dell'interfaccia
        /// </summary>
        public void Inizializza()
        {
            // Item order defines how stored index values map to factors: 0 is 0.5, 1 is 0.7 and 2
            // is 1.0. btnCalcolaCapacita_Click divides by the selected item's number, so
            // reordering these items changes both the saved index and the computed capacity.
            this.comboBox1.Items.Clear();
            // ToString follows the current culture, so the item text may use a comma as the
            // decimal separator. btnCalcolaCapacita_Click converts this same text back to a
            // number.
            this.comboBox1.Items.Add(0.5.ToString());
            this.comboBox1.Items.Add(0.7.ToString());
            this.comboBox1.Items.Add(1.0.ToString());
            
            // StructToForm sets these again afterwards, with a fallback for each field.
            try
            {
                // These five assignments share one try. The first value out of range throws and
                // skips the rest. Example: a stored standby autonomy of 0 leaves the other four
                // untouched until StructToForm sets them.
                this.nudAutSB.Value = this._Tag_Ram.Alimentatore.Sw_Autonomia_StandBy;
                this.nudAutALL.Value = this._Tag_Ram.Alimentatore.Sw_Autonomia_Allarme;
                this.nudCarSB.Value = this._Tag_Ram.Alimentatore.Sw_Add_StandBy;
                this.nudCarALL.Value = this._Tag_Ram.Alimentatore.Sw_Add_Allarme;
                this.comboBox1.SelectedIndex = this._Tag_Ram.Alimentatore.Sw_Fattore_Efficienza;
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            // The first three characters of the firmware string decide whether the live
            // output-voltage controls appear. Only "2.0" shows them.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Version 1.0 and any unrecognized prefix take the same path and hide the
                // live-voltage group. A Firmware string shorter than three characters makes
                // Substring throw before any case is reached.
                case "1.0":
                    display11.Visible = false;
                    ChkRT.Visible = false;
                    lblTensioneTR.Visible = false;
                    break;
                case "2.0":
                    display11.Visible = true;
                    ChkRT.Visible = true;
                    lblTensioneTR.Visible = true;
                    // Shows dashes until a real reading arrives. UDM is set to 2 for every voltage
                    // display on this form.
                    this.display11.Numero = "----.--";
                    this.display11.UDM = 2;
                    // Numero and UDM only take effect on screen once RefreshDisplay is called.
                    this.display11.RefreshDisplay();
                    break;
                default:
                    display11.Visible = false;
                    ChkRT.Visible = false;
                    lblTensioneTR.Visible = false;
                    break;
            }
        }

        #endregion

        #region Eventi

        /// <summary>
        /// Copies the edited values back into the structure when the form closes, so they survive
        /// without a write to the panel.
        /// </summary>
        private void FrmAlimentatore_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// Reads the power-supply section from the panel into _Tag_Ram.Alimentatore.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Boolean retval = false;
            Int32 ret_init = 0;
            // Reads from the panel. The driver is opened and closed within this click, and on
            // failure the form still redisplays whatever the structure holds.
            Comm driver = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            this.Cursor = Cursors.WaitCursor;
            toolStripButton1.Enabled = false;
            // A return of 0 means the port opened. Any other code is passed to err_manager, which
            // handles the message.
            ret_init = driver.init_com_rw();
            if (ret_init == 0)
            {
                // The driver fills the structure's Alimentatore section by ref and is given the
                // progress bar.
                retval = driver.LeggiAlimentatore(ref _Tag_Ram.Alimentatore, ref toolStripProgressBar1);
                if (!retval) MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
            {
                general.err_manager(ret_init, this._DatiGlobali);
            }
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
            // The driver is closed on both the success and the failure path of init_com_rw.
            driver.close();
            driver = null;
            // Refreshes the controls from the structure in every case, including after a failed
            // read.
            this.StructToForm();
        }

        /// <summary>
        /// Sends the power-supply section to the panel. Unlike the read, it does not reload the
        /// controls afterwards, because they already show the values that were sent.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Boolean retval = false;
            Int32 ret_init = 0;
            
            // Copies the current control values into the structure before the write, so the panel
            // receives what is on screen.
            FormToStruct();
            Comm driver = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            this.Cursor = Cursors.WaitCursor;
            toolStripButton1.Enabled = false;
            ret_init = driver.init_com_rw();
            if (ret_init == 0)
            {
                // The structure sent here is the one FormToStruct has just updated.
                retval = driver.ScriviAlimentatore(ref _Tag_Ram.Alimentatore, ref toolStripProgressBar1);
                if (!retval) MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
            {
                general.err_manager(ret_init, this._DatiGlobali);
            }
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
            driver.close();
            driver = null;
        }




        /// <summary>
        /// Estimates loop current in alarm. Per-device figures come from devices.xml; the total is
        /// divided by 1000 with integer division and capped at 500. For example, a summed 12345
        /// becomes 12, and 600000 becomes 500.
        /// </summary>
        private int CalcolaCorrenteAllarmeLoop(byte centrale)
        {
            // Sums device currents in the units used by devices.xml. The division by 1000 happens
            // only at the end, so small per-device figures are not lost to rounding.
            int corrente = 0;

            // The file is read from disk again on each call and closed once it has been loaded.
            // FileShare.ReadWrite lets the file stay open elsewhere while it is read.
            FileStream devicesdata = new FileStream(_DatiGlobali.path_data + @"devices.xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            XmlDocument xmldevices = new XmlDocument();
            xmldevices.Load(devicesdata);
            devicesdata.Close();
            // Collects every element named device, at any depth, into one list that
            // get_device_current scans for each device.
            XmlNodeList allnodes = xmldevices.GetElementsByTagName("device");
            int val = 0;
            int vf = 0;
            bool pwrled = false;

            // The first MaxNumLedOn present devices, in loop order, are counted with their LED
            // current. Once val reaches zero, the remaining devices are counted without it.
            val = this._Tag_Ram.Centrale.MaxNumLedOn;
            vf = this._Tag_Ram.Centrale.MaxNumRemoteOn;

            

            // Walks all MAX_DEVICES_LOOP slots. Slots without Presente set contribute nothing and
            // do not use up the LED allowance.
            for (int i = 0; i < this._Tag_Ram.MAX_DEVICES_LOOP; i++)
            {
                if (this._Tag_Ram.Loop.Devices[i].Presente)
                {
                    pwrled = false;
                    // Example: with MaxNumLedOn 2 and present devices in slots 0, 3 and 5, slots 0
                    // and 3 include LED current and slot 5 does not.
                    if (val != 0)
                    {
                        val--;
                        pwrled = true;
                    }

                    // Devices with an R output are counted with output current when SwLed is set.
                    // Otherwise the base current is added by base type: 0x2 adds 17000 on loop
                    // type 0 and 40 on other types, and 0x4 adds 3200. These figures are in the
                    // same units as the XML values, before the division by 1000.
                    if (general.HasUscitaR(this._Tag_Ram.Loop.Type, this._Tag_Ram.Loop.Devices[i].F_Type))
                    {
                        if (this._Tag_Ram.Loop.Devices[i].SwLed)
                            corrente += this.get_device_current(allnodes, this._Tag_Ram.Loop.Devices[i].SwType, 0, pwrled);
                        else
                        {
                            corrente += this.get_device_current(allnodes, this._Tag_Ram.Loop.Devices[i].SwType, 255, pwrled);
                            if (_Tag_Ram.Loop.Devices[i].SwBase == 0x2)
                            {
                                if (this._Tag_Ram.Loop.Type == 0)
                                    corrente += 17000;
                                else
                                    corrente += 20 + 20;
                            }
                            else if (_Tag_Ram.Loop.Devices[i].SwBase == 0x4)
                            {
                                corrente += 3200;
                            }
                        }
                        if (vf != 0)
                            vf--;

                    }
                    else
                    {
                        // Devices without an R output pass base 0, so their outputCurr is always
                        // included.
                        corrente += this.get_device_current(allnodes, this._Tag_Ram.Loop.Devices[i].SwType, 0, pwrled);
                    }
                }
            }
            corrente = corrente / 1000;
            if (corrente > 500)
                corrente = 500;
            return corrente;
        }

        /// <summary>
        /// Estimates loop current in standby. Passing 255 as the base skips outputCurr, and passing
        /// false skips LED current, so only stbyCurr is summed. The result gets the same division
        /// by 1000 and cap of 500.
        /// </summary>
        private int CalcolaCorrenteStandByLoop()
        {
            int corrente = 0;

            FileStream devicesdata = new FileStream(_DatiGlobali.path_data + @"devices.xml", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            XmlDocument xmldevices = new XmlDocument();
            xmldevices.Load(devicesdata);
            devicesdata.Close();
            XmlNodeList allnodes = xmldevices.GetElementsByTagName("device");

            // Only present slots count. Unlike the alarm estimate, there is no LED allowance and
            // no base-type addition here.
            for (int i = 0; i < this._Tag_Ram.MAX_DEVICES_LOOP; i++)
            {
                if (this._Tag_Ram.Loop.Devices[i].Presente)
                {
                    // In C# a leading zero does not make a literal octal, so 0255 is decimal 255.
                    corrente += this.get_device_current(allnodes, this._Tag_Ram.Loop.Devices[i].SwType, 0255, false);
                }
            }
            corrente = corrente / 1000;
            if (corrente > 500)
                corrente = 500;
            return corrente;
        }

        /// <summary>
        /// Sums currents over every device element whose sw_type matches. A type with no entry
        /// contributes 0, and duplicate entries are added together. A matching element that lacks
        /// one of the needed tags, or has non-numeric text, makes the conversion or the Item(0)
        /// access throw.
        /// </summary>
        private int get_device_current(XmlNodeList xmlnode, byte sw_type, byte sw_base, bool led)
        {
            int corrente = 0;
            // Every element is checked with no early exit, so the cost grows with the file size
            // for each device counted.
            for (int i = 0; i < xmlnode.Count; i++)
            {
                // Each list node is cast to XmlElement, and only the first sw_type child is read.
                // Example: an element with sw_type "12" matches a device whose SwType is 12.
                if (System.Convert.ToInt32(((XmlElement)xmlnode.Item(i)).GetElementsByTagName("sw_type").Item(0).InnerText) == sw_type)
                {
                    // Standby current is added for every match. The output and LED figures below
                    // are optional additions on top of it.
                    corrente += System.Convert.ToInt32(((XmlElement)xmlnode.Item(i)).GetElementsByTagName("stbyCurr").Item(0).InnerText);
                    // A base value of 255 means output current is not included.
                    if (sw_base != 0255)
                        corrente += System.Convert.ToInt32(((XmlElement)xmlnode.Item(i)).GetElementsByTagName("outputCurr").Item(0).InnerText);
                    if (led)
                        corrente += System.Convert.ToInt32(((XmlElement)xmlnode.Item(i)).GetElementsByTagName("stbyLedCurr").Item(0).InnerText); ;
                }
            }
            return corrente;
        }

        /// <summary>
        /// Computes the minimum battery capacity in Ah from the on-screen values and shows it in
        /// txtCapacita. As a side effect it also stores the control values into the structure.
        /// </summary>
        private void btnCalcolaCapacita_Click(object sender, EventArgs e)
        {
            double corrente_standby_totale = 0.0;
            double corrente_allarme_totale = 0.0;

            // Saves the current control values into the structure before computing, in the same
            // way as FormToStruct.
            this._Tag_Ram.Alimentatore.Sw_Autonomia_StandBy = myLib.general.ConvertiToUInt16(this.nudAutSB.Value, 10);
            this._Tag_Ram.Alimentatore.Sw_Autonomia_Allarme = myLib.general.ConvertiToUInt16(this.nudAutALL.Value, 10);
            this._Tag_Ram.Alimentatore.Sw_Add_StandBy = myLib.general.ConvertiToUInt16(this.nudCarSB.Value, 10);
            this._Tag_Ram.Alimentatore.Sw_Add_Allarme = myLib.general.ConvertiToUInt16(this.nudCarALL.Text, 10);
            this._Tag_Ram.Alimentatore.Sw_Fattore_Efficienza = myLib.general.ConvertiToByte(this.comboBox1.SelectedIndex);

            // The factor comes from the selected item's text, not from the stored index, so the
            // number shown in the combo is the number used as the divisor.
            double fatt_eff = myLib.general.ConvertiToDouble(this.comboBox1.SelectedItem, true);

            // Alarm autonomy is entered in minutes and converted to hours here. Standby autonomy
            // is used as hours directly in the formula below.
            double autonomia_all_h = this._Tag_Ram.Alimentatore.Sw_Autonomia_Allarme / 60.0;


            // Fixed base draw for the panel in mA: 90 in standby and 90 + 65 in alarm. Each bus
            // bit 4 to 7 that is set adds 40 in standby and 80 in alarm, and bit 0 adds 10 and 70.
            corrente_standby_totale = 90;
            corrente_allarme_totale = 90 + 65;

            // Example: a BusConfig with bits 0 and 5 set gives a standby total of 90 + 40 + 10 =
            // 140 and an alarm total of 155 + 80 + 70 = 305.
            for (byte i = 4; i < 8; i++)
            {
                if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, i))
                {
                    corrente_standby_totale += 40;
                    corrente_allarme_totale += 80;
                }
            }
            if (myLib.general.IsBitSet(this._Tag_Ram.Centrale.BusConfig, 0))
            {
                corrente_standby_totale += 10;
                corrente_allarme_totale += 70;
            }

            // Each loop figure has already been divided by 1000 and capped at 500 before it is
            // added. Each of these calls reads devices.xml on its own.
            corrente_standby_totale += this.CalcolaCorrenteStandByLoop();
            corrente_allarme_totale += this.CalcolaCorrenteAllarmeLoop(0);

            // The extra loads are in the same unit as the totals, so they must be added before the
            // division by 1000.
            corrente_allarme_totale += _Tag_Ram.Alimentatore.Sw_Add_Allarme;
            // Converts mA to A once the extra loads have been added.
            corrente_allarme_totale = corrente_allarme_totale / 1000;
            corrente_standby_totale += _Tag_Ram.Alimentatore.Sw_Add_StandBy;
            corrente_standby_totale = corrente_standby_totale / 1000;

            // Capacity in Ah is (I_alarm * h_alarm + I_standby * h_standby) / efficiency. Example:
            // 0.165 A for 30 min (0.5 h) and 0.100 A for 24 h with factor 0.7 gives (0.0825 + 2.4)
            // / 0.7 = 3.546, which is shown as "3.55".
            double capacita_batterie = (corrente_allarme_totale * autonomia_all_h + corrente_standby_totale * this._Tag_Ram.Alimentatore.Sw_Autonomia_StandBy) / fatt_eff;

            // Shown with two decimals, using the current culture's decimal separator.
            this.txtCapacita.Text = capacita_batterie.ToString("F2");
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // Syncs the structure first so the report prints the values currently on screen.
            FormToStruct();
            // The report form opens modally and receives the same structure, globals and customer
            // data as this form.
            FrmStampe stampe = new FrmStampe(this._Tag_Ram, this._DatiGlobali, this._Cliente, "", "alimentatore");
            stampe.ShowDialog();
        }

        private void btnRicSondaTermica_Click(object sender, EventArgs e)
        {
            // The tutorial form is modal and receives the global data by ref.
            FrmRicalibrazioneSondaTermica fr = new FrmRicalibrazioneSondaTermica(ref _DatiGlobali);
            fr.ShowDialog();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Double valore = 0;
            Int32 ret_init = 0;
            bool stop = false;
            bool ret = false;

            // The timer is stopped at the start of each tick so a slow serial read cannot overlap
            // the next tick. Each branch below decides whether to restart it.
            timer1.Stop();
            // A new driver is created on each tick, so the port is opened and closed once per
            // reading, about every 600 ms.
            Comm driver = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            try
            {
                ret_init = driver.init_com_rw();
                if (ret_init == 0)
                {
                    ret = driver.LeggiValoreTensioneAlimentatore(ref valore);
                    // On a failed reading the timer is restarted without checking ChkRT.
                    // ChkRT_CheckedChanged stops it again when the box is cleared.
                    if (!ret)
                    {
                        this.display11.Numero = "----.--";
                        this.display11.UDM = 2;
                        this.display11.RefreshDisplay();
                        timer1.Start();
                    }
                    else
                    {
                        // After a good reading, polling continues only while the checkbox is still
                        // checked. If it is not, the display goes back to dashes.
                        stop  = !ChkRT.Checked;
                        // Example: a reading of 27.36 is shown as "27.4". The format has no
                        // leading zero, so 0 is shown as ".0".
                        this.display11.Numero = valore.ToString("#.0");
                        this.display11.UDM = 2;
                        this.display11.RefreshDisplay(); 
                        if(!stop)
                            timer1.Start();
                        else
                        {
                            this.display11.Numero = "----.--";
                            this.display11.UDM = 2;
                            this.display11.RefreshDisplay(); 
                        }
                    }
                }
                else
                {
                    // If the port cannot be opened, polling stops for good until the checkbox is
                    // toggled again.
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174, this._DatiGlobali.StringheGlobali, 0, true));
                    this.display11.Numero = "----.--";
                    this.display11.UDM = 2;
                    this.display11.RefreshDisplay();
                }
                // This close runs only when nothing above has thrown. The catch below handles the
                // other case.
                driver.close();
                driver = null;
            }
            catch
            {
                // Any exception also ends polling, because the timer is not restarted on this
                // path.
                driver.close();
                driver = null;
            }
        }

        #endregion


        /// <summary>
        /// Toggling the button starts or stops polling every 600 ms. Stopping resets the display to
        /// dashes.
        /// </summary>
        private void ChkRT_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box does not read at once. The first reading comes on the first tick,
            // 600 ms later.
            if (this.ChkRT.Checked)
            {
                timer1.Start();
            }
            else
            {
                timer1.Stop();
                this.display11.Numero = "----.--";
                this.display11.UDM = 2;
                this.display11.RefreshDisplay();
            }
        }
    }
}
