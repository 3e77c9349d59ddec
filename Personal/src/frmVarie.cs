/*
 * A form whose public fields expose image lists and a picture, all loaded in InitializeComponent
 * from the form's resource file. The image lists are created in components, so disposing the form
 * disposes them too, and other classes must read them while the form is still alive.
 */
using System.Windows.Forms;

namespace Personal
{
	/// <summary>
	/// Form mai mostrato che tiene le immagini comuni ai configuratori: frmNuovaSoluzione ne
	/// prende le liste imageListNuovaSoluzione_Large/_Small (una immagine per categoria),
	/// Centrale4 imageList1 (dispositivi, indici 4-7), Centrale3 imageForTreeSmartLight (icone
	/// dell'albero, indici 0-33) e pBoxImpianto.
	/// </summary>
	public class frmVarie : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		public ImageList imageListNuovaSoluzione_Large;
		public ImageList imageListNuovaSoluzione_Small;
		public ImageList imageList1;
		public ImageList imageForTreeSmartLight;
		public PictureBox pBoxImpianto;

		public frmVarie()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases the image lists held in components, then the controls, including pBoxImpianto.
		/// </summary>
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVarie));
			this.imageListNuovaSoluzione_Large = new ImageList(this.components);
			this.imageListNuovaSoluzione_Small = new ImageList(this.components);
			this.imageList1 = new ImageList(this.components);
			this.imageForTreeSmartLight = new ImageList(this.components);
			this.pBoxImpianto = new PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pBoxImpianto)).BeginInit();
			this.SuspendLayout();
			this.imageListNuovaSoluzione_Large.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListNuovaSoluzione_Large.ImageStream")));
			this.imageListNuovaSoluzione_Large.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListNuovaSoluzione_Small.ImageStream = ((ImageListStreamer)(resources.GetObject("imageListNuovaSoluzione_Small.ImageStream")));
			this.imageListNuovaSoluzione_Small.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			this.imageForTreeSmartLight.ImageStream = ((ImageListStreamer)(resources.GetObject("imageForTreeSmartLight.ImageStream")));
			this.imageForTreeSmartLight.TransparentColor = System.Drawing.Color.Transparent;
			this.pBoxImpianto.Image = ((System.Drawing.Image)(resources.GetObject("pBoxImpianto.Image")));
			this.pBoxImpianto.Location = new System.Drawing.Point(12, 12);
			this.pBoxImpianto.Name = "pBoxImpianto";
			this.pBoxImpianto.Size = new System.Drawing.Size(100, 100);
			this.pBoxImpianto.TabStop = false;
			this.ClientSize = new System.Drawing.Size(124, 124);
			this.Controls.Add(this.pBoxImpianto);
			this.Name = "frmVarie";
			((System.ComponentModel.ISupportInitialize)(this.pBoxImpianto)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
