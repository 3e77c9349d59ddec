/*
 * Fills the form's combo editors with message and option entries chosen by the first three
 * characters of the client firmware string, and routes bound computation to a firmware-specific
 * routine. Each CaricaComboMessaggi variant appends a fixed set of message indexes from
 * _ram.MessaggiVocali.messaggi to the same three combos, keyed by index plus one. CaricaCombo
 * instead clears one given combo, refills it from the global string table according to a mode
 * code, and then selects the requested value.
 */
using System.Windows.Forms;
using myLib;
using static Centrale7.general;
using Infragistics.Win.UltraWinTree;
using Microsoft.Win32;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinChart;
using FirebirdSql.Data.FirebirdClient;
using Talmenex.Display;
using Infragistics.Win;



namespace Centrale7
{
    public partial class Living_eventi4 : Form
    {
        /// <summary>
        /// Picks the bound routine from the firmware prefix and passes LBound and UBound through by
        /// ref, so the chosen routine's values reach the caller; "2.1.3" yields "2.1" and goes to
        /// DeterminaLUBound_1_2.
        /// </summary>
        private void DeterminaLUBound (int dettaglio, ref short LBound, ref short UBound)
        {

            // Substring(0, 3) throws ArgumentOutOfRangeException when Firmware has fewer than
            // three characters, and any longer suffix is ignored, so "5.10" is handled as "5.1".
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                case "5.0":
                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.1":
                    DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":

                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
                default:

                    // Unrecognized prefixes get the same treatment as "5.1", not "6.0".
                    DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }

        /// <summary>
        /// Appends indexes 0-109 and 120-218, which is 110 + 99 = 209 entries per combo; the combos
        /// are not cleared first, so items add to whatever they already hold.
        /// </summary>
        private void CaricaComboMessaggi_1()
        {
            byte i;

            for (i = 0; i < 255; i++)
            {
                if ((i >= 0 && i <= 109) || (i >= 120 && i <= 218))
                {
                    // The key is the one-based message number, so the message at index 0 is stored
                    // under value 1; byte plus int gives an int, so 218 + 1 becomes 219 without
                    // wrapping.
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
        }

        /// <summary>
        /// Accepts indexes 0-230, 240-264, 270-417 and 425-476, which is 231 + 25 + 148 + 52 = 456
        /// entries, as long as MAX_NUM_MESSAGGI reaches 477; a smaller limit cuts off the upper
        /// ranges.
        /// </summary>
        private void CaricaComboMessaggi_2()
        {
            int i;
            for (i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                if ((((i >= 0 && i <= 230) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 476))))
                {
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
        }

        /// <summary>
        /// Same gaps as the "2.x" list, but index 231 is included and the last range runs to 482,
        /// giving 232 + 25 + 148 + 58 = 463 entries.
        /// </summary>
        private void CaricaComboMessaggi_3()
        {
            int i;
            for (i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                if ((((i >= 0 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 425 && i <= 482))))
                {
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
        }


        /// <summary>
        /// Starts at index 165 rather than 0 and takes 419-482 as its last range, so only 418 lies
        /// between the third and fourth ranges; the total is 67 + 25 + 148 + 64 = 304 entries.
        /// </summary>
        private void CaricaComboMessaggi_4()
        {
            int i;

            for (i = 0; i < general.MAX_NUM_MESSAGGI; i++)
            {
                if ((((i >= 165 && i <= 231) || (i >= 240 && i <= 264) || (i >= 270 && i <= 417) || (i >= 419 && i <= 482))))
                {
                    ultraComboEditor3.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor2.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                    ultraComboEditor4.Items.Add(i + 1, _ram.MessaggiVocali.messaggi[i].Descrizione);
                }
            }
        }

        /// <summary>
        /// "2.0" and "2.1" share one list, and "4.0", every later prefix and any unrecognized
        /// prefix use CaricaComboMessaggi_4.
        /// </summary>
        private void CaricaComboMessaggi()
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    CaricaComboMessaggi_1();
                    break;
                case "2.0":
                case "2.1":
                    CaricaComboMessaggi_2();
                    break;
                case "3.0":
                    CaricaComboMessaggi_3();
                    break;
                case "4.0":
                    CaricaComboMessaggi_4();
                    break;
                case "5.0":
                    CaricaComboMessaggi_4();
                    break;
                case "5.1":
                case "6.0":
                    CaricaComboMessaggi_4();
                    break;
                default:
                    CaricaComboMessaggi_4();
                    break;
            }
        }


        /// <summary>
        /// Rebuilds cmb for the given mode and then sets its Value to sel; a mode other than "SIA",
        /// "PAT" or "MAC" leaves the combo's items and selection unchanged.
        /// </summary>
        private void CaricaCombo(string mode, ref Infragistics.Win.UltraWinEditors.UltraComboEditor cmb, int sel)
        {
            int i = 0;
            byte j = 0;

            switch (mode)
            {
                case "SIA":
                    // Item count depends on firmware: 69 for "4.0" and "5.0", 76 for "5.1" and
                    // "6.0". Any other prefix leaves i at 0, so the combo is cleared and stays
                    // empty before sel is applied.
                    switch (_Cliente.Firmware.Substring(0, 3))
                    {
                        case "4.0":
                        case "5.0":
                            i = 69;
                            break;
                        case "5.1":
                        case "6.0":
                            i = 76;
                            break;
                    }
                    cmb.Items.Clear();
                    // Value j is paired with string key 100 + j in table 9501, so value 5 shows
                    // the text stored under key 105.
                    for (j = 0; j < i; j++) cmb.Items.Add(j, StringheFunct.CercaStringa(9501, _DatiGlobali.StringheGlobali, 100 + j, true));
                    cmb.Value = sel;
                    break;
                // Eight fixed entries, with values 0-7 mapped to keys 100-107 of table 9618.
                case "PAT":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 100, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.Items.Add(4, StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 104, true));
                    cmb.Items.Add(5, StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 105, true));
                    cmb.Items.Add(6, StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 106, true));
                    cmb.Items.Add(7, StringheFunct.CercaStringa(9618, _DatiGlobali.StringheGlobali, 107, true));
                    cmb.Value = sel;
                    break;
                // Values 0-12 map to keys 101-113 of table 9866, one above the value. Values 13
                // and 14 jump to keys 119 and 120, skipping keys 114-118, so after 12 the key
                // can't be derived from the value.
                case "MAC":
                    cmb.Items.Clear();
                    cmb.Items.Add(0, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 101, true));
                    cmb.Items.Add(1, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 102, true));
                    cmb.Items.Add(2, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 103, true));
                    cmb.Items.Add(3, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 104, true));
                    cmb.Items.Add(4, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 105, true));
                    cmb.Items.Add(5, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 106, true));
                    cmb.Items.Add(6, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 107, true));
                    cmb.Items.Add(7, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 108, true));
                    cmb.Items.Add(8, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 109, true));
                    cmb.Items.Add(9, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 110, true));
                    cmb.Items.Add(10, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 111, true));
                    cmb.Items.Add(11, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 112, true));
                    cmb.Items.Add(12, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 113, true));
                    cmb.Items.Add(13, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 119, true));
                    cmb.Items.Add(14, StringheFunct.CercaStringa(9866, _DatiGlobali.StringheGlobali, 120, true));




                    cmb.Value = sel;
                    break;
            }
        }
    }

}
