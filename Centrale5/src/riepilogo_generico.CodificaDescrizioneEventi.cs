/*
 * Turns the event detail codes of an alarm panel's log into readable text and related decisions
 * for the riepilogo_generico form. The dispatchers choose the variant to run from the first three
 * characters of _Cliente.Firmware. The description variants take a detail code and a zero-based
 * index, then read the matching name from the tables in _ram.Descrizioni or build one from the
 * global strings in _datiglob. isZona and its variants use _ram.Terminali and _Cliente.Modello to
 * decide whether a zone-type event refers to a terminal that counts as a zone. The remaining
 * private pairs pack a one-byte message number and one flag bit of mess_att_rip_auto into an int,
 * and split it back again.
 */
using System;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using myLib;
using DbManager;
using onvif.services;
using System.Data.SqlClient;


namespace Centrale5
{
    public partial class riepilogo_generico : Form
    {
        /// <summary>
        /// Routes to the event-group routine for the panel's firmware family: 1.0, 2.0 and 2.1 use
        /// the _1_2 routine, 3.0 uses _3, and 4.0 through 6.0 all use _4. Any other prefix falls
        /// back to _3. CodificaDescrizioneEventi falls back to its 6.0 variant instead, so check
        /// both switches when adding a firmware family.
        /// </summary>
        void DeterminaGruppoEvento(int IDEvento)
        {
            // Only the first three characters are compared, so a Firmware value of "5.12" is
            // treated as "5.1". A Firmware shorter than three characters makes Substring throw
            // ArgumentOutOfRangeException, and the exception reaches the caller.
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
                case "5.0":
                case "5.1":
                case "6.0":
                    DeterminaGruppoEvento_4(IDEvento);
                    break;
                // Unknown prefixes, including firmware strings not listed above, reach the 3.0
                // routine here.
                default:
                    DeterminaGruppoEvento_3(IDEvento);
                    break;
            }

        }

        /// <summary>
        /// Description lookup for firmware 1.0 to 2.1. dettaglio selects which table of
        /// _ram.Descrizioni is read, and i is the zero-based entry in it. Zone events (alarm,
        /// terminal tamper, exclusion) read logici. Area events read aree, user codes codici, keys
        /// chiavi, keypads tastiere, readers proxi, failed calls telefono and timers timers. A
        /// detail code with no branch gives an empty string.
        /// </summary>
        string CodificaDescrizioneEventi_1_2(int dettaglio, int i)
        {
            // Any exception in a branch is swallowed and yields an empty string. Examples are i
            // outside a table's bounds or a null descrizione reaching Trim. Callers therefore
            // cannot tell a failed lookup from an unknown code.
            try
            {
                // Branches are tested in order and the first matching constant wins. Only the
                // logici lookups are trimmed, so area, code, key and device names keep any padding
                // stored in their tables.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;


                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_SUPERTASTO) return (StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true));

                else return "";
            }
            catch { return ""; }
        }

        /// <summary>
        /// Same lookup as the 1.0–2.1 version, plus four detail codes handled from firmware 3.0:
        /// real-time zone events read logici (trimmed), forced-arming area events read aree, keypad
        /// thermostat events read tastiere and scenario events read modins. As in every variant,
        /// the super-key code reads no table: it calls StringheFunct.CercaStringa with 9339 and 100
        /// + i, so i = 2 passes 102.
        /// </summary>
        string CodificaDescrizioneEventi_3(int dettaglio, int i)
        {
            // Out-of-range indexes and null descriptions end in the catch below as an empty string
            // rather than an exception.
            try
            {
                // Zone codes use logici and trim the stored name; all the area codes that follow
                // return aree[i] exactly as stored.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;


                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_SUPERTASTO) return (StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true));

                else return "";
            }
            catch { return ""; }
        }

        /// <summary>
        /// Variant that CodificaDescrizioneEventi uses for firmware 4.0 and 5.0. It adds the
        /// missed-arming area code, read from aree, and the programmable event code, which has no
        /// table in this variant. That text is CercaStringa(9705, ..., 0, true) followed by a space
        /// and the one-based number i + 1, so i = 0 gives the label followed by " 1".
        /// </summary>
        string CodificaDescrizioneEventi_4(int dettaglio, int i)
        {
            try
            {
                // Numbering differs by branch: table lookups use i directly, while the built
                // programmable label shows i + 1.
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;


                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_PROGRAMMABILE) return (StringheFunct.CercaStringa(9705, _datiglob.StringheGlobali, 0, true)) + " " + Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_SUPERTASTO) return (StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true));

                else return "";
            }
            catch { return ""; }
        }

        /// <summary>
        /// Variant chosen only for firmware prefix 5.1. It extends the 4.0 set with the panic code
        /// and the periodic-test code. The panic code is labelled with CercaStringa(9836, ..., 101,
        /// true) plus a space and i + 1. The periodic-test text depends on
        /// general.ISVALROTRASOFTWARE.
        /// </summary>
        string CodificaDescrizioneEventi_51(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;


                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_PROGRAMMABILE) return (StringheFunct.CercaStringa(9705, _datiglob.StringheGlobali, 0, true)) + " " + Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_SUPERTASTO) return (StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true));
                else if (dettaglio == general.IDX_PANICO) return (StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 101, true)) + " " + Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    // When general.ISVALROTRASOFTWARE is set, each test index has its own entry,
                    // 100 + i under 9852. Otherwise one fixed entry (101 under 9831) is followed
                    // by the one-based number, so i = 4 gives that text plus " 5".
                    if (general.ISVALROTRASOFTWARE) return (StringheFunct.CercaStringa(9852, _datiglob.StringheGlobali, 100 + i, true));
                    else return (StringheFunct.CercaStringa(9831, _datiglob.StringheGlobali, 101, true)) + " " + Convert.ToString(i + 1); 
                }
                else return "";
            }
            catch { return ""; }
        }

        /// <summary>
        /// Variant used for firmware 6.0 and for any prefix CodificaDescrizioneEventi does not
        /// list. Compared with the 5.1 version it adds the area disarm code, read from aree. It
        /// also lets programmable events use a name from the eventiprogrammabili table before
        /// falling back to the numbered label.
        /// </summary>
        string CodificaDescrizioneEventi_6(int dettaglio, int i)
        {
            try
            {
                if (dettaglio == general.IDX_ALLARME_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_SABOTAGGIO_TERMINALE) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_TOTALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_SABOTAGGIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_ESCLUSIONE_ZONA) return _ram.Descrizioni.logici[i].descrizione.Trim();
                else if (dettaglio == general.IDX_TEMPOREALE_ZONE) return _ram.Descrizioni.logici[i].descrizione.Trim();

                else if (dettaglio == general.IDX_PARTIZIONE_NON_PRONTA_INS) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICHIESTA_INS_PARTIZIONE_STAY) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_INSERIMENTO_EFF_PART_STAY) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_DISARM_AREA) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RESET_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_TEMPO_DI_USCITA_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_INGRESSO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_CAMPANELLO_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_FORZINS_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_MANCATO_INS_AREA) return _ram.Descrizioni.aree[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_UTENTE) return _ram.Descrizioni.codici[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_VALIDA) return _ram.Descrizioni.chiavi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE) return _ram.Descrizioni.proxi[i].descrizione;

                else if (dettaglio == general.IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;
                else if (dettaglio == general.IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE) return _ram.Descrizioni.aree[i].descrizione;


                else if (dettaglio == general.IDX_TELEFONATA_FALLITA) return _ram.Descrizioni.telefono[i].descrizione;
                else if (dettaglio == general.IDX_TIMER) return _ram.Descrizioni.timers[i].descrizione;
                else if (dettaglio == general.IDX_TERMOSTATO_TASTIERA) return _ram.Descrizioni.tastiere[i].descrizione;
                else if (dettaglio == general.IDX_SCENARIO) return _ram.Descrizioni.modins[i].descrizione;
                else if (dettaglio == general.IDX_PROGRAMMABILE)
                {
                    // A stored name wins only when it is not blank after trimming, and it is then
                    // returned untrimmed. A blank name, such as all spaces for i = 3, gives the
                    // generic label plus " 4". A null name makes Trim throw, which the catch turns
                    // into an empty string rather than the fallback label.
                    if(_ram.Descrizioni.eventiprogrammabili[i].descrizione.Trim()!="") return _ram.Descrizioni.eventiprogrammabili[i].descrizione;
                    else return (StringheFunct.CercaStringa(9705, _datiglob.StringheGlobali, 0, true)) + " " + Convert.ToString(i + 1);
                }
                else if (dettaglio == general.IDX_SUPERTASTO) return (StringheFunct.CercaStringa(9339, _datiglob.StringheGlobali, 100 + i, true));
                else if (dettaglio == general.IDX_PANICO) return (StringheFunct.CercaStringa(9836, _datiglob.StringheGlobali, 101, true)) + " " + Convert.ToString(i + 1);
                else if (dettaglio == general.IDX_TEST_PERIODICI)
                {
                    // Same periodic-test rule as the 5.1 variant, driven by the same global flag.
                    if (general.ISVALROTRASOFTWARE) return (StringheFunct.CercaStringa(9852, _datiglob.StringheGlobali, 100 + i, true));
                    else return (StringheFunct.CercaStringa(9831, _datiglob.StringheGlobali, 101, true)) + " " + Convert.ToString(i + 1);
                }

                else return "";
            }
            catch { return ""; }
        }

        /// <summary>
        /// Entry point for event descriptions: picks the table-lookup variant by firmware prefix.
        /// 4.0 and 5.0 share the _4 variant, 5.1 and 6.0 each have their own, and any other prefix
        /// uses the 6.0 variant, which handles the largest set of detail codes. Unlike the
        /// variants, this switch has no try, so a short Firmware string throws to the caller.
        /// </summary>
        string CodificaDescrizioneEventi(int dettaglio, int i)
        {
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
                    return CodificaDescrizioneEventi_6(dettaglio, i);

            }
        }


        /// <summary>
        /// True only when the terminal's tipo_term is 3; the zone checks below accept type 3
        /// together with types 0 and 2. An index outside _ram.Terminali throws, since nothing is
        /// caught here.
        /// </summary>
        public bool isDouble(int term)
        {
            if (_ram.Terminali[term].tipo_term == 3) return true;
            else return false;
        }
        /// <summary>
        /// Zone check for firmware 1.0 to 2.1. Detail codes other than zone alarm, terminal tamper
        /// and exclusion return true at once, so only zone events are filtered. For those, the
        /// terminal must be below general.MAX_NUM_ZONE and get a physical position other than 255
        /// from general.getFisico. It must also not be at physical 5 to 9 on models 0 and 3, and
        /// must have tipo_term 0, 2 or 3.
        /// </summary>
        public bool isZona_1_2(int dettaglio, int term)
        {
            if ((dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {

                // Terminals at or beyond MAX_NUM_ZONE are rejected before getFisico or
                // _ram.Terminali is consulted.
                if (term < general.MAX_NUM_ZONE)
                {
                    // The physical position comes from general.getFisico using the logical
                    // terminal and _ram; a result of 255 is rejected below.
                    byte fisica = general.getFisico(_ram, term);
                    if (fisica != 255)
                    {
                        // On models 0 and 3, physical positions 5 through 9 never count as zones.
                        // For example fisica = 5 or 9 returns false, while 4 and 10 go on to the
                        // type test.
                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && fisica > 4 && fisica < 10) return false;
                        else if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3) return true;
                        else return false;
                    }
                    else return false;

                }
                else return false;
            }
            else return true;
        }

        /// <summary>
        /// Same rules as isZona_1_2, with the real-time zone code added to the set of zone events
        /// that are checked. It is used for firmware 3.0 and later and for unknown prefixes.
        /// </summary>
        public bool isZona_3(int dettaglio, int term)
        {
            // Any other detail code is not a zone event and is accepted unconditionally by the
            // final else.
            if ((dettaglio == general.IDX_ALLARME_ZONA || dettaglio == general.IDX_TEMPOREALE_ZONE || dettaglio == general.IDX_SABOTAGGIO_TERMINALE || dettaglio == general.IDX_ESCLUSIONE_ZONA))
            {

                if (term < general.MAX_NUM_ZONE)
                {
                    byte fisica = general.getFisico(_ram, term);
                    if (fisica != 255)
                    {
                        // Accepted terminal types are 0, 2 and 3. Type 1 or any other value
                        // returns false even when the physical position is valid.
                        if ((_Cliente.Modello == 0 || _Cliente.Modello == 3) && fisica > 4 && fisica < 10) return false;
                        else if (_ram.Terminali[term].tipo_term == 0 || _ram.Terminali[term].tipo_term == 2 || _ram.Terminali[term].tipo_term == 3) return true;
                        else return false;
                    }
                    else return false;

                }
                else return false;
            }
            else return true;
        }


        /// <summary>
        /// Picks the zone check by firmware prefix. Only 1.0, 2.0 and 2.1 use the older rule
        /// without the real-time zone code; every other prefix, listed or not, uses isZona_3.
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
        /// Packs a message number and one flag into a single int for 16-bit flag words. The byte
        /// Msg stays in the low eight bits and bit 13 of mess_att_rip_auto is copied to bit 8;
        /// DecodificaMessaggioTipo4 reverses this. Assuming zero-based bit positions, as the 0xFF
        /// mask in the decoders implies, Msg = 0x25 with flags 0x2000 gives 0x125 (293), and with
        /// flags 0 gives 0x25 (37).
        /// </summary>
        private int CodificaMessaggioTipo4(byte Msg, ushort mess_att_rip_auto)
        {
            // A zero message encodes as 0 whatever the flag says, so the flag is only carried
            // alongside a non-zero message number.
            if (Msg == 0) return 0;
            UInt32 t, n;
            Boolean a;
            t = Convert.ToUInt32(Msg);
            n = mess_att_rip_auto;
            a = myLib.general.IsBitSet32(n, 13);
            // With a false flag, bit 8 is written as clear; a value built from a byte has it clear
            // already, so the result then equals Msg.
            return Convert.ToInt32(myLib.general.SetBit32(t, 8, a));

        }
        /// <summary>
        /// Byte-flag counterpart of CodificaMessaggioTipo4. For firmware 2.0, 2.1 and 3.0 it copies
        /// bit 5 of mess_att_rip_auto into bit 8, above the message byte. For 1.0 and every other
        /// prefix it returns Msg as is, so the flag is not carried there.
        /// </summary>
        private int CodificaMessaggioTipo(byte Msg, byte mess_att_rip_auto)
        {
            if (Msg == 0) return 0;
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return (Msg);
                case "2.0":
                case "2.1":
                case "3.0":
                    UInt32 t, n;
                    Boolean a;
                    t = Convert.ToUInt32(Msg);
                    n = mess_att_rip_auto;
                    a = myLib.general.IsBitSet32(n, 5);
                    // Under the same bit numbering, Msg = 7 with bit 5 set (0x20) encodes as 0x107
                    // = 263.
                    return Convert.ToInt32(myLib.general.SetBit32(t, 8, a));
            }
            // Prefixes not listed, including 4.0 and later, reach this plain return without any
            // flag bit.
            return (Msg);
        }

        /// <summary>
        /// Inverse of CodificaMessaggioTipo: returns the message byte and, for firmware 2.0, 2.1
        /// and 3.0, writes bit 8 of Msg into bit 5 of the caller's mess_att_rip_auto. For 1.0 and
        /// other prefixes the flags are left alone and Msg must fit a byte. Convert.ToByte throws
        /// OverflowException for values above 255 or below 0.
        /// </summary>
        private byte DecodificaMessaggioTipo(int Msg, ref byte mess_att_rip_auto)
        {
            // A zero Msg returns 0 and leaves mess_att_rip_auto unchanged, so a flag already set
            // there is not cleared.
            if (Msg == 0) return 0;

            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return (Convert.ToByte(Msg));
                case "2.0":
                case "2.1":
                case "3.0":
                    UInt32 t;
                    Boolean a;
                    // Convert.ToUInt32 throws OverflowException for a negative Msg.
                    t = Convert.ToUInt32(Msg);
                    a = myLib.general.IsBitSet32(t, 8);
                    mess_att_rip_auto = myLib.general.SetBit(mess_att_rip_auto, 5, a);
                    // Bits from 8 upward are cut off by the 0xFF mask: Msg = 0x107 sets bit 5 of
                    // the flags and returns 7.
                    return ((byte)(t & 0xFF));

            }
            // Values above 255 on this path throw in Convert.ToByte rather than being masked.
            return (Convert.ToByte(Msg));
        }

        /// <summary>
        /// 16-bit counterpart of DecodificaMessaggioTipo: bit 8 of Msg goes to bit 13 of
        /// mess_att_rip_auto and the low byte is returned. A negative Msg makes Convert.ToUInt32
        /// throw. A zero Msg returns 0 without touching the flags.
        /// </summary>
        private byte DecodificaMessaggioTipo4(int Msg, ref UInt16 mess_att_rip_auto)
        {
            if (Msg == 0) return 0;
            UInt32 t;
            Boolean a;
            t = Convert.ToUInt32(Msg);
            a = myLib.general.IsBitSet32(t, 8);
            mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 13, a);
            return ((byte)(t & 0xFF));

        }




        /// <summary>
        /// Same packing as CodificaMessaggioTipo4 but for a different flag, bit 14 of
        /// mess_att_rip_auto. The two flags sit in different bits of one word, so a single
        /// mess_att_rip_auto can feed both encoders. For example, flags 0x6000 set bit 8 in both
        /// results.
        /// </summary>
        private int CodificaMessaggioA_4(byte Msg, ushort mess_att_rip_auto)
        {
            if (Msg == 0) return 0;
            
            UInt32 t, n;
            Boolean a;
            t = Convert.ToUInt32(Msg);
            n = mess_att_rip_auto;
            a = myLib.general.IsBitSet32(n, 14);
            return Convert.ToInt32(myLib.general.SetBit32(t, 8, a));
        }

        

        /// <summary>
        /// Byte-flag version of the A encoding. For firmware 2.0, 2.1 and 3.0, bit 6 of
        /// mess_att_rip_auto becomes bit 8 of the result, next to the message byte; other prefixes
        /// return Msg unchanged. Bit 6 sits beside bit 5, which CodificaMessaggioTipo reads, so
        /// flags 0x60 mark both.
        /// </summary>
        private int CodificaMessaggioA(byte Msg, byte mess_att_rip_auto)
        {
            if (Msg == 0) return 0;
            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return (Msg);
                case "2.0":
                case "2.1":
                case "3.0":
                    UInt32 t, n;
                    Boolean a;
                    t = Convert.ToUInt32(Msg);
                    n = mess_att_rip_auto;
                    // With bit 6 set (0x40), Msg = 0x10 encodes as 0x110 = 272.
                    a = myLib.general.IsBitSet32(n, 6);
                    return Convert.ToInt32(myLib.general.SetBit32(t, 8, a));
            }
            return (Msg);
        }

        /// <summary>
        /// Inverse of CodificaMessaggioA, writing bit 8 of Msg into bit 6 of mess_att_rip_auto for
        /// firmware 2.0 to 3.0. Each call passes the current flags byte to SetBit, so this and
        /// DecodificaMessaggioTipo can be applied to the same variable in turn. Other prefixes need
        /// Msg within 0 to 255.
        /// </summary>
        private byte DecodificaMessaggioA(int Msg, ref byte mess_att_rip_auto)
        {
            if (Msg == 0) return 0;

            switch (_Cliente.Firmware.Substring(0, 3))
            {
                case "1.0":
                    return (Convert.ToByte(Msg));
                case "2.0":
                case "2.1":
                case "3.0":
                    UInt32 t;
                    Boolean a;
                    t = Convert.ToUInt32(Msg);
                    a = myLib.general.IsBitSet32(t, 8);
                    mess_att_rip_auto = myLib.general.SetBit(mess_att_rip_auto, 6, a);
                    // The returned byte drops bit 8 and anything above it, so 0x110 returns 0x10.
                    return ((byte)(t & 0xFF));

            }
            return (Convert.ToByte(Msg));
        }

        /// <summary>
        /// 16-bit inverse of CodificaMessaggioA_4: bit 8 of Msg goes to bit 14 of mess_att_rip_auto
        /// and the low byte is returned. Zero returns 0 and leaves the flags unchanged.
        /// </summary>
        private byte DecodificaMessaggioA_4(int Msg, ref UInt16 mess_att_rip_auto)
        {
            if (Msg == 0) return 0;
            UInt32 t;
            Boolean a;
            t = Convert.ToUInt32(Msg);
            a = myLib.general.IsBitSet32(t, 8);
            mess_att_rip_auto = myLib.general.SetBit16(mess_att_rip_auto, 14, a);
            // Example: Msg = 0x1FF sets bit 14 of the flags and returns 0xFF.
            return ((byte)(t & 0xFF));

        }


    }
}
