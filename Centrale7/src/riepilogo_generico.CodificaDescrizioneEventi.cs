/*
 * Turns an event detail code plus a zero-based index into display text, checks whether an event's
 * terminal counts as a valid zone, and converts message numbers to and from a packed form. Almost
 * every routine branches on the first three characters of _Cliente.Firmware and hands off to a
 * version-specific variant, so the same inputs can give different results under different
 * firmware. The description variants read names from the lists in _ram.Descrizioni or, for a few
 * event kinds, from _datiglob.StringheGlobali through StringheFunct.CercaStringa, and fall back to
 * an empty string. The message encoders fold one flag bit taken from mess_att_rip_auto into bit 8
 * of the message number, and the decoders split it back out. A value encoded by one routine
 * decodes correctly only with the counterpart that uses the same flag bit.
 */
using System;
using System.Windows.Forms;
using System.Data.Odbc;
using myLib;
using onvif.services;

namespace Centrale7
{
    #region riepilogo_generico

    public partial class riepilogo_generico : System.Windows.Forms.Form
    {
        #region definizione variabili
        #endregion

        #region funzioni
        /// <summary>
        /// Routes to one of three grouping routines by firmware prefix. 1.0, 2.0 and 2.1 use the
        /// _1_2 routine. 3.0 and any unlisted prefix use _3, and 4.0 through 6.0 all use _4.
        /// </summary>
        private void DeterminaGruppoEvento(int IDEvento)
        {
            // Only the first three characters are compared, so a Firmware of "2.15" matches "2.1"
            // and "3.00" matches "3.0". A Firmware shorter than three characters makes Substring
            // throw before any routine runs.
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    DeterminaGruppoEvento_1_2(IDEvento);
                    break;
                case "3.0":
                    DeterminaGruppoEvento_3(IDEvento);
                    break;
                case "4.0":
                    DeterminaGruppoEvento_4(IDEvento);
                    break;
                // Here 5.0, 5.1 and 6.0 share the 4.0 routine, while CodificaDescrizioneEventi
                // gives 5.1 and 6.0 their own tables.
                case "5.0":
                case "5.1":
                case "6.0":
                    DeterminaGruppoEvento_4(IDEvento);
                    break;
                // Unknown prefixes fall back to _3 here, whereas CodificaDescrizioneEventi
                // defaults to its _6 table. A new firmware string is therefore grouped like 3.0
                // but described like 6.0.
                default:
                    DeterminaGruppoEvento_3(IDEvento);
                    break;
            }
        }
        /// <summary>
        /// Oldest description table. It compares dettaglio against event constants in order and
        /// returns entry i of the list that matches the event kind. Unmatched codes give "". Any
        /// exception inside, such as an i outside the list or a null entry, is caught and also
        /// gives "", so a caller cannot tell a missing entry from an unknown code.
        /// </summary>
        private string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
        {
            try
            {
                // Only the logici descriptions are trimmed. Entries from aree and the other lists
                // are returned as stored, so any padding they hold reaches the caller.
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
                // i is an index into a different list depending on dettaglio: codici, chiavi,
                // tastiere, proxi or aree. The same number therefore names different items for
                // different event kinds.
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
                // The third argument is offset by 100, so i = 0 passes 100 and i = 3 passes 103.
                // No bound is checked here, and the text depends entirely on what CercaStringa
                // returns for that value.
                if (dettaglio == general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true);
                return "";
            }
            catch
            {
                // The bare catch turns every failure, including an index out of range or a null
                // description, into an empty string.
                return "";
            }
        }
        /// <summary>
        /// Same scheme as the _1_2 table, with four more kinds. TEMPOREALE_ZONE reads from logici
        /// (trimmed), FORZINS_PARTIZIONE from aree, TERMOSTATO_TASTIERA from tastiere and SCENARIO
        /// from modins. Codes that only later tables recognise still return "" here.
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
                // TERMOSTATO_TASTIERA and RICONOSCIMENTO_CODICE_SU_TASTIERA both read tastiere, so
                // for the same i they yield identical text.
                if (dettaglio == general.IDX_TERMOSTATO_TASTIERA)
                    return _ram.Descrizioni.tastiere[i].descrizione;
                // modins is read only by this table and the later ones, with i used directly as
                // its index.
                if (dettaglio == general.IDX_SCENARIO)
                    return _ram.Descrizioni.modins[i].descrizione;
                if (dettaglio == general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true);
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Used for firmware 4.0 and 5.0. It extends the _3 table with MANCATO_INS_AREA, read from
        /// aree, and PROGRAMMABILE, which is built from the string table instead of _ram.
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
                // The label is the lookup for 9705 with third argument 0, followed by a space and
                // the one-based number i + 1. For example, i = 0 ends in " 1" and i = 7 ends in "
                // 8". Nothing is indexed by i here, so an out-of-range i cannot send this branch
                // to the catch.
                if (dettaglio == general.IDX_PROGRAMMABILE)
                    return StringheFunct.CercaStringa(9705, _datiglob.StringheGlobali, 0, true) + " " + System.Convert.ToString(i + 1);
                if (dettaglio == general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true);
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Table for firmware 5.1: the full _4 set plus PANICO and TEST_PERIODICI, both built from
        /// the string table rather than from _ram.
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
                    return StringheFunct.CercaStringa(9705, _datiglob.StringheGlobali, 0, true) + " " + System.Convert.ToString(i + 1);
                if (dettaglio == general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true);
                // PANICO uses one fixed lookup (9836 with third argument 101) for every i and
                // differs only in the appended one-based number. For example, i = 2 gives the same
                // label followed by " 3".
                if (dettaglio == general.IDX_PANICO)
                    return StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 101, true) + " " + System.Convert.ToString(i + 1);
                // TEST_PERIODICI has two formats chosen by the global flag
                // general.ISVALROTRASOFTWARE. When the flag is set, the text is looked up per
                // index with 100 + i and no number is appended. Otherwise a fixed label (9831 with
                // 101) is followed by i + 1.
                if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    if (general.ISVALROTRASOFTWARE)
                        return StringheFunct.CercaStringa(9852, _datiglob.StringheGlobali, 100 + i, true);
                    return StringheFunct.CercaStringa(9831, _datiglob.StringheGlobali, 101, true) + " " + System.Convert.ToString(i + 1);
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Table for 6.0 and for every unlisted firmware prefix: the 5.1 table plus DISARM_AREA
        /// read from aree. It keeps the same first-match order and the same "" fallback.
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
                // DISARM_AREA sits before RESET_PARTIZIONE. Its position matters only if two
                // constants share a value, since the first equal constant decides the result.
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
                    return StringheFunct.CercaStringa(9705, _datiglob.StringheGlobali, 0, true) + " " + System.Convert.ToString(i + 1);
                if (dettaglio == general.IDX_SUPERTASTO)
                    return StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true);
                if (dettaglio == general.IDX_PANICO)
                    return StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 101, true) + " " + System.Convert.ToString(i + 1);
                if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    if (general.ISVALROTRASOFTWARE)
                        return StringheFunct.CercaStringa(9852, _datiglob.StringheGlobali, 100 + i, true);
                    return StringheFunct.CercaStringa(9831, _datiglob.StringheGlobali, 101, true) + " " + System.Convert.ToString(i + 1);
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Picks the description table by firmware prefix. Each table keeps every kind of the one
        /// before with the same mapping and adds new kinds. Defaulting to _6 therefore gives
        /// unknown firmware the widest coverage, while a code known only to a newer table yields ""
        /// under older firmware.
        /// </summary>
        private string CodificaDescrizioneEventi(int dettaglio, int i)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return CodificaDescrizioneEventi_1_2(dettaglio, i);
                case "3.0":
                    return CodificaDescrizioneEventi_3(dettaglio, i);
                // 5.0 is grouped with 4.0, not 5.1, so PANICO and TEST_PERIODICI events give ""
                // under 5.0.
                case "4.0":
                case "5.0":
                    return CodificaDescrizioneEventi_4(dettaglio, i);
                case "5.1":
                    return CodificaDescrizioneEventi_51(dettaglio, i);
                case "6.0":
                    return CodificaDescrizioneEventi_6(dettaglio, i);
                default:
                    return CodificaDescrizioneEventi_6(dettaglio, i);
            }
        }
        /// <summary>
        /// True only when the terminal's tipo_term is 3. term is used as an index into
        /// _ram.Terminali with no range check of its own, unlike the isZona routines, which bound
        /// it by MAX_NUM_ZONE first.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3)
                return true;
            else
                return false;
        }
        /// <summary>
        /// Decides whether an event's terminal is acceptable as a zone. Events other than
        /// ALLARME_ZONA, SABOTAGGIO_TERMINALE and ESCLUSIONE_ZONA pass outright. For those three,
        /// the terminal must be below MAX_NUM_ZONE, have a getFisico result other than 255, survive
        /// the model rule and have tipo_term 0, 2 or 3.
        /// </summary>
        public bool isZona_1_2(int dettaglio, int term)
        {
            if ((dettaglio == general.IDX_ALLARME_ZONA) || (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) || (dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {
                // The bound is tested before getFisico or Terminali is touched, so a term at or
                // above MAX_NUM_ZONE returns false without indexing anything.
                if (term < general.MAX_NUM_ZONE)
                {
                    byte isOnBoard = general.getFisico(_ram, term);
                    // A getFisico result of 255 rejects the terminal. Otherwise, with Modello 0 or
                    // 3, a result from 5 to 9 is rejected: 6 gives false, while 4 or 10 go on to
                    // the type check. Other models go straight to the type check, where any
                    // tipo_term other than 0, 2 or 3 (such as 1) gives false.
                    if (isOnBoard != 255)
                    {
                        // board, LCD8_10, più di 5 terminali non valido
                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (isOnBoard > 4 && isOnBoard < 10))
                            return false;
                        else if ((_ram.Terminali[term].tipo_term == 0) || (_ram.Terminali[term].tipo_term == 2) || (_ram.Terminali[term].tipo_term == 3))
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
        /// Same test as isZona_1_2, with TEMPOREALE_ZONE added to the checked events. Under 3.0 and
        /// later that kind needs a valid zone terminal, while isZona_1_2 accepts it without any
        /// check.
        /// </summary>
        public bool isZona_3(int dettaglio, int term)
        {
            if ((dettaglio == general.IDX_ALLARME_ZONA) || (dettaglio == general.IDX_TEMPOREALE_ZONE) || (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) || (dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {
                if (term < general.MAX_NUM_ZONE)
                {
                    byte isOnBoard = general.getFisico(_ram, term);
                    // tipo_term 3, the type isDouble reports, is accepted here alongside 0 and 2.
                    if (isOnBoard != 255)
                    {
                        // board, LCD8_10, più di 5 terminali non valido
                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && (isOnBoard > 4 && isOnBoard < 10))
                            return false;
                        else if ((_ram.Terminali[term].tipo_term == 0) || (_ram.Terminali[term].tipo_term == 2) || (_ram.Terminali[term].tipo_term == 3))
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
        /// 1.0, 2.0 and 2.1 use the three-event check. Every other prefix, listed or not, uses
        /// isZona_3, so the explicit 3.0 to 6.0 cases behave exactly like the default.
        /// </summary>
        public bool isZona(int dettaglio, int term)
        {
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                case "2.0":
                case "2.1":
                    return isZona_1_2(dettaglio, term);
                case "3.0":
                case "4.0":
                case "5.0":
                case "5.1":
                case "6.0":
                    return isZona_3(dettaglio, term);
                default:
                    return isZona_3(dettaglio, term);
            }
        }
        /// <summary>
        /// Packs Msg into the low byte and copies bit 13 of the 16-bit flag word into bit 8, with
        /// no firmware switch. For example, Msg = 5 with bit 13 set gives 5 + 256 = 261, matching
        /// the &amp; 255 mask DecodificaMessaggioTipo4 uses to recover 5. Msg = 0 returns 0
        /// whatever the flag, so a set flag with no message is not carried.
        /// </summary>
        private int CodificaMessaggioTipo4(byte Msg, UInt16 mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            else
            {
                UInt32 tempMsg = 0;
                Boolean bTempMsg = false;
                tempMsg = System.Convert.ToUInt32(Msg);
                bTempMsg = myLib.general.IsBitSet32(mess_att_rip_auto, 13);
                return System.Convert.ToInt32(myLib.general.SetBit32(tempMsg, 8, bTempMsg));;
            }
        }
        /// <summary>
        /// For 1.0 and any unlisted prefix, Msg is returned unchanged and the flag byte is ignored.
        /// For 2.0, 2.1 and 3.0, bit 5 of mess_att_rip_auto becomes bit 8, so Msg = 12 with bit 5
        /// set gives 268 and with bit 5 clear gives 12.
        /// </summary>
        private int CodificaMessaggioTipo(byte Msg, byte mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            else
            {
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        return Msg;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        UInt32 tempMsg = 0;
                        Boolean bTempMsg = false;
                        tempMsg = System.Convert.ToUInt32(Msg);
                        bTempMsg = myLib.general.IsBitSet32(mess_att_rip_auto, 5);
                        return System.Convert.ToInt32(myLib.general.SetBit32(tempMsg, 8, bTempMsg)); ;
                    default:
                        return Msg;
                }
            }
        }
        /// <summary>
        /// Inverse of CodificaMessaggioTipo. For 2.0, 2.1 and 3.0, bit 5 of mess_att_rip_auto is
        /// updated from bit 8 of Msg and the low byte is returned, so 268 yields 12 with the flag
        /// taken from the 256 bit. Msg = 0 returns 0 and leaves mess_att_rip_auto as it was.
        /// </summary>
        private byte DecodificaMessaggioTipo(int Msg, ref byte mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            else
            {
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        // Convert.ToByte throws OverflowException for values above 255 or below 0,
                        // so a packed value carrying bit 8 cannot be decoded through the 1.0 or
                        // default path.
                        return System.Convert.ToByte(Msg);
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        UInt32 tempMsg = 0;
                        // Convert.ToUInt32 throws OverflowException for a negative Msg, before any
                        // flag is changed.
                        tempMsg = System.Convert.ToUInt32(Msg);
                        Boolean bTempMsg = myLib.general.IsBitSet32(tempMsg, 8);
                        mess_att_rip_auto = myLib.general.SetBit(mess_att_rip_auto, 5, bTempMsg);
                        // The & 255 mask drops bit 8 and every higher bit, so ToByte cannot
                        // overflow on this path.
                        return System.Convert.ToByte(tempMsg & 255);
                    default:
                        return System.Convert.ToByte(Msg);
                }
            }
        }
        /// <summary>
        /// Counterpart of CodificaMessaggioTipo4, with no firmware switch. Bit 8 of Msg updates bit
        /// 13 of the 16-bit word and the low byte is returned, so 261 yields 5. A negative Msg
        /// throws in Convert.ToUInt32.
        /// </summary>
        private byte DecodificaMessaggioTipo4(int Msg, ref UInt16 mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            else
            {
                UInt32 tempMsg = 0;
                tempMsg = System.Convert.ToUInt32(Msg);
                Boolean bTempMsg = myLib.general.IsBitSet32(tempMsg, 8);
                mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 13, bTempMsg);
                return System.Convert.ToByte(tempMsg & 255);
            }
        }
        /// <summary>
        /// Same packing as CodificaMessaggioTipo4, but the flag comes from bit 14 instead of bit
        /// 13. Passing one word to both encoders therefore keeps their two flags apart. Example:
        /// Msg = 7 with bit 14 set gives 263.
        /// </summary>
        private int CodificaMessaggioA_4(byte Msg, UInt16 mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            else
            {
                UInt32 tempMsg = 0;
                Boolean bTempMsg = false;
                tempMsg = System.Convert.ToUInt32(Msg);
                bTempMsg = myLib.general.IsBitSet32(mess_att_rip_auto, 14);
                return System.Convert.ToInt32(myLib.general.SetBit32(tempMsg, 8, bTempMsg));
            }
        }
        /// <summary>
        /// Same firmware switch as CodificaMessaggioTipo, but it reads bit 6 instead of bit 5. For
        /// 2.0, 2.1 and 3.0, Msg = 3 with bit 6 set gives 259. For 1.0 and unlisted prefixes, Msg
        /// is returned as is.
        /// </summary>
        private int CodificaMessaggioA(byte Msg, byte mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            else
            {
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        return Msg;
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        UInt32 tempMsg = 0;
                        Boolean bTempMsg = false;
                        tempMsg = System.Convert.ToUInt32(Msg);
                        bTempMsg = myLib.general.IsBitSet32(mess_att_rip_auto, 6);
                        return System.Convert.ToInt32(myLib.general.SetBit32(tempMsg, 8, bTempMsg));
                    default:
                        return Msg;
                }
            }
        }
        /// <summary>
        /// Inverse of CodificaMessaggioA. For 2.0, 2.1 and 3.0, bit 8 of Msg updates bit 6 of
        /// mess_att_rip_auto and 259 yields 3. For other prefixes a value above 255 throws in
        /// Convert.ToByte.
        /// </summary>
        private byte DecodificaMessaggioA(int Msg, ref byte mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            else
            {
                switch (_Cliente.Firmware.Substring(0, 3))
                {
                    case "1.0":
                        return System.Convert.ToByte(Msg);
                    case "2.0":
                    case "2.1":
                    case "3.0":
                        UInt32 tempMsg = 0;
                        tempMsg = System.Convert.ToUInt32(Msg);
                        Boolean bTempMsg = myLib.general.IsBitSet32(tempMsg, 8);
                        mess_att_rip_auto = myLib.general.SetBit(mess_att_rip_auto, 6, bTempMsg);
                        return System.Convert.ToByte(tempMsg & 255);
                    default:
                        return System.Convert.ToByte(Msg);
                }
            }
        }
        /// <summary>
        /// Counterpart of CodificaMessaggioA_4. Bit 8 of Msg updates bit 14 of the 16-bit word and
        /// the low byte is returned, so 263 yields 7 and bit 13 is left to
        /// DecodificaMessaggioTipo4.
        /// </summary>
        private byte DecodificaMessaggioA_4(int Msg, ref UInt16 mess_att_rip_auto)
        {
            if (Msg == 0)
                return 0;
            else
            {
                UInt32 tempMsg = 0;
                tempMsg = System.Convert.ToUInt32(Msg);
                Boolean bTempMsg = myLib.general.IsBitSet32(tempMsg, 8);
                mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 14, bTempMsg);
                return System.Convert.ToByte(tempMsg & 255);
            }
        }
        #endregion
    }
    #endregion
}
