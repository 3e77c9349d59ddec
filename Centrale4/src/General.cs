using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Centrale4
{
    /// <summary>
    /// Dimensioni delle strutture in byte
    /// </summary>
    public partial class general
    {
        // Dimensioni delle strutture in byte
        public const int LOOPSTRUCT_TOTAL_SIZE = 15210; // Totale i 8 loop per il comando LoopGetInfo
        public const int LOOPDEVICE_SIZE = 0x3e;
        /// <summary>
        /// This offset lies inside the 15210-byte block of all loops.
        /// </summary>
        public const int LOOPMAGIC_OFFSET = 14962; // magic val
        public const int LenSwDataDevice = 3;
        public const int ZONESTRUCT_SIZE = 0x36;
        public const int BELLMAP_ZONE_SIZE = 120;
        public const int DEFAULT_LABEL_LENGTH = 20;
        public const int DEFAULT_DATETIME_LENGTH = 4;
        public const int DEFAULT_TIMER_LENGTH = 2;
        public const int TESTISTRUCT_SIZE = 160; // Dimensione del singolo testo aggiuntivo
        public const int TESTIONLOGGERSTRUCT_SIZE = 7;
        public const int GRUPPOSTRUCT_SIZE = 0x21e;
        public const int TIMERSTRUCT_SIZE = 38; // Dimensione della singola struttura timer
        public const int NACSTRUCT_SIZE = 46;
        public const int PATTERNSTRUCT_SIZE = 4;
        /// <summary>
        /// 32 numbers × 47 bytes = 1504.
        /// </summary>
        public const int RUBRICATELEFONICA_TOTAL_SIZE = 1504; // Totale i 32 numeri di telefono
        public const int RUBRICATELEFONICA_SIZE = 47;       // Dimensione di UN numero di telefono su 0x2f
        public const int OPZIONITELEFONICHE_SIZE = 2;
        public const int CONSOLESTRUCT_SIZE = 22;
        public const int LED_SIZE = 4;
        /// <summary>
        /// 50 actions × 30 bytes = 1500.
        /// </summary>
        public const int AZIONETELEFONICA_TOTAL_SIZE = 1500;
        public const int AZIONETELEFONICA_SIZE = 30;    // Dimensione di UNA ACTION su 0x1E
        public const int RS232PRINTERSTRUCT_SIZE = 3;
        public const int SCHEDAIOSTRUCT_TOTAL_SIZE = 312; // Dimensione delle 8 schede totali
        public const int SCHEDAIOSTRUCT_SIZE = 48;
        public const int ORALEGALETABELLATA_SIZE = 82;
        public const int LINKZONECONDIVISE_SIZE = 300;    // Dim di una Linked Shared Zone
        public const int GIORNIFESTIVI_SIZE = 5;
        public const int HORNETSTRUCT_SIZE = 92;
        public const int MASKSOUNDPRG_SIZE = 18;          // Dim di una MaskSoundPrg
        public const int CODICISTRUCT_SIZE = 26;          // Dim di un codice
        /// <summary>
        /// 10 codes × 26 bytes = 260, plus 2 more bytes, gives 262.
        /// </summary>
        public const int CODICISTRUCT_TOTAL_SIZE = 262;   // Dim di 10 codici

        // Parametri configurazione centrale
        public const byte MAX_PANELS = 30;         // massimo numero di panel per singolo impianto (accrocchio per 0x40)
        public const byte MAX_LOOP_NUM = 8;
        public const byte MAX_LINK_ZONE_CONDIVISE = 60;
        public const byte MAX_RIGHE_LINK_ZONE_CONDIVISE = 60;   // righe per linked shared zone
        public const byte MAX_NUM_ORE_LEGALI = 10;        // numero di elementi della tabella oraria legale
        public const byte MAX_LENGTH_STRINGA = 19;        // Numero massimo di caratteri delle etichette
        public const byte MAX_LENGTH_STRINGA_ZONA = 16;   // Numero massimo di caratteri delle etichette di ZONA (in centrale!)
        public const byte MAX_TESTI_AGGIUNTIVI = 10;      // Numero massimo di testi aggiuntivi per centrale
        public const byte MAX_LENGTH_TESTO_AGGIUNTIVO = 160; // Numero massimo di caratteri di un testo aggiuntivo
        public const byte MAX_NUM_GROUPS = 64;           // N° massimo di comandi automatici
        public const byte MAX_NUM_TIMERS = 32;            // N° massimo di TIMER
        public const byte MAX_NUM_ELEMENTI_GIORNI_FESTIVI = 32;       //	 N° massimo di elementi in oraria legale
        public const ushort MAX_EQUATION_STACK_SIZE = 256;      // rem 0x100, 256
        public const byte MAX_LED = 51;
        public const byte MAX_REPEATER = 4;       // massimo numero di scrine di ripetizione
        public const byte MAX_ESPANZIONE = 4;        // massimo numero di espansioni
        public const byte MAX_ESTINZIONE = 1;        // massimo numero di scrine di estinzione
        public const byte MAX_SMARTLEVEL = 2;        // massimo numero di espansioni
        public const byte MAX_ZONE_ESPANZIONE = 8;         // numero di zone su espansione
        public const byte MAX_USCITE_SLEVEL = 3;          // Numero di uscite per le estensioni A.XP e IA.XP
        public const byte MAX_NACS = 3;
        public const byte MAX_NUM_PATTERNS = 4;        // max numero di switch
        public const byte MAX_LENGTH_NUMEROTELEFONICO = 20;
        public const byte MAX_NUM_MODELLI = 6;
        public const byte MAX_NUM_DISPOSITIVI = 10;
        // da file modello.h
        public const byte MAX_DEV_ARGUS = 240;    // Max number of detector for ARGUS LOOP
        public const byte MAX_DEV_APOLLO = 126;    // Max number of detector for APOLLO LOOP
        public const byte MAX_DEV_WIZMART = 126;    // Max number of detector for WIZMART LOOP
        public const byte MAX_LOOP_BASE = 2;     // Max num loop nativi per scheda
        public const ushort MAX_DEVICES_LOOP = 241;     // devono essere uguali a MAX_DEV_MODELS
        public const ushort MAX_NUM_PROTOCOLLI = 10;      // Numero massimo di protocolli
        public const byte MAX_NUM_CALL_EMERGENCY = 4;            //	soglia da imporre al numero di numeri di emergenza in rubrica
        public const byte MAX_NUM_AZIONI_TELEFONICHE = 50;            //	Numero massimo di azioni telefoniche
        public const byte MAX_NUM_RUBRICA_TELEFONICA = 32;            //	Numero massimo di numeri telefonici
        public const byte MAX_NUM_MESSAGGI_VOCALI = 8;            //	Numero di messaggi di testo indirizzabili per la centrafonica
        public const byte MAX_LINES = 6;
        public const byte MAX_RUBRICA_EMAIL = 20;            //	Numero di e-mail indirizzabili
        public const byte MAX_RUBRICA_IP = 20;            //	Numero di ip indirizzabili

        public const int LOOPDATA = 10000;

        public const int CORRENTE_CENTRALE = 90;     // 80 + 10x MANTEINIMENTO Vedi comunicazione dati    
        public const int CORRENTE_CENTRALE_ALLARME = 155;     // 105 Vedi comunicazione dati
        public const int CORRENTE_ESPANSIONE = 60;     // 35 + 10x MANTEINIMENTO    
        public const int CORRENTE_ESPANSIONE_ALLARME =110;     // 65 
        public const int CORRENTE_ESTINZIONE = 10;     //  10 + qualcosa in stand by
        public const int CORRENTE_ESTINZIONE_ALLARME = 70;      // 60
        public const int CORRENTE_REPEATER = 40;      // 25 + 10x MANTEINIMENTO     
        public const int CORRENTE_REPEATER_ALLARME = 80;      // 50
        // Parametri codici
        public const byte MAX_CODES = 10;           // Numero massimo di codici
        public const byte MAX_LENGTH_PIN = 5;           // massima lunghezza dei codici
        // Livelli di accesso ai codici, da 0 (NESSUNO) a 255 (MAXIMUM):
        public const byte CODE_LEVEL_USER = 10;     // Utente
        public const byte CODE_LEVEL_AUTHORIZED_USER = 20;     // Utente Autorizzato
        public const byte CODE_LEVEL_MAINTENANCE = 30;     // Manutenzione
        public const byte CODE_LEVEL_INSTALLER = 40;     // Installatore
        // Parametri degli OBJECT
        public const byte MAX_NUM_ZONE = 240;

			// .....::::: Id delle SL :::::........
			//    
			public const byte SL = 0x00;    // SmartLevel generico 
			public const byte SL_ACC_REPEATER = 0x01;    // Accessori:ripetitore
			public const byte SL_ACC_ESTINZ = 0x03;    // Accessori:scheda estinz
			public const byte SL_ACC_LOG_EXP = 0x04;    // Accessori:logger esp
			public const byte SL_ACC_ESPANZ = 0x05;    // Accessori:espansione
			public const byte SL_BASE_ALIM = 0x06;    // Scheda Base:scheda alimentaz
			public const byte SL_BASE_RS485 = 0x07;    // Scheda Base:scheda RS485
			public const byte SL_BASE_FEST = 0x08;    // Scheda Base:scheda festivita
			public const byte SL_BASE_TIMER = 0x09;    // Scheda Base:scheda TIMER
			public const byte SL_BASE_EQUAZ = 0x0a;    // Scheda Base:scheda equazioni
			public const byte SL_BASE_ZONE = 0x0b;    // Scheda Base:scheda zone a R
			public const byte SL_BASE_USCITE = 0x0c;    // Scheda Base:scheda uscite
			public const byte SL_BASE_LOGGER = 0x0d;    // Scheda Base:scheda logger
			public const byte SL_ACC_SLEVEL = 0x0e;    // Accessori:SmartLevel Modulare 
			public const byte SL_BASE_ZONA = 0x0f;    // Scheda Base:zona loop a radice
			public const byte SL_BASE_DIALER = 0x10;    // Scheda Base:Dialer
			public const byte SL_BASE_AUXR = 0x11;    // Scheda Base:Scheda AUX logica
			public const byte SL_BASE_RELAY = 0x12;    // Scheda Base:Scheda AUX relais fisici
			public const byte SL_BASE_NAC = 0x13;    // Scheda Base:Scheda NAC monitorati
			public const byte SL_UNUSED_TAPPO = 0x1e;
			public const byte SL_UNUSED1 = 0x0d;    // Unused
			public const byte SL_UNUSED10 = 0x16;    // Unused identifier
			public const byte SL_UNUSED11 = 0x17;    // Unused identifier
			public const byte SL_UNUSED12 = 0x18;    // Unused identifier
			public const byte SL_UNUSED13 = 0x19;    // Unused identifier
			public const byte SL_UNUSED14 = 0x1a;    // Unused identifier
			public const byte SL_UNUSED15 = 0x1b;    // Unused identifier
			public const byte SL_UNUSED16 = 0x1c;    // Unused identifier
			public const byte SL_UNUSED17 = 0x1d;    // Unused identifier
			public const byte SL_UNUSED2 = 0x0e;    // Unused
			public const byte SL_UNUSED3 = 0x0f;    // Unused
			public const byte SL_UNUSED4 = 0x10;    // Unused
			public const byte SL_UNUSED5 = 0x11;    // Unused identifier
			public const byte SL_UNUSED6 = 0x12;    // Unused identifier
			public const byte SL_UNUSED7 = 0x13;    // Unused identifier
			public const byte SL_UNUSED8 = 0x14;    // Unused identifier
			public const byte SL_UNUSED9 = 0x15;    // Unused identifier

        // .....:::::::::.........
        //				
        // N.B.ATTENZIONE: QUESTI CODICI SONO COINCIDENTI CON QUELLI USATI NELLA CONFIGURAZIONE
        public const byte DISPOSITIVO_SCONOSCIUTO = 200;

        public const byte PROGRAM_MODE = 1;     // la console è in programmazione
        public const byte DESIGN_MODE = 0;     // la console è in memorizzazione,
        /// <summary>
        /// Tipi di stampante
        /// </summary>
        public const byte PRINTER_PANNELLO = 0;
        public const byte PRINTER_RS232 = 1;
        /// Line Filters
        /// <summary>
        /// Filtri di linea
        /// </summary>
        public const byte LF_NESSUNO = 0;                //  Non sono consentite ulteriori suddivisioni di questo filtro
        public const byte LF_ALLARMI = 20;               //  ALLARMI INCENDIO
        public const byte LF_PREALLARMI = 30;               //  PREALLARMI
        public const byte LF_SUPERVISIONI = 50;               //  SORVEGLIANZE
        public const byte LF_GUASTI = 60;               //  GUASTI
        public const byte LF_MONITOR = 111;              //  MONITORING ZONES
        public const byte LF_DISABILITAZIONE = 113;              //  SERVIZI (disabilitazioni varie, sim di chiamata)
        public const byte LF_TEST = 115;              //  PROGRAMMAZIONE
        public const byte LF_AVVISI = 117;              //  SEGNALAZIONI GENERICHE
        public const byte LF_TUTTI = 255;              //  la linea non filtra nulla

        /// <summary>
        /// Notation values
        /// </summary>
        public const double FATT_400ms = 2.5;
        /// <summary>
        /// 50 ticks of 20 ms make one second, and 2.5 units of 400 ms also make one second.
        /// </summary>
        public const byte FATT_20ms = 50;
        public const byte PROTOCOLLO_NULLO = 0xff;
        /// <summary>
        /// Protocolli
        /// </summary>
        public const byte PROTOCOLLO_ADEMCO_10BPS = (byte)0x00;
        public const byte PROTOCOLLO_ADEMCO_14BPS = (byte)0x01;
        public const byte PROTOCOLLO_FRANKLIN = (byte)0x02;
        public const byte PROTOCOLLO_RADIONICS = (byte)0x03;
        public const byte PROTOCOLLO_SCANTRONICS = (byte)0x04;
        public const byte PROTOCOLLO_TELEMAX = (byte)0x05;
        /// <summary>
        /// Pulse protocols are codes 0..5, so their count, 6, coincides with the Contact ID code.
        /// </summary>
        public const byte NUM_PROTOCOLLI_IMPULSI = (byte)0x06;
        public const byte PROTOCOLLO_CONTACT_ID = (byte)0x06;  //  ATTENZIONE PER EDAC E' LO 0x07 E TROVATO ANCHE COSì NELLA DIP UNIFICATA
        public const byte PROTOCOLLO_SIA = (byte)0x07;
        public const byte PROTOCOLLO_TELIM = (byte)0x08;
        public const byte PROTOCOLLO_VOCALE = (byte)0x09;
        /// <summary>
        /// maximum nodes for learned or configured central unit.a value greater than 300 doesn.t make sense,
        /// but we leave the same max nodes number for backward compatibility
        /// </summary>
        public const int MAX_NODI_X_CENTRALE = 3000;        //  used by firmcc to alloc heap memory
        /// <summary>
        /// Logger size.
        /// </summary>
        public const ushort DIM_LOGGER = 100;
        public const ushort DIM_LOGGER_EXT = 2000;

        // define per la pde della centrale. i valori dovrebbero rientrare nel range -2048 +2047, ma vanno
        // effettuate ulteriori verifiche. Mettiamo per il momento valori iniziali
        public const double EFF_1 = 0.5;
        public const double EFF_2 = 0.7;
        public const double EFF_3 = 1.0;

		// define per la gestione dei codici
        public const string CENTRALESBLOCCATA = "0000";

        /// <summary>
        /// This is static and writable, unlike the constants above, so any change affects every
        /// user of the class.
        /// </summary>
        public static byte NZONE = 30;     // N° massimo di settori /impianto (sempre vecchi 30 settori per continuare per ora a supportare indirizzo modbus poco spazioso)

        public static string[,] Release;

        /// <summary>
        /// Each new instance rewrites the static Release table shared by all instances.
        /// </summary>
        public general()
        {
            Release = new string[2, 2];
            Release[0, 0] = "1.00";
            Release[0, 1] = "1.00";
            Release[1, 0] = "2.00";
            Release[1, 1] = "2.00";
        }

        public void InizializzaCentrale(ref general.T_Centrale Centrale, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            Personal.personalSettings impostazioni = new Personal.personalSettings();
            Centrale.DataOra = DateTime.Now;
            // A fixed date far in the future, used as the default for the timed fault.
            Centrale.TimedFault = new DateTime(2099, 12, 31, 0, 0, 0);
            Centrale.DelayMain = 2;
            Centrale.TimeMode = 0;
            Centrale.ZeroAuxOnMask = 0;
            Centrale.LogZoneByPassed = 0;
            // The NAC pattern is 1 only when the personal setting BR_Centrale4 is 112; otherwise
            // it is 0.
            Centrale.PatternNAC = (impostazioni.BR_Centrale4 == 112) ? 1 : 0;
            Centrale.ContaPreallarmeTacitazione = 0;
            Centrale.DelayDialer = 6;
            Centrale.LockTime = 0;
            Centrale.NightSilenceTime = 6;
            Centrale.BusConfig = 0;
            Centrale.ResetTime = 5;
            Centrale.PostResetIgnoreTime = 5;
            Centrale.ExtBusConfig = 0;
            // Five bytes give 40 bits, the same width as the timer ZoneMask.
            Centrale.ZoneMask = new byte[5];
            Centrale.ViewRTMask = new byte[5];
            Centrale.ConsoleRTView = 0;
            Centrale.Blocco = "";
            Centrale.Pattern = 251221;
            Centrale.LenPattern = 19;
            Centrale.NoMainNoAux = false;
            Centrale.OraLegale = false;
            Centrale.DayLightTime = 0;
            Centrale.TensioneAlimentazione = 24.0;
        }

        public void InizializzaAlimentatore(ref general.T_Alim Alimentatore, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            Alimentatore.RitardoAvvMancRete = 2;
            Alimentatore.Sw_Autonomia_StandBy = 10;
            Alimentatore.Sw_Autonomia_Allarme = 10;
            Alimentatore.Sw_Add_StandBy = 10;
            Alimentatore.Sw_Add_Allarme = 10;
            Alimentatore.Sw_Fattore_Efficienza = 2;
        }

        public void InizializzaFestivita(ref general.T_Festivita[] Festivita, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            // Any array already passed in is replaced, not reused.
            Festivita = new general.T_Festivita[Tag_RAM_Globale.NFESTIVITA];
            for (int i = 0; i < Tag_RAM_Globale.NFESTIVITA; i++)
            {
                Festivita[i].Label = myLib.StringheFunct.CercaStringa(7021, Stringhe, 0, true) + (i + 1).ToString();
                // 255 fills day, month and year, the same empty marker the timers use.
                Festivita[i].Day = 255;
                Festivita[i].Month = 255;
                Festivita[i].Year = 255;
                Festivita[i].DayOfWeek = 0;
                Festivita[i].Endurance = 0;
            }
        }

        public void InizializzaTimers(ref general.T_Timers[] Timers, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            Timers = new general.T_Timers[Tag_RAM_Globale.NTIMERS];
            for (int i = 0; i < Tag_RAM_Globale.NTIMERS; i++)
            {
                Timers[i].Start1 = 0;
                Timers[i].Stop1 = 0;
                Timers[i].Start2 = 0;
                Timers[i].Stop2 = 0;
                // Day=255 means every day, according to the T_Timers field comments.
                Timers[i].Day = 255;
                Timers[i].Month = 255;
                Timers[i].Year = 255;
                Timers[i].DayOfWeek = 0;
                Timers[i].Actions = 0;
                // Zero mask: no zones selected by default.
                Timers[i].ZoneMask = new byte[5];
            }
        }

        public void InizializzaEquazioni(ref general.T_Equazione[] Equazioni, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            Equazioni = new general.T_Equazione[Tag_RAM_Globale.N_EQUATION];
            for (int i = 0; i < Tag_RAM_Globale.N_EQUATION; i++)
            {
                // Each equation gets MY_N_EQUATION_ELEMENT (255) items, not N_EQUATION_ELEMENT
                // (8). Progressivo j runs 0..254, which fits in a byte.
                Equazioni[i].EquationItem = new general.T_Equation_item[Tag_RAM_Globale.MY_N_EQUATION_ELEMENT];
                for (int j = 0; j < Tag_RAM_Globale.MY_N_EQUATION_ELEMENT; j++)
                {
                    // Items are numbered from 0, while equations (below) are numbered from 1.
                    Equazioni[i].EquationItem[j].Progressivo = Convert.ToByte(j);
                    // 255 in both type and value marks an unused item.
                    Equazioni[i].EquationItem[j].ivalue = 255;
                    Equazioni[i].EquationItem[j].itype = 255;
                }
                Equazioni[i].Progressivo = Convert.ToByte(i + 1);
                // The description reads "<" + looked-up text + number + ">". Example: the third
                // equation gets the text followed by 3.
                Equazioni[i].Descrizione = "<" + myLib.StringheFunct.CercaStringa(7054, Stringhe, 0, true) + (i + 1).ToString() + ">";
                Equazioni[i].ValidateWindow = 0;
            }
        }

        public void InizializzaZoneBase(ref general.T_Zona[] Zone, globaldef.globaldatatype.StringheGlobaliType Stringhe, string Firmware)
        {
            Zone = new general.T_Zona[Tag_RAM_Globale.N_ZONE_BASE];
            for (int i = 0; i < Tag_RAM_Globale.N_ZONE_BASE; i++)
            {
                // Firmware must be at least three characters long, or Substring throws. Any
                // release starting with "1.0" (for example "1.05") gets threshold 74; every other
                // release gets 64.
                byte sogliaFirmware = (Firmware.Substring(0, 3) == "1.0") ? (byte)74 : (byte)64;

                Zone[i].Label = myLib.StringheFunct.CercaStringa(7045, Stringhe, 0, true) + Convert.ToString(i + 1);
                Zone[i].PreAlarmTime = 6;
                Zone[i].RecognizeTime = 6;
                Zone[i].VerifyTime = 120;
                Zone[i].FilterTime = 30;
                Zone[i].ZoneLine = new general.T_ZoneLine
                {
                    Theresholds = new byte[] { 172, 144, sogliaFirmware, 16 },
                    Mode = 0,
                    Byte1 = 0,
                    Byte2 = 0,
                    Option = 66,
                    ExtinctionSignal = 0
                };
                Zone[i].IOLine = new general.T_IOLine
                {
                    Theresholds = new byte[] { 244, 215, 99, 44 },
                    Mode = 7,
                    Endurance = 255,
                    Flags = 1,
                    AZMMask = new byte[6],
                    AOGMask = new byte[5]
                };
                // Base zone i (0..3) sets its own bit in byte 0, the same layout the expansion
                // zones continue from.
                Zone[i].IOLine.AZMMask[0] = myLib.general.SetBit(Zone[i].IOLine.AZMMask[0], Convert.ToByte(i), true);
                // Every default zone, output and NAC sets AZMMask[5] to 1. The clear routine for
                // IOLine is the only one that leaves it at 0.
                Zone[i].IOLine.AZMMask[5] = 1;
            }
        }

        public static void InizializzaZoneEspanzione(ref general.T_Zona[] Zone, globaldef.globaldatatype.StringheGlobaliType Stringhe, int Esp, string Firmware)
        {
            Zone = new general.T_Zona[Tag_RAM_Globale.N_ZONE_ESP];
            for (int i = 0; i < Tag_RAM_Globale.N_ZONE_ESP; i++)
            {
                // le zone di espansione seguono le 4 zone base, 8 per ogni espansione
                if (Esp >= 1 && Esp <= 4)
                    Zone[i].Label = myLib.StringheFunct.CercaStringa(7045, Stringhe, 0, true) + Convert.ToString(i + (Esp - 1) * 8 + 5);

                byte sogliaFirmware = (Firmware.Substring(0, 3) == "1.0") ? (byte)74 : (byte)64;

                Zone[i].PreAlarmTime = 6;
                Zone[i].RecognizeTime = 6;
                Zone[i].VerifyTime = 120;
                Zone[i].FilterTime = 30;
                Zone[i].ZoneLine = new general.T_ZoneLine
                {
                    Theresholds = new byte[] { 172, 144, sogliaFirmware, 44 },
                    Mode = 0,
                    Byte1 = 0,
                    Byte2 = 0,
                    Option = 66,
                    ExtinctionSignal = 0
                };
                Zone[i].IOLine = new general.T_IOLine
                {
                    Theresholds = new byte[] { 244, 215, 99, 44 },
                    Mode = 7,
                    Endurance = 255,
                    Flags = 1,
                    AZMMask = new byte[6],
                    AOGMask = new byte[5]
                };
                Zone[i].IOLine.AZMMask[5] = 1;
                // If Esp is outside 1..4, only AZMMask[5] is set and no zone bit is mapped.
                if (Esp >= 1 && Esp <= 4)
                {
                    // Bit position in the whole AZMMask is 4 + (Esp-1)*8 + i, because the 4 base
                    // zones hold bits 0-3 of byte 0. Example: Esp=2, i=5 sets byte 2 bit 1, which
                    // is bit 17 overall.
                    if (i < 4)
                        Zone[i].IOLine.AZMMask[Esp - 1] = myLib.general.SetBit(Zone[i].IOLine.AZMMask[Esp - 1], Convert.ToByte(i + 4), true);
                    else
                        Zone[i].IOLine.AZMMask[Esp] = myLib.general.SetBit(Zone[i].IOLine.AZMMask[Esp], Convert.ToByte(i - 4), true);
                }
            }
        }

        public static void InizializzaOUT(ref general.T_OUT Out, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            Out = new general.T_OUT();
            Out.Mode = 0;
            Out.Endurance = 255;
            Out.Flags = 0;
            Out.AZMMask = new byte[6];
            // Byte 4 bit 5 is bit 37 of the mask, past the last expansion zone bit (Esp=4, i=7
            // gives bit 35).
            Out.AZMMask[4] = myLib.general.SetBit(Out.AZMMask[4], (byte)5, true);
            Out.AZMMask[5] = 1;
            Out.ASFollowed = 0;
            Out.AEOSignals = 0;
            Out.ATMMask = 0;
            Out.AEMMask = 0;
        }

        public void InizializzaNACS(ref general.T_OUT[] Nac, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            Nac = new general.T_OUT[4];
            for (int i = 0; i < Nac.Length; i++)
            {
                Nac[i].Mode = 0;
                Nac[i].Endurance = 255;
                Nac[i].Flags = 0;
                Nac[i].AZMMask = new byte[6];
                // Every NAC starts with the same mask bit as the OUT output.
                Nac[i].AZMMask[4] = myLib.general.SetBit(Nac[i].AZMMask[4], (byte)5, true);
                Nac[i].AZMMask[5] = 1;
                Nac[i].ASFollowed = 0;
                Nac[i].AEOSignals = 0;
                Nac[i].ATMMask = 0;
                Nac[i].AEMMask = 0;
            }
        }

        public void InizializzaSLEVELOUT(ref general.T_OUT[] SLevelOUT, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            SLevelOUT = new general.T_OUT[6];
            for (int i = 0; i < SLevelOUT.Length; i++)
            {
                SLevelOUT[i].Mode = 0;
                SLevelOUT[i].Endurance = 255;
                SLevelOUT[i].Flags = 0;
                SLevelOUT[i].AZMMask = new byte[6];
                // SmartLevel outputs start with an all-zero AZMMask, without the byte 4 and byte 5
                // bits the other outputs get.
                SLevelOUT[i].ASFollowed = 0;
                SLevelOUT[i].AEOSignals = 0;
                SLevelOUT[i].ATMMask = 0;
                SLevelOUT[i].AEMMask = 0;
            }
        }

        public static void InizializzaSchedaEstinzione(ref general.T_SchedaEstinzione SchedaEst, globaldef.globaldatatype.StringheGlobaliType Stringhe)
        {
            SchedaEst = new general.T_SchedaEstinzione();
            SchedaEst.IDScheda = 0;
            SchedaEst.ZoneBlock_8_1 = 0;
            SchedaEst.ZoneBlock_16_9 = 0;
            SchedaEst.ZoneBlock_24_17 = 0;
            SchedaEst.ZoneBlock_32_25 = 0;
            SchedaEst.Mode = 0;
            SchedaEst.PreExtTime = 10;
            // 65535 is the largest UInt16 value, even though the field is UInt32.
            SchedaEst.ExtintionTime = 65535;
            SchedaEst.ReleasedTime = 0;
            SchedaEst.PreExtManTime = 0;
            SchedaEst.ConfirmExt = 5;
            SchedaEst.PausaFraScariche = 5;
        }

        public void InizializzaLogger(ref general.T_Logger Log)
        {
            Log = new general.T_Logger();
            // Elements are zero-filled. Only the first one is marked 255, as the end of the log.
            Log.Event = new general.T_LogElement[DIM_LOGGER];
            // il primo evento vuoto e' marcato con 255
            Log.Event[0].EventID = 255;
        }

        public void InizializzaLoggerEXT(ref general.T_Logger Log)
        {
            Log = new general.T_Logger();
            Log.Event = new general.T_LogElement[DIM_LOGGER_EXT];
            // Same end marker as the short logger, over 2000 elements.
            Log.Event[0].EventID = 255;
        }

        public void InizializzaSmartLan_F(ref general.T_SmartLAN_F SmartLanF)
        {
            SmartLanF = new general.T_SmartLAN_F();
            SmartLanF.LocalIP = "192.168.1.92";
            SmartLanF.LocalPort = 5005;
            // The gateway, both passwords and the account code start empty. ServerCfg keeps its
            // default values.
            SmartLanF.Gateway = "";
            SmartLanF.Subnetmask = "255.255.255.0";
            SmartLanF.ServerIP = "0.0.0.0";
            SmartLanF.ServerPort = 5004;
            SmartLanF.Password_L3 = "";
            SmartLanF.Password_L2 = "";
            SmartLanF.AccountCode = "";
        }

        public void SetIOLineDefault(ref general.T_IOLine IOLineZona, int Esp, int idZona)
        {
            // These thresholds differ from the IOLine thresholds the zone initializers write. Only
            // this method uses them.
            IOLineZona.Theresholds = new byte[] { 247, 215, 44, 0 };
            IOLineZona.Mode = 7;
            IOLineZona.Endurance = 255;
            IOLineZona.Flags = 1;
            IOLineZona.AsInput = 0;
            IOLineZona.AZMMask = new byte[6];
            IOLineZona.AZMMask[5] = 1;
            // For Esp 0, idZona is used directly as the bit of byte 0. A negative idZona makes
            // Convert.ToByte throw.
            if (Esp == 0)
                IOLineZona.AZMMask[0] = myLib.general.SetBit(IOLineZona.AZMMask[0], Convert.ToByte(idZona), true);
            if (Esp >= 1 && Esp <= 4)
            {
                // Same mapping as the expansion zone initializer: bit 4 + (Esp-1)*8 + idZona. A
                // negative idZona sets nothing when Esp is 1..4.
                if (idZona >= 0 && idZona < 4)
                    IOLineZona.AZMMask[Esp - 1] = myLib.general.SetBit(IOLineZona.AZMMask[Esp - 1], Convert.ToByte(idZona + 4), true);
                else if (idZona >= 4)
                    IOLineZona.AZMMask[Esp] = myLib.general.SetBit(IOLineZona.AZMMask[Esp], Convert.ToByte(idZona - 4), true);
            }
            IOLineZona.AEISignal = 0;
            IOLineZona.AEIBoard = 0;
            IOLineZona.AEOSignals = 0;
            IOLineZona.AEOBoard = 0;
            IOLineZona.ATMMask = 0;
            IOLineZona.AEMMask = 0;
            IOLineZona.AIAction = 0;
            IOLineZona.ASFollowed = 0;
            IOLineZona.AOGMask = new byte[5];
        }

        public void PulisciIOLine(ref general.T_IOLine IOLineZona)
        {
            // Theresholds is left untouched. Endurance becomes 0 here, while the OUT clear routine
            // sets 255.
            IOLineZona.Mode = 0;
            IOLineZona.Endurance = 0;
            IOLineZona.Flags = 0;
            IOLineZona.AsInput = 0;
            IOLineZona.AZMMask = new byte[6];
            IOLineZona.AEISignal = 0;
            IOLineZona.AEIBoard = 0;
            IOLineZona.AEOSignals = 0;
            IOLineZona.AEOBoard = 0;
            IOLineZona.ATMMask = 0;
            IOLineZona.AEMMask = 0;
            IOLineZona.AIAction = 0;
            IOLineZona.ASFollowed = 0;
            IOLineZona.AOGMask = new byte[5];
        }

        public void PulisciOUT(ref general.T_OUT Out)
        {
            // AZMMask is replaced with a fresh array, so any copy still pointing at the old array
            // no longer shares it.
            Out.Mode = 0;
            Out.Endurance = 255;
            Out.Flags = 0;
            Out.AZMMask = new byte[6];
            Out.AZMMask[5] = 1;
            Out.ASFollowed = 0;
            Out.AEOSignals = 0;
            Out.ATMMask = 0;
            Out.AEMMask = 0;
        }

        /// <summary>
        /// Each step allocates fresh arrays. Calling this on an existing configuration discards all
        /// previous zones, timers, equations and logs.
        /// </summary>
        public void InizializzaRAMGlobale(ref general.Tag_RAM_Globale RAMGlobale, ref globaldef.globaldatatype.StringheGlobaliType StrGlob, short tipo, short modello, string Firmware)
        {
            InizializzaCentrale(ref RAMGlobale.Centrale, StrGlob);
            InizializzaAlimentatore(ref RAMGlobale.Alimentatore, StrGlob);
            InizializzaFestivita(ref RAMGlobale.Festivita, StrGlob);
            InizializzaTimers(ref RAMGlobale.Timers, StrGlob);
            InizializzaEquazioni(ref RAMGlobale.Equazioni, StrGlob);
            InizializzaZoneBase(ref RAMGlobale.ZoneBase, StrGlob, Firmware);
            // Expansions are numbered 1..4. That index drives both label numbering and mask bits.
            InizializzaZoneEspanzione(ref RAMGlobale.ZoneEsp1, StrGlob, 1, Firmware);
            InizializzaZoneEspanzione(ref RAMGlobale.ZoneEsp2, StrGlob, 2, Firmware);
            InizializzaZoneEspanzione(ref RAMGlobale.ZoneEsp3, StrGlob, 3, Firmware);
            InizializzaZoneEspanzione(ref RAMGlobale.ZoneEsp4, StrGlob, 4, Firmware);
            InizializzaOUT(ref RAMGlobale.Out, StrGlob);
            InizializzaNACS(ref RAMGlobale.Nacs, StrGlob);
            InizializzaSLEVELOUT(ref RAMGlobale.SLevelOUT, StrGlob);
            InizializzaSchedaEstinzione(ref RAMGlobale.SchedaEstinz, StrGlob);
            InizializzaLogger(ref RAMGlobale.Log);
            InizializzaLoggerEXT(ref RAMGlobale.LogEXT);
            InizializzaSmartLan_F(ref RAMGlobale.SmartLAN_F);
        }

        /// <summary>
        /// Applica ai controlli della form visibilita' e limiti letti dal file ini
        /// </summary>
        public static void ImpostaParametriForm(Control control, aejw.cIni myIni, string section)
        {
            string limite;
            // Visibility is only ever turned on here, never turned off. A missing key reads as "0"
            // and leaves the control as it is.
            if (control is Infragistics.Win.Misc.UltraExpandableGroupBox && control.Tag != null)
            {
                if (myIni.ReadValue(section, control.Tag.ToString(), "0") == "1")
                {
                    control.Visible = true;
                    foreach (Control fratello in control.Parent.Controls)
                    {
                        // Tags are compared with object ==. Siblings are shown only when their Tag
                        // is the same instance as this control's Tag.
                        if (fratello != control && fratello.Tag == control.Tag)
                            fratello.Visible = true;
                    }
                }
            }

            Infragistics.Win.UltraWinEditors.UltraNumericEditor numerico = control as Infragistics.Win.UltraWinEditors.UltraNumericEditor;
            if (numerico != null && control.Tag != null)
            {
                if (myIni.ReadValue(section, control.Tag.ToString(), "0") == "1")
                {
                    control.Visible = true;
                    foreach (Control fratello in control.Parent.Controls)
                    {
                        if (fratello != control && fratello.Tag == control.Tag)
                            fratello.Visible = true;
                    }
                }
                // A missing key falls back to "0". An explicitly empty value skips the limit. Text
                // that is not numeric, or is above 65535, makes Convert.ToUInt16 throw.
                limite = myIni.ReadValue(section, control.Tag + "_MIN", "0");
                if (limite != "")
                    numerico.MinValue = Convert.ToUInt16(limite);
                limite = myIni.ReadValue(section, control.Tag + "_MAX", "9999");
                if (limite != "")
                {
                    // The input mask is as wide as the digit count of the maximum. Example: "9999"
                    // gives "nnnn", which allows four digits.
                    numerico.MaskInput = new string('n', limite.Length);
                    numerico.MaxValue = Convert.ToUInt16(limite);
                }
            }

            Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit mascherato = control as Infragistics.Win.UltraWinMaskedEdit.UltraMaskedEdit;
            if (mascherato != null && control.Tag != null)
            {
                // Masked editors get only min and max limits. Their visibility is not changed
                // here.
                limite = myIni.ReadValue(section, control.Tag + "_MIN", "0");
                if (limite != "")
                    mascherato.MinValue = Convert.ToUInt16(limite);
                limite = myIni.ReadValue(section, control.Tag + "_MAX", "9999");
                if (limite != "")
                    mascherato.MaxValue = Convert.ToUInt16(limite);
            }

            // Recurses through every child, so one call on the form covers nested containers.
            foreach (Control figlio in control.Controls)
                ImpostaParametriForm(figlio, myIni, section);
        }

        /// <summary>
        /// Mostra il messaggio relativo al codice di errore; true se non ci sono errori
        /// </summary>
        public static bool err_manager(int error, globaldef.globaldatatype _DatiGlobali)
        {
            // Only 0 returns true. Every other code shows a message and returns false.
            switch (error)
            {
                case 0:
                    return true;
                case -4:
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(97, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                case -5:
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(206, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                case -6:
                    MessageBox.Show(myLib.StringheFunct.CercaStringa(5217, _DatiGlobali.StringheGlobali, 0, true));
                    break;
                // Unlisted codes show a single multi-line message built from six strings.
                default:
                    string messaggio = myLib.StringheFunct.CercaStringa(5216, _DatiGlobali.StringheGlobali, 0, true) + "\n"
                        + myLib.StringheFunct.CercaStringa(212, _DatiGlobali.StringheGlobali, 0, true) + "\n"
                        + myLib.StringheFunct.CercaStringa(213, _DatiGlobali.StringheGlobali, 0, true) + "\n"
                        + myLib.StringheFunct.CercaStringa(214, _DatiGlobali.StringheGlobali, 0, true) + "\n"
                        + myLib.StringheFunct.CercaStringa(215, _DatiGlobali.StringheGlobali, 0, true) + "\n"
                        + myLib.StringheFunct.CercaStringa(5277, _DatiGlobali.StringheGlobali, 0, true);
                    MessageBox.Show(messaggio);
                    break;
            }
            return false;
        }

        /// <summary>
        /// Strutture FirmCC.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct T_Centrale      // Tabella CENTRALE
        {
            public DateTime DataOra;
            public DateTime TimedFault;
            public uint ProtectedCode;
            public uint DelayMain;
            public int TimeMode;
            public int ZeroAuxOnMask;
			public int LogZoneByPassed;
			public int PatternNAC;
            public int ContaPreallarmeTacitazione;
            public int DelayDialer;
            public Byte LockTime;
            public Byte NightSilenceTime;
            public Byte BusConfig;
            public Byte ResetTime;
            public Byte PostResetIgnoreTime;
            public Byte ExtBusConfig;
            public Byte[] ZoneMask;
            public Byte[] ViewRTMask;
            public byte ConsoleRTView;
            public string Blocco;
			public uint Pattern;
			public Byte LenPattern;
            public double TensioneAlimentazione;

			// Variabili ereditate da CENTALE3
            public bool NoMainNoAux;
			public bool OraLegale;
            public Byte DayLightTime;
            public Byte ExtinctionCountdown;  // count down per il tempo di estinzione (deve essere qua per cambio ritardo di estinzione in logica)

        }
        public enum DaysOfWeek
        {
            Domenica,
            Lunedi,
            Martedi,
            Mercoledi,
            Giovedi,
            Venerdi,
            Sabato,
            Festivi
        };
        [StructLayout(LayoutKind.Sequential)]
        public struct T_Alim  // Variabili proprie della alimentazione
        {
            public uint RitardoAvvMancRete;
            public UInt16 Sw_Add_Allarme;
            public UInt16 Sw_Add_StandBy;
            public UInt16 Sw_Autonomia_Allarme;
            public UInt16 Sw_Autonomia_StandBy;
            public Byte Sw_Fattore_Efficienza;
        }
        [StructLayout(LayoutKind.Sequential)]
        public class Tag_RAM_Globale
		{
			public general.T_Centrale Centrale;                                   // Tabella centrale (Centrale.ini)
			public general.T_Alim Alimentatore;                                   // Tabella Alimentatore
			public const int NFESTIVITA = 15;
            public T_Festivita[] Festivita;                            // Tabella Festivitą
			public general.T_Timers[] Timers;
            public const int NTIMERS = 8;
            public general.T_Equazione[] Equazioni;
            public const Int32 N_EQUATION = 7;
            /// <summary>
            /// The element count per equation the code allocates, separate from N_EQUATION_ELEMENT.
            /// </summary>
            public const Byte MY_N_EQUATION_ELEMENT = 255;
            public const Byte N_EQUATION_ELEMENT = 8;
            public const Byte N_ZONE_BASE = 4;
            public const Byte N_ZONE_ESP  = 8;
            public general.T_Zona[] ZoneBase;                                // Tabella Zona Base (n.4)

            public general.T_Zona[] ZoneEsp1;                               // Tabella Zona su Espansione (n.8)
            public general.T_Zona[] ZoneEsp2;                               // Tabella Zona su Espansione alla ripetizione (n.8)
            public general.T_Zona[] ZoneEsp3;                               // Tabella Zona su Espansione alla ripetizione (n.8)
            public general.T_Zona[] ZoneEsp4;                               // Tabella Zona su Espansione alla ripetizione (n.8)
            public general.T_OUT Out;                                     // Tabella Uscita OUT
            public general.T_OUT[] Nacs;                                      // Tabella Uscita OUT
            public general.T_OUT[] SLevelOUT;                                    // Tabella Uscita OUT su Smart Level (antistorico)
            public general.T_SchedaEstinzione SchedaEstinz;               // Tabella Scheda di Estinzione
            public general.T_Logger Log;                                  // Tabella Logger
            public general.T_SmartLAN_F SmartLAN_F;                             // Strutture SmartLAN F
            public general.T_Logger LogEXT;                                  // Tabella Logger

			/// <summary>
			/// 30 entries, equal to MAX_PANELS.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_FirmaHardware[] FirmaHardware;                        // Firma centrali per supevisore (descrive hw sw prodotto)
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_PanelConfiguration[] ConfigurazionePannelli;                  // Configurazione dei settori di impianto
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_Logger_Filter[] LoggerFilters;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_Timers       // Tabella TIMERS
        {
            // questa e' la struttura leetta da file
            public UInt32 Start1;               // Remark 1 equal 1 minute (0,1,2,...,440)                              
            public UInt32 Stop1;               // Ora espressa in minuti (0,1,...1440)                           
            public UInt32 Start2;               //																			
            public UInt32 Stop2;               //																			
            public Byte Day;                // Giorno del mese del timer (1,...,31)									
            public Byte Month;              // Mese del timer  (1,...,12)											
            public Byte Year;               // Anno del timer (0,...,99) Se Day=255 --> tutti i giorni				
            public Byte DayOfWeek;          // 0=Domenica,  1=Lunedi, ..., 7=tutti i giorni(incluso festivi)        
            public Byte Actions;            // bit 0 (val 1) --> panel lock														
            // bit 1 (val 2) --> zone acknowledge														
            // bit 2 (val 4) --> dialer lock															
            // bit 3 (val 8) --> acoustic silence														
            // bit 4 (val 16) --> Acquisizione automatica di uno o piú pannelli remoti.					

            public Byte[] ZoneMask;           // Mask e che Rappresenta 40 zone.In caso di acknowledge o test.			
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_Logger// Tabella LOGGER (nei primi 7 byte ci sono i 3 parametri richiesti)
        {
            public T_LogElement[] Event;                                // Tabella eventi
            public Byte Status;                                     // Riferimento
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_LogElement     // Tabella Eventi (Vedi le tabelle esplicative, con anche i subject and subsubject).-------------------------
        {
            public UInt32 OraData;   // Orario/Data dell'evento   
            public byte EventID;    // Numero seriale (in FEI) che viene donato all'evento (0 se vuoto)                                 
            public byte Subject;	// Informazioni aggiuntive che caratterizzano l'evento '.								
            public byte Status;     // Status riferito all'evento ancora da disegnare    		
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_Logger_Filter// Tabella LOGGER FILTERS (array di 30 per i pannelli a rete)
        {
            public byte nodeinfo_address;
            public byte LoggerFilterFlagProg;	// 00 NO  FF SI. Fa la differenza tra connazionali e non. Vale per i due andamonti seguenti.
            public Byte LoggerOutputFilter;   // Filtro di uscita (una delle maschere finali che hanno 255.)
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] LoggerInputFilter;    // In ingresso (maschera che comprende ciascun evento/stato, es.0010 UOdiDSZGPTADM.).				 
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] ResetPanleDaRete;     // 1 reset, 0 no.
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public byte[] TacitazionePanelDaRete;  // 1 tacitazione, 0 no.
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_Equation_item
        {
            public byte itype;
            public byte ivalue;
            public byte Progressivo;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_Equazione      // Tabella EQUAZIONI
        {
            /// <summary>
            /// Length is set by the initializer (255 items).
            /// </summary>
            public general.T_Equation_item[] EquationItem;    // 0x04
            public Int16 ValidateWindow;    // 0x94 stranamente non alineata con main
            public Byte Progressivo;    // 0x96
            public string Descrizione;  // 0x97   // 19+1
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_Festivita      // Tabella FESTIVITA
        {
            public Byte Day;                    // Giorno del mese 1-31
            public Byte Month;                  // Mese  1-12
            public Byte Year;                   // Anni da Anno= 2000 + Year
            public Byte DayOfWeek;              // Giorno della settimana:
            //	0=Domenica;1=Lunedi;2=Martedi;3=Mercoledi;4=Giovedi;5=Venerdi;6=Sabato;
            public Byte Endurance;              // Tempo di attuazione
            public string Label; // 0x06;  // 19+1
            public bool Attiva;                 // Attiva la festivita
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_FirmaHardware         // Firma centrali per supevisore (descrive hw sw prodotto)
        {
            public Byte Tipo; // EM EXP REP SCRIN
            public string Release;     //  2.09
            public Byte Lingua;  // I, E, D, F
            public Byte Marchio;  // w, 3, V, E
            public Byte Modello;          // NO UTILIZZATO , lasciato per eventuali evoluzioni
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_IOLine
        {
            public Byte[] Theresholds;
            public Byte Mode;
            public Byte Endurance;
            public Byte Flags;
            public Byte AsInput;     // tipo: dry, TAMPER, PGMreset se va a Out0..Out7 (fatta per evitare equazione la val 255/254)
            public Byte[] AZMMask;    // Zone/LED mask                              
            public Byte AEISignal;   // Segnale di ingresso necessario
            public Byte AEIBoard;    //       board di ingresso del segnale
            public Byte AEOSignals;   // Segnali di uscita
            public Byte AEOBoard;    // Board di uscita
            public Byte ATMMask;   // BellMap
            public Byte AEMMask;   // Equation masks
            public Byte AIAction;    // Azioni in ingresso
            public Byte ASFollowed;    // Seguono segnali
            public Byte[] AOGMask;   // Mask delle abilitazioni ad attivazione Smart Gruppo
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_LinkZona
        {
            public Byte Panel;
            public Byte Zona;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_LinkZoneCondivise
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Descrizione;	//CHAR uNomeLink[DEFAULT_LABEL_LENGTH+1];	
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public T_LinkZona[] Link;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_MaskSoundPrg
        {
            public Byte SndFire;
            public Byte SndDoubleFire;
            public Byte SndEvacuate;
            public Byte SndExtinction;
            public Byte SndInhibit;
            public Byte SndRelease;
            public Byte SndPreAlarm;
            public Byte SndWaterFlow;
            public Byte SndEarlyWarning;
            public Byte SndFault;
            public Byte SndSupervisory;
            public Byte SndMonitor;
            public Byte SndDrill;
            public Byte SndVoice;
            public Byte SndDisable;
            public Byte SndTest;
            public Byte SndGroup;
            public Byte SndSignal;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_ora_legale_tabellata
        {
            public Byte GiornoInizio;
            public Byte MeseInizio;
            public Byte AnnoInizio;
            public Byte OraInizio;
            public Byte GiornoFine;
            public Byte MeseFine;
            public Byte AnnoFine;
            public Byte OraFine;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_ora_legale
        {
            public Byte oralegale;
            public Byte OraInizioFine;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_NUM_ORE_LEGALI)]
            public T_ora_legale_tabellata[] TabellaOraLegale;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_OUT
        {
            public Byte Mode;
            public Byte Endurance;
            public Byte Flags;
            public byte[] AZMMask;
            public Byte ASFollowed;
            public Byte AEOSignals;
            public Byte ATMMask;
            public Byte AEMMask;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_PanelConfiguration            // Configurazione dei settori di impianto
        {
            public bool IsPresente;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Label; // accompagnare in accesso con l'array di strigne centrale che quindi estende in 0x100 il sistema
            public Byte Tipocentrale;
            public Byte MaxLoopbase;
            public ushort LockSilenceTime;
            public ushort AutoSilenceTime;
            public ushort ClearSilenceTime;
            public ushort DelayMissingMain;
            public ushort PostResetQuietTime;
            public char TalmenexCode;
            public Byte PanelOptions;
            public int DelayedBatteryTest;
            public T_TestoAggiuntivoONLogger TestoAggiuntivoOnLogger;
            public T_Alim Sw_Alim;
            public uint panel_viewed;
            public uint panel_netfault;
            public T_MaskSoundPrg MaskSoundPrg;
            public uint EventoManutenzione;                 // Evento che ha determinato la creazione dell'InmteventMai inviato (e non ancora ACKato)
            public Byte EnaBroadcastGroupStatus;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public Byte[] AccessCode;
        }



        [StructLayout(LayoutKind.Sequential)]
        public struct T_SchedaEstinzione
        {
            public Byte IDScheda;
            public Byte ZoneBlock_8_1;
            public Byte ZoneBlock_16_9;
            public Byte ZoneBlock_24_17;
            public Byte ZoneBlock_32_25;

            public Byte Mode;
            public UInt32 PreExtTime;
            public UInt32 ExtintionTime;
            public UInt32 ReleasedTime;
            public UInt32 PreExtManTime;
            public UInt32 ConfirmExt;
            public UInt32 PausaFraScariche;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_ServerCfg
        {
            public Byte ServerType;
            public Byte EvtLevelMin;
            public Byte OnlyActivation;
            public Byte CryptServer;
            public Byte CryptSiaIP;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_SmartLAN_F
        {
            public string LocalIP;
            public ushort LocalPort;
            public string Gateway;
            public string Subnetmask;
            public string ServerIP;
            public ushort ServerPort;
            public string Password_L3;
            public string Password_L2;
            public T_ServerCfg ServerCfg;
			public string AccountCode;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_TestoAggiuntivoONLogger
        {
            public Byte TestoONAlarm;
            public Byte TestoONFault;
            public Byte TestoONPrealarm;
            public Byte TestoONEarlyWarning;
            public Byte TestoONWaterflow;
            public Byte TestoONEvacuate;
            public Byte TestoONSupervisory;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_Zona
        {
            public string Label; // accompagnare in accesso con l'array di strigne centrale che quindi estende in 0x100 il sistema
            public Byte PreAlarmTime;
            public Byte RecognizeTime;
            public Byte VerifyTime;
            public Byte FilterTime;
            public T_ZoneLine ZoneLine;
            public T_IOLine IOLine;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_ZoneLine
        {
            public Byte[] Theresholds;
            public Byte Mode;
            public Byte Byte1;
            public Byte Byte2;
            public Byte Option;
            public Byte ExtinctionSignal;
        }




 ///--------Codici--------///

        [StructLayout(LayoutKind.Sequential)]
        public struct T_code
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 5)]
            public byte[] digit;
            public byte level;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public string Label; // accompagnare in accesso con l'array di strigne centrale che quindi estende in 0x100 il sistema
            public uint AbilitazionisuCentrali;		// Codes Splitting
        }

		[StructLayout(LayoutKind.Sequential)]
		public struct T_codes
        {
            public byte BloccoCodici;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = MAX_CODES)]
            public T_code[] Codice;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct T_dataOra
        {
            public byte TimeKeeper;				// 0,1,2
            public ulong Secondidal2000;
            public DateTime Adesso;
            public byte Panel_time_mode;		// 0=24 ore, 1=am/pm, 2
			public T_ora_legale OraLegale;
        }
        [StructLayout(LayoutKind.Sequential)]
        public struct T_lista_giorni_festivi
        {
            public Byte GiornoSettimana;
            public Byte GiornoMese;
            public Byte Mese;
            public Byte Anno;
            public Byte Durata;
        }

    }
}
