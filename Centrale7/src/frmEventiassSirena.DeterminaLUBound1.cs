/*
 * Chooses, from the client's firmware version, which version-specific routine sets LBound and
 * UBound for the given detail value; both bounds are passed through by ref.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
namespace Centrale7
{
    public partial class frmEventiassSirena : System.Windows.Forms.Form
    {
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {

            // Only the first three characters count, so "5.12" matches "5.1"; a shorter firmware
            // string makes Substring throw.
            switch ((_Cliente.Firmware.Substring(0, 3)))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound1_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound1_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                    DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                    break;
                // Version 5.0 reuses the 4.0 routine.
                case "5.0":
                    DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.1":
                case "6.0":
                    DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                    break;
                // Unlisted versions fall back to the 5.1 routine.
                default:
                    DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
    }
}
