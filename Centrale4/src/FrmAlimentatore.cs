/*
 * Edits the power supply settings held in the shared RAM struct, exchanges them with the panel
 * over a serial link, estimates the battery capacity needed and can poll the supply's output
 * voltage. On load, texts come from the global string table, then the efficiency list and the
 * model or firmware dependent visibility are set, then the struct is copied into the controls.
 * Reading from the panel runs lock check, FromCom, StructToForm; writing runs lock check,
 * FormToStruct, ToCom; printing and closing also copy the controls into the struct first. Every
 * panel exchange builds its own Comm, opens comm settings entry 3, calls init_com_rw, performs one
 * operation and closes. Checking ChkRT starts a 600 ms timer whose ticks read the voltage into the
 * display.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Windows.Forms;


using myLib;
using globaldef;
using Talmenex.Display;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinEditors;
#endregion


namespace Centrale4
{
    /// <summary>
    /// Form bound to _Tag_Ram.Alimentatore: the five numeric fields and the efficiency combo each
    /// map to one struct field, while the capacity box is computed only and never stored.
    /// </summary>
    public class FrmAlimentatore : System.Windows.Forms.Form
    {
        #region Membri
        // Base class variables
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private UltraGroupBox ultraGroupBox1;
        /// <summary>
        /// Holds the three efficiency factors; its SelectedIndex, not its text, is what
        /// FormToStruct stores.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label lblUDM5;
        private System.Windows.Forms.Label lblUDM4;
        private System.Windows.Forms.Label lblUDM3;
        private System.Windows.Forms.Label lblUDM2;
        private System.Windows.Forms.Label lblUDM1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label lblUDM6;
        private System.Windows.Forms.Label lblCapMinBatt;
        private System.Windows.Forms.Label lblFattoreEff;
        private System.Windows.Forms.Label lblCarichiAggALL;
        private System.Windows.Forms.Label lblCarichiAggSB;
        private System.Windows.Forms.Label lblAutAllarme;
        private System.Windows.Forms.Label lblAutStandBy;
        private System.Windows.Forms.Label lblDelayMain;
        private System.Windows.Forms.Label lblTitolo;
        /// <summary>
        /// Range 2 to 1440; copied to and from RitardoAvvMancRete.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudDelayMain;
        /// <summary>
        /// Range 10 to 600; mapped to Sw_Autonomia_StandBy and used directly as hours in the
        /// capacity formula.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAutSB;
        /// <summary>
        /// Range 10 to 5000; mapped to Sw_Add_Allarme and added in mA to the alarm current.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCarALL;
        /// <summary>
        /// Range 10 to 5000; mapped to Sw_Add_StandBy and added in mA to the standby current.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudCarSB;
        /// <summary>
        /// Range 10 to 600; mapped to Sw_Autonomia_Allarme and divided by 60 in the capacity
        /// formula.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudAutALL;
        private ToolStripProgressBar toolStripProgressBar1;
        private PictureBox pbAlim24040;
        private PictureBox pbAlim24140;
        /// <summary>
        /// Shows the last voltage read, or the dash placeholder when there is none.
        /// </summary>
        private Talmenex.Display.Display1 display11;
        private CheckBox ChkRT;
        /// <summary>
        /// Ticks every 600 ms while ChkRT is checked; each tick stops it and decides for itself
        /// whether to restart it.
        /// </summary>
        private Timer timer1;
        private Label lblTensioneTR;
        private GroupBox grpSondaTermica;
        private Button btnRicSondaTermica;
        private Label lblInfoSondaTermica;
        /// <summary>
        /// Read-only; filled by button1_Click with the capacity to two decimals.
        /// </summary>
        private TextBox txtCapacita;
        // Le altre
        protected general.Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Supplies the string table and the comm settings; entry 3 is the one used for every
        /// exchange here.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Modello chooses the pictures and is passed to init_com_rw; Firmware decides whether the
        /// live voltage controls appear.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        #endregion
        #region Codice autogenerato
        /// <summary>
        /// Disposes the designer container only on explicit disposal, then lets Form release the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        //Art. 2491
        private void InitializeComponent()
        {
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
            this.button1 = new System.Windows.Forms.Button();
            this.lblUDM6 = new System.Windows.Forms.Label();
            this.lblCapMinBatt = new System.Windows.Forms.Label();
            this.lblFattoreEff = new System.Windows.Forms.Label();
            this.lblCarichiAggALL = new System.Windows.Forms.Label();
            this.lblCarichiAggSB = new System.Windows.Forms.Label();
            this.lblAutAllarme = new System.Windows.Forms.Label();
            this.lblAutStandBy = new System.Windows.Forms.Label();
            this.lblDelayMain = new System.Windows.Forms.Label();
            this.lblTitolo = new System.Windows.Forms.Label();
            this.pbAlim24040 = new System.Windows.Forms.PictureBox();
            this.pbAlim24140 = new System.Windows.Forms.PictureBox();
            this.display11 = new Talmenex.Display.Display1();
            this.ChkRT = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer();
            this.lblTensioneTR = new System.Windows.Forms.Label();
            this.grpSondaTermica = new System.Windows.Forms.GroupBox();
            this.lblInfoSondaTermica = new System.Windows.Forms.Label();
            this.btnRicSondaTermica = new System.Windows.Forms.Button();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCarALL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCarSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutALL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAutSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDelayMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlim24040)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlim24140)).BeginInit();
            this.grpSondaTermica.SuspendLayout();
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
            this.ultraGroupBox1.Controls.Add(this.button1);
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
            this.txtCapacita.TabIndex = 48;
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
            1440,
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
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(226, 213);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            // pbAlim24040
            // 
            this.pbAlim24040.Image = ((System.Drawing.Image)(resources.GetObject("pbAlim24040.Image")));
            this.pbAlim24040.Location = new System.Drawing.Point(0, 290);
            this.pbAlim24040.Name = "pbAlim24040";
            this.pbAlim24040.Size = new System.Drawing.Size(250, 131);
            this.pbAlim24040.TabIndex = 52;
            this.pbAlim24040.TabStop = false;
            this.pbAlim24040.Visible = false;
            this.pbAlim24040.Click += new System.EventHandler(this.pbAlim24040_Click);
            // 
            // pbAlim24140
            // 
            this.pbAlim24140.Image = ((System.Drawing.Image)(resources.GetObject("pbAlim24140.Image")));
            this.pbAlim24140.Location = new System.Drawing.Point(0, 427);
            this.pbAlim24140.Name = "pbAlim24140";
            this.pbAlim24140.Size = new System.Drawing.Size(250, 131);
            this.pbAlim24140.TabIndex = 53;
            this.pbAlim24140.TabStop = false;
            this.pbAlim24140.Visible = false;
            // 
            // display11
            // 
            this.display11.Location = new System.Drawing.Point(256, 312);
            this.display11.Name = "display11";
            this.display11.Numero = null;
            this.display11.Size = new System.Drawing.Size(126, 34);
            this.display11.TabIndex = 54;
            this.display11.UDM = ((byte)(0));
            this.display11.Load += new System.EventHandler(this.display11_Load);
            // 
            // ChkRT
            // 
            this.ChkRT.Appearance = System.Windows.Forms.Appearance.Button;
            this.ChkRT.AutoSize = true;
            this.ChkRT.Location = new System.Drawing.Point(388, 319);
            this.ChkRT.Name = "ChkRT";
            this.ChkRT.Size = new System.Drawing.Size(87, 23);
            this.ChkRT.TabIndex = 55;
            this.ChkRT.Text = "_Tempo Reale";
            this.ChkRT.UseVisualStyleBackColor = true;
            this.ChkRT.CheckedChanged += new System.EventHandler(this.ChkRT_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 600;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblTensioneTR
            // 
            this.lblTensioneTR.Location = new System.Drawing.Point(256, 290);
            this.lblTensioneTR.Name = "lblTensioneTR";
            this.lblTensioneTR.Size = new System.Drawing.Size(406, 23);
            this.lblTensioneTR.TabIndex = 56;
            this.lblTensioneTR.Text = "_Valore della tensione di uscita in Tempo Reale";
            this.lblTensioneTR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTensioneTR.Click += new System.EventHandler(this.lblTensioneTR_Click);
            // 
            // grpSondaTermica
            // 
            this.grpSondaTermica.Controls.Add(this.lblInfoSondaTermica);
            this.grpSondaTermica.Controls.Add(this.btnRicSondaTermica);
            this.grpSondaTermica.Location = new System.Drawing.Point(259, 427);
            this.grpSondaTermica.Name = "grpSondaTermica";
            this.grpSondaTermica.Size = new System.Drawing.Size(262, 131);
            this.grpSondaTermica.TabIndex = 59;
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
            this.Controls.Add(this.pbAlim24140);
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
            ((System.ComponentModel.ISupportInitialize)(this.pbAlim24040)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAlim24140)).EndInit();
            this.grpSondaTermica.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The three objects are kept by reference, so edits made here reach the shared
        /// configuration.
        /// </summary>
        public FrmAlimentatore(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            // Nothing reads the stored fields until the Load event runs CaricaLingua.
            InitializeComponent();
        }

        /// <summary>
        /// Texts are loaded first, then defaults and visibility, and StructToForm runs last so its
        /// clamping applies on top of Inizializza.
        /// </summary>
        void FrmAlimentatore_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }
        //Art. 2491
        void FrmAlimentatore_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing the form always stores the edited values into the shared struct, but nothing
            // is written to the panel.
            timer1.Stop();
            // The timer is stopped and disposed before the struct is updated, so no further tick
            // can open the port once the form has closed.
            timer1.Dispose();
            FormToStruct();
        }

        /// <summary>
        /// Copies the six controls into _Tag_Ram.Alimentatore. The control maxima (1440, 600, 5000)
        /// fit the unsigned targets, so these conversions cannot overflow; a combo with nothing
        /// selected gives -1, which Convert.ToByte rejects with an OverflowException.
        /// </summary>
        public void FormToStruct()
        {
            //Art. 2491
            _Tag_Ram.Alimentatore.RitardoAvvMancRete = Convert.ToUInt32(nudDelayMain.Value);
            _Tag_Ram.Alimentatore.Sw_Autonomia_StandBy = Convert.ToUInt16(nudAutSB.Value);
            _Tag_Ram.Alimentatore.Sw_Autonomia_Allarme = Convert.ToUInt16(nudAutALL.Value);
            _Tag_Ram.Alimentatore.Sw_Add_StandBy = Convert.ToUInt16(nudCarSB.Value);
            _Tag_Ram.Alimentatore.Sw_Add_Allarme = Convert.ToUInt16(nudCarALL.Value);
            // The stored factor is the combo index (0, 1, 2 for 0.5, 0.7, 1), not the factor
            // value, so the item order in Inizializza must not change.
            _Tag_Ram.Alimentatore.Sw_Fattore_Efficienza = Convert.ToByte(comboBox1.SelectedIndex);
        }

        /// <summary>
        /// Copies _Tag_Ram.Alimentatore into the controls, each field in its own try so one bad
        /// value cannot stop the others. Example: a stored Sw_Add_StandBy of 6000 exceeds the
        /// maximum 5000 and shows as 10; a stored Sw_Autonomia_StandBy of 0 is below 10 and also
        /// shows as 10.
        /// </summary>
        public void StructToForm()
        {
            //Art. 2491
            if (_Tag_Ram.Alimentatore.RitardoAvvMancRete == 0)
            {
                // A zero delay is handled before the try and gives 2, the same result as the
                // minimum fallback.
                nudDelayMain.Value = 2;
            }
            else
            {
                // Setting a NumericUpDown outside Minimum to Maximum throws, so out-of-range
                // stored values fall back to the control minimum.
                try
                {
                    nudDelayMain.Value = _Tag_Ram.Alimentatore.RitardoAvvMancRete;
                }
                catch
                {
                    nudDelayMain.Value = nudDelayMain.Minimum;
                }
            }
            try
            {
                nudAutSB.Value = _Tag_Ram.Alimentatore.Sw_Autonomia_StandBy;
            }
            catch
            {
                nudAutSB.Value = nudAutSB.Minimum;
            }
            try
            {
                nudAutALL.Value = _Tag_Ram.Alimentatore.Sw_Autonomia_Allarme;
            }
            catch
            {
                nudAutALL.Value = nudAutALL.Minimum;
            }
            try
            {
                nudCarSB.Value = _Tag_Ram.Alimentatore.Sw_Add_StandBy;
            }
            catch
            {
                nudCarSB.Value = nudCarSB.Minimum;
            }
            try
            {
                nudCarALL.Value = _Tag_Ram.Alimentatore.Sw_Add_Allarme;
            }
            catch
            {
                nudCarALL.Value = nudCarALL.Minimum;
            }
            // An index outside 0 to 2 falls back to the first item.
            try
            {
                comboBox1.SelectedIndex = (int)_Tag_Ram.Alimentatore.Sw_Fattore_Efficienza;
            }
            catch
            {
                comboBox1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Tool tips come from their own table ids at index 0, while most labels share table 7019
        /// and differ only by index, 101 to 114.
        /// </summary>
        public void CaricaLingua()
        {
            // Strings are looked up by table id and index in the global string table.
            this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(7178, this._DatiGlobali.StringheGlobali, 0, true);
            this.toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(7179, this._DatiGlobali.StringheGlobali, 0, true);
            this.toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(7180, this._DatiGlobali.StringheGlobali, 0, true);

            lblTitolo.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 101, true);
            lblDelayMain.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 102, true);
            lblAutStandBy.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 103, true);
            lblAutAllarme.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 104, true);
            lblCarichiAggSB.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 105, true);
            lblCarichiAggALL.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 106, true);
            lblFattoreEff.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 107, true);
            lblCapMinBatt.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 108, true);
            lblUDM1.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 109, true);
            lblUDM2.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 110, true);
            lblUDM3.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 111, true);
            lblUDM4.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 112, true);
            lblUDM5.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 113, true);
            button1.Text = myLib.StringheFunct.CercaStringa(7019, this._DatiGlobali.StringheGlobali, 114, true);
            // This unit label alone comes from table 7020.
            lblUDM6.Text = myLib.StringheFunct.CercaStringa(7020, this._DatiGlobali.StringheGlobali, 0, true);
            lblTensioneTR.Text = myLib.StringheFunct.CercaStringa(7187, this._DatiGlobali.StringheGlobali, 115, true);
            this.ChkRT.Text = myLib.StringheFunct.CercaStringa(7187, this._DatiGlobali.StringheGlobali, 116, true);

            // These indices belong to table 7187, so they do not clash with the 101 and 102 used
            // above under table 7019.
            this.grpSondaTermica.Text = myLib.StringheFunct.CercaStringa(7187, this._DatiGlobali.StringheGlobali, 100, true);
            this.lblInfoSondaTermica.Text = myLib.StringheFunct.CercaStringa(7187, this._DatiGlobali.StringheGlobali, 101, true);
            this.btnRicSondaTermica.Text = myLib.StringheFunct.CercaStringa(7187, this._DatiGlobali.StringheGlobali, 102, true);
            }

        public void Inizializza()
        {
            // The items must exist before SelectedIndex is set, both here and in StructToForm.
            comboBox1.Items.Clear();
            // Clearing first keeps the list at exactly three items if Inizializza runs again.
            comboBox1.Items.Add(0.5.ToString());
            comboBox1.Items.Add(0.7.ToString());
            comboBox1.Items.Add(1.ToString());
            // StructToForm sets these again afterwards, with a fallback for each field.
            try
            {
                nudAutSB.Value = _Tag_Ram.Alimentatore.Sw_Autonomia_StandBy;
                nudAutALL.Value = _Tag_Ram.Alimentatore.Sw_Autonomia_Allarme;
                nudCarSB.Value = _Tag_Ram.Alimentatore.Sw_Add_StandBy;
                nudCarALL.Value = _Tag_Ram.Alimentatore.Sw_Add_Allarme;
                // An out-of-range value skips the rest of this block; only
                // ArgumentOutOfRangeException is caught, which is what NumericUpDown.Value and
                // SelectedIndex throw for such values.
                comboBox1.SelectedIndex = _Tag_Ram.Alimentatore.Sw_Fattore_Efficienza;
            }
            catch (ArgumentOutOfRangeException)
            {
            }

            // Model 0 shows one picture and model 1 shows both; any other model value leaves both
            // hidden as set in the designer.
            switch (_Cliente.Modello)
            {
                case 0: //mod24040
                    pbAlim24040.Visible = true;
                    pbAlim24140.Visible = false;
                    break;
                case 1: //mod24140
                    pbAlim24040.Visible = true;
                    pbAlim24140.Visible = true;
                    break;
                default:
                    break;
            }

            //Display per tensione alimentatore
            string ver = _Cliente.Firmware.Substring(0, 3);
            // Only the first three characters of Firmware are compared, so any version text
            // starting with "2.0" shows the live voltage controls; Firmware needs at least three
            // characters or Substring throws.
            switch (ver)
            {
                case "1.0":
                    display11.Visible = false;
                    ChkRT.Visible = false;
                    lblTensioneTR.Visible = false;
                    break;
                case "2.0":
                    display11.Visible = true;
                    ChkRT.Visible = true;
                    lblTensioneTR.Visible = true;
                    // Dashes with UDM 2 are the idle state; the same three calls reappear wherever
                    // the reading is cleared.
                    display11.Numero = "----.--";
                    display11.UDM = 2;
                    display11.RefreshDisplay();
                    break;
                default:
                    display11.Visible = false;
                    ChkRT.Visible = false;
                    lblTensioneTR.Visible = false;
                    break;
            }
        }

        /// <summary>
        /// Reads the supply settings from the panel into _Tag_Ram.Alimentatore by reference,
        /// advancing the tool strip progress bar. It does not touch the controls;
        /// toolStripButton1_Click runs StructToForm afterwards. If the port cannot be opened it
        /// only restores the cursor; an init code that err_manager rejects closes the port and
        /// returns before the read; a failed read shows message 174.
        /// </summary>
        private void FromCom()
        {
            Comm c = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            Cursor = Cursors.WaitCursor;
            if (c.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                //Lascio iPOS = 1 poichè mi serve leggere l'alimentatore
                int iErr = c.init_com_rw(1, true, _Cliente.Modello);//Art. 2327
                bool returnValue = false;
                if (!general.err_manager(iErr, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    c.close();
                    return;
                }
                returnValue = c.LeggiAlimentatore(0, ref _Tag_Ram.Alimentatore, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                c.close();
                if (!returnValue)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes _Tag_Ram.Alimentatore to the panel, so FormToStruct must have run first for the
        /// values on screen to be sent. Opening, init and failure handling follow FromCom.
        /// </summary>
        private void ToCom()
        {
            bool retVal = true;
            Comm c = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            Cursor = Cursors.WaitCursor;
            if (c.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int iErr = c.init_com_rw(1, true, _Cliente.Modello);//Art. 2327
                bool returnValue = false;
                if (!general.err_manager(iErr, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    c.close();
                    return ;
                }
                // For transport type 2 the panel is sent command 6 before writing and command 7
                // afterwards; the two must stay paired around the write, so the closing command is
                // sent even when the write failed.
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    retVal = c.InviaComando(6, 0, 0);
                returnValue = c.ScriviAlimentatore(0, _Tag_Ram.Alimentatore, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                //Disabilito di nuovo la centrale per riprendere il normale funzionamento
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    retVal = c.InviaComando(7, 0, 0);     
                c.close();
                if (!returnValue)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }

        //Calcola il carico in base al datasheet originale dell'alimentatore
        private void button1_Click(object sender, System.EventArgs e)
        {
            // Both totals stay in mA until the conversion to ampere below.
            double SBMax = 0;//Corrente di consumo massimo in stand by
            double AlMax = 0;//Corrente di consumo massimo in allarme
            // The factor is parsed back from the combo text, which comes from double.ToString
            // under the current culture; this method must be able to read that same text. With
            // nothing selected the conversion result is undefined here, and a zero factor would
            // divide to infinity.
            double fattoreEfficenza = myLib.general.ConvertiToDouble(comboBox1.SelectedItem, true);
            // Alarm autonomy is entered in minutes while standby autonomy is used directly as
            // hours, so only the alarm term is divided by 60 before it is multiplied by a current.
            double AlMax1S = (double)Convert.ToUInt16(nudAutALL.Value) / 60;//Trasformo min in ore


            SBMax += 90; //30 (Alimentazione centrale minima)+30+30 (Alimentazione di due tastiere a 12V)
            AlMax += 155;//45 (Centrale)+80+30 (Alimentazione DTR Art. 2548)

            //Calcolo consumo max BUS
            for (int i = 0; i < 8; i++)
            {
                // Each set bit in BusConfig adds one bus load: bits 0 to 3 add 10 mA standby and
                // 70 mA alarm, bits 4 to 7 add 60 mA and 110 mA. Only the low eight bits are
                // examined.
                if ((_Tag_Ram.Centrale.BusConfig & 1 << i) != 0)
                {
                    // Example: BusConfig 0x13 sets bits 0, 1 and 4, adding 10+10+60 = 80 mA
                    // standby and 70+70+110 = 250 mA alarm. The shift binds tighter than the AND,
                    // so each bit is tested on its own.
                    if (i < 4)
                    {
                        SBMax += 10;
                        AlMax += 70;
                    }
                    else
                    {
                        SBMax += 60;
                        AlMax += 110;
                    }
                }
            }

            //Calcolo consumo max Echo BUS
            for (int i = 0; i < 4; i++)
            {
                // Only the low four bits of ExtBusConfig count; each adds 40 mA standby and 80 mA
                // alarm.
                if ((_Tag_Ram.Centrale.ExtBusConfig & 1 << i) != 0)
                {
                    // Example: ExtBusConfig 0x05 sets bits 0 and 2, adding 80 mA standby and 160
                    // mA alarm.
                    SBMax += 40;
                    AlMax += 80;
                }
            }

            AlMax += Convert.ToUInt16(nudCarALL.Value);
            // All sums up to here are in mA; the extra loads must be added before this division,
            // not after.
            AlMax /= 1000;//Trasformo in Ampere
            SBMax += Convert.ToUInt16(nudCarSB.Value);
            SBMax /= 1000;//Trasformo in Ampere
            // Required capacity in Ah: alarm current in A times alarm hours, plus standby current
            // in A times standby hours, divided by the efficiency factor. Example with only the
            // base loads and the minimum field values: alarm (155+10)/1000 = 0.165 A for 10/60 h
            // gives 0.0275 Ah; standby (90+10)/1000 = 0.1 A for 10 h gives 1.0 Ah; with factor 0.5
            // the result is 2.055, shown as "2.06".
            double capacita = ((AlMax * AlMax1S) + (SBMax * Convert.ToUInt16(nudAutSB.Value))) / fattoreEfficenza;
            // "F2" formats under the current culture, so the decimal separator may be a comma.
            this.txtCapacita.Text = capacita.ToString("F2");
        }



        /// <summary>
        /// The button stays disabled while the synchronous exchange runs on the UI thread and is
        /// enabled again when it returns.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            toolStripButton1.Enabled = false;
            // Read and write both check the panel lock first, and each opens its own connection
            // after the check has closed its one.
            if (general.err_manager(this.VerificaBloccoRW(), _DatiGlobali))
                { FromCom(); this.StructToForm(); }
            toolStripButton1.Enabled = true;
        }

        /// <summary>
        /// The controls are copied into the struct before sending, so the panel receives what is on
        /// screen.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Enabled = false;
            if (general.err_manager(this.VerificaBloccoRW(), _DatiGlobali))
                { this.FormToStruct(); ToCom(); }
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Opens its own connection, reads the panel lock code and closes again. Besides the 0, -6
        /// and -1 results, an init code that err_manager rejects is returned as is; both toolbar
        /// handlers pass the result to err_manager before going on.
        /// </summary>
        public int VerificaBloccoRW()
        {
            int num = -1;
            Comm comm = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            string temp;

            if (comm.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                //Art. 2327
                int ierr = comm.init_com_rw(1, true, _Cliente.Modello);
                if (!general.err_manager(ierr, _DatiGlobali))
                {
                    this.Cursor = Cursors.Default;
                    comm.close();
                    return ierr;
                }
                //Fine modifica art. 2327

                temp = comm.LeggiBlocco();
                comm.close();

                // "0000" means the panel has no lock code and access is allowed; otherwise the
                // lock read from the panel must equal the one stored in the configuration, else -6
                // is returned. If the port cannot be opened, -1 is returned.
                if (temp == "0000")
                    num = 0;
                else
                {
                    if (temp == _Tag_Ram.Centrale.Blocco)
                        num = 0;
                    else
                        num = -6;
                }
            }

            return num;
        }

        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The report is printed from the struct, so unsent edits on the form are copied into
            // it first.
            FormToStruct();
            // The print window is modal, so this form stays blocked until it closes.
            FrmStampe frm = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "alimentatore");
            frm.ShowDialog();
        }

        /// <summary>
        /// Checking starts polling, with the first read one interval (600 ms) later; unchecking
        /// stops the timer and puts back the dashes. A tick already in progress reads ChkRT again
        /// after its read, so it does not restart the timer either.
        /// </summary>
        private void ChkRT_CheckedChanged(object sender, EventArgs e)
        {
            if (ChkRT.Checked)
            {
                timer1.Start();
            }
            else
            {
                //Fermo il timer
                timer1.Stop();
                display11.Numero = "----.--";
                display11.UDM = 2;
                display11.RefreshDisplay();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            double valore = 0;
            bool returnValue = false;
            bool realtime = false;

            // The timer is stopped on entry so a slow serial exchange cannot overlap the next
            // tick. Every early return below leaves it stopped, so a failed open or init ends live
            // polling until the check box is toggled again.
            timer1.Stop();
            //Art. 2678 - Ricalcolo tensioni + Art. 2711 (Fix 1.6 beta 5))
            Comm c = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            // Any exception inside the exchange is swallowed and, like the early returns, leaves
            // the timer stopped.
            try
            {
                // The port is closed here even though opening failed.
                if (c.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) == -1)
                {
                    c.close();
                    return;
                }
                int iErr = c.init_com_rw(1, true, _Cliente.Modello);//Art. 2327
                if (!general.err_manager(iErr, _DatiGlobali))
                {
                    c.close();
                    return;
                }
                //Leggo valore tensione alimentatore
                returnValue = c.LeggiValoreTensioneAlimentatore(ref valore);
                c.close();

                //Se non riesce a leggere la tensione setto i trattini
                if (!returnValue)
                {
                    display11.Numero = "----.--";
                    display11.UDM = 2;
                    display11.RefreshDisplay();
                    // A failed read restarts the timer without looking at ChkRT.
                    timer1.Start();
                }
                else
                {
                    // The check box is read again after the read, so unchecking it during the
                    // exchange stops polling and restores the dashes instead of restarting the
                    // timer.
                    realtime = ChkRT.Checked;
                    //Setto il valore
                    display11.Numero = valore.ToString("#.0");
                    display11.UDM = 2;
                    display11.RefreshDisplay();
                    if (realtime)
                        timer1.Start();
                    else
                    {
                        display11.Numero = "----.--";
                        display11.UDM = 2;
                        display11.RefreshDisplay();
                    }
                }
            }
            catch
            { }
            //Fine art. 2678
        }

        private void btnRicSondaTermica_Click(object sender, EventArgs e)
        {
            // The calibration dialog gets the global data by reference and runs modally.
            FrmRicalibrazioneSondaTermica f = new FrmRicalibrazioneSondaTermica(ref this._DatiGlobali);

            f.ShowDialog();
        }

        private void display11_Load(object sender, EventArgs e)
        {

        }

        private void lblTensioneTR_Click(object sender, EventArgs e)
        {

        }

        private void pbAlim24040_Click(object sender, EventArgs e)
        {

        }


    }
}
