/*
 * Works out, for one event detail group, the range of item indices that a group-wide action loops
 * over, choosing the table by the panel's firmware version. DeterminaLUBound reads the first three
 * characters of _Cliente.Firmware and hands the same ref parameters to one per-version method; the
 * version 6 table is DeterminaLUBound_6. LBound is the first index and UBound is one past the
 * last, because btnAddPage_Click loops with "index < UBound". A detail that matches no case leaves
 * both values as the caller set them, so a caller that starts them at zero gets an empty range.
 */
using System;
using System.Windows.Forms;

namespace Centrale7
{
    public partial class frmBodyEmail : Form
    {
        /// <summary>
        /// Each if is checked on its own, with no else. This means a detail code that matches none
        /// of them leaves LBound and UBound exactly as they were passed in. Every case that matches
        /// sets LBound to 0 and sets UBound to the count of items of that kind, taken from the
        /// general constants.
        /// </summary>
        private void DeterminaLUBound_6(int dettaglio, ref short LBound, ref short UBound)
        {
            // Zone events also cover the doubled zones. If MAX_NUM_ZONE were 40 and
            // MAX_NUM_ZONE_DOUBLING 40, UBound would be 80, and the items would run from 0 through
            // 79.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            } 

            // Terminal tamper counts only the base zones (UBound = MAX_NUM_ZONE), with no doubling
            // entries, unlike zone alarm, exclusion and real-time zone events.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            } 

            // From here on, every event that belongs to a partition uses MAX_NUM_PARTIZIONI as its
            // upper bound, whatever the action on that partition is.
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

            // Recognition events are bounded by the count of the object they name. User codes use
            // MAX_NUM_CODICI, keys use MAX_NUM_CHIAVI, keypads use MAX_NUM_TASTIERE, readers use
            // MAX_NUM_PROXI, and the "on partition" variants use MAX_NUM_PARTIZIONI.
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

            // Supertasto, panic and periodic-test groups have fixed sizes written in the code
            // rather than constants. For example, panic gives the indices 0 through 14.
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

            // The detail right after IDX_TEST_PERIODICI takes MAX_NUM_EVENTI_LIBERI minus 9 items.
            // For example, if that constant were 32, the range would be 0 through 22.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 9);
            } 
        }

        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // The switch compares only the first three characters of the firmware string, so
            // "5.1x" and "5.12" both pick the 5.1 table. Firmware must be at least three
            // characters long, because Substring(0, 3) throws otherwise.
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
                // Any version string that is not listed, for example "7.0", uses the version 6
                // table.
                default:
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
    }
}
