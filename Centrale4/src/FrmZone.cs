/*
 * Edits one alarm zone record in the shared control-panel RAM image (_Tag_Ram). The record is
 * picked by zone type (base or one of four expansions) and a zero-based index. On load the form
 * fills its captions and lists, configures the threshold slider, then copies the stored record
 * into the controls. On close, and before every write, print or threshold save, FormToStruct
 * copies the controls back into the same array slot. Toolbar buttons check the panel's lock code
 * over the serial link and then read or write the zone, turning the local index into a panel-wide
 * one with fixed per-type offsets. Thresholds are stored as bytes and shown in volts scaled by the
 * supply voltage in nudTensione, so that control must hold the right value before any threshold is
 * decoded or encoded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using globaldef;
using myLib;

namespace Centrale4
{
    /// <summary>
    /// Maschera di programmazione di una zona
    /// </summary>
    public class FrmZone : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblDescrizioneZona;
        private System.Windows.Forms.TextBox txtDescrizioneZona;
        private System.Windows.Forms.GroupBox grpTempi;
        private System.Windows.Forms.Label lblTempoFiltro;
        private System.Windows.Forms.Label lblTempoVerifica;
        private System.Windows.Forms.Label lblTempoRicognizione;
        private System.Windows.Forms.Label lblTempoPreallarme;
        private System.Windows.Forms.GroupBox grpMorsettoIO;
        private System.Windows.Forms.Button btnRipAllZona;
        /// <summary>
        /// When checked, it marks the zone's IO line as matching the defaults, and checking it
        /// writes those defaults. It and btnRipAllZona are kept in opposite enabled states.
        /// </summary>
        private System.Windows.Forms.CheckBox chkRipAllZona;
        private System.Windows.Forms.Label lblUdm4;
        /// <summary>
        /// The three time controls step by 5 s up to 600 s and are stored divided by 5. nudTFiltro
        /// steps by 1 up to 99 and is stored unchanged. All four are ReadOnly, so their values
        /// change only through the arrows or through code.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTFiltro;
        private System.Windows.Forms.NumericUpDown nudTVerifica;
        private System.Windows.Forms.NumericUpDown nudTRicognizione;
        private System.Windows.Forms.NumericUpDown nudTPreallarme;
        private System.Windows.Forms.Label lblUdm3;
        private System.Windows.Forms.Label lblUdm2;
        private System.Windows.Forms.Label lblUdm1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource dsChk;
        private System.Windows.Forms.GroupBox grpLineaRiv;
        private System.Windows.Forms.GroupBox grpOUTEstinzione;
        /// <summary>
        /// Holds six entries. Its index is stored in ZoneLine.ExtinctionSignal only when the mode
        /// index is 5.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAIEstinzione;
        private System.Windows.Forms.GroupBox grpOpzioni;
        /// <summary>
        /// Each item is labelled "NN-text". The code parses the two-digit prefix before the dash
        /// back into a bit number, so list position and bit number can differ once some bits are
        /// filtered out.
        /// </summary>
        public System.Windows.Forms.CheckedListBox clbOutMaskPanel;
        /// <summary>
        /// A six-entry drop-down list. Its index is stored as ZoneLine.Mode and also selects which
        /// option bits clbOutMaskPanel offers.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbMode;
        private System.Windows.Forms.Label lblMode;
        private System.Windows.Forms.CheckBox rdbSoglia;
        protected System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Shows four threshold handles in volts through M_DefaultValue1..4. The stored bytes are
        /// converted to and from these values with DecodificaSoglia and CodificaSoglia.
        /// </summary>
        private TALMENEX.Multislider.Multislider multislider1;
        private System.Windows.Forms.Button btnSalvaSoglieCentrale;
        private System.Windows.Forms.Button btnDefaultSoglie;
        /// <summary>
        /// Passed by ref to the zone read and write calls so they can report progress.
        /// </summary>
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Button btnCablaggi;
        /// <summary>
        /// Supply voltage with two decimals, step 0.1, range 0 to 28, starting at 24.00. Every
        /// threshold conversion scales by this value over 24, and FormToStruct saves it into
        /// Centrale.TensioneAlimentazione.
        /// </summary>
        private System.Windows.Forms.NumericUpDown nudTensione;
        private System.Windows.Forms.Label lblTensione;

        /// <summary>
        /// Dati globali a livello di centrale
        /// </summary> 
        protected general.Tag_RAM_Globale _Tag_Ram;

        /// <summary>
        /// Dati globali a livello di progetto
        /// </summary>
        protected globaldef.globaldatatype _DatiGlobali;

        /// <summary>
        /// Struttura contenente i dati del cliente
        /// </summary>
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;

        /// <summary>
        /// ID della zona da programmare
        /// </summary>
        protected int _IDZona;

        /// <summary>
        /// Tipo di zona (0 = BASE, 1..4 = ESPANSIONI)
        /// </summary>
        protected int _Tipo;

        /// <summary>
        /// Dispose the form
        /// </summary>
        /// <param name="disposing"> true if resources should be disposed, false otherwise</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. Child controls are released by
            // base.Dispose through the form's Controls collection.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Needed for Windows Form Designer support
        /// NOTE: This procedure is required by the Windows Form Designer.
        ///       It can be modified using the Windows Form Designer.  
        ///       Do not modify it using the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Codice1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Codice");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Descr1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Descrizione");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn Checked1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Checked");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmZone));
            this.lblDescrizioneZona = new System.Windows.Forms.Label();
            this.txtDescrizioneZona = new System.Windows.Forms.TextBox();
            this.grpTempi = new System.Windows.Forms.GroupBox();
            this.lblUdm3 = new System.Windows.Forms.Label();
            this.lblUdm2 = new System.Windows.Forms.Label();
            this.lblUdm1 = new System.Windows.Forms.Label();
            this.nudTPreallarme = new System.Windows.Forms.NumericUpDown();
            this.nudTFiltro = new System.Windows.Forms.NumericUpDown();
            this.nudTVerifica = new System.Windows.Forms.NumericUpDown();
            this.nudTRicognizione = new System.Windows.Forms.NumericUpDown();
            this.lblUdm4 = new System.Windows.Forms.Label();
            this.lblTempoFiltro = new System.Windows.Forms.Label();
            this.lblTempoVerifica = new System.Windows.Forms.Label();
            this.lblTempoRicognizione = new System.Windows.Forms.Label();
            this.lblTempoPreallarme = new System.Windows.Forms.Label();
            this.dsChk = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.grpMorsettoIO = new System.Windows.Forms.GroupBox();
            this.btnRipAllZona = new System.Windows.Forms.Button();
            this.chkRipAllZona = new System.Windows.Forms.CheckBox();
            this.grpLineaRiv = new System.Windows.Forms.GroupBox();
            this.lblTensione = new System.Windows.Forms.Label();
            this.nudTensione = new System.Windows.Forms.NumericUpDown();
            this.btnCablaggi = new System.Windows.Forms.Button();
            this.btnDefaultSoglie = new System.Windows.Forms.Button();
            this.btnSalvaSoglieCentrale = new System.Windows.Forms.Button();
            this.multislider1 = new TALMENEX.Multislider.Multislider();
            this.rdbSoglia = new System.Windows.Forms.CheckBox();
            this.cmbMode = new System.Windows.Forms.ComboBox();
            this.lblMode = new System.Windows.Forms.Label();
            this.grpOUTEstinzione = new System.Windows.Forms.GroupBox();
            this.cmbAIEstinzione = new System.Windows.Forms.ComboBox();
            this.grpOpzioni = new System.Windows.Forms.GroupBox();
            this.clbOutMaskPanel = new System.Windows.Forms.CheckedListBox();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.grpTempi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTPreallarme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTFiltro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTVerifica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTRicognizione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsChk)).BeginInit();
            this.grpMorsettoIO.SuspendLayout();
            this.grpLineaRiv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTensione)).BeginInit();
            this.grpOUTEstinzione.SuspendLayout();
            this.grpOpzioni.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblDescrizioneZona
            // 
            this.lblDescrizioneZona.AutoSize = true;
            this.lblDescrizioneZona.Location = new System.Drawing.Point(21, 50);
            this.lblDescrizioneZona.Name = "lblDescrizioneZona";
            this.lblDescrizioneZona.Size = new System.Drawing.Size(66, 13);
            this.lblDescrizioneZona.TabIndex = 5;
            this.lblDescrizioneZona.Text = "_descrizione";
            // 
            // txtDescrizioneZona
            // 
            this.txtDescrizioneZona.Location = new System.Drawing.Point(143, 47);
            this.txtDescrizioneZona.MaxLength = 16;
            this.txtDescrizioneZona.Name = "txtDescrizioneZona";
            this.txtDescrizioneZona.Size = new System.Drawing.Size(170, 20);
            this.txtDescrizioneZona.TabIndex = 0;
            // 
            // grpTempi
            // 
            this.grpTempi.Controls.Add(this.lblUdm3);
            this.grpTempi.Controls.Add(this.lblUdm2);
            this.grpTempi.Controls.Add(this.lblUdm1);
            this.grpTempi.Controls.Add(this.nudTPreallarme);
            this.grpTempi.Controls.Add(this.nudTFiltro);
            this.grpTempi.Controls.Add(this.nudTVerifica);
            this.grpTempi.Controls.Add(this.nudTRicognizione);
            this.grpTempi.Controls.Add(this.lblUdm4);
            this.grpTempi.Controls.Add(this.lblTempoFiltro);
            this.grpTempi.Controls.Add(this.lblTempoVerifica);
            this.grpTempi.Controls.Add(this.lblTempoRicognizione);
            this.grpTempi.Controls.Add(this.lblTempoPreallarme);
            this.grpTempi.Location = new System.Drawing.Point(339, 31);
            this.grpTempi.Name = "grpTempi";
            this.grpTempi.Size = new System.Drawing.Size(329, 87);
            this.grpTempi.TabIndex = 9;
            this.grpTempi.TabStop = false;
            this.grpTempi.Text = "groupBox1";
            // 
            // lblUdm3
            // 
            this.lblUdm3.AutoSize = true;
            this.lblUdm3.Location = new System.Drawing.Point(295, 19);
            this.lblUdm3.Name = "lblUdm3";
            this.lblUdm3.Size = new System.Drawing.Size(30, 13);
            this.lblUdm3.TabIndex = 21;
            this.lblUdm3.Text = "_sec";
            // 
            // lblUdm2
            // 
            this.lblUdm2.AutoSize = true;
            this.lblUdm2.Location = new System.Drawing.Point(126, 55);
            this.lblUdm2.Name = "lblUdm2";
            this.lblUdm2.Size = new System.Drawing.Size(30, 13);
            this.lblUdm2.TabIndex = 29;
            this.lblUdm2.Text = "_sec";
            // 
            // lblUdm1
            // 
            this.lblUdm1.AutoSize = true;
            this.lblUdm1.Location = new System.Drawing.Point(126, 19);
            this.lblUdm1.Name = "lblUdm1";
            this.lblUdm1.Size = new System.Drawing.Size(30, 13);
            this.lblUdm1.TabIndex = 28;
            this.lblUdm1.Text = "_sec";
            // 
            // nudTPreallarme
            // 
            this.nudTPreallarme.BackColor = System.Drawing.Color.White;
            this.nudTPreallarme.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudTPreallarme.Location = new System.Drawing.Point(75, 17);
            this.nudTPreallarme.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudTPreallarme.Name = "nudTPreallarme";
            this.nudTPreallarme.ReadOnly = true;
            this.nudTPreallarme.Size = new System.Drawing.Size(50, 20);
            this.nudTPreallarme.TabIndex = 1;
            // 
            // nudTFiltro
            // 
            this.nudTFiltro.BackColor = System.Drawing.Color.White;
            this.nudTFiltro.Location = new System.Drawing.Point(245, 53);
            this.nudTFiltro.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudTFiltro.Name = "nudTFiltro";
            this.nudTFiltro.ReadOnly = true;
            this.nudTFiltro.Size = new System.Drawing.Size(50, 20);
            this.nudTFiltro.TabIndex = 4;
            // 
            // nudTVerifica
            // 
            this.nudTVerifica.BackColor = System.Drawing.Color.White;
            this.nudTVerifica.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudTVerifica.Location = new System.Drawing.Point(245, 18);
            this.nudTVerifica.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudTVerifica.Minimum = new decimal(new int[] {
            120,
            0,
            0,
            0});
            this.nudTVerifica.Name = "nudTVerifica";
            this.nudTVerifica.ReadOnly = true;
            this.nudTVerifica.Size = new System.Drawing.Size(50, 20);
            this.nudTVerifica.TabIndex = 2;
            this.nudTVerifica.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // nudTRicognizione
            // 
            this.nudTRicognizione.BackColor = System.Drawing.Color.White;
            this.nudTRicognizione.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudTRicognizione.Location = new System.Drawing.Point(75, 52);
            this.nudTRicognizione.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.nudTRicognizione.Name = "nudTRicognizione";
            this.nudTRicognizione.ReadOnly = true;
            this.nudTRicognizione.Size = new System.Drawing.Size(50, 20);
            this.nudTRicognizione.TabIndex = 3;
            // 
            // lblUdm4
            // 
            this.lblUdm4.AutoSize = true;
            this.lblUdm4.Location = new System.Drawing.Point(296, 54);
            this.lblUdm4.Name = "lblUdm4";
            this.lblUdm4.Size = new System.Drawing.Size(30, 13);
            this.lblUdm4.TabIndex = 20;
            this.lblUdm4.Text = "_sec";
            // 
            // lblTempoFiltro
            // 
            this.lblTempoFiltro.Location = new System.Drawing.Point(159, 54);
            this.lblTempoFiltro.Name = "lblTempoFiltro";
            this.lblTempoFiltro.Size = new System.Drawing.Size(88, 30);
            this.lblTempoFiltro.TabIndex = 13;
            this.lblTempoFiltro.Text = "_descrizione";
            // 
            // lblTempoVerifica
            // 
            this.lblTempoVerifica.Location = new System.Drawing.Point(159, 20);
            this.lblTempoVerifica.Name = "lblTempoVerifica";
            this.lblTempoVerifica.Size = new System.Drawing.Size(88, 30);
            this.lblTempoVerifica.TabIndex = 12;
            this.lblTempoVerifica.Text = "_descrizione";
            // 
            // lblTempoRicognizione
            // 
            this.lblTempoRicognizione.Location = new System.Drawing.Point(3, 54);
            this.lblTempoRicognizione.Name = "lblTempoRicognizione";
            this.lblTempoRicognizione.Size = new System.Drawing.Size(74, 30);
            this.lblTempoRicognizione.TabIndex = 11;
            this.lblTempoRicognizione.Text = "_descrizione";
            // 
            // lblTempoPreallarme
            // 
            this.lblTempoPreallarme.Location = new System.Drawing.Point(3, 20);
            this.lblTempoPreallarme.Name = "lblTempoPreallarme";
            this.lblTempoPreallarme.Size = new System.Drawing.Size(74, 30);
            this.lblTempoPreallarme.TabIndex = 10;
            this.lblTempoPreallarme.Text = "_descrizione";
            // 
            // dsChk
            // 
            Checked1.DataType = typeof(bool);
            this.dsChk.Band.Columns.AddRange(new object[] {
            Codice1,
            Descr1,
            Checked1});
            // 
            // grpMorsettoIO
            // 
            this.grpMorsettoIO.Controls.Add(this.btnRipAllZona);
            this.grpMorsettoIO.Controls.Add(this.chkRipAllZona);
            this.grpMorsettoIO.Location = new System.Drawing.Point(12, 523);
            this.grpMorsettoIO.Name = "grpMorsettoIO";
            this.grpMorsettoIO.Size = new System.Drawing.Size(656, 62);
            this.grpMorsettoIO.TabIndex = 50;
            this.grpMorsettoIO.TabStop = false;
            this.grpMorsettoIO.Text = "groupBox1";
            // 
            // btnRipAllZona
            // 
            this.btnRipAllZona.Location = new System.Drawing.Point(200, 25);
            this.btnRipAllZona.Name = "btnRipAllZona";
            this.btnRipAllZona.Size = new System.Drawing.Size(75, 23);
            this.btnRipAllZona.TabIndex = 9;
            this.btnRipAllZona.Text = "_programma";
            this.btnRipAllZona.UseVisualStyleBackColor = true;
            this.btnRipAllZona.Click += new System.EventHandler(this.btnRipAllZona_Click);
            // 
            // chkRipAllZona
            // 
            this.chkRipAllZona.AutoSize = true;
            this.chkRipAllZona.Location = new System.Drawing.Point(17, 29);
            this.chkRipAllZona.Name = "chkRipAllZona";
            this.chkRipAllZona.Size = new System.Drawing.Size(141, 17);
            this.chkRipAllZona.TabIndex = 8;
            this.chkRipAllZona.Text = "_ripetizione allarme zona";
            this.chkRipAllZona.UseVisualStyleBackColor = true;
            this.chkRipAllZona.CheckedChanged += new System.EventHandler(this.chkRipAllZona_CheckedChanged);
            // 
            // grpLineaRiv
            // 
            this.grpLineaRiv.Controls.Add(this.lblTensione);
            this.grpLineaRiv.Controls.Add(this.nudTensione);
            this.grpLineaRiv.Controls.Add(this.btnCablaggi);
            this.grpLineaRiv.Controls.Add(this.btnDefaultSoglie);
            this.grpLineaRiv.Controls.Add(this.btnSalvaSoglieCentrale);
            this.grpLineaRiv.Controls.Add(this.multislider1);
            this.grpLineaRiv.Controls.Add(this.rdbSoglia);
            this.grpLineaRiv.Controls.Add(this.cmbMode);
            this.grpLineaRiv.Controls.Add(this.lblMode);
            this.grpLineaRiv.Controls.Add(this.grpOUTEstinzione);
            this.grpLineaRiv.Controls.Add(this.grpOpzioni);
            this.grpLineaRiv.Location = new System.Drawing.Point(12, 130);
            this.grpLineaRiv.Name = "grpLineaRiv";
            this.grpLineaRiv.Size = new System.Drawing.Size(656, 387);
            this.grpLineaRiv.TabIndex = 30;
            this.grpLineaRiv.TabStop = false;
            this.grpLineaRiv.Text = "groupBox1";
            // 
            // lblTensione
            // 
            this.lblTensione.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblTensione.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTensione.ForeColor = System.Drawing.Color.Red;
            this.lblTensione.Location = new System.Drawing.Point(561, 328);
            this.lblTensione.Name = "lblTensione";
            this.lblTensione.Size = new System.Drawing.Size(66, 19);
            this.lblTensione.TabIndex = 34;
            this.lblTensione.Text = "_Tensione";
            this.lblTensione.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTensione.Visible = false;
            // 
            // nudTensione
            // 
            this.nudTensione.BackColor = System.Drawing.Color.White;
            this.nudTensione.DecimalPlaces = 2;
            this.nudTensione.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTensione.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.nudTensione.Location = new System.Drawing.Point(586, 349);
            this.nudTensione.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.nudTensione.Name = "nudTensione";
            this.nudTensione.Size = new System.Drawing.Size(45, 18);
            this.nudTensione.TabIndex = 28;
            this.nudTensione.Value = new decimal(new int[] {
            2400,
            0,
            0,
            131072});
            this.nudTensione.Visible = false;
            this.nudTensione.ValueChanged += new System.EventHandler(this.nudTensione_ValueChanged);
            // 
            // btnCablaggi
            // 
            this.btnCablaggi.Location = new System.Drawing.Point(376, 34);
            this.btnCablaggi.Name = "btnCablaggi";
            this.btnCablaggi.Size = new System.Drawing.Size(76, 23);
            this.btnCablaggi.TabIndex = 30;
            this.btnCablaggi.Text = "_Cablaggi";
            this.btnCablaggi.UseVisualStyleBackColor = true;
            this.btnCablaggi.Click += new System.EventHandler(this.btnCablaggi_Click);
            // 
            // btnDefaultSoglie
            // 
            this.btnDefaultSoglie.Location = new System.Drawing.Point(572, 101);
            this.btnDefaultSoglie.Name = "btnDefaultSoglie";
            this.btnDefaultSoglie.Size = new System.Drawing.Size(58, 23);
            this.btnDefaultSoglie.TabIndex = 30;
            this.btnDefaultSoglie.Text = "_Default";
            this.btnDefaultSoglie.UseVisualStyleBackColor = true;
            this.btnDefaultSoglie.Visible = false;
            this.btnDefaultSoglie.Click += new System.EventHandler(this.btnDefaultSoglie_Click);
            // 
            // btnSalvaSoglieCentrale
            // 
            this.btnSalvaSoglieCentrale.Location = new System.Drawing.Point(572, 77);
            this.btnSalvaSoglieCentrale.Name = "btnSalvaSoglieCentrale";
            this.btnSalvaSoglieCentrale.Size = new System.Drawing.Size(58, 23);
            this.btnSalvaSoglieCentrale.TabIndex = 29;
            this.btnSalvaSoglieCentrale.Text = "_Scrivi";
            this.btnSalvaSoglieCentrale.UseVisualStyleBackColor = true;
            this.btnSalvaSoglieCentrale.Visible = false;
            this.btnSalvaSoglieCentrale.Click += new System.EventHandler(this.btnSalvaSoglieCentrale_Click);
            // 
            // multislider1
            // 
            this.multislider1.Location = new System.Drawing.Point(373, 76);
            this.multislider1.M_BarColor1 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor2 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor3 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor4 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor5 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor6 = System.Drawing.Color.Empty;
            this.multislider1.M_BarColor7 = System.Drawing.Color.Empty;
            this.multislider1.M_DefaultValue1 = 0D;
            this.multislider1.M_DefaultValue2 = 0D;
            this.multislider1.M_DefaultValue3 = 0D;
            this.multislider1.M_DefaultValue4 = 0D;
            this.multislider1.M_DefaultValue5 = 0D;
            this.multislider1.M_DefaultValue6 = 0D;
            this.multislider1.M_MAX = 0;
            this.multislider1.M_MIN = 0;
            this.multislider1.M_NumeroIndici = 0;
            this.multislider1.M_Offset = 0;
            this.multislider1.M_SToolTip1 = null;
            this.multislider1.M_SToolTip2 = null;
            this.multislider1.M_SToolTip3 = null;
            this.multislider1.M_SToolTip4 = null;
            this.multislider1.M_SToolTip5 = null;
            this.multislider1.M_SToolTip6 = null;
            this.multislider1.M_SToolTip7 = null;
            this.multislider1.M_UDM = null;
            this.multislider1.Name = "multislider1";
            this.multislider1.Size = new System.Drawing.Size(260, 300);
            this.multislider1.TabIndex = 27;
            this.multislider1.Visible = false;
            // 
            // rdbSoglia
            // 
            this.rdbSoglia.Appearance = System.Windows.Forms.Appearance.Button;
            this.rdbSoglia.Location = new System.Drawing.Point(302, 34);
            this.rdbSoglia.Name = "rdbSoglia";
            this.rdbSoglia.Size = new System.Drawing.Size(70, 23);
            this.rdbSoglia.TabIndex = 6;
            this.rdbSoglia.Text = "_Avanzate";
            this.rdbSoglia.UseVisualStyleBackColor = true;
            this.rdbSoglia.CheckedChanged += new System.EventHandler(this.rdbSoglia_CheckedChanged);
            // 
            // cmbMode
            // 
            this.cmbMode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbMode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMode.FormattingEnabled = true;
            this.cmbMode.Location = new System.Drawing.Point(142, 35);
            this.cmbMode.Name = "cmbMode";
            this.cmbMode.Size = new System.Drawing.Size(156, 21);
            this.cmbMode.TabIndex = 5;
            this.cmbMode.SelectedIndexChanged += new System.EventHandler(this.cmbMode_SelectedIndexChanged);
            // 
            // lblMode
            // 
            this.lblMode.Location = new System.Drawing.Point(6, 38);
            this.lblMode.Name = "lblMode";
            this.lblMode.Size = new System.Drawing.Size(141, 13);
            this.lblMode.TabIndex = 26;
            this.lblMode.Text = "_modalita funzionamento";
            // 
            // grpOUTEstinzione
            // 
            this.grpOUTEstinzione.Controls.Add(this.cmbAIEstinzione);
            this.grpOUTEstinzione.Location = new System.Drawing.Point(456, 10);
            this.grpOUTEstinzione.Name = "grpOUTEstinzione";
            this.grpOUTEstinzione.Size = new System.Drawing.Size(178, 60);
            this.grpOUTEstinzione.TabIndex = 25;
            this.grpOUTEstinzione.TabStop = false;
            this.grpOUTEstinzione.Text = "_Estinzione";
            // 
            // cmbAIEstinzione
            // 
            this.cmbAIEstinzione.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbAIEstinzione.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAIEstinzione.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAIEstinzione.FormattingEnabled = true;
            this.cmbAIEstinzione.Location = new System.Drawing.Point(5, 25);
            this.cmbAIEstinzione.Name = "cmbAIEstinzione";
            this.cmbAIEstinzione.Size = new System.Drawing.Size(166, 21);
            this.cmbAIEstinzione.TabIndex = 7;
            // 
            // grpOpzioni
            // 
            this.grpOpzioni.Controls.Add(this.clbOutMaskPanel);
            this.grpOpzioni.Location = new System.Drawing.Point(17, 64);
            this.grpOpzioni.Name = "grpOpzioni";
            this.grpOpzioni.Size = new System.Drawing.Size(281, 293);
            this.grpOpzioni.TabIndex = 11;
            this.grpOpzioni.TabStop = false;
            this.grpOpzioni.Text = "groupBox1";
            // 
            // clbOutMaskPanel
            // 
            this.clbOutMaskPanel.CheckOnClick = true;
            this.clbOutMaskPanel.FormattingEnabled = true;
            this.clbOutMaskPanel.Location = new System.Drawing.Point(17, 17);
            this.clbOutMaskPanel.Name = "clbOutMaskPanel";
            this.clbOutMaskPanel.Size = new System.Drawing.Size(247, 259);
            this.clbOutMaskPanel.TabIndex = 7;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripProgressBar1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(674, 25);
            this.toolStrip2.TabIndex = 52;
            this.toolStrip2.Text = "toolStrip2";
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
            // FrmZone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 631);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.grpLineaRiv);
            this.Controls.Add(this.grpMorsettoIO);
            this.Controls.Add(this.grpTempi);
            this.Controls.Add(this.txtDescrizioneZona);
            this.Controls.Add(this.lblDescrizioneZona);
            this.Name = "FrmZone";
            this.Text = "FrmZone";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmZone_FormClosed);
            this.Load += new System.EventHandler(this.FrmZone_Load);
            this.grpTempi.ResumeLayout(false);
            this.grpTempi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTPreallarme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTFiltro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTVerifica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTRicognizione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsChk)).EndInit();
            this.grpMorsettoIO.ResumeLayout(false);
            this.grpMorsettoIO.PerformLayout();
            this.grpLineaRiv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudTensione)).EndInit();
            this.grpOUTEstinzione.ResumeLayout(false);
            this.grpOpzioni.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Conversione dati.
        /// </summary>
        public void FormToStruct()
        {
            int bitValue;
            general.T_Zona zonePar;

            // An empty record is the fallback. If _Tipo matches no case, nothing below is written
            // back to the zone arrays and only the supply voltage is saved.
            zonePar = new general.T_Zona();
            switch (_Tipo)
            {
                case Multilingua.ZonaBase:
                    zonePar = _Tag_Ram.ZoneBase[_IDZona];
                    break;
                case Multilingua.ZonaEsp1:
                    zonePar = _Tag_Ram.ZoneEsp1[_IDZona];
                    break;
                case Multilingua.ZonaEsp2:
                    zonePar = _Tag_Ram.ZoneEsp2[_IDZona];
                    break;
                case Multilingua.ZonaEsp3:
                    zonePar = _Tag_Ram.ZoneEsp3[_IDZona];
                    break;
                case Multilingua.ZonaEsp4:
                    zonePar = _Tag_Ram.ZoneEsp4[_IDZona];
                    break;
            }

            // The label is at most 16 characters because of txtDescrizioneZona.MaxLength.
            zonePar.Label = txtDescrizioneZona.Text;
            // Times are stored in 5-second units, e.g. 600 s becomes 120 and 35 s becomes 7.
            // Convert.ToByte on the decimal quotient rounds to the nearest integer, ties to even.
            zonePar.PreAlarmTime = Convert.ToByte(nudTPreallarme.Value / 5);
            zonePar.RecognizeTime = Convert.ToByte(nudTRicognizione.Value / 5);
            zonePar.VerifyTime = Convert.ToByte(nudTVerifica.Value / 5);
            // The filter time is not scaled. It is stored as shown, 0 to 99.
            zonePar.FilterTime = Convert.ToByte(nudTFiltro.Value);
            // The mode index is 0 to 5. With no selection the index is −1, and Convert.ToByte
            // throws OverflowException.
            zonePar.ZoneLine.Mode = Convert.ToByte(cmbMode.SelectedIndex);
            // The option byte is rebuilt from zero, so any bit that has no item in the current
            // checklist ends up cleared.
            zonePar.ZoneLine.Option = 0;
            for (int i = 0; i < clbOutMaskPanel.Items.Count; i++)
            {
                // The bit number comes from the label prefix, e.g. "06-..." gives 6. It is then
                // set or cleared to match the item's check state.
                bitValue = Convert.ToInt32(clbOutMaskPanel.GetItemText(clbOutMaskPanel.Items[i]).Split('-')[0]);
                zonePar.ZoneLine.Option = myLib.general.SetBit(zonePar.ZoneLine.Option, Convert.ToByte(bitValue), clbOutMaskPanel.GetItemChecked(i));
            }

            // Impostazione maschere SEGNALAZIONI
            zonePar.ZoneLine.ExtinctionSignal = 0;
            // ExtinctionSignal was just cleared. Only mode 5 copies cmbAIEstinzione's index (0 to
            // 5) into it, and with nothing selected that index is −1 and Convert.ToByte throws.
            if (cmbMode.SelectedIndex == 5)
                zonePar.ZoneLine.ExtinctionSignal = Convert.ToByte(cmbAIEstinzione.SelectedIndex);

            if (cmbMode.SelectedIndex == 4)
            {
                // Only the first three characters of the firmware string choose the branch. A
                // shorter string makes Substring throw ArgumentOutOfRangeException.
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case myLib.fwvers.FW10:
                        break;
                    case myLib.fwvers.FW20:
                        // With FW20 firmware in mode 4, bit 0 of ExtinctionSignal follows the
                        // check state of checklist item 2. FW10 and unknown firmware leave it at
                        // 0.
                        zonePar.ZoneLine.ExtinctionSignal = myLib.general.SetBit(zonePar.ZoneLine.ExtinctionSignal, (byte)0, clbOutMaskPanel.GetItemChecked(2));
                        break;

                    default:
                        break;
                }
            }

            // Impostazione maschere SOGLIE
            zonePar.ZoneLine.Theresholds[(int)Multilingua.stato1allarme] = CodificaSoglia(multislider1.M_DefaultValue4);
            // CodificaSoglia reads nudTensione at this moment, the same voltage StructToForm and
            // nudTensione_ValueChanged use to decode the stored bytes.
            zonePar.ZoneLine.Theresholds[(int)Multilingua.stato2allarme] = CodificaSoglia(multislider1.M_DefaultValue3);
            zonePar.ZoneLine.Theresholds[(int)Multilingua.stato3allarme] = CodificaSoglia(multislider1.M_DefaultValue2);
            zonePar.ZoneLine.Theresholds[(int)Multilingua.stato4allarme] = CodificaSoglia(multislider1.M_DefaultValue1);

            // The edited record goes back into the slot it was read from. Like the first switch,
            // this one has no default case.
            switch (_Tipo)
            {
                case Multilingua.ZonaBase:
                    _Tag_Ram.ZoneBase[_IDZona] = zonePar;
                    break;
                case Multilingua.ZonaEsp1:
                    _Tag_Ram.ZoneEsp1[_IDZona] = zonePar;
                    break;
                case Multilingua.ZonaEsp2:
                    _Tag_Ram.ZoneEsp2[_IDZona] = zonePar;
                    break;
                case Multilingua.ZonaEsp3:
                    _Tag_Ram.ZoneEsp3[_IDZona] = zonePar;
                    break;
                case Multilingua.ZonaEsp4:
                    _Tag_Ram.ZoneEsp4[_IDZona] = zonePar;
                    break;
            }

            // Salva Tensione alimentazione centrale
            _Tag_Ram.Centrale.TensioneAlimentazione = Convert.ToDouble(nudTensione.Value);
        }

        /// <summary>
        /// Controlla la maschera sulla zona passata dell'id
        /// </summary>
        /// <param name="idZona">Identificativo della zona da esaminare</param>
        /// <returns>True se sono presenti i bit selezionati</returns>
        private bool IsBitMyMaskSet(int idZona)
        {
            byte value1;
            byte maschera = 0;
            bool controllo1, controllo2 = false;

            int zona = 0;
            // An idZona of 0 to 39 is split into byte index zona (idZona / 8) and bit (idZona %
            // 8), e.g. 13 gives byte 1, bit 5. Values outside 0 to 39 leave zona at 0.
            if ((idZona >= 0) && (idZona <= 7))
                zona = 0;
            if ((idZona > 7) && (idZona <= 15))
                zona = 1;
            if ((idZona > 15) && (idZona <= 23))
                zona = 2;
            if ((idZona > 23) && (idZona <= 31))
                zona = 3;
            if ((idZona > 31) && (idZona <= 39))
                zona = 4;

            int bit = idZona % 8;
            // The record is chosen by the form's own _Tipo and _IDZona. The parameter only picks
            // the byte and the bit inside AZMMask.
            switch (_Tipo)
            {
                case Multilingua.ZonaBase:
                    value1 = _Tag_Ram.ZoneBase[_IDZona].IOLine.AZMMask[zona];
                    break;
                case Multilingua.ZonaEsp1:
                    value1 = _Tag_Ram.ZoneEsp1[_IDZona].IOLine.AZMMask[zona];
                    break;
                case Multilingua.ZonaEsp2:
                    value1 = _Tag_Ram.ZoneEsp2[_IDZona].IOLine.AZMMask[zona];
                    break;
                case Multilingua.ZonaEsp3:
                    value1 = _Tag_Ram.ZoneEsp3[_IDZona].IOLine.AZMMask[zona];
                    break;
                case Multilingua.ZonaEsp4:
                    value1 = _Tag_Ram.ZoneEsp4[_IDZona].IOLine.AZMMask[zona];
                    break;
                default:
                    value1 = _Tag_Ram.ZoneBase[_IDZona].IOLine.AZMMask[zona];
                    break;
            }

            // controllo1 holds whether the zone's own bit is set in its byte.
            controllo1 = value1.IsBitSet(Convert.ToByte(bit));

            // Bytes 0 to 3 are scanned, and scanning stops at the first mismatch, which controllo2
            // records. The byte at position zona must equal exactly the single bit, e.g. 0x20 for
            // bit 5, and every other scanned byte must be zero.
            for (int i = 0; i < 4; i++)
            {
                if (!controllo2)
                {
                    if (i == zona)
                    {
                        if (zona != 4)
                        {
                            maschera = maschera.SetBit(Convert.ToByte(bit), true);
                            controllo2 = (value1 != maschera);
                        }
                        else
                        {
                            maschera = maschera.SetBit(Convert.ToByte(bit), true);
                            controllo2 = (maschera != (value1 & 0x31));
                        }
                    }
                    else
                    {
                        switch (_Tipo)
                        {
                            case Multilingua.ZonaBase:
                                controllo2 = (_Tag_Ram.ZoneBase[_IDZona].IOLine.AZMMask[i] != 0x00);
                                break;
                            case Multilingua.ZonaEsp1:
                                controllo2 = ( _Tag_Ram.ZoneEsp1[_IDZona].IOLine.AZMMask[i] != 0x00);
                                break;
                            case Multilingua.ZonaEsp2:
                                controllo2 = (_Tag_Ram.ZoneEsp2[_IDZona].IOLine.AZMMask[i] != 0x00);
                                break;
                            case Multilingua.ZonaEsp3:
                                controllo2 = (_Tag_Ram.ZoneEsp3[_IDZona].IOLine.AZMMask[i] != 0x00);
                                break;
                            case Multilingua.ZonaEsp4:
                                controllo2 = (_Tag_Ram.ZoneEsp4[_IDZona].IOLine.AZMMask[i] != 0x00);
                                break;
                            default:
                                controllo2 = (_Tag_Ram.ZoneBase[_IDZona].IOLine.AZMMask[i] != 0x00);
                                break;
                        }
                    }
                }
            }
            // Returns true only when the own bit is set and no mismatch was found. For idZona 13
            // that means AZMMask[1] is 0x20 and bytes 0, 2 and 3 are zero.
            return (controllo1 & !controllo2);
        }

        /// <summary>
        /// Controllo con il default dellla morsettiera
        /// </summary>
        /// <returns>TRUE se sono presenti i valori di default</returns>
        public bool VerificaDefaultIO()
        {
            int i;
            general.T_Zona zonePar;

            // If _Tipo matches no case, zonePar stays an empty record and i is _IDZona, so the
            // literal checks below decide the result.
            zonePar = new general.T_Zona();
            switch (_Tipo)
            {
                case Multilingua.ZonaBase:
                    zonePar = _Tag_Ram.ZoneBase[_IDZona];
                    i = _IDZona;
                    break;
                case Multilingua.ZonaEsp1:
                    zonePar = _Tag_Ram.ZoneEsp1[_IDZona];
                    // i is the panel-wide index given to IsBitMyMaskSet. Base zones use _IDZona;
                    // expansion n adds 8·(n−1), plus 2 on MAXIENERGIA models or 4 otherwise. For
                    // example, expansion 2 with _IDZona 3 on another model gives 3 + 8 + 4 = 15,
                    // which is byte 1, bit 7.
                    if (_Cliente.Modello == Multilingua.modelloMAXIENERGIA)
                        i = _IDZona + 2;
                    else
                        i = _IDZona + 4;
                    break;
                case Multilingua.ZonaEsp2:
                    zonePar = _Tag_Ram.ZoneEsp2[_IDZona];
                    if (_Cliente.Modello == Multilingua.modelloMAXIENERGIA)
                        i = _IDZona + 8 + 2;
                    else
                        i = _IDZona + 8 + 4;
                    break;
                case Multilingua.ZonaEsp3:
                    zonePar = _Tag_Ram.ZoneEsp3[_IDZona];
                    if (_Cliente.Modello == Multilingua.modelloMAXIENERGIA)
                        i = _IDZona + 16 + 2;
                    else
                        i = _IDZona + 16 + 4;
                    break;
                case Multilingua.ZonaEsp4:
                    zonePar = _Tag_Ram.ZoneEsp4[_IDZona];
                    if (_Cliente.Modello == Multilingua.modelloMAXIENERGIA)
                        i = _IDZona + 24 + 2;
                    else
                        i = _IDZona + 24 + 4;
                    break;
                default:
                    i = _IDZona;
                    break;
            }

            // The line counts as default only if every check passes: Mode 7, Endurance 255, Flags
            // 1, AZMMask[5] equal to 1, the high nibble of AZMMask[4] clear, and the mask test.
            // The first failing check returns false.
            if (zonePar.IOLine.Mode != 7) return false;
            if (zonePar.IOLine.Endurance != 255) return false;
            if (zonePar.IOLine.Flags != 1) return false;
            if (zonePar.IOLine.AZMMask[5] != 1) return false;
            if ((zonePar.IOLine.AZMMask[4] & 0xF0) != 0x00) return false;
            if (IsBitMyMaskSet(i) != true) return false;

            return true;
        }

        /// <summary>
        /// Inizializzo le zone con i valori correnti.
        /// </summary>
        public void StructToForm()
        {
            int bitValue;
            general.T_Zona zonePar;

            // Unlike FormToStruct, an unknown _Tipo falls back to the base zone array.
            switch (_Tipo)
            {
                case Multilingua.ZonaBase:
                    zonePar = _Tag_Ram.ZoneBase[_IDZona]; 
                    break;
                case Multilingua.ZonaEsp1:
                    zonePar = _Tag_Ram.ZoneEsp1[_IDZona];
                    break;
                case Multilingua.ZonaEsp2:
                    zonePar = _Tag_Ram.ZoneEsp2[_IDZona]; 
                    break;
                case Multilingua.ZonaEsp3:
                    zonePar = _Tag_Ram.ZoneEsp3[_IDZona]; 
                    break;
                case Multilingua.ZonaEsp4:
                    zonePar = _Tag_Ram.ZoneEsp4[_IDZona]; 
                    break;
                default:
                    zonePar = _Tag_Ram.ZoneBase[_IDZona];
                    break;
            }

            txtDescrizioneZona.Text = zonePar.Label;
            // Stored 5-second units are multiplied back, e.g. 24 becomes 120 s.
            // NumericUpDown.Value throws ArgumentOutOfRangeException outside the control's range,
            // so PreAlarmTime and RecognizeTime must be at most 120, VerifyTime 24 to 120, and
            // FilterTime at most 99.
            nudTPreallarme.Value = zonePar.PreAlarmTime * 5;
            nudTRicognizione.Value = zonePar.RecognizeTime * 5;
            nudTVerifica.Value = zonePar.VerifyTime * 5;
            nudTFiltro.Value = zonePar.FilterTime;
            // When the index changes, this raises cmbMode_SelectedIndexChanged, which rebuilds
            // clbOutMaskPanel for the mode before the loop below ticks its items. On the first
            // load bModifica is still false, so the stored option byte is kept. Mode must be 0 to
            // 5 or the setter throws.
            cmbMode.SelectedIndex = zonePar.ZoneLine.Mode;
            for (int i = 0; i < clbOutMaskPanel.Items.Count; i++)
            {
                bitValue = Convert.ToInt32(clbOutMaskPanel.GetItemText(clbOutMaskPanel.Items[i]).Split('-')[0]);
                // Each item normally shows its bit of Option. The exception is FW20 in mode 4,
                // where the last item shows bit 0 of ExtinctionSignal instead.
                if (cmbMode.SelectedIndex != 4)
                {
                    clbOutMaskPanel.SetItemChecked(i, zonePar.ZoneLine.Option.IsBitSet(Convert.ToByte(bitValue)));
                }
                else
                {
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case myLib.fwvers.FW10:
                            clbOutMaskPanel.SetItemChecked(i, zonePar.ZoneLine.Option.IsBitSet(Convert.ToByte(bitValue)));
                            break;

                        case myLib.fwvers.FW20:
                            if (i == clbOutMaskPanel.Items.Count - 1)
                            {
                                clbOutMaskPanel.SetItemChecked(i, zonePar.ZoneLine.ExtinctionSignal.IsBitSet(0));
                            }
                            else
                            {
                                clbOutMaskPanel.SetItemChecked(i, zonePar.ZoneLine.Option.IsBitSet(Convert.ToByte(bitValue)));
                            }
                            break;

                        default:
                            clbOutMaskPanel.SetItemChecked(i, zonePar.ZoneLine.Option.IsBitSet(Convert.ToByte(bitValue)));
                            break;
                    }
                }
            }

            // Set even when the extinction group is hidden. ExtinctionSignal must be 0 to 5 to fit
            // the six-entry list, or the setter throws.
            cmbAIEstinzione.SelectedIndex = zonePar.ZoneLine.ExtinctionSignal;

            // When grpMorsettoIO is disabled (see Inizializza) the box is cleared. Otherwise it
            // follows VerificaDefaultIO, and a change to checked raises
            // chkRipAllZona_CheckedChanged, which writes the default IO line into the shared RAM
            // again.
            if (!grpMorsettoIO.Enabled)
                chkRipAllZona.Checked = false;
            else
                chkRipAllZona.Checked = VerificaDefaultIO();

            // The voltage must be set before the thresholds below because DecodificaSoglia reads
            // nudTensione. A stored value that does not fit, such as NaN, a negative value or one
            // above 28, lands in the catch and 28 is used instead. An actual change of value also
            // raises nudTensione_ValueChanged, which decodes the same thresholds.
            try
            {
                nudTensione.Value = Convert.ToDecimal(_Tag_Ram.Centrale.TensioneAlimentazione);
            }
            catch
            {
                nudTensione.Value = nudTensione.Maximum;
            }
            multislider1.M_DefaultValue1 = DecodificaSoglia(zonePar.ZoneLine.Theresholds[(int)Multilingua.stato1allarme]);
            multislider1.M_DefaultValue2 = DecodificaSoglia(zonePar.ZoneLine.Theresholds[(int)Multilingua.stato2allarme]);
            multislider1.M_DefaultValue3 = DecodificaSoglia(zonePar.ZoneLine.Theresholds[(int)Multilingua.stato3allarme]);
            multislider1.M_DefaultValue4 = DecodificaSoglia(zonePar.ZoneLine.Theresholds[(int)Multilingua.stato4allarme]);
            // All four handle values are assigned before Reload, the same pattern every slider
            // update in this form follows.
            multislider1.Reload();
        }

        /// <summary>
        /// Carica il contenuto della combobox scelta
        /// </summary>
        /// <param name="cmb">ComboBox da caricare</param>
        /// <param name="sel">Indice da selezionare</param>
        private void CaricaCombo(string mode, ref System.Windows.Forms.ComboBox cmb, int sel)
        {
            int counter;

            // Both lists get six localized entries, looked up by string ID with sub-index 100 +
            // counter (100 to 105). An unrecognized mode leaves the existing items as they are but
            // still applies sel.
            switch(mode)
            {
                case Multilingua.MODE:
                    //inizio carico combo modo funzionamento
                    cmb.Items.Clear();
                    for (counter = 0; counter <= (6 - 1); counter++)
                    {
                        cmb.Items.Add(myLib.StringheFunct.CercaStringa(7067, _DatiGlobali.StringheGlobali, 100 + counter, true));
                    }
                    //fine carico combo modo funzionamento
                    break;
                case Multilingua.AIESTINZIONE:
                    // Valori memorizzazione estinzioni
                    cmb.Items.Clear();
                    for (counter = 0; counter < 6; counter++)
                    {
                        cmb.Items.Add(myLib.StringheFunct.CercaStringa(7105, _DatiGlobali.StringheGlobali, 100 + counter, true));
                    }
                    break;
            }

            // A sel of −1 leaves nothing selected. An index past the last item throws
            // ArgumentOutOfRangeException.
            cmb.SelectedIndex = sel;
        }

        /// <summary>
        /// Carica il contenuto della checkedlistbox scelta
        /// </summary>
        /// <param name="cmb">ComboBox da caricare</param>
        /// <param name="sel">Indice da selezionare</param>
        private void CaricaCheckList(string mode,ref System.Windows.Forms.CheckedListBox clb, int par0)
        {
            // add is reset to true after each bit, so every bit is filtered on its own.
            bool add = true;

            // Only OPT is handled. Any other mode string leaves the list unchanged.
            switch (mode)
            {
                case Multilingua.OPT:
                    clb.Items.Clear();
                    // Bits 0 to 7 are candidates, and par0 (the mode index) decides which are
                    // hidden. RIV_stato and RIV_Estinzione_AI keep bits 2 and 7, RIV_Estinzione
                    // keeps 4 and 7, RIV_temp_term_comune drops four named bits, and 0 and
                    // RIV_temp drop BitINHIB. A par0 matching no case, such as −1 during
                    // Inizializza, shows all eight.
                    for (int i = 0; i < 8; i++)
                    {
                        switch (par0)
                        {
                            case 0:
                                if (i == Multilingua.BitINHIB)
                                    add = false;
                                break;

                            case (byte)Multilingua.RIV_temp:
                                if (i == Multilingua.BitINHIB)
                                    add = false;
                                break;

                            case (byte)Multilingua.RIV_temp_term_comune:
                                if (i == Multilingua.BitAlarmAv || i == Multilingua.BitPreAlarm || i == Multilingua.BitINHIB || i == Multilingua.BitVerifica)
                                    add = false;
                                break;

                            case (byte)Multilingua.RIV_stato:
                                if (i == 0 || i == 1 || i == 3 || i == 4 || i == 5 || i == 6)
                                    add = false;
                                break;

                            case (byte)Multilingua.RIV_Estinzione:
                                if (i == 0 || i == 1 || i == 2 || i == 3 || i == 5 || i == 6)
                                    add = false;
                                break;

                            case (byte)Multilingua.RIV_Estinzione_AI:
                                if (i == 0 || i == 1 || i == 3 || i == 4 || i == 5 || i == 6)
                                    add = false;
                                break;
                        }

                        if(add)
                            clb.Items.Add(i.ToString("00") + "-" + myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 100 + i, true));
                        add = true;   
                    }
                    // In mode 4 with FW20 firmware an extra item labelled "08" is appended at the
                    // end. StructToForm and cmbMode_SelectedIndexChanged treat the last item
                    // specially in that same case.
                    if (par0 == 4)
                    {
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case myLib.fwvers.FW10:
                                break;

                            case myLib.fwvers.FW20:
                                clb.Items.Add((8).ToString("00") + "-" + myLib.StringheFunct.CercaStringa(7078, _DatiGlobali.StringheGlobali, 108, true));
                                break;

                            default:
                                break;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Carica la lingua nella maschera
        /// </summary>
        public void CaricaLingua()
        {
            // The toolbar tooltips use shared mask string IDs. Every other caption comes from a
            // numeric string ID with sub-index 0 unless another is given, and lblUdm1–4 share one
            // unit string.
            toolStripButton1.ToolTipText = myLib.StringheFunct.CercaStringa(Multilingua.IDMascheraI2, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton2.ToolTipText = myLib.StringheFunct.CercaStringa(Multilingua.IDMascheraI3, _DatiGlobali.StringheGlobali, 0, true);
            toolStripButton3.ToolTipText = myLib.StringheFunct.CercaStringa(Multilingua.IDMascheraI4, _DatiGlobali.StringheGlobali, 0, true);
            lblDescrizioneZona.Text = myLib.StringheFunct.CercaStringa(7064, _DatiGlobali.StringheGlobali, 0, true);
            lblMode.Text = myLib.StringheFunct.CercaStringa(7068, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoPreallarme.Text = myLib.StringheFunct.CercaStringa(7069, _DatiGlobali.StringheGlobali, 0, true);
            lblUdm1.Text = myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoRicognizione.Text = myLib.StringheFunct.CercaStringa(7071, _DatiGlobali.StringheGlobali, 0, true);
            lblUdm2.Text = myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoVerifica.Text = myLib.StringheFunct.CercaStringa(7072, _DatiGlobali.StringheGlobali, 0, true);
            lblUdm3.Text = myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
            lblTempoFiltro.Text = myLib.StringheFunct.CercaStringa(7073, _DatiGlobali.StringheGlobali, 0, true);
            lblUdm4.Text = myLib.StringheFunct.CercaStringa(7070, _DatiGlobali.StringheGlobali, 0, true);
            grpTempi.Text = myLib.StringheFunct.CercaStringa(7077, _DatiGlobali.StringheGlobali, 0, true);
            grpOpzioni.Text = myLib.StringheFunct.CercaStringa(7075, _DatiGlobali.StringheGlobali, 0, true);
            grpMorsettoIO.Text = myLib.StringheFunct.CercaStringa(7076, _DatiGlobali.StringheGlobali, 0, true);
            grpLineaRiv.Text = myLib.StringheFunct.CercaStringa(7108, _DatiGlobali.StringheGlobali, 0, true);
            chkRipAllZona.Text = myLib.StringheFunct.CercaStringa(7079, _DatiGlobali.StringheGlobali, 0, true);
            btnRipAllZona.Text = myLib.StringheFunct.CercaStringa(7080, _DatiGlobali.StringheGlobali, 0, true);
            grpOUTEstinzione.Text = myLib.StringheFunct.CercaStringa(7097, _DatiGlobali.StringheGlobali, 103, true);
            rdbSoglia.Text = myLib.StringheFunct.CercaStringa(7111, _DatiGlobali.StringheGlobali, 0, true);
            btnSalvaSoglieCentrale.Text = myLib.StringheFunct.CercaStringa(Multilingua.IDMascheraI3, _DatiGlobali.StringheGlobali, 0, true);
            btnDefaultSoglie.Text = myLib.StringheFunct.CercaStringa(7186, _DatiGlobali.StringheGlobali, 0, true);
            btnCablaggi.Text= myLib.StringheFunct.CercaStringa(7187, _DatiGlobali.StringheGlobali, 117, true);
            lblTensione.Text = myLib.StringheFunct.CercaStringa(7187, _DatiGlobali.StringheGlobali, 118, true);
        }

        /// <summary>
        /// Inizializza il form zona con le stringhe e inserisce i limiti dei dati numerici.
        /// </summary>
        public void Inizializza()
        {
            // INIZIALIZZAZIONE COMBOBOX
            CaricaCombo(Multilingua.MODE, ref cmbMode, -1);
            // Both combos start with no selection (−1), so the checklist below is built for no
            // mode and shows every bit until StructToForm selects the stored mode.
            CaricaCombo(Multilingua.AIESTINZIONE, ref cmbAIEstinzione, -1);

            // INIZIALIZZAZIONE CHECKLISTBOX
            CaricaCheckList(Multilingua.OPT, ref clbOutMaskPanel, cmbMode.SelectedIndex);

            // visibilità box opzioni di fuoco
            grpOUTEstinzione.Visible = (cmbMode.SelectedIndex == 5);

            // The IO terminal editor is available only while the default-IO box is unchecked.
            // chkRipAllZona_CheckedChanged keeps the two in step afterwards.
            btnRipAllZona.Enabled = !chkRipAllZona.Checked;

            // Slider setup gives four handles over 0 to 27 with "Volt" as the unit. All values
            // start at 0 until StructToForm decodes the stored bytes.
            multislider1.M_Offset = 35;
            multislider1.M_NumeroIndici = 4;
            multislider1.M_UDM = "Volt";
            multislider1.M_MAX = 27;
            multislider1.M_MIN = 0;
            multislider1.M_BarColor5 = System.Drawing.Color.Yellow; 
            multislider1.M_BarColor4 = System.Drawing.Color.Green; 
            multislider1.M_BarColor3 = System.Drawing.Color.Red; 
            multislider1.M_BarColor2 = System.Drawing.Color.OrangeRed; 
            multislider1.M_BarColor1 = System.Drawing.Color.Yellow;
            multislider1.M_DefaultValue1 = 0;
            multislider1.M_DefaultValue2 = 0;
            multislider1.M_DefaultValue3 = 0;
            multislider1.M_DefaultValue4 = 0;

            // Controllo ingresso su centrale per sirena --> gestione flag
            if (_IDZona == 3)
            {
                // _IDZona 3 is the fourth zone of whichever type is open. For it, the IO group is
                // disabled when bit 1 of Centrale.ExtinctionCountdown is set, and StructToForm
                // then leaves chkRipAllZona cleared.
                grpMorsettoIO.Enabled = !((_Tag_Ram.Centrale.ExtinctionCountdown).IsBitSet(1));
            }
            else
            {
                grpMorsettoIO.Enabled = true;
            }

        }

        /// <summary>
        /// Decodifica del valore di soglia
        /// </summary>
        /// <param name="bValore">Valore letto da programmare</param>
        /// <returns>Valore decodificato</returns>
        private double DecodificaSoglia(byte bValore)
        {
            double result = 0.0;
            double Vin;

            Vin = Convert.ToDouble(nudTensione.Value);

            // The byte is multiplied by 0.13 and by Vin / 24, e.g. 100 at 24 V gives 13.0 and at
            // 12 V gives 6.5. A zero voltage decodes every byte to 0.
            result = (double)bValore * 0.13 * (Vin / 24.0);
            return result;
        }

        /// <summary>
        /// Conversione del valore di soglia
        /// </summary>
        /// <param name="dValore">Valore di soglia da convertire per l'impostazione sulla centrale</param>
        /// <returns>Valore convertito</returns>
        private byte CodificaSoglia (double dValore)
        {
            double Vin, Calc;

            // Imposto la tensione di alimentazione per ottenere il valore di soglia corretto
            Vin = Convert.ToDouble(nudTensione.Value);

            Calc = Vin / 24.0;
            // Inverse of DecodificaSoglia: 6.5 at 12 V gives 6.5 / (0.13 × 0.5) = 100.
            Calc = dValore / (0.13 * Calc);

            // Convert.ToByte rounds to the nearest integer, ties to even. It throws
            // OverflowException when the result is outside 0 to 255, or is infinite or NaN because
            // Vin is 0. At 24 V the largest value that fits is 255 × 0.13 = 33.15.
            return Convert.ToByte(Calc);
        }

        /// <summary>
        /// Designer container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Variabili
        /// <summary>
        /// variabile che gestisce lo stato di inizializzazione del form
        /// </summary>
        private bool bModifica = false;
        #endregion

        /// <summary>
        /// Costruttore classe
        /// </summary>
        /// <param name="RamGlobale">Dati centrale</param>
        /// <param name="DatiGlob">Dati progetto</param>
        /// <param name="Cliente">Struttura contenente i dati del cliente</param>
        /// <param name="IDZona">ID della zona di cui programmare gli slot</param>
        /// <param name="Tipo">Variabile di controllo per ottenere il tipo di zona su cui operare</param>
        public FrmZone(ref general.Tag_RAM_Globale RamGlobale, ref globaldatatype DatiGlob, globaldef.globaldatatype.DatiAnagrafici Cliente, int IDZona, int Tipo)
        {
            // The arguments are kept in fields, and every method reads and writes the zone data
            // through those fields.
            _Tag_Ram = RamGlobale;
            _DatiGlobali = DatiGlob;
            _Cliente = Cliente;
            _IDZona = IDZona - 1; //Imposto ID per un array che si inizializza da 0
            _Tipo = Tipo;

            // Controls are created after the fields are set. In InitializeComponent each handler
            // is attached after its control's initial value, so none runs before Load or user
            // input.
            InitializeComponent();
           
        }

        /// <summary>
        /// Caricamento del form
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void FrmZone_Load(object sender, EventArgs e)
        {
            // Order matters. Captions come first, then Inizializza fills the combos and checklist,
            // which StructToForm needs before it can select the stored values.
            CaricaLingua();
            Inizializza();
            StructToForm();
        }

        /// <summary>
        /// Chiusura maschera 
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void FrmZone_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every close commits the controls into the shared RAM, since this handler has no
            // cancel branch.
            FormToStruct();
        }

        /// <summary>
        /// Imposta il parametro passato by ref come default delle opzioni
        /// </summary>
        /// <param name="modalita">Modalità funzionamento</param>
        /// <param name="Opt">Maschera opzioni da impostare</param>
        private void ImpostaDefaultOption(int modalita, ref byte Opt)
        {
            general.T_Zona zonePar;
            
            // An unknown _Tipo falls back to the base zone array here and in the write-back below.
            switch (_Tipo)
            {
                case Multilingua.ZonaBase:
                    zonePar = _Tag_Ram.ZoneBase[_IDZona];
                    break;
                case Multilingua.ZonaEsp1:
                    zonePar = _Tag_Ram.ZoneEsp1[_IDZona];
                    break;
                case Multilingua.ZonaEsp2:
                    zonePar = _Tag_Ram.ZoneEsp2[_IDZona];
                    break;
                case Multilingua.ZonaEsp3:
                    zonePar = _Tag_Ram.ZoneEsp3[_IDZona];
                    break;
                case Multilingua.ZonaEsp4:
                    zonePar = _Tag_Ram.ZoneEsp4[_IDZona];
                    break;
                default:
                    zonePar = _Tag_Ram.ZoneBase[_IDZona];
                    break;
            }

            // Modes 0 and RIV_temp default the option byte to 0x02 + 0x40 = 0x42, i.e. bits 1 and
            // 6 set. Every other mode clears all option bits.
            switch (modalita)
            {
                case 0:
                    zonePar.ZoneLine.Option = 0x02 + 0x40;
                    break;

                case (byte)Multilingua.RIV_temp:
                    zonePar.ZoneLine.Option = 0x02 + 0x40;
                    break;

                default:
                    zonePar.ZoneLine.Option = 0x00;
                    break;
            }

            // The default is written into the shared RAM immediately, not only when the form
            // closes, and it is also returned through Opt.
            switch (_Tipo)
            {
                case Multilingua.ZonaBase:
                    _Tag_Ram.ZoneBase[_IDZona] = zonePar;
                    break;
                case Multilingua.ZonaEsp1:
                    _Tag_Ram.ZoneEsp1[_IDZona] = zonePar;
                    break;
                case Multilingua.ZonaEsp2:
                    _Tag_Ram.ZoneEsp2[_IDZona] = zonePar;
                    break;
                case Multilingua.ZonaEsp3:
                    _Tag_Ram.ZoneEsp3[_IDZona] = zonePar;
                    break;
                case Multilingua.ZonaEsp4:
                    _Tag_Ram.ZoneEsp4[_IDZona] = zonePar;
                    break;
                default:
                    _Tag_Ram.ZoneBase[_IDZona] = zonePar;
                    break;
            }

            Opt = zonePar.ZoneLine.Option;
        }

        /// <summary>
        /// Cambia il modo di funzionamento
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void cmbMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int bitValue;
            byte opt = 0x00;

            // The list is rebuilt on every change, so previous ticks are lost. They come back
            // either from the record (StructToForm) or from the mode defaults below.
            CaricaCheckList(Multilingua.OPT, ref clbOutMaskPanel, cmbMode.SelectedIndex);

            // The extinction group is visible only while the mode index equals RIV_Estinzione_AI.
            grpOUTEstinzione.Visible = (cmbMode.SelectedIndex == (int)Multilingua.RIV_Estinzione_AI);

            // bModifica is false until the first selection change has run, so the selection made
            // while loading keeps the stored option byte. Every later change resets the options to
            // the new mode's default.
            if (bModifica)
            {
                ImpostaDefaultOption(cmbMode.SelectedIndex, ref opt);

                for (int i = 0; i < clbOutMaskPanel.Items.Count; i++)
                {
                    bitValue = Convert.ToInt32(clbOutMaskPanel.GetItemText(clbOutMaskPanel.Items[i]).Split('-')[0]);

                    if (cmbMode.SelectedIndex != 4)
                    {
                        clbOutMaskPanel.SetItemChecked(i, opt.IsBitSet(Convert.ToByte(bitValue)));
                    }
                    else
                    {
                        switch (_Cliente.Firmware.Substring(0, 3))
                        {
                            case myLib.fwvers.FW10:
                                clbOutMaskPanel.SetItemChecked(i, opt.IsBitSet(Convert.ToByte(bitValue)));
                                break;

                            case myLib.fwvers.FW20:
                                // With FW20 in mode 4 the appended last item always starts
                                // unchecked, because it maps to ExtinctionSignal and not to the
                                // option byte.
                                if (i == clbOutMaskPanel.Items.Count - 1)
                                    clbOutMaskPanel.SetItemChecked(i, false);
                                else
                                    clbOutMaskPanel.SetItemChecked(i, opt.IsBitSet(Convert.ToByte(bitValue)));
                                break;

                            default:
                                clbOutMaskPanel.SetItemChecked(i, opt.IsBitSet(Convert.ToByte(bitValue)));
                                break;
                        }
                    }
                }
            }
            // Set after the first pass so only later, user-driven changes apply defaults.
            bModifica = true;
        }

        /// <summary>
        /// Imposta la morsettiera con i valori di default
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void chkRipAllZona_CheckedChanged(object sender, EventArgs e)
        {
            btnRipAllZona.Enabled = !chkRipAllZona.Checked;

            // Only checking writes anything. Unchecking just re-enables the button and leaves the
            // IO line as it is.
            if (chkRipAllZona.Checked)
            {
                general gen = new general();

                switch (_Tipo)
                {
                    case Multilingua.ZonaBase:
                        // SetIOLineDefault receives the IOLine field of the array element by ref,
                        // along with the zone type and the local zero-based index.
                        gen.SetIOLineDefault(ref _Tag_Ram.ZoneBase[_IDZona].IOLine, (int)Multilingua.ZonaBase, _IDZona);
                        break;
                    case Multilingua.ZonaEsp1:
                        gen.SetIOLineDefault(ref _Tag_Ram.ZoneEsp1[_IDZona].IOLine, (int)Multilingua.ZonaEsp1, _IDZona);
                        break;
                    case Multilingua.ZonaEsp2:
                        gen.SetIOLineDefault(ref _Tag_Ram.ZoneEsp2[_IDZona].IOLine, (int)Multilingua.ZonaEsp2, _IDZona);
                        break;
                    case Multilingua.ZonaEsp3:
                        gen.SetIOLineDefault(ref _Tag_Ram.ZoneEsp3[_IDZona].IOLine, (int)Multilingua.ZonaEsp3, _IDZona);
                        break;
                    case Multilingua.ZonaEsp4:
                        gen.SetIOLineDefault(ref _Tag_Ram.ZoneEsp4[_IDZona].IOLine, (int)Multilingua.ZonaEsp4, _IDZona);
                        break;
                    default:
                        gen.SetIOLineDefault(ref _Tag_Ram.ZoneBase[_IDZona].IOLine, (int)Multilingua.ZonaBase, _IDZona);
                        break;
                }
            }

        }

        /// <summary>
        /// Programmazione morsettiera
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void btnRipAllZona_Click(object sender, EventArgs e)
        {
            // The IO terminal form gets the same RAM by ref and the local index. After it closes,
            // the checkbox is recomputed, and if it turns on, the change handler writes the
            // defaults again.
            FrmZoneIO f = new FrmZoneIO(ref _Tag_Ram,ref _DatiGlobali, _Cliente, _IDZona, _Tipo);
            f.ShowDialog();
            chkRipAllZona.Checked = VerificaDefaultIO();
        }

        /// <summary>
        /// Modifica dei parametri delle soglie
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void rdbSoglia_CheckedChanged(object sender, EventArgs e)
        {

            // The toggle shows or hides the threshold slider, its two buttons and the voltage
            // control together.
            multislider1.Visible = rdbSoglia.Checked;
            btnSalvaSoglieCentrale.Visible = multislider1.Visible;
            btnDefaultSoglie.Visible = multislider1.Visible;
            nudTensione.Visible = multislider1.Visible;
            lblTensione.Visible = multislider1.Visible;

            // The buttons and the voltage control lie inside the slider's bounds, so they are
            // brought to the front after it to stay visible and clickable.
            multislider1.BringToFront();
            btnSalvaSoglieCentrale.BringToFront();
            btnDefaultSoglie.BringToFront();
            nudTensione.BringToFront();
            lblTensione.BringToFront();
        }

        /// <summary>
        /// Lettura da porta seriale IntegrityS
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Disabled while the serial exchange runs on the UI thread, so a second click cannot
            // start another read.
            toolStripButton1.Enabled = false;

            // The lock check opens and closes its own connection, and FromCom then opens a new
            // one. StructToForm afterwards shows what was read, including the new supply voltage.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali))
            {
                FromCom();
                StructToForm();
            }

            toolStripButton1.Enabled = true;
        }

        /// <summary>
        /// Scrittura su porta seriale IntegrityS
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            toolStripButton2.Enabled = false;

            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali) == true)
            {
                // FormToStruct runs first so the form's edits are in the RAM record that ToCom
                // sends.
                FormToStruct();
                ToCom();
            }

            toolStripButton2.Enabled = true;
        }

        /// <summary>
        /// Gestione blocco di sicurezza RW.
        /// </summary>
        /// <returns>
        /// 0 - NoError
        /// -1 - Errore apertura porta
        /// -6 - Errore di blocco codice
        /// </returns>
        public int VerificaBloccoRW()
        {
            string codiceBlocco;
            int ret = -1;
            // A new Comm object is created on each call, and the port is closed on every path that
            // opened it.
            Comm ComServer = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            // When the port cannot be opened, ret stays −1 and is returned.
            if (ComServer.openComm(_DatiGlobali.CommSettings[myLib.Multilingua.tpCS], _DatiGlobali.StringheGlobali) != -1)
            {
                //Inizializzazione periferica
                int err = ComServer.init_com_rw(myLib.Multilingua.Lettura_Dati_Periferica, true, _Cliente.Modello);

                // A failed initialization returns the init error code after closing the port.
                if (!general.err_manager(err, _DatiGlobali))
                {
                    //Imposta il cursore come predefinito
                    Cursor = System.Windows.Forms.Cursors.Default;
                    ComServer.close();
                    return err;
                }

                codiceBlocco = ComServer.LeggiBlocco();
                ComServer.close();
                
                // The code read is accepted when it equals the literal shown or Centrale.Blocco.
                // Anything else returns −6.
                if (codiceBlocco == "0000")
                    ret = 0;
                else
                    if (codiceBlocco == _Tag_Ram.Centrale.Blocco)
                        ret = 0;
                    else
                        ret = -6;
            }

            return ret; ;
        }

        /// <summary>
        /// Leggo la zona dalla porta seriale
        /// </summary>
        private void FromCom()
        {
            Comm ComServer = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            // The wait cursor stays until the end, and it is reset on the early return as well.
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (ComServer.openComm(_DatiGlobali.CommSettings[myLib.Multilingua.tpCS], _DatiGlobali.StringheGlobali) != -1)
            {
                //Inizializzazione periferica
                int err = ComServer.init_com_rw(myLib.Multilingua.Lettura_Dati_Periferica, true, _Cliente.Modello);
                bool result = false;

                if (!general.err_manager(err, _DatiGlobali))
                {
                    //Imposta il cursore come predefinito
                    Cursor = System.Windows.Forms.Cursors.Default;
                    ComServer.close();
                    return;
                }

                int idZona;
                // Panel-wide index: base zones use _IDZona, expansion n adds 4 + 8·(n−1), i.e. 4,
                // 12, 20 or 28. For example, expansion 2, zone 3 (_IDZona 2) gives 14. LeggiZona
                // fills the array element through ref and updates the progress bar.
                switch (_Tipo)
                {
                    case Multilingua.ZonaBase:
                        idZona = _IDZona;
                        result = ComServer.LeggiZona(myLib.Multilingua.ModPass_Centrale, ref _Tag_Ram.ZoneBase[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    case Multilingua.ZonaEsp1:
                        idZona = _IDZona + 4; 
                        result = ComServer.LeggiZona(myLib.Multilingua.ModPass_Centrale, ref _Tag_Ram.ZoneEsp1[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    case Multilingua.ZonaEsp2:
                        idZona = _IDZona + 12; 
                        result = ComServer.LeggiZona(myLib.Multilingua.ModPass_Centrale, ref _Tag_Ram.ZoneEsp2[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    case Multilingua.ZonaEsp3:
                        idZona = _IDZona + 20; 
                        result = ComServer.LeggiZona(myLib.Multilingua.ModPass_Centrale, ref _Tag_Ram.ZoneEsp3[_IDZona], idZona,_DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    case Multilingua.ZonaEsp4:
                        idZona = _IDZona + 28; 
                        result = ComServer.LeggiZona(myLib.Multilingua.ModPass_Centrale, ref _Tag_Ram.ZoneEsp4[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    default:
                        idZona = _IDZona;
                        result = ComServer.LeggiZona(myLib.Multilingua.ModPass_Centrale, ref _Tag_Ram.ZoneBase[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                }

                // The supply voltage is read whether or not the zone read succeeded, before the
                // port is closed.
                ComServer.LeggiValoreTensioneAlimentatore(ref _Tag_Ram.Centrale.TensioneAlimentazione);

                ComServer.close();

                // A failed zone read is reported only by this message box; no error code is
                // returned to the caller.
                if (!result)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Multilingua.IDMessaggiBoxOut, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Scrivo la zona su porta seriale
        /// </summary>
        private void ToCom()
        {
            bool enableBuzzer = false;
            Comm ComServer = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (ComServer.openComm(_DatiGlobali.CommSettings[myLib.Multilingua.tpCS], _DatiGlobali.StringheGlobali) != -1)
            {
                //Inizializzazione periferica
                int err = ComServer.init_com_rw(myLib.Multilingua.Lettura_Dati_Periferica, true, _Cliente.Modello);
                bool result = false;

                if (!general.err_manager(err, _DatiGlobali))
                {
                    //Imposta il cursore come predefinito
                    Cursor = System.Windows.Forms.Cursors.Default;
                    ComServer.close();
                    return;
                }

                // When TipoComm is 2, command IDX_3100 is sent before the zone write and IDX_3101
                // after it, both inside the same open connection.
                if (_DatiGlobali.CommSettings[myLib.Multilingua.tpCS].TipoComm == 2)
                    enableBuzzer = ComServer.InviaComando((byte)Multilingua.IDX_3100, 0, 0);

                int idZona;
                // Uses the same index offsets as FromCom, so a zone read and written back lands on
                // the same panel-wide index.
                switch (_Tipo)
                {
                    case Multilingua.ZonaBase:
                        idZona = _IDZona;
                        result = ComServer.ScriviZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneBase[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    case Multilingua.ZonaEsp1:
                        idZona = _IDZona + 4;
                        result = ComServer.ScriviZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneEsp1[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    case Multilingua.ZonaEsp2:
                        idZona = _IDZona + 12;
                        result = ComServer.ScriviZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneEsp2[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    case Multilingua.ZonaEsp3:
                        idZona = _IDZona + 20;
                        result = ComServer.ScriviZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneEsp3[_IDZona], idZona,_DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    case Multilingua.ZonaEsp4:
                        idZona = _IDZona + 28;
                        result = ComServer.ScriviZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneEsp4[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                    default:
                        idZona = _IDZona;
                        result = ComServer.ScriviZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneBase[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente, ref toolStripProgressBar1);
                        break;
                }

                if (_DatiGlobali.CommSettings[myLib.Multilingua.tpCS].TipoComm == 2)
                    enableBuzzer = ComServer.InviaComando((byte)Multilingua.IDX_3101, 0, 0);

                ComServer.close();

                if (!result)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Multilingua.IDMessaggiBoxOut, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Scrivo le soglie della zona su porta seriale
        /// </summary>
        private void ToComSoglie()
        {
            Comm ComServer = new Comm(_Tag_Ram, _DatiGlobali, ref _Cliente);

            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (ComServer.openComm(_DatiGlobali.CommSettings[myLib.Multilingua.tpCS], _DatiGlobali.StringheGlobali) != -1)
            {
                //Inizializzazione periferica
                int err = ComServer.init_com_rw(myLib.Multilingua.Lettura_Dati_Periferica, true, _Cliente.Modello);
                bool result = false;

                if (!general.err_manager(err, _DatiGlobali))
                {
                    //Imposta il cursore come predefinito
                    Cursor = System.Windows.Forms.Cursors.Default;
                    ComServer.close();
                    return;
                }

                // Same offsets as FromCom and ToCom. ScriviSoglieZona gets the whole zone record
                // but takes no progress bar.
                int idZona;
                switch (_Tipo)
                {
                    case Multilingua.ZonaBase:
                        idZona = _IDZona; 
                        result = ComServer.ScriviSoglieZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneBase[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente);
                        break;
                    case Multilingua.ZonaEsp1:
                        idZona = _IDZona + 4;
                        result = ComServer.ScriviSoglieZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneEsp1[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente);
                        break;
                    case Multilingua.ZonaEsp2:
                        idZona = _IDZona + 12; 
                        result = ComServer.ScriviSoglieZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneEsp2[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente);
                        break;
                    case Multilingua.ZonaEsp3:
                        idZona = _IDZona + 20; 
                        result = ComServer.ScriviSoglieZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneEsp3[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente);
                        break;
                    case Multilingua.ZonaEsp4:
                        idZona = _IDZona + 28;
                        result = ComServer.ScriviSoglieZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneEsp4[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente);
                        break;
                    default:
                        idZona = _IDZona;
                        result = ComServer.ScriviSoglieZona(myLib.Multilingua.ModPass_Centrale, _Tag_Ram.ZoneBase[_IDZona], idZona, _DatiGlobali.StringheGlobali, _Cliente);
                        break;
                }


                ComServer.close();

                if (!result)
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(Multilingua.IDMessaggiBoxOut, _DatiGlobali.StringheGlobali, 0, true));
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// Richiama la maschera di stampa
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            // The current edits are committed first so the print form sees them, even if the zone
            // was never written to the panel.
            FormToStruct();
            FrmStampe frm = new FrmStampe(_Tag_Ram, _DatiGlobali, _Cliente, string.Empty, "zone");
            frm.ShowDialog();
        }

        /// <summary>
        /// Programmazione soglie centrale
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void btnSalvaSoglieCentrale_Click(object sender, EventArgs e)
        {
            // FormToStruct commits every field of the zone, not only the thresholds, before
            // ToComSoglie sends the thresholds.
            if (general.err_manager(VerificaBloccoRW(), _DatiGlobali) == true)
            {
                FormToStruct();
                ToComSoglie();
            }
        }

        /// <summary>
        /// Programmazione soglie di default per la zona
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void btnDefaultSoglie_Click(object sender, EventArgs e)
        {
            // All four handles are cleared and the slider reloaded before the defaults are loaded.
            multislider1.M_DefaultValue4 = 0;
            multislider1.M_DefaultValue3 = 0;
            multislider1.M_DefaultValue2 = 0;
            multislider1.M_DefaultValue1 = 0;
            multislider1.Reload();
            
            // The defaults are byte constants decoded with the current voltage, so the volts shown
            // scale with nudTensione. Nothing is stored in the record until FormToStruct runs.
            multislider1.M_DefaultValue1 = DecodificaSoglia(Multilingua.SogliaDefault12V24V_Inc);
            multislider1.M_DefaultValue2 = DecodificaSoglia(Multilingua.SogliaDefault12V24V_Sem);

            // The third default depends on the firmware prefix: FW10 uses the _V10 constant, and
            // FW20 or any other prefix uses _V20.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case myLib.fwvers.FW10:
                    multislider1.M_DefaultValue3 = DecodificaSoglia(Multilingua.SogliaDefault12V24V_ConGuasto_V10);
                    break;

                case myLib.fwvers.FW20:
                    multislider1.M_DefaultValue3 = DecodificaSoglia(Multilingua.SogliaDefault12V24V_ConGuasto_V20);
                    break;

                default:
                    multislider1.M_DefaultValue3 = DecodificaSoglia(Multilingua.SogliaDefault12V24V_ConGuasto_V20);
                    break;
            }

            multislider1.M_DefaultValue4 = DecodificaSoglia(Multilingua.SogliaDefault12V24V_Sleep);
            multislider1.Reload();
        }

        /// <summary>
        /// Visualizza la maschera dei cablaggi IRIO
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void btnCablaggi_Click(object sender, EventArgs e)
        {
            bool isChecked = false;
            // Only the first checklist item's state and the mode index go to the wiring form,
            // together with the IO16_IRIO type and four false flags.
            isChecked = (clbOutMaskPanel.GetItemChecked(0));

            FrmCablaggi_RIV f = new FrmCablaggi_RIV(_DatiGlobali, (byte)Multilingua.IO16_IRIO, Convert.ToByte(cmbMode.SelectedIndex), isChecked, false, false, false, false);
            f.ShowDialog();
        }

        /// <summary>
        /// Aumenta o diminuisce la tensione di alimentazione della centrale
        /// </summary>
        /// <param name="sender">Oggetto chiamante</param>
        /// <param name="e">Parametri evento</param>
        private void nudTensione_ValueChanged(object sender, EventArgs e)
        {
            general.T_Zona zonePar;

            // The stored record is read again, with the same fallback to the base array as
            // StructToForm.
            switch (_Tipo)
            {
                case Multilingua.ZonaBase:
                    zonePar = _Tag_Ram.ZoneBase[_IDZona];
                    break;
                case Multilingua.ZonaEsp1:
                    zonePar = _Tag_Ram.ZoneEsp1[_IDZona];
                    break;
                case Multilingua.ZonaEsp2:
                    zonePar = _Tag_Ram.ZoneEsp2[_IDZona];
                    break;
                case Multilingua.ZonaEsp3:
                    zonePar = _Tag_Ram.ZoneEsp3[_IDZona];
                    break;
                case Multilingua.ZonaEsp4:
                    zonePar = _Tag_Ram.ZoneEsp4[_IDZona];
                    break;
                default:
                    zonePar = _Tag_Ram.ZoneBase[_IDZona];
                    break;
            }
            // The stored bytes are decoded again with the new voltage, so the bytes stay the same
            // and the volts rescale: 100 reads 13.0 at 24 V and 6.5 at 12 V. Handle moves not yet
            // committed by FormToStruct are replaced by the stored values.
            multislider1.M_DefaultValue1 = DecodificaSoglia(zonePar.ZoneLine.Theresholds[(int)Multilingua.stato1allarme]);
            multislider1.M_DefaultValue2 = DecodificaSoglia(zonePar.ZoneLine.Theresholds[(int)Multilingua.stato2allarme]);
            multislider1.M_DefaultValue3 = DecodificaSoglia(zonePar.ZoneLine.Theresholds[(int)Multilingua.stato3allarme]);
            multislider1.M_DefaultValue4 = DecodificaSoglia(zonePar.ZoneLine.Theresholds[(int)Multilingua.stato4allarme]);
            multislider1.Reload();
        }
    }
}
