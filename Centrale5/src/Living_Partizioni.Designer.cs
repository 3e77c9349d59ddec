namespace Centrale5
{
    partial class Living_Partizioni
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Living_Partizioni));
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cmbUdmTempoIngresso2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbTempoIngresso2 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.lblTIngresso2 = new System.Windows.Forms.Label();
            this.tbDescr = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lbDescr = new System.Windows.Forms.Label();
            this.cmbUdmTempoIngresso = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbUdmTempoUscita = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbTempoIngresso = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tbTempoUscita = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ultraExpandableGroupBox1 = new Infragistics.Win.Misc.UltraExpandableGroupBox();
            this.ultraExpandableGroupBoxPanel1 = new Infragistics.Win.Misc.UltraExpandableGroupBoxPanel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.lblUdmTempoRonda = new System.Windows.Forms.Label();
            this.lblUdmTempoPreavviso = new System.Windows.Forms.Label();
            this.cbTimers = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.tbTempoRonda = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.tbTempoPreavviso = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cbAutoinserimento = new System.Windows.Forms.CheckBox();
            this.cbAutoreset = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIngresso2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoIngresso2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIngresso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoUscita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoIngresso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoUscita)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).BeginInit();
            this.ultraExpandableGroupBox1.SuspendLayout();
            this.ultraExpandableGroupBoxPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoRonda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoPreavviso)).BeginInit();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.cmbUdmTempoIngresso2);
            this.ultraGroupBox1.Controls.Add(this.tbTempoIngresso2);
            this.ultraGroupBox1.Controls.Add(this.lblTIngresso2);
            this.ultraGroupBox1.Controls.Add(this.tbDescr);
            this.ultraGroupBox1.Controls.Add(this.lbDescr);
            this.ultraGroupBox1.Controls.Add(this.cmbUdmTempoIngresso);
            this.ultraGroupBox1.Controls.Add(this.cmbUdmTempoUscita);
            this.ultraGroupBox1.Controls.Add(this.tbTempoIngresso);
            this.ultraGroupBox1.Controls.Add(this.tbTempoUscita);
            this.ultraGroupBox1.Controls.Add(this.label2);
            this.ultraGroupBox1.Controls.Add(this.label1);
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(514, 141);
            this.ultraGroupBox1.SupportThemes = false;
            this.ultraGroupBox1.TabIndex = 0;
            // 
            // cmbUdmTempoIngresso2
            // 
            this.cmbUdmTempoIngresso2.AutoSize = true;
            this.cmbUdmTempoIngresso2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoIngresso2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoIngresso2.Location = new System.Drawing.Point(312, 103);
            this.cmbUdmTempoIngresso2.Name = "cmbUdmTempoIngresso2";
            this.cmbUdmTempoIngresso2.Size = new System.Drawing.Size(80, 21);
            this.cmbUdmTempoIngresso2.TabIndex = 6;
            // 
            // tbTempoIngresso2
            // 
            this.tbTempoIngresso2.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tbTempoIngresso2.Location = new System.Drawing.Point(160, 104);
            this.tbTempoIngresso2.MaskInput = "nnn";
            this.tbTempoIngresso2.MaxValue = 125;
            this.tbTempoIngresso2.MinValue = 0;
            this.tbTempoIngresso2.Name = "tbTempoIngresso2";
            this.tbTempoIngresso2.Size = new System.Drawing.Size(146, 19);
            this.tbTempoIngresso2.TabIndex = 5;
            // 
            // lblTIngresso2
            // 
            this.lblTIngresso2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTIngresso2.Location = new System.Drawing.Point(6, 109);
            this.lblTIngresso2.Name = "lblTIngresso2";
            this.lblTIngresso2.Size = new System.Drawing.Size(149, 13);
            this.lblTIngresso2.TabIndex = 10;
            this.lblTIngresso2.Text = "_Tempo ingresso 2";
            // 
            // tbDescr
            // 
            this.tbDescr.AutoSize = true;
            this.tbDescr.Location = new System.Drawing.Point(161, 20);
            this.tbDescr.MaxLength = 16;
            this.tbDescr.Name = "tbDescr";
            this.tbDescr.Size = new System.Drawing.Size(231, 21);
            this.tbDescr.TabIndex = 0;
            this.tbDescr.ValueChanged += new System.EventHandler(this.tbDescr_ValueChanged);
            this.tbDescr.Leave += new System.EventHandler(this.tbDescr_Leave);
            // 
            // lbDescr
            // 
            this.lbDescr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbDescr.Location = new System.Drawing.Point(6, 23);
            this.lbDescr.Name = "lbDescr";
            this.lbDescr.Size = new System.Drawing.Size(149, 18);
            this.lbDescr.TabIndex = 9;
            this.lbDescr.Text = "_Descrizione";
            // 
            // cmbUdmTempoIngresso
            // 
            this.cmbUdmTempoIngresso.AutoSize = true;
            this.cmbUdmTempoIngresso.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoIngresso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoIngresso.Location = new System.Drawing.Point(312, 75);
            this.cmbUdmTempoIngresso.Name = "cmbUdmTempoIngresso";
            this.cmbUdmTempoIngresso.Size = new System.Drawing.Size(80, 21);
            this.cmbUdmTempoIngresso.TabIndex = 4;
            // 
            // cmbUdmTempoUscita
            // 
            this.cmbUdmTempoUscita.AutoSize = true;
            this.cmbUdmTempoUscita.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbUdmTempoUscita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbUdmTempoUscita.Location = new System.Drawing.Point(312, 49);
            this.cmbUdmTempoUscita.Name = "cmbUdmTempoUscita";
            this.cmbUdmTempoUscita.Size = new System.Drawing.Size(80, 21);
            this.cmbUdmTempoUscita.TabIndex = 2;
            // 
            // tbTempoIngresso
            // 
            this.tbTempoIngresso.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tbTempoIngresso.Location = new System.Drawing.Point(160, 76);
            this.tbTempoIngresso.MaskInput = "nnn";
            this.tbTempoIngresso.MaxValue = 125;
            this.tbTempoIngresso.MinValue = 0;
            this.tbTempoIngresso.Name = "tbTempoIngresso";
            this.tbTempoIngresso.Size = new System.Drawing.Size(146, 19);
            this.tbTempoIngresso.TabIndex = 3;
            // 
            // tbTempoUscita
            // 
            this.tbTempoUscita.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tbTempoUscita.Location = new System.Drawing.Point(160, 50);
            this.tbTempoUscita.MaskInput = "nnn";
            this.tbTempoUscita.MaxValue = 125;
            this.tbTempoUscita.MinValue = 0;
            this.tbTempoUscita.Name = "tbTempoUscita";
            this.tbTempoUscita.Size = new System.Drawing.Size(146, 19);
            this.tbTempoUscita.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 81);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "label2";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(149, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "label1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ultraExpandableGroupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 169);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(514, 322);
            this.panel1.TabIndex = 1;
            // 
            // ultraExpandableGroupBox1
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Control;
            appearance1.BackColor2 = System.Drawing.SystemColors.Control;
            this.ultraExpandableGroupBox1.Appearance = appearance1;
            this.ultraExpandableGroupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraExpandableGroupBox1.Controls.Add(this.ultraExpandableGroupBoxPanel1);
            this.ultraExpandableGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraExpandableGroupBox1.ExpandedSize = new System.Drawing.Size(514, 319);
            this.ultraExpandableGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraExpandableGroupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ultraExpandableGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraExpandableGroupBox1.Name = "ultraExpandableGroupBox1";
            this.ultraExpandableGroupBox1.Size = new System.Drawing.Size(514, 319);
            this.ultraExpandableGroupBox1.SupportThemes = false;
            this.ultraExpandableGroupBox1.TabIndex = 5;
            this.ultraExpandableGroupBox1.Text = "ultraExpandableGroupBox1";
            // 
            // ultraExpandableGroupBoxPanel1
            // 
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.checkBox1);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblUdmTempoRonda);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.lblUdmTempoPreavviso);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cbTimers);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.tbTempoRonda);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.tbTempoPreavviso);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label7);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label6);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.label4);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cbAutoinserimento);
            this.ultraExpandableGroupBoxPanel1.Controls.Add(this.cbAutoreset);
            this.ultraExpandableGroupBoxPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraExpandableGroupBoxPanel1.Location = new System.Drawing.Point(3, 19);
            this.ultraExpandableGroupBoxPanel1.Name = "ultraExpandableGroupBoxPanel1";
            this.ultraExpandableGroupBoxPanel1.Size = new System.Drawing.Size(508, 297);
            this.ultraExpandableGroupBoxPanel1.TabIndex = 0;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox1.Location = new System.Drawing.Point(10, 140);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(80, 17);
            this.checkBox1.TabIndex = 18;
            this.checkBox1.Text = "checkBox2";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // lblUdmTempoRonda
            // 
            this.lblUdmTempoRonda.AutoSize = true;
            this.lblUdmTempoRonda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUdmTempoRonda.Location = new System.Drawing.Point(237, 33);
            this.lblUdmTempoRonda.Name = "lblUdmTempoRonda";
            this.lblUdmTempoRonda.Size = new System.Drawing.Size(35, 13);
            this.lblUdmTempoRonda.TabIndex = 17;
            this.lblUdmTempoRonda.Text = "label9";
            // 
            // lblUdmTempoPreavviso
            // 
            this.lblUdmTempoPreavviso.AutoSize = true;
            this.lblUdmTempoPreavviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUdmTempoPreavviso.Location = new System.Drawing.Point(237, 8);
            this.lblUdmTempoPreavviso.Name = "lblUdmTempoPreavviso";
            this.lblUdmTempoPreavviso.Size = new System.Drawing.Size(35, 13);
            this.lblUdmTempoPreavviso.TabIndex = 15;
            this.lblUdmTempoPreavviso.Text = "label3";
            // 
            // cbTimers
            // 
            this.cbTimers.AutoSize = true;
            this.cbTimers.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cbTimers.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbTimers.Location = new System.Drawing.Point(128, 53);
            this.cbTimers.Name = "cbTimers";
            this.cbTimers.Size = new System.Drawing.Size(101, 21);
            this.cbTimers.TabIndex = 8;
            // 
            // tbTempoRonda
            // 
            this.tbTempoRonda.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tbTempoRonda.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTempoRonda.Location = new System.Drawing.Point(128, 28);
            this.tbTempoRonda.MaskInput = "nnn";
            this.tbTempoRonda.MaxValue = 250;
            this.tbTempoRonda.MinValue = 1;
            this.tbTempoRonda.Name = "tbTempoRonda";
            this.tbTempoRonda.Size = new System.Drawing.Size(100, 19);
            this.tbTempoRonda.TabIndex = 7;
            // 
            // tbTempoPreavviso
            // 
            this.tbTempoPreavviso.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.tbTempoPreavviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTempoPreavviso.Location = new System.Drawing.Point(128, 3);
            this.tbTempoPreavviso.MaskInput = "nnn";
            this.tbTempoPreavviso.MaxValue = 250;
            this.tbTempoPreavviso.MinValue = 0;
            this.tbTempoPreavviso.Name = "tbTempoPreavviso";
            this.tbTempoPreavviso.Size = new System.Drawing.Size(100, 19);
            this.tbTempoPreavviso.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(7, 61);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "label7";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(7, 35);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 7;
            this.label6.Text = "label6";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(7, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "label4";
            // 
            // cbAutoinserimento
            // 
            this.cbAutoinserimento.AutoSize = true;
            this.cbAutoinserimento.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAutoinserimento.Location = new System.Drawing.Point(10, 117);
            this.cbAutoinserimento.Name = "cbAutoinserimento";
            this.cbAutoinserimento.Size = new System.Drawing.Size(80, 17);
            this.cbAutoinserimento.TabIndex = 10;
            this.cbAutoinserimento.Text = "checkBox2";
            this.cbAutoinserimento.UseVisualStyleBackColor = true;
            // 
            // cbAutoreset
            // 
            this.cbAutoreset.AutoSize = true;
            this.cbAutoreset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbAutoreset.Location = new System.Drawing.Point(10, 94);
            this.cbAutoreset.Name = "cbAutoreset";
            this.cbAutoreset.Size = new System.Drawing.Size(80, 17);
            this.cbAutoreset.TabIndex = 9;
            this.cbAutoreset.Text = "checkBox1";
            this.cbAutoreset.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ultraGroupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(521, 144);
            this.panel2.TabIndex = 2;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.toolStripSeparator2,
            this.toolStripButton3,
            this.toolStripSeparator3,
            this.toolStripProgressBar1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(531, 25);
            this.toolStrip1.TabIndex = 41;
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
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 22);
            this.toolStripProgressBar1.Visible = false;
            // 
            // Living_Partizioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(531, 520);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Name = "Living_Partizioni";
            this.Text = "Living_Partizioni";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Living_Partizioni_FormClosing);
            this.Load += new System.EventHandler(this.Living_Partizioni_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIngresso2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoIngresso2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbDescr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoIngresso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUdmTempoUscita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoIngresso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoUscita)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraExpandableGroupBox1)).EndInit();
            this.ultraExpandableGroupBox1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.ResumeLayout(false);
            this.ultraExpandableGroupBoxPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTimers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoRonda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbTempoPreavviso)).EndInit();
            this.panel2.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.Misc.UltraExpandableGroupBox ultraExpandableGroupBox1;
        private Infragistics.Win.Misc.UltraExpandableGroupBoxPanel ultraExpandableGroupBoxPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cbAutoinserimento;
        private System.Windows.Forms.CheckBox cbAutoreset;
        private System.Windows.Forms.Label label7;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbTempoIngresso;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbTempoUscita;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbTempoRonda;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbTempoPreavviso;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cbTimers;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoIngresso;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoUscita;
        private System.Windows.Forms.Label lblUdmTempoRonda;
        private System.Windows.Forms.Label lblUdmTempoPreavviso;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor tbDescr;
        private System.Windows.Forms.Label lbDescr;
        private System.Windows.Forms.CheckBox checkBox1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor tbTempoIngresso2;
        private System.Windows.Forms.Label lblTIngresso2;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbUdmTempoIngresso2;
    }
}
