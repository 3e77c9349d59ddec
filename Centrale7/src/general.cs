/*
 * Holds the shared numeric vocabulary for talking to an alarm control panel, as fixed constants
 * plus static fields that are filled in at run time: communication status codes, memory-area
 * selectors, device types, programming and living branch indexes, size limits, option indexes,
 * event codes and their voice-message indexes. The constructor rebuilds the static Release table
 * each time it runs. When the firmware string is not empty, it builds a Tag_RAM_Globale first and
 * then calls InizializzaVariabili with the panel type and firmware. The static fields are shared
 * by every instance, so constructing again overwrites that global state. Small helpers read and
 * write half-bytes and turn an image file into bytes.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.ServiceModel;
using System.Runtime.CompilerServices;
using System.Media;

using myLib;

using Personal;

namespace Centrale7
{
    public partial class general : myLib.general
    {
        /// <summary>
        /// The four model identifiers are kept as strings, which keeps their leading zeros; a
        /// numeric literal would drop them.
        /// </summary>
        public const string MODELLO_0 = "00515";
        public const string MODELLO_1 = "01050";
        public const string MODELLO_2 = "10100";
        public const string MODELLO_3 = "00505";
        // NUMERO MASSIMO OPZIONI
        public const byte MAX_NUM_OPZIONI = 10;
        // ---------------------------------------
        // MESSAGGI COMUNICAZIONE
        public const byte COMM_TUTTAPPOSTO = 0;
        /// <summary>
        /// The status codes are not one continuous run: 0 to 7 are used, the initialised marker is
        /// 0xFF, and the "not allowed" code is 80. Code that checks ranges must list these values
        /// explicitly.
        /// </summary>
        public const byte COMM_ERRORE = 1;
        public const byte COMM_ASSENTE = 2;
        public const byte COMM_VERSIONE = 3;
        public const byte COMM_ERROR_TIPOCENTR = 4;
        public const byte COMM_LOCKED = 5;
        /// <summary>
        /// 0xFF sits between 5 and 6 in the list, so it cannot be found by counting upward from the
        /// other codes.
        /// </summary>
        public const byte COMM_INIZIALIZZATA = 0xFF;
        public const byte COMM_STOPPED = 6;
        public const byte INST_DISABLED = 7;
        public const byte COMM_NON_CONSENTITA = 80;
        // ---------------------------------------
        // TIPOLOGIA ACCESSO MEMORIA
        public const int LEGGI_TUTTI = 0x0000FFFF;
        /// <summary>
        /// The memory-area selectors are the top values 0xFD to 0xFF plus 0x00. LEGGI_TUTTI is the
        /// one int in this area, with its low 16 bits all set.
        /// </summary>
        public const byte EEPROM_NOPRG = 0xFD;
        public const byte EEPROM = 0xFF;
        public const byte EEFLASH = 0xFE;
        public const byte RAM = 0x00;
        // ---------------------------------------
        // TIPO DISPOSITIVI ESTERNI
        public const byte PROXY = 1;
        /// <summary>
        /// The device type codes skip 4, 8 and 9, and POWER is written in hex as 10. A switch over
        /// these values should not assume the codes are contiguous.
        /// </summary>
        public const byte TASTIERA = 2;
        public const byte EXPANDER = 3;
        public const byte SIRENA = 5;
        public const byte ISOLATORE = 6;
        public const byte NEXUS = 7;
        public const byte POWER = 0x0A;
        // ---------------------------------------
        // TIPOLOGIA RAMO PROGRAMMAZIONE
        public const byte nTASTIERE = 0;
        /// <summary>
        /// The first programming level runs from 0 to 6. The deeper levels below restart at 0, so a
        /// value only has meaning together with its level.
        /// </summary>
        public const byte nPROXY = 1;
        public const byte nESPANSIONI = 2;
        public const byte nSIRENE = 3;
        public const byte nSENSORIVIDEO = 4;
        public const byte nSMARTLINK = 5;
        public const byte nIMPIANTO = 6;
        /// <summary>
        /// nPARTIZIONI and nTERMINALI reuse 0 and 1, the same values as nTASTIERE and nPROXY, and
        /// form their own sub-level.
        /// </summary>
        public const byte nPARTIZIONI = 0;
        public const byte nTERMINALI = 1;
        /// <summary>
        /// nZONE to nPINKEY are numbered 0 to 13 in one sequence. nCODICI and nCHIAVI restart at 0
        /// as a nested pair, so the value 0 appears three times in this block.
        /// </summary>
        public const byte nZONE = 0;
        public const byte nUSCITE = 1;
        public const byte nMODIINSERIMENTO = 2;
        public const byte nTIMER = 3;
        public const byte nUTENTI = 4;
        /// <summary>
        /// Only nCODICI and nCHIAVI make up this nested sub-level; nTELEFONO then resumes the outer
        /// count at 5.
        /// </summary>
        public const byte nCODICI = 0;
        public const byte nCHIAVI = 1;
        public const byte nTELEFONO = 5;
        public const byte nEVENTI = 6;
        public const byte nMESSAGGIVOCALI = 7;
        public const byte nICONE = 8;
        public const byte nMACRO = 9;
        public const byte nLAN = 10;
        public const byte nWIRELESS = 11;
        public const byte nLOGGER = 12;
        public const byte nPINKEY = 13;
        // ---------------------------------------
        // TIPOLOGIA RAMO LIVING

        public const byte LIVING_CENTRALE = 0;
        /// <summary>
        /// The living branch indexes run from 0 to 40 with no gaps or repeats, so each one can be
        /// used directly as a unique position.
        /// </summary>
        public const byte LIVING_PARTIZIONI = 1;
        public const byte LIVING_MODI_INSERIMENTO = 2;
        public const byte LIVING_MACRO = 3;
        public const byte LIVING_UTENTI = 4;
        public const byte LIVING_CODICI = 5;
        public const byte LIVING_CHIAVI = 6;
        public const byte LIVING_TIMER = 7;
        public const byte LIVING_EVENTI = 8;
        public const byte LIVING_TELEFONO = 9;
        public const byte LIVING_LOGGER = 10;
        public const byte LIVING_TERMINALI = 11;
        public const byte LIVING_ZONE = 12;
        public const byte LIVING_USCITE = 13;
        public const byte LIVING_MESSAGGI_VOCALI = 14;
        public const byte LIVING_ICONE = 15;
        public const byte LIVING_TASTIERE = 16;
        public const byte LIVING_PROXI = 17;
        public const byte LIVING_ESPANSIONI = 18;
        public const byte LIVING_SIRENE = 19;
        public const byte LIVING_SENSORIVIDEO = 20;
        public const byte LIVING_SMARTLINK = 21;
        public const byte LIVING_SMARTLAN = 22;
        public const byte LIVING_WIRELESS = 23;
        public const byte LIVING_PIN_KEY = 24;
        /// <summary>
        /// Entries 25 to 40 split the voice-message branch into its own subgroups, while entry 14
        /// stands for the branch as a whole.
        /// </summary>
        public const byte LIVING_MESSAGGI_VOCALI_LIBERI = 25;
        public const byte LIVING_MESSAGGI_VOCALI_MODINS = 26;
        public const byte LIVING_MESSAGGI_VOCALI_MACRO = 27;
        public const byte LIVING_MESSAGGI_VOCALI_BASE = 28;
        public const byte LIVING_MESSAGGI_VOCALI_CASELLAVOCALE = 29;
        public const byte LIVING_MESSAGGI_VOCALI_ZONE = 30;
        public const byte LIVING_MESSAGGI_VOCALI_PARTIZIONI = 31;
        public const byte LIVING_MESSAGGI_VOCALI_CODICI = 32;
        public const byte LIVING_MESSAGGI_VOCALI_CHIAVI = 33;
        public const byte LIVING_MESSAGGI_VOCALI_TASTIERE = 34;
        public const byte LIVING_MESSAGGI_VOCALI_PROXI = 35;
        public const byte LIVING_MESSAGGI_VOCALI_SUPERTASTI = 36;
        public const byte LIVING_MESSAGGI_VOCALI_BASE2 = 37;
        public const byte LIVING_MESSAGGI_VOCALI_UTENTE = 38;
        public const byte LIVING_MESSAGGI_VOCALI_EVENTO = 39;
        public const byte LIVING_MESSAGGI_VOCALI_LIBERI2 = 40;
        //-------------------------------------------------------
        // LIMITAZIONI
        public const int SIZE_DATAMESS = 10;
        /// <summary>
        /// These limits are compile-time constants, unlike the MAX_NUM_* fields further down, which
        /// are static fields assigned at run time.
        /// </summary>
        public const byte MAX_NUM_RAMI_BASE = 25;
        public const byte N_TASTI_RADIOCOMANDO = 4;
        public static string[,] Release;
        /// <summary>
        /// These flags start as false and Release starts as null until the constructor runs.
        /// Nothing in this class assigns the flags.
        /// </summary>
        public static bool ISVALROTRA;
        public static bool ISVALROTRASOFTWARE;
        public static bool AUTH_GALVARIO;
        //--------------------------------------------------------

        public const byte CHIAVI_OPZ_RONDA = 0;
        /// <summary>
        /// The key option indexes skip from 3 to 7, so 4 to 6 are not defined here.
        /// </summary>
        public const byte CHIAVI_OPZ_SERVIZIO = 1;
        public const byte CHIAVI_OPZ_MACRO = 2;
        public const byte CHIAVI_OPZ_NO_DIS = 3;
        public const byte CHIAVI_OPZ_VIA_RADIO = 7;

        //--------------------------------------------------------
        // TIPI DI CODICE
        public const byte COD_UTENTE = 0x00;
        /// <summary>
        /// The three code types are plain values 0 to 2, not bit flags.
        /// </summary>
        public const byte COD_MANAGER = 0x01;
        public const byte COD_MASTER = 0x02;
        // Abilitazioni menù
        public const byte CODICI_ABILITA_MENU_GEST_ALLARMI = 0;
        /// <summary>
        /// The menu permission indexes run from 0 to 14 in one layout.
        /// </summary>
        public const byte CODICI_ABILITA_MENU_INSERIMENTI = 1;
        public const byte CODICI_ABILITA_MENU_FUNZIONI_VOCALI = 2;
        public const byte CODICI_ABILITA_MENU_ATTIVAZIONI = 3;
        public const byte CODICI_ABILITA_MENU_VISUALIZZAZIONE = 4;
        public const byte CODICI_ABILITA_MENU_CONTROLLO_USCITE = 5;
        public const byte CODICI_ABILITA_MENU_DATA_ORA = 6;
        public const byte CODICI_ABILITA_MENU_IMPOSTAZIONE_TASTIERA = 7;
        public const byte CODICI_ABILITA_MENU_CAMBIO_PIN = 8;
        public const byte CODICI_ABILITA_RICH_TELEASSISTENZA = 9;
        public const byte CODICI_ABILITA_RICH_STRAORDINARIO = 10;
        public const byte CODICI_ABILITA_MENU_FUNZIONI_TELEFONICHE = 11;
        public const byte CODICI_ABILITA_MENU_TERMOSTATO = 12;
        public const byte CODICI_ABILITA_RICH_TELEASS_NEXUS = 13;
        public const byte CODICI_ABILITA_CODICI = 14;

        /// <summary>
        /// This second set of indexes reuses 9 to 12 under different names, so the same number
        /// means a different permission in each layout. Code must not mix the two sets for one
        /// record.
        /// </summary>
        public const byte CODICI_ABILITA_MENU_NUMERITELEFONO_30 = 9;
        public const byte CODICI_ABILITA_RICH_TELEASSISTENZA_30 = 10;
        public const byte CODICI_ABILITA_RICH_STRAORDINARIO_30 = 11;
        public const byte CODICI_ABILITA_MENU_TERMOSTATO_30 = 12;

        //--------------------------------------------------------
        // TIPI DI TERMINALE
        public const byte TERMINALI_POLARITA = 0;
        /// <summary>
        /// The terminal type values run from 0 to 6. TERMINALI_POLARITA takes 0, so a zero value is
        /// a real type, not "unset".
        /// </summary>
        public const byte TERMINALI_MONOSTABILE = 1;
        public const byte TERMINALI_BEEP = 2;
        public const byte TERMINALI_LED = 3;
        public const byte TERMINALI_NO_OFF_SU_RIP = 4;
        public const byte TERMINALI_CONTROLLO_REMOTO = 5;
        public const byte TERMINALI_TERM_SU_TASTIERA = 6;
        //-------------------------------------------------------
        // TIPO ZONA
        public const byte TERMINALE_TIPO_ZONA = 0;
        /// <summary>
        /// A terminal is a zone, an output, or both (0, 1 or 2).
        /// </summary>
        public const byte TERMINALE_TIPO_USCITA = 1;
        public const byte TERMINALE_TIPO_MISTO = 2;
        //-------------------------------------------------------
        // NATURA DELLA ZONA
        public const byte ZONA_TIPO_IMMEDIATA = 0;
        /// <summary>
        /// The zone nature values run from 0 to 11 without gaps. Data from the panel outside that
        /// range has no name here.
        /// </summary>
        public const byte ZONA_TIPO_RITARDATA = 1;
        public const byte ZONA_TIPO_PERCORSO = 2;
        public const byte ZONA_TIPO_PANICO = 3;
        public const byte ZONA_TIPO_24ORE = 4;
        public const byte ZONA_TIPO_INCENDIO = 5;
        public const byte ZONA_TIPO_TECNOLOGICA = 6;
        public const byte ZONA_TIPO_GUASTO = 7;
        public const byte ZONA_TIPO_INSERIMENTO = 8;
        public const byte ZONA_TIPO_COMMUTAZIONE = 9;
        public const byte ZONA_TIPO_INSEGUIMENTO = 10;
        public const byte ZONA_TIPO_CONTEGGIO = 11;        
        //-------------------------------------------------------
        // OPZIONI ZONE
        public const byte ZONA_OPZ_NON_ESCLUDIBILE = 0;
        /// <summary>
        /// The zone option indexes run from 0 to 6.
        /// </summary>
        public const byte ZONA_OPZ_AUTOESCLUDIBILE = 1;
        public const byte ZONA_OPZ_CAMPANELLO = 2;
        public const byte ZONA_OPZ_TEST = 3;
        public const byte ZONA_OPZ_SILENZIOSA = 4;
        public const byte ZONA_OPZ_INTERNA = 5;
        public const byte ZONA_OPZ_AND = 6;
        //-------------------------------------------------------
        // LIVELLO TEMPOREALE
        public const byte ZONA_LIVELLO_ALLARME = 0;
        /// <summary>
        /// The live level values skip 5. The shutter and inertial entries, 6 and 7, follow that
        /// gap.
        /// </summary>
        public const byte ZONA_LIVELLO_SABOTAGGIO = 1;
        public const byte ZONA_LIVELLO_RIPOSO = 2;
        public const byte ZONA_LIVELLO_ALLARME_ZONA_1 = 3;
        public const byte ZONA_LIVELLO_ALLARME_ZONA_2 = 4;
        public const byte ZONA_TAPPARELLA = 6;
        public const byte ZONA_INERZIALE = 7;
        //-------------------------------------------------------
        // OPZIONI TERMINALI TASTIERA
        public const byte TASTIERA_AUTENTICAZIONE = 0;
        /// <summary>
        /// TASTIERA_ATTIVA is 0, the same as TASTIERA_AUTENTICAZIONE, so the two names can be told
        /// apart only by the context they are used in.
        /// </summary>
        public const byte TASTIERA_AUTENTICAZIONE_S = 1;
        public const byte TASTIERA_CONFERMA = 2;
        public const byte TASTIERA_BYPASS = 3;
        public const byte TASTIERA_ATTIVA = 0;
        //-------------------------------------------------------
        // GESTIONE SUPERTASTI E CONTATORI
        public const byte MAX_NUM_SUPERTASTI = 3;
        /// <summary>
        /// These byte constants must stay at or below 255, which the compiler enforces for byte
        /// declarations.
        /// </summary>
        public const byte MAX_NUM_CONTATORI = 10;
        public const byte MAX_CARATTERI = 16;
        // GESTIONE RUBRICA
        public const byte MAX_NUM_ADDRESSBOOK = 20;
        // GESTIONE SMARTLINK
        public const byte MAX_N_TEL_SLINK = 200;
        /// <summary>
        /// The SMARTLINK limits cap phone entries at 200, macros at 30 (24 of them programmable),
        /// and SMS messages at 50 of up to 80 characters each.
        /// </summary>
        public const byte MAX_DATI_N_TEL_SLINK = 20;
        public const byte MAX_MACRO_SLINK = 30;
        public const byte MAX_MACRO_SLINK_PROGRAMMABILI = 24;
        public const byte MAX_SMS_SLINK = 50;
        public const byte MAX_SMS_CHAR_SLINK = 80;
        // MESSAGGI SALVATI IN FILE
        public const byte MAX_MESSAGGI_SLINK = 100;
        
        // LUNGHEZZA DELLE STRUTTURE UTILIZZATE PER SMARTLINK E NEXUS
        public const byte MAX_STRUCT_REQ_CREDIT = 91;
        /// <summary>
        /// These are fixed record lengths for the SMARTLINK and NEXUS structures. A buffer sized
        /// with one of them must match the layout exactly.
        /// </summary>
        public const byte MAX_STRUCT_SMS = 140;
        public const byte MAX_STRUCT_NUM_TEL_SL = 23;
        public const byte MAX_STRUCT_MACRO_SL = 38;
        public const byte MAX_STRUCT_CREDITO_NEXUS = 4;
        // STRUTTURE PER NUOVI EVENTI PROGRAMMABILI
        public const byte MAX_STRUCT_EVENTO_PROGRAMMABILE = 48;
        /// <summary>
        /// The fixed record lengths for programmable events, timers and counters are 48, 19 and 21.
        /// </summary>
        public const byte MAX_STRUCT_TEMPORIZZATORE = 19;
        public const byte MAX_STRUCT_CONTATORE = 21;

        // GESTIONE LED SIRENA
        public const byte N_EV_LED_SIRENA = 5;
        // GESTIONE VIDEO
        public const byte N_EVENTS_VIDEO = 10;        
        /// <summary>
        /// MAX_NUM_STRUCT_SENSOREVIDEO is 115, which stays within the byte range like the other
        /// limits.
        /// </summary>
        public const byte MAX_NUM_STRUCT_LED_SIRENA = 40;
        public const byte MAX_NUM_STRUCT_SENSOREVIDEO = 115;
        //--------------------------------------------------------
        public const byte EVENTO_400_OPZIONI_LOGGABLE_ON = 0;
        /// <summary>
        /// The sixteen event option indexes run from 0 to 15 in one continuous sequence.
        /// </summary>
        public const byte EVENTO_400_OPZIONI_LOGGABLE_OFF = 1;
        public const byte EVENTO_400_OPZIONI_SEGNALAZIONE = 2;
        public const byte EVENTO_400_OPZIONI_SILENZIOSA = 3;
        public const byte EVENTO_400_OPZIONI_RESET_CODA = 4;
        public const byte EVENTO_400_OPZIONI_MESS_ADDR = 5;
        public const byte EVENTO_400_OPZIONI_MESS_LOC_ATT = 6;
        public const byte EVENTO_400_OPZIONI_MESS_LOC_RIP = 7;
        public const byte EVENTO_400_OPZIONI_MESS_AUTO = 8;
        public const byte EVENTO_400_OPZIONI_PRIORITARIO = 9;
        public const byte EVENTO_400_OPZIONI_FORZA_GSM = 10;
        public const byte EVENTO_400_OPZIONI_SMS_AUTOMATICO = 11;
        public const byte EVENTO_400_OPZIONI_ABILITA_INVIO_SMS = 12;
        public const byte EVENTO_400_OPZIONI_MESS_TIPO_HI = 13;
        public const byte EVENTO_400_OPZIONI_MESS_A_HI = 14;
        public const byte EVENTO_400_OPZIONI_MESS_B_HI = 15;
        // CATEGORIE EVENTI
        public const byte CAT_ALLARMI = 0;
        public const byte CAT_INSERIMENTI = 1;
        /// <summary>
        /// Valore affinché un evento vada alla categoria ESCLUSIONI/CANCELLAZIONI VIDEO.
        /// </summary>
        public const byte CAT_ESC_CANC = 2;

        /// <summary>
        /// The event categories run from 0 to 5 in order, with CAT_ESC_CANC at 2.
        /// </summary>
        public const byte CAT_GUASTI = 3;
        public const byte CAT_AUT = 4;
        public const byte CAT_MISC = 5;
        /// <summary>
        /// The user-code option indexes are static fields, not constants, so they hold 0 until
        /// something assigns them at run time.
        /// </summary>
        public static byte CODICI_OPZ_UTENTE_PRIMARIO;
        public static byte CODICI_OPZ_FILTRO_CON_AREE;
        public static byte CODICI_OPZ_MENU_TESTO;
        public static byte CODICI_OPZ_MENU_UTENTE;
        public static byte CODICI_OPZ_VOICE_ON;
        public static byte CODICI_OPZ_REMOTO;
        public static byte CODICI_OPZ_RONDA;
        public static byte CODICI_OPZ_FISSO;
        
        /// <summary>
        /// These are ints, unlike most limits here, so the message count and flash size can go
        /// above 255.
        /// </summary>
        public static int MAX_NUM_MESSAGGI;
        public static int SIZE_DATA_FLASH;
        // DEFINIZIONE NUMERICA DELLE LOGICHE OPERATIVE
        public static byte MAX_NUM_TIPI_TELEFONICI;
        public static byte MAX_NUM_TIPI_INSERIMENTO;
        public static byte MAX_NUM_MASK_USCITE;
        public static byte MAX_NUM_TIPI_ZONE;
        public static byte MAX_NUM_BILANCIAMENTO;
        public static byte MAX_NUM_STATI_BILANCIAMENTO;
        public static byte MAX_NUM_RIGHE;
        public static byte MAX_NUM_COLONNE;
        public static byte MAX_NUM_DATI_ICONA;
        public static byte MAX_NUM_ICONE;
        public static byte MAX_NUM_PARTIZIONI;
        public static byte MAX_NUM_DATI_PARTIZIONI;
        public static byte MAX_NUM_TIMERS;
        public static byte MAX_NUM_DATI_TIMERS;
        public static byte MAX_NUM_DATI_TERMINALI;
        public static byte MAX_NUM_DATI_ZONE;
        public static byte MAX_NUM_TELEFONO;
        public static byte MAX_NUM_DATI_TELEFONO;
        public static byte MAX_NUM_CIFRE_TELEFONO;
        public static byte MAX_NUM_EXCEPTIONS;
        public static byte MAX_NUM_DAYSOFWEEK;
        public static byte MAX_NUM_MODI_INS;
        public static byte MAX_NUM_DATI_MODI_INS;
        public static byte MAX_NUM_MACRO;        
        public static byte MAX_NUM_CHIAVI;
        public static byte MAX_NUM_DATI_CHIAVI;
        /// <summary>
        /// MAX_NUM_CODICI is a ushort, so the code count can exceed 255, while most of its
        /// neighbours are bytes.
        /// </summary>
        public static ushort MAX_NUM_CODICI;
        public static byte MAX_NUM_DATI_CODICI;
        public static byte MAX_TASTI_FUNZIONE;
        public static byte MAX_TASTI_GENERICI;
        public static byte MAX_NUM_SOGLIE;
        public static byte MAX_NUM_TERMINALI;
        public static byte MAX_NUM_USCITE_FISSE;
        public static byte MAX_NUM_TERMINALI_LOGICI;
        public static byte MAX_NUM_TERMINALI_FISICI;
        public static byte MAX_NUM_USCITE;
        public static byte MAX_NUM_ZONE;
        public static byte MAX_NUM_ZONE_DOUBLING;
        public static byte MAX_NUM_ZONE_REALI;
        public static byte MAX_NUM_INTESTAZIONI_MESSAGGI;
        /// <summary>
        /// MAX_NUM_EVENTI is a ushort, and MAX_NUM_LOGGER further down is an int, so both can be
        /// larger than a byte.
        /// </summary>
        public static ushort MAX_NUM_EVENTI;
        public static byte MAX_NUM_EVENTI_LIBERI;
        public static byte MAX_NUM_DATI_EVENTI;
        public static byte MAX_NUM_TASTIERE;
        public static byte MAX_NUM_F_TASTIERE;
        public static byte MAX_NUM_DATI_TASTIERE;
        public static byte MAX_NUM_PROXI;
        public static byte MAX_NUM_DATI_PROXI;
        public static byte MAX_NUM_EXPANDER;
        public static byte MAX_NUM_SIRENE;
        public static byte MAX_NUM_SENSORIVIDEO;
        public static byte MAX_NUM_INT_EVENTI;
        public static int MAX_NUM_LOGGER;
        public static byte MAX_NUM_DATI_LOGGER;
        public static byte MAX_NUM_DATI_PATTERN;
        public static byte MAX_NUM_DATI_TERMOSTATO;
        public static byte MAX_NUM_SENSORI_RICEVITORE;
        public static byte MAX_NUM_SMARTLINK;
        public static byte MAX_NUM_PROGRAMMABILE;
        public static byte MAX_NUM_DATI_CHIAVI_CRIPT;
        // DEFINIZIONE NUMERICA DEI MESSAGGI VOCALI
        public static byte MESS_LIBERI;
        public static byte MESS_MODIINS;
        public static byte MESS_MACRO;
        public static byte MESS_FREE1;
        public static byte MESS_BASE;
        public static byte MESS_FREE2;
        public static byte MESS_CASELLAVOCALE;
        public static byte MESS_ZONE;
        public static byte MESS_PARTIZIONI;
        public static byte MESS_CODICI;
        public static byte MESS_CHIAVI;
        public static byte MESS_TASTIERE;
        public static byte MESS_PROXI;
        public static byte MESS_SUPERTASTI;
        public static byte MESS_FREE3;
        public static byte MESS_BASE2;
        public static byte MESS_UTENTE;
        public static byte MESS_EVENTO;
        public static byte MESS_FREE4;
        public static byte MESS_LIBERI2;
        // DEFINIZIONI NUMERICHE ALTRE
        public static byte PROGRAM_MODE;
        /// <summary>
        /// These partition option values are also assigned at run time rather than fixed at compile
        /// time.
        /// </summary>
        public static byte PART_AUTORESET;
        public static byte PART_SELF_ARM;
        public static byte PART_RESET_TEL;
        // DEFINIZIONE EVENTI STANDARD IN GENERALE
        public static int ALLARME_ZONA;
        public static int SABOTAGGIO_TERMINALE;
        public static int ALLARME_PARTIZIONE_INS_TOTALE;
        public static int ALLARME_PARTIZIONE_INS_PERIMETRALE;
        public static int SABOTAGGIO_PARTIZIONE;
        public static int ESCLUSIONE_ZONA;
        public static int PARTIZIONE_NON_PRONTA_INS;
        public static int RICHIESTA_INS_PARTIZIONE;
        public static int RICHIESTA_INS_PARTIZIONE_STAY;
        public static int INSERIMENTO_EFF_PART;
        public static int INSERIMENTO_EFF_PART_STAY;
        public static int RESET_PARTIZIONE;
        public static int TEMPO_DI_USCITA_PARTIZIONE;
        public static int TEMPO_DI_INGRESSO_PARTIZIONE;
        public static int TEMPO_DI_PREAVVISO_PARTIZIONE;
        public static int RICHIESTA_STRAORDINARIO_PARTIZIONE;
        public static int CAMPANELLO_PARTIZIONE;
        public static int RICONOSCIMENTO_CODICE_UTENTE;
        public static int RICONOSCIMENTO_CHIAVE_VALIDA;
        public static int RICONOSCIMENTO_CODICE_SU_TASTIERA;
        public static int RICONOSCIMENTO_CHIAVE_SU_LETTORE;
        public static int RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
        public static int RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
        public static int TELEFONATA_FALLITA;
        public static int TIMER;
        public static int SUPERTASTO;
        public static int SABOTAGGIO_CENTRALE_ANTIAPERTURA;
        public static int SABOTAGGIO_CENTRALE_ANTISTRAPPO;
        public static int GUASTO_FUSIBILE_ZONE;
        public static int GUASTO_FUSIBILE_IBUS;
        public static int BATTERIA_INEFF;
        public static int MANCANZA_RETE;
        public static int SABOTAGGIO_EXPANDER;
        public static int SABOTAGGIO_TASTIERA;
        public static int SABOTAGGIO_LETTORE;
        public static int SCOMPARSA_EXPANDER;
        public static int SCOMPARSA_TASTIERA;
        public static int SCOMPARSA_LETTORE;
        public static int OSCURAMENTO_RADIO;
        public static int BATTERIA_BASSA_ZONA_WIRELESS;
        public static int SCOMPARSA_ZONA_WIRELESS;
        public static int RICONOSCIMENTO;
        public static int CODICE_FALSO;
        public static int CHIAVE_FALSA;
        public static int GUASTO_LINEA_TELEFONICA;
        public static int EVENTO_TEST_PERIODICO;
        public static int PERDITA_DATARIO;
        public static int LOGGER_70;
        public static int TELEFONATA_OK;
        public static int INGRESSO_IN_PROGRAMMAZIONE;
        public static int TELEFONATA_IN_CORSO;
        public static int MALFUNZIONAMENTO_USCITA;
        public static int TEMPOREALE_ZONA;
        public static int FORZATURA_PARTIZIONE;
        public static int TERMOSTATO_TASTIERA;
        public static int SCENARIO;
        public static int SABOTAGGIO_SIRENA;
        public static int SCOMPARSA_SIRENA;
        public static int DISARM_AREA;
        public static int SABOTAGGIO_VIDEO;
        public static int SCOMPARSA_VIDEO;

        // Gestione associazioni per i messaggi vocali

        public static int IDX_ALLARME_ZONA;
        public static int IDX_SABOTAGGIO_TERMINALE;
        public static int IDX_ALLARME_PARTIZIONE_INS_TOTALE;
        public static int IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE;
        public static int IDX_SABOTAGGIO_PARTIZIONE;
        public static int IDX_ESCLUSIONE_ZONA;
        public static int IDX_PARTIZIONE_NON_PRONTA_INS;
        public static int IDX_RICHIESTA_INS_PARTIZIONE;
        public static int IDX_RICHIESTA_INS_PARTIZIONE_STAY;
        public static int IDX_INSERIMENTO_EFF_PART;
        public static int IDX_INSERIMENTO_EFF_PART_STAY;
        public static int IDX_RESET_PARTIZIONE;
        public static int IDX_TEMPO_DI_USCITA_PARTIZIONE;
        public static int IDX_TEMPO_DI_INGRESSO_PARTIZIONE;
        public static int IDX_TEMPO_DI_PREAVVISO_PARTIZIONE;
        public static int IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE;
        public static int IDX_CAMPANELLO_PARTIZIONE;
        public static int IDX_RICONOSCIMENTO_CODICE_UTENTE;
        public static int IDX_RICONOSCIMENTO_CHIAVE_VALIDA;
        public static int IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA;
        public static int IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE;
        public static int IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
        public static int IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
        public static int IDX_TELEFONATA_FALLITA;
        public static int IDX_TIMER;
        public static int IDX_SUPERTASTO;
        public static int IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA;
        public static int IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO;
        public static int IDX_GUASTO_FUSIBILE_ZONE;
        public static int IDX_GUASTO_FUSIBILE_IBUS;
        public static int IDX_BATTERIA_INEFF;
        public static int IDX_MANCANZA_RETE;
        public static int IDX_SABOTAGGIO_EXPANDER;
        public static int IDX_SABOTAGGIO_TASTIERA;
        public static int IDX_SABOTAGGIO_LETTORE;
        public static int IDX_SCOMPARSA_EXPANDER;
        public static int IDX_SCOMPARSA_TASTIERA;
        public static int IDX_SCOMPARSA_LETTORE;
        public static int IDX_OSCURAMENTO_RADIO;
        public static int IDX_BATTERIA_BASSA_ZONA_WIRELESS;
        public static int IDX_SCOMPARSA_ZONA_WIRELESS;
        public static int IDX_RICONOSCIMENTO;
        public static int IDX_CODICE_FALSO;
        public static int IDX_CHIAVE_FALSA;
        public static int IDX_GUASTO_LINEA_TELEFONICA;
        public static int IDX_EVENTO_TEST_PERIODICO;
        public static int IDX_PERDITA_DATARIO;
        public static int IDX_LOGGER_70;
        public static int IDX_TELEFONATA_OK;
        public static int IDX_INGRESSO_IN_PROGRAMMAZIONE;
        public static int IDX_TELEFONATA_IN_CORSO;
        public static int IDX_MALFUNZIONAMENTO_USCITA;
        public static int IDX_TEMPOREALE_ZONE;  //Index evento del tempereale x vocale
        public static int IDX_FORZINS_PARTIZIONE;  //Index evento dell'fs su partizi x vocale
        public static int IDX_TERMOSTATO_TASTIERA;
        public static int IDX_SCENARIO;
        public static int IDX_SABOTAGGIO_SIRENA;
        public static int IDX_SCOMPARSA_SIRENA;
        /// <summary>
        /// MANCATO_INS_AREA and PROGRAMMABILE are event codes placed inside the IDX_ block. Their
        /// index fields are IDX_MANCATO_INS_AREA and IDX_PROGRAMMABILE, further down.
        /// </summary>
        public static int MANCATO_INS_AREA;
        public static int PROGRAMMABILE;
        // nuova gestione stato sabotaggio/scomparsa del bus degli SMARTLINK
        public static int SAB_SL_BUS;
        public static int SCO_SL_BUS;
        /// <summary>
        /// The GSM, SMS, credit, periodic test and panic entries come as pairs of an event field
        /// and an IDX_ field.
        /// </summary>
        public static int GUASTO_GSM;
        public static int FALLITO_SMS;
        public static int CREDITO_SCARSO;
        public static int IDX_CREDITO_SCARSO;
        public static int TEST_PERIODICI;
        public static int IDX_TEST_PERIODICI;
        public static int PANICO;
        public static int IDX_PANICO;
        // Nuova gestione Videocontrollo
        public static int SABOTAGGIO_V_MONITOR;
        /// <summary>
        /// Each video-monitor event has a matching IDX_ field placed next to it.
        /// </summary>
        public static int IDX_SABOTAGGIO_V_MONITOR;
        public static int SCOMPARSA_V_MONITOR;
        public static int IDX_SCOMPARSA_V_MONITOR;
        public static int IDX_MANCATO_INS_AREA;
        public static int IDX_PROGRAMMABILE;
        public static int IDX_SAB_SL_BUS;
        public static int IDX_SCO_SL_BUS;
        public static int IDX_GUASTO_GSM;
        public static int IDX_FALLITO_SMS;
        public static int IDX_CONN_GPRS_PERSA;
        public static int IDX_DISARM_AREA;
        public static int IDX_SABOTAGGIO_VIDEO;
        public static int IDX_SCOMPARSA_VIDEO;
        /// <summary>
        /// The dialler and event option values are static bytes that start at 0 until assigned at
        /// run time.
        /// </summary>
        public static byte EVENTO_COMBINATORE_AUTOMATICO;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE;
        public static byte EVENTO_OPT_LOGGABLE_ON;
        public static byte EVENTO_OPT_LOGGABLE_OFF;
        public static byte EVENTO_OPT_EVENTO_PERIODICO;
        public static byte EVENTO_OPT_SILENZIOSO;
        public static byte EVENTO_OPT_RESET_CODA_TELEFONICA;
        public static byte EVENTO_PRIORITARIO;

        /// <summary>
        /// The start and end proxy-programming command codes are static ints that start at 0 until
        /// assigned.
        /// </summary>
        public static int CMD_INIZIO_PRG_IND_PROXI;
        public static int CMD_FINE_PRG_IND_PROXI;

        /// <summary>
        /// The base constructor of myLib.general runs first. An empty Firmware string leaves
        /// everything except Release untouched. A null Firmware is not equal to "", so it takes the
        /// initialising branch.
        /// </summary>
        public general(byte TipoCentrale, globaldef.globaldatatype DatiGlobali, string Firmware)
        {
            // Release is replaced on every construction with an 8-by-2 table. Only column 0
            // receives labels, so Release[i, 1] stays null for every row i.
            Release = new string[8, 2];
            Release[0, 0] = "1.0x";
            Release[1, 0] = "2.0x";
            Release[2, 0] = "2.1x";
            Release[3, 0] = "3.0x";
            Release[4, 0] = "4.0x";
            Release[5, 0] = "5.0x";
            Release[6, 0] = "5.1x";
            Release[7, 0] = "6.0x";

            // Initialisation needs a firmware string, because both calls below take it as an
            // argument.
            if (Firmware != "")
            {
                // Tag_RAM_Globale is built before InizializzaVariabili, so anything its
                // constructor does with the panel type, global data and firmware happens first.
                general.Tag_RAM_Globale Tag_Ram_Base = new general.Tag_RAM_Globale(TipoCentrale, DatiGlobali, Firmware);

                InizializzaVariabili(TipoCentrale, Firmware);
            }
        }

        /// <summary>
        /// Reads the file at sPath read-only, decodes it as an image, and returns the bytes that
        /// ImageConverter produces for that image. Any exception, such as a missing file or content
        /// that is not an image, is caught, and the method returns null.
        /// </summary>
        private static byte[] ConvertiInByte(string sPath)
        {
            // Starting from null means every failure path in the try block ends with null as the
            // result.
            byte[] data = null;

            try
            {
                System.IO.FileStream fStream = System.IO.File.Open(sPath, System.IO.FileMode.Open, System.IO.FileAccess.Read); // leggo file
                System.IO.Stream st = fStream;

                // stream Image
                data = (byte[])new ImageConverter().ConvertTo(Image.FromStream(st), typeof(byte[]));  // ecco immagine in bynary data  
                // The stream is closed only after ConvertTo has finished, because an image loaded
                // with Image.FromStream can still need its source stream while it is being
                // converted.
                fStream.Close();
            }
            catch
            { }
            return data;
        }
        /// <summary>
        /// Restituisce l'hi o lo della variabile/registro.
        /// </summary>
        public static byte RestituisciNibble(byte hi_lo, byte data)
        {
            // A hi_lo of 0 selects the low nibble, and any other value selects the high one. For
            // example, with data 0xA7, hi_lo 0 gives 0x07 and hi_lo 1 gives 0x0A. The result
            // always fits in 0 to 15.
            if (hi_lo == 0)
                return (byte)(data & 0x0f);
            else
                return (byte)((data & 0xf0) >> 4);
        }

        /// <summary>
        /// Applica l'hi o lo della variabile/registro.
        /// </summary>
        public static void ImpostaNibble(byte hi_lo, ref byte data, byte val)
        {
            // Only the chosen nibble changes, and only the low four bits of val are used. For
            // example, with data 0xA7 and val 0x3C: hi_lo 0 gives 0xAC. Any other hi_lo gives 0x07
            // | (0x3C0 & 0xF0), which is 0xC7. Reading back with RestituisciNibble then returns
            // 0x0C.
            if (hi_lo == 0)
                data = (byte)((data & 0xf0) | (val & 0x0f));
            else
                data = (byte)((data & 0x0f) | ((val << 4) & 0xf0));
        }
    }
}
