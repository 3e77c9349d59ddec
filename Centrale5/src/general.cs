/*
 * Holds the shared numeric vocabulary of the Centrale5 code as static members of the partial class
 * general, which extends myLib.general. Two kinds of member are mixed here. Compile-time constants
 * give fixed codes and indices: communication states, memory kinds, node types, display and
 * progress indices, option and permission positions, zone and terminal types, fixed table sizes
 * and event categories. Static fields with no initializer hold panel-dependent limits, message
 * codes, event codes with their IDX_ and ID_EVENTO_ counterparts, and a few flags; they start at
 * 0, false or null. Every member is static, so one copy is shared by all code in the process, and
 * a field read before anything assigns it returns that default rather than a real limit or code.
 * The class declares no methods.
 */
namespace Centrale5
{
    public partial class general : myLib.general
    {
        // Versione programma supportata
        public static string[,] Release;
        //programma valrotra
        public static bool ISVALROTRA = false;
        /// <summary>
        /// ISVALROTRASOFTWARE starts false, like ISVALROTRA above and AUTH_GALVARIO below, and
        /// stays false until some code sets it. Release above has no initializer, so it is null
        /// until an array is assigned; indexing it before then throws a NullReferenceException.
        /// </summary>
        public static bool ISVALROTRASOFTWARE = false;
        public static bool AUTH_GALVARIO = false;

        /// <summary>
        /// Four five-character string constants. Because they are const, their values are copied
        /// into every assembly that reads them at compile time, so changing one needs those
        /// assemblies rebuilt to see the new value.
        /// </summary>
        public const string MODELLO_0 = "00515";
        public const string MODELLO_1 = "01050";
        public const string MODELLO_2 = "10100";
        public const string MODELLO_3 = "00505";
        /// <summary>
        /// TIPO_CENTRALE_SELEZIONATA, unlike the MODELLO_ constants, is a mutable byte that starts
        /// at 0 and holds 0 to 255.
        /// </summary>
        public static byte TIPO_CENTRALE_SELEZIONATA = 0;
        /// <summary>
        /// max numero di opzioni di ogni singolo evento programmabile
        /// </summary>
        public const byte MAX_NUM_OPZIONI = 10;

        /////STATO DELLA COMUNICAZIONE//////////
        /// <summary>
        /// Tutto bene, sinonimo di centrale ok
        /// </summary>
        public const byte COMM_TUTTAPPOSTO = 0;
        /// <summary>
        /// Errore di comunicazione, ha inibito quasi tutti i controlli sulla comunicazione
        /// </summary>
        public const byte COMM_ERRORE = 1;
        /// <summary>
        /// Assenza della centrale, sostituta dall'errore di comunicazione ma settata gia da prima
        /// </summary>
        public const byte COMM_ASSENTE = 2;
        /// <summary>
        /// versione del programma di centrale non supportata
        /// </summary>
        public const byte COMM_VERSIONE = 3;
        /// <summary>
        /// COMM_ERROR_TIPOCENTR takes 4, between COMM_VERSIONE (3) and COMM_LOCKED (5).
        /// </summary>
        public const byte COMM_ERROR_TIPOCENTR = 4;
        /// <summary>
        /// Comunicazione impossibilitata perchè la centrale è in programmazione
        /// </summary>
        public const byte COMM_LOCKED = 5;
        /// <summary>
        /// Comunicazione non ancora inizializzata, è il primo stato al boot del programma
        /// </summary>
        public const byte COMM_INIZIALIZZATA = 255;
        /// <summary>
        /// Comunicazione in idle, non deve comunicare
        /// </summary>
        public const byte COMM_STOPPED = 6;
        /// <summary>
        /// installatore disabilitato
        /// </summary>
        public const byte INST_DISABLED = 7;


        /// <summary>
        /// The communication codes in this group are 0 to 7, 80 and 255, all different, so a state
        /// byte compared against them matches at most one. INST_DISABLED (7) shares the numbering,
        /// and COMM_INIZIALIZZATA uses 255, the largest byte value, away from the others.
        /// </summary>
        public const byte COMM_NON_CONSENTITA = 80;



        /// <summary>
        /// 0xFFFF is 65535, the largest 16-bit unsigned value. Declared as int, it is larger than
        /// any value a byte index (0 to 255) can hold, so it can't be confused with a real byte
        /// index.
        /// </summary>
        public const int LEGGI_TUTTI = 0xFFFF;



        //----- tipo memoria dati da leggere/scrivere --------------------------
        public const byte EEPROM_NOPRG = 0xFD; // locazioni che non vanno mai programmate
        /// <summary>
        /// EEPROM_NOPRG, EEFLASH and EEPROM take the top three byte values 0xFD, 0xFE and 0xFF (253
        /// to 255), while RAM below is 0, so the four memory kinds never share a value.
        /// </summary>
        public const byte EEPROM = 0xFF;
        public const byte EEFLASH = 0xFE;
        /// <summary>
        /// RAM is 0, the default of a byte that was never set.
        /// </summary>
        public const byte RAM = 0;

        //------ Indici match di memorie per struttura in RAM RISPETTO A TABELLA TIPI NODI------
        public const byte PROXY = 1;
        /// <summary>
        /// Node-type indices in this group are PROXY 1, TASTIERA 2, EXPANDER 3, then 5 to 9 and
        /// POWER 11; 0, 4 and 10 have no name here.
        /// </summary>
        public const byte TASTIERA = 2;
        public const byte EXPANDER = 3;
        public const byte SIRENA = 5;
        public const byte ISOLATORE = 6;
        public const byte NEXUS = 7;
        public const byte SENSVIDEO = 8;
        public const byte IB200 = 9;
        public const byte POWER = 11;

        //-- indici elementi visualizzabili
        public const byte nTASTIERE = 0;
        /// <summary>
        /// nTASTIERE to nIMPIANTO number the viewable groups 0 to 6 without gaps, so seven slots
        /// cover them.
        /// </summary>
        public const byte nPROXY = 1;
        public const byte nESPANSIONI = 2;
        public const byte nSIRENE = 3;
        public const byte nSENSORIVIDEO = 4;
        public const byte nSMARTLINK = 5;
        public const byte nIMPIANTO = 6;

        /// <summary>
        /// From here the n-constants restart at 0 in separate small sets: nPARTIZIONI and
        /// nTERMINALI are 0 and 1, and nZONE and nUSCITE reuse 0 and 1, so the same number names
        /// different items depending on the set it indexes, and a value alone can't tell which
        /// constant produced it.
        /// </summary>
        public const byte nPARTIZIONI = 0;
        public const byte nTERMINALI = 1;
        /// <summary>
        /// nZONE to nUTENTI run 0 to 4, and after the nCODICI/nCHIAVI pair the run resumes at
        /// nTELEFONO 5 up to nPINKEY 13, fourteen indices from 0 to 13.
        /// </summary>
        public const byte nZONE = 0;
        public const byte nUSCITE = 1;
        public const byte nMODIINSERIMENTO = 2;
        public const byte nTIMER = 3;
        public const byte nUTENTI = 4;
        /// <summary>
        /// nCODICI and nCHIAVI restart at 0 and 1 between nUTENTI (4) and nTELEFONO (5), so they
        /// stand outside the 0 to 13 run around them.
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


        //-- indici visualizzatori operazione in corso
        public const byte LIVING_CENTRALE = 0;
        /// <summary>
        /// LIVING_ indices run from 0 to 40 with no gaps or repeats, so a table with one slot per
        /// index needs 41 entries, and a new index must use 41 or above to stay unique.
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
        /// Values 25 to 40 cover the LIVING_MESSAGGI_VOCALI_ variants, placed after LIVING_PIN_KEY
        /// (24) and apart from the plain LIVING_MESSAGGI_VOCALI at 14.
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
        /// <summary>
        /// LIVING_MESSAGGI_VOCALI_LIBERI2 at 40 is the highest LIVING_ index.
        /// </summary>
        public const byte LIVING_MESSAGGI_VOCALI_LIBERI2 = 40;


        public const int SIZE_DATAMESS = 10; //10 byte occupati dall'accesso in RAM ai messaggi

        /// <summary>
        /// MAX_NUM_RAMI_BASE is a fixed 25, unlike the MAX_NUM_ limits further down, which are
        /// assignable fields.
        /// </summary>
        public const byte MAX_NUM_RAMI_BASE = 25;

        public const byte N_TASTI_RADIOCOMANDO = 4;
        /// <summary>
        /// CHIAVI_OPZ_ values are 0, 1, 2, 3 and 7; 4 to 6 have no name here, and all five lie
        /// within 0 to 7.
        /// </summary>
        public const byte CHIAVI_OPZ_RONDA = 0;
        public const byte CHIAVI_OPZ_SERVIZIO = 1;
        public const byte CHIAVI_OPZ_MACRO = 2;
        public const byte CHIAVI_OPZ_NO_DIS = 3;
        public const byte CHIAVI_OPZ_VIA_RADIO = 7;

        /// <summary>
        /// COD_UTENTE, COD_MANAGER and COD_MASTER take 0, 1 and 2 in that order.
        /// </summary>
        public const byte COD_UTENTE = 0;
        public const byte COD_MANAGER = 1;
        public const byte COD_MASTER = 2;
        //tipologia

        public static byte CODICI_OPZ_UTENTE_PRIMARIO;
        /// <summary>
        /// Unlike the constants around them, the CODICI_OPZ_ values, CODICI_OPZ_UTENTE_PRIMARIO
        /// above included, are static fields with no initializer, so all eight read 0 until
        /// assigned; before then they equal each other and COD_UTENTE.
        /// </summary>
        public static byte CODICI_OPZ_FILTRO_CON_AREE;
        public static byte CODICI_OPZ_MENU_TESTO;
        public static byte CODICI_OPZ_MENU_UTENTE;
        public static byte CODICI_OPZ_VOICE_ON;
        public static byte CODICI_OPZ_REMOTO;
        public static byte CODICI_OPZ_RONDA;
        public static byte CODICI_OPZ_FISSO;

        //permessi specifici

        public const byte CODICI_ABILITA_MENU_GEST_ALLARMI = 0;
        /// <summary>
        /// CODICI_ABILITA_ indices run 0 to 15 without gaps, sixteen permissions in all, starting
        /// with CODICI_ABILITA_MENU_GEST_ALLARMI above.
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
        public const byte CODICI_ABILITA_TIMERS = 15;

        //---- Indici match plain60-Instal con centrali 30 --------------
        // le prime 9 abilitazioni sono identiche
        public const byte CODICI_ABILITA_MENU_NUMERITELEFONO_30 = 9;
        /// <summary>
        /// From index 9 the _30 set diverges: teleassistance is 9 in the main list but 10 here, and
        /// extraordinary request moves from 10 to 11, while the thermostat is 12 in both. Index 9
        /// here is NUMERITELEFONO, which is 9 only in this set, so using an index from one set with
        /// the other shifts these permissions by one.
        /// </summary>
        public const byte CODICI_ABILITA_RICH_TELEASSISTENZA_30 = 10;
        public const byte CODICI_ABILITA_RICH_STRAORDINARIO_30 = 11;
        public const byte CODICI_ABILITA_MENU_TERMOSTATO_30 = 12;
        //-----------------------------------------------------------------


        public const byte TERMINALI_POLARITA = 0;
        /// <summary>
        /// Attiva l'uscita come monostabile (solo per uscite)
        /// </summary>
        public const byte TERMINALI_MONOSTABILE = 1;
        /// <summary>
        /// TERMINALI_ option positions are 0 to 6 in order, from TERMINALI_POLARITA above to
        /// TERMINALI_TERM_SU_TASTIERA.
        /// </summary>
        public const byte TERMINALI_BEEP = 2;
        public const byte TERMINALI_LED = 3;
        public const byte TERMINALI_NO_OFF_SU_RIP = 4;
        public const byte TERMINALI_CONTROLLO_REMOTO = 5;
        public const byte TERMINALI_TERM_SU_TASTIERA = 6;

        /// <summary>
        /// TERMINALE_TIPO_ (singular) values 0 to 2 form a set apart from the TERMINALI_ options,
        /// though both start at 0.
        /// </summary>
        public const byte TERMINALE_TIPO_ZONA = 0;
        public const byte TERMINALE_TIPO_USCITA = 1;
        public const byte TERMINALE_TIPO_MISTO = 2;

        /// <summary>
        /// ZONA istantanea per l'allarme, ma automaticamente ritardata come zona di percorso se è la prima ad essere disalarmata, e poi automaticamente reimpostata autoritardata
        /// </summary>
        public const byte ZONA_TIPO_IMMEDIATA = 0;
        /// <summary>
        /// Zona a impulso di allarme ritardata rispetto al parametro di configurazione della partizione
        /// </summary>
        public const byte ZONA_TIPO_RITARDATA = 1;
        /// <summary>
        /// Zona istantanea ma in concatenazione logica con altre zone di percorso partizionate, disalarmate dalla prima zona di percorso, e in try automaticamente dalle zone collegate
        /// </summary>
        public const byte ZONA_TIPO_PERCORSO = 2;

        /// <summary>
        /// Zone types continue from 3 up to ZONA_TIPO_CONTEGGIO at 11, twelve values from 0 to 11
        /// counting the three documented above, with no gaps.
        /// </summary>
        public const byte ZONA_TIPO_PANICO = 3;
        public const byte ZONA_TIPO_24ORE = 4;
        public const byte ZONA_TIPO_INCENDIO = 5;
        public const byte ZONA_TIPO_TECNOLOGICA = 6;
        public const byte ZONA_TIPO_GUASTO = 7;
        /// <summary>
        /// Zona su tastiera che non genera alcun evento di ingresso ne passaggio, funziona da stato logico condizionante solo quando la partizione è inserita
        /// </summary>
        public const byte ZONA_TIPO_INSERIMENTO = 8;

        /// <summary>
        /// ZONA_TIPO_COMMUTAZIONE is 9, straight after ZONA_TIPO_INSERIMENTO (8).
        /// </summary>
        public const byte ZONA_TIPO_COMMUTAZIONE = 9;

        /// <summary>
        /// ZONA_TIPO_INSEGUIMENTO (10) and ZONA_TIPO_CONTEGGIO (11) close the zone-type list.
        /// </summary>
        public const byte ZONA_TIPO_INSEGUIMENTO = 10;
        public const byte ZONA_TIPO_CONTEGGIO = 11;

        /// <summary>
        /// La zona non è esluibile
        /// </summary>
        public const byte ZONA_OPZ_NON_ESCLUDIBILE = 0;
        /// <summary>
        /// La zona viene automaticamente esclusa alla prima apertura mentre è iniserita e la partizione è all'uscita con startup attivo
        /// </summary>
        public const byte ZONA_OPZ_AUTOESCLUDIBILE = 1;
        /// <summary>
        /// La zona genera un suono in tastiera quando si apre mentre la partizione è disinserita
        /// </summary>
        public const byte ZONA_OPZ_CAMPANELLO = 2;
        /// <summary>
        /// ZONA_OPZ_ options are numbered 0 to 6 with no gaps; ZONA_OPZ_TEST takes 3 between the
        /// documented entries.
        /// </summary>
        public const byte ZONA_OPZ_TEST = 3;
        /// <summary>
        /// La zona non genera suoni in tastiera
        /// </summary>
        public const byte ZONA_OPZ_SILENZIOSA = 4;
        /// <summary>
        /// ZONA_OPZ_INTERNA takes 5, just before ZONA_OPZ_AND (6).
        /// </summary>
        public const byte ZONA_OPZ_INTERNA = 5;
        /// <summary>
        /// La zona avrà un AND condizionante verso la partizione in cascata: i sabotaggi su questa zona provocheranno la sola segnalazione sensibile al danno dei terminali
        /// </summary>
        public const byte ZONA_OPZ_AND = 6;

        /// <summary>
        /// Attiva il livello di allarme
        /// </summary>
        public const byte ZONA_LIVELLO_ALLARME = 0;
        /// <summary>
        /// Attiva il livello di sabotaggio (linee aperte o tagliate)
        /// </summary>
        public const byte ZONA_LIVELLO_SABOTAGGIO = 1;
        /// <summary>
        /// Attiva il livello di riposo
        /// </summary>
        public const byte ZONA_LIVELLO_RIPOSO = 2;
        /// <summary>
        /// ZONA_LIVELLO_ values continue past RIPOSO (2) with two more levels at 3 and 4.
        /// </summary>
        public const byte ZONA_LIVELLO_ALLARME_ZONA_1 = 3;
        public const byte ZONA_LIVELLO_ALLARME_ZONA_2 = 4;

        /// <summary>
        /// ZONA_TAPPARELLA (6) and ZONA_INERZIALE (7) share their numbers with
        /// ZONA_TIPO_TECNOLOGICA and ZONA_OPZ_AND (both 6) and ZONA_TIPO_GUASTO (7), so the place a
        /// value is read from, not the value, tells which one is meant.
        /// </summary>
        public const byte ZONA_TAPPARELLA = 6;
        public const byte ZONA_INERZIALE = 7;

        /// <summary>
        /// TASTIERA_ values run 0 to 3; TASTIERA_ATTIVA below is also 0, equal to
        /// TASTIERA_AUTENTICAZIONE.
        /// </summary>
        public const byte TASTIERA_AUTENTICAZIONE = 0;
        public const byte TASTIERA_AUTENTICAZIONE_S = 1;
        public const byte TASTIERA_CONFERMA = 2;
        public const byte TASTIERA_BYPASS = 3;

        public const byte TASTIERA_ATTIVA = 0;

        /// <summary>
        /// Fixed sizes from here on are const byte, so each must stay within 0 to 255; a larger
        /// literal does not compile.
        /// </summary>
        public const byte MAX_NUM_SUPERTASTI = 3;
        public const byte MAX_NUM_CONTATORI = 10;
        public const byte MAX_CARATTERI = 16;
        public const byte MAX_NUM_ADDRESSBOOK = 20;

        /// <summary>
        /// 200 leaves 55 below the byte limit of 255.
        /// </summary>
        public const byte MAX_N_TEL_SLINK = 200; //!!!!!!!!!!! ATTENZIONE: CAMBIARE ANCHE IN ESUP TELEFONATE E CENTRALE5TELEFONO
        public const byte MAX_DATI_N_TEL_SLINK = 20;
        public const byte MAX_MACRO_SLINK = 30; //!!!!!!!!!!! ATTENZIONE: CAMBIARE ANCHE IN ESUP TELEFONATE E CENTRALE5TELEFONO
        /// <summary>
        /// MAX_MACRO_SLINK_PROGRAMMABILI is 24, six less than MAX_MACRO_SLINK (30).
        /// </summary>
        public const byte MAX_MACRO_SLINK_PROGRAMMABILI = 24;
        public const byte MAX_SMS_SLINK = 50;
        public const byte MAX_SMS_CHAR_SLINK = 80;
        public const byte MAX_MESSAGGI_SLINK = 100;
        /// <summary>
        /// The MAX_STRUCT_ values are constants apart from the MAX_ counts above; for instance
        /// MAX_STRUCT_SMS is 140 while MAX_SMS_CHAR_SLINK is 80.
        /// </summary>
        public const byte MAX_STRUCT_REQ_CREDIT = 91;
        public const byte MAX_STRUCT_SMS = 140;
        public const byte MAX_STRUCT_NUM_TEL_SL = 23;
        public const byte MAX_STRUCT_MACRO_SL = 38;
        public const byte MAX_STRUCT_CREDITO_NEXUS = 4;
        public const byte MAX_STRUCT_EVENTO_PROGRAMMABILE = 48;
        public const byte MAX_STRUCT_TEMPORIZZATORE = 19;
        public const byte MAX_STRUCT_CONTATORE = 21;
        // sens video luci e sirene
        public const byte N_EV_LED_SIRENA = 5;
        /// <summary>
        /// N_EV_LED_SIRENA (5) and N_EVENTS_VIDEO (10) sit beside MAX_NUM_STRUCT_LED_SIRENA (40)
        /// and MAX_NUM_STRUCT_SENSOREVIDEO (120), all within the byte range.
        /// </summary>
        public const byte N_EVENTS_VIDEO = 10;
        public const byte MAX_NUM_STRUCT_LED_SIRENA = 40;
        public const byte MAX_NUM_STRUCT_SENSOREVIDEO = 120;

        /// <summary>
        /// EVENTO_400_OPZIONI_ positions run 0 to 15 without gaps. They are const, unlike the
        /// EVENTO_OPT_ and EVENTO_COMBINATORE_ bytes further down, which are fields starting at 0.
        /// </summary>
        public const byte EVENTO_400_OPZIONI_LOGGABLE_ON = 0;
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
        /// <summary>
        /// The last three options carry an _HI suffix and take 13 to 15.
        /// </summary>
        public const byte EVENTO_400_OPZIONI_MESS_TIPO_HI = 13;
        public const byte EVENTO_400_OPZIONI_MESS_A_HI = 14;
        public const byte EVENTO_400_OPZIONI_MESS_B_HI = 15;

        //----- dimensione memoria flash --------------------------------
        public static int MAX_NUM_MESSAGGI;

        /// <summary>
        /// SIZE_DATA_FLASH, like MAX_NUM_MESSAGGI above, is an int rather than a byte, so it can go
        /// past 255.
        /// </summary>
        public static int SIZE_DATA_FLASH;

        /// <summary>
        /// The MAX_NUM_ limits below are static fields, not constants, with no initializer. Each
        /// reads 0 until assigned, so a loop bounded by one runs no iterations and an array sized
        /// by one is empty before then. Most are byte and so capped at 255.
        /// </summary>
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
        public static byte MAX_NUM_CODICI;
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
        public static byte MAX_NUM_CHIAVI_BS100_BS200;
        public static byte MAX_NUM_INTESTAZIONI_MESSAGGI;
        /// <summary>
        /// MAX_NUM_EVENTI and MAX_NUM_TIPI_EVENTO are ushort, allowing counts up to 65535 where
        /// their byte neighbours stop at 255.
        /// </summary>
        public static ushort MAX_NUM_EVENTI;
        public static ushort MAX_NUM_TIPI_EVENTO;
        public static byte MAX_NUM_EVENTI_LIBERI;
        public static byte MAX_NUM_DATI_EVENTI;

        /// <summary>
        /// MAX_NUM_TASTIERE through MAX_NUM_SENSORIVIDEO are byte limits that read 0 until
        /// assigned, like those above.
        /// </summary>
        public static byte MAX_NUM_TASTIERE;
        public static byte MAX_NUM_F_TASTIERE;
        public static byte MAX_NUM_DATI_TASTIERE;
        public static byte MAX_NUM_PROXI;
        public static byte MAX_NUM_DATI_PROXI;
        public static byte MAX_NUM_EXPANDER;
        public static byte MAX_NUM_SIRENE;
        public static byte MAX_NUM_SENSORIVIDEO;

        public static byte MAX_NUM_INT_EVENTI;
        /// <summary>
        /// MAX_NUM_LOGGER is an int, the only non-byte limit in this group.
        /// </summary>
        public static int MAX_NUM_LOGGER;
        public static byte MAX_NUM_DATI_LOGGER;
        public static byte MAX_NUM_DATI_PATTERN;
        public static byte MAX_NUM_DATI_TERMOSTATO;
        public static byte MAX_NUM_SENSORI_RICEVITORE;
        public static byte MAX_NUM_SMARTLINK;
        public static byte MAX_NUM_PROGRAMMABILE;
        public static byte MAX_NUM_DATI_CHIAVI_CRIPT;

        //Codici messaggi definiti all'interno del File Delfino
        public static byte MESS_LIBERI;
        /// <summary>
        /// The MESS_ codes, from MESS_LIBERI above, are static bytes that all read 0 until
        /// assigned, so until then every MESS_ code compares equal to every other.
        /// </summary>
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

        /// <summary>
        /// As a byte, PROGRAM_MODE holds at most 255.
        /// </summary>
        public static byte PROGRAM_MODE; //vale 0 alla partenza e viene settata in
        //RAM al max numero di mess liberi nella FormLoadTabPartizioni

        public static byte PART_AUTORESET;
        /// <summary>
        /// PART_ values are static bytes starting at 0, like the MESS_ codes.
        /// </summary>
        public static byte PART_SELF_ARM;
        public static byte PART_RESET_TEL;

        /// <summary>
        /// Event codes from here are static ints that read 0 until assigned. The IDX_ list below
        /// has one field per code in the same order, 54 in each list, and shares its suffix except
        /// for the last two, so ALLARME_ZONA pairs with IDX_ALLARME_ZONA.
        /// </summary>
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
        /// <summary>
        /// TEMPOREALE_ZONA and FORZATURA_PARTIZIONE line up by position with IDX_TEMPOREALE_ZONE
        /// and IDX_FORZINS_PARTIZIONE, whose names differ; search for those names when changing
        /// either.
        /// </summary>
        public static int TEMPOREALE_ZONA;
        public static int FORZATURA_PARTIZIONE;


        /// <summary>
        /// These 54 IDX_ fields follow the order of the codes above, from IDX_ALLARME_ZONA to
        /// IDX_FORZINS_PARTIZIONE.
        /// </summary>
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
        public static int IDX_TEMPOREALE_ZONE;
        public static int IDX_FORZINS_PARTIZIONE;


        /*LISTA INDICI DELL'EVENTO GENERALE, GLI INDICI EVENTO
         GENERALE SINO A 299 SONO INDICI RISERVATI, 300 E OLTRE INDICI LIBERI*/

        public static int MANCATO_INS_AREA;
        /// <summary>
        /// These codes, starting with MANCATO_INS_AREA above, line up in order with
        /// IDX_MANCATO_INS_AREA to IDX_PANICO further down.
        /// </summary>
        public static int PROGRAMMABILE;
        public static int SAB_SL_BUS;
        public static int SCO_SL_BUS;
        public static int GUASTO_GSM;
        public static int FALLITO_SMS;
        public static int CREDITO_SCARSO;
        public static int TEST_PERIODICI;
        public static int PANICO;

        // Eventi Embedded
        public static int SABOTAGGIO_V_MONITOR;
        /// <summary>
        /// Here each code is declared just before its IDX_ field, unlike the separate lists around
        /// it.
        /// </summary>
        public static int IDX_SABOTAGGIO_V_MONITOR;
        public static int SCOMPARSA_V_MONITOR;
        public static int IDX_SCOMPARSA_V_MONITOR;



        /// <summary>
        /// The IDX_ fields from here through IDX_PANICO follow the order of MANCATO_INS_AREA
        /// through PANICO.
        /// </summary>
        public static int IDX_MANCATO_INS_AREA;
        public static int IDX_PROGRAMMABILE;
        public static int IDX_SAB_SL_BUS;
        public static int IDX_SCO_SL_BUS;
        public static int IDX_GUASTO_GSM;
        public static int IDX_FALLITO_SMS;
        public static int IDX_CREDITO_SCARSO;
        public static int IDX_TEST_PERIODICI;
        public static int IDX_PANICO;
        /// <summary>
        /// IDX_CONN_GPRS_PERSA and IDX_DISARM_AREA extend the list past IDX_PANICO; DISARM_AREA is
        /// declared a few lines below, after its index field.
        /// </summary>
        public static int IDX_CONN_GPRS_PERSA;
        public static int IDX_DISARM_AREA;

        /// <summary>
        /// The siren and video codes come first, then their four IDX_ fields in the same order,
        /// skipping DISARM_AREA, whose index is IDX_DISARM_AREA above.
        /// </summary>
        public static int SABOTAGGIO_SIRENA;
        public static int SCOMPARSA_SIRENA;
        public static int DISARM_AREA;
        public static int SABOTAGGIO_VIDEO;
        public static int SCOMPARSA_VIDEO;
        public static int IDX_SABOTAGGIO_SIRENA;
        public static int IDX_SCOMPARSA_SIRENA;
        public static int IDX_SABOTAGGIO_VIDEO;
        public static int IDX_SCOMPARSA_VIDEO;

        // Evento programmabile
        public static int TERMOSTATO_TASTIERA;
        /// <summary>
        /// TERMOSTATO_TASTIERA and SCENARIO each sit next to their IDX_ field, and all four read 0
        /// until assigned.
        /// </summary>
        public static int IDX_TERMOSTATO_TASTIERA;
        public static int SCENARIO;
        public static int IDX_SCENARIO;

        /// <summary>
        /// ID_EVENTO_ fields form a third naming family beside the plain codes and the IDX_ fields,
        /// and some repeat an earlier suffix, such as ID_EVENTO_MANCANZA_RETE beside MANCANZA_RETE.
        /// As static ints they read 0 until assigned. The first twenty list the SABOTAGGIO and
        /// related fault entries before the SCOMPARSA ones.
        /// </summary>
        public static int ID_EVENTO_SABOTAGGIO_CENTRALE_ANTIAPERTURA;
        public static int ID_EVENTO_SABOTAGGIO_CENTRALE_ANTISTRAPPO;
        public static int ID_EVENTO_GUASTO_FUSIBILE_ZONE;
        public static int ID_EVENTO_GUASTO_FUSIBILE_IBUS;
        public static int ID_EVENTO_BATTERIA_INEFF;
        public static int ID_EVENTO_MANCANZA_RETE;
        public static int ID_EVENTO_SABOTAGGIO_EXPANDER;
        public static int ID_EVENTO_SABOTAGGIO_TASTIERA;
        public static int ID_EVENTO_SABOTAGGIO_LETTORE;
        public static int ID_EVENTO_SABOTAGGIO_SIRENA;
        public static int ID_EVENTO_SAB_SL_BUS;
        public static int ID_EVENTO_SABOTAGGIO_V_MONITOR;
        public static int ID_EVENTO_SABOTAGGIO_VIDEO;
        public static int ID_EVENTO_SCOMPARSA_EXPANDER;
        public static int ID_EVENTO_SCOMPARSA_TASTIERA;
        public static int ID_EVENTO_SCOMPARSA_LETTORE;
        public static int ID_EVENTO_SCOMPARSA_SIRENA;
        public static int ID_EVENTO_SCO_SL_BUS;
        public static int ID_EVENTO_SCOMPARSA_V_MONITOR;
        public static int ID_EVENTO_SCOMPARSA_VIDEO;

        /// <summary>
        /// The fields from here on carry ID_EVENTO_ names that the code and IDX_ lists above also
        /// use in part, such as OSCURAMENTO_RADIO, alongside power, call and connection entries.
        /// </summary>
        public static int ID_EVENTO_OSCURAMENTO_RADIO;
        public static int ID_EVENTO_BATTERIA_BASSA_ZONA_WIRELESS;
        public static int ID_EVENTO_SCOMPARSA_ZONA_WIRELESS;
        public static int ID_EVENTO_RICONOSCIMENTO;
        public static int ID_EVENTO_CODICE_FALSO;
        public static int ID_EVENTO_CHIAVE_FALSA;
        public static int ID_EVENTO_GUASTO_GSM;
        public static int ID_EVENTO_GUASTO_LINEA_TELEFONICA;
        public static int ID_EVENTO_PERDITA_DATARIO;
        public static int ID_EVENTO_LOGGER_70;
        public static int ID_EVENTO_TELEFONATA_OK;
        public static int ID_EVENTO_INGRESSO_IN_PROGRAMMAZIONE;
        public static int ID_EVENTO_TELEFONATA_IN_CORSO;
        public static int ID_EVENTO_FALLITO_SMS;
        public static int ID_EVENTO_MALFUNZIONAMENTO_USCITA;
        public static int ID_EVENTO_CREDITO_SCARSO;
        public static int ID_EVENTO_CAMB_DATA_ORA;
        public static int ID_EVENTO_RES_INT_BATTERIA;
        public static int ID_EVENTO_CORTO_CIRC_BATTERIA;
        public static int ID_EVENTO_DISCONNESSIONE_BATTERIA;
        public static int ID_EVENTO_SOVRACCARICO_ALIM;
        public static int ID_EVENTO_SOVRATEMP_ALIM;
        public static int ID_EVENTO_DIFETTO_TERRA;
        /// <summary>
        /// Sixteen fields follow as a grid: four conditions (SOVRATENSIONE, TENSIONEBASSA,
        /// CORTOCIRCUITO, SOVRACCARICO), each for USCI1, USCI2, USCI3 and BUS in that order, so one
        /// more output means one new field per condition.
        /// </summary>
        public static int ID_EVENTO_SOVRATENSIONE_USCI1;
        public static int ID_EVENTO_SOVRATENSIONE_USCI2;
        public static int ID_EVENTO_SOVRATENSIONE_USCI3;
        public static int ID_EVENTO_SOVRATENSIONE_BUS;
        public static int ID_EVENTO_TENSIONEBASSA_USCI1;
        public static int ID_EVENTO_TENSIONEBASSA_USCI2;
        public static int ID_EVENTO_TENSIONEBASSA_USCI3;
        public static int ID_EVENTO_TENSIONEBASSA_BUS;
        public static int ID_EVENTO_CORTOCIRCUITO_USCI1;
        public static int ID_EVENTO_CORTOCIRCUITO_USCI2;
        public static int ID_EVENTO_CORTOCIRCUITO_USCI3;
        public static int ID_EVENTO_CORTOCIRCUITO_BUS;
        public static int ID_EVENTO_SOVRACCARICO_USCI1;
        public static int ID_EVENTO_SOVRACCARICO_USCI2;
        public static int ID_EVENTO_SOVRACCARICO_USCI3;
        public static int ID_EVENTO_SOVRACCARICO_BUS;
        /// <summary>
        /// ID_EVENTO_TELEFONATA_1_INCORSO and ID_EVENTO_TELEFONATA_15_INCORSO are separate fields
        /// from ID_EVENTO_TELEFONATA_IN_CORSO above.
        /// </summary>
        public static int ID_EVENTO_MANCATA_COM_ALIMENTATORE;
        public static int ID_EVENTO_TELEFONATA_1_INCORSO;
        public static int ID_EVENTO_TELEFONATA_15_INCORSO;
        public static int ID_EVENTO_SINCRONISMO_IP2RX;
        public static int ID_EVENTO_CONNESSIONE_IP_PERSA;
        public static int ID_EVENTO_CONNESSIONE_GPRS_PERSA;
        public static int ID_EVENTO_SIA_POLLING_FAIL;


        /// <summary>
        /// EVENTO_COMBINATORE_ and EVENTO_OPT_ are static bytes starting at 0, not constants, so
        /// unlike EVENTO_400_OPZIONI_ they hold no fixed numbers until assigned, and until then all
        /// ten compare equal.
        /// </summary>
        public static byte EVENTO_COMBINATORE_AUTOMATICO;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_DI_INDIRIZZO;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_ATTIVAZIONE_LOCALE;
        public static byte EVENTO_COMBINATORE_MESSAGGIO_RIPRISTINO_LOCALE;
        /// <summary>
        /// The EVENTO_OPT_ fields and EVENTO_PRIORITARIO share the byte type and the initial 0 of
        /// the combinator entries above.
        /// </summary>
        public static byte EVENTO_OPT_LOGGABLE_ON;
        public static byte EVENTO_OPT_LOGGABLE_OFF;
        public static byte EVENTO_OPT_EVENTO_PERIODICO;
        public static byte EVENTO_OPT_SILENZIOSO;
        public static byte EVENTO_OPT_RESET_CODA_TELEFONICA;
        public static byte EVENTO_PRIORITARIO;

        /// <summary>
        /// CMD_INIZIO_PRG_IND_PROXI and CMD_FINE_PRG_IND_PROXI form a start/end pair of static
        /// ints, both 0 until assigned, so they are equal until then.
        /// </summary>
        public static int CMD_INIZIO_PRG_IND_PROXI;
        public static int CMD_FINE_PRG_IND_PROXI;


        //Categorie Eventi
        /// <summary>
        /// Evento Allarmi
        /// </summary>
        public const byte CAT_ALLARMI = 0;

        /// <summary>
        /// Evento Inserimento/Disinserimento
        /// </summary>
        public const byte CAT_INSERIMENTI = 1;

        /// <summary>
        /// Evento Esclusioni/Cancellazioni
        /// </summary>
        public const byte CAT_ESC_CANC = 2;

        /// <summary>
        /// Evento Guasti, Difetti e Sabotaggi
        /// </summary>
        public const byte CAT_GUASTI = 3;

        /// <summary>
        /// Evento Autorizzazioni
        /// </summary>
        public const byte CAT_AUT = 4;

        /// <summary>
        /// Evento Miscellanee
        /// </summary>
        public const byte CAT_MISC = 5;
    }
}
