/*
 * Turns numeric event detail codes from general.IDX_* into text and index ranges for a form's
 * printouts. The two CodificaDescrizioneEventi methods take a detail code and an item index i and
 * return that item's description: either from the per-kind tables under _Tag_Ram.Descrizioni, or
 * from the global string set via myLib.StringheFunct.CercaStringa. The three DeterminaLUBound
 * methods take the same detail codes and write a 0-based lower bound and an upper count into two
 * ref shorts. The variants differ only in which codes they recognise and in their fallback string
 * position. None of them keeps state of its own; they only read _Tag_Ram, _DatiGlobali and
 * general.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

using Infragistics.Win;
using Infragistics.Win.UltraWinTabControl;



using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Centrale7
{
    public partial class Living_Stampe : Form
    {

        #region Dichiarazioni idx

        /// <summary>
        /// Walks a chain of equality tests on dettaglio and returns from the first one that
        /// matches. If two IDX constants ever share a value, the earlier line wins. Codes matched
        /// here read one of the named description tables at position i. Codes without a table get a
        /// text from the global string set instead. Every lookup sits inside one try, so nothing
        /// thrown here reaches the caller. For the same inputs it returns what
        /// CodificaDescrizioneEventi_60 returns, except for IDX_DISARM_AREA and the fallback
        /// position.
        /// </summary>
        private string CodificaDescrizioneEventi_51(int dettaglio, int i)
        {
            // The try covers every table access below, including indexing by i and the Trim call
            // on a description.
            try
            {
                // Zone codes, including exclusion and the IDX_TEMPOREALE_ZONE code, index the
                // logici table and trim the text. Partition codes below return the aree text as
                // stored, without trimming, so padding in those descriptions is kept.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                // Every partition-level code reads aree[i]: alarms, sabotage, arming requests and
                // results, reset, the exit, entry and pre-warning times, overtime, chime and the
                // forced-arming code. So i must be a partition position for all of them.
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_MANCATO_INS_AREA) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                // Each recognition code uses its own table, so the same i means a different item
                // depending on dettaglio. Codes read codici, keys read chiavi, keypads read
                // tastiere and readers read proxi. The two recognition codes that happen on a
                // partition go back to aree.
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _Tag_Ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _Tag_Ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _Tag_Ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                // Failed calls and timers each have a separate table, indexed directly by i with
                // no offset.
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _Tag_Ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _Tag_Ram.Descrizioni.timers[i].descrizione;
                // IDX_TERMOSTATO_TASTIERA shares the tastiere table with keypad code recognition,
                // so a keypad's description serves both codes.
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                // Scenarios read the modins table. The range variants _3 and _4 bound this code by
                // general.MAX_NUM_MODI_INS.
                if (dettaglio == general.IDX_SCENARIO) return _Tag_Ram.Descrizioni.modins[i].descrizione;
                // A programmable item has no table of its own. The text at position 0 of group
                // 9705 is followed by a space and a 1-based number, so i = 0 yields that text plus
                // " 1", and i = 4 yields it plus " 5".
                if (dettaglio == general.IDX_PROGRAMMABILE) return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                // Each supertasto has its own string. The position is 100 + i, so i = 2 reads
                // entry 102. The range methods give this code the literal upper value 3.
                if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                // Panic entries share one fixed label at position 101 and are told apart only by
                // the appended number i + 1. For example, i = 0 becomes the label plus " 1".
                if (dettaglio == general.IDX_PANICO) return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                // The wording of periodic tests depends on general.ISVALROTRASOFTWARE. When it is
                // set, a separate entry is read at 100 + i. Otherwise a fixed label at 101 is
                // followed by i + 1.
                if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    // With i = 3, the branch taken when general.ISVALROTRASOFTWARE is set reads
                    // entry 103. The other branch gives the label followed by " 4".
                    if (general.ISVALROTRASOFTWARE) return myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true);
                    else return myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                }

                // Any code that no line above matched ends here. The position is 534 + i in group
                // 9830, so i = 0 reads 534 and i = 6 reads 540. IDX_DISARM_AREA comes here in this
                // variant, unless its value equals one of the codes tested above, because only
                // CodificaDescrizioneEventi_60 has a case for it.
                return myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, 534 + i, true);
            }
            catch
            {
                // Any exception from a table, a null description or a string lookup becomes an
                // empty string. A caller cannot tell this apart from an item whose stored
                // description is empty.
                return "";
            }
        }

        /// <summary>
        /// Holds the same equality chain as CodificaDescrizioneEventi_51, with two differences. It
        /// has an added IDX_DISARM_AREA case that reads the partition table. Its fallback reads
        /// group 9864 at 535 + i instead of group 9830 at 534 + i. Each case still returns from the
        /// first match, and any exception still yields an empty string.
        /// </summary>
        private string CodificaDescrizioneEventi_60(int dettaglio, int i)
        {
            try
            {
                // Zone codes trim the logici description, as in CodificaDescrizioneEventi_51. The
                // partition codes that follow return aree text untrimmed.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _Tag_Ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                // This is the one code this variant resolves that CodificaDescrizioneEventi_51
                // does not. Here a disarm is described by the partition at i, like the arming
                // results just above it.
                if (dettaglio == general.IDX_DISARM_AREA) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_MANCATO_INS_AREA) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                // The recognition codes pick their table by kind of item, exactly as in
                // CodificaDescrizioneEventi_51, so the meaning of i depends on dettaglio.
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _Tag_Ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _Tag_Ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _Tag_Ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _Tag_Ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _Tag_Ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER) return _Tag_Ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _Tag_Ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO) return _Tag_Ram.Descrizioni.modins[i].descrizione;
                // The programmable, supertasto and panic texts use the same string groups and
                // positions as in CodificaDescrizioneEventi_51, so the two variants give identical
                // text for these codes.
                if (dettaglio == general.IDX_PROGRAMMABILE) return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == general.IDX_SUPERTASTO) return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                if (dettaglio == general.IDX_PANICO) return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                // Test wording follows the same general.ISVALROTRASOFTWARE switch as
                // CodificaDescrizioneEventi_51, with the same string groups and positions.
                if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    if (general.ISVALROTRASOFTWARE) return myLib.StringheFunct.CercaStringa(9852, _DatiGlobali.StringheGlobali, 100 + i, true);
                    else return myLib.StringheFunct.CercaStringa(9831, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                }

                // The fallback is shifted by one compared with CodificaDescrizioneEventi_51. Here
                // i = 0 reads position 535 of group 9864, while the other variant reads 534 of
                // group 9830.
                return myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, 535 + i, true);
            }
            catch
            {
                // As in the other variant, a failure in any lookup returns an empty string instead
                // of propagating.
                return "";
            }
        }


        /// <summary>
        /// Sets the index range for a detail code through two ref shorts. LBound is always 0 when a
        /// case matches. UBound is a count taken from general, or a literal. The tests form no else
        /// chain: every if runs, and a later match overwrites an earlier one. If no test matches,
        /// both values stay as the caller passed them. This variant has no case for the live-zone,
        /// forced-arming, missed-arming, thermostat, scenario or programmable codes.
        /// </summary>
        private void DeterminaLUBound_1_2(int dettaglio, ref short LBound, ref short UBound)
        {
            // Zone alarms and exclusions span the base zones plus the doubled ones. If
            // MAX_NUM_ZONE were 32 and MAX_NUM_ZONE_DOUBLING were 32, UBound would be 64.
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Convert.ToInt16 throws OverflowException when the sum exceeds 32767. Nothing in
                // this method catches it, so the exception reaches the caller.
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // Terminal sabotage counts only MAX_NUM_ZONE and leaves out the doubled zones. Its
            // range is therefore shorter than the one for zone alarms.
            if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE);
            }
            // Every partition-level code gets the same range, 0 up to MAX_NUM_PARTIZIONI.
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
            // Recognition codes are bounded by the count of their own item kind: user codes, keys,
            // keypads or proxi readers. The partition variants use the partition count.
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
            // Failed calls and timers take their counts from MAX_NUM_TELEFONO and MAX_NUM_TIMERS.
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
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                // The supertasto range is the literal 3, not a value from general.
                UBound = 3;
            }
            // This catch-all uses a greater-than test on the raw code value, so it depends on how
            // the IDX constants are ordered. Because it runs last and is not an else branch, any
            // code tested above whose value is greater than IDX_SUPERTASTO would have its bounds
            // overwritten here.
            if (dettaglio > general.IDX_SUPERTASTO)
            {
                LBound = 0;
                // No Convert.ToInt16 is used here. So general.MAX_NUM_EVENTI_LIBERI must already
                // be a short, or a constant whose value fits in one, for this assignment to
                // compile.
                UBound = general.MAX_NUM_EVENTI_LIBERI;
            }
        }


        /// <summary>
        /// Works the same way as DeterminaLUBound_1_2: independent ifs, the last match wins, and an
        /// unmatched code leaves the ref values untouched. It adds ranges for IDX_TEMPOREALE_ZONE,
        /// IDX_FORZINS_PARTIZIONE, IDX_TERMOSTATO_TASTIERA and IDX_SCENARIO. It still has no case
        /// for IDX_MANCATO_INS_AREA or IDX_PROGRAMMABILE.
        /// </summary>
        private void DeterminaLUBound_3(int dettaglio, ref short LBound, ref short UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // Zone alarms span base plus doubled zones. The Int16 conversion throws if the sum
                // goes past 32767.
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
            if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_ZONE + general.MAX_NUM_ZONE_DOUBLING);
            }
            // The live-zone code uses the full zone span, base plus doubled, like zone alarms and
            // exclusions.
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
            // Forced arming is per partition and bounded by MAX_NUM_PARTIZIONI, like the other
            // partition codes.
            if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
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
            // The thermostat code reuses the keypad count, which matches the tastiere table the
            // description methods read for this code.
            if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_TASTIERE);
            }
            // The scenario range is bounded by MAX_NUM_MODI_INS. The description methods read this
            // code from the modins table.
            if (dettaglio == general.IDX_SCENARIO)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_MODI_INS);
            }
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                // As in the other variants, the supertasto range is the literal 3.
                UBound = 3;
            }
            // This catch-all depends on IDX constant ordering and runs after every equality test,
            // so it overrides any earlier match whose code is above IDX_SUPERTASTO.
            if (dettaglio > general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = general.MAX_NUM_EVENTI_LIBERI;
            }
        }


        /// <summary>
        /// Has the widest set of cases of the three range methods. It contains everything
        /// DeterminaLUBound_3 handles, plus IDX_MANCATO_INS_AREA and IDX_PROGRAMMABILE. The
        /// behaviour is unchanged: LBound is 0 on a match, each if is tested in turn, the last
        /// match wins, and the caller's values stay if nothing matches.
        /// </summary>
        private void DeterminaLUBound_4(int dettaglio, ref short LBound, ref short UBound)
        {
            if (dettaglio == general.IDX_ALLARME_ZONA)
            {
                LBound = 0;
                // The zone span is MAX_NUM_ZONE plus MAX_NUM_ZONE_DOUBLING, converted with
                // overflow checking.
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
            // Missed arming is per partition, so its range is the partition count.
            if (dettaglio == general.IDX_MANCATO_INS_AREA)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PARTIZIONI);
            }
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
            // Programmable items get their own count, MAX_NUM_PROGRAMMABILE. If IDX_PROGRAMMABILE
            // is greater than IDX_SUPERTASTO, the catch-all below replaces this value.
            if (dettaglio == general.IDX_PROGRAMMABILE)
            {
                LBound = 0;
                UBound = Convert.ToInt16(general.MAX_NUM_PROGRAMMABILE);
            }
            if (dettaglio == general.IDX_SUPERTASTO)
            {
                LBound = 0;
                // The supertasto range is the literal 3 here too.
                UBound = 3;
            }
            // Any code above IDX_SUPERTASTO ends with UBound set to MAX_NUM_EVENTI_LIBERI,
            // whatever an earlier test set.
            if (dettaglio > general.IDX_SUPERTASTO)
            {
                LBound = 0;
                UBound = general.MAX_NUM_EVENTI_LIBERI;
            }
        }
        #endregion 



    }
}
