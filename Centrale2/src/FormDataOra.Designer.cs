namespace Centrale2
{
    partial class FormDataOra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDataOra));
            this.CalendarAutomatico = new System.Windows.Forms.MonthCalendar();
            this.CalendarDataOra = new System.Windows.Forms.MonthCalendar();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rbAMG = new System.Windows.Forms.RadioButton();
            this.rbMGA = new System.Windows.Forms.RadioButton();
            this.rbGMA = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btSetOra = new System.Windows.Forms.Button();
            this.btScriviOra = new System.Windows.Forms.Button();
            this.btDataOra = new System.Windows.Forms.Button();
            this.lblDataOra = new System.Windows.Forms.Label();
            this.lblCentrale = new System.Windows.Forms.Label();
            this.cmbCentrale = new System.Windows.Forms.ComboBox();
            this.imageForTree = new System.Windows.Forms.ImageList(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupLista = new System.Windows.Forms.GroupBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblEnd = new System.Windows.Forms.Label();
            this.dgCambiOra = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OraStartComun = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OraEndColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.btDelOraLegale = new System.Windows.Forms.Button();
            this.btAddOraLegale = new System.Windows.Forms.Button();
            this.groupAuto = new System.Windows.Forms.GroupBox();
            this.cmbOraChange = new System.Windows.Forms.ComboBox();
            this.lblOraPassaggio = new System.Windows.Forms.Label();
            this.rbSetLista = new System.Windows.Forms.RadioButton();
            this.rbAutomatico = new System.Windows.Forms.RadioButton();
            this.rbMai = new System.Windows.Forms.RadioButton();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtData = new System.Windows.Forms.TextBox();
            this.txtOra = new System.Windows.Forms.TextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupLista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCambiOra)).BeginInit();
            this.groupAuto.SuspendLayout();
            this.SuspendLayout();
            // 
            // CalendarAutomatico
            // 
            this.CalendarAutomatico.Location = new System.Drawing.Point(17, 27);
            this.CalendarAutomatico.MaxSelectionCount = 1;
            this.CalendarAutomatico.Name = "CalendarAutomatico";
            this.CalendarAutomatico.TabIndex = 28;
            this.CalendarAutomatico.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.CalendarAutomatico_DateSelected);
            // 
            // CalendarDataOra
            // 
            this.CalendarDataOra.Location = new System.Drawing.Point(255, 23);
            this.CalendarDataOra.MaxSelectionCount = 1;
            this.CalendarDataOra.Name = "CalendarDataOra";
            this.CalendarDataOra.TabIndex = 27;
            this.CalendarDataOra.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.CalendarDataOra_DateChanged);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rbAMG);
            this.groupBox2.Controls.Add(this.rbMGA);
            this.groupBox2.Controls.Add(this.rbGMA);
            this.groupBox2.Location = new System.Drawing.Point(3, 149);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(534, 100);
            this.groupBox2.TabIndex = 25;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Formato visualizzazione data";
            // 
            // rbAMG
            // 
            this.rbAMG.AutoSize = true;
            this.rbAMG.Location = new System.Drawing.Point(16, 65);
            this.rbAMG.Name = "rbAMG";
            this.rbAMG.Size = new System.Drawing.Size(102, 17);
            this.rbAMG.TabIndex = 2;
            this.rbAMG.Text = "ISO (aa/mm/gg)";
            this.rbAMG.UseVisualStyleBackColor = true;
            // 
            // rbMGA
            // 
            this.rbMGA.AutoSize = true;
            this.rbMGA.Location = new System.Drawing.Point(16, 42);
            this.rbMGA.Name = "rbMGA";
            this.rbMGA.Size = new System.Drawing.Size(150, 17);
            this.rbMGA.TabIndex = 1;
            this.rbMGA.Text = "Anglosassone (mm/gg/aa)";
            this.rbMGA.UseVisualStyleBackColor = true;
            // 
            // rbGMA
            // 
            this.rbGMA.AutoSize = true;
            this.rbGMA.Checked = true;
            this.rbGMA.Location = new System.Drawing.Point(16, 19);
            this.rbGMA.Name = "rbGMA";
            this.rbGMA.Size = new System.Drawing.Size(124, 17);
            this.rbGMA.TabIndex = 0;
            this.rbGMA.TabStop = true;
            this.rbGMA.Text = "Europeo (gg/mm/aa)";
            this.rbGMA.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtOra);
            this.groupBox1.Controls.Add(this.txtData);
            this.groupBox1.Controls.Add(this.btSetOra);
            this.groupBox1.Controls.Add(this.btScriviOra);
            this.groupBox1.Controls.Add(this.btDataOra);
            this.groupBox1.Controls.Add(this.lblDataOra);
            this.groupBox1.Controls.Add(this.lblCentrale);
            this.groupBox1.Controls.Add(this.cmbCentrale);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(534, 140);
            this.groupBox1.TabIndex = 24;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Data/Ora";
            // 
            // btSetOra
            // 
            this.btSetOra.ImageIndex = 9;
            this.btSetOra.Location = new System.Drawing.Point(144, 111);
            this.btSetOra.Name = "btSetOra";
            this.btSetOra.Size = new System.Drawing.Size(125, 23);
            this.btSetOra.TabIndex = 9;
            this.btSetOra.Text = "Imposta Ora Pc";
            this.btSetOra.UseVisualStyleBackColor = true;
            this.btSetOra.Click += new System.EventHandler(this.btSetOra_Click);
            // 
            // btScriviOra
            // 
            this.btScriviOra.Location = new System.Drawing.Point(278, 111);
            this.btScriviOra.Name = "btScriviOra";
            this.btScriviOra.Size = new System.Drawing.Size(125, 23);
            this.btScriviOra.TabIndex = 8;
            this.btScriviOra.Text = "_Scrivi ora su Centrale";
            this.btScriviOra.UseVisualStyleBackColor = true;
            this.btScriviOra.Click += new System.EventHandler(this.btScriviOra_Click);
            // 
            // btDataOra
            // 
            this.btDataOra.ImageIndex = 10;
            this.btDataOra.Location = new System.Drawing.Point(15, 111);
            this.btDataOra.Name = "btDataOra";
            this.btDataOra.Size = new System.Drawing.Size(125, 23);
            this.btDataOra.TabIndex = 5;
            this.btDataOra.Text = "Imposta Data Pc";
            this.btDataOra.UseVisualStyleBackColor = true;
            this.btDataOra.Click += new System.EventHandler(this.btDataOra_Click);
            // 
            // lblDataOra
            // 
            this.lblDataOra.AutoSize = true;
            this.lblDataOra.Location = new System.Drawing.Point(16, 69);
            this.lblDataOra.Name = "lblDataOra";
            this.lblDataOra.Size = new System.Drawing.Size(52, 13);
            this.lblDataOra.TabIndex = 3;
            this.lblDataOra.Text = "Data\\Ora";
            // 
            // lblCentrale
            // 
            this.lblCentrale.AutoSize = true;
            this.lblCentrale.Location = new System.Drawing.Point(16, 20);
            this.lblCentrale.Name = "lblCentrale";
            this.lblCentrale.Size = new System.Drawing.Size(158, 13);
            this.lblCentrale.TabIndex = 1;
            this.lblCentrale.Text = "Centrale con orologio di Sistema";
            // 
            // cmbCentrale
            // 
            this.cmbCentrale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCentrale.FormattingEnabled = true;
            this.cmbCentrale.Location = new System.Drawing.Point(16, 40);
            this.cmbCentrale.Name = "cmbCentrale";
            this.cmbCentrale.Size = new System.Drawing.Size(188, 21);
            this.cmbCentrale.TabIndex = 0;
            // 
            // imageForTree
            // 
            this.imageForTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageForTree.ImageStream")));
            this.imageForTree.TransparentColor = System.Drawing.Color.Transparent;
            this.imageForTree.Images.SetKeyName(0, "SmartIcoPic.jpeg");
            this.imageForTree.Images.SetKeyName(1, "Centrale BX_64x64.jpg");
            this.imageForTree.Images.SetKeyName(2, "Centrale AX_64x64.jpg");
            this.imageForTree.Images.SetKeyName(3, "Centrale CX_64x64.jpg");
            this.imageForTree.Images.SetKeyName(4, "battery.jpeg");
            this.imageForTree.Images.SetKeyName(5, "Card.jpg");
            this.imageForTree.Images.SetKeyName(6, "SmartLetUSee_LCD_lato_LO64.jpg");
            this.imageForTree.Images.SetKeyName(7, "Nac.jpg");
            this.imageForTree.Images.SetKeyName(8, "OpenLopp55.bmp");
            this.imageForTree.Images.SetKeyName(9, "clock1.png");
            this.imageForTree.Images.SetKeyName(10, "schedule.png");
            this.imageForTree.Images.SetKeyName(11, "group.png");
            this.imageForTree.Images.SetKeyName(12, "Gear.png");
            this.imageForTree.Images.SetKeyName(13, "spreadsheet.png");
            this.imageForTree.Images.SetKeyName(14, "TickPic.png");
            this.imageForTree.Images.SetKeyName(15, "TickPicBN.png");
            this.imageForTree.Images.SetKeyName(16, "dzone-logoRit.png");
            this.imageForTree.Images.SetKeyName(17, "timer2.png");
            this.imageForTree.Images.SetKeyName(18, "LineT.jpeg");
            this.imageForTree.Images.SetKeyName(19, "CausaEffetto.png");
            this.imageForTree.Images.SetKeyName(20, "SmartLetUSee_LED_lato_LO64.jpg");
            this.imageForTree.Images.SetKeyName(21, "Add_B.png");
            this.imageForTree.Images.SetKeyName(22, "SmartLoop_NET_LO64.jpg");
            this.imageForTree.Images.SetKeyName(23, "SmartLoop_PRN_lato_LO64.jpg");
            this.imageForTree.Images.SetKeyName(24, "SmartLetUSee_LED_scheda_LO64.jpg");
            this.imageForTree.Images.SetKeyName(25, "SmartLoop_INOUT_LO64.jpg");
            this.imageForTree.Images.SetKeyName(26, "SmartLoop_PSTN_LO64.jpg");
            this.imageForTree.Images.SetKeyName(27, "SmartLAN_alto_LO64.jpg");
            this.imageForTree.Images.SetKeyName(28, "SmartLoop2L_alto_LO64.jpg");
            this.imageForTree.Images.SetKeyName(29, "PrinterRS23264.jpg");
            this.imageForTree.Images.SetKeyName(30, "SmartLetUSee_LCD_scheda_fronte_LO64.jpg");
            this.imageForTree.Images.SetKeyName(31, "");
            this.imageForTree.Images.SetKeyName(32, "");
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.groupBox4);
            this.groupBox3.Location = new System.Drawing.Point(3, 256);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(534, 257);
            this.groupBox3.TabIndex = 26;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Ora Legale";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.groupLista);
            this.groupBox4.Controls.Add(this.btDelOraLegale);
            this.groupBox4.Controls.Add(this.btAddOraLegale);
            this.groupBox4.Controls.Add(this.groupAuto);
            this.groupBox4.Controls.Add(this.rbSetLista);
            this.groupBox4.Controls.Add(this.rbAutomatico);
            this.groupBox4.Controls.Add(this.rbMai);
            this.groupBox4.Location = new System.Drawing.Point(6, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(522, 231);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Passaggio Ora Legale/ Solare";
            // 
            // groupLista
            // 
            this.groupLista.Controls.Add(this.CalendarAutomatico);
            this.groupLista.Controls.Add(this.lblStart);
            this.groupLista.Controls.Add(this.lblEnd);
            this.groupLista.Controls.Add(this.dgCambiOra);
            this.groupLista.Location = new System.Drawing.Point(121, 65);
            this.groupLista.Name = "groupLista";
            this.groupLista.Size = new System.Drawing.Size(299, 160);
            this.groupLista.TabIndex = 4;
            this.groupLista.TabStop = false;
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(3, 10);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(31, 13);
            this.lblStart.TabIndex = 7;
            this.lblStart.Text = "Inizio";
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(122, 11);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(27, 13);
            this.lblEnd.TabIndex = 8;
            this.lblEnd.Text = "Fine";
            // 
            // dgCambiOra
            // 
            this.dgCambiOra.AllowDrop = true;
            this.dgCambiOra.AllowUserToAddRows = false;
            this.dgCambiOra.AllowUserToResizeRows = false;
            this.dgCambiOra.BackgroundColor = System.Drawing.Color.White;
            this.dgCambiOra.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCambiOra.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn15,
            this.OraStartComun,
            this.Column3,
            this.OraEndColumn});
            this.dgCambiOra.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dgCambiOra.Location = new System.Drawing.Point(6, 29);
            this.dgCambiOra.MultiSelect = false;
            this.dgCambiOra.Name = "dgCambiOra";
            this.dgCambiOra.RowHeadersVisible = false;
            this.dgCambiOra.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgCambiOra.Size = new System.Drawing.Size(273, 122);
            this.dgCambiOra.TabIndex = 18;
            this.dgCambiOra.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCambiOra_CellClick);
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.HeaderText = "Data";
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            this.dataGridViewTextBoxColumn15.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn15.Width = 70;
            // 
            // OraStartComun
            // 
            this.OraStartComun.HeaderText = "Ora";
            this.OraStartComun.Name = "OraStartComun";
            this.OraStartComun.Width = 50;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Data";
            this.Column3.Name = "Column3";
            this.Column3.Width = 70;
            // 
            // OraEndColumn
            // 
            this.OraEndColumn.HeaderText = "Ora";
            this.OraEndColumn.Name = "OraEndColumn";
            this.OraEndColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.OraEndColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.OraEndColumn.Width = 50;
            // 
            // btDelOraLegale
            // 
            this.btDelOraLegale.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btDelOraLegale.Location = new System.Drawing.Point(90, 97);
            this.btDelOraLegale.Name = "btDelOraLegale";
            this.btDelOraLegale.Size = new System.Drawing.Size(25, 25);
            this.btDelOraLegale.TabIndex = 29;
            this.btDelOraLegale.Text = "-";
            this.btDelOraLegale.UseVisualStyleBackColor = true;
            this.btDelOraLegale.Click += new System.EventHandler(this.btDelOraLegale_Click);
            // 
            // btAddOraLegale
            // 
            this.btAddOraLegale.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAddOraLegale.Location = new System.Drawing.Point(66, 97);
            this.btAddOraLegale.Name = "btAddOraLegale";
            this.btAddOraLegale.Size = new System.Drawing.Size(25, 25);
            this.btAddOraLegale.TabIndex = 19;
            this.btAddOraLegale.Text = "+";
            this.btAddOraLegale.UseVisualStyleBackColor = true;
            this.btAddOraLegale.Click += new System.EventHandler(this.btAddOraLegale_Click);
            // 
            // groupAuto
            // 
            this.groupAuto.Controls.Add(this.cmbOraChange);
            this.groupAuto.Controls.Add(this.lblOraPassaggio);
            this.groupAuto.Location = new System.Drawing.Point(121, 23);
            this.groupAuto.Name = "groupAuto";
            this.groupAuto.Size = new System.Drawing.Size(299, 41);
            this.groupAuto.TabIndex = 3;
            this.groupAuto.TabStop = false;
            // 
            // cmbOraChange
            // 
            this.cmbOraChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOraChange.FormattingEnabled = true;
            this.cmbOraChange.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.cmbOraChange.Location = new System.Drawing.Point(105, 14);
            this.cmbOraChange.Name = "cmbOraChange";
            this.cmbOraChange.Size = new System.Drawing.Size(60, 21);
            this.cmbOraChange.TabIndex = 17;
            // 
            // lblOraPassaggio
            // 
            this.lblOraPassaggio.AutoSize = true;
            this.lblOraPassaggio.Location = new System.Drawing.Point(14, 17);
            this.lblOraPassaggio.Name = "lblOraPassaggio";
            this.lblOraPassaggio.Size = new System.Drawing.Size(76, 13);
            this.lblOraPassaggio.TabIndex = 4;
            this.lblOraPassaggio.Text = "Ora Inizio/Fine";
            // 
            // rbSetLista
            // 
            this.rbSetLista.AutoSize = true;
            this.rbSetLista.Location = new System.Drawing.Point(13, 65);
            this.rbSetLista.Name = "rbSetLista";
            this.rbSetLista.Size = new System.Drawing.Size(102, 17);
            this.rbSetLista.TabIndex = 2;
            this.rbSetLista.Text = "Usa lista definita";
            this.rbSetLista.UseVisualStyleBackColor = true;
            this.rbSetLista.CheckedChanged += new System.EventHandler(this.rbMai_CheckedChanged);
            // 
            // rbAutomatico
            // 
            this.rbAutomatico.AutoSize = true;
            this.rbAutomatico.Location = new System.Drawing.Point(13, 42);
            this.rbAutomatico.Name = "rbAutomatico";
            this.rbAutomatico.Size = new System.Drawing.Size(78, 17);
            this.rbAutomatico.TabIndex = 1;
            this.rbAutomatico.Text = "Automatico";
            this.rbAutomatico.UseVisualStyleBackColor = true;
            this.rbAutomatico.CheckedChanged += new System.EventHandler(this.rbMai_CheckedChanged);
            // 
            // rbMai
            // 
            this.rbMai.AutoSize = true;
            this.rbMai.Checked = true;
            this.rbMai.Location = new System.Drawing.Point(13, 19);
            this.rbMai.Name = "rbMai";
            this.rbMai.Size = new System.Drawing.Size(42, 17);
            this.rbMai.TabIndex = 0;
            this.rbMai.TabStop = true;
            this.rbMai.Text = "Mai";
            this.rbMai.UseVisualStyleBackColor = true;
            this.rbMai.Click += new System.EventHandler(this.rbMai_CheckedChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Data";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridViewTextBoxColumn1.Width = 70;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Data";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 70;
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(19, 85);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(121, 20);
            this.txtData.TabIndex = 10;
            this.txtData.Click += new System.EventHandler(this.txtData_Click);
            // 
            // txtOra
            // 
            this.txtOra.Location = new System.Drawing.Point(144, 85);
            this.txtOra.Name = "txtOra";
            this.txtOra.Size = new System.Drawing.Size(121, 20);
            this.txtOra.TabIndex = 11;
            this.txtOra.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.txtOra_MouseDoubleClick);
            // 
            // FormDataOra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(547, 523);
            this.Controls.Add(this.CalendarDataOra);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Name = "FormDataOra";
            this.Text = "FormDataOra";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDataOra_FormClosed);
            this.Load += new System.EventHandler(this.FormDataOra_Load);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tabConDataOra_MouseMove);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupLista.ResumeLayout(false);
            this.groupLista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCambiOra)).EndInit();
            this.groupAuto.ResumeLayout(false);
            this.groupAuto.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.MonthCalendar CalendarAutomatico;
        private System.Windows.Forms.MonthCalendar CalendarDataOra;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rbAMG;
        private System.Windows.Forms.RadioButton rbMGA;
        private System.Windows.Forms.RadioButton rbGMA;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btSetOra;
        private System.Windows.Forms.Button btScriviOra;
        private System.Windows.Forms.Button btDataOra;
        private System.Windows.Forms.Label lblDataOra;
        private System.Windows.Forms.Label lblCentrale;
        private System.Windows.Forms.ComboBox cmbCentrale;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbSetLista;
        private System.Windows.Forms.RadioButton rbAutomatico;
        private System.Windows.Forms.RadioButton rbMai;
        private System.Windows.Forms.Button btAddOraLegale;
        private System.Windows.Forms.DataGridView dgCambiOra;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private System.Windows.Forms.DataGridViewComboBoxColumn OraStartComun;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewComboBoxColumn OraEndColumn;
        private System.Windows.Forms.ComboBox cmbOraChange;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblOraPassaggio;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        public System.Windows.Forms.ImageList imageForTree;
        private System.Windows.Forms.Button btDelOraLegale;
        private System.Windows.Forms.GroupBox groupLista;
        private System.Windows.Forms.GroupBox groupAuto;
        private System.Windows.Forms.TextBox txtOra;
        private System.Windows.Forms.TextBox txtData;
    }
}
