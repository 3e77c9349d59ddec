/*
 * Resolves, for an event detail code, the index range (LBound, UBound) that applies to it on a
 * given panel firmware. DeterminaLUBound1 reads the first three characters of the firmware string
 * and hands the work to one of five table methods. Each table compares the detail code against the
 * IDX_ constants of the partial class general and writes LBound = 0 and UBound, taken from a
 * MAX_NUM_ constant or a fixed literal. The tables share no mutable state: they only read those
 * constants and write the two ref parameters. Each newer table repeats the older entries and adds
 * codes, and a code with no entry leaves both ref arguments as the caller passed them.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using FirebirdSql.Data.FirebirdClient;
using onvif;
using System.ServiceModel;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win;
using Talmenex.Display;


namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// Bound table for firmware prefixes 1.0, 2.0 and 2.1. The checks are separate if
        /// statements, not an else-if chain, so every comparison runs on every call; if two IDX_
        /// constants ever shared a value, the later block would overwrite the earlier result. A
        /// code with no block here, such as IDX_TEMPOREALE_ZONE or IDX_SCENARIO, writes nothing.
        /// Because C# requires ref arguments to be assigned before the call, the caller's own
        /// starting values are what come back in that case.
        /// </summary>
        public static void DeterminaLUBound1_1_2(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // Zone alarms span the base zones plus the doubled zones. For instance, with
            // MAX_NUM_ZONE = 64 and MAX_NUM_ZONE_DOUBLING = 64, this block yields LBound 0 and
            // UBound 128.
            if (dettaglio == IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // The sum is formed before the conversion. Convert.ToInt16 throws an
                // OverflowException rather than wrapping when the result is above 32767, so
                // growing either constant that far would make this call fail at run time.
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            // Terminal tamper uses MAX_NUM_ZONE alone, without the doubling count, so its range is
            // narrower than the zone-alarm range. With 64 base zones and 64 doubled zones, this
            // gives UBound 64 instead of 128.
            if (dettaglio == IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE);
            }

            // This block and the other partition-scoped blocks below all resolve to
            // 0..MAX_NUM_PARTIZIONI. Changing that constant therefore moves every one of them
            // together.
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            // Zone exclusion takes the same widened range as zone alarms. Any change to
            // MAX_NUM_ZONE or MAX_NUM_ZONE_DOUBLING affects both entries identically.
            if (dettaglio == IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            // User-code recognition is bounded by MAX_NUM_CODICI and key recognition, just below,
            // by MAX_NUM_CHIAVI. Neither depends on the zone or partition limits.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CODICI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CHIAVI);
            }

            // This entry takes MAX_NUM_TASTIERE and the next takes MAX_NUM_PROXI. The two
            // recognition entries after them fall back to MAX_NUM_PARTIZIONI.
            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROXI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            // IDX_TELEFONATA_FALLITA is bounded by MAX_NUM_TELEFONO, a constant used by no other
            // entry in the table.
            if (dettaglio == IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TELEFONO);
            }

            // IDX_TIMER takes its upper bound from MAX_NUM_TIMERS.
            if (dettaglio == IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TIMERS);
            }

            // IDX_SUPERTASTO is the only entry in this table whose UBound is a literal. It stays
            // at 3 whatever the MAX_NUM_ constants are set to. Because it is the last block, it
            // would also win over any earlier block that matched the same code.
            if (dettaglio == IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }


        }

        // cui abbiamo aggiunto il dettaglio termostato su tastiera
        public static void DeterminaLUBound1_3(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // Table for prefix 3.0. Compared with the 1.0–2.1 table, it adds blocks for
            // IDX_TEMPOREALE_ZONE, IDX_FORZINS_PARTIZIONE, IDX_TERMOSTATO_TASTIERA and
            // IDX_SCENARIO. Every entry the two tables share produces the same bounds.
            if (dettaglio == IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE);
            }

            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            // IDX_TEMPOREALE_ZONE first appears in this table and takes the widened zone range.
            // With 64 + 64 zones, a 3.0 panel gets UBound 128, while a 2.1 panel gets back the
            // caller's untouched values.
            if (dettaglio == IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            // IDX_FORZINS_PARTIZIONE joins the partition group, so it follows MAX_NUM_PARTIZIONI
            // like the other partition entries.
            if (dettaglio == IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }


            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CODICI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CHIAVI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROXI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TELEFONO);
            }

            if (dettaglio == IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TIMERS);
            }

            // IDX_TERMOSTATO_TASTIERA reuses MAX_NUM_TASTIERE, the same limit as
            // IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA. The two ranges therefore always match.
            if (dettaglio == IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE);
            }


            // IDX_SCENARIO is bounded by MAX_NUM_MODI_INS, which no other entry in any of the
            // tables reads.
            if (dettaglio == IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_MODI_INS);
            }

            // The literal 3 is kept unchanged from the earlier table, so IDX_SUPERTASTO resolves
            // identically on every firmware prefix.
            if (dettaglio == IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }
        }


        /// <summary>
        /// Table shared by prefixes 4.0 and 5.0. Over the 3.0 table, it adds IDX_MANCATO_INS_AREA
        /// with the partition range and IDX_PROGRAMMABILE with MAX_NUM_PROGRAMMABILE. All other
        /// entries repeat the 3.0 results.
        /// </summary>
        public static void DeterminaLUBound1_4(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            if (dettaglio == IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Same widened zone range as in the earlier tables, with the same
                // OverflowException risk if the sum passes 32767.
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE);
            }

            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            // IDX_MANCATO_INS_AREA exists from this table onward. On prefixes 3.0 and below it
            // writes nothing.
            if (dettaglio == IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CODICI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CHIAVI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROXI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TELEFONO);
            }

            if (dettaglio == IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TIMERS);
            }

            if (dettaglio == IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE);
            }

            if (dettaglio == IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_MODI_INS);
            }

            // IDX_PROGRAMMABILE is bounded by MAX_NUM_PROGRAMMABILE. It is the only entry here
            // that reads that constant.
            if (dettaglio == IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROGRAMMABILE);
            }
            if (dettaglio == IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }
        }

        /// <summary>
        /// Table for prefix 5.1. It equals the 4.0/5.0 table plus IDX_PANICO and
        /// IDX_TEST_PERIODICI, both of which end the method with literal upper bounds.
        /// </summary>
        public static void DeterminaLUBound1_51(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            if (dettaglio == IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE);
            }

            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            // IDX_TEMPOREALE_ZONE keeps the widened zone range here, the same as in the 3.0 and
            // 4.0 tables.
            if (dettaglio == IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CODICI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CHIAVI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROXI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TELEFONO);
            }

            if (dettaglio == IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TIMERS);
            }

            if (dettaglio == IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE);
            }

            if (dettaglio == IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_MODI_INS);
            }

            // IDX_PROGRAMMABILE gives the same result as in the 4.0/5.0 table.
            if (dettaglio == IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROGRAMMABILE);
            }

            if (dettaglio == IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            // The upper bound 15 is a fixed literal, not tied to any MAX_NUM_ constant. Resizing
            // zones, partitions or devices never moves it.
            if (dettaglio == IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }

            // IDX_TEST_PERIODICI also uses a fixed literal, 4. Only editing this line changes its
            // range.
            if (dettaglio == IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }
        }


        /// <summary>
        /// Table for prefix 6.0 and for every prefix the dispatcher does not list. It differs from
        /// the 5.1 table only by the IDX_DISARM_AREA block, so any unrecognised firmware string
        /// gets exactly these entries.
        /// </summary>
        public static void DeterminaLUBound1_6(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            if (dettaglio == IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE);
            }

            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_SABOTAGGIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING);
            }

            if (dettaglio == IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_INS_PARTIZIONE_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            // IDX_DISARM_AREA appears only in this table. On prefixes 1.0 through 5.1 it writes
            // nothing, so the caller's values come back.
            if (dettaglio == IDX_DISARM_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RESET_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_CAMPANELLO_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CODICI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_CHIAVI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROXI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PARTIZIONI);
            }

            if (dettaglio == IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TELEFONO);
            }

            if (dettaglio == IDX_TIMER)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TIMERS);
            }

            if (dettaglio == IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_TASTIERE);
            }

            if (dettaglio == IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_MODI_INS);
            }

            if (dettaglio == IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(MAX_NUM_PROGRAMMABILE);
            }

            if (dettaglio == IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            // The same literal bounds as the 5.1 table, so IDX_PANICO and IDX_TEST_PERIODICI agree
            // on 5.1, 6.0 and any unlisted prefix.
            if (dettaglio == IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }

            if (dettaglio == IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }
        }

        /// <summary>
        /// Entry point: picks the table by firmware prefix and passes the detail code and both ref
        /// bounds straight through. For example, "4.0.12" with IDX_PROGRAMMABILE lands in
        /// DeterminaLUBound1_4 and returns LBound 0, UBound MAX_NUM_PROGRAMMABILE. The same code
        /// with "3.0.5" lands in DeterminaLUBound1_3, which has no such block, so LBound and UBound
        /// keep the caller's values. The method returns nothing itself; all results travel through
        /// the ref parameters.
        /// </summary>
        public static void DeterminaLUBound1(string Firmware, int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // Only the first three characters are compared, so "5.10" and "5.1.3" both become
            // "5.1", while "10.0" becomes "10." and matches no case. A Firmware string shorter
            // than three characters makes Substring throw ArgumentOutOfRangeException, and a null
            // one throws NullReferenceException, before any table runs.
            switch (Firmware.Substring(0, 3))
            {
                // The prefixes 1.0, 2.0 and 2.1 fall together into a single table, so they resolve
                // identical bounds for every code.
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound1_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound1_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                    DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                    break;
                // Prefix 5.0 uses the 4.0 table, not the 5.1 one. On 5.0, IDX_PANICO and
                // IDX_TEST_PERIODICI therefore write nothing.
                case "5.0":
                    DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.1":
                    DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                    break;
                // Prefix 6.0 and the default case call the same table, so adding entries there
                // changes both paths at once.
                case "6.0":
                    DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                    break;
                // Any prefix not listed, such as "7.0", "10." or an older "0.9", falls through to
                // the 6.0 table. It does not fail and it does not leave the bounds unset.
                default:
                    DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
    }
}
