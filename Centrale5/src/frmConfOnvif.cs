/*
 * Maps an event kind code to the bounds of the item numbers that a camera link for that event may
 * refer to, with one method for each of four rule sets. Each method takes the kind and two short
 * variables by ref, then runs a chain of independent equality tests against general.IDX constants.
 * A match writes 0 to LBound and writes an upper limit to UBound, taken from a general.MAX_NUM
 * constant or a fixed number. The methods read no instance fields, so their results depend only on
 * the argument and those limit constants. Later sets repeat the earlier tests and add kinds, so
 * the caller must pick the method for the active rule set and preset both bounds.
 */
using System;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;


using Talmenex.LinearLR;


namespace Centrale5
{
    public partial class frmConfOnvif : System.Windows.Forms.Form
    {
        private general.Tag_RAM_Globale _ram;
        private globaldef.globaldatatype.DatiAnagrafici _Cliente;
        private globaldef.globaldatatype _DatiGlobali;

        private int _SelIndex;
        private int _dett;





        /// <summary>
        /// Maps an event kind to the range of item numbers a camera link may use, under the first
        /// rule set. Each test is a separate if with no else, so every test runs. A kind that
        /// matches none of them leaves LBound and UBound exactly as the caller passed them in, so
        /// callers must preset both before the call.
        /// </summary>
        private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
        {
            // Zone alarms cover the base zones plus the doubled zones, so the upper bound is the
            // sum of the two limits. Convert.ToInt16 throws OverflowException if that sum goes
            // past 32767.
            if (dettaglio == general.IDX_ALLARME_ZONA)
                {
                // Worked example: with limits of 40 base zones and 24 doubled zones, a zone alarm
                // yields LBound 0 and UBound 64. Every branch in the four methods writes 0 to
                // LBound, so only UBound tells the kinds apart. Because no branch returns early,
                // two IDX constants sharing one value would let the later test overwrite the
                // earlier result.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Terminal tamper uses only the base zone count, not the doubled zones, unlike zone
            // alarm and zone exclusion.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // With the same limits of 40 and 24, terminal tamper yields UBound 40 while zone
                // alarm yields 64. A zone number above 40 is therefore in range for an alarm link
                // but out of range for a tamper link.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            // This test and the ones down to IDX_CAMPANELLO_PARTIZIONE are all indexed per area,
            // so each writes the same MAX_NUM_PARTIZIONI value. Adding another area event means
            // adding one more test of this shape, anywhere in the chain, as long as its code is
            // not shared with another kind.
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
                // Convert.ToInt16 converts the constant to short exactly when it fits, and throws
                // OverflowException when it lies outside the Int16 range. In that case the
                // exception leaves the method, and any bound already written by an earlier
                // matching test stays in the caller's variable.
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
                // Zone exclusion refers to the same zone numbers that can raise an alarm, so it
                // takes the same summed range. With limits of 40 and 24, it also yields UBound 64.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
            {
                // An area that is not ready to arm and an arming request on an area both refer to
                // the area number, so their ranges match the area alarm range above.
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
                // Completed arming, in both its full and stay forms, is indexed like the matching
                // arming request. With an area limit of 8, each of these gives LBound 0 and UBound
                // 8.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RESET_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
            {
                // The exit, entry and warning timers are per-area events, so they share the area
                // limit rather than the timer limit used for IDX_TIMER further down.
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
            // From here on the upper bound comes from the limit that matches the kind of item the
            // event refers to (codes, keys, keypads, readers, areas, phone numbers, timers), not
            // from the area count.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // User code recognition is bounded by the number of codes. Key recognition, two
                // tests below, is bounded by the number of keys, so a code index and a key index
                // are checked against separate limits.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                // Recognition on a keypad or a reader is bounded by the device count, not the code
                // or key count. With 16 keypads, for example, the link may refer to keypads 0 to
                // 16 as written into the bounds.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                // Code and key recognition on an area take the area limit, so the same recognition
                // event gets a different range depending on whether it is tied to a keypad, a
                // reader or an area.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                // A failed call is indexed by phone number, so it uses the phone number limit.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            // This kind has a fixed upper bound of 3 and no limit constant behind it.
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // The literal 3 fits a short, so it is assigned directly with no conversion and
                // this branch cannot throw.
                LBound = 0; UBound = 3;
            }
            // This relies on the event code that follows IDX_SUPERTASTO in numeric order. If the
            // event numbering is changed, this test moves with it.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                // Free events take their range from MAX_NUM_EVENTI_LIBERI. In this first set that
                // value is not reduced, unlike the newest set, where the same limit is lowered by
                // 14.
                LBound = 0; UBound = UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }
        }
        /// <summary>
        /// The same mapping for the next rule set. It also handles IDX_TEMPOREALE_ZONE,
        /// IDX_FORZINS_PARTIZIONE, IDX_TERMOSTATO_TASTIERA and IDX_SCENARIO. As above, an unmatched
        /// kind leaves both bounds unchanged.
        /// </summary>
        private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
        {
            // The tests up to IDX_ESCLUSIONE_ZONA match the first set one for one. A zone or area
            // alarm therefore gets the same bounds whichever of the two methods the caller picks.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                // As in the first set, tamper counts only base zones. A change to the zone limits
                // affects this branch in all four methods alike.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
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
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // This kind is sized like zone alarms, base plus doubled zones, and carries the same
            // Int16 overflow rule.
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // From here to IDX_CAMPANELLO_PARTIZIONE, the area events and their limit match the
            // first set exactly.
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
                // IDX_FORZINS_PARTIZIONE is new in this set and takes the area limit. Passed to
                // DeterminaLUBound_1_2, the same kind matches no test, and the caller's preset
                // values come back unchanged. For example, presets of 0 and -1 return as 0 and -1.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                // The recognition, phone and timer tests that follow repeat the first set with the
                // same limit constants.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            // The thermostat event is indexed per keypad, so it shares the keypad limit.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                // With 16 keypads, a thermostat link gets UBound 16, the same as code recognition
                // on a keypad.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            // The scenario range comes from the count of arming modes.
            if (dettaglio == general.IDX_SCENARIO)
            {
                // Under DeterminaLUBound_1_2, IDX_SCENARIO is not tested, so a scenario kind there
                // leaves the preset bounds in place.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // The same fixed bound of 3 as in the first set.
                LBound = 0; UBound = 3;
            }
            // This again depends on the event that follows IDX_SUPERTASTO numerically. Any kind
            // added after the super key in this set must keep that code free.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                // The free-event range is the full MAX_NUM_EVENTI_LIBERI value here too, matching
                // the first set.
                LBound = 0; UBound = UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }
        }
        /// <summary>
        /// The mapping for the next rule set. It adds IDX_MANCATO_INS_AREA and IDX_PROGRAMMABILE to
        /// the previous set. An unmatched kind leaves both bounds unchanged.
        /// </summary>
        private void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
        {
            // The zone tests, including IDX_TEMPOREALE_ZONE, repeat the previous set. A zone-based
            // kind gets the same range under rule sets 3 and 4.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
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
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // Real-time zone events use the summed zone range, with the same overflow
                // behaviour as zone alarms.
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
                // Forced arming keeps the area limit introduced in the previous set.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // A failed arming of an area is indexed per area, so it takes the area limit.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            // The recognition, phone, timer, thermostat and scenario tests below keep the limits
            // of the previous set.
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            // Programmable events get their own limit constant.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                // If MAX_NUM_PROGRAMMABILE lies outside the Int16 range, Convert.ToInt16 throws.
                // Under the two earlier sets this kind is not tested at all, so it returns the
                // preset bounds.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }

            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // Fixed bound of 3, as in the earlier sets.
                LBound = 0; UBound = 3;
            }
            // The free-event range starts right after IDX_SUPERTASTO, which must stay the last
            // numbered kind handled in this set.
            if (dettaglio == general.IDX_SUPERTASTO + 1)
            {
                // Unlike the two earlier sets, this line assigns UBound once from the free-event
                // limit.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI);
            }
        }

        /// <summary>
        /// The mapping for the newest rule set. It adds panic and periodic-test events. Because of
        /// that, the kind that follows them numerically no longer follows IDX_SUPERTASTO but
        /// IDX_TEST_PERIODICI. An unmatched kind leaves both bounds unchanged.
        /// </summary>
        private void DeterminaLUBound_51(int dettaglio, ref short LBound, ref short UBound)
        {
            // The tests through IDX_PROGRAMMABILE repeat the previous set with the same limits.
            // Every kind handled there gets the same range here.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
            {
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
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            if (dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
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
                // A failed area arming keeps the area limit from the previous set. With 8 areas it
                // gives UBound 8.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CODICI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_CHIAVI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROXI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
            if (dettaglio == general.IDX_TELEFONATA_FALLITA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TELEFONO);
            }
            if (dettaglio == general.IDX_TIMER)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TIMERS);
            }
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                // Programmable events keep their own limit, with the same Int16 overflow rule as
                // before.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }

            if (dettaglio == general.IDX_SUPERTASTO)
            {
                // Unlike the earlier sets, no test here uses IDX_SUPERTASTO + 1. A code one above
                // the super key matches here only if it equals one of the named constants tested
                // in this method.
                LBound = 0; UBound = 3;
            }
            // Panic events have a fixed upper bound of 15, with no limit constant behind it.
            if (dettaglio == general.IDX_PANICO)
            {
                // The literal 15 fits a short, so this branch cannot throw.
                LBound = 0; UBound = 15;
            }
            // Periodic tests have a fixed upper bound of 4.
            if (dettaglio == general.IDX_TEST_PERIODICI)
            {
                // The literal 4 is assigned directly, so this branch cannot throw either.
                LBound = 0; UBound = 4;
            }
            // The free-event range follows IDX_TEST_PERIODICI numerically in this set. Inserting
            // another kind between them would shift which code reaches this test.
            if (dettaglio == general.IDX_TEST_PERIODICI + 1)
            {
                // The bound is MAX_NUM_EVENTI_LIBERI minus 14, since 7-7 subtracts twice. For
                // example, a limit of 64 gives 50. If the limit is below 14 the result is
                // negative, and Convert.ToInt16 accepts it without an error.
                LBound = 0; UBound = Convert.ToInt16(general.MAX_NUM_EVENTI_LIBERI - 7-7);
            }
        }
    }
}
