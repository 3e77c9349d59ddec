/*
 * Defines the shared numeric vocabulary of the general class. Compile-time byte and int codes
 * cover logger sources, event categories, user code options, print sections, event options, views,
 * base branch types, voice message types, event indices, communication results and memory kinds.
 * Static fields for event names, event types and size limits sit alongside them and carry no
 * initializer. The constructor fills the static Release array with two version strings and, unless
 * Firmware is empty, passes Firmware to InizializzaVariabili. Every field is static, so any
 * assignment, including each constructor run, is seen by all instances at once. LEGGI_TUTTI is
 * 65536-1 = 65535, the largest unsigned 16-bit value.
 */
using globaldef;

namespace Centrale6
{
	public partial class general
	{
	  /// <summary>
	  /// PROGRAM_MODE is a compile-time byte set to 1; like every const here it is copied into
	  /// callers when they are compiled, so changing it means rebuilding the code that uses it,
	  /// unlike the static fields further down, which are read at run time.
	  /// </summary>
	  public const byte PROGRAM_MODE = 1; 
        
		// eventi Logger
		public const byte	LOG_ZONA	= 1;
		/// <summary>
		/// With LOG_ZONA above, the logger source codes run from 1 to LOG_PROGRAMMABILE at 14 with
		/// no gaps and none of them uses 0, so a byte holding 0 matches none of these fourteen
		/// sources.
		/// </summary>
		public const byte	LOG_TERMINALE = 2; 
		public const byte	LOG_CODICE = 3; 
		public const byte	LOG_CHIAVE	= 4; 
		public const byte	LOG_TELEFONO = 5; 
		public const byte	LOG_TIMER = 6; 
		public const byte	LOG_SUPERTASTO = 7; 
		public const byte	LOG_EXPANDER = 8; 
		public const byte	LOG_TASTIERA = 9; 
		public const byte	LOG_PROXI = 10; 
		public const byte	LOG_AREA = 11; 
		public const byte	LOG_SIRENA = 12; 
		public const byte	LOG_SCENARIO = 13; 
		public const byte	LOG_PROGRAMMABILE = 14; 
		
		// Categoria evento
		public const byte	CAT_ALLARMI				= 0;
		/// <summary>
		/// Event categories start at CAT_ALLARMI = 0 and end at CAT_MISC = 5, six consecutive
		/// values; unlike the logger codes above, 0 here is a real category, so it cannot double as
		/// "no category".
		/// </summary>
		public const byte	CAT_INSERIMENTI			= 1;
		public const byte	CAT_ESC_CANC			= 2;
		public const byte	CAT_GUASTI				= 3;
		public const byte	CAT_AUT					= 4;
		public const byte	CAT_MISC				= 5;

		// Display Stampa
		public const byte	CODICI_OPZ_UTENTE_PRIMARIO	= 0; 	
		/// <summary>
		/// The user code options take the eight consecutive values from CODICI_OPZ_UTENTE_PRIMARIO
		/// at 0 to CODICI_OPZ_FISSO at 7, each one above the previous.
		/// </summary>
		public const byte 	CODICI_OPZ_FILTRO_CON_AREE	= 1; 
		public const byte 	CODICI_OPZ_MENU_TESTO		= 2; 	
		public const byte	CODICI_OPZ_MENU_UTENTE		= 3; 	
		public const byte	CODICI_OPZ_VOICE_ON			= 4; 	
		public const byte	CODICI_OPZ_REMOTO			= 5; 	
		public const byte	CODICI_OPZ_RONDA			= 6; 	
		public const byte	CODICI_OPZ_FISSO			= 7; 	
		/// <summary>
		/// The print section codes begin at 100, apart from the user option codes 0 to 7 above that
		/// share this group, so the two sets cannot collide; VELROVEL_STAMPA_ALL at 112 is the last
		/// one.
		/// </summary>
		public const byte 	VELROVEL_STAMPA_CENTRALE	= 100; 	
		/// <summary>
		/// Each print code is one above the previous, giving thirteen sections from
		/// VELROVEL_STAMPA_CENTRALE at 100 to VELROVEL_STAMPA_ALL at 112; inserting a new section
		/// anywhere before ALL would shift ALL and every code after the insertion point.
		/// </summary>
		public const byte 	VELROVEL_STAMPA_GSM			= 101; 	
		public const byte	VELROVEL_STAMPA_AZIONIGSM	= 102; 	
		public const byte 	VELROVEL_STAMPA_LISTACOMANDIGSM = 103; 	
		public const byte 	VELROVEL_STAMPA_TESTIINVIOSMSGSM = 104; 	
		public const byte	VELROVEL_STAMPA_ZONE		= 105; 
		public const byte	VELROVEL_STAMPA_USCITE		= 106; 
		public const byte	VELROVEL_STAMPA_SCENARI		= 107; 
		public const byte	VELROVEL_STAMPA_CODICI		= 108; 	
		public const byte 	VELROVEL_STAMPA_TELEFONI	= 109; 
		public const byte	VELROVEL_STAMPA_LOGGER		= 110; 
		public const byte	VELROVEL_STAMPA_EVENTI		= 111; 
		public const byte	VELROVEL_STAMPA_ALL			= 112; 
		
		/// <summary>
		/// The event option codes are sixteen consecutive values from 0 to 15; LOGGABLE_ON at 0 and
		/// LOGGABLE_OFF at 1 are two distinct codes, so turning logging off is its own value rather
		/// than the absence of the on value.
		/// </summary>
		public const byte	EVENTO_OPZIONI_LOGGABLE_ON		= 0;
		public const byte	EVENTO_OPZIONI_LOGGABLE_OFF		= 1 ;
		public const byte	EVENTO_OPZIONI_SEGNALAZIONE      	= 2;
		public const byte	EVENTO_OPZIONI_SILENZIOSA        	= 3;
		public const byte	EVENTO_OPZIONI_RESET_CODA        	= 4;
		public const byte	EVENTO_OPZIONI_MESS_ADDR        	= 5;
		public const byte	EVENTO_OPZIONI_MESS_LOC_ATT        	= 6;
		public const byte	EVENTO_OPZIONI_MESS_LOC_RIP        	= 7;
		public const byte	EVENTO_OPZIONI_MESS_AUTO		= 8;
		public const byte	EVENTO_OPZIONI_PRIORITARIO		= 9;
		public const byte	EVENTO_OPZIONI_FORZA_GSM		= 10;
		public const byte	EVENTO_OPZIONI_SMS_AUTOMATICO		= 11;
		public const byte	EVENTO_OPZIONI_ABILITA_INVIO_SMS	= 12;
		public const byte	EVENTO_OPZIONI_MESS_TIPO_HI		= 13;
		public const byte	EVENTO_OPZIONI_MESS_A_HI		= 14;
		public const byte	EVENTO_OPZIONI_MESS_B_HI		= 15;
		
		// visualizzazioni
		public const byte	AGENTE				= 0;
		/// <summary>
		/// The view kinds use the low values 0 to 2 for AGENTE, LOCAZIONE and MASCHERA, while the
		/// two detail views below count down from the top of the byte range, leaving 3 to 253 free
		/// between the two groups.
		/// </summary>
		public const byte	LOCAZIONE			= 1;
		public const byte	MASCHERA			= 2;
		/// <summary>
		/// Worked case: a view byte of 255 matches DETTAGLIO_1, 254 matches DETTAGLIO_2, 2 matches
		/// MASCHERA, and any value from 3 to 253 matches none of the five view constants.
		/// </summary>
		public const byte	DETTAGLIO_1			= 255;
		public const byte	DETTAGLIO_2			= 254;

		// tipi rami base
		// questi valori devono seguere quelli della DLL
		public const byte	VELROVEL_AZIONIGSM					= 0;
		/// <summary>
		/// The base branch types count up from VELROVEL_AZIONIGSM at 0 to VELROVEL_USCITE at 10
		/// without gaps, so each value can serve directly as an index into an eleven-entry table.
		/// </summary>
		public const byte	VELROVEL_TERMINALI					= 1;
		public const byte	VELROVEL_SCENARI					= 2;
		public const byte	VELROVEL_CODICI						= 3;
		public const byte	VELROVEL_TELEFONO					= 4;
		public const byte	VELROVEL_EVENTI						= 5;
		public const byte	VELROVEL_MESSAGGI_VOCALI			= 6;   
		public const byte	VELROVEL_LOGGER						= 7;
		public const byte	VELROVEL_CENTRALE					= 8;
		public const byte	VELROVEL_ZONE						= 9;
		public const byte	VELROVEL_USCITE						= 10; 
		/// <summary>
		/// MAX_NUM_RAMI_BASE is 11, one past VELROVEL_USCITE at 10, so it equals the number of
		/// branch types 0 to 10 and fits as an array length or loop bound; a new branch type
		/// numbered 11 would fall outside that bound unless this value is raised with it.
		/// </summary>
		public const byte	MAX_NUM_RAMI_BASE					= 11;

		// tipi messaggi vocali
		public const byte	VELROVEL_MESSAGGI_VOCALI_BASE	= 0;
		/// <summary>
		/// The voice message types run from VELROVEL_MESSAGGI_VOCALI_BASE at 0 to
		/// VELROVEL_MESSAGGI_LIBERI at 6, seven consecutive codes; the value 6 is also
		/// VELROVEL_MESSAGGI_VOCALI in the branch list above, so a byte of 6 means different things
		/// depending on which group it is read against.
		/// </summary>
		public const byte	VELROVEL_MESSAGGI_VOCALI_MODINS = 1;
		public const byte	VELROVEL_MESSAGGI_VOCALI_ZONE	= 2;
		public const byte	VELROVEL_MESSAGGI_VOCALI_MACRO	= 3;
		public const byte	VELROVEL_MESSAGGI_VOCALI_TIPOEVENTO	= 4;
		public const byte	VELROVEL_MESSAGGI_LIBERI_PRE	= 5;
		public const byte	VELROVEL_MESSAGGI_LIBERI	= 6;

		// tipi eventi
		// si riferisce a DatiGlobali.EventiConfigurazione

		public const int	IDX_ALLARME_ZONA							= 0;
		/// <summary>
		/// With IDX_ALLARME_ZONA above, the event indices are plain ints running from 0 to
		/// IDX_SUPERVISIONE at 77 with no gaps, seventy-eight values in all, so any table indexed
		/// by them needs at least 78 entries; for example, index 77 needs length 78.
		/// </summary>
		public const int	IDX_SABOTAGGIO_TERMINALE						= 1;
		public const int	IDX_ALLARME_PARTIZIONE_INS_TOTALE			= 2;
		public const int	IDX_ALLARME_PARTIZIONE_INS_PERIMETRALE  		= 3;
		public const int	IDX_SABOTAGGIO_PARTIZIONE						= 4;
		public const int	IDX_ESCLUSIONE_ZONA							= 5;
		public const int	IDX_TEMPOREALE_ZONE							= 6;
		public const int	IDX_PARTIZIONE_NON_PRONTA_INS				= 7;
		public const int	IDX_RICHIESTA_INS_PARTIZIONE				= 8;
		public const int	IDX_RICHIESTA_INS_PARTIZIONE_STAY			= 9;
		public const int	IDX_INSERIMENTO_EFF_PART					= 10;
		public const int	IDX_INSERIMENTO_EFF_PART_STAY				= 11;
		public const int	IDX_RESET_PARTIZIONE							= 12;
		public const int	IDX_TEMPO_DI_USCITA_PARTIZIONE				= 13;
		public const int	IDX_TEMPO_DI_INGRESSO_PARTIZIONE				= 14;
		public const int	IDX_TEMPO_DI_PREAVVISO_PARTIZIONE				= 15;
		public const int	IDX_RICHIESTA_STRAORDINARIO_PARTIZIONE		= 16;
		public const int	IDX_CAMPANELLO_PARTIZIONE					= 17;
		public const int	IDX_FORZINS_PARTIZIONE						= 18;
		public const int	IDX_MANCATO_INS_AREA							= 19;
		public const int	IDX_RICONOSCIMENTO_CODICE_UTENTE 			= 20;	
		public const int	IDX_RICONOSCIMENTO_CHIAVE_VALIDA				= 21;
		public const int	IDX_RICONOSCIMENTO_CODICE_SU_TASTIERA		= 22;
		public const int	IDX_RICONOSCIMENTO_CHIAVE_SU_LETTORE			= 23;
		public const int	IDX_RICONOSCIMENTO_CODICE_SU_PARTIZIONE		= 24;
		public const int	IDX_RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE 		= 25;
		public const int	IDX_TELEFONATA_FALLITA							= 26;
		public const int	IDX_TIMER									= 27;
		public const int	IDX_TERMOSTATO_TASTIERA						= 28;
		public const int	IDX_APPL_SCENARIO							= 29;
		public const int	IDX_EV_PROGRAMMABILE							= 30;
		public const int	IDX_SUPERTASTO								= 31;
		public const int	IDX_SABOTAGGIO_CENTRALE_ANTIAPERTURA			= 32;
		public const int	IDX_SABOTAGGIO_CENTRALE_ANTISTRAPPO			= 33;
		public const int	IDX_GUASTO_FUSIBILE_ZONE				= 34;
		public const int	IDX_GUASTO_FUSIBILE_IBUS				= 35;
		public const int	IDX_LOW_BATTERY							= 36;
		/// <summary>
		/// The battery conditions take three separate indices, IDX_LOW_BATTERY 36, IDX_BAD_BATTERY
		/// 37 and IDX_NO_BATTERY 38, and IDX_DEEP_DISCHARGE follows at 39, so each state has its
		/// own slot.
		/// </summary>
		public const int	IDX_BAD_BATTERY							= 37;
		public const int	IDX_NO_BATTERY							= 38;
		public const int	IDX_DEEP_DISCHARGE						= 39;
		public const int	IDX_MANCANZA_RETE						= 40;
		public const int	IDX_SABOTAGGIO_EXPANDER					= 41;
		public const int	IDX_SABOTAGGIO_TASTIERA					= 42;
		public const int	IDX_SABOTAGGIO_LETTORE					= 43;
		public const int	IDX_SABOTAGGIO_SIRENA					= 44;
		public const int	IDX_SABOTAGGIO_NEXUS					= 45;
		public const int	IDX_SCOMPARSA_EXPANDER					= 46;
		public const int	IDX_SCOMPARSA_TASTIERA					= 47;
		public const int	IDX_SCOMPARSA_LETTORE					= 48;
		public const int	IDX_SCOMPARSA_SIRENA					= 49;
		public const int	IDX_SCOMPARSA_NEXUS						= 50;
		public const int	IDX_OSCURAMENTO_RADIO					= 51;
		public const int	IDX_BATTERIA_BASSA_ZONA_WIRELESS		= 52;
		public const int	IDX_SCOMPARSA_ZONA_WIRELESS				= 53;
		public const int	IDX_RICONOSCIMENTO_CODICE						= 54;
		public const int	IDX_CODICE_FALSO								= 55;
		public const int	IDX_CHIAVE_FALSA							= 56;
		public const int	IDX_GUASTO_GSM								= 57;
		public const int	IDX_GUASTO_LINEA_TELEFONICA					= 58;
		/// <summary>
		/// The periodic test has three indices, IDX_EVENTO_TEST_PERIODICO at 59 and its variants 1
		/// and 2 at 60 and 61, followed by IDX_RESET_CENTRALE at 62.
		/// </summary>
		public const int	IDX_EVENTO_TEST_PERIODICO					= 59;
		public const int	IDX_EVENTO_TEST_PERIODICO1 					= 60;
		public const int	IDX_EVENTO_TEST_PERIODICO2 					= 61;
		public const int	IDX_RESET_CENTRALE 						= 62;
		public const int	IDX_CODA_TEL_PIENA						= 63;
		public const int	IDX_TELEFONATA_OK							= 64;
		public const int	IDX_INGRESSO_IN_PROGRAMMAZIONE				= 65;
		public const int	IDX_TELEFONATA_IN_CORSO						= 66;
		public const int	IDX_FALLITO_INVIO_SMS						= 67;
		public const int	IDX_MALFUNZIONAMENTO_USCITA				= 68;
		public const int	IDX_CREDITO_SCARSO						= 69;
		public const int	IDX_RETE_GSM_ASSENTE					= 70;	
		public const int	IDX_RIC_CHIAM_LISTA_N					= 71;
		public const int	IDX_FALL_CHIAM_PSTN						= 72;
		public const int	IDX_FALL_CHIAM_GSM						= 73;
		public const int	IDX_INIZIO_SQUILLO						= 74;
		public const int	IDX_ROAMING								= 75;
		public const int	IDX_JAMMING								= 76;
		public const int	IDX_SUPERVISIONE						= 77;

		/// <summary>
		/// Unlike the IDX constants, these sixty-five names are mutable static ints with no
		/// initializer, so each reads 0 until something assigns it, and one assignment is seen by
		/// every instance. They cannot be paired with the IDX list by position: BATTERIA_INEFF is a
		/// single field where the IDX list has three battery entries, and this list stops at
		/// CREDITO_SCARSO while the IDX list continues to IDX_SUPERVISIONE at 77.
		/// </summary>
		public static int	ALLARME_ZONA;
        public static int   SABOTAGGIO_TERMINALE;
        public static int   ALLARME_PARTIZIONE_INS_TOTALE;
        public static int   ALLARME_PARTIZIONE_INS_PERIMETRALE;
        public static int   SABOTAGGIO_PARTIZIONE;
        public static int   ESCLUSIONE_ZONA;
        public static int   TEMPOREALE_ZONA;
        public static int   PARTIZIONE_NON_PRONTA_INS;
        public static int   RICHIESTA_INS_PARTIZIONE;
        public static int   RICHIESTA_INS_PARTIZIONE_STAY;
        public static int   INSERIMENTO_EFF_PART;
        public static int   INSERIMENTO_EFF_PART_STAY;
        public static int   RESET_PARTIZIONE;
        public static int   TEMPO_DI_USCITA_PARTIZIONE;
        public static int   TEMPO_DI_INGRESSO_PARTIZIONE;
        public static int   TEMPO_DI_PREAVVISO_PARTIZIONE;
        public static int   RICHIESTA_STRAORDINARIO_PARTIZIONE;
        public static int   CAMPANELLO_PARTIZIONE;
        public static int   FORZATURA_PARTIZIONE;
        public static int   MANCATO_INS_AREA;
        public static int   RICONOSCIMENTO_CODICE_UTENTE;
        public static int   RICONOSCIMENTO_CHIAVE_VALIDA;
        public static int   RICONOSCIMENTO_CODICE_SU_TASTIERA;
        public static int   RICONOSCIMENTO_CHIAVE_SU_LETTORE;
        public static int   RICONOSCIMENTO_CODICE_SU_PARTIZIONE;
        public static int   RICONOSCIMENTO_CHIAVE_SU_PARTIZIONE;
        public static int   TELEFONATA_FALLITA;
        public static int   TIMER;
        public static int   TERMOSTATO_TASTIERA;
        public static int   SCENARIO;
        public static int   PROGRAMMABILE;
        public static int   SUPERTASTO;
        public static int   SABOTAGGIO_CENTRALE_ANTIAPERTURA;
        public static int   SABOTAGGIO_CENTRALE_ANTISTRAPPO;
        public static int   GUASTO_FUSIBILE_ZONE;
        public static int   GUASTO_FUSIBILE_IBUS;
        public static int   BATTERIA_INEFF;
        public static int   MANCANZA_RETE;
        public static int   SABOTAGGIO_EXPANDER;
        public static int   SABOTAGGIO_TASTIERA;
        public static int   SABOTAGGIO_LETTORE;
        public static int   SABOTAGGIO_SIRENA;
        public static int   SAB_SL_BUS;
        public static int   SCOMPARSA_EXPANDER;
        public static int   SCOMPARSA_TASTIERA;
        public static int   SCOMPARSA_LETTORE;
        public static int   SCOMPARSA_SIRENA;
        public static int   SCO_SL_BUS;
        public static int   OSCURAMENTO_RADIO;
        public static int   BATTERIA_BASSA_ZONA_WIRELESS;
        public static int   SCOMPARSA_ZONA_WIRELESS;
        public static int   RICONOSCIMENTO;
        public static int   CODICE_FALSO;
        public static int   CHIAVE_FALSA;
        public static int   GUASTO_GSM;
        public static int   GUASTO_LINEA_TELEFONICA;
        public static int   EVENTO_TEST_PERIODICO;
        public static int   PERDITA_DATARIO;
        public static int   LOGGER_70;
        public static int   TELEFONATA_OK;
        public static int   INGRESSO_IN_PROGRAMMAZIONE;
        public static int   TELEFONATA_IN_CORSO;
        public static int   FALLITO_SMS;
        public static int   MALFUNZIONAMENTO_USCITA;
        public static int   CREDITO_SCARSO;


        // questi valori devono seguire quelli della PIC1
        public const byte	COMM_TUTTAPPOSTO					= 0; 
        /// <summary>
        /// Starting from COMM_TUTTAPPOSTO at 0, the communication results 1 to 7 cover error,
        /// absent, version, central type error, locked, stopped and install disabled; COMM_STOPPED
        /// and INST_DISABLED are written after COMM_INIZIALIZZATA, but their values 6 and 7 keep
        /// the low run contiguous.
        /// </summary>
        public const byte	COMM_ERRORE							= 1 ; 
        public const byte	COMM_ASSENTE						= 2;
        public const byte	COMM_VERSIONE						= 3;
        public const byte	COMM_ERROR_TIPOCENTR				= 4;
        public const byte	COMM_LOCKED							= 5;
        /// <summary>
        /// COMM_INIZIALIZZATA is 255, the top of the byte range, apart from the 0 to 7 run; a range
        /// test such as result &gt;= COMM_STOPPED would match 6, 7, 80 and 255 alike, so results
        /// are told apart only by comparing exact values.
        /// </summary>
        public const byte	COMM_INIZIALIZZATA					= 255;
        public const byte 	COMM_STOPPED						= 6;
        public const byte 	INST_DISABLED						= 7;
        /// <summary>
        /// COMM_NON_CONSENTITA is 80, outside both the 0 to 7 run and 255, so no other
        /// communication result shares its value.
        /// </summary>
        public const byte	COMM_NON_CONSENTITA					= 80;
        // parametri per le funzioni in general.dll
        public const int	LEGGI_TUTTI						= 65536-1;

        // tipo di ram
        public const byte	RAM								= 0;
        /// <summary>
        /// Besides RAM at 0, the memory kinds use three codes at the top of the byte range,
        /// EEPROM_NOPRG 253, EEFLASH 254 and EEPROM 255; EEFLASH is written after EEPROM but is
        /// numerically below it, so declaration order and value order differ here.
        /// </summary>
        public const byte	EEPROM_NOPRG					= 253;
        public const byte	EEPROM							= 255;	
    	public const byte	EEFLASH							= 254;

        // nominativi eventi
        public static byte	EV_ALLARME_Z_1;
        public static byte	EV_SAB_TERM_1;
        public static byte	EV_ALL_AREA_1;
        public static byte	EV_ALL_AREA_1_STAY;
        public static byte	EV_SAB_AREA_1;
        public static byte	EV_ESC_ZONA_1;
        public static byte	EV_RT_ZONA_1;
        public static byte	EV_AREA_1_NOT_READY;
        public static byte	EV_ARM_REQ_AREA_1;
        public static byte	EV_ARM_REQ_AREA_1_STAY;
        public static byte	EV_ARM_AREA_1;
        public static byte	EV_ARM_AREA_1_STAY;
        public static byte	EV_RESET_AREA_1;
        public static byte	EV_EXIT_TIME_AREA_1;
        public static byte	EV_ENTRY_TIME_AREA_1;
        public static byte	EV_PREAVV_TIME_AREA_1;
        public static byte	EV_STRAORDINARIO_AREA_1;
        public static byte	EV_CAMPANELLO_AREA_1;
        public static byte	EV_FORZATURA_INS_AREA_1;
        public static byte	EV_MANCATO_INS_AREA_1;
        public static byte	EV_RECOGNIZED_CODE_1;
        public static byte	EV_RECOGNIZED_KEY_1;
        public static byte	EV_REC_CODE_ON_KEYPAD_1;
        public static byte	EV_REC_KEY_ON_INS_1;
        public static byte	EV_CODE_ON_PART_1;
        public static byte	EV_KEY_ON_PART_1;
        public static byte	EV_BAD_TEL_1;
        public static byte	EV_TIMER_1;
        public static byte	EV_TERMOSTATO_1;
        public static byte	EV_SCENARIO_1;
        public static byte	EV_PROGRAMMABILE_1;
        public static byte	EV_SUPERKEY_1;
        public static byte	EV_APERTURA_CENTRALE;
        public static byte	EV_STRAPPO_CENTRALE;
        public static byte	EV_GUASTO_F_ZONE;
        public static byte	EV_GUASTO_F_IBUS;
        public static byte	EV_LOW_BATTERY;
        public static byte	EV_BAD_BATTERY;
        public static byte	EV_NO_BATTERY;
        public static byte	EV_DEEP_DISCHARGE;
        public static byte	EV_GUASTO_RETE;
        public static byte	EV_SAB_ESPANSIONE;
        public static byte	EV_SAB_TASTIERA;
        public static byte	EV_SAB_LETTORE;
        public static byte	EV_SAB_SIRENA;
        public static byte	EV_SAB_SL_BUS;
        public static byte	EV_SCOMPARSA_ESPANSIONE;
        public static byte	EV_SCOMPARSA_TASTIERA;
        public static byte	EV_SCOMPARSA_LETTORE;
        public static byte	EV_SCOMPARSA_SIRENA;
        public static byte	EV_CAMBIO_DATA_ORA;	
        public static byte	EV_JAM_RADIO;
        public static byte	EV_LOW_BAT_WLS;
        public static byte	EV_SCOMPARSA_WLS;
        public static byte	EV_INSTALLER_CODE;
        public static byte	EV_BAD_CODE;
        public static byte	EV_BAD_KEY;
        public static byte	EV_GUASTO_GSM;
        public static byte	EV_NO_LINETEL;
        public static byte	EV_PERIODIC_TEST;
        public static byte	EV_PERIODIC_TEST_1;
        public static byte	EV_PERIODIC_TEST_2;
        public static byte	EV_RESTART;
        public static byte	EV_CODA_PIENA;
        public static byte	EV_TEL_OK;
        public static byte	EV_PROGRAMMING;	
        public static byte	EV_TEL_ON;
        public static byte	EV_FALLITO_SMS;
        public static byte	EV_BAD_OUT;
        public static byte	EV_CREDITO_SCARSO;
        public static byte	EV_RETE_GSM_ASSENTE;
        public static byte	EV_RIC_CHIAM_LISTA_N;
        public static byte	EV_FALL_CHIAM_PSTN;
        public static byte	EV_FALL_CHIAM_GSM;
        public static byte	EV_INIZIO_SQUILLO;
        public static byte	EV_ROAMING;
        public static byte	EV_JAMMING;
        public static byte	EV_SUPERVISIONE;

        /// <summary>
        /// MAX_NUM_INT_EVENTI is a byte, so any count stored in it is capped at 255, far below what
        /// the int-typed limits further down can hold.
        /// </summary>
        public static byte   MAX_NUM_INT_EVENTI;

		/// <summary>
		/// The limits below mix byte and int fields: a byte field caps at 255, while int fields
		/// such as MAX_NUM_LOGGER and SIZE_DATA_FLASH have no such cap. In C# adding two bytes
		/// yields an int, so storing a computed value back into a byte field needs a cast, which
		/// wraps in unchecked code, for example (byte)(200 + 100) gives 44.
		/// </summary>
		public static byte	MAX_NUM_AREE;
		public static byte	MAX_TASTI_FUNZIONE;
		public static byte	MAX_TASTI_GENERICI;
		public static byte	MAX_NUM_MASK_USCITE;
		public static byte	MAX_NUM_MACRO;
		public static byte	MAX_NUM_MACRO_AZIONIGSM;
		public static byte	MAX_NUM_EXCEPTIONS;
		public static byte	MAX_NUM_DAYSOFWEEK;
		public static byte	MAX_NUM_TERMINALI;
		public static byte	MAX_NUM_TERMINALI_FISICI;
		public static byte	MAX_NUM_CAR_SERIAL_NUMBER;
		public static byte	MAX_NUM_ZONE;
		public static byte	MAX_NUM_ZONE_DOUBLING;
		public static byte	MAX_NUM_SOGLIE;
		public static byte	MAX_CARATTERI;
		public static byte	MAX_NUM_CIFRE_TELEFONO;
		public static byte	MAX_NUM_TIPI_TELEFONICI;
		public static byte	MAX_STRUCT_CREDITO_NEXUS;
		public static byte	MAX_SMS_CHAR_SLINK;
		public static byte	MAX_STRUCT_SMS;
		/// <summary>
		/// MAX_NUM_STRUCT_SMS and MAX_NUM_STRUCT_REVISIONE are ints while the neighbouring
		/// MAX_STRUCT_SMS is a byte, so moving a value from the byte to an int widens without a
		/// cast, but the other way needs an explicit cast.
		/// </summary>
		public static int 	MAX_NUM_STRUCT_SMS;
		public static int 	MAX_NUM_STRUCT_REVISIONE;	

		public static int   MAX_NUM_PROGRAMMABILE;

		public static byte	MAX_NUM_CHIAVI;
		public static byte	MAX_NUM_PROXI;
		public static byte	MAX_NUM_TASTIERE;
		public static byte	MAX_SMS_SLINK;
		public static byte	MAX_MACRO_SLINK;
		public static byte	MAX_N_TEL_SLINK;
		public static byte	MAX_DATI_N_TEL_SLINK;
		public static byte	N_CIFRE_TEL;
		/// <summary>
		/// The logger, timer, code and phone groups each pair a count with int STRUCT and DATI
		/// sizes; MAX_NUM_TIMERS, MAX_NUM_CODICI and MAX_NUM_TELEFONO are bytes, whereas
		/// MAX_NUM_LOGGER is an int, so only the logger count can go past 255.
		/// </summary>
		public static int    MAX_NUM_LOGGER;
		public static int 	MAX_NUM_STRUCT_LOGGER;
		public static int	MAX_NUM_DATI_LOGGER;
		public static byte	MAX_NUM_TIMERS;
		public static int 	MAX_NUM_STRUCT_TIMERS;
		public static int	MAX_NUM_DATI_TIMERS;
		public static byte	MAX_NUM_CODICI;
		public static int 	MAX_NUM_STRUCT_CODICI;
		public static int	MAX_NUM_DATI_CODICI;
		public static byte	MAX_NUM_TELEFONO;
		public static int 	MAX_NUM_STRUCT_TELEFONO;
		public static int	MAX_NUM_DATI_TELEFONO;
		public static byte	MAX_NUM_DATI_CHIAVI_CRIPT;
		public static int 	MAX_NUM_STRUCT_CHIAVI_CRIPT;
		/// <summary>
		/// The insertion mode and partition groups keep their STRUCT, count and DATI sizes all as
		/// bytes, unlike the groups above, so each of those six sizes stays within 0 to 255.
		/// </summary>
		public static byte	MAX_NUM_STRUCT_MODI_INS;
		public static byte	MAX_NUM_MODI_INS;
		public static byte	MAX_NUM_DATI_MODI_INS;
		public static byte	MAX_NUM_STRUCT_PARTIZIONI;
		public static byte	MAX_NUM_PARTIZIONI;
		public static byte	MAX_NUM_DATI_PARTIZIONI;
		public static int	MAX_NUM_GRP_EVENTI;
		public static int	MAX_NUM_EVENTI;
		public static int 	MAX_NUM_STRUCT_EVENTI;
		public static int	MAX_NUM_DATI_EVENTI;
		public static int	MAX_NUM_DATI_TERMINALI;
		public static int	MAX_NUM_DATI_ZONE;
		public static int   MAX_NUM_MESSAGGI;
		/// <summary>
		/// SIZE_DATA_FLASH and SIZE_DATAMESS are ints, so they can hold sizes well past the 255
		/// limit of the byte fields around them.
		/// </summary>
		public static int   SIZE_DATA_FLASH;
		public static int 	SIZE_DATAMESS;
		public static byte	MAX_STRUCT_MACRO_SL;
		public static byte	MAX_MACRO_SLINK_PROGRAMMABILI;
		public static int	MAX_NUM_MACRO_SL;
		public static byte	MAX_STRUCT_NUM_TEL_SL;
		public static int	MAX_NUM_NUMTEL_SL;
		/// <summary>
		/// The credit request limits are bytes except MAX_NUM_PAR_REQ_CREDITO, which is an int, so
		/// only that one can exceed 255.
		/// </summary>
		public static byte	MAX_NUM_REQ_CREDITO;
		public static byte	MAX_NUM_OPT_REQ_CREDITO;
		public static byte 	MAX_NUM_LIMITE_CREDITO;
		public static byte	MAX_STRUCT_REQ_CREDIT;
		public static int 	MAX_NUM_PAR_REQ_CREDITO;
		public static int	MAX_NUM_INTESTAZIONI_MESSAGGI;
		/// <summary>
		/// The seven MESS_ fields line up by name with the seven voice message type constants 0 to
		/// 6 above, from MESS_BASE to MESS_LIBERI; as statics they start at 0 and are shared by
		/// every instance.
		/// </summary>
		public static int 	MESS_BASE;
        public static int 	MESS_MODIINS;
        public static int 	MESS_ZONE;
        public static int 	MESS_MACRO;
        public static int 	MESS_TIPO_EVENTO;
        public static int 	MESS_LIBERI_PRE;
        public static int 	MESS_LIBERI;
		/// <summary>
		/// The seven text length limits, from NAME_MAX_CHAR to PWD_MAX_CHAR, are bytes, so none of
		/// them can describe a length above 255 characters.
		/// </summary>
		public static byte 	NAME_MAX_CHAR;
	    public static byte 	APN_MAX_CHAR;
        public static byte 	PORT_MAX_CHAR;
        public static byte 	URL_MAX_CHAR;
        public static byte 	GREETING_MAX_CHAR;
        public static byte 	USER_MAX_CHAR;
        public static byte 	PWD_MAX_CHAR;
		/// <summary>
		/// The twelve description counts, from areas to superkeys, are all ints, so unlike the text
		/// length limits above they are not capped at 255.
		/// </summary>
		public static int	MAX_NUM_DESCRIZIONI_AREE;
		public static int	MAX_NUM_DESCRIZIONI_ZONE;
		public static int	MAX_NUM_DESCRIZIONI_CODICI;
		public static int	MAX_NUM_DESCRIZIONI_PROXI;
		public static int	MAX_NUM_DESCRIZIONI_TASTIERE;
		public static int	MAX_NUM_DESCRIZIONI_EXPANDER;
		public static int	MAX_NUM_DESCRIZIONI_SIRENE;
		public static int	MAX_NUM_DESCRIZIONI_CHIAVI;
		public static int	MAX_NUM_DESCRIZIONI_NUMTEL;
		public static int	MAX_NUM_DESCRIZIONI_MOD_INS;
		public static int	MAX_NUM_DESCRIZIONI_TIMERS;
		public static int	MAX_NUM_DESCRIZIONI_SUPERKEYS;

        /// <summary>
        /// The TYPE_EV_ fields follow the EV_ fields one for one, seventy-eight bytes in the same
        /// order ending with TYPE_EV_SUPERVISIONE; the names match after the prefix except
        /// TYPE_EV_STRAORD_AREA_1, which sits where the EV_ list has EV_STRAORDINARIO_AREA_1, so
        /// code that pairs them by position depends on both lists keeping the same order.
        /// </summary>
        public static byte   TYPE_EV_ALLARME_Z_1;
        public static byte   TYPE_EV_SAB_TERM_1;
        public static byte   TYPE_EV_ALL_AREA_1;
        public static byte   TYPE_EV_ALL_AREA_1_STAY;
        public static byte   TYPE_EV_SAB_AREA_1;
        public static byte   TYPE_EV_ESC_ZONA_1;
        public static byte   TYPE_EV_RT_ZONA_1;
        public static byte   TYPE_EV_AREA_1_NOT_READY;
        public static byte   TYPE_EV_ARM_REQ_AREA_1;
        public static byte   TYPE_EV_ARM_REQ_AREA_1_STAY;
        public static byte   TYPE_EV_ARM_AREA_1;
        public static byte   TYPE_EV_ARM_AREA_1_STAY;
        public static byte   TYPE_EV_RESET_AREA_1;
        public static byte   TYPE_EV_EXIT_TIME_AREA_1;
        public static byte   TYPE_EV_ENTRY_TIME_AREA_1;
        public static byte   TYPE_EV_PREAVV_TIME_AREA_1;
        public static byte   TYPE_EV_STRAORD_AREA_1;
        public static byte   TYPE_EV_CAMPANELLO_AREA_1;
        public static byte   TYPE_EV_FORZATURA_INS_AREA_1;
        public static byte   TYPE_EV_MANCATO_INS_AREA_1;
        public static byte   TYPE_EV_RECOGNIZED_CODE_1;
        public static byte   TYPE_EV_RECOGNIZED_KEY_1;
        public static byte   TYPE_EV_REC_CODE_ON_KEYPAD_1;
        public static byte   TYPE_EV_REC_KEY_ON_INS_1;
        public static byte   TYPE_EV_CODE_ON_PART_1;
        public static byte   TYPE_EV_KEY_ON_PART_1;
        public static byte   TYPE_EV_BAD_TEL_1;
        public static byte   TYPE_EV_TIMER_1;
        public static byte   TYPE_EV_TERMOSTATO_1;
        public static byte   TYPE_EV_SCENARIO_1;	
        public static byte   TYPE_EV_PROGRAMMABILE_1;
        public static byte   TYPE_EV_SUPERKEY_1;
        public static byte   TYPE_EV_APERTURA_CENTRALE;
        public static byte   TYPE_EV_STRAPPO_CENTRALE;
        public static byte   TYPE_EV_GUASTO_F_ZONE;
        public static byte   TYPE_EV_GUASTO_F_IBUS;
        public static byte   TYPE_EV_LOW_BATTERY;
        public static byte   TYPE_EV_BAD_BATTERY;
        public static byte   TYPE_EV_NO_BATTERY;
        public static byte   TYPE_EV_DEEP_DISCHARGE;
        public static byte   TYPE_EV_GUASTO_RETE;	
        public static byte   TYPE_EV_SAB_ESPANSIONE;
        public static byte   TYPE_EV_SAB_TASTIERA;
        public static byte   TYPE_EV_SAB_LETTORE;
        public static byte   TYPE_EV_SAB_SIRENA;
        public static byte   TYPE_EV_SAB_SL_BUS;
        public static byte   TYPE_EV_SCOMPARSA_ESPANSIONE;
        public static byte   TYPE_EV_SCOMPARSA_TASTIERA;
        public static byte   TYPE_EV_SCOMPARSA_LETTORE;
        public static byte   TYPE_EV_SCOMPARSA_SIRENA;
        public static byte   TYPE_EV_CAMBIO_DATA_ORA;
        public static byte   TYPE_EV_JAM_RADIO;
        public static byte   TYPE_EV_LOW_BAT_WLS;
        public static byte   TYPE_EV_SCOMPARSA_WLS;
        public static byte   TYPE_EV_INSTALLER_CODE;
        public static byte   TYPE_EV_BAD_CODE;
        public static byte   TYPE_EV_BAD_KEY;
        public static byte   TYPE_EV_GUASTO_GSM;
        public static byte   TYPE_EV_NO_LINETEL;	
        public static byte   TYPE_EV_PERIODIC_TEST;
        public static byte   TYPE_EV_PERIODIC_TEST_1;
        public static byte   TYPE_EV_PERIODIC_TEST_2;
        public static byte   TYPE_EV_RESTART;
        public static byte   TYPE_EV_CODA_PIENA;
        public static byte   TYPE_EV_TEL_OK;
        public static byte   TYPE_EV_PROGRAMMING;
        public static byte   TYPE_EV_TEL_ON;
        public static byte   TYPE_EV_FALLITO_SMS;
        public static byte   TYPE_EV_BAD_OUT;
        public static byte   TYPE_EV_CREDITO_SCARSO;
        public static byte   TYPE_EV_RETE_GSM_ASSENTE;
        public static byte   TYPE_EV_RIC_CHIAM_LISTA_N;
        public static byte   TYPE_EV_FALL_CHIAM_PSTN;
        public static byte   TYPE_EV_FALL_CHIAM_GSM;
        public static byte   TYPE_EV_INIZIO_SQUILLO;
        public static byte   TYPE_EV_ROAMING;
        public static byte   TYPE_EV_JAMMING;
        public static byte   TYPE_EV_SUPERVISIONE;

        // release PIC
        public static string[] Release;


/// <summary>
/// Costruttore classe general
/// </summary>
        // CONSTRUTTORE 
        public general(globaldatatype DatiGlobali, string Firmware)
        {
            // Release is static, so every new general replaces the shared two-entry array; a
            // reader still holding the earlier array keeps it, while later reads of Release get
            // the new one.
            Release = new string[2];
            // Index 0 holds "1.00" and index 1 holds "2.00"; reading Release[2] or beyond throws
            // IndexOutOfRangeException because the array was created with length 2.
            Release[0] = "1.00";
            Release[1] = "2.00";
    
            // The call is skipped only when Firmware equals the empty string; a null Firmware is
            // not equal to "" in C#, so it still reaches InizializzaVariabili, and when the call
            // is skipped the static limits and event fields keep whatever they held, which is 0 if
            // nothing assigned them.
            if(Firmware!="") InizializzaVariabili(Firmware);
        }
	}

}
