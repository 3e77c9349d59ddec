namespace Centrale5
{
    partial class frmConversioneGuidata2Prime
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo richiesto per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConversioneGuidata2Prime));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnPrev = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnAnnulla = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMsg_1_4 = new System.Windows.Forms.Label();
            this.lblMsg_1_2 = new System.Windows.Forms.Label();
            this.lblMsg_1_1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblMsg_2_3 = new System.Windows.Forms.Label();
            this.lblMsg_2_21 = new System.Windows.Forms.Label();
            this.progressBar2 = new System.Windows.Forms.ProgressBar();
            this.btnFine = new System.Windows.Forms.Button();
            this.lblMsg_2_23 = new System.Windows.Forms.Label();
            this.lblMsg_2_22 = new System.Windows.Forms.Label();
            this.lblMsg_2_1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pbOp1_0 = new System.Windows.Forms.PictureBox();
            this.pbOp3_0 = new System.Windows.Forms.PictureBox();
            this.pbOp2_0 = new System.Windows.Forms.PictureBox();
            this.pbOp3_1 = new System.Windows.Forms.PictureBox();
            this.pbOp2_1 = new System.Windows.Forms.PictureBox();
            this.pbOp1_1 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblMsg_3_1 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(130, 541);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrev.Location = new System.Drawing.Point(369, 515);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new System.Drawing.Size(93, 22);
            this.btnPrev.TabIndex = 24;
            this.btnPrev.Text = "<<  Indietro";
            this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnNext.Location = new System.Drawing.Point(461, 515);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(93, 22);
            this.btnNext.TabIndex = 25;
            this.btnNext.Text = "Avanti  >>";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnAnnulla
            // 
            this.btnAnnulla.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnnulla.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnAnnulla.Location = new System.Drawing.Point(554, 515);
            this.btnAnnulla.Name = "btnAnnulla";
            this.btnAnnulla.Size = new System.Drawing.Size(93, 22);
            this.btnAnnulla.TabIndex = 26;
            this.btnAnnulla.Text = "Annulla";
            this.btnAnnulla.Click += new System.EventHandler(this.btnAnnulla_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)           | System.Windows.Forms.AnchorStyles.Left)            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.lblMsg_1_4);
            this.panel1.Controls.Add(this.lblMsg_1_2);
            this.panel1.Controls.Add(this.lblMsg_1_1);
            this.panel1.Location = new System.Drawing.Point(130, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(517, 504);
            this.panel1.TabIndex = 27;
            // 
            // lblMsg_1_4
            // 
            this.lblMsg_1_4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMsg_1_4.Location = new System.Drawing.Point(24, 224);
            this.lblMsg_1_4.Name = "lblMsg_1_4";
            this.lblMsg_1_4.Size = new System.Drawing.Size(472, 104);
            this.lblMsg_1_4.TabIndex = 20;
            this.lblMsg_1_4.Text = "";
            // 
            // lblMsg_1_2
            // 
            this.lblMsg_1_2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMsg_1_2.Location = new System.Drawing.Point(24, 48);
            this.lblMsg_1_2.Name = "lblMsg_1_2";
            this.lblMsg_1_2.Size = new System.Drawing.Size(472, 128);
            this.lblMsg_1_2.TabIndex = 1;
            this.lblMsg_1_2.Text = "";
            // 
            // lblMsg_1_1
            // 
            this.lblMsg_1_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMsg_1_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_1_1.Location = new System.Drawing.Point(24, 8);
            this.lblMsg_1_1.Name = "lblMsg_1_1";
            this.lblMsg_1_1.Size = new System.Drawing.Size(472, 32);
            this.lblMsg_1_1.TabIndex = 0;
            this.lblMsg_1_1.Text = "";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panel2.Controls.Add(this.lblMsg_2_3);
            this.panel2.Controls.Add(this.lblMsg_2_21);
            this.panel2.Controls.Add(this.progressBar2);
            this.panel2.Controls.Add(this.btnFine);
            this.panel2.Controls.Add(this.lblMsg_2_23);
            this.panel2.Controls.Add(this.lblMsg_2_22);
            this.panel2.Controls.Add(this.lblMsg_2_1);
            this.panel2.Controls.Add(this.progressBar1);
            this.panel2.Controls.Add(this.pbOp1_0);
            this.panel2.Controls.Add(this.pbOp3_0);
            this.panel2.Controls.Add(this.pbOp2_0);
            this.panel2.Controls.Add(this.pbOp3_1);
            this.panel2.Controls.Add(this.pbOp2_1);
            this.panel2.Controls.Add(this.pbOp1_1);
            this.panel2.Location = new System.Drawing.Point(360, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(497, 241);
            this.panel2.TabIndex = 28;
            // 
            // lblMsg_2_3
            // 
            this.lblMsg_2_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMsg_2_3.Location = new System.Drawing.Point(80, 200);
            this.lblMsg_2_3.Name = "lblMsg_2_3";
            this.lblMsg_2_3.Size = new System.Drawing.Size(416, 24);
            this.lblMsg_2_3.TabIndex = 14;
            // 
            // lblMsg_2_21
            // 
            this.lblMsg_2_21.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMsg_2_21.Location = new System.Drawing.Point(80, 104);
            this.lblMsg_2_21.Name = "lblMsg_2_21";
            this.lblMsg_2_21.Size = new System.Drawing.Size(416, 48);
            this.lblMsg_2_21.TabIndex = 13;
            // 
            // progressBar2
            // 
            this.progressBar2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressBar2.Location = new System.Drawing.Point(80, 160);
            this.progressBar2.Name = "progressBar2";
            this.progressBar2.Size = new System.Drawing.Size(392, 16);
            this.progressBar2.TabIndex = 12;
            // 
            // btnFine
            // 
            this.btnFine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFine.Location = new System.Drawing.Point(402, 200);
            this.btnFine.Name = "btnFine";
            this.btnFine.Size = new System.Drawing.Size(70, 22);
            this.btnFine.TabIndex = 11;
            this.btnFine.Text = "Fine";
            this.btnFine.Visible = false;
            // 
            // lblMsg_2_23
            // 
            this.lblMsg_2_23.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMsg_2_23.Location = new System.Drawing.Point(79, 64);
            this.lblMsg_2_23.Name = "lblMsg_2_23";
            this.lblMsg_2_23.Size = new System.Drawing.Size(416, 24);
            this.lblMsg_2_23.TabIndex = 5;
            // 
            // lblMsg_2_22
            // 
            this.lblMsg_2_22.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMsg_2_22.Location = new System.Drawing.Point(80, 24);
            this.lblMsg_2_22.Name = "lblMsg_2_22";
            this.lblMsg_2_22.Size = new System.Drawing.Size(416, 24);
            this.lblMsg_2_22.TabIndex = 4;
            // 
            // lblMsg_2_1
            // 
            this.lblMsg_2_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsg_2_1.Location = new System.Drawing.Point(8, 8);
            this.lblMsg_2_1.Name = "lblMsg_2_1";
            this.lblMsg_2_1.Size = new System.Drawing.Size(416, 24);
            this.lblMsg_2_1.TabIndex = 3;
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.progressBar1.Location = new System.Drawing.Point(80, 224);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(392, 16);
            this.progressBar1.TabIndex = 2;
            // 
            // pbOp1_0
            // 
            this.pbOp1_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_0.Image")));
            this.pbOp1_0.Location = new System.Drawing.Point(24, 24);
            this.pbOp1_0.Name = "pbOp1_0";
            this.pbOp1_0.Size = new System.Drawing.Size(48, 24);
            this.pbOp1_0.TabIndex = 8;
            this.pbOp1_0.TabStop = false;
            // 
            // pbOp3_0
            // 
            this.pbOp3_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_0.Image")));
            this.pbOp3_0.Location = new System.Drawing.Point(24, 64);
            this.pbOp3_0.Name = "pbOp3_0";
            this.pbOp3_0.Size = new System.Drawing.Size(48, 24);
            this.pbOp3_0.TabIndex = 7;
            this.pbOp3_0.TabStop = false;
            // 
            // pbOp2_0
            // 
            this.pbOp2_0.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_0.Image")));
            this.pbOp2_0.Location = new System.Drawing.Point(24, 104);
            this.pbOp2_0.Name = "pbOp2_0";
            this.pbOp2_0.Size = new System.Drawing.Size(48, 24);
            this.pbOp2_0.TabIndex = 6;
            this.pbOp2_0.TabStop = false;
            // 
            // pbOp3_1
            // 
            this.pbOp3_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp3_1.Image")));
            this.pbOp3_1.Location = new System.Drawing.Point(24, 200);
            this.pbOp3_1.Name = "pbOp3_1";
            this.pbOp3_1.Size = new System.Drawing.Size(48, 24);
            this.pbOp3_1.TabIndex = 10;
            this.pbOp3_1.TabStop = false;
            // 
            // pbOp2_1
            // 
            this.pbOp2_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp2_1.Image")));
            this.pbOp2_1.Location = new System.Drawing.Point(24, 160);
            this.pbOp2_1.Name = "pbOp2_1";
            this.pbOp2_1.Size = new System.Drawing.Size(48, 24);
            this.pbOp2_1.TabIndex = 9;
            this.pbOp2_1.TabStop = false;
            // 
            // pbOp1_1
            // 
            this.pbOp1_1.Image = ((System.Drawing.Image)(resources.GetObject("pbOp1_1.Image")));
            this.pbOp1_1.Location = new System.Drawing.Point(24, 224);
            this.pbOp1_1.Name = "pbOp1_1";
            this.pbOp1_1.Size = new System.Drawing.Size(48, 24);
            this.pbOp1_1.TabIndex = 15;
            this.pbOp1_1.TabStop = false;
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.lblMsg_3_1);
            this.panel3.Location = new System.Drawing.Point(360, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(503, 112);
            this.panel3.TabIndex = 29;
            // 
            // lblMsg_3_1
            // 
            this.lblMsg_3_1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMsg_3_1.Location = new System.Drawing.Point(80, 8);
            this.lblMsg_3_1.Name = "lblMsg_3_1";
            this.lblMsg_3_1.Size = new System.Drawing.Size(416, 32);
            this.lblMsg_3_1.TabIndex = 6;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Text Files | *.txt";
            // 
            // frmConversioneGuidata2Prime
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(649, 541);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.btnAnnulla);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.pictureBox1);
            this.Name = "frmConversioneGuidata2Prime";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Guidata di conversione da 2000-Prime a Prime - Metodo del PROM";
            this.Load += new System.EventHandler(this.frmConversioneGuidata2Prime_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp3_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp2_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOp1_1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnPrev;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnAnnulla;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblMsg_1_4;
        private System.Windows.Forms.Label lblMsg_1_2;
        private System.Windows.Forms.Label lblMsg_1_1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblMsg_2_3;
        private System.Windows.Forms.Label lblMsg_2_21;
        private System.Windows.Forms.ProgressBar progressBar2;
        private System.Windows.Forms.Button btnFine;
        private System.Windows.Forms.Label lblMsg_2_23;
        private System.Windows.Forms.Label lblMsg_2_22;
        private System.Windows.Forms.Label lblMsg_2_1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.PictureBox pbOp1_0;
        private System.Windows.Forms.PictureBox pbOp3_0;
        private System.Windows.Forms.PictureBox pbOp2_0;
        private System.Windows.Forms.PictureBox pbOp3_1;
        private System.Windows.Forms.PictureBox pbOp2_1;
        private System.Windows.Forms.PictureBox pbOp1_1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblMsg_3_1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
