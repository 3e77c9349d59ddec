/*
 * Maps a control panel's firmware version to version-specific layouts for two tasks. The first
 * finds, for an event code, where the message block naming that event's object starts and how long
 * it is. The second fills the general event array with a description for every event number. Both
 * public entry points read the first three characters of the firmware string and forward to a
 * routine for that generation. MessaggioPartenza sends unknown versions to MessaggioPartenza_6,
 * whereas InizializzaEventi leaves the array untouched for them. Block starts are running sums of
 * the MESS_ size constants, and event ranges are bounded by consecutive event-base constants, so
 * both results depend on those shared constants keeping their order.
 */
using myLib;
using System;

namespace Centrale5
{
    public partial class general
    {
        #region IMPOSTAZIONI_MESSAGGIO_PARTENZA_B_LIVE_E_IMPOSTAZIONI_STRINGHE
        // DESCRIZIONE: Message start impostations for B_live centrals and strings settings

        public static int MessaggioPartenza(int obj, ref byte NumeroMessaggi, string Firmware)
        {
            // Only the first three characters are compared, so firmware "5.1.3" and "5.10" both
            // select the 5.1 layout. A null Firmware, or one shorter than three characters, makes
            // Substring throw, and this method does not catch it.
            switch (Firmware.Substring(0, 3)) // 1.0
            {
                case "1.0":
                     return MessaggioPartenza_1(obj, ref NumeroMessaggi);
                // Firmware 2.0 and 2.1 share one message layout, so both cases forward to the same
                // routine.
                case "2.0":
                     return MessaggioPartenza_2(obj, ref NumeroMessaggi);
                case "2.1":
                     return MessaggioPartenza_2(obj, ref NumeroMessaggi);
                case "3.0":
                     return MessaggioPartenza_3(obj, ref NumeroMessaggi);
                case "4.0":
                     return MessaggioPartenza_4(obj, ref NumeroMessaggi);
                case "5.0":
                    return MessaggioPartenza_5(obj, ref NumeroMessaggi);
                case "5.1":
                    return MessaggioPartenza_51(obj, ref NumeroMessaggi);
                // Firmware 6.0 and any prefix not listed above both reach MessaggioPartenza_6, so
                // an unrecognised version always gets a start position rather than an error.
                case "6.0":
                    return MessaggioPartenza_6(obj, ref NumeroMessaggi);
                default:
                    return MessaggioPartenza_6(obj, ref NumeroMessaggi);
            }            
        }//MessaggioPartenza

        /// <summary>
        /// Returns the 1-based position of the first message for the object named by event code
        /// obj, and writes that block's length into NumeroMessaggi. Messages form consecutive
        /// blocks in the fixed order LIBERI, MODIINS, MACRO, FREE1, BASE, FREE2, ZONE, PARTIZIONI,
        /// CODICI, CHIAVI, TASTIERE, PROXI, SUPERTASTI. A block therefore starts at the sum of all
        /// earlier block sizes plus one. The cases and sums here match those of MessaggioPartenza_6
        /// case by case.
        /// </summary>
        static int MessaggioPartenza_51(int obj, ref byte NumeroMessaggi)
        {
            // Codes are grouped by the kind of object they name, and every code in a group shares
            // one return. Adding a code to an existing kind needs only a new case label, and
            // resizing any MESS_ constant shifts the start of every later block.
            switch (obj)
            {
                //zone:
                case 420://Zone_logsym.ALLARME_ZONA :
                // Zone alarm, terminal tamper, exclusion and real-time zone events all resolve to
                // the zone block.
                case 421://Zone_logsym.SABOTAGGIO_TERMINALE :
                case 425://Zone_logsym.ESCLUSIONE_ZONA :
                case 426://Zone_logsym.TEMPOREALE_ZONA :
                    // The zone block follows six blocks. Suppose MESS_LIBERI, MESS_MODIINS,
                    // MESS_MACRO, MESS_FREE1, MESS_BASE and MESS_FREE2 were 10, 20, 5, 5, 30 and
                    // 5. Then the sum is 75, zone events return 76, and NumeroMessaggi holds
                    // MESS_ZONE.
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           1; // il numero della zona e' il primo
                //partizioni:
                case 422://Part_logsym.ALLARME_PARTIZIONE_INS_TOTALE :
                case 423://Part_logsym.ALLARME_PARTIZIONE_INS_PERIMETRALE :
                case 424://Part_logsym.SABOTAGGIO_PARTIZIONE :
                case 427://Part_logsym.PARTIZIONE_NON_PRONTA_INS :
                case 428://Part_logsym.RICHIESTA_INS_PARTIZIONE :
                case 429://Part_logsym.RICHIESTA_INS_PARTIZIONE_STAY :
                case 430://Part_logsym.INSERIMENTO_EFF_PART :
                case 431://Part_logsym.INSERIMENTO_EFF_PART_STAY :
                case 432://Part_logsym.RESET_PARTIZIONE :
                case 433://Part_logsym.TEMPO_DI_USCITA_PARTIZIONE :
                case 434://Part_logsym.TEMPO_DI_INGRESSO_PARTIZIONE :
                case 435://Part_logsym.TEMPO_DI_PREAVVISO_PARTIZIONE :
                case 436://Part_logsym.RICHIESTA_STRAORDINARIO_PARTIZIONE :
                case 437://Part_logsym.CAMPANELLO_PARTIZIONE :
                case 438://Part_logsym.MANCATO_INS_AREA :
                case 439://Part_logsym.FORZATURA_PARTIZIONE :
                // Codes 444 and 445 are not numbered next to 422–439, yet they belong to this
                // group. Their recognitions therefore point at the partition block, not at the
                // code or key blocks.
                case 444://Part_logsym.RICONOSCIMENTO_CODICE_SU_PARTIZIONE :
                case 445://Part_logsym.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE :
                    // The partition block starts right after the zone block, so its start is the
                    // zone start plus MESS_ZONE. With the figures above and MESS_ZONE of 64, this
                    // returns 140.
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           1;  // il numero della partizione e' il primo
                //codici:
                case 440://Cod_chiavi_logsym.RICONOSCIMENTO_CODICE_UTENTE :
                    // Code-user recognition points at the block after all partitions. Its start
                    // adds MESS_PARTIZIONI to the partition start.
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           1; // il numero del codice utente e' il primo
                //chiavi elettroniche:
                case 441://Cod_chiavi_logsym.RICONOSCIMENTO_CHIAVE_VALIDA :
                    // The key block follows the code block, so its start adds MESS_CODICI to the
                    // code start.
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           MESS_CODICI +
                           1;  // il numero della chiave utente e' il primo
                //riconoscimenti codice e chiave su tastiere:                
                case 442://Cod_chiavi_logsym.RICONOSCIMENTO_CODICE_SU_TASTIERA :
                // Codes 442 and 448 both resolve to the keypad block. Only the case labels decide
                // the group, so the gap in their numbering does not matter.
                case 448://Cod_chiavi_logsym.RICONOSCIMENTO_CHIAVE_SU_TASTIERA :
                    // The keypad block follows the key block, so its start is the key start plus
                    // MESS_CHIAVI.
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           MESS_CODICI+
                           MESS_CHIAVI +
                           1;// il numero della tastiera e' il primo
                //riconoscimenti chiavi su lettori:
                case 443://Cod_chiavi_logsym.RICONOSCIMENTO_CHIAVE_SU_LETTORE :
                    // Reader recognition uses the proximity block that follows the keypads, so its
                    // start adds MESS_TASTIERE to the keypad start.
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           MESS_CODICI +
                           MESS_CHIAVI +
                           MESS_TASTIERE + 
                           1; // il numero del proximity e' il primo
                // Scenario events point into the second block, the MODIINS block, which sits
                // directly after LIBERI.
                case 449://Prog_scenari_logsym.SCENARIO:
                    NumeroMessaggi = MESS_MODIINS;
                    // Only MESS_LIBERI precedes the MODIINS block, so with MESS_LIBERI of 10 this
                    // returns 11.
                    return MESS_LIBERI+1;
              //riconoscimenti supertasti:
                case 451://Supertasti.SUPERTASTO :
                    // The super-key block is the last block this method can return. Its start is
                    // the proximity start plus MESS_PROXI.
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           MESS_CODICI +
                           MESS_CHIAVI +
                           MESS_TASTIERE +
                           MESS_PROXI + 
                           1;// il numero del supertasto e' il primo
                //per tutti gli altri eventi non ci sono utenti associati...
                default:
                    // Events with no associated object get NumeroMessaggi 255, the largest byte
                    // value, and start 1, the first message of the layout. No block size is
                    // consulted for them.
                    NumeroMessaggi = 255;
                    return 1;
            }
        }//MessaggioPartenza_51

        /// <summary>
        /// Layout used for firmware 6.0 and for any firmware prefix MessaggioPartenza does not
        /// list. Blocks are in the same order, and the sums are the same, as in
        /// MessaggioPartenza_51.
        /// </summary>
        static int MessaggioPartenza_6(int obj, ref byte NumeroMessaggi)
        {
            // Each return is the first message of the object's block, and NumeroMessaggi receives
            // that block's length. Callers get a start and a count, not an end position.
            switch (obj)
            {
                //zone:
                case 420://Zone_logsym.ALLARME_ZONA :
                case 421://Zone_logsym.SABOTAGGIO_TERMINALE :
                case 425://Zone_logsym.ESCLUSIONE_ZONA :
                case 426://Zone_logsym.TEMPOREALE_ZONA :
                    // The zone block starts after the six leading blocks. Nothing before it
                    // depends on zone, partition or user counts.
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           1; // il numero della zona e' il primo
                //partizioni:
                case 422://Part_logsym.ALLARME_PARTIZIONE_INS_TOTALE :
                case 423://Part_logsym.ALLARME_PARTIZIONE_INS_PERIMETRALE :
                case 424://Part_logsym.SABOTAGGIO_PARTIZIONE :
                case 427://Part_logsym.PARTIZIONE_NON_PRONTA_INS :
                case 428://Part_logsym.RICHIESTA_INS_PARTIZIONE :
                case 429://Part_logsym.RICHIESTA_INS_PARTIZIONE_STAY :
                case 430://Part_logsym.INSERIMENTO_EFF_PART :
                case 431://Part_logsym.INSERIMENTO_EFF_PART_STAY :
                case 432://Part_logsym.RESET_PARTIZIONE :
                case 433://Part_logsym.TEMPO_DI_USCITA_PARTIZIONE :
                case 434://Part_logsym.TEMPO_DI_INGRESSO_PARTIZIONE :
                case 435://Part_logsym.TEMPO_DI_PREAVVISO_PARTIZIONE :
                case 436://Part_logsym.RICHIESTA_STRAORDINARIO_PARTIZIONE :
                case 437://Part_logsym.CAMPANELLO_PARTIZIONE :
                case 438://Part_logsym.MANCATO_INS_AREA :
                case 439://Part_logsym.FORZATURA_PARTIZIONE :
                case 444://Part_logsym.RICONOSCIMENTO_CODICE_SU_PARTIZIONE :
                case 445://Part_logsym.RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE :
                    // All partition-related codes, including the partition-level code and key
                    // recognitions, share this start.
                    NumeroMessaggi = MESS_PARTIZIONI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           1;  // il numero della partizione e' il primo
                //codici:
                case 440://Cod_chiavi_logsym.RICONOSCIMENTO_CODICE_UTENTE :
                    // The code-user block follows the partitions, so changing MESS_ZONE or
                    // MESS_PARTIZIONI moves this start.
                    NumeroMessaggi = MESS_CODICI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           1; // il numero del codice utente e' il primo
                //chiavi elettroniche:
                case 441://Cod_chiavi_logsym.RICONOSCIMENTO_CHIAVE_VALIDA :
                    // The key block starts one code block after the code-user start.
                    NumeroMessaggi = MESS_CHIAVI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           MESS_CODICI +
                           1;  // il numero della chiave utente e' il primo
                //riconoscimenti codice e chiave su tastiere:                
                case 442://Cod_chiavi_logsym.RICONOSCIMENTO_CODICE_SU_TASTIERA :
                case 448://Cod_chiavi_logsym.RICONOSCIMENTO_CHIAVE_SU_TASTIERA :
                    // Both keypad recognition codes land in the keypad block, which follows the
                    // key block.
                    NumeroMessaggi = MESS_TASTIERE;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           MESS_CODICI +
                           MESS_CHIAVI +
                           1;// il numero della tastiera e' il primo
                //riconoscimenti chiavi su lettori:
                case 443://Cod_chiavi_logsym.RICONOSCIMENTO_CHIAVE_SU_LETTORE :
                    // The proximity block follows the keypads.
                    NumeroMessaggi = MESS_PROXI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           MESS_CODICI +
                           MESS_CHIAVI +
                           MESS_TASTIERE +
                           1; // il numero del proximity e' il primo
                case 449://Prog_scenari_logsym.SCENARIO:
                    // As in the 5.1 layout, scenario events use the MODIINS block right after
                    // LIBERI, so their start never depends on zone or user counts.
                    NumeroMessaggi = MESS_MODIINS;
                    return MESS_LIBERI + 1;
                //riconoscimenti supertasti:
                case 451://Supertasti.SUPERTASTO :
                    // The super-key start sums every block except SUPERTASTI itself. It is the
                    // largest start this method returns.
                    NumeroMessaggi = MESS_SUPERTASTI;
                    return MESS_LIBERI +
                           MESS_MODIINS +
                           MESS_MACRO +
                           MESS_FREE1 +
                           MESS_BASE +
                           MESS_FREE2 +
                           MESS_ZONE +
                           MESS_PARTIZIONI +
                           MESS_CODICI +
                           MESS_CHIAVI +
                           MESS_TASTIERE +
                           MESS_PROXI +
                           1;// il numero del supertasto e' il primo
                //per tutti gli altri eventi non ci sono utenti associati...
                default:
                    // Any obj outside the listed codes, including negative or unknown values, gets
                    // the 255/1 pair instead of an exception.
                    NumeroMessaggi = 255;
                    return 1;
            }
        }//MessaggioPartenza_6

        #endregion IMPOSTAZIONI_MESSAGGIO_PARTENZA_B_LIVE_E_IMPOSTAZIONI_STRINGHE

        #region INITIALIZE_EVENTS_ARRAY
        /// <summary>
        /// Fills evento[e].descrizione for firmware 1.0, 2.0 and 2.1. Event numbers are cut into
        /// ranges bounded by consecutive event-base constants. An event's text is the entry of the
        /// matching description table at the event's offset from its range start. This layout has
        /// no TEMPOREALE_ZONA, FORZATURA_PARTIZIONE, TERMOSTATO_TASTIERA or SCENARIO ranges. So the
        /// ESCLUSIONE_ZONA range runs up to PARTIZIONE_NON_PRONTA_INS, the CAMPANELLO range up to
        /// RICONOSCIMENTO_CODICE_UTENTE, and the TIMER range up to SUPERTASTO.
        /// </summary>
        public static void InizializzaEventi_1_2(ref t_evento[] evento,
                                             ref t_descr_user descr,
                                             globaldef.globaldatatype datiglob,
                                             globaldef.globaldatatype.DatiAnagrafici Cliente)
        {	// evento e' l'array generale degli eventi

            // e serves both as the event number being described and as the index into evento.
            // Example: e equal to RESET_PARTIZIONE plus 3 takes its text from descr.aree[3].
            int e = 0;

            // The loop runs MAX_NUM_EVENTI times whatever the actual lengths of evento or of the
            // description tables.
            while (e < MAX_NUM_EVENTI)
            {
                // The else-if chain relies on the base constants rising in the order they are
                // tested. Each test's upper bound is the next range's lower bound, so moving one
                // constant shifts two ranges. The first range indexes logici by e itself, not by
                // an offset. Only the logici-based zone ranges call Trim; the other tables are
                // copied as stored. Super-key events take string 100 plus offset from set 9339, so
                // SUPERTASTO+2 gives 102. Every other number falls to set 9150 at 125 + (e + 1 −
                // SABOTAGGIO_CENTRALE_ANTIAPERTURA), so SABOTAGGIO_CENTRALE_ANTIAPERTURA itself
                // gives 126.
                try
                {
                    #region ZONE
                    // ALLARMI && SABOTAGGI ZONE
                    if (e >= ALLARME_ZONA && e < SABOTAGGIO_TERMINALE)
                        evento[e].descrizione = descr.logici[e].descrizione.Trim();

                    else if (e >= SABOTAGGIO_TERMINALE && e < ALLARME_PARTIZIONE_INS_TOTALE)
                        evento[e].descrizione = descr.logici[e - SABOTAGGIO_TERMINALE].descrizione.Trim();

                    #endregion ZONE

                    #region PARTIZIONI

                    // ALLARMI PARTIZIONI
                    else if (e >= ALLARME_PARTIZIONE_INS_TOTALE && e < ALLARME_PARTIZIONE_INS_PERIMETRALE)
                        evento[e].descrizione = descr.aree[e - ALLARME_PARTIZIONE_INS_TOTALE].descrizione;

                    else if (e >= ALLARME_PARTIZIONE_INS_PERIMETRALE && e < SABOTAGGIO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - ALLARME_PARTIZIONE_INS_PERIMETRALE].descrizione;

                    // SABOTAGGI PARTIZIONI
                    else if (e >= SABOTAGGIO_PARTIZIONE && e < ESCLUSIONE_ZONA)
                        evento[e].descrizione = descr.aree[e - SABOTAGGIO_PARTIZIONE].descrizione;
                    // ESCLUSIONE ZONA
                    else if (e >= ESCLUSIONE_ZONA && e < PARTIZIONE_NON_PRONTA_INS)
                        evento[e].descrizione = descr.logici[e - ESCLUSIONE_ZONA].descrizione.Trim();

                    // PARTIZIONE NON PRONTA 
                    else if (e >= PARTIZIONE_NON_PRONTA_INS && e < RICHIESTA_INS_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - PARTIZIONE_NON_PRONTA_INS].descrizione;

                    // RICHIESTA INSERIMENTO PARTIZIONE
                    else if (e >= RICHIESTA_INS_PARTIZIONE && e < RICHIESTA_INS_PARTIZIONE_STAY)
                        evento[e].descrizione = descr.aree[e - RICHIESTA_INS_PARTIZIONE].descrizione;

                    else if (e >= RICHIESTA_INS_PARTIZIONE_STAY && e < INSERIMENTO_EFF_PART)
                        evento[e].descrizione = descr.aree[e - RICHIESTA_INS_PARTIZIONE_STAY].descrizione;

                    // INSERIMENTO EFFETTIVO PARTIZIONI

                    else if (e >= INSERIMENTO_EFF_PART && e < INSERIMENTO_EFF_PART_STAY)

                        evento[e].descrizione = descr.aree[e - INSERIMENTO_EFF_PART].descrizione;

                    else if (e >= INSERIMENTO_EFF_PART_STAY && e < RESET_PARTIZIONE)

                        evento[e].descrizione = descr.aree[e - INSERIMENTO_EFF_PART_STAY].descrizione;

                    //RESET PARTIZIONI

                    else if (e >= RESET_PARTIZIONE && e < TEMPO_DI_USCITA_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - RESET_PARTIZIONE].descrizione;

                    // TEMPO DI USCITA

                    else if (e >= TEMPO_DI_USCITA_PARTIZIONE && e < TEMPO_DI_INGRESSO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - TEMPO_DI_USCITA_PARTIZIONE].descrizione;


                    // TEMPO DI INGRESSO
                    else if (e >= TEMPO_DI_INGRESSO_PARTIZIONE && e < TEMPO_DI_PREAVVISO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - TEMPO_DI_INGRESSO_PARTIZIONE].descrizione;

                    //TEMPO DI PREAVVISO
                    else if (e >= TEMPO_DI_PREAVVISO_PARTIZIONE && e < RICHIESTA_STRAORDINARIO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;

                    // RICHIESTA STRAORDINARIO
                    else if (e >= RICHIESTA_STRAORDINARIO_PARTIZIONE && e < CAMPANELLO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;

                    // CAMPANELLO
                    else if (e >= CAMPANELLO_PARTIZIONE && e < RICONOSCIMENTO_CODICE_UTENTE)
                        evento[e].descrizione = descr.aree[e - CAMPANELLO_PARTIZIONE].descrizione;

                    #endregion PARTIZIONI

                    #region CODICI E CHIAVI

                    else if (e >= RICONOSCIMENTO_CODICE_UTENTE && e < RICONOSCIMENTO_CHIAVE_VALIDA)
                        evento[e].descrizione = descr.codici[e - RICONOSCIMENTO_CODICE_UTENTE].descrizione;

                    else if (e >= RICONOSCIMENTO_CHIAVE_VALIDA && e < RICONOSCIMENTO_CODICE_SU_TASTIERA)
                        evento[e].descrizione = descr.chiavi[e - RICONOSCIMENTO_CHIAVE_VALIDA].descrizione;

                    else if (e >= RICONOSCIMENTO_CODICE_SU_TASTIERA && e < RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                        evento[e].descrizione = descr.tastiere[e - RICONOSCIMENTO_CODICE_SU_TASTIERA].descrizione;

                    else if (e >= RICONOSCIMENTO_CHIAVE_SU_LETTORE && e < RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                        evento[e].descrizione = descr.proxi[e - RICONOSCIMENTO_CHIAVE_SU_LETTORE].descrizione;

                    else if (e >= RICONOSCIMENTO_CODICE_SU_PARTIZIONE && e < RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - RICONOSCIMENTO_CODICE_SU_PARTIZIONE].descrizione;

                    else if (e >= RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE && e < TELEFONATA_FALLITA)
                        evento[e].descrizione = descr.aree[e - RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE].descrizione;

                    #endregion CODICI E CHIAVI

                    #region ALTRI

                    else if (e >= TELEFONATA_FALLITA && e < TIMER)
                        evento[e].descrizione = descr.telefono[e - TELEFONATA_FALLITA].descrizione;

                    else if (e >= TIMER && e < SUPERTASTO)
                        evento[e].descrizione = descr.timers[e - TIMER].descrizione;

                    else if (e >= SUPERTASTO && e < SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                        evento[e].descrizione = myLib.StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + (e - SUPERTASTO), true);
                    else
                        evento[e].descrizione = myLib.StringheFunct.CercaStringa(9150, datiglob.StringheGlobali, 125 + (e + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);

                    #endregion ALTRI
                }
                catch
                {
                    // Any exception in the lookup gives this event an empty description, and the
                    // loop goes on with the next event. Examples are an offset past a table's end,
                    // a null text reaching Trim, or a failure inside CercaStringa. This assignment
                    // also indexes evento, so an evento shorter than MAX_NUM_EVENTI still throws
                    // out of the method.
                    evento[e].descrizione = "";
                }
                // The increment sits after the try/catch, so the success and failure paths both
                // advance. Inside the try, a throwing lookup would skip it and retry the same
                // event without end.
                e++;
            }
        }//InizializzaEventi_1_2

        /// <summary>
        /// Fills event descriptions for firmware 4.0, 5.0, 5.1 and 6.0. Compared with the 3.0
        /// layout, it adds a MANCATO_INS_AREA range between FORZATURA_PARTIZIONE and
        /// RICONOSCIMENTO_CODICE_UTENTE. It also adds a PROGRAMMABILE range between SCENARIO and
        /// SUPERTASTO. Its fallback strings come from set 9709 starting at 131 plus offset.
        /// </summary>
        public static void InizializzaEventi_4(ref t_evento[] evento,
                                    ref t_descr_user descr,
                                    globaldef.globaldatatype datiglob,
                                    globaldef.globaldatatype.DatiAnagrafici Cliente)
        {	// evento e' l'array generale degli eventi

            // Event numbers are visited from zero upward, so evento is filled in ascending order.
            int e = 0;

            // Every slot below MAX_NUM_EVENTI is written, either with a text or with an empty
            // string.
            while (e < MAX_NUM_EVENTI)
            {
                // TEMPOREALE_ZONA+5 reads logici[5] trimmed, and TERMOSTATO_TASTIERA ranges reuse
                // the keypad names. SCENARIO and PROGRAMMABILE both index modins from zero, so
                // SCENARIO+1 and PROGRAMMABILE+1 get the same text.
                // SABOTAGGIO_CENTRALE_ANTIAPERTURA maps to string 132 of set 9709.
                try
                {
                    #region ZONE
                    // ALLARMI && SABOTAGGI ZONE
                    if (e >= ALLARME_ZONA && e < SABOTAGGIO_TERMINALE)
                        evento[e].descrizione = descr.logici[e].descrizione.Trim();

                    else if (e >= SABOTAGGIO_TERMINALE && e < ALLARME_PARTIZIONE_INS_TOTALE)
                        evento[e].descrizione = descr.logici[e - SABOTAGGIO_TERMINALE].descrizione.Trim();

                    #endregion ZONE

                    #region PARTIZIONI

                    // ALLARMI PARTIZIONI
                    else if (e >= ALLARME_PARTIZIONE_INS_TOTALE && e < ALLARME_PARTIZIONE_INS_PERIMETRALE)
                        evento[e].descrizione = descr.aree[e - ALLARME_PARTIZIONE_INS_TOTALE].descrizione;

                    else if (e >= ALLARME_PARTIZIONE_INS_PERIMETRALE && e < SABOTAGGIO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - ALLARME_PARTIZIONE_INS_PERIMETRALE].descrizione;

                    // SABOTAGGI PARTIZIONI
                    else if (e >= SABOTAGGIO_PARTIZIONE && e < ESCLUSIONE_ZONA)
                        evento[e].descrizione = descr.aree[e - SABOTAGGIO_PARTIZIONE].descrizione;
                    // ESCLUSIONE ZONA
                    else if (e >= ESCLUSIONE_ZONA && e < TEMPOREALE_ZONA)
                        evento[e].descrizione = descr.logici[e - ESCLUSIONE_ZONA].descrizione.Trim();
                    // TEMPOREALE ZONA
                    else if (e >= TEMPOREALE_ZONA && e < PARTIZIONE_NON_PRONTA_INS)
                        evento[e].descrizione = descr.logici[e - TEMPOREALE_ZONA].descrizione.Trim();
                    // PARTIZIONE NON PRONTA 
                    else if (e >= PARTIZIONE_NON_PRONTA_INS && e < RICHIESTA_INS_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - PARTIZIONE_NON_PRONTA_INS].descrizione;

                    // RICHIESTA INSERIMENTO PARTIZIONE
                    else if (e >= RICHIESTA_INS_PARTIZIONE && e < RICHIESTA_INS_PARTIZIONE_STAY)
                        evento[e].descrizione = descr.aree[e - RICHIESTA_INS_PARTIZIONE].descrizione;

                    else if (e >= RICHIESTA_INS_PARTIZIONE_STAY && e < INSERIMENTO_EFF_PART)
                        evento[e].descrizione = descr.aree[e - RICHIESTA_INS_PARTIZIONE_STAY].descrizione;

                    // INSERIMENTO EFFETTIVO PARTIZIONI

                    else if (e >= INSERIMENTO_EFF_PART && e < INSERIMENTO_EFF_PART_STAY)

                        evento[e].descrizione = descr.aree[e - INSERIMENTO_EFF_PART].descrizione;

                    else if (e >= INSERIMENTO_EFF_PART_STAY && e < RESET_PARTIZIONE)

                        evento[e].descrizione = descr.aree[e - INSERIMENTO_EFF_PART_STAY].descrizione;

                    //RESET PARTIZIONI

                    else if (e >= RESET_PARTIZIONE && e < TEMPO_DI_USCITA_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - RESET_PARTIZIONE].descrizione;

                    // TEMPO DI USCITA

                    else if (e >= TEMPO_DI_USCITA_PARTIZIONE && e < TEMPO_DI_INGRESSO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - TEMPO_DI_USCITA_PARTIZIONE].descrizione;


                    // TEMPO DI INGRESSO
                    else if (e >= TEMPO_DI_INGRESSO_PARTIZIONE && e < TEMPO_DI_PREAVVISO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - TEMPO_DI_INGRESSO_PARTIZIONE].descrizione;

                    //TEMPO DI PREAVVISO
                    else if (e >= TEMPO_DI_PREAVVISO_PARTIZIONE && e < RICHIESTA_STRAORDINARIO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;

                    // RICHIESTA STRAORDINARIO
                    else if (e >= RICHIESTA_STRAORDINARIO_PARTIZIONE && e < CAMPANELLO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;

                    // CAMPANELLO
                    else if (e >= CAMPANELLO_PARTIZIONE && e < FORZATURA_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - CAMPANELLO_PARTIZIONE].descrizione;
                    // FORZATURA PARTIZIONE
                    else if (e >= FORZATURA_PARTIZIONE && e < MANCATO_INS_AREA)
                        evento[e].descrizione = descr.aree[e - FORZATURA_PARTIZIONE].descrizione;
                    // MANCATO INSERIMENTO AREA
                    else if (e >= MANCATO_INS_AREA && e < RICONOSCIMENTO_CODICE_UTENTE)
                        evento[e].descrizione = descr.aree[e - MANCATO_INS_AREA].descrizione;
                    #endregion PARTIZIONI

                    #region CODICI E CHIAVI

                    else if (e >= RICONOSCIMENTO_CODICE_UTENTE && e < RICONOSCIMENTO_CHIAVE_VALIDA)
                        evento[e].descrizione = descr.codici[e - RICONOSCIMENTO_CODICE_UTENTE].descrizione;

                    else if (e >= RICONOSCIMENTO_CHIAVE_VALIDA && e < RICONOSCIMENTO_CODICE_SU_TASTIERA)
                        evento[e].descrizione = descr.chiavi[e - RICONOSCIMENTO_CHIAVE_VALIDA].descrizione;

                    else if (e >= RICONOSCIMENTO_CODICE_SU_TASTIERA && e < RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                        evento[e].descrizione = descr.tastiere[e - RICONOSCIMENTO_CODICE_SU_TASTIERA].descrizione;

                    else if (e >= RICONOSCIMENTO_CHIAVE_SU_LETTORE && e < RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                        evento[e].descrizione = descr.proxi[e - RICONOSCIMENTO_CHIAVE_SU_LETTORE].descrizione;

                    else if (e >= RICONOSCIMENTO_CODICE_SU_PARTIZIONE && e < RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - RICONOSCIMENTO_CODICE_SU_PARTIZIONE].descrizione;

                    else if (e >= RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE && e < TELEFONATA_FALLITA)
                        evento[e].descrizione = descr.aree[e - RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE].descrizione;

                    #endregion CODICI E CHIAVI

                    #region ALTRI
                    else if (e >= TELEFONATA_FALLITA && e < TIMER)
                        evento[e].descrizione = descr.telefono[e - TELEFONATA_FALLITA].descrizione;

                    else if (e >= TIMER && e < TERMOSTATO_TASTIERA)
                        evento[e].descrizione = descr.timers[e - TIMER].descrizione;
                    // RIEPILOGO TERMOSTATI TASTIERE
                    else if (e >= TERMOSTATO_TASTIERA && e < SCENARIO)
                        evento[e].descrizione = descr.tastiere[e - TERMOSTATO_TASTIERA].descrizione;
                    //SCENARIO
                    else if(e >= SCENARIO && e < PROGRAMMABILE)
                        evento[e].descrizione = descr.modins[e - SCENARIO].descrizione;                        
                    //SCENARIO PROGRAMMABILE
                    else if (e >= PROGRAMMABILE && e < SUPERTASTO)
                        evento[e].descrizione = descr.modins[e - PROGRAMMABILE].descrizione;                        
                    // SUPERTASTO
                    else if (e >= SUPERTASTO && e < SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                        evento[e].descrizione = myLib.StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + (e - SUPERTASTO), true);

                    else
                        evento[e].descrizione = myLib.StringheFunct.CercaStringa(9709, datiglob.StringheGlobali, 131 + (e + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);

                    #endregion ALTRI
                }
                catch
                {
                    // A failed lookup leaves an empty string instead of whatever descrizione held
                    // before.
                    evento[e].descrizione = "";
                }
                // The increment stays outside the try so that a throwing event is not retried
                // forever.
                e++;
            }
        }//InizializzaEventi_4

        /// <summary>
        /// Fills event descriptions for firmware 3.0 only. It has the TEMPOREALE_ZONA,
        /// FORZATURA_PARTIZIONE, TERMOSTATO_TASTIERA and SCENARIO ranges but no MANCATO_INS_AREA or
        /// PROGRAMMABILE range. FORZATURA therefore runs to RICONOSCIMENTO_CODICE_UTENTE, and
        /// SCENARIO runs to SUPERTASTO.
        /// </summary>
        public static void InizializzaEventi_3(ref t_evento[] evento,
                            ref t_descr_user descr,
                            globaldef.globaldatatype datiglob,
                            globaldef.globaldatatype.DatiAnagrafici Cliente)
        {	// evento e' l'array generale degli eventi

            // e is both the event number and the slot written in evento.
            int e = 0;

            // The bound is MAX_NUM_EVENTI, the same for every firmware layout; only the range
            // boundaries inside differ.
            while (e < MAX_NUM_EVENTI)
            {
                // SCENARIO+2 reads modins[2]. Super-key events use set 9339 at 100 plus offset, as
                // in the other layouts. Every number from SABOTAGGIO_CENTRALE_ANTIAPERTURA on uses
                // set 9500 at 129 + (e + 1 − SABOTAGGIO_CENTRALE_ANTIAPERTURA), so its first event
                // reads string 130.
                try
                {
                    #region ZONE
                    // ALLARMI && SABOTAGGI ZONE
                    if (e >= ALLARME_ZONA && e < SABOTAGGIO_TERMINALE)
                        evento[e].descrizione = descr.logici[e].descrizione.Trim();

                    else if (e >= SABOTAGGIO_TERMINALE && e < ALLARME_PARTIZIONE_INS_TOTALE)
                        evento[e].descrizione = descr.logici[e - SABOTAGGIO_TERMINALE].descrizione.Trim();

                    #endregion ZONE

                    #region PARTIZIONI

                    // ALLARMI PARTIZIONI
                    else if (e >= ALLARME_PARTIZIONE_INS_TOTALE && e < ALLARME_PARTIZIONE_INS_PERIMETRALE)
                        evento[e].descrizione = descr.aree[e - ALLARME_PARTIZIONE_INS_TOTALE].descrizione;

                    else if (e >= ALLARME_PARTIZIONE_INS_PERIMETRALE && e < SABOTAGGIO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - ALLARME_PARTIZIONE_INS_PERIMETRALE].descrizione;

                    // SABOTAGGI PARTIZIONI
                    else if (e >= SABOTAGGIO_PARTIZIONE && e < ESCLUSIONE_ZONA)
                        evento[e].descrizione = descr.aree[e - SABOTAGGIO_PARTIZIONE].descrizione;
                    // ESCLUSIONE ZONA
                    else if (e >= ESCLUSIONE_ZONA && e < TEMPOREALE_ZONA)
                        evento[e].descrizione = descr.logici[e - ESCLUSIONE_ZONA].descrizione.Trim();
                    // TEMPOREALE ZONA 
                    else if (e >= TEMPOREALE_ZONA && e < PARTIZIONE_NON_PRONTA_INS)
                        evento[e].descrizione = descr.logici[e - TEMPOREALE_ZONA].descrizione.Trim();
                    // PARTIZIONE NON PRONTA 
                    else if (e >= PARTIZIONE_NON_PRONTA_INS && e < RICHIESTA_INS_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - PARTIZIONE_NON_PRONTA_INS].descrizione;

                    // RICHIESTA INSERIMENTO PARTIZIONE
                    else if (e >= RICHIESTA_INS_PARTIZIONE && e < RICHIESTA_INS_PARTIZIONE_STAY)
                        evento[e].descrizione = descr.aree[e - RICHIESTA_INS_PARTIZIONE].descrizione;

                    else if (e >= RICHIESTA_INS_PARTIZIONE_STAY && e < INSERIMENTO_EFF_PART)
                        evento[e].descrizione = descr.aree[e - RICHIESTA_INS_PARTIZIONE_STAY].descrizione;

                    // INSERIMENTO EFFETTIVO PARTIZIONI

                    else if (e >= INSERIMENTO_EFF_PART && e < INSERIMENTO_EFF_PART_STAY)

                        evento[e].descrizione = descr.aree[e - INSERIMENTO_EFF_PART].descrizione;

                    else if (e >= INSERIMENTO_EFF_PART_STAY && e < RESET_PARTIZIONE)

                        evento[e].descrizione = descr.aree[e - INSERIMENTO_EFF_PART_STAY].descrizione;

                    //RESET PARTIZIONI

                    else if (e >= RESET_PARTIZIONE && e < TEMPO_DI_USCITA_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - RESET_PARTIZIONE].descrizione;

                    // TEMPO DI USCITA

                    else if (e >= TEMPO_DI_USCITA_PARTIZIONE && e < TEMPO_DI_INGRESSO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - TEMPO_DI_USCITA_PARTIZIONE].descrizione;


                    // TEMPO DI INGRESSO
                    else if (e >= TEMPO_DI_INGRESSO_PARTIZIONE && e < TEMPO_DI_PREAVVISO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - TEMPO_DI_INGRESSO_PARTIZIONE].descrizione;

                    //TEMPO DI PREAVVISO
                    else if (e >= TEMPO_DI_PREAVVISO_PARTIZIONE && e < RICHIESTA_STRAORDINARIO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - TEMPO_DI_PREAVVISO_PARTIZIONE].descrizione;

                    // RICHIESTA STRAORDINARIO
                    else if (e >= RICHIESTA_STRAORDINARIO_PARTIZIONE && e < CAMPANELLO_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - RICHIESTA_STRAORDINARIO_PARTIZIONE].descrizione;

                    // CAMPANELLO
                    else if (e >= CAMPANELLO_PARTIZIONE && e < FORZATURA_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - CAMPANELLO_PARTIZIONE].descrizione;
                    // FORZATURA PARTIZIONE
                    else if (e >= FORZATURA_PARTIZIONE && e < RICONOSCIMENTO_CODICE_UTENTE)
                        evento[e].descrizione = descr.aree[e - FORZATURA_PARTIZIONE].descrizione;
                    #endregion PARTIZIONI

                    #region CODICI E CHIAVI

                    else if (e >= RICONOSCIMENTO_CODICE_UTENTE && e < RICONOSCIMENTO_CHIAVE_VALIDA)
                        evento[e].descrizione = descr.codici[e - RICONOSCIMENTO_CODICE_UTENTE].descrizione;

                    else if (e >= RICONOSCIMENTO_CHIAVE_VALIDA && e < RICONOSCIMENTO_CODICE_SU_TASTIERA)
                        evento[e].descrizione = descr.chiavi[e - RICONOSCIMENTO_CHIAVE_VALIDA].descrizione;

                    else if (e >= RICONOSCIMENTO_CODICE_SU_TASTIERA && e < RICONOSCIMENTO_CHIAVE_SU_LETTORE)
                        evento[e].descrizione = descr.tastiere[e - RICONOSCIMENTO_CODICE_SU_TASTIERA].descrizione;

                    else if (e >= RICONOSCIMENTO_CHIAVE_SU_LETTORE && e < RICONOSCIMENTO_CODICE_SU_PARTIZIONE)
                        evento[e].descrizione = descr.proxi[e - RICONOSCIMENTO_CHIAVE_SU_LETTORE].descrizione;

                    else if (e >= RICONOSCIMENTO_CODICE_SU_PARTIZIONE && e < RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE)
                        evento[e].descrizione = descr.aree[e - RICONOSCIMENTO_CODICE_SU_PARTIZIONE].descrizione;

                    else if (e >= RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE && e < TELEFONATA_FALLITA)
                        evento[e].descrizione = descr.aree[e - RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE].descrizione;

                    #endregion CODICI E CHIAVI

                    #region ALTRI
                    else if (e >= TELEFONATA_FALLITA && e < TIMER)
                        evento[e].descrizione = descr.telefono[e - TELEFONATA_FALLITA].descrizione;

                    else if (e >= TIMER && e < TERMOSTATO_TASTIERA)
                        evento[e].descrizione = descr.timers[e - TIMER].descrizione;
                    // RIEPILOGO TERMOSTATI TASTIERE
                    else if (e >= TERMOSTATO_TASTIERA && e < SCENARIO)
                        evento[e].descrizione = descr.tastiere[e - TERMOSTATO_TASTIERA].descrizione;
                    //SCENARIO
                    else if (e >= SCENARIO && e < SUPERTASTO)
                        evento[e].descrizione = descr.modins[e - SCENARIO].descrizione;
                    // SUPERTASTO
                    else if (e >= SUPERTASTO && e < SABOTAGGIO_CENTRALE_ANTIAPERTURA)
                        evento[e].descrizione = myLib.StringheFunct.CercaStringa(9339, datiglob.StringheGlobali, 100 + (e - SUPERTASTO), true);

                    else
                        evento[e].descrizione = myLib.StringheFunct.CercaStringa(9500, datiglob.StringheGlobali, 129 + (e + 1 - SABOTAGGIO_CENTRALE_ANTIAPERTURA), true);

                    #endregion ALTRI
                }
                catch
                {
                    // Any lookup failure leaves an empty description for that event only.
                    evento[e].descrizione = "";
                }
                // Advancing after the catch keeps every event visited exactly once.
                e++;
            }
        }//InizializzaEventi_3

        /// <summary>
        /// Public entry point for building the event descriptions. It picks the layout from the
        /// customer's firmware and passes evento and descr through by reference to the chosen
        /// routine.
        /// </summary>
        public static void InizializzaEventi(ref t_evento[] evento,
                                             ref t_descr_user descr,
                                             globaldef.globaldatatype datiglob,
                                             globaldef.globaldatatype.DatiAnagrafici Cliente)
        {
            // There is no default case, so an unlisted firmware prefix leaves evento as it was.
            // MessaggioPartenza instead falls back to its 6.0 layout. A Firmware shorter than
            // three characters makes Substring throw here as well.
            switch (Cliente.Firmware.Substring(0, 3))
            {
                // Firmware 1.0, 2.0 and 2.1 all use the layout without real-time zone, forcing,
                // thermostat or scenario ranges.
                case "1.0":
                    InizializzaEventi_1_2(ref  evento, ref descr, datiglob, Cliente);
                    break;
                case "2.0":
                    InizializzaEventi_1_2(ref  evento, ref descr, datiglob, Cliente);
                    break;
                case "2.1":
                    InizializzaEventi_1_2(ref  evento, ref descr, datiglob, Cliente);
                    break;
                // Only firmware 3.0 uses the layout that has scenarios but no
                // programmable-scenario range.
                case "3.0":
                    InizializzaEventi_3(ref  evento, ref descr, datiglob, Cliente);
                    break;
                // Firmware 4.0, 5.0, 5.1 and 6.0 share one description layout, although
                // MessaggioPartenza gives 4.0, 5.0 and 5.1 separate message-start routines. The
                // two switches list versions separately, so a version added to one is not known to
                // the other.
                case "4.0":
                    InizializzaEventi_4(ref  evento, ref descr, datiglob, Cliente);
                    break;
                case "5.0":
                    InizializzaEventi_4(ref  evento, ref descr, datiglob, Cliente);
                    break;
                case "5.1":
                    InizializzaEventi_4(ref  evento, ref descr, datiglob, Cliente);
                    break;
                // Firmware 6.0 also uses the 4.0 description layout. Any prefix after this case
                // reaches no routine at all.
                case "6.0":
                    InizializzaEventi_4(ref evento, ref descr, datiglob, Cliente);
                    break;
            }//switch

        }//InizializzaEventi
        #endregion INITIALIZE_EVENTS_ARRAY
    }
}
