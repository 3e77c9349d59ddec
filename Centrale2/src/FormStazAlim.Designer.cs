namespace Centrale2
{
    partial class FormStazAlim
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
            this.lblStaz2 = new System.Windows.Forms.Label();
            this.lblStaz3 = new System.Windows.Forms.Label();
            this.lblStaz1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerAvvio = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStaz2
            // 
            this.lblStaz2.BackColor = System.Drawing.Color.Transparent;
            this.lblStaz2.Image = global::Centrale2.Properties.Resources._1Alim;
            this.lblStaz2.Location = new System.Drawing.Point(403, 257);
            this.lblStaz2.Name = "lblStaz2";
            this.lblStaz2.Size = new System.Drawing.Size(30, 30);
            this.lblStaz2.TabIndex = 4;
            this.lblStaz2.MouseLeave += new System.EventHandler(this.lblStaz1_MouseLeave);
            this.lblStaz2.Click += new System.EventHandler(this.lblStaz1_Click);
            this.lblStaz2.MouseHover += new System.EventHandler(this.lblStaz1_MouseHover);
            // 
            // lblStaz3
            // 
            this.lblStaz3.BackColor = System.Drawing.Color.Transparent;
            this.lblStaz3.Image = global::Centrale2.Properties.Resources._1Alim;
            this.lblStaz3.Location = new System.Drawing.Point(450, 257);
            this.lblStaz3.Name = "lblStaz3";
            this.lblStaz3.Size = new System.Drawing.Size(30, 30);
            this.lblStaz3.TabIndex = 5;
            this.lblStaz3.MouseLeave += new System.EventHandler(this.lblStaz1_MouseLeave);
            this.lblStaz3.Click += new System.EventHandler(this.lblStaz1_Click);
            this.lblStaz3.MouseHover += new System.EventHandler(this.lblStaz1_MouseHover);
            // 
            // lblStaz1
            // 
            this.lblStaz1.BackColor = System.Drawing.Color.Transparent;
            this.lblStaz1.Image = global::Centrale2.Properties.Resources._1Alim;
            this.lblStaz1.Location = new System.Drawing.Point(357, 257);
            this.lblStaz1.Name = "lblStaz1";
            this.lblStaz1.Size = new System.Drawing.Size(30, 30);
            this.lblStaz1.TabIndex = 3;
            this.lblStaz1.MouseLeave += new System.EventHandler(this.lblStaz1_MouseLeave);
            this.lblStaz1.Click += new System.EventHandler(this.lblStaz1_Click);
            this.lblStaz1.MouseHover += new System.EventHandler(this.lblStaz1_MouseHover);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = global::Centrale2.Properties.Resources.SyvaVio_terminaliavista;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(656, 346);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // timerAvvio
            // 
            this.timerAvvio.Interval = 250;
            this.timerAvvio.Tick += new System.EventHandler(this.timerAvvio_Tick);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(58)))), ((int)(((byte)(84)))));
            this.label1.Location = new System.Drawing.Point(81, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 58);
            this.label1.TabIndex = 121;
            // 
            // FormStazAlim
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(656, 346);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblStaz3);
            this.Controls.Add(this.lblStaz2);
            this.Controls.Add(this.lblStaz1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FormStazAlim";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FormStazAlim";
            this.Load += new System.EventHandler(this.FormStazAlim_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblStaz1;
        private System.Windows.Forms.Label lblStaz2;
        private System.Windows.Forms.Label lblStaz3;
        private System.Windows.Forms.Timer timerAvvio;
        private System.Windows.Forms.Label label1;
    }
}
