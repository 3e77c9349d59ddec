/*
 * Builds two Infragistics value lists of descriptions taken from _ram.Descrizioni, one for timers
 * and one for modins. Both lists put a looked-up global string at value 0, then number their
 * entries from 1.
 */
using System.Windows.Forms;

namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        private Infragistics.Win.ValueList GetTimerAree()
        {
            byte maxzone = 0;
            // Firmware needs at least three characters for Substring. Model 2 on one of these five
            // firmware prefixes shows only 15 timers.
            if ((this._Cliente.Firmware.Substring(0, 3) == "3.0" || this._Cliente.Firmware.Substring(0, 3) == "4.0" || this._Cliente.Firmware.Substring(0, 3) == "5.0" || this._Cliente.Firmware.Substring(0, 3) == "5.1" || this._Cliente.Firmware.Substring(0, 3) == "6.0") && _Cliente.Modello == 2)
            {
                maxzone = 15;
            }
            else
            {
                maxzone = general.MAX_NUM_TIMERS;
            }

            Infragistics.Win.ValueList i = new Infragistics.Win.ValueList();
            i.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, this._datiglob.StringheGlobali, 0, true));
            for (byte j = 0; j < maxzone; j++)
            {
                // Value j+1 maps to array index j: with maxzone 15, values 1..15 cover
                // timers[0..14], so timers must hold at least maxzone entries.
                i.ValueListItems.Add((int)j + 1, this._ram.Descrizioni.timers[j].descrizione);
            }

            return i;
        }

        private Infragistics.Win.ValueList GetModiins()
        {
            Infragistics.Win.ValueList i = new Infragistics.Win.ValueList();
            i.ValueListItems.Add(0, myLib.StringheFunct.CercaStringa(9038, this._datiglob.StringheGlobali, 0, true));
            for (byte j = 0; j < general.MAX_NUM_MODI_INS; j++)
            {
                // The same offset applies here, so modins needs general.MAX_NUM_MODI_INS entries.
                i.ValueListItems.Add((int)j + 1, this._ram.Descrizioni.modins[j].descrizione);
            }

            return i;
        }
    }
}
