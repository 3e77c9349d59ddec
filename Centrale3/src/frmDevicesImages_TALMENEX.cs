/*
 * A form used only to hold three image lists, loaded from its embedded resources; the constructor
 * builds them into one container, and disposing the form disposes them.
 */
namespace Centrale3
{
    using System.Drawing;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class frmDevicesImages_TALMENEX : System.Windows.Forms.Form
    {
        /// <summary>
        /// Seven connection pictures, reachable by index 0-6 or by the file-name key set for each
        /// slot.
        /// </summary>
        public System.Windows.Forms.ImageList imageListConnect;
        /// <summary>
        /// Slots 0-13 here and in ImgLst_Talmenex_H hold the same device kinds in the same order, so
        /// one index selects the small or large picture.
        /// </summary>
        public System.Windows.Forms.ImageList ImgLst_Talmenex;
        public System.Windows.Forms.ImageList ImgLst_Talmenex_H;


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components stays null if InitializeComponent never ran, so the check prevents a
                // null dereference.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevicesImages_TALMENEX));
            this.imageListConnect = new System.Windows.Forms.ImageList(this.components);
            this.ImgLst_Talmenex = new System.Windows.Forms.ImageList(this.components);
            this.ImgLst_Talmenex_H = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // imageListConnect
            this.imageListConnect.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListConnect.ImageStream")));
            this.imageListConnect.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListConnect.Images.SetKeyName(0, "LineV.gif");
            this.imageListConnect.Images.SetKeyName(1, "AttaccoPadre.gif");
            this.imageListConnect.Images.SetKeyName(2, "LineT.gif");
            this.imageListConnect.Images.SetKeyName(3, "LineVNo.gif");
            this.imageListConnect.Images.SetKeyName(4, "AttaccoPadreNo.gif");
            this.imageListConnect.Images.SetKeyName(5, "LineTNo.gif");
            this.imageListConnect.Images.SetKeyName(6, "LineO.gif");
            // ImgLst_Talmenex
            this.ImgLst_Talmenex.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst_Talmenex.ImageStream")));
            this.ImgLst_Talmenex.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst_Talmenex.Images.SetKeyName(0, "sens_ott.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(1, "sens_term.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(2, "sens_ott_term.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(3, "callpoint_stby.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(4, "modulo_IN_stby.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(5, "modulo_OUT_stby.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(6, "sirena_incendio_stdby-01Pic.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(7, "modulo_INOUT_stby.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(8, "micro_stby.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(9, "modulo_IN_conv_stbySmall.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(10, "EG100-SensoreGas.png");
            this.ImgLst_Talmenex.Images.SetKeyName(11, "PSU_unit100.png");
            this.ImgLst_Talmenex.Images.SetKeyName(12, "lamp-em.gif");
            this.ImgLst_Talmenex.Images.SetKeyName(13, "NoImage.gif");
            // ImgLst_Talmenex_H
            this.ImgLst_Talmenex_H.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst_Talmenex_H.ImageStream")));
            this.ImgLst_Talmenex_H.TransparentColor = System.Drawing.Color.Transparent;
            this.ImgLst_Talmenex_H.Images.SetKeyName(0, "sens_ott.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(1, "sens_term.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(2, "sens_ott_term.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(3, "callpoint_stby.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(4, "modulo_IN_stby.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(5, "modulo_OUT_stby.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(6, "sirena_incendio_stdby-01Pic.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(7, "modulo_INOUT_stby.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(8, "micro_stby.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(9, "modulo_IN_conv_stby.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(10, "SensoreGasBig100.png");
            this.ImgLst_Talmenex_H.Images.SetKeyName(11, "PSU_unit100.png");
            this.ImgLst_Talmenex_H.Images.SetKeyName(12, "lamp-em.gif");
            this.ImgLst_Talmenex_H.Images.SetKeyName(13, "NoImage.gif");
            // frmDevicesImages_TALMENEX
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Name = "frmDevicesImages_TALMENEX";
            this.ResumeLayout(false);

        }


        public frmDevicesImages_TALMENEX()
        {

            // Until this runs, all three public image lists are null.
            InitializeComponent();

        }
        private System.ComponentModel.IContainer components = null;
    }
}
