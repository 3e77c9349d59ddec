/*
 * Writes a code from appo into bits 6 and 7 of the byte passed by reference.
 */
using System.Windows.Forms;
using Centrale5.Properties;

using Infragistics.Win.UltraWinGrid;

namespace Centrale5
{
    public partial class riepilogo_generico : System.Windows.Forms.Form
    {

        /// <summary>
        /// Only appo values 0, 1 and 2 change var; any other value leaves it untouched.
        /// </summary>
        private void LeggiTappIn(byte appo, ref byte var)
        {
            if (appo == 0)
            {
                var = myLib.general.SetBit(var, 6, false);
                var = myLib.general.SetBit(var, 7, false);
            }

            if (appo == 1)
            {
                // Value 1 sets only bit 7 and value 2 sets only bit 6, so this method never leaves
                // both bits set.
                var = myLib.general.SetBit(var, 7, true);
                var = myLib.general.SetBit(var, 6, false);
            }

            if (appo == 2)
            {
                var = myLib.general.SetBit(var, 6, true);
                var = myLib.general.SetBit(var, 7, false);
            }
        }
    }
}
