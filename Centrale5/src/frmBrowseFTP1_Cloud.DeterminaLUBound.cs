/*
 * Works out the lower and upper bound of the index range for a given detail kind of a panel event,
 * according to the client's firmware version. DeterminaLUBound is the entry point: it reads the
 * first three characters of _Cliente.Firmware and hands the same ref pair to one version-specific
 * routine. DeterminaLUBound_6 holds the table for 6.0 and for any prefix not otherwise listed.
 * Callers pass in LBound and UBound, and they get those values back unchanged when the detail kind
 * matches no entry.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Talmenex;

namespace Centrale5
{
	public partial class frmBrowseFTP1_Cloud : Form
	{

        #region Metodi

        /// <summary>
        /// Each check is a separate if rather than else-if or switch, so every test runs and the
        /// last matching block decides the result. When nothing matches, the ref arguments keep
        /// what the caller passed in. Every matching branch sets LBound to 0; only UBound differs
        /// between them.
        /// </summary>
        private void DeterminaLUBound_6(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // Zone detail kinds take the zone count plus the doubling count as their upper bound.
            // Partition-based kinds take the partition count instead.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // The sum is computed in double and then converted. Convert.ToInt16 rounds a
                // double to the nearest integer and throws OverflowException if the result is
                // above 32767, so a large enough total makes this method throw.
                UBound = Convert.ToInt16((double)general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            // Terminal tamper uses only MAX_NUM_ZONE, without the doubling count added for zone
            // alarms, exclusions and real-time zones.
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

            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16((double)general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16((double)general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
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

            // From here the recognition kinds each size their range by their own resource count:
            // codes, keys, keypads, readers, or partitions for the "on partition" variants.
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

            // Phone, timer, keypad thermostat, scenario and programmable kinds each read their own
            // count from general. Scenario uses MAX_NUM_MODI_INS.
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

            // The next three kinds use fixed literal upper bounds, 3, 15 and 4, rather than values
            // from general, so changing a limit in general does not affect them.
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

            // Matches the detail index that directly follows IDX_TEST_PERIODICI, which has no
            // named constant here. Its upper bound is nine less than MAX_NUM_EVENTI_LIBERI.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0;
                // The subtraction happens before the conversion, so Convert.ToInt16 throws
                // OverflowException if the difference falls outside the Int16 range.
                UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 9);
            }
        }
        /// <summary>
        /// Dispatches to the bound table that matches the client's firmware. Because LBound and
        /// UBound are passed by ref, the chosen routine writes straight into the caller's
        /// variables.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // Only the first three characters are compared. For example, "5.12" becomes "5.1" and
            // goes to DeterminaLUBound_51, while "4.03" becomes "4.0" and goes to
            // DeterminaLUBound_4. Substring throws if Firmware is shorter than three characters.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Firmware 1.0, 2.0 and 2.1 share one table. A prefix such as "2.2" is not listed
                // here, so it falls to the default branch.
                case "1.0":
                case "2.0":
                case "2.1":
                    this.DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    this.DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                case "5.0":
                    this.DeterminaLUBound_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.1":
                    this.DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                    break;
                // "6.0" and every unrecognised prefix use the 6.0 table, so any new firmware
                // version that is not listed gets DeterminaLUBound_6.
                case "6.0":
                default:
                    this.DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
        #endregion
    }
}
