// Stand-in for the camera viewer control TalmenexOnvifCTRL_2010.Camera_Ctrl_1 (Centrale7's camera test window).
// It keeps the camera's connection and profile settings and shows them; no video is played here.
using System.Windows.Forms;

namespace TalmenexOnvifCTRL_2010
{
	public class Camera_Ctrl_1 : UserControl
	{
		private readonly Label etichetta = new Label();

		public string IPAddress { get; set; }
		public int Porta { get; set; }
		public bool IsHttps { get; set; }
		public string UserName { get; set; }
		public string Password { get; set; }
		public int Caching { get; set; }
		public string ProfileToken { get; set; }
		public string ProfileName { get; set; }
		public bool GestiscePTZ { get; set; }
		public string StreamingURI { get; set; }
		public string[] ListaPreset { get; set; }

		public Camera_Ctrl_1()
		{
			etichetta.Dock = DockStyle.Fill;
			etichetta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			Controls.Add(etichetta);
		}

		/// <summary>Shows the settings the control was handed.</summary>
		public void MyRefreshLight()
		{
			etichetta.Text = (IsHttps ? "https://" : "http://") + IPAddress + ":" + Porta + "\n" + ProfileName + " (" + ProfileToken + ")\n"
				+ StreamingURI + (GestiscePTZ ? "\nPTZ: " + (ListaPreset == null ? 0 : ListaPreset.Length) : "");
		}
	}
}
