using System;
using System.Collections.Generic;
using System.Windows.Forms;
using myLib;
namespace Centrale3
{
    public partial class FrmSchedaEstinzione
    {
        protected general.Tag_RAM_Globale _Tag_Ram;
        protected globaldef.globaldatatype _DatiGlobali;
        protected globaldef.globaldatatype.DatiAnagrafici _Cliente;
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private System.Windows.Forms.GroupBox grpZone;
        public System.Windows.Forms.CheckedListBox clbZone;        
        private System.Windows.Forms.GroupBox grpVarie;
        private System.Windows.Forms.GroupBox grpAttiv;
        private System.Windows.Forms.GroupBox grpIngressoPress;
        private System.Windows.Forms.GroupBox grpConfEst;
        private System.Windows.Forms.Label lblPreExtManTime;
        private System.Windows.Forms.Label lblPreExtTime;
        private System.Windows.Forms.Label lblReleasedTime;        
        private System.Windows.Forms.NumericUpDown nudPreExtManTime;
        private System.Windows.Forms.NumericUpDown nudPreExtTime;
        private System.Windows.Forms.Label lblUdm4;
        private System.Windows.Forms.Label lblUdm2;
        private System.Windows.Forms.Label lblUdm3;
        private System.Windows.Forms.RadioButton rdbActivationMode3;
        private System.Windows.Forms.RadioButton rdbActivationMode2;
        private System.Windows.Forms.RadioButton rdbActivationMode1;
        private System.Windows.Forms.RadioButton rdbPSMode3;
        private System.Windows.Forms.RadioButton rdbPSMode2;
        private System.Windows.Forms.RadioButton rdbPSMode1;
        private System.Windows.Forms.RadioButton rdbConfirmMode3;
        private System.Windows.Forms.RadioButton rdbConfirmMode2;
        private System.Windows.Forms.RadioButton rdbConfirmMode1;
        private System.Windows.Forms.NumericUpDown nudLockTime;
        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private NumericUpDown nudPausaFraScariche;
        private Label lblPausaFraScariche;
        private NumericUpDown nudConfirmExt;
        private Label lblConfirmExt;
        private Label lblExtinctionTime;
        private Label lblUdm7;
        private Label lblUdm6;
        private Label lblUdm5;
        private Label lblIDProgr;
        private NumericUpDown nudIDProgr;
        private System.Windows.Forms.NumericUpDown nudExtinctionTime;
        private System.Windows.Forms.Label lblDurata;
        private System.Windows.Forms.ComboBox cmbTipoOUT;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSchedaEstinzione));
            this.grpZone = new System.Windows.Forms.GroupBox();
            this.clbZone = new System.Windows.Forms.CheckedListBox();
            this.grpVarie = new System.Windows.Forms.GroupBox();
            this.nudExtinctionTime = new System.Windows.Forms.NumericUpDown();
            this.lblDurata = new System.Windows.Forms.Label();
            this.cmbTipoOUT = new System.Windows.Forms.ComboBox();
            this.nudIDProgr = new System.Windows.Forms.NumericUpDown();
            this.lblIDProgr = new System.Windows.Forms.Label();
            this.lblUdm7 = new System.Windows.Forms.Label();
            this.lblUdm6 = new System.Windows.Forms.Label();
            this.lblUdm5 = new System.Windows.Forms.Label();
            this.nudPausaFraScariche = new System.Windows.Forms.NumericUpDown();
            this.lblPausaFraScariche = new System.Windows.Forms.Label();
            this.nudConfirmExt = new System.Windows.Forms.NumericUpDown();
            this.lblConfirmExt = new System.Windows.Forms.Label();
            this.lblExtinctionTime = new System.Windows.Forms.Label();
            this.nudLockTime = new System.Windows.Forms.NumericUpDown();
            this.lblUdm4 = new System.Windows.Forms.Label();
            this.lblUdm2 = new System.Windows.Forms.Label();
            this.lblUdm3 = new System.Windows.Forms.Label();
            this.nudPreExtManTime = new System.Windows.Forms.NumericUpDown();
            this.nudPreExtTime = new System.Windows.Forms.NumericUpDown();
            this.lblPreExtManTime = new System.Windows.Forms.Label();
            this.lblPreExtTime = new System.Windows.Forms.Label();
            this.lblReleasedTime = new System.Windows.Forms.Label();
            this.grpAttiv = new System.Windows.Forms.GroupBox();
            this.rdbActivationMode3 = new System.Windows.Forms.RadioButton();
            this.rdbActivationMode2 = new System.Windows.Forms.RadioButton();
            this.rdbActivationMode1 = new System.Windows.Forms.RadioButton();
            this.grpIngressoPress = new System.Windows.Forms.GroupBox();
            this.rdbPSMode3 = new System.Windows.Forms.RadioButton();
            this.rdbPSMode2 = new System.Windows.Forms.RadioButton();
            this.rdbPSMode1 = new System.Windows.Forms.RadioButton();
            this.grpConfEst = new System.Windows.Forms.GroupBox();
            this.rdbConfirmMode3 = new System.Windows.Forms.RadioButton();
            this.rdbConfirmMode2 = new System.Windows.Forms.RadioButton();
            this.rdbConfirmMode1 = new System.Windows.Forms.RadioButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.grpZone.SuspendLayout();
            this.grpVarie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExtinctionTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIDProgr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPausaFraScariche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfirmExt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLockTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreExtManTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreExtTime)).BeginInit();
            this.grpAttiv.SuspendLayout();
            this.grpIngressoPress.SuspendLayout();
            this.grpConfEst.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout(); 
            // 
            // grpZone
            // 
            this.grpZone.Controls.Add(this.clbZone);
            this.grpZone.Location = new System.Drawing.Point(10, 36);
            this.grpZone.Name = "grpZone";
            this.grpZone.Size = new System.Drawing.Size(273, 314);
            this.grpZone.TabIndex = 0;
            this.grpZone.TabStop = false;
            this.grpZone.Text = "_Zone";
            // 
            // clbZone
            // 
            this.clbZone.CheckOnClick = true;
            this.clbZone.FormattingEnabled = true;
            this.clbZone.Location = new System.Drawing.Point(13, 23);
            this.clbZone.Name = "clbZone";
            this.clbZone.Size = new System.Drawing.Size(247, 274);
            this.clbZone.TabIndex = 0;
            // 
            // grpVarie
            // 
            this.grpVarie.Controls.Add(this.nudExtinctionTime);
            this.grpVarie.Controls.Add(this.lblDurata);
            this.grpVarie.Controls.Add(this.cmbTipoOUT);
            this.grpVarie.Controls.Add(this.nudIDProgr);
            this.grpVarie.Controls.Add(this.lblIDProgr);
            this.grpVarie.Controls.Add(this.lblUdm7);
            this.grpVarie.Controls.Add(this.lblUdm6);
            this.grpVarie.Controls.Add(this.lblUdm5);
            this.grpVarie.Controls.Add(this.nudPausaFraScariche);
            this.grpVarie.Controls.Add(this.lblPausaFraScariche);
            this.grpVarie.Controls.Add(this.nudConfirmExt);
            this.grpVarie.Controls.Add(this.lblConfirmExt);
            this.grpVarie.Controls.Add(this.lblExtinctionTime);
            this.grpVarie.Controls.Add(this.nudLockTime);
            this.grpVarie.Controls.Add(this.lblUdm4);
            this.grpVarie.Controls.Add(this.lblUdm2);
            this.grpVarie.Controls.Add(this.lblUdm3);
            this.grpVarie.Controls.Add(this.nudPreExtManTime);
            this.grpVarie.Controls.Add(this.nudPreExtTime);
            this.grpVarie.Controls.Add(this.lblPreExtManTime);
            this.grpVarie.Controls.Add(this.lblPreExtTime);
            this.grpVarie.Controls.Add(this.lblReleasedTime);
            this.grpVarie.Location = new System.Drawing.Point(293, 36);
            this.grpVarie.Name = "grpVarie";
            this.grpVarie.Size = new System.Drawing.Size(369, 314);
            this.grpVarie.TabIndex = 1;
            this.grpVarie.TabStop = false;
            this.grpVarie.Text = "_Varie";
            // 
            // nudExtinctionTime
            // 
            this.nudExtinctionTime.BackColor = System.Drawing.Color.White;
            this.nudExtinctionTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudExtinctionTime.Location = new System.Drawing.Point(283, 175);
            this.nudExtinctionTime.Maximum = new decimal(new int[] {
            1200,
            0,
            0,
            0});
            this.nudExtinctionTime.Name = "nudExtinctionTime";
            this.nudExtinctionTime.ReadOnly = true;
            this.nudExtinctionTime.Size = new System.Drawing.Size(50, 20);
            this.nudExtinctionTime.TabIndex = 6;
            // 
            // lblDurata
            // 
            this.lblDurata.Location = new System.Drawing.Point(214, 177);
            this.lblDurata.Name = "lblDurata";
            this.lblDurata.Size = new System.Drawing.Size(76, 37);
            this.lblDurata.TabIndex = 60;
            this.lblDurata.Text = "_Durata";
            // 
            // cmbTipoOUT
            // 
            this.cmbTipoOUT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmbTipoOUT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbTipoOUT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoOUT.FormattingEnabled = true;
            this.cmbTipoOUT.Location = new System.Drawing.Point(122, 175);
            this.cmbTipoOUT.Name = "cmbTipoOUT";
            this.cmbTipoOUT.Size = new System.Drawing.Size(89, 21);
            this.cmbTipoOUT.TabIndex = 5;
            this.cmbTipoOUT.SelectedIndexChanged += new System.EventHandler(this.cmbTipoOUT_SelectedIndexChanged);
            // 
            // nudIDProgr
            // 
            this.nudIDProgr.BackColor = System.Drawing.Color.White;
            this.nudIDProgr.Location = new System.Drawing.Point(283, 20);
            this.nudIDProgr.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.nudIDProgr.Name = "nudIDProgr";
            this.nudIDProgr.ReadOnly = true;
            this.nudIDProgr.Size = new System.Drawing.Size(50, 20);
            this.nudIDProgr.TabIndex = 1;
            // 
            // lblIDProgr
            // 
            this.lblIDProgr.Location = new System.Drawing.Point(6, 26);
            this.lblIDProgr.Name = "lblIDProgr";
            this.lblIDProgr.Size = new System.Drawing.Size(271, 17);
            this.lblIDProgr.TabIndex = 56;
            this.lblIDProgr.Text = "_Identificativo programmazione";
            // 
            // lblUdm7
            // 
            this.lblUdm7.AutoSize = true;
            this.lblUdm7.Location = new System.Drawing.Point(333, 259);
            this.lblUdm7.Name = "lblUdm7";
            this.lblUdm7.Size = new System.Drawing.Size(30, 13);
            this.lblUdm7.TabIndex = 53;
            this.lblUdm7.Text = "_sec";
            // 
            // lblUdm6
            // 
            this.lblUdm6.AutoSize = true;
            this.lblUdm6.Location = new System.Drawing.Point(333, 219);
            this.lblUdm6.Name = "lblUdm6";
            this.lblUdm6.Size = new System.Drawing.Size(30, 13);
            this.lblUdm6.TabIndex = 52;
            this.lblUdm6.Text = "_sec";
            // 
            // lblUdm5
            // 
            this.lblUdm5.AutoSize = true;
            this.lblUdm5.Location = new System.Drawing.Point(333, 178);
            this.lblUdm5.Name = "lblUdm5";
            this.lblUdm5.Size = new System.Drawing.Size(30, 13);
            this.lblUdm5.TabIndex = 51;
            this.lblUdm5.Text = "_sec";
            // 
            // nudPausaFraScariche
            // 
            this.nudPausaFraScariche.BackColor = System.Drawing.Color.White;
            this.nudPausaFraScariche.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPausaFraScariche.Location = new System.Drawing.Point(283, 257);
            this.nudPausaFraScariche.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudPausaFraScariche.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPausaFraScariche.Name = "nudPausaFraScariche";
            this.nudPausaFraScariche.ReadOnly = true;
            this.nudPausaFraScariche.Size = new System.Drawing.Size(50, 20);
            this.nudPausaFraScariche.TabIndex = 8;
            this.nudPausaFraScariche.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblPausaFraScariche
            // 
            this.lblPausaFraScariche.Location = new System.Drawing.Point(6, 257);
            this.lblPausaFraScariche.Name = "lblPausaFraScariche";
            this.lblPausaFraScariche.Size = new System.Drawing.Size(273, 20);
            this.lblPausaFraScariche.TabIndex = 50;
            this.lblPausaFraScariche.Text = "_Attesa per Scariche";
            // 
            // nudConfirmExt
            // 
            this.nudConfirmExt.BackColor = System.Drawing.Color.White;
            this.nudConfirmExt.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudConfirmExt.Location = new System.Drawing.Point(283, 217);
            this.nudConfirmExt.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudConfirmExt.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudConfirmExt.Name = "nudConfirmExt";
            this.nudConfirmExt.ReadOnly = true;
            this.nudConfirmExt.Size = new System.Drawing.Size(50, 20);
            this.nudConfirmExt.TabIndex = 7;
            this.nudConfirmExt.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // lblConfirmExt
            // 
            this.lblConfirmExt.Location = new System.Drawing.Point(6, 217);
            this.lblConfirmExt.Name = "lblConfirmExt";
            this.lblConfirmExt.Size = new System.Drawing.Size(273, 20);
            this.lblConfirmExt.TabIndex = 48;
            this.lblConfirmExt.Text = "_Attesa per conferma Estinzione";
            // 
            // lblExtinctionTime
            // 
            this.lblExtinctionTime.Location = new System.Drawing.Point(6, 177);
            this.lblExtinctionTime.Name = "lblExtinctionTime";
            this.lblExtinctionTime.Size = new System.Drawing.Size(119, 40);
            this.lblExtinctionTime.TabIndex = 46;
            this.lblExtinctionTime.Text = "_Tempo di Estinzione";
            // 
            // nudLockTime
            // 
            this.nudLockTime.BackColor = System.Drawing.Color.White;
            this.nudLockTime.Location = new System.Drawing.Point(283, 58);
            this.nudLockTime.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.nudLockTime.Name = "nudLockTime";
            this.nudLockTime.ReadOnly = true;
            this.nudLockTime.Size = new System.Drawing.Size(50, 20);
            this.nudLockTime.TabIndex = 2;
            // 
            // lblUdm4
            // 
            this.lblUdm4.AutoSize = true;
            this.lblUdm4.Location = new System.Drawing.Point(333, 140);
            this.lblUdm4.Name = "lblUdm4";
            this.lblUdm4.Size = new System.Drawing.Size(30, 13);
            this.lblUdm4.TabIndex = 44;
            this.lblUdm4.Text = "_sec";
            // 
            // lblUdm2
            // 
            this.lblUdm2.AutoSize = true;
            this.lblUdm2.Location = new System.Drawing.Point(333, 60);
            this.lblUdm2.Name = "lblUdm2";
            this.lblUdm2.Size = new System.Drawing.Size(30, 13);
            this.lblUdm2.TabIndex = 43;
            this.lblUdm2.Text = "_sec";
            // 
            // lblUdm3
            // 
            this.lblUdm3.AutoSize = true;
            this.lblUdm3.Location = new System.Drawing.Point(333, 99);
            this.lblUdm3.Name = "lblUdm3";
            this.lblUdm3.Size = new System.Drawing.Size(30, 13);
            this.lblUdm3.TabIndex = 42;
            this.lblUdm3.Text = "_sec";
            // 
            // nudPreExtManTime
            // 
            this.nudPreExtManTime.BackColor = System.Drawing.Color.White;
            this.nudPreExtManTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPreExtManTime.Location = new System.Drawing.Point(283, 138);
            this.nudPreExtManTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudPreExtManTime.Name = "nudPreExtManTime";
            this.nudPreExtManTime.ReadOnly = true;
            this.nudPreExtManTime.Size = new System.Drawing.Size(50, 20);
            this.nudPreExtManTime.TabIndex = 4;
            // 
            // nudPreExtTime
            // 
            this.nudPreExtTime.BackColor = System.Drawing.Color.White;
            this.nudPreExtTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudPreExtTime.Location = new System.Drawing.Point(283, 97);
            this.nudPreExtTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudPreExtTime.Name = "nudPreExtTime";
            this.nudPreExtTime.ReadOnly = true;
            this.nudPreExtTime.Size = new System.Drawing.Size(50, 20);
            this.nudPreExtTime.TabIndex = 3;
            // 
            // lblPreExtManTime
            // 
            this.lblPreExtManTime.Location = new System.Drawing.Point(6, 138);
            this.lblPreExtManTime.Name = "lblPreExtManTime";
            this.lblPreExtManTime.Size = new System.Drawing.Size(271, 20);
            this.lblPreExtManTime.TabIndex = 22;
            this.lblPreExtManTime.Text = "_Tempo di preestinzione manuale";
            // 
            // lblPreExtTime
            // 
            this.lblPreExtTime.Location = new System.Drawing.Point(6, 97);
            this.lblPreExtTime.Name = "lblPreExtTime";
            this.lblPreExtTime.Size = new System.Drawing.Size(271, 20);
            this.lblPreExtTime.TabIndex = 21;
            this.lblPreExtTime.Text = "_Tempo di Preestinzione";
            // 
            // lblReleasedTime
            // 
            this.lblReleasedTime.Location = new System.Drawing.Point(6, 60);
            this.lblReleasedTime.Name = "lblReleasedTime";
            this.lblReleasedTime.Size = new System.Drawing.Size(271, 37);
            this.lblReleasedTime.TabIndex = 20;
            this.lblReleasedTime.Text = "_Durata blocco di riarmo a seguito di una Estinzione";
            // 
            // grpAttiv
            // 
            this.grpAttiv.Controls.Add(this.rdbActivationMode3);
            this.grpAttiv.Controls.Add(this.rdbActivationMode2);
            this.grpAttiv.Controls.Add(this.rdbActivationMode1);
            this.grpAttiv.Location = new System.Drawing.Point(12, 356);
            this.grpAttiv.Name = "grpAttiv";
            this.grpAttiv.Size = new System.Drawing.Size(321, 118);
            this.grpAttiv.TabIndex = 2;
            this.grpAttiv.TabStop = false;
            this.grpAttiv.Text = "_Attivazione quando";
            // 
            // rdbActivationMode3
            // 
            this.rdbActivationMode3.Location = new System.Drawing.Point(33, 90);
            this.rdbActivationMode3.Name = "rdbActivationMode3";
            this.rdbActivationMode3.Size = new System.Drawing.Size(282, 17);
            this.rdbActivationMode3.TabIndex = 2;
            this.rdbActivationMode3.TabStop = true;
            this.rdbActivationMode3.Text = "_Tutte le Zone in Allarme";
            this.rdbActivationMode3.UseVisualStyleBackColor = true;
            // 
            // rdbActivationMode2
            // 
            this.rdbActivationMode2.Location = new System.Drawing.Point(33, 55);
            this.rdbActivationMode2.Name = "rdbActivationMode2";
            this.rdbActivationMode2.Size = new System.Drawing.Size(282, 18);
            this.rdbActivationMode2.TabIndex = 1;
            this.rdbActivationMode2.TabStop = true;
            this.rdbActivationMode2.Text = "_Due Zone in Allarme";
            this.rdbActivationMode2.UseVisualStyleBackColor = true;
            // 
            // rdbActivationMode1
            // 
            this.rdbActivationMode1.Location = new System.Drawing.Point(33, 20);
            this.rdbActivationMode1.Name = "rdbActivationMode1";
            this.rdbActivationMode1.Size = new System.Drawing.Size(282, 24);
            this.rdbActivationMode1.TabIndex = 0;
            this.rdbActivationMode1.TabStop = true;
            this.rdbActivationMode1.Text = "_Una Zona in Allarme";
            this.rdbActivationMode1.UseVisualStyleBackColor = true;
            // 
            // grpIngressoPress
            // 
            this.grpIngressoPress.Controls.Add(this.rdbPSMode3);
            this.grpIngressoPress.Controls.Add(this.rdbPSMode2);
            this.grpIngressoPress.Controls.Add(this.rdbPSMode1);
            this.grpIngressoPress.Location = new System.Drawing.Point(341, 356);
            this.grpIngressoPress.Name = "grpIngressoPress";
            this.grpIngressoPress.Size = new System.Drawing.Size(321, 118);
            this.grpIngressoPress.TabIndex = 3;
            this.grpIngressoPress.TabStop = false;
            this.grpIngressoPress.Text = "_Ingresso Press";
            // 
            // rdbPSMode3
            // 
            this.rdbPSMode3.Location = new System.Drawing.Point(19, 86);
            this.rdbPSMode3.Name = "rdbPSMode3";
            this.rdbPSMode3.Size = new System.Drawing.Size(296, 17);
            this.rdbPSMode3.TabIndex = 2;
            this.rdbPSMode3.TabStop = true;
            this.rdbPSMode3.Text = "_Sensore di Flusso per Conferma";
            this.rdbPSMode3.UseVisualStyleBackColor = true;
            // 
            // rdbPSMode2
            // 
            this.rdbPSMode2.Location = new System.Drawing.Point(19, 51);
            this.rdbPSMode2.Name = "rdbPSMode2";
            this.rdbPSMode2.Size = new System.Drawing.Size(296, 18);
            this.rdbPSMode2.TabIndex = 1;
            this.rdbPSMode2.TabStop = true;
            this.rdbPSMode2.Text = "_Pressostato per Conferma";
            this.rdbPSMode2.UseVisualStyleBackColor = true;
            // 
            // rdbPSMode1
            // 
            this.rdbPSMode1.Location = new System.Drawing.Point(19, 16);
            this.rdbPSMode1.Name = "rdbPSMode1";
            this.rdbPSMode1.Size = new System.Drawing.Size(296, 24);
            this.rdbPSMode1.TabIndex = 0;
            this.rdbPSMode1.TabStop = true;
            this.rdbPSMode1.Text = "_Supervisione";
            this.rdbPSMode1.UseVisualStyleBackColor = true;
            // 
            // grpConfEst
            // 
            this.grpConfEst.Controls.Add(this.rdbConfirmMode3);
            this.grpConfEst.Controls.Add(this.rdbConfirmMode2);
            this.grpConfEst.Controls.Add(this.rdbConfirmMode1);
            this.grpConfEst.Location = new System.Drawing.Point(12, 480);
            this.grpConfEst.Name = "grpConfEst";
            this.grpConfEst.Size = new System.Drawing.Size(650, 139);
            this.grpConfEst.TabIndex = 4;
            this.grpConfEst.TabStop = false;
            this.grpConfEst.Text = "_Conferma Estinzione";
            // 
            // rdbConfirmMode3
            // 
            this.rdbConfirmMode3.Location = new System.Drawing.Point(33, 100);
            this.rdbConfirmMode3.Name = "rdbConfirmMode3";
            this.rdbConfirmMode3.Size = new System.Drawing.Size(611, 17);
            this.rdbConfirmMode3.TabIndex = 2;
            this.rdbConfirmMode3.TabStop = true;
            this.rdbConfirmMode3.Text = "_Non aspettare conferma";
            this.rdbConfirmMode3.UseVisualStyleBackColor = true;
            // 
            // rdbConfirmMode2
            // 
            this.rdbConfirmMode2.Location = new System.Drawing.Point(33, 67);
            this.rdbConfirmMode2.Name = "rdbConfirmMode2";
            this.rdbConfirmMode2.Size = new System.Drawing.Size(611, 18);
            this.rdbConfirmMode2.TabIndex = 1;
            this.rdbConfirmMode2.TabStop = true;
            this.rdbConfirmMode2.Text = "_Aspetta conferma da Sensore di Flusso";
            this.rdbConfirmMode2.UseVisualStyleBackColor = true;
            // 
            // rdbConfirmMode1
            // 
            this.rdbConfirmMode1.Location = new System.Drawing.Point(33, 30);
            this.rdbConfirmMode1.Name = "rdbConfirmMode1";
            this.rdbConfirmMode1.Size = new System.Drawing.Size(611, 24);
            this.rdbConfirmMode1.TabIndex = 0;
            this.rdbConfirmMode1.TabStop = true;
            this.rdbConfirmMode1.Text = "_Aspetta conferma Estinzione da Pressostato";
            this.rdbConfirmMode1.UseVisualStyleBackColor = true;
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
            this.toolStrip1.TabIndex = 48;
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
            // FrmSchedaEstinzione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(674, 663);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.grpConfEst);
            this.Controls.Add(this.grpIngressoPress);
            this.Controls.Add(this.grpAttiv);
            this.Controls.Add(this.grpVarie);
            this.Controls.Add(this.grpZone);
            this.Name = "FrmSchedaEstinzione";
            this.Text = "+";
            this.Load += new System.EventHandler(this.FrmSchedaEstinzione_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSchedaEstinzione_FormClosed);
            this.grpZone.ResumeLayout(false);
            this.grpVarie.ResumeLayout(false);
            this.grpVarie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudExtinctionTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudIDProgr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPausaFraScariche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudConfirmExt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLockTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreExtManTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPreExtTime)).EndInit();
            this.grpAttiv.ResumeLayout(false);
            this.grpIngressoPress.ResumeLayout(false);
            this.grpConfEst.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
