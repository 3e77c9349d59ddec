/*
 * Sets up the sizing, layout and event-numbering values that the rest of the partial class general
 * reads, and provides small helpers that work on that data. InizializzaVariabili_2 first assigns
 * the capacities of a one-partition panel. It then builds a packed status layout from them, where
 * each block of flags starts at the previous block's offset plus its width. Next it assigns the
 * printer event indices and the event type codes. It has to run before anything indexes status or
 * description buffers, because every derived offset reads the MAX_ values assigned above it. The
 * other methods parse a map line into a name and a converted value, read and write half-bytes,
 * rebuild the output address vectors and prune event output bits, and locate the first message of
 * a series in a table ordered base, arming modes, zones, macros.
 */
using System;

namespace Centrale6
{
    public partial class general
    {
        #region INIZIALIZZAZIONE VARIABILI (a chiamata)

        /// <summary>
        /// Every field is assigned outright, so a second call restores the same values rather than
        /// accumulating. The order inside is load-bearing: capacities first, then offsets and
        /// description sizes computed from them. Moving a derived line above the capacity it reads
        /// would make it use that field's previous value.
        /// </summary>
        public static void InizializzaVariabili_2()
        {
            // Many capacities here copy IDX_ constants of the class instead of holding literals,
            // so they share those constants' numbers. The literal ones (MAX_NUM_AREE 1,
            // MAX_NUM_ZONE 5, MAX_NUM_ZONE_DOUBLING 5, MAX_NUM_DAYSOFWEEK 7 and so on) are the
            // ones the layout below can be traced with.
            MAX_NUM_INT_EVENTI = IDX_SUPERVISIONE;
            MAX_NUM_AREE = 1;
            MAX_TASTI_FUNZIONE = IDX_RESET_PARTIZIONE;
            MAX_TASTI_GENERICI = IDX_INSERIMENTO_EFF_PART;
            MAX_NUM_MASK_USCITE = 1;
            MAX_NUM_MACRO = 7;
            MAX_NUM_MACRO_AZIONIGSM = IDX_TEMPO_DI_USCITA_PARTIZIONE;
            MAX_NUM_EXCEPTIONS = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
            MAX_NUM_DAYSOFWEEK = 7;
            MAX_NUM_ZONE = 5;
            MAX_NUM_ZONE_DOUBLING = 5;
            MAX_NUM_TERMINALI = IDX_INSERIMENTO_EFF_PART;
            MAX_NUM_TERMINALI_FISICI = 5;
            MAX_NUM_CAR_SERIAL_NUMBER = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
            MAX_NUM_SOGLIE = 5;
            MAX_CARATTERI = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
            MAX_NUM_CIFRE_TELEFONO = IDX_RICONOSCIMENTO_CODICE_UTENTE;
            MAX_NUM_TIPI_TELEFONICI = 8;
            MAX_STRUCT_CREDITO_NEXUS = 4;
            MAX_SMS_CHAR_SLINK = 80;
            MAX_NUM_STRUCT_REVISIONE = IDX_CAMPANELLO_PARTIZIONE;
            
            // PROGRAMMABILI
            MAX_NUM_PROGRAMMABILE = IDX_INSERIMENTO_EFF_PART;

            // Tastiere e relativi componenti locali
            MAX_NUM_CHIAVI = 0;
            // MAX_NUM_CHIAVI was just set to 0, so the key block of the status layout has no
            // width. RICONOSCIMENTO_CODICE_SU_TASTIERA therefore lands on the same offset as
            // RICONOSCIMENTO_CHIAVE_VALIDA, and MAX_NUM_DESCRIZIONI_CHIAVI comes out as 0.
            MAX_NUM_PROXI = 5;
            MAX_NUM_TASTIERE = 5;
            // MAX_NUM_MODI_INS is assigned 5 again further down among the structure sizes. The
            // later assignment is the one that remains, so editing only this line has no effect.
            MAX_NUM_MODI_INS = 5;

            MAX_MACRO_SLINK = IDX_SCOMPARSA_NEXUS;             // MAchine States PER OGNI SERITALE LOCALE + 6 SUL BUS
            MAX_MACRO_SLINK_PROGRAMMABILI = IDX_SCOMPARSA_NEXUS;         // MAchine States PER OGNI SERITALE LOCALE
            MAX_STRUCT_MACRO_SL = IDX_NO_BATTERY;
            MAX_NUM_MACRO_SL = 1900;
            MAX_N_TEL_SLINK = 200;
            MAX_DATI_N_TEL_SLINK = IDX_RICONOSCIMENTO_CODICE_UTENTE;
            N_CIFRE_TEL = IDX_RICONOSCIMENTO_CODICE_UTENTE;
            MAX_SMS_SLINK = 100;
            MAX_STRUCT_SMS = 140;
            // This is a literal, not a computed value. It equals MAX_SMS_SLINK × MAX_STRUCT_SMS
            // (100 × 140), but it will not follow either of them if they change.
            MAX_NUM_STRUCT_SMS = 14000;
            MAX_STRUCT_NUM_TEL_SL = IDX_DEEP_DISCHARGE;
            MAX_NUM_NUMTEL_SL = 7800;

            //Max richieste di credito residuo per centrale
            MAX_NUM_REQ_CREDITO = 1;
            MAX_NUM_OPT_REQ_CREDITO = 1;
            MAX_NUM_LIMITE_CREDITO = 1;
            MAX_STRUCT_REQ_CREDIT = 101;
            MAX_NUM_PAR_REQ_CREDITO = 404;

            /* Max caratteri delle intestazioni dei messaggi */
            MAX_NUM_INTESTAZIONI_MESSAGGI = 5;
            /* Num messaggi base */
            MESS_BASE = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
            /* Num messaggi aspetto in base ad addr modi ins */
            MESS_MODIINS = 5;
            /* Num messaggi aspetto in base al tipo zona */
            MESS_ZONE = IDX_INSERIMENTO_EFF_PART;
            /* Num messaggi aspetto in base all'addr modo ins */
            MESS_MACRO = IDX_RESET_PARTIZIONE;
            /* Num messaggi aspetto in base al tipo evento alla fine (acken o fine sessione programmazione) */
            MESS_TIPO_EVENTO = IDX_MANCANZA_RETE;

            // Primo Centralino da 100+ inseriti
            // 42 messaggi aggiunti (4.1) per la gestione monobyte degli eventi_post di
            // NuovaRevisione di inserimento a fine programmazione 
            MESS_LIBERI_PRE = IDX_INSERIMENTO_EFF_PART_STAY;
            // Nuovo centralino da 95 disponibili
            MESS_LIBERI = IDX_INSERIMENTO_EFF_PART;


            /* Numero Massimo dei LOGGER */
            MAX_NUM_LOGGER = 1000;

            /* Numero Massimo campi del LOGGER */
            MAX_NUM_DATI_LOGGER = 9;

            /* Numero Massimo Logger */
            MAX_NUM_STRUCT_LOGGER = 9000;

            /* Numero Massimo dei timers */
            MAX_NUM_TIMERS = IDX_INSERIMENTO_EFF_PART;

            /* Numero Massimo campi dei timers */
            MAX_NUM_DATI_TIMERS = 176;

            /* Numero Massimo Struttura Timers */
            MAX_NUM_STRUCT_TIMERS = 1760;

            /* Numero Massimo dei codici utente */
            MAX_NUM_CODICI = IDX_INSERIMENTO_EFF_PART;

            /* Numero Massimo campi dei codici utente */
            MAX_NUM_DATI_CODICI = IDX_BATTERIA_BASSA_ZONA_WIRELESS;

            /* Numero Massimo Struttura codici */
            MAX_NUM_STRUCT_CODICI = 520;

            /* Numero Massimo dei numeri telefonici */
            MAX_NUM_TELEFONO = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;

            /* Numero Massimo campi dei numeri telefonici */
            MAX_NUM_DATI_TELEFONO = IDX_SUPERTASTO;

            /* Numero Massimo Struttura numeri telefonici */
            MAX_NUM_STRUCT_TELEFONO = 465;

            /* Numero Massimo campi delle chiavi di inserimento */
            MAX_NUM_DATI_CHIAVI_CRIPT = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO;

            /* Numero Massimo Struttura delle chiavi di inserimento */
            MAX_NUM_STRUCT_CHIAVI_CRIPT = 495;

            /* Numero Massimo dei modi di inserimento per ogni partizione */
            MAX_NUM_MODI_INS = 5;

            /* Numero Massimo campi dei modi di inserimento */
            MAX_NUM_DATI_MODI_INS = 3;

            /* Numero Massimo Struttura dei modi di inserimento */
            MAX_NUM_STRUCT_MODI_INS = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;

            /* Numero Massimo dei modi di inserimento */
            MAX_NUM_PARTIZIONI = 1;

            /* Numero Massimo campi delle partizioni */
            MAX_NUM_DATI_PARTIZIONI = 7;

            /* Numero Massimo Struttura delle partizioni */
            MAX_NUM_STRUCT_PARTIZIONI = 7;

            /* Numero Massimo dei gruppi di eventi */
            MAX_NUM_GRP_EVENTI = 78;

            /* Numero Massimo degli eventi */
            MAX_NUM_EVENTI = 167;

            /* Numero Massimo campi degli eventi (DWORD,WORD,BYTE) */
            //17   per lo scenario
            MAX_NUM_DATI_EVENTI = IDX_MANCATO_INS_AREA;

            /* Numero Massimo Struttura degli eventi */
            // 14 per lo scenario e le uscite aggiuntive su eventi
            MAX_NUM_STRUCT_EVENTI = 3173;

            /* Numero Massimo campi delle zone */
            MAX_NUM_DATI_ZONE = IDX_INSERIMENTO_EFF_PART;

            /* Numero Massimo campi dei terminali */
            MAX_NUM_DATI_TERMINALI = IDX_RESET_PARTIZIONE;

            /* Numero Massimo dei messaggi */
            MAX_NUM_MESSAGGI = 110;

            // Dimensione del buffer nel file di configurazione data.dat
            SIZE_DATA_FLASH = 1105918;

            /* Definizione vettori messaggi */
            SIZE_DATAMESS = IDX_INSERIMENTO_EFF_PART;

            // These are length limits for text fields. Greeting, user, password and APN all take
            // IDX_EV_PROGRAMMABILE, so the four always share one limit, while port (6) and URL
            // (100) are fixed literals.
            NAME_MAX_CHAR = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
            APN_MAX_CHAR = IDX_EV_PROGRAMMABILE;
            PORT_MAX_CHAR = 6;
            URL_MAX_CHAR = 100;
            GREETING_MAX_CHAR = IDX_EV_PROGRAMMABILE;
            USER_MAX_CHAR = IDX_EV_PROGRAMMABILE;
            PWD_MAX_CHAR = IDX_EV_PROGRAMMABILE;

            //STATUS AREA, ZONA E TERMINALE
            ALLARME_ZONA = 0;
            // Each status block starts where the previous one ends, and is as wide as the count of
            // the items it covers. With 5 zones, 5 doubled zones and 1 partition, the offsets run:
            // ALLARME_ZONA 0, SABOTAGGIO_TERMINALE 10, ALLARME_PARTIZIONE_INS_TOTALE 15,
            // INS_PERIMETRALE 16, SABOTAGGIO_PARTIZIONE 17, ESCLUSIONE_ZONA 18, TEMPOREALE_ZONA
            // 28, PARTIZIONE_NON_PRONTA_INS 38. Changing any count shifts every later offset.
            SABOTAGGIO_TERMINALE = ALLARME_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
            // Terminal tamper spans only MAX_NUM_ZONE (5), while zone alarm, exclusion and
            // real-time each span zones plus doubled zones (10).
            ALLARME_PARTIZIONE_INS_TOTALE = SABOTAGGIO_TERMINALE + MAX_NUM_ZONE;
            ALLARME_PARTIZIONE_INS_PERIMETRALE = ALLARME_PARTIZIONE_INS_TOTALE + MAX_NUM_PARTIZIONI;
            SABOTAGGIO_PARTIZIONE = ALLARME_PARTIZIONE_INS_PERIMETRALE + MAX_NUM_PARTIZIONI;
            ESCLUSIONE_ZONA = SABOTAGGIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
            TEMPOREALE_ZONA = ESCLUSIONE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
            PARTIZIONE_NON_PRONTA_INS = TEMPOREALE_ZONA + MAX_NUM_ZONE + MAX_NUM_ZONE_DOUBLING;
            RICHIESTA_INS_PARTIZIONE = PARTIZIONE_NON_PRONTA_INS + MAX_NUM_PARTIZIONI;
            RICHIESTA_INS_PARTIZIONE_STAY = RICHIESTA_INS_PARTIZIONE + MAX_NUM_PARTIZIONI;
            // Continuing the trace with one partition: RICHIESTA_INS_PARTIZIONE 39, its STAY
            // variant 40, INSERIMENTO_EFF_PART 41, STAY 42, RESET 43, exit time 44, entry time 45,
            // warning time 46, overtime 47, chime 48, forcing 49, MANCATO_INS_AREA 50,
            // RICONOSCIMENTO_CODICE_UTENTE 51.
            INSERIMENTO_EFF_PART = RICHIESTA_INS_PARTIZIONE_STAY + MAX_NUM_PARTIZIONI;
            INSERIMENTO_EFF_PART_STAY = INSERIMENTO_EFF_PART + MAX_NUM_PARTIZIONI;
            RESET_PARTIZIONE = INSERIMENTO_EFF_PART_STAY + MAX_NUM_PARTIZIONI;
            TEMPO_DI_USCITA_PARTIZIONE = RESET_PARTIZIONE + MAX_NUM_PARTIZIONI;
            TEMPO_DI_INGRESSO_PARTIZIONE = TEMPO_DI_USCITA_PARTIZIONE + MAX_NUM_PARTIZIONI;
            TEMPO_DI_PREAVVISO_PARTIZIONE = TEMPO_DI_INGRESSO_PARTIZIONE + MAX_NUM_PARTIZIONI;
            RICHIESTA_STRAORDINARIO_PARTIZIONE = TEMPO_DI_PREAVVISO_PARTIZIONE + MAX_NUM_PARTIZIONI;
            CAMPANELLO_PARTIZIONE = RICHIESTA_STRAORDINARIO_PARTIZIONE + MAX_NUM_PARTIZIONI;
            FORZATURA_PARTIZIONE = CAMPANELLO_PARTIZIONE + MAX_NUM_PARTIZIONI;
            MANCATO_INS_AREA = FORZATURA_PARTIZIONE + MAX_NUM_PARTIZIONI;
            RICONOSCIMENTO_CODICE_UTENTE = MANCATO_INS_AREA + MAX_NUM_PARTIZIONI;
            // From here the block widths come from capacities set from IDX_ constants (codes,
            // phone numbers, timers, programmables). Offsets past this line therefore depend on
            // those constants rather than on literals.
            RICONOSCIMENTO_CHIAVE_VALIDA = RICONOSCIMENTO_CODICE_UTENTE + MAX_NUM_CODICI;
            RICONOSCIMENTO_CODICE_SU_TASTIERA = RICONOSCIMENTO_CHIAVE_VALIDA + MAX_NUM_CHIAVI;
            RICONOSCIMENTO_CHIAVE_SU_LETTORE = RICONOSCIMENTO_CODICE_SU_TASTIERA + MAX_NUM_TASTIERE;
            RICONOSCIMENTO_CODICE_SU_PARTIZIONE = RICONOSCIMENTO_CHIAVE_SU_LETTORE + MAX_NUM_PROXI;
            RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE = RICONOSCIMENTO_CODICE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
            TELEFONATA_FALLITA = RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE + MAX_NUM_PARTIZIONI;
            // The failed-call block holds one flag per phone number, so its width is
            // MAX_NUM_TELEFONO.
            TIMER = TELEFONATA_FALLITA + MAX_NUM_TELEFONO;
            TERMOSTATO_TASTIERA = TIMER + MAX_NUM_TIMERS;
            SCENARIO = TERMOSTATO_TASTIERA + MAX_NUM_TASTIERE;
            // The scenario block is sized by MAX_NUM_MODI_INS (5), one flag per arming mode, and
            // the keypad thermostat block before it by MAX_NUM_TASTIERE (5).
            PROGRAMMABILE = SCENARIO + MAX_NUM_MODI_INS;
            SUPERTASTO = PROGRAMMABILE + MAX_NUM_PROGRAMMABILE;
            // The super-key block is a fixed 3 wide, the same literal 3 used for
            // MAX_NUM_DESCRIZIONI_SUPERKEYS. From here on each entry is a single flag, one past
            // the previous.
            SABOTAGGIO_CENTRALE_ANTIAPERTURA = SUPERTASTO + 3;
            SABOTAGGIO_CENTRALE_ANTISTRAPPO = SABOTAGGIO_CENTRALE_ANTIAPERTURA + 1;
            GUASTO_FUSIBILE_ZONE = SABOTAGGIO_CENTRALE_ANTISTRAPPO + 1;
            GUASTO_FUSIBILE_IBUS = GUASTO_FUSIBILE_ZONE + 1;
            BATTERIA_INEFF = GUASTO_FUSIBILE_IBUS + 1;
            MANCANZA_RETE = BATTERIA_INEFF + 1;
            SABOTAGGIO_EXPANDER = MANCANZA_RETE + 1;
            SABOTAGGIO_TASTIERA = SABOTAGGIO_EXPANDER + 1;
            SABOTAGGIO_LETTORE = SABOTAGGIO_TASTIERA + 1;
            SABOTAGGIO_SIRENA = SABOTAGGIO_LETTORE + 1;
            SAB_SL_BUS = SABOTAGGIO_SIRENA + 1;
            SCOMPARSA_EXPANDER = SAB_SL_BUS + 1;
            SCOMPARSA_TASTIERA = SCOMPARSA_EXPANDER + 1;
            SCOMPARSA_LETTORE = SCOMPARSA_TASTIERA + 1;
            SCOMPARSA_SIRENA = SCOMPARSA_LETTORE + 1;
            SCO_SL_BUS = SCOMPARSA_SIRENA + 1;
            OSCURAMENTO_RADIO = SCO_SL_BUS + 1;
            BATTERIA_BASSA_ZONA_WIRELESS = OSCURAMENTO_RADIO + 1;
            SCOMPARSA_ZONA_WIRELESS = BATTERIA_BASSA_ZONA_WIRELESS + 1;
            RICONOSCIMENTO = SCOMPARSA_ZONA_WIRELESS + 1;
            CODICE_FALSO = RICONOSCIMENTO + 1;
            CHIAVE_FALSA = CODICE_FALSO + 1;
            GUASTO_GSM = CHIAVE_FALSA + 1;
            GUASTO_LINEA_TELEFONICA = GUASTO_GSM + 1;
            EVENTO_TEST_PERIODICO = GUASTO_LINEA_TELEFONICA + 1;
            PERDITA_DATARIO = EVENTO_TEST_PERIODICO + 1;
            LOGGER_70 = PERDITA_DATARIO + 1;
            TELEFONATA_OK = LOGGER_70 + 1;
            INGRESSO_IN_PROGRAMMAZIONE = TELEFONATA_OK + 1;
            TELEFONATA_IN_CORSO = INGRESSO_IN_PROGRAMMAZIONE + 1;
            FALLITO_SMS = TELEFONATA_IN_CORSO + 1;
            MALFUNZIONAMENTO_USCITA = FALLITO_SMS + 1;
            // CREDITO_SCARSO is the last offset assigned in this layout. A new single flag
            // appended after it would take CREDITO_SCARSO + 1.
            CREDITO_SCARSO = MALFUNZIONAMENTO_USCITA + 1;

            // Indici eventi corrispondenti per i della descrizione nella stampante
            EV_ALLARME_Z_1 = 0;
            // These are event indices used for the printer description. Up to EV_BAD_TEL_1 they
            // copy IDX_ constants; from EV_TIMER_1 on they are literals.
            EV_SAB_TERM_1 = IDX_INSERIMENTO_EFF_PART;
            EV_ALL_AREA_1 = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
            EV_ALL_AREA_1_STAY = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
            EV_SAB_AREA_1 = IDX_CAMPANELLO_PARTIZIONE;
            EV_ESC_ZONA_1 = IDX_FORZINS_PARTIZIONE;
            EV_RT_ZONA_1 = IDX_TERMOSTATO_TASTIERA;
            EV_AREA_1_NOT_READY = IDX_NO_BATTERY;
            EV_ARM_REQ_AREA_1 = IDX_DEEP_DISCHARGE;
            EV_ARM_REQ_AREA_1_STAY = IDX_MANCANZA_RETE;
            EV_ARM_AREA_1 = IDX_SABOTAGGIO_EXPANDER;
            EV_ARM_AREA_1_STAY = IDX_SABOTAGGIO_TASTIERA;
            EV_RESET_AREA_1 = IDX_SABOTAGGIO_LETTORE;
            EV_EXIT_TIME_AREA_1 = IDX_SABOTAGGIO_SIRENA;
            EV_ENTRY_TIME_AREA_1 = IDX_SABOTAGGIO_NEXUS;
            EV_PREAVV_TIME_AREA_1 = IDX_SCOMPARSA_EXPANDER;
            EV_STRAORDINARIO_AREA_1 = IDX_SCOMPARSA_TASTIERA;
            EV_CAMPANELLO_AREA_1 = IDX_SCOMPARSA_LETTORE;
            EV_FORZATURA_INS_AREA_1 = IDX_SCOMPARSA_SIRENA;
            EV_MANCATO_INS_AREA_1 = IDX_SCOMPARSA_NEXUS;
            EV_RECOGNIZED_CODE_1 = IDX_OSCURAMENTO_RADIO;
            EV_RECOGNIZED_KEY_1 = IDX_EVENTO_TEST_PERIODICO2;
            EV_REC_CODE_ON_KEYPAD_1 = IDX_EVENTO_TEST_PERIODICO2;
            EV_REC_KEY_ON_INS_1 = IDX_TELEFONATA_IN_CORSO;
            EV_CODE_ON_PART_1 = IDX_RIC_CHIAM_LISTA_N;
            EV_KEY_ON_PART_1 = IDX_FALL_CHIAM_PSTN;
            EV_BAD_TEL_1 = IDX_FALL_CHIAM_GSM;
            // The gaps between 88, 98, 103, 108, 118 and 121 reserve 10, 5, 5, 10 and 3 slots for
            // the timer, thermostat, scenario, programmable and super-key series. The 5s match
            // MAX_NUM_TASTIERE and MAX_NUM_MODI_INS, and the 3 matches the super-key width.
            EV_TIMER_1 = 88;
            EV_TERMOSTATO_1 = 98;
            EV_SCENARIO_1 = 103;
            EV_PROGRAMMABILE_1 = 108;
            EV_SUPERKEY_1 = 118;
            // From 121 to 166 every event gets its own consecutive index. The highest, 166, is one
            // below MAX_NUM_EVENTI (167), so these indices fit within an event table of that many
            // entries.
            EV_APERTURA_CENTRALE = 121;
            EV_STRAPPO_CENTRALE = 122;
            EV_GUASTO_F_ZONE = 123;
            EV_GUASTO_F_IBUS = 124;
            EV_LOW_BATTERY = 125;
            EV_BAD_BATTERY = 126;
            EV_NO_BATTERY = 127;
            EV_DEEP_DISCHARGE = 128;
            EV_GUASTO_RETE = 129;
            EV_SAB_ESPANSIONE = 130;
            EV_SAB_TASTIERA = 131;
            EV_SAB_LETTORE = 132;
            EV_SAB_SIRENA = 133;
            EV_SAB_SL_BUS = 134;
            EV_SCOMPARSA_ESPANSIONE = 135;
            EV_SCOMPARSA_TASTIERA = 136;
            EV_SCOMPARSA_LETTORE = 137;
            EV_SCOMPARSA_SIRENA = 138;
            EV_CAMBIO_DATA_ORA = 139;
            EV_JAM_RADIO = 140;
            EV_LOW_BAT_WLS = 141;
            EV_SCOMPARSA_WLS = 142;
            EV_INSTALLER_CODE = 143;
            EV_BAD_CODE = 144;
            EV_BAD_KEY = 145;
            EV_GUASTO_GSM = 146;
            EV_NO_LINETEL = 147;
            EV_PERIODIC_TEST = 148;
            EV_PERIODIC_TEST_1 = 149;
            EV_PERIODIC_TEST_2 = 150;
            EV_RESTART = 151;
            EV_CODA_PIENA = 152;
            EV_TEL_OK = 153;
            EV_PROGRAMMING = 154;
            EV_TEL_ON = 155;
            EV_FALLITO_SMS = 156;
            EV_BAD_OUT = 157;
            EV_CREDITO_SCARSO = 158;
            EV_RETE_GSM_ASSENTE = 159;
            EV_RIC_CHIAM_LISTA_N = 160;
            EV_FALL_CHIAM_PSTN = 161;
            EV_FALL_CHIAM_GSM = 162;
            EV_INIZIO_SQUILLO = 163;
            EV_ROAMING = 164;
            EV_JAMMING = 165;
            EV_SUPERVISIONE = 166;

            // Seguono Definizioni per la programmabilità avanzate
            MAX_NUM_DESCRIZIONI_AREE = MAX_NUM_PARTIZIONI * MAX_CARATTERI;
            // Each description buffer size is its item count times MAX_CARATTERI. With the values
            // above, areas get 1 × MAX_CARATTERI, keypads and readers 5 × MAX_CARATTERI, and keys
            // 0 because MAX_NUM_CHIAVI is 0.
            MAX_NUM_DESCRIZIONI_ZONE = MAX_NUM_TERMINALI * MAX_CARATTERI;
            MAX_NUM_DESCRIZIONI_CODICI = MAX_NUM_CODICI * MAX_CARATTERI;
            MAX_NUM_DESCRIZIONI_PROXI = MAX_NUM_PROXI * MAX_CARATTERI;
            MAX_NUM_DESCRIZIONI_TASTIERE = MAX_NUM_TASTIERE * MAX_CARATTERI;
            MAX_NUM_DESCRIZIONI_EXPANDER = MAX_NUM_PROXI * MAX_CARATTERI;
            MAX_NUM_DESCRIZIONI_CHIAVI = MAX_NUM_CHIAVI * MAX_CARATTERI;
            MAX_NUM_DESCRIZIONI_NUMTEL = MAX_NUM_TELEFONO * MAX_CARATTERI;
            MAX_NUM_DESCRIZIONI_MOD_INS = MAX_NUM_MODI_INS * MAX_CARATTERI;
            MAX_NUM_DESCRIZIONI_TIMERS = MAX_NUM_TIMERS * MAX_CARATTERI;
            MAX_NUM_DESCRIZIONI_SUPERKEYS = 3 * MAX_CARATTERI;

            // Costanti per registrazione eventi del centralino Nav_0_V2
            TYPE_EV_ALLARME_Z_1 = 0;
            // Event type codes are listed in the same order as the EV_ printer indices above. The
            // first ten are literals 0 to 9, and from the arming event on each copies the matching
            // IDX_ constant.
            TYPE_EV_SAB_TERM_1 = 1;
            TYPE_EV_ALL_AREA_1 = 2;
            TYPE_EV_ALL_AREA_1_STAY = 3;
            TYPE_EV_SAB_AREA_1 = 4;
            TYPE_EV_ESC_ZONA_1 = 5;
            TYPE_EV_RT_ZONA_1 = 6;
            TYPE_EV_AREA_1_NOT_READY = 7;
            TYPE_EV_ARM_REQ_AREA_1 = 8;
            TYPE_EV_ARM_REQ_AREA_1_STAY = 9;
            TYPE_EV_ARM_AREA_1 = IDX_INSERIMENTO_EFF_PART;
            TYPE_EV_ARM_AREA_1_STAY = IDX_INSERIMENTO_EFF_PART_STAY;
            TYPE_EV_RESET_AREA_1 = IDX_RESET_PARTIZIONE;
            TYPE_EV_EXIT_TIME_AREA_1 = IDX_TEMPO_DI_USCITA_PARTIZIONE;
            TYPE_EV_ENTRY_TIME_AREA_1 = IDX_TEMPO_DI_INGRESSO_PARTIZIONE;
            TYPE_EV_PREAVV_TIME_AREA_1 = IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
            TYPE_EV_STRAORD_AREA_1 = IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
            TYPE_EV_CAMPANELLO_AREA_1 = IDX_CAMPANELLO_PARTIZIONE;
            TYPE_EV_FORZATURA_INS_AREA_1 = IDX_FORZINS_PARTIZIONE;
            TYPE_EV_MANCATO_INS_AREA_1 = IDX_MANCATO_INS_AREA;
            TYPE_EV_RECOGNIZED_CODE_1 = IDX_RICONOSCIMENTO_CODICE_UTENTE;
            TYPE_EV_RECOGNIZED_KEY_1 = IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
            TYPE_EV_REC_CODE_ON_KEYPAD_1 = IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
            TYPE_EV_REC_KEY_ON_INS_1 = IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;
            TYPE_EV_CODE_ON_PART_1 = IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
            TYPE_EV_KEY_ON_PART_1 = IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
            TYPE_EV_BAD_TEL_1 = IDX_TELEFONATA_FALLITA;
            TYPE_EV_TIMER_1 = IDX_TIMER;
            TYPE_EV_TERMOSTATO_1 = IDX_TERMOSTATO_TASTIERA;
            TYPE_EV_SCENARIO_1 = IDX_APPL_SCENARIO;
            TYPE_EV_PROGRAMMABILE_1 = IDX_EV_PROGRAMMABILE;
            TYPE_EV_SUPERKEY_1 = IDX_SUPERTASTO;
            TYPE_EV_APERTURA_CENTRALE = IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA;
            TYPE_EV_STRAPPO_CENTRALE = IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO;
            TYPE_EV_GUASTO_F_ZONE = IDX_GUASTO_FUSIBILE_ZONE;
            TYPE_EV_GUASTO_F_IBUS = IDX_GUASTO_FUSIBILE_IBUS;
            TYPE_EV_LOW_BATTERY = IDX_LOW_BATTERY;
            TYPE_EV_BAD_BATTERY = IDX_BAD_BATTERY;
            TYPE_EV_NO_BATTERY = IDX_NO_BATTERY;
            TYPE_EV_DEEP_DISCHARGE = IDX_DEEP_DISCHARGE;
            TYPE_EV_GUASTO_RETE = IDX_MANCANZA_RETE;
            TYPE_EV_SAB_ESPANSIONE = IDX_SABOTAGGIO_EXPANDER;
            TYPE_EV_SAB_TASTIERA = IDX_SABOTAGGIO_TASTIERA;
            TYPE_EV_SAB_LETTORE = IDX_SABOTAGGIO_LETTORE;
            TYPE_EV_SAB_SIRENA = IDX_SABOTAGGIO_SIRENA;
            TYPE_EV_SAB_SL_BUS = IDX_SABOTAGGIO_NEXUS;
            TYPE_EV_SCOMPARSA_ESPANSIONE = IDX_SCOMPARSA_EXPANDER;
            TYPE_EV_SCOMPARSA_TASTIERA = IDX_SCOMPARSA_TASTIERA;
            TYPE_EV_SCOMPARSA_LETTORE = IDX_SCOMPARSA_LETTORE;
            TYPE_EV_SCOMPARSA_SIRENA = IDX_SCOMPARSA_SIRENA;
            TYPE_EV_CAMBIO_DATA_ORA = IDX_SCOMPARSA_NEXUS;
            TYPE_EV_JAM_RADIO = IDX_OSCURAMENTO_RADIO;
            TYPE_EV_LOW_BAT_WLS = IDX_BATTERIA_BASSA_ZONA_WIRELESS;
            TYPE_EV_SCOMPARSA_WLS = IDX_SCOMPARSA_ZONA_WIRELESS;
            TYPE_EV_INSTALLER_CODE = IDX_RICONOSCIMENTO_CODICE;
            TYPE_EV_BAD_CODE = IDX_CODICE_FALSO;
            TYPE_EV_BAD_KEY = IDX_CHIAVE_FALSA;
            TYPE_EV_GUASTO_GSM = IDX_GUASTO_GSM;
            TYPE_EV_NO_LINETEL = IDX_GUASTO_LINEA_TELEFONICA;
            TYPE_EV_PERIODIC_TEST = IDX_EVENTO_TEST_PERIODICO;
            TYPE_EV_PERIODIC_TEST_1 = IDX_EVENTO_TEST_PERIODICO1;
            TYPE_EV_PERIODIC_TEST_2 = IDX_EVENTO_TEST_PERIODICO2;
            TYPE_EV_RESTART = IDX_RESET_CENTRALE;
            TYPE_EV_CODA_PIENA = IDX_CODA_TEL_PIENA;
            TYPE_EV_TEL_OK = IDX_TELEFONATA_OK;
            TYPE_EV_PROGRAMMING = IDX_INGRESSO_IN_PROGRAMMAZIONE;
            TYPE_EV_TEL_ON = IDX_TELEFONATA_IN_CORSO;
            TYPE_EV_FALLITO_SMS = IDX_FALLITO_INVIO_SMS;
            TYPE_EV_BAD_OUT = IDX_MALFUNZIONAMENTO_USCITA;
            TYPE_EV_CREDITO_SCARSO = IDX_CREDITO_SCARSO;
            TYPE_EV_RETE_GSM_ASSENTE = IDX_RETE_GSM_ASSENTE;
            TYPE_EV_RIC_CHIAM_LISTA_N = IDX_RIC_CHIAM_LISTA_N;
            TYPE_EV_FALL_CHIAM_PSTN = IDX_FALL_CHIAM_PSTN;
            TYPE_EV_FALL_CHIAM_GSM = IDX_FALL_CHIAM_GSM;
            TYPE_EV_INIZIO_SQUILLO = IDX_INIZIO_SQUILLO;
            TYPE_EV_ROAMING = IDX_ROAMING;
            TYPE_EV_JAMMING = IDX_JAMMING;
            TYPE_EV_SUPERVISIONE = IDX_SUPERVISIONE;
        }
        #endregion

        /// <summary>
        /// Imposta il nome della mappa del terminale che ha una determinata uscita
        /// </summary>
        private static void ParsingLineaMappa(string sLinea, ref string sNome, ref string sValore)
        {
            // The line must contain exactly two '(' characters. The text before the first one must
            // be three space-separated words for the third word to become sNome. The text after
            // the second '(' must contain exactly two ')'. The piece between those two ')' must
            // contain exactly one 'x', and the part after that 'x' is passed to ConvertAny2Any.
            // Example: "int a NOME (u)(p) 0x1F)" gives sNome "NOME" and converts "1F". If any
            // count differs, sValore keeps the caller's value.
            try
            {
                string[] sOs = sLinea.Split('(');
                // When this outer check fails, neither ref argument is touched. When it passes,
                // sNome is always written, as the word or as an empty string, before the value
                // part is examined.
                if (sOs.Length == 3)
                {
                    string[] sOs2 = sOs[0].Trim().Split(' ');
                    if (sOs2.Length == 3)
                        sNome = sOs2[2];
                    else
                        sNome = "";
                    string[] sOs3 = sOs[2].Trim().Split(')');
                    if (sOs3.Length == 3)
                    {
                        string[] sOs4 = sOs3[1].Split('x');
                        if (sOs4.Length == 2)
                            sValore = myLib.general.ConvertAny2Any(sOs4[1], IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE, IDX_INSERIMENTO_EFF_PART);
                    }
                }
            }
            catch
            {
                // Any exception from this body, such as a null sLinea or a failing conversion,
                // leaves sValore as "0". sNome may already have been changed by then.
                sValore = "0";
            }
        }

        /*..............................................................*/
        public static byte RestituisciNibble(byte hi_lo, byte data)
        {
            // A zero hi_lo masks data with IDX_TEMPO_DI_PREAVVISO_PARTIZIONE. Any nonzero hi_lo
            // returns the upper four bits moved down: data 0xA7 gives 0x0A.
            if (hi_lo == 0)
                return (byte)(data & IDX_TEMPO_DI_PREAVVISO_PARTIZIONE);
            return (byte)((data & 0xF0) >> 4);
        }

        public static void ImpostaNibble(byte hi_lo, ref byte data, byte val)
        {
            // This is the write side of RestituisciNibble with the same hi_lo rule. For the upper
            // half, val is shifted and cut to four bits, so val 0x13 stores 3 and data 0xA7
            // becomes 0x37 when the mask keeps the low bits. For the lower half, data keeps its
            // upper four bits.
            if (hi_lo == 0)
                data = (byte)((data & 0xF0) | (val & IDX_TEMPO_DI_PREAVVISO_PARTIZIONE));
            else
                data = (byte)((data & IDX_TEMPO_DI_PREAVVISO_PARTIZIONE) | ((val << 4) & 0xF0));
        }


       /// <summary>
       /// The method scans from index 0 and returns the first slot holding zero. It returns -1 when
       /// every slot is nonzero or the array is empty.
       /// </summary>
       private static int TrovaIndiceLiberoVettUsc(byte[] vett)
       {
           for (int i = 0; i < vett.Length; i++)
               if (vett[i] == 0) return i;
           return -1;
       }
        
       //viene ricalcolato sempre tutto da zero, non vengono spostate caselle
        public static void AggiornaVettoriUscite(ref Tag_RAM_Globale ram)
        {
            // The method assumes OutAddrOn and OutAddrOff hold at least MAX_NUM_ZONE entries,
            // Terminali at least MAX_NUM_ZONE, and Eventi at least MAX_NUM_EVENTI. Otherwise the
            // indexing below throws.
            int i_n;
            int i_f;
            
            byte b;
            // Both vectors are zeroed first, so only terminals that qualify in this pass end up
            // with an address.
            for (b = 0; b < ram.OutAddrOn.Length; b++)
                ram.OutAddrOn[b] = 0;

            for (b = 0; b < ram.OutAddrOff.Length; b++)
                ram.OutAddrOff[b] = 0;

            i_n = 0;
            i_f = 0;
            // Only terminals of type 1 or 2 get an address, and each stores its own 1-based number
            // at its own index in both vectors. Example: types [1,0,2,3,1] give OutAddrOn and
            // OutAddrOff [1,0,3,0,5].
            for (b = 0; b < MAX_NUM_ZONE; b++)
            {
                if (ram.Terminali[b].tipo_term == 1 || ram.Terminali[b].tipo_term == 2)
                {
                    if (i_n >= 0)
                        ram.OutAddrOn[b] = Convert.ToByte(b + 1);
                    if (i_f >= 0)
                        ram.OutAddrOff[b] = Convert.ToByte(b + 1);
                }
            }
            // For every event, bits 0 to 4 of output_added_on and output_added_off are checked
            // against the rebuilt vectors. A set bit whose vector slot is 0 is cleared. Example:
            // if terminal 1 is no longer type 1 or 2, bit 1 is removed from every event's added
            // outputs.
            for (int i = 0; i < MAX_NUM_EVENTI; i++)
            {
                for (b = 0; b < 5; b++)
                {
                    // The fields are cast to ushort only for the test. SetBit returns the new
                    // value, which must be assigned back for the clear to stick.
                    if (myLib.general.IsBitSet16((ushort)ram.Eventi[i].output_added_off, b))
                    {
                        if (ram.OutAddrOff[b] == 0)
                            ram.Eventi[i].output_added_off = myLib.general.SetBit(ram.Eventi[i].output_added_off, b, false);
                    }
                    if (myLib.general.IsBitSet16((ushort)ram.Eventi[i].output_added_on, b))
                    {
                        if (ram.OutAddrOn[b] == 0)
                            ram.Eventi[i].output_added_on = myLib.general.SetBit(ram.Eventi[i].output_added_on, b, false);
                    }
                }
            }
        }
        /// <summary>
        /// Fornisce l'indirizzo del 1° messaggio della serie.
        /// Se il messaggio è di sistema restituisce la serie base (C,
        ///     se di zona restituisce per le zone (Z) al posto del 1° messaggio per le aree (E) (vedi NumeroMessaggi)
        /// </summary>
        /// <param name="obj">E = Area, Z = Zona</param>
        /// <returns></returns>
        public static int MessaggioPartenza(char obj)
        {
            // The area series is counted past the base, arming-mode, zone and macro blocks. The
            // trailing +1 makes the result 1-based, like the zone case.
            switch (obj)
            {
                case 'E':
                    return MESS_BASE + MESS_MODIINS + MESS_ZONE + MESS_MACRO + 1;
                case 'Z':
                    // The zone series starts right after the arming-mode block.
                    return MESS_BASE + MESS_MODIINS + 1;
            }
            // Any other character, including 'C', returns 0.
            return 0;
        }
        /// <summary>
        /// Come il precedente, ma aggiunge il numero di codici validi nella serie che deve decodificare.
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="NumeroMessaggi"></param>
        /// <returns></returns>
        public static int MessaggioPartenza(int obj, ref int NumeroMessaggi)
        {
            // Object codes 50, 51 and 53 select the zone series. NumeroMessaggi receives
            // MESS_ZONE, and the start is MESS_BASE + MESS_MODIINS without the +1, one below what
            // the 'Z' overload returns. Every other code gets start 1 and a count of 255.
            switch (obj)
            {
                case 50:
                case 51:
                case 53:
                    NumeroMessaggi = MESS_ZONE;
                    return MESS_BASE + MESS_MODIINS;
                default:
                    NumeroMessaggi = 255;
                    return 1;
            }
        }
    } /* Fine Class RAM */
}
