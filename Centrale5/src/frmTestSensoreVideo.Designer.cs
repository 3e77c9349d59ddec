namespace Centrale5
{
    partial class frmTestSensoreVideo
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
            this.pbVideo = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.lblRisoluzione = new System.Windows.Forms.Label();
            this.lblQualita = new System.Windows.Forms.Label();
            this.chkBiancoNero = new System.Windows.Forms.CheckBox();
            this.btnProva = new System.Windows.Forms.Button();
            this.cmbRisoluzione = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbQualita = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            ((System.ComponentModel.ISupportInitialize)(this.pbVideo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRisoluzione)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita)).BeginInit();
            this.SuspendLayout();
            // 
            // pbVideo
            // 
            this.pbVideo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbVideo.Location = new System.Drawing.Point(0, 0);
            this.pbVideo.Name = "pbVideo";
            this.pbVideo.Size = new System.Drawing.Size(483, 357);
            this.pbVideo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbVideo.TabIndex = 0;
            this.pbVideo.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // lblRisoluzione
            // 
            this.lblRisoluzione.Location = new System.Drawing.Point(2, 366);
            this.lblRisoluzione.Name = "lblRisoluzione";
            this.lblRisoluzione.Size = new System.Drawing.Size(72, 21);
            this.lblRisoluzione.TabIndex = 1;
            this.lblRisoluzione.Text = "_Risoluzione";
            // 
            // lblQualita
            // 
            this.lblQualita.Location = new System.Drawing.Point(2, 388);
            this.lblQualita.Name = "lblQualita";
            this.lblQualita.Size = new System.Drawing.Size(72, 21);
            this.lblQualita.TabIndex = 2;
            this.lblQualita.Text = "_Qualità";
            // 
            // chkBiancoNero
            // 
            this.chkBiancoNero.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBiancoNero.Location = new System.Drawing.Point(271, 364);
            this.chkBiancoNero.Name = "chkBiancoNero";
            this.chkBiancoNero.Size = new System.Drawing.Size(124, 21);
            this.chkBiancoNero.TabIndex = 3;
            this.chkBiancoNero.Text = "_Bianco-Nero";
            this.chkBiancoNero.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBiancoNero.UseVisualStyleBackColor = true;
            // 
            // btnProva
            // 
            this.btnProva.Location = new System.Drawing.Point(402, 364);
            this.btnProva.Name = "btnProva";
            this.btnProva.Size = new System.Drawing.Size(81, 45);
            this.btnProva.TabIndex = 4;
            this.btnProva.Text = "_Prova";
            this.btnProva.UseVisualStyleBackColor = true;
            this.btnProva.Click += new System.EventHandler(this.btnProva_Click);
            // 
            // cmbRisoluzione
            // 
            this.cmbRisoluzione.AutoSize = true;
            this.cmbRisoluzione.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbRisoluzione.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbRisoluzione.Location = new System.Drawing.Point(80, 364);
            this.cmbRisoluzione.Name = "cmbRisoluzione";
            this.cmbRisoluzione.Size = new System.Drawing.Size(184, 21);
            this.cmbRisoluzione.TabIndex = 7;
            // 
            // cmbQualita
            // 
            this.cmbQualita.AutoSize = true;
            this.cmbQualita.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbQualita.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbQualita.Location = new System.Drawing.Point(80, 388);
            this.cmbQualita.Name = "cmbQualita";
            this.cmbQualita.Size = new System.Drawing.Size(184, 21);
            this.cmbQualita.TabIndex = 8;
            // 
            // frmTestSensoreVideo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 414);
            this.Controls.Add(this.cmbQualita);
            this.Controls.Add(this.cmbRisoluzione);
            this.Controls.Add(this.btnProva);
            this.Controls.Add(this.chkBiancoNero);
            this.Controls.Add(this.lblQualita);
            this.Controls.Add(this.lblRisoluzione);
            this.Controls.Add(this.pbVideo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTestSensoreVideo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "_Test Sensore Video";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTestSensoreVideo_FormClosed);
            this.Load += new System.EventHandler(this.frmTestSensoreVideo_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTestSensoreVideo_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.pbVideo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRisoluzione)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbQualita)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pbVideo;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label lblRisoluzione;
        private System.Windows.Forms.Label lblQualita;
        private System.Windows.Forms.CheckBox chkBiancoNero;
        private System.Windows.Forms.Button btnProva;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbRisoluzione;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbQualita;
    }
}
