/*
 * Picks the routine that fills the LBound and UBound pair for a given dettaglio by the client's
 * firmware version, passing both bounds through by reference.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            // Only the first three characters count, so "5.12" selects the 5.1 routine; a firmware
            // string shorter than three characters makes Substring throw.
            switch (_Cliente.Firmware.Substring(0, 3))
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
                case "5.0":
                    DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.1":
                    DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":
                    DeterminaLUBound1_60(dettaglio, ref LBound, ref UBound);
                    break;
                // Any unlisted version prefix is handled like 6.0.
                default:
                    DeterminaLUBound1_60(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
    }
}
