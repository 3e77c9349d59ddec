/*
 * Edits one entry of a shared configuration, _Tag_Ram.SLevelOUT[_IDSLevelOUT], in one of two modes
 * chosen by bit 3 of Option. One mode is a normal output driven by zones, an event bitmask and an
 * equation; the other is an extinguishing point driven by a single enumerated signal. On Load the
 * texts are localised, the combos are filled and StructToForm copies the entry into the controls;
 * on close FormToStruct copies the controls back. The toolbar reads the entry through Comm and
 * redisplays it, writes it after FormToStruct, or prints after FormToStruct. Combo indices and
 * stored bytes differ by fixed offsets, so StructToForm and FormToStruct must change together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using myLib;

namespace Centrale3
{
    public class FrmOUTSLevel : Form
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when called from Dispose(), then lets Form release the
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

        #region Dati Form

        protected ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton toolStripButton6;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// Hidden by the designer; passed by ref to Comm so the read and write calls can report
        /// progress on it.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBar1;
        private CheckBox chkPuntoEstinzione;
        /// <summary>
        /// Holds the controls for the normal output mode. It sits at the same location and size as
        /// pnlPuntoEstinzione, and only one of the two is made visible.
        /// </summary>
        private Panel pnlUscitaNormale;
        private GroupBox grpUscita3;
        private ComboBox cmb_OUT_Equazione;
        private Label lblEquazione;
        private GroupBox grpUscita2;
        private CheckBox chk_OUT_DoppioAllarme;
        private CheckBox chk_OUT_Monitor;
        private CheckBox chk_OUT_Esclusione;
        private CheckBox chk_OUT_Test;
        private CheckBox chk_OUT_Preallarme;
        private CheckBox chk_OUT_Guasto;
        private CheckBox chk_OUT_EarlyWarning;
        private CheckBox chk_OUT_Allarme;
        private GroupBox grpUscita1;
        private Label lblFasciaA;
        private Label lblFasciaDA;
        private ComboBox cmb_OUT_ZonaA;
        private ComboBox cmb_OUT_ZonaDA;
        private ComboBox cmb_OUT_Zona2;
        private ComboBox cmb_OUT_Zona1;
        private RadioButton rbFasceZone;
        private RadioButton rbZoneSeparate;
        /// <summary>
        /// Holds the extinguishing-point controls. Its visibility is the inverse of
        /// pnlUscitaNormale, set by chkPuntoEstinzione_CheckedChanged.
        /// </summary>
        private Panel pnlPuntoEstinzione;
        private GroupBox groupBox1;
        private CheckBox chk_UE_Tacitabile;
        private GroupBox grpEstinzione2_1;
        private RadioButton rb_UE_BloccoEst;
        private RadioButton rb_UE_ConfEst;
        private RadioButton rb_UE_PreEstinzione;
        private RadioButton rb_UE_Estinzione;
        private RadioButton rb_UE_Nessuna;
        private CheckBox chk_OUT_Tacitabile;
        
        /// <summary>
        /// Shared configuration whose SLevelOUT array holds the entry edited here. It is also the
        /// source of zone labels, the zone count and the equation descriptions.
        /// </summary>
        protected general.Tag_RAM_Globale _Tag_Ram;
        /// <summary>
        /// Supplies the StringheGlobali table used for every localised text and message.
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;
        /// <summary>
        /// Passed by ref to each Comm instance and to FrmStampe.
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// Index into _Tag_Ram.SLevelOUT of the one entry this form reads and writes.
        /// </summary>
        protected byte _IDSLevelOUT;

    #endregion

    #region Metodi Form

        /// <summary>
        /// Builds the layout. Both panels start hidden, rbZoneSeparate starts checked with the
        /// range combos disabled, and both zone radios share one CheckedChanged handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Centrale3.FrmOUTSLevel));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.chkPuntoEstinzione = new System.Windows.Forms.CheckBox();
            this.pnlUscitaNormale = new System.Windows.Forms.Panel();
            this.grpUscita3 = new System.Windows.Forms.GroupBox();
            this.chk_OUT_Tacitabile = new System.Windows.Forms.CheckBox();
            this.cmb_OUT_Equazione = new System.Windows.Forms.ComboBox();
            this.lblEquazione = new System.Windows.Forms.Label();
            this.grpUscita2 = new System.Windows.Forms.GroupBox();
            this.chk_OUT_DoppioAllarme = new System.Windows.Forms.CheckBox();
            this.chk_OUT_Monitor = new System.Windows.Forms.CheckBox();
            this.chk_OUT_Esclusione = new System.Windows.Forms.CheckBox();
            this.chk_OUT_Test = new System.Windows.Forms.CheckBox();
            this.chk_OUT_Preallarme = new System.Windows.Forms.CheckBox();
            this.chk_OUT_Guasto = new System.Windows.Forms.CheckBox();
            this.chk_OUT_EarlyWarning = new System.Windows.Forms.CheckBox();
            this.chk_OUT_Allarme = new System.Windows.Forms.CheckBox();
            this.grpUscita1 = new System.Windows.Forms.GroupBox();
            this.lblFasciaA = new System.Windows.Forms.Label();
            this.lblFasciaDA = new System.Windows.Forms.Label();
            this.cmb_OUT_ZonaA = new System.Windows.Forms.ComboBox();
            this.cmb_OUT_ZonaDA = new System.Windows.Forms.ComboBox();
            this.cmb_OUT_Zona2 = new System.Windows.Forms.ComboBox();
            this.cmb_OUT_Zona1 = new System.Windows.Forms.ComboBox();
            this.rbFasceZone = new System.Windows.Forms.RadioButton();
            this.rbZoneSeparate = new System.Windows.Forms.RadioButton();
            this.pnlPuntoEstinzione = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_UE_Tacitabile = new System.Windows.Forms.CheckBox();
            this.grpEstinzione2_1 = new System.Windows.Forms.GroupBox();
            this.rb_UE_BloccoEst = new System.Windows.Forms.RadioButton();
            this.rb_UE_ConfEst = new System.Windows.Forms.RadioButton();
            this.rb_UE_PreEstinzione = new System.Windows.Forms.RadioButton();
            this.rb_UE_Estinzione = new System.Windows.Forms.RadioButton();
            this.rb_UE_Nessuna = new System.Windows.Forms.RadioButton();
            this.toolStrip1.SuspendLayout();
            this.pnlUscitaNormale.SuspendLayout();
            this.grpUscita3.SuspendLayout();
            this.grpUscita2.SuspendLayout();
            this.grpUscita1.SuspendLayout();
            this.pnlPuntoEstinzione.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpEstinzione2_1.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStrip1.Size = new System.Drawing.Size(679, 25);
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
            // chkPuntoEstinzione
            // 
            this.chkPuntoEstinzione.AutoSize = true;
            this.chkPuntoEstinzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPuntoEstinzione.Location = new System.Drawing.Point(12, 38);
            this.chkPuntoEstinzione.Name = "chkPuntoEstinzione";
            this.chkPuntoEstinzione.Size = new System.Drawing.Size(122, 17);
            this.chkPuntoEstinzione.TabIndex = 50;
            this.chkPuntoEstinzione.Text = "_Punto di Estinzione";
            this.chkPuntoEstinzione.UseVisualStyleBackColor = true;
            this.chkPuntoEstinzione.CheckedChanged += new System.EventHandler(this.chkPuntoEstinzione_CheckedChanged);
            // 
            // pnlUscitaNormale
            // 
            this.pnlUscitaNormale.Controls.Add(this.grpUscita3);
            this.pnlUscitaNormale.Controls.Add(this.grpUscita2);
            this.pnlUscitaNormale.Controls.Add(this.grpUscita1);
            this.pnlUscitaNormale.Location = new System.Drawing.Point(0, 64);
            this.pnlUscitaNormale.Name = "pnlUscitaNormale";
            this.pnlUscitaNormale.Size = new System.Drawing.Size(549, 451);
            this.pnlUscitaNormale.TabIndex = 63;
            this.pnlUscitaNormale.Visible = false;
            // 
            // grpUscita3
            // 
            this.grpUscita3.Controls.Add(this.chk_OUT_Tacitabile);
            this.grpUscita3.Controls.Add(this.cmb_OUT_Equazione);
            this.grpUscita3.Controls.Add(this.lblEquazione);
            this.grpUscita3.Location = new System.Drawing.Point(3, 194);
            this.grpUscita3.Name = "grpUscita3";
            this.grpUscita3.Size = new System.Drawing.Size(534, 107);
            this.grpUscita3.TabIndex = 50;
            this.grpUscita3.TabStop = false;
            this.grpUscita3.Text = "_Altro";
            // 
            // chk_OUT_Tacitabile
            // 
            this.chk_OUT_Tacitabile.AutoSize = true;
            this.chk_OUT_Tacitabile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Tacitabile.Location = new System.Drawing.Point(221, 66);
            this.chk_OUT_Tacitabile.Name = "chk_OUT_Tacitabile";
            this.chk_OUT_Tacitabile.Size = new System.Drawing.Size(78, 17);
            this.chk_OUT_Tacitabile.TabIndex = 73;
            this.chk_OUT_Tacitabile.Text = "_Tacitabile";
            this.chk_OUT_Tacitabile.UseVisualStyleBackColor = true;
            // 
            // cmb_OUT_Equazione
            // 
            this.cmb_OUT_Equazione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_Equazione.FormattingEnabled = true;
            this.cmb_OUT_Equazione.Location = new System.Drawing.Point(221, 23);
            this.cmb_OUT_Equazione.Name = "cmb_OUT_Equazione";
            this.cmb_OUT_Equazione.Size = new System.Drawing.Size(130, 21);
            this.cmb_OUT_Equazione.TabIndex = 2;
            // 
            // lblEquazione
            // 
            this.lblEquazione.Location = new System.Drawing.Point(9, 26);
            this.lblEquazione.Name = "lblEquazione";
            this.lblEquazione.Size = new System.Drawing.Size(215, 13);
            this.lblEquazione.TabIndex = 54;
            this.lblEquazione.Text = "_Equazione che attiva l\'uscita";
            // 
            // grpUscita2
            // 
            this.grpUscita2.Controls.Add(this.chk_OUT_DoppioAllarme);
            this.grpUscita2.Controls.Add(this.chk_OUT_Monitor);
            this.grpUscita2.Controls.Add(this.chk_OUT_Esclusione);
            this.grpUscita2.Controls.Add(this.chk_OUT_Test);
            this.grpUscita2.Controls.Add(this.chk_OUT_Preallarme);
            this.grpUscita2.Controls.Add(this.chk_OUT_Guasto);
            this.grpUscita2.Controls.Add(this.chk_OUT_EarlyWarning);
            this.grpUscita2.Controls.Add(this.chk_OUT_Allarme);
            this.grpUscita2.Location = new System.Drawing.Point(214, 3);
            this.grpUscita2.Name = "grpUscita2";
            this.grpUscita2.Size = new System.Drawing.Size(323, 188);
            this.grpUscita2.TabIndex = 49;
            this.grpUscita2.TabStop = false;
            this.grpUscita2.Text = "_Segnali che attivano l\'uscita";
            // 
            // chk_OUT_DoppioAllarme
            // 
            this.chk_OUT_DoppioAllarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_DoppioAllarme.Location = new System.Drawing.Point(10, 161);
            this.chk_OUT_DoppioAllarme.Name = "chk_OUT_DoppioAllarme";
            this.chk_OUT_DoppioAllarme.Size = new System.Drawing.Size(307, 17);
            this.chk_OUT_DoppioAllarme.TabIndex = 7;
            this.chk_OUT_DoppioAllarme.Text = "_Doppio allarme";
            this.chk_OUT_DoppioAllarme.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Monitor
            // 
            this.chk_OUT_Monitor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Monitor.Location = new System.Drawing.Point(10, 80);
            this.chk_OUT_Monitor.Name = "chk_OUT_Monitor";
            this.chk_OUT_Monitor.Size = new System.Drawing.Size(307, 17);
            this.chk_OUT_Monitor.TabIndex = 3;
            this.chk_OUT_Monitor.Text = "_Monitor";
            this.chk_OUT_Monitor.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Esclusione
            // 
            this.chk_OUT_Esclusione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Esclusione.Location = new System.Drawing.Point(10, 100);
            this.chk_OUT_Esclusione.Name = "chk_OUT_Esclusione";
            this.chk_OUT_Esclusione.Size = new System.Drawing.Size(307, 17);
            this.chk_OUT_Esclusione.TabIndex = 4;
            this.chk_OUT_Esclusione.Text = "_Esclusione";
            this.chk_OUT_Esclusione.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Test
            // 
            this.chk_OUT_Test.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Test.Location = new System.Drawing.Point(10, 120);
            this.chk_OUT_Test.Name = "chk_OUT_Test";
            this.chk_OUT_Test.Size = new System.Drawing.Size(307, 17);
            this.chk_OUT_Test.TabIndex = 5;
            this.chk_OUT_Test.Text = "_Test";
            this.chk_OUT_Test.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Preallarme
            // 
            this.chk_OUT_Preallarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Preallarme.Location = new System.Drawing.Point(10, 41);
            this.chk_OUT_Preallarme.Name = "chk_OUT_Preallarme";
            this.chk_OUT_Preallarme.Size = new System.Drawing.Size(307, 17);
            this.chk_OUT_Preallarme.TabIndex = 1;
            this.chk_OUT_Preallarme.Text = "_Preallarme";
            this.chk_OUT_Preallarme.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Guasto
            // 
            this.chk_OUT_Guasto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Guasto.Location = new System.Drawing.Point(10, 61);
            this.chk_OUT_Guasto.Name = "chk_OUT_Guasto";
            this.chk_OUT_Guasto.Size = new System.Drawing.Size(307, 17);
            this.chk_OUT_Guasto.TabIndex = 2;
            this.chk_OUT_Guasto.Text = "_Guasto";
            this.chk_OUT_Guasto.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_EarlyWarning
            // 
            this.chk_OUT_EarlyWarning.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_EarlyWarning.Location = new System.Drawing.Point(10, 140);
            this.chk_OUT_EarlyWarning.Name = "chk_OUT_EarlyWarning";
            this.chk_OUT_EarlyWarning.Size = new System.Drawing.Size(307, 17);
            this.chk_OUT_EarlyWarning.TabIndex = 6;
            this.chk_OUT_EarlyWarning.Text = "_Avviso";
            this.chk_OUT_EarlyWarning.UseVisualStyleBackColor = true;
            // 
            // chk_OUT_Allarme
            // 
            this.chk_OUT_Allarme.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_OUT_Allarme.Location = new System.Drawing.Point(10, 22);
            this.chk_OUT_Allarme.Name = "chk_OUT_Allarme";
            this.chk_OUT_Allarme.Size = new System.Drawing.Size(307, 17);
            this.chk_OUT_Allarme.TabIndex = 0;
            this.chk_OUT_Allarme.Text = "_Allarme";
            this.chk_OUT_Allarme.UseVisualStyleBackColor = true;
            // 
            // grpUscita1
            // 
            this.grpUscita1.Controls.Add(this.lblFasciaA);
            this.grpUscita1.Controls.Add(this.lblFasciaDA);
            this.grpUscita1.Controls.Add(this.cmb_OUT_ZonaA);
            this.grpUscita1.Controls.Add(this.cmb_OUT_ZonaDA);
            this.grpUscita1.Controls.Add(this.cmb_OUT_Zona2);
            this.grpUscita1.Controls.Add(this.cmb_OUT_Zona1);
            this.grpUscita1.Controls.Add(this.rbFasceZone);
            this.grpUscita1.Controls.Add(this.rbZoneSeparate);
            this.grpUscita1.Location = new System.Drawing.Point(3, 3);
            this.grpUscita1.Name = "grpUscita1";
            this.grpUscita1.Size = new System.Drawing.Size(205, 188);
            this.grpUscita1.TabIndex = 48;
            this.grpUscita1.TabStop = false;
            this.grpUscita1.Text = "_Zone che attivano l\'uscita";
            // 
            // lblFasciaA
            // 
            this.lblFasciaA.AutoSize = true;
            this.lblFasciaA.Location = new System.Drawing.Point(53, 150);
            this.lblFasciaA.Name = "lblFasciaA";
            this.lblFasciaA.Size = new System.Drawing.Size(19, 13);
            this.lblFasciaA.TabIndex = 128;
            this.lblFasciaA.Text = "_a";
            // 
            // lblFasciaDA
            // 
            this.lblFasciaDA.AutoSize = true;
            this.lblFasciaDA.Location = new System.Drawing.Point(53, 124);
            this.lblFasciaDA.Name = "lblFasciaDA";
            this.lblFasciaDA.Size = new System.Drawing.Size(27, 13);
            this.lblFasciaDA.TabIndex = 127;
            this.lblFasciaDA.Text = "_Da";
            // 
            // cmb_OUT_ZonaA
            // 
            this.cmb_OUT_ZonaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_ZonaA.Enabled = false;
            this.cmb_OUT_ZonaA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_OUT_ZonaA.FormattingEnabled = true;
            this.cmb_OUT_ZonaA.Location = new System.Drawing.Point(91, 147);
            this.cmb_OUT_ZonaA.Name = "cmb_OUT_ZonaA";
            this.cmb_OUT_ZonaA.Size = new System.Drawing.Size(102, 21);
            this.cmb_OUT_ZonaA.TabIndex = 5;
            // 
            // cmb_OUT_ZonaDA
            // 
            this.cmb_OUT_ZonaDA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_ZonaDA.Enabled = false;
            this.cmb_OUT_ZonaDA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_OUT_ZonaDA.FormattingEnabled = true;
            this.cmb_OUT_ZonaDA.Location = new System.Drawing.Point(91, 120);
            this.cmb_OUT_ZonaDA.Name = "cmb_OUT_ZonaDA";
            this.cmb_OUT_ZonaDA.Size = new System.Drawing.Size(102, 21);
            this.cmb_OUT_ZonaDA.TabIndex = 4;
            // 
            // cmb_OUT_Zona2
            // 
            this.cmb_OUT_Zona2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_Zona2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_OUT_Zona2.FormattingEnabled = true;
            this.cmb_OUT_Zona2.Location = new System.Drawing.Point(91, 65);
            this.cmb_OUT_Zona2.Name = "cmb_OUT_Zona2";
            this.cmb_OUT_Zona2.Size = new System.Drawing.Size(102, 21);
            this.cmb_OUT_Zona2.TabIndex = 2;
            // 
            // cmb_OUT_Zona1
            // 
            this.cmb_OUT_Zona1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_OUT_Zona1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmb_OUT_Zona1.FormattingEnabled = true;
            this.cmb_OUT_Zona1.Location = new System.Drawing.Point(91, 38);
            this.cmb_OUT_Zona1.Name = "cmb_OUT_Zona1";
            this.cmb_OUT_Zona1.Size = new System.Drawing.Size(102, 21);
            this.cmb_OUT_Zona1.TabIndex = 1;
            // 
            // rbFasceZone
            // 
            this.rbFasceZone.AutoSize = true;
            this.rbFasceZone.Location = new System.Drawing.Point(5, 97);
            this.rbFasceZone.Name = "rbFasceZone";
            this.rbFasceZone.Size = new System.Drawing.Size(99, 17);
            this.rbFasceZone.TabIndex = 3;
            this.rbFasceZone.Text = "_Fascia di zone";
            this.rbFasceZone.UseVisualStyleBackColor = true;
            this.rbFasceZone.CheckedChanged += new System.EventHandler(this.rbZoneSeparate_CheckedChanged);
            // 
            // rbZoneSeparate
            // 
            this.rbZoneSeparate.AutoSize = true;
            this.rbZoneSeparate.Checked = true;
            this.rbZoneSeparate.Location = new System.Drawing.Point(8, 18);
            this.rbZoneSeparate.Name = "rbZoneSeparate";
            this.rbZoneSeparate.Size = new System.Drawing.Size(121, 17);
            this.rbZoneSeparate.TabIndex = 0;
            this.rbZoneSeparate.TabStop = true;
            this.rbZoneSeparate.Text = "_Due zone separate";
            this.rbZoneSeparate.UseVisualStyleBackColor = true;
            this.rbZoneSeparate.CheckedChanged += new System.EventHandler(this.rbZoneSeparate_CheckedChanged);
            // 
            // pnlPuntoEstinzione
            // 
            this.pnlPuntoEstinzione.Controls.Add(this.groupBox1);
            this.pnlPuntoEstinzione.Controls.Add(this.grpEstinzione2_1);
            this.pnlPuntoEstinzione.Location = new System.Drawing.Point(0, 64);
            this.pnlPuntoEstinzione.Name = "pnlPuntoEstinzione";
            this.pnlPuntoEstinzione.Size = new System.Drawing.Size(549, 451);
            this.pnlPuntoEstinzione.TabIndex = 64;
            this.pnlPuntoEstinzione.Visible = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_UE_Tacitabile);
            this.groupBox1.Location = new System.Drawing.Point(3, 194);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(233, 60);
            this.groupBox1.TabIndex = 72;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "_Altro";
            // 
            // chk_UE_Tacitabile
            // 
            this.chk_UE_Tacitabile.AutoSize = true;
            this.chk_UE_Tacitabile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk_UE_Tacitabile.Location = new System.Drawing.Point(7, 19);
            this.chk_UE_Tacitabile.Name = "chk_UE_Tacitabile";
            this.chk_UE_Tacitabile.Size = new System.Drawing.Size(78, 17);
            this.chk_UE_Tacitabile.TabIndex = 72;
            this.chk_UE_Tacitabile.Text = "_Tacitabile";
            this.chk_UE_Tacitabile.UseVisualStyleBackColor = true;
            // 
            // grpEstinzione2_1
            // 
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_BloccoEst);
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_ConfEst);
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_PreEstinzione);
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_Estinzione);
            this.grpEstinzione2_1.Controls.Add(this.rb_UE_Nessuna);
            this.grpEstinzione2_1.Location = new System.Drawing.Point(3, 3);
            this.grpEstinzione2_1.Name = "grpEstinzione2_1";
            this.grpEstinzione2_1.Size = new System.Drawing.Size(233, 183);
            this.grpEstinzione2_1.TabIndex = 70;
            this.grpEstinzione2_1.TabStop = false;
            this.grpEstinzione2_1.Text = "_Segnali che attivano l\'uscita";
            // 
            // rb_UE_BloccoEst
            // 
            this.rb_UE_BloccoEst.AutoSize = true;
            this.rb_UE_BloccoEst.Location = new System.Drawing.Point(6, 116);
            this.rb_UE_BloccoEst.Name = "rb_UE_BloccoEst";
            this.rb_UE_BloccoEst.Size = new System.Drawing.Size(114, 17);
            this.rb_UE_BloccoEst.TabIndex = 6;
            this.rb_UE_BloccoEst.Text = "_Blocco estinzione";
            this.rb_UE_BloccoEst.UseVisualStyleBackColor = true;
            // 
            // rb_UE_ConfEst
            // 
            this.rb_UE_ConfEst.AutoSize = true;
            this.rb_UE_ConfEst.Location = new System.Drawing.Point(6, 93);
            this.rb_UE_ConfEst.Name = "rb_UE_ConfEst";
            this.rb_UE_ConfEst.Size = new System.Drawing.Size(106, 17);
            this.rb_UE_ConfEst.TabIndex = 5;
            this.rb_UE_ConfEst.Text = "_Conf. estinzione";
            this.rb_UE_ConfEst.UseVisualStyleBackColor = true;
            // 
            // rb_UE_PreEstinzione
            // 
            this.rb_UE_PreEstinzione.AutoSize = true;
            this.rb_UE_PreEstinzione.Location = new System.Drawing.Point(6, 70);
            this.rb_UE_PreEstinzione.Name = "rb_UE_PreEstinzione";
            this.rb_UE_PreEstinzione.Size = new System.Drawing.Size(97, 17);
            this.rb_UE_PreEstinzione.TabIndex = 4;
            this.rb_UE_PreEstinzione.Text = "_Pre-estinzione";
            this.rb_UE_PreEstinzione.UseVisualStyleBackColor = true;
            // 
            // rb_UE_Estinzione
            // 
            this.rb_UE_Estinzione.AutoSize = true;
            this.rb_UE_Estinzione.Location = new System.Drawing.Point(6, 45);
            this.rb_UE_Estinzione.Name = "rb_UE_Estinzione";
            this.rb_UE_Estinzione.Size = new System.Drawing.Size(79, 17);
            this.rb_UE_Estinzione.TabIndex = 3;
            this.rb_UE_Estinzione.Text = "_Estinzione";
            this.rb_UE_Estinzione.UseVisualStyleBackColor = true;
            // 
            // rb_UE_Nessuna
            // 
            this.rb_UE_Nessuna.AutoSize = true;
            this.rb_UE_Nessuna.Checked = true;
            this.rb_UE_Nessuna.Location = new System.Drawing.Point(6, 19);
            this.rb_UE_Nessuna.Name = "rb_UE_Nessuna";
            this.rb_UE_Nessuna.Size = new System.Drawing.Size(73, 17);
            this.rb_UE_Nessuna.TabIndex = 0;
            this.rb_UE_Nessuna.TabStop = true;
            this.rb_UE_Nessuna.Text = "_Nessuna";
            this.rb_UE_Nessuna.UseVisualStyleBackColor = true;
            // 
            // FrmOUTSLevel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(679, 540);
            this.Controls.Add(this.pnlUscitaNormale);
            this.Controls.Add(this.pnlPuntoEstinzione);
            this.Controls.Add(this.chkPuntoEstinzione);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmOUTSLevel";
            this.Text = "FrmOUTSLevel";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmOUTSLevel_FormClosed);
            this.Load += new System.EventHandler(this.FrmOUTSLevel_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.pnlUscitaNormale.ResumeLayout(false);
            this.grpUscita3.ResumeLayout(false);
            this.grpUscita3.PerformLayout();
            this.grpUscita2.ResumeLayout(false);
            this.grpUscita1.ResumeLayout(false);
            this.grpUscita1.PerformLayout();
            this.pnlPuntoEstinzione.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.grpEstinzione2_1.ResumeLayout(false);
            this.grpEstinzione2_1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Form -> Struttura

        /// <summary>
        /// Copies the controls into the entry. Option bit 3 records the mode, and only the fields
        /// of the chosen mode are rewritten. In extinguishing mode, OutZona1, OutZona2 and
        /// OutOption are left as they were.
        /// </summary>
        public void FormToStruct()
        {
            int zona1 = 0;
            int zona2 = 0;
            int indice_equazione = 0;

            // The mode bit is written first, in both branches, so a later read picks the matching
            // branch in StructToForm.
            _Tag_Ram.SLevelOUT[_IDSLevelOUT].Option = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Option, 3, chkPuntoEstinzione.Checked);

            // Normal mode: each event checkbox owns one OutMask bit, from Allarme at bit 0 to
            // DoppioAllarme at bit 7.
            if (!chkPuntoEstinzione.Checked)
            {
                // Cosa fa l'uscita
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 0, chk_OUT_Allarme.Checked);
                // The bit positions must match the IsBitSet indices read back in StructToForm.
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 1, chk_OUT_Preallarme.Checked);
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 2, chk_OUT_Guasto.Checked);
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 3, chk_OUT_Monitor.Checked);
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 4, chk_OUT_Esclusione.Checked);
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 5, chk_OUT_Test.Checked);
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 6, chk_OUT_EarlyWarning.Checked);
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 7, chk_OUT_DoppioAllarme.Checked);

                // Zone che attivano l'uscita
                // 0 - separate / 1 - fascia
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].Option = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Option, 4, rbFasceZone.Checked);
                // Option bit 5 is the same bit that chk_UE_Tacitabile writes in extinguishing
                // mode, so the two checkboxes share one stored value.
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].Option = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Option, 5, chk_OUT_Tacitabile.Checked);

                // Only the enabled pair of combos is read. The disabled pair was reset to index 0
                // by rbZoneSeparate_CheckedChanged.
                if (rbZoneSeparate.Checked)
                {
                    zona1 = cmb_OUT_Zona1.SelectedIndex;
                    zona2 = cmb_OUT_Zona2.SelectedIndex;
                }
                else
                {
                    zona1 = cmb_OUT_ZonaDA.SelectedIndex;
                    zona2 = cmb_OUT_ZonaA.SelectedIndex;
                }

                // Index 0 is the "none" item and is stored as 31; any other index k is stored as
                // k-1. For example, index 1 stores 0 and index 5 stores 4. An index of -1 would
                // reach Convert.ToByte(-2), which throws OverflowException, which is why
                // StructToForm never leaves a combo at -1.
                if (zona1 == 0)
                    _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutZona1 = (byte)31; // 31 = non usata
                else
                    _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutZona1 = Convert.ToByte(zona1 - 1);

                if (zona2 == 0)
                    _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutZona2 = (byte)31; // 31 = non usata
                else
                    _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutZona2 = Convert.ToByte(zona2 - 1);

                // Index 0 ("none") becomes 7, and equation k at index k becomes k-1, giving 0..6.
                // For example, index 3 gives 2.
                indice_equazione = cmb_OUT_Equazione.SelectedIndex;
                if (indice_equazione == 0)
                    indice_equazione = (int)7; //Nessun effetto
                else
                    indice_equazione--;

                // The 3-bit equation number is spread over OutOption bits 5, 6 and 7, lowest bit
                // first. For example, 2 (binary 010) clears bit 5, sets bit 6 and clears bit 7.
                // The other OutOption bits are kept.
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutOption = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutOption, 5, general.IsBitSet(Convert.ToByte(indice_equazione), 0));
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutOption = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutOption, 6, general.IsBitSet(Convert.ToByte(indice_equazione), 1));
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutOption = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutOption, 7, general.IsBitSet(Convert.ToByte(indice_equazione), 2));
            }
            else
            {
                // Extinguishing mode stores OutMask as a value from 0 to 4 rather than a bitmask.
                // The radios share one group box, so exactly one is checked and exactly one
                // assignment applies. Option bit 5 then takes chk_UE_Tacitabile.
                if (rb_UE_Nessuna.Checked)
                    _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = 0;
                if (rb_UE_Estinzione.Checked)
                    _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = 1;
                if (rb_UE_PreEstinzione.Checked)
                    _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = 2;
                if (rb_UE_ConfEst.Checked)
                    _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = 3;
                if (rb_UE_BloccoEst.Checked)
                    _Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask = 4;

                // Altro
                _Tag_Ram.SLevelOUT[_IDSLevelOUT].Option = general.SetBit(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Option, 5, chk_UE_Tacitabile.Checked);
            }
        }

#endregion

        #region Struttura -> Form

        /// <summary>
        /// Copies the entry into the controls, the reverse of FormToStruct. It relies on
        /// Inizializza having filled the combos first, so it runs after it on Load and again after
        /// each read from Comm.
        /// </summary>
        public void StructToForm()
        {
            // Rebuilds the 3-bit equation number from OutOption bits 5..7.
            int opzioni_nada_mask = 0;
            // Uscita
            chkPuntoEstinzione.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Option, 3);
            // Called directly because setting Checked to its current value raises no event. When
            // bit 3 is clear and the box is already unchecked, neither panel would otherwise
            // become visible.
            chkPuntoEstinzione_CheckedChanged(null, null);

            // Normal mode: restores the equation, the event bits, the zone mode and zone
            // selections, and the silenceable flag.
            if (!chkPuntoEstinzione.Checked)
            {
                // Gestione segnali di allarme
                opzioni_nada_mask = 0;

                // In mask ho la condiz. di uscita N, A, O(default) (equaz)
                opzioni_nada_mask += (Convert.ToInt16(general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutOption, 5)));
                opzioni_nada_mask += (2 * Convert.ToInt16(general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutOption, 6)));
                // Index (mask+1)%8 reverses FormToStruct. For example, mask 7 gives index 0
                // ("none"), and mask 2 gives index 3.
                opzioni_nada_mask += (4 * Convert.ToInt16(general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutOption, 7)));
                
                // Numero combo e index differenti (1 out di piu')
                cmb_OUT_Equazione.SelectedIndex = (opzioni_nada_mask + 1) % 8;

                // Maschera eventi
                chk_OUT_Allarme.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 0);
                // Each checkbox reads back the OutMask bit that FormToStruct writes for it.
                chk_OUT_Preallarme.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 1);
                chk_OUT_Guasto.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 2);
                chk_OUT_Monitor.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 3);
                chk_OUT_Esclusione.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 4);
                chk_OUT_Test.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 5);
                chk_OUT_EarlyWarning.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 6);
                chk_OUT_DoppioAllarme.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask, 7);

                // Zone
                // 0 - due zone separate / 1 - fascia di zone
                rbFasceZone.Checked  = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Option, 4);
                // Needed because setting rbFasceZone.Checked to false does not check the other
                // radio. These assignments fire rbZoneSeparate_CheckedChanged, which resets the
                // inactive pair of combos, so the active pair is filled only after this point.
                rbZoneSeparate.Checked = !rbFasceZone.Checked;

                // Stored value v selects item v+1, reversing FormToStruct's k-1. The stored 31
                // maps to index 32. When an index is not below the item count, the SelectedIndex
                // setter throws ArgumentOutOfRangeException and the catch selects item 0.
                if (rbZoneSeparate.Checked)
                {
                    try
                    {
                        cmb_OUT_Zona1.SelectedIndex = (_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutZona1) + 1;
                    }
                    catch
                    {
                        cmb_OUT_Zona1.SelectedIndex = 0;
                    }
                    try
                    {
                        cmb_OUT_Zona2.SelectedIndex = (_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutZona2) + 1;
                    }
                    catch
                    {
                        cmb_OUT_Zona2.SelectedIndex = 0;
                    }
                }
                else
                {
                    try
                    {
                        cmb_OUT_ZonaDA.SelectedIndex = (_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutZona1) + 1;
                    }
                    catch
                    {
                        cmb_OUT_ZonaDA.SelectedIndex = 0;
                    }
                    try
                    {
                        cmb_OUT_ZonaA.SelectedIndex = (_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutZona2) + 1;
                    }
                    catch
                    {
                        cmb_OUT_ZonaA.SelectedIndex = 0;
                    }
                }

                // Guarantees that every zone combo has a selection, so FormToStruct never reads
                // -1.
                if (cmb_OUT_Zona1.SelectedIndex == -1)
                    cmb_OUT_Zona1.SelectedIndex = 0;
                if (cmb_OUT_Zona2.SelectedIndex == -1)
                    cmb_OUT_Zona2.SelectedIndex = 0;
                if (cmb_OUT_ZonaDA.SelectedIndex == -1)
                    cmb_OUT_ZonaDA.SelectedIndex = 0;
                if (cmb_OUT_ZonaA.SelectedIndex == -1)
                    cmb_OUT_ZonaA.SelectedIndex = 0;

                // Option bit 5 is shared with chk_UE_Tacitabile in the other branch.
                chk_OUT_Tacitabile.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Option, 5);
            }
            else
            {
                // OutMask values 0..4 select one radio. Any other value matches no case and leaves
                // the current radio checked.
                switch (_Tag_Ram.SLevelOUT[_IDSLevelOUT].OutMask)
                {
                    case 0:
                        rb_UE_Nessuna.Checked = true;
                        break;
                    case 1:
                        rb_UE_Estinzione.Checked = true;
                        break;
                    case 2:
                        rb_UE_PreEstinzione.Checked = true;
                        break;
                    case 3:
                        rb_UE_ConfEst.Checked = true;
                        break;
                    case 4:
                        rb_UE_BloccoEst.Checked = true;
                        break;
                }

                // The same Option bit 5 that chk_OUT_Tacitabile uses in normal mode.
                chk_UE_Tacitabile.Checked = general.IsBitSet(_Tag_Ram.SLevelOUT[_IDSLevelOUT].Option, 5);
            }
        }

#endregion

        #region Caricamenti iniziali

        /// <summary>
        /// Refills cmb with the item list named by mode, then selects index sel. The setter throws
        /// if sel is not below the new item count. An unknown mode leaves the items unchanged but
        /// still applies sel.
        /// </summary>
        private void CaricaCombo(string mode, ref ComboBox cmb, int sel)
        {
            int i;

            switch (mode)
            {
                case "TIPO":
                    cmb.Items.Clear();
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5226, _DatiGlobali.StringheGlobali, 0, true)); //Zona
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5225, _DatiGlobali.StringheGlobali, 0, true)); //Gruppo
                    break;

                case "ZONE":
                    cmb.Items.Clear();
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 101, true)); //Nessuna
                    // One item per zone up to _Tag_Ram.NZONE, after the single "none" item, so
                    // zone i sits at index i+1.
                    for (i = 0; i < _Tag_Ram.NZONE; i++)
                    {
                        cmb.Items.Add(_Tag_Ram.Zones[i].Label);
                    }
                    break;

                case "ZONE1":
                    cmb.Items.Clear();
                    // ZONE1 adds a second fixed item after "none", so zone i sits at index i+2.
                    // Stored zone bytes are therefore offset by one from the zone's position in
                    // Zones.
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 101, true)); //Nessuna
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5223, _DatiGlobali.StringheGlobali, 0, true)); //Stato Inserito
                    for (i = 0; i < _Tag_Ram.NZONE; i++)
                    {
                        cmb.Items.Add(_Tag_Ram.Zones[i].Label);
                    }
                    break;

                case "EQUA":
                    cmb.Items.Clear();
                    cmb.Items.Add(myLib.StringheFunct.CercaStringa(5934, _DatiGlobali.StringheGlobali, 101, true)); //Nessuna
                    // Exactly 7 equation descriptions follow the "none" item. This matches the
                    // 0..6 range that FormToStruct derives, with 7 reserved for "none".
                    for (i = 0; i < 7; i++)
                    {
                        cmb.Items.Add(_Tag_Ram.Equazioni[i].Descrizione);
                    }
                    break;
            }

            // Every mode selects sel, so the combo never keeps a stale selection after its items
            // are replaced.
            cmb.SelectedIndex = sel;
        }

        /// <summary>
        /// Replaces the designer texts and tooltips with strings looked up in
        /// _DatiGlobali.StringheGlobali. It has to run after InitializeComponent has created the
        /// controls.
        /// </summary>
        public void CaricaLingua()
        {
            //toolStripButton1
            this.toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(5, _DatiGlobali.StringheGlobali, 0, true); //Riceve
            //toolStripButton2
            this.toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(6, _DatiGlobali.StringheGlobali, 0, true); //Invia
            //toolStripButton6
            this.toolStripButton6.ToolTipText = myLib.StringheFunct.CercaStringa(11, _DatiGlobali.StringheGlobali, 0, true); //Stampa variabile
            //chkPuntoEstinzione
            this.chkPuntoEstinzione.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 100, true); //Punto di Estinzione
            //grpUscita1
            this.grpUscita1.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 101, true); //Zone che attivano l'uscita
            //grpUscita2
            this.grpUscita2.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 102, true); //Segnali che attivano l'uscita
            //grpUscita3
            this.grpUscita3.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 103, true); //Altro
            //rbZoneSeparate
            this.rbZoneSeparate.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 104, true); //Due zone separate
            //rbFasceZone
            this.rbFasceZone.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 105, true); //Fascia di zone
            //lblFasciaDA
            this.lblFasciaDA.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 106, true); //Da
            //lblFasciaA
            this.lblFasciaA.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 107, true); //A
            //chk_OUT_Allarme
            this.chk_OUT_Allarme.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 108, true); //Allarme
            //chk_OUT_Preallarme
            this.chk_OUT_Preallarme.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 109, true); //Preallarme
            //chk_OUT_Guasto
            this.chk_OUT_Guasto.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 110, true); //Guasto
            //chk_OUT_Monitor
            this.chk_OUT_Monitor.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 111, true); //Monitor
            //chk_OUT_Esclusione
            this.chk_OUT_Esclusione.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 112, true); //Esclusione
            //chk_OUT_Test
            this.chk_OUT_Test.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 113, true); //Test
            //chk_OUT_EarlyWarning
            this.chk_OUT_EarlyWarning.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 114, true); //Avviso
            //chk_OUT_DoppioAllarme
            this.chk_OUT_DoppioAllarme.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 115, true); //Doppio Allarme
            //chk_OUT_Tacitabile
            this.chk_OUT_Tacitabile.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 127, true); //Tacitabile
            //lblEquazione
            this.lblEquazione.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 119, true); //Equazione che attiva l'uscita:

            //grpEstinzione2_1
            this.grpEstinzione2_1.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 121, true); //Segnali che attivano l'uscita
            //rb_UE_Nessuna
            this.rb_UE_Nessuna.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 122, true); //Nessuna
            //rb_UE_Estinzione
            this.rb_UE_Estinzione.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 123, true); //Estinzione
            //rb_UE_PreEstinzione
            this.rb_UE_PreEstinzione.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 124, true); //Pre-estinzione
            //rb_UE_ConfEst
            this.rb_UE_ConfEst.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 125, true); //Conf. estinzione
            //rb_UE_BloccoEst
            this.rb_UE_BloccoEst.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 126, true); //Blocco estinzione
            //chk_UE_Tacitabile
            this.chk_UE_Tacitabile.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 127, true); //Tacitabile
            //groupBox1
            this.groupBox1.Text = myLib.StringheFunct.CercaStringa(5939, _DatiGlobali.StringheGlobali, 103, true); //Altro
        }

        /// <summary>
        /// Fills the four zone combos and the equation combo, each selected at index 0.
        /// StructToForm needs this done first, or its SelectedIndex assignments fall outside empty
        /// lists.
        /// </summary>
        public void Inizializza()
        {
            CaricaCombo("ZONE1", ref cmb_OUT_ZonaDA, 0);
            CaricaCombo("ZONE1", ref cmb_OUT_ZonaA, 0);
            CaricaCombo("ZONE1", ref cmb_OUT_Zona1, 0);
            CaricaCombo("ZONE1", ref cmb_OUT_Zona2, 0);
            CaricaCombo("EQUA", ref cmb_OUT_Equazione, 0);
        }

        #endregion
        #endregion

        /// <summary>
        /// Stores the shared data and the entry index, then builds the controls. Nothing is loaded
        /// into the controls until the Load event runs.
        /// </summary>
        public FrmOUTSLevel( ref general.Tag_RAM_Globale RamGlobale,ref globaldef.globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente,byte IDSLevelOUT)
        {
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;

            _IDSLevelOUT=IDSLevelOUT;
          
            InitializeComponent();
        }

        #region chiamate al caricamento/chiusura form

        /// <summary>
        /// The order matters: texts first, then the combo item lists, then the stored values, which
        /// select within those lists.
        /// </summary>
        private void FrmOUTSLevel_Load(object sender, EventArgs e)
        {
            CaricaLingua();
            Inizializza();
            StructToForm();
        }
        #endregion

        /// <summary>
        /// Writes the controls back into the entry when the form closes, so edits reach _Tag_Ram
        /// without using the toolbar.
        /// </summary>
        private void FrmOUTSLevel_FormClosed(object sender, FormClosedEventArgs e)
        {
            FormToStruct();
        }

        /// <summary>
        /// Reads the entry through Comm into _Tag_Ram.SLevelOUT[_IDSLevelOUT] and redisplays it. A
        /// nonzero init_com_rw result goes to err_manager, and a failed read shows a message.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            bool stato;
            int retcom = 0;

            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            this.Cursor = Cursors.WaitCursor;
            toolStripButton1.Enabled = false;

            // The read runs only when init_com_rw returns 0.
            retcom = com.init_com_rw();
            if (retcom == 0)
            {
                stato = com.LeggiSLevelOUT(ref _Tag_Ram.SLevelOUT[_IDSLevelOUT], _IDSLevelOUT, ref toolStripProgressBar1);
                if (!stato)
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
            {
                general.err_manager(retcom, _DatiGlobali);
            }

            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;

            // Runs on both the success and error paths, because neither path returns early.
            com.close();
            com = null;

            // Refreshes the controls from the entry, which after a failed read or failed init
            // still holds its earlier contents.
            StructToForm();
        }

        /// <summary>
        /// Sends the entry through Comm, with the same init, error and close steps as the read
        /// button.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            bool stato;
            int retcom = 0;

            // Copies unsaved edits into the entry first, so the write sends what the form shows.
            FormToStruct();

            Comm com = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            this.Cursor = Cursors.WaitCursor;
            toolStripButton1.Enabled = false;
            retcom = com.init_com_rw();
            if (retcom == 0)
            {
                stato = com.ScriviSLevelOUT(_Tag_Ram.SLevelOUT[_IDSLevelOUT], _IDSLevelOUT, ref toolStripProgressBar1);
                if (!stato)
                    System.Windows.Forms.MessageBox.Show(myLib.StringheFunct.CercaStringa(174, _DatiGlobali.StringheGlobali, 0, true));
            }
            else
            {
                general.err_manager(retcom, _DatiGlobali);
            }
            this.Cursor = Cursors.Default;
            toolStripButton1.Enabled = true;

            com.close();
            com = null;
        }

        /// <summary>
        /// Saves the form into the entry first so that the FrmStampe dialog works on current
        /// values.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            FormToStruct();
            FrmStampe frmStampe = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, "", "uscitesmartlevel");
            frmStampe.ShowDialog();
        }


        /// <summary>
        /// Shared by both zone radios. It enables the pair of combos matching the chosen mode, and
        /// resets the other pair to index 0 so that FormToStruct stores 31 from it if it is read.
        /// </summary>
        private void rbZoneSeparate_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFasceZone.Checked)
            {
                // fascia di zone
                cmb_OUT_Zona1.SelectedIndex = 0;
                cmb_OUT_Zona2.SelectedIndex = 0;
                cmb_OUT_Zona1.Enabled = false;
                cmb_OUT_Zona2.Enabled = false;
                cmb_OUT_ZonaDA.Enabled = true;
                cmb_OUT_ZonaA.Enabled = true;
            }
            else
            {
                // zone separate
                cmb_OUT_ZonaDA.SelectedIndex = 0;
                cmb_OUT_ZonaA.SelectedIndex = 0;
                cmb_OUT_Zona1.Enabled = true;
                cmb_OUT_Zona2.Enabled = true;
                cmb_OUT_ZonaDA.Enabled = false;
                cmb_OUT_ZonaA.Enabled = false;
            }
        }

        /// <summary>
        /// Shows exactly one of the two overlapping panels, matching the mode checkbox.
        /// </summary>
        private void chkPuntoEstinzione_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPuntoEstinzione.Checked)
            {
                pnlPuntoEstinzione.Visible = true;
                pnlUscitaNormale.Visible = false;
            }
            else
            {
                pnlPuntoEstinzione.Visible = false;
                pnlUscitaNormale.Visible = true;
            }
        }
    }
}
