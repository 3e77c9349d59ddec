/*
 * Gives the index range of an event detail, using the bounds that match the panel's firmware.
 * DeterminaLUBound reads the first three characters of _Cliente.Firmware and passes both ref
 * bounds to the helper for that version; "6.0" and every unknown prefix go to DeterminaLUBound_6.
 * Each helper sets LBound and UBound only when dettaglio matches one of its IDX_ constants.
 * Otherwise both keep the caller's values, so callers must set them beforehand. Upper bounds come
 * from general's MAX_ counts, with a few fixed numbers.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using DbManager;
using Infragistics.Win.UltraWinChart;
using TALMENEX.Multislider;
using Talmenex.Linear;
using globaldef;
using System.Net.Sockets;
using Infragistics.Win.UltraWinToolbars;
using System.ServiceModel;
using System.ServiceModel.Discovery;

using SpeechLib;
using Personal;
using Infragistics.Win.UltraWinMaskedEdit;
using TalmenexOnvifCTRL_2010;
using System.ServiceModel.Description;
using onvif.services;

namespace Centrale5
{
    public partial class frmConfOnvif : System.Windows.Forms.Form
    {
        /// <summary>
        /// Separate if tests, not else-if: every test runs, and if two IDX_ constants shared a
        /// value the later block would win. LBound is always 0.
        /// </summary>
        private void DeterminaLUBound_6 (int dettaglio, ref short LBound, ref short UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                // Zone details span ordinary plus doubled zones, so UBound is the sum of
                // MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING; Convert.ToInt16 throws OverflowException
                // if that sum exceeds 32767.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // Terminal tamper uses the plain zone count, without the doubled zones.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                // Every partition detail from here on shares MAX_NUM_PARTIZIONI as its upper
                // bound.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                // Zone exclusion uses the same zone-plus-doubling range as the zone alarm.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // The real-time zone detail also uses the zone-plus-doubling range.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // User codes and keys each have their own count, MAX_NUM_CODICI and
                // MAX_NUM_CHIAVI.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                // Recognition on a keyboard ranges over keyboards, and recognition on a reader
                // ranges over MAX_NUM_PROXI.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                // Code and key recognition tied to a partition fall back to the partition range.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                // Failed calls range over MAX_NUM_TELEFONO.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                // The keyboard thermostat shares the keyboard count with code recognition on a
                // keyboard.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                // The scenario range is taken from MAX_NUM_MODI_INS.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // Fixed bounds with no MAX_ constant behind them: 3 here, 15 for IDX_PANICO and 4
                // for IDX_TEST_PERIODICI.
                LBound = 0; UBound = 3;
            }
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0; UBound = 15;
            }
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0; UBound = 4;
            }
            // The detail one past IDX_TEST_PERIODICI has no constant of its own; its range is
            // MAX_NUM_EVENTI_LIBERI minus 9, so a count of 20 would give 11.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 9);
            }
        }

        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            // Substring(0, 3) throws if Firmware has fewer than three characters. Example: "5.12"
            // gives "5.1" and goes to DeterminaLUBound_51.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // The 1.0, 2.0 and 2.1 prefixes share a single helper.
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound);
                    break;
                // 4.0 and 5.0 share DeterminaLUBound_4; only 5.1 has its own.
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
                // Any other prefix, such as "7.0", gets the 6.0 ranges.
                default:
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
    }
}
