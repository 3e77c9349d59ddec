namespace Centrale6
{
    partial class Velrovel_Telefono
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipo;
        private Infragistics.Win.Misc.UltraLabel lblCodiceCliente;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.Misc.UltraLabel lblTipo;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.Label lbDescrizione;
        private Infragistics.Win.Misc.UltraLabel lblIP;
        private Infragistics.Win.Misc.UltraLabel lblPorta;
        private Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit txtIP;
        private Infragistics.Win.Misc.UltraGroupBox gbSiaIP;
        private System.Windows.Forms.MaskedTextBox nudPorta;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.TextBox txtCodiceCliente;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCanale;
        private Infragistics.Win.Misc.UltraLabel lblCanale;
        private Infragistics.Win.Misc.UltraLabel lblNumero;
        private System.Windows.Forms.TextBox txtNumero;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor ucRiceviSMS;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TextBox txtChiaveCriptazione;
        private System.Windows.Forms.Button btnShowPwd;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceEXA;
        private Infragistics.Win.Misc.UltraLabel lblChiaveCriptazione;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbCriptazione;
        private Infragistics.Win.Misc.UltraLabel lblCriptazione;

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

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Velrovel_Telefono));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbCriptazione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCriptazione = new Infragistics.Win.Misc.UltraLabel();
            this.txtChiaveCriptazione = new System.Windows.Forms.TextBox();
            this.btnShowPwd = new System.Windows.Forms.Button();
            this.uceEXA = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblChiaveCriptazione = new Infragistics.Win.Misc.UltraLabel();
            this.ucRiceviSMS = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbCanale = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblCanale = new Infragistics.Win.Misc.UltraLabel();
            this.txtCodiceCliente = new System.Windows.Forms.TextBox();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.lblNumero = new Infragistics.Win.Misc.UltraLabel();
            this.txtNumero = new System.Windows.Forms.TextBox();
            this.gbSiaIP = new Infragistics.Win.Misc.UltraGroupBox();
            this.nudPorta = new System.Windows.Forms.MaskedTextBox();
            this.txtIP = new Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit();
            this.lblPorta = new Infragistics.Win.Misc.UltraLabel();
            this.lblIP = new Infragistics.Win.Misc.UltraLabel();
            this.lbDescrizione = new System.Windows.Forms.Label();
            this.lblCodiceCliente = new Infragistics.Win.Misc.UltraLabel();
            this.lblTipo = new Infragistics.Win.Misc.UltraLabel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.cmbTipo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriptazione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCanale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSiaIP)).BeginInit();
            this.gbSiaIP.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmbCriptazione);
            this.panel1.Controls.Add(this.lblCriptazione);
            this.panel1.Controls.Add(this.txtChiaveCriptazione);
            this.panel1.Controls.Add(this.btnShowPwd);
            this.panel1.Controls.Add(this.uceEXA);
            this.panel1.Controls.Add(this.lblChiaveCriptazione);
            this.panel1.Controls.Add(this.ucRiceviSMS);
            this.panel1.Controls.Add(this.cmbCanale);
            this.panel1.Controls.Add(this.lblCanale);
            this.panel1.Controls.Add(this.txtCodiceCliente);
            this.panel1.Controls.Add(this.txtDescrizione);
            this.panel1.Controls.Add(this.lblNumero);
            this.panel1.Controls.Add(this.txtNumero);
            this.panel1.Controls.Add(this.gbSiaIP);
            this.panel1.Controls.Add(this.lbDescrizione);
            this.panel1.Controls.Add(this.lblCodiceCliente);
            this.panel1.Controls.Add(this.lblTipo);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Controls.Add(this.cmbTipo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(731, 435);
            this.panel1.TabIndex = 1;
            // 
            // cmbCriptazione
            // 
            this.cmbCriptazione.AutoSize = true;
            this.cmbCriptazione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCriptazione.Enabled = false;
            this.cmbCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCriptazione.Location = new System.Drawing.Point(140, 214);
            this.cmbCriptazione.Name = "cmbCriptazione";
            this.cmbCriptazione.Size = new System.Drawing.Size(227, 21);
            this.cmbCriptazione.TabIndex = 6;
            this.cmbCriptazione.Visible = false;
            this.cmbCriptazione.ValueChanged += new System.EventHandler(this.cmbCriptazione_ValueChanged);
            // 
            // lblCriptazione
            // 
            this.lblCriptazione.FlatMode = true;
            this.lblCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCriptazione.Location = new System.Drawing.Point(6, 218);
            this.lblCriptazione.Name = "lblCriptazione";
            this.lblCriptazione.Size = new System.Drawing.Size(131, 17);
            this.lblCriptazione.TabIndex = 68;
            this.lblCriptazione.Text = "_Criptazione";
            this.lblCriptazione.Visible = false;
            // 
            // txtChiaveCriptazione
            // 
            this.txtChiaveCriptazione.Enabled = false;
            this.txtChiaveCriptazione.Location = new System.Drawing.Point(139, 245);
            this.txtChiaveCriptazione.MaxLength = 20;
            this.txtChiaveCriptazione.Name = "txtChiaveCriptazione";
            this.txtChiaveCriptazione.PasswordChar = '*';
            this.txtChiaveCriptazione.Size = new System.Drawing.Size(227, 20);
            this.txtChiaveCriptazione.TabIndex = 7;
            this.txtChiaveCriptazione.Visible = false;
            this.txtChiaveCriptazione.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChiaveCriptazione_KeyPress);
            // 
            // btnShowPwd
            // 
            this.btnShowPwd.Location = new System.Drawing.Point(372, 244);
            this.btnShowPwd.Name = "btnShowPwd";
            this.btnShowPwd.Size = new System.Drawing.Size(25, 23);
            this.btnShowPwd.TabIndex = 8;
            this.btnShowPwd.Text = "...";
            this.btnShowPwd.UseVisualStyleBackColor = true;
            this.btnShowPwd.Visible = false;
            this.btnShowPwd.Click += new System.EventHandler(this.btnShowPwd_Click);
            // 
            // uceEXA
            // 
            appearance4.FontData.BoldAsString = "False";
            this.uceEXA.Appearance = appearance4;
            this.uceEXA.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.uceEXA.Checked = true;
            this.uceEXA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.uceEXA.Enabled = false;
            this.uceEXA.FlatMode = true;
            this.uceEXA.Location = new System.Drawing.Point(140, 267);
            this.uceEXA.Name = "uceEXA";
            this.uceEXA.Size = new System.Drawing.Size(226, 20);
            this.uceEXA.TabIndex = 9;
            this.uceEXA.Text = "_Esadecimale";
            this.uceEXA.Visible = false;
            this.uceEXA.CheckedChanged += new System.EventHandler(this.uceEXA_CheckedChanged);
            // 
            // lblChiaveCriptazione
            // 
            this.lblChiaveCriptazione.FlatMode = true;
            this.lblChiaveCriptazione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChiaveCriptazione.Location = new System.Drawing.Point(6, 246);
            this.lblChiaveCriptazione.Name = "lblChiaveCriptazione";
            this.lblChiaveCriptazione.Size = new System.Drawing.Size(131, 17);
            this.lblChiaveCriptazione.TabIndex = 64;
            this.lblChiaveCriptazione.Text = "_Chiave Criptazione";
            this.lblChiaveCriptazione.Visible = false;
            // 
            // ucRiceviSMS
            // 
            this.ucRiceviSMS.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ucRiceviSMS.Location = new System.Drawing.Point(7, 186);
            this.ucRiceviSMS.Name = "ucRiceviSMS";
            this.ucRiceviSMS.Size = new System.Drawing.Size(359, 20);
            this.ucRiceviSMS.TabIndex = 5;
            this.ucRiceviSMS.Tag = "0";
            this.ucRiceviSMS.Text = "_Ricevi SMS";
            // 
            // cmbCanale
            // 
            this.cmbCanale.AutoSize = true;
            this.cmbCanale.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbCanale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbCanale.Location = new System.Drawing.Point(139, 159);
            this.cmbCanale.Name = "cmbCanale";
            this.cmbCanale.Size = new System.Drawing.Size(227, 21);
            this.cmbCanale.TabIndex = 4;
            // 
            // lblCanale
            // 
            this.lblCanale.FlatMode = true;
            this.lblCanale.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCanale.Location = new System.Drawing.Point(7, 161);
            this.lblCanale.Name = "lblCanale";
            this.lblCanale.Size = new System.Drawing.Size(131, 17);
            this.lblCanale.TabIndex = 59;
            this.lblCanale.Text = "_Canale";
            // 
            // txtCodiceCliente
            // 
            this.txtCodiceCliente.Location = new System.Drawing.Point(140, 106);
            this.txtCodiceCliente.MaxLength = 20;
            this.txtCodiceCliente.Name = "txtCodiceCliente";
            this.txtCodiceCliente.Size = new System.Drawing.Size(227, 20);
            this.txtCodiceCliente.TabIndex = 2;
            this.txtCodiceCliente.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodiceCliente_KeyPress);
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(139, 53);
            this.txtDescrizione.MaxLength = 16;
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(227, 20);
            this.txtDescrizione.TabIndex = 0;
            this.txtDescrizione.TextChanged += new System.EventHandler(this.txtDescrizione_TextChanged);
            this.txtDescrizione.Leave += new System.EventHandler(this.txtDescrizione_Leave);
            // 
            // lblNumero
            // 
            this.lblNumero.FlatMode = true;
            this.lblNumero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero.Location = new System.Drawing.Point(7, 135);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(131, 17);
            this.lblNumero.TabIndex = 57;
            this.lblNumero.Text = "_Numero telefonico";
            // 
            // txtNumero
            // 
            this.txtNumero.Location = new System.Drawing.Point(139, 133);
            this.txtNumero.MaxLength = 20;
            this.txtNumero.Name = "txtNumero";
            this.txtNumero.Size = new System.Drawing.Size(227, 20);
            this.txtNumero.TabIndex = 3;
            this.txtNumero.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumero_KeyPress);
            // 
            // gbSiaIP
            // 
            this.gbSiaIP.Controls.Add(this.nudPorta);
            this.gbSiaIP.Controls.Add(this.txtIP);
            this.gbSiaIP.Controls.Add(this.lblPorta);
            this.gbSiaIP.Controls.Add(this.lblIP);
            this.gbSiaIP.Location = new System.Drawing.Point(7, 293);
            this.gbSiaIP.Name = "gbSiaIP";
            this.gbSiaIP.Size = new System.Drawing.Size(368, 105);
            this.gbSiaIP.SupportThemes = false;
            this.gbSiaIP.TabIndex = 10;
            this.gbSiaIP.Text = "_SIA-IP";
            this.gbSiaIP.Visible = false;
            // 
            // nudPorta
            // 
            this.nudPorta.Location = new System.Drawing.Point(132, 61);
            this.nudPorta.Mask = "99999";
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new System.Drawing.Size(227, 20);
            this.nudPorta.TabIndex = 1;
            this.nudPorta.ValidatingType = typeof(int);
            // 
            // txtIP
            // 
            this.txtIP.EditAs = Infragistics.Win.UltraWinMaskedEdit.EditAsType.Binary;
            this.txtIP.InputMask = "999\\.999\\.999\\.999";
            this.txtIP.Location = new System.Drawing.Point(132, 31);
            this.txtIP.MaxValue = ((object)(resources.GetObject("txtIP.MaxValue")));
            this.txtIP.MinValue = ((object)(resources.GetObject("txtIP.MinValue")));
            this.txtIP.Name = "txtIP";
            this.txtIP.PromptChar = ' ';
            this.txtIP.Size = new System.Drawing.Size(227, 20);
            this.txtIP.TabIndex = 0;
            this.txtIP.Text = "...";
            // 
            // lblPorta
            // 
            this.lblPorta.FlatMode = true;
            this.lblPorta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPorta.Location = new System.Drawing.Point(6, 62);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(120, 14);
            this.lblPorta.TabIndex = 52;
            this.lblPorta.Text = "_Porta";
            // 
            // lblIP
            // 
            this.lblIP.FlatMode = true;
            this.lblIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIP.Location = new System.Drawing.Point(6, 34);
            this.lblIP.Name = "lblIP";
            this.lblIP.Size = new System.Drawing.Size(120, 14);
            this.lblIP.TabIndex = 49;
            this.lblIP.Text = "_Indirizzo IP";
            // 
            // lbDescrizione
            // 
            this.lbDescrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescrizione.Location = new System.Drawing.Point(7, 56);
            this.lbDescrizione.Name = "lbDescrizione";
            this.lbDescrizione.Size = new System.Drawing.Size(131, 17);
            this.lbDescrizione.TabIndex = 43;
            this.lbDescrizione.Text = "_Descrizione";
            // 
            // lblCodiceCliente
            // 
            this.lblCodiceCliente.FlatMode = true;
            this.lblCodiceCliente.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodiceCliente.Location = new System.Drawing.Point(7, 109);
            this.lblCodiceCliente.Name = "lblCodiceCliente";
            this.lblCodiceCliente.Size = new System.Drawing.Size(131, 17);
            this.lblCodiceCliente.TabIndex = 20;
            this.lblCodiceCliente.Text = "_Codice cliente";
            // 
            // lblTipo
            // 
            this.lblTipo.FlatMode = true;
            this.lblTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipo.Location = new System.Drawing.Point(7, 83);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(131, 17);
            this.lblTipo.TabIndex = 21;
            this.lblTipo.Text = "_Tipo";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(731, 25);
            this.toolStrip1.TabIndex = 40;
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
            this.toolStripButton1.Visible = false;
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
            this.toolStripButton2.Visible = false;
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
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
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // cmbTipo
            // 
            this.cmbTipo.AutoSize = true;
            this.cmbTipo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTipo.Location = new System.Drawing.Point(139, 79);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(227, 21);
            this.cmbTipo.TabIndex = 1;
            this.cmbTipo.ValueChanged += new System.EventHandler(this.cmbTipo_ValueChanged);
            // 
            // Velrovel_Telefono
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 435);
            this.Controls.Add(this.panel1);
            this.Name = "Velrovel_Telefono";
            this.Text = "_Telefono";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VelroVel_Telefono_FormClosing);
            this.Load += new System.EventHandler(this.VelroVel_Telefono_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCriptazione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCanale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gbSiaIP)).EndInit();
            this.gbSiaIP.ResumeLayout(false);
            this.gbSiaIP.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipo)).EndInit();
            this.ResumeLayout(false);

        }

        private string CryptDefaultKey_32 = "";
        private string CryptDefaultKey_24 = "";
        private string CryptDefaultKey_16 = "";

        #endregion
    }
}
