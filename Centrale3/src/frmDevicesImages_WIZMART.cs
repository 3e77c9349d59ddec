using System.Windows.Forms;

namespace Centrale3
{
	/// <summary>
	/// Immagini dei dispositivi WIZMART: usano i codici e le immagini APOLLO (general.typeToiconIndex
	/// da' gli stessi indici), quindi le stesse liste.
	/// </summary>
	public class frmDevicesImages_WIZMART : frmDevicesImages_APOLLO
	{
		public ImageList ImgLst_Wizmart_H { get { return ImgLst_Apollo_H; } }
		public ImageList ImgLst_Wizmart { get { return ImgLst_Apollo; } }
	}
}
