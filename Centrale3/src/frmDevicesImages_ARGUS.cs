/*
 * Loads two ImageLists of device icons from the form's resources; both keep the same 18 slots in
 * the same order, so one index picks the matching image in either list.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale3
{
	/// <summary>
	/// Form used only as a holder for two ImageLists of the ARGUS devices: slot i is device code
	/// i + 1 (general.typeToiconIndex), the last slot is "NoImage".
	/// </summary>
	public class frmDevicesImages_ARGUS: System.Windows.Forms.Form
	{
		public ImageList ImgLst_Argus_H;
		public ImageList ImgLst_Argus;
		private System.ComponentModel.IContainer components = null;
		public frmDevicesImages_ARGUS()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Both ImageLists were created with this container, so disposing the form also
				// disposes them.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevicesImages_ARGUS));
			this.ImgLst_Argus_H = new System.Windows.Forms.ImageList(this.components);
			this.ImgLst_Argus = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// ImgLst_Argus_H
			// 
			this.ImgLst_Argus_H.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst_Argus_H.ImageStream")));
			this.ImgLst_Argus_H.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgLst_Argus_H.Images.SetKeyName(0, "PhotoSensor.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(1, "PhotoThermal.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(2, "ThermalRoR.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(3, "ThermalFixed.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(4, "ThermalFixedHT.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(5, "ThermalDifferential.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(6, "ThermalFixedDifferential.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(7, "CallPoint.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(8, "DigitalInput.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(9, "OutputModule.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(10, "AnalogueInput.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(11, "Sounder.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(12, "OutputMiniModule.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(13, "Beacon.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(14, "SounderBeacon.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(15, "ConventionalZoneInterface.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(16, "RemoteIndicator.gif");
			this.ImgLst_Argus_H.Images.SetKeyName(17, "NoImage.gif");
			// 
			// ImgLst_Argus
			// 
			this.ImgLst_Argus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst_Argus.ImageStream")));
			this.ImgLst_Argus.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgLst_Argus.Images.SetKeyName(0, "PhotoSensor32.gif");
			this.ImgLst_Argus.Images.SetKeyName(1, "PhotoThermal32.gif");
			this.ImgLst_Argus.Images.SetKeyName(2, "ThermalRoR32.gif");
			this.ImgLst_Argus.Images.SetKeyName(3, "ThermalFixed32.gif");
			this.ImgLst_Argus.Images.SetKeyName(4, "ThermalFixedHT32.gif");
			this.ImgLst_Argus.Images.SetKeyName(5, "ThermalDifferential32.gif");
			this.ImgLst_Argus.Images.SetKeyName(6, "ThermalFixedDifferential32.gif");
			this.ImgLst_Argus.Images.SetKeyName(7, "CallPoint32.gif");
			this.ImgLst_Argus.Images.SetKeyName(8, "DigitalInput32.gif");
			this.ImgLst_Argus.Images.SetKeyName(9, "OutputModule32.gif");
			this.ImgLst_Argus.Images.SetKeyName(10, "AnalogueInput32.gif");
			this.ImgLst_Argus.Images.SetKeyName(11, "Sounder32.gif");
			this.ImgLst_Argus.Images.SetKeyName(12, "OutputMiniModule32.gif");
			this.ImgLst_Argus.Images.SetKeyName(13, "Beacon32.gif");
			this.ImgLst_Argus.Images.SetKeyName(14, "SounderBeacon32.gif");
			this.ImgLst_Argus.Images.SetKeyName(15, "ConventionalZoneInterface32.gif");
			this.ImgLst_Argus.Images.SetKeyName(16, "RemoteIndicator32.gif");
			this.ImgLst_Argus.Images.SetKeyName(17, "NoImage.gif");
			// 
			// frmDevicesImages_ARGUS
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "frmDevicesImages_ARGUS";
			this.Text = "frmDevicesImages_ARGUS";
			this.ResumeLayout(false);
		}
	}
}
