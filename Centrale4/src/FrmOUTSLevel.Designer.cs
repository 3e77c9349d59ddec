namespace Centrale4
{
    partial class FrmOUTSLevel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOUTSLevel));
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
            this.SuspendLayout();
            // 
            // cmbMode
            // 
            this.cmbMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(150, 33);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(179, 21);
            this.cmbMode.TabIndex = 10;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(10, 33);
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
            this.grpOUT.Location = new System.Drawing.Point(12, 87);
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
            this.grpAZMZone.Location = new System.Drawing.Point(318, 24);
            this.grpAZMZone.Name = "grpAZMZone";
            this.grpAZMZone.Size = new System.Drawing.Size(273, 335);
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
            this.chkAZMCentrale.TabIndex = 20;
            this.chkAZMCentrale.TabStop = true;
            this.chkAZMCentrale.Text = "_Centrale";
            this.chkAZMCentrale.UseVisualStyleBackColor = true;
            this.chkAZMCentrale.CheckedChanged += new System.EventHandler(this.chkAZMCentrale_CheckedChanged);
            // 
            // clbAZMZone
            // 
            this.clbAZMZone.CheckOnClick = true;
            this.clbAZMZone.FormattingEnabled = true;
            this.clbAZMZone.Location = new System.Drawing.Point(13, 70);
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
            this.rbAZMAlmeno1.Location = new System.Drawing.Point(15, 42);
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
            this.rbAZMAlmeno2.Location = new System.Drawing.Point(109, 42);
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
            this.grpAZMSegnali.Location = new System.Drawing.Point(14, 24);
            this.grpAZMSegnali.Name = "grpAZMSegnali";
            this.grpAZMSegnali.Size = new System.Drawing.Size(273, 335);
            this.grpAZMSegnali.TabIndex = 18;
            this.grpAZMSegnali.TabStop = false;
            this.grpAZMSegnali.Text = "_Segnali";
            // 
            // clbAZMSegnali
            // 
            this.clbAZMSegnali.CheckOnClick = true;
            this.clbAZMSegnali.FormattingEnabled = true;
            this.clbAZMSegnali.Location = new System.Drawing.Point(13, 70);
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
            this.lblTipoOUT.Location = new System.Drawing.Point(6, 29);
            this.lblTipoOUT.Name = "lblTipoOUT";
            this.lblTipoOUT.Size = new System.Drawing.Size(77, 35);
            this.lblTipoOUT.TabIndex = 15;
            this.lblTipoOUT.Text = "_Tipo";
            // 
            // nudDurata
            // 
            this.nudDurata.BackColor = System.Drawing.Color.White;
            this.nudDurata.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudDurata.Location = new System.Drawing.Point(253, 25);
            this.nudDurata.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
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
            this.toolStrip1.Size = new System.Drawing.Size(674, 25);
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
            this.chkPatternSuUscita.Location = new System.Drawing.Point(363, 35);
            this.chkPatternSuUscita.Name = "chkPatternSuUscita";
            this.chkPatternSuUscita.Size = new System.Drawing.Size(256, 17);
            this.chkPatternSuUscita.TabIndex = 49;
            this.chkPatternSuUscita.Text = "_Pattern su uscita (solo per FW 2.02 o superiore)";
            this.chkPatternSuUscita.UseVisualStyleBackColor = true;
            // 
            // FrmOUTSLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 686);
            this.Controls.Add(this.chkPatternSuUscita);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grpOUT);
            this.Controls.Add(this.cmbMode);
            this.Controls.Add(this.lblMode);
            this.Name = "FrmOUTSLevel";
            this.Text = "FrmOUTSLevel";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOUTSLevel_FormClosed);
            this.Load += new System.EventHandler(this.FrmOUTSLevel_Load);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.GroupBox grpOUT;
        private System.Windows.Forms.Panel pnlAsTimerMask;
        private System.Windows.Forms.GroupBox grpATMTimers;
        public System.Windows.Forms.CheckedListBox clbATMTimers;
        private System.Windows.Forms.Panel pnlAsSignalFollowed;
        private System.Windows.Forms.GroupBox grpASFSegnali;
        public System.Windows.Forms.CheckedListBox clbASFSegnali;
        private System.Windows.Forms.Panel pnlAsZoneMask;
        private System.Windows.Forms.GroupBox grpAZMZone;
        public System.Windows.Forms.CheckedListBox clbAZMZone;
        private System.Windows.Forms.GroupBox grpAZMSegnali;
        public System.Windows.Forms.CheckedListBox clbAZMSegnali;
        private System.Windows.Forms.RadioButton rbAZMTutte;
        private System.Windows.Forms.RadioButton rbAZMAlmeno2;
        private System.Windows.Forms.RadioButton rbAZMAlmeno1;
        private System.Windows.Forms.Panel pnlAsExtinctionOutput;
        private System.Windows.Forms.GroupBox grpAEOSegnali;
        public System.Windows.Forms.CheckedListBox clbAEOSegnali;
        private System.Windows.Forms.Panel pnlAsEquationMask;
        private System.Windows.Forms.GroupBox grpAEMEquations;
        public System.Windows.Forms.CheckedListBox clbAEMEquations;
        private System.Windows.Forms.CheckBox chkInvertita;
        private System.Windows.Forms.CheckBox chkTacitabile;
        private System.Windows.Forms.Label lblUDM1;
        private System.Windows.Forms.Label lblTipoOUT;
        private System.Windows.Forms.NumericUpDown nudDurata;
        private System.Windows.Forms.Label lblDurata;
        private System.Windows.Forms.ComboBox cmbTipoOUT;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.RadioButton chkAZMCentrale;
        private System.Windows.Forms.CheckBox chkPatternSuUscita;
    }
}
