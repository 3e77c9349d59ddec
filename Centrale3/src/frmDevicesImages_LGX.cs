/*
 * Exposes two designer-loaded image lists publicly for use by other code.
 */
using System.Windows.Forms;

namespace Centrale3
{
    public partial class frmDevicesImages_LGX : Form
    {
        public frmDevicesImages_LGX()
        {
            InitializeComponent();
        }

    }
}
