namespace Centrale2
{
    partial class FormMask
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Liberare le risorse in uso.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMask));
            this.btOkCause = new System.Windows.Forms.Button();
            this.ckbMaskCentrale = new System.Windows.Forms.CheckedListBox();
            this.contextMenuSeleziona = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selezionaItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deselezionaItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbPunto = new System.Windows.Forms.ComboBox();
            this.lblPunto = new System.Windows.Forms.Label();
            this.cmbLoop = new System.Windows.Forms.ComboBox();
            this.lblLoop = new System.Windows.Forms.Label();
            this.panelPattern = new System.Windows.Forms.Panel();
            this.cmbPattern15 = new System.Windows.Forms.ComboBox();
            this.cmbPattern14 = new System.Windows.Forms.ComboBox();
            this.cmbPattern13 = new System.Windows.Forms.ComboBox();
            this.cmbPattern12 = new System.Windows.Forms.ComboBox();
            this.cmbPattern11 = new System.Windows.Forms.ComboBox();
            this.cmbPattern10 = new System.Windows.Forms.ComboBox();
            this.cmbPattern9 = new System.Windows.Forms.ComboBox();
            this.cmbPattern8 = new System.Windows.Forms.ComboBox();
            this.cmbPattern7 = new System.Windows.Forms.ComboBox();
            this.cmbPattern6 = new System.Windows.Forms.ComboBox();
            this.cmbPattern5 = new System.Windows.Forms.ComboBox();
            this.cmbPattern4 = new System.Windows.Forms.ComboBox();
            this.cmbPattern3 = new System.Windows.Forms.ComboBox();
            this.cmbPattern2 = new System.Windows.Forms.ComboBox();
            this.cmbPattern1 = new System.Windows.Forms.ComboBox();
            this.lblPattern = new System.Windows.Forms.Label();
            this.lblAllZone = new System.Windows.Forms.Label();
            this.ckbMaskAllZone = new System.Windows.Forms.CheckedListBox();
            this.lblZoneSecondarie = new System.Windows.Forms.Label();
            this.lblZona = new System.Windows.Forms.Label();
            this.lblCentrale = new System.Windows.Forms.Label();
            this.ckbMaskZonaSecondarie = new System.Windows.Forms.CheckedListBox();
            this.ckbMaskZona = new System.Windows.Forms.CheckedListBox();
            this.cmbPattern16 = new System.Windows.Forms.ComboBox();
            this.contextMenuSeleziona.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panelPattern.SuspendLayout();
            this.SuspendLayout();
            // 
            // btOkCause
            // 
            this.btOkCause.Location = new System.Drawing.Point(685, 452);
            this.btOkCause.Name = "btOkCause";
            this.btOkCause.Size = new System.Drawing.Size(75, 27);
            this.btOkCause.TabIndex = 14;
            this.btOkCause.Text = "Ok";
            this.btOkCause.UseVisualStyleBackColor = true;
            this.btOkCause.Click += new System.EventHandler(this.btOkCause_Click);
            // 
            // ckbMaskCentrale
            // 
            this.ckbMaskCentrale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ckbMaskCentrale.CheckOnClick = true;
            this.ckbMaskCentrale.ContextMenuStrip = this.contextMenuSeleziona;
            this.ckbMaskCentrale.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbMaskCentrale.FormattingEnabled = true;
            this.ckbMaskCentrale.Items.AddRange(new object[] {
            "AAAAAAAAAAA",
            "BBBBBBBBB"});
            this.ckbMaskCentrale.Location = new System.Drawing.Point(6, 28);
            this.ckbMaskCentrale.Name = "ckbMaskCentrale";
            this.ckbMaskCentrale.Size = new System.Drawing.Size(167, 359);
            this.ckbMaskCentrale.TabIndex = 15;
            // 
            // contextMenuSeleziona
            // 
            this.contextMenuSeleziona.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selezionaItem,
            this.deselezionaItem});
            this.contextMenuSeleziona.Name = "contextMenuSeleziona";
            this.contextMenuSeleziona.Size = new System.Drawing.Size(137, 48);
            // 
            // selezionaItem
            // 
            this.selezionaItem.Image = global::Centrale2.Properties.Resources.checkbox;
            this.selezionaItem.Name = "selezionaItem";
            this.selezionaItem.Size = new System.Drawing.Size(136, 22);
            this.selezionaItem.Text = "Seleziona";
            this.selezionaItem.Click += new System.EventHandler(this.selezionaItem_Click);
            // 
            // deselezionaItem
            // 
            this.deselezionaItem.Image = global::Centrale2.Properties.Resources._unchecked;
            this.deselezionaItem.Name = "deselezionaItem";
            this.deselezionaItem.Size = new System.Drawing.Size(136, 22);
            this.deselezionaItem.Text = "Deseleziona";
            this.deselezionaItem.Click += new System.EventHandler(this.deselezionaItem_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbPunto);
            this.groupBox1.Controls.Add(this.lblPunto);
            this.groupBox1.Controls.Add(this.cmbLoop);
            this.groupBox1.Controls.Add(this.lblLoop);
            this.groupBox1.Controls.Add(this.panelPattern);
            this.groupBox1.Controls.Add(this.lblAllZone);
            this.groupBox1.Controls.Add(this.ckbMaskAllZone);
            this.groupBox1.Controls.Add(this.lblZoneSecondarie);
            this.groupBox1.Controls.Add(this.lblZona);
            this.groupBox1.Controls.Add(this.lblCentrale);
            this.groupBox1.Controls.Add(this.ckbMaskZonaSecondarie);
            this.groupBox1.Controls.Add(this.ckbMaskZona);
            this.groupBox1.Controls.Add(this.btOkCause);
            this.groupBox1.Controls.Add(this.ckbMaskCentrale);
            this.groupBox1.Location = new System.Drawing.Point(12, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(766, 484);
            this.groupBox1.TabIndex = 16;
            this.groupBox1.TabStop = false;
            // 
            // cmbPunto
            // 
            this.cmbPunto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPunto.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPunto.FormattingEnabled = true;
            this.cmbPunto.Location = new System.Drawing.Point(593, 425);
            this.cmbPunto.Name = "cmbPunto";
            this.cmbPunto.Size = new System.Drawing.Size(167, 21);
            this.cmbPunto.TabIndex = 57;
            this.cmbPunto.Visible = false;
            // 
            // lblPunto
            // 
            this.lblPunto.AutoSize = true;
            this.lblPunto.Location = new System.Drawing.Point(507, 428);
            this.lblPunto.Name = "lblPunto";
            this.lblPunto.Size = new System.Drawing.Size(35, 13);
            this.lblPunto.TabIndex = 58;
            this.lblPunto.Text = "Punto";
            this.lblPunto.Visible = false;
            // 
            // cmbLoop
            // 
            this.cmbLoop.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLoop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbLoop.FormattingEnabled = true;
            this.cmbLoop.Location = new System.Drawing.Point(593, 398);
            this.cmbLoop.Name = "cmbLoop";
            this.cmbLoop.Size = new System.Drawing.Size(167, 21);
            this.cmbLoop.TabIndex = 55;
            this.cmbLoop.Visible = false;
            this.cmbLoop.SelectionChangeCommitted += new System.EventHandler(this.cmbLoop_SelectionChangeCommitted);
            // 
            // lblLoop
            // 
            this.lblLoop.AutoSize = true;
            this.lblLoop.Location = new System.Drawing.Point(507, 401);
            this.lblLoop.Name = "lblLoop";
            this.lblLoop.Size = new System.Drawing.Size(31, 13);
            this.lblLoop.TabIndex = 56;
            this.lblLoop.Text = "Loop";
            this.lblLoop.Visible = false;
            // 
            // panelPattern
            // 
            this.panelPattern.Controls.Add(this.cmbPattern16);
            this.panelPattern.Controls.Add(this.cmbPattern15);
            this.panelPattern.Controls.Add(this.cmbPattern14);
            this.panelPattern.Controls.Add(this.cmbPattern13);
            this.panelPattern.Controls.Add(this.cmbPattern12);
            this.panelPattern.Controls.Add(this.cmbPattern11);
            this.panelPattern.Controls.Add(this.cmbPattern10);
            this.panelPattern.Controls.Add(this.cmbPattern9);
            this.panelPattern.Controls.Add(this.cmbPattern8);
            this.panelPattern.Controls.Add(this.cmbPattern7);
            this.panelPattern.Controls.Add(this.cmbPattern6);
            this.panelPattern.Controls.Add(this.cmbPattern5);
            this.panelPattern.Controls.Add(this.cmbPattern4);
            this.panelPattern.Controls.Add(this.cmbPattern3);
            this.panelPattern.Controls.Add(this.cmbPattern2);
            this.panelPattern.Controls.Add(this.cmbPattern1);
            this.panelPattern.Controls.Add(this.lblPattern);
            this.panelPattern.Location = new System.Drawing.Point(589, 10);
            this.panelPattern.Name = "panelPattern";
            this.panelPattern.Size = new System.Drawing.Size(169, 382);
            this.panelPattern.TabIndex = 23;
            // 
            // cmbPattern15
            // 
            this.cmbPattern15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern15.FormattingEnabled = true;
            this.cmbPattern15.Location = new System.Drawing.Point(6, 326);
            this.cmbPattern15.Name = "cmbPattern15";
            this.cmbPattern15.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern15.TabIndex = 65;
            // 
            // cmbPattern14
            // 
            this.cmbPattern14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern14.FormattingEnabled = true;
            this.cmbPattern14.Location = new System.Drawing.Point(6, 304);
            this.cmbPattern14.Name = "cmbPattern14";
            this.cmbPattern14.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern14.TabIndex = 64;
            // 
            // cmbPattern13
            // 
            this.cmbPattern13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern13.FormattingEnabled = true;
            this.cmbPattern13.Location = new System.Drawing.Point(6, 282);
            this.cmbPattern13.Name = "cmbPattern13";
            this.cmbPattern13.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern13.TabIndex = 63;
            // 
            // cmbPattern12
            // 
            this.cmbPattern12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern12.FormattingEnabled = true;
            this.cmbPattern12.Location = new System.Drawing.Point(6, 260);
            this.cmbPattern12.Name = "cmbPattern12";
            this.cmbPattern12.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern12.TabIndex = 62;
            // 
            // cmbPattern11
            // 
            this.cmbPattern11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern11.FormattingEnabled = true;
            this.cmbPattern11.Location = new System.Drawing.Point(6, 238);
            this.cmbPattern11.Name = "cmbPattern11";
            this.cmbPattern11.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern11.TabIndex = 61;
            // 
            // cmbPattern10
            // 
            this.cmbPattern10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern10.FormattingEnabled = true;
            this.cmbPattern10.Location = new System.Drawing.Point(6, 216);
            this.cmbPattern10.Name = "cmbPattern10";
            this.cmbPattern10.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern10.TabIndex = 60;
            // 
            // cmbPattern9
            // 
            this.cmbPattern9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern9.FormattingEnabled = true;
            this.cmbPattern9.Location = new System.Drawing.Point(6, 194);
            this.cmbPattern9.Name = "cmbPattern9";
            this.cmbPattern9.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern9.TabIndex = 59;
            // 
            // cmbPattern8
            // 
            this.cmbPattern8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern8.FormattingEnabled = true;
            this.cmbPattern8.Location = new System.Drawing.Point(6, 172);
            this.cmbPattern8.Name = "cmbPattern8";
            this.cmbPattern8.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern8.TabIndex = 58;
            // 
            // cmbPattern7
            // 
            this.cmbPattern7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern7.FormattingEnabled = true;
            this.cmbPattern7.Location = new System.Drawing.Point(6, 150);
            this.cmbPattern7.Name = "cmbPattern7";
            this.cmbPattern7.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern7.TabIndex = 57;
            // 
            // cmbPattern6
            // 
            this.cmbPattern6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern6.FormattingEnabled = true;
            this.cmbPattern6.Location = new System.Drawing.Point(6, 128);
            this.cmbPattern6.Name = "cmbPattern6";
            this.cmbPattern6.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern6.TabIndex = 56;
            // 
            // cmbPattern5
            // 
            this.cmbPattern5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern5.FormattingEnabled = true;
            this.cmbPattern5.Location = new System.Drawing.Point(6, 106);
            this.cmbPattern5.Name = "cmbPattern5";
            this.cmbPattern5.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern5.TabIndex = 55;
            // 
            // cmbPattern4
            // 
            this.cmbPattern4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern4.FormattingEnabled = true;
            this.cmbPattern4.Location = new System.Drawing.Point(6, 84);
            this.cmbPattern4.Name = "cmbPattern4";
            this.cmbPattern4.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern4.TabIndex = 54;
            // 
            // cmbPattern3
            // 
            this.cmbPattern3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern3.FormattingEnabled = true;
            this.cmbPattern3.Location = new System.Drawing.Point(6, 62);
            this.cmbPattern3.Name = "cmbPattern3";
            this.cmbPattern3.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern3.TabIndex = 53;
            // 
            // cmbPattern2
            // 
            this.cmbPattern2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern2.FormattingEnabled = true;
            this.cmbPattern2.Location = new System.Drawing.Point(6, 40);
            this.cmbPattern2.Name = "cmbPattern2";
            this.cmbPattern2.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern2.TabIndex = 52;
            // 
            // cmbPattern1
            // 
            this.cmbPattern1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern1.FormattingEnabled = true;
            this.cmbPattern1.Location = new System.Drawing.Point(6, 18);
            this.cmbPattern1.Name = "cmbPattern1";
            this.cmbPattern1.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern1.TabIndex = 51;
            // 
            // lblPattern
            // 
            this.lblPattern.AutoSize = true;
            this.lblPattern.Location = new System.Drawing.Point(3, 0);
            this.lblPattern.Name = "lblPattern";
            this.lblPattern.Size = new System.Drawing.Size(41, 13);
            this.lblPattern.TabIndex = 0;
            this.lblPattern.Text = "Pattern";
            // 
            // lblAllZone
            // 
            this.lblAllZone.AutoSize = true;
            this.lblAllZone.Location = new System.Drawing.Point(588, 10);
            this.lblAllZone.Name = "lblAllZone";
            this.lblAllZone.Size = new System.Drawing.Size(71, 13);
            this.lblAllZone.TabIndex = 22;
            this.lblAllZone.Text = "Tutte le Zone";
            // 
            // ckbMaskAllZone
            // 
            this.ckbMaskAllZone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ckbMaskAllZone.CheckOnClick = true;
            this.ckbMaskAllZone.ContextMenuStrip = this.contextMenuSeleziona;
            this.ckbMaskAllZone.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbMaskAllZone.FormattingEnabled = true;
            this.ckbMaskAllZone.Items.AddRange(new object[] {
            "AAAAAAAAAAA",
            "BBBBBBBBB"});
            this.ckbMaskAllZone.Location = new System.Drawing.Point(591, 27);
            this.ckbMaskAllZone.Name = "ckbMaskAllZone";
            this.ckbMaskAllZone.Size = new System.Drawing.Size(167, 359);
            this.ckbMaskAllZone.TabIndex = 21;
            // 
            // lblZoneSecondarie
            // 
            this.lblZoneSecondarie.AutoSize = true;
            this.lblZoneSecondarie.Location = new System.Drawing.Point(393, 10);
            this.lblZoneSecondarie.Name = "lblZoneSecondarie";
            this.lblZoneSecondarie.Size = new System.Drawing.Size(89, 13);
            this.lblZoneSecondarie.TabIndex = 20;
            this.lblZoneSecondarie.Text = "Zone Secondarie";
            // 
            // lblZona
            // 
            this.lblZona.AutoSize = true;
            this.lblZona.Location = new System.Drawing.Point(198, 10);
            this.lblZona.Name = "lblZona";
            this.lblZona.Size = new System.Drawing.Size(35, 13);
            this.lblZona.TabIndex = 19;
            this.lblZona.Text = "Zona ";
            // 
            // lblCentrale
            // 
            this.lblCentrale.AutoSize = true;
            this.lblCentrale.Location = new System.Drawing.Point(3, 10);
            this.lblCentrale.Name = "lblCentrale";
            this.lblCentrale.Size = new System.Drawing.Size(46, 13);
            this.lblCentrale.TabIndex = 18;
            this.lblCentrale.Text = "Centrale";
            // 
            // ckbMaskZonaSecondarie
            // 
            this.ckbMaskZonaSecondarie.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ckbMaskZonaSecondarie.CheckOnClick = true;
            this.ckbMaskZonaSecondarie.ContextMenuStrip = this.contextMenuSeleziona;
            this.ckbMaskZonaSecondarie.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbMaskZonaSecondarie.FormattingEnabled = true;
            this.ckbMaskZonaSecondarie.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.ckbMaskZonaSecondarie.Location = new System.Drawing.Point(396, 28);
            this.ckbMaskZonaSecondarie.Name = "ckbMaskZonaSecondarie";
            this.ckbMaskZonaSecondarie.Size = new System.Drawing.Size(167, 359);
            this.ckbMaskZonaSecondarie.TabIndex = 17;
            // 
            // ckbMaskZona
            // 
            this.ckbMaskZona.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ckbMaskZona.CheckOnClick = true;
            this.ckbMaskZona.ContextMenuStrip = this.contextMenuSeleziona;
            this.ckbMaskZona.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbMaskZona.FormattingEnabled = true;
            this.ckbMaskZona.Items.AddRange(new object[] {
            "AAAAAAAAAAA",
            "BBBBBBBBB"});
            this.ckbMaskZona.Location = new System.Drawing.Point(201, 28);
            this.ckbMaskZona.Name = "ckbMaskZona";
            this.ckbMaskZona.Size = new System.Drawing.Size(167, 359);
            this.ckbMaskZona.TabIndex = 16;
            // 
            // cmbPattern16
            // 
            this.cmbPattern16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbPattern16.FormattingEnabled = true;
            this.cmbPattern16.Location = new System.Drawing.Point(6, 348);
            this.cmbPattern16.Name = "cmbPattern16";
            this.cmbPattern16.Size = new System.Drawing.Size(150, 21);
            this.cmbPattern16.TabIndex = 66;
            // 
            // FormMask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(786, 488);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormMask_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMask_FormClosed);
            this.contextMenuSeleziona.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panelPattern.ResumeLayout(false);
            this.panelPattern.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btOkCause;
        private System.Windows.Forms.CheckedListBox ckbMaskCentrale;
        private System.Windows.Forms.ContextMenuStrip contextMenuSeleziona;
        private System.Windows.Forms.ToolStripMenuItem selezionaItem;
        private System.Windows.Forms.ToolStripMenuItem deselezionaItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblZoneSecondarie;
        private System.Windows.Forms.Label lblZona;
        public System.Windows.Forms.Label lblCentrale;
        private System.Windows.Forms.CheckedListBox ckbMaskZonaSecondarie;
        private System.Windows.Forms.CheckedListBox ckbMaskZona;
        public System.Windows.Forms.Label lblAllZone;
        private System.Windows.Forms.CheckedListBox ckbMaskAllZone;
        private System.Windows.Forms.Panel panelPattern;
        private System.Windows.Forms.Label lblPattern;
        private System.Windows.Forms.ComboBox cmbPattern2;
        private System.Windows.Forms.ComboBox cmbPattern1;
        private System.Windows.Forms.ComboBox cmbPattern9;
        private System.Windows.Forms.ComboBox cmbPattern8;
        private System.Windows.Forms.ComboBox cmbPattern7;
        private System.Windows.Forms.ComboBox cmbPattern6;
        private System.Windows.Forms.ComboBox cmbPattern5;
        private System.Windows.Forms.ComboBox cmbPattern4;
        private System.Windows.Forms.ComboBox cmbPattern3;
        private System.Windows.Forms.ComboBox cmbPattern13;
        private System.Windows.Forms.ComboBox cmbPattern12;
        private System.Windows.Forms.ComboBox cmbPattern11;
        private System.Windows.Forms.ComboBox cmbPattern10;
        private System.Windows.Forms.ComboBox cmbPattern15;
        private System.Windows.Forms.ComboBox cmbPattern14;
        private System.Windows.Forms.ComboBox cmbLoop;
        private System.Windows.Forms.Label lblLoop;
        private System.Windows.Forms.ComboBox cmbPunto;
        private System.Windows.Forms.Label lblPunto;
        private System.Windows.Forms.ComboBox cmbPattern16;
    }
}
