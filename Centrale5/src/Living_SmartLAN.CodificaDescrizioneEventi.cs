/*
 * Builds display text and filters for the panel's events, choosing the rules from the first three
 * characters of _Cliente.Firmware. Each public or private dispatcher (DeterminaLUBound1, isZona,
 * CodificaDescrizioneEventi) switches on that prefix and calls the matching helper, and any prefix
 * not listed falls through to the newest set of rules. The description helpers read names from the
 * _ram.Descrizioni tables or look up text in _DatiGlobali.StringheGlobali through
 * myLib.StringheFunct.CercaStringa. isZona decides from _ram.Terminali and the physical value from
 * general.getFisico whether a terminal index counts for zone events. The remaining helpers convert
 * flags to and from "0"/"1", name a camera from its id, and join address-book e-mails selected by
 * a bit mask.
 */
using System;

namespace Centrale5
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinTree;
    using Infragistics.Win.UltraWinChart;
    using Infragistics.Win.UltraWinTabControl;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinDataSource;
    using Infragistics.Win.UltraWinToolbars;
    using Talmenex.Display;

    public partial class Living_SmartLAN : System.Windows.Forms.Form
    {
        #region FUNZIONI INIZIALIZZAZIONE LINK CODIFICA TESTO

        /// <summary>
        /// Fills LBound and UBound for an event detail by handing both ref parameters to the
        /// firmware-specific helper. Whatever that helper writes is what the caller gets, because
        /// this method adds no logic of its own. Firmware 3.0 has its own helper here, while 4.0
        /// and 5.0 share one. This grouping differs from isZona, so a change to one dispatcher does
        /// not carry over to the other.
        /// </summary>
        private void DeterminaLUBound1(int dettaglio, ref Int16 LBound, ref Int16 UBound)
        {
            // The firmware string must be non-null and at least three characters long. Otherwise
            // Substring throws, and no case is reached.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaLUBound1_1_2(dettaglio, ref LBound, ref UBound);
                    break;
                case "3.0":
                    DeterminaLUBound1_3(dettaglio, ref LBound, ref UBound);
                    break;
                case "4.0":
                case "5.0":
                    DeterminaLUBound1_4(dettaglio, ref LBound, ref UBound);
                    break;
                case "5.1":
                    DeterminaLUBound1_51(dettaglio, ref LBound, ref UBound);
                    break;
                case "6.0":
                    DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                    break;
                // Any prefix not listed above, for example "7.0" or "5.2", gets the 6.0 rules
                // rather than an error.
                default:
                    DeterminaLUBound1_6(dettaglio, ref LBound, ref UBound);
                    break;
            }
        }
        #endregion
        #region Funzioni di mappatura
        /// <summary>
        /// Tells whether terminal term may be offered for event detail dettaglio by forwarding to
        /// the firmware-specific check. Here 3.0, 4.0 and 5.0 share one rule, and 5.1, 6.0 and any
        /// unknown prefix share another. DeterminaLUBound1 and CodificaDescrizioneEventi split
        /// these versions differently.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            // Same firmware-prefix precondition as the other dispatchers: a string shorter than
            // three characters makes Substring throw.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return isZona_1_2(dettaglio, term);
                case "3.0":
                case "4.0":
                case "5.0":
                    return isZona_3(dettaglio, term);
                case "5.1":
                case "6.0":
                    return isZona_51(dettaglio, term);
                // Unknown prefixes get the 5.1/6.0 rule.
                default:
                    return isZona_51(dettaglio, term);
            }
        }
        /// <summary>
        /// Applies the terminal filter only for zone alarm, terminal tamper, zone exclusion and
        /// real-time zone details. Every other dettaglio returns true whatever term is. For those
        /// four details, the terminal is accepted only if all of these hold: term is below
        /// MAX_NUM_ZONE; its physical value is not 255; it is not excluded by the model rule; and
        /// tipo_term is 0, 2 or 3. For example, with Modello 3 and a physical value of 7, the
        /// result is false before the type is even checked. The checks are the same as in isZona_3.
        /// </summary>
        public bool isZona_51(int dettaglio, int term)
        {
            // The single | evaluates all four comparisons instead of stopping at the first match.
            // The result is the same because each operand is a plain comparison.
            if ((dettaglio == general.IDX_ALLARME_ZONA |
                dettaglio == general.IDX_SABOTAGGIO_TERMINALE | dettaglio == general.IDX_ESCLUSIONE_ZONA) | dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                // Indexes at or above MAX_NUM_ZONE are rejected for zone details before _ram is
                // read, so getFisico and Terminali are only reached with term below that limit.
                if (term < general.MAX_NUM_ZONE)
                {
                    // The physical value read here drives both the 255 test and the model-specific
                    // 5..9 exclusion below.
                    byte f = general.getFisico(_ram, term);
                    // Affinche un terminale può essere considerato valido deve avere 
                    // in campo fisico un valore compreso fra 0 e 254 
                    if (f != 255)
                    {
                        // Alcuni modelli di centrale hanno gestione dei fisici diversa
                        if ((_Cliente.Modello == 0 | _Cliente.Modello == 3) & (f > 4 & f < 10))
                            return false;
                        // In base al tipo terminale un logico è ligato ad un fisico

                        if ((_ram.Terminali[term].tipo_term == 0 |
                            _ram.Terminali[term].tipo_term == 2) | _ram.Terminali[term].tipo_term == 3)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Same four zone-related details and the same checks as isZona_51: term bound, physical
        /// value not 255, Modello 0 or 3 rejecting physical values 5 to 9, and tipo_term 0, 2 or 3.
        /// Any other dettaglio returns true.
        /// </summary>
        public bool isZona_3(int dettaglio, int term)
        {
            // IDX_TEMPOREALE_ZONE is included, so real-time zone details are filtered exactly like
            // zone alarms for firmware 3.0 to 5.0.
            if ((dettaglio == general.IDX_ALLARME_ZONA |
                dettaglio == general.IDX_SABOTAGGIO_TERMINALE | dettaglio == general.IDX_ESCLUSIONE_ZONA) | dettaglio == general.IDX_TEMPOREALE_ZONE)
            {
                if (term < general.MAX_NUM_ZONE)
                {
                    byte f = general.getFisico(_ram, term);
                    // Affinche un terminale può essere considerato valido deve avere 
                    // in campo fisico un valore compreso fra 0 e 254 
                    if (f != 255)
                    {
                        // Alcuni modelli di centrale hanno gestione dei fisici diversa
                        if ((_Cliente.Modello == 0 | _Cliente.Modello == 3) & (f > 4 & f < 10))
                            return false;
                        // In base al tipo terminale un logico è ligato ad un fisico

                        if ((_ram.Terminali[term].tipo_term == 0 |
                            _ram.Terminali[term].tipo_term == 2) | _ram.Terminali[term].tipo_term == 3)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return true;
        }
        /// <summary>
        /// Rule for firmware 1.0, 2.0 and 2.1. Only zone alarm, terminal tamper and zone exclusion
        /// are filtered. IDX_TEMPOREALE_ZONE is not in the list, so for these versions it falls to
        /// the final else and returns true for any term.
        /// </summary>
        public bool isZona_1_2(int dettaglio, int term)
        {
            if ((dettaglio == general.IDX_ALLARME_ZONA |
                dettaglio == general.IDX_SABOTAGGIO_TERMINALE) | dettaglio == general.IDX_ESCLUSIONE_ZONA)
            {
                if (term < general.MAX_NUM_ZONE)
                {
                    // From here on, the checks on physical value, model and terminal type match
                    // the other isZona versions.
                    byte f = general.getFisico(_ram, term);
                    // Affinche un terminale può essere considerato valido deve avere 
                    // in campo fisico un valore compreso fra 0 e 254 
                    if (f != 255)
                    {
                        // Alcuni modelli di centrale hanno gestione dei fisici diversa
                        if ((_Cliente.Modello == 0 | _Cliente.Modello == 3) & (f > 4 & f < 10))
                            return false;
                        // In base al tipo terminale un logico è ligato ad un fisico

                        if ((_ram.Terminali[term].tipo_term == 0 |
                            _ram.Terminali[term].tipo_term == 2) | _ram.Terminali[term].tipo_term == 3)
                            return true;
                        else
                            return false;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            else
                return true;
        }
        #endregion
        /// <summary>
        /// Returns the display name of item i for event detail dettaglio under firmware 1.x/2.x
        /// rules. The if chain is tested top to bottom and the first equal constant wins. Zone
        /// details read _ram.Descrizioni.logici, area details read aree, and the others read
        /// codici, chiavi, tastiere, proxi, telefono or timers. A detail matching none of these
        /// gets text from the string table. Any exception, such as i outside a table or a null
        /// description hitting Trim, is swallowed and gives an empty string.
        /// </summary>
        private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
        {
            try
            {
                // Names from logici are trimmed before they are returned, unlike the area names
                // below, which keep any padding stored in _ram.
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();

                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                // Both total and perimeter area alarms, and the later area details, use i as an
                // index into aree.
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                // From here the index i refers to different tables depending on the detail: user
                // codes, valid keys, keypads, readers, phone entries and timers.
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                // The supertask label is looked up by position 100 + i, so i = 0 reads entry 100
                // and i = 4 reads entry 104.
                if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                // Fallback for every unmatched detail. The position is 125 + (i + 1), so i = 0
                // reads entry 126 and i = 3 reads entry 129.
                return myLib.StringheFunct.CercaStringa(9150, _DatiGlobali.StringheGlobali, (125 + (i + 1)), true);
            }
            catch
            {
                // Turns any failure in the chain into an empty description, so callers never see
                // an exception from a bad index.
                return "";
            }
        }
        /// <summary>
        /// Firmware 3.0 variant of the description lookup. Compared with 1.x/2.x it adds real-time
        /// zones, forced area insertion, the keypad thermostat (named from tastiere) and scenarios
        /// (named from modins). Its fallback uses another string group and starts one step later.
        /// The same first-match order and the same empty-string result on any exception apply.
        /// </summary>
        private string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();

                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                // Real-time zone events are named like zone alarms, from the trimmed logici entry.
                if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                // The thermostat detail shares the keypad name table, so item i is the i-th
                // keypad's description.
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                // Scenario names come from the modins table indexed by i.
                if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                // Fallback position is 129 + (i + 1), so i = 0 reads entry 130.
                return myLib.StringheFunct.CercaStringa(9500, _DatiGlobali.StringheGlobali, (129 + (i + 1)), true);
            }
            catch
            {
                // Any exception yields an empty string, as in the other versions.
                return "";
            }
        }
        /// <summary>
        /// Description lookup for firmware 4.0 and 5.0. It extends the 3.0 list with the missed
        /// area insertion detail, named from aree, and with programmable items, which get a
        /// numbered label instead of a stored name. The fallback position now depends on the value
        /// of general.IDX_SUPERTASTO, so changing that constant shifts which string every unmatched
        /// detail receives.
        /// </summary>
        private string CodificaDescrizioneEventi_4(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();

                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_MANCATO_INS_AREA)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                // The label is built from entry 0 plus a space and the 1-based number, so i = 0
                // gives the label followed by " 1" and i = 5 gives it followed by " 6".
                if (dettaglio == general.IDX_PROGRAMMABILE)
                    return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                // The fallback position is 100 + i + IDX_SUPERTASTO + 1. For i = 2 that is 103 +
                // IDX_SUPERTASTO.
                return myLib.StringheFunct.CercaStringa(9709, _DatiGlobali.StringheGlobali, (100 + i + general.IDX_SUPERTASTO + 1), true);
            }
            catch
            {
                // Failures are turned into an empty string.
                return "";
            }
        }
        /// <summary>
        /// Description lookup for firmware 5.1. It keeps every 4.0/5.0 detail and adds panic and
        /// periodic test details. Both are labelled from fixed entries of the same string group,
        /// followed by a space and the 1-based number i + 1. Its fallback position is offset by the
        /// value of general.IDX_TEST_PERIODICI.
        /// </summary>
        private string CodificaDescrizioneEventi_51(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();

                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_MANCATO_INS_AREA)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == general.IDX_PROGRAMMABILE)
                    return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                // With i = 0 the result is entry 101 followed by " 1", and with i = 2 it is entry
                // 101 followed by " 3".
                if (dettaglio == general.IDX_PANICO)
                    return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                // Same pattern as panic, but built from entry 102.
                if (dettaglio == general.IDX_TEST_PERIODICI)
                    return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 102, true) + " " + Convert.ToString(i + 1);
                // Fallback position is 500 + i + IDX_TEST_PERIODICI + 1. For i = 0 that is 501 +
                // IDX_TEST_PERIODICI, so the position moves if that constant changes.
                return myLib.StringheFunct.CercaStringa(9830, _DatiGlobali.StringheGlobali, (500 + i + general.IDX_TEST_PERIODICI + 1), true);
            }
            catch
            {
                // An exception anywhere above gives an empty string.
                return "";
            }
        }
        /// <summary>
        /// Description lookup for firmware 6.0, also used for any unrecognised firmware prefix. It
        /// matches the 5.1 version and adds the area disarm detail, named from aree. Its fallback
        /// reads a different string group with the same position formula.
        /// </summary>
        private string CodificaDescrizioneEventi_6(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();

                if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_ESCLUSIONE_ZONA)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_TEMPOREALE_ZONE)
                    return _ram.Descrizioni.logici[i].descrizione.Trim();
                if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY)
                    return _ram.Descrizioni.aree[i].descrizione;
                // Disarm events use the same area name table as the insertion details around it.
                if (dettaglio == general.IDX_DISARM_AREA)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RESET_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_FORZINS_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_MANCATO_INS_AREA)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE)
                    return _ram.Descrizioni.codici[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA)
                    return _ram.Descrizioni.chiavi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                    return _ram.Descrizioni.proxi[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                    return _ram.Descrizioni.aree[i].descrizione;
                if (dettaglio == general.IDX_TELEFONATA_FALLITA)
                    return _ram.Descrizioni.telefono[i].descrizione;
                if (dettaglio == general.IDX_TIMER)
                    return _ram.Descrizioni.timers[i].descrizione;
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == general.IDX_PROGRAMMABILE)
                    return myLib.StringheFunct.CercaStringa(9705, _DatiGlobali.StringheGlobali, 0, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == general.IDX_SUPERTASTO)
                    return myLib.StringheFunct.CercaStringa(9339, _DatiGlobali.StringheGlobali, 100 + i, true);
                if (dettaglio == general.IDX_PANICO)
                    return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 101, true) + " " + Convert.ToString(i + 1);
                if (dettaglio == general.IDX_TEST_PERIODICI)
                    return myLib.StringheFunct.CercaStringa(9836, _DatiGlobali.StringheGlobali, 102, true) + " " + Convert.ToString(i + 1);
                // The position is 500 + i + IDX_TEST_PERIODICI + 1, as in 5.1, but taken from
                // another string group.
                return myLib.StringheFunct.CercaStringa(9864, _DatiGlobali.StringheGlobali, (500 + i + general.IDX_TEST_PERIODICI + 1), true);
            }
            catch
            {
                // Any exception gives an empty description.
                return "";
            }
        }

        /// <summary>
        /// Only the exact string "1" maps to true. Values such as "true", " 1", "01", an empty
        /// string or null all give false.
        /// </summary>
        private bool CodificaStrToBool(String val)
        {
            if (val == "1")
                return true;
            else
                return false;
        }

        /// <summary>
        /// Inverse of CodificaStrToBool: false becomes "0" and true becomes "1", so a value
        /// converted here and back is preserved.
        /// </summary>
        private String CodificaBoolToStr(Boolean val)
        {
            if (val == false)
                return "0";
            else
                return "1";
        }

        /// <summary>
        /// Produces the label for a camera id kept as a string. An empty id gives a fixed text. A
        /// matching entry in _ram.TelecamereOnvif gives its description, or a generic text plus the
        /// id when that description is empty. No camera list, or no matching id, gives the generic
        /// text plus IDWebCam as passed in.
        /// </summary>
        private String CodificaDescrizioneTelecamera(string IDWebCam)
        {
            String strToReturn = "";
            int i = -1;

            // The empty-id case returns before any numeric conversion, so "" never reaches
            // Convert.ToInt32.
            if (IDWebCam == "")
                strToReturn = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 120, true);
            else
            {
                // With no camera array loaded, the id is shown as given and is not parsed.
                if (_ram.TelecamereOnvif != null)
                {
                    for (int x = 0; x < _ram.TelecamereOnvif.Length; x++)
                    {
                        // The id string is converted on every pass. A non-numeric value such as
                        // "abc" throws FormatException out of this method when the array has at
                        // least one entry, because there is no catch here.
                        if (_ram.TelecamereOnvif[x].id == Convert.ToInt32(IDWebCam))
                        {
                            i = x;
                            break;
                        }
                    }

                    // i stays -1 when the loop finds no matching id, for example when IDWebCam is
                    // "7" and no camera has id 7.
                    if (i != -1)
                    {
                        // An entry with an empty description is labelled with the generic text and
                        // its numeric id.
                        if (_ram.TelecamereOnvif[i].descrizione == "")
                            strToReturn = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + _ram.TelecamereOnvif[i].id;
                        else
                            strToReturn = _ram.TelecamereOnvif[i].descrizione;
                    }
                    else
                        strToReturn = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + IDWebCam;
                }
                else
                    strToReturn = myLib.StringheFunct.CercaStringa(9867, _DatiGlobali.StringheGlobali, 121, true) + " " + IDWebCam;
            }
            // Every branch assigns strToReturn, so the initial "" is only the starting value.
            return strToReturn;
        }
        #region Funzioni di codifica
        /// <summary>
        /// Returns the description for event detail dettaglio and item i by choosing the lookup for
        /// the firmware prefix: 1.x/2.x, 3.0, 4.0/5.0, 5.1, or 6.0 for 6.0 and any other prefix.
        /// The chosen helper catches its own exceptions. The Substring call here is outside those
        /// catches, so a firmware string shorter than three characters still throws to the caller.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            // This grouping matches DeterminaLUBound1 but not isZona, which puts 3.0 together with
            // 4.0 and 5.0.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return CodificaDescrizioneEventi_1_2(dettaglio, i);
                case "3.0":
                    return CodificaDescrizioneEventi_3(dettaglio, i);
                case "4.0":
                case "5.0":
                    return CodificaDescrizioneEventi_4(dettaglio, i);
                case "5.1":
                    return CodificaDescrizioneEventi_51(dettaglio, i);
                case "6.0":
                    return CodificaDescrizioneEventi_6(dettaglio, i);
                default:
                    // Unknown prefixes are described with the 6.0 rules.
                    return CodificaDescrizioneEventi_6(dettaglio, i);
            }
        }
        /// <summary>
        /// Funzione per discriminare i terminali fisici in logici
        /// come per esempio il bimetallico che rientra nella classe dei terminali a 3 ingressi
        /// ed è usato per gestire anche la temperatura
        /// 
        /// int term - numero terminale fisico da analizzare
        /// 
        /// restituisce vero se si tratta di 3 ingressi bimetallico
        /// false se si tratta di 3 ingressi allarme
        /// </summary>
        /// <returns></returns>
        public bool isDouble(int term)
        {
            // Il tipo 3 indica un Terminale fisico a 3 ingressi
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }


        /// <summary>
        /// Treats Address as a bit mask over _ram.SmartLan.AddressBook: bit n selects entry n. It
        /// returns the selected non-blank e-mails joined by "; ". For example, Address = 5 sets
        /// bits 0 and 2. If entries 0 and 2 hold A and C, the result is "A; C". Address = 0 gives
        /// an empty string.
        /// </summary>
        private string CodificaAddress(int Address)
        {
            string str = "";
            // The loop runs once per address-book entry, and each entry index is also the bit
            // number tested in Address.
            for (short i = 0; i < _ram.SmartLan.AddressBook.Length; i++)
            {
                // The unchecked cast keeps the bit pattern of a negative int. With Address = -1
                // every bit is set, so every non-blank entry is included.
                if (myLib.general.IsBitSet32(unchecked((uint)Address), Convert.ToByte(i)))
                {
                    // Entries whose e-mail is blank after Trim are skipped even when their bit is
                    // set. The untrimmed e-mail is what gets appended.
                    if (_ram.SmartLan.AddressBook[i].EMail.Trim() != "")
                        str += _ram.SmartLan.AddressBook[i].EMail + "; ";
                }                
            }
            // Every appended entry ends with "; ", so when anything was added this drops the final
            // separator. When nothing was added the empty string is returned as is.
            if (str.Length > 2)
                str = str.Substring(0, str.Length - 2);
            return str;
        }
        #endregion
    }
}
