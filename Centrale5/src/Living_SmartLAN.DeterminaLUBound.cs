/*
 * Maps a detail index (dettaglio) to a lower and upper bound that depend on the firmware of the
 * current client, and writes both through ref parameters. DeterminaLUBound reads the first three
 * characters of _Cliente.Firmware and passes the same index and ref pair to a version-specific
 * table, such as DeterminaLUBound_4, DeterminaLUBound_51 or DeterminaLUBound_6. Each table is a
 * run of independent if tests against constants on the general class. A matching test sets LBound
 * to 0 and UBound to a count, taken from a general constant or a fixed literal. An index that no
 * test matches leaves both ref values as the caller passed them, so the caller's values act as the
 * default.
 */
namespace Centrale5
{
    using System.Windows.Forms;

    public partial class Living_SmartLAN : Form
    {

        /// <summary>
        /// Bound table for firmware 4.0 and 5.0. The tests are separate ifs, not else-ifs, so every
        /// test runs, and if two IDX constants share a value the last matching block sets the
        /// result. LBound is 0 in every block. System.Convert.ToInt16 throws OverflowException if a
        /// count falls outside the short range of -32768 to 32767.
        /// </summary>
        private void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
        {
            // Zone indices span the plain zones plus the doubled zones. The two constants are
            // added before the conversion, so counts of 32 and 32, for example, give UBound 64.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }

            // Terminal tamper uses MAX_NUM_ZONE alone. It leaves out the doubling count that the
            // zone alarm, zone exclusion and real-time zone entries add.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }

            // Partition-scoped entries take MAX_NUM_PARTIZIONI as UBound. The same bound repeats
            // below for arming requests, effective arming, resets and the partition timers.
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
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }

            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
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
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // The exit, entry and pre-warning delay entries are bounded per partition, not per
            // zone, so a larger zone count does not widen them.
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

            // IDX_MANCATO_INS_AREA is the last partition-bounded entry before the recognition
            // group that follows.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }

            // Each recognition entry takes the count of the thing being identified: codes, keys,
            // keypads or proximity readers. The code-on-partition and key-on-partition forms
            // further down go back to MAX_NUM_PARTIZIONI.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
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

            // A failed call is bounded by MAX_NUM_TELEFONO, so the range follows the configured
            // number of phone entries.
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }

            // Timers, keypad thermostats and programmables each use their own general count.
            // IDX_TERMOSTATO_TASTIERA shares MAX_NUM_TASTIERE with keypad code recognition, so
            // changing that constant moves both bounds.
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

            // The scenario entry is bounded by MAX_NUM_MODI_INS, not by a constant of its own.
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

            // IDX_SUPERTASTO gets the fixed literal 3 instead of a general constant, so changing
            // any count in general leaves this bound where it is.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            // The index one past IDX_SUPERTASTO is reached by arithmetic rather than by a named
            // constant, and is bounded by MAX_NUM_EVENTI_LIBERI. Any named constant whose value
            // equals IDX_SUPERTASTO + 1 would be matched by this block too.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }
        }

        /// <summary>
        /// Bound table for firmware 5.1. Up to IDX_SUPERTASTO it repeats DeterminaLUBound_4 entry
        /// for entry. It then adds IDX_PANICO and IDX_TEST_PERIODICI with literal bounds and moves
        /// the trailing computed entry to IDX_TEST_PERIODICI + 1. IDX_SUPERTASTO + 1 is therefore
        /// not tested here, unless it equals one of the named constants.
        /// </summary>
        private void DeterminaLUBound_51(int dettaglio, ref short LBound, ref short UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }

            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16(general.MAX_NUM_ZONE);
            }

            // From here to IDX_SUPERTASTO, each block gives the same bound as its counterpart in
            // DeterminaLUBound_4. Because each table holds its own copy, editing a bound in one
            // table leaves the other tables unchanged.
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
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }

            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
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

            // The recognition entries again bound codes, keys, keypads and proximity readers by
            // their own counts, as in the 4.0 table.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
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

            // Timer, thermostat, scenario and programmable entries match the 4.0 table exactly.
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

            // IDX_SUPERTASTO keeps the literal 3 used in the other tables.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = 3;
            }

            // IDX_PANICO and IDX_TEST_PERIODICI below use the literal bounds 15 and 4, which
            // follow no general constant.
            if (dettaglio == general.IDX_PANICO)
            {
                LBound = 0;
                UBound = 15;
            }

            // This entry comes after IDX_PANICO, so for an index matching both constants it would
            // decide the result.
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                LBound = 0;
                UBound = 4;
            }

            // The last entry is reached by arithmetic on IDX_TEST_PERIODICI, and 14 is subtracted
            // from MAX_NUM_EVENTI_LIBERI before the conversion. With MAX_NUM_EVENTI_LIBERI at 30,
            // for example, UBound becomes 16. A count below 14 gives a negative UBound, because
            // ToInt16 accepts negative values.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16((general.MAX_NUM_EVENTI_LIBERI - 14));
            }
        }

        /// <summary>
        /// Bound table for firmware 6.0 and for any firmware prefix that DeterminaLUBound does not
        /// list. It matches DeterminaLUBound_51 except for the extra IDX_DISARM_AREA entry, and it
        /// keeps the same trailing IDX_TEST_PERIODICI + 1 computation.
        /// </summary>
        private void DeterminaLUBound_6(int dettaglio, ref short LBound, ref short UBound)
        {
            // Zone entries keep the sum of MAX_NUM_ZONE and MAX_NUM_ZONE_DOUBLING, so raising
            // either constant widens these ranges in every table at once. The literal bounds
            // further down do not change this way.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }

            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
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
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
            }

            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16((general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING));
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

            // IDX_DISARM_AREA appears only in this table. Under the 4.0, 5.0 and 5.1 tables the
            // same index keeps the caller's bounds, unless its value equals another tested
            // constant.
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

            // The recognition entries are bounded the same way as in the 5.1 table.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0;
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

            // As in the 5.1 table, the literal bounds 3, 15 and 4 for IDX_SUPERTASTO, IDX_PANICO
            // and IDX_TEST_PERIODICI stay fixed whatever the general counts are.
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

            // With MAX_NUM_EVENTI_LIBERI at 20, this entry would give UBound 20 - 14 = 6.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                LBound = 0;
                UBound = System.Convert.ToInt16((general.MAX_NUM_EVENTI_LIBERI - 14));
            }
        }

        /// <summary>
        /// Chooses the bound table from the firmware string of _Cliente. Only the first three
        /// characters are compared, so "5.12" reads as "5.1" and goes to DeterminaLUBound_51, while
        /// "10.0" reads as "10." and falls through to the default. Firmware must be at least three
        /// characters long, because Substring(0, 3) throws ArgumentOutOfRangeException on a shorter
        /// string.
        /// </summary>
        private void DeterminaLUBound(int dettaglio, ref short LBound, ref short UBound)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                // Versions 1.0, 2.0 and 2.1 share one table, as do 4.0 and 5.0 below. The ref
                // parameters are passed straight through, so the chosen table writes directly into
                // the caller's variables.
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
                case "6.0":
                    this.DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
                // Any prefix not listed, such as "6.1" or "7.0", is served by the 6.0 table. The
                // switch therefore never leaves the bounds unresolved because of an unknown
                // version string.
                default:
                    this.DeterminaLUBound_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
    }
}
