namespace Talmenex.Linear
{
    partial class UserControl1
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

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControl1));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.UGB3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.pbIndice = new System.Windows.Forms.PictureBox();
            this.lblUM = new System.Windows.Forms.Label();
            this.lblV9 = new System.Windows.Forms.Label();
            this.lblV8 = new System.Windows.Forms.Label();
            this.lblV7 = new System.Windows.Forms.Label();
            this.lblV6 = new System.Windows.Forms.Label();
            this.lblV5 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblV4 = new System.Windows.Forms.Label();
            this.lblV3 = new System.Windows.Forms.Label();
            this.lblV2 = new System.Windows.Forms.Label();
            this.lblV1 = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.UGB1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.UGB2 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.UGB3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIndice)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGB1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGB2)).BeginInit();
            this.SuspendLayout();
            // 
            // UGB3
            // 
            this.UGB3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance1.BackColor2 = System.Drawing.Color.Red;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UGB3.Appearance = appearance1;
            this.UGB3.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.UGB3.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Dashed2;
            this.UGB3.Location = new System.Drawing.Point(171, 0);
            this.UGB3.Name = "UGB3";
            this.UGB3.Size = new System.Drawing.Size(82, 22);
            this.UGB3.SupportThemes = false;
            this.UGB3.TabIndex = 79;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValue.Location = new System.Drawing.Point(50, 70);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(13, 13);
            this.lblValue.TabIndex = 78;
            this.lblValue.Text = "0";
            this.lblValue.Visible = false;
            // 
            // pbIndice
            // 
            this.pbIndice.BackColor = System.Drawing.Color.Transparent;
            this.pbIndice.Image = ((System.Drawing.Image)(resources.GetObject("pbIndice.Image")));
            this.pbIndice.Location = new System.Drawing.Point(55, 0);
            this.pbIndice.Name = "pbIndice";
            this.pbIndice.Size = new System.Drawing.Size(2, 78);
            this.pbIndice.TabIndex = 77;
            this.pbIndice.TabStop = false;
            this.pbIndice.Visible = false;
            // 
            // lblUM
            // 
            this.lblUM.Location = new System.Drawing.Point(13, 57);
            this.lblUM.Name = "lblUM";
            this.lblUM.Size = new System.Drawing.Size(240, 13);
            this.lblUM.TabIndex = 76;
            this.lblUM.Text = "VOLT";
            this.lblUM.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblV9
            // 
            this.lblV9.AutoSize = true;
            this.lblV9.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV9.Location = new System.Drawing.Point(245, 43);
            this.lblV9.Name = "lblV9";
            this.lblV9.Size = new System.Drawing.Size(13, 13);
            this.lblV9.TabIndex = 75;
            this.lblV9.Text = "0";
            // 
            // lblV8
            // 
            this.lblV8.AutoSize = true;
            this.lblV8.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV8.Location = new System.Drawing.Point(217, 43);
            this.lblV8.Name = "lblV8";
            this.lblV8.Size = new System.Drawing.Size(13, 13);
            this.lblV8.TabIndex = 74;
            this.lblV8.Text = "0";
            // 
            // lblV7
            // 
            this.lblV7.AutoSize = true;
            this.lblV7.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV7.Location = new System.Drawing.Point(187, 43);
            this.lblV7.Name = "lblV7";
            this.lblV7.Size = new System.Drawing.Size(13, 13);
            this.lblV7.TabIndex = 73;
            this.lblV7.Text = "0";
            // 
            // lblV6
            // 
            this.lblV6.AutoSize = true;
            this.lblV6.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV6.Location = new System.Drawing.Point(157, 43);
            this.lblV6.Name = "lblV6";
            this.lblV6.Size = new System.Drawing.Size(13, 13);
            this.lblV6.TabIndex = 72;
            this.lblV6.Text = "0";
            // 
            // lblV5
            // 
            this.lblV5.AutoSize = true;
            this.lblV5.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV5.Location = new System.Drawing.Point(127, 43);
            this.lblV5.Name = "lblV5";
            this.lblV5.Size = new System.Drawing.Size(13, 13);
            this.lblV5.TabIndex = 71;
            this.lblV5.Text = "0";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.UGB3);
            this.panel3.Controls.Add(this.lblValue);
            this.panel3.Controls.Add(this.pbIndice);
            this.panel3.Controls.Add(this.lblUM);
            this.panel3.Controls.Add(this.lblV9);
            this.panel3.Controls.Add(this.lblV8);
            this.panel3.Controls.Add(this.lblV7);
            this.panel3.Controls.Add(this.lblV6);
            this.panel3.Controls.Add(this.lblV5);
            this.panel3.Controls.Add(this.lblV4);
            this.panel3.Controls.Add(this.lblV3);
            this.panel3.Controls.Add(this.lblV2);
            this.panel3.Controls.Add(this.lblV1);
            this.panel3.Controls.Add(this.PictureBox1);
            this.panel3.Controls.Add(this.UGB1);
            this.panel3.Controls.Add(this.UGB2);
            this.panel3.Location = new System.Drawing.Point(0, 2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(272, 84);
            this.panel3.TabIndex = 66;
            // 
            // lblV4
            // 
            this.lblV4.AutoSize = true;
            this.lblV4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV4.Location = new System.Drawing.Point(97, 43);
            this.lblV4.Name = "lblV4";
            this.lblV4.Size = new System.Drawing.Size(13, 13);
            this.lblV4.TabIndex = 70;
            this.lblV4.Text = "0";
            // 
            // lblV3
            // 
            this.lblV3.AutoSize = true;
            this.lblV3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV3.Location = new System.Drawing.Point(68, 43);
            this.lblV3.Name = "lblV3";
            this.lblV3.Size = new System.Drawing.Size(13, 13);
            this.lblV3.TabIndex = 69;
            this.lblV3.Text = "0";
            // 
            // lblV2
            // 
            this.lblV2.AutoSize = true;
            this.lblV2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV2.Location = new System.Drawing.Point(38, 43);
            this.lblV2.Name = "lblV2";
            this.lblV2.Size = new System.Drawing.Size(13, 13);
            this.lblV2.TabIndex = 68;
            this.lblV2.Text = "0";
            // 
            // lblV1
            // 
            this.lblV1.AutoSize = true;
            this.lblV1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblV1.Location = new System.Drawing.Point(10, 43);
            this.lblV1.Name = "lblV1";
            this.lblV1.Size = new System.Drawing.Size(13, 13);
            this.lblV1.TabIndex = 67;
            this.lblV1.Text = "0";
            // 
            // PictureBox1
            // 
            this.PictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("PictureBox1.Image")));
            this.PictureBox1.Location = new System.Drawing.Point(12, 22);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(241, 18);
            this.PictureBox1.TabIndex = 66;
            this.PictureBox1.TabStop = false;
            // 
            // UGB1
            // 
            this.UGB1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance2.BackColor2 = System.Drawing.Color.Lime;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UGB1.Appearance = appearance2;
            this.UGB1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.UGB1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Dashed2;
            this.UGB1.Location = new System.Drawing.Point(13, 0);
            this.UGB1.Name = "UGB1";
            this.UGB1.Size = new System.Drawing.Size(66, 22);
            this.UGB1.SupportThemes = false;
            this.UGB1.TabIndex = 65;
            // 
            // UGB2
            // 
            this.UGB2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            appearance3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance3.BackColor2 = System.Drawing.Color.Red;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.UGB2.Appearance = appearance3;
            this.UGB2.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.UGB2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.Dashed2;
            this.UGB2.Location = new System.Drawing.Point(77, 0);
            this.UGB2.Name = "UGB2";
            this.UGB2.Size = new System.Drawing.Size(93, 22);
            this.UGB2.SupportThemes = false;
            this.UGB2.TabIndex = 64;
            // 
            // LinearLR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Name = "LinearLR";
            this.Size = new System.Drawing.Size(275, 86);
            ((System.ComponentModel.ISupportInitialize)(this.UGB3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIndice)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGB1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGB2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.Misc.UltraGroupBox UGB3;
        internal System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.PictureBox pbIndice;
        internal System.Windows.Forms.Label lblUM;
        internal System.Windows.Forms.Label lblV9;
        internal System.Windows.Forms.Label lblV8;
        internal System.Windows.Forms.Label lblV7;
        internal System.Windows.Forms.Label lblV6;
        internal System.Windows.Forms.Label lblV5;
        private System.Windows.Forms.Panel panel3;
        internal System.Windows.Forms.Label lblV4;
        internal System.Windows.Forms.Label lblV3;
        internal System.Windows.Forms.Label lblV2;
        internal System.Windows.Forms.Label lblV1;
        internal System.Windows.Forms.PictureBox PictureBox1;
        private Infragistics.Win.Misc.UltraGroupBox UGB1;
        private Infragistics.Win.Misc.UltraGroupBox UGB2;
    }
}
