namespace Centrale2
{
    partial class FormSchedaIO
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSchedaIO));
            this.lblIO6 = new System.Windows.Forms.Label();
            this.lblIO5 = new System.Windows.Forms.Label();
            this.lblIO4 = new System.Windows.Forms.Label();
            this.lblIO3 = new System.Windows.Forms.Label();
            this.lblIO2 = new System.Windows.Forms.Label();
            this.lblIO1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timerAvvio = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblIO6
            // 
            this.lblIO6.BackColor = System.Drawing.Color.Transparent;
            this.lblIO6.Image = ((System.Drawing.Image)(resources.GetObject("lblIO6.Image")));
            this.lblIO6.Location = new System.Drawing.Point(215, 147);
            this.lblIO6.Name = "lblIO6";
            this.lblIO6.Size = new System.Drawing.Size(40, 61);
            this.lblIO6.TabIndex = 7;
            this.lblIO6.Tag = "I/O 6";
            this.lblIO6.MouseLeave += new System.EventHandler(this.lblIO1_MouseLeave);
            this.lblIO6.Click += new System.EventHandler(this.lblIO1_Click);
            this.lblIO6.MouseHover += new System.EventHandler(this.lblIO1_MouseHover);
            // 
            // lblIO5
            // 
            this.lblIO5.BackColor = System.Drawing.Color.Transparent;
            this.lblIO5.Image = ((System.Drawing.Image)(resources.GetObject("lblIO5.Image")));
            this.lblIO5.Location = new System.Drawing.Point(169, 147);
            this.lblIO5.Name = "lblIO5";
            this.lblIO5.Size = new System.Drawing.Size(40, 61);
            this.lblIO5.TabIndex = 6;
            this.lblIO5.Tag = "I/O 5";
            this.lblIO5.MouseLeave += new System.EventHandler(this.lblIO1_MouseLeave);
            this.lblIO5.Click += new System.EventHandler(this.lblIO1_Click);
            this.lblIO5.MouseHover += new System.EventHandler(this.lblIO1_MouseHover);
            // 
            // lblIO4
            // 
            this.lblIO4.BackColor = System.Drawing.Color.Transparent;
            this.lblIO4.Image = ((System.Drawing.Image)(resources.GetObject("lblIO4.Image")));
            this.lblIO4.Location = new System.Drawing.Point(123, 147);
            this.lblIO4.Name = "lblIO4";
            this.lblIO4.Size = new System.Drawing.Size(40, 61);
            this.lblIO4.TabIndex = 5;
            this.lblIO4.Tag = "I/O 4";
            this.lblIO4.MouseLeave += new System.EventHandler(this.lblIO1_MouseLeave);
            this.lblIO4.Click += new System.EventHandler(this.lblIO1_Click);
            this.lblIO4.MouseHover += new System.EventHandler(this.lblIO1_MouseHover);
            // 
            // lblIO3
            // 
            this.lblIO3.BackColor = System.Drawing.Color.Transparent;
            this.lblIO3.Image = ((System.Drawing.Image)(resources.GetObject("lblIO3.Image")));
            this.lblIO3.Location = new System.Drawing.Point(88, 147);
            this.lblIO3.Name = "lblIO3";
            this.lblIO3.Size = new System.Drawing.Size(40, 61);
            this.lblIO3.TabIndex = 4;
            this.lblIO3.Tag = "I/O 3";
            this.lblIO3.MouseLeave += new System.EventHandler(this.lblIO1_MouseLeave);
            this.lblIO3.Click += new System.EventHandler(this.lblIO1_Click);
            this.lblIO3.MouseHover += new System.EventHandler(this.lblIO1_MouseHover);
            // 
            // lblIO2
            // 
            this.lblIO2.BackColor = System.Drawing.Color.Transparent;
            this.lblIO2.Image = ((System.Drawing.Image)(resources.GetObject("lblIO2.Image")));
            this.lblIO2.Location = new System.Drawing.Point(49, 147);
            this.lblIO2.Name = "lblIO2";
            this.lblIO2.Size = new System.Drawing.Size(40, 61);
            this.lblIO2.TabIndex = 3;
            this.lblIO2.Tag = "I/O 2";
            this.lblIO2.MouseLeave += new System.EventHandler(this.lblIO1_MouseLeave);
            this.lblIO2.Click += new System.EventHandler(this.lblIO1_Click);
            this.lblIO2.MouseHover += new System.EventHandler(this.lblIO1_MouseHover);
            // 
            // lblIO1
            // 
            this.lblIO1.BackColor = System.Drawing.Color.Transparent;
            this.lblIO1.Image = global::Centrale2.Properties.Resources.UnaIO;
            this.lblIO1.Location = new System.Drawing.Point(12, 147);
            this.lblIO1.Name = "lblIO1";
            this.lblIO1.Size = new System.Drawing.Size(40, 61);
            this.lblIO1.TabIndex = 2;
            this.lblIO1.Tag = "I/O 1";
            this.lblIO1.MouseLeave += new System.EventHandler(this.lblIO1_MouseLeave);
            this.lblIO1.Click += new System.EventHandler(this.lblIO1_Click);
            this.lblIO1.MouseHover += new System.EventHandler(this.lblIO1_MouseHover);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Centrale2.Properties.Resources.SmartLoop_INOUT;
            this.pictureBox1.Location = new System.Drawing.Point(2, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(412, 298);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // timerAvvio
            // 
            this.timerAvvio.Interval = 250;
            this.timerAvvio.Tick += new System.EventHandler(this.timerAvvio_Tick);
            // 
            // FormSchedaIO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(699, 501);
            this.Controls.Add(this.lblIO6);
            this.Controls.Add(this.lblIO5);
            this.Controls.Add(this.lblIO4);
            this.Controls.Add(this.lblIO3);
            this.Controls.Add(this.lblIO2);
            this.Controls.Add(this.lblIO1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "FormSchedaIO";
            this.Text = "FormSchedaIO";
            this.Load += new System.EventHandler(this.FormSchedaIO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblIO1;
        private System.Windows.Forms.Label lblIO2;
        private System.Windows.Forms.Label lblIO3;
        private System.Windows.Forms.Label lblIO4;
        private System.Windows.Forms.Label lblIO5;
        private System.Windows.Forms.Label lblIO6;
        private System.Windows.Forms.Timer timerAvvio;
    }
}
