/*
 * Gives the lower and upper array bounds for a numeric detail index, using the bound table that
 * matches the connected client's firmware. DeterminaLUBound takes the first three characters of
 * _Cliente.Firmware and passes the index and both ref bounds to one per-version method. The 5.1
 * and 6.0 tables are written out here. Each table is a run of independent if tests that write the
 * caller's variables only on a match, so an index that matches nothing leaves LBound and UBound as
 * the caller set them. The two tables differ only in that the 6.0 table has a branch for
 * IDX_DISARM_AREA.
 */
using System;
using System.Windows.Forms;

using FirebirdSql.Data.FirebirdClient;
using Infragistics.Win.UltraWinGrid;
using System.Data.Common;
using Infragistics.Win;
using System.IO.Ports;
using System.Security.AccessControl;
using System.Security.Principal;
using Talmenex;
using System.Xml.Serialization;
using System.Net.Sockets;
using globaldef;


using System.ServiceModel;
using System.ServiceModel.Discovery;

using DbManager;
using Infragistics.Win.UltraWinToolbars;

using Infragistics.Win.UltraWinMaskedEdit;
using Microsoft.Web.Services3;

namespace Centrale7
{
    public partial class Living_Stampe : System.Windows.Forms.Form
    {

        #region Funzioni
        #region Inserimento Variabili
        /// <summary>
        /// Bound table for firmware 5.1. Every if is tested in turn rather than chained with else,
        /// so if two IDX_ constants share a value, the later branch decides. LBound is set to 0 in
        /// every branch; only UBound changes from one detail type to another.
        /// </summary>
        private void DeterminaLUBound_51(int dettaglio, ref short LBound, ref short UBound)
        {
            // controllo limiti array
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Zone-indexed details cover the regular zones plus the doubled zones.
                // Convert.ToInt16 throws OverflowException if the sum goes above 32767, so both
                // constants must stay small enough together.
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                // Terminal tamper uses only the regular zone count, without the doubling extension
                // that zone alarm, zone exclusion and real-time zone details add.
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                // Partition-scoped details take MAX_NUM_PARTIZIONI as their upper bound, here and
                // in the many branches that follow.
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                // Zone exclusion shares the extended zone range with zone alarm.
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                // Partition reset, the exit, entry and pre-warning times, overtime request, chime,
                // forced arming and missed arming all reuse the partition range.
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                // User-code recognition is bounded by the number of codes. The key, keypad and
                // reader variants that follow each use their own device count instead.
                UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                // Recognition on a reader is bounded by the proximity reader count, not by the key
                // count used for valid-key recognition.
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                // Recognition reported per partition falls back to the partition range, whether by
                // code or by key.
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                // A failed call is indexed by phone number slot, so its range follows
                // MAX_NUM_TELEFONO.
                UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                // The keypad thermostat shares the keypad count with keypad code recognition.
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                // Scenario details are bounded by MAX_NUM_MODI_INS.
                UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                // Super key, panic and periodic test details use fixed literal upper bounds
                // instead of a constant from general.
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
            // Any index above IDX_TEST_PERIODICI lands here, so all higher detail values share one
            // range. This test runs last, so it also overrides any earlier branch whose constant
            // is greater than IDX_TEST_PERIODICI. For example, with MAX_NUM_EVENTI_LIBERI at 30,
            // UBound becomes 16.
            if (dettaglio > general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
            }
        }


        /// <summary>
        /// Bound table for firmware 6.0 and for any firmware prefix the dispatcher does not list.
        /// It matches the 5.1 table branch for branch, apart from the added IDX_DISARM_AREA case.
        /// </summary>
        private void DeterminaLUBound_6(int dettaglio, ref short LBound, ref short UBound)
        {
            // controllo limiti array
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                // As in the 5.1 table, terminal tamper stops at the regular zone count.
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // Area disarm is bounded by partitions. The 5.1 table has no branch for it, so under
            // 5.1 this index gets bounds only if it equals another listed constant or is greater
            // than IDX_TEST_PERIODICI.
            if (dettaglio == general.IDX_DISARM_AREA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                // The code, key, keypad and reader recognition ranges are the same as in the 5.1
                // table.
                UBound = System.Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                // The panic range is 0 to 15 here, just as in the 5.1 table.
                UBound = 15;
            }
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }
            if (dettaglio > general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                // The free-event range is MAX_NUM_EVENTI_LIBERI minus 14, as in the 5.1 table. The
                // subtraction is done before the conversion to short.
                UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 14);
            }
        }




        /// <summary>
        /// Chooses the bound table from the client's firmware string and fills the caller's ref
        /// variables through it. Substring throws ArgumentOutOfRangeException when the string has
        /// fewer than three characters, and a null Firmware throws NullReferenceException, so the
        /// client's firmware must be set before any bounds are asked for.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref System.Int16 LBound, ref System.Int16 UBound)
        {
            // Only the first three characters are compared, so a firmware string starting with
            // "5.1" picks the 5.1 table whatever follows.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 share one table.
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound_1_2(dettaglio, ref LBound, ref UBound); break;
                case "3.0":
                    DeterminaLUBound_3(dettaglio, ref LBound, ref UBound); break;
                // 4.0 and 5.0 share a table, while 5.1 gets its own.
                case "4.0":
                case "5.0":
                    DeterminaLUBound_4(dettaglio, ref LBound, ref UBound); break;
                case "5.1":
                    // 5.1 uses the table that has no area-disarm branch.
                    DeterminaLUBound_51(dettaglio, ref LBound, ref UBound); break;
                case "6.0":
                    // 6.0 is listed explicitly, even though the default below calls the same
                    // method.
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound); break;

                // Any prefix not listed above, such as "7.0" or a malformed one like "abc", falls
                // back to the 6.0 table instead of raising an error.
                default:
                    DeterminaLUBound_6(dettaglio, ref LBound, ref UBound); break;
            }
        }

        #endregion

        #endregion

    }
}
