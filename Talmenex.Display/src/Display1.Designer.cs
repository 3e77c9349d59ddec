namespace Talmenex.Display
{
    partial class Display1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Display1));
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Digit1 = new System.Windows.Forms.PictureBox();
            this.Digit2 = new System.Windows.Forms.PictureBox();
            this.Digit3 = new System.Windows.Forms.PictureBox();
            this.Digit4 = new System.Windows.Forms.PictureBox();
            this.Digit5 = new System.Windows.Forms.PictureBox();
            this.Digit6 = new System.Windows.Forms.PictureBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.UDM_Gradi = new System.Windows.Forms.PictureBox();
            this.UDM_Volt = new System.Windows.Forms.PictureBox();
            this.UDM_Ampere = new System.Windows.Forms.PictureBox();
            this.UDM_Ohm = new System.Windows.Forms.PictureBox();
            this.UDM_mAmpere = new System.Windows.Forms.PictureBox();
            this.UDM_mOhm = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_Gradi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_Volt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_Ampere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_Ohm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_mAmpere)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_mOhm)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(126, 34);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Digit1
            // 
            this.Digit1.Image = ((System.Drawing.Image)(resources.GetObject("Digit1.Image")));
            this.Digit1.Location = new System.Drawing.Point(84, 13);
            this.Digit1.Name = "Digit1";
            this.Digit1.Size = new System.Drawing.Size(10, 14);
            this.Digit1.TabIndex = 1;
            this.Digit1.TabStop = false;
            // 
            // Digit2
            // 
            this.Digit2.Image = ((System.Drawing.Image)(resources.GetObject("Digit2.Image")));
            this.Digit2.Location = new System.Drawing.Point(71, 13);
            this.Digit2.Name = "Digit2";
            this.Digit2.Size = new System.Drawing.Size(10, 14);
            this.Digit2.TabIndex = 2;
            this.Digit2.TabStop = false;
            // 
            // Digit3
            // 
            this.Digit3.Image = ((System.Drawing.Image)(resources.GetObject("Digit3.Image")));
            this.Digit3.Location = new System.Drawing.Point(49, 13);
            this.Digit3.Name = "Digit3";
            this.Digit3.Size = new System.Drawing.Size(10, 14);
            this.Digit3.TabIndex = 3;
            this.Digit3.TabStop = false;
            // 
            // Digit4
            // 
            this.Digit4.Image = ((System.Drawing.Image)(resources.GetObject("Digit4.Image")));
            this.Digit4.Location = new System.Drawing.Point(36, 13);
            this.Digit4.Name = "Digit4";
            this.Digit4.Size = new System.Drawing.Size(10, 14);
            this.Digit4.TabIndex = 4;
            this.Digit4.TabStop = false;
            // 
            // Digit5
            // 
            this.Digit5.Image = ((System.Drawing.Image)(resources.GetObject("Digit5.Image")));
            this.Digit5.Location = new System.Drawing.Point(23, 13);
            this.Digit5.Name = "Digit5";
            this.Digit5.Size = new System.Drawing.Size(10, 14);
            this.Digit5.TabIndex = 5;
            this.Digit5.TabStop = false;
            // 
            // Digit6
            // 
            this.Digit6.Image = ((System.Drawing.Image)(resources.GetObject("Digit6.Image")));
            this.Digit6.Location = new System.Drawing.Point(10, 13);
            this.Digit6.Name = "Digit6";
            this.Digit6.Size = new System.Drawing.Size(10, 14);
            this.Digit6.TabIndex = 6;
            this.Digit6.TabStop = false;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "1_0.bmp");
            this.imageList1.Images.SetKeyName(1, "1_1.bmp");
            this.imageList1.Images.SetKeyName(2, "1_2.bmp");
            this.imageList1.Images.SetKeyName(3, "1_3.bmp");
            this.imageList1.Images.SetKeyName(4, "1_4.bmp");
            this.imageList1.Images.SetKeyName(5, "1_5.bmp");
            this.imageList1.Images.SetKeyName(6, "1_6.bmp");
            this.imageList1.Images.SetKeyName(7, "1_7.bmp");
            this.imageList1.Images.SetKeyName(8, "1_8.bmp");
            this.imageList1.Images.SetKeyName(9, "1_9.bmp");
            this.imageList1.Images.SetKeyName(10, "1_SS.bmp");
            this.imageList1.Images.SetKeyName(11, "1_NN.bmp");
            // 
            // UDM_Gradi
            // 
            this.UDM_Gradi.Image = ((System.Drawing.Image)(resources.GetObject("UDM_Gradi.Image")));
            this.UDM_Gradi.Location = new System.Drawing.Point(100, 13);
            this.UDM_Gradi.Name = "UDM_Gradi";
            this.UDM_Gradi.Size = new System.Drawing.Size(13, 14);
            this.UDM_Gradi.TabIndex = 7;
            this.UDM_Gradi.TabStop = false;
            this.UDM_Gradi.Visible = false;
            // 
            // UDM_Volt
            // 
            this.UDM_Volt.Image = ((System.Drawing.Image)(resources.GetObject("UDM_Volt.Image")));
            this.UDM_Volt.Location = new System.Drawing.Point(100, 13);
            this.UDM_Volt.Name = "UDM_Volt";
            this.UDM_Volt.Size = new System.Drawing.Size(13, 14);
            this.UDM_Volt.TabIndex = 8;
            this.UDM_Volt.TabStop = false;
            this.UDM_Volt.Visible = false;
            // 
            // UDM_Ampere
            // 
            this.UDM_Ampere.Image = ((System.Drawing.Image)(resources.GetObject("UDM_Ampere.Image")));
            this.UDM_Ampere.Location = new System.Drawing.Point(100, 13);
            this.UDM_Ampere.Name = "UDM_Ampere";
            this.UDM_Ampere.Size = new System.Drawing.Size(13, 14);
            this.UDM_Ampere.TabIndex = 9;
            this.UDM_Ampere.TabStop = false;
            this.UDM_Ampere.Visible = false;
            // 
            // UDM_Ohm
            // 
            this.UDM_Ohm.Image = ((System.Drawing.Image)(resources.GetObject("UDM_Ohm.Image")));
            this.UDM_Ohm.Location = new System.Drawing.Point(100, 13);
            this.UDM_Ohm.Name = "UDM_Ohm";
            this.UDM_Ohm.Size = new System.Drawing.Size(13, 14);
            this.UDM_Ohm.TabIndex = 10;
            this.UDM_Ohm.TabStop = false;
            this.UDM_Ohm.Visible = false;
            // 
            // UDM_mAmpere
            // 
            this.UDM_mAmpere.Image = ((System.Drawing.Image)(resources.GetObject("UDM_mAmpere.Image")));
            this.UDM_mAmpere.Location = new System.Drawing.Point(100, 13);
            this.UDM_mAmpere.Name = "UDM_mAmpere";
            this.UDM_mAmpere.Size = new System.Drawing.Size(13, 14);
            this.UDM_mAmpere.TabIndex = 11;
            this.UDM_mAmpere.TabStop = false;
            this.UDM_mAmpere.Visible = false;
            // 
            // UDM_mOhm
            // 
            this.UDM_mOhm.Image = ((System.Drawing.Image)(resources.GetObject("UDM_mOhm.Image")));
            this.UDM_mOhm.Location = new System.Drawing.Point(100, 13);
            this.UDM_mOhm.Name = "UDM_mOhm";
            this.UDM_mOhm.Size = new System.Drawing.Size(15, 14);
            this.UDM_mOhm.TabIndex = 12;
            this.UDM_mOhm.TabStop = false;
            this.UDM_mOhm.Visible = false;
            // 
            // Display1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.UDM_mOhm);
            this.Controls.Add(this.UDM_mAmpere);
            this.Controls.Add(this.UDM_Ampere);
            this.Controls.Add(this.UDM_Ohm);
            this.Controls.Add(this.UDM_Volt);
            this.Controls.Add(this.UDM_Gradi);
            this.Controls.Add(this.Digit6);
            this.Controls.Add(this.Digit5);
            this.Controls.Add(this.Digit4);
            this.Controls.Add(this.Digit3);
            this.Controls.Add(this.Digit2);
            this.Controls.Add(this.Digit1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Display1";
            this.Size = new System.Drawing.Size(126, 34);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Digit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_Gradi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_Volt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_Ampere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_Ohm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_mAmpere)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UDM_mOhm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox Digit6;
        private System.Windows.Forms.PictureBox Digit5;
        private System.Windows.Forms.PictureBox Digit4;
        private System.Windows.Forms.PictureBox Digit3;
        private System.Windows.Forms.PictureBox Digit2;
        private System.Windows.Forms.PictureBox Digit1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.PictureBox UDM_mOhm;
        private System.Windows.Forms.PictureBox UDM_mAmpere;
        private System.Windows.Forms.PictureBox UDM_Ampere;
        private System.Windows.Forms.PictureBox UDM_Ohm;
        private System.Windows.Forms.PictureBox UDM_Volt;
        private System.Windows.Forms.PictureBox UDM_Gradi;
    }
}
