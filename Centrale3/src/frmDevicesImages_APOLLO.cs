/*
 * Holds two public image lists of device pictures, loaded from this form's embedded resources and
 * keyed for indices 0 to 29, so other code can fetch images by index or key.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Centrale3
{
	public class frmDevicesImages_APOLLO: System.Windows.Forms.Form
	{
		public ImageList ImgLst_Apollo_H;

		public ImageList ImgLst_Apollo;
		private System.ComponentModel.IContainer components = null;
		public frmDevicesImages_APOLLO()
		{
			//Windows Form Designer required
			InitializeComponent();
			
		}
		protected override void Dispose(bool disposing)
		{
			// Only an explicit dispose releases the container, and with it both image lists, which
			// were created inside it.
			if (disposing)
			{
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDevicesImages_APOLLO));
			this.ImgLst_Apollo_H = new System.Windows.Forms.ImageList(this.components);
			this.ImgLst_Apollo = new System.Windows.Forms.ImageList(this.components);
			this.SuspendLayout();
			// 
			// ImgLst_Apollo_H
			// 
			this.ImgLst_Apollo_H.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst_Apollo_H.ImageStream")));
			this.ImgLst_Apollo_H.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgLst_Apollo_H.Images.SetKeyName(0, "DiscoveryOpticalSmokeDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(1, "DiscoveryHeatDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(2, "DiscoveryMultisensorDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(3, "DiscoveryCarbonMonoxideDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(4, "DiscoveryIonisationSmokeDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(5, "Xp95MultisensorDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(6, "Xp95OpticalSmokeDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(7, "Xp95IonisationSmokeDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(8, "Xp95HeatDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(9, "Xp95HeatDetectorHighTemp.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(10, "XPanderOpticalSmokeDetectorandMountingBase.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(11, "XPanderMultisensorDetectorandMountingBase.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(12, "XPanderHeatDetectorandMountingBase.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(13, "XPanderInterfaceUnit.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(14, "XPanderSounderandSounderBase.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(15, "XPanderSounderBeaconandSounderBase.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(16, "XPanderManualCallPoint.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(17, "BeamDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(18, "IntelligentReflectiveBeamDetector.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(19, "Firebeam.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(20, "Sounders.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(21, "AlarmSenseSounderBase.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(22, "Loop-PoweredBeacon.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(23, "InputOutputUnit.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(24, "MiniSwitchMonitor.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(25, "MiniSwitchMonitor(Interrupt).gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(26, "DiscoveryMarineManualCallPoint .gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(27, "MiniSwitchMonitor22.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(28, "NoImage.gif");
			this.ImgLst_Apollo_H.Images.SetKeyName(29, "NoImage.gif");
			// 
			// ImgLst_Apollo
			// 
			this.ImgLst_Apollo.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImgLst_Apollo.ImageStream")));
			this.ImgLst_Apollo.TransparentColor = System.Drawing.Color.Transparent;
			this.ImgLst_Apollo.Images.SetKeyName(0, "DiscoveryOpticalSmokeDetector 32.gif");
			this.ImgLst_Apollo.Images.SetKeyName(1, "DiscoveryHeatDetector32.gif");
			this.ImgLst_Apollo.Images.SetKeyName(2, "DiscoveryMultisensorDetector32.gif");
			this.ImgLst_Apollo.Images.SetKeyName(3, "DiscoveryCarbonMonoxideDetector32.gif");
			this.ImgLst_Apollo.Images.SetKeyName(4, "DiscoveryIonisationSmokeDetector32.gif");
			this.ImgLst_Apollo.Images.SetKeyName(5, "Xp95MultisensorDetector.gif");
			this.ImgLst_Apollo.Images.SetKeyName(6, "Xp95OpticalSmokeDetector.gif");
			this.ImgLst_Apollo.Images.SetKeyName(7, "Xp95IonisationSmokeDetector.gif");
			this.ImgLst_Apollo.Images.SetKeyName(8, "Xp95HeatDetector.gif");
			this.ImgLst_Apollo.Images.SetKeyName(9, "Xp95HeatDetectorHighTemp.gif");
			this.ImgLst_Apollo.Images.SetKeyName(10, "XPanderOpticalSmokeDetectorandMountingBase.gif");
			this.ImgLst_Apollo.Images.SetKeyName(11, "XPanderMultisensorDetectorandMountingBase.gif");
			this.ImgLst_Apollo.Images.SetKeyName(12, "XPanderHeatDetectorandMountingBase.gif");
			this.ImgLst_Apollo.Images.SetKeyName(13, "XPanderInterfaceUnit.gif");
			this.ImgLst_Apollo.Images.SetKeyName(14, "XPanderSounderandSounderBase.gif");
			this.ImgLst_Apollo.Images.SetKeyName(15, "XPanderSounderBeaconandSounderBase.gif");
			this.ImgLst_Apollo.Images.SetKeyName(16, "XPanderManualCallPoint.gif");
			this.ImgLst_Apollo.Images.SetKeyName(17, "BeamDetector.gif");
			this.ImgLst_Apollo.Images.SetKeyName(18, "IntelligentReflectiveBeamDetector.gif");
			this.ImgLst_Apollo.Images.SetKeyName(19, "Firebeam.gif");
			this.ImgLst_Apollo.Images.SetKeyName(20, "Sounders.gif");
			this.ImgLst_Apollo.Images.SetKeyName(21, "AlarmSenseSounderBase.gif");
			this.ImgLst_Apollo.Images.SetKeyName(22, "Loop-PoweredBeacon.gif");
			this.ImgLst_Apollo.Images.SetKeyName(23, "InputOutputUnit.gif");
			this.ImgLst_Apollo.Images.SetKeyName(24, "MiniSwitchMonitor.gif");
			this.ImgLst_Apollo.Images.SetKeyName(25, "MiniSwitchMonitor(Interrupt).gif");
			this.ImgLst_Apollo.Images.SetKeyName(26, "DiscoveryMarineManualCallPoint .gif");
			this.ImgLst_Apollo.Images.SetKeyName(27, "MiniSwitchMonitor22.gif");
			this.ImgLst_Apollo.Images.SetKeyName(28, "NoImage.gif");
			this.ImgLst_Apollo.Images.SetKeyName(29, "NoImage.gif");
			// 
			// frmDevicesImages_APOLLO
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Name = "frmDevicesImages_APOLLO";
			this.Text = "frmDevicesImages_APOLLO";
			this.ResumeLayout(false);

		}
	} //end of root class
}
