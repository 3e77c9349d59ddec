namespace Talmenex.Display
{
    partial class Display
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.PictureBox Digit10;
        private System.Windows.Forms.PictureBox Digit9;
        private System.Windows.Forms.PictureBox Digit8;
        private System.Windows.Forms.PictureBox Digit7;
        private System.Windows.Forms.PictureBox Digit6;
        private System.Windows.Forms.PictureBox Digit5;
        private System.Windows.Forms.PictureBox Digit4;
        private System.Windows.Forms.PictureBox Digit3;
        private System.Windows.Forms.PictureBox Digit2;
        private System.Windows.Forms.PictureBox Digit1;
        private System.Windows.Forms.ImageList imageList1;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Display));
            this.Digit10 = new System.Windows.Forms.PictureBox();
            this.Digit9 = new System.Windows.Forms.PictureBox();
            this.Digit8 = new System.Windows.Forms.PictureBox();
            this.Digit7 = new System.Windows.Forms.PictureBox();
            this.Digit6 = new System.Windows.Forms.PictureBox();
            this.Digit5 = new System.Windows.Forms.PictureBox();
            this.Digit4 = new System.Windows.Forms.PictureBox();
            this.Digit3 = new System.Windows.Forms.PictureBox();
            this.Digit2 = new System.Windows.Forms.PictureBox();
            this.Digit1 = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Digit10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit1)).BeginInit();
            this.SuspendLayout();
            // 
            // Digit10
            // 
            this.Digit10.Location = new System.Drawing.Point(0, 0);
            this.Digit10.Name = "Digit10";
            this.Digit10.Size = new System.Drawing.Size(16, 22);
            this.Digit10.TabIndex = 0;
            this.Digit10.TabStop = false;
            this.Digit10.Visible = false;
            // 
            // Digit9
            // 
            this.Digit9.Location = new System.Drawing.Point(16, 0);
            this.Digit9.Name = "Digit9";
            this.Digit9.Size = new System.Drawing.Size(16, 22);
            this.Digit9.TabIndex = 1;
            this.Digit9.TabStop = false;
            this.Digit9.Visible = false;
            // 
            // Digit8
            // 
            this.Digit8.Location = new System.Drawing.Point(32, 0);
            this.Digit8.Name = "Digit8";
            this.Digit8.Size = new System.Drawing.Size(16, 22);
            this.Digit8.TabIndex = 2;
            this.Digit8.TabStop = false;
            this.Digit8.Visible = false;
            // 
            // Digit7
            // 
            this.Digit7.Location = new System.Drawing.Point(48, 0);
            this.Digit7.Name = "Digit7";
            this.Digit7.Size = new System.Drawing.Size(16, 22);
            this.Digit7.TabIndex = 3;
            this.Digit7.TabStop = false;
            this.Digit7.Visible = false;
            // 
            // Digit6
            // 
            this.Digit6.Location = new System.Drawing.Point(64, 0);
            this.Digit6.Name = "Digit6";
            this.Digit6.Size = new System.Drawing.Size(16, 22);
            this.Digit6.TabIndex = 4;
            this.Digit6.TabStop = false;
            this.Digit6.Visible = false;
            // 
            // Digit5
            // 
            this.Digit5.Location = new System.Drawing.Point(80, 0);
            this.Digit5.Name = "Digit5";
            this.Digit5.Size = new System.Drawing.Size(16, 22);
            this.Digit5.TabIndex = 5;
            this.Digit5.TabStop = false;
            this.Digit5.Visible = false;
            // 
            // Digit4
            // 
            this.Digit4.Location = new System.Drawing.Point(96, 0);
            this.Digit4.Name = "Digit4";
            this.Digit4.Size = new System.Drawing.Size(16, 22);
            this.Digit4.TabIndex = 6;
            this.Digit4.TabStop = false;
            this.Digit4.Visible = false;
            // 
            // Digit3
            // 
            this.Digit3.Location = new System.Drawing.Point(112, 0);
            this.Digit3.Name = "Digit3";
            this.Digit3.Size = new System.Drawing.Size(16, 22);
            this.Digit3.TabIndex = 7;
            this.Digit3.TabStop = false;
            this.Digit3.Visible = false;
            // 
            // Digit2
            // 
            this.Digit2.Location = new System.Drawing.Point(128, 0);
            this.Digit2.Name = "Digit2";
            this.Digit2.Size = new System.Drawing.Size(16, 22);
            this.Digit2.TabIndex = 8;
            this.Digit2.TabStop = false;
            this.Digit2.Visible = false;
            // 
            // Digit1
            // 
            this.Digit1.Location = new System.Drawing.Point(144, 0);
            this.Digit1.Name = "Digit1";
            this.Digit1.Size = new System.Drawing.Size(16, 22);
            this.Digit1.TabIndex = 9;
            this.Digit1.TabStop = false;
            this.Digit1.Visible = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "0.bmp");
            this.imageList1.Images.SetKeyName(1, "0x.bmp");
            this.imageList1.Images.SetKeyName(2, "1.bmp");
            this.imageList1.Images.SetKeyName(3, "1x.bmp");
            this.imageList1.Images.SetKeyName(4, "2.bmp");
            this.imageList1.Images.SetKeyName(5, "2x.bmp");
            this.imageList1.Images.SetKeyName(6, "3.bmp");
            this.imageList1.Images.SetKeyName(7, "3x.bmp");
            this.imageList1.Images.SetKeyName(8, "4.bmp");
            this.imageList1.Images.SetKeyName(9, "4x.bmp");
            this.imageList1.Images.SetKeyName(10, "5.bmp");
            this.imageList1.Images.SetKeyName(11, "5x.bmp");
            this.imageList1.Images.SetKeyName(12, "6.bmp");
            this.imageList1.Images.SetKeyName(13, "6x.bmp");
            this.imageList1.Images.SetKeyName(14, "7.bmp");
            this.imageList1.Images.SetKeyName(15, "7x.bmp");
            this.imageList1.Images.SetKeyName(16, "8.bmp");
            this.imageList1.Images.SetKeyName(17, "8x.bmp");
            this.imageList1.Images.SetKeyName(18, "9.bmp");
            this.imageList1.Images.SetKeyName(19, "9x.bmp");
            this.imageList1.Images.SetKeyName(20, "SS.bmp");
            // 
            // Display
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.Digit1);
            this.Controls.Add(this.Digit2);
            this.Controls.Add(this.Digit3);
            this.Controls.Add(this.Digit4);
            this.Controls.Add(this.Digit5);
            this.Controls.Add(this.Digit6);
            this.Controls.Add(this.Digit7);
            this.Controls.Add(this.Digit8);
            this.Controls.Add(this.Digit9);
            this.Controls.Add(this.Digit10);
            this.Name = "Display";
            this.Size = new System.Drawing.Size(160, 22);
            ((System.ComponentModel.ISupportInitialize)(this.Digit10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
