/*
 * Edits the configuration of one output relay held in _Tag_Ram.Out and moves it between the
 * controls, the in-memory structure and the panel over a serial link. On load, captions and choice
 * lists are filled from the shared string table and the zone labels, then StructToForm copies Out
 * into the controls. FormToStruct copies the controls back before sending, before printing and
 * when the form closes. The mode index, 0 to 5, picks which mask is edited: both directions
 * dispatch on it to matching per-mode helpers, and MostraPannelli shows the matching panel. The
 * first three characters of _Cliente.Firmware choose the "1.0" path or the "2.0" path, and the
 * "2.0" path also covers every other string. Reads and writes use a fresh Comm each time and go
 * ahead only when err_manager accepts the result of VerificaBloccoRW.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using globaldef;
using myLib;


#endregion

namespace Centrale4
{
    /// <summary>
    /// Summary description for FrmOUTRelay.
    /// </summary>
    public class FrmOUTRelay : Form
    {
        #region

        /// <summary>
        /// The selected index is stored as Out.Mode. The six items come from CaricaCombo("MODE"),
        /// with index 0 SZON through index 5 EQUA as in the switch comments below.
        /// </summary>
        private ComboBox cmbMode;
        private Label lblMode;
        private GroupBox grpOUT;
        /// <summary>
        /// The five pnlAs* panels share the same location and size inside grpOUT, so they overlap;
        /// MostraPannelli must hide every one except the panel for the current mode.
        /// </summary>
        private Panel pnlAsTimerMask;
        private GroupBox grpATMTimers;
        public CheckedListBox clbATMTimers;
        private Panel pnlAsSignalFollowed;
        private GroupBox grpASFSegnali;
        public CheckedListBox clbASFSegnali;
        private Panel pnlAsZoneMask;
        private GroupBox grpAZMZone;
        public CheckedListBox clbAZMZone;
        private GroupBox grpAZMSegnali;
        public CheckedListBox clbAZMSegnali;
        /// <summary>
        /// Together these three radios encode bits 6 and 7 of Out.AZMMask[4].
        /// </summary>
        private RadioButton rbAZMTutte;
        private RadioButton rbAZMAlmeno2;
        private RadioButton rbAZMAlmeno1;
        private Panel pnlAsExtinctionOutput;
        private GroupBox grpAEOSegnali;
        public CheckedListBox clbAEOSegnali;
        private Panel pnlAsEquationMask;
        private GroupBox grpAEMEquations;
        public CheckedListBox clbAEMEquations;
        /// <summary>
        /// chkTacitabile maps to bit 0 and chkInvertita to bit 1 of Out.Flags.
        /// </summary>
        private CheckBox chkInvertita;
        private CheckBox chkTacitabile;
        private Label lblUDM1;
        private Label lblTipoOUT;
        /// <summary>
        /// Steps by 5 up to 600 and is read-only for typing, so only the arrows change it. Its
        /// value divided by 5 is stored in Out.Endurance.
        /// </summary>
        private NumericUpDown nudDurata;
        private Label lblDurata;
        /// <summary>
        /// Index 0 is stored as Endurance 255. Only index 1 enables nudDurata.
        /// </summary>
        private ComboBox cmbTipoOUT;
        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Hidden at design time; passed by ref to LeggiOUT and ScriviOUT during transfers.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;
        /// <summary>
        /// Despite its prefix this is a RadioButton in grpAZMZone, grouped with the three rbAZM
        /// buttons. Checking any of them unchecks it and raises chkAZMCentrale_CheckedChanged.
        /// </summary>
        private RadioButton chkAZMCentrale;
        /// <summary>
        /// Maps to bit 2 of Out.Flags and is read or written only by the _200 methods.
        /// </summary>
        private CheckBox chkPatternSuUscita;
        /// <summary>
        /// pnlRelay and pnlSchema both dock to fill the area below the toolbar, and Inizializza
        /// makes only one of them visible. pnlSchema holds just the two background-image panels
        /// pnlFcom and pnlSchemaRelay.
        /// </summary>
        private Panel pnlRelay;
        private Panel pnlSchema;
        private Panel pnlSchemaRelay;
        private Panel pnlFcom;

        #endregion

        #region Variabili

        /// <summary>
        /// Out is read and written by every StructToForm and FormToStruct method and by the Comm
        /// transfers. Centrale.BusConfig, Centrale.ExtinctionCountdown and Centrale.Blocco steer
        /// layout, zone lists and the lock check.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Supplies StringheGlobali for all captions and list texts, and CommSettings[3] for every
        /// serial connection opened here.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Modello decides between 2 and 4 base zones, and Firmware picks the version-specific code
        /// paths. The field is passed by ref to every Comm created here.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        #endregion

        #region Metodi

        /// <summary>
        /// Disposes the designer component container when called from Dispose(), then lets Form
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #endregion
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and registers the handlers for cmbMode, cmbTipoOUT, chkAZMCentrale,
        /// the three toolbar buttons, Load and FormClosed. The constructor calls it, so no handler
        /// here may touch the shared structures before those fields are assigned.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOUTRelay));
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.grpOUT = new System.Windows.Forms.GroupBox();
            this.pnlAsZoneMask = new System.Windows.Forms.Panel();
            this.grpAZMZone = new System.Windows.Forms.GroupBox();
            this.chkAZMCentrale = new System.Windows.Forms.RadioButton();
            this.clbAZMZone = new System.Windows.Forms.CheckedListBox();
            this.rbAZMTutte = new System.Windows.Forms.RadioButton();
            this.rbAZMAlmeno1 = new System.Windows.Forms.RadioButton();
            this.rbAZMAlmeno2 = new System.Windows.Forms.RadioButton();
            this.grpAZMSegnali = new System.Windows.Forms.GroupBox();
            this.clbAZMSegnali = new System.Windows.Forms.CheckedListBox();
            this.pnlAsSignalFollowed = new System.Windows.Forms.Panel();
            this.grpASFSegnali = new System.Windows.Forms.GroupBox();
            this.clbASFSegnali = new System.Windows.Forms.CheckedListBox();
            this.pnlAsExtinctionOutput = new System.Windows.Forms.Panel();
            this.grpAEOSegnali = new System.Windows.Forms.GroupBox();
            this.clbAEOSegnali = new System.Windows.Forms.CheckedListBox();
            this.pnlAsTimerMask = new System.Windows.Forms.Panel();
            this.grpATMTimers = new System.Windows.Forms.GroupBox();
            this.clbATMTimers = new System.Windows.Forms.CheckedListBox();
            this.pnlAsEquationMask = new System.Windows.Forms.Panel();
            this.grpAEMEquations = new System.Windows.Forms.GroupBox();
            this.clbAEMEquations = new System.Windows.Forms.CheckedListBox();
            this.chkInvertita = new System.Windows.Forms.CheckBox();
            this.chkTacitabile = new System.Windows.Forms.CheckBox();
            this.lblUDM1 = new System.Windows.Forms.Label();
            this.lblTipoOUT = new System.Windows.Forms.Label();
            this.nudDurata = new System.Windows.Forms.NumericUpDown();
            this.lblDurata = new System.Windows.Forms.Label();
            this.cmbTipoOUT = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.chkPatternSuUscita = new System.Windows.Forms.CheckBox();
            this.pnlRelay = new System.Windows.Forms.Panel();
            this.pnlSchema = new System.Windows.Forms.Panel();
            this.pnlFcom = new System.Windows.Forms.Panel();
            this.pnlSchemaRelay = new System.Windows.Forms.Panel();
            this.grpOUT.SuspendLayout();
            this.pnlAsZoneMask.SuspendLayout();
            this.grpAZMZone.SuspendLayout();
            this.grpAZMSegnali.SuspendLayout();
            this.pnlAsSignalFollowed.SuspendLayout();
            this.grpASFSegnali.SuspendLayout();
            this.pnlAsExtinctionOutput.SuspendLayout();
            this.grpAEOSegnali.SuspendLayout();
            this.pnlAsTimerMask.SuspendLayout();
            this.grpATMTimers.SuspendLayout();
            this.pnlAsEquationMask.SuspendLayout();
            this.grpAEMEquations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.pnlRelay.SuspendLayout();
            this.pnlSchema.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbMode
            // 
            this.cmbMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(150, 8);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(179, 21);
            this.cmbMode.TabIndex = 10;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(10, 8);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(133, 51);
            this.lblMode.TabIndex = 11;
            this.lblMode.Text = "_modalita funzionamento";
            // 
            // grpOUT
            // 
            this.grpOUT.Controls.Add(this.pnlAsZoneMask);
            this.grpOUT.Controls.Add(this.pnlAsSignalFollowed);
            this.grpOUT.Controls.Add(this.pnlAsExtinctionOutput);
            this.grpOUT.Controls.Add(this.pnlAsTimerMask);
            this.grpOUT.Controls.Add(this.pnlAsEquationMask);
            this.grpOUT.Controls.Add(this.chkInvertita);
            this.grpOUT.Controls.Add(this.chkTacitabile);
            this.grpOUT.Controls.Add(this.lblUDM1);
            this.grpOUT.Controls.Add(this.lblTipoOUT);
            this.grpOUT.Controls.Add(this.nudDurata);
            this.grpOUT.Controls.Add(this.lblDurata);
            this.grpOUT.Controls.Add(this.cmbTipoOUT);
            this.grpOUT.Location = new System.Drawing.Point(12, 63);
            this.grpOUT.Name = "grpOUT";
            this.grpOUT.Size = new System.Drawing.Size(650, 566);
            this.grpOUT.TabIndex = 21;
            this.grpOUT.TabStop = false;
            this.grpOUT.Text = "_Modalità Uscita";
            // 
            // pnlAsZoneMask
            // 
            this.pnlAsZoneMask.Controls.Add(this.grpAZMZone);
            this.pnlAsZoneMask.Controls.Add(this.grpAZMSegnali);
            this.pnlAsZoneMask.Location = new System.Drawing.Point(18, 67);
            this.pnlAsZoneMask.Name = "pnlAsZoneMask";
            this.pnlAsZoneMask.Size = new System.Drawing.Size(611, 481);
            this.pnlAsZoneMask.TabIndex = 21;
            // 
            // grpAZMZone
            // 
            this.grpAZMZone.Controls.Add(this.chkAZMCentrale);
            this.grpAZMZone.Controls.Add(this.clbAZMZone);
            this.grpAZMZone.Controls.Add(this.rbAZMTutte);
            this.grpAZMZone.Controls.Add(this.rbAZMAlmeno1);
            this.grpAZMZone.Controls.Add(this.rbAZMAlmeno2);
            this.grpAZMZone.Location = new System.Drawing.Point(318, 20);
            this.grpAZMZone.Name = "grpAZMZone";
            this.grpAZMZone.Size = new System.Drawing.Size(273, 339);
            this.grpAZMZone.TabIndex = 19;
            this.grpAZMZone.TabStop = false;
            this.grpAZMZone.Text = "_Zone";
            // 
            // chkAZMCentrale
            // 
            this.chkAZMCentrale.AutoSize = true;
            this.chkAZMCentrale.Location = new System.Drawing.Point(13, 19);
            this.chkAZMCentrale.Name = "chkAZMCentrale";
            this.chkAZMCentrale.Size = new System.Drawing.Size(70, 17);
            this.chkAZMCentrale.TabIndex = 6;
            this.chkAZMCentrale.TabStop = true;
            this.chkAZMCentrale.Text = "_Centrale";
            this.chkAZMCentrale.UseVisualStyleBackColor = true;
            this.chkAZMCentrale.CheckedChanged += new System.EventHandler(this.chkAZMCentrale_CheckedChanged);
            // 
            // clbAZMZone
            // 
            this.clbAZMZone.CheckOnClick = true;
            this.clbAZMZone.FormattingEnabled = true;
            this.clbAZMZone.Location = new System.Drawing.Point(13, 75);
            this.clbAZMZone.Name = "clbAZMZone";
            this.clbAZMZone.Size = new System.Drawing.Size(247, 259);
            this.clbAZMZone.TabIndex = 11;
            // 
            // rbAZMTutte
            // 
            this.rbAZMTutte.AutoSize = true;
            this.rbAZMTutte.Location = new System.Drawing.Point(204, 42);
            this.rbAZMTutte.Name = "rbAZMTutte";
            this.rbAZMTutte.Size = new System.Drawing.Size(56, 17);
            this.rbAZMTutte.TabIndex = 8;
            this.rbAZMTutte.TabStop = true;
            this.rbAZMTutte.Text = "_Tutte";
            this.rbAZMTutte.UseVisualStyleBackColor = true;
            // 
            // rbAZMAlmeno1
            // 
            this.rbAZMAlmeno1.AutoSize = true;
            this.rbAZMAlmeno1.Location = new System.Drawing.Point(13, 42);
            this.rbAZMAlmeno1.Name = "rbAZMAlmeno1";
            this.rbAZMAlmeno1.Size = new System.Drawing.Size(75, 17);
            this.rbAZMAlmeno1.TabIndex = 6;
            this.rbAZMAlmeno1.TabStop = true;
            this.rbAZMAlmeno1.Text = "_Almeno 1";
            this.rbAZMAlmeno1.UseVisualStyleBackColor = true;
            // 
            // rbAZMAlmeno2
            // 
            this.rbAZMAlmeno2.AutoSize = true;
            this.rbAZMAlmeno2.Location = new System.Drawing.Point(103, 42);
            this.rbAZMAlmeno2.Name = "rbAZMAlmeno2";
            this.rbAZMAlmeno2.Size = new System.Drawing.Size(75, 17);
            this.rbAZMAlmeno2.TabIndex = 7;
            this.rbAZMAlmeno2.TabStop = true;
            this.rbAZMAlmeno2.Text = "_Almeno 2";
            this.rbAZMAlmeno2.UseVisualStyleBackColor = true;
            // 
            // grpAZMSegnali
            // 
            this.grpAZMSegnali.Controls.Add(this.clbAZMSegnali);
            this.grpAZMSegnali.Location = new System.Drawing.Point(14, 20);
            this.grpAZMSegnali.Name = "grpAZMSegnali";
            this.grpAZMSegnali.Size = new System.Drawing.Size(273, 339);
            this.grpAZMSegnali.TabIndex = 18;
            this.grpAZMSegnali.TabStop = false;
            this.grpAZMSegnali.Text = "_Segnali";
            // 
            // clbAZMSegnali
            // 
            this.clbAZMSegnali.CheckOnClick = true;
            this.clbAZMSegnali.FormattingEnabled = true;
            this.clbAZMSegnali.Location = new System.Drawing.Point(13, 75);
            this.clbAZMSegnali.Name = "clbAZMSegnali";
            this.clbAZMSegnali.Size = new System.Drawing.Size(247, 259);
            this.clbAZMSegnali.TabIndex = 10;
            // 
            // pnlAsSignalFollowed
            // 
            this.pnlAsSignalFollowed.Controls.Add(this.grpASFSegnali);
            this.pnlAsSignalFollowed.Location = new System.Drawing.Point(18, 67);
            this.pnlAsSignalFollowed.Name = "pnlAsSignalFollowed";
            this.pnlAsSignalFollowed.Size = new System.Drawing.Size(611, 481);
            this.pnlAsSignalFollowed.TabIndex = 23;
            // 
            // grpASFSegnali
            // 
            this.grpASFSegnali.Controls.Add(this.clbASFSegnali);
            this.grpASFSegnali.Location = new System.Drawing.Point(16, 47);
            this.grpASFSegnali.Name = "grpASFSegnali";
            this.grpASFSegnali.Size = new System.Drawing.Size(273, 314);
            this.grpASFSegnali.TabIndex = 18;
            this.grpASFSegnali.TabStop = false;
            this.grpASFSegnali.Text = "_Segnali";
            // 
            // clbASFSegnali
            // 
            this.clbASFSegnali.CheckOnClick = true;
            this.clbASFSegnali.FormattingEnabled = true;
            this.clbASFSegnali.Location = new System.Drawing.Point(13, 38);
            this.clbASFSegnali.Name = "clbASFSegnali";
            this.clbASFSegnali.Size = new System.Drawing.Size(247, 259);
            this.clbASFSegnali.TabIndex = 10;
            // 
            // pnlAsExtinctionOutput
            // 
            this.pnlAsExtinctionOutput.Controls.Add(this.grpAEOSegnali);
            this.pnlAsExtinctionOutput.Location = new System.Drawing.Point(18, 67);
            this.pnlAsExtinctionOutput.Name = "pnlAsExtinctionOutput";
            this.pnlAsExtinctionOutput.Size = new System.Drawing.Size(611, 481);
            this.pnlAsExtinctionOutput.TabIndex = 22;
            // 
            // grpAEOSegnali
            // 
            this.grpAEOSegnali.Controls.Add(this.clbAEOSegnali);
            this.grpAEOSegnali.Location = new System.Drawing.Point(16, 47);
            this.grpAEOSegnali.Name = "grpAEOSegnali";
            this.grpAEOSegnali.Size = new System.Drawing.Size(273, 314);
            this.grpAEOSegnali.TabIndex = 18;
            this.grpAEOSegnali.TabStop = false;
            this.grpAEOSegnali.Text = "_Segnali";
            // 
            // clbAEOSegnali
            // 
            this.clbAEOSegnali.CheckOnClick = true;
            this.clbAEOSegnali.FormattingEnabled = true;
            this.clbAEOSegnali.Location = new System.Drawing.Point(13, 38);
            this.clbAEOSegnali.Name = "clbAEOSegnali";
            this.clbAEOSegnali.Size = new System.Drawing.Size(247, 259);
            this.clbAEOSegnali.TabIndex = 10;
            // 
            // pnlAsTimerMask
            // 
            this.pnlAsTimerMask.Controls.Add(this.grpATMTimers);
            this.pnlAsTimerMask.Location = new System.Drawing.Point(18, 67);
            this.pnlAsTimerMask.Name = "pnlAsTimerMask";
            this.pnlAsTimerMask.Size = new System.Drawing.Size(611, 481);
            this.pnlAsTimerMask.TabIndex = 24;
            // 
            // grpATMTimers
            // 
            this.grpATMTimers.Controls.Add(this.clbATMTimers);
            this.grpATMTimers.Location = new System.Drawing.Point(16, 47);
            this.grpATMTimers.Name = "grpATMTimers";
            this.grpATMTimers.Size = new System.Drawing.Size(273, 314);
            this.grpATMTimers.TabIndex = 18;
            this.grpATMTimers.TabStop = false;
            this.grpATMTimers.Text = "_Timers";
            // 
            // clbATMTimers
            // 
            this.clbATMTimers.CheckOnClick = true;
            this.clbATMTimers.FormattingEnabled = true;
            this.clbATMTimers.Location = new System.Drawing.Point(13, 38);
            this.clbATMTimers.Name = "clbATMTimers";
            this.clbATMTimers.Size = new System.Drawing.Size(247, 259);
            this.clbATMTimers.TabIndex = 10;
            // 
            // pnlAsEquationMask
            // 
            this.pnlAsEquationMask.Controls.Add(this.grpAEMEquations);
            this.pnlAsEquationMask.Location = new System.Drawing.Point(18, 67);
            this.pnlAsEquationMask.Name = "pnlAsEquationMask";
            this.pnlAsEquationMask.Size = new System.Drawing.Size(611, 481);
            this.pnlAsEquationMask.TabIndex = 26;
            // 
            // grpAEMEquations
            // 
            this.grpAEMEquations.Controls.Add(this.clbAEMEquations);
            this.grpAEMEquations.Location = new System.Drawing.Point(16, 47);
            this.grpAEMEquations.Name = "grpAEMEquations";
            this.grpAEMEquations.Size = new System.Drawing.Size(273, 314);
            this.grpAEMEquations.TabIndex = 18;
            this.grpAEMEquations.TabStop = false;
            this.grpAEMEquations.Text = "_Equazioni";
            // 
            // clbAEMEquations
            // 
            this.clbAEMEquations.CheckOnClick = true;
            this.clbAEMEquations.FormattingEnabled = true;
            this.clbAEMEquations.Location = new System.Drawing.Point(13, 38);
            this.clbAEMEquations.Name = "clbAEMEquations";
            this.clbAEMEquations.Size = new System.Drawing.Size(247, 259);
            this.clbAEMEquations.TabIndex = 10;
            // 
            // chkInvertita
            // 
            this.chkInvertita.AutoSize = true;
            this.chkInvertita.Location = new System.Drawing.Point(505, 29);
            this.chkInvertita.Name = "chkInvertita";
            this.chkInvertita.Size = new System.Drawing.Size(72, 17);
            this.chkInvertita.TabIndex = 5;
            this.chkInvertita.Text = "_Inveritita";
            this.chkInvertita.UseVisualStyleBackColor = true;
            // 
            // chkTacitabile
            // 
            this.chkTacitabile.AutoSize = true;
            this.chkTacitabile.Location = new System.Drawing.Point(351, 29);
            this.chkTacitabile.Name = "chkTacitabile";
            this.chkTacitabile.Size = new System.Drawing.Size(78, 17);
            this.chkTacitabile.TabIndex = 4;
            this.chkTacitabile.Text = "_Tacitabile";
            this.chkTacitabile.UseVisualStyleBackColor = true;
            // 
            // lblUDM1
            // 
            this.lblUDM1.AutoSize = true;
            this.lblUDM1.Location = new System.Drawing.Point(302, 29);
            this.lblUDM1.Name = "lblUDM1";
            this.lblUDM1.Size = new System.Drawing.Size(30, 13);
            this.lblUDM1.TabIndex = 20;
            this.lblUDM1.Text = "_sec";
            // 
            // lblTipoOUT
            // 
            this.lblTipoOUT.Location = new System.Drawing.Point(9, 29);
            this.lblTipoOUT.Name = "lblTipoOUT";
            this.lblTipoOUT.Size = new System.Drawing.Size(74, 35);
            this.lblTipoOUT.TabIndex = 15;
            this.lblTipoOUT.Text = "_Tipo";
            // 
            // nudDurata
            // 
            this.nudDurata.BackColor = System.Drawing.Color.White;
            this.nudDurata.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudDurata.Location = new System.Drawing.Point(253, 25);
            this.nudDurata.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.nudDurata.Name = "nudDurata";
            this.nudDurata.ReadOnly = true;
            this.nudDurata.Size = new System.Drawing.Size(43, 20);
            this.nudDurata.TabIndex = 3;
            // 
            // lblDurata
            // 
            this.lblDurata.AutoSize = true;
            this.lblDurata.Location = new System.Drawing.Point(202, 29);
            this.lblDurata.Name = "lblDurata";
            this.lblDurata.Size = new System.Drawing.Size(45, 13);
            this.lblDurata.TabIndex = 18;
            this.lblDurata.Text = "_Durata";
            // 
            // cmbTipoOUT
            // 
            this.cmbTipoOUT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbTipoOUT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTipoOUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOUT.FormattingEnabled = true;
            this.cmbTipoOUT.Location = new System.Drawing.Point(89, 26);
            this.cmbTipoOUT.Name = "cmbTipoOUT";
            this.cmbTipoOUT.Size = new System.Drawing.Size(107, 21);
            this.cmbTipoOUT.TabIndex = 2;
            this.cmbTipoOUT.SelectedIndexChanged += new System.EventHandler(this.cmbTipoOUT_SelectedIndexChanged);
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
            this.toolStrip1.Size = new System.Drawing.Size(694, 25);
            this.toolStrip1.TabIndex = 46;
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
            // chkPatternSuUscita
            // 
            this.chkPatternSuUscita.AutoSize = true;
            this.chkPatternSuUscita.Location = new System.Drawing.Point(363, 10);
            this.chkPatternSuUscita.Name = "chkPatternSuUscita";
            this.chkPatternSuUscita.Size = new System.Drawing.Size(256, 17);
            this.chkPatternSuUscita.TabIndex = 49;
            this.chkPatternSuUscita.Text = "_Pattern su uscita (solo per FW 2.02 o superiore)";
            this.chkPatternSuUscita.UseVisualStyleBackColor = true;
            // 
            // pnlRelay
            // 
            this.pnlRelay.Controls.Add(this.chkPatternSuUscita);
            this.pnlRelay.Controls.Add(this.grpOUT);
            this.pnlRelay.Controls.Add(this.cmbMode);
            this.pnlRelay.Controls.Add(this.lblMode);
            this.pnlRelay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRelay.Location = new System.Drawing.Point(0, 25);
            this.pnlRelay.Name = "pnlRelay";
            this.pnlRelay.Size = new System.Drawing.Size(694, 635);
            this.pnlRelay.TabIndex = 50;
            this.pnlRelay.Visible = false;
            // 
            // pnlSchema
            // 
            this.pnlSchema.Controls.Add(this.pnlFcom);
            this.pnlSchema.Controls.Add(this.pnlSchemaRelay);
            this.pnlSchema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSchema.Location = new System.Drawing.Point(0, 25);
            this.pnlSchema.Name = "pnlSchema";
            this.pnlSchema.Size = new System.Drawing.Size(694, 635);
            this.pnlSchema.TabIndex = 50;
            this.pnlSchema.Visible = false;
            // 
            // pnlFcom
            // 
            this.pnlFcom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlFcom.BackgroundImage")));
            this.pnlFcom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnlFcom.Location = new System.Drawing.Point(21, 20);
            this.pnlFcom.Name = "pnlFcom";
            this.pnlFcom.Size = new System.Drawing.Size(600, 500);
            this.pnlFcom.TabIndex = 58;
            // 
            // pnlSchemaRelay
            // 
            this.pnlSchemaRelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSchemaRelay.BackgroundImage")));
            this.pnlSchemaRelay.Location = new System.Drawing.Point(21, 20);
            this.pnlSchemaRelay.Name = "pnlSchemaRelay";
            this.pnlSchemaRelay.Size = new System.Drawing.Size(600, 500);
            this.pnlSchemaRelay.TabIndex = 57;
            // 
            // FrmOUTRelay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(694, 660);
            this.Controls.Add(this.pnlRelay);
            this.Controls.Add(this.pnlSchema);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOUTRelay";
            this.Text = "FrmOUTRelay";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOUTRelay_FormClosed);
            this.Load += new System.EventHandler(this.FrmOUTRelay_Load);
            this.grpOUT.ResumeLayout(false);
            this.grpOUT.PerformLayout();
            this.pnlAsZoneMask.ResumeLayout(false);
            this.grpAZMZone.ResumeLayout(false);
            this.grpAZMZone.PerformLayout();
            this.grpAZMSegnali.ResumeLayout(false);
            this.pnlAsSignalFollowed.ResumeLayout(false);
            this.grpASFSegnali.ResumeLayout(false);
            this.pnlAsExtinctionOutput.ResumeLayout(false);
            this.grpAEOSegnali.ResumeLayout(false);
            this.pnlAsTimerMask.ResumeLayout(false);
            this.grpATMTimers.ResumeLayout(false);
            this.pnlAsEquationMask.ResumeLayout(false);
            this.grpAEMEquations.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudDurata)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlRelay.ResumeLayout(false);
            this.pnlRelay.PerformLayout();
            this.pnlSchema.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="RamGlobale"> variabili globali</param>
        /// <param name="DatiGlob"> dati globali</param>
        public FrmOUTRelay(ref general.Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldatatype.DatiAnagrafici Cliente)
        {
            // Only stores the shared structures. Filling the controls waits for the Load event,
            // when the string table and zone labels are read.
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            InitializeComponent();
        }

        /// <summary>
        /// Gestisce il load del form
        /// </summary>
        private void FrmOUTRelay_Load(object sender, EventArgs e)
        {
            // Order matters: Inizializza fills the combos and checklists that StructToForm indexes
            // into. Setting cmbMode.SelectedIndex inside StructToForm raises
            // cmbMode_SelectedIndexChanged, which shows the right panel.
            CaricaLingua();
            Inizializza();
            StructToForm();
        }

        #endregion

        #region Istanziazione form a parit? di modo
        /// <summary>
        /// Gestisce lo switch dei pannelli
        /// </summary>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also fires when StructToForm assigns the mode read from Out, so the visible panel
            // follows loaded data as well as user choices.
            MostraPannelli(cmbMode.SelectedIndex);
        }

        /// <summary>
        /// Definisce se il campo edit durata ? abilitato.
        /// </summary>
        private void cmbTipoOUT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 (stored as Endurance 255) and no selection (-1) both leave the duration
            // disabled.
            nudDurata.Enabled = (cmbTipoOUT.SelectedIndex == 1);
        }
        #endregion

        #region Gestione struttura-form
        /// <summary>
        /// verifica quali espansioni sono presenti.
        /// </summary>
        /// <param name="EsisteScheda1">esiste scheda 1</param>
        /// <param name="EsisteScheda2">Esiste scheda 2</param>
        /// <param name="EsisteScheda3">esiste scheda 3</param>
        /// <param name="EsisteScheda4">esiste scheda 4</param>
        /// <param name="NomeScheda1">nome scheda 1</param>
        /// <param name="NomeScheda2">nome scheda 2</param>
        /// <param name="NomeScheda3">nome scheda 3</param>
        /// <param name="NomeScheda4">nome scheda 4</param>
        public void VerificaSchedeEspanzione(ref bool EsisteScheda1, ref bool EsisteScheda2, ref bool EsisteScheda3, ref bool EsisteScheda4, ref string NomeScheda1, ref string NomeScheda2, ref string NomeScheda3, ref string NomeScheda4)
        {
            // Bits 4 to 7 of BusConfig flag boards 1 to 4. Each present board sets its flag and a
            // name made of text 7002/105 plus the board digit; for example, bit 6 set yields that
            // text followed by "3". Absent boards leave their ref arguments untouched, so callers
            // must initialise them.
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 4))
            {
                EsisteScheda1 = true;
                NomeScheda1 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "1";
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 5))
            {
                EsisteScheda2 = true;
                NomeScheda2 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "2";
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 6))
            {
                EsisteScheda3 = true;
                NomeScheda3 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "3";
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, 7))
            {
                EsisteScheda4 = true;
                NomeScheda4 = StringheFunct.CercaStringa(7002, _DatiGlobali.StringheGlobali, 105, true) + "4";
            }
        }

        /// <summary>
        /// Ritorna il vettore degli indirizzi delle zone
        /// </summary>
        /// <returns></returns>
        private byte[] TrovaIndirizziZone()
        {
            // Maps each row of clbAZMZone to a zone address: entry i holds the address of row i.
            // Entries past the listed zones stay 255.
            byte[] addr = new byte[36];
            byte j = 0;
            byte i = 0;

            for (i = 0; i < addr.Length; i++)
                addr[i] = 255;
            // Base zones 0 to 3 are pre-filled. When j starts at 2, the first present board
            // overwrites entries 2 and 3.
            addr[0] = 0;
            addr[1] = 1;
            addr[2] = 2;
            addr[3] = 3;
            // Model 0 lists only two base zones, matching CaricaCheckList.
            j = (byte)(_Cliente.Modello == 0 ? 2 : 4);
            // Each present board appends eight consecutive addresses: board 1 gives 4-11, board 2
            // gives 12-19, board 3 gives 20-27 and board 4 gives 28-35. Example: model 1 with
            // boards 1 and 3 yields 0,1,2,3,4..11,20..27, then 255s. The board order matches
            // CaricaCheckList("AZMZONE"), which keeps rows and addresses aligned.
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(4)))
            {
                for (i = 0; i < 8; i++)
                {
                    addr[j] = Convert.ToByte(4 + i);
                    j++;
                }
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(5)))
            {
                for (i = 0; i < 8; i++)
                {
                    addr[j] = Convert.ToByte(12 + i);
                    j++;
                }
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(6)))
            {
                for (i = 0; i < 8; i++)
                {
                    addr[j] = Convert.ToByte(20 + i);
                    j++;
                }
            }
            if (myLib.general.IsBitSet(_Tag_Ram.Centrale.BusConfig, Convert.ToByte(7)))
            {
                for (i = 0; i < 8; i++)
                {
                    addr[j] = Convert.ToByte(28 + i);
                    j++;
                }
            }
            return addr;
        }

        /// <summary>
        /// Gestione dello spostamento dalla form alla struttura delle zone
        /// </summary>
        public void FormToStructZone(CheckedListBox clb, ref byte[] Mask)
        {
            // Row i's checked state goes into byte addr/8 of Mask, at bit addr%8. For example,
            // address 20 goes to Mask[2] bit 4, and address 33 goes to Mask[4] bit 1. Address 255
            // matches no range and is skipped. Because addresses stop at 35, bits 4 to 7 of
            // Mask[4] are never written here, which leaves bits 5 to 7 free for the flags set by
            // the SZON and ESCL helpers. Mask needs at least five bytes.
            int addr = 0;
            byte[] teralog = TrovaIndirizziZone();
            for (int i = 0; i < clb.Items.Count; i++)
            {
                addr = teralog[i];
                if ((addr >= 0) && (addr < 8))
                    Mask[0] = myLib.general.SetBit(Mask[0], Convert.ToByte(addr), clb.GetItemChecked(i));
                if ((addr >= 8) && (addr < 16))
                    Mask[1] = myLib.general.SetBit(Mask[1], Convert.ToByte(addr - 8), clb.GetItemChecked(i));
                if ((addr >= 16) && (addr < 24))
                    Mask[2] = myLib.general.SetBit(Mask[2], Convert.ToByte(addr - 16), clb.GetItemChecked(i));
                if ((addr >= 24) && (addr < 32))
                    Mask[3] = myLib.general.SetBit(Mask[3], Convert.ToByte(addr - 24), clb.GetItemChecked(i));
                if ((addr >= 32) && (addr < 40))
                    Mask[4] = myLib.general.SetBit(Mask[4], Convert.ToByte(addr - 32), clb.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Gestione dello spostamento form-struttura se il modo del tipo uscita ? SZON
        /// </summary>
        /// <param name="Out"></param>
        private void FormToStructOUT_SZON(ref general.T_OUT Out)
        {
            // Bit 5 records Centrale. Bits 6 and 7 encode the choice: both clear means Almeno1,
            // bit 6 alone means Almeno2, bit 7 alone means Tutte. When Centrale is checked, none
            // of the three radios can be checked because they share a group, so bits 6 and 7 keep
            // whatever PulisciOUT left.
            Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 5, chkAZMCentrale.Checked);
            if (rbAZMAlmeno1.Checked)
            {
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 6, false);
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 7, false);
            }
            if (rbAZMAlmeno2.Checked)
            {
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 6, true);
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 7, false);
            }
            if (rbAZMTutte.Checked)
            {
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 6, false);
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 7, true);
            }
            FormToStructZone(clbAZMZone, ref Out.AZMMask);
            for (int i = 0; i < clbAZMSegnali.Items.Count; i++)
            {
                // Eight signal rows fill bits 0 to 7 of AZMMask[5].
                Out.AZMMask[5] = myLib.general.SetBit(Out.AZMMask[5], Convert.ToByte(i), clbAZMSegnali.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Gestione dello spostamento form-struttura se il modo del tipo uscita ? ESCL
        /// </summary>
        /// <param name="Out"></param>
        private void FormToStructOUT_ESCL(ref general.T_OUT Out)
        {
            // Same encoding as SZON but without AZMMask[5], matching MostraPannelli hiding the
            // signal group for ESCL.
            Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 5, chkAZMCentrale.Checked);
            if (rbAZMAlmeno1.Checked)
            {
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 6, false);
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 7, false);
            }
            if (rbAZMAlmeno2.Checked)
            {
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 6, true);
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 7, false);
            }
            if (rbAZMTutte.Checked)
            {
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 6, false);
                Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], 7, true);
            }
            FormToStructZone(clbAZMZone, ref Out.AZMMask);
        }

        /// <summary>
        /// Gestione dello spostamento form-struttura se il modo del tipo uscita ? SEST
        /// </summary>
        /// <param name="Out"></param>
        private void FormToStructOUT_SEST(ref general.T_OUT Out)
        {
            for (int i = 0; i < clbAEOSegnali.Items.Count; i++)
            {
                // Six rows map to bits 0 to 5 of AEOSignals.
                Out.AEOSignals = myLib.general.SetBit(Out.AEOSignals, Convert.ToByte(i), clbAEOSegnali.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Gestione dello spostamento form-struttura se il modo del tipo uscita ? STCE
        /// </summary>
        /// <param name="Out"></param>
        private void FormToStructOUT_STCE(ref general.T_OUT Out)
        {
            for (int i = 0; i < clbASFSegnali.Items.Count; i++)
            {
                // Three or four rows, depending on firmware (see CaricaCheckList), map to the low
                // bits of ASFollowed.
                Out.ASFollowed = myLib.general.SetBit(Out.ASFollowed, Convert.ToByte(i), clbASFSegnali.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Gestione dello spostamento form-struttura se il modo del tipo uscita ? TIME
        /// </summary>
        /// <param name="Out"></param>
        private void FormToStructOUT_TIME(ref general.T_OUT Out)
        {
            for (int i = 0; i < clbATMTimers.Items.Count; i++)
            {
                // Eight timer rows map to bits 0 to 7 of ATMMask.
                Out.ATMMask = myLib.general.SetBit(Out.ATMMask, Convert.ToByte(i), clbATMTimers.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Gestione dello spostamento form-struttura se il modo del tipo uscita ? EQUA
        /// </summary>
        /// <param name="Out"></param>
        private void FormToStructOUT_EQUA(ref general.T_OUT Out)
        {
            for (int i = 0; i < clbAEMEquations.Items.Count; i++)
            {
                // Seven equation rows map to bits 0 to 6 of AEMMask.
                Out.AEMMask = myLib.general.SetBit(Out.AEMMask, Convert.ToByte(i), clbAEMEquations.GetItemChecked(i));
            }
        }

        /// <summary>
        /// Gestisce il passaggio form -> struttura per la versione firmware 1.00
        /// </summary>
        public void FormToStruct_100()
        {
            // Out goes through PulisciOUT before anything is written. Fields belonging to modes
            // other than the selected one therefore keep what PulisciOUT leaves.
            general gen = new general();
            gen.PulisciOUT(ref _Tag_Ram.Out);

            // A mode must be selected: Convert.ToByte throws OverflowException for the -1 of an
            // empty selection.
            _Tag_Ram.Out.Mode = Convert.ToByte(cmbMode.SelectedIndex);
            _Tag_Ram.Out.Flags = myLib.general.SetBit(_Tag_Ram.Out.Flags, Convert.ToByte(0), chkTacitabile.Checked);
            _Tag_Ram.Out.Flags = myLib.general.SetBit(_Tag_Ram.Out.Flags, Convert.ToByte(1), chkInvertita.Checked);
            // Type index 0 is stored as 255. Otherwise the duration in seconds is divided by 5: 35
            // becomes 7 and 600 becomes 120, which fits a byte.
            if (cmbTipoOUT.SelectedIndex == 0)
                _Tag_Ram.Out.Endurance = 255;
            else
                _Tag_Ram.Out.Endurance = Convert.ToByte(nudDurata.Value / 5);

            // An index outside 0 to 5 writes no mode mask at all.
            switch (cmbMode.SelectedIndex)
            {
                case 0: //SZON
                    FormToStructOUT_SZON(ref _Tag_Ram.Out);
                    break;
                case 1: //ESCL
                    FormToStructOUT_ESCL(ref _Tag_Ram.Out);
                    break;
                case 2: //SEST
                    FormToStructOUT_SEST(ref _Tag_Ram.Out);
                    break;
                case 3: //STCE
                    FormToStructOUT_STCE(ref _Tag_Ram.Out);
                    break;
                case 4: //TIME
                    FormToStructOUT_TIME(ref _Tag_Ram.Out);
                    break;
                case 5: //EQUA
                    FormToStructOUT_EQUA(ref _Tag_Ram.Out);
                    break;
            }
        }

        /// <summary>
        /// Gestisce il passaggio form -> struttura per la versione firmware 2.00
        /// </summary>
        public void FormToStruct_200()
        {
            // Identical to FormToStruct_100 except that it also stores chkPatternSuUscita in Flags
            // bit 2.
            general gen = new general();
            gen.PulisciOUT(ref _Tag_Ram.Out);

            _Tag_Ram.Out.Mode = Convert.ToByte(cmbMode.SelectedIndex);
            _Tag_Ram.Out.Flags = myLib.general.SetBit(_Tag_Ram.Out.Flags, Convert.ToByte(0), chkTacitabile.Checked);
            _Tag_Ram.Out.Flags = myLib.general.SetBit(_Tag_Ram.Out.Flags, Convert.ToByte(1), chkInvertita.Checked);
            _Tag_Ram.Out.Flags = myLib.general.SetBit(_Tag_Ram.Out.Flags, Convert.ToByte(2), chkPatternSuUscita.Checked);
            if (cmbTipoOUT.SelectedIndex == 0)
                _Tag_Ram.Out.Endurance = 255;
            else
                _Tag_Ram.Out.Endurance = Convert.ToByte(nudDurata.Value / 5);

            switch (cmbMode.SelectedIndex)
            {
                case 0: //SZON
                    FormToStructOUT_SZON(ref _Tag_Ram.Out);
                    break;
                case 1: //ESCL
                    FormToStructOUT_ESCL(ref _Tag_Ram.Out);
                    break;
                case 2: //SEST
                    FormToStructOUT_SEST(ref _Tag_Ram.Out);
                    break;
                case 3: //STCE
                    FormToStructOUT_STCE(ref _Tag_Ram.Out);
                    break;
                case 4: //TIME
                    FormToStructOUT_TIME(ref _Tag_Ram.Out);
                    break;
                case 5: //EQUA
                    FormToStructOUT_EQUA(ref _Tag_Ram.Out);
                    break;
            }
        }

        /// <summary>
        /// Metodo che gestisce il passaggio dalla form alla struttura dati locale
        /// </summary>
        private void FormToStruct()
        {
            // Firmware must have at least three characters, or Substring throws
            // ArgumentOutOfRangeException. "1.0" goes to _100; every other prefix, including
            // "2.0", goes to _200.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    FormToStruct_100();
                    break;
                case "2.0":
                    FormToStruct_200();
                    break;
                default:
                    FormToStruct_200();
                    break;
            }
        }

        /// <summary>
        /// Dice se la zona in posizione index ? settata nella maschera delle zone
        /// </summary>
        /// <returns></returns>
        private bool IsBitMaskSet(int index)
        {
            // Reverse of FormToStructZone for a single row. It looks up the row's address, picks
            // byte address/8 through the ranges and bit address%8, and reads _Tag_Ram.Out.AZMMask
            // directly rather than a parameter. Example: row 5 with address 9 reads AZMMask[1] bit
            // 1.
            byte maschera;
            int indice = 0;

            int acc = 0;
            int k;

            byte[] teralog = TrovaIndirizziZone();
            acc = teralog[index];
            indice = 0;
            if (acc > 7 && acc <= 15)
                indice = 1;
            if (acc > 15 && acc <= 23)
                indice = 2;
            if (acc > 23 && acc <= 31)
                indice = 3;
            if (acc > 31 && acc <= 39)
                indice = 4;
            k = acc % 8;
            maschera = _Tag_Ram.Out.AZMMask[indice];
            return myLib.general.IsBitSet(maschera, Convert.ToByte(k));
        }

        /// <summary>
        /// Gestione dello spostamento struttura-form se il modo del tipo uscita ? SZON
        /// </summary>
        /// <param name="Out"></param>
        private void StructToFormOUT_SZON(general.T_OUT Out)
        {
            // Setting chkAZMCentrale raises its CheckedChanged, which clears and disables the zone
            // list when true; the zone loop below still applies the stored bits. The radios are
            // set only when Centrale is clear, because checking a radio in the same group would
            // uncheck Centrale. If bits 6 and 7 are both set, none of the three radios is set
            // true.
            chkAZMCentrale.Checked = myLib.general.IsBitSet(Out.AZMMask[4], 5);
            if (!chkAZMCentrale.Checked)
            {
                rbAZMAlmeno1.Checked = (myLib.general.IsBitSet(Out.AZMMask[4], 6) == false) && (myLib.general.IsBitSet(Out.AZMMask[4], 7) == false);
                rbAZMAlmeno2.Checked = (myLib.general.IsBitSet(Out.AZMMask[4], 6) == true) && (myLib.general.IsBitSet(Out.AZMMask[4], 7) == false);
                rbAZMTutte.Checked = (myLib.general.IsBitSet(Out.AZMMask[4], 7) == true) && (myLib.general.IsBitSet(Out.AZMMask[4], 6) == false);
            }
            // Row checks come from IsBitMaskSet, which reads _Tag_Ram.Out rather than the Out
            // argument.
            for (int i = 0; i <= clbAZMZone.Items.Count - 1; i++)
            {
                clbAZMZone.SetItemChecked(i, IsBitMaskSet(i));
            }
            for (int i = 0; i <= clbAZMSegnali.Items.Count - 1; i++)
            {
                // Signal row i follows bit i of AZMMask[5].
                clbAZMSegnali.SetItemChecked(i, myLib.general.IsBitSet(Out.AZMMask[5], Convert.ToByte(i)));
            }
        }

        /// <summary>
        /// Gestione dello spostamento struttura-form se il modo del tipo uscita ? ESCL
        /// </summary>
        /// <param name="Out"></param>
        private void StructToFormOUT_ESCL(general.T_OUT Out)
        {
            // Same decoding as StructToFormOUT_SZON, without the AZMMask[5] signal rows.
            chkAZMCentrale.Checked = myLib.general.IsBitSet(Out.AZMMask[4], 5);
            if (!chkAZMCentrale.Checked)
            {
                rbAZMAlmeno1.Checked = (myLib.general.IsBitSet(Out.AZMMask[4], 6) == false) && (myLib.general.IsBitSet(Out.AZMMask[4], 7) == false);
                rbAZMAlmeno2.Checked = (myLib.general.IsBitSet(Out.AZMMask[4], 6) == true) && (myLib.general.IsBitSet(Out.AZMMask[4], 7) == false);
                rbAZMTutte.Checked = (myLib.general.IsBitSet(Out.AZMMask[4], 7) == true) && (myLib.general.IsBitSet(Out.AZMMask[4], 6) == false);
            }
            for (int i = 0; i <= clbAZMZone.Items.Count - 1; i++)
            {
                clbAZMZone.SetItemChecked(i, IsBitMaskSet(i));
            }
        }

        /// <summary>
        /// Gestione dello spostamento struttura-form se il modo del tipo uscita ? SEST
        /// </summary>
        /// <param name="Out"></param>
        private void StructToFormOUT_SEST(general.T_OUT Out)
        {
            for (int i = 0; i <= clbAEOSegnali.Items.Count - 1; i++)
            {
                // Row i follows bit i of AEOSignals.
                clbAEOSegnali.SetItemChecked(i, myLib.general.IsBitSet(Out.AEOSignals, Convert.ToByte(i)));
            }
        }

        /// <summary>
        /// Gestione dello spostamento struttura-form se il modo del tipo uscita ? STCE
        /// </summary>
        /// <param name="Out"></param>
        private void StructToFormOUT_STCE(general.T_OUT Out)
        {
            for (int i = 0; i <= clbASFSegnali.Items.Count - 1; i++)
            {
                // Row i follows bit i of ASFollowed.
                clbASFSegnali.SetItemChecked(i, myLib.general.IsBitSet(Out.ASFollowed, Convert.ToByte(i)));
            }
        }

        /// <summary>
        /// Gestione dello spostamento struttura-form se il modo del tipo uscita ? TIME
        /// </summary>
        /// <param name="Out"></param>
        private void StructToFormOUT_TIME(general.T_OUT Out)
        {
            for (int i = 0; i <= clbATMTimers.Items.Count - 1; i++)
            {
                // Row i follows bit i of ATMMask.
                clbATMTimers.SetItemChecked(i, myLib.general.IsBitSet(Out.ATMMask, Convert.ToByte(i)));
            }
        }

        /// <summary>
        /// Gestione dello spostamento struttura-form se il modo del tipo uscita ? EQUA
        /// </summary>
        /// <param name="Out"></param>
        private void StructToFormOUT_EQUA(general.T_OUT Out)
        {
            for (int i = 0; i <= clbAEMEquations.Items.Count - 1; i++)
            {
                // Row i follows bit i of AEMMask.
                clbAEMEquations.SetItemChecked(i, myLib.general.IsBitSet(Out.AEMMask, Convert.ToByte(i)));
            }
        }

        /// <summary>
        /// Gestisce il passaggio struttura-> form per la versione firmware 1.00
        /// </summary>
        public void StructToForm_100()
        {
            // Mode must lie within the six combo items, since ComboBox rejects a larger
            // SelectedIndex. This assignment also triggers the panel switch.
            cmbMode.SelectedIndex = _Tag_Ram.Out.Mode;
            chkTacitabile.Checked = myLib.general.IsBitSet(_Tag_Ram.Out.Flags, 0);
            chkInvertita.Checked = myLib.general.IsBitSet(_Tag_Ram.Out.Flags, 1);
            // 255 selects type 0 with a zero duration. Any other value selects type 1 and shows
            // Endurance × 5 seconds; for example, 7 shows 35. The product must stay within
            // nudDurata's 0 to 600 range, so Endurance can be at most 120.
            if (_Tag_Ram.Out.Endurance == 255)
            {
                cmbTipoOUT.SelectedIndex = 0;
                nudDurata.Value = 0;
            }
            else
            {
                cmbTipoOUT.SelectedIndex = 1;
                nudDurata.Value = _Tag_Ram.Out.Endurance * 5;
            }

            // Dispatch uses the combo's index just assigned from Out.Mode.
            switch (cmbMode.SelectedIndex)
            {
                case 0: //SZON
                    StructToFormOUT_SZON(_Tag_Ram.Out);
                    break;
                case 1: //ESCL
                    StructToFormOUT_ESCL(_Tag_Ram.Out);
                    break;
                case 2: //SEST
                    StructToFormOUT_SEST(_Tag_Ram.Out);
                    break;
                case 3: //STCE
                    StructToFormOUT_STCE(_Tag_Ram.Out);
                    break;
                case 4: //TIME
                    StructToFormOUT_TIME(_Tag_Ram.Out);
                    break;
                case 5: //EQUA
                    StructToFormOUT_EQUA(_Tag_Ram.Out);
                    break;
            }
        }

        /// <summary>
        /// Gestisce il passaggio struttura-> form per la versione firmware 2.00
        /// </summary>
        public void StructToForm_200()
        {
            // Same as StructToForm_100 plus Flags bit 2 into chkPatternSuUscita.
            cmbMode.SelectedIndex = _Tag_Ram.Out.Mode;
            chkTacitabile.Checked = myLib.general.IsBitSet(_Tag_Ram.Out.Flags, 0);
            chkInvertita.Checked = myLib.general.IsBitSet(_Tag_Ram.Out.Flags, 1);
            chkPatternSuUscita.Checked = myLib.general.IsBitSet(_Tag_Ram.Out.Flags, 2);
            if (_Tag_Ram.Out.Endurance == 255)
            {
                cmbTipoOUT.SelectedIndex = 0;
                nudDurata.Value = 0;
            }
            else
            {
                cmbTipoOUT.SelectedIndex = 1;
                nudDurata.Value = _Tag_Ram.Out.Endurance * 5;
            }

            switch (cmbMode.SelectedIndex)
            {
                case 0: //SZON
                    StructToFormOUT_SZON(_Tag_Ram.Out);
                    break;
                case 1: //ESCL
                    StructToFormOUT_ESCL(_Tag_Ram.Out);
                    break;
                case 2: //SEST
                    StructToFormOUT_SEST(_Tag_Ram.Out);
                    break;
                case 3: //STCE
                    StructToFormOUT_STCE(_Tag_Ram.Out);
                    break;
                case 4: //TIME
                    StructToFormOUT_TIME(_Tag_Ram.Out);
                    break;
                case 5: //EQUA
                    StructToFormOUT_EQUA(_Tag_Ram.Out);
                    break;
            }
        }

        /// <summary>
        /// Metodo che gestisce il passaggio dalla stuttura agli elementi di form
        /// </summary>
        private void StructToForm()
        {
            // Uses the same firmware dispatch as FormToStruct, so reading and writing always pair
            // the same version methods.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    StructToForm_100();
                    break;
                case "2.0":
                    StructToForm_200();
                    break;
                default:
                    StructToForm_200();
                    break;
            }
        }
        #endregion

        #region Gestione pannelli
        /// <summary>
        /// Mostra i pannelli corrispondenti al modo selezionato
        /// </summary>
        /// <param name="indice"> indice selezionato </param>
        private void MostraPannelli(int indice)
        {

            // All five panels overlap, so every one is hidden first. An index of -1 or beyond 5
            // leaves none visible.
            pnlAsZoneMask.Visible = false;
            pnlAsExtinctionOutput.Visible = false;
            pnlAsSignalFollowed.Visible = false;
            pnlAsTimerMask.Visible = false;
            pnlAsEquationMask.Visible = false;

            switch (indice)
            {
                case 0:// SZON
                    pnlAsZoneMask.Visible = true;
                    grpAZMSegnali.Visible = true;
                    break;
                case 1: // ESCL
                    pnlAsZoneMask.Visible = true;
                    // ESCL reuses the zone panel but hides the signal group, matching the ESCL
                    // helpers, which ignore AZMMask[5].
                    grpAZMSegnali.Visible = false;
                    break;
                case 2: //SEST
                    pnlAsExtinctionOutput.Visible = true;
                    break;
                case 3: //STCE
                    pnlAsSignalFollowed.Visible = true;
                    break;
                case 4: //TIME
                    pnlAsTimerMask.Visible = true;
                    break;
                case 5: //EQUA
                    pnlAsEquationMask.Visible = true;
                    break;
            }
        }

        /// <summary>
        /// Configura i pannelli invisibili
        /// </summary>
        private void ConfiguraPannelli()
        {
            // The row counts set here fix the bit ranges used by both directions. The AZMZONE rows
            // depend on BusConfig and Modello, so this must run before StructToForm.
            CaricaCheckList("AZMSEGNALI", ref clbAZMSegnali, 0);
            CaricaCheckList("AZMZONE", ref clbAZMZone, 0);
            CaricaCheckList("AEOSEGNALI", ref clbAEOSegnali, 0);
            CaricaCheckList("ASFSEGNALI", ref clbASFSegnali, 0);
            CaricaCheckList("ATMTIMERS", ref clbATMTimers, 0);
            CaricaCheckList("AEMEQUATIONS", ref clbAEMEquations, 0);
        }

        /// <summary>
        /// Carica il checklist di instance
        /// </summary>
        /// <param name="mode"> modo da caricare</param>
        /// <param name="clb"> Check list </param>
        private void CaricaCheckList(string mode, ref CheckedListBox clb, int par0)
        {
            int i = 0;
            byte tipo;
            bool lapiens = false;
            bool expander3 = false;
            bool expander1 = false;
            bool expander2 = false;            
            bool canImport;
            canImport = true;
            string expander2_descr = "";
            string expander3_descr = "";
            string expander4_descr = "";
            string expander1_descr = "";
            int zone_number;

            // An unknown mode string leaves clb untouched. par0 is read only by "AISEGNALI".
            switch (mode)
            {
                // ComboBox interno per la selezione dei Segnali
                case "AISEGNALI":
                    // Candidates 0 to 3 are filtered by par0: 0 or 4 drops 0; 1 drops 1 and 2; 2,
                    // 3, 5 and 6 drop 0, 1 and 2. Example: par0 1 gives rows "00-…" and "03-…".
                    // canImport is reset after each candidate.
                    clb.Items.Clear();
                    for (i = 0; i < 4; i++)
                    {
                        switch (par0)
                        {
                            case 0:
                                if (i == 0)
                                    canImport = false;
                                break;
                            case 1:
                                if ((i == 1) || (i == 2))
                                    canImport = false;
                                break;
                            case 2:
                                if (!((i != 0) && (i != 1) && (i != 2)))
                                    canImport = false;
                                break;
                            case 3:
                                if (!((i != 0) && (i != 1) && (i != 2)))
                                    canImport = false;
                                break;
                            case 4:
                                if (i == 0)
                                    canImport = false;
                                break;
                            case 5:
                                if (!((i != 0) && (i != 1) && (i != 2)))
                                    canImport = false;
                                break;
                            case 6:
                                if (!((i != 0) && (i != 1) && (i != 2)))
                                    canImport = false;
                                break;
                        }
                        if (canImport)
                            clb.Items.Add(i.ToString("00") + "-" + StringheFunct.CercaStringa(7100, _DatiGlobali.StringheGlobali, 100 + i, true));
                        canImport = true;
                    }
                    break;
                case "AINAC":
                    clb.Items.Clear();
                    clb.Items.Add(StringheFunct.CercaStringa(7102, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                case "AIACTION":
                    clb.Items.Clear();
                    for (i = 0; i < 6; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(7104, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                case "AZMSEGNALI":
                    clb.Items.Clear();
                    for (i = 0; i < 8; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(7091, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                case "AZMZONE":
                    clb.Items.Clear();
                    // Zone rows start with 2 base labels for model 0 and 4 otherwise, matching the
                    // j start in TrovaIndirizziZone.
                    if (_Cliente.Modello == 0)
                        zone_number = 2;
                    else
                        zone_number = 4;
                    for (i = 0; i < zone_number; i++)
                        clb.Items.Add(_Tag_Ram.ZoneBase[i].Label);

                    // The ref order maps lapiens to board 1 (bit 4), expander1 to board 2,
                    // expander2 to board 3 and expander3 to board 4. The names returned are not
                    // used. Rows are appended in that board order, eight per board, as
                    // TrovaIndirizziZone expects.
                    VerificaSchedeEspanzione(ref lapiens, ref expander1, ref expander2, ref expander3, ref expander1_descr, ref expander2_descr, ref expander3_descr, ref expander4_descr);
                    if (lapiens)
                    {
                        for (i = 0; i < 8; i++)
                            clb.Items.Add(_Tag_Ram.ZoneEsp1[i].Label);
                    }
                    if (expander1)
                    {
                        for (i = 0; i < 8; i++)
                            clb.Items.Add(_Tag_Ram.ZoneEsp2[i].Label);
                    }
                    if (expander2)
                    {
                        for (i = 0; i < 8; i++)
                            clb.Items.Add(_Tag_Ram.ZoneEsp3[i].Label);
                    }
                    if (expander3)
                    {
                        for (i = 0; i < 8; i++)
                            clb.Items.Add(_Tag_Ram.ZoneEsp4[i].Label);
                    }
                    break;
                case "AEOSEGNALI":
                    clb.Items.Clear();
                    for (i = 0; i < 6; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(7097, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                case "ASFSEGNALI":
                    clb.Items.Clear();
                    // The "1.0" prefix lists three signals; every other firmware lists four.
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "1.0":
                            tipo = 3;
                            break;
                        case "2.0":
                            tipo = 4;
                            break;
                        default:
                            tipo = 4;
                            break;
                    }
                    for (i = 0; i < tipo; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(7098, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
                case "ATMTIMERS":
                    clb.Items.Clear();
                    for (i = 0; i < 8; i++)
                        clb.Items.Add(StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali, 0, true) + " " + (i + 1).ToString());
                    break;
                case "AEMEQUATIONS":
                    clb.Items.Clear();
                    // Lists the first seven entries of _Tag_Ram.Equazioni by description.
                    for (i = 0; i < 7; i++)
                        clb.Items.Add(_Tag_Ram.Equazioni[i].Descrizione);
                    break;
            }
        }

        /// <summary>
        /// Carica la combo per la selezione del modo/tipo
        /// </summary>
        /// <param name="mode"> modo da caricare</param>
        /// <param name="cmb"> combo </param>
        private void CaricaCombo(string mode, ref ComboBox cmb, int sel)
        {
            int i = 0;
            // "TIPOOUT" must keep its two items in this order, since index 0 stands for Endurance
            // 255 throughout the form.
            switch (mode)
            {
                case "MODE":
                    cmb.Items.Clear();
                    for (i = 0; i < 6; i++)
                        cmb.Items.Add(StringheFunct.CercaStringa(7110, _DatiGlobali.StringheGlobali, 100 + i, true)); 
                    break;
                case "TIPOOUT":
                    cmb.Items.Clear();
                    cmb.Items.Add(StringheFunct.CercaStringa(7085, _DatiGlobali.StringheGlobali, 0, true));
                    cmb.Items.Add(StringheFunct.CercaStringa(7086, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                case "AIESTINZIONE":
                    cmb.Items.Clear(); 
                    for (i = 0; i < 6; i++)
                        cmb.Items.Add(StringheFunct.CercaStringa(7105, _DatiGlobali.StringheGlobali, 100 + i, true));
                    break;
            }
            // sel must be -1 or a valid index. Passing -1 leaves the combo without a selection.
            cmb.SelectedIndex = sel;
        }

        #endregion

        #region Metodi

        /// <summary>
        /// Carica le lingue
        /// </summary>
        public void CaricaLingua()
        {
            // Replaces the designer's "_" placeholder captions with texts from the string table.
            // Several signal group boxes share id 7096.
            toolStripButton1.ToolTipText = StringheFunct.CercaStringa(7178, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = StringheFunct.CercaStringa(7179, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton6.ToolTipText = StringheFunct.CercaStringa(7180, _DatiGlobali.StringheGlobali, 0, true);

            lblMode.Text = StringheFunct.CercaStringa(7068, _DatiGlobali.StringheGlobali, 0, true);
            grpOUT.Text = StringheFunct.CercaStringa(7082, _DatiGlobali.StringheGlobali, 0, true);
            lblTipoOUT.Text = StringheFunct.CercaStringa(7087, _DatiGlobali.StringheGlobali, 0, true);

            lblDurata.Text = StringheFunct.CercaStringa(7023, _DatiGlobali.StringheGlobali, 0, true);

            lblUDM1.Text = StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
            chkTacitabile.Text = StringheFunct.CercaStringa(7088, _DatiGlobali.StringheGlobali, 0, true);
            chkInvertita.Text = StringheFunct.CercaStringa(7089, _DatiGlobali.StringheGlobali, 0, true);
            rbAZMAlmeno1.Text = StringheFunct.CercaStringa(7092, _DatiGlobali.StringheGlobali, 0, true);
            rbAZMAlmeno2.Text = StringheFunct.CercaStringa(7093, _DatiGlobali.StringheGlobali, 0, true);
            rbAZMTutte.Text = StringheFunct.CercaStringa(7094, _DatiGlobali.StringheGlobali, 0, true);
            chkAZMCentrale.Text = StringheFunct.CercaStringa(7095, _DatiGlobali.StringheGlobali, 101, true);
            grpAZMSegnali.Text = StringheFunct.CercaStringa(7096, _DatiGlobali.StringheGlobali, 0, true);
            grpAZMZone.Text = StringheFunct.CercaStringa(7038, _DatiGlobali.StringheGlobali, 0, true);
            grpAEOSegnali.Text = StringheFunct.CercaStringa(7096, _DatiGlobali.StringheGlobali, 0, true);
            grpASFSegnali.Text = StringheFunct.CercaStringa(7096, _DatiGlobali.StringheGlobali, 0, true);
            grpATMTimers.Text = StringheFunct.CercaStringa(5197, _DatiGlobali.StringheGlobali, 0, true);
            grpAEMEquations.Text = StringheFunct.CercaStringa(7057, _DatiGlobali.StringheGlobali, 0, true);
            chkPatternSuUscita.Text = StringheFunct.CercaStringa(7203, _DatiGlobali.StringheGlobali, 104, true);
        }

        /// <summary>
        /// Carica le combo
        /// </summary>
        public void Inizializza()
        {
            // Both combos start without a selection, so nudDurata stays disabled until
            // StructToForm picks a type.
            CaricaCombo("MODE", ref cmbMode, -1);
            CaricaCombo("TIPOOUT", ref cmbTipoOUT, -1);
            nudDurata.Enabled = (cmbTipoOUT.SelectedIndex == 1);
            
            ConfiguraPannelli();
            // For "1.0", only the relay panel is shown. For any other firmware, bit 1 of
            // Centrale.ExtinctionCountdown shows the schema panel when set and the relay panel
            // when clear. In the default branch the pattern checkbox is hidden, yet
            // FormToStruct_200 still writes its state to Flags bit 2.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    chkPatternSuUscita.Visible = false;
                    pnlRelay.Visible = true;
                    pnlSchema.Visible = false;
                    break;
                case "2.0":
                    chkPatternSuUscita.Visible = true;
                    pnlRelay.Visible = (myLib.general.IsBitSet(_Tag_Ram.Centrale.ExtinctionCountdown, 1) == false);
                    pnlSchema.Visible = (myLib.general.IsBitSet(_Tag_Ram.Centrale.ExtinctionCountdown, 1));
                    break;
                default:
                    chkPatternSuUscita.Visible = false;
                    pnlRelay.Visible = (myLib.general.IsBitSet(_Tag_Ram.Centrale.ExtinctionCountdown, 1) == false);
                    pnlSchema.Visible = (myLib.general.IsBitSet(_Tag_Ram.Centrale.ExtinctionCountdown, 1));
                    break;
            }
        }
        #endregion

        #region Gestione seriale

        /// <summary>
        /// Gestisce il click del bottone From C.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Disabled while the lock check, the read and the refresh run, and re-enabled whatever
            // the outcome. StructToForm runs only after FromCom has filled Out.
            toolStripButton1.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FromCom();
                StructToForm();
            }
            toolStripButton1.Enabled = true;
        }

        /// <summary>
        /// Gestisce il click del bottone To C.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // FormToStruct must run before ToCom so the current control values reach Out before
            // ScriviOUT sends it.
            toolStripButton2.Enabled = false;
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FormToStruct();
                ToCom();
            }
            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Gestisce la verifica del blocco di r/w
        /// </summary>
        /// <returns></returns>
        public int VerificaBloccoRW()
        {
            // Returns -1 if the port fails to open, and the init error code if err_manager rejects
            // it. It returns 0 when the lock read is "0000" or equals Centrale.Blocco, and -6
            // otherwise. The connection is closed on each path once opened.
            int res = -1;
            string risposta;
            Comm COM = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            if (COM.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int err = COM.init_com_rw(1,true, _Cliente.Modello);
                if (!general.err_manager(err, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    COM.close();
                    return err;
                }
                risposta = COM.LeggiBlocco();
                COM.close();
                if (risposta == "0000")
                    res = 0;
                else if (risposta == _Tag_Ram.Centrale.Blocco)
                    res = 0;
                else
                    res = -6;
            }
            return res;
        }

        ///<summary>
        /// Gestisce la richiesta di dati alla seriale
        /// </summary>
        private void FromCom()
        {
            // LeggiOUT writes directly into _Tag_Ram.Out. A false result shows message 174; a port
            // that fails to open shows nothing here. The cursor is restored on each exit.
            Comm COM = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);
            Cursor = Cursors.WaitCursor;
            if (COM.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int err = COM.init_com_rw(1,true, _Cliente.Modello);
                bool grandezza = false;
                if (!general.err_manager(err, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    COM.close();
                    return;
                }
                grandezza = COM.LeggiOUT(0, ref _Tag_Ram.Out, 0, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                COM.close();
                if (!grandezza)
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }

        ///<summary>
        /// Gestisce la scrittura dei dati in seriale
        /// </summary>
        private void ToCom()
        {
            // When TipoComm is 2, command 6 is sent before ScriviOUT and command 7 after it,
            // bracketing the write. A false write result shows message 174.
            bool wait=false;
            Comm COM = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            Cursor = Cursors.WaitCursor;
            if (COM.openComm(_DatiGlobali.CommSettings[3], _DatiGlobali.StringheGlobali) != -1)
            {
                int err = COM.init_com_rw(1,true, _Cliente.Modello);
                bool grandezza = false;
                if (!general.err_manager(err, _DatiGlobali))
                {
                    Cursor = Cursors.Default;
                    COM.close();
                    return;
                }
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    wait = COM.InviaComando(6, 0, 0);
                grandezza = COM.ScriviOUT(0, _Tag_Ram.Out, 0, _DatiGlobali.StringheGlobali, ref toolStripProgressBar1);
                if (_DatiGlobali.CommSettings[3].TipoComm == 2)
                    wait = COM.InviaComando(7, 0, 0);
                COM.close();
                if (!grandezza)
                    MessageBox.Show(StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = Cursors.Default;
        }
        #endregion

        /// <summary>
        /// Gesisce la stampa
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            // FormToStruct runs first so the report reflects edits not yet sent. The print form
            // opens modally.
            FormToStruct();
            FrmStampe stampa = new FrmStampe(_Tag_Ram, _DatiGlobali,_Cliente, "", "uscite");
            stampa.ShowDialog();
        }

        private void chkAZMCentrale_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing Centrale clears every zone row and disables the list. Choosing another
            // radio in the group unchecks Centrale and lands in the else branch, which re-enables
            // the list.
            if (chkAZMCentrale.Checked)
            {
                for (int i = 0; i < clbAZMZone.Items.Count; i++)
                    clbAZMZone.SetItemChecked(i, false);
                clbAZMZone.Enabled = false;
            }
            else
                clbAZMZone.Enabled = true;
        }

        private void FrmOUTRelay_FormClosed(object sender, FormClosedEventArgs e)
        {
            // On close, the control values are copied into _Tag_Ram.Out; nothing is sent to the
            // panel here.
            FormToStruct();
        }
    }
}
