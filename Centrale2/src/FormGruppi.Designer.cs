namespace Centrale2
{
    partial class FormGruppi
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGruppi));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbRestMode = new System.Windows.Forms.CheckBox();
            this.txtDurata = new System.Windows.Forms.MaskedTextBox();
            this.ckbAutonomyTest = new System.Windows.Forms.CheckBox();
            this.ckbFunctionalTest = new System.Windows.Forms.CheckBox();
            this.ckbActiveComp = new System.Windows.Forms.CheckBox();
            this.txtRitardo = new System.Windows.Forms.MaskedTextBox();
            this.lblDurata = new System.Windows.Forms.Label();
            this.lblRitardo = new System.Windows.Forms.Label();
            this.lblUmRitardo = new System.Windows.Forms.Label();
            this.lblUmDurata = new System.Windows.Forms.Label();
            this.gboxDeactivate = new System.Windows.Forms.GroupBox();
            this.ckbNightOff = new System.Windows.Forms.CheckBox();
            this.ckbDayOff = new System.Windows.Forms.CheckBox();
            this.gboxAttivate = new System.Windows.Forms.GroupBox();
            this.ckbNightOn = new System.Windows.Forms.CheckBox();
            this.ckbDayON = new System.Windows.Forms.CheckBox();
            this.cmbDurata = new System.Windows.Forms.ComboBox();
            this.ckbEnabled = new System.Windows.Forms.CheckBox();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.listCause = new System.Windows.Forms.ListBox();
            this.listEffetti = new System.Windows.Forms.ListBox();
            this.btOr = new System.Windows.Forms.Button();
            this.btEquazioni = new System.Windows.Forms.Button();
            this.btEffetti = new System.Windows.Forms.Button();
            this.btOk = new System.Windows.Forms.Button();
            this.btElimina = new System.Windows.Forms.Button();
            this.btAnnulla = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btScrivi = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.gboxDeactivate.SuspendLayout();
            this.gboxAttivate.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.ckbRestMode);
            this.groupBox1.Controls.Add(this.txtDurata);
            this.groupBox1.Controls.Add(this.ckbAutonomyTest);
            this.groupBox1.Controls.Add(this.ckbFunctionalTest);
            this.groupBox1.Controls.Add(this.ckbActiveComp);
            this.groupBox1.Controls.Add(this.txtRitardo);
            this.groupBox1.Controls.Add(this.lblDurata);
            this.groupBox1.Controls.Add(this.lblRitardo);
            this.groupBox1.Controls.Add(this.lblUmRitardo);
            this.groupBox1.Controls.Add(this.lblUmDurata);
            this.groupBox1.Controls.Add(this.gboxDeactivate);
            this.groupBox1.Controls.Add(this.gboxAttivate);
            this.groupBox1.Controls.Add(this.cmbDurata);
            this.groupBox1.Controls.Add(this.ckbEnabled);
            this.groupBox1.Controls.Add(this.txtNome);
            this.groupBox1.Location = new System.Drawing.Point(2, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(735, 163);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Descrizione";
            // 
            // ckbRestMode
            // 
            this.ckbRestMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbRestMode.Location = new System.Drawing.Point(444, 135);
            this.ckbRestMode.Name = "ckbRestMode";
            this.ckbRestMode.Size = new System.Drawing.Size(249, 20);
            this.ckbRestMode.TabIndex = 26;
            this.ckbRestMode.Text = "RestMode";
            this.ckbRestMode.UseVisualStyleBackColor = true;
            // 
            // txtDurata
            // 
            this.txtDurata.Location = new System.Drawing.Point(593, 47);
            this.txtDurata.Mask = "99999";
            this.txtDurata.Name = "txtDurata";
            this.txtDurata.Size = new System.Drawing.Size(65, 20);
            this.txtDurata.TabIndex = 22;
            this.txtDurata.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ckbAutonomyTest
            // 
            this.ckbAutonomyTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbAutonomyTest.Location = new System.Drawing.Point(444, 114);
            this.ckbAutonomyTest.Name = "ckbAutonomyTest";
            this.ckbAutonomyTest.Size = new System.Drawing.Size(249, 19);
            this.ckbAutonomyTest.TabIndex = 25;
            this.ckbAutonomyTest.Text = "AutonomyTest ";
            this.ckbAutonomyTest.UseVisualStyleBackColor = true;
            // 
            // ckbFunctionalTest
            // 
            this.ckbFunctionalTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbFunctionalTest.Location = new System.Drawing.Point(444, 95);
            this.ckbFunctionalTest.Name = "ckbFunctionalTest";
            this.ckbFunctionalTest.Size = new System.Drawing.Size(249, 17);
            this.ckbFunctionalTest.TabIndex = 24;
            this.ckbFunctionalTest.Text = "FunctionalTest";
            this.ckbFunctionalTest.UseVisualStyleBackColor = true;
            // 
            // ckbActiveComp
            // 
            this.ckbActiveComp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbActiveComp.Location = new System.Drawing.Point(444, 73);
            this.ckbActiveComp.Name = "ckbActiveComp";
            this.ckbActiveComp.Size = new System.Drawing.Size(249, 20);
            this.ckbActiveComp.TabIndex = 23;
            this.ckbActiveComp.Text = "Completa tempo di Attivazione";
            this.ckbActiveComp.UseVisualStyleBackColor = true;
            // 
            // txtRitardo
            // 
            this.txtRitardo.Location = new System.Drawing.Point(340, 15);
            this.txtRitardo.Mask = "99999";
            this.txtRitardo.Name = "txtRitardo";
            this.txtRitardo.Size = new System.Drawing.Size(65, 20);
            this.txtRitardo.TabIndex = 21;
            this.txtRitardo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDurata
            // 
            this.lblDurata.Location = new System.Drawing.Point(477, 18);
            this.lblDurata.Name = "lblDurata";
            this.lblDurata.Size = new System.Drawing.Size(107, 58);
            this.lblDurata.TabIndex = 20;
            this.lblDurata.Text = "Durata degli Effetti";
            // 
            // lblRitardo
            // 
            this.lblRitardo.Location = new System.Drawing.Point(227, 13);
            this.lblRitardo.Name = "lblRitardo";
            this.lblRitardo.Size = new System.Drawing.Size(107, 58);
            this.lblRitardo.TabIndex = 19;
            this.lblRitardo.Text = "Ritardo esecuzione effetti a fronte della causa";
            // 
            // lblUmRitardo
            // 
            this.lblUmRitardo.AutoSize = true;
            this.lblUmRitardo.Location = new System.Drawing.Point(411, 18);
            this.lblUmRitardo.Name = "lblUmRitardo";
            this.lblUmRitardo.Size = new System.Drawing.Size(29, 13);
            this.lblUmRitardo.TabIndex = 18;
            this.lblUmRitardo.Text = "Sec.";
            // 
            // lblUmDurata
            // 
            this.lblUmDurata.AutoSize = true;
            this.lblUmDurata.Location = new System.Drawing.Point(664, 52);
            this.lblUmDurata.Name = "lblUmDurata";
            this.lblUmDurata.Size = new System.Drawing.Size(29, 13);
            this.lblUmDurata.TabIndex = 16;
            this.lblUmDurata.Text = "Sec.";
            // 
            // gboxDeactivate
            // 
            this.gboxDeactivate.Controls.Add(this.ckbNightOff);
            this.gboxDeactivate.Controls.Add(this.ckbDayOff);
            this.gboxDeactivate.Location = new System.Drawing.Point(227, 77);
            this.gboxDeactivate.Name = "gboxDeactivate";
            this.gboxDeactivate.Size = new System.Drawing.Size(201, 58);
            this.gboxDeactivate.TabIndex = 15;
            this.gboxDeactivate.TabStop = false;
            this.gboxDeactivate.Text = "Azione su disattivazione";
            // 
            // ckbNightOff
            // 
            this.ckbNightOff.AutoSize = true;
            this.ckbNightOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbNightOff.Location = new System.Drawing.Point(5, 35);
            this.ckbNightOff.Name = "ckbNightOff";
            this.ckbNightOff.Size = new System.Drawing.Size(135, 17);
            this.ckbNightOff.TabIndex = 15;
            this.ckbNightOff.Text = "Passa in modo NOTTE";
            this.ckbNightOff.UseVisualStyleBackColor = true;
            // 
            // ckbDayOff
            // 
            this.ckbDayOff.AutoSize = true;
            this.ckbDayOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbDayOff.Location = new System.Drawing.Point(5, 15);
            this.ckbDayOff.Name = "ckbDayOff";
            this.ckbDayOff.Size = new System.Drawing.Size(141, 17);
            this.ckbDayOff.TabIndex = 14;
            this.ckbDayOff.Text = "Passa in modo GIORNO";
            this.ckbDayOff.UseVisualStyleBackColor = true;
            // 
            // gboxAttivate
            // 
            this.gboxAttivate.Controls.Add(this.ckbNightOn);
            this.gboxAttivate.Controls.Add(this.ckbDayON);
            this.gboxAttivate.Location = new System.Drawing.Point(10, 77);
            this.gboxAttivate.Name = "gboxAttivate";
            this.gboxAttivate.Size = new System.Drawing.Size(201, 58);
            this.gboxAttivate.TabIndex = 14;
            this.gboxAttivate.TabStop = false;
            this.gboxAttivate.Text = "Azione su attivazione";
            // 
            // ckbNightOn
            // 
            this.ckbNightOn.AutoSize = true;
            this.ckbNightOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbNightOn.Location = new System.Drawing.Point(6, 35);
            this.ckbNightOn.Name = "ckbNightOn";
            this.ckbNightOn.Size = new System.Drawing.Size(135, 17);
            this.ckbNightOn.TabIndex = 13;
            this.ckbNightOn.Text = "Passa in modo NOTTE";
            this.ckbNightOn.UseVisualStyleBackColor = true;
            // 
            // ckbDayON
            // 
            this.ckbDayON.AutoSize = true;
            this.ckbDayON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbDayON.Location = new System.Drawing.Point(6, 15);
            this.ckbDayON.Name = "ckbDayON";
            this.ckbDayON.Size = new System.Drawing.Size(141, 17);
            this.ckbDayON.TabIndex = 12;
            this.ckbDayON.Text = "Passa in modo GIORNO";
            this.ckbDayON.UseVisualStyleBackColor = true;
            // 
            // cmbDurata
            // 
            this.cmbDurata.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDurata.FormattingEnabled = true;
            this.cmbDurata.Location = new System.Drawing.Point(593, 15);
            this.cmbDurata.Name = "cmbDurata";
            this.cmbDurata.Size = new System.Drawing.Size(121, 21);
            this.cmbDurata.TabIndex = 12;
            this.cmbDurata.SelectionChangeCommitted += new System.EventHandler(this.cmbDurata_SelectionChangeCommitted);
            // 
            // ckbEnabled
            // 
            this.ckbEnabled.AutoSize = true;
            this.ckbEnabled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbEnabled.Location = new System.Drawing.Point(10, 47);
            this.ckbEnabled.Name = "ckbEnabled";
            this.ckbEnabled.Size = new System.Drawing.Size(54, 17);
            this.ckbEnabled.TabIndex = 11;
            this.ckbEnabled.Text = "Abilita";
            this.ckbEnabled.UseVisualStyleBackColor = true;
            // 
            // txtNome
            // 
            this.txtNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNome.Location = new System.Drawing.Point(6, 15);
            this.txtNome.MaxLength = 20;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(205, 22);
            this.txtNome.TabIndex = 10;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "dzone-logoRit.png");
            this.imageList1.Images.SetKeyName(1, "sens_ott.png");
            this.imageList1.Images.SetKeyName(2, "Card.png");
            this.imageList1.Images.SetKeyName(3, "function-autopilot.png");
            // 
            // listCause
            // 
            this.listCause.FormattingEnabled = true;
            this.listCause.Location = new System.Drawing.Point(6, 19);
            this.listCause.Name = "listCause";
            this.listCause.ScrollAlwaysVisible = true;
            this.listCause.Size = new System.Drawing.Size(321, 277);
            this.listCause.TabIndex = 5;
            this.listCause.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listCause_MouseDoubleClick);
            // 
            // listEffetti
            // 
            this.listEffetti.FormattingEnabled = true;
            this.listEffetti.Location = new System.Drawing.Point(6, 21);
            this.listEffetti.Name = "listEffetti";
            this.listEffetti.ScrollAlwaysVisible = true;
            this.listEffetti.Size = new System.Drawing.Size(321, 277);
            this.listEffetti.TabIndex = 6;
            this.listEffetti.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listEffetti_MouseDoubleClick);
            // 
            // btOr
            // 
            this.btOr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOr.ImageIndex = 0;
            this.btOr.Location = new System.Drawing.Point(3, 485);
            this.btOr.Name = "btOr";
            this.btOr.Size = new System.Drawing.Size(90, 33);
            this.btOr.TabIndex = 14;
            this.btOr.Text = "OR";
            this.btOr.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btOr.UseVisualStyleBackColor = true;
            this.btOr.Visible = false;
            this.btOr.Click += new System.EventHandler(this.btOr_Click);
            // 
            // btEquazioni
            // 
            this.btEquazioni.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEquazioni.ImageList = this.imageList1;
            this.btEquazioni.Location = new System.Drawing.Point(497, 485);
            this.btEquazioni.Name = "btEquazioni";
            this.btEquazioni.Size = new System.Drawing.Size(75, 33);
            this.btEquazioni.TabIndex = 13;
            this.btEquazioni.Text = "EQUAZIONI";
            this.btEquazioni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btEquazioni.UseVisualStyleBackColor = true;
            this.btEquazioni.Click += new System.EventHandler(this.btEquazioni_Click);
            // 
            // btEffetti
            // 
            this.btEffetti.Enabled = false;
            this.btEffetti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btEffetti.Location = new System.Drawing.Point(99, 485);
            this.btEffetti.Name = "btEffetti";
            this.btEffetti.Size = new System.Drawing.Size(75, 33);
            this.btEffetti.TabIndex = 15;
            this.btEffetti.Text = "Effetti ->";
            this.btEffetti.UseVisualStyleBackColor = true;
            this.btEffetti.Visible = false;
            this.btEffetti.Click += new System.EventHandler(this.btEffetti_Click);
            // 
            // btOk
            // 
            this.btOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btOk.Location = new System.Drawing.Point(659, 484);
            this.btOk.Name = "btOk";
            this.btOk.Size = new System.Drawing.Size(75, 33);
            this.btOk.TabIndex = 12;
            this.btOk.Text = "Ok";
            this.btOk.UseVisualStyleBackColor = true;
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // btElimina
            // 
            this.btElimina.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btElimina.Location = new System.Drawing.Point(578, 484);
            this.btElimina.Name = "btElimina";
            this.btElimina.Size = new System.Drawing.Size(75, 33);
            this.btElimina.TabIndex = 16;
            this.btElimina.Text = "Elimina";
            this.btElimina.UseVisualStyleBackColor = true;
            this.btElimina.Click += new System.EventHandler(this.btElimina_Click);
            // 
            // btAnnulla
            // 
            this.btAnnulla.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAnnulla.Location = new System.Drawing.Point(180, 485);
            this.btAnnulla.Name = "btAnnulla";
            this.btAnnulla.Size = new System.Drawing.Size(75, 33);
            this.btAnnulla.TabIndex = 11;
            this.btAnnulla.Text = "Annulla";
            this.btAnnulla.UseVisualStyleBackColor = true;
            this.btAnnulla.Visible = false;
            this.btAnnulla.Click += new System.EventHandler(this.btAnnulla_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.listCause);
            this.groupBox2.Location = new System.Drawing.Point(2, 172);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(345, 307);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Cause";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.listEffetti);
            this.groupBox3.Location = new System.Drawing.Point(389, 170);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(345, 309);
            this.groupBox3.TabIndex = 18;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Effettti";
            // 
            // btScrivi
            // 
            this.btScrivi.Enabled = false;
            this.btScrivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btScrivi.Image = global::Centrale2.Properties.Resources.NewWrite24;
            this.btScrivi.Location = new System.Drawing.Point(416, 485);
            this.btScrivi.Name = "btScrivi";
            this.btScrivi.Size = new System.Drawing.Size(75, 33);
            this.btScrivi.TabIndex = 19;
            this.btScrivi.Text = "Scrivi";
            this.btScrivi.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btScrivi.UseVisualStyleBackColor = true;
            this.btScrivi.Visible = false;
            this.btScrivi.Click += new System.EventHandler(this.btScrivi_Click);
            // 
            // FormGruppi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(741, 530);
            this.Controls.Add(this.btScrivi);
            this.Controls.Add(this.btOr);
            this.Controls.Add(this.btEquazioni);
            this.Controls.Add(this.btEffetti);
            this.Controls.Add(this.btOk);
            this.Controls.Add(this.btElimina);
            this.Controls.Add(this.btAnnulla);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormGruppi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Causa/Effetto";
            this.Load += new System.EventHandler(this.FormGruppi_Load);
            this.Resize += new System.EventHandler(this.FormGruppi_Resize);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gboxDeactivate.ResumeLayout(false);
            this.gboxDeactivate.PerformLayout();
            this.gboxAttivate.ResumeLayout(false);
            this.gboxAttivate.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListBox listCause;
        private System.Windows.Forms.ListBox listEffetti;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Button btOr;
        private System.Windows.Forms.Button btEquazioni;
        private System.Windows.Forms.Button btEffetti;
        private System.Windows.Forms.Button btOk;
        private System.Windows.Forms.Button btElimina;
        private System.Windows.Forms.Button btAnnulla;
        private System.Windows.Forms.CheckBox ckbEnabled;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btScrivi;
        private System.Windows.Forms.ComboBox cmbDurata;
        private System.Windows.Forms.GroupBox gboxDeactivate;
        private System.Windows.Forms.GroupBox gboxAttivate;
        private System.Windows.Forms.Label lblUmDurata;
        private System.Windows.Forms.CheckBox ckbNightOff;
        private System.Windows.Forms.CheckBox ckbDayOff;
        private System.Windows.Forms.CheckBox ckbNightOn;
        private System.Windows.Forms.CheckBox ckbDayON;
        private System.Windows.Forms.Label lblDurata;
        private System.Windows.Forms.Label lblRitardo;
        private System.Windows.Forms.Label lblUmRitardo;
        private System.Windows.Forms.MaskedTextBox txtRitardo;
        private System.Windows.Forms.MaskedTextBox txtDurata;
        private System.Windows.Forms.CheckBox ckbActiveComp;
        private System.Windows.Forms.CheckBox ckbRestMode;
        private System.Windows.Forms.CheckBox ckbAutonomyTest;
        private System.Windows.Forms.CheckBox ckbFunctionalTest;
    }
}
