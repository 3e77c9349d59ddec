using System.Data;
using System.Windows.Forms;

namespace Centrale3
{
    public partial class FrmStampe : Form
    {

        private void CreaDataset(ref DataSet MyDs, string Tipo)
        {
            // Only the first three characters pick the layout; a Firmware string shorter than
            // three characters is matched whole and falls to the default layout.
            switch (this._Cliente.Firmware.Length >= 3 ? this._Cliente.Firmware.Substring(startIndex: 0, length: 3) : this._Cliente.Firmware)
            {
                case "1.0":
                    this.CreaDataset1(ref MyDs, Tipo);
                    return;
                case "2.0":
                    this.CreaDataset2(ref MyDs, Tipo);
                    return;
                // Any version other than 1.0 uses the 2.0 layout.
                default:
                    this.CreaDataset2(ref MyDs, Tipo);
                    return;
            }
        }
    }
}
