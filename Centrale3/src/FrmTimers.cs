using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Centrale3
{
    /// <summary>
    /// One form edits all eight timers. Only the Attivo flag of each timer is visible at once in
    /// the grid; every other field is shown for one timer at a time.
    /// </summary>
    public class FrmTimers : Form
    {
        /// <summary>
        /// Backing store for the grid, with a bool Attivo column and a text Timer column. Row i
        /// stands for Timers[i], and the rows are created in Inizializza, not by the designer.
        /// </summary>
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource2;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Button 1 reads the timers from the panel, button 2 writes them and button 6 opens the
        /// print form; see their Click handlers.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Starts hidden. It is handed by ref to LeggiTimers and ScriviTimers.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.Misc.UltraGroupBox ugbTimers;
        /// <summary>
        /// Its AfterSelectChange event switches the edit controls from one timer to another.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid griglia;
        private System.Windows.Forms.GroupBox grpZona;
        /// <summary>
        /// Holds zone numbers 1 to NZONE as item values; its value is stored directly in Zona.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbZone;
        /// <summary>
        /// This box and chkIncludiZona are independent check boxes that map to Actions bits 3 and
        /// 4, so both bits can be set together.
        /// </summary>
        private System.Windows.Forms.CheckBox chkEscludiZona;
        private System.Windows.Forms.CheckBox chkIncludiZona;
        private System.Windows.Forms.GroupBox grpTimersWeek;
        private System.Windows.Forms.CheckBox chkFestivi;
        private System.Windows.Forms.CheckBox chkSabato;
        private System.Windows.Forms.CheckBox chkVenerdi;
        private System.Windows.Forms.CheckBox chkGiovedi;
        private System.Windows.Forms.CheckBox chkMercoledi;
        private System.Windows.Forms.CheckBox chkMartedi;
        private System.Windows.Forms.CheckBox chkLunedi;
        private System.Windows.Forms.CheckBox chkDomenica;
        private System.Windows.Forms.GroupBox grpOptions;
        private System.Windows.Forms.GroupBox grpData;
        /// <summary>
        /// Item values are 255 for none, otherwise full years starting at 2001; the timer data
        /// stores the year minus 2000.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimersYear;
        /// <summary>
        /// Item values are 255 for none, otherwise 0 to 11 shown as 1 to 12, so the stored month is
        /// zero-based.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimersMounth;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTimersDay;
        private System.Windows.Forms.Label lblTimersYear;
        private System.Windows.Forms.Label lblTimersMounth;
        private System.Windows.Forms.Label lblTimersDay;
        private System.Windows.Forms.GroupBox grpFascia2;
        /// <summary>
        /// The two masked edits of each band take hh.mm times. Their Leave handler copies the typed
        /// time onto the matching clock face and AM/PM pair.
        /// </summary>
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeTimer2_OFF;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeTimer2_ON;
        private System.Windows.Forms.Panel panel4;
        /// <summary>
        /// Each AM/PM pair sits in its own panel so it forms a separate radio group. Only the AM
        /// button has a CheckedChanged handler, and it covers both directions.
        /// </summary>
        private System.Windows.Forms.RadioButton rbPmStop2;
        private System.Windows.Forms.RadioButton rbAmStop2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbPmStart2;
        private System.Windows.Forms.RadioButton rbAmStart2;
        /// <summary>
        /// Clock faces mirror the masked edits. Picking a time on one raises TimeChosen, which
        /// writes the time back into the matching masked edit.
        /// </summary>
        private ClockControl.ClockControl ckTimer2_OFF;
        private ClockControl.ClockControl ckTimer2_ON;
        private System.Windows.Forms.GroupBox grpFascia1;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeTimer1_OFF;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit umeTimer1_ON;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbPmStop1;
        private System.Windows.Forms.RadioButton rbAmStop1;
        private ClockControl.ClockControl ckTimer1_OFF;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbPmStart1;
        private System.Windows.Forms.RadioButton rbAmStart1;
        private ClockControl.ClockControl ckTimer1_ON;
        private System.Windows.Forms.Label lbl_F2_Start;
        private System.Windows.Forms.Label lbl_F2_Stop;
        private System.Windows.Forms.Label lbl_F1_Stop;
        private System.Windows.Forms.Label lbl_F1_Start;
        /// <summary>
        /// These four buttons share grpOptions as one exclusive group. Forza notte, Passa giorno
        /// and Passa notte map to Actions bits 0, 1 and 2, and rbNessuno means none of the three.
        /// </summary>
        private System.Windows.Forms.RadioButton rbForzaNotte;
        private System.Windows.Forms.RadioButton rbPassaNotte;
        private System.Windows.Forms.RadioButton rbPassaGiorno;
        private System.Windows.Forms.RadioButton rbNessuno;

        /// <summary>
        /// Shared data that the form reads and writes in place. Timers holds the eight timer
        /// records, and Zones with NZONE feeds the zone combo.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The shared data is stored before InitializeComponent runs. Nothing reads it until the
        /// Load event, when captions, combos and rows are built from it.
        /// </summary>
        public FrmTimers(ref general.Tag_RAM_Globale RamGlobale, ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }

        /// <summary>
        /// Standard designer disposal; components is only disposed when it was created.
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
        /// Designer-built layout. Besides placing controls it wires every event this form handles:
        /// Load, FormClosed, grid selection, masked edit Leave, clock TimeChosen and the
        /// CheckedChanged of the four AM buttons.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Attivo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Timer");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTimers));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Attivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Timer");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ultraDataSource2 = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.ugbTimers = new Infragistics.Win.Misc.UltraGroupBox();
            this.grpFascia2 = new System.Windows.Forms.GroupBox();
            this.lbl_F2_Start = new System.Windows.Forms.Label();
            this.lbl_F2_Stop = new System.Windows.Forms.Label();
            this.umeTimer2_OFF = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.umeTimer2_ON = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbPmStop2 = new System.Windows.Forms.RadioButton();
            this.rbAmStop2 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbPmStart2 = new System.Windows.Forms.RadioButton();
            this.rbAmStart2 = new System.Windows.Forms.RadioButton();
            this.ckTimer2_OFF = new ClockControl.ClockControl();
            this.ckTimer2_ON = new ClockControl.ClockControl();
            this.grpFascia1 = new System.Windows.Forms.GroupBox();
            this.lbl_F1_Stop = new System.Windows.Forms.Label();
            this.lbl_F1_Start = new System.Windows.Forms.Label();
            this.umeTimer1_OFF = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.umeTimer1_ON = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbPmStop1 = new System.Windows.Forms.RadioButton();
            this.rbAmStop1 = new System.Windows.Forms.RadioButton();
            this.ckTimer1_OFF = new ClockControl.ClockControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbPmStart1 = new System.Windows.Forms.RadioButton();
            this.rbAmStart1 = new System.Windows.Forms.RadioButton();
            this.ckTimer1_ON = new ClockControl.ClockControl();
            this.grpZona = new System.Windows.Forms.GroupBox();
            this.cmbZone = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.chkEscludiZona = new System.Windows.Forms.CheckBox();
            this.chkIncludiZona = new System.Windows.Forms.CheckBox();
            this.grpTimersWeek = new System.Windows.Forms.GroupBox();
            this.chkFestivi = new System.Windows.Forms.CheckBox();
            this.chkSabato = new System.Windows.Forms.CheckBox();
            this.chkVenerdi = new System.Windows.Forms.CheckBox();
            this.chkGiovedi = new System.Windows.Forms.CheckBox();
            this.chkMercoledi = new System.Windows.Forms.CheckBox();
            this.chkMartedi = new System.Windows.Forms.CheckBox();
            this.chkLunedi = new System.Windows.Forms.CheckBox();
            this.chkDomenica = new System.Windows.Forms.CheckBox();
            this.grpOptions = new System.Windows.Forms.GroupBox();
            this.rbForzaNotte = new System.Windows.Forms.RadioButton();
            this.rbPassaNotte = new System.Windows.Forms.RadioButton();
            this.rbPassaGiorno = new System.Windows.Forms.RadioButton();
            this.grpData = new System.Windows.Forms.GroupBox();
            this.cmbTimersYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTimersMounth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTimersDay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblTimersYear = new System.Windows.Forms.Label();
            this.lblTimersMounth = new System.Windows.Forms.Label();
            this.lblTimersDay = new System.Windows.Forms.Label();
            this.griglia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.rbNessuno = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTimers)).BeginInit();
            this.ugbTimers.SuspendLayout();
            this.grpFascia2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpFascia1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpZona.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZone)).BeginInit();
            this.grpTimersWeek.SuspendLayout();
            this.grpOptions.SuspendLayout();
            this.grpData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimersYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimersMounth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimersDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).BeginInit();
            this.SuspendLayout();
            //
            // ultraDataSource2
            //
            ultraDataColumn1.DataType = typeof(bool);
            this.ultraDataSource2.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            //
            // toolStrip1
            //
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator3,
            this.toolStripButton6,
            this.toolStripSeparator4,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(683, 25);
            this.toolStrip1.TabIndex = 44;
            this.toolStrip1.Text = "toolStrip2";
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
            // toolStripSeparator3
            //
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            //
            // toolStripButton6
            //
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton6.Text = "toolStripButton3";
            this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            //
            // toolStripProgressBar1
            //
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            //
            // ugbTimers
            //
            this.ugbTimers.Controls.Add(this.grpFascia2);
            this.ugbTimers.Controls.Add(this.grpFascia1);
            this.ugbTimers.Controls.Add(this.grpZona);
            this.ugbTimers.Controls.Add(this.grpTimersWeek);
            this.ugbTimers.Controls.Add(this.grpOptions);
            this.ugbTimers.Controls.Add(this.grpData);
            this.ugbTimers.Controls.Add(this.griglia);
            this.ugbTimers.Dock = System.Windows.Forms.DockStyle.Top;
            this.ugbTimers.Location = new System.Drawing.Point(0, 25);
            this.ugbTimers.Name = "ugbTimers";
            this.ugbTimers.Size = new System.Drawing.Size(683, 616);
            this.ugbTimers.SupportThemes = false;
            this.ugbTimers.TabIndex = 51;
            this.ugbTimers.Text = "_Equazioni";
            //
            // grpFascia2
            //
            this.grpFascia2.Controls.Add(this.lbl_F2_Start);
            this.grpFascia2.Controls.Add(this.lbl_F2_Stop);
            this.grpFascia2.Controls.Add(this.umeTimer2_OFF);
            this.grpFascia2.Controls.Add(this.umeTimer2_ON);
            this.grpFascia2.Controls.Add(this.panel4);
            this.grpFascia2.Controls.Add(this.panel3);
            this.grpFascia2.Controls.Add(this.ckTimer2_OFF);
            this.grpFascia2.Controls.Add(this.ckTimer2_ON);
            this.grpFascia2.Location = new System.Drawing.Point(463, 18);
            this.grpFascia2.Name = "grpFascia2";
            this.grpFascia2.Size = new System.Drawing.Size(213, 373);
            this.grpFascia2.TabIndex = 61;
            this.grpFascia2.TabStop = false;
            this.grpFascia2.Text = "_Fascia 2";
            //
            // lbl_F2_Start
            //
            this.lbl_F2_Start.AutoSize = true;
            this.lbl_F2_Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_F2_Start.Location = new System.Drawing.Point(64, 15);
            this.lbl_F2_Start.Name = "lbl_F2_Start";
            this.lbl_F2_Start.Size = new System.Drawing.Size(41, 13);
            this.lbl_F2_Start.TabIndex = 32;
            this.lbl_F2_Start.Text = "_Start";
            //
            // lbl_F2_Stop
            //
            this.lbl_F2_Stop.AutoSize = true;
            this.lbl_F2_Stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_F2_Stop.Location = new System.Drawing.Point(63, 184);
            this.lbl_F2_Stop.Name = "lbl_F2_Stop";
            this.lbl_F2_Stop.Size = new System.Drawing.Size(40, 13);
            this.lbl_F2_Stop.TabIndex = 33;
            this.lbl_F2_Stop.Text = "_Stop";
            //
            // umeTimer2_OFF
            //
            this.umeTimer2_OFF.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.umeTimer2_OFF.InputMask = "hh.mm";
            this.umeTimer2_OFF.Location = new System.Drawing.Point(63, 328);
            this.umeTimer2_OFF.Name = "umeTimer2_OFF";
            this.umeTimer2_OFF.Size = new System.Drawing.Size(35, 20);
            this.umeTimer2_OFF.TabIndex = 2;
            this.umeTimer2_OFF.Text = "ultraMaskedEdit1";
            this.umeTimer2_OFF.Leave += new System.EventHandler(this.umeTimer_ON_Leave);
            //
            // umeTimer2_ON
            //
            this.umeTimer2_ON.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.umeTimer2_ON.InputMask = "hh.mm";
            this.umeTimer2_ON.Location = new System.Drawing.Point(63, 156);
            this.umeTimer2_ON.Name = "umeTimer2_ON";
            this.umeTimer2_ON.Size = new System.Drawing.Size(35, 20);
            this.umeTimer2_ON.TabIndex = 0;
            this.umeTimer2_ON.Text = "ultraMaskedEdit1";
            this.umeTimer2_ON.Leave += new System.EventHandler(this.umeTimer_ON_Leave);
            //
            // panel4
            //
            this.panel4.Controls.Add(this.rbPmStop2);
            this.panel4.Controls.Add(this.rbAmStop2);
            this.panel4.Location = new System.Drawing.Point(154, 224);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(53, 47);
            this.panel4.TabIndex = 30;
            //
            // rbPmStop2
            //
            this.rbPmStop2.AutoSize = true;
            this.rbPmStop2.Location = new System.Drawing.Point(4, 24);
            this.rbPmStop2.Name = "rbPmStop2";
            this.rbPmStop2.Size = new System.Drawing.Size(47, 17);
            this.rbPmStop2.TabIndex = 2;
            this.rbPmStop2.Text = "_PM";
            this.rbPmStop2.UseVisualStyleBackColor = true;
            //
            // rbAmStop2
            //
            this.rbAmStop2.AutoSize = true;
            this.rbAmStop2.Checked = true;
            this.rbAmStop2.Location = new System.Drawing.Point(4, 4);
            this.rbAmStop2.Name = "rbAmStop2";
            this.rbAmStop2.Size = new System.Drawing.Size(47, 17);
            this.rbAmStop2.TabIndex = 1;
            this.rbAmStop2.TabStop = true;
            this.rbAmStop2.Text = "_AM";
            this.rbAmStop2.UseVisualStyleBackColor = true;
            this.rbAmStop2.CheckedChanged += new System.EventHandler(this.rbAmPmStartStop_CheckedChanged);
            //
            // panel3
            //
            this.panel3.Controls.Add(this.rbPmStart2);
            this.panel3.Controls.Add(this.rbAmStart2);
            this.panel3.Location = new System.Drawing.Point(154, 58);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(53, 47);
            this.panel3.TabIndex = 10;
            //
            // rbPmStart2
            //
            this.rbPmStart2.AutoSize = true;
            this.rbPmStart2.Location = new System.Drawing.Point(4, 24);
            this.rbPmStart2.Name = "rbPmStart2";
            this.rbPmStart2.Size = new System.Drawing.Size(47, 17);
            this.rbPmStart2.TabIndex = 2;
            this.rbPmStart2.Text = "_PM";
            this.rbPmStart2.UseVisualStyleBackColor = true;
            //
            // rbAmStart2
            //
            this.rbAmStart2.AutoSize = true;
            this.rbAmStart2.Checked = true;
            this.rbAmStart2.Location = new System.Drawing.Point(4, 4);
            this.rbAmStart2.Name = "rbAmStart2";
            this.rbAmStart2.Size = new System.Drawing.Size(47, 17);
            this.rbAmStart2.TabIndex = 1;
            this.rbAmStart2.TabStop = true;
            this.rbAmStart2.Text = "_AM";
            this.rbAmStart2.UseVisualStyleBackColor = true;
            this.rbAmStart2.CheckedChanged += new System.EventHandler(this.rbAmPmStartStop_CheckedChanged);
            //
            // ckTimer2_OFF
            //
            this.ckTimer2_OFF.Location = new System.Drawing.Point(1, 182);
            this.ckTimer2_OFF.Name = "ckTimer2_OFF";
            this.ckTimer2_OFF.Size = new System.Drawing.Size(156, 156);
            this.ckTimer2_OFF.TabIndex = 21;
            this.ckTimer2_OFF.TabStop = false;
            this.ckTimer2_OFF.TimeChosen += new System.EventHandler(this.ckTimer_ON_TimeChosen);
            //
            // ckTimer2_ON
            //
            this.ckTimer2_ON.Location = new System.Drawing.Point(1, 13);
            this.ckTimer2_ON.Name = "ckTimer2_ON";
            this.ckTimer2_ON.Size = new System.Drawing.Size(157, 156);
            this.ckTimer2_ON.TabIndex = 20;
            this.ckTimer2_ON.TabStop = false;
            this.ckTimer2_ON.TimeChosen += new System.EventHandler(this.ckTimer_ON_TimeChosen);
            //
            // grpFascia1
            //
            this.grpFascia1.Controls.Add(this.lbl_F1_Stop);
            this.grpFascia1.Controls.Add(this.lbl_F1_Start);
            this.grpFascia1.Controls.Add(this.umeTimer1_OFF);
            this.grpFascia1.Controls.Add(this.umeTimer1_ON);
            this.grpFascia1.Controls.Add(this.panel2);
            this.grpFascia1.Controls.Add(this.ckTimer1_OFF);
            this.grpFascia1.Controls.Add(this.panel1);
            this.grpFascia1.Controls.Add(this.ckTimer1_ON);
            this.grpFascia1.Location = new System.Drawing.Point(234, 18);
            this.grpFascia1.Name = "grpFascia1";
            this.grpFascia1.Size = new System.Drawing.Size(213, 373);
            this.grpFascia1.TabIndex = 60;
            this.grpFascia1.TabStop = false;
            this.grpFascia1.Text = "_Fascia 1";
            //
            // lbl_F1_Stop
            //
            this.lbl_F1_Stop.AutoSize = true;
            this.lbl_F1_Stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_F1_Stop.Location = new System.Drawing.Point(67, 184);
            this.lbl_F1_Stop.Name = "lbl_F1_Stop";
            this.lbl_F1_Stop.Size = new System.Drawing.Size(40, 13);
            this.lbl_F1_Stop.TabIndex = 32;
            this.lbl_F1_Stop.Text = "_Stop";
            //
            // lbl_F1_Start
            //
            this.lbl_F1_Start.AutoSize = true;
            this.lbl_F1_Start.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_F1_Start.Location = new System.Drawing.Point(68, 15);
            this.lbl_F1_Start.Name = "lbl_F1_Start";
            this.lbl_F1_Start.Size = new System.Drawing.Size(41, 13);
            this.lbl_F1_Start.TabIndex = 31;
            this.lbl_F1_Start.Text = "_Start";
            //
            // umeTimer1_OFF
            //
            this.umeTimer1_OFF.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.umeTimer1_OFF.InputMask = "hh.mm";
            this.umeTimer1_OFF.Location = new System.Drawing.Point(68, 328);
            this.umeTimer1_OFF.Name = "umeTimer1_OFF";
            this.umeTimer1_OFF.Size = new System.Drawing.Size(35, 20);
            this.umeTimer1_OFF.TabIndex = 2;
            this.umeTimer1_OFF.Text = "ultraMaskedEdit1";
            this.umeTimer1_OFF.Leave += new System.EventHandler(this.umeTimer_ON_Leave);
            //
            // umeTimer1_ON
            //
            this.umeTimer1_ON.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Time;
            this.umeTimer1_ON.InputMask = "hh.mm";
            this.umeTimer1_ON.Location = new System.Drawing.Point(68, 156);
            this.umeTimer1_ON.Name = "umeTimer1_ON";
            this.umeTimer1_ON.Size = new System.Drawing.Size(35, 20);
            this.umeTimer1_ON.TabIndex = 0;
            this.umeTimer1_ON.Text = "ultraMaskedEdit1";
            this.umeTimer1_ON.Leave += new System.EventHandler(this.umeTimer_ON_Leave);
            //
            // panel2
            //
            this.panel2.Controls.Add(this.rbPmStop1);
            this.panel2.Controls.Add(this.rbAmStop1);
            this.panel2.Location = new System.Drawing.Point(154, 224);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(53, 47);
            this.panel2.TabIndex = 30;
            //
            // rbPmStop1
            //
            this.rbPmStop1.AutoSize = true;
            this.rbPmStop1.Location = new System.Drawing.Point(4, 24);
            this.rbPmStop1.Name = "rbPmStop1";
            this.rbPmStop1.Size = new System.Drawing.Size(47, 17);
            this.rbPmStop1.TabIndex = 2;
            this.rbPmStop1.Text = "_PM";
            this.rbPmStop1.UseVisualStyleBackColor = true;
            //
            // rbAmStop1
            //
            this.rbAmStop1.AutoSize = true;
            this.rbAmStop1.Checked = true;
            this.rbAmStop1.Location = new System.Drawing.Point(4, 4);
            this.rbAmStop1.Name = "rbAmStop1";
            this.rbAmStop1.Size = new System.Drawing.Size(47, 17);
            this.rbAmStop1.TabIndex = 1;
            this.rbAmStop1.TabStop = true;
            this.rbAmStop1.Text = "_AM";
            this.rbAmStop1.UseVisualStyleBackColor = true;
            this.rbAmStop1.CheckedChanged += new System.EventHandler(this.rbAmPmStartStop_CheckedChanged);
            //
            // ckTimer1_OFF
            //
            this.ckTimer1_OFF.Location = new System.Drawing.Point(6, 182);
            this.ckTimer1_OFF.Name = "ckTimer1_OFF";
            this.ckTimer1_OFF.Size = new System.Drawing.Size(156, 156);
            this.ckTimer1_OFF.TabIndex = 21;
            this.ckTimer1_OFF.TabStop = false;
            this.ckTimer1_OFF.TimeChosen += new System.EventHandler(this.ckTimer_ON_TimeChosen);
            //
            // panel1
            //
            this.panel1.Controls.Add(this.rbPmStart1);
            this.panel1.Controls.Add(this.rbAmStart1);
            this.panel1.Location = new System.Drawing.Point(154, 58);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(53, 47);
            this.panel1.TabIndex = 10;
            //
            // rbPmStart1
            //
            this.rbPmStart1.AutoSize = true;
            this.rbPmStart1.Location = new System.Drawing.Point(4, 24);
            this.rbPmStart1.Name = "rbPmStart1";
            this.rbPmStart1.Size = new System.Drawing.Size(47, 17);
            this.rbPmStart1.TabIndex = 2;
            this.rbPmStart1.Text = "_PM";
            this.rbPmStart1.UseVisualStyleBackColor = true;
            //
            // rbAmStart1
            //
            this.rbAmStart1.AutoSize = true;
            this.rbAmStart1.Checked = true;
            this.rbAmStart1.Location = new System.Drawing.Point(4, 4);
            this.rbAmStart1.Name = "rbAmStart1";
            this.rbAmStart1.Size = new System.Drawing.Size(47, 17);
            this.rbAmStart1.TabIndex = 1;
            this.rbAmStart1.TabStop = true;
            this.rbAmStart1.Text = "_AM";
            this.rbAmStart1.UseVisualStyleBackColor = true;
            this.rbAmStart1.CheckedChanged += new System.EventHandler(this.rbAmPmStartStop_CheckedChanged);
            //
            // ckTimer1_ON
            //
            this.ckTimer1_ON.Location = new System.Drawing.Point(6, 13);
            this.ckTimer1_ON.Name = "ckTimer1_ON";
            this.ckTimer1_ON.Size = new System.Drawing.Size(157, 156);
            this.ckTimer1_ON.TabIndex = 20;
            this.ckTimer1_ON.TabStop = false;
            this.ckTimer1_ON.TimeChosen += new System.EventHandler(this.ckTimer_ON_TimeChosen);
            //
            // grpZona
            //
            this.grpZona.Controls.Add(this.cmbZone);
            this.grpZona.Controls.Add(this.chkEscludiZona);
            this.grpZona.Controls.Add(this.chkIncludiZona);
            this.grpZona.Location = new System.Drawing.Point(464, 505);
            this.grpZona.Name = "grpZona";
            this.grpZona.Size = new System.Drawing.Size(212, 107);
            this.grpZona.TabIndex = 59;
            this.grpZona.TabStop = false;
            this.grpZona.Text = "_Zona";
            //
            // cmbZone
            //
            this.cmbZone.AutoSize = true;
            this.cmbZone.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbZone.Location = new System.Drawing.Point(6, 15);
            this.cmbZone.Name = "cmbZone";
            this.cmbZone.Size = new System.Drawing.Size(198, 21);
            this.cmbZone.TabIndex = 4;
            //
            // chkEscludiZona
            //
            this.chkEscludiZona.Location = new System.Drawing.Point(6, 70);
            this.chkEscludiZona.Name = "chkEscludiZona";
            this.chkEscludiZona.Size = new System.Drawing.Size(206, 35);
            this.chkEscludiZona.TabIndex = 2;
            this.chkEscludiZona.Text = "_Escludi zona";
            this.chkEscludiZona.UseVisualStyleBackColor = true;
            //
            // chkIncludiZona
            //
            this.chkIncludiZona.Location = new System.Drawing.Point(6, 40);
            this.chkIncludiZona.Name = "chkIncludiZona";
            this.chkIncludiZona.Size = new System.Drawing.Size(198, 33);
            this.chkIncludiZona.TabIndex = 1;
            this.chkIncludiZona.Text = "_Includi zona";
            this.chkIncludiZona.UseVisualStyleBackColor = true;
            //
            // grpTimersWeek
            //
            this.grpTimersWeek.Controls.Add(this.chkFestivi);
            this.grpTimersWeek.Controls.Add(this.chkSabato);
            this.grpTimersWeek.Controls.Add(this.chkVenerdi);
            this.grpTimersWeek.Controls.Add(this.chkGiovedi);
            this.grpTimersWeek.Controls.Add(this.chkMercoledi);
            this.grpTimersWeek.Controls.Add(this.chkMartedi);
            this.grpTimersWeek.Controls.Add(this.chkLunedi);
            this.grpTimersWeek.Controls.Add(this.chkDomenica);
            this.grpTimersWeek.Location = new System.Drawing.Point(464, 398);
            this.grpTimersWeek.Name = "grpTimersWeek";
            this.grpTimersWeek.Size = new System.Drawing.Size(212, 100);
            this.grpTimersWeek.TabIndex = 58;
            this.grpTimersWeek.TabStop = false;
            this.grpTimersWeek.Text = "_Giorni Settimana";
            //
            // chkFestivi
            //
            this.chkFestivi.Location = new System.Drawing.Point(112, 74);
            this.chkFestivi.Name = "chkFestivi";
            this.chkFestivi.Size = new System.Drawing.Size(100, 24);
            this.chkFestivi.TabIndex = 7;
            this.chkFestivi.Text = "_Festivi";
            this.chkFestivi.UseVisualStyleBackColor = true;
            //
            // chkSabato
            //
            this.chkSabato.Location = new System.Drawing.Point(112, 55);
            this.chkSabato.Name = "chkSabato";
            this.chkSabato.Size = new System.Drawing.Size(100, 24);
            this.chkSabato.TabIndex = 6;
            this.chkSabato.Text = "_Sabato";
            this.chkSabato.UseVisualStyleBackColor = true;
            //
            // chkVenerdi
            //
            this.chkVenerdi.Location = new System.Drawing.Point(112, 35);
            this.chkVenerdi.Name = "chkVenerdi";
            this.chkVenerdi.Size = new System.Drawing.Size(100, 24);
            this.chkVenerdi.TabIndex = 5;
            this.chkVenerdi.Text = "_Venerdi";
            this.chkVenerdi.UseVisualStyleBackColor = true;
            //
            // chkGiovedi
            //
            this.chkGiovedi.Location = new System.Drawing.Point(112, 15);
            this.chkGiovedi.Name = "chkGiovedi";
            this.chkGiovedi.Size = new System.Drawing.Size(100, 24);
            this.chkGiovedi.TabIndex = 4;
            this.chkGiovedi.Text = "_Giovedi";
            this.chkGiovedi.UseVisualStyleBackColor = true;
            //
            // chkMercoledi
            //
            this.chkMercoledi.Location = new System.Drawing.Point(6, 74);
            this.chkMercoledi.Name = "chkMercoledi";
            this.chkMercoledi.Size = new System.Drawing.Size(100, 24);
            this.chkMercoledi.TabIndex = 3;
            this.chkMercoledi.Text = "_Mercoledi";
            this.chkMercoledi.UseVisualStyleBackColor = true;
            //
            // chkMartedi
            //
            this.chkMartedi.Location = new System.Drawing.Point(6, 55);
            this.chkMartedi.Name = "chkMartedi";
            this.chkMartedi.Size = new System.Drawing.Size(100, 24);
            this.chkMartedi.TabIndex = 2;
            this.chkMartedi.Text = "_Martedi";
            this.chkMartedi.UseVisualStyleBackColor = true;
            //
            // chkLunedi
            //
            this.chkLunedi.Location = new System.Drawing.Point(6, 35);
            this.chkLunedi.Name = "chkLunedi";
            this.chkLunedi.Size = new System.Drawing.Size(100, 24);
            this.chkLunedi.TabIndex = 1;
            this.chkLunedi.Text = "_Lunedi";
            this.chkLunedi.UseVisualStyleBackColor = true;
            //
            // chkDomenica
            //
            this.chkDomenica.Location = new System.Drawing.Point(6, 15);
            this.chkDomenica.Name = "chkDomenica";
            this.chkDomenica.Size = new System.Drawing.Size(100, 24);
            this.chkDomenica.TabIndex = 0;
            this.chkDomenica.Text = "_Domenica";
            this.chkDomenica.UseVisualStyleBackColor = true;
            //
            // grpOptions
            //
            this.grpOptions.Controls.Add(this.rbNessuno);
            this.grpOptions.Controls.Add(this.rbForzaNotte);
            this.grpOptions.Controls.Add(this.rbPassaNotte);
            this.grpOptions.Controls.Add(this.rbPassaGiorno);
            this.grpOptions.Location = new System.Drawing.Point(230, 505);
            this.grpOptions.Name = "grpOptions";
            this.grpOptions.Size = new System.Drawing.Size(215, 107);
            this.grpOptions.TabIndex = 57;
            this.grpOptions.TabStop = false;
            this.grpOptions.Text = "_Opzioni";
            //
            // rbForzaNotte
            //
            this.rbForzaNotte.Location = new System.Drawing.Point(10, 82);
            this.rbForzaNotte.Name = "rbForzaNotte";
            this.rbForzaNotte.Size = new System.Drawing.Size(201, 24);
            this.rbForzaNotte.TabIndex = 3;
            this.rbForzaNotte.TabStop = true;
            this.rbForzaNotte.Text = "_Forza notte";
            this.rbForzaNotte.UseVisualStyleBackColor = true;
            //
            // rbPassaNotte
            //
            this.rbPassaNotte.Location = new System.Drawing.Point(10, 61);
            this.rbPassaNotte.Name = "rbPassaNotte";
            this.rbPassaNotte.Size = new System.Drawing.Size(201, 24);
            this.rbPassaNotte.TabIndex = 2;
            this.rbPassaNotte.TabStop = true;
            this.rbPassaNotte.Text = "_Passa notte";
            this.rbPassaNotte.UseVisualStyleBackColor = true;
            //
            // rbPassaGiorno
            //
            this.rbPassaGiorno.Location = new System.Drawing.Point(10, 39);
            this.rbPassaGiorno.Name = "rbPassaGiorno";
            this.rbPassaGiorno.Size = new System.Drawing.Size(201, 24);
            this.rbPassaGiorno.TabIndex = 1;
            this.rbPassaGiorno.TabStop = true;
            this.rbPassaGiorno.Text = "_Passa giorno";
            this.rbPassaGiorno.UseVisualStyleBackColor = true;
            //
            // grpData
            //
            this.grpData.Controls.Add(this.cmbTimersYear);
            this.grpData.Controls.Add(this.cmbTimersMounth);
            this.grpData.Controls.Add(this.cmbTimersDay);
            this.grpData.Controls.Add(this.lblTimersYear);
            this.grpData.Controls.Add(this.lblTimersMounth);
            this.grpData.Controls.Add(this.lblTimersDay);
            this.grpData.Location = new System.Drawing.Point(230, 398);
            this.grpData.Name = "grpData";
            this.grpData.Size = new System.Drawing.Size(213, 100);
            this.grpData.TabIndex = 56;
            this.grpData.TabStop = false;
            this.grpData.Text = "_Data";
            //
            // cmbTimersYear
            //
            this.cmbTimersYear.AutoSize = true;
            this.cmbTimersYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTimersYear.Location = new System.Drawing.Point(91, 72);
            this.cmbTimersYear.Name = "cmbTimersYear";
            this.cmbTimersYear.Size = new System.Drawing.Size(74, 21);
            this.cmbTimersYear.TabIndex = 13;
            //
            // cmbTimersMounth
            //
            this.cmbTimersMounth.AutoSize = true;
            this.cmbTimersMounth.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTimersMounth.Location = new System.Drawing.Point(91, 45);
            this.cmbTimersMounth.Name = "cmbTimersMounth";
            this.cmbTimersMounth.Size = new System.Drawing.Size(74, 21);
            this.cmbTimersMounth.TabIndex = 12;
            //
            // cmbTimersDay
            //
            this.cmbTimersDay.AutoSize = true;
            this.cmbTimersDay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbTimersDay.Location = new System.Drawing.Point(91, 18);
            this.cmbTimersDay.Name = "cmbTimersDay";
            this.cmbTimersDay.Size = new System.Drawing.Size(74, 21);
            this.cmbTimersDay.TabIndex = 11;
            //
            // lblTimersYear
            //
            this.lblTimersYear.Location = new System.Drawing.Point(6, 74);
            this.lblTimersYear.Name = "lblTimersYear";
            this.lblTimersYear.Size = new System.Drawing.Size(79, 13);
            this.lblTimersYear.TabIndex = 10;
            this.lblTimersYear.Text = "_Anno";
            //
            // lblTimersMounth
            //
            this.lblTimersMounth.Location = new System.Drawing.Point(6, 48);
            this.lblTimersMounth.Name = "lblTimersMounth";
            this.lblTimersMounth.Size = new System.Drawing.Size(79, 13);
            this.lblTimersMounth.TabIndex = 7;
            this.lblTimersMounth.Text = "_Mese";
            //
            // lblTimersDay
            //
            this.lblTimersDay.Location = new System.Drawing.Point(6, 22);
            this.lblTimersDay.Name = "lblTimersDay";
            this.lblTimersDay.Size = new System.Drawing.Size(79, 13);
            this.lblTimersDay.TabIndex = 6;
            this.lblTimersDay.Text = "_Giorno";
            //
            // griglia
            //
            this.griglia.DataSource = this.ultraDataSource2;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.griglia.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.Header.Fixed = true;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 41;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 152;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2});
            this.griglia.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.griglia.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.griglia.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.griglia.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.griglia.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.griglia.DisplayLayout.MaxColScrollRegions = 1;
            this.griglia.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.griglia.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.griglia.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.griglia.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.griglia.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.griglia.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.griglia.DisplayLayout.Override.CellAppearance = appearance8;
            this.griglia.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.griglia.DisplayLayout.Override.CellPadding = 0;
            this.griglia.DisplayLayout.Override.FixedRowIndicator = Infragistics.Win.UltraWinGrid.FixedRowIndicator.None;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.griglia.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlign = Infragistics.Win.HAlign.Center;
            appearance10.TextVAlign = Infragistics.Win.VAlign.Middle;
            this.griglia.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.griglia.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.griglia.DisplayLayout.Override.RowAppearance = appearance11;
            this.griglia.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.griglia.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            this.griglia.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.griglia.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.griglia.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.griglia.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.griglia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.griglia.Location = new System.Drawing.Point(7, 20);
            this.griglia.Name = "griglia";
            this.griglia.Size = new System.Drawing.Size(215, 592);
            this.griglia.TabIndex = 55;
            this.griglia.Text = "ultraGrid1";
            this.griglia.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChangeOrLostFocus;
            this.griglia.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.griglia_AfterSelectChange);
            //
            // rbNessuno
            //
            this.rbNessuno.Location = new System.Drawing.Point(10, 16);
            this.rbNessuno.Name = "rbNessuno";
            this.rbNessuno.Size = new System.Drawing.Size(201, 24);
            this.rbNessuno.TabIndex = 0;
            this.rbNessuno.TabStop = true;
            this.rbNessuno.Text = "_Non selezionato";
            this.rbNessuno.UseVisualStyleBackColor = true;
            //
            // FrmTimers
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(683, 642);
            this.Controls.Add(this.ugbTimers);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmTimers";
            this.Text = "FrmTimers";
            this.Load += new System.EventHandler(this.FrmTimers_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTimers_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource2)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTimers)).EndInit();
            this.ugbTimers.ResumeLayout(false);
            this.grpFascia2.ResumeLayout(false);
            this.grpFascia2.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grpFascia1.ResumeLayout(false);
            this.grpFascia1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpZona.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbZone)).EndInit();
            this.grpTimersWeek.ResumeLayout(false);
            this.grpOptions.ResumeLayout(false);
            this.grpData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimersYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimersMounth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTimersDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.griglia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The order matters here. Combos and captions are filled first, then the eight grid rows
        /// are created, and only then can the timer data be shown, since StructToForm indexes the
        /// rows.
        /// </summary>
        private void FrmTimers_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            // No grid row is active yet at this point, so StructToForm shows timer 0, which
            // matches the starting value of gTimerIndice.
            StructToForm();
        }

        /// <summary>
        /// Narrows the two grid columns to widths of 20 and 80, replacing the designer's 41 and
        /// 152.
        /// </summary>
        private void RidimensionaColonneTimers()
        {
            griglia.DisplayLayout.Bands[0].Columns["Attivo"].Width = 20;
            griglia.DisplayLayout.Bands[0].Columns["Timer"].Width = 80;
        }

        /// <summary>
        /// Closing copies the form back into the shared timer data without writing it to the panel.
        /// </summary>
        private void FrmTimers_FormClosed(object sender, FormClosedEventArgs e)
        {
            // FormClosed is raised before the controls are disposed, so the grid rows and edit
            // fields can still be read here.
            FormToStruct();
        }

        /// <summary>
        /// The edit fields show one timer at a time. They must be saved into the previously shown
        /// timer (gTimerIndice) before the index moves, or the edits would be copied onto the newly
        /// selected timer.
        /// </summary>
        private void griglia_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            FormToStructTimer(gTimerIndice);
            // Grid rows are 0 to 7, so the index always fits in a byte.
            gTimerIndice = Convert.ToByte(griglia.ActiveRow.Index);
            StructToFormTimer(gTimerIndice);
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            bool errore = false;
            Int32 ret = 0;
            // Comm is built from the shared data and the customer record. init_com_rw returns 0
            // when the link opens, and any other value is an error code for err_manager.
            Comm Parametri = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            this.Cursor = Cursors.WaitCursor;
            // The button stays disabled and the wait cursor stays on until the read finishes,
            // whatever its outcome.
            toolStripButton1.Enabled = false;
            ret = Parametri.init_com_rw();

            if (ret == 0)
            {
                // Reading replaces _Tag_Ram.Timers, and StructToForm runs even after a failure so
                // the form matches whatever the data now holds.
                errore = Parametri.LeggiTimers(ref _Tag_Ram.Timers, ref toolStripProgressBar1);

                // LeggiTimers returns true on error, so the message with string 174 is shown only
                // after a successful read.
                if (!errore)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));
            }
            else
            {
                // When the link could not be opened, no read is tried and err_manager reports the
                // code.
                general.err_manager(ret, _DatiGlobali);
            }
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;
            // close is called on every path, including when init_com_rw failed.
            Parametri.close();
            Parametri = null;
            StructToForm();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();

            Boolean errore = false;
            Int32 ret = 0;

            toolStrip1.Focus();
            toolStripButton2.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            // The visible edits are copied into the timer data before it is sent, so the panel
            // receives what is on screen. Focusing the tool strip first commits any field still
            // being edited.
            FormToStruct();
            Comm Parametri = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            ret = Parametri.init_com_rw();
            if (ret == 0)
            {
                // Unlike the read, Timers is passed by value here, and ScriviTimers returns true
                // on error in the same way as LeggiTimers.
                errore = Parametri.ScriviTimers(_Tag_Ram.Timers, ref toolStripProgressBar1);
                if (!errore)
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali));
            }
            else
                general.err_manager(ret, _DatiGlobali);
            // The connection is closed on both the success path and the failure path before the
            // button is enabled again.
            Parametri.close();
            Parametri = null;
            this.Cursor = Cursors.Default;
            toolStripButton2.Enabled = true;
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            toolStrip1.Focus();
            // The print form reads the shared timer data, so the edits are saved into it first.
            FormToStruct();
            // The print form is opened modally with an empty string and the "timers" mode. This
            // handler returns only after that form is closed.
            FrmStampe Stampe = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "timers");
            Stampe.ShowDialog();
        }

        public void FormToStruct()
        {
            // This needs the eight rows from Inizializza, because row i is read for timer i. The
            // Attivo flags of all eight timers are rewritten each time.
            for (byte i = 0; i < 8; i++)
            {
                _Tag_Ram.Timers[i].Attivo = Convert.ToBoolean(ultraDataSource2.Rows[i]["Attivo"]);
            }
           // Only the timer currently shown in the edit fields is copied back. Other timers
           // already had their fields saved when the grid selection moved away from them.
           FormToStructTimer(griglia.ActiveRow != null ? Convert.ToByte(griglia.ActiveRow.Index) : (byte)0);
        }

        /// <summary>
        /// Writes every edit control into Timers[TimerIndice] but leaves Attivo alone, since Attivo
        /// comes from the grid. The caller picks the index: the old selection when the grid moves,
        /// or the active row when the form is saved.
        /// </summary>
        public void FormToStructTimer(byte TimerIndice)
        {
            // Day is 255 or 1 to 31 from the combo items. Convert.ToByte turns a null combo value
            // into 0, and StructToFormTimer shows a day of 0 as 255.
            _Tag_Ram.Timers[TimerIndice].Day = Convert.ToByte(cmbTimersDay.Value);
            // Month is stored as the zero-based item value, 0 to 11, or 255 for none.
            _Tag_Ram.Timers[TimerIndice].Month = Convert.ToByte(cmbTimersMounth.Value);

            // The year combo holds either 255 (no year) or a full year; a full year is stored as
            // an offset from 2000, so 2025 is written as 25, while 255 is passed through unchanged
            // as the "no year" marker.
            if (Convert.ToInt16(cmbTimersYear.Value) != 255)
                _Tag_Ram.Timers[TimerIndice].Year = Convert.ToByte(Convert.ToInt16(cmbTimersYear.Value) - 2000);
            else
                _Tag_Ram.Timers[TimerIndice].Year = Convert.ToByte(Convert.ToInt16(cmbTimersYear.Value));

            // An empty time field is stored as 65535, the marker StructToFormTimer reads back as
            // "no time". Otherwise the time is stored as minutes since midnight, so 18.30 becomes
            // 18*60+30 = 1110.
            if (umeTimer1_ON.Value.ToString() == "")
                _Tag_Ram.Timers[TimerIndice].Start1 = 65535;
            else
                _Tag_Ram.Timers[TimerIndice].Start1 = Convert.ToUInt32(Convert.ToDateTime(umeTimer1_ON.Value).Hour * 60 + Convert.ToDateTime(umeTimer1_ON.Value).Minute);

            if (umeTimer2_ON.Value.ToString() == "")
                _Tag_Ram.Timers[TimerIndice].Start2 = 65535;
            else
                _Tag_Ram.Timers[TimerIndice].Start2 = Convert.ToUInt32(Convert.ToDateTime(umeTimer2_ON.Value).Hour * 60 + Convert.ToDateTime(umeTimer2_ON.Value).Minute);

            // Stop times use the same encoding as start times. A real time never exceeds 23*60+59
            // = 1439, so it cannot collide with the 65535 marker.
            if (umeTimer1_OFF.Value.ToString() == "")
                _Tag_Ram.Timers[TimerIndice].Stop1 = 65535;
            else
                _Tag_Ram.Timers[TimerIndice].Stop1 = Convert.ToUInt32(Convert.ToDateTime(umeTimer1_OFF.Value).Hour * 60 + Convert.ToDateTime(umeTimer1_OFF.Value).Minute);

            if (umeTimer2_OFF.Value.ToString() == "")
                _Tag_Ram.Timers[TimerIndice].Stop2 = 65535;
            else
                _Tag_Ram.Timers[TimerIndice].Stop2 = Convert.ToUInt32(Convert.ToDateTime(umeTimer2_OFF.Value).Hour * 60 + Convert.ToDateTime(umeTimer2_OFF.Value).Minute);

            // Bits 0 to 2 of Actions hold the mutually exclusive day/night action, and bits 3 and
            // 4 hold exclude and include zone. "None" clears all three action bits.
            _Tag_Ram.Timers[TimerIndice].Actions = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].Actions, 0, rbForzaNotte.Checked);
            // Only the selected action radio button is checked, so these three calls leave at most
            // one of bits 0 to 2 set.
            _Tag_Ram.Timers[TimerIndice].Actions = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].Actions, 1, rbPassaGiorno.Checked);
            _Tag_Ram.Timers[TimerIndice].Actions = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].Actions, 2, rbPassaNotte.Checked);

            _Tag_Ram.Timers[TimerIndice].Actions = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].Actions, 3, chkEscludiZona.Checked);
            _Tag_Ram.Timers[TimerIndice].Actions = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].Actions, 4, chkIncludiZona.Checked);

            // Zona receives the zone combo value, 1 to NZONE for a listed zone. CaricaLingua first
            // sets this combo to 0.
            _Tag_Ram.Timers[TimerIndice].Zona = Convert.ToByte(cmbZone.Value);

            // Bit 0 is Sunday through bit 6 for Saturday, and bit 7 for holidays.
            // StructToFormTimer reads the same layout back.
            _Tag_Ram.Timers[TimerIndice].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 0, chkDomenica.Checked);
            _Tag_Ram.Timers[TimerIndice].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 1, chkLunedi.Checked);
            _Tag_Ram.Timers[TimerIndice].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 2, chkMartedi.Checked);
            _Tag_Ram.Timers[TimerIndice].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 3, chkMercoledi.Checked);
            _Tag_Ram.Timers[TimerIndice].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 4, chkGiovedi.Checked);
            _Tag_Ram.Timers[TimerIndice].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 5, chkVenerdi.Checked);
            _Tag_Ram.Timers[TimerIndice].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 6, chkSabato.Checked);
            // Bits 0 to 7 are all rewritten, so the low byte depends only on the check boxes.
            // Sunday, Saturday and holidays alone give 1 + 64 + 128 = 193.
            _Tag_Ram.Timers[TimerIndice].DayOfWeek = myLib.general.SetBit(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 7, chkFestivi.Checked);
        }

        public void StructToForm()
        {
            // Row i receives Timers[i].Attivo for all eight timers. The other fields are shown
            // only for the active timer.
            for (byte i = 0; i < 8; i++)
            {
                ultraDataSource2.Rows[i]["Attivo"] = _Tag_Ram.Timers[i].Attivo;
            }

            // The timer shown follows the grid's active row, falling back to timer 0 when no row
            // is active.
            if (griglia.ActiveRow != null)
                StructToFormTimer(Convert.ToByte(griglia.ActiveRow.Index));
            else
                StructToFormTimer(0);
        }

        /// <summary>
        /// Setting the AM button here raises rbAmPmStartStop_CheckedChanged whenever its state
        /// changes. The buttons always match the time's own hour, so that shift leaves the time
        /// unchanged: an hour below 12 keeps AM, and SetTimeAM leaves it alone; an hour of 12 or
        /// more checks PM, and SetTimePM leaves it alone.
        /// </summary>
        private void SetAMPM(ref RadioButton MyRadioAM, ref RadioButton MyRadioPM, object Val)
        {
            if (Val.ToString() != "")
            {
                if (Convert.ToDateTime(Val).Hour < 12)
                {
                    MyRadioAM.Checked = true;
                    MyRadioPM.Checked = false;
                }
                else
                {
                    MyRadioAM.Checked = false;
                    MyRadioPM.Checked = true;
                }
            }
            else
            {
                MyRadioAM.Checked = true;
                MyRadioPM.Checked = false;
            }

        }

        /// <summary>
        /// Fills every edit control from Timers[TimerIndice]. The Day and Year fields of the timer
        /// may change too, as the 0-to-255 rewrite below shows.
        /// </summary>
        public void StructToFormTimer(byte TimerIndice)
        {
            // Stored times are minutes since midnight: 1110 / 60 = 18 and 1110 % 60 = 30, shown as
            // "18.30". The value 65535 means no time was set and leaves the field empty.
            if (_Tag_Ram.Timers[TimerIndice].Start1 == 65535)
                umeTimer1_ON.Text = "";
            else
                umeTimer1_ON.Text = CodificaTimerToString((byte)(_Tag_Ram.Timers[TimerIndice].Start1 / 60)) + "." + CodificaTimerToString((byte)(_Tag_Ram.Timers[TimerIndice].Start1 % 60));

            if (_Tag_Ram.Timers[TimerIndice].Stop1 == 65535)
                umeTimer1_OFF.Text = "";
            else
                umeTimer1_OFF.Text = CodificaTimerToString((byte)(_Tag_Ram.Timers[TimerIndice].Stop1 / 60)) + "." + CodificaTimerToString((byte)(_Tag_Ram.Timers[TimerIndice].Stop1 % 60));

            if (_Tag_Ram.Timers[TimerIndice].Start2 == 65535)
                umeTimer2_ON.Text = "";
            else
                umeTimer2_ON.Text = CodificaTimerToString((byte)(_Tag_Ram.Timers[TimerIndice].Start2 / 60)) + "." + CodificaTimerToString((byte)(_Tag_Ram.Timers[TimerIndice].Start2 % 60));

            if (_Tag_Ram.Timers[TimerIndice].Stop2 == 65535)
                umeTimer2_OFF.Text = "";
            else
                umeTimer2_OFF.Text = CodificaTimerToString((byte)(_Tag_Ram.Timers[TimerIndice].Stop2 / 60)) + "." + CodificaTimerToString((byte)(_Tag_Ram.Timers[TimerIndice].Stop2 % 60));

            // The AM/PM buttons follow the loaded hour. An hour below 12 selects AM, and an empty
            // field also defaults to AM.
            SetAMPM(ref rbAmStart1, ref rbPmStart1, umeTimer1_ON.Value);
            // For a stored stop time of 1110, the field holds 18.30, so the PM button of the first
            // stop pair is checked.
            SetAMPM(ref rbAmStop1, ref rbPmStop1, umeTimer1_OFF.Value);
            SetAMPM(ref rbAmStart2, ref rbPmStart2, umeTimer2_ON.Value);
            SetAMPM(ref rbAmStop2, ref rbPmStop2, umeTimer2_OFF.Value);

            // These calls are made with the editor as sender so the clock faces are synced to the
            // loaded times. The same handler runs when a field loses focus.
            umeTimer_ON_Leave(umeTimer1_ON,null);
            umeTimer_ON_Leave(umeTimer1_OFF,null);
            umeTimer_ON_Leave(umeTimer2_ON,null);
            umeTimer_ON_Leave(umeTimer2_OFF,null);

            // A stored day or year of 0 is rewritten to 255 in the timer data itself, so the combo
            // selects its "none" entry. The next FormToStructTimer then writes 255 back, not 0.
            if (_Tag_Ram.Timers[TimerIndice].Day == 0)
                _Tag_Ram.Timers[TimerIndice].Day = 255;
            if (_Tag_Ram.Timers[TimerIndice].Year == 0)
                _Tag_Ram.Timers[TimerIndice].Year = 255;

            if (_Tag_Ram.Timers[TimerIndice].Day != 255)
                cmbTimersDay.Value = _Tag_Ram.Timers[TimerIndice].Day;
            else
                cmbTimersDay.Value = 255;

            // Unlike day and year, a stored month of 0 is not rewritten, because 0 is a real item
            // in the month combo, shown as "1".
            if (_Tag_Ram.Timers[TimerIndice].Month != 255)
                cmbTimersMounth.Value = _Tag_Ram.Timers[TimerIndice].Month;
            else
                cmbTimersMounth.Value=255;

            // Years are held as an offset from 2000, so 25 is shown as 2025. The value must match
            // one of the combo's item values, which run from 2001 upward.
            if (_Tag_Ram.Timers[TimerIndice].Year != 255)
                cmbTimersYear.Value = (int)(2000 + _Tag_Ram.Timers[TimerIndice].Year);
            else
                cmbTimersYear.Value = 255;

            // Uses the same bit layout that FormToStructTimer writes: bit 0 for Sunday through bit
            // 6 for Saturday, and bit 7 for holidays.
            chkDomenica.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 0);
            chkLunedi.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 1);
            chkMartedi.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 2);
            chkMercoledi.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 3);
            chkGiovedi.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 4);
            chkVenerdi.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 5);
            chkSabato.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 6);
            chkFestivi.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].DayOfWeek, 7);

            // The four action radio buttons share one group. "None" is checked only when bits 0 to
            // 2 are all clear, and the set bit, if any, then checks its own button.
            rbNessuno.Checked = !(myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].Actions, 0) ||
                myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].Actions, 1) ||
                myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].Actions, 2));

            // If more than one of bits 0 to 2 is set, the last of these assignments that checks a
            // button wins, because checking a radio button unchecks the others in grpOptions. With
            // bits 0 and 2 set, Passa notte ends up checked.
            rbForzaNotte.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].Actions, 0);
            rbPassaGiorno.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].Actions, 1);
            rbPassaNotte.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].Actions, 2);

            chkEscludiZona.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].Actions, 3);
            chkIncludiZona.Checked = myLib.general.IsBitSet(_Tag_Ram.Timers[TimerIndice].Actions, 4);
            // Zona is written back to the combo as it is. A value with no matching zone item, such
            // as the initial 0, selects no listed zone.
            cmbZone.Value = _Tag_Ram.Timers[TimerIndice].Zona;

        }

        /// <summary>
        /// Sets every caption and tooltip from the string table StringheGlobali, using numeric ids.
        /// It then fills the four combos, which must be in place before StructToFormTimer assigns
        /// their values.
        /// </summary>
        public void CaricaLingua()
        {
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali);
            toolStripButton6.ToolTipText = myLib.StringheFunct.CercaStringa(11, _DatiGlobali.StringheGlobali);

            ugbTimers.Text = myLib.StringheFunct.CercaStringa(4175, _DatiGlobali.StringheGlobali);

            griglia.DisplayLayout.Bands[0].Columns["Attivo"].Header.Caption = myLib.StringheFunct.CercaStringa(5196, _DatiGlobali.StringheGlobali);
            griglia.DisplayLayout.Bands[0].Columns["Timer"].Header.Caption = myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali);

            grpFascia1.Text = myLib.StringheFunct.CercaStringa(5141, _DatiGlobali.StringheGlobali);
            grpFascia2.Text = myLib.StringheFunct.CercaStringa(5142, _DatiGlobali.StringheGlobali);
            grpData.Text = myLib.StringheFunct.CercaStringa(5145, _DatiGlobali.StringheGlobali);
            grpTimersWeek.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali, 102);
            grpOptions.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali, 103);
            grpZona.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali, 104);

            lblTimersDay.Text = myLib.StringheFunct.CercaStringa(5186, _DatiGlobali.StringheGlobali);
            lblTimersMounth.Text = myLib.StringheFunct.CercaStringa(5187, _DatiGlobali.StringheGlobali);
            lblTimersYear.Text = myLib.StringheFunct.CercaStringa(5188, _DatiGlobali.StringheGlobali);
            
            rbAmStart1.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali,100);
            rbPmStart1.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali,101);

            rbAmStop1.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali,100);
            rbPmStop1.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali,101);
            rbAmStart2.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali,100);
            rbPmStart2.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali,101);

            rbAmStop2.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali,100);
            rbPmStop2.Text = myLib.StringheFunct.CercaStringa(5928, _DatiGlobali.StringheGlobali,101);
            chkDomenica.Text = myLib.StringheFunct.CercaStringa(5134, _DatiGlobali.StringheGlobali);
            chkLunedi.Text = myLib.StringheFunct.CercaStringa(5135, _DatiGlobali.StringheGlobali);
            chkMartedi.Text = myLib.StringheFunct.CercaStringa(5136, _DatiGlobali.StringheGlobali,100);
            chkMercoledi.Text = myLib.StringheFunct.CercaStringa(5136, _DatiGlobali.StringheGlobali,101);
            chkGiovedi.Text = myLib.StringheFunct.CercaStringa(5137, _DatiGlobali.StringheGlobali);
            chkVenerdi.Text = myLib.StringheFunct.CercaStringa(5138, _DatiGlobali.StringheGlobali);
            chkSabato.Text = myLib.StringheFunct.CercaStringa(5139, _DatiGlobali.StringheGlobali);
            chkFestivi.Text = myLib.StringheFunct.CercaStringa(5130, _DatiGlobali.StringheGlobali);

            rbNessuno.Text = myLib.StringheFunct.CercaStringa(5159, _DatiGlobali.StringheGlobali);
            rbPassaGiorno.Text = myLib.StringheFunct.CercaStringa(5203, _DatiGlobali.StringheGlobali);
            rbPassaNotte.Text = myLib.StringheFunct.CercaStringa(5204, _DatiGlobali.StringheGlobali);
            rbForzaNotte.Text = myLib.StringheFunct.CercaStringa(5205, _DatiGlobali.StringheGlobali);
            chkEscludiZona.Text = myLib.StringheFunct.CercaStringa(5206, _DatiGlobali.StringheGlobali);
            chkIncludiZona.Text = myLib.StringheFunct.CercaStringa(5207, _DatiGlobali.StringheGlobali);

            lbl_F1_Start.Text = myLib.StringheFunct.CercaStringa(5200, _DatiGlobali.StringheGlobali);
            lbl_F1_Stop.Text = myLib.StringheFunct.CercaStringa(5201, _DatiGlobali.StringheGlobali);
            lbl_F2_Start.Text = myLib.StringheFunct.CercaStringa(5200, _DatiGlobali.StringheGlobali);
            lbl_F2_Stop.Text = myLib.StringheFunct.CercaStringa(5201, _DatiGlobali.StringheGlobali);            

            // The default selections are 0 for zone and 255 for the date combos. StructToFormTimer
            // then overwrites them with the stored values.
            CaricaCombo("ZON", ref cmbZone, 0);
            CaricaCombo("DAY", ref cmbTimersDay, 255);
            CaricaCombo("MOU", ref cmbTimersMounth, 255);
            CaricaCombo("YEA", ref cmbTimersYear, 255);
        }

        /// <summary>
        /// Each branch clears the items before adding new ones, so calling this again does not
        /// duplicate entries. An unknown mode leaves the combo unchanged.
        /// </summary>
        private void CaricaCombo(String mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            int i;

            switch (mode)
            {
                case "ZON": // Zone
                    cmb.Items.Clear();
                    // Zone item values run from 1 to NZONE and map to Zones[value-1]. Zona stores
                    // this value directly, with a default selection of 0.
                    for (i = 1; i <= _Tag_Ram.NZONE; i++)
                    {
                        // Zones must hold at least NZONE entries. With NZONE of 0 the combo stays
                        // empty.
                        cmb.Items.Add(i, _Tag_Ram.Zones[i - 1].Label);
                    }
                    cmb.Value = sel;
                    break;

                case "DAY":
                    cmb.Items.Clear();
                    // The value 255 is the "not set" entry for day, month and year, and it matches
                    // the 255 markers used when reading and writing the timer data.
                    cmb.Items.Add(255,myLib.StringheFunct.CercaStringa(5179, _DatiGlobali.StringheGlobali));
                    // Always 31 day items, whatever month is chosen.
                    for (i = 0; i < 31; i++)
                        cmb.Items.Add(i+1, (i+1).ToString());
                    cmb.Value = sel;
                    break;

                case "MOU":
                    cmb.Items.Clear();
                    cmb.Items.Add(255, myLib.StringheFunct.CercaStringa(5179, _DatiGlobali.StringheGlobali));
                    // Month items use values 0 to 11 with captions 1 to 12, so the stored Month is
                    // zero-based, while day items use values 1 to 31. A stored month of 5 appears
                    // as "6".
                    for (i = 0; i < 12; i++)
                        cmb.Items.Add(i, (i + 1).ToString());
                    cmb.Value = sel;
                    break;

                case "YEA":
                    cmb.Items.Clear();
                    cmb.Items.Add(255, myLib.StringheFunct.CercaStringa(5179, _DatiGlobali.StringheGlobali));
                    // The loop adds i+1, so the years run from 2001 up to the current year plus
                    // 10. A stored year offset of 0 has no matching item, which is why
                    // StructToFormTimer turns 0 into 255.
                    for (i = 2000; i < DateTime.Now.Year+10; i++)
                        cmb.Items.Add(i+1, (i+1).ToString());
                    cmb.Value = sel;
                    break;
            }
        }

        /// <summary>
        /// Index of the timer whose data the edit controls currently show. It starts at 0, matching
        /// the fallback in StructToForm, and only griglia_AfterSelectChange moves it.
        /// </summary>
        private byte gTimerIndice=0;

        /// <summary>
        /// Called once from the Load event. It appends rows and then writes to row i, so it expects
        /// the data source to start empty.
        /// </summary>
        public void Inizializza()
         {
           Int32 i = 0;

           // Exactly eight rows are created, matching the eight timers that FormToStruct and
           // StructToForm index by position.
           while (i < 8)
	       {
	        try 
	           {
                // The data source creates the row; its Attivo cell starts false until StructToForm
                // loads the stored flags.
                ultraDataSource2.Rows.Add();
                ultraDataSource2.Rows[i]["Attivo"] = false;
                // Captions read as the Timer column heading text followed by 1 to 8; for example,
                // row 0 is labelled with the suffix " 1".
                ultraDataSource2.Rows[i]["Timer"] = myLib.StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali) + " " + (i+1).ToString() ;
	           }
            catch(Exception ex)
              {
                // A failure on one row is reported and the loop still moves on to the next index,
                // so the remaining rows are still tried.
                System.Windows.Forms.MessageBox.Show(ex.Message);
              }
            i++;
	      }
         }

        /// <summary>
        /// An empty value returns 255. Tipo 0 gives the hour, 1 the minute, 2 the month and 3 the
        /// day, and any other Tipo also returns 255.
        /// </summary>
        private byte CodificaStringToTimer(Object MyVal, Byte Tipo)
        {
            // umeTimer_ON_Leave calls this only with Tipo 0 and 1, and it replaces an empty field
            // with "00:00" first. On those paths the 255 returns are never reached, and "18.30"
            // yields 18 and then 30.
            if (MyVal.ToString()  == "")
                return 255;
            else 
            {
                switch (Tipo)
                {
                    case 0:
                        // The text is parsed by myLib.general.ConvertiToDateTime, and only the
                        // requested component is kept.
                        return (byte)myLib.general.ConvertiToDateTime(MyVal).Hour;
                    case 1:
                        return (byte)myLib.general.ConvertiToDateTime(MyVal).Minute;
                    case 2:
                        return (byte)myLib.general.ConvertiToDateTime(MyVal).Month;
                    case 3:
                        return (byte)myLib.general.ConvertiToDateTime(MyVal).Day;
                }
                return 255;
            }
        }

        /// <summary>
        /// The value 255 is rendered as two spaces so that it fits the two-digit "hh" slot of the
        /// mask. Any other value is zero-padded, so 7 becomes "07".
        /// </summary>
        private String CodificaTimerToString(byte MyVal)
        {
            if (MyVal == 255)
                return "  ";
            else
                return MyVal.ToString("00");
        }

        /// <summary>
        /// Shared Leave handler for all four masked edits. It is also called directly from
        /// StructToFormTimer with null EventArgs, which is fine because e is never read.
        /// </summary>
        private void umeTimer_ON_Leave(object sender, EventArgs e)
        {
            Object TimeVal;

            // The cast requires an UltraMaskedEdit sender. The designer wiring and the direct
            // calls all pass one.
            Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit MyEdit = (Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit)sender;
            // An empty field is shown on the clock as 00:00, but the field itself stays empty, so
            // it is still saved as 65535.
            if (MyEdit.Value.ToString() == "")
                TimeVal = "00:00";
            else
                TimeVal = MyEdit.Value;

            // The control's Name picks the clock face and AM/PM pair to update. A name not listed
            // here updates nothing.
            switch (MyEdit.Name)
            {
                case "umeTimer1_ON":
                    ckTimer1_ON.setHour(Convert.ToInt32(CodificaStringToTimer(TimeVal, 0)));
                    ckTimer1_ON.setMinute(Convert.ToInt32(CodificaStringToTimer(TimeVal, 1)));
                    SetAMPM(ref rbAmStart1, ref rbPmStart1, TimeVal);
                    break;

                case "umeTimer1_OFF":
                    ckTimer1_OFF.setHour(Convert.ToInt32(CodificaStringToTimer(TimeVal, 0)));
                    ckTimer1_OFF.setMinute(Convert.ToInt32(CodificaStringToTimer(TimeVal, 1)));
                    SetAMPM(ref rbAmStop1, ref rbPmStop1, TimeVal);
                    break;

                case "umeTimer2_ON":
                    ckTimer2_ON.setHour(Convert.ToInt32(CodificaStringToTimer(TimeVal, 0)));
                    ckTimer2_ON.setMinute(Convert.ToInt32(CodificaStringToTimer(TimeVal, 1)));
                    SetAMPM(ref rbAmStart2, ref rbPmStart2, TimeVal);
                    break;

                case "umeTimer2_OFF":
                    ckTimer2_OFF.setHour(Convert.ToInt32(CodificaStringToTimer(TimeVal, 0)));
                    ckTimer2_OFF.setMinute(Convert.ToInt32(CodificaStringToTimer(TimeVal, 1)));
                    SetAMPM(ref rbAmStop2, ref rbPmStop2, TimeVal);
                    break;
            }
        }

        private void ckTimer_ON_TimeChosen(object sender, EventArgs e)
        {
            // Shared TimeChosen handler for the four clock faces, dispatched by the clock's Name.
            ClockControl.ClockControl MyClock = (ClockControl.ClockControl)sender;

            // A picked time of 7:05 is written as "07.05", and the AM handler call below then
            // keeps it at 07.05 if AM is checked, or makes it 19.05 if PM is checked.
            switch (MyClock.Name)
            { 
                case "ckTimer1_ON":
                    // Setting the text from the clock is followed by applying the current AM/PM
                    // choice, so a picked hour is moved into the half of the day already selected.
                    umeTimer1_ON.Text = CodificaTimerToString (Convert.ToByte(MyClock.Value.Hours))+"."+  CodificaTimerToString(Convert.ToByte(MyClock.Value.Minutes)); 
                    // The AM button is passed as sender with null EventArgs, so the handler reads
                    // that button's Checked state to choose the AM or PM shift.
                    rbAmPmStartStop_CheckedChanged(rbAmStart1, null);
                    break;

                case "ckTimer1_OFF":
                    umeTimer1_OFF.Text = CodificaTimerToString(Convert.ToByte(MyClock.Value.Hours)) + "." + CodificaTimerToString(Convert.ToByte(MyClock.Value.Minutes));
                    rbAmPmStartStop_CheckedChanged(rbAmStop1, null);
                break;

                case "ckTimer2_ON":
                    umeTimer2_ON.Text = CodificaTimerToString(Convert.ToByte(MyClock.Value.Hours)) + "." + CodificaTimerToString(Convert.ToByte(MyClock.Value.Minutes)); 
                    rbAmPmStartStop_CheckedChanged(rbAmStart2, null);
                break;

                case "ckTimer2_OFF":
                    umeTimer2_OFF.Text = CodificaTimerToString(Convert.ToByte(MyClock.Value.Hours)) + "." + CodificaTimerToString(Convert.ToByte(MyClock.Value.Minutes));
                    rbAmPmStartStop_CheckedChanged(rbAmStop2, null);
                break;
            
            }
        }

        /// <summary>
        /// This moves a time into the morning: 15.20 becomes 03.20, and a time already before noon
        /// keeps its value.
        /// </summary>
        private string SetTimeAM (Object OldTime)
        {
           // The value is parsed twice, once for the hour and once for the minute. The result
           // always uses the hh.mm form that the masked edits take.
           Byte MyHour = (byte)myLib.general.ConvertiToDateTime(OldTime).Hour;
           Byte MyMinute = (byte)myLib.general.ConvertiToDateTime(OldTime).Minute;

           // Noon maps to midnight in this shift: 12.45 becomes 00.45.
           if (MyHour >= 12)
                return (MyHour - 12).ToString("00") + "." + MyMinute.ToString("00");
           else
                return (MyHour).ToString("00") + "." + MyMinute.ToString("00");
        }

        /// <summary>
        /// This moves a time into the afternoon: 03.20 becomes 15.20, and a time already at or
        /// after noon keeps its value.
        /// </summary>
        private string SetTimePM(Object OldTime)
        {
            // The value is parsed the same way as in SetTimeAM, and the result uses the same hh.mm
            // form.
            Byte MyHour = (byte)myLib.general.ConvertiToDateTime(OldTime).Hour;
            Byte MyMinute = (byte)myLib.general.ConvertiToDateTime(OldTime).Minute;

            // Midnight maps to noon in this shift: 00.10 becomes 12.10.
            if (MyHour < 12)
                return (MyHour +12).ToString("00") + "." + MyMinute.ToString("00");
            else
                return (MyHour).ToString("00") + "." + MyMinute.ToString("00");
        }

        /// <summary>
        /// Only the AM buttons are wired to this handler. Toggling to PM unchecks AM, which fires
        /// this with Checked false and shifts the time by 12 hours. Empty fields are left alone.
        /// </summary>
        private void rbAmPmStartStop_CheckedChanged(object sender, EventArgs e)
        {
            // Reached through the AM buttons' CheckedChanged event and directly from
            // ckTimer_ON_TimeChosen. In both cases the sender is an AM button.
            RadioButton MyRadio = (RadioButton)sender;

            // Only the four AM button names are matched. Any other sender falls through without
            // changing a time.
            switch (MyRadio.Name)
            { 
                case "rbAmStart1":
                    // An empty field has no time to shift, so switching AM or PM on it changes
                    // nothing in the field.
                    if (umeTimer1_ON.Value.ToString() != "")
                    {
                        if (MyRadio.Checked)
                            umeTimer1_ON.Text = SetTimeAM (umeTimer1_ON.Value);
                        else
                            umeTimer1_ON.Text = SetTimePM (umeTimer1_ON.Value);
                    }
                    break;

                case "rbAmStop1":
                    if (umeTimer1_OFF.Value.ToString() != "")
                    {
                        if (MyRadio.Checked)
                            umeTimer1_OFF.Text = SetTimeAM(umeTimer1_OFF.Value);
                        else
                            umeTimer1_OFF.Text = SetTimePM(umeTimer1_OFF.Value);
                    }
                    break;

                case "rbAmStart2":
                    if (umeTimer2_ON.Value.ToString() != "")
                    {
                        if (MyRadio.Checked)
                            umeTimer2_ON.Text = SetTimeAM(umeTimer2_ON.Value);
                        else
                            umeTimer2_ON.Text = SetTimePM(umeTimer2_ON.Value);
                    }
                    break;

                case "rbAmStop2":
                    if (umeTimer2_OFF.Value.ToString() != "")
                    {
                        if (MyRadio.Checked)
                            umeTimer2_OFF.Text = SetTimeAM(umeTimer2_OFF.Value);
                        else
                            umeTimer2_OFF.Text = SetTimePM(umeTimer2_OFF.Value);
                    }
                    break;
            }

        }
    }
}
