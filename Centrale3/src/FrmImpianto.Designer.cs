namespace Centrale3
{
    partial class FrmImpianto
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImpianto));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.txtTelefono2 = new System.Windows.Forms.TextBox();
            this.lblTelefono2 = new System.Windows.Forms.Label();
            this.txtLastUpdate = new System.Windows.Forms.TextBox();
            this.txtDataCreazione = new System.Windows.Forms.TextBox();
            this.lblLastUpdate = new System.Windows.Forms.Label();
            this.lblDataCreazione = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.txtTelefono = new System.Windows.Forms.TextBox();
            this.lblTelefono = new System.Windows.Forms.Label();
            this.lblCodeImpianto = new System.Windows.Forms.Label();
            this.lblCitta = new System.Windows.Forms.Label();
            this.lblIndirizzo = new System.Windows.Forms.Label();
            this.txtCodeImpianto = new System.Windows.Forms.TextBox();
            this.txtCitta = new System.Windows.Forms.TextBox();
            this.txtIndirizzo = new System.Windows.Forms.TextBox();
            this.txtNomeImpianto = new System.Windows.Forms.TextBox();
            this.lblNomeImpianto = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.pBoxImpianto = new System.Windows.Forms.PictureBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lnkClearImg = new System.Windows.Forms.LinkLabel();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pBoxImpianto)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(731, 25);
            this.toolStrip1.TabIndex = 40;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // txtTelefono2
            // 
            this.txtTelefono2.Location = new System.Drawing.Point(139, 169);
            this.txtTelefono2.Name = "txtTelefono2";
            this.txtTelefono2.Size = new System.Drawing.Size(182, 20);
            this.txtTelefono2.TabIndex = 4;
            this.txtTelefono2.Visible = false;
            // 
            // lblTelefono2
            // 
            this.lblTelefono2.Location = new System.Drawing.Point(6, 173);
            this.lblTelefono2.Name = "lblTelefono2";
            this.lblTelefono2.Size = new System.Drawing.Size(127, 13);
            this.lblTelefono2.TabIndex = 58;
            this.lblTelefono2.Text = "_Telefono2";
            this.lblTelefono2.Visible = false;
            // 
            // txtLastUpdate
            // 
            this.txtLastUpdate.Location = new System.Drawing.Point(139, 298);
            this.txtLastUpdate.Name = "txtLastUpdate";
            this.txtLastUpdate.ReadOnly = true;
            this.txtLastUpdate.Size = new System.Drawing.Size(182, 20);
            this.txtLastUpdate.TabIndex = 57;
            this.txtLastUpdate.TabStop = false;
            this.txtLastUpdate.Visible = false;
            // 
            // txtDataCreazione
            // 
            this.txtDataCreazione.Location = new System.Drawing.Point(139, 272);
            this.txtDataCreazione.Name = "txtDataCreazione";
            this.txtDataCreazione.ReadOnly = true;
            this.txtDataCreazione.Size = new System.Drawing.Size(182, 20);
            this.txtDataCreazione.TabIndex = 56;
            this.txtDataCreazione.TabStop = false;
            this.txtDataCreazione.Visible = false;
            // 
            // lblLastUpdate
            // 
            this.lblLastUpdate.Location = new System.Drawing.Point(6, 301);
            this.lblLastUpdate.Name = "lblLastUpdate";
            this.lblLastUpdate.Size = new System.Drawing.Size(127, 37);
            this.lblLastUpdate.TabIndex = 55;
            this.lblLastUpdate.Text = "_Data ultima modifica";
            this.lblLastUpdate.Visible = false;
            // 
            // lblDataCreazione
            // 
            this.lblDataCreazione.Location = new System.Drawing.Point(6, 275);
            this.lblDataCreazione.Name = "lblDataCreazione";
            this.lblDataCreazione.Size = new System.Drawing.Size(127, 13);
            this.lblDataCreazione.TabIndex = 54;
            this.lblDataCreazione.Text = "_Data creazione";
            this.lblDataCreazione.Visible = false;
            // 
            // lblNote
            // 
            this.lblNote.Location = new System.Drawing.Point(6, 196);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(127, 13);
            this.lblNote.TabIndex = 53;
            this.lblNote.Text = "_Note";
            this.lblNote.Visible = false;
            // 
            // txtNote
            // 
            this.txtNote.Location = new System.Drawing.Point(139, 196);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Size = new System.Drawing.Size(182, 70);
            this.txtNote.TabIndex = 5;
            this.txtNote.Visible = false;
            // 
            // txtTelefono
            // 
            this.txtTelefono.Location = new System.Drawing.Point(139, 144);
            this.txtTelefono.Name = "txtTelefono";
            this.txtTelefono.Size = new System.Drawing.Size(182, 20);
            this.txtTelefono.TabIndex = 3;
            this.txtTelefono.Visible = false;
            // 
            // lblTelefono
            // 
            this.lblTelefono.Location = new System.Drawing.Point(6, 150);
            this.lblTelefono.Name = "lblTelefono";
            this.lblTelefono.Size = new System.Drawing.Size(127, 13);
            this.lblTelefono.TabIndex = 50;
            this.lblTelefono.Text = "_Telefono";
            this.lblTelefono.Visible = false;
            // 
            // lblCodeImpianto
            // 
            this.lblCodeImpianto.Location = new System.Drawing.Point(6, 121);
            this.lblCodeImpianto.Name = "lblCodeImpianto";
            this.lblCodeImpianto.Size = new System.Drawing.Size(127, 13);
            this.lblCodeImpianto.TabIndex = 49;
            this.lblCodeImpianto.Text = "_Codice installazione";
            this.lblCodeImpianto.Visible = false;
            // 
            // lblCitta
            // 
            this.lblCitta.Location = new System.Drawing.Point(6, 92);
            this.lblCitta.Name = "lblCitta";
            this.lblCitta.Size = new System.Drawing.Size(127, 13);
            this.lblCitta.TabIndex = 48;
            this.lblCitta.Text = "_Città";
            this.lblCitta.Visible = false;
            // 
            // lblIndirizzo
            // 
            this.lblIndirizzo.Location = new System.Drawing.Point(6, 66);
            this.lblIndirizzo.Name = "lblIndirizzo";
            this.lblIndirizzo.Size = new System.Drawing.Size(127, 13);
            this.lblIndirizzo.TabIndex = 47;
            this.lblIndirizzo.Text = "_Indirizzo";
            this.lblIndirizzo.Visible = false;
            // 
            // txtCodeImpianto
            // 
            this.txtCodeImpianto.Location = new System.Drawing.Point(139, 118);
            this.txtCodeImpianto.Name = "txtCodeImpianto";
            this.txtCodeImpianto.ReadOnly = true;
            this.txtCodeImpianto.Size = new System.Drawing.Size(182, 20);
            this.txtCodeImpianto.TabIndex = 46;
            this.txtCodeImpianto.TabStop = false;
            this.txtCodeImpianto.Visible = false;
            // 
            // txtCitta
            // 
            this.txtCitta.Location = new System.Drawing.Point(139, 92);
            this.txtCitta.Name = "txtCitta";
            this.txtCitta.Size = new System.Drawing.Size(182, 20);
            this.txtCitta.TabIndex = 2;
            this.txtCitta.Visible = false;
            // 
            // txtIndirizzo
            // 
            this.txtIndirizzo.Location = new System.Drawing.Point(139, 66);
            this.txtIndirizzo.Name = "txtIndirizzo";
            this.txtIndirizzo.Size = new System.Drawing.Size(182, 20);
            this.txtIndirizzo.TabIndex = 1;
            this.txtIndirizzo.Visible = false;
            // 
            // txtNomeImpianto
            // 
            this.txtNomeImpianto.Location = new System.Drawing.Point(139, 40);
            this.txtNomeImpianto.Name = "txtNomeImpianto";
            this.txtNomeImpianto.Size = new System.Drawing.Size(182, 20);
            this.txtNomeImpianto.TabIndex = 0;
            this.txtNomeImpianto.Visible = false;
            // 
            // lblNomeImpianto
            // 
            this.lblNomeImpianto.Location = new System.Drawing.Point(6, 43);
            this.lblNomeImpianto.Name = "lblNomeImpianto";
            this.lblNomeImpianto.Size = new System.Drawing.Size(127, 13);
            this.lblNomeImpianto.TabIndex = 42;
            this.lblNomeImpianto.Text = "_Nome Impianto";
            this.lblNomeImpianto.Visible = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.pBoxImpianto);
            this.groupBox15.Location = new System.Drawing.Point(343, 28);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(359, 316);
            this.groupBox15.TabIndex = 41;
            this.groupBox15.TabStop = false;
            this.groupBox15.Visible = false;
            // 
            // pBoxImpianto
            // 
            this.pBoxImpianto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pBoxImpianto.Image = ((System.Drawing.Image)(resources.GetObject("pBoxImpianto.Image")));
            this.pBoxImpianto.InitialImage = ((System.Drawing.Image)(resources.GetObject("pBoxImpianto.InitialImage")));
            this.pBoxImpianto.Location = new System.Drawing.Point(6, 10);
            this.pBoxImpianto.Name = "pBoxImpianto";
            this.pBoxImpianto.Size = new System.Drawing.Size(347, 300);
            this.pBoxImpianto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBoxImpianto.TabIndex = 1;
            this.pBoxImpianto.TabStop = false;
            this.pBoxImpianto.DoubleClick += new System.EventHandler(this.pBoxImpianto_DoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Title = "SmartLeague";
            // 
            // lnkClearImg
            // 
            this.lnkClearImg.AutoSize = true;
            this.lnkClearImg.Location = new System.Drawing.Point(591, 347);
            this.lnkClearImg.Name = "lnkClearImg";
            this.lnkClearImg.Size = new System.Drawing.Size(90, 13);
            this.lnkClearImg.TabIndex = 59;
            this.lnkClearImg.TabStop = true;
            this.lnkClearImg.Text = "_Pulisci immagine";
            this.lnkClearImg.Visible = false;
            this.lnkClearImg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkClearImg_LinkClicked);
            // 
            // FrmImpianto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(731, 768);
            this.Controls.Add(this.lnkClearImg);
            this.Controls.Add(this.txtTelefono2);
            this.Controls.Add(this.lblTelefono2);
            this.Controls.Add(this.txtLastUpdate);
            this.Controls.Add(this.txtDataCreazione);
            this.Controls.Add(this.lblLastUpdate);
            this.Controls.Add(this.lblDataCreazione);
            this.Controls.Add(this.lblNote);
            this.Controls.Add(this.txtNote);
            this.Controls.Add(this.txtTelefono);
            this.Controls.Add(this.lblTelefono);
            this.Controls.Add(this.lblCodeImpianto);
            this.Controls.Add(this.lblCitta);
            this.Controls.Add(this.lblIndirizzo);
            this.Controls.Add(this.txtCodeImpianto);
            this.Controls.Add(this.txtCitta);
            this.Controls.Add(this.txtIndirizzo);
            this.Controls.Add(this.txtNomeImpianto);
            this.Controls.Add(this.lblNomeImpianto);
            this.Controls.Add(this.groupBox15);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmImpianto";
            this.Text = "FrmImpianto";
            this.Load += new System.EventHandler(this.FrmImpianto_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmImpianto_FormClosed);
            this.groupBox15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pBoxImpianto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.TextBox txtTelefono2;
        private System.Windows.Forms.Label lblTelefono2;
        private System.Windows.Forms.TextBox txtLastUpdate;
        private System.Windows.Forms.TextBox txtDataCreazione;
        private System.Windows.Forms.Label lblLastUpdate;
        private System.Windows.Forms.Label lblDataCreazione;
        private System.Windows.Forms.Label lblNote;
        private System.Windows.Forms.TextBox txtNote;
        private System.Windows.Forms.TextBox txtTelefono;
        private System.Windows.Forms.Label lblTelefono;
        private System.Windows.Forms.Label lblCodeImpianto;
        private System.Windows.Forms.Label lblCitta;
        private System.Windows.Forms.Label lblIndirizzo;
        private System.Windows.Forms.TextBox txtCodeImpianto;
        private System.Windows.Forms.TextBox txtCitta;
        private System.Windows.Forms.TextBox txtIndirizzo;
        private System.Windows.Forms.TextBox txtNomeImpianto;
        private System.Windows.Forms.Label lblNomeImpianto;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.PictureBox pBoxImpianto;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.LinkLabel lnkClearImg;
    }
}
