/*
 * Picks the bounds routine for a detail index from the first three characters of the client
 * firmware string, and passes LBound and UBound by reference so that the chosen routine sets them.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace Centrale7
{
    public partial class riepilogo_generico : Form
    {
        private void DeterminaLUBound1(int dettaglio, ref short LBound, ref short UBound)
        {
            // Only the first three characters count, so "5.17" maps to the 5.1 routine, while a
            // Firmware shorter than three characters makes Substring throw.
            switch (this._Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    this.DeterminaLUBound1_1_2(dettaglio, ref LBound, ref UBound);
                    break;

                case "3.0":
                    this.DeterminaLUBound1_3(dettaglio, ref LBound, ref UBound);
                    break;

                case "4.0":
                case "5.0":
                    this.DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                    break;

                case "5.1":
                    this.DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                    break;

                case "6.0":
                    this.DeterminaLUBound1_60(dettaglio, ref LBound, ref UBound);
                    break;

                // Any unlisted prefix is handled like 6.0.
                default:
                    this.DeterminaLUBound1_60(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
    }
}
