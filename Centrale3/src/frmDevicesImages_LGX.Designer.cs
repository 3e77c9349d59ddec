namespace Centrale3
{
    partial class frmDevicesImages_LGX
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevicesImages_LGX));
            this.ImgLst_Lgx_H = new System.Windows.Forms.ImageList(this.components);
            this.ImgLst_Lgx = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // ImgLst_Lgx_H
            // 
            this.ImgLst_Lgx_H.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst_Lgx_H.ImageStream")));
            this.ImgLst_Lgx_H.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst_Lgx_H.Images.SetKeyName(0, "DAOP-W.gif");
            this.ImgLst_Lgx_H.Images.SetKeyName(1, "DAOP-W.gif");
            this.ImgLst_Lgx_H.Images.SetKeyName(2, "DTOP-W.gif");
            this.ImgLst_Lgx_H.Images.SetKeyName(3, "NB765.gif");
            this.ImgLst_Lgx_H.Images.SetKeyName(4, "NB761.gif");
            this.ImgLst_Lgx_H.Images.SetKeyName(5, "NB761.gif");
            this.ImgLst_Lgx_H.Images.SetKeyName(6, "NB763.gif");
            this.ImgLst_Lgx_H.Images.SetKeyName(7, "NB764.gif");
            this.ImgLst_Lgx_H.Images.SetKeyName(8, "NoImage.gif");
            // 
            // ImgLst_Lgx
            // 
            this.ImgLst_Lgx.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst_Lgx.ImageStream")));
            this.ImgLst_Lgx.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst_Lgx.Images.SetKeyName(0, "DAOP-W.gif");
            this.ImgLst_Lgx.Images.SetKeyName(1, "DAOP-W.gif");
            this.ImgLst_Lgx.Images.SetKeyName(2, "DTOP-W.gif");
            this.ImgLst_Lgx.Images.SetKeyName(3, "NB765.gif");
            this.ImgLst_Lgx.Images.SetKeyName(4, "NB761.gif");
            this.ImgLst_Lgx.Images.SetKeyName(5, "NB761.gif");
            this.ImgLst_Lgx.Images.SetKeyName(6, "NB763.gif");
            this.ImgLst_Lgx.Images.SetKeyName(7, "NB764.gif");
            this.ImgLst_Lgx.Images.SetKeyName(8, "");
            // 
            // frmDevicesImages_LGX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "frmDevicesImages_LGX";
            this.Text = "frmDevicesImages_LGX";
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.ImageList ImgLst_Lgx_H;
        public System.Windows.Forms.ImageList ImgLst_Lgx;
    }
}
