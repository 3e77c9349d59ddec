/*
 * Picks the lower and upper bound of the index range for an event detail code, choosing the rule
 * set by the client's firmware version. DeterminaLUBound reads the first three characters of
 * _Cliente.Firmware and hands the same ref bounds to one version-specific method.
 * DeterminaLUBound_6 sets both bounds by comparing the detail code with the general.IDX_
 * constants. All of its matching cases set LBound to 0, so they differ only in the upper limit.
 */
using System;
using System.Windows.Forms;
using globaldef;
using DbManager;

namespace Centrale5
{
    public partial class frmBrowseFTP1 : Form
    {
        #region FUNZIONI LOCALI
        /// <summary>
        /// Each check is a separate if, not else-if, so every comparison runs. If two IDX_
        /// constants share a value, the last matching line sets the bounds. If no constant matches,
        /// LBound and UBound keep the values the caller passed in.
        /// </summary>
        private void DeterminaLUBound_6(int dettaglio, ref short LBound, ref short UBound)
        {
            // For zone detail codes the upper bound is MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING.
            // Convert.ToInt16 throws OverflowException if that sum does not fit in a short.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Terminal tamper is bounded by MAX_NUM_ZONE alone, without the MAX_NUM_ZONE_DOUBLING
            // term used for zone alarm, exclusion and real-time zones.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            // Partition-level detail codes here and below share the upper bound
            // MAX_NUM_PARTIZIONI.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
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
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_DISARM_AREA) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RESET_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_MANCATO_INS_AREA) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            // User code, key, keypad and reader recognition each take their bound from their own
            // general.MAX_NUM_ constant. The per-partition recognition variants use
            // MAX_NUM_PARTIZIONI instead.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CODICI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROXI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI); }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO); }
            if (dettaglio == general.IDX_TIMER) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TIMERS); }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE); }
            if (dettaglio == general.IDX_SCENARIO) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS); }
            if (dettaglio == general.IDX_PROGRAMMABILE) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE); }
            // These three detail codes use fixed literal upper bounds instead of general
            // constants.
            if (dettaglio == general.IDX_SUPERTASTO) { LBound = 0; UBound = 3; }
            if (dettaglio == general.IDX_PANICO) { LBound = 0; UBound = 15; }
            if (dettaglio == general.IDX_TEST_PERIODICI) { LBound = 0; UBound = 4; }
            // The code one above IDX_TEST_PERIODICI gets MAX_NUM_EVENTI_LIBERI minus 9. For
            // example, if MAX_NUM_EVENTI_LIBERI were 20, UBound would be 11.
            if (dettaglio == (general.IDX_TEST_PERIODICI + 1)) { LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 9); }
        }
        /// <summary>
        /// Only the first three characters of the firmware string pick the rule set, so "5.12" is
        /// handled as "5.1". If Firmware is shorter than three characters, Substring throws
        /// ArgumentOutOfRangeException before any bound is set.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // Several version prefixes share one method: "1.0", "2.0" and "2.1" go to
            // DeterminaLUBound_1_2, and "4.0" and "5.0" go to DeterminaLUBound_4.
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
                // "5.1" has its own method, separate from the "5.0" case above.
                case "5.1":
                    DeterminaLUBound_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
                // Any prefix not listed, such as "6.3" or "10." taken from "10.0", falls back to
                // the version 6 rules, the same as "6.0".
                default:
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
        #endregion
    }
}
