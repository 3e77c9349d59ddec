/*
 * Works out the lowest and highest selectable index for an event detail in the siren event form,
 * so each detail type is limited to the size of its own range of items. DeterminaLUBound is the
 * entry point: it reads the first three characters of the client's firmware string and hands the
 * same ref pair to one per-version routine. DeterminaLUBound_6 is the routine for firmware 6.0 and
 * for any firmware prefix not listed. The other per-version routines are called here but live
 * elsewhere in the class.
 */
using static globaldef.globaldatatype;
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolTip;
using Infragistics.Win.UltraWinGrid;
namespace Centrale7
{
	public partial class frmEventiassSirena : System.Windows.Forms.Form
	{

        /// <summary>
        /// Sets the bounds for one event detail under firmware 6.0 rules. Every matching branch
        /// sets LBound to 0, and UBound comes from a count constant in general or from a literal.
        /// The tests are separate ifs, not else-ifs, so every test runs. If two IDX_ constants
        /// shared a value, the later branch would win. If no constant matches, both ref values keep
        /// whatever the caller passed in, so callers must start them at sensible defaults.
        /// </summary>
        private void DeterminaLUBound_6(int dettaglio, ref short LBound, ref short UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // The upper bound adds two counts before narrowing to short. Convert.ToInt16
                // throws OverflowException if the sum is above 32767.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // This detail and the next use the same combined ceiling as the first branch, while
            // the terminal branch above uses MAX_NUM_ZONE alone.
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // From here the ceiling depends on what the detail refers to: codes, keys, keypads,
            // readers, phone entries, timers and similar items each use their own count constant.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            // These two recognition details use the partition count, unlike the code and key
            // recognition branches above.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            // The last three branches use fixed literal ceilings (3, 15 and 4) instead of values
            // from general. Changing their range means editing these numbers here.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }
        }
		/// <summary>
		/// Chooses the bound rules from the client firmware and fills LBound and UBound through the
		/// chosen routine, which writes straight into the caller's variables.
		/// </summary>
		private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
		{
			// Only the first three characters are compared. For example, "6.0.12" becomes "6.0"
			// and "5.1b" becomes "5.1". Substring throws ArgumentOutOfRangeException if Firmware
			// has fewer than three characters.
			switch (_Cliente.Firmware.Substring(0, 3))
			{
				// Versions 1.0, 2.0 and 2.1 fall through to one shared routine.
				case "1.0":
				case "2.0":
				case "2.1":
					DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
					break;

				case "3.0":
					DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
					break;

				case "4.0":
					DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
					break;

				// Firmware 5.0 reuses the 4.0 routine. Only 5.1 has a routine of its own in the
				// 5.x series.
				case "5.0":
					DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
					break;

				case "5.1":
					DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
					break;

				case "6.0":
					DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
					break;

                                  // Any prefix not listed, such as "6.1" or "7.0", gets the 6.0
                                  // rules. A new firmware version therefore inherits those bounds
                                  // unless it is given its own case.
                                  default:
					DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
					break;
			}
		}
	}

}
