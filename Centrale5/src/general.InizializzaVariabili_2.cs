/*
 * Loads the static limits and event index layout for one control-panel type, chosen by
 * TipoCentrale, into fields of the partial class general. Each case of the switch first assigns
 * capacity counts for zones, partitions, codes, keys, keypads, events, messages and other items.
 * It then derives two index schemes from those counts: a packed "5 bit" space, where each category
 * gets a block as wide as its item count, and a dense "8 bit" list with one slot per category. The
 * assignments after the switch run on every call. Calling the method again for another type
 * overwrites the shared fields, and SIZE_DATAMESS is only read here, so it must already hold its
 * value.
 */
#pragma warning disable 1591
#pragma warning disable 419
#pragma warning disable 162

namespace Centrale5
{
    public partial class general
    {
        /// <summary>
        /// InizializzaVariabili_2 - Procedure che inizializza tutte le variabili interne del PC.
        /// </summary>
        /// <param name="TipoCentrale"> - tipo di centrale
        /// </param>
        /// <param name="Firmware"> - tipo di FW
        /// </param>
        public static void InizializzaVariabili_2(   byte TipoCentrale,   string Firmware)
        {
            // Picks one of four hard-coded profiles by TipoCentrale. The source lists them as 3,
            // 0, 1, 2, but order is irrelevant because each case ends in break. A value outside
            // 0–3 matches no case and there is no default. In that case every field assigned
            // inside the switch keeps whatever it held before, possibly values from an earlier
            // call for another type, and only the assignments after the closing brace are made.
            switch(TipoCentrale) {

            // GTW130 -----------------------------------------------
            case 3:

                // Profile for case 3. Several counts here copy SIZE_DATAMESS instead of a literal:
                // timers, phone entries, generic keys, logical terminals, zones, zone doubling,
                // proxi and proxi data. Because zones, timers, phone entries and proxi all size
                // blocks in the 5-bit layout below, every start offset from SABOTAGGIO_TERMINALE
                // onward depends on SIZE_DATAMESS at call time.
                MAX_NUM_MESSAGGI = 500;

                // The same literal flash size is assigned in all four cases, so it does not vary
                // with TipoCentrale.
                SIZE_DATA_FLASH = 4325376;

                MAX_NUM_TIPI_TELEFONICI = 8;
                MAX_NUM_TIPI_INSERIMENTO = 5;

                // Output mask count differs by type: 3 here, 4 in case 0, 8 in case 1 and 14 in
                // case 2.
                MAX_NUM_MASK_USCITE = 3;

                MAX_NUM_TIPI_ZONE = 12;
                MAX_NUM_BILANCIAMENTO = 7;
                MAX_NUM_STATI_BILANCIAMENTO = 5;

                MAX_NUM_RIGHE = 16;
                MAX_NUM_COLONNE = 20;
                MAX_NUM_DATI_ICONA = 42;
                MAX_NUM_ICONE = 50;

                // MAX_NUM_PARTIZIONI is the width of every per-partition block in the 5-bit layout
                // below, 5 here. That covers thirteen blocks from ALLARME_PARTIZIONE_INS_TOTALE
                // through CAMPANELLO_PARTIZIONE plus two recognition blocks and the block before
                // TELEFONATA_FALLITA, so changing it moves almost every later start.
                MAX_NUM_PARTIZIONI = 5;
                MAX_NUM_DATI_PARTIZIONI = 6;

                // MAX_NUM_TIMERS sets the width of the TIMER block, so SUPERTASTO lands exactly
                // this many slots after TIMER.
                MAX_NUM_TIMERS = SIZE_DATAMESS;
                MAX_NUM_DATI_TIMERS = 68;

                MAX_NUM_DATI_TERMINALI = 12;
                MAX_NUM_DATI_ZONE = 8;
                // MAX_NUM_TELEFONO sets the width of the TELEFONATA_FALLITA block, so TIMER starts
                // this many slots after it.
                MAX_NUM_TELEFONO = SIZE_DATAMESS;
                MAX_NUM_DATI_TELEFONO = 29;
                MAX_NUM_CIFRE_TELEFONO = 20;
                MAX_NUM_EXCEPTIONS = 5;
                MAX_NUM_DAYSOFWEEK = 7;
                MAX_NUM_MODI_INS = 30;
                MAX_NUM_DATI_MODI_INS = 5;
                MAX_NUM_MACRO = 36;

                // MAX_NUM_CODICI (30) and MAX_NUM_CHIAVI (50) are the widths of the
                // RICONOSCIMENTO_CODICE_UTENTE and RICONOSCIMENTO_CHIAVE_VALIDA blocks, in that
                // order. Swapping the two values would resize both blocks and shift everything
                // after them.
                MAX_NUM_CHIAVI = 50;
                MAX_NUM_DATI_CHIAVI = 12;
                MAX_NUM_CODICI = 30;
                MAX_NUM_DATI_CODICI = 53;       // 48 + 5
                MAX_TASTI_FUNZIONE = 12;
                MAX_TASTI_GENERICI = SIZE_DATAMESS;

                MAX_NUM_SOGLIE = 5;

                // None of the terminal counts feed the index layout below. Only the zone,
                // zone-doubling, partition, code, key, keypad, proxi, phone and timer counts do,
                // so terminal limits can change without moving any 5-bit index.
                MAX_NUM_TERMINALI = 20;
                MAX_NUM_USCITE_FISSE = 3;
                MAX_NUM_TERMINALI_LOGICI = SIZE_DATAMESS;
                MAX_NUM_ZONE_REALI = 5;
                MAX_NUM_TERMINALI_FISICI = 40;   // NO ESP128

                MAX_NUM_USCITE = 48;

                // Both zone counts feed the 5-bit layout. ALLARME_ZONA and ESCLUSIONE_ZONA each
                // span MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING slots, while SABOTAGGIO_TERMINALE
                // spans only MAX_NUM_ZONE.
                MAX_NUM_ZONE = SIZE_DATAMESS;
                MAX_NUM_ZONE_DOUBLING = SIZE_DATAMESS;

                MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

                // Event table size differs by type: 274 here, 324 in case 0, 639 in case 1 and
                // 1084 in case 2. The free-event count of 26 stays the same in all four.
                MAX_NUM_EVENTI = 274;
                MAX_NUM_EVENTI_LIBERI = 26;
                MAX_NUM_DATI_EVENTI = 12;

                // MAX_NUM_TASTIERE (5) is the width of the RICONOSCIMENTO_CODICE_SU_TASTIERA
                // block.
                MAX_NUM_TASTIERE = 5;
                MAX_NUM_F_TASTIERE = 12;
                MAX_NUM_DATI_TASTIERE = 39;

                // MAX_NUM_PROXI sets the width of the RICONOSCIMENTO_CHIAVE_SU_LETTORE block.
                // Since it comes from SIZE_DATAMESS here, RICONOSCIMENTO_CODICE_SU_PARTIZIONE and
                // all later starts follow that field.
                MAX_NUM_PROXI = SIZE_DATAMESS;
                MAX_NUM_DATI_PROXI = SIZE_DATAMESS;

                // Expander count varies (4 here, SIZE_DATAMESS in case 0, 20 in case 1, 40 in case
                // 2), yet it never sizes a 5-bit block. Expander tamper and expander disappearance
                // get one slot each whatever this value is.
                MAX_NUM_EXPANDER = 4;

                // Sirens and video sensors are zero in all four cases.
                MAX_NUM_SIRENE = 0;
                MAX_NUM_SENSORIVIDEO = 0;

                // The 52 here equals the number of IDX_ indices assigned below, 0 through 51, and
                // also equals MESS_EVENTO.
                MAX_NUM_INT_EVENTI = 52;

                // The logger is 250 entries of 9 data items each in every case.
                MAX_NUM_LOGGER = 250;
                MAX_NUM_DATI_LOGGER = 9;

                // The MESS_ assignments are identical in all four cases. MESS_CODICI and
                // MESS_CHIAVI copy SIZE_DATAMESS, and all the others are literals, several of them
                // zero.
                MESS_LIBERI = 165;
                MESS_MODIINS = 30;
                MESS_MACRO = 36;
                MESS_FREE1 = 9;
                MESS_BASE = 25;
                MESS_FREE2 = 5;
                MESS_CASELLAVOCALE = 0;
                MESS_ZONE = 100;
                MESS_PARTIZIONI = 15;
                MESS_CODICI = SIZE_DATAMESS;
                MESS_CHIAVI = SIZE_DATAMESS;
                MESS_TASTIERE = 5;
                MESS_PROXI = 5;
                MESS_SUPERTASTI = 3;
                MESS_FREE3 = 7;
                MESS_BASE2 = 0;
                MESS_UTENTE = 0;
                MESS_EVENTO = 52;
                MESS_FREE4 = 8;
                MESS_LIBERI2 = 15;

                PROGRAM_MODE = 1;

                PROGRAM_MODE = 1;

                // The three PART_ values are consecutive (5, 6, 7) and the same for every type.
                PART_AUTORESET = 5;
                PART_SELF_ARM = 6;
                PART_RESET_TEL = 7;

                // Receiver sensor count is 50 for every type.
                MAX_NUM_SENSORI_RICEVITORE = 50;


                // Indici per array di 5 Bit
                ALLARME_ZONA = 0;
                // Each named field is the start of a contiguous block, computed as the previous
                // start plus the previous block's width. Blocks therefore never overlap, and
                // inserting, removing or resizing one shifts every start after it. These lines
                // must stay below this case's size assignments; if they ran earlier they would
                // read sizes left over from a previous call. Here MAX_NUM_ZONE and
                // MAX_NUM_ZONE_DOUBLING both equal SIZE_DATAMESS, so SABOTAGGIO_TERMINALE equals
                // twice that value.
                SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                // Total-arm alarm, perimeter alarm and partition tamper each take
                // MAX_NUM_PARTIZIONI slots, so with 5 partitions their starts are 5 apart.
                ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                // The exclusion block is as wide as the alarm block (zones plus doubling), not as
                // wide as the tamper block, which is why MAX_NUM_ZONE_DOUBLING is added again
                // here.
                PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;

                // Six further partition blocks follow, each MAX_NUM_PARTIZIONI wide. With 5
                // partitions, RICONOSCIMENTO_CODICE_UTENTE ends up INSERIMENTO_EFF_PART_STAY + 7 ×
                // 5 = +35.
                RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;

                RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                // Recognition blocks are sized by different counts in turn: codes (30), keys (50),
                // keypads (5), proxi, then partitions twice. Starting from
                // RICONOSCIMENTO_CODICE_UTENTE = x, this gives x+30, x+80 and x+85 before the
                // proxi width is added.
                RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                // After the partition-sized key recognition block comes the phone-failure block
                // (MAX_NUM_TELEFONO wide) and then the timer block (MAX_NUM_TIMERS wide).
                TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                // The SUPERTASTO block is a fixed 3 slots wide, written as a literal rather than
                // taken from a size field. MESS_SUPERTASTI is also 3 but is not read here, so
                // changing it does not move these starts.
                SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;//SUPERTASTI -- Ma in V3 il nr di tasti super è 5 !!!
                // From here every entry is a single slot, each one above the last. The chain runs
                // from SUPERTASTO + 3 for antiapertura to SUPERTASTO + 28 for
                // MALFUNZIONAMENTO_USCITA.
                SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                MANCANZA_RETE = BATTERIA_INEFF + 1;
                SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                SCOMPARSA_EXPANDER = SABOTAGGIO_LETTORE + 1;
                SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;

                // Radio, wireless, recognition, phone-line and test entries continue the
                // single-slot chain. Inserting an item anywhere in it shifts every later index by
                // one.
                OSCURAMENTO_RADIO = SCOMPARSA_LETTORE + 1;

                BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;

                RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                CODICE_FALSO = RICONOSCIMENTO + 1;
                CHIAVE_FALSA = CODICE_FALSO + 1;

                GUASTO_LINEA_TELEFONICA = CHIAVE_FALSA + 1;
                EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;

                // PERDITA_DATARIO is SUPERTASTO + 23 and LOGGER_70 is SUPERTASTO + 24.
                PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
                LOGGER_70 = PERDITA_DATARIO + 1;

                TELEFONATA_OK = LOGGER_70 + 1;

                INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;

                // Last 5-bit start for this type. Since the blocks are contiguous from zero, the
                // space holds MALFUNZIONAMENTO_USCITA + 1 slots in total. Appending a new
                // single-slot item after it leaves every existing index unchanged.
                MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;                  //Per com5 6.524

                // Indici per array di 8 Bit
                IDX_ALLARME_ZONA = 0;
                // The 8-bit list has one index per category, in the same order as the 5-bit
                // blocks, counting up from 0. It uses no size fields, so it comes out the same in
                // every case: IDX_TIMER is 24, IDX_SUPERTASTO is 25 and
                // IDX_MALFUNZIONAMENTO_USCITA is 51.
                IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                IDX_PARTIZIONE_NON_PRONTA_INS = IDX_ESCLUSIONE_ZONA + 1;
                // Partition-related categories take indices 2 to 4 and 6 to 16, one each, whatever
                // MAX_NUM_PARTIZIONI is.
                IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;

                IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;

                // Recognition categories take indices 17 to 22 and the phone-failure category
                // takes 23.
                IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_CAMPANELLO_PARTIZIONE + 1;
                IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                // Only one index here, although the 5-bit SUPERTASTO block is 3 slots wide. In
                // this list each category gets exactly one slot, whatever its block width.
                IDX_SUPERTASTO = IDX_TIMER + 1;//SUPERTASTI -- Ma in V3 il nr di tasti super è 5 !!!
                IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
                IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                // Fuse, battery, mains, expander, keypad and reader entries follow at indices 28
                // through 37.
                IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_LETTORE + 1;
                IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;

                IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_LETTORE + 1;

                IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;

                // Recognition, false code and false key are indices 41, 42 and 43.
                IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;

                IDX_GUASTO_LINEA_TELEFONICA = IDX_CHIAVE_FALSA + 1;
                IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;

                // IDX_PERDITA_DATARIO is 46, and IDX_LOGGER_70 below is 47.
                IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;

                IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;

                IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;

                IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;

                // Index 51 closes the list at 52 entries, the same as MAX_NUM_INT_EVENTI and
                // MESS_EVENTO. Adding a category here without raising those counts would leave the
                // new index outside the 52.
                IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;          //Per com5 6.524

                // The event constants from here to the end of the case are literal and identical
                // in all four cases. EVENTO_OPT_LOGGABLE_ON is the only exception, since it copies
                // SIZE_DATAMESS.
                EVENTO_COMBINATORE_AUTOMATICO = 2;
                EVENTO_PRIORITARIO = 3;

                // Message-of-address is 15, local activation is 0 and local restore is 1. These
                // are fixed per call and do not depend on any count above.
                EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                // The other event options take 11 through 14, while the loggable-on option takes
                // its value from SIZE_DATAMESS.
                EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                EVENTO_OPT_LOGGABLE_OFF = 11;
                EVENTO_OPT_EVENTO_PERIODICO = 12;
                EVENTO_OPT_SILENZIOSO = 13;
                EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                // The start and end commands for proxi address programming are consecutive
                // numbers, start first.
                CMD_INIZIO_PRG_IND_PROXI = 16393;
                CMD_FINE_PRG_IND_PROXI = 16394;


                // C# forbids falling through to the next case, so each profile must end in break
                // for the code to compile.
                break;

            // BS70 -----------------------------------------------
            case 0:

                // Profile for case 0. Compared with case 3 it sets zones and zone doubling to
                // literal 20 instead of SIZE_DATAMESS, 4 output masks, 54 code data items, 40
                // terminals, 20 logical terminals, 15 real zones, 70 physical terminals, 324
                // events, and takes the expander count from SIZE_DATAMESS.
                MAX_NUM_MESSAGGI = 500;

                SIZE_DATA_FLASH = 4325376;

                MAX_NUM_TIPI_TELEFONICI = 8;
                MAX_NUM_TIPI_INSERIMENTO = 5;

                MAX_NUM_MASK_USCITE = 4;

                MAX_NUM_TIPI_ZONE = 12;
                MAX_NUM_BILANCIAMENTO = 7;
                MAX_NUM_STATI_BILANCIAMENTO = 5;

                MAX_NUM_RIGHE = 16;
                MAX_NUM_COLONNE = 20;
                MAX_NUM_DATI_ICONA = 42;
                MAX_NUM_ICONE = 50;

                MAX_NUM_PARTIZIONI = 5;
                MAX_NUM_DATI_PARTIZIONI = 6;

                MAX_NUM_TIMERS = SIZE_DATAMESS;
                MAX_NUM_DATI_TIMERS = 68;

                MAX_NUM_DATI_TERMINALI = 12;
                MAX_NUM_DATI_ZONE = 8;
                MAX_NUM_TELEFONO = SIZE_DATAMESS;
                MAX_NUM_DATI_TELEFONO = 29;
                MAX_NUM_CIFRE_TELEFONO = 20;
                MAX_NUM_EXCEPTIONS = 5;
                MAX_NUM_DAYSOFWEEK = 7;
                MAX_NUM_MODI_INS = 30;
                MAX_NUM_DATI_MODI_INS = 5;
                MAX_NUM_MACRO = 36;

                MAX_NUM_CHIAVI = 50;
                MAX_NUM_DATI_CHIAVI = 12;
                MAX_NUM_CODICI = 30;
                MAX_NUM_DATI_CODICI = 54;       // 49 + 5
                MAX_TASTI_FUNZIONE = 12;
                MAX_TASTI_GENERICI = SIZE_DATAMESS;

                MAX_NUM_SOGLIE = 5;

                MAX_NUM_TERMINALI = 40;
                MAX_NUM_USCITE_FISSE = 3;
                // Logical terminals are a literal 20 here, whereas case 3 takes them from
                // SIZE_DATAMESS.
                MAX_NUM_TERMINALI_LOGICI = 20;
                MAX_NUM_ZONE_REALI = 15;

                MAX_NUM_TERMINALI_FISICI = 70;    // NO ESP128

                MAX_NUM_USCITE = 48;

                // Literal zone counts make the first part of the 5-bit layout fixed for this type,
                // as traced below.
                MAX_NUM_ZONE = 20;
                MAX_NUM_ZONE_DOUBLING = 20;

                MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

                MAX_NUM_EVENTI = 324;
                MAX_NUM_EVENTI_LIBERI = 26;
                MAX_NUM_DATI_EVENTI = 12;

                MAX_NUM_TASTIERE = 5;
                MAX_NUM_F_TASTIERE = 12;
                MAX_NUM_DATI_TASTIERE = 39;

                MAX_NUM_PROXI = SIZE_DATAMESS;
                MAX_NUM_DATI_PROXI = SIZE_DATAMESS;

                MAX_NUM_EXPANDER = SIZE_DATAMESS;

                MAX_NUM_SIRENE = 0;
                MAX_NUM_SENSORIVIDEO = 0;

                MAX_NUM_INT_EVENTI = 52;

                MAX_NUM_LOGGER = 250;
                MAX_NUM_DATI_LOGGER = 9;

                MESS_LIBERI = 165;
                MESS_MODIINS = 30;
                MESS_MACRO = 36;
                MESS_FREE1 = 9;
                MESS_BASE = 25;
                MESS_FREE2 = 5;
                MESS_CASELLAVOCALE = 0;
                MESS_ZONE = 100;
                MESS_PARTIZIONI = 15;
                MESS_CODICI = SIZE_DATAMESS;
                MESS_CHIAVI = SIZE_DATAMESS;
                MESS_TASTIERE = 5;
                MESS_PROXI = 5;
                MESS_SUPERTASTI = 3;
                MESS_FREE3 = 7;
                MESS_BASE2 = 0;
                MESS_UTENTE = 0;
                MESS_EVENTO = 52;
                MESS_FREE4 = 8;
                MESS_LIBERI2 = 15;

                PROGRAM_MODE = 1;

                PROGRAM_MODE = 1;

                PART_AUTORESET = 5;
                PART_SELF_ARM = 6;
                PART_RESET_TEL = 7;

                MAX_NUM_SENSORI_RICEVITORE = 50;


                // Indici per array di 5 Bit
                ALLARME_ZONA = 0;
                // Worked for this case (zones 20, doubling 20, partitions 5): SABOTAGGIO_TERMINALE
                // = 0+20+20 = 40. Then TOTALE = 60, PERIMETRALE = 65, SABOTAGGIO_PARTIZIONE = 70,
                // ESCLUSIONE_ZONA = 75 and PARTIZIONE_NON_PRONTA_INS = 75+40 = 115.
                SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                // Continuing in steps of 5: RICHIESTA_INS_PARTIZIONE = 120, its STAY variant =
                // 125, INSERIMENTO_EFF_PART = 130 and its STAY variant = 135.
                RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;

                // RESET 140, USCITA 145, INGRESSO 150, PREAVVISO 155, STRAORDINARIO 160,
                // CAMPANELLO 165.
                RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;

                // RICONOSCIMENTO_CODICE_UTENTE = 170, then 200 after 30 codes, 250 after 50 keys,
                // and 255 after 5 keypads. The next start adds MAX_NUM_PROXI, which is
                // SIZE_DATAMESS here, so later values depend on it.
                RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                // Same fixed 3-slot SUPERTASTO block and single-slot chain as case 3, ending at
                // SUPERTASTO + 28.
                SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;//SUPERTASTI -- Ma in V3 il nr di tasti super è 5 !!!
                SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                MANCANZA_RETE = BATTERIA_INEFF + 1;
                SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                SCOMPARSA_EXPANDER = SABOTAGGIO_LETTORE + 1;
                SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;

                OSCURAMENTO_RADIO = SCOMPARSA_LETTORE + 1;

                BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;

                RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                CODICE_FALSO = RICONOSCIMENTO + 1;
                CHIAVE_FALSA = CODICE_FALSO + 1;

                GUASTO_LINEA_TELEFONICA = CHIAVE_FALSA + 1;
                EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;

                PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;

                // LOGGER_70 sits between PERDITA_DATARIO and TELEFONATA_OK, one slot each, exactly
                // as in the other cases.
                LOGGER_70 = PERDITA_DATARIO + 1;

                TELEFONATA_OK = LOGGER_70 + 1;

                INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;

                MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;                 //Per com5 6.524

                // Indici per array di 8 Bit
                IDX_ALLARME_ZONA = 0;
                // The 8-bit list is identical to case 3's: consecutive from 0 to 51 and
                // independent of every count in this profile.
                IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                IDX_PARTIZIONE_NON_PRONTA_INS = IDX_ESCLUSIONE_ZONA + 1;
                IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;

                IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;

                IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_CAMPANELLO_PARTIZIONE + 1;
                IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                // IDX_SUPERTASTO is 25 here as in every case.
                IDX_SUPERTASTO = IDX_TIMER + 1;//SUPERTASTI -- Ma in V3 il nr di tasti super è 5 !!!
                IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
                IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_LETTORE + 1;
                IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;

                IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_LETTORE + 1;

                IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;

                IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;

                IDX_GUASTO_LINEA_TELEFONICA = IDX_CHIAVE_FALSA + 1;
                IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;

                IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;

                IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;

                IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;

                IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;

                // Index 51, the last of 52 entries.
                IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;//Per com5 6.524

                // Event constants and command numbers repeat case 3's literal values unchanged.
                EVENTO_COMBINATORE_AUTOMATICO = 2;
                EVENTO_PRIORITARIO = 3;

                EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                // Loggable-on again copies SIZE_DATAMESS; the other options are 11 to 14.
                EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                EVENTO_OPT_LOGGABLE_OFF = 11;
                EVENTO_OPT_EVENTO_PERIODICO = 12;
                EVENTO_OPT_SILENZIOSO = 13;
                EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                CMD_INIZIO_PRG_IND_PROXI = 16393;
                CMD_FINE_PRG_IND_PROXI = 16394;

                break;
            // BS64 -----------------------------------------------
            case 1:

                // Profile for case 1. It has 8 output masks, 8 insertion-mode data items, 100
                // keys, 50 codes, 58 code data items, 100 terminals, 50 logical terminals, 130
                // physical terminals, 50 real zones, zones and doubling of 50 each, 639 events, 20
                // proxi and 20 expanders. Partitions and keypads come from SIZE_DATAMESS.
                MAX_NUM_MESSAGGI = 500;

                SIZE_DATA_FLASH = 4325376;

                MAX_NUM_TIPI_TELEFONICI = 8;
                MAX_NUM_TIPI_INSERIMENTO = 5;

                MAX_NUM_MASK_USCITE = 8;

                MAX_NUM_TIPI_ZONE = 12;
                MAX_NUM_BILANCIAMENTO = 7;
                MAX_NUM_STATI_BILANCIAMENTO = 5;

                MAX_NUM_RIGHE = 16;
                MAX_NUM_COLONNE = 20;
                MAX_NUM_DATI_ICONA = 42;
                MAX_NUM_ICONE = 50;

                // Partitions come from SIZE_DATAMESS for this type only, so every partition-wide
                // block in the 5-bit layout follows that field's value.
                MAX_NUM_PARTIZIONI = SIZE_DATAMESS;
                MAX_NUM_DATI_PARTIZIONI = 6;

                MAX_NUM_TIMERS = SIZE_DATAMESS;
                MAX_NUM_DATI_TIMERS = 68;

                MAX_NUM_DATI_TERMINALI = 12;
                MAX_NUM_DATI_ZONE = 8;
                MAX_NUM_TELEFONO = SIZE_DATAMESS;
                MAX_NUM_DATI_TELEFONO = 29;
                MAX_NUM_CIFRE_TELEFONO = 20;
                MAX_NUM_EXCEPTIONS = 5;
                MAX_NUM_DAYSOFWEEK = 7;
                MAX_NUM_MODI_INS = 30;
                // Insertion-mode data items are 8 here, against 5 in cases 3 and 0 and
                // SIZE_DATAMESS in case 2.
                MAX_NUM_DATI_MODI_INS = 8;
                MAX_NUM_MACRO = 36;

                MAX_NUM_CHIAVI = 100;
                MAX_NUM_DATI_CHIAVI = 12;
                MAX_NUM_CODICI = 50;
                MAX_NUM_DATI_CODICI = 58;       // 53 + 5
                MAX_TASTI_FUNZIONE = 12;
                MAX_TASTI_GENERICI = SIZE_DATAMESS;

                MAX_NUM_SOGLIE = 5;

                MAX_NUM_TERMINALI = 100;
                MAX_NUM_USCITE_FISSE = 3;
                MAX_NUM_TERMINALI_LOGICI = 50;
                // For this type, physical terminals (130) come to 100 terminals plus 30.
                MAX_NUM_TERMINALI_FISICI = 130;

                MAX_NUM_ZONE_REALI = 50;

                MAX_NUM_USCITE = 48;

                MAX_NUM_ZONE = 50;
                MAX_NUM_ZONE_DOUBLING = 50;

                MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

                MAX_NUM_EVENTI = 639;
                MAX_NUM_EVENTI_LIBERI = 26;
                MAX_NUM_DATI_EVENTI = 12;

                // Keypad count comes from SIZE_DATAMESS here, so the
                // RICONOSCIMENTO_CODICE_SU_TASTIERA block width does too.
                MAX_NUM_TASTIERE = SIZE_DATAMESS;
                MAX_NUM_F_TASTIERE = 12;
                MAX_NUM_DATI_TASTIERE = 39;

                // Proxi is a literal 20 for this type, so the RICONOSCIMENTO_CHIAVE_SU_LETTORE
                // block is 20 slots wide.
                MAX_NUM_PROXI = 20;
                MAX_NUM_DATI_PROXI = SIZE_DATAMESS;

                MAX_NUM_EXPANDER = 20;

                MAX_NUM_SIRENE = 0;
                MAX_NUM_SENSORIVIDEO = 0;

                MAX_NUM_INT_EVENTI = 52;

                MAX_NUM_LOGGER = 250;
                MAX_NUM_DATI_LOGGER = 9;

                MESS_LIBERI = 165;
                MESS_MODIINS = 30;
                MESS_MACRO = 36;
                MESS_FREE1 = 9;
                MESS_BASE = 25;
                MESS_FREE2 = 5;
                MESS_CASELLAVOCALE = 0;
                MESS_ZONE = 100;
                MESS_PARTIZIONI = 15;
                MESS_CODICI = SIZE_DATAMESS;
                MESS_CHIAVI = SIZE_DATAMESS;
                MESS_TASTIERE = 5;
                MESS_PROXI = 5;
                MESS_SUPERTASTI = 3;
                MESS_FREE3 = 7;
                MESS_BASE2 = 0;
                MESS_UTENTE = 0;
                MESS_EVENTO = 52;
                MESS_FREE4 = 8;
                MESS_LIBERI2 = 15;

                PROGRAM_MODE = 1;

                PART_AUTORESET = 5;
                PART_SELF_ARM = 6;
                PART_RESET_TEL = 7;

                MAX_NUM_SENSORI_RICEVITORE = 50;


                // Indici per array di 5 Bit
                ALLARME_ZONA = 0;
                // Worked for this case (zones 50, doubling 50): SABOTAGGIO_TERMINALE = 100 and
                // ALLARME_PARTIZIONE_INS_TOTALE = 150. Every later start adds partition widths
                // taken from SIZE_DATAMESS.
                SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                // ESCLUSIONE_ZONA plus 100 (50 zones and 50 doubling) gives
                // PARTIZIONE_NON_PRONTA_INS.
                PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;

                RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;

                RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                // Codes add 50 and keys add 100, then the keypad width from SIZE_DATAMESS and a
                // proxi width of 20 follow.
                RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                // Fixed 3-slot SUPERTASTO block, then single slots up to SUPERTASTO + 28.
                SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;//SUPERTASTI -- Ma in V3 il nr di tasti super è 5 !!!
                SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                MANCANZA_RETE = BATTERIA_INEFF + 1;
                SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                SCOMPARSA_EXPANDER = SABOTAGGIO_LETTORE + 1;
                SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;

                OSCURAMENTO_RADIO = SCOMPARSA_LETTORE + 1;

                BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;

                RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                CODICE_FALSO = RICONOSCIMENTO + 1;
                CHIAVE_FALSA = CODICE_FALSO + 1;

                GUASTO_LINEA_TELEFONICA = CHIAVE_FALSA + 1;
                EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;

                PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;

                LOGGER_70 = PERDITA_DATARIO + 1;

                TELEFONATA_OK = LOGGER_70 + 1;

                INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;

                MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;                 //Per com5 6.524

                // Indici per array di 8 Bit
                IDX_ALLARME_ZONA = 0;
                // Same 52 consecutive 8-bit indices as the other cases.
                IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                IDX_PARTIZIONE_NON_PRONTA_INS = IDX_ESCLUSIONE_ZONA + 1;
                IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;

                IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;

                IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_CAMPANELLO_PARTIZIONE + 1;
                IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                // IDX_SUPERTASTO is 25; the 3-slot width of the 5-bit block has no effect here.
                IDX_SUPERTASTO = IDX_TIMER + 1;//SUPERTASTI -- Ma in V3 il nr di tasti super è 5 !!!
                IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
                IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_LETTORE + 1;
                IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;

                IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_LETTORE + 1;

                IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;

                IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;

                IDX_GUASTO_LINEA_TELEFONICA = IDX_CHIAVE_FALSA + 1;
                IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;

                IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;

                IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;

                IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;

                IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;

                // Index 51 closes the list.
                IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;//Per com5 6.524

                // Event constants and proxi command numbers match the other cases.
                EVENTO_COMBINATORE_AUTOMATICO = 2;
                EVENTO_PRIORITARIO = 3;

                EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                EVENTO_OPT_LOGGABLE_OFF = 11;
                EVENTO_OPT_EVENTO_PERIODICO = 12;
                EVENTO_OPT_SILENZIOSO = 13;
                EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                CMD_INIZIO_PRG_IND_PROXI = 16393;
                CMD_FINE_PRG_IND_PROXI = 16394;

                break;
            // BS128 -----------------------------------------------
            case 2:

                // Profile for case 2, the largest. It has 14 output masks, 15 partitions, 150
                // keys, 100 codes, 64 code data items, 200 terminals, 100 logical terminals, 240
                // physical terminals, 100 real zones, zones and doubling of 100 each, 1084 events,
                // 15 keypads, 30 proxi and 40 expanders. Insertion-mode data items come from
                // SIZE_DATAMESS.
                MAX_NUM_MESSAGGI = 500;

                SIZE_DATA_FLASH = 4325376;

                MAX_NUM_TIPI_TELEFONICI = 8;
                MAX_NUM_TIPI_INSERIMENTO = 5;

                MAX_NUM_MASK_USCITE = 14;

                MAX_NUM_TIPI_ZONE = 12;
                MAX_NUM_BILANCIAMENTO = 7;
                MAX_NUM_STATI_BILANCIAMENTO = 5;

                MAX_NUM_RIGHE = 16;
                MAX_NUM_COLONNE = 20;
                MAX_NUM_DATI_ICONA = 42;
                MAX_NUM_ICONE = 50;

                // Literal 15 partitions make each partition-wide block 15 slots wide, as traced
                // below.
                MAX_NUM_PARTIZIONI = 15;
                MAX_NUM_DATI_PARTIZIONI = 6;

                MAX_NUM_TIMERS = SIZE_DATAMESS;
                MAX_NUM_DATI_TIMERS = 68;

                MAX_NUM_DATI_TERMINALI = 12;
                MAX_NUM_DATI_ZONE = 8;
                MAX_NUM_TELEFONO = SIZE_DATAMESS;
                MAX_NUM_DATI_TELEFONO = 29;
                MAX_NUM_CIFRE_TELEFONO = 20;
                MAX_NUM_EXCEPTIONS = 5;
                MAX_NUM_DAYSOFWEEK = 7;
                MAX_NUM_MODI_INS = 30;
                MAX_NUM_DATI_MODI_INS = SIZE_DATAMESS;
                MAX_NUM_MACRO = 36;

                MAX_NUM_CHIAVI = 150;
                MAX_NUM_DATI_CHIAVI = 12;
                MAX_NUM_CODICI = 100;
                MAX_NUM_DATI_CODICI = 64;       // 59 + 5
                MAX_TASTI_FUNZIONE = 12;
                MAX_TASTI_GENERICI = SIZE_DATAMESS;

                MAX_NUM_SOGLIE = 5;

                MAX_NUM_TERMINALI = 200;
                MAX_NUM_USCITE_FISSE = 3;
                MAX_NUM_TERMINALI_LOGICI = 100;
                MAX_NUM_TERMINALI_FISICI = 240;

                MAX_NUM_ZONE_REALI = 100;

                MAX_NUM_USCITE = 48;

                // Zones and zone doubling of 100 each make the alarm and exclusion blocks 200
                // slots wide, and the terminal tamper block 100.
                MAX_NUM_ZONE = 100;

                MAX_NUM_ZONE_DOUBLING = 100;

                MAX_NUM_INTESTAZIONI_MESSAGGI = 12;

                MAX_NUM_EVENTI = 1084;
                MAX_NUM_EVENTI_LIBERI = 26;
                MAX_NUM_DATI_EVENTI = 12;

                MAX_NUM_TASTIERE = 15;
                MAX_NUM_F_TASTIERE = 12;
                MAX_NUM_DATI_TASTIERE = 39;

                // Proxi of 30 sets the RICONOSCIMENTO_CHIAVE_SU_LETTORE block width for this type.
                MAX_NUM_PROXI = 30;
                MAX_NUM_DATI_PROXI = SIZE_DATAMESS;

                MAX_NUM_EXPANDER = 40;

                MAX_NUM_SIRENE = 0;
                MAX_NUM_SENSORIVIDEO = 0;

                MAX_NUM_INT_EVENTI = 52;

                MAX_NUM_LOGGER = 250;
                MAX_NUM_DATI_LOGGER = 9;

                MESS_LIBERI = 165;
                MESS_MODIINS = 30;
                MESS_MACRO = 36;
                MESS_FREE1 = 9;
                MESS_BASE = 25;
                MESS_FREE2 = 5;
                MESS_CASELLAVOCALE = 0;
                MESS_ZONE = 100;
                MESS_PARTIZIONI = 15;
                MESS_CODICI = SIZE_DATAMESS;
                MESS_CHIAVI = SIZE_DATAMESS;
                MESS_TASTIERE = 5;
                MESS_PROXI = 5;
                MESS_SUPERTASTI = 3;
                MESS_FREE3 = 7;
                MESS_BASE2 = 0;
                MESS_UTENTE = 0;
                MESS_EVENTO = 52;
                MESS_FREE4 = 8;
                MESS_LIBERI2 = 15;

                PROGRAM_MODE = 1;

                PART_AUTORESET = 5;
                PART_SELF_ARM = 6;
                PART_RESET_TEL = 7;

                MAX_NUM_SENSORI_RICEVITORE = 50;


                // Indici per array di 5 Bit
                ALLARME_ZONA = 0;
                // Worked for this case: SABOTAGGIO_TERMINALE = 200, TOTALE = 300, PERIMETRALE =
                // 315, SABOTAGGIO_PARTIZIONE = 330, ESCLUSIONE_ZONA = 345 and
                // PARTIZIONE_NON_PRONTA_INS = 345+200 = 545.
                SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
                ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
                SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
                ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                PARTIZIONE_NON_PRONTA_INS = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
                // RICHIESTA_INS_PARTIZIONE = 560, its STAY variant = 575, INSERIMENTO_EFF_PART =
                // 590 and its STAY variant = 605.
                RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
                RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
                INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
                INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;

                // RESET 620, USCITA 635, INGRESSO 650, PREAVVISO 665, STRAORDINARIO 680,
                // CAMPANELLO 695.
                RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
                TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;

                // RICONOSCIMENTO_CODICE_UTENTE = 710, CHIAVE_VALIDA = 810 after 100 codes,
                // CODICE_SU_TASTIERA = 960 after 150 keys, CHIAVE_SU_LETTORE = 975 after 15
                // keypads, CODICE_SU_PARTIZIONE = 1005 after 30 proxi, CHIAVE_SU_PARTIZIONE = 1020
                // and TELEFONATA_FALLITA = 1035.
                RICONOSCIMENTO_CODICE_UTENTE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
                RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
                RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
                RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
                RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
                RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
                // TIMER is 1035 plus MAX_NUM_TELEFONO, which comes from SIZE_DATAMESS, so from
                // here the starts are no longer fixed numbers.
                TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
                SUPERTASTO = TIMER + MAX_NUM_TIMERS;
                // Fixed 3-slot SUPERTASTO block again, followed by single slots up to
                // MALFUNZIONAMENTO_USCITA = SUPERTASTO + 28.
                SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;//SUPERTASTI -- Ma in V3 il nr di tasti super è 5 !!!
                SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
                BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
                MANCANZA_RETE = BATTERIA_INEFF + 1;
                SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
                SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
                SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
                SCOMPARSA_EXPANDER = SABOTAGGIO_LETTORE + 1;
                SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
                SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;

                OSCURAMENTO_RADIO = SCOMPARSA_LETTORE + 1;

                BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
                SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;

                RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
                CODICE_FALSO = RICONOSCIMENTO + 1;
                CHIAVE_FALSA = CODICE_FALSO + 1;

                GUASTO_LINEA_TELEFONICA = CHIAVE_FALSA + 1;
                EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;

                PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;

                LOGGER_70 = PERDITA_DATARIO + 1;

                TELEFONATA_OK = LOGGER_70 + 1;

                INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
                TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;

                MALFUNZIONAMENTO_USCITA = TELEFONATA_IN_CORSO + 1;                 //Per com5 6.524

                // Indici per array di 8 Bit
                IDX_ALLARME_ZONA = 0;
                // The 8-bit indices repeat unchanged, 0 through 51.
                IDX_SABOTAGGIO_TERMINALE = IDX_ALLARME_ZONA + 1;
                IDX_ALLARME_PARTIZIONE_INS_TOTALE = IDX_SABOTAGGIO_TERMINALE + 1;
                IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE = IDX_ALLARME_PARTIZIONE_INS_TOTALE + 1;
                IDX_SABOTAGGIO_PARTIZIONE = IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE + 1;
                IDX_ESCLUSIONE_ZONA = IDX_SABOTAGGIO_PARTIZIONE + 1;
                IDX_PARTIZIONE_NON_PRONTA_INS = IDX_ESCLUSIONE_ZONA + 1;
                IDX_RICHIESTA_INS_PARTIZIONE = IDX_PARTIZIONE_NON_PRONTA_INS + 1;
                IDX_RICHIESTA_INS_PARTIZIONE_STAY = IDX_RICHIESTA_INS_PARTIZIONE + 1;
                IDX_INSERIMENTO_EFF_PART = IDX_RICHIESTA_INS_PARTIZIONE_STAY + 1;
                IDX_INSERIMENTO_EFF_PART_STAY = IDX_INSERIMENTO_EFF_PART + 1;

                IDX_RESET_PARTIZIONE = IDX_INSERIMENTO_EFF_PART_STAY + 1;
                IDX_TEMPO_DI_USCITA_PARTIZIONE = IDX_RESET_PARTIZIONE + 1;
                IDX_TEMPO_DI_INGRESSO_PARTIZIONE = IDX_TEMPO_DI_USCITA_PARTIZIONE + 1;
                IDX_TEMPO_DI_PREAVVISO_PARTIZIONE = IDX_TEMPO_DI_INGRESSO_PARTIZIONE + 1;
                IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE + 1;
                IDX_CAMPANELLO_PARTIZIONE = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE + 1;

                IDX_RICONOSCIMENTO_CODICE_UTENTE = IDX_CAMPANELLO_PARTIZIONE + 1;
                IDX_RICONOSCIMENTO_CHIAVE_VALIDA = IDX_RICONOSCIMENTO_CODICE_UTENTE + 1;
                IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA = IDX_RICONOSCIMENTO_CHIAVE_VALIDA + 1;
                IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA + 1;
                IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE + 1;
                IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE + 1;
                IDX_TELEFONATA_FALLITA = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + 1;
                IDX_TIMER = IDX_TELEFONATA_FALLITA + 1;
                // IDX_SUPERTASTO is 25, as in the other three cases.
                IDX_SUPERTASTO = IDX_TIMER + 1;//SUPERTASTI -- Ma in V3 il nr di tasti super è 5 !!!
                IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA = IDX_SUPERTASTO + 1;
                IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
                IDX_GUASTO_FUSIBILE_ZONE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
                IDX_GUASTO_FUSIBILE_IBUS = IDX_GUASTO_FUSIBILE_ZONE + 1;
                IDX_BATTERIA_INEFF = IDX_GUASTO_FUSIBILE_IBUS + 1;
                IDX_MANCANZA_RETE = IDX_BATTERIA_INEFF + 1;
                IDX_SABOTAGGIO_EXPANDER = IDX_MANCANZA_RETE + 1;
                IDX_SABOTAGGIO_TASTIERA = IDX_SABOTAGGIO_EXPANDER + 1;
                IDX_SABOTAGGIO_LETTORE = IDX_SABOTAGGIO_TASTIERA + 1;
                IDX_SCOMPARSA_EXPANDER = IDX_SABOTAGGIO_LETTORE + 1;
                IDX_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_EXPANDER + 1;
                IDX_SCOMPARSA_LETTORE = IDX_SCOMPARSA_TASTIERA + 1;

                IDX_OSCURAMENTO_RADIO = IDX_SCOMPARSA_LETTORE + 1;

                IDX_BATTERIA_BASSA_ZONA_WIRELESS = IDX_OSCURAMENTO_RADIO + 1;
                IDX_SCOMPARSA_ZONA_WIRELESS = IDX_BATTERIA_BASSA_ZONA_WIRELESS + 1;

                IDX_RICONOSCIMENTO = IDX_SCOMPARSA_ZONA_WIRELESS + 1;
                IDX_CODICE_FALSO = IDX_RICONOSCIMENTO + 1;
                IDX_CHIAVE_FALSA = IDX_CODICE_FALSO + 1;

                IDX_GUASTO_LINEA_TELEFONICA = IDX_CHIAVE_FALSA + 1;
                IDX_EVENTO_TEST_PERIODICO = IDX_GUASTO_LINEA_TELEFONICA + 1;

                IDX_PERDITA_DATARIO = IDX_EVENTO_TEST_PERIODICO + 1;

                IDX_LOGGER_70 = IDX_PERDITA_DATARIO + 1;

                IDX_TELEFONATA_OK = IDX_LOGGER_70 + 1;

                IDX_INGRESSO_IN_PROGRAMMAZIONE = IDX_TELEFONATA_OK + 1;
                IDX_TELEFONATA_IN_CORSO = IDX_INGRESSO_IN_PROGRAMMAZIONE + 1;

                // Index 51, last of the 52 entries.
                IDX_MALFUNZIONAMENTO_USCITA = IDX_TELEFONATA_IN_CORSO + 1;                  //Per com5 6.524

                // Event constants and the proxi command pair repeat the literals used in every
                // case.
                EVENTO_COMBINATORE_AUTOMATICO = 2;
                EVENTO_PRIORITARIO = 3;

                EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO = 15;
                EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE = 0;
                EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE = 1;

                EVENTO_OPT_LOGGABLE_ON = SIZE_DATAMESS;
                EVENTO_OPT_LOGGABLE_OFF = 11;
                EVENTO_OPT_EVENTO_PERIODICO = 12;
                EVENTO_OPT_SILENZIOSO = 13;
                EVENTO_OPT_RESET_CODA_TELEFONICA = 14;

                CMD_INIZIO_PRG_IND_PROXI = 16393;
                CMD_FINE_PRG_IND_PROXI = 16394;

                // Ends the case 2 profile; the assignments below run for every TipoCentrale,
                // including values that matched no case.
                break;

            }
            // Code option numbers 0 through 7, identical for all types, set after the switch so
            // they are assigned even when TipoCentrale matched nothing.
            CODICI_OPZ_UTENTE_PRIMARIO = 0;
            CODICI_OPZ_FILTRO_CON_AREE = 1;
            CODICI_OPZ_MENU_TESTO = 2;
            CODICI_OPZ_MENU_UTENTE = 3;
            CODICI_OPZ_VOICE_ON = 4;
            CODICI_OPZ_REMOTO = 5;
            CODICI_OPZ_RONDA = 6;
            CODICI_OPZ_FISSO = 7;

            // A fixed 20 for every type. It is a separate field from MAX_NUM_TIMERS, which each
            // case sets from SIZE_DATAMESS.
            MAX_NUM_TEMPORIZZATORI = 20;

            // A fixed 100 independent of TipoCentrale, kept apart from MAX_NUM_CHIAVI, which the
            // cases set to 50, 50, 100 or 150.
            MAX_NUM_CHIAVI_BS100_BS200 = 100;

        }
    }
}
