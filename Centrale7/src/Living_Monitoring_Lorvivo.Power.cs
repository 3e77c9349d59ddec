using System.Windows.Forms;

namespace Centrale7
{
    public partial class Living_Monitoring_Lorvivo
    {
        // The power tab (tabPagePower) holds no reading controls in this edition's sources: nothing
        // lays any out and nothing reads power values from the panel. These two keep the start/stop
        // buttons' contract — start from a blank display, leave a blank display — over whatever
        // value labels the tab is given.

        /// <summary>Power readings blanked before monitoring starts.</summary>
        private void InizializzaPower()
        {
            PulisciPower();
        }

        /// <summary>Every value shown on the power tab cleared.</summary>
        private void PulisciPower()
        {
            foreach (Control c in tabPagePower.Controls)
                if (c is TextBox || c is Label && c.Tag != null)
                    c.Text = string.Empty;
        }
    }
}
