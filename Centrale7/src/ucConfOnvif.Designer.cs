namespace Centrale7
{
    partial class ucConfOnvif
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucConfOnvif));
            this.lstTelecamere = new System.Windows.Forms.ListView();
            this.Centrale = new System.Windows.Forms.ColumnHeader();
            this.Firmware = new System.Windows.Forms.ColumnHeader();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tsRicevi = new System.Windows.Forms.ToolStripButton();
            this.tsInvia = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsBrowse = new System.Windows.Forms.ToolStripButton();
            this.tsNewCamera = new System.Windows.Forms.ToolStripButton();
            this.tsDelCamera = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.grbTelecamera = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDescrizione = new System.Windows.Forms.TextBox();
            this.txtPTZ = new System.Windows.Forms.TextBox();
            this.txtID = new System.Windows.Forms.TextBox();
            this.nudPost = new System.Windows.Forms.NumericUpDown();
            this.lblPost = new System.Windows.Forms.Label();
            this.nudPre = new System.Windows.Forms.NumericUpDown();
            this.lblPre = new System.Windows.Forms.Label();
            this.nudFreq = new System.Windows.Forms.NumericUpDown();
            this.lblFreq = new System.Windows.Forms.Label();
            this.lblDescrizione = new System.Windows.Forms.Label();
            this.pbSnapshot = new System.Windows.Forms.PictureBox();
            this.btnLeggiUri = new System.Windows.Forms.Button();
            this.chkSSL = new System.Windows.Forms.CheckBox();
            this.btnLeggiProfili = new System.Windows.Forms.Button();
            this.cmbProfili = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.nudPorta = new System.Windows.Forms.NumericUpDown();
            this.txtStreamURI = new System.Windows.Forms.TextBox();
            this.txtSnapshotURI = new System.Windows.Forms.TextBox();
            this.txtNomePassword = new System.Windows.Forms.TextBox();
            this.txtNomeUtente = new System.Windows.Forms.TextBox();
            this.txtIP = new System.Windows.Forms.TextBox();
            this.lblStreamURI = new System.Windows.Forms.Label();
            this.lblSnapshotURI = new System.Windows.Forms.Label();
            this.lblProfilo = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblPorta = new System.Windows.Forms.Label();
            this.lblIndirizzoIP = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.toolStrip2.SuspendLayout();
            this.grbTelecamera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstTelecamere
            // 
            this.lstTelecamere.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.Centrale,
            this.Firmware});
            this.lstTelecamere.LargeImageList = this.imageList1;
            this.lstTelecamere.Location = new System.Drawing.Point(3, 37);
            this.lstTelecamere.Name = "lstTelecamere";
            this.lstTelecamere.Size = new System.Drawing.Size(424, 548);
            this.lstTelecamere.TabIndex = 0;
            this.lstTelecamere.UseCompatibleStateImageBehavior = false;
            this.lstTelecamere.SelectedIndexChanged += new System.EventHandler(this.lstTelecamere_SelectedIndexChanged);
            // 
            // Centrale
            // 
            this.Centrale.Text = "_Centrale";
            this.Centrale.Width = 300;
            // 
            // Firmware
            // 
            this.Firmware.Text = "_Versione firmware";
            this.Firmware.Width = 150;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ONVIF.jpg");
            this.imageList1.Images.SetKeyName(1, "ONVIF_PTZ.jpg");
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsRicevi,
            this.tsInvia,
            this.toolStripSeparator2,
            this.tsBrowse,
            this.tsNewCamera,
            this.tsDelCamera,
            this.toolStripSeparator1,
            this.toolStripProgressBar1});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(800, 25);
            this.toolStrip2.TabIndex = 49;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tsRicevi
            // 
            this.tsRicevi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsRicevi.Image = ((System.Drawing.Image)(resources.GetObject("tsRicevi.Image")));
            this.tsRicevi.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsRicevi.Name = "tsRicevi";
            this.tsRicevi.Size = new System.Drawing.Size(23, 22);
            this.tsRicevi.Text = "_Ricevi";
            this.tsRicevi.Visible = false;
            this.tsRicevi.Click += new System.EventHandler(this.tsRicevi_Click);
            // 
            // tsInvia
            // 
            this.tsInvia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsInvia.Image = ((System.Drawing.Image)(resources.GetObject("tsInvia.Image")));
            this.tsInvia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsInvia.Name = "tsInvia";
            this.tsInvia.Size = new System.Drawing.Size(23, 22);
            this.tsInvia.Text = "_Invia";
            this.tsInvia.Visible = false;
            this.tsInvia.Click += new System.EventHandler(this.tsInvia_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            this.toolStripSeparator2.Visible = false;
            // 
            // tsBrowse
            // 
            this.tsBrowse.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsBrowse.Image = ((System.Drawing.Image)(resources.GetObject("tsBrowse.Image")));
            this.tsBrowse.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsBrowse.Name = "tsBrowse";
            this.tsBrowse.Size = new System.Drawing.Size(23, 22);
            this.tsBrowse.Tag = "Browse";
            this.tsBrowse.Text = "_Esplora la rete";
            this.tsBrowse.ToolTipText = "_Esplora la rete";
            this.tsBrowse.Click += new System.EventHandler(this.tsBrowse_Click);
            // 
            // tsNewCamera
            // 
            this.tsNewCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsNewCamera.Image = ((System.Drawing.Image)(resources.GetObject("tsNewCamera.Image")));
            this.tsNewCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsNewCamera.Name = "tsNewCamera";
            this.tsNewCamera.Size = new System.Drawing.Size(23, 22);
            this.tsNewCamera.Text = "_Nuova Telecamera";
            this.tsNewCamera.ToolTipText = "_Nuova Telecamera";
            this.tsNewCamera.Click += new System.EventHandler(this.tsNewCamera_Click);
            // 
            // tsDelCamera
            // 
            this.tsDelCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsDelCamera.Image = ((System.Drawing.Image)(resources.GetObject("tsDelCamera.Image")));
            this.tsDelCamera.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsDelCamera.Name = "tsDelCamera";
            this.tsDelCamera.Size = new System.Drawing.Size(23, 22);
            this.tsDelCamera.Text = "_Elimina Telecamera";
            this.tsDelCamera.Click += new System.EventHandler(this.tsDelCamera_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(100, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // grbTelecamera
            // 
            this.grbTelecamera.Controls.Add(this.label1);
            this.grbTelecamera.Controls.Add(this.txtDescrizione);
            this.grbTelecamera.Controls.Add(this.txtPTZ);
            this.grbTelecamera.Controls.Add(this.txtID);
            this.grbTelecamera.Controls.Add(this.nudPost);
            this.grbTelecamera.Controls.Add(this.lblPost);
            this.grbTelecamera.Controls.Add(this.nudPre);
            this.grbTelecamera.Controls.Add(this.lblPre);
            this.grbTelecamera.Controls.Add(this.nudFreq);
            this.grbTelecamera.Controls.Add(this.lblFreq);
            this.grbTelecamera.Controls.Add(this.lblDescrizione);
            this.grbTelecamera.Controls.Add(this.pbSnapshot);
            this.grbTelecamera.Controls.Add(this.btnLeggiUri);
            this.grbTelecamera.Controls.Add(this.chkSSL);
            this.grbTelecamera.Controls.Add(this.btnLeggiProfili);
            this.grbTelecamera.Controls.Add(this.cmbProfili);
            this.grbTelecamera.Controls.Add(this.nudPorta);
            this.grbTelecamera.Controls.Add(this.txtStreamURI);
            this.grbTelecamera.Controls.Add(this.txtSnapshotURI);
            this.grbTelecamera.Controls.Add(this.txtNomePassword);
            this.grbTelecamera.Controls.Add(this.txtNomeUtente);
            this.grbTelecamera.Controls.Add(this.txtIP);
            this.grbTelecamera.Controls.Add(this.lblStreamURI);
            this.grbTelecamera.Controls.Add(this.lblSnapshotURI);
            this.grbTelecamera.Controls.Add(this.lblProfilo);
            this.grbTelecamera.Controls.Add(this.lblPassword);
            this.grbTelecamera.Controls.Add(this.lblUsername);
            this.grbTelecamera.Controls.Add(this.lblPorta);
            this.grbTelecamera.Controls.Add(this.lblIndirizzoIP);
            this.grbTelecamera.Location = new System.Drawing.Point(433, 39);
            this.grbTelecamera.Name = "grbTelecamera";
            this.grbTelecamera.Size = new System.Drawing.Size(364, 546);
            this.grbTelecamera.TabIndex = 1;
            this.grbTelecamera.TabStop = false;
            this.grbTelecamera.Text = "_Telecamera";
            this.grbTelecamera.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(6, 418);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 16);
            this.label1.TabIndex = 64;
            // 
            // txtDescrizione
            // 
            this.txtDescrizione.Location = new System.Drawing.Point(137, 16);
            this.txtDescrizione.Name = "txtDescrizione";
            this.txtDescrizione.Size = new System.Drawing.Size(192, 20);
            this.txtDescrizione.TabIndex = 0;
            this.txtDescrizione.TextChanged += new System.EventHandler(this.txtDescrizione_TextChanged);
            // 
            // txtPTZ
            // 
            this.txtPTZ.Location = new System.Drawing.Point(290, 16);
            this.txtPTZ.Name = "txtPTZ";
            this.txtPTZ.Size = new System.Drawing.Size(39, 20);
            this.txtPTZ.TabIndex = 63;
            this.txtPTZ.Visible = false;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(137, 16);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(39, 20);
            this.txtID.TabIndex = 51;
            this.txtID.Visible = false;
            // 
            // nudPost
            // 
            this.nudPost.Location = new System.Drawing.Point(137, 360);
            this.nudPost.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPost.Name = "nudPost";
            this.nudPost.Size = new System.Drawing.Size(192, 20);
            this.nudPost.TabIndex = 13;
            // 
            // lblPost
            // 
            this.lblPost.Location = new System.Drawing.Point(6, 362);
            this.lblPost.Name = "lblPost";
            this.lblPost.Size = new System.Drawing.Size(159, 16);
            this.lblPost.TabIndex = 62;
            this.lblPost.Text = "_Num. frame post evento";
            // 
            // nudPre
            // 
            this.nudPre.Location = new System.Drawing.Point(137, 334);
            this.nudPre.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudPre.Name = "nudPre";
            this.nudPre.Size = new System.Drawing.Size(192, 20);
            this.nudPre.TabIndex = 12;
            // 
            // lblPre
            // 
            this.lblPre.Location = new System.Drawing.Point(6, 336);
            this.lblPre.Name = "lblPre";
            this.lblPre.Size = new System.Drawing.Size(159, 16);
            this.lblPre.TabIndex = 60;
            this.lblPre.Text = "_Num. frame pre evento";
            // 
            // nudFreq
            // 
            this.nudFreq.Location = new System.Drawing.Point(137, 308);
            this.nudFreq.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nudFreq.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudFreq.Name = "nudFreq";
            this.nudFreq.Size = new System.Drawing.Size(192, 20);
            this.nudFreq.TabIndex = 11;
            this.nudFreq.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblFreq
            // 
            this.lblFreq.Location = new System.Drawing.Point(6, 310);
            this.lblFreq.Name = "lblFreq";
            this.lblFreq.Size = new System.Drawing.Size(159, 16);
            this.lblFreq.TabIndex = 58;
            this.lblFreq.Text = "_Freq. campionam. (sec.)";
            // 
            // lblDescrizione
            // 
            this.lblDescrizione.Location = new System.Drawing.Point(6, 18);
            this.lblDescrizione.Name = "lblDescrizione";
            this.lblDescrizione.Size = new System.Drawing.Size(134, 16);
            this.lblDescrizione.TabIndex = 57;
            this.lblDescrizione.Text = "_Descrizione";
            // 
            // pbSnapshot
            // 
            this.pbSnapshot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSnapshot.Location = new System.Drawing.Point(137, 388);
            this.pbSnapshot.Name = "pbSnapshot";
            this.pbSnapshot.Size = new System.Drawing.Size(192, 153);
            this.pbSnapshot.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbSnapshot.TabIndex = 56;
            this.pbSnapshot.TabStop = false;
            this.pbSnapshot.Visible = false;
            this.pbSnapshot.Click += new System.EventHandler(this.pbSnapshot_Click);
            // 
            // btnLeggiUri
            // 
            this.btnLeggiUri.Location = new System.Drawing.Point(336, 191);
            this.btnLeggiUri.Name = "btnLeggiUri";
            this.btnLeggiUri.Size = new System.Drawing.Size(25, 23);
            this.btnLeggiUri.TabIndex = 9;
            this.btnLeggiUri.Text = "...";
            this.btnLeggiUri.UseVisualStyleBackColor = true;
            this.btnLeggiUri.Click += new System.EventHandler(this.btnLeggiUri_Click);
            // 
            // chkSSL
            // 
            this.chkSSL.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkSSL.Location = new System.Drawing.Point(269, 48);
            this.chkSSL.Name = "chkSSL";
            this.chkSSL.Size = new System.Drawing.Size(60, 17);
            this.chkSSL.TabIndex = 2;
            this.chkSSL.Text = "https";
            this.chkSSL.UseVisualStyleBackColor = true;
            this.chkSSL.CheckedChanged += new System.EventHandler(this.chkSSL_CheckedChanged);
            // 
            // btnLeggiProfili
            // 
            this.btnLeggiProfili.Location = new System.Drawing.Point(336, 157);
            this.btnLeggiProfili.Name = "btnLeggiProfili";
            this.btnLeggiProfili.Size = new System.Drawing.Size(25, 23);
            this.btnLeggiProfili.TabIndex = 7;
            this.btnLeggiProfili.Text = "...";
            this.btnLeggiProfili.UseVisualStyleBackColor = true;
            this.btnLeggiProfili.Click += new System.EventHandler(this.btnLeggiProfili_Click);
            // 
            // cmbProfili
            // 
            this.cmbProfili.AutoSize = true;
            this.cmbProfili.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbProfili.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbProfili.Location = new System.Drawing.Point(137, 157);
            this.cmbProfili.Name = "cmbProfili";
            this.cmbProfili.Size = new System.Drawing.Size(192, 21);
            this.cmbProfili.TabIndex = 6;
            this.cmbProfili.ValueChanged += new System.EventHandler(this.cmbProfili_ValueChanged);
            // 
            // nudPorta
            // 
            this.nudPorta.Location = new System.Drawing.Point(137, 74);
            this.nudPorta.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudPorta.Name = "nudPorta";
            this.nudPorta.Size = new System.Drawing.Size(192, 20);
            this.nudPorta.TabIndex = 3;
            // 
            // txtStreamURI
            // 
            this.txtStreamURI.Location = new System.Drawing.Point(137, 250);
            this.txtStreamURI.Multiline = true;
            this.txtStreamURI.Name = "txtStreamURI";
            this.txtStreamURI.Size = new System.Drawing.Size(192, 53);
            this.txtStreamURI.TabIndex = 10;
            // 
            // txtSnapshotURI
            // 
            this.txtSnapshotURI.Location = new System.Drawing.Point(137, 191);
            this.txtSnapshotURI.Multiline = true;
            this.txtSnapshotURI.Name = "txtSnapshotURI";
            this.txtSnapshotURI.Size = new System.Drawing.Size(192, 53);
            this.txtSnapshotURI.TabIndex = 8;
            // 
            // txtNomePassword
            // 
            this.txtNomePassword.Location = new System.Drawing.Point(137, 128);
            this.txtNomePassword.Name = "txtNomePassword";
            this.txtNomePassword.Size = new System.Drawing.Size(192, 20);
            this.txtNomePassword.TabIndex = 5;
            // 
            // txtNomeUtente
            // 
            this.txtNomeUtente.Location = new System.Drawing.Point(137, 102);
            this.txtNomeUtente.Name = "txtNomeUtente";
            this.txtNomeUtente.Size = new System.Drawing.Size(192, 20);
            this.txtNomeUtente.TabIndex = 4;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(137, 46);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(126, 20);
            this.txtIP.TabIndex = 1;
            this.txtIP.TextChanged += new System.EventHandler(this.txtIP_TextChanged);
            // 
            // lblStreamURI
            // 
            this.lblStreamURI.Location = new System.Drawing.Point(6, 252);
            this.lblStreamURI.Name = "lblStreamURI";
            this.lblStreamURI.Size = new System.Drawing.Size(134, 16);
            this.lblStreamURI.TabIndex = 6;
            this.lblStreamURI.Text = "_Stream uri";
            // 
            // lblSnapshotURI
            // 
            this.lblSnapshotURI.Location = new System.Drawing.Point(6, 190);
            this.lblSnapshotURI.Name = "lblSnapshotURI";
            this.lblSnapshotURI.Size = new System.Drawing.Size(134, 16);
            this.lblSnapshotURI.TabIndex = 5;
            this.lblSnapshotURI.Text = "_Snapshot uri";
            // 
            // lblProfilo
            // 
            this.lblProfilo.Location = new System.Drawing.Point(6, 162);
            this.lblProfilo.Name = "lblProfilo";
            this.lblProfilo.Size = new System.Drawing.Size(134, 16);
            this.lblProfilo.TabIndex = 4;
            this.lblProfilo.Text = "_Profilo multimediale";
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(6, 134);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(134, 16);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "_Password";
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(6, 106);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(134, 16);
            this.lblUsername.TabIndex = 2;
            this.lblUsername.Text = "_Nome Utente";
            // 
            // lblPorta
            // 
            this.lblPorta.Location = new System.Drawing.Point(6, 78);
            this.lblPorta.Name = "lblPorta";
            this.lblPorta.Size = new System.Drawing.Size(134, 16);
            this.lblPorta.TabIndex = 1;
            this.lblPorta.Text = "_Porta";
            // 
            // lblIndirizzoIP
            // 
            this.lblIndirizzoIP.Location = new System.Drawing.Point(6, 48);
            this.lblIndirizzoIP.Name = "lblIndirizzoIP";
            this.lblIndirizzoIP.Size = new System.Drawing.Size(134, 16);
            this.lblIndirizzoIP.TabIndex = 0;
            this.lblIndirizzoIP.Text = "_Indirizzo IP";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.grbTelecamera);
            this.panel1.Controls.Add(this.toolStrip2);
            this.panel1.Controls.Add(this.lstTelecamere);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(800, 597);
            this.panel1.TabIndex = 63;
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "NoImg_Onviif.bmp");
            // 
            // ucConfOnvif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "ucConfOnvif";
            this.Size = new System.Drawing.Size(800, 597);
            this.Load += new System.EventHandler(this.ucConfOnvif_Load);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grbTelecamera.ResumeLayout(false);
            this.grbTelecamera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFreq)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSnapshot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbProfili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorta)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lstTelecamere;
        private System.Windows.Forms.ColumnHeader Centrale;
        private System.Windows.Forms.ColumnHeader Firmware;
        protected System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton tsRicevi;
        private System.Windows.Forms.ToolStripButton tsInvia;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsBrowse;
        private System.Windows.Forms.ToolStripButton tsNewCamera;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.GroupBox grbTelecamera;
        private System.Windows.Forms.Label lblStreamURI;
        private System.Windows.Forms.Label lblSnapshotURI;
        private System.Windows.Forms.Label lblProfilo;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblPorta;
        private System.Windows.Forms.Label lblIndirizzoIP;
        private System.Windows.Forms.TextBox txtStreamURI;
        private System.Windows.Forms.TextBox txtSnapshotURI;
        private System.Windows.Forms.TextBox txtNomePassword;
        private System.Windows.Forms.TextBox txtNomeUtente;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.NumericUpDown nudPorta;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbProfili;
        private System.Windows.Forms.Button btnLeggiProfili;
        private System.Windows.Forms.CheckBox chkSSL;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.Button btnLeggiUri;
        private System.Windows.Forms.PictureBox pbSnapshot;
        private System.Windows.Forms.ToolStripButton tsDelCamera;
        private System.Windows.Forms.TextBox txtDescrizione;
        private System.Windows.Forms.Label lblDescrizione;
        private System.Windows.Forms.NumericUpDown nudPost;
        private System.Windows.Forms.Label lblPost;
        private System.Windows.Forms.NumericUpDown nudPre;
        private System.Windows.Forms.Label lblPre;
        private System.Windows.Forms.NumericUpDown nudFreq;
        private System.Windows.Forms.Label lblFreq;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txtPTZ;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ImageList imageList2;
    }
}
